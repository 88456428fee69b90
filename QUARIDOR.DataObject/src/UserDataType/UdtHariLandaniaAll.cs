/*
 * Carries one flat record of codes, dimensions, keys and notes as a serializable object whose
 * properties report their own changes. Every public property wraps a private field. The getter
 * returns the field untouched. The setter compares the incoming value with the stored one, and
 * only when they differ it stores the value and calls OnPropertyChanged, inherited from
 * KUserDataTypeBase, with the property's own name. The DataContract and DataMember attributes let
 * DataContractSerializer write and read each property under its own name, and reading goes through
 * these same setters. No property reads, checks or updates another, so related values such as
 * start and end codes or left and right pairs stay consistent only if whoever fills them keeps
 * them so.
 */
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 針広位置all
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UdtHariLandaniaAll : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region "プロパティー列挙"

        /// <summary>
        /// 変更者＋端末ＩＰ
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 変更者＋端末ＩＰ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UPDATE_CD
        {
            // The field has no initializer, so until a setter or the serializer assigns it the
            // getter yields null; nothing here substitutes a default.
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // String != compares text ordinally, not references. Assigning a separate string
                // instance with the same text, such as "ABC" over "ABC", stores nothing and calls
                // nothing. Assigning "abc" over "ABC" counts as a change.
                if (value != this._UPDATE_CD)
                {
                    // The field is written before OnPropertyChanged is called, so anything that
                    // hook triggers and that reads UPDATE_CD back already sees the new value;
                    // swapping these two lines would hand it the old one.
                    this._UPDATE_CD = value;
                    // The literal must match the property name exactly. If a rename leaves it
                    // behind, the notification names a property that no longer exists, and
                    // listeners keyed on the new name never hear of the change.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 得意先コード
        /// </summary>
        private string _T_CD;
        /// <summary>
        /// 得意先コード
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string T_CD
        {
            // Returns the same string reference that was stored; strings are immutable, so a
            // caller holding it cannot alter the field through it.
            get
            {
                return _T_CD;
            }
            set
            {
                // Setting null over a stored code counts as a change and notifies; setting null
                // again afterwards does not, because null != null is false for strings.
                if (value != this._T_CD)
                {
                    this._T_CD = value;
                    OnPropertyChanged("T_CD");
                }
            }
        }

        /// <summary>
        /// 登録＃
        /// </summary>
        private int? _TORI_KEY;
        /// <summary>
        /// 登録＃
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? TORI_KEY
        {
            // Callers must handle null here. There is no fallback to 0, and reading .Value on an
            // unset key throws InvalidOperationException.
            get
            {
                return _TORI_KEY;
            }
            set
            {
                // For int? the lifted != treats null as a value of its own: null to 5 notifies, 5
                // to 5 does not, 5 to null notifies, and null to null does not.
                if (value != this._TORI_KEY)
                {
                    // Storing an int? copies the value itself, so later changes to the caller's
                    // variable do not reach this field.
                    this._TORI_KEY = value;
                    OnPropertyChanged("TORI_KEY");
                }
            }
        }

        /// <summary>
        /// 表示順
        /// </summary>
        private int? _HYOJI_JUN;
        /// <summary>
        /// 表示順
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HYOJI_JUN
        {
            get
            {
                return _HYOJI_JUN;
            }
            set
            {
                // Nothing here keeps display-order values unique or in sequence across records.
                // Two records can carry the same HYOJI_JUN, and any sort by it has to decide how
                // to treat ties and nulls.
                if (value != this._HYOJI_JUN)
                {
                    this._HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// 入力区分 1 新規登録 2 変更
        /// </summary>
        private string _INPUT_KBN;
        /// <summary>
        /// 入力区分 1 新規登録 2 変更
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string INPUT_KBN
        {
            get
            {
                return _INPUT_KBN;
            }
            set
            {
                // The value is held as a string and checked against no list. "1", "01" and " 1"
                // are stored as three different values, so code testing it has to compare against
                // the exact text it expects.
                if (value != this._INPUT_KBN)
                {
                    this._INPUT_KBN = value;
                    OnPropertyChanged("INPUT_KBN");
                }
            }
        }

        /// <summary>
        /// 行の色
        /// </summary>
        private int? _ROW_COLOR;
        /// <summary>
        /// 行の色
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? ROW_COLOR
        {
            get
            {
                return _ROW_COLOR;
            }
            set
            {
                // Any int is accepted, zero and negatives included, and a null ROW_COLOR is
                // distinct from 0: switching from null to 0 is a change and notifies.
                if (value != this._ROW_COLOR)
                {
                    this._ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }

        /// <summary>
        /// 工程指示 1 荒地 2 下塗り1 3 下塗り1 4 中塗り1 5 中塗り2　6 中塗り3
        /// </summary>
        private int? _KUTAI_KBN_CD;
        /// <summary>
        /// 工程指示 1 荒地 2 下塗り1 3 下塗り1 4 中塗り1 5 中塗り2　6 中塗り3
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KUTAI_KBN_CD
        {
            get
            {
                return _KUTAI_KBN_CD;
            }
            set
            {
                // The setter does no range check, so a value outside the codes listed in the
                // summary, such as 0 or 7, is stored and notified like any other.
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 海外回コード開始
        /// </summary>
        private string _BRIMENIX_CD_S;
        /// <summary>
        /// 海外回コード開始
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BRIMENIX_CD_S
        {
            get
            {
                return _BRIMENIX_CD_S;
            }
            set
            {
                // Start and end codes are independent fields. Setting BRIMENIX_CD_S neither reads
                // nor adjusts BRIMENIX_CD_E, so a start that sorts after the end is stored without
                // complaint.
                if (value != this._BRIMENIX_CD_S)
                {
                    this._BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// 海外回コード終了
        /// </summary>
        private string _BRIMENIX_CD_E;
        /// <summary>
        /// 海外回コード終了
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BRIMENIX_CD_E
        {
            get
            {
                return _BRIMENIX_CD_E;
            }
            set
            {
                // Both ends are strings, so any range test on this pair compares text: ordinal
                // comparison puts "10" before "9", and numeric-looking codes of different lengths
                // do not order by number.
                if (value != this._BRIMENIX_CD_E)
                {
                    this._BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// 得意先名
        /// </summary>
        private string _TORI_NM;
        /// <summary>
        /// 得意先名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TORI_NM
        {
            get
            {
                return _TORI_NM;
            }
            set
            {
                // Names are stored exactly as given, with no trimming or width normalisation. A
                // trailing space, or a full-width versus half-width character, makes an otherwise
                // equal name count as a change.
                if (value != this._TORI_NM)
                {
                    this._TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// 倍数
        /// </summary>
        private int? _TORI_BAISU;
        /// <summary>
        /// 倍数
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? TORI_BAISU
        {
            get
            {
                return _TORI_BAISU;
            }
            set
            {
                // Only change detection happens here. The multiplier is not applied to any other
                // property of this object, and 0 or negative values are kept as given.
                if (value != this._TORI_BAISU)
                {
                    this._TORI_BAISU = value;
                    OnPropertyChanged("TORI_BAISU");
                }
            }
        }

        /// <summary>
        /// 集計回コード　得意先ファイルに集計回コードを持っていてスラブ速で計算する値
        /// </summary>
        private string _SHUKEI_BRIMENIX_CD;
        /// <summary>
        /// 集計回コード　得意先ファイルに集計回コードを持っていてスラブ速で計算する値
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SHUKEI_BRIMENIX_CD
        {
            get
            {
                return _SHUKEI_BRIMENIX_CD;
            }
            set
            {
                // This code is not derived from BRIMENIX_CD_S or BRIMENIX_CD_E in this class.
                // Whatever computes it has to assign it, and it stays null until then.
                if (value != this._SHUKEI_BRIMENIX_CD)
                {
                    this._SHUKEI_BRIMENIX_CD = value;
                    OnPropertyChanged("SHUKEI_BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// ｽﾊﾟﾝ
        /// </summary>
        private int? _SPAN;
        /// <summary>
        /// ｽﾊﾟﾝ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? SPAN
        {
            get
            {
                return _SPAN;
            }
            set
            {
                // An int? cannot hold fractions, so a caller converting a measured decimal has to
                // round or truncate before assigning; the setter only sees the integer result.
                if (value != this._SPAN)
                {
                    this._SPAN = value;
                    OnPropertyChanged("SPAN");
                }
            }
        }

        /// <summary>
        /// 針間幅寸法
        /// </summary>
        private int? _HARI_MAHASHIRA_HABA_SUNPO;
        /// <summary>
        /// 針間幅寸法
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HARI_MAHASHIRA_HABA_SUNPO
        {
            get
            {
                return _HARI_MAHASHIRA_HABA_SUNPO;
            }
            set
            {
                // Assigning the same width twice, for example 300 then 300, stores once and sends
                // no second notification, so listeners cannot count assignments through this
                // property.
                if (value != this._HARI_MAHASHIRA_HABA_SUNPO)
                {
                    this._HARI_MAHASHIRA_HABA_SUNPO = value;
                    OnPropertyChanged("HARI_MAHASHIRA_HABA_SUNPO");
                }
            }
        }

        /// <summary>
        /// ｽﾗﾌﾞﾄﾘｱｲ区分 1 鋳造 2 ﾛｰﾙ
        /// </summary>
        private string _SLAB_TORIAI_KBN;
        /// <summary>
        /// ｽﾗﾌﾞﾄﾘｱｲ区分 1 鋳造 2 ﾛｰﾙ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SLAB_TORIAI_KBN
        {
            get
            {
                return _SLAB_TORIAI_KBN;
            }
            set
            {
                // Held as text, unlike KUTAI_KBN_CD, which holds its codes as int?. Code moving a
                // value between these two kinds of property has to convert explicitly.
                if (value != this._SLAB_TORIAI_KBN)
                {
                    this._SLAB_TORIAI_KBN = value;
                    OnPropertyChanged("SLAB_TORIAI_KBN");
                }
            }
        }

        /// <summary>
        /// 床記号
        /// </summary>
        private string _YUKA_KIGO;
        /// <summary>
        /// 床記号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string YUKA_KIGO
        {
            get
            {
                return _YUKA_KIGO;
            }
            set
            {
                // YUKA_KIGO is not tied to YUKAATSU: changing the symbol leaves the thickness as
                // it was, and the reverse holds too.
                if (value != this._YUKA_KIGO)
                {
                    this._YUKA_KIGO = value;
                    OnPropertyChanged("YUKA_KIGO");
                }
            }
        }

        /// <summary>
        /// 床厚
        /// </summary>
        private int? _YUKAATSU;
        /// <summary>
        /// 床厚
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? YUKAATSU
        {
            get
            {
                return _YUKAATSU;
            }
            set
            {
                // A thickness of null and one of 0 are different states here. 0 to null and null
                // to 0 both notify, so code reading it has to treat both.
                if (value != this._YUKAATSU)
                {
                    this._YUKAATSU = value;
                    OnPropertyChanged("YUKAATSU");
                }
            }
        }

        /// <summary>
        /// 側板トリアイ区分 1 鋳造　2 ロール
        /// </summary>
        private string _SOBAN_TORIAI_KBN;
        /// <summary>
        /// 側板トリアイ区分 1 鋳造　2 ロール
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SOBAN_TORIAI_KBN
        {
            get
            {
                return _SOBAN_TORIAI_KBN;
            }
            set
            {
                // Independent of SLAB_TORIAI_KBN although both hold codes of the same form;
                // setting one neither copies to nor checks against the other.
                if (value != this._SOBAN_TORIAI_KBN)
                {
                    this._SOBAN_TORIAI_KBN = value;
                    OnPropertyChanged("SOBAN_TORIAI_KBN");
                }
            }
        }

        /// <summary>
        /// 側板記号
        /// </summary>
        private string _SOBAN_KIGO;
        /// <summary>
        /// 側板記号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SOBAN_KIGO
        {
            get
            {
                return _SOBAN_KIGO;
            }
            set
            {
                // A null symbol survives serialization as null. DataContractSerializer writes the
                // member as nil rather than dropping it, since EmitDefaultValue is left at its
                // default of true.
                if (value != this._SOBAN_KIGO)
                {
                    this._SOBAN_KIGO = value;
                    OnPropertyChanged("SOBAN_KIGO");
                }
            }
        }

        /// <summary>
        /// 側板厚
        /// </summary>
        private int? _SOBAN_ATSU;
        /// <summary>
        /// 側板厚
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? SOBAN_ATSU
        {
            get
            {
                return _SOBAN_ATSU;
            }
            set
            {
                // On deserialization DataContractSerializer assigns through this setter. An
                // incoming nil leaves the field null with no notification, while an incoming
                // number notifies, because the field starts out null.
                if (value != this._SOBAN_ATSU)
                {
                    this._SOBAN_ATSU = value;
                    OnPropertyChanged("SOBAN_ATSU");
                }
            }
        }

        /// <summary>
        /// 針番号
        /// </summary>
        private int? _HIDARI_H;
        /// <summary>
        /// 針番号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HIDARI_H
        {
            get
            {
                return _HIDARI_H;
            }
            set
            {
                // HIDARI_H and HIDARI_J share the same summary text but are separate fields with
                // separate notification names, and nothing orders or pairs them.
                if (value != this._HIDARI_H)
                {
                    this._HIDARI_H = value;
                    OnPropertyChanged("HIDARI_H");
                }
            }
        }

        /// <summary>
        /// 距離
        /// </summary>
        private int? _HIDARI_I;
        /// <summary>
        /// 距離
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HIDARI_I
        {
            get
            {
                return _HIDARI_I;
            }
            set
            {
                // Each HIDARI_ value changes on its own. Updating HIDARI_H does not clear or
                // recompute HIDARI_I, so a caller replacing a whole group has to assign every
                // member itself.
                if (value != this._HIDARI_I)
                {
                    this._HIDARI_I = value;
                    OnPropertyChanged("HIDARI_I");
                }
            }
        }

        /// <summary>
        /// 針番号
        /// </summary>
        private int? _HIDARI_J;
        /// <summary>
        /// 針番号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HIDARI_J
        {
            get
            {
                return _HIDARI_J;
            }
            set
            {
                // Equality is on the value alone: setting 12 over 12 is ignored even if the
                // earlier 12 came from deserialization and this one from another source.
                if (value != this._HIDARI_J)
                {
                    this._HIDARI_J = value;
                    OnPropertyChanged("HIDARI_J");
                }
            }
        }

        /// <summary>
        /// 距離
        /// </summary>
        private int? _HIDARI_K;
        /// <summary>
        /// 距離
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HIDARI_K
        {
            get
            {
                return _HIDARI_K;
            }
            set
            {
                // Negative and zero distances are accepted as given; the property enforces no sign
                // or bound.
                if (value != this._HIDARI_K)
                {
                    this._HIDARI_K = value;
                    OnPropertyChanged("HIDARI_K");
                }
            }
        }

        /// <summary>
        /// 針番号
        /// </summary>
        private int? _MIGI_H;
        /// <summary>
        /// 針番号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MIGI_H
        {
            get
            {
                return _MIGI_H;
            }
            set
            {
                // The MIGI_ group mirrors the HIDARI_ group field for field but shares no storage
                // with it, so copying one side to the other takes four separate assignments.
                if (value != this._MIGI_H)
                {
                    this._MIGI_H = value;
                    OnPropertyChanged("MIGI_H");
                }
            }
        }

        /// <summary>
        /// 距離
        /// </summary>
        private int? _MIGI_I;
        /// <summary>
        /// 距離
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MIGI_I
        {
            get
            {
                return _MIGI_I;
            }
            set
            {
                // Each of those assignments calls OnPropertyChanged only if it changes a value. A
                // four-field copy in which two values differ therefore produces exactly two
                // notifications.
                if (value != this._MIGI_I)
                {
                    this._MIGI_I = value;
                    OnPropertyChanged("MIGI_I");
                }
            }
        }

        /// <summary>
        /// 針番号
        /// </summary>
        private int? _MIGI_J;
        /// <summary>
        /// 針番号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MIGI_J
        {
            get
            {
                return _MIGI_J;
            }
            set
            {
                // The OnPropertyChanged call completes before the setter returns, so whatever it
                // does happens between this assignment and the caller's next one.
                if (value != this._MIGI_J)
                {
                    this._MIGI_J = value;
                    OnPropertyChanged("MIGI_J");
                }
            }
        }

        /// <summary>
        /// 距離
        /// </summary>
        private int? _MIGI_K;
        /// <summary>
        /// 距離
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MIGI_K
        {
            get
            {
                return _MIGI_K;
            }
            set
            {
                // int? arithmetic on this value carries null through: MIGI_K + 10 is null when
                // MIGI_K is unset, and that null is what gets stored if the result is assigned
                // back.
                if (value != this._MIGI_K)
                {
                    this._MIGI_K = value;
                    OnPropertyChanged("MIGI_K");
                }
            }
        }

        /// <summary>
        /// 左すべらし寸法
        /// </summary>
        private int? _HIDARI_SUNPO;
        /// <summary>
        /// 左すべらし寸法
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HIDARI_SUNPO
        {
            get
            {
                return _HIDARI_SUNPO;
            }
            set
            {
                // No relation to the HIDARI_ distance fields is enforced; this dimension is stored
                // and notified on its own.
                if (value != this._HIDARI_SUNPO)
                {
                    this._HIDARI_SUNPO = value;
                    OnPropertyChanged("HIDARI_SUNPO");
                }
            }
        }

        /// <summary>
        /// 右すべらし寸法
        /// </summary>
        private int? _MIGI_SUNPO;
        /// <summary>
        /// 右すべらし寸法
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MIGI_SUNPO
        {
            get
            {
                return _MIGI_SUNPO;
            }
            set
            {
                // Setting MIGI_SUNPO does not mirror HIDARI_SUNPO. A symmetric layout needs both
                // assigned, and a change to one notifies only its own name.
                if (value != this._MIGI_SUNPO)
                {
                    this._MIGI_SUNPO = value;
                    OnPropertyChanged("MIGI_SUNPO");
                }
            }
        }

        /// <summary>
        /// 最上位プレート指示
        /// </summary>
        private string _SAIJO_PLATE_SHIJI;
        /// <summary>
        /// 最上位プレート指示
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SAIJO_PLATE_SHIJI
        {
            get
            {
                return _SAIJO_PLATE_SHIJI;
            }
            set
            {
                // Compared and stored as the full string with no length limit, so long text is
                // kept whole.
                if (value != this._SAIJO_PLATE_SHIJI)
                {
                    this._SAIJO_PLATE_SHIJI = value;
                    OnPropertyChanged("SAIJO_PLATE_SHIJI");
                }
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        private string _MEMO;
        /// <summary>
        /// メモ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string MEMO
        {
            get
            {
                return _MEMO;
            }
            set
            {
                // Multi-line text is kept verbatim. A change only in line endings, such as \r\n
                // versus \n, still counts as a change because the strings differ.
                if (value != this._MEMO)
                {
                    this._MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// SEQ
        /// </summary>
        private int? _SEQ;
        /// <summary>
        /// SEQ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? SEQ
        {
            get
            {
                return _SEQ;
            }
            set
            {
                // SEQ is neither generated nor incremented here. It stays null until assigned, and
                // duplicates across records are not detected.
                if (value != this._SEQ)
                {
                    this._SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// 針広位置共通
        /// </summary>
        private int? _LANDANIA_KEY;
        /// <summary>
        /// 針広位置共通
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? LANDANIA_KEY
        {
            get
            {
                return _LANDANIA_KEY;
            }
            set
            {
                // A plain nullable key: the setter accepts any int, and linking this record to
                // another by this value is left to the code that reads it.
                if (value != this._LANDANIA_KEY)
                {
                    this._LANDANIA_KEY = value;
                    OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }

        /// <summary>
        /// 部位名
        /// </summary>
        private string _BUI_MOJI;
        /// <summary>
        /// 部位名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BUI_MOJI
        {
            get
            {
                return _BUI_MOJI;
            }
            set
            {
                // Kept separate from BUI_MOJI_HIDARI_KOGUCHI_GEN and BUI_MOJI_MIGI_KOGUCHI_GEN,
                // which carry the same summary text; writing one leaves the others as they were.
                if (value != this._BUI_MOJI)
                {
                    this._BUI_MOJI = value;
                    OnPropertyChanged("BUI_MOJI");
                }
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        private string _KIGO;
        /// <summary>
        /// 記号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KIGO
        {
            get
            {
                return _KIGO;
            }
            set
            {
                // Not linked to the other symbol properties such as YUKA_KIGO, SOBAN_KIGO or
                // SLEEVE_KIGO; each holds its own text.
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 針数　総数
        /// </summary>
        private int? _HARI_SU;
        /// <summary>
        /// 針数　総数
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HARI_SU
        {
            get
            {
                return _HARI_SU;
            }
            set
            {
                // The total is stored, not counted. Nothing here derives it from HIDARI_H, MIGI_H
                // or any other field, so it can disagree with them if callers update one and not
                // the other.
                if (value != this._HARI_SU)
                {
                    this._HARI_SU = value;
                    OnPropertyChanged("HARI_SU");
                }
            }
        }

        /// <summary>
        /// リスト区分 1 間口 2 延長リスト用の差分
        /// </summary>
        private string _LIST_KBN;
        /// <summary>
        /// リスト区分 1 間口 2 延長リスト用の差分
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LIST_KBN
        {
            get
            {
                return _LIST_KBN;
            }
            set
            {
                // A string code with no validation: an unknown value is stored and notified just
                // like a listed one.
                if (value != this._LIST_KBN)
                {
                    this._LIST_KBN = value;
                    OnPropertyChanged("LIST_KBN");
                }
            }
        }

        /// <summary>
        /// アンカー区分 1 左右ｱﾝｶｰ 2 上下ｱﾝｶｰ
        /// </summary>
        private string _ANCHOR_KBN;
        /// <summary>
        /// アンカー区分 1 左右ｱﾝｶｰ 2 上下ｱﾝｶｰ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ANCHOR_KBN
        {
            get
            {
                return _ANCHOR_KBN;
            }
            set
            {
                // Does not drive HIDARI_KBN or MIGI_KBN; changing the overall anchor code leaves
                // the side codes untouched.
                if (value != this._ANCHOR_KBN)
                {
                    this._ANCHOR_KBN = value;
                    OnPropertyChanged("ANCHOR_KBN");
                }
            }
        }

        /// <summary>
        /// 左アンカー区分
        /// </summary>
        private string _HIDARI_KBN;
        /// <summary>
        /// 左アンカー区分
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string HIDARI_KBN
        {
            get
            {
                return _HIDARI_KBN;
            }
            set
            {
                // Setting the same text again does nothing, so re-assigning every field from an
                // unchanged source fires no notification for this one.
                if (value != this._HIDARI_KBN)
                {
                    this._HIDARI_KBN = value;
                    OnPropertyChanged("HIDARI_KBN");
                }
            }
        }

        /// <summary>
        /// 右アンカー区分
        /// </summary>
        private string _MIGI_KBN;
        /// <summary>
        /// 右アンカー区分
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string MIGI_KBN
        {
            get
            {
                return _MIGI_KBN;
            }
            set
            {
                // Right and left side codes are compared and stored independently, so the two may
                // hold different codes at the same time.
                if (value != this._MIGI_KBN)
                {
                    this._MIGI_KBN = value;
                    OnPropertyChanged("MIGI_KBN");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ側面１
        /// </summary>
        private string _KATASHU_CD_SOKUMEN_1;
        /// <summary>
        /// 型種ｺｰﾄﾞ側面１
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_SOKUMEN_1
        {
            get
            {
                return _KATASHU_CD_SOKUMEN_1;
            }
            set
            {
                // The _1 and _2 side codes are two independent strings, not a list, so code
                // iterating over them has to name each one.
                if (value != this._KATASHU_CD_SOKUMEN_1)
                {
                    this._KATASHU_CD_SOKUMEN_1 = value;
                    OnPropertyChanged("KATASHU_CD_SOKUMEN_1");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ側面２
        /// </summary>
        private string _KATASHU_CD_SOKUMEN_2;
        /// <summary>
        /// 型種ｺｰﾄﾞ側面２
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_SOKUMEN_2
        {
            get
            {
                return _KATASHU_CD_SOKUMEN_2;
            }
            set
            {
                // Assigning null clears the code and notifies when a value was present; assigning
                // null to a code that is already null is silent.
                if (value != this._KATASHU_CD_SOKUMEN_2)
                {
                    this._KATASHU_CD_SOKUMEN_2 = value;
                    OnPropertyChanged("KATASHU_CD_SOKUMEN_2");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ装飾
        /// </summary>
        private string _KATASHU_CD_SOKO;
        /// <summary>
        /// 型種ｺｰﾄﾞ装飾
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_SOKO
        {
            get
            {
                return _KATASHU_CD_SOKO;
            }
            set
            {
                // Another independent code string. Listeners have to match its notification name
                // "KATASHU_CD_SOKO", not the summary text.
                if (value != this._KATASHU_CD_SOKO)
                {
                    this._KATASHU_CD_SOKO = value;
                    OnPropertyChanged("KATASHU_CD_SOKO");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ左小口木口
        /// </summary>
        private string _KATASHU_CD_HIDARI_KOGUCHI_KISO;
        /// <summary>
        /// 型種ｺｰﾄﾞ左小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI_KISO
        {
            get
            {
                return _KATASHU_CD_HIDARI_KOGUCHI_KISO;
            }
            set
            {
                // The _KISO and _HASHIRA variants share one summary but are distinct members, each
                // with its own field, serialized name and notification.
                if (value != this._KATASHU_CD_HIDARI_KOGUCHI_KISO)
                {
                    this._KATASHU_CD_HIDARI_KOGUCHI_KISO = value;
                    OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI_KISO");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ左小口木口
        /// </summary>
        private string _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA;
        /// <summary>
        /// 型種ｺｰﾄﾞ左小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_HIDARI_KOGUCHI_HASHIRA
        {
            get
            {
                return _KATASHU_CD_HIDARI_KOGUCHI_HASHIRA;
            }
            set
            {
                // Changing this value does not touch KUTAI_KBN_CD_HIDARI_HASHIRA; the code and its
                // process value are set separately.
                if (value != this._KATASHU_CD_HIDARI_KOGUCHI_HASHIRA)
                {
                    this._KATASHU_CD_HIDARI_KOGUCHI_HASHIRA = value;
                    OnPropertyChanged("KATASHU_CD_HIDARI_KOGUCHI_HASHIRA");
                }
            }
        }

        /// <summary>
        /// 部位名
        /// </summary>
        private string _BUI_MOJI_HIDARI_KOGUCHI_GEN;
        /// <summary>
        /// 部位名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BUI_MOJI_HIDARI_KOGUCHI_GEN
        {
            get
            {
                return _BUI_MOJI_HIDARI_KOGUCHI_GEN;
            }
            set
            {
                // Text stored as given; nothing builds it from the left-side codes around it.
                if (value != this._BUI_MOJI_HIDARI_KOGUCHI_GEN)
                {
                    this._BUI_MOJI_HIDARI_KOGUCHI_GEN = value;
                    OnPropertyChanged("BUI_MOJI_HIDARI_KOGUCHI_GEN");
                }
            }
        }

        /// <summary>
        /// 工程指示/左小口木口
        /// </summary>
        private int? _KUTAI_KBN_CD_HIDARI_KISO;
        /// <summary>
        /// 工程指示/左小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KUTAI_KBN_CD_HIDARI_KISO
        {
            get
            {
                return _KUTAI_KBN_CD_HIDARI_KISO;
            }
            set
            {
                // Held as int? like KUTAI_KBN_CD and, like it, not range-checked. A left-side
                // value left null does not take on KUTAI_KBN_CD.
                if (value != this._KUTAI_KBN_CD_HIDARI_KISO)
                {
                    this._KUTAI_KBN_CD_HIDARI_KISO = value;
                    OnPropertyChanged("KUTAI_KBN_CD_HIDARI_KISO");
                }
            }
        }

        /// <summary>
        /// 工程指示/左小口木口
        /// </summary>
        private int? _KUTAI_KBN_CD_HIDARI_HASHIRA;
        /// <summary>
        /// 工程指示/左小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KUTAI_KBN_CD_HIDARI_HASHIRA
        {
            get
            {
                return _KUTAI_KBN_CD_HIDARI_HASHIRA;
            }
            set
            {
                // Nullable ints compare by value, so an int 3 converted on assignment equals a
                // stored int? 3, and the assignment is skipped.
                if (value != this._KUTAI_KBN_CD_HIDARI_HASHIRA)
                {
                    this._KUTAI_KBN_CD_HIDARI_HASHIRA = value;
                    OnPropertyChanged("KUTAI_KBN_CD_HIDARI_HASHIRA");
                }
            }
        }

        /// <summary>
        /// PCプレート区分/左
        /// </summary>
        private string _PC_KBN_HIDARI;
        /// <summary>
        /// PCプレート区分/左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_KBN_HIDARI
        {
            get
            {
                return _PC_KBN_HIDARI;
            }
            set
            {
                // Kept apart from PC_KBN_MIGI. Left and right codes can differ, and neither falls
                // back to the other when null.
                if (value != this._PC_KBN_HIDARI)
                {
                    this._PC_KBN_HIDARI = value;
                    OnPropertyChanged("PC_KBN_HIDARI");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ右小口木口
        /// </summary>
        private string _KATASHU_CD_MIGI_KOGUCHI_KISO;
        /// <summary>
        /// 型種ｺｰﾄﾞ右小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI_KISO
        {
            get
            {
                return _KATASHU_CD_MIGI_KOGUCHI_KISO;
            }
            set
            {
                // The right-side block repeats the left-side members one for one with its own
                // fields, so values set on one side never appear on the other.
                if (value != this._KATASHU_CD_MIGI_KOGUCHI_KISO)
                {
                    this._KATASHU_CD_MIGI_KOGUCHI_KISO = value;
                    OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI_KISO");
                }
            }
        }

        /// <summary>
        /// 型種ｺｰﾄﾞ右小口木口
        /// </summary>
        private string _KATASHU_CD_MIGI_KOGUCHI_HASHIRA;
        /// <summary>
        /// 型種ｺｰﾄﾞ右小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string KATASHU_CD_MIGI_KOGUCHI_HASHIRA
        {
            get
            {
                return _KATASHU_CD_MIGI_KOGUCHI_HASHIRA;
            }
            set
            {
                // Same compare-then-store rule: equal text is ignored, while different text, case
                // differences included, is stored and announced.
                if (value != this._KATASHU_CD_MIGI_KOGUCHI_HASHIRA)
                {
                    this._KATASHU_CD_MIGI_KOGUCHI_HASHIRA = value;
                    OnPropertyChanged("KATASHU_CD_MIGI_KOGUCHI_HASHIRA");
                }
            }
        }

        /// <summary>
        /// 部位名
        /// </summary>
        private string _BUI_MOJI_MIGI_KOGUCHI_GEN;
        /// <summary>
        /// 部位名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BUI_MOJI_MIGI_KOGUCHI_GEN
        {
            get
            {
                return _BUI_MOJI_MIGI_KOGUCHI_GEN;
            }
            set
            {
                // Stored independently of BUI_MOJI_HIDARI_KOGUCHI_GEN; a change here notifies
                // under this member's name only.
                if (value != this._BUI_MOJI_MIGI_KOGUCHI_GEN)
                {
                    this._BUI_MOJI_MIGI_KOGUCHI_GEN = value;
                    OnPropertyChanged("BUI_MOJI_MIGI_KOGUCHI_GEN");
                }
            }
        }

        /// <summary>
        /// 工程指示/右小口木口
        /// </summary>
        private int? _KUTAI_KBN_CD_MIGI_KISO;
        /// <summary>
        /// 工程指示/右小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KUTAI_KBN_CD_MIGI_KISO
        {
            get
            {
                return _KUTAI_KBN_CD_MIGI_KISO;
            }
            set
            {
                // No default applies: a right-side process code left unset reads back as null, not
                // as the left-side value and not as 0.
                if (value != this._KUTAI_KBN_CD_MIGI_KISO)
                {
                    this._KUTAI_KBN_CD_MIGI_KISO = value;
                    OnPropertyChanged("KUTAI_KBN_CD_MIGI_KISO");
                }
            }
        }

        /// <summary>
        /// 工程指示/右小口木口
        /// </summary>
        private int? _KUTAI_KBN_CD_MIGI_HASHIRA;
        /// <summary>
        /// 工程指示/右小口木口
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KUTAI_KBN_CD_MIGI_HASHIRA
        {
            get
            {
                return _KUTAI_KBN_CD_MIGI_HASHIRA;
            }
            set
            {
                // Because the != test comes first, an equal value skips the field write itself,
                // not only the notification.
                if (value != this._KUTAI_KBN_CD_MIGI_HASHIRA)
                {
                    this._KUTAI_KBN_CD_MIGI_HASHIRA = value;
                    OnPropertyChanged("KUTAI_KBN_CD_MIGI_HASHIRA");
                }
            }
        }

        /// <summary>
        /// PCプレート区分/右
        /// </summary>
        private string _PC_KBN_MIGI;
        /// <summary>
        /// PCプレート区分/右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_KBN_MIGI
        {
            get
            {
                return _PC_KBN_MIGI;
            }
            set
            {
                // Serialized under the name PC_KBN_MIGI. No DataMember here sets Order, so within
                // this class DataContractSerializer emits members alphabetically, not in
                // declaration order.
                if (value != this._PC_KBN_MIGI)
                {
                    this._PC_KBN_MIGI = value;
                    OnPropertyChanged("PC_KBN_MIGI");
                }
            }
        }

        /// <summary>
        /// カットオフ/左上
        /// </summary>
        private string _CUTOFF_HIDARI_UE;
        /// <summary>
        /// カットオフ/左上
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_HIDARI_UE
        {
            get
            {
                return _CUTOFF_HIDARI_UE;
            }
            set
            {
                // Each cut-off corner value is its own string; setting the upper-left one leaves
                // the others, CUTOFF_YOT_HIDARI_UE included, unchanged.
                if (value != this._CUTOFF_HIDARI_UE)
                {
                    this._CUTOFF_HIDARI_UE = value;
                    OnPropertyChanged("CUTOFF_HIDARI_UE");
                }
            }
        }

        /// <summary>
        /// カットオフ/左原
        /// </summary>
        private string _CUTOFF_YOT_HIDARI_UE;
        /// <summary>
        /// カットオフ/左原
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_YOT_HIDARI_UE
        {
            get
            {
                return _CUTOFF_YOT_HIDARI_UE;
            }
            set
            {
                // Shares its summary text with CUTOFF_YOT_HIDARI_SHITA, yet the two are separate
                // members; only the property name decides which one a caller writes.
                if (value != this._CUTOFF_YOT_HIDARI_UE)
                {
                    this._CUTOFF_YOT_HIDARI_UE = value;
                    OnPropertyChanged("CUTOFF_YOT_HIDARI_UE");
                }
            }
        }

        /// <summary>
        /// カットオフ/左下
        /// </summary>
        private string _CUTOFF_HIDARI_SHITA;
        /// <summary>
        /// カットオフ/左下
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_HIDARI_SHITA
        {
            get
            {
                return _CUTOFF_HIDARI_SHITA;
            }
            set
            {
                // A null cut-off reads back as null, so callers formatting it for display have to
                // supply their own placeholder.
                if (value != this._CUTOFF_HIDARI_SHITA)
                {
                    this._CUTOFF_HIDARI_SHITA = value;
                    OnPropertyChanged("CUTOFF_HIDARI_SHITA");
                }
            }
        }

        /// <summary>
        /// カットオフ/左原
        /// </summary>
        private string _CUTOFF_YOT_HIDARI_SHITA;
        /// <summary>
        /// カットオフ/左原
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_YOT_HIDARI_SHITA
        {
            get
            {
                return _CUTOFF_YOT_HIDARI_SHITA;
            }
            set
            {
                // Equal text is ignored here too, so re-assigning the value it already holds never
                // reaches OnPropertyChanged.
                if (value != this._CUTOFF_YOT_HIDARI_SHITA)
                {
                    this._CUTOFF_YOT_HIDARI_SHITA = value;
                    OnPropertyChanged("CUTOFF_YOT_HIDARI_SHITA");
                }
            }
        }

        /// <summary>
        /// カットオフ/右上
        /// </summary>
        private string _CUTOFF_MIGI_UE;
        /// <summary>
        /// カットオフ/右上
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_MIGI_UE
        {
            get
            {
                return _CUTOFF_MIGI_UE;
            }
            set
            {
                // Right-side counterpart of CUTOFF_HIDARI_UE with no link to it; a symmetric
                // cut-off needs both set.
                if (value != this._CUTOFF_MIGI_UE)
                {
                    this._CUTOFF_MIGI_UE = value;
                    OnPropertyChanged("CUTOFF_MIGI_UE");
                }
            }
        }

        /// <summary>
        /// カットオフ/右原
        /// </summary>
        private string _CUTOFF_YOT_MIGI_UE;
        /// <summary>
        /// カットオフ/右原
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_YOT_MIGI_UE
        {
            get
            {
                return _CUTOFF_YOT_MIGI_UE;
            }
            set
            {
                // Any text is accepted, whitespace-only values included, and it is stored and
                // compared like any other string.
                if (value != this._CUTOFF_YOT_MIGI_UE)
                {
                    this._CUTOFF_YOT_MIGI_UE = value;
                    OnPropertyChanged("CUTOFF_YOT_MIGI_UE");
                }
            }
        }

        /// <summary>
        /// カットオフ/右下
        /// </summary>
        private string _CUTOFF_MIGI_SHITA;
        /// <summary>
        /// カットオフ/右下
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_MIGI_SHITA
        {
            get
            {
                return _CUTOFF_MIGI_SHITA;
            }
            set
            {
                // Independent lower-right value; setting it raises at most one notification, under
                // this name only.
                if (value != this._CUTOFF_MIGI_SHITA)
                {
                    this._CUTOFF_MIGI_SHITA = value;
                    OnPropertyChanged("CUTOFF_MIGI_SHITA");
                }
            }
        }

        /// <summary>
        /// カットオフ/右原
        /// </summary>
        private string _CUTOFF_YOT_MIGI_SHITA;
        /// <summary>
        /// カットオフ/右原
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CUTOFF_YOT_MIGI_SHITA
        {
            get
            {
                return _CUTOFF_YOT_MIGI_SHITA;
            }
            set
            {
                // The class offers no method that sets or clears the cut-off group at once, so a
                // reset means assigning null to each member in turn.
                if (value != this._CUTOFF_YOT_MIGI_SHITA)
                {
                    this._CUTOFF_YOT_MIGI_SHITA = value;
                    OnPropertyChanged("CUTOFF_YOT_MIGI_SHITA");
                }
            }
        }

        /// <summary>
        /// プレート指示/左上１
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_UWA_1;
        /// <summary>
        /// プレート指示/左上１
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_HIDARI_UWA_1
        {
            get
            {
                return _PLATE_SHIJI_HIDARI_UWA_1;
            }
            set
            {
                // The numbered plate instructions are separate strings, not an array. The indexes
                // 1, 2 and 3 appear only in the names, so looping over them needs explicit
                // property access.
                if (value != this._PLATE_SHIJI_HIDARI_UWA_1)
                {
                    this._PLATE_SHIJI_HIDARI_UWA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_1");
                }
            }
        }

        /// <summary>
        /// プレート指示/左上２
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_UWA_2;
        /// <summary>
        /// プレート指示/左上２
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_HIDARI_UWA_2
        {
            get
            {
                return _PLATE_SHIJI_HIDARI_UWA_2;
            }
            set
            {
                // Filling _2 does not require _1 to be set first; any combination of the three may
                // be null.
                if (value != this._PLATE_SHIJI_HIDARI_UWA_2)
                {
                    this._PLATE_SHIJI_HIDARI_UWA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_2");
                }
            }
        }

        /// <summary>
        /// プレート指示/左上３
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_UWA_3;
        /// <summary>
        /// プレート指示/左上３
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_HIDARI_UWA_3
        {
            get
            {
                return _PLATE_SHIJI_HIDARI_UWA_3;
            }
            set
            {
                // There is no ordering or shifting: clearing _1 leaves _2 and _3 where they are
                // rather than moving them up.
                if (value != this._PLATE_SHIJI_HIDARI_UWA_3)
                {
                    this._PLATE_SHIJI_HIDARI_UWA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_UWA_3");
                }
            }
        }

        /// <summary>
        /// プレート指示/左下３
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_SHITA_3;
        /// <summary>
        /// プレート指示/左下３
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_HIDARI_SHITA_3
        {
            get
            {
                return _PLATE_SHIJI_HIDARI_SHITA_3;
            }
            set
            {
                // The lower group is declared 3, 2, 1, the reverse of the upper group. That order
                // matters only to readers of the source, since the serializer orders members by
                // name.
                if (value != this._PLATE_SHIJI_HIDARI_SHITA_3)
                {
                    this._PLATE_SHIJI_HIDARI_SHITA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_3");
                }
            }
        }

        /// <summary>
        /// プレート指示/左下２
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_SHITA_2;
        /// <summary>
        /// プレート指示/左下２
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_HIDARI_SHITA_2
        {
            get
            {
                return _PLATE_SHIJI_HIDARI_SHITA_2;
            }
            set
            {
                // Comparing null with a string is valid under !=, so clearing a lower instruction
                // that was set notifies, and clearing one that is already null does not.
                if (value != this._PLATE_SHIJI_HIDARI_SHITA_2)
                {
                    this._PLATE_SHIJI_HIDARI_SHITA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_2");
                }
            }
        }

        /// <summary>
        /// プレート指示/左下１
        /// </summary>
        private string _PLATE_SHIJI_HIDARI_SHITA_1;
        /// <summary>
        /// プレート指示/左下１
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_HIDARI_SHITA_1
        {
            get
            {
                return _PLATE_SHIJI_HIDARI_SHITA_1;
            }
            set
            {
                // Stored exactly as given; two instructions that differ only in case are different
                // values here.
                if (value != this._PLATE_SHIJI_HIDARI_SHITA_1)
                {
                    this._PLATE_SHIJI_HIDARI_SHITA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_HIDARI_SHITA_1");
                }
            }
        }

        /// <summary>
        /// プレート指示/右上１
        /// </summary>
        private string _PLATE_SHIJI_MIGI_UWA_1;
        /// <summary>
        /// プレート指示/右上１
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_MIGI_UWA_1
        {
            get
            {
                return _PLATE_SHIJI_MIGI_UWA_1;
            }
            set
            {
                // The right-side plate instructions repeat the left-side set with their own
                // fields, and nothing copies between the sides.
                if (value != this._PLATE_SHIJI_MIGI_UWA_1)
                {
                    this._PLATE_SHIJI_MIGI_UWA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_1");
                }
            }
        }

        /// <summary>
        /// プレート指示/右上２
        /// </summary>
        private string _PLATE_SHIJI_MIGI_UWA_2;
        /// <summary>
        /// プレート指示/右上２
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_MIGI_UWA_2
        {
            get
            {
                return _PLATE_SHIJI_MIGI_UWA_2;
            }
            set
            {
                // Each setter call notifies at most once, so writing all six right-side
                // instructions with new values yields six notifications, one per name.
                if (value != this._PLATE_SHIJI_MIGI_UWA_2)
                {
                    this._PLATE_SHIJI_MIGI_UWA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_2");
                }
            }
        }

        /// <summary>
        /// プレート指示/右上３
        /// </summary>
        private string _PLATE_SHIJI_MIGI_UWA_3;
        /// <summary>
        /// プレート指示/右上３
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_MIGI_UWA_3
        {
            get
            {
                return _PLATE_SHIJI_MIGI_UWA_3;
            }
            set
            {
                // Any length of text is accepted; the property neither cuts nor pads it to a fixed
                // width.
                if (value != this._PLATE_SHIJI_MIGI_UWA_3)
                {
                    this._PLATE_SHIJI_MIGI_UWA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_UWA_3");
                }
            }
        }

        /// <summary>
        /// プレート指示/右下３
        /// </summary>
        private string _PLATE_SHIJI_MIGI_SHITA_3;
        /// <summary>
        /// プレート指示/右下３
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_MIGI_SHITA_3
        {
            get
            {
                return _PLATE_SHIJI_MIGI_SHITA_3;
            }
            set
            {
                // A null right-lower instruction does not fall back to the matching left-lower
                // one.
                if (value != this._PLATE_SHIJI_MIGI_SHITA_3)
                {
                    this._PLATE_SHIJI_MIGI_SHITA_3 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_3");
                }
            }
        }

        /// <summary>
        /// プレート指示/右下２
        /// </summary>
        private string _PLATE_SHIJI_MIGI_SHITA_2;
        /// <summary>
        /// プレート指示/右下２
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_MIGI_SHITA_2
        {
            get
            {
                return _PLATE_SHIJI_MIGI_SHITA_2;
            }
            set
            {
                // Set independently of MIGI_SHITA_1 and MIGI_SHITA_3; the group keeps no count of
                // how many are filled.
                if (value != this._PLATE_SHIJI_MIGI_SHITA_2)
                {
                    this._PLATE_SHIJI_MIGI_SHITA_2 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_2");
                }
            }
        }

        /// <summary>
        /// プレート指示/右下１
        /// </summary>
        private string _PLATE_SHIJI_MIGI_SHITA_1;
        /// <summary>
        /// プレート指示/右下１
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PLATE_SHIJI_MIGI_SHITA_1
        {
            get
            {
                return _PLATE_SHIJI_MIGI_SHITA_1;
            }
            set
            {
                // Last of the plate instructions; assigning it raises a notification only when the
                // text differs from what it held.
                if (value != this._PLATE_SHIJI_MIGI_SHITA_1)
                {
                    this._PLATE_SHIJI_MIGI_SHITA_1 = value;
                    OnPropertyChanged("PLATE_SHIJI_MIGI_SHITA_1");
                }
            }
        }

        /// <summary>
        /// プレート/針間幅/左
        /// </summary>
        private int? _PLATE_HASHIRA_HARI_HABA_HIDARI;
        /// <summary>
        /// プレート/針間幅/左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? PLATE_HASHIRA_HARI_HABA_HIDARI
        {
            get
            {
                return _PLATE_HASHIRA_HARI_HABA_HIDARI;
            }
            set
            {
                // Not derived from HARI_MAHASHIRA_HABA_SUNPO; the general width and this left-side
                // width are kept apart and may differ.
                if (value != this._PLATE_HASHIRA_HARI_HABA_HIDARI)
                {
                    this._PLATE_HASHIRA_HARI_HABA_HIDARI = value;
                    OnPropertyChanged("PLATE_HASHIRA_HARI_HABA_HIDARI");
                }
            }
        }

        /// <summary>
        /// プレート/針間幅/右
        /// </summary>
        private int? _PLATE_HASHIRA_HARI_HABA_MIGI;
        /// <summary>
        /// プレート/針間幅/右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? PLATE_HASHIRA_HARI_HABA_MIGI
        {
            get
            {
                return _PLATE_HASHIRA_HARI_HABA_MIGI;
            }
            set
            {
                // Null carries through sums: left plus right is null when either width is unset,
                // so 150 + null gives null, not 150.
                if (value != this._PLATE_HASHIRA_HARI_HABA_MIGI)
                {
                    this._PLATE_HASHIRA_HARI_HABA_MIGI = value;
                    OnPropertyChanged("PLATE_HASHIRA_HARI_HABA_MIGI");
                }
            }
        }

        /// <summary>
        /// 柱厚左
        /// </summary>
        private int? _MASHI_ATSU_HIDARI_JOIN_HASHIRA;
        /// <summary>
        /// 柱厚左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MASHI_ATSU_HIDARI_JOIN_HASHIRA
        {
            get
            {
                return _MASHI_ATSU_HIDARI_JOIN_HASHIRA;
            }
            set
            {
                // Independent of SOBAN_ATSU and YUKAATSU; assignment makes no sum or comparison
                // with them.
                if (value != this._MASHI_ATSU_HIDARI_JOIN_HASHIRA)
                {
                    this._MASHI_ATSU_HIDARI_JOIN_HASHIRA = value;
                    OnPropertyChanged("MASHI_ATSU_HIDARI_JOIN_HASHIRA");
                }
            }
        }

        /// <summary>
        /// 柱厚右
        /// </summary>
        private int? _MASHI_ATSU_MIGI_JOIN_HASHIRA;
        /// <summary>
        /// 柱厚右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? MASHI_ATSU_MIGI_JOIN_HASHIRA
        {
            get
            {
                return _MASHI_ATSU_MIGI_JOIN_HASHIRA;
            }
            set
            {
                // Left and right thicknesses can differ freely, and setting one never copies into
                // the other.
                if (value != this._MASHI_ATSU_MIGI_JOIN_HASHIRA)
                {
                    this._MASHI_ATSU_MIGI_JOIN_HASHIRA = value;
                    OnPropertyChanged("MASHI_ATSU_MIGI_JOIN_HASHIRA");
                }
            }
        }

        /// <summary>
        /// 頂部厚
        /// </summary>
        private int? _TOPCON_ATSU;
        /// <summary>
        /// 頂部厚
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? TOPCON_ATSU
        {
            get
            {
                return _TOPCON_ATSU;
            }
            set
            {
                // Any int is kept: int.MaxValue and negative values pass the setter unchanged, so
                // limits are applied, if at all, by whoever assigns it.
                if (value != this._TOPCON_ATSU)
                {
                    this._TOPCON_ATSU = value;
                    OnPropertyChanged("TOPCON_ATSU");
                }
            }
        }

        /// <summary>
        /// 継手巾１
        /// </summary>
        private int? _JOINT_HABA_1;
        /// <summary>
        /// 継手巾１
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? JOINT_HABA_1
        {
            get
            {
                return _JOINT_HABA_1;
            }
            set
            {
                // The two joint widths are separate fields; JOINT_HABA_2 is not computed from
                // JOINT_HABA_1.
                if (value != this._JOINT_HABA_1)
                {
                    this._JOINT_HABA_1 = value;
                    OnPropertyChanged("JOINT_HABA_1");
                }
            }
        }

        /// <summary>
        /// 継手巾２
        /// </summary>
        private int? _JOINT_HABA_2;
        /// <summary>
        /// 継手巾２
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? JOINT_HABA_2
        {
            get
            {
                return _JOINT_HABA_2;
            }
            set
            {
                // Comparing the two widths with < or > returns false whenever either is null, so
                // 40 < null and null < 40 are both false.
                if (value != this._JOINT_HABA_2)
                {
                    this._JOINT_HABA_2 = value;
                    OnPropertyChanged("JOINT_HABA_2");
                }
            }
        }

        /// <summary>
        /// PC床記号/左
        /// </summary>
        private string _PC_YUKA_KIGO_HIDARI;
        /// <summary>
        /// PC床記号/左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_YUKA_KIGO_HIDARI
        {
            get
            {
                return _PC_YUKA_KIGO_HIDARI;
            }
            set
            {
                // Not tied to YUKA_KIGO. The PC left-side symbol is stored on its own and may be
                // null while YUKA_KIGO is set.
                if (value != this._PC_YUKA_KIGO_HIDARI)
                {
                    this._PC_YUKA_KIGO_HIDARI = value;
                    OnPropertyChanged("PC_YUKA_KIGO_HIDARI");
                }
            }
        }

        /// <summary>
        /// PC床厚/左
        /// </summary>
        private int? _PC_YUKA_ATSU_HIDARI;
        /// <summary>
        /// PC床厚/左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? PC_YUKA_ATSU_HIDARI
        {
            get
            {
                return _PC_YUKA_ATSU_HIDARI;
            }
            set
            {
                // Paired in name with PC_YUKA_KIGO_HIDARI but not in code: either can be set or
                // cleared without the other.
                if (value != this._PC_YUKA_ATSU_HIDARI)
                {
                    this._PC_YUKA_ATSU_HIDARI = value;
                    OnPropertyChanged("PC_YUKA_ATSU_HIDARI");
                }
            }
        }

        /// <summary>
        /// PC床記号/右
        /// </summary>
        private string _PC_YUKA_KIGO_MIGI;
        /// <summary>
        /// PC床記号/右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_YUKA_KIGO_MIGI
        {
            get
            {
                return _PC_YUKA_KIGO_MIGI;
            }
            set
            {
                // Changes notify only under this member's name, so a listener watching
                // PC_YUKA_KIGO_HIDARI does not hear of right-side changes.
                if (value != this._PC_YUKA_KIGO_MIGI)
                {
                    this._PC_YUKA_KIGO_MIGI = value;
                    OnPropertyChanged("PC_YUKA_KIGO_MIGI");
                }
            }
        }

        /// <summary>
        /// PC床厚/右
        /// </summary>
        private int? _PC_YUKA_ATSU_MIGI;
        /// <summary>
        /// PC床厚/右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? PC_YUKA_ATSU_MIGI
        {
            get
            {
                return _PC_YUKA_ATSU_MIGI;
            }
            set
            {
                // Nullable ints compare by number, so 0 then 0 is ignored while 0 then null is a
                // change.
                if (value != this._PC_YUKA_ATSU_MIGI)
                {
                    this._PC_YUKA_ATSU_MIGI = value;
                    OnPropertyChanged("PC_YUKA_ATSU_MIGI");
                }
            }
        }

        /// <summary>
        /// ＰＣ継手位置備考/左
        /// </summary>
        private string _PC_JOIN_BUI_MOJI_HIDARI;
        /// <summary>
        /// ＰＣ継手位置備考/左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_JOIN_BUI_MOJI_HIDARI
        {
            get
            {
                return _PC_JOIN_BUI_MOJI_HIDARI;
            }
            set
            {
                // Free text next to the symbol PC_JOIN_KIGO_HIDARI; neither is checked against the
                // other.
                if (value != this._PC_JOIN_BUI_MOJI_HIDARI)
                {
                    this._PC_JOIN_BUI_MOJI_HIDARI = value;
                    OnPropertyChanged("PC_JOIN_BUI_MOJI_HIDARI");
                }
            }
        }

        /// <summary>
        /// ＰＣ継手位置左
        /// </summary>
        private string _PC_JOIN_KIGO_HIDARI;
        /// <summary>
        /// ＰＣ継手位置左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_JOIN_KIGO_HIDARI
        {
            get
            {
                return _PC_JOIN_KIGO_HIDARI;
            }
            set
            {
                // Stored verbatim and compared case-sensitively, so "a1" replacing "A1" notifies.
                if (value != this._PC_JOIN_KIGO_HIDARI)
                {
                    this._PC_JOIN_KIGO_HIDARI = value;
                    OnPropertyChanged("PC_JOIN_KIGO_HIDARI");
                }
            }
        }

        /// <summary>
        /// ＰＣ継手位置備考/右
        /// </summary>
        private string _PC_JOIN_BUI_MOJI_MIGI;
        /// <summary>
        /// ＰＣ継手位置備考/右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_JOIN_BUI_MOJI_MIGI
        {
            get
            {
                return _PC_JOIN_BUI_MOJI_MIGI;
            }
            set
            {
                // Right-side text kept separate from the left-side text; a copy between the sides
                // takes explicit assignments.
                if (value != this._PC_JOIN_BUI_MOJI_MIGI)
                {
                    this._PC_JOIN_BUI_MOJI_MIGI = value;
                    OnPropertyChanged("PC_JOIN_BUI_MOJI_MIGI");
                }
            }
        }

        /// <summary>
        /// ＰＣ継手位置右
        /// </summary>
        private string _PC_JOIN_KIGO_MIGI;
        /// <summary>
        /// ＰＣ継手位置右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PC_JOIN_KIGO_MIGI
        {
            get
            {
                return _PC_JOIN_KIGO_MIGI;
            }
            set
            {
                // Like every string member, it is written to the serialized form even when null,
                // so a reader always finds the member present.
                if (value != this._PC_JOIN_KIGO_MIGI)
                {
                    this._PC_JOIN_KIGO_MIGI = value;
                    OnPropertyChanged("PC_JOIN_KIGO_MIGI");
                }
            }
        }

        /// <summary>
        /// 小口部サイズ側面/長
        /// </summary>
        private int? _KOSHO_BUN_SOKUMEN_LEN;
        /// <summary>
        /// 小口部サイズ側面/長
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KOSHO_BUN_SOKUMEN_LEN
        {
            get
            {
                return _KOSHO_BUN_SOKUMEN_LEN;
            }
            set
            {
                // The length and thickness of the side size are two separate ints with no
                // cross-check, such as length being greater than thickness.
                if (value != this._KOSHO_BUN_SOKUMEN_LEN)
                {
                    this._KOSHO_BUN_SOKUMEN_LEN = value;
                    OnPropertyChanged("KOSHO_BUN_SOKUMEN_LEN");
                }
            }
        }

        /// <summary>
        /// 小口部サイズ側面/厚
        /// </summary>
        private int? _KOSHO_BUN_SOKUMEN_ATSU;
        /// <summary>
        /// 小口部サイズ側面/厚
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KOSHO_BUN_SOKUMEN_ATSU
        {
            get
            {
                return _KOSHO_BUN_SOKUMEN_ATSU;
            }
            set
            {
                // A product with the length, such as 200 * 30 = 6000, stays in int. Very large
                // pairs could exceed int.MaxValue, and int arithmetic, unchecked by default, wraps
                // rather than throwing.
                if (value != this._KOSHO_BUN_SOKUMEN_ATSU)
                {
                    this._KOSHO_BUN_SOKUMEN_ATSU = value;
                    OnPropertyChanged("KOSHO_BUN_SOKUMEN_ATSU");
                }
            }
        }

        /// <summary>
        /// 小口部サイズ天底面/長
        /// </summary>
        private int? _KOSHO_BUN_TEIMEN_LEN;
        /// <summary>
        /// 小口部サイズ天底面/長
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KOSHO_BUN_TEIMEN_LEN
        {
            get
            {
                return _KOSHO_BUN_TEIMEN_LEN;
            }
            set
            {
                // Independent of the side-face values; setting the top and bottom length does not
                // copy from KOSHO_BUN_SOKUMEN_LEN.
                if (value != this._KOSHO_BUN_TEIMEN_LEN)
                {
                    this._KOSHO_BUN_TEIMEN_LEN = value;
                    OnPropertyChanged("KOSHO_BUN_TEIMEN_LEN");
                }
            }
        }

        /// <summary>
        /// 小口部サイズ天底面/厚
        /// </summary>
        private int? _KOSHO_BUN_TEIMEN_ATSU;
        /// <summary>
        /// 小口部サイズ天底面/厚
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? KOSHO_BUN_TEIMEN_ATSU
        {
            get
            {
                return _KOSHO_BUN_TEIMEN_ATSU;
            }
            set
            {
                // Assigning a value already held is skipped, so reloading these four size values
                // from an unchanged source raises nothing.
                if (value != this._KOSHO_BUN_TEIMEN_ATSU)
                {
                    this._KOSHO_BUN_TEIMEN_ATSU = value;
                    OnPropertyChanged("KOSHO_BUN_TEIMEN_ATSU");
                }
            }
        }

        /// <summary>
        /// ふかし厚　上
        /// </summary>
        private int? _FUKASHI_ATSU_UE;
        /// <summary>
        /// ふかし厚　上
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? FUKASHI_ATSU_UE
        {
            get
            {
                return _FUKASHI_ATSU_UE;
            }
            set
            {
                // The four FUKASHI_ATSU sides are stored separately, and no single property sets
                // all four.
                if (value != this._FUKASHI_ATSU_UE)
                {
                    this._FUKASHI_ATSU_UE = value;
                    OnPropertyChanged("FUKASHI_ATSU_UE");
                }
            }
        }

        /// <summary>
        /// ふかし厚　下
        /// </summary>
        private int? _FUKASHI_ATSU_SHITA;
        /// <summary>
        /// ふかし厚　下
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? FUKASHI_ATSU_SHITA
        {
            get
            {
                return _FUKASHI_ATSU_SHITA;
            }
            set
            {
                // Unset reads as null, so summing the four sides with + gives null if any one of
                // them is unset.
                if (value != this._FUKASHI_ATSU_SHITA)
                {
                    this._FUKASHI_ATSU_SHITA = value;
                    OnPropertyChanged("FUKASHI_ATSU_SHITA");
                }
            }
        }

        /// <summary>
        /// ふかし厚　左
        /// </summary>
        private int? _FUKASHI_ATSU_HIDARI;
        /// <summary>
        /// ふかし厚　左
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? FUKASHI_ATSU_HIDARI
        {
            get
            {
                return _FUKASHI_ATSU_HIDARI;
            }
            set
            {
                // Negative values are accepted as given; the setter applies no minimum.
                if (value != this._FUKASHI_ATSU_HIDARI)
                {
                    this._FUKASHI_ATSU_HIDARI = value;
                    OnPropertyChanged("FUKASHI_ATSU_HIDARI");
                }
            }
        }

        /// <summary>
        /// ふかし厚　右
        /// </summary>
        private int? _FUKASHI_ATSU_MIGI;
        /// <summary>
        /// ふかし厚　右
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? FUKASHI_ATSU_MIGI
        {
            get
            {
                return _FUKASHI_ATSU_MIGI;
            }
            set
            {
                // Notifies only under its own name, so listeners that care about any of the four
                // sides have to watch all four names.
                if (value != this._FUKASHI_ATSU_MIGI)
                {
                    this._FUKASHI_ATSU_MIGI = value;
                    OnPropertyChanged("FUKASHI_ATSU_MIGI");
                }
            }
        }

        /// <summary>
        /// id
        /// </summary>
        private int? _ID;
        /// <summary>
        /// id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is never generated here. It stays null until assigned or deserialized,
                // nothing blocks changing it after it is set, and each change notifies like any
                // other field.
                if (value != this._ID)
                {
                    this._ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// スリーブ複数用キー
        /// </summary>
        private int? _HARI_SLEEVE_KEY;
        /// <summary>
        /// スリーブ複数用キー
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? HARI_SLEEVE_KEY
        {
            get
            {
                return _HARI_SLEEVE_KEY;
            }
            set
            {
                // A nullable key with no link to ID or LANDANIA_KEY inside this class; matching
                // records by it is done by whatever reads it.
                if (value != this._HARI_SLEEVE_KEY)
                {
                    this._HARI_SLEEVE_KEY = value;
                    OnPropertyChanged("HARI_SLEEVE_KEY");
                }
            }
        }

        /// <summary>
        /// スリーブ記号
        /// </summary>
        private string _SLEEVE_KIGO;
        /// <summary>
        /// スリーブ記号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string SLEEVE_KIGO
        {
            get
            {
                return _SLEEVE_KIGO;
            }
            set
            {
                // Stored apart from HARI_SLEEVE_KEY and SLEEVE_KASHO; setting the symbol neither
                // sets nor checks the key or the count.
                if (value != this._SLEEVE_KIGO)
                {
                    this._SLEEVE_KIGO = value;
                    OnPropertyChanged("SLEEVE_KIGO");
                }
            }
        }

        /// <summary>
        /// スリーブ箇所
        /// </summary>
        private int? _SLEEVE_KASHO;
        /// <summary>
        /// スリーブ箇所
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int? SLEEVE_KASHO
        {
            get
            {
                return _SLEEVE_KASHO;
            }
            set
            {
                // A count of 0 and an unset null are distinct here: null to 0 notifies, while 0 to
                // 0 does not.
                if (value != this._SLEEVE_KASHO)
                {
                    this._SLEEVE_KASHO = value;
                    OnPropertyChanged("SLEEVE_KASHO");
                }
            }
        }

        /// <summary>
        /// メモ・表
        /// </summary>
        private string _MEMO_H;
        /// <summary>
        /// メモ・表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string MEMO_H
        {
            get
            {
                return _MEMO_H;
            }
            set
            {
                // Kept separate from MEMO and MEMO_K; writing one memo never copies text into the
                // others.
                if (value != this._MEMO_H)
                {
                    this._MEMO_H = value;
                    OnPropertyChanged("MEMO_H");
                }
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        private string _MEMO_K;
        /// <summary>
        /// メモ
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string MEMO_K
        {
            get
            {
                return _MEMO_K;
            }
            set
            {
                // Last member of the class. As with the others, equal text is skipped, and a real
                // change is stored before OnPropertyChanged receives the name MEMO_K.
                if (value != this._MEMO_K)
                {
                    this._MEMO_K = value;
                    OnPropertyChanged("MEMO_K");
                }
            }
        }
        #endregion

    }
}
