using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstV8ShiryoSuryoSeteiInf
    /// </summary>
    [DataContract]
    public class UdtMstV8ShiryoSuryoSeteiInf : KUserDataTypeBase
    {
    }
}
