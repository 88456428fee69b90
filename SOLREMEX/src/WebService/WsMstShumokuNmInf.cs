using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 種目名称マスタ取得クラス
    /// </summary>
    [DataContract()]
    public class WsMstShumokuNmInf : WsMeishoMasterInf
    {
        #region パブリックプロパティ

        /// <summary>
        /// 種目名称情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtMstShumokuNmInf> ShumokuNmInf { get; set; }
        #endregion
    }
}
