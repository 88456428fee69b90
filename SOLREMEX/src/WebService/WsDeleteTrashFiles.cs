using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ゴミ箱のファイル削除処理実施のWebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsDeleteTrashFiles : KWebServiceBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// DBConnection
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo DBConnection { get; set; }

        /// <summary>
        /// 削除対象ファイル一覧
        /// </summary>
        [DataMember()]
        public IEnumerable<string> DeleteFiles { get; set; }
        #endregion
    }
}
