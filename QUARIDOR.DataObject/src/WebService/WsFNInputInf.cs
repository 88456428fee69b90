/*
 * Carries what is needed to read from the FN side: a DObjDBConnectionInfo for its database, the
 * selected UdtBukenKanri, a database prefix string and a UdtTateguList collection. All of these
 * are data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// All four members are reference types, so any left unset arrives as null.
    /// </summary>
    [DataContract]
    public class WsFNInputInf : RcWsBase
    {
        /// <summary>
        /// FNのDBに接続するための情報
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo FNDBConnectionInfo { get; set; }

        /// <summary>
        /// FNでﾄﾞｯｷﾝｸﾞ物件として選択された情報
        /// </summary>
        [DataMember]
        public UdtBukenKanri FNBuken { get; set; }

        /// <summary>
        /// FNのデータベースのﾌﾟﾚﾌｨｯｸｽ値
        /// </summary>
        [DataMember]
        public string DbPrefixFn { get; set; }

        /// <summary>
        /// 建具リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguList> TateguList { get; set; }

    }
}
