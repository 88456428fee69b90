using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／科目Brimenix集計情報を定義する
    /// </summary>
    [DataContract]
    public class UdtKamokuBrimenixShukeiInf : KUserDataTypeBase
    {
    }
}
