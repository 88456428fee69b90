using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／共通オプションを定義する
    /// </summary>
    [DataContract]
    public class UdtComOption : KUserDataTypeBase
    {
    }
}
