using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 木材規格名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstKikakuNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 木材規格名称情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstKikakuNmInf> KikakuNmInf { get; set; }
        #endregion
    }
}
