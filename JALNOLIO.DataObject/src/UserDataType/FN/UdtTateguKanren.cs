using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／建具関連を定義する
    /// </summary>
    [DataContract]
    public class UdtTateguKanren : KUserDataTypeBase
    {
    }
}
