using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstV8OptionV4Inf
    /// </summary>
    [DataContract]
    public class UdtMstV8OptionV4Inf : KUserDataTypeBase
    {
    }
}
