using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／仕上リストB1を定義する
    /// </summary>
    [DataContract]
    public class UdtShiageListB1 : KUserDataTypeBase
    {
    }
}
