/*
 * A request object derived from RcWsBase, so constructing it copies the client's connection, user
 * and selected-building context. It adds a second connection and building for another database, a
 * prefix string and a list of items to insert.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// FNDBConnectionInfo and FNBuken are separate from the inherited DBConnection and
    /// SelectedBuken. The base constructor does not fill them, so they stay null until assigned.
    /// </summary>
    [DataContract()]
    public class WsFNInputInf : RcWsBase
    {
        /// <summary>
        /// 感嘆ＤＢ接続情報クラス
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfoFromRC FNDBConnectionInfo { get; set; }

        /// <summary>
        /// 感嘆ＤＢへの接続に必要な建物情報
        /// </summary>
        [DataMember()]
        public UdtBukenKanriFromRC FNBuken { get; set; }

        /// <summary>
        /// ＤＢ名の部分から抜いた除かなければならない文字列
        /// </summary>
        [DataMember()]
        public string DbPrefixFn { get; set; }

        /// <summary>
        /// 挿入する建具情報リスト
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtTateguList> TateguList { get; set; }
    }
}
