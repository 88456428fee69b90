using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// UdtShiageListLandaniaMishiyoRet（仕上リストの拾い未使用の検索結果）のデータタイプを表します。
    /// </summary>
    [DataContract()]
    public class UdtShiageListLandaniaMishiyoRet : KUserDataTypeBase
    {
        [DataMember]
        public int? BUI_CD_KBN { get; set; }

        [DataMember]
        public string SHIAGE_CD { get; set; }
    }
}
