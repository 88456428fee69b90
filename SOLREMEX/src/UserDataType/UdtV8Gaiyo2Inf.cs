using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8Gaiyo2Inf
    /// </summary>
    [DataContract]
    public class UdtV8Gaiyo2Inf : KUserDataTypeBase
    {
    }
}
