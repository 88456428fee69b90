using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 感嘆トレーナー起動情報(ワーキングファイル以外のDBファイル分割送受信クラス)に使用するクラスです
    /// </summary>
    [DataContract()]
    public class WsCompressionBukenDBSplitInf : KWebServiceBase
    {
        /// <summary>
        /// 1.分割ファイル
        /// </summary>
        [DataMember()]
        public byte[] splitFile { get; set; }

        /// <summary>
        /// 2.終了フラグ
        /// </summary>
        [DataMember()]
        public bool endFlg { get; set; }
    }
}
