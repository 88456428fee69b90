using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8TateguLandania2Inf
    /// </summary>
    [DataContract]
    public class UdtV8TateguLandania2Inf : KUserDataTypeBase
    {
    }
}
