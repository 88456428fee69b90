using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 計算オプションWebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsCalcOptionKeyInf : WsQueryBukenBase
    {
        #region パブリックプロパティ
        /// <summary>
        /// SHORI_KBN
        /// </summary>
        [DataMember()]
        public int SHORI_KBN { get; set; }

        /// <summary>
        /// OPT_KBN
        /// </summary>
        [DataMember()]
        public int? OPT_KBN { get; set; }

        /// <summary>
        /// OPT_CD
        /// </summary>
        [DataMember()]
        public int? OPT_CD { get; set; }
        #endregion
    }
}
