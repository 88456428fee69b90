/*
 * Defines two data contracts that extend WsQueryBukenBase and pass between service methods. The
 * first pairs per-part room totals with their standard-comparison rows. The second carries the
 * inputs for CAD conversion data maintenance: a folder path, user master rows, a base URI and four
 * bool flags. Only properties marked [DataMember] cross the wire, so a new property without the
 * attribute is silently dropped from the serialized payload.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    #region 部位別部屋集計・規格対比 画面情報

    /// <summary>
    /// 部位別部屋集計・規格対比画面情報
    /// K-FnSvc 部位別部屋集計・規格対比メソッド間で受け渡しするデータ項目の定義[参照渡し用データに対応]
    /// </summary>
    [DataContract]
    public class WsQueryBuiBetsuHeyaShukeiKikaku : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています

        /// <summary>
        /// 部位別部屋集計データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiBetsuHeyaShukeiInf> BuibetsuHeyaShukeiList { get; set; }

        /// <summary>
        /// 部位別部屋集計規格対比データ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiBetsuHeyaShukeiKikakuInf> BuibetsuHeyaShukeiKikakuList { get; set; }
    }

    #endregion

    #region CAD変換データメンテナンス 画面情報

    /// <summary>
    /// CAD変換データメンテナンス用メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsCADMstData : WsQueryBukenBase
    {
        #region -=== WSクラスに入れるデータ項目 ===-

        // UI
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています

        /// <summary>
        /// DLLが置かれているフォルダパス
        /// </summary>
        [DataMember]
        public string path { get; set; }

        // UDT
        //ユーザーマスタ
        [DataMember]
        public IEnumerable<UdtMstUserInf> userInf { get; set; }

        //path情報を格納
        [DataMember]
        public string BaseUri { get; set; }

        /// <summary>
        /// Kaishiji has no description of its own. Like Shot, Shuzen and RssFlg it is a
        /// non-nullable bool, so a sender that never sets it transmits false.
        /// </summary>
        [DataMember]
        public bool Kaishiji { get; set; }

        //CADショット倍率の取り込みの場合はTRUE
        [DataMember]
        public bool Shot { get; set; }

        //CAD修全倍率の取り込みの場合はTRUE
        [DataMember]
        public bool Shuzen { get; set; }

        //RSSﾌﾗｸﾞ
        [DataMember]
        public bool RssFlg { get; set; }

        #endregion
    }

    #endregion
}
