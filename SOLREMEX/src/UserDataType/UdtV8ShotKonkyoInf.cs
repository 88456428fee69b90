using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8ShotKonkyoInf
    /// </summary>
    [DataContract]
    public class UdtV8ShotKonkyoInf : KUserDataTypeBase
    {
    }
}
