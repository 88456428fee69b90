using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／集計表企画を定義する
    /// </summary>
    [DataContract]
    public class UdtShukeihyoKikaku : KUserDataTypeBase
    {
    }
}
