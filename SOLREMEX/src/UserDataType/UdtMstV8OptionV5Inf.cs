using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstV8OptionV5Inf
    /// </summary>
    [DataContract]
    public class UdtMstV8OptionV5Inf : KUserDataTypeBase
    {
    }
}
