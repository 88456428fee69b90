using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// スリーブ台数帳票データユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtSleeveDaisuChohyoData : KUserDataTypeBase
    {
    }
}
