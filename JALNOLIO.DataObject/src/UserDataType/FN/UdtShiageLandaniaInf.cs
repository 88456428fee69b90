using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／仕上Landania情報を定義する
    /// </summary>
    [DataContract]
    public class UdtShiageLandaniaInf : KUserDataTypeBase
    {
    }
}
