using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8ShotBimInf
    /// </summary>
    [DataContract]
    public class UdtV8ShotBimInf : KUserDataTypeBase
    {
    }
}
