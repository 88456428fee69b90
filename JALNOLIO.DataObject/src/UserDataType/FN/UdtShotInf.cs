using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／ショット情報を定義する
    /// </summary>
    [DataContract]
    public class UdtShotInf : KUserDataTypeBase
    {
    }
}
