using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 木材集計の再木取り結果をクリアするためのWebサービスクラス
    /// </summary>
    [DataContract()]
    public class WsMokuzaiSaimokuClearInf : WsQueryBukenBase
    {
        #region パブリックプロパティ

        /// <summary>
        /// クリア対象の木材集計再木取りの主キー情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMokuzaiSaimokuClearKeyInf> SaimokuClearKey { get; set; }

        #endregion
    }
}
