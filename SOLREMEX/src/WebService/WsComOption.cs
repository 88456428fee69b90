using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 個別オプションWebServiceクラス
    /// </summary>
    [DataContract()]
    public class WsComOption : WsQueryBukenBase
    {
        #region パブリックプロパティ
        /// <summary>
        /// SHORI_KBN
        /// </summary>
        [DataMember()]
        public int? SHORI_KBN { get; set; }

        /// <summary>
        /// 計算オプションUdtMstComOption
        /// </summary>
        [DataMember()]
        public UdtMstComOptionInf UdtMstComOptionInf { get; set; }
        #endregion
    }
}
