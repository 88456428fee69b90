using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／細目情報を定義する
    /// </summary>
    [DataContract]
    public class UdtSaimokuInf : KUserDataTypeBase
    {
    }
}
