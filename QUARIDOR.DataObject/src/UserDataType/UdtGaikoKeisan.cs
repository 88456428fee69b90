using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 外構計算ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtGaikoKeisan : KUserDataTypeBase
    {
    }
}
