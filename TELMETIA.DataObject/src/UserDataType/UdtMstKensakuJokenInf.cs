/* ========================================================== */
/*　　　　　　　　　Ｍスタ検索条件情報　　　　　　　　　　   */
/* ========================================================== */

using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// Ｍスタ検索条件情報
    /// </summary>
    [DataContract()]
    public class UdtMstKensakuJokenInf : KUserDataTypeBase
    {
        #region メンバ:プロパティ ////////////////////////////////////////

        /// <summary>
        /// システム区分
        /// </summary>
        private int? _SYSTEM_KBN;

        /// <summary>
        /// ログインID
        /// </summary>
        private string _LOGIN_ID;

        /// <summary>
        /// 物件CD
        /// </summary>
        private string _BUKEN_CD;

        /// <summary>
        /// 工事名1
        /// </summary>
        private string _KOJI_NM_1;

        /// <summary>
        /// 工事名2
        /// </summary>
        private string _KOJI_NM_2;

        /// <summary>
        /// 建設地
        /// </summary>
        private string _KENSETSUCHI;

        /// <summary>
        /// 工事場所
        /// </summary>
        private string _KOJI_BASHO;

        /// <summary>
        /// 官民区分
        /// </summary>
        private string _KANMIN_KBN_NM;

        /// <summary>
        /// 着工（E/L開始）日BEF
        /// </summary>
        private DateTime? _CHAKO_1;

        /// <summary>
        /// 着工（E/L開始）日AFT
        /// </summary>
        private DateTime? _CHAKO_2;

        /// <summary>
        /// 完成（E/L終了）日BEF
        /// </summary>
        private DateTime? _KANSEI_1;

        /// <summary>
        /// 完成（E/L終了）日AFT
        /// </summary>
        private DateTime? _KANSEI_2;

        /// <summary>
        /// 見積基
        /// </summary>
        private string _MITSUMORIKI;

        /// <summary>
        /// 担当者名
        /// </summary>
        private string _TANTOUSHA_NM;

        /// <summary>
        /// 用途名
        /// </summary>
        private string _YOTO_NM;

        /// <summary>
        /// 構造名
        /// </summary>
        private string _KOZO_NM;

        /// <summary>
        /// 階数（地上）BEF
        /// </summary>
        private int? _KAISU_U_1;

        /// <summary>
        /// 階数（地上）AFT
        /// </summary>
        private int? _KAISU_U_2;

        /// <summary>
        /// 階数（地下）BEF
        /// </summary>
        private int? _KAISU_O_1;

        /// <summary>
        /// 階数（地下）AFT
        /// </summary>
        private int? _KAISU_O_2;

        /// <summary>
        /// 工区数BEF
        /// </summary>
        private int? _KO_SU_1;

        /// <summary>
        /// 工区数AFT
        /// </summary>
        private int? _KO_SU_2;

        /// <summary>
        /// 建築面積（地上）BEF
        /// </summary>
        private decimal? _KENCHIKU_MENSEKI_1;

        /// <summary>
        /// 建築面積（地上）AFT
        /// </summary>
        private decimal? _KENCHIKU_MENSEKI_2;

        /// <summary>
        /// 施工延べ面積BEF
        /// </summary>
        private decimal? _HOTEI_NOBE_MENSEKI_1;

        /// <summary>
        /// 施工延べ面積AFT
        /// </summary>
        private decimal? _HOTEI_NOBE_MENSEKI_2;

        /// <summary>
        /// 杭工法種別名
        /// </summary>
        private string _KUI_KOHO_SHUBETSU_NM;

        /// <summary>
        /// 工事区分名
        /// </summary>
        private string _KOJI_KBN_NM;

        /// <summary>
        /// 受注区分名
        /// </summary>
        private string _JUCHU_KBN_NM;

        /// <summary>
        /// 数量データ存在FLG
        /// </summary>
        private int? _SURYODATAFLG;
        #endregion メンバ:プロパティ -----------------------------------------

        #region メソッド:プロパティ時  //////////////////////////////////////////

        /// <summary>
        /// システム区分 プロパティ
        /// </summary>
        [DataMember()]
        public int? SYSTEM_KBN
        {
            // Returns the stored nullable as is; an unset system kind reads as null rather than
            // any default number.
            get
            {
                return this._SYSTEM_KBN;
            }
            set
            {
                // SYSTEM_KBN and the rest of this class put the field on the left of !=, which
                // behaves the same as value != field for these types.
                if (this._SYSTEM_KBN != value)
                {
                    this._SYSTEM_KBN = value;
                    this.OnPropertyChanged("SYSTEM_KBN");
                }
            }
        }

        /// <summary>
        /// ログインID プロパティ
        /// </summary>
        [DataMember()]
        public string LOGIN_ID
        {
            get
            {
                return this._LOGIN_ID;
            }
            set
            {
                // An ordinal, case-sensitive comparison: "abc" over "ABC" is a change and
                // notifies, a new string with identical characters is not.
                if (this._LOGIN_ID != value)
                {
                    this._LOGIN_ID = value;
                    this.OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 物件CD プロパティ
        /// </summary>
        [DataMember()]
        public string BUKEN_CD
        {
            get
            {
                return this._BUKEN_CD;
            }
            set
            {
                // BUKEN_CD is held as a string, so "0012" and "12" are different values here and
                // switching between them notifies.
                if (this._BUKEN_CD != value)
                {
                    this._BUKEN_CD = value;
                    this.OnPropertyChanged("BUKEN_CD");
                }
            }
        }

        /// <summary>
        /// 工事名1 プロパティ
        /// </summary>
        [DataMember()]
        public string KOJI_NM_1
        {
            get
            {
                return this._KOJI_NM_1;
            }
            set
            {
                // KOJI_NM_1 is stored independently of KOJI_NM_2; setting one never touches or
                // checks the other.
                if (this._KOJI_NM_1 != value)
                {
                    this._KOJI_NM_1 = value;
                    this.OnPropertyChanged("KOJI_NM_1");
                }
            }
        }

        /// <summary>
        /// 工事名2 プロパティ
        /// </summary>
        [DataMember()]
        public string KOJI_NM_2
        {
            get
            {
                return this._KOJI_NM_2;
            }
            set
            {
                if (this._KOJI_NM_2 != value)
                {
                    this._KOJI_NM_2 = value;
                    this.OnPropertyChanged("KOJI_NM_2");
                }
            }
        }

        /// <summary>
        /// 建設地 プロパティ
        /// </summary>
        [DataMember()]
        public string KENSETSUCHI
        {
            get
            {
                return this._KENSETSUCHI;
            }
            set
            {
                // Leading or trailing spaces make a different string, so " X" over "X" stores the
                // padded text and notifies; nothing is trimmed.
                if (this._KENSETSUCHI != value)
                {
                    this._KENSETSUCHI = value;
                    this.OnPropertyChanged("KENSETSUCHI");
                }
            }
        }

        /// <summary>
        /// 工事場所 プロパティ
        /// </summary>
        [DataMember()]
        public string KOJI_BASHO
        {
            get
            {
                return this._KOJI_BASHO;
            }
            set
            {
                if (this._KOJI_BASHO != value)
                {
                    this._KOJI_BASHO = value;
                    this.OnPropertyChanged("KOJI_BASHO");
                }
            }
        }

        /// <summary>
        /// 官民区分 プロパティ
        /// </summary>
        [DataMember()]
        public string KANMIN_KBN_NM
        {
            get
            {
                return this._KANMIN_KBN_NM;
            }
            set
            {
                // KANMIN_KBN_NM holds a name as free text; the setter checks nothing against any
                // list of permitted values.
                if (this._KANMIN_KBN_NM != value)
                {
                    this._KANMIN_KBN_NM = value;
                    this.OnPropertyChanged("KANMIN_KBN_NM");
                }
            }
        }

        /// <summary>
        /// 着工（E/L開始）日BEF プロパティ
        /// </summary>
        [DataMember()]
        public DateTime? CHAKO_1
        {
            get
            {
                return this._CHAKO_1;
            }
            set
            {
                // No ordering check is made against CHAKO_2, so a first bound later than the
                // second, such as 2020-05-01 against 2020-04-01, is stored just as given.
                if (value != this._CHAKO_1)
                {
                    // The field takes the value with its own Kind and time part; nothing here
                    // truncates it to a date.
                    this._CHAKO_1 = value;
                    this.OnPropertyChanged("CHAKO_1");
                }
            }
        }

        /// <summary>
        /// 着工（E/L開始）日AFT プロパティ
        /// </summary>
        [DataMember()]
        public DateTime? CHAKO_2
        {
            get
            {
                return this._CHAKO_2;
            }
            set
            {
                // The tick-only DateTime comparison applies here too, so a value differing from
                // the stored one only in Kind is ignored and the old Kind stays.
                if (value != this._CHAKO_2)
                {
                    this._CHAKO_2 = value;
                    this.OnPropertyChanged("CHAKO_2");
                }
            }
        }

        /// <summary>
        /// 完成（E/L終了）日BEF プロパティ
        /// </summary>
        [DataMember()]
        public DateTime? KANSEI_1
        {
            get
            {
                return this._KANSEI_1;
            }
            set
            {
                // KANSEI_1 and KANSEI_2 form a pair set by separate calls; until both are
                // assigned, one may be null while the other holds a date.
                if (value != this._KANSEI_1)
                {
                    this._KANSEI_1 = value;
                    this.OnPropertyChanged("KANSEI_1");
                }
            }
        }

        /// <summary>
        /// 完成（E/L終了）日AFT プロパティ
        /// </summary>
        [DataMember()]
        public DateTime? KANSEI_2
        {
            get
            {
                return this._KANSEI_2;
            }
            set
            {
                // Assigning null to a stored date is a change and notifies, which is how a bound
                // is cleared.
                if (value != this._KANSEI_2)
                {
                    this._KANSEI_2 = value;
                    this.OnPropertyChanged("KANSEI_2");
                }
            }
        }

        /// <summary>
        /// 見積基 プロパティ
        /// </summary>
        [DataMember()]
        public string MITSUMORIKI
        {
            get
            {
                return this._MITSUMORIKI;
            }
            set
            {
                // MITSUMORIKI is plain text with no length limit applied by this setter.
                if (this._MITSUMORIKI != value)
                {
                    this._MITSUMORIKI = value;
                    this.OnPropertyChanged("MITSUMORIKI");
                }
            }
        }

        /// <summary>
        /// 担当者名 プロパティ
        /// </summary>
        [DataMember()]
        public string TANTOUSHA_NM
        {
            get
            {
                return this._TANTOUSHA_NM;
            }
            set
            {
                // Case and whitespace both count: a name differing only by a trailing space is a
                // new value and notifies.
                if (this._TANTOUSHA_NM != value)
                {
                    this._TANTOUSHA_NM = value;
                    this.OnPropertyChanged("TANTOUSHA_NM");
                }
            }
        }

        /// <summary>
        /// 用途名 プロパティ
        /// </summary>
        [DataMember()]
        public string YOTO_NM
        {
            get
            {
                return this._YOTO_NM;
            }
            set
            {
                // Setting the same purpose name again, even from a separately built string, raises
                // nothing because the comparison is by content.
                if (this._YOTO_NM != value)
                {
                    this._YOTO_NM = value;
                    this.OnPropertyChanged("YOTO_NM");
                }
            }
        }

        /// <summary>
        /// 構造名 プロパティ
        /// </summary>
        [DataMember()]
        public string KOZO_NM
        {
            get
            {
                return this._KOZO_NM;
            }
            set
            {
                // KOZO_NM is stored unchanged; any normalization has to happen before assignment.
                if (this._KOZO_NM != value)
                {
                    this._KOZO_NM = value;
                    this.OnPropertyChanged("KOZO_NM");
                }
            }
        }

        /// <summary>
        /// 階数（地上）BEF プロパティ
        /// </summary>
        [DataMember()]
        public int? KAISU_U_1
        {
            get
            {
                return this._KAISU_U_1;
            }
            set
            {
                // KAISU_U_1 is not compared with KAISU_U_2, so bounds of 10 and 3 are both stored
                // as given and any range check lies elsewhere.
                if (value != this._KAISU_U_1)
                {
                    this._KAISU_U_1 = value;
                    this.OnPropertyChanged("KAISU_U_1");
                }
            }
        }

        /// <summary>
        /// 階数（地上）AFT プロパティ
        /// </summary>
        [DataMember()]
        public int? KAISU_U_2
        {
            get
            {
                return this._KAISU_U_2;
            }
            set
            {
                // A null upper bound stays null; nothing substitutes a number for a missing bound.
                if (value != this._KAISU_U_2)
                {
                    this._KAISU_U_2 = value;
                    this.OnPropertyChanged("KAISU_U_2");
                }
            }
        }

        /// <summary>
        /// 階数（地下）BEF プロパティ
        /// </summary>
        [DataMember()]
        public int? KAISU_O_1
        {
            get
            {
                return this._KAISU_O_1;
            }
            set
            {
                // The same lifted int? guard as the above-ground counts: null over null stays
                // silent, 0 over null notifies.
                if (value != this._KAISU_O_1)
                {
                    this._KAISU_O_1 = value;
                    this.OnPropertyChanged("KAISU_O_1");
                }
            }
        }

        /// <summary>
        /// 階数（地下）AFT プロパティ
        /// </summary>
        [DataMember()]
        public int? KAISU_O_2
        {
            get
            {
                return this._KAISU_O_2;
            }
            set
            {
                if (value != this._KAISU_O_2)
                {
                    this._KAISU_O_2 = value;
                    this.OnPropertyChanged("KAISU_O_2");
                }
            }
        }

        /// <summary>
        /// 工区数BEF プロパティ
        /// </summary>
        [DataMember()]
        public int? KO_SU_1
        {
            get
            {
                return this._KO_SU_1;
            }
            set
            {
                // Zero and negative counts pass unchecked and are stored and notified like any
                // other number.
                if (value != this._KO_SU_1)
                {
                    this._KO_SU_1 = value;
                    this.OnPropertyChanged("KO_SU_1");
                }
            }
        }

        /// <summary>
        /// 工区数AFT プロパティ
        /// </summary>
        [DataMember()]
        public int? KO_SU_2
        {
            get
            {
                return this._KO_SU_2;
            }
            set
            {
                if (value != this._KO_SU_2)
                {
                    this._KO_SU_2 = value;
                    this.OnPropertyChanged("KO_SU_2");
                }
            }
        }

        /// <summary>
        /// 建築面積（地上）BEF プロパティ
        /// </summary>
        [DataMember()]
        public decimal? KENCHIKU_MENSEKI_1
        {
            get
            {
                return this._KENCHIKU_MENSEKI_1;
            }
            set
            {
                // decimal equality ignores scale, so 100.0 and 100.00 are equal: assigning 100.00
                // over a stored 100.0 raises nothing and the field keeps 100.0.
                if (value != this._KENCHIKU_MENSEKI_1)
                {
                    // Because of that, the scale read back later is whichever was stored by the
                    // last assignment that actually changed the number.
                    this._KENCHIKU_MENSEKI_1 = value;
                    this.OnPropertyChanged("KENCHIKU_MENSEKI_1");
                }
            }
        }

        /// <summary>
        /// 建築面積（地上）AFT プロパティ
        /// </summary>
        [DataMember()]
        public decimal? KENCHIKU_MENSEKI_2
        {
            get
            {
                return this._KENCHIKU_MENSEKI_2;
            }
            set
            {
                // KENCHIKU_MENSEKI_2 is independent of KENCHIKU_MENSEKI_1; a second bound smaller
                // than the first is accepted.
                if (value != this._KENCHIKU_MENSEKI_2)
                {
                    this._KENCHIKU_MENSEKI_2 = value;
                    this.OnPropertyChanged("KENCHIKU_MENSEKI_2");
                }
            }
        }

        /// <summary>
        /// 施工延べ面積BEF プロパティ
        /// </summary>
        [DataMember()]
        public decimal? HOTEI_NOBE_MENSEKI_1
        {
            get
            {
                return this._HOTEI_NOBE_MENSEKI_1;
            }
            set
            {
                // Same scale-blind comparison as the building area: 50 and 50.000 count as the
                // same value.
                if (value != this._HOTEI_NOBE_MENSEKI_1)
                {
                    this._HOTEI_NOBE_MENSEKI_1 = value;
                    this.OnPropertyChanged("HOTEI_NOBE_MENSEKI_1");
                }
            }
        }

        /// <summary>
        /// 施工延べ面積AFT プロパティ
        /// </summary>
        [DataMember()]
        public decimal? HOTEI_NOBE_MENSEKI_2
        {
            get
            {
                return this._HOTEI_NOBE_MENSEKI_2;
            }
            set
            {
                // Null over a stored area notifies, so a cleared upper bound is reported like a
                // changed one.
                if (value != this._HOTEI_NOBE_MENSEKI_2)
                {
                    this._HOTEI_NOBE_MENSEKI_2 = value;
                    this.OnPropertyChanged("HOTEI_NOBE_MENSEKI_2");
                }
            }
        }

        /// <summary>
        /// 杭工法種別名 プロパティ
        /// </summary>
        [DataMember()]
        public string KUI_KOHO_SHUBETSU_NM
        {
            get
            {
                return this._KUI_KOHO_SHUBETSU_NM;
            }
            set
            {
                // Ordinal content comparison; the stored reference is replaced only when the
                // characters differ.
                if (this._KUI_KOHO_SHUBETSU_NM != value)
                {
                    this._KUI_KOHO_SHUBETSU_NM = value;
                    this.OnPropertyChanged("KUI_KOHO_SHUBETSU_NM");
                }
            }
        }

        /// <summary>
        /// 工事区分名 プロパティ
        /// </summary>
        [DataMember()]
        public string KOJI_KBN_NM
        {
            get
            {
                return this._KOJI_KBN_NM;
            }
            set
            {
                // KOJI_KBN_NM carries a name, not a code, and nothing here maps or validates it.
                if (this._KOJI_KBN_NM != value)
                {
                    this._KOJI_KBN_NM = value;
                    this.OnPropertyChanged("KOJI_KBN_NM");
                }
            }
        }

        /// <summary>
        /// 受注区分名 プロパティ
        /// </summary>
        [DataMember()]
        public string JUCHU_KBN_NM
        {
            get
            {
                return this._JUCHU_KBN_NM;
            }
            set
            {
                // A null order-type name and an empty one are different values; switching between
                // them notifies.
                if (this._JUCHU_KBN_NM != value)
                {
                    this._JUCHU_KBN_NM = value;
                    this.OnPropertyChanged("JUCHU_KBN_NM");
                }
            }
        }

        /// <summary>
        /// 数量データ存在FLG プロパティ
        /// </summary>
        [DataMember()]
        public int? SURYODATAFLG
        {
            get
            {
                // SURYODATAFLG is an int?, not a bool, so it can hold any number, null included,
                // and reads back exactly as stored.
                return this._SURYODATAFLG;
            }
            set
            {
                // Any integer passes, such as 2 or -1; only equality with the stored value decides
                // whether anything happens.
                if (this._SURYODATAFLG != value)
                {
                    this._SURYODATAFLG = value;
                    // As elsewhere in this class, the notification follows the field write, so a
                    // handler reading SURYODATAFLG sees the new number.
                    this.OnPropertyChanged("SURYODATAFLG");
                }
            }
        }
        #endregion
    }
}
