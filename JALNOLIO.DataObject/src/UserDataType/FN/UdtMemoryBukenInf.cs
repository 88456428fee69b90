using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／メモリ物件情報を定義する
    /// </summary>
    [DataContract]
    public class UdtMemoryBukenInf : KUserDataTypeBase
    {
    }
}
