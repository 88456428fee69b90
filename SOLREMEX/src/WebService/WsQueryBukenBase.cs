/*
 * A shared base for query requests. It carries a database connection object, user and building
 * names, a data folder and log information as data-contract members, which derived requests
 * inherit.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Summaries number these members 1 to 5, and derived requests such as WsCalcInitial number
    /// theirs from 6. Only DataMember-marked members are serialized, so a field added here needs
    /// that attribute to be sent.
    /// </summary>
    [DataContract()]
    public class WsQueryBukenBase : KWebServiceBase
    {
        /// <summary>
        /// 1.ＤＢ設定情報
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 2.システムユーザー名
        /// </summary>
        [DataMember()]
        public string SystemUserName { get; set; }

        /// <summary>
        /// 3.建物名称
        /// </summary>
        [DataMember()]
        public string BukenName { get; set; }

        /// <summary>
        /// 4.データフォルダ
        /// </summary>
        [DataMember()]
        public string DataFolder { get; set; }

        /// <summary>
        /// 5.ログ情報
        /// </summary>
        [DataMember()]
        public DObjLogInfo LogInfo { get; set; }
    }
}
