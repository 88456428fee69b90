using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8ShiageLandaniaD9Inf
    /// </summary>
    [DataContract]
    public class UdtV8ShiageLandaniaD9Inf : KUserDataTypeBase
    {
    }
}
