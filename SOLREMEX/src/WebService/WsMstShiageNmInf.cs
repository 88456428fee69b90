using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 仕上名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstShiageNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 仕上名称マスタ情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstShiageNmInf> ShiageNmInf { get; set; }
        #endregion
    }
}
