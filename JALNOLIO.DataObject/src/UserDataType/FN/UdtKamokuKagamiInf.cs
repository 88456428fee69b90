using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／科目鑑情報を定義する
    /// </summary>
    [DataContract]
    public class UdtKamokuKagamiInf : KUserDataTypeBase
    {
    }
}
