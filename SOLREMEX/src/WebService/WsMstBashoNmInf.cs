using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 場所名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstBashoNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 場所名称情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstBashoNmInf> BashoNmInf { get; set; }
        #endregion
    }
}
