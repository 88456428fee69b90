using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／印刷順設定情報を定義する
    /// </summary>
    [DataContract]
    public class UdtPrintJunSeteiInf : KUserDataTypeBase
    {
    }
}
