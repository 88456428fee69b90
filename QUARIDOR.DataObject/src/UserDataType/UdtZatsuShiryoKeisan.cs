using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 雑資料計算ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtZatsuShiryoKeisan : KUserDataTypeBase
    {
    }
}
