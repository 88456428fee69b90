using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／仕上排他制御を定義する
    /// </summary>
    [DataContract]
    public class UdtShiageHaitaSeigyo : KUserDataTypeBase
    {
    }
}
