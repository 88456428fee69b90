using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／建具廻り情報を定義する
    /// </summary>
    [DataContract]
    public class UdtTateguMawariInf : KUserDataTypeBase
    {
    }
}
