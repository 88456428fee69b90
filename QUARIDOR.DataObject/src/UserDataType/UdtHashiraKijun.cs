using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 柱基準ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtHashiraKijun : KUserDataTypeBase
    {
    }
}
