using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8ShiageListInf
    /// </summary>
    [DataContract]
    public class UdtV8ShiageListInf : KUserDataTypeBase
    {
    }
}
