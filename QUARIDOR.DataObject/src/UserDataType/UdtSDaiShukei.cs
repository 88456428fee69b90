using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 素材大集計ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtSDaiShukei : KUserDataTypeBase
    {
    }
}
