/*
 * Carries a List of UdtDokojiIchiran, a log string and a UdtKutaiKbnNm collection as a WCF
 * contract. UdtKutaiKbnNm is the type WsNmMasterFileInfSS also sends.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// IchiranData is a concrete List, so the receiver can add to it directly.
    /// </summary>
    [DataContract]
    public class WsDokojiIchiran: RcWsBase
    {
        #region 外部公開プロパティ
        #region プロパティ

        /// <summary>
        /// 堤戸高一覧ファイル情報
        /// </summary>
        [DataMember]
        public List<UdtDokojiIchiran> IchiranData { get; set; }

        /// <summary>
        /// ﾛｸﾞ文字列
        /// </summary>
        [DataMember]
        public string LogNm { get; set; }

        /// <summary>
        /// 区間区分名称
        /// </summary>
        [DataMember]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiKbnNmList { get; set; }
        #endregion
        #endregion

    }
}
