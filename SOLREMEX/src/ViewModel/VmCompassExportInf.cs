/*
 * Holds the settings for one COMPASS export as a serializable view-model: a property file name, an
 * output location, and a set of nullable integer, boolean and string options. Each option is a
 * private backing field behind a property. Its setter stores the value and calls the inherited
 * OnPropertyChanged with the property's name, but only when the new value differs from the stored
 * one. No member reads or checks another, so the options can be set in any order and nothing here
 * validates them. Whatever consumes the object decides what each integer code means, and the
 * parameterless constructor only chains to the base constructor.
 */
using System;
using System.ComponentModel;

using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// [DataContract] makes serialization opt-in: only the properties marked [DataMember] are
    /// written, and the private backing fields are reached through the property accessors. With
    /// DataContractSerializer, instances are created without running any constructor, and each
    /// value is then assigned through its setter, so a deserialized object goes through the same
    /// change check as a live edit.
    /// </summary>
    [DataContract]
    public class VmCompassExportInf : ZENRARIA.DataObject.Base.KViewModelBase
    {

        /// <summary>
        /// Starts as null; the setter accepts null, empty or any text, and nothing here trims it or
        /// checks it against file-name rules.
        /// </summary>
        private string _BukenFileName;
        /// <summary>
        /// 物件ファイル名
        /// </summary>
        [DataMember]
        public string BukenFileName
        {
            set
            {
                // String != compares by value, so assigning an equal but separately built string
                // raises no notification, while null and the empty string count as different
                // values and switching between them does raise one.
                if (this._BukenFileName != value)
                {
                    // The field is written before the notification is raised, so any handler that
                    // reads BukenFileName during the callback sees the new value rather than the
                    // old one.
                    this._BukenFileName = value;
                    // The name is a plain literal and must match the property name exactly; if the
                    // two drift apart, the stored value still updates but listeners bound to
                    // BukenFileName are not told.
                    this.OnPropertyChanged("BukenFileName");
                }
            }
            get { return this._BukenFileName; }
        }

        /// <summary>
        /// FilePath is stored exactly as given; no path normalization or existence check happens
        /// here, so a relative path, a trailing separator or null all pass through unchanged.
        /// </summary>
        private string _FilePath;
        /// <summary>
        /// ファイルの出力先
        /// </summary>
        [DataMember]
        public string FilePath
        {
            set
            {
                if (this._FilePath != value)
                {
                    this._FilePath = value;
                    this.OnPropertyChanged("FilePath");
                }
            }
            get { return this._FilePath; }
        }

        /// <summary>
        /// Begins as null, meaning no output type has been chosen yet; the codes the integer can
        /// take are not defined in this class, and any Int32 is accepted.
        /// </summary>
        private Nullable<Int32> _DataOutputType;
        /// <summary>
        /// データ出力形式設定
        /// </summary>
        [DataMember]
        public Nullable<Int32> DataOutputType
        {
            set
            {
                // Nullable.Equals treats two nulls as equal and a null versus a value as unequal,
                // so going from null to 0 raises a notification, while setting 0 again over 0 does
                // not.
                if (Nullable.Equals(this._DataOutputType, value) == false)
                {
                    this._DataOutputType = value;
                    this.OnPropertyChanged("DataOutputType");
                }
            }
            get { return this._DataOutputType; }
        }

        /// <summary>
        /// OutputSu has no lower or upper bound; zero and negative numbers are stored just like
        /// positive ones.
        /// </summary>
        private Nullable<Int32> _OutputSu;
        /// <summary>
        /// 単価出力数
        /// </summary>
        [DataMember]
        public Nullable<Int32> OutputSu
        {
            set
            {
                if (Nullable.Equals(this._OutputSu, value) == false)
                {
                    this._OutputSu = value;
                    this.OnPropertyChanged("OutputSu");
                }
            }
            get { return this._OutputSu; }
        }

        /// <summary>
        /// RoundMethod is an integer code whose meaning lies with the code that reads it; null is a
        /// distinct state from every code, including 0.
        /// </summary>
        private Nullable<Int32> _RoundMethod;
        /// <summary>
        /// 最小単位以下の処理
        /// </summary>
        [DataMember]
        public Nullable<Int32> RoundMethod
        {
            set
            {
                if (Nullable.Equals(this._RoundMethod, value) == false)
                {
                    this._RoundMethod = value;
                    this.OnPropertyChanged("RoundMethod");
                }
            }
            get { return this._RoundMethod; }
        }

        /// <summary>
        /// SetSuryo, like the other Int32? options, defaults to null rather than 0, so a reader can
        /// tell an unset quantity from an explicit zero.
        /// </summary>
        private Nullable<Int32> _SetSuryo;
        /// <summary>
        /// セット数量
        /// </summary>
        [DataMember]
        public Nullable<Int32> SetSuryo
        {
            set
            {
                if (Nullable.Equals(this._SetSuryo, value) == false)
                {
                    this._SetSuryo = value;
                    this.OnPropertyChanged("SetSuryo");
                }
            }
            get { return this._SetSuryo; }
        }

        /// <summary>
        /// CompassVer stores the version as a nullable integer; nothing here maps it to a file
        /// format or restricts it to known versions.
        /// </summary>
        private Nullable<Int32> _CompassVer;
        /// <summary>
        /// COMPASSバージョン
        /// </summary>
        [DataMember]
        public Nullable<Int32> CompassVer
        {
            set
            {
                if (Nullable.Equals(this._CompassVer, value) == false)
                {
                    this._CompassVer = value;
                    this.OnPropertyChanged("CompassVer");
                }
            }
            get { return this._CompassVer; }
        }

        /// <summary>
        /// BashoBuiSpace is typed as string, not as a number, so the setter compares text: "3" and
        /// "03" are different values, and changing from one to the other raises a notification.
        /// </summary>
        private string _BashoBuiSpace;
        /// <summary>
        /// 場所別配置記事欄数
        /// </summary>
        [DataMember]
        public string BashoBuiSpace
        {
            set
            {
                if (this._BashoBuiSpace != value)
                {
                    this._BashoBuiSpace = value;
                    this.OnPropertyChanged("BashoBuiSpace");
                }
            }
            get { return this._BashoBuiSpace; }
        }

        /// <summary>
        /// BashoSetType and BashoNashiType are independent fields; setting one never changes or
        /// resets the other.
        /// </summary>
        private Nullable<Int32> _BashoSetType;
        /// <summary>
        /// 場所名が複数存在している場合にする出力タイプ設定
        /// </summary>
        [DataMember]
        public Nullable<Int32> BashoSetType
        {
            set
            {
                if (Nullable.Equals(this._BashoSetType, value) == false)
                {
                    this._BashoSetType = value;
                    this.OnPropertyChanged("BashoSetType");
                }
            }
            get { return this._BashoSetType; }
        }

        private Nullable<Int32> _BashoNashiType;
        /// <summary>
        /// 単価仕様設定
        /// </summary>
        [DataMember]
        public Nullable<Int32> BashoNashiType
        {
            set
            {
                if (Nullable.Equals(this._BashoNashiType, value) == false)
                {
                    this._BashoNashiType = value;
                    this.OnPropertyChanged("BashoNashiType");
                }
            }
            get { return this._BashoNashiType; }
        }

        /// <summary>
        /// The four Kakko strings (NaiGaiKbnKakko1/2 and ShiageKbnKakko1/2) are stored separately.
        /// Nothing checks that each pair is filled together or that its two parts differ, so any
        /// combination, including one set and one null, is kept as given.
        /// </summary>
        private string _NaiGaiKbnKakko1;
        /// <summary>
        /// 内外部仕様区分括弧１
        /// </summary>
        [DataMember]
        public string NaiGaiKbnKakko1
        {
            set
            {
                if (this._NaiGaiKbnKakko1 != value)
                {
                    this._NaiGaiKbnKakko1 = value;
                    this.OnPropertyChanged("NaiGaiKbnKakko1");
                }
            }
            get { return this._NaiGaiKbnKakko1; }
        }

        private string _NaiGaiKbnKakko2;
        /// <summary>
        /// 内外部仕様区分括弧２
        /// </summary>
        [DataMember]
        public string NaiGaiKbnKakko2
        {
            set
            {
                if (this._NaiGaiKbnKakko2 != value)
                {
                    this._NaiGaiKbnKakko2 = value;
                    this.OnPropertyChanged("NaiGaiKbnKakko2");
                }
            }
            get { return this._NaiGaiKbnKakko2; }
        }

        private string _ShiageKbnKakko1;
        /// <summary>
        /// 仕上区分括弧１
        /// </summary>
        [DataMember]
        public string ShiageKbnKakko1
        {
            set
            {
                if (this._ShiageKbnKakko1 != value)
                {
                    this._ShiageKbnKakko1 = value;
                    this.OnPropertyChanged("ShiageKbnKakko1");
                }
            }
            get { return this._ShiageKbnKakko1; }
        }

        private string _ShiageKbnKakko2;
        /// <summary>
        /// 仕上区分括弧２
        /// </summary>
        [DataMember]
        public string ShiageKbnKakko2
        {
            set
            {
                if (this._ShiageKbnKakko2 != value)
                {
                    this._ShiageKbnKakko2 = value;
                    this.OnPropertyChanged("ShiageKbnKakko2");
                }
            }
            get { return this._ShiageKbnKakko2; }
        }

        /// <summary>
        /// For the Nullable&lt;bool&gt; options the setter distinguishes three states: null, false
        /// and true. Moving from null to false counts as a change and raises a notification, even
        /// though GetValueOrDefault would return false for both.
        /// </summary>
        private Nullable<bool> _DaiBuiMeishoInsert;
        /// <summary>
        /// 代表部位名称入力
        /// </summary>
        [DataMember]
        public Nullable<bool> DaiBuiMeishoInsert
        {
            set
            {
                if (Nullable.Equals(this._DaiBuiMeishoInsert, value) == false)
                {
                    this._DaiBuiMeishoInsert = value;
                    this.OnPropertyChanged("DaiBuiMeishoInsert");
                }
            }
            get { return this._DaiBuiMeishoInsert; }
        }

        /// <summary>
        /// Like every Nullable&lt;bool&gt; option here, TateguHontai0Out starts as null, not false.
        /// </summary>
        private Nullable<bool> _TateguHontai0Out;
        /// <summary>
        /// 建具本体0出力設定
        /// </summary>
        [DataMember]
        public Nullable<bool> TateguHontai0Out
        {
            set
            {
                if (Nullable.Equals(this._TateguHontai0Out, value) == false)
                {
                    this._TateguHontai0Out = value;
                    this.OnPropertyChanged("TateguHontai0Out");
                }
            }
            get { return this._TateguHontai0Out; }
        }

        private Nullable<bool> _NaiGaiKeiOut;
        /// <summary>
        /// 内外形0スペース出力設定
        /// </summary>
        [DataMember]
        public Nullable<bool> NaiGaiKeiOut
        {
            set
            {
                if (Nullable.Equals(this._NaiGaiKeiOut, value) == false)
                {
                    this._NaiGaiKeiOut = value;
                    this.OnPropertyChanged("NaiGaiKeiOut");
                }
            }
            get { return this._NaiGaiKeiOut; }
        }

        private Nullable<bool> _KikakuUeTsume;
        /// <summary>
        /// 規格上詰め出力設定
        /// </summary>
        [DataMember]
        public Nullable<bool> KikakuUeTsume
        {
            set
            {
                if (Nullable.Equals(this._KikakuUeTsume, value) == false)
                {
                    this._KikakuUeTsume = value;
                    this.OnPropertyChanged("KikakuUeTsume");
                }
            }
            get { return this._KikakuUeTsume; }
        }

        private Nullable<bool> _KikakuComment;
        /// <summary>
        /// 規格コメント出力出力設定
        /// </summary>
        [DataMember]
        public Nullable<bool> KikakuComment
        {
            set
            {
                if (Nullable.Equals(this._KikakuComment, value) == false)
                {
                    this._KikakuComment = value;
                    this.OnPropertyChanged("KikakuComment");
                }
            }
            get { return this._KikakuComment; }
        }

        /// <summary>
        /// KaisoKoseiPattern holds an integer pattern code next to the boolean Gaibu and Naibu
        /// flags below. Changing the pattern neither clears nor enables any of those flags, since
        /// no setter touches another field.
        /// </summary>
        private Nullable<Int32> _KaisoKoseiPattern;
        /// <summary>
        /// 階層構成パターン
        /// </summary>
        [DataMember]
        public Nullable<Int32> KaisoKoseiPattern
        {
            set
            {
                if (Nullable.Equals(this._KaisoKoseiPattern, value) == false)
                {
                    this._KaisoKoseiPattern = value;
                    this.OnPropertyChanged("KaisoKoseiPattern");
                }
            }
            get { return this._KaisoKoseiPattern; }
        }

        private Nullable<bool> _ShiageKbnBetsuFlg;
        /// <summary>
        /// 仕上区分別設定
        /// </summary>
        [DataMember]
        public Nullable<bool> ShiageKbnBetsuFlg
        {
            set
            {
                if (Nullable.Equals(this._ShiageKbnBetsuFlg, value) == false)
                {
                    this._ShiageKbnBetsuFlg = value;
                    this.OnPropertyChanged("ShiageKbnBetsuFlg");
                }
            }
            get { return this._ShiageKbnBetsuFlg; }
        }

        /// <summary>
        /// The Gaibu and Naibu flags are each stored independently, and no setter keeps them
        /// consistent with one another. A combination such as GaibuCategoryFlg set without
        /// GaibuShukeiFlag is accepted as given.
        /// </summary>
        private Nullable<bool> _GaibuShukeiFlag;
        /// <summary>
        /// 外部仕様階層集計
        /// </summary>
        [DataMember]
        public Nullable<bool> GaibuShukeiFlag
        {
            set
            {
                if (Nullable.Equals(this._GaibuShukeiFlag, value) == false)
                {
                    this._GaibuShukeiFlag = value;
                    this.OnPropertyChanged("GaibuShukeiFlag");
                }
            }
            get { return this._GaibuShukeiFlag; }
        }

        private Nullable<bool> _GaibuCategoryFlg;
        /// <summary>
        /// 外部仕様カテゴリ
        /// </summary>
        [DataMember]
        public Nullable<bool> GaibuCategoryFlg
        {
            set
            {
                if (Nullable.Equals(this._GaibuCategoryFlg, value) == false)
                {
                    this._GaibuCategoryFlg = value;
                    this.OnPropertyChanged("GaibuCategoryFlg");
                }
            }
            get { return this._GaibuCategoryFlg; }
        }

        private Nullable<bool> _GaibuKamokuFlg;
        /// <summary>
        /// 外部仕様科目
        /// </summary>
        [DataMember]
        public Nullable<bool> GaibuKamokuFlg
        {
            set
            {
                if (Nullable.Equals(this._GaibuKamokuFlg, value) == false)
                {
                    this._GaibuKamokuFlg = value;
                    this.OnPropertyChanged("GaibuKamokuFlg");
                }
            }
            get { return this._GaibuKamokuFlg; }
        }

        private Nullable<bool> _NaibuShukeiFlg;
        /// <summary>
        /// 内部仕様階層集計
        /// </summary>
        [DataMember]
        public Nullable<bool> NaibuShukeiFlg
        {
            set
            {
                if (Nullable.Equals(this._NaibuShukeiFlg, value) == false)
                {
                    this._NaibuShukeiFlg = value;
                    this.OnPropertyChanged("NaibuShukeiFlg");
                }
            }
            get { return this._NaibuShukeiFlg; }
        }

        private Nullable<bool> _NaibuKamokuFlg;
        /// <summary>
        /// 内部仕様科目
        /// </summary>
        [DataMember]
        public Nullable<bool> NaibuKamokuFlg
        {
            set
            {
                if (Nullable.Equals(this._NaibuKamokuFlg, value) == false)
                {
                    this._NaibuKamokuFlg = value;
                    this.OnPropertyChanged("NaibuKamokuFlg");
                }
            }
            get { return this._NaibuKamokuFlg; }
        }

        private Nullable<bool> _NaibuTypeFlg;
        /// <summary>
        /// 内部仕様TYPE
        /// </summary>
        [DataMember]
        public Nullable<bool> NaibuTypeFlg
        {
            set
            {
                if (Nullable.Equals(this._NaibuTypeFlg, value) == false)
                {
                    this._NaibuTypeFlg = value;
                    this.OnPropertyChanged("NaibuTypeFlg");
                }
            }
            get { return this._NaibuTypeFlg; }
        }

        private Nullable<bool> _NaibuTypeKamokuFlg;
        /// <summary>
        /// 内部仕様タイプ科目
        /// </summary>
        [DataMember]
        public Nullable<bool> NaibuTypeKamokuFlg
        {
            set
            {
                if (Nullable.Equals(this._NaibuTypeKamokuFlg, value) == false)
                {
                    this._NaibuTypeKamokuFlg = value;
                    this.OnPropertyChanged("NaibuTypeKamokuFlg");
                }
            }
            get { return this._NaibuTypeKamokuFlg; }
        }

        /// <summary>
        /// KaikoKuwakeFlg and KaikoTypeFlg are separate tri-state flags; both may be true at once,
        /// since nothing here makes them exclusive.
        /// </summary>
        private Nullable<bool> _KaikoKuwakeFlg;
        /// <summary>
        /// 回り縁区分
        /// </summary>
        [DataMember]
        public Nullable<bool> KaikoKuwakeFlg
        {
            set
            {
                if (Nullable.Equals(this._KaikoKuwakeFlg, value) == false)
                {
                    this._KaikoKuwakeFlg = value;
                    this.OnPropertyChanged("KaikoKuwakeFlg");
                }
            }
            get { return this._KaikoKuwakeFlg; }
        }

        private Nullable<bool> _KaikoTypeFlg;
        /// <summary>
        /// 回り縁TYPE
        /// </summary>
        [DataMember]
        public Nullable<bool> KaikoTypeFlg
        {
            set
            {
                if (Nullable.Equals(this._KaikoTypeFlg, value) == false)
                {
                    this._KaikoTypeFlg = value;
                    this.OnPropertyChanged("KaikoTypeFlg");
                }
            }
            get { return this._KaikoTypeFlg; }
        }

        /// <summary>
        /// ShaBetsuControl is an integer code rather than a flag, so more than two states can be
        /// stored; null again means not set.
        /// </summary>
        private Nullable<Int32> _ShaBetsuControl;
        /// <summary>
        /// 社別情報出力設定
        /// </summary>
        [DataMember]
        public Nullable<Int32> ShaBetsuControl
        {
            set
            {
                if (Nullable.Equals(this._ShaBetsuControl, value) == false)
                {
                    this._ShaBetsuControl = value;
                    this.OnPropertyChanged("ShaBetsuControl");
                }
            }
            get { return this._ShaBetsuControl; }
        }

        /// <summary>
        /// CpShukeiCd is a free-text code; it is not checked for length, characters or membership
        /// in any list of known values.
        /// </summary>
        private string _CpShukeiCd;
        /// <summary>
        /// ＣＰ集計コード
        /// </summary>
        [DataMember]
        public string CpShukeiCd
        {
            set
            {
                if (this._CpShukeiCd != value)
                {
                    this._CpShukeiCd = value;
                    this.OnPropertyChanged("CpShukeiCd");
                }
            }
            get { return this._CpShukeiCd; }
        }

        /// <summary>
        /// The last of the options. Like every other property here, it raises its notification only
        /// on an actual change, so assigning the same value repeatedly from a bound control
        /// produces no extra events.
        /// </summary>
        private Nullable<bool> _BuiBetsuHeyaBatsuFlg;
        /// <summary>
        /// 部位別部屋結合
        /// </summary>
        [DataMember]
        public Nullable<bool> BuiBetsuHeyaBatsuFlg
        {
            set
            {
                if (Nullable.Equals(this._BuiBetsuHeyaBatsuFlg, value) == false)
                {
                    this._BuiBetsuHeyaBatsuFlg = value;
                    this.OnPropertyChanged("BuiBetsuHeyaBatsuFlg");
                }
            }
            get { return this._BuiBetsuHeyaBatsuFlg; }
        }

        /// <summary>
        /// デフォルトコンストラクター
        /// </summary>
        public VmCompassExportInf() : base()
        {

        }
    }
}
