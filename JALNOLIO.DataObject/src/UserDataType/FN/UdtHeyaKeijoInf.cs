using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／部屋形状情報を定義する
    /// </summary>
    [DataContract]
    public class UdtHeyaKeijoInf : KUserDataTypeBase
    {
    }
}
