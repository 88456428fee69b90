using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 内外区分名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstNaigaiNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 内外区分名称情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstNaigaiNmInf> NaigaiNmInf { get; set; }
        #endregion
    }
}
