using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／仕上区分設定情報を定義する
    /// </summary>
    [DataContract]
    public class UdtShiageKbnSeteiInf : KUserDataTypeBase
    {
    }
}
