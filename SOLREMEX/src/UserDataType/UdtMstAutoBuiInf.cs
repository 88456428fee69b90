using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstAutoBuiInf
    /// </summary>
    [DataContract]
    public class UdtMstAutoBuiInf : KUserDataTypeBase
    {
    }
}
