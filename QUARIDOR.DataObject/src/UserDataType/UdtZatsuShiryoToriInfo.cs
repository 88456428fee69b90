using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 雑資料拾い情報ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtZatsuShiryoToriInfo : KUserDataTypeBase
    {
    }
}
