using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 仕上集計名称グループマスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstShiageMeishoGrpInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 仕上集計名称グループマスタ情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstShiageMeishoGrpInf> ShiageMeishoGrpInf { get; set; }
        #endregion
    }
}
