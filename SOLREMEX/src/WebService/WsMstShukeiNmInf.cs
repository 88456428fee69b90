using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 集計名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstShukeiNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 集計名称マスタ情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstShukeiNmInf> ShukeiNmInf { get; set; }
        #endregion
    }
}
