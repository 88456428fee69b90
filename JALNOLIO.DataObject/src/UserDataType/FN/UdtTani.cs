using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／単位を定義する
    /// </summary>
    [DataContract]
    public class UdtTani : KUserDataTypeBase
    {
    }
}
