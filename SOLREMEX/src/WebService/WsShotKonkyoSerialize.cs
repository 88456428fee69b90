using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ショット根拠情報一時保存用
    /// </summary>
    [DataContract]
    public class WsShotKonkyoSerialize : KUserDataTypeBase
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        [DataMember]
        public string strFile { get; set; }

        /// <summary>
        /// ショット根拠情報
        /// </summary>
        [DataMember]
        public List<UdtShotKonkyoInf> wkshotkkinf { get; set; }
    }
}
