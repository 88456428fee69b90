using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 科目名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstKamokuNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 科目名称情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstKamokuNmInf> KamokuNmInf { get; set; }
        #endregion
    }
}
