using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／自動演算を定義する
    /// </summary>
    [DataContract]
    public class UdtAutoEnzan : KUserDataTypeBase
    {
    }
}
