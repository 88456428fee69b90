/*
 * Supplies the master data that the fitting screen uses, including its pick-up-only start. The
 * payload holds calculation options and their key, common options, the Gaiyo1 rows, and finish
 * category settings. It also holds use types, name masters for finishes, standards, subjects and
 * totals, plus units, user names as plain strings, and general names. Each member is an
 * independent [DataMember] property with no dependency between them, so a caller can fill only the
 * lists a given screen needs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 建具作成画面、拾いのみの起動用
    /// K-FnSvc 建具メソッド間で受け渡しするデータ項目の定義
    /// </summary>
    [DataContract]
    public class WsTateguLandaniaMasterData : WsQueryBukenBase
    {
        // WSクラスに入れるデータ項目は全てプロパティで受け渡しする仕様になっています
        [DataMember]
        public IEnumerable<UdtMstCalcOptionInf> CalcOption { get; set; }

        /// <summary>
        ///     オブジェクト名、オブジェクトコード、上げ係数区分の
        ///     主キー情報を収めたwork variable
        /// </summary>
        [DataMember]
        public WsCalcOptionKeyInf CalcOptionKeyInf { get; set; }

        // 共通オプション
        [DataMember]
        public UdtMstComOptionInf ComOption { get; set; }

        /// <summary>
        /// Gaiyo1 uses the same element type, UdtGaiyo1Inf, as the Gaiyo1Inf list in
        /// WsDockingGaiyo1Inf, so rows read there can be assigned here without conversion.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo1Inf> Gaiyo1 { get; set; }

        // 仕上区分設定ﾃﾞｰﾀ
        [DataMember]
        public IEnumerable<UdtShiageKbnSeteiInf> ShiageKubunList { get; set; }

        /// <summary>
        /// 用途
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo3TypeInf> TypeList { get; set; }

        // 仕上名称マスタ
        [DataMember]
        public IEnumerable<UdtMstShiageNmInf> ShiageNameList { get; set; }

        // ユーザーマスタから取得した明照プレフィックス、DB接続先を受け渡し
        [DataMember]
        public WsMeishoMasterInf MeishoMasterInf { get; set; }

        // 規格名称マスタ
        [DataMember]
        public IEnumerable<UdtMstKikakuNmInf> KikakuNameList { get; set; }

        // 科目名称マスタ
        [DataMember]
        public IEnumerable<UdtMstKamokuNmInf> KamokuList { get; set; }

        // 集計名称マスタ
        [DataMember]
        public IEnumerable<UdtMstShukeiNmInf> ShukeiList { get; set; }

        // 単位マスタデータ
        [DataMember]
        public IEnumerable<UdtMstTaniInf> TaniList { get; set; }

        // ユーザーデータ
        [DataMember]
        public IEnumerable<string> UserList { get; set; }

        // 汎用名称マスタ
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> HanyoNmList { get; set; }
    }
}
