using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// リスト表示件数ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtListDispNum : KUserDataTypeBase
    {
    }
}
