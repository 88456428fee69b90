using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 躯体材料集計ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtKutaiZairyoShukei : KUserDataTypeBase
    {
    }
}
