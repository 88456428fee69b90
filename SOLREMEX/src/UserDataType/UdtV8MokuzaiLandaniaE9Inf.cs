using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8MokuzaiLandaniaE9Inf
    /// </summary>
    [DataContract]
    public class UdtV8MokuzaiLandaniaE9Inf : KUserDataTypeBase
    {
    }
}
