using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8GaiyoA11Inf
    /// </summary>
    [DataContract]
    public class UdtV8GaiyoA11Inf : KUserDataTypeBase
    {
    }
}
