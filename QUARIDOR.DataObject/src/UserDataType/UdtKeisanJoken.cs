using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 計算条件ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtKeisanJoken : KUserDataTypeBase
    {
    }
}
