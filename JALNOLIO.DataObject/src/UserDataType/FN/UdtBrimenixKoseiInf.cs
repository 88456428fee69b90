using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／Brimenix構成情報を定義する
    /// </summary>
    [DataContract]
    public class UdtBrimenixKoseiInf : KUserDataTypeBase
    {
    }
}
