using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstV8ShukeiNmInf
    /// </summary>
    [DataContract]
    public class UdtMstV8ShukeiNmInf : KUserDataTypeBase
    {
    }
}
