using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／集計表を定義する
    /// </summary>
    [DataContract]
    public class UdtShukeihyo : KUserDataTypeBase
    {
    }
}
