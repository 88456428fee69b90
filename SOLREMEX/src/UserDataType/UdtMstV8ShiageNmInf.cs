using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstV8ShiageNmInf
    /// </summary>
    [DataContract]
    public class UdtMstV8ShiageNmInf : KUserDataTypeBase
    {
    }
}
