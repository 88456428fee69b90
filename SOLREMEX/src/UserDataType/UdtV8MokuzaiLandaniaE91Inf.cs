using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8MokuzaiLandaniaE91Inf
    /// </summary>
    [DataContract]
    public class UdtV8MokuzaiLandaniaE91Inf : KUserDataTypeBase
    {
    }
}
