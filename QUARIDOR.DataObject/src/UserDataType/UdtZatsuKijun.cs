using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 雑構造物基準ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtZatsuKijun : KUserDataTypeBase
    {
    }
}
