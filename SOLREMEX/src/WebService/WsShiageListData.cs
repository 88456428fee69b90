/*
 * Bundles the data one build-up calculation call passes between methods. It holds common and
 * calculation options with their key information, and the name masters for parts, places,
 * finishes, standards and finish categories, plus units. It also carries learning master rows with
 * their own database connection, finish category settings, general names, and the spread-out rows
 * for linked totals. The per-part build-up parameter and its per-part results travel together with
 * a call category and a source project name. Every member is a [DataMember] property, so a null
 * list stays null after the round trip and receivers must check for it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// K-FnSvc 上げ計算結果メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsShiageListData : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        [DataMember]
        public UdtMstComOptionInf ComOption { get; set; }

        /// <summary>
        /// The DataContractSerializer rebuilds this IEnumerable member, like the others, as an
        /// array on the receiving side, so code there should enumerate it rather than cast it to a
        /// List. The key fields for these rows travel separately in CalcOptionKeyInf.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstCalcOptionInf> CalcOption { get; set; }

        //オブジェクト名、オブジェクトコード、上げ係数区分の
        //主キー情報を収めたwork variable
        [DataMember]
        public WsCalcOptionKeyInf CalcOptionKeyInf { get; set; }

        // 部位名称マスタ
        [DataMember]
        public IEnumerable<UdtMstBuiNmInf> BuiNmList { get; set; }

        // 場所名称マスタ
        [DataMember]
        public IEnumerable<UdtMstBashoNmInf> BashoNmList { get; set; }

        // 仕上名称マスタ
        [DataMember]
        public IEnumerable<UdtMstShiageNmInf> ShiageNameList { get; set; }

        // ユーザーマスタから取得した明照プレフィックス、DB接続先を受け渡し
        [DataMember]
        public WsMeishoMasterInf MeishoMasterInf { get; set; }

        // 規格名称マスタ
        [DataMember]
        public IEnumerable<UdtMstKikakuNmInf> KikakuNameList { get; set; }

        // 仕上区分マスタ
        [DataMember]
        public IEnumerable<UdtMstShiageKbnNmInf> ShiageKbnNmInf { get; set; }

        //単位マスタデータ
        [DataMember]
        public IEnumerable<UdtMstTaniInf> TaniList { get; set; }

        // 学習マスタ
        [DataMember]
        public IEnumerable<UdtMstGakushuInf> GakushuList { get; set; }

        // 積算補正マスタ用DB接続情報
        [DataMember]
        public DObjDBConnectionInfo GakushuDBConnectionInfo { get; set; }

        // 仕上区分設定ﾃﾞｰﾀ
        [DataMember]
        public IEnumerable<UdtShiageKbnSeteiInf> ShiageKubunList { get; set; }

        // 汎用名称マスタ
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> HanyoNmList { get; set; }

        //連動集計用横展開データ
        [DataMember]
        public IEnumerable<UdtBuiShukeiYokoInf> BuiShukeiYokoInf { get; set; }


        // 部位からの積上げ計算の一覧を受け取る為のパラメータ
        [DataMember]
        public WsBuibestuShiageListParam BuibestuShiageListParam { get; set; }

        // 部位からの積上げ計算結果を部位毎に受け渡し
        [DataMember]
        public IEnumerable<UdtShiageListBuiRet> ShiageListBuiRet { get; set; }

        /// <summary>
        ///  呼出区分
        /// </summary>
        [DataMember]
        public FnCommonConstant.CALL_KBN CALL_KBN { get; set; }

        /// <summary>
        /// サブシステム1用物件名
        /// </summary>
        [DataMember]
        public string SanshoMotoBukenName { get; set; }
    }
}
