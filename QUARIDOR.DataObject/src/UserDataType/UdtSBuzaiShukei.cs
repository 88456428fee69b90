using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 素材部材集計ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtSBuzaiShukei : KUserDataTypeBase
    {
    }
}
