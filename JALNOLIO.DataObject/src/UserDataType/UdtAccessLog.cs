using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータタイプ／アクセスログを定義する
    /// </summary>
    [DataContract]
    public class UdtAccessLog : KUserDataTypeBase
    {
    }
}
