using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／部屋タイプ名称を定義する
    /// </summary>
    [DataContract]
    public class UdtHeyaTypeNm : KUserDataTypeBase
    {
    }
}
