using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 印刷設定ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtPrintConf : KUserDataTypeBase
    {
    }
}
