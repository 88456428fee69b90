using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8ShotInf
    /// </summary>
    [DataContract]
    public class UdtV8ShotInf : KUserDataTypeBase
    {
    }
}
