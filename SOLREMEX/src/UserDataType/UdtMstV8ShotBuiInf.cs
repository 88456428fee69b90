using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstV8ShotBuiInf
    /// </summary>
    [DataContract]
    public class UdtMstV8ShotBuiInf : KUserDataTypeBase
    {
    }
}
