using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 壁基準ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtKabeKijun : KUserDataTypeBase
    {
    }
}
