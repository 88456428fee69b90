using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／マイナス部位を定義する
    /// </summary>
    [DataContract]
    public class UdtMainusBui : KUserDataTypeBase
    {
    }
}
