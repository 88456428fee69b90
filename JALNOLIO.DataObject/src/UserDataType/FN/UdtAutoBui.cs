using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／自動部位を定義する
    /// </summary>
    [DataContract]
    public class UdtAutoBui : KUserDataTypeBase
    {
    }
}
