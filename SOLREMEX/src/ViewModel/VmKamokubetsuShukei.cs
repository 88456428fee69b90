/*
 * Holds the bindable state of a per-subject aggregation screen: the display mode, a zoom factor,
 * character-count limits for joined columns, several cell colours, the tree and grid collections,
 * combo lists, a total, and the command slots for buttons and editing actions. Every property
 * works the same way. A private field holds the value, and the setter stores a new value and calls
 * OnPropertyChanged with the property's name only when the new value differs from the stored one
 * by the `!=` operator. No property reads, derives or checks another, and no command is created
 * here; the command slots stay null until assigned from outside. All non-command properties except
 * ShiageCodeAlignment carry DataMember, and no command property does.
 */
using System.Collections.ObjectModel;
using System.Windows;
using ZENRARIA;
using ZENRARIA.DataObject.Base;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// The class has no constructor, so each field starts at its initializer or, where there is
    /// none, at the default for its type: null for strings, brushes, collections and commands, and
    /// the zero value for enums. OnPropertyChanged comes from KViewModelBase. Every setter below
    /// passes it the property name as a literal string, so renaming a property also means changing
    /// that string, or listeners will hear the old name.
    /// </summary>
    public class VmKamokubetsuShukei : KViewModelBase
    {
        /// <summary>
        /// Starts at MEISHO rather than the enum's zero value. Enum values compare by their
        /// underlying number, so assigning MEISHO while it is already MEISHO stores nothing and
        /// raises nothing.
        /// </summary>
        private N010_DISPLAY_MODE _DisplayMode = N010_DISPLAY_MODE.MEISHO;
        [System.Runtime.Serialization.DataMember]
        public N010_DISPLAY_MODE DisplayMode
        {
            get { return _DisplayMode; }
            set
            {
                if (_DisplayMode != value)
                {
                    _DisplayMode = value;
                    // Raised only after the field has been updated, so a listener that reads
                    // DisplayMode in its handler sees the new value. A repeated assignment of the
                    // same mode produces no notification at all.
                    OnPropertyChanged("DisplayMode");
                }
            }
        }

        /// <summary>
        /// Defaults to 1.0, and the setter accepts any double without clamping, including zero,
        /// negatives and infinities. This class never reads the value itself; it only stores it and
        /// reports the change.
        /// </summary>
        private double _ZoomPersent = 1.0;
        [System.Runtime.Serialization.DataMember]
        public double ZoomPersent
        {
            get { return _ZoomPersent; }
            set
            {
                // This is an exact floating-point comparison. Going from 1.0 to 1.0000001 counts
                // as a change and raises a notification. double.NaN never equals itself, so
                // assigning NaN twice in a row raises the notification both times.
                if (_ZoomPersent != value)
                {
                    _ZoomPersent = value;
                    OnPropertyChanged("ZoomPersent");
                }
            }
        }

        // 名称集計の「仕上は結合項目明細上段」の最大文字数（幅設定の管理テーブルMAXLENGTHから取得した値を格納）
        private int _ShiageJodanMaxLength = 64;
        /// <summary>
        /// Starts at 64, while the matching lower-row limit ShiageGedanMaxLength starts at 32. The
        /// setter stores any int, including zero or a negative number. Any bound on these values
        /// has to be applied by whoever assigns them, because none is applied here.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ShiageJodanMaxLength
        {
            get { return _ShiageJodanMaxLength; }
            set
            {
                if (_ShiageJodanMaxLength != value)
                {
                    _ShiageJodanMaxLength = value;
                    OnPropertyChanged("ShiageJodanMaxLength");
                }
            }
        }

        // 名称集計の「仕上は結合項目明細下段」の最大文字数（幅設定の管理テーブルMAXLENGTHから取得した値を格納）
        private int _ShiageGedanMaxLength = 32;
        /// <summary>
        /// Independent of ShiageJodanMaxLength. Changing one limit never changes the other, and no
        /// ordering between the upper and lower limits is enforced.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ShiageGedanMaxLength
        {
            get { return _ShiageGedanMaxLength; }
            set
            {
                if (_ShiageGedanMaxLength != value)
                {
                    _ShiageGedanMaxLength = value;
                    OnPropertyChanged("ShiageGedanMaxLength");
                }
            }
        }

        // 名称集計の「仕上は結合項目明細上段」の増・減量文字数設定値
        private int _ShiageJodanLength = 32;
        /// <summary>
        /// Starts at 32, half of the default 64 for ShiageJodanMaxLength. Nothing ties the two
        /// together. If ShiageJodanMaxLength is set to 20, this value stays at 32, so the stored
        /// setting can exceed the stored maximum.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ShiageJodanLength
        {
            get { return _ShiageJodanLength; }
            set
            {
                if (_ShiageJodanLength != value)
                {
                    _ShiageJodanLength = value;
                    OnPropertyChanged("ShiageJodanLength");
                }
            }
        }

        // 名称集計の「仕上は結合項目明細下段」の増・減量文字数設定値
        private int _ShiageGedanLength = 32;
        /// <summary>
        /// Starts at 32, equal to the default ShiageGedanMaxLength, so with the defaults the
        /// lower-row setting already sits at its limit. Both values can change independently.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ShiageGedanLength
        {
            get { return _ShiageGedanLength; }
            set
            {
                if (_ShiageGedanLength != value)
                {
                    _ShiageGedanLength = value;
                    OnPropertyChanged("ShiageGedanLength");
                }
            }
        }

        // 規格結合項目明細上段最大文字数
        private int _KikakuJodanMaxLength = 64;
        /// <summary>
        /// The Kikaku group repeats the Shiage defaults exactly: 64 for the upper maximum and 32
        /// for the other three. It keeps its own fields, so changing a Shiage value leaves the
        /// matching Kikaku value untouched, and the reverse is also true.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int KikakuJodanMaxLength
        {
            get { return _KikakuJodanMaxLength; }
            set
            {
                if (_KikakuJodanMaxLength != value)
                {
                    _KikakuJodanMaxLength = value;
                    OnPropertyChanged("KikakuJodanMaxLength");
                }
            }
        }

        // 規格結合項目明細下段最大文字数
        private int _KikakuGedanMaxLength = 32;
        /// <summary>
        /// Like its Shiage counterpart, this setter accepts any int and does not compare it with
        /// KikakuJodanMaxLength or with either Length value.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int KikakuGedanMaxLength
        {
            get { return _KikakuGedanMaxLength; }
            set
            {
                if (_KikakuGedanMaxLength != value)
                {
                    _KikakuGedanMaxLength = value;
                    OnPropertyChanged("KikakuGedanMaxLength");
                }
            }
        }

        // 規格結合項目明細上段（規格）の増・減量文字数設定値
        private int _KikakuJodanLength = 32;
        /// <summary>
        /// Starts at 32, below the default KikakuJodanMaxLength of 64. No check keeps it at or
        /// below that maximum when either value is reassigned later.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int KikakuJodanLength
        {
            get { return _KikakuJodanLength; }
            set
            {
                if (_KikakuJodanLength != value)
                {
                    _KikakuJodanLength = value;
                    OnPropertyChanged("KikakuJodanLength");
                }
            }
        }

        // 規格結合項目明細下段（規格）の増・減量文字数設定値
        private int _KikakuGedanLength = 32;
        /// <summary>
        /// The last of the eight length settings. As with the others, a notification is raised only
        /// when the int actually changes; assigning 32 to the default of 32 is silent.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int KikakuGedanLength
        {
            get { return _KikakuGedanLength; }
            set
            {
                if (_KikakuGedanLength != value)
                {
                    _KikakuGedanLength = value;
                    OnPropertyChanged("KikakuGedanLength");
                }
            }
        }

        // 編集可否
        private bool _AllowEdit = true;
        /// <summary>
        /// Starts as true. Nothing in this class reads the flag; the command slots below can still
        /// be invoked whatever it holds, unless the commands assigned to them consult it
        /// themselves.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool AllowEdit
        {
            get { return _AllowEdit; }
            set
            {
                if (_AllowEdit != value)
                {
                    _AllowEdit = value;
                    OnPropertyChanged("AllowEdit");
                }
            }
        }

        // ログインユーザー名
        private string _LoginUserName;
        /// <summary>
        /// Starts null. Assigning an empty string to a null field counts as a change and raises a
        /// notification, because null and "" are different values under string comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string LoginUserName
        {
            get { return _LoginUserName; }
            set
            {
                // The setter body sits on one line but follows the same order as the others: store
                // first, then notify. String `!=` compares content, so assigning an equal string
                // held in a different instance raises nothing.
                if (_LoginUserName != value)
                {
                    _LoginUserName = value; OnPropertyChanged("LoginUserName");
                }
            }
        }

        // 仕上げコードセル配置位置
            private HorizontalAlignment _ShiageCodeAlignment;
            /// <summary>
            /// Carries no DataMember, unlike the neighbouring data properties, so it is not among
            /// the members marked for data-contract serialization. It has no initializer, so it
            /// starts at HorizontalAlignment.Left, the enum's zero value.
            /// </summary>
            public HorizontalAlignment ShiageCodeAlignment
            {
                get { return _ShiageCodeAlignment; }
                set
                {
                    if (_ShiageCodeAlignment != value)
                    {
                        _ShiageCodeAlignment = value;
                        OnPropertyChanged("ShiageCodeAlignment");
                    }
                }
            }
            
        //　Enterキー押下時の移動方法
        private N010_SWITCH_MOVE_ENTER_MODE _EnterMoveMode;
        /// <summary>
        /// Starts at the enum's zero value because the field has no initializer. The setter accepts
        /// any value of the enum type, including a cast integer that matches no named member.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public N010_SWITCH_MOVE_ENTER_MODE EnterMoveMode
        {
            get { return _EnterMoveMode; }
            set
            {
                if (_EnterMoveMode != value)
                {
                    _EnterMoveMode = value;
                    OnPropertyChanged("EnterMoveMode");
                }
            }
        }

        // 採用アクセントカラー
        private System.Windows.Media.Color _AccentColor = System.Windows.Media.Color.FromRgb(0, 114, 198); // アクセントカラー
        /// <summary>
        /// Color.FromRgb sets alpha to 255, so the default is fully opaque with channels 0, 114 and
        /// 198. Color is a value type with value equality, so assigning another Color with the same
        /// channels counts as no change.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.Color AccentColor
        {
            get { return _AccentColor; }
            set
            {
                if (_AccentColor != value)
                {
                    _AccentColor = value;
                    OnPropertyChanged("AccentColor");
                }
            }
        }

        // ウィンドウ背景色
        private System.Windows.Media.Brush _WindowBackground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(240, 240, 240));
        /// <summary>
        /// Declared as Brush and seeded with a new SolidColorBrush of grey 240, 240, 240. Brushes
        /// compare by reference here. Assigning a new brush of the same grey still counts as a
        /// change and raises a notification. Each instance of this view model gets its own default
        /// brush object.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.Brush WindowBackground
        {
            get { return _WindowBackground; }
            set
            {
                if (_WindowBackground != value)
                {
                    _WindowBackground = value;
                    OnPropertyChanged("WindowBackground");
                }
            }
        }

        // 連動する拾いデータの背景色
        private System.Windows.Media.SolidColorBrush _InterlockLandaniaDataCellBackground;
        /// <summary>
        /// Starts null, as do every SolidColorBrush cell-colour property below. Anything bound to
        /// these gets null until a brush is assigned. The comparison is by reference, so only a
        /// different brush instance raises a notification.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.SolidColorBrush InterlockLandaniaDataCellBackground
        {
            get { return _InterlockLandaniaDataCellBackground; }
            set
            {
                if (_InterlockLandaniaDataCellBackground != value)
                {
                    _InterlockLandaniaDataCellBackground = value;
                    OnPropertyChanged("InterlockLandaniaDataCellBackground");
                }
            }
        }

        // ひも付かない拾いデータの背景色
        private System.Windows.Media.SolidColorBrush _NotLinkedLandaniaDataCellBackground;
        /// <summary>
        /// Typed as SolidColorBrush rather than Brush, like the other cell colours after it.
        /// Gradient or other brush kinds cannot be assigned to it, whereas WindowBackground accepts
        /// any Brush.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.SolidColorBrush NotLinkedLandaniaDataCellBackground
        {
            get { return _NotLinkedLandaniaDataCellBackground; }
            set
            {
                if (_NotLinkedLandaniaDataCellBackground != value)
                {
                    _NotLinkedLandaniaDataCellBackground = value;
                    OnPropertyChanged("NotLinkedLandaniaDataCellBackground");
                }
            }
        }

        // 読み取り専用　背景色
        private System.Windows.Media.SolidColorBrush _ReadOnlyCellBackground;
        /// <summary>
        /// Same reference-based change check as the other brushes. Changing the Color of the brush
        /// already stored does not go through this setter, so no notification is raised from here
        /// in that case.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.SolidColorBrush ReadOnlyCellBackground
        {
            get { return _ReadOnlyCellBackground; }
            set
            {
                if (_ReadOnlyCellBackground != value)
                {
                    _ReadOnlyCellBackground = value;
                    OnPropertyChanged("ReadOnlyCellBackground");
                }
            }
        }

        // 単位計算表示外部　背景色
        private System.Windows.Media.SolidColorBrush _GaibuCellBackground;
        /// <summary>
        /// GaibuCellBackground and NaibuCellBackground are separate slots with no default. Setting
        /// one never fills in or changes the other.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.SolidColorBrush GaibuCellBackground
        {
            get { return _GaibuCellBackground; }
            set
            {
                if (_GaibuCellBackground != value)
                {
                    _GaibuCellBackground = value;
                    OnPropertyChanged("GaibuCellBackground");
                }
            }
        }

        // 単位計算表示内部　背景色
        private System.Windows.Media.SolidColorBrush _NaibuCellBackground;
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.SolidColorBrush NaibuCellBackground
        {
            get { return _NaibuCellBackground; }
            set
            {
                if (_NaibuCellBackground != value)
                {
                    _NaibuCellBackground = value;
                    OnPropertyChanged("NaibuCellBackground");
                }
            }
        }

        // 移動行　背景色
        private System.Windows.Media.SolidColorBrush _MoveLineCellBackground;
        /// <summary>
        /// MoveLineCellBackground and MoveLineCellForeground form a pair but are set independently.
        /// Assigning only one leaves the other null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.SolidColorBrush MoveLineCellBackground
        {
            get { return _MoveLineCellBackground; }
            set
            {
                if (_MoveLineCellBackground != value)
                {
                    _MoveLineCellBackground = value;
                    OnPropertyChanged("MoveLineCellBackground");
                }
            }
        }

        // 移動行　文字色
        private System.Windows.Media.SolidColorBrush _MoveLineCellForeground;
        [System.Runtime.Serialization.DataMember]
        public System.Windows.Media.SolidColorBrush MoveLineCellForeground
        {
            get { return _MoveLineCellForeground; }
            set
            {
                if (_MoveLineCellForeground != value)
                {
                    _MoveLineCellForeground = value;
                    OnPropertyChanged("MoveLineCellForeground");
                }
            }
        }

        // 科目ツリー
        private ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtKamokuKagamiInf>> _TreeData;
        /// <summary>
        /// Replacing the whole collection raises TreeData through this setter. Adding, removing or
        /// replacing items inside the existing ObservableCollection does not pass through here; the
        /// collection raises its own CollectionChanged notification instead.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtKamokuKagamiInf>> TreeData
        {
            get { return _TreeData; }
            set
            {
                if (_TreeData != value)
                {
                    _TreeData = value;
                    OnPropertyChanged("TreeData");
                }
            }
        }

        // グリッドデータ
        private ObservableCollection<VmKamokuBetsuShukeiInf> _GridData;
        /// <summary>
        /// Starts null, so a grid bound to it shows nothing until a collection is assigned.
        /// Assigning the same collection instance again is treated as no change, even if its
        /// contents were altered in the meantime.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<VmKamokuBetsuShukeiInf> GridData
        {
            get { return _GridData; }
            set
            {
                if (_GridData != value)
                {
                    _GridData = value;
                    OnPropertyChanged("GridData");
                }
            }
        }

        // 科目名コンボリスト
        private ObservableCollection<UdtKamokuBetsuShukeiComboInf> _KamokuNameList;
        /// <summary>
        /// KamokuNameList and ShukeiNameList share the element type UdtKamokuBetsuShukeiComboInf
        /// but are separate slots. Nothing here copies items between them or keeps them consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<UdtKamokuBetsuShukeiComboInf> KamokuNameList
        {
            get { return _KamokuNameList; }
            set
            {
                if (_KamokuNameList != value)
                {
                    _KamokuNameList = value;
                    OnPropertyChanged("KamokuNameList");
                }
            }
        }

        // 集計名リストコンボリスト
        private ObservableCollection<UdtKamokuBetsuShukeiComboInf> _ShukeiNameList;
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<UdtKamokuBetsuShukeiComboInf> ShukeiNameList
        {
            get { return _ShukeiNameList; }
            set
            {
                if (_ShukeiNameList != value)
                {
                    _ShukeiNameList = value;
                    OnPropertyChanged("ShukeiNameList");
                }
            }
        }

        // 単位ドロップダウンボックスコンボリスト
        private ObservableCollection<UdtMstTaniInf> _TaniList;
        /// <summary>
        /// Like the other lists it starts null, and only a new collection reference raises a
        /// notification. Edits to its items go through the collection's own notifications.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ObservableCollection<UdtMstTaniInf> TaniList
        {
            get { return _TaniList; }
            set
            {
                if (_TaniList != value)
                {
                    _TaniList = value;
                    OnPropertyChanged("TaniList");
                }
            }
        }

        // 抽出結果の合計数量
        private string _TotalSuryo;
        /// <summary>
        /// Held as a string, so the total arrives already formatted, and nothing here parses it or
        /// sums GridData. A total that differs only in formatting, such as "1.0" versus "1", still
        /// counts as a change because the comparison is by text.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TotalSuryo
        {
            get { return _TotalSuryo; }
            set
            {
                if (_TotalSuryo != value)
                {
                    _TotalSuryo = value;
                    OnPropertyChanged("TotalSuryo");
                }
            }
        }

        // 画面を閉じるコマンド
        private System.Windows.Input.ICommand _WindowToCloseCommand;
        /// <summary>
        /// This is the first of the command slots. None carries DataMember, and all start null
        /// until some other code assigns an ICommand. Because each setter still calls
        /// OnPropertyChanged, a control bound before assignment can be notified when the command
        /// arrives.
        /// </summary>
        public System.Windows.Input.ICommand WindowToCloseCommand
        {
            get { return _WindowToCloseCommand; }
            set
            {
                if (_WindowToCloseCommand != value)
                {
                    _WindowToCloseCommand = value;
                    OnPropertyChanged("WindowToCloseCommand");
                }
            }
        }
        // 括り集計表示のモード切り替えコマンド
        private System.Windows.Input.ICommand _SwitchDisplayModeCommand;
        /// <summary>
        /// This slot only holds the command. Executing it does not touch DisplayMode through any
        /// code in this class, so any mode switch is up to the command that gets assigned.
        /// </summary>
        public System.Windows.Input.ICommand SwitchDisplayModeCommand
        {
            get { return _SwitchDisplayModeCommand; }
            set
            {
                if (_SwitchDisplayModeCommand != value)
                {
                    _SwitchDisplayModeCommand = value;
                    OnPropertyChanged("SwitchDisplayModeCommand");
                }
            }
        }
        // グリッド列設定ボタンのイベント
        private System.Windows.Input.ICommand _KickCommandGridFieldSetting;
        public System.Windows.Input.ICommand KickCommandGridFieldSetting
        {
            get { return _KickCommandGridFieldSetting; }
            set
            {
                if (_KickCommandGridFieldSetting != value)
                {
                    _KickCommandGridFieldSetting = value;
                    OnPropertyChanged("KickCommandGridFieldSetting");
                }
            }
        }
        // グリッドフィールド幅リセットボタンのイベント
        private System.Windows.Input.ICommand _ResetGridFieldWidthCommand;
        /// <summary>
        /// Holds the command only. No column widths are stored in this class, so any widths it
        /// resets live elsewhere.
        /// </summary>
        public System.Windows.Input.ICommand ResetGridFieldWidthCommand
        {
            get { return _ResetGridFieldWidthCommand; }
            set
            {
                if (_ResetGridFieldWidthCommand != value)
                {
                    _ResetGridFieldWidthCommand = value;
                    OnPropertyChanged("ResetGridFieldWidthCommand");
                }
            }
        }
        // 切り取りイベント
        private System.Windows.Input.ICommand _EditCommandCut;
        /// <summary>
        /// Cut, Copy, Paste, Clear and AppendRows are five independent slots. Assigning one leaves
        /// the others unchanged, and no clipboard or row data is kept here.
        /// </summary>
        public System.Windows.Input.ICommand EditCommandCut
        {
            get { return _EditCommandCut; }
            set
            {
                if (_EditCommandCut != value)
                {
                    _EditCommandCut = value;
                    OnPropertyChanged("EditCommandCut");
                }
            }
        }
        // コピーイベント
        private System.Windows.Input.ICommand _EditCommandCopy;
        public System.Windows.Input.ICommand EditCommandCopy
        {
            get { return _EditCommandCopy; }
            set
            {
                if (_EditCommandCopy != value)
                {
                    _EditCommandCopy = value;
                    OnPropertyChanged("EditCommandCopy");
                }
            }
        }
        // 貼り付けイベント
        private System.Windows.Input.ICommand _EditCommandPaste;
        public System.Windows.Input.ICommand EditCommandPaste
        {
            get { return _EditCommandPaste; }
            set
            {
                if (_EditCommandPaste != value)
                {
                    _EditCommandPaste = value;
                    OnPropertyChanged("EditCommandPaste");
                }
            }
        }
        // クリアイベント
        private System.Windows.Input.ICommand _EditCommandClear;
        public System.Windows.Input.ICommand EditCommandClear
        {
            get { return _EditCommandClear; }
            set
            {
                if (_EditCommandClear != value)
                {
                    _EditCommandClear = value;
                    OnPropertyChanged("EditCommandClear");
                }
            }
        }
        // 行追加イベント
        private System.Windows.Input.ICommand _EditCommandAppendRows;
        public System.Windows.Input.ICommand EditCommandAppendRows
        {
            get { return _EditCommandAppendRows; }
            set
            {
                if (_EditCommandAppendRows != value)
                {
                    _EditCommandAppendRows = value;
                    OnPropertyChanged("EditCommandAppendRows");
                }
            }
        }
        // クリア、行追加、貼付け処理の「元に戻す」処理
        private System.Windows.Input.ICommand _EditCommandUndo;
        /// <summary>
        /// EditCommandUndo and EditCommandRedo are plain slots. No undo history or redo stack is
        /// kept in this class, so any such history belongs to the command objects that are
        /// assigned.
        /// </summary>
        public System.Windows.Input.ICommand EditCommandUndo
        {
            get { return _EditCommandUndo; }
            set
            {
                if (_EditCommandUndo != value)
                {
                    _EditCommandUndo = value;
                    OnPropertyChanged("EditCommandUndo");
                }
            }
        }
        // クリア、行追加、貼付け処理の「元に戻す」処理の「やり直し」
        private System.Windows.Input.ICommand _EditCommandRedo;
        public System.Windows.Input.ICommand EditCommandRedo
        {
            get { return _EditCommandRedo; }
            set
            {
                if (_EditCommandRedo != value)
                {
                    _EditCommandRedo = value;
                    OnPropertyChanged("EditCommandRedo");
                }
            }
        }
        // 科目マスタ参照ボタンのクリックイベント
        private System.Windows.Input.ICommand _KickCommandMasterReference;
        /// <summary>
        /// This slot and the two that follow are separate commands with no link between them.
        /// Assigning one leaves the others null.
        /// </summary>
        public System.Windows.Input.ICommand KickCommandMasterReference
        {
            get { return _KickCommandMasterReference; }
            set
            {
                if (_KickCommandMasterReference != value)
                {
                    _KickCommandMasterReference = value;
                    OnPropertyChanged("KickCommandMasterReference");
                }
            }
        }
        
        // 名称集計表からコードを参照して科目名と単位をを参照するイベント
        private System.Windows.Input.ICommand _KickCommandMeishoMasterReference;
        public System.Windows.Input.ICommand KickCommandMeishoMasterReference
        {
            get { return _KickCommandMeishoMasterReference; }
            set
            {
                if (_KickCommandMeishoMasterReference != value)
                {
                    _KickCommandMeishoMasterReference = value;
                    OnPropertyChanged("KickCommandMeishoMasterReference");
                }
            }
        }

        // 科目名から名称集計表を参照するして科目コードと単位をを参照するイベント
        private System.Windows.Input.ICommand _KickCommandAppendMeishoReference;
        public System.Windows.Input.ICommand KickCommandAppendMeishoReference
        {
            get { return _KickCommandAppendMeishoReference; }
            set
            {
                if (_KickCommandAppendMeishoReference != value)
                {
                    _KickCommandAppendMeishoReference = value;
                    OnPropertyChanged("KickCommandAppendMeishoReference");
                }
            }
        }

        // 科目マスタ、表示条件再読み込みのイベント
        private System.Windows.Input.ICommand _ReloadMasterDataCommand;
        /// <summary>
        /// Holds the command only. Running it does not itself clear TreeData, GridData or the combo
        /// lists through any code shown here.
        /// </summary>
        public System.Windows.Input.ICommand ReloadMasterDataCommand
        {
            get { return _ReloadMasterDataCommand; }
            set
            {
                if (_ReloadMasterDataCommand != value)
                {
                    _ReloadMasterDataCommand = value;
                    OnPropertyChanged("ReloadMasterDataCommand");
                }
            }
        }
        // データ再設定ボタンのクリックイベント
        private System.Windows.Input.ICommand _RefreshDataCommand;
        public System.Windows.Input.ICommand RefreshDataCommand
        {
            get { return _RefreshDataCommand; }
            set
            {
                if (_RefreshDataCommand != value)
                {
                    _RefreshDataCommand = value;
                    OnPropertyChanged("RefreshDataCommand");
                }
            }
        }
        // 移動モード対象行選択　開始ボタンのイベント
        private System.Windows.Input.ICommand _SelectMoveLineCommand;
        /// <summary>
        /// SelectMoveLineCommand and DeselectMoveLineCommand are separate slots. No flag in this
        /// class records whether move-line selection is active, so pairing the start and end
        /// actions is left to the commands themselves.
        /// </summary>
        public System.Windows.Input.ICommand SelectMoveLineCommand
        {
            get { return _SelectMoveLineCommand; }
            set
            {
                if (_SelectMoveLineCommand != value)
                {
                    _SelectMoveLineCommand = value;
                    OnPropertyChanged("SelectMoveLineCommand");
                }
            }
        }
        // 移動モード対象行選択　終了ボタンのイベント
        private System.Windows.Input.ICommand _DeselectMoveLineCommand;
        public System.Windows.Input.ICommand DeselectMoveLineCommand
        {
            get { return _DeselectMoveLineCommand; }
            set
            {
                if (_DeselectMoveLineCommand != value)
                {
                    _DeselectMoveLineCommand = value;
                    OnPropertyChanged("DeselectMoveLineCommand");
                }
            }
        }
        // 移動モード対象行の挿入ボタンのイベント
        private System.Windows.Input.ICommand _InsertMoveLineCommand;
        /// <summary>
        /// Holds the command only. The move-line colours above are not changed by this class when
        /// rows are inserted.
        /// </summary>
        public System.Windows.Input.ICommand InsertMoveLineCommand
        {
            get { return _InsertMoveLineCommand; }
            set
            {
                if (_InsertMoveLineCommand != value)
                {
                    _InsertMoveLineCommand = value;
                    OnPropertyChanged("InsertMoveLineCommand");
                }
            }
        }
        // 細目番号順に並び替えボタンのイベント
        private System.Windows.Input.ICommand _SortBySaimokuCommand;
        public System.Windows.Input.ICommand SortBySaimokuCommand
        {
            get { return _SortBySaimokuCommand; }
            set
            {
                if (_SortBySaimokuCommand != value)
                {
                    _SortBySaimokuCommand = value;
                    OnPropertyChanged("SortBySaimokuCommand");
                }
            }
        }
        // 規格明細行の挿入ボタンのイベント
        private System.Windows.Input.ICommand _InsertKikakuLineCommand;
        /// <summary>
        /// InsertKikakuLineCommand and DeleteKikakuLineCommand are independent. Nothing here blocks
        /// delete when no line has been inserted.
        /// </summary>
        public System.Windows.Input.ICommand InsertKikakuLineCommand
        {
            get { return _InsertKikakuLineCommand; }
            set
            {
                if (_InsertKikakuLineCommand != value)
                {
                    _InsertKikakuLineCommand = value;
                    OnPropertyChanged("InsertKikakuLineCommand");
                }
            }
        }
        // 規格明細行の削除ボタンのイベント
        private System.Windows.Input.ICommand _DeleteKikakuLineCommand;
        public System.Windows.Input.ICommand DeleteKikakuLineCommand
        {
            get { return _DeleteKikakuLineCommand; }
            set
            {
                if (_DeleteKikakuLineCommand != value)
                {
                    _DeleteKikakuLineCommand = value;
                    OnPropertyChanged("DeleteKikakuLineCommand");
                }
            }
        }
        // 集計ボタンのイベント
        private System.Windows.Input.ICommand _ShukeiCommand;
        /// <summary>
        /// Assigning a new command raises the notification, but running the command does not update
        /// TotalSuryo through this class.
        /// </summary>
        public System.Windows.Input.ICommand ShukeiCommand
        {
            get { return _ShukeiCommand; }
            set
            {
                if (_ShukeiCommand != value)
                {
                    _ShukeiCommand = value;
                    OnPropertyChanged("ShukeiCommand");
                }
            }
        }
        // 検索ボタンのイベント
        private System.Windows.Input.ICommand _SearchCommand;
        /// <summary>
        /// SearchCommand and ReplaceCommand are stored separately and share no search text or state
        /// here.
        /// </summary>
        public System.Windows.Input.ICommand SearchCommand
        {
            get { return _SearchCommand; }
            set
            {
                if (_SearchCommand != value)
                {
                    _SearchCommand = value;
                    OnPropertyChanged("SearchCommand");
                }
            }
        }
        // 置換ボタンのイベント
        private System.Windows.Input.ICommand _ReplaceCommand;
        public System.Windows.Input.ICommand ReplaceCommand
        {
            get { return _ReplaceCommand; }
            set
            {
                if (_ReplaceCommand != value)
                {
                    _ReplaceCommand = value;
                    OnPropertyChanged("ReplaceCommand");
                }
            }
        }
     

        // 出力順序変更ボタンのイベント
        private System.Windows.Input.ICommand _ChangeOutputOrderCommand;
        public System.Windows.Input.ICommand ChangeOutputOrderCommand
        {
            get { return _ChangeOutputOrderCommand; }
            set
            {
                if (_ChangeOutputOrderCommand != value)
                {
                    _ChangeOutputOrderCommand = value;
                    OnPropertyChanged("ChangeOutputOrderCommand");
                }
            }
        }

        // 抽出されたデータに戻すボタンのイベント
        private System.Windows.Input.ICommand _ReturnToSelectedCommand;
        /// <summary>
        /// Holds the command only. No earlier GridData contents are kept in this class to return
        /// to.
        /// </summary>
        public System.Windows.Input.ICommand ReturnToSelectedCommand
        {
            get { return _ReturnToSelectedCommand; }
            set
            {
                if (_ReturnToSelectedCommand != value)
                {
                    _ReturnToSelectedCommand = value;
                    OnPropertyChanged("ReturnToSelectedCommand");
                }
            }
        }

        // 数量編集のイベント
        private System.Windows.Input.ICommand _EditSuryoCommand;
        /// <summary>
        /// Holds the command only. It is not invoked by any setter here; changing TotalSuryo or
        /// GridData does not trigger it.
        /// </summary>
        public System.Windows.Input.ICommand EditSuryoCommand
        {
            get { return _EditSuryoCommand; }
            set
            {
                if (_EditSuryoCommand != value)
                {
                    _EditSuryoCommand = value;
                    OnPropertyChanged("EditSuryoCommand");
                }
            }
        }
        // ショートカットキー編集ボタンのイベント
        private System.Windows.Input.ICommand _KickCommandEditShortCutKey;
        public System.Windows.Input.ICommand KickCommandEditShortCutKey
        {
            get { return _KickCommandEditShortCutKey; }
            set
            {
                if (_KickCommandEditShortCutKey != value)
                {
                    _KickCommandEditShortCutKey = value;
                    OnPropertyChanged("KickCommandEditShortCutKey");
                }
            }
        }
        // SwitchMove「右下へ移動を許可」チェックボタンのイベント
        private System.Windows.Input.ICommand _SwitchMoveCommandEditRightUnderAllow;
        /// <summary>
        /// Holds the command only. EnterMoveMode is not changed by this class when the command
        /// runs.
        /// </summary>
        public System.Windows.Input.ICommand SwitchMoveCommandEditRightUnderAllow
        {
            get { return _SwitchMoveCommandEditRightUnderAllow; }
            set
            {
                if (_SwitchMoveCommandEditRightUnderAllow != value)
                {
                    _SwitchMoveCommandEditRightUnderAllow = value;
                    OnPropertyChanged("SwitchMoveCommandEditRightUnderAllow");
                }
            }
        }

        // 画面右下に並ぶリストを種類別に分けたコードネームセットのコードテキスト
        private string _ComboTitleCode;
        /// <summary>
        /// Starts null, and it is set independently of ComboTitleName. Assigning one title leaves
        /// the other as it was.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ComboTitleCode
        {
            get { return _ComboTitleCode; }
            set
            {
                if (_ComboTitleCode != value)
                {
                    _ComboTitleCode = value;
                    OnPropertyChanged("ComboTitleCode");
                }
            }
        }


        // 画面右下に並ぶリストを種類別に分けたコードネームセットのネームテキスト
        private string _ComboTitleName;
        /// <summary>
        /// The last property, following the same pattern as ComboTitleCode: value comparison of
        /// strings, and a notification only when the text actually changes.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ComboTitleName
        {
            get { return _ComboTitleName; }
            set
            {
                if (_ComboTitleName != value)
                {
                    _ComboTitleName = value;
                    OnPropertyChanged("ComboTitleName");
                }
            }
        }

    }


}
