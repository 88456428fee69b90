using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／重複チェックを定義する
    /// </summary>
    [DataContract]
    public class UdtRepCheck : KUserDataTypeBase
    {
    }
}
