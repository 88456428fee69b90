using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 階種別名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstHeyaTypeNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 木材階名
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstHeyaTypeNmInf> HeyaTypeNmInf { get; set; }
        #endregion
    }
}
