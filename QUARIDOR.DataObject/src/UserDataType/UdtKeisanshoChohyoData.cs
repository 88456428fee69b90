using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 計算書帳票データユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtKeisanshoChohyoData : KUserDataTypeBase
    {
    }
}
