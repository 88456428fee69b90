using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8TateguLandania3Inf
    /// </summary>
    [DataContract]
    public class UdtV8TateguLandania3Inf : KUserDataTypeBase
    {
    }
}
