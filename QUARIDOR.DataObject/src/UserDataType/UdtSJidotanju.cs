using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 素材自動集積ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtSJidotanju : KUserDataTypeBase
    {
    }
}
