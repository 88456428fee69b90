using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 雑資料鉄筋明細情報格納クラス
    /// </summary>
    [DataContract]
    public class UdtZatsuShiryoTekinMeisai : KUserDataTypeBase
    {
    }
}
