using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 立区間表示設定情報取得、更新で使用するWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsMstTateguKanrenInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 立区間表示設定情報取得UDT
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstTateguKanrenInf> TateguKanrenMasterInf { get; set; }

        #endregion
    }
}
