using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／木材部屋情報を定義する
    /// </summary>
    [DataContract]
    public class UdtMokuzaiHeyaInf : KUserDataTypeBase
    {
    }
}
