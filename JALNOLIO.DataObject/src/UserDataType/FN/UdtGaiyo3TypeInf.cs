using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／概要3タイプ情報を定義する
    /// </summary>
    [DataContract]
    public class UdtGaiyo3TypeInf : KUserDataTypeBase
    {
    }
}
