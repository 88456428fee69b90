using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtV8PrintInf
    /// </summary>
    [DataContract]
    public class UdtV8PrintInf : KUserDataTypeBase
    {
    }
}
