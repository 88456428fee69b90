using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 部位名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstBuiNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 部位名称情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstBuiNmInf> BuiNmInf { get; set; }
        #endregion
    }
}
