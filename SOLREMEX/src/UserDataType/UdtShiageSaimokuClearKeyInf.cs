using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageSaimokuClearKeyInf
    /// </summary>
    [DataContract]
    public class UdtShiageSaimokuClearKeyInf : KUserDataTypeBase
    {
    }
}
