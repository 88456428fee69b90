using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／校正エラー情報を定義する
    /// </summary>
    [DataContract]
    public class UdtProofErrorInf : KUserDataTypeBase
    {
    }
}
