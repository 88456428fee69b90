/*
 * Holds one record of the 建具関連情報 master as a serializable object. Every field is a nullable value
 * or a string behind a public property. Each setter writes its private backing field, then calls
 * the inherited OnPropertyChanged with its own name. It does this only when the new value differs
 * from the stored one, so re-setting an equal value is silent. No property reads or checks
 * another, so callers may set them in any order, and nothing here validates ranges or formats.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

/// <summary>
/// 項目定義[UDT]:MST_建具関連情報
/// 作成日時: 2018/02/02
/// </summary>
namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// DataContract means only members marked DataMember enter the serialized form. The backing
    /// fields carry no attribute, so the contract exposes the public properties under their own
    /// names.
    /// </summary>
    [DataContract]
    public class UdtMstTateguKanrenInf : KUserDataTypeBase
    {
        /// <summary>
        /// Setter & Getter：更新者CD
        /// </summary>
        private string _UPDATE_CD;

        /// <summary>
        /// This property and each one after it use the same compare, store, then notify steps. A
        /// change to one pattern, such as notifying before storing, has to be made in all of them
        /// to keep listeners consistent.
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // For strings, != compares contents, not references. Setting "A" when "A" is held
                // does nothing, while going from null to "" counts as a change and notifies.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    // The compiler does not check this name string. It has to be kept equal to the
                    // property name by hand whenever the property is renamed.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// Setter & Getter：ガラスフラグ
        /// </summary>
        private bool? _GARASU_FLG;
        [DataMember]
        public bool? GARASU_FLG
        {
            get
            {
                return _GARASU_FLG;
            }
            set
            {
                // The bool? comparison is lifted, so null and false are different values. Going
                // from null to false stores and notifies, but null to null does not.
                if (_GARASU_FLG != value)
                {
                    _GARASU_FLG = value;
                    OnPropertyChanged("GARASU_FLG");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：内外区分
        /// </summary>
        private int? _NAIGAI_KBN;
        [DataMember]
        public int? NAIGAI_KBN
        {
            get
            {
                return _NAIGAI_KBN;
            }
            set
            {
                // Worked case: with null held, setting 0 makes null != 0 true, so 0 is stored and
                // one notification fires. Setting 0 again compares equal and does nothing.
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：本体科目CD区分
        /// </summary>
        private int? _HONTAI_KAMOKU_CD_KBN;
        [DataMember]
        public int? HONTAI_KAMOKU_CD_KBN
        {
            get
            {
                return _HONTAI_KAMOKU_CD_KBN;
            }
            set
            {
                // The pairs HONTAI_KAMOKU_CD_KBN / HONTAI_SHUKEI_CD_KBN and KAMOKU_CD_KBN /
                // SHUKEI_CD_KBN are independent fields. No code here copies one into the other or
                // checks that they agree.
                if (_HONTAI_KAMOKU_CD_KBN != value)
                {
                    _HONTAI_KAMOKU_CD_KBN = value;
                    OnPropertyChanged("HONTAI_KAMOKU_CD_KBN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：本体集計CD区分
        /// </summary>
        private int? _HONTAI_SHUKEI_CD_KBN;
        [DataMember]
        public int? HONTAI_SHUKEI_CD_KBN
        {
            get
            {
                return _HONTAI_SHUKEI_CD_KBN;
            }
            set
            {
                if (_HONTAI_SHUKEI_CD_KBN != value)
                {
                    _HONTAI_SHUKEI_CD_KBN = value;
                    OnPropertyChanged("HONTAI_SHUKEI_CD_KBN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：建具計上タイプCD
        /// </summary>
        private int? _TATEGU_KEIJO_TYPE_CD;
        [DataMember]
        public int? TATEGU_KEIJO_TYPE_CD
        {
            get
            {
                return _TATEGU_KEIJO_TYPE_CD;
            }
            set
            {
                if (_TATEGU_KEIJO_TYPE_CD != value)
                {
                    _TATEGU_KEIJO_TYPE_CD = value;
                    OnPropertyChanged("TATEGU_KEIJO_TYPE_CD");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：はばき欠如フラグ
        /// </summary>
        private bool? _HABAKI_KETSUJO_FLG;
        [DataMember]
        public bool? HABAKI_KETSUJO_FLG
        {
            get
            {
                return _HABAKI_KETSUJO_FLG;
            }
            set
            {
                // As with GARASU_FLG, a null flag stays distinct from false here. Any reading of
                // null as false or true is left to the callers.
                if (_HABAKI_KETSUJO_FLG != value)
                {
                    _HABAKI_KETSUJO_FLG = value;
                    OnPropertyChanged("HABAKI_KETSUJO_FLG");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：枝番
        /// </summary>
        private int? _EDA_NO;
        [DataMember]
        public int? EDA_NO
        {
            get
            {
                return _EDA_NO;
            }
            set
            {
                if (_EDA_NO != value)
                {
                    _EDA_NO = value;
                    OnPropertyChanged("EDA_NO");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：材料区分
        /// </summary>
        private int? _ZAIRYO_KBN;
        [DataMember]
        public int? ZAIRYO_KBN
        {
            get
            {
                return _ZAIRYO_KBN;
            }
            set
            {
                if (_ZAIRYO_KBN != value)
                {
                    _ZAIRYO_KBN = value;
                    OnPropertyChanged("ZAIRYO_KBN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：仕上名称CD区分（科目）
        /// </summary>
        private int? _SHIAGE_NM_CD_KBN_KAMOKU;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_KAMOKU
        {
            get
            {
                return _SHIAGE_NM_CD_KBN_KAMOKU;
            }
            set
            {
                // The 科目 and 仕上 code kinds for the finish name are two separate ints. Setting one
                // never touches the other, so a caller changing both fires two notifications.
                if (_SHIAGE_NM_CD_KBN_KAMOKU != value)
                {
                    _SHIAGE_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：仕上名称CD区分（仕上）
        /// </summary>
        private int? _SHIAGE_NM_CD_KBN_SHIAGE;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_SHIAGE
        {
            get
            {
                return _SHIAGE_NM_CD_KBN_SHIAGE;
            }
            set
            {
                if (_SHIAGE_NM_CD_KBN_SHIAGE != value)
                {
                    _SHIAGE_NM_CD_KBN_SHIAGE = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：仕上名称（上段）
        /// </summary>
        private string _SHIAGE_NM_JODAN;
        [DataMember]
        public string SHIAGE_NM_JODAN
        {
            get
            {
                return _SHIAGE_NM_JODAN;
            }
            set
            {
                // The upper and lower name strings are stored as given. Nothing here trims, joins
                // or limits their length, and the same holds for the 規格 pair further down.
                if (_SHIAGE_NM_JODAN != value)
                {
                    _SHIAGE_NM_JODAN = value;
                    OnPropertyChanged("SHIAGE_NM_JODAN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：仕上名称（下段）
        /// </summary>
        private string _SHIAGE_NM_GEDAN;
        [DataMember]
        public string SHIAGE_NM_GEDAN
        {
            get
            {
                return _SHIAGE_NM_GEDAN;
            }
            set
            {
                if (_SHIAGE_NM_GEDAN != value)
                {
                    _SHIAGE_NM_GEDAN = value;
                    OnPropertyChanged("SHIAGE_NM_GEDAN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：規格名称CD区分（科目）
        /// </summary>
        private int? _KIKAKU_NM_CD_KBN_KAMOKU;
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KAMOKU
        {
            get
            {
                return _KIKAKU_NM_CD_KBN_KAMOKU;
            }
            set
            {
                if (_KIKAKU_NM_CD_KBN_KAMOKU != value)
                {
                    _KIKAKU_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：規格名称CD区分（規格）
        /// </summary>
        private int? _KIKAKU_NM_CD_KBN_KIKAKU;
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KIKAKU
        {
            get
            {
                return _KIKAKU_NM_CD_KBN_KIKAKU;
            }
            set
            {
                if (_KIKAKU_NM_CD_KBN_KIKAKU != value)
                {
                    _KIKAKU_NM_CD_KBN_KIKAKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：規格名称（上段）
        /// </summary>
        private string _KIKAKU_NM_JODAN;
        [DataMember]
        public string KIKAKU_NM_JODAN
        {
            get
            {
                return _KIKAKU_NM_JODAN;
            }
            set
            {
                // The 規格名称 upper/lower pair works like the 仕上名称 pair above. Each line is
                // independent and notifies on its own.
                if (_KIKAKU_NM_JODAN != value)
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：規格名称（下段）
        /// </summary>
        private string _KIKAKU_NM_GEDAN;
        [DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get
            {
                return _KIKAKU_NM_GEDAN;
            }
            set
            {
                if (_KIKAKU_NM_GEDAN != value)
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：単位CD
        /// </summary>
        private string _TANI_CD;
        [DataMember]
        public string TANI_CD
        {
            get
            {
                return _TANI_CD;
            }
            set
            {
                // TANI_CD is a string, unlike the int code kinds around it. "01" and "1" therefore
                // count as different values and switching between them notifies.
                if (_TANI_CD != value)
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：科目CD区分
        /// </summary>
        private int? _KAMOKU_CD_KBN;
        [DataMember]
        public int? KAMOKU_CD_KBN
        {
            get
            {
                return _KAMOKU_CD_KBN;
            }
            set
            {
                if (_KAMOKU_CD_KBN != value)
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：集計CD区分
        /// </summary>
        private int? _SHUKEI_CD_KBN;
        [DataMember]
        public int? SHUKEI_CD_KBN
        {
            get
            {
                return _SHUKEI_CD_KBN;
            }
            set
            {
                if (_SHUKEI_CD_KBN != value)
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：計算式
        /// </summary>
        private string _KEISAN_SHIKI;
        [DataMember]
        public string KEISAN_SHIKI
        {
            get
            {
                return _KEISAN_SHIKI;
            }
            set
            {
                // The formula text is only stored and compared as a string. Nothing in this class
                // parses or evaluates it, so a malformed formula is accepted here.
                if (_KEISAN_SHIKI != value)
                {
                    _KEISAN_SHIKI = value;
                    OnPropertyChanged("KEISAN_SHIKI");
                }
            }
        }
        /// <summary>
        /// Setter & Getter：建具倍数
        /// </summary>
        private decimal? _TATEGU_BAISU;
        [DataMember]
        public decimal? TATEGU_BAISU
        {
            get
            {
                return _TATEGU_BAISU;
            }
            set
            {
                // decimal? compares by numeric value and ignores scale. With 1.0 held, setting
                // 1.00 compares equal, so the field keeps 1.0 and no notification fires. Code that
                // cares about trailing zeros will see the old scale.
                if (_TATEGU_BAISU != value)
                {
                    _TATEGU_BAISU = value;
                    OnPropertyChanged("TATEGU_BAISU");
                }
            }
        }
    }
}
