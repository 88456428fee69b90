using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 建具チェック計算結果メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsTateguCheckCalcResult : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        /// <summary>
        /// 本体リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiInf> HontaiList { get; set; }

        /// <summary>
        /// 本体規格リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiKikakuInf> HontaiKikakuList { get; set; }

        /// <summary>
        /// 周り
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariInf> MawariList { get; set; }

        /// <summary>
        /// 周り規格
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguMawariKikakuInf> MawariKikakuList { get; set; }
    }
}
