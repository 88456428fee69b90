using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 床基準ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtYukaKijun : KUserDataTypeBase
    {
    }
}
