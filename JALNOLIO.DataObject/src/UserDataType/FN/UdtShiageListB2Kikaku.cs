using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／仕上リストB2企画を定義する
    /// </summary>
    [DataContract]
    public class UdtShiageListB2Kikaku : KUserDataTypeBase
    {
    }
}
