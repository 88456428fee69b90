using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／印刷順を定義する
    /// </summary>
    [DataContract]
    public class UdtInsatsuJun : KUserDataTypeBase
    {
    }
}
