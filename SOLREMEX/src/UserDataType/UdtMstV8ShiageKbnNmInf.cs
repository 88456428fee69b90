using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstV8ShiageKbnNmInf
    /// </summary>
    [DataContract]
    public class UdtMstV8ShiageKbnNmInf : KUserDataTypeBase
    {
    }
}
