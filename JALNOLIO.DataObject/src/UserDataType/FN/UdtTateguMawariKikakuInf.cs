using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／建具廻り企画情報を定義する
    /// </summary>
    [DataContract]
    public class UdtTateguMawariKikakuInf : KUserDataTypeBase
    {
    }
}
