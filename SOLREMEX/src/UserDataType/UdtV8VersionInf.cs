using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8VersionInf
    /// </summary>
    [DataContract]
    public class UdtV8VersionInf : KUserDataTypeBase
    {
    }
}
