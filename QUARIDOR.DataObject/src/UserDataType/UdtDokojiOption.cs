using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// ユーザー定義データ型 [土工事_オプション]
    /// </summary>
    [DataContract]
    public class UdtDokojiOption : KUserDataTypeBase
    {
    }
}
