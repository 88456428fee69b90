using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／印刷情報を定義する
    /// </summary>
    [DataContract]
    public class UdtInsatsuInf : KUserDataTypeBase
    {
    }
}
