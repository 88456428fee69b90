using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 階段基準ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtKaidanKijun : KUserDataTypeBase
    {
    }
}
