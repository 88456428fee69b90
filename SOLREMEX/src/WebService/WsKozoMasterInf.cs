using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 構区分マスタ情報を取得、更新するためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsKozoMasterInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// 構造区分情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstKozoInf> KozoMasterInf { get; set; }

        #endregion
    }
}
