/*
 * Carries the key for one project: its folder path and name, a DObjDBConnectionInfo for the
 * database, and an optional project number. All of these are data members of a WCF contract.
 */
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.WebService
{
    /// <summary>
    /// BukenNoBH is nullable, so a missing number arrives as null, which is distinct from zero.
    /// </summary>
    [DataContract]
    public class WsBukenListKey : RcWsBase
    {

        #region 外部公開プロパティ
        #region プロパティ
        /// <summary>
        /// 物件フォルダパス
        /// </summary>
        [DataMember]
        public string BukenFolder { get; set; }

        /// <summary>
        /// 物件名
        /// </summary>
        [DataMember]
        public string BukenName { get; set; }

        /// <summary>
        /// DB接続情報 構造
        /// </summary>
        [DataMember]
        public DObjDBConnectionInfo DBConnectionBH { get; set; }

        /// <summary>
        /// 物件一覧の物件番号 構造
        /// </summary>
        [DataMember]
        public int? BukenNoBH { get; set; }
        #endregion
        #endregion


    }
}
