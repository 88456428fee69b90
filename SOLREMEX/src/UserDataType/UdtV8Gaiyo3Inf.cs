using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8Gaiyo3Inf
    /// </summary>
    [DataContract]
    public class UdtV8Gaiyo3Inf : KUserDataTypeBase
    {
    }
}
