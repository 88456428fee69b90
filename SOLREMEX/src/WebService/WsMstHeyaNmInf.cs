using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 階名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstHeyaNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 木材階名
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstHeyaNmInf> HeyaNmInf { get; set; }
        #endregion
    }
}
