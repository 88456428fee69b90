using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／COMPASSテキストオプションを定義する
    /// </summary>
    [DataContract]
    public class UdtCmpstxtOption : KUserDataTypeBase
    {
    }
}
