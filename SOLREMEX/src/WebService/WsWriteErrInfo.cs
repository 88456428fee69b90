using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc エラー情報メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsWriteErrInfo : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        /// <summary>
        /// エラー情報データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtProofErrorInf> ErrorInf { get; set; }

        /// <summary>
        /// 識別名情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> ShikibetsuNm { get; set; }

        /// <summary>
        /// 内外雑情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> NaiGaiZatsu { get; set; }
    }
}
