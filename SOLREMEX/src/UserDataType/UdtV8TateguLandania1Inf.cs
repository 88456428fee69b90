using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8TateguLandania1Inf
    /// </summary>
    [DataContract]
    public class UdtV8TateguLandania1Inf : KUserDataTypeBase
    {
    }
}
