using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／仕上タイプリンク情報を定義する
    /// </summary>
    [DataContract]
    public class UdtShiageTypeLinkInf : KUserDataTypeBase
    {
    }
}
