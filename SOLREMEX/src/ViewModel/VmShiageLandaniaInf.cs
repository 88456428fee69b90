/*
 * Wraps one finishing takeoff row for display and editing by combining three objects: MeisaiInfo
 * for the row detail, ShiageInfo for the finishing list entry and KikakuInfo for the standard
 * entry. Row-level codes and consistency check results are added to them. The upper-case
 * properties read and write straight into one of those objects and notify under their own name, so
 * the object must be assigned before such a property is read. The three total properties format
 * the detail's decimals as text, or return an error string when the matching check result is
 * false. The Form properties keep this class's own code fields and ShiageInfo in step. Only
 * members marked DataMember are serialized, so the pass-through, formatting and error-string
 * properties are not.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル 仕上ヒロイ情報クラス
    /// </summary>
    [DataContract]
    public class VmShiageLandaniaInf : KViewModelBase
    {
        #region フィールド

        /// <summary>
        /// These fields are this class's own state; most upper-case properties below keep no field
        /// and delegate to the three info objects instead.
        /// </summary>
        private int? _BuiCodeKbn;
        private string _ShiageCode;
        private UdtShiageLandaniaInf _MeisaiInfo;
        private UdtShiageListInf _ShiageInfo;
        private UdtShiageListKikakuInf _KikakuInfo;
        private int? _FusenColor;
        /// <summary>
        /// Nullable check results: only an explicit false makes the matching total property return
        /// its error string, while null and true both let it show the formatted number.
        /// </summary>
        private bool? _ResultSumRow;      // 整合性チェック結果_行・計
        private bool? _ResultSumMinusShiage;      // 整合性チェック結果_控除仕上_行・計
        private decimal? _ResultSumMinusShiageKei;      // 整合性チェック結果_控除仕上_行・計
        private bool? _ResultSumBuiShiage;      // 整合性チェック結果_部位別仕上_行・計
        private UdtShiageLandaniaInf _MeisaiInfoCopy;

        // 計算エラー用文字列及びフラグ
        private string _GyoKeiCalcErrorString;
        /// <summary>
        /// These replacement strings are neither serialized nor notified, and are read only when
        /// the matching check result is false.
        /// </summary>
        private string _ShiageKeiCalcErrorString;
        private string _MinusShiageKeiCalcErrorString;

        #endregion

        #region プロパティ

        /// <summary>
        /// 部位コード区分
        /// </summary>
        /// <remarks>仕上明細情報のみ利用</remarks>
        [DataMember()]
        public int? BuiCodeKbn
        {
            get
            {
                return _BuiCodeKbn;
            }
            set
            {
                // Lifted int? comparison: null to null counts as equal and raises nothing, while
                // null to 5 or 5 to null raises a notification.
                if (_BuiCodeKbn != value)
                {
                    _BuiCodeKbn = value;
                    this.OnPropertyChanged("BuiCodeKbn");
                }
            }
        }

        /// <summary>
        /// 仕上コード
        /// </summary>
        /// <remarks>※注意※MeisaiInfo.SHIAGE_CDと名称被りしないように注意.</remarks>
        [DataMember()]
        public string ShiageCode
        {
            get
            {
                return _ShiageCode;
            }
            set
            {
                if (_ShiageCode != value)
                {
                    _ShiageCode = value;
                    this.OnPropertyChanged("ShiageCode");
                }
            }
        }

        /// <summary>
        /// 明細情報
        /// </summary>
        [DataMember()]
        public UdtShiageLandaniaInf MeisaiInfo
        {
            get
            {
                return _MeisaiInfo;
            }
            set
            {
                if (_MeisaiInfo != value)
                {
                    _MeisaiInfo = value;
                    this.OnPropertyChanged("MeisaiInfo");
                }
            }
        }

        /// <summary>
        /// 仕上情報
        /// </summary>
        [DataMember()]
        public UdtShiageListInf ShiageInfo
        {
            get
            {
                return _ShiageInfo;
            }
            set
            {
                if (_ShiageInfo != value)
                {
                    _ShiageInfo = value;
                    this.OnPropertyChanged("ShiageInfo");
                }
            }
        }

        /// <summary>
        /// 企画情報
        /// </summary>
        [DataMember()]
        public UdtShiageListKikakuInf KikakuInfo
        {
            get
            {
                return _KikakuInfo;
            }
            set
            {
                if (_KikakuInfo != value)
                {
                    _KikakuInfo = value;
                    this.OnPropertyChanged("KikakuInfo");
                }
            }
        }

        /// <summary>
        /// 付箋色
        /// </summary>
        [DataMember()]
        public int? FusenColor
        {
            get
            {
                return _FusenColor;
            }
            set
            {
                if (_FusenColor != value)
                {
                    _FusenColor = value;
                    this.OnPropertyChanged("FusenColor");
                }
            }
        }

        /// <summary>
        /// 整合性チェック結果_行・計
        /// </summary>
        [DataMember()]
        public bool? ResultSumRow
        {
            get { return _ResultSumRow; }
            set
            {
                if (_ResultSumRow != value)
                {
                    _ResultSumRow = value;
                    this.OnPropertyChanged("ResultSumRow");
                }
            }
        }


        /// <summary>
        /// 整合性チェック結果_控除仕上_行・計
        /// </summary>
        [DataMember()]
        public bool? ResultSumMinusShiage
        {
            get { return _ResultSumMinusShiage; }
            set
            {
                if (_ResultSumMinusShiage != value)
                {
                    _ResultSumMinusShiage = value;
                    this.OnPropertyChanged("ResultSumMinusShiage");
                }
            }
        }

        /// <summary>
        /// 整合性チェック結果_控除仕上_行・計
        /// </summary>
        [DataMember()]
        public decimal? ResultSumMinusShiageKei
        {
            get { return _ResultSumMinusShiageKei; }
            set
            {
                if (_ResultSumMinusShiageKei != value)
                {
                    _ResultSumMinusShiageKei = value;
                    this.OnPropertyChanged("ResultSumMinusShiageKei");
                }
            }
        }

        /// <summary>
        /// 整合性チェック結果_部位別仕上_行・計
        /// </summary>
        [DataMember()]
        public bool? ResultSumBuiShiage
        {
            get { return _ResultSumBuiShiage; }
            set
            {
                if (_ResultSumBuiShiage != value)
                {
                    _ResultSumBuiShiage = value;
                    this.OnPropertyChanged("ResultSumBuiShiage");
                }
            }
        }

        /// <summary>
        /// 明細情報のコピー
        /// </summary>
        /// <remarks>RemoveUpdateRowメソッド用</remarks>
        [DataMember()]
        public UdtShiageLandaniaInf MeisaiInfoCopy
        {
            get
            {
                return _MeisaiInfoCopy;
            }
            set
            {
                if (_MeisaiInfoCopy != value)
                {
                    _MeisaiInfoCopy = value;
                    this.OnPropertyChanged("MeisaiInfoCopy");
                }
            }
        }

        #region コンバートプロパティ

        /// <summary>
        /// 部位名コード区分 __※Easy入力明細部位連動用
        /// </summary>
        public int? FormBuiCodeKbn
        {
            get
            {
                return this.BuiCodeKbn;
            }
            // Assigning BuiCodeKbn directly does not reach ShiageInfo.BUI_CD_KBN or raise
            // FormBuiCodeKbn; only this setter keeps the two in step. Example: with both at 3,
            // setting 7 here leaves both at 7 and raises BuiCodeKbn, then FormBuiCodeKbn.
            set
            {
                if (this.BuiCodeKbn != value)
                {
                    this.BuiCodeKbn = value;   // 親プロパティに手動でpush

                    // 仕上一覧情報側がnullではなく、値が異なっていた場合
                    if (this.ShiageInfo != null && this.ShiageInfo.BUI_CD_KBN != value)
                    {
                        this.ShiageInfo.BUI_CD_KBN = value;   // 子プロパティに手動でpush
                    }

                    this.OnPropertyChanged("FormBuiCodeKbn");
                }
            }
        }

        /// <summary>
        /// 仕上コード __※Easy入力明細部位連動用
        /// </summary>
        public string FormShiageCode
        {
            get
            {
                return this.ShiageCode;
            }
            // Works like FormBuiCodeKbn for the finishing code: ShiageCode is set first and raises
            // its own notification, then ShiageInfo.SHIAGE_CD follows and FormShiageCode is raised
            // last. Codes are compared by string content.
            set
            {
                if (this.ShiageCode != value)
                {
                    this.ShiageCode = value;    // 親プロパティに手動でpush

                    // 仕上一覧情報側がnullではなく、値が異なっていた場合
                    if (this.ShiageInfo != null && this.ShiageInfo.SHIAGE_CD != value)
                    {
                        this.ShiageInfo.SHIAGE_CD = value;   // 子プロパティに手動でpush
                    }

                    this.OnPropertyChanged("FormShiageCode");
                }
            }
        }

        /// <summary>
        /// 合成フラグ
        /// </summary>
        public bool? GOSEI_FLG
        {
            // The getter reads ShiageInfo without a null check, so ShiageInfo must be set before
            // this or any other ShiageInfo pass-through is read.
            get
            {
                return this.ShiageInfo.GOSEI_FLG;
            }
            set
            {
                // With ShiageInfo null the assignment is dropped without a notification, and
                // nothing is kept here to apply later.
                if (this.ShiageInfo != null && this.ShiageInfo.GOSEI_FLG != value)
                {
                    this.ShiageInfo.GOSEI_FLG = value;

                    this.OnPropertyChanged("GOSEI_FLG");
                }
            }
        }

        /// <summary>
        /// ケツ合フラグ
        /// </summary>
        public bool? KETSUGO_FLG
        {
            get
            {
                return this.ShiageInfo.KETSUGO_FLG;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.KETSUGO_FLG != value)
                {
                    this.ShiageInfo.KETSUGO_FLG = value;

                    this.OnPropertyChanged("KETSUGO_FLG");
                }
            }
        }

        /// <summary>
        /// 場所名コード区分
        /// </summary>
        public int? BASHO_NM_CD_KBN
        {
            get
            {
                return this.ShiageInfo.BASHO_NM_CD_KBN;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.BASHO_NM_CD_KBN != value)
                {
                    this.ShiageInfo.BASHO_NM_CD_KBN = value;

                    this.OnPropertyChanged("BASHO_NM_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 場所名
        /// </summary>
        public string BASHO_NM
        {
            get
            {
                return this.ShiageInfo.BASHO_NM;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.BASHO_NM != value)
                {
                    this.ShiageInfo.BASHO_NM = value;

                    this.OnPropertyChanged("BASHO_NM");
                }
            }
        }

        /// <summary>
        /// 仕上名称コード区分(科目)
        /// </summary>
        public int? SHIAGE_NM_CD_KBN_KAMOKU
        {
            get
            {
                return this.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU != value)
                {
                    this.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU = value;

                    this.OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
                }
            }
        }

        /// <summary>
        /// 仕上名称コード区分(仕上)
        /// </summary>
        public int? SHIAGE_NM_CD_KBN_SHIAGE
        {
            get
            {
                return this.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE != value)
                {
                    this.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE = value;

                    this.OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
                }
            }
        }

        /// <summary>
        /// 仕上名称上段
        /// </summary>
        public string SHIAGE_NM_JODAN
        {
            get
            {
                return this.ShiageInfo.SHIAGE_NM_JODAN;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.SHIAGE_NM_JODAN != value)
                {
                    this.ShiageInfo.SHIAGE_NM_JODAN = value;

                    this.OnPropertyChanged("SHIAGE_NM_JODAN");
                }
            }
        }

        /// <summary>
        /// 仕上名称下段
        /// </summary>
        public string SHIAGE_NM_GEDAN
        {
            get
            {
                return this.ShiageInfo.SHIAGE_NM_GEDAN;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.SHIAGE_NM_GEDAN != value)
                {
                    this.ShiageInfo.SHIAGE_NM_GEDAN = value;

                    this.OnPropertyChanged("SHIAGE_NM_GEDAN");
                }
            }
        }

        /// <summary>
        /// 科目名コード
        /// </summary>
        public int? KAMOKU_CD_KBN
        {
            get
            {
                return this.ShiageInfo.KAMOKU_CD_KBN;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.KAMOKU_CD_KBN != value)
                {
                    this.ShiageInfo.KAMOKU_CD_KBN = value;

                    this.OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 集計コード
        /// </summary>
        public int? SHUKEI_CD_KBN
        {
            get
            {
                return this.ShiageInfo.SHUKEI_CD_KBN;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.SHUKEI_CD_KBN != value)
                {
                    this.ShiageInfo.SHUKEI_CD_KBN = value;

                    this.OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 単位コード
        /// </summary>
        public string TANI_CD
        {
            get
            {
                return this.ShiageInfo.TANI_CD;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.TANI_CD != value)
                {
                    this.ShiageInfo.TANI_CD = value;

                    this.OnPropertyChanged("TANI_CD");
                }
            }
        }

        /// <summary>
        /// 変換係数
        /// </summary>
        public decimal? HENKAN_KEISU
        {
            get
            {
                return this.ShiageInfo.HENKAN_KEISU;
            }
            set
            {
                // decimal? compares by value, so replacing 1.0 with 1.00 counts as equal and
                // raises nothing.
                if (this.ShiageInfo != null && this.ShiageInfo.HENKAN_KEISU != value)
                {
                    this.ShiageInfo.HENKAN_KEISU = value;

                    this.OnPropertyChanged("HENKAN_KEISU");
                }
            }
        }

        /// <summary>
        /// 集計先部位コード区分
        /// </summary>
        public int? SHUKEISAKI_BUI_CD_KBN
        {
            get
            {
                return this.ShiageInfo.SHUKEISAKI_BUI_CD_KBN;
            }
            set
            {
                if (this.ShiageInfo != null && this.ShiageInfo.SHUKEISAKI_BUI_CD_KBN != value)
                {
                    this.ShiageInfo.SHUKEISAKI_BUI_CD_KBN = value;

                    this.OnPropertyChanged("SHUKEISAKI_BUI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 指定色
        /// </summary>
        public int? SHITEI_COLOR
        {
            // This property and the detail properties further down delegate to MeisaiInfo rather
            // than ShiageInfo, so MeisaiInfo must be set before they are read. Writing while it is
            // null does nothing.
            get
            {
                return this.MeisaiInfo.SHITEI_COLOR;
            }
            set
            {
                if (this.MeisaiInfo != null && this.MeisaiInfo.SHITEI_COLOR != value)
                {
                    this.MeisaiInfo.SHITEI_COLOR = value;

                    this.OnPropertyChanged("SHITEI_COLOR");
                }
            }
        }

        /// <summary>
        /// 企画名コード区分(科目)
        /// </summary>
        public int? KIKAKU_NM_CD_KBN_KAMOKU
        {
            // The four standard-name properties delegate to KikakuInfo under the same rule:
            // reading needs KikakuInfo to be set, and writing while it is null is ignored.
            get
            {
                return this.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU;
            }
            set
            {
                if (this.KikakuInfo != null && this.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != value)
                {
                    this.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = value;

                    this.OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
                }
            }
        }

        /// <summary>
        /// 企画名コード区分(企画)
        /// </summary>
        public int? KIKAKU_NM_CD_KBN_KIKAKU
        {
            get
            {
                return this.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU;
            }
            set
            {
                if (this.KikakuInfo != null && this.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != value)
                {
                    this.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = value;

                    this.OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
                }
            }
        }

        /// <summary>
        /// 企画名上段
        /// </summary>
        public string KIKAKU_NM_JODAN
        {
            get
            {
                return this.KikakuInfo.KIKAKU_NM_JODAN;
            }
            set
            {
                if (this.KikakuInfo != null && this.KikakuInfo.KIKAKU_NM_JODAN != value)
                {
                    this.KikakuInfo.KIKAKU_NM_JODAN = value;

                    this.OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }

        /// <summary>
        /// 企画名下段
        /// </summary>
        public string KIKAKU_NM_GEDAN
        {
            get
            {
                return this.KikakuInfo.KIKAKU_NM_GEDAN;
            }
            set
            {
                if (this.KikakuInfo != null && this.KikakuInfo.KIKAKU_NM_GEDAN != value)
                {
                    this.KikakuInfo.KIKAKU_NM_GEDAN = value;

                    this.OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }

        /// <summary>
        /// 自動演算番号
        /// </summary>
        public int? AUTO_ENZAN_NO
        {
            get
            {
                return this.MeisaiInfo.AUTO_ENZAN_NO;
            }
            set
            {
                if (this.MeisaiInfo != null && this.MeisaiInfo.AUTO_ENZAN_NO != value)
                {
                    this.MeisaiInfo.AUTO_ENZAN_NO = value;

                    this.OnPropertyChanged("AUTO_ENZAN_NO");
                }
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        public string MEMO
        {
            get
            {
                return this.MeisaiInfo.MEMO;
            }
            set
            {
                if (this.MeisaiInfo != null && this.MeisaiInfo.MEMO != value)
                {
                    this.MeisaiInfo.MEMO = value;

                    this.OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// 増減式
        /// </summary>
        public string ZOGEN_SHIKI
        {
            get
            {
                return this.MeisaiInfo.ZOGEN_SHIKI;
            }
            set
            {
                if (this.MeisaiInfo != null && this.MeisaiInfo.ZOGEN_SHIKI != value)
                {
                    this.MeisaiInfo.ZOGEN_SHIKI = value;

                    this.OnPropertyChanged("ZOGEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        public string MEMORY_KIGO
        {
            get
            {
                return this.MeisaiInfo.MEMORY_KIGO;
            }
            set
            {
                if (this.MeisaiInfo != null && this.MeisaiInfo.MEMORY_KIGO != value)
                {
                    this.MeisaiInfo.MEMORY_KIGO = value;

                    this.OnPropertyChanged("MEMORY_KIGO");
                }
            }
        }

        /// <summary>
        /// 控除部位名コード区分
        /// </summary>
        public int? MINUS_BUI_CD_KBN
        {
            get
            {
                return this.MeisaiInfo.MINUS_BUI_CD_KBN;
            }
            set
            {
                if (this.MeisaiInfo != null && this.MeisaiInfo.MINUS_BUI_CD_KBN != value)
                {
                    this.MeisaiInfo.MINUS_BUI_CD_KBN = value;

                    this.OnPropertyChanged("MINUS_BUI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 控除仕上コード
        /// </summary>
        public string MINUS_SHIAGE_CD
        {
            get
            {
                // Returns a normalized form of the stored code, with surrounding whitespace
                // removed and then leading zeros. Example: " 0042 " becomes "42", "000" becomes an
                // empty string, and a null code stays null. MeisaiInfo itself must be set.
                string minus_shiage_cd_trim = null;

                if (this.MeisaiInfo.MINUS_SHIAGE_CD != null)
                {
                    minus_shiage_cd_trim = this.MeisaiInfo.MINUS_SHIAGE_CD
                                            .Trim().TrimStart('0');
                }

                return minus_shiage_cd_trim;
            }
            set
            {
                // The setter compares and stores the raw value, not the trimmed one. With "0042"
                // stored, setting "42" counts as a change, stores "42" and raises a notification,
                // although the getter shows "42" both before and after.
                if (this.MeisaiInfo != null && this.MeisaiInfo.MINUS_SHIAGE_CD != value)
                {
                    this.MeisaiInfo.MINUS_SHIAGE_CD = value;

                    this.OnPropertyChanged("MINUS_SHIAGE_CD");
                }
            }
        }

        /// <summary>
        /// 行・計
        /// </summary>
        public string GYO_KEI
        {
            // Read-only and computed on every read. This class raises no GYO_KEI notification, so
            // a changed ResultSumRow, error string or detail value shows only when the binding
            // reads the property again.
            get
            {
                // 行・計
                string convertedGyoKei = null;

                // Only an explicit false selects the error string, and a null result is handled
                // like true. If the error string was never assigned, the result is null.
                if (this.ResultSumRow == false)
                {
                    // 行の整合性チェック結果がエラーの場合、エラー用文字列を返す
                    convertedGyoKei = this.GyoKeiCalcErrorString;
                }
                else
                {
                    // A missing value gives an empty string. Otherwise the decimal is converted to
                    // double and shown with exactly two decimals in the current culture, so 12.5
                    // becomes "12.50" and 3 becomes "3.00".
                    convertedGyoKei = !this.MeisaiInfo.GYO_KEI.HasValue
                                            ? string.Empty
                                            : ((double)this.MeisaiInfo.GYO_KEI.Value).
                                                ToString("0.00");
                }

                return convertedGyoKei;
            }
        }

        /// <summary>
        /// 控除仕上行・計
        /// </summary>
        /// <remarks>画面表示変更</remarks>
        public string MINUS_SHIAGE_KEI
        {
            get
            {
                // 控除仕上行・計
                string convertMinusShiageKei = null;

                if (this.ResultSumMinusShiage == false)
                // 行の整合性チェック結果がエラーの場合、エラー用文字列を返す
                {
                    convertMinusShiageKei = this.MinusShiageKeiCalcErrorString;
                }
                else
                {
                    // Same formatting as the row total: no value gives an empty string, and 0
                    // gives "0.00".
                    convertMinusShiageKei = !this.MeisaiInfo.MINUS_SHIAGE_KEI.HasValue
                                            ? string.Empty
                                            : ((double)this.MeisaiInfo.MINUS_SHIAGE_KEI.Value).
                                                ToString("0.00");
                }

                return convertMinusShiageKei;
            }
        }

        /// <summary>
        /// 部位別仕上行・計
        /// </summary>
        /// <remarks>画面表示変更</remarks>
        public string BUI_SHIAGE_KEI
        {
            get
            {
                // 部位別仕上行・計
                string convertBuiShiageKei = null;

                // The by-part total pairs ResultSumBuiShiage with ShiageKeiCalcErrorString, so
                // each total has its own result flag and its own replacement string.
                if (this.ResultSumBuiShiage == false)
                // 行の整合性チェック結果がエラーの場合、エラー用文字列を返す
                {
                    convertBuiShiageKei = this.ShiageKeiCalcErrorString;
                }
                else
                {
                    convertBuiShiageKei = !this.MeisaiInfo.BUI_SHIAGE_KEI.HasValue
                                            ? string.Empty
                                            : ((double)this.MeisaiInfo.BUI_SHIAGE_KEI.Value).
                                                ToString("0.00");
                }

                return convertBuiShiageKei;
            }
        }

        /// <summary>
        /// 行NO
        /// </summary>
        /// <remarks>整数への変換で使用</remarks>
        public int? GYO_NO
        {
            get
            {
                // Plain pass-through with no setter, so MeisaiInfo must be set before it is read.
                return this.MeisaiInfo.GYO_NO;
            }
        }

        /// <summary>
        /// 行・計における計算エラー時の置換文字列
        /// </summary>
        public string GyoKeiCalcErrorString
        {
            get
            {
                return _GyoKeiCalcErrorString;
            }
            set
            {
                // These setters raise no notification. Changing the string while a check result is
                // false does not refresh bound totals until they are read again.
                if (_GyoKeiCalcErrorString != value)
                {
                    _GyoKeiCalcErrorString = value;
                }
            }
        }

        /// <summary>
        /// 部位別仕上行・計における計算エラー時の置換文字列
        /// </summary>
        public string ShiageKeiCalcErrorString
        {
            get
            {
                return _ShiageKeiCalcErrorString;
            }
            set
            {
                if (_ShiageKeiCalcErrorString != value)
                {
                    _ShiageKeiCalcErrorString = value;
                }
            }
        }

        /// <summary>
        /// 控除仕上行・計における計算エラー時の置換文字列
        /// </summary>
        public string MinusShiageKeiCalcErrorString
        {
            get
            {
                return _MinusShiageKeiCalcErrorString;
            }
            set
            {
                if (_MinusShiageKeiCalcErrorString != value)
                {
                    _MinusShiageKeiCalcErrorString = value;
                }
            }
        }

        #endregion

        #endregion
    }
}
