using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8TatemonoTypeA4Inf
    /// </summary>
    [DataContract]
    public class UdtV8TatemonoTypeA4Inf : KUserDataTypeBase
    {
    }
}
