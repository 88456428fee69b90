using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8TateguKaikoBimInf
    /// </summary>
    [DataContract]
    public class UdtV8TateguKaikoBimInf : KUserDataTypeBase
    {
    }
}
