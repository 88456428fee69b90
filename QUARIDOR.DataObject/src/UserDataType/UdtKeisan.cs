using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 計算ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtKeisan : KUserDataTypeBase
    {
    }
}
