using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／木材塗装企画情報を定義する
    /// </summary>
    [DataContract]
    public class UdtMokuzaiTosoKikakuInf : KUserDataTypeBase
    {
    }
}
