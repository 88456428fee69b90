using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／ショット座標BIM情報を定義する
    /// </summary>
    [DataContract]
    public class UdtShotZahyoBimInf : KUserDataTypeBase
    {
    }
}
