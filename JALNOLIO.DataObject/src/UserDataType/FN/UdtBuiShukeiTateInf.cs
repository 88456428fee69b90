using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／部位集計縦情報を定義する
    /// </summary>
    [DataContract]
    public class UdtBuiShukeiTateInf : KUserDataTypeBase
    {
    }
}
