using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 仕上区分名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstShiageKbnNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 仕上区分名称情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstShiageKbnNmInf> ShiageKbnNmInf { get; set; }
        #endregion
    }
}
