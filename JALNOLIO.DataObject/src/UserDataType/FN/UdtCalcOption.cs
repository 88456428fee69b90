using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／計算オプションを定義する
    /// </summary>
    [DataContract]
    public class UdtCalcOption : KUserDataTypeBase
    {
    }
}
