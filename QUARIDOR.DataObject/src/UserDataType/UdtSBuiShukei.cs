using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 素材部位集計ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtSBuiShukei : KUserDataTypeBase
    {
    }
}
