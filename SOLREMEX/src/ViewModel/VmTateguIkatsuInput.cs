/*
 * Holds the state that a batch-entry screen binds to: display mode and zoom, text lengths for the
 * upper and lower rows of the 仕上 and 規格 cells, edit flags, colours and brushes, the 本体 and 間エン row
 * data, the lookup lists that feed combo boxes, two header combo values, and the command slots.
 * Every property follows one pattern. A backing field holds the value, the getter returns it, and
 * the setter stores a value that differs from the current one and then calls the base class's
 * OnPropertyChanged with the property's name. The class computes nothing and calls no other code.
 * Other code fills the lists, assigns the brushes and commands, and reacts to the change calls.
 * Only members marked DataMember take part in data-contract serialization, so the command
 * properties stay out of it.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 画面で扱うデータを定義するクラス
    /// </summary>
    [DataContract]
    public class VmTateguIkatsuInput : KViewModelBase
    {
        #region プロパティ

        #region フィールド定義

        /// <summary>
        /// The screen starts in MEISHO mode unless DisplayMode is set. DataContractSerializer
        /// builds objects without running constructors or field initializers. After
        /// deserialization, each initialized field here holds the serialized value, or the type
        /// default (0, false, null) if the member is absent, not the value written here.
        /// </summary>
        F010_DISPLAY_MODE _DisplayMode = F010_DISPLAY_MODE.MEISHO;
        /// <summary>
        /// Starts at 1. No range check is applied, so zero or negative factors pass straight
        /// through to whatever binds ZoomPersent.
        /// </summary>
        double _ZoomPersent = 1;

        /// <summary>
        /// Each text block has a pair of values. MaxLength starts at 64 for the upper row and 32
        /// for the lower row, and the runtime Length starts at 32 for both. Nothing in this class
        /// links the two, so a Length above its MaxLength is stored unchanged.
        /// </summary>
        int _ShiageJodanMaxLength = 64;
        int _ShiageGedanMaxLength = 32;
        int _ShiageJodanLength = 32;
        int _ShiageGedanLength = 32;

        /// <summary>
        /// The 規格 fields use the same starting numbers as the 仕上 ones: 64 and 32 for the max
        /// lengths, 32 and 32 for the runtime lengths.
        /// </summary>
        int _KikakuJodanMaxLength = 64;
        int _KikakuGedanMaxLength = 32;
        int _KikakuJodanLength = 32;
        int _KikakuGedanLength = 32;

        /// <summary>
        /// All three edit flags start true. No setter here updates one flag from another, so
        /// turning AllowEdit off leaves AllowEditShiageGedan and AllowEditKikakuGedan at whatever
        /// they hold.
        /// </summary>
        bool _AllowEdit = true;
        bool _AllowEditShiageGedan = true;
        bool _AllowEditKikakuGedan = true;
        /// <summary>
        /// Has no initializer, so it stays null until LoginUserName is set.
        /// </summary>
        private string _LoginUserName;
        /// <summary>
        /// A fully opaque colour with red 128, green 57 and blue 123.
        /// </summary>
        Color _AccentColor = Color.FromArgb(255, 128, 57, 123);
        /// <summary>
        /// Brushes.LightPink is a shared, frozen WPF brush. It can be used from any thread's
        /// bindings but cannot be modified in place, so replace WindowBackground with a new brush
        /// to change it.
        /// </summary>
        Brush _WindowBackground = Brushes.LightPink;
        /// <summary>
        /// The four cell brushes have no initializer and stay null until other code assigns them. A
        /// null Background binding draws no background.
        /// </summary>
        SolidColorBrush _ShiageKikakuCellBackground;
        SolidColorBrush _TaniCellBackground;
        SolidColorBrush _ReadOnlyCellBackground;
        SolidColorBrush _EditableCellBackground;


        /// <summary>
        /// 本体テーブルのデータ
        /// </summary>
        IList<VmTateguBatchViewHontaiInf> _HontaiData;

        /// <summary>
        /// 間エンテーブルのデータ
        /// </summary>
        ObservableCollection<VmTateguMawariMergeInf> _MawariData;

        /// <summary>
        /// 仕上区分テーブルのデータ
        /// </summary>
        ObservableCollection<UdtShiageKbnSeteiInf> _ShiageKubunList;

        /// <summary>
        /// フロアテーブルのデータ
        /// </summary>
        ObservableCollection<VmCodeNamePair<string, string>> _FloorList;

        /// <summary>
        /// タイプテーブルのデータ
        /// </summary>
        ObservableCollection<UdtGaiyo3TypeInf> _TypeList;

        /// <summary>
        /// 内外区分テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstHanyoNmInf> _NaigaiKubunList;

        /// <summary>
        /// 仕上名称テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstShiageNmInf> _ShiageNameList;

        /// <summary>
        /// 規格名称テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstKikakuNmInf> _KikakuNameList;

        /// <summary>
        /// 科目名称テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstKamokuNmInf> _KamokuNameList;

        /// <summary>
        /// 集計名称テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstShukeiNmInf> _ShukeiNameList;

        /// <summary>
        /// 単位情報テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstTaniInf> _TaniList;

        /// <summary>
        /// 本体の科目名称テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstKamokuNmInf> _HontaiKamokuList;

        /// <summary>
        /// 本体の集計名称テーブルのデータ
        /// </summary>
        ObservableCollection<UdtMstShukeiNmInf> _HontaiShukeiNameList;

        /// <summary>
        /// 間エン科目に紐づく分類情報テーブルのデータ
        /// </summary>
        ObservableCollection<VmBunruiMappedKamoku> _MawariBunruiList;

        #endregion

        #region 公開プロパティ

        /// <summary>
        /// 表示モード
        /// </summary>
        [DataMember]
        public F010_DISPLAY_MODE DisplayMode
        {
            get { return _DisplayMode; }
            set
            {
                // Enum values compare by value. Assigning the mode already held raises no change
                // call, so listeners react only to real switches.
                if (_DisplayMode != value)
                {
                    _DisplayMode = value;
                    OnPropertyChanged(nameof(DisplayMode));
                }
            }
        }

        /// <summary>
        /// ズーム率（％）
        /// </summary>
        [DataMember]
        public double ZoomPersent
        {
            get { return _ZoomPersent; }
            set
            {
                // The comparison is on double values, and NaN never equals itself. Assigning NaN
                // therefore stores it and calls OnPropertyChanged every time, even when the field
                // already holds NaN.
                if (_ZoomPersent != value)
                {
                    _ZoomPersent = value;
                    OnPropertyChanged(nameof(ZoomPersent));
                }
            }
        }

        /// <summary>
        /// 仕上げ情報上段の文字列長桁数（テスト用）
        /// </summary>
        [DataMember]
        public int ShiageJodanMaxLength
        {
            get { return _ShiageJodanMaxLength; }
            set
            {
                if (_ShiageJodanMaxLength != value)
                {
                    _ShiageJodanMaxLength = value;
                    OnPropertyChanged(nameof(ShiageJodanMaxLength));
                }
            }
        }

        /// <summary>
        /// 仕上げ情報下段の文字列長桁数（テスト用）
        /// </summary>
        [DataMember]
        public int ShiageGedanMaxLength
        {
            get { return _ShiageGedanMaxLength; }
            set
            {
                if (_ShiageGedanMaxLength != value)
                {
                    _ShiageGedanMaxLength = value;
                    OnPropertyChanged(nameof(ShiageGedanMaxLength));
                }
            }
        }

        /// <summary>
        /// 仕上げ情報上段の文字列長桁数（実行時）
        /// </summary>
        [DataMember]
        public int ShiageJodanLength
        {
            // The setter stores any int, including negatives or values above ShiageJodanMaxLength.
            // For example, setting 100 while the max is 64 keeps 100 and reports the change.
            get { return _ShiageJodanLength; }
            set
            {
                if (_ShiageJodanLength != value)
                {
                    _ShiageJodanLength = value;
                    OnPropertyChanged(nameof(ShiageJodanLength));
                }
            }
        }

        /// <summary>
        /// 仕上げ情報下段の文字列長桁数（実行時）
        /// </summary>
        [DataMember]
        public int ShiageGedanLength
        {
            get { return _ShiageGedanLength; }
            set
            {
                if (_ShiageGedanLength != value)
                {
                    _ShiageGedanLength = value;
                    OnPropertyChanged(nameof(ShiageGedanLength));
                }
            }
        }

        /// <summary>
        /// 規格情報上段の文字列長桁数（テスト用）
        /// </summary>
        [DataMember]
        public int KikakuJodanMaxLength
        {
            get { return _KikakuJodanMaxLength; }
            set
            {
                if (_KikakuJodanMaxLength != value)
                {
                    _KikakuJodanMaxLength = value;
                    OnPropertyChanged(nameof(KikakuJodanMaxLength));
                }
            }
        }

        /// <summary>
        /// 規格情報下段の文字列長桁数（テスト用）
        /// </summary>
        [DataMember]
        public int KikakuGedanMaxLength
        {
            get { return _KikakuGedanMaxLength; }
            set
            {
                if (_KikakuGedanMaxLength != value)
                {
                    _KikakuGedanMaxLength = value;
                    OnPropertyChanged(nameof(KikakuGedanMaxLength));
                }
            }
        }

        /// <summary>
        /// 規格情報上段の文字列長桁数（実行時）
        /// </summary>
        [DataMember]
        public int KikakuJodanLength
        {
            get { return _KikakuJodanLength; }
            set
            {
                // Follows the same rule as the 仕上 lengths: any int is stored and reported, with no
                // check against KikakuJodanMaxLength.
                if (_KikakuJodanLength != value)
                {
                    _KikakuJodanLength = value;
                    OnPropertyChanged(nameof(KikakuJodanLength));
                }
            }
        }

        /// <summary>
        /// 規格情報下段の文字列長桁数（実行時）
        /// </summary>
        [DataMember]
        public int KikakuGedanLength
        {
            get { return _KikakuGedanLength; }
            set
            {
                if (_KikakuGedanLength != value)
                {
                    _KikakuGedanLength = value;
                    OnPropertyChanged(nameof(KikakuGedanLength));
                }
            }
        }

        /// <summary>
        /// 入力ができるか
        /// </summary>
        [DataMember]
        public bool AllowEdit
        {
            get { return _AllowEdit; }
            set
            {
                if (_AllowEdit != value)
                {
                    _AllowEdit = value;
                    OnPropertyChanged(nameof(AllowEdit));
                }
            }
        }

        /// <summary>
        /// 入力ができるか・仕上区分下段
        /// </summary>
        [DataMember]
        public bool AllowEditShiageGedan
        {
            get { return _AllowEditShiageGedan; }
            set
            {
                if (_AllowEditShiageGedan != value)
                {
                    _AllowEditShiageGedan = value;
                    OnPropertyChanged(nameof(AllowEditShiageGedan));
                }
            }
        }

        /// <summary>
        /// 入力ができるか・規格下段
        /// </summary>
        [DataMember]
        public bool AllowEditKikakuGedan
        {
            get { return _AllowEditKikakuGedan; }
            set
            {
                if (_AllowEditKikakuGedan != value)
                {
                    _AllowEditKikakuGedan = value;
                    OnPropertyChanged(nameof(AllowEditKikakuGedan));
                }
            }
        }

        /// <summary>
        /// This is the one serialized property without a summary. String inequality compares
        /// contents ordinally, so an equal string held in a different instance raises no change
        /// call. Going from null to an empty string does count as a change.
        /// </summary>
        [DataMember]
        public string LoginUserName
        {
            get { return _LoginUserName; }
            set
            {
                if (_LoginUserName != value)
                {
                    _LoginUserName = value;
                    OnPropertyChanged(nameof(LoginUserName));
                }
            }
        }

        /// <summary>
        /// アクセントカラー
        /// </summary>
        [DataMember]
        public Color AccentColor
        {
            get { return _AccentColor; }
            set
            {
                // Color's inequality operator compares colour values, not identity. A new Color
                // with the same channels as the current one raises no change call.
                if (_AccentColor != value)
                {
                    _AccentColor = value;
                    OnPropertyChanged(nameof(AccentColor));
                }
            }
        }

        /// <summary>
        /// ウィンドウの背景色
        /// </summary>
        [DataMember]
        public Brush WindowBackground
        {
            get { return _WindowBackground; }
            set
            {
                // Brush does not overload the equality operator, so this is a reference check. A
                // different brush object with the same colour still counts as a change. Mutating
                // the current brush in place never passes through this setter.
                if (_WindowBackground != value)
                {
                    _WindowBackground = value;
                    OnPropertyChanged(nameof(WindowBackground));
                }
            }
        }

        /// <summary>
        /// 数量列の仕上/規格セルの背景色
        /// </summary>
        [DataMember]
        public SolidColorBrush ShiageKikakuCellBackground
        {
            get { return _ShiageKikakuCellBackground; }
            set
            {
                // The four cell brush setters use the same reference check as WindowBackground, so
                // only assigning a different brush object is reported.
                if (_ShiageKikakuCellBackground != value)
                {
                    _ShiageKikakuCellBackground = value;
                    OnPropertyChanged(nameof(ShiageKikakuCellBackground));
                }
            }
        }

        /// <summary>
        /// 数量列の単位セルの背景色
        /// </summary>
        [DataMember]
        public SolidColorBrush TaniCellBackground
        {
            get { return _TaniCellBackground; }
            set
            {
                if (_TaniCellBackground != value)
                {
                    _TaniCellBackground = value;
                    OnPropertyChanged(nameof(TaniCellBackground));
                }
            }
        }

        /// <summary>
        /// 編集不可セルの背景色
        /// </summary>
        [DataMember]
        public SolidColorBrush ReadOnlyCellBackground
        {
            get { return _ReadOnlyCellBackground; }
            set
            {
                if (_ReadOnlyCellBackground != value)
                {
                    _ReadOnlyCellBackground = value;
                    OnPropertyChanged(nameof(ReadOnlyCellBackground));
                }
            }
        }

        /// <summary>
        /// 編集可能セルの背景色
        /// </summary>
        [DataMember]
        public SolidColorBrush EditableCellBackground
        {
            get { return _EditableCellBackground; }
            set
            {
                if (_EditableCellBackground != value)
                {
                    _EditableCellBackground = value;
                    OnPropertyChanged(nameof(EditableCellBackground));
                }
            }
        }

        /// <summary>
        /// 本体のテーブルビューに表示する見積一括入力画面テーブルのデータ
        /// </summary>
        [DataMember]
        public IList<VmTateguBatchViewHontaiInf> HontaiData
        {
            get { return _HontaiData; }
            set
            {
                // HontaiData is typed as IList rather than ObservableCollection, and its setter
                // reports only a replaced reference. Adding, removing or replacing rows inside the
                // current list does not pass through here. To refresh the screen after such edits,
                // assign a new list or rely on any notifications the list raises itself.
                if (_HontaiData != value)
                {
                    _HontaiData = value;
                    OnPropertyChanged(nameof(HontaiData));
                }
            }
        }

        /// <summary>
        /// 間エンテーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<VmTateguMawariMergeInf> MawariData
        {
            get { return _MawariData; }
            set
            {
                // The setter on each ObservableCollection property reports only a swapped
                // collection. Item-level changes come from the collection's own CollectionChanged
                // events. Assigning null is allowed and is reported like any other new reference.
                if (_MawariData != value)
                {
                    _MawariData = value;
                    this.OnPropertyChanged(nameof(MawariData));
                }
            }
        }

        /// <summary>
        /// 仕上区分テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtShiageKbnSeteiInf> ShiageKubunList
        {
            get { return _ShiageKubunList; }
            set
            {
                if (_ShiageKubunList != value)
                {
                    _ShiageKubunList = value;
                    this.OnPropertyChanged(nameof(ShiageKubunList));
                }
            }
        }

        /// <summary>
        /// フロアテーブルのデータ（※ComboBoxの項目リストに見積一括ヘッダの外部マスタリストを指定する際に不具合を回避するためにプロパティ名を考慮しています。）
        /// </summary>
        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> FloorList
        {
            get { return _FloorList; }
            set
            {
                if (_FloorList != value)
                {
                    _FloorList = value;
                    this.OnPropertyChanged(nameof(FloorList));
                }
            }
        }

        /// <summary>
        /// タイプテーブルのデータ（※ComboBoxの項目リストに見積一括ヘッダの外部マスタリストを指定する際に不具合を回避するためにプロパティ名を考慮しています。）
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtGaiyo3TypeInf> TypeList
        {
            get { return _TypeList; }
            set
            {
                if (_TypeList != value)
                {
                    _TypeList = value;
                    this.OnPropertyChanged(nameof(TypeList));
                }
            }
        }

        /// <summary>
        /// 内外区分テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstHanyoNmInf> NaigaiKubunList
        {
            get { return _NaigaiKubunList; }
            set
            {
                if (_NaigaiKubunList != value)
                {
                    _NaigaiKubunList = value;
                    this.OnPropertyChanged(nameof(NaigaiKubunList));
                }
            }
        }

        /// <summary>
        /// 仕上名称テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstShiageNmInf> ShiageNameList
        {
            get { return _ShiageNameList; }
            set
            {
                if (_ShiageNameList != value)
                {
                    _ShiageNameList = value;
                    this.OnPropertyChanged(nameof(ShiageNameList));
                }
            }
        }

        /// <summary>
        /// 規格名称テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstKikakuNmInf> KikakuNameList
        {
            get { return _KikakuNameList; }
            set
            {
                if (_KikakuNameList != value)
                {
                    _KikakuNameList = value;
                    this.OnPropertyChanged(nameof(KikakuNameList));
                }
            }
        }

        /// <summary>
        /// 科目名称テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstKamokuNmInf> KamokuNameList
        {
            get { return _KamokuNameList; }
            set
            {
                if (_KamokuNameList != value)
                {
                    _KamokuNameList = value;
                    this.OnPropertyChanged(nameof(KamokuNameList));
                }
            }
        }

        /// <summary>
        /// 集計名称テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstShukeiNmInf> ShukeiNameList
        {
            get { return _ShukeiNameList; }
            set
            {
                if (_ShukeiNameList != value)
                {
                    _ShukeiNameList = value;
                    this.OnPropertyChanged(nameof(ShukeiNameList));
                }
            }
        }

        /// <summary>
        /// 単位情報テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstTaniInf> TaniList
        {
            get { return _TaniList; }
            set
            {
                if (_TaniList != value)
                {
                    _TaniList = value;
                    this.OnPropertyChanged(nameof(TaniList));
                }
            }
        }

        /// <summary>
        /// 本体科目テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstKamokuNmInf> HontaiKamokuList
        {
            get { return _HontaiKamokuList; }
            set
            {
                // HontaiKamokuList and HontaiShukeiNameList share element types with
                // KamokuNameList and ShukeiNameList but use separate fields. Replacing one list
                // does not touch its counterpart, so each needs its own assignment.
                if (_HontaiKamokuList != value)
                {
                    _HontaiKamokuList = value;
                    this.OnPropertyChanged(nameof(HontaiKamokuList));
                }
            }
        }

        /// <summary>
        /// 本体集計テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstShukeiNmInf> HontaiShukeiNameList
        {
            get { return _HontaiShukeiNameList; }
            set
            {
                if (_HontaiShukeiNameList != value)
                {
                    _HontaiShukeiNameList = value;
                    this.OnPropertyChanged(nameof(HontaiShukeiNameList));
                }
            }
        }

        /// <summary>
        /// 間エン分類テーブルのデータ
        /// </summary>
        [DataMember]
        public ObservableCollection<VmBunruiMappedKamoku> MawariBunruiList
        {
            get { return _MawariBunruiList; }
            set
            {
                if (_MawariBunruiList != value)
                {
                    _MawariBunruiList = value;
                    this.OnPropertyChanged(nameof(MawariBunruiList));
                }
            }
        }

        #region コマンド

        /// <summary>
        /// The command properties carry no DataMember, so serialization skips them. A deserialized
        /// instance has every command null until code assigns them again. The setters compare
        /// ICommand references, so re-assigning the same command object raises nothing.
        /// </summary>
        public ICommand ToGoNextControlCommand
        {
            get
            {
                return _ToGoNextControlCommand;
            }
            set
            {
                if (value != _ToGoNextControlCommand)
                {
                    _ToGoNextControlCommand = value;
                    this.OnPropertyChanged(nameof(ToGoNextControlCommand));
                }
            }

        }

        public ICommand KickCommandMasterReference
        {
            get
            {
                return _KickCommandMasterReference;
            }
            set
            {
                if (value != _KickCommandMasterReference)
                {
                    _KickCommandMasterReference = value;
                    this.OnPropertyChanged(nameof(KickCommandMasterReference));
                }
            }
        }

        /// <summary>
        /// This slot does not change DisplayMode by itself. Any mode change has to come from the
        /// assigned command or from other code setting DisplayMode.
        /// </summary>
        public ICommand SwitchDisplayModeCommand
        {
            get
            {
                return _SwitchDisplayModeCommand;
            }
            set
            {
                if (value != _SwitchDisplayModeCommand)
                {
                    _SwitchDisplayModeCommand = value;
                    this.OnPropertyChanged(nameof(SwitchDisplayModeCommand));
                }
            }
        }

        public ICommand ResetGridFieldWidthCommand
        {
            get
            {
                return _ResetGridFieldWidthCommand;
            }
            set
            {
                if (value != _ResetGridFieldWidthCommand)
                {
                    _ResetGridFieldWidthCommand = value;
                    this.OnPropertyChanged(nameof(ResetGridFieldWidthCommand));
                }
            }
        }

        /// <summary>
        /// The edit commands (cut, copy, paste, blank and copied row insertion, clear, delete and
        /// append) are plain slots. What each does depends entirely on the ICommand assigned from
        /// outside this class.
        /// </summary>
        public ICommand EditCommandCut
        {
            get
            {
                return _EditCommandCut;
            }
            set
            {
                if (value != _EditCommandCut)
                {
                    _EditCommandCut = value;
                    this.OnPropertyChanged(nameof(EditCommandCut));
                }
            }
        }
        public ICommand EditCommandCopy
        {
            get
            {
                return _EditCommandCopy;
            }
            set
            {
                if (value != _EditCommandCopy)
                {
                    _EditCommandCopy = value;
                    this.OnPropertyChanged(nameof(EditCommandCopy));
                }
            }
        }
        public ICommand EditCommandPaste
        {
            get
            {
                return _EditCommandPaste;
            }
            set
            {
                if (value != _EditCommandPaste)
                {
                    _EditCommandPaste = value;
                    this.OnPropertyChanged(nameof(EditCommandPaste));
                }
            }
        }

        public ICommand EditCommandInsertBlankRow
        {
            get
            {
                return _EditCommandInsertBlankRow;
            }
            set
            {
                if (value != _EditCommandInsertBlankRow)
                {
                    _EditCommandInsertBlankRow = value;
                    this.OnPropertyChanged(nameof(EditCommandInsertBlankRow));
                }
            }
        }
        public ICommand EditCommandInsertCopiedRows
        {
            get
            {
                return _EditCommandInsertCopiedRows;
            }
            set
            {
                if (value != _EditCommandInsertCopiedRows)
                {
                    _EditCommandInsertCopiedRows = value;
                    this.OnPropertyChanged(nameof(EditCommandInsertCopiedRows));
                }
            }
        }

        public ICommand EditCommandClear
        {
            get
            {
                return _EditCommandClear;
            }
            set
            {
                if (value != _EditCommandClear)
                {
                    _EditCommandClear = value;
                    this.OnPropertyChanged(nameof(EditCommandClear));
                }
            }
        }
        public ICommand EditCommandDeleteRows
        {
            get
            {
                return _EditCommandDeleteRows;
            }
            set
            {
                if (value != _EditCommandDeleteRows)
                {
                    _EditCommandDeleteRows = value;
                    this.OnPropertyChanged(nameof(EditCommandDeleteRows));
                }
            }
        }
        public ICommand EditCommandAppendRows
        {
            get
            {
                return _EditCommandAppendRows;
            }
            set
            {
                if (value != _EditCommandAppendRows)
                {
                    _EditCommandAppendRows = value;
                    this.OnPropertyChanged(nameof(EditCommandAppendRows));
                }
            }
        }
        #region フィールド
        /// <summary>
        /// These backing fields sit inside the commands region, after the properties that use them.
        /// None has an initializer.
        /// </summary>
        ICommand _ToGoNextControlCommand;
        ICommand _KickCommandMasterReference;
        ICommand _SwitchDisplayModeCommand;
        ICommand _ResetGridFieldWidthCommand;
        ICommand _EditCommandCut;
        ICommand _EditCommandCopy;
        ICommand _EditCommandPaste;
        ICommand _EditCommandInsertBlankRow;
        ICommand _EditCommandInsertCopiedRows;
        ICommand _EditCommandClear;
        ICommand _EditCommandDeleteRows;
        ICommand _EditCommandAppendRows;
        #endregion
        #endregion



        #region 見積書ヘッダコンボボックス用プロパティ

        /// <summary>
        /// 見積タイトル一括登録用コンボボックスの下段プロパティ
        /// コンボ対象は区分コードでコンボ表示は区分名称
        /// </summary>
        [DataMember]
        public string ComboTitleCode
        {
            // ComboTitleCode and ComboTitleName are independent strings, so setting one never
            // updates the other. Code that keeps a code and its displayed name in step must assign
            // both.
            get { return _ComboTitleCode; }
            set
            {
                if (_ComboTitleCode != value)
                {
                    _ComboTitleCode = value;
                    OnPropertyChanged(nameof(ComboTitleCode));
                }
            }
        }

        /// <summary>
        /// 見積タイトル一括登録用コンボボックスの上段プロパティ
        /// </summary>
        [DataMember]
        public string ComboTitleName
        {
            get { return _ComboTitleName; }
            set
            {
                if (_ComboTitleName != value)
                {
                    _ComboTitleName = value;
                    OnPropertyChanged(nameof(ComboTitleName));
                }
            }

        }
        /// <summary>
        /// Both start null. Under string inequality, switching from null to an empty string counts
        /// as a change and is reported.
        /// </summary>
        string _ComboTitleCode;
        string _ComboTitleName;
        #endregion
        #endregion

        #endregion
    }
}
