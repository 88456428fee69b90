using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／科目集計別紙を定義する
    /// </summary>
    [DataContract]
    public class UdtKamokuShukeiBeshi : KUserDataTypeBase
    {
    }
}
