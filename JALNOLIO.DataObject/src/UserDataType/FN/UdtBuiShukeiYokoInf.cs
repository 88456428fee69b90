using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／部位集計横情報を定義する
    /// </summary>
    [DataContract]
    public class UdtBuiShukeiYokoInf : KUserDataTypeBase
    {
    }
}
