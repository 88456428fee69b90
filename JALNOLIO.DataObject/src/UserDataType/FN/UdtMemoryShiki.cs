using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／メモリ式を定義する
    /// </summary>
    [DataContract]
    public class UdtMemoryShiki : KUserDataTypeBase
    {
    }
}
