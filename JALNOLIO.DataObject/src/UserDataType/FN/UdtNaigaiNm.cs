using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／内外名称を定義する
    /// </summary>
    [DataContract]
    public class UdtNaigaiNm : KUserDataTypeBase
    {
    }
}
