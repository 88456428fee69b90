/*
 * Holds the bindable state of the 割掃き表 screen: operating and display modes, text-length limits,
 * edit permissions, window and cell colours, master-data lists, the loaded room and table data,
 * and the ICommand objects the view invokes. Every property follows the same pattern: the setter
 * compares the incoming value with its backing field, and only when they differ stores it and
 * calls the base class's OnPropertyChanged with the property's own name. Members marked DataMember
 * belong to the data contract; the command properties and isTreeItemChanging do not. The only rule
 * linking properties is that the three calculation error strings are copied onto every row of
 * LandaniaListData, both when a string changes and when a new list is assigned.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;
using System.Collections.ObjectModel;
using SOLREMEX.ViewEnum;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Windows;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.DataObject.UserDataType;
namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// VMクラス：割掃き表
    /// </summary>
    [DataContract]
    public class VmShiageLandania : KViewModelBase
    {
        #region プロパティ

        #region フィールド

        /// <summary>
        /// 操作モード
        /// </summary>
        private G100_FUNC_MODE _FuncModeValue;

        /// <summary>
        /// 情報表示制限
        /// </summary>
        private G100_DISP_INF_SUCH _DispInfSuchValue;

        /// <summary>
        /// 表示モード
        /// </summary>
        private G100_LIST_MODE _ListMode;

        /// <summary>
        /// 集計案内判定
        /// </summary>
        private G100_NAIGAI_KBN _NaigaiKbn;

        /// <summary>
        /// 集計案内判定Saveデータ
        /// </summary>
        private G100_NAIGAI_KBN _NaigaiKbnSave;

        /// <summary>
        /// 表示列
        /// </summary>
        private G100_COL_DISP _DisplayMode = G100_COL_DISP.NAME;

        /// <summary>
        /// 部屋表示参照モード
        /// </summary>
        private bool _ListReferFlg;

        /// <summary>
        /// ロジカルフォーカス
        /// </summary>
        private G100_FOCUS_POSITION _LogicalFocus;


        /// <summary>
        /// 割彫刻の拡大率
        /// </summary>
        private double _LandaniaZoomPersent = 1.0d;

        /// <summary>
        /// 部屋情報の拡大率
        /// </summary>
        private double _HeyaZoomPersent = 1.0d;

        /// <summary>
        /// 仕上コード上Max
        /// </summary>
        private int _ShiageJodanMaxLength = 64;

        /// <summary>
        /// 仕上コード下Max
        /// </summary>
        private int _ShiageGedanMaxLength = 32;

        /// <summary>
        /// 仕上コード上文字サイズ
        /// </summary>
        private int _ShiageJodanLength = 32;

        /// <summary>
        /// 仕上コード下文字サイズ
        /// </summary>
        private int _ShiageGedanLength = 32;

        /// <summary>
        /// 仕様定義上Max
        /// </summary>
        private int _KikakuJodanMaxLength = 64;

        /// <summary>
        /// 仕様定義下Max
        /// </summary>
        private int _KikakuGedanMaxLength = 32;

        /// <summary>
        /// 仕様定義上文字サイズ
        /// </summary>
        private int _KikakuJodanLength = 32;

        /// <summary>
        /// 仕様定義下文字サイズ
        /// </summary>
        private int _KikakuGedanLength = 32;

        /// <summary>
        /// 割彫刻編集権限
        /// </summary>
        private bool _AllowEditLandania = true;

        /// <summary>
        /// 自部屋編集権限
        /// </summary>
        private bool _AllowEditHeya;

        /// <summary>
        /// 仕上コード置換え時アライメント
        /// </summary>
        private HorizontalAlignment _ShiageCodeAlignment;

        /// <summary>
        /// ショット情報コピー許可
        /// </summary>
        private bool _ShotInfCopy = true;

        /// <summary>
        /// 行長さ固定
        /// </summary>
        private bool _LineFixed;

        /// <summary>
        /// ログインユーザ名
        /// </summary>
        private string _LoginUserName;

        /// <summary>
        /// 行計算エラー文字
        /// </summary>
        private string _GyoKeiCalcErrorString;

        /// <summary>
        /// 仕上計計算エラー文字
        /// </summary>
        private string _ShiageKeiCalcErrorString;

        /// <summary>
        /// マイナス仕上計計算エラー文字
        /// </summary>
        private string _MinusShiageKeiCalcErrorString;

        /// <summary>
        /// 仕上部屋キー情報
        /// </summary>
        private UdtShiageHeyaKeyInf _ShiageHeyaKeyInf = new UdtShiageHeyaKeyInf();

        /// <summary>
        /// 共通オプション情報
        /// </summary>
        private UdtMstComOptionInf _MstComOptionInf;

        /// <summary>
        /// 計算オプション情報
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> _MstCalcOptionInf;

        /// <summary>
        /// ショット部位情報
        /// </summary>
        private IEnumerable<UdtMstShotBuiInf> _MstShotBuiInf;

        /// <summary>
        /// アクセントカラー
        /// </summary>
        private Color _AccentColor = Color.FromArgb(255, 0, 0, 255);

        /// <summary>
        /// Enter時のカーソル移動モード
        /// </summary>
        private G100_SWITCH_MOVE_ENTER_MODE _EnterMoveMode;

        /// <summary>
        /// ウインドウ背景色
        /// </summary>
        private Brush _WindowBackground = Brushes.LightCyan;

        /// <summary>
        /// 統臓ウインドウ背景色
        /// </summary>
        private Brush _TosoWindowBackground = Brushes.Cyan;

        /// <summary>
        /// タグ色
        /// </summary>
        private Color? _TagColor = null;

        /// <summary>
        /// 仕上は計画時の背景色
        /// </summary>
        private SolidColorBrush _ShiageKikakuCellBackground;

        /// <summary>
        /// 付属品計画時の背景色
        /// </summary>
        private SolidColorBrush _FuzokuKikakuCellBackground;

        /// <summary>
        /// 部位単位集計時の背景色
        /// </summary>
        private SolidColorBrush _BuiTaniShukeiCellBackground;

        /// <summary>
        /// 読み取り専用時の背景色
        /// </summary>
        private SolidColorBrush _ReadOnlyCellBackground;

        /// <summary>
        /// 編集可能時の背景色
        /// </summary>
        private SolidColorBrush _EditableCellBackground;

        /// <summary>
        /// 部屋リスト参照モード時の背景色
        /// </summary>
        private Brush _HeyaListReferCellBackground = Brushes.White;

        /// <summary>
        /// 合成仕上時の背景色
        /// </summary>
        private SolidColorBrush _GoseiCellBackground;

        /// <summary>
        /// 参照仕上時の背景色
        /// </summary>
        private SolidColorBrush _ReferenceCellBackground;

        #region マスタ系

        /// <summary>
        /// 部屋一覧
        /// </summary>
        private IEnumerable<UdtShiageHeyaInf> _RoomRead;

        /// <summary>
        /// 割掃き表表示一覧
        /// </summary>
        private BindingList<VmShiageRoomInf> _LandaniaRoomList;

        /// <summary>
        /// サーチ対象部屋一覧
        /// </summary>
        private BindingList<VmShiageRoomInf> _RoomData;

        /// <summary>
        /// 部屋ツリー
        /// </summary>
        private IEnumerable<UdtShiageHeyaTreeInf> _RoomTree;

        /// <summary>
        /// 部屋情報用ツリー
        /// </summary>
        private ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>> _TreeInfo;

        /// <summary>
        /// 選択した部屋
        /// </summary>
        private ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> _SelectedTreeInf;

        /// <summary>
        /// 割掃き表
        /// </summary>
        private BindingList<VmShiageLandaniaInf> _LandaniaListData;

        /// <summary>
        /// 編集対象の割掃き
        /// </summary>
        private VmShiageLandaniaViewContent _EditShiageLandaniaRoom;

        /// <summary>
        /// 読込割掃き
        /// </summary>
        private WsQueryShiageLandaniaInfoResult _ReadShiageLandaniaRoom;

        /// <summary>
        /// 記号リスト
        /// </summary>
        private List<VmCodeNamePair<string, decimal>> _MemoryKigo;

        /// <summary>
        /// 見込部屋一覧
        /// </summary>
        private ObservableCollection<VmMappedImage<int?>> _GaibuRoom;

        /// <summary>
        /// 汎用名称一覧
        /// </summary>
        private ObservableCollection<UdtMstHanyoNmInf> _Category;

        /// <summary>
        /// 仕上区分一覧
        /// </summary>
        private ObservableCollection<UdtShiageKbnSeteiInf> _ShiageKubunList;

        /// <summary>
        /// 原価用仕上区分一覧
        /// </summary>
        private ObservableCollection<UdtShiageKbnSeteiInf> _OrgShiageKubunList;

        /// <summary>
        /// 集計案内用仕上区分一覧
        /// </summary>
        private ObservableCollection<UdtShiageKbnSeteiInf> _MatomeShiageKubunList;

        /// <summary>
        /// 集計案内用同フロア一覧
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> _FloorList;

        /// <summary>
        /// 原価用フロア一覧
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> _OrgFloorList;

        /// <summary>
        /// 数量計算フロア一覧
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> _CalFloorList;

        /// <summary>
        ///  名称なしフロア一覧
        /// </summary>
        private ObservableCollection<VmCodeNamePair<string, string>> _NashiFloorList;

        /// <summary>
        /// タイプ一覧
        /// </summary>
        private ObservableCollection<UdtGaiyo3TypeInf> _TypeList;

        /// <summary>
        /// 部屋名称一覧
        /// </summary>
        private ObservableCollection<UdtMstHeyaNmInf> _HeyaNameList;

        /// <summary>
        /// 場所名称一覧
        /// </summary>
        private ObservableCollection<UdtMstBashoNmInf> _BashoNmList;

        /// <summary>
        /// 部位名称一覧
        /// </summary>
        private ObservableCollection<UdtMstBuiNmInf> _BuiNmList;

        /// <summary>
        /// 仕上名称一覧
        /// </summary>
        private ObservableCollection<UdtMstShiageNmInf> _ShiageNameList;

        /// <summary>
        /// 仕様定義一覧
        /// </summary>
        private ObservableCollection<UdtMstKikakuNmInf> _KikakuNameList;

        /// <summary>
        /// 科目名称一覧
        /// </summary>
        private ObservableCollection<UdtMstKamokuNmInf> _KamokuNameList;

        /// <summary>
        /// 集計名称一覧
        /// </summary>
        private ObservableCollection<UdtMstShukeiNmInf> _ShukeiNameList;

        /// <summary>
        /// 単位情報一覧
        /// </summary>
        private ObservableCollection<UdtMstTaniInf> _TaniList;

        /// <summary>
        /// 演算情報一覧
        /// </summary>
        private ObservableCollection<UdtMstAutoEnzanInf> _AutoEnzanList;

        /// <summary>
        /// 部屋用演算情報一覧
        /// </summary>
        private ObservableCollection<UdtMstAutoEnzanInf> _HeyaAutoEnzanList;

        /// <summary>
        /// 担当者一覧
        /// </summary>
        private List<VmCodeNamePair<int?, string>> _TantoList;

        /// <summary>
        /// 各学習情報の情報一覧
        /// </summary>
        private ObservableCollection<UdtMstGakushuInf> _GakushuList;

        /// <summary>
        /// メニュー情報に設定されている、記憶物件一覧
        /// </summary>
        private ObservableCollection<VmMemoryBukenInf> _MemoryBukenList;

        /// <summary>
        /// 変換対象単位のマスター一覧
        /// </summary>
        private ObservableCollection<UdtMstTaniInf> _BindTaniList;

        /// <summary>
        /// 建具本体図形情報一覧
        /// </summary>
        private IEnumerable<UdtTateguHontaiInf> _TateguHontaiInf;

        /// <summary>
        /// 物件情報
        /// </summary>
        private WsQueryBukenBase _QueryBukenBase;

        #endregion

        /// <summary>
        /// インストール先のドライブ
        /// </summary>
        private string _InstallDrive;

        #endregion

        #region コマンド

        /// <summary>
        /// ウィンドウクローズコマンド
        /// </summary>
        private ICommand _WindowToCloseCommand = null;

        /// <summary>
        /// 隣のソフトに飛ばす
        /// </summary>
        private ICommand _ToGoNextControlCommand = null;

        /// <summary>
        /// 割彫刻表示
        /// </summary>
        private ICommand _ViewHeyaShapeBtnClick = null;

        /// <summary>
        /// ショット部位情報クリアコマンド
        /// </summary>
        private ICommand _ShotClearBtnClick = null;

        /// <summary>
        /// ショット部位情報表示コマンド
        /// </summary>
        private ICommand _ViewShotBtnClick = null;

        /// <summary>
        /// ショット部位情報拡大縮小リセットコマンド
        /// </summary>
        private ICommand _ShotZoomResetBtnClick = null;

        /// <summary>
        /// ショット部位情報設定コマンド
        /// </summary>
        private ICommand _ShotSettingBtnClick = null;

        #region 共通処理

        /// <summary>
        /// 表示モード切り替えコマンド＿参照モード
        /// </summary>
        private ICommand _KickCommandReferMode = null;

        /// <summary>
        /// 表示モード切り替えコマンド＿編集モード
        /// </summary>
        private ICommand _KickCommandEditMode = null;

        /// <summary>
        /// 直間選択コマンド＿上書き
        /// </summary>
        private ICommand _KickCommandOverWrite = null;

        /// <summary>
        /// 部屋行追加コマンド
        /// </summary>
        private ICommand _KickCommandAppendHeya = null;

        /// <summary>
        /// 部屋行削除コマンド
        /// </summary>
        private ICommand _KickCommandDeleteHeya = null;

        /// <summary>
        /// 各マスター参照コマンド
        /// </summary>
        private ICommand _KickCommandMasterReference = null;

        /// <summary>
        /// 仕上リスト参照コマンド
        /// </summary>
        private ICommand _KickCommandShiageListReference = null;

        /// <summary>
        /// 仕上リストファイル参照コマンド
        /// </summary>
        private ICommand _KickCommandShiageListFileReference = null;

        /// <summary>
        /// 建具リスト参照コマンド
        /// </summary>
        private ICommand _KickCommandTateguReference = null;

        /// <summary>
        /// 建具解除リスト参照コマンド
        /// </summary>
        private ICommand _KickCommandTateguKaikoReference = null;

        /// <summary>
        /// 他部屋参照コマンド
        /// </summary>
        private ICommand _KickCommandOtherRoomReference = null;

        /// <summary>
        /// 他物件参照コマンド
        /// </summary>
        private ICommand _KickCommandOtherBukkenReference = null;

        /// <summary>
        /// 仕上リスト追加コマンド
        /// </summary>
        private ICommand _KickCommandShiageListAdd = null;

        /// <summary>
        /// メモリ式編集コマンド
        /// </summary>
        private ICommand _KickCommandMemoryShikiEdit = null;

        /// <summary>
        /// 部屋集計コマンド
        /// </summary>
        private ICommand _KickCommandRoomAggregate = null;

        /// <summary>
        /// リスト選択コマンド
        /// </summary>
        private ICommand _KickCommandSelectList = null;

        /// <summary>
        /// 部屋単位数量計算コマンド
        /// </summary>
        private ICommand _KickCommandRoomCalc = null;

        /// <summary>
        /// ショット情報コピーコマンド
        /// </summary>
        private ICommand _KickCommandShotInfCopy = null;

        /// <summary>
        /// 仕上コード検索コマンド
        /// </summary>
        private ICommand _KickCommandShiageListCodeSearch = null;

        /// <summary>
        /// 建具記号置換コマンド
        /// </summary>
        private ICommand _KickCommandTateguKigoReplace = null;

        /// <summary>
        /// 名称呼出
        /// </summary>
        private ICommand _KickCommandMeishoMasterReference = null;

        /// <summary>
        /// メニュー情報より、新規名称の呼び出し
        /// </summary>
        private ICommand _KickCommandAppendMeishoReference = null;

        /// <summary>
        /// 変換対象単位マスタの参照
        /// </summary>
        private ICommand _KickCommandTaniMasterReference = null;
       
        /// <summary>
        /// 場所名称設定
        /// </summary>
        private ICommand _KickCommandSetBashoMeisho = null;

        /// <summary>
        /// 再読込
        /// </summary>
        private ICommand _KickCommandRefreshHeyaInf = null;

        /// <summary>
        /// 並び順編集
        /// </summary>
        private ICommand _KickCommandHeyaSorting = null;

        /// <summary>
        /// 部屋一覧カラム設定
        /// </summary>
        private ICommand _KickCommandGridFieldSetting = null;

        /// <summary>
        /// 部位選択
        /// </summary>
        private ICommand _KickCommandBuiSelect = null;

        /// <summary>
        /// 番地情報表示切替
        /// </summary>
        private ICommand _SwitchDisplayModeCommand = null;

        /// <summary>
        /// 列幅リセット
        /// </summary>
        private ICommand _ResetGridFieldWidthCommand = null;
        /// <summary>
        /// レイアウトのリセット
        /// </summary>
        private ICommand _ResetLayoutCommand;

        /// <summary>
        /// マスタデータ再読込・画面再描画
        /// </summary>
        private ICommand _ReloadMasterDataCommand;

        /// <summary>
        ///  部屋単位の合計数集計許可しない旗の切り替え
        /// </summary>
        private ICommand _AttachTagCommand;
        /// <summary>
        /// 部屋単位の合計数集計許可しない旗を除去
        /// </summary>
        private ICommand _DetachTagCommand;
        #endregion

        #region 編集

        /// <summary>
        /// カット
        /// </summary>
        private ICommand _EditCommandCut;

        /// <summary>
        /// コピー
        /// </summary>
        private ICommand _EditCommandCopy;

        /// <summary>
        /// 貼り付け
        /// </summary>
        private ICommand _EditCommandPaste;

        /// <summary>
        /// 空行挿入
        /// </summary>
        private ICommand _EditCommandInsertBlankRow;

        /// <summary>
        /// コピー行挿入
        /// </summary>
        private ICommand _EditCommandInsertCopiedRows;

        /// <summary>
        /// クリア
        /// </summary>
        private ICommand _EditCommandClear;

        /// <summary>
        /// 行削除
        /// </summary>
        private ICommand _EditCommandDeleteRows;

        /// <summary>
        /// 行追加
        /// </summary>
        private ICommand _EditCommandAppendRows;

        /// <summary>
        /// アンドゥ
        /// </summary>
        private ICommand _EditCommandUndo;

        /// <summary>
        /// リドゥ
        /// </summary>
        private ICommand _EditCommandRedo;

        /// <summary>
        /// ショートカットキー編集コマンド
        /// </summary>
        private ICommand _KickCommandEditShortCutKey;

        /// <summary>
        /// 編集可能モードにて、右端から一つ下へ行くのを許可するモード切替コマンド
        /// </summary>
        private ICommand _SwitchMoveCommandEditRightUnderAllow;

        #endregion

        #region 割彫刻

        /// <summary>
        /// 概要
        /// </summary>
        private ICommand _LandaniaCommandGaiyo = null;

        /// <summary>
        /// 建具割
        /// </summary>
        private ICommand _LandaniaCommandTateguLandania = null;

        /// <summary>
        /// 仕上リスト
        /// </summary>
        private ICommand _LandaniaCommandShiageList = null;

        /// <summary>
        /// 仕上割
        /// </summary>
        private ICommand _LandaniaCommandShiageLandania = null;

        /// <summary>
        /// 木材割
        /// </summary>
        private ICommand _LandaniaCommandMokuzaiLandania = null;

        /// <summary>
        /// 名称追加
        /// </summary>
        private ICommand _LandaniaCommandAppendMeisho;

        /// <summary>
        /// 仕上表
        /// </summary>
        private ICommand _LandaniaCommandShiageHyo;

        /// <summary>
        /// エラー情報
        /// </summary>
        private ICommand _LandaniaCommandError;

        /// <summary>
        /// 部屋検索コマンド
        /// </summary>
        private ICommand _KickCommandShiageHeyaNameSearch;

        /// <summary>
        /// 部屋絞込を指定しない
        /// </summary>
        private ICommand _ClearHeyaShiborikomi;
        /// <summary>
        /// 選択した部屋タイトルのコード
        /// </summary>
        private string _ComboTitleCode;
        /// <summary>
        /// 選択した部屋タイトルの名称
        /// </summary>
        private string _ComboTitleName;
        #endregion

        #endregion

        /// <summary>
        /// タイプリンク情報
        /// </summary>
        private IEnumerable<UdtShiageTypeLinkInf> _TypeLinkInf;

        /// <summary>
        /// Operating mode, stored as G100_FUNC_MODE. Until it is first assigned it holds that
        /// enum's zero value, because the field has no initializer. It is part of the data
        /// contract, so a serialized instance carries the mode with it.
        /// </summary>
        [DataMember]
        public G100_FUNC_MODE FuncModeValue
        {
            get { return _FuncModeValue; }
            set
            {
                // Enum values compare by their underlying number. Assigning the mode that is
                // already stored skips both the store and the notification, so listeners react
                // only to a real change of mode.
                if (_FuncModeValue != value)
                {
                    _FuncModeValue = value;
                    // The name is a literal string that must stay identical to the property name.
                    // If the property is renamed and the string is not, anything that matches
                    // change notifications by name stops seeing updates, and the compiler will not
                    // catch the mismatch.
                    OnPropertyChanged("FuncModeValue");
                }
            }
        }

        /// <summary>
        /// Display-restriction setting, stored as G100_DISP_INF_SUCH. It starts at the enum's zero
        /// value and uses the same compare-then-notify setter as the other enum properties.
        /// </summary>
        [DataMember]
        public G100_DISP_INF_SUCH DispInfSuchValue
        {
            get { return _DispInfSuchValue; }
            set
            {
                // Guard against redundant assignment. Setting the same G100_DISP_INF_SUCH value
                // twice notifies only once, the first time.
                if (_DispInfSuchValue != value)
                {
                    _DispInfSuchValue = value;
                    OnPropertyChanged("DispInfSuchValue");
                }
            }
        }

        /// <summary>
        /// List display mode, stored as G100_LIST_MODE. Nothing in this class ties it to
        /// ListReferFlg or FuncModeValue; each mode property changes only when it is assigned
        /// directly.
        /// </summary>
        [DataMember]
        public G100_LIST_MODE ListMode
        {
            get { return _ListMode; }
            set
            {
                if (_ListMode != value)
                {
                    _ListMode = value;
                    OnPropertyChanged("ListMode");
                }
            }
        }

        /// <summary>
        /// Current G100_NAIGAI_KBN value. NaigaiKbnSave has the same type but its own field.
        /// Setting this property never copies to or notifies NaigaiKbnSave, so any code that keeps
        /// a saved copy has to assign that property itself.
        /// </summary>
        [DataMember]
        public G100_NAIGAI_KBN NaigaiKbn
        {
            get { return _NaigaiKbn; }
            set
            {
                if (_NaigaiKbn != value)
                {
                    _NaigaiKbn = value;
                    OnPropertyChanged("NaigaiKbn");
                }
            }
        }

        /// <summary>
        /// Second G100_NAIGAI_KBN slot, kept apart from NaigaiKbn. Both start at the enum's zero
        /// value. Comparing the two only tells whether they differ if both have been assigned in
        /// step by the caller.
        /// </summary>
        [DataMember]
        public G100_NAIGAI_KBN NaigaiKbnSave
        {
            get { return _NaigaiKbnSave; }
            set
            {
                // The comparison is against this property's own field only. Making it equal to
                // NaigaiKbn does not count as a change unless the saved value itself differs.
                if (_NaigaiKbnSave != value)
                {
                    _NaigaiKbnSave = value;
                    OnPropertyChanged("NaigaiKbnSave");
                }
            }
        }

        /// <summary>
        /// Column display setting. Unlike the other enum properties, it starts at
        /// G100_COL_DISP.NAME because its field has an initializer. If DataContractSerializer
        /// creates the instance, field initializers are skipped, so a deserialized object gets this
        /// value only from the serialized data.
        /// </summary>
        [DataMember]
        public G100_COL_DISP DisplayMode
        {
            get { return _DisplayMode; }
            set
            {
                // Example: if the value is still NAME and NAME is assigned, nothing happens. If
                // another G100_COL_DISP value is assigned, the field changes and one DisplayMode
                // notification is raised.
                if (_DisplayMode != value)
                {
                    _DisplayMode = value;
                    OnPropertyChanged("DisplayMode");
                }
            }
        }

        /// <summary>
        /// Flag for the room-list reference mode. It is false until set and carries no link to
        /// HeyaListReferCellBackground; the view decides how the two are combined.
        /// </summary>
        [DataMember]
        public bool ListReferFlg
        {
            get { return _ListReferFlg; }
            set
            {
                if (_ListReferFlg != value)
                {
                    _ListReferFlg = value;
                    OnPropertyChanged("ListReferFlg");
                }
            }
        }

        /// <summary>
        /// Zoom factor for the 割彫刻 view, starting at 1.0d. The setter does no range check, so zero,
        /// negative or very large factors are stored and notified exactly as given.
        /// </summary>
        [DataMember]
        public double LandaniaZoomPersent
        {
            get { return _LandaniaZoomPersent; }
            set
            {
                // The comparison uses != on double. A NaN assignment therefore always counts as a
                // change, since NaN never equals itself. Each repeated NaN assignment raises a
                // fresh notification.
                if (_LandaniaZoomPersent != value)
                {
                    _LandaniaZoomPersent = value;
                    OnPropertyChanged("LandaniaZoomPersent");
                }
            }
        }

        /// <summary>
        /// Zoom factor for the room information view, also starting at 1.0d. It is independent of
        /// LandaniaZoomPersent, so zooming one view leaves the other unchanged.
        /// </summary>
        [DataMember]
        public double HeyaZoomPersent
        {
            get { return _HeyaZoomPersent; }
            set
            {
                // Doubles compare exactly here: 1.0 and 1.0000000001 count as different values and
                // notify, while assigning 1.0 again does not.
                if (_HeyaZoomPersent != value)
                {
                    _HeyaZoomPersent = value;
                    OnPropertyChanged("HeyaZoomPersent");
                }
            }
        }

        /// <summary>
        /// Logical focus position, stored as G100_FOCUS_POSITION. It is kept as data rather than as
        /// WPF keyboard focus, so setting it moves nothing by itself; it only stores the value and
        /// notifies.
        /// </summary>
        [DataMember]
        public G100_FOCUS_POSITION LogicalFocus
        {
            get { return _LogicalFocus; }
            set
            {
                // Only a different focus position gets past this check. Assigning the current
                // position again raises nothing, which keeps focus-driven listeners from running
                // twice for one move.
                if (_LogicalFocus != value)
                {
                    _LogicalFocus = value;
                    OnPropertyChanged("LogicalFocus");
                }
            }
        }

        /// <summary>
        /// Upper limit for the upper-line 仕上 code, starting at 64. The paired ShiageJodanLength
        /// starts at 32. No setter here keeps the length at or below this maximum, so callers must
        /// keep that relationship themselves.
        /// </summary>
        [DataMember]
        public int ShiageJodanMaxLength
        {
            get { return _ShiageJodanMaxLength; }
            set
            {
                if (_ShiageJodanMaxLength != value)
                {
                    // The new limit is stored as given. Zero or negative limits are not rejected
                    // by this setter.
                    _ShiageJodanMaxLength = value;
                    OnPropertyChanged("ShiageJodanMaxLength");
                }
            }
        }

        /// <summary>
        /// Upper limit for the lower-line 仕上 code, starting at 32, which is half the upper-line
        /// default of 64.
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
                    OnPropertyChanged("ShiageGedanMaxLength");
                }
            }
        }

        /// <summary>
        /// Current size for the upper-line 仕上 code, starting at 32. Example with the defaults: a
        /// size of 32 against a maximum of 64 leaves 32 of headroom. Setting a size of 80 is still
        /// accepted and notified, because this setter never reads ShiageJodanMaxLength.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// Current size for the lower-line 仕上 code, starting at 32, the same as its maximum
        /// ShiageGedanMaxLength. The default lower line therefore begins exactly at its limit.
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
                    OnPropertyChanged("ShiageGedanLength");
                }
            }
        }

        /// <summary>
        /// Upper limit for the upper-line 仕様定義 text, starting at 64. It mirrors
        /// ShiageJodanMaxLength but has a separate field, so changing one limit never changes the
        /// other.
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
                    OnPropertyChanged("KikakuJodanMaxLength");
                }
            }
        }

        /// <summary>
        /// Upper limit for the lower-line 仕様定義 text, starting at 32.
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
                    OnPropertyChanged("KikakuGedanMaxLength");
                }
            }
        }

        /// <summary>
        /// Current size for the upper-line 仕様定義 text, starting at 32. It is not checked against
        /// KikakuJodanMaxLength.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// Current size for the lower-line 仕様定義 text, starting at 32, equal to its default maximum.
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
                    OnPropertyChanged("KikakuGedanLength");
                }
            }
        }

        /// <summary>
        /// Edit permission for the 割彫刻. It starts as true, so a fresh instance allows editing until
        /// something assigns false.
        /// </summary>
        [DataMember]
        public bool AllowEditLandania
        {
            get { return _AllowEditLandania; }
            set
            {
                if (_AllowEditLandania != value)
                {
                    // The flag is stored as given. This class neither checks it nor acts on it;
                    // its effect depends entirely on what reads the property.
                    _AllowEditLandania = value;
                    OnPropertyChanged("AllowEditLandania");
                }
            }
        }

        /// <summary>
        /// Edit permission for the user's own rooms. Unlike AllowEditLandania it has no
        /// initializer, so it starts as false and editing is denied until it is set.
        /// </summary>
        [DataMember]
        public bool AllowEditHeya
        {
            get { return _AllowEditHeya; }
            set
            {
                if (_AllowEditHeya != value)
                {
                    _AllowEditHeya = value;
                    OnPropertyChanged("AllowEditHeya");
                }
            }
        }

        /// <summary>
        /// Alignment used when a 仕上 code is replaced. The field has no initializer, so it starts at
        /// HorizontalAlignment's zero value, Left, until it is assigned.
        /// </summary>
        [DataMember]
        public HorizontalAlignment ShiageCodeAlignment
        {
            get { return _ShiageCodeAlignment; }
            set
            {
                // HorizontalAlignment is an enum, so this is a value comparison. Assigning Center
                // twice notifies once.
                if (_ShiageCodeAlignment != value)
                {
                    _ShiageCodeAlignment = value;
                    OnPropertyChanged("ShiageCodeAlignment");
                }
            }
        }

        /// <summary>
        /// Permission to copy shot information, starting as true. It is separate from
        /// KickCommandShotInfCopy; holding or replacing the command does not read or change this
        /// flag.
        /// </summary>
        [DataMember]
        public bool ShotInfCopy
        {
            get { return _ShotInfCopy; }
            set
            {
                if (_ShotInfCopy != value)
                {
                    _ShotInfCopy = value;
                    OnPropertyChanged("ShotInfCopy");
                }
            }
        }

        /// <summary>
        /// Fixed-line-length flag, false until set.
        /// </summary>
        [DataMember]
        public bool LineFixed
        {
            get { return _LineFixed; }
            set
            {
                if (_LineFixed != value)
                {
                    _LineFixed = value;
                    OnPropertyChanged("LineFixed");
                }
            }
        }

        /// <summary>
        /// Name of the logged-in user. String != compares contents, so assigning an equal string
        /// that is a different object raises nothing. Changing between null and the empty string
        /// does count as a change.
        /// </summary>
        [DataMember]
        public string LoginUserName
        {
            get { return _LoginUserName; }
            set
            {
                // Because string comparison is by value, two equal names from different sources do
                // not cause a redundant notification.
                if (_LoginUserName != value)
                {
                    _LoginUserName = value;
                    OnPropertyChanged("LoginUserName");
                }
            }
        }

        /// <summary>
        /// Text shown when a row total cannot be calculated. Besides storing and notifying, the
        /// setter writes the same text into every row of LandaniaListData, so all rows and this
        /// property hold the same string.
        /// </summary>
        [DataMember]
        public string GyoKeiCalcErrorString
        {
            get { return _GyoKeiCalcErrorString; }
            set
            {
                if (_GyoKeiCalcErrorString != value)
                {
                    // The field is assigned before the rows are updated, and the lambda below
                    // reads the property getter, which returns this field. If the assignment were
                    // moved after the loop, every row would receive the previous text.
                    _GyoKeiCalcErrorString = value;
                    // The rows are only updated when a list exists. With no list assigned, the
                    // text is kept in the field and reaches the rows later, when LandaniaListData
                    // is assigned.
                    if (LandaniaListData != null)
                        LandaniaListData.Select(x => x.GyoKeiCalcErrorString = GyoKeiCalcErrorString).ToList();
                    // By the time listeners are notified, every existing row already carries the
                    // new text. Example: with 3 rows and a new value "E", all 3 rows hold "E"
                    // before this call.
                    OnPropertyChanged("GyoKeiCalcErrorString");
                }
            }
        }

        /// <summary>
        /// Text shown when a 仕上 total cannot be calculated. It works like GyoKeiCalcErrorString:
        /// the value is stored, copied onto each row of LandaniaListData, and then notified.
        /// </summary>
        [DataMember]
        public string ShiageKeiCalcErrorString
        {
            get { return _ShiageKeiCalcErrorString; }
            set
            {
                if (_ShiageKeiCalcErrorString != value)
                {
                    // The field is set before propagation, so the getter used inside the row
                    // lambda already returns the new text.
                    _ShiageKeiCalcErrorString = value;
                    // Select is lazy. The assignments inside the lambda only happen because ToList
                    // enumerates the whole sequence; the resulting list of strings is discarded.
                    if (LandaniaListData != null)
                        LandaniaListData.Select(x => x.ShiageKeiCalcErrorString = ShiageKeiCalcErrorString).ToList();
                    // The notification comes after the rows are updated, so a listener that reads
                    // both this property and the rows sees them agree.
                    OnPropertyChanged("ShiageKeiCalcErrorString");
                }
            }
        }

        /// <summary>
        /// Text shown when a negative 仕上 total cannot be calculated. It is copied to every row of
        /// LandaniaListData in the same way as the other two error strings.
        /// </summary>
        [DataMember]
        public string MinusShiageKeiCalcErrorString
        {
            get { return _MinusShiageKeiCalcErrorString; }
            set
            {
                if (_MinusShiageKeiCalcErrorString != value)
                {
                    // The field is set first, so the row loop reads the new value through the
                    // getter.
                    _MinusShiageKeiCalcErrorString = value;
                    // This reads the property rather than the field, but both refer to the same
                    // list. A null list skips the loop and leaves row propagation to the
                    // LandaniaListData setter.
                    if (LandaniaListData != null)
                        LandaniaListData.Select(x => x.MinusShiageKeiCalcErrorString = MinusShiageKeiCalcErrorString).ToList();
                    // One notification for this property is raised regardless of row count. The
                    // row objects' own change reporting, if any, belongs to their class.
                    OnPropertyChanged("MinusShiageKeiCalcErrorString");
                }
            }
        }
        
        /// <summary>
        /// Key information for the current 仕上 room. Its field starts as a new UdtShiageHeyaKeyInf
        /// rather than null, so a freshly constructed instance can be read without a null check
        /// until something assigns null.
        /// </summary>
        [DataMember]
        public UdtShiageHeyaKeyInf ShiageHeyaKeyInf
        {
            get { return _ShiageHeyaKeyInf; }
            set
            {
                // Replacing the key object goes through this setter; changing a member of the
                // existing key object does not, so no ShiageHeyaKeyInf notification is raised for
                // in-place edits.
                if (_ShiageHeyaKeyInf != value)
                {
                    _ShiageHeyaKeyInf = value;
                    OnPropertyChanged("ShiageHeyaKeyInf");
                }
            }
        }

        /// <summary>
        /// Common option information. The field is null until assigned, so readers must allow for
        /// null before the options are loaded.
        /// </summary>
        [DataMember]
        public UdtMstComOptionInf MstComOptionInf
        {
            get { return _MstComOptionInf; }
            set
            {
                if (_MstComOptionInf != value)
                {
                    _MstComOptionInf = value;
                    OnPropertyChanged("MstComOptionInf");
                }
            }
        }

        /// <summary>
        /// Calculation option entries held as IEnumerable. The comparison is by reference, so
        /// assigning a new sequence with the same contents still counts as a change. If the
        /// sequence is a deferred query, each reader that enumerates it runs the query again.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstCalcOptionInf> MstCalcOptionInf
        {
            get { return _MstCalcOptionInf; }
            set
            {
                if (_MstCalcOptionInf != value)
                {
                    _MstCalcOptionInf = value;
                    OnPropertyChanged("MstCalcOptionInf");
                }
            }
        }

        /// <summary>
        /// Shot 部位 information, also held as a plain IEnumerable with no collection change events.
        /// The property can only report that a whole new sequence was assigned.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstShotBuiInf> MstShotBuiInf
        {
            get { return _MstShotBuiInf; }
            set
            {
                // Reference comparison: the same sequence object assigned again raises nothing,
                // even if its underlying source has changed since.
                if (_MstShotBuiInf != value)
                {
                    _MstShotBuiInf = value;
                    OnPropertyChanged("MstShotBuiInf");
                }
            }
        }

        /// <summary>
        /// Cursor-movement mode on Enter, stored as G100_SWITCH_MOVE_ENTER_MODE. It starts at the
        /// enum's zero value. It is separate from SwitchMoveCommandEditRightUnderAllow, which only
        /// holds a command object.
        /// </summary>
        [DataMember]
        public G100_SWITCH_MOVE_ENTER_MODE EnterMoveMode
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

        /// <summary>
        /// Accent colour, starting at Color.FromArgb(255, 0, 0, 255): alpha 255, red 0, green 0,
        /// blue 255, which is fully opaque blue. Color is a struct whose == compares channel
        /// values, so assigning an equal colour built separately raises nothing.
        /// </summary>
        [DataMember]
        public Color AccentColor
        {
            get { return _AccentColor; }
            set
            {
                // Example: after AccentColor is set to FromArgb(255, 0, 0, 255), assigning another
                // FromArgb(255, 0, 0, 255) is equal by value and skips the notification.
                if (_AccentColor != value)
                {
                    _AccentColor = value;
                    OnPropertyChanged("AccentColor");
                }
            }
        }

        /// <summary>
        /// Window background, starting as Brushes.LightCyan. The static Brushes instances are
        /// frozen and shared, so the starting brush cannot be recoloured in place. To change the
        /// colour, assign a new brush to this property.
        /// </summary>
        [DataMember]
        public Brush WindowBackground
        {
            get { return _WindowBackground; }
            set
            {
                // Brushes compare by reference here. A different brush object of the same colour
                // counts as a change and notifies.
                if (_WindowBackground != value)
                {
                    _WindowBackground = value;
                    OnPropertyChanged("WindowBackground");
                }
            }
        }

        /// <summary>
        /// Background for the 統臓 window, starting as the shared frozen Brushes.Cyan. It is
        /// independent of WindowBackground.
        /// </summary>
        [DataMember]
        public Brush TosoWindowBackground
        {
            get { return _TosoWindowBackground; }
            set
            {
                if (_TosoWindowBackground != value)
                {
                    _TosoWindowBackground = value;
                    OnPropertyChanged("TosoWindowBackground");
                }
            }
        }

        /// <summary>
        /// Tag colour, held as Color?. It starts as null, meaning no colour has been set. The
        /// lifted != treats null and any colour as different, and compares two colours by channel
        /// value.
        /// </summary>
        [DataMember]
        public Color? TagColor
        {
            get { return _TagColor; }
            set
            {
                // Example: changing from null to FromArgb(255, 0, 0, 255) notifies. Assigning the
                // same colour again does not. Setting it back to null notifies again.
                if (_TagColor != value)
                {
                    _TagColor = value;
                    OnPropertyChanged("TagColor");
                }
            }
        }
        
        /// <summary>
        /// Cell background used when a 仕上 is being planned. It is null until assigned, so a binding
        /// to it sees no brush at first.
        /// </summary>
        [DataMember]
        public SolidColorBrush ShiageKikakuCellBackground
        {
            get { return _ShiageKikakuCellBackground; }
            set
            {
                // SolidColorBrush is compared by reference. Changing the Color of the brush
                // already stored does not pass through this setter and raises no
                // ShiageKikakuCellBackground notification.
                if (_ShiageKikakuCellBackground != value)
                {
                    _ShiageKikakuCellBackground = value;
                    OnPropertyChanged("ShiageKikakuCellBackground");
                }
            }
        }

        /// <summary>
        /// Cell background used when an accessory is being planned. It is null until set and has
        /// the same reference-comparison behaviour as the other cell brushes.
        /// </summary>
        [DataMember]
        public SolidColorBrush FuzokuKikakuCellBackground
        {
            get { return _FuzokuKikakuCellBackground; }
            set
            {
                if (_FuzokuKikakuCellBackground != value)
                {
                    _FuzokuKikakuCellBackground = value;
                    OnPropertyChanged("FuzokuKikakuCellBackground");
                }
            }
        }

        /// <summary>
        /// Cell background used when totals are aggregated per 部位. It is null until set.
        /// </summary>
        [DataMember]
        public SolidColorBrush BuiTaniShukeiCellBackground
        {
            get { return _BuiTaniShukeiCellBackground; }
            set
            {
                if (_BuiTaniShukeiCellBackground != value)
                {
                    _BuiTaniShukeiCellBackground = value;
                    OnPropertyChanged("BuiTaniShukeiCellBackground");
                }
            }
        }

        /// <summary>
        /// Cell background for read-only cells. It is null until set and independent of
        /// AllowEditLandania and AllowEditHeya; this class never picks a brush from those flags.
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
                    OnPropertyChanged("ReadOnlyCellBackground");
                }
            }
        }

        /// <summary>
        /// Cell background for editable cells. It is null until set.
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
                    OnPropertyChanged("EditableCellBackground");
                }
            }
        }

        /// <summary>
        /// Cell background for the room-list reference mode, starting as Brushes.White. The setter
        /// is private, so only this class can replace it, and bindings can only read it.
        /// </summary>
        [DataMember]
        public Brush HeyaListReferCellBackground
        {
            get { return _HeyaListReferCellBackground; }
            // Because the setter is private, a two-way binding cannot write to this property.
            // Outside code sees the white brush unless this class itself assigns another.
            private set
            {
                if (_HeyaListReferCellBackground != value)
                {
                    _HeyaListReferCellBackground = value;
                    OnPropertyChanged("HeyaListReferCellBackground");
                }
            }
        }

        /// <summary>
        /// Cell background for composite 仕上 cells. It is null until set.
        /// </summary>
        [DataMember]
        public SolidColorBrush GoseiCellBackground
        {
            get { return _GoseiCellBackground; }
            set
            {
                if (_GoseiCellBackground != value)
                {
                    _GoseiCellBackground = value;
                    OnPropertyChanged("GoseiCellBackground");
                }
            }
        }

        /// <summary>
        /// Cell background for referenced 仕上 cells. It is null until set.
        /// </summary>
        [DataMember]
        public SolidColorBrush ReferenceCellBackground
        {
            get { return _ReferenceCellBackground; }
            set
            {
                if (_ReferenceCellBackground != value)
                {
                    _ReferenceCellBackground = value;
                    OnPropertyChanged("ReferenceCellBackground");
                }
            }
        }

        /// <summary>
        /// Room data as read, held as IEnumerable&lt;UdtShiageHeyaInf&gt;. It has no collection
        /// notifications, so only replacing the whole sequence is reported.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaInf> RoomRead
        {
            get { return _RoomRead; }
            set
            {
                if (_RoomRead != value)
                {
                    _RoomRead = value;
                    OnPropertyChanged("RoomRead");
                }
            }
        }

        /// <summary>
        /// Rooms shown in the 割掃き表. BindingList reports its own item additions, removals and
        /// changes. This property is notified only when a different list object is assigned.
        /// </summary>
        [DataMember]
        public BindingList<VmShiageRoomInf> LandaniaRoomList
        {
            get { return _LandaniaRoomList; }
            set
            {
                // Assigning the same BindingList object again, even after its contents changed, is
                // not a change here. Listeners must use the list's own change events for in-place
                // edits.
                if (_LandaniaRoomList != value)
                {
                    _LandaniaRoomList = value;
                    OnPropertyChanged("LandaniaRoomList");
                }
            }
        }

        /// <summary>
        /// Rooms used as the search target. It has the same element type as LandaniaRoomList but
        /// its own field, and this class never copies between the two.
        /// </summary>
        [DataMember]
        public BindingList<VmShiageRoomInf> RoomData
        {
            get { return _RoomData; }
            set
            {
                if (_RoomData != value)
                {
                    _RoomData = value;
                    OnPropertyChanged("RoomData");
                }
            }
        }

        /// <summary>
        /// Room tree data as a plain IEnumerable&lt;UdtShiageHeyaTreeInf&gt;. TreeInfo is a
        /// separate property; assigning RoomTree does not rebuild or notify TreeInfo.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaTreeInf> RoomTree
        {
            get { return _RoomTree; }
            set
            {
                if (_RoomTree != value)
                {
                    _RoomTree = value;
                    OnPropertyChanged("RoomTree");
                }
            }
        }

        /// <summary>
        /// Tree of VmTree nodes for the room information view. Replacing the collection notifies
        /// this property, while adding or removing nodes is reported by ObservableCollection
        /// itself.
        /// </summary>
        [DataMember]
        public ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>> TreeInfo
        {
            get { return _TreeInfo; }
            set
            {
                // Replacing TreeInfo does not clear SelectedTreeInf, so the selection can still
                // point to a node from the previous tree until it is assigned separately.
                if (_TreeInfo != value)
                {
                    _TreeInfo = value;
                    OnPropertyChanged("TreeInfo");
                }
            }
        }

        /// <summary>
        /// Selected node of the room tree. It is held by reference and not checked for membership
        /// in TreeInfo; any VmTree node, or null, is accepted.
        /// </summary>
        [DataMember]
        public ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> SelectedTreeInf
        {
            get { return _SelectedTreeInf; }
            set
            {
                // Selecting the node that is already selected raises nothing, so handlers watching
                // the selection run once per actual change.
                if (_SelectedTreeInf != value)
                {
                    _SelectedTreeInf = value;
                    OnPropertyChanged("SelectedTreeInf");
                }
            }
        }

        /// <summary>
        /// The rows of the 割掃き表. On assignment, each row is given the three current calculation
        /// error strings, so rows never start out of step with this view model's error text.
        /// </summary>
        [DataMember]
        public BindingList<VmShiageLandaniaInf> LandaniaListData
        {
            get { return _LandaniaListData; }
            set
            {
                if (_LandaniaListData != value)
                {
                    // The new list is stored before the rows are updated, so the loops below run
                    // on the list being assigned, not the old one.
                    _LandaniaListData = value;

                    // A null assignment clears the list and still notifies, skipping only the row
                    // update.
                    if (_LandaniaListData != null)
                    {
                        // Each lambda assigns one property on every row, and ToList forces the
                        // otherwise lazy Select to run. Example: with 5 rows, each of the three
                        // lines performs 5 assignments, 15 in all, and builds a throwaway list of
                        // 5 strings.
                        _LandaniaListData.Select(x => x.GyoKeiCalcErrorString = GyoKeiCalcErrorString).ToList();
                        // The three error strings are copied in separate passes. Only the rows
                        // present at this moment are updated here; a row added to the list
                        // afterwards gets the strings from this class only when one of the three
                        // string setters runs again.
                        _LandaniaListData.Select(x => x.MinusShiageKeiCalcErrorString = MinusShiageKeiCalcErrorString).ToList();
                        _LandaniaListData.Select(x => x.ShiageKeiCalcErrorString = ShiageKeiCalcErrorString).ToList();
                    }
                    // The notification is raised after the rows already carry the current error
                    // strings, so a listener reading any row sees consistent text.
                    OnPropertyChanged("LandaniaListData");
                }
            }
        }
        
        /// <summary>
        /// Content of the 割掃き table currently being edited. It is independent of
        /// ReadShiageLandaniaRoom; this class never derives one from the other.
        /// </summary>
        [DataMember]
        public VmShiageLandaniaViewContent EditShiageLandaniaRoom
        {
            get { return _EditShiageLandaniaRoom; }
            set
            {
                if (_EditShiageLandaniaRoom != value)
                {
                    // Reference comparison: replacing the content with a different object
                    // notifies, even if both objects hold equal data.
                    _EditShiageLandaniaRoom = value;
                    OnPropertyChanged("EditShiageLandaniaRoom");
                }
            }
        }

        /// <summary>
        /// Result of reading the 割掃き data, stored as WsQueryShiageLandaniaInfoResult. It is part of
        /// the data contract along with the edited content.
        /// </summary>
        [DataMember]
        public WsQueryShiageLandaniaInfoResult ReadShiageLandaniaRoom
        {
            get { return _ReadShiageLandaniaRoom; }
            set
            {
                if (_ReadShiageLandaniaRoom != value)
                {
                    _ReadShiageLandaniaRoom = value;
                    OnPropertyChanged("ReadShiageLandaniaRoom");
                }
            }
        }

        /// <summary>
        /// Symbol list as code–name pairs with decimal values. List&lt;T&gt; raises no change
        /// events, so adding or removing entries is invisible to listeners; only assigning a new
        /// list notifies.
        /// </summary>
        [DataMember]
        public List<VmCodeNamePair<string, decimal>> MemoryKigo
        {
            get { return _MemoryKigo; }
            set
            {
                if (_MemoryKigo != value)
                {
                    _MemoryKigo = value;
                    OnPropertyChanged("MemoryKigo");
                }
            }
        }

        /// <summary>
        /// Rooms for the 見込 list, as VmMappedImage entries keyed by int?. The nullable key type
        /// allows an entry with no key.
        /// </summary>
        [DataMember]
        public ObservableCollection<VmMappedImage<int?>> GaibuRoom
        {
            get { return _GaibuRoom; }
            set
            {
                if (_GaibuRoom != value)
                {
                    _GaibuRoom = value;
                    OnPropertyChanged("GaibuRoom");
                }
            }
        }

        /// <summary>
        /// General-purpose name entries. Like the other ObservableCollection properties, replacing
        /// the collection is notified here, and in-place edits are reported by the collection.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstHanyoNmInf> Category
        {
            get { return _Category; }
            set
            {
                if (_Category != value)
                {
                    _Category = value;
                    OnPropertyChanged("Category");
                }
            }
        }

        /// <summary>
        /// 仕上 division list. OrgShiageKubunList and MatomeShiageKubunList share its element type
        /// but each has its own field, so the three lists can hold different entries and are never
        /// synchronised here.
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
                    OnPropertyChanged("ShiageKubunList");
                }
            }
        }

        /// <summary>
        /// 仕上 division list for cost use. It is independent of ShiageKubunList; editing one list
        /// does not affect the other.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtShiageKbnSeteiInf> OrgShiageKubunList
        {
            get { return _OrgShiageKubunList; }
            set
            {
                if (_OrgShiageKubunList != value)
                {
                    _OrgShiageKubunList = value;
                    OnPropertyChanged("OrgShiageKubunList");
                }
            }
        }

        /// <summary>
        /// 仕上 division list for aggregation guidance, the third separate UdtShiageKbnSeteiInf
        /// collection.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtShiageKbnSeteiInf> MatomeShiageKubunList
        {
            get { return _MatomeShiageKubunList; }
            set
            {
                if (_MatomeShiageKubunList != value)
                {
                    _MatomeShiageKubunList = value;
                    OnPropertyChanged("MatomeShiageKubunList");
                }
            }
        }

        /// <summary>
        /// Floor list for aggregation guidance, as string code–name pairs. It is one of four floor
        /// lists that share the element type VmCodeNamePair&lt;string, string&gt; but nothing else.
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
                    OnPropertyChanged("FloorList");
                }
            }
        }

        /// <summary>
        /// Floor list for cost use. It is not copied from or to FloorList by this class.
        /// </summary>
        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> OrgFloorList
        {
            get { return _OrgFloorList; }
            set
            {
                if (_OrgFloorList != value)
                {
                    _OrgFloorList = value;
                    OnPropertyChanged("OrgFloorList");
                }
            }
        }

        /// <summary>
        /// Floor list for quantity calculation, kept separately from the other floor lists.
        /// </summary>
        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> CalFloorList
        {
            get { return _CalFloorList; }
            set
            {
                if (_CalFloorList != value)
                {
                    _CalFloorList = value;
                    OnPropertyChanged("CalFloorList");
                }
            }
        }
        
        /// <summary>
        /// Floor list without names. It holds the same pair type as the other floor lists, so names
        /// may be empty by content rather than by type.
        /// </summary>
        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> NashiFloorList
        {
            get { return _NashiFloorList; }
            set
            {
                if (_NashiFloorList != value)
                {
                    _NashiFloorList = value;
                    OnPropertyChanged("NashiFloorList");
                }
            }
        }

        /// <summary>
        /// Type list of UdtGaiyo3TypeInf entries. TypeLinkInf, at the end of the class, is a
        /// separate sequence and is not derived from this list.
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
                    OnPropertyChanged("TypeList");
                }
            }
        }

        /// <summary>
        /// Room name master list. It is null until assigned, as are all the master lists in this
        /// class.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstHeyaNmInf> HeyaNameList
        {
            get { return _HeyaNameList; }
            set
            {
                if (_HeyaNameList != value)
                {
                    _HeyaNameList = value;
                    OnPropertyChanged("HeyaNameList");
                }
            }
        }

        /// <summary>
        /// Place name master list. KickCommandSetBashoMeisho is only a command slot; this class
        /// does not connect it to this list.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstBashoNmInf> BashoNmList
        {
            get { return _BashoNmList; }
            set
            {
                if (_BashoNmList != value)
                {
                    _BashoNmList = value;
                    OnPropertyChanged("BashoNmList");
                }
            }
        }

        /// <summary>
        /// 部位 name master list.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstBuiNmInf> BuiNmList
        {
            get { return _BuiNmList; }
            set
            {
                if (_BuiNmList != value)
                {
                    _BuiNmList = value;
                    OnPropertyChanged("BuiNmList");
                }
            }
        }

        /// <summary>
        /// 仕上 name master list.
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
                    OnPropertyChanged("ShiageNameList");
                }
            }
        }

        /// <summary>
        /// 仕様定義 name master list.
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
                    OnPropertyChanged("KikakuNameList");
                }
            }
        }

        /// <summary>
        /// Subject name master list.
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
                    OnPropertyChanged("KamokuNameList");
                }
            }
        }

        /// <summary>
        /// Aggregation name master list.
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
                    OnPropertyChanged("ShukeiNameList");
                }
            }
        }

        /// <summary>
        /// Unit master list. BindTaniList has the same element type but is a separate collection;
        /// entries are not shared or synchronised between them here.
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
                    OnPropertyChanged("TaniList");
                }
            }
        }

        /// <summary>
        /// Automatic-calculation entries. HeyaAutoEnzanList shares the element type but is a
        /// separate field, so the general and per-room lists can differ.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstAutoEnzanInf> AutoEnzanList
        {
            get { return _AutoEnzanList; }
            set
            {
                if (_AutoEnzanList != value)
                {
                    _AutoEnzanList = value;
                    OnPropertyChanged("AutoEnzanList");
                }
            }
        }

        /// <summary>
        /// Automatic-calculation entries for rooms, independent of AutoEnzanList.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstAutoEnzanInf> HeyaAutoEnzanList
        {
            get { return _HeyaAutoEnzanList; }
            set
            {
                if (_HeyaAutoEnzanList != value)
                {
                    _HeyaAutoEnzanList = value;
                    OnPropertyChanged("HeyaAutoEnzanList");
                }
            }
        }

        /// <summary>
        /// Person-in-charge list with int? codes, so an entry with a null code is allowed. It is a
        /// List&lt;T&gt;, so only assigning a whole new list notifies.
        /// </summary>
        [DataMember]
        public List<VmCodeNamePair<int?, string>> TantoList
        {
            get { return _TantoList; }
            set
            {
                if (_TantoList != value)
                {
                    _TantoList = value;
                    OnPropertyChanged("TantoList");
                }
            }
        }

        /// <summary>
        /// Learning information entries.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstGakushuInf> GakushuList
        {
            get { return _GakushuList; }
            set
            {
                if (_GakushuList != value)
                {
                    _GakushuList = value;
                    OnPropertyChanged("GakushuList");
                }
            }
        }
        
        /// <summary>
        /// Stored project entries set in the menu information. Replacing the collection notifies;
        /// edits inside it are reported by ObservableCollection.
        /// </summary>
        [DataMember]
        public ObservableCollection<VmMemoryBukenInf> MemoryBukenList
        {
            get { return _MemoryBukenList; }
            set
            {
                if (_MemoryBukenList != value)
                {
                    _MemoryBukenList = value;
                    OnPropertyChanged("MemoryBukenList");
                }
            }
        }

        /// <summary>
        /// Master list of units to convert. It is separate from TaniList even though both hold
        /// UdtMstTaniInf.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstTaniInf> BindTaniList
        {
            get { return _BindTaniList; }
            set
            {
                if (_BindTaniList != value)
                {
                    _BindTaniList = value;
                    OnPropertyChanged("BindTaniList");
                }
            }
        }

        /// <summary>
        /// 建具 body shape information as a plain IEnumerable. Only replacing the sequence is
        /// reported.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtTateguHontaiInf> TateguHontaiInf
        {
            get { return _TateguHontaiInf; }
            set
            {
                if (_TateguHontaiInf != value)
                {
                    _TateguHontaiInf = value;
                    OnPropertyChanged("TateguHontaiInf");
                }
            }
        }

        /// <summary>
        /// Project information, stored as WsQueryBukenBase. It is null until assigned.
        /// </summary>
        [DataMember]
        public WsQueryBukenBase QueryBukenBase
        {
            get { return _QueryBukenBase; }
            set
            {
                if (_QueryBukenBase != value)
                {
                    _QueryBukenBase = value;
                    OnPropertyChanged("QueryBukenBase");
                }
            }
        }

        /// <summary>
        /// Installation drive. String comparison by value means assigning an equal string raises
        /// nothing, while null and the empty string count as different.
        /// </summary>
        [DataMember]
        public string InstallDrive
        {
            get { return _InstallDrive; }
            set
            {
                if (_InstallDrive != value)
                {
                    _InstallDrive = value;
                    OnPropertyChanged("InstallDrive");
                }
            }
        }

        /// <summary>
        /// Window-close command. No command property carries DataMember, so commands are not part
        /// of the data contract and must be assigned after the object is created. It is null until
        /// then.
        /// </summary>
        public ICommand WindowToCloseCommand
        {
            get { return _WindowToCloseCommand; }
            set
            {
                if (_WindowToCloseCommand != value)
                {
                    // The setter stores any ICommand, including null. Because it goes through
                    // OnPropertyChanged, a command can be assigned later than the data properties.
                    _WindowToCloseCommand = value;
                    OnPropertyChanged("WindowToCloseCommand");
                }
            }
        }

        /// <summary>
        /// Command that passes control to the next program. It has no default implementation here;
        /// it stays null until assigned.
        /// </summary>
        public ICommand ToGoNextControlCommand
        {
            get { return _ToGoNextControlCommand; }
            set
            {
                if (_ToGoNextControlCommand != value)
                {
                    _ToGoNextControlCommand = value;
                    OnPropertyChanged("ToGoNextControlCommand");
                }
            }
        }

        /// <summary>
        /// Command for showing the 割彫刻.
        /// </summary>
        public ICommand ViewHeyaShapeBtnClick
        {
            get { return _ViewHeyaShapeBtnClick; }
            set
            {
                if (_ViewHeyaShapeBtnClick != value)
                {
                    _ViewHeyaShapeBtnClick = value;
                    OnPropertyChanged("ViewHeyaShapeBtnClick");
                }
            }
        }

        /// <summary>
        /// Command for clearing shot 部位 information.
        /// </summary>
        public ICommand ShotClearBtnClick
        {
            get { return _ShotClearBtnClick; }
            set
            {
                if (_ShotClearBtnClick != value)
                {
                    _ShotClearBtnClick = value;
                    OnPropertyChanged("ShotClearBtnClick");
                }
            }
        }

        /// <summary>
        /// Command for showing shot 部位 information.
        /// </summary>
        public ICommand ViewShotBtnClick
        {
            get { return _ViewShotBtnClick; }
            set
            {
                if (_ViewShotBtnClick != value)
                {
                    _ViewShotBtnClick = value;
                    OnPropertyChanged("ViewShotBtnClick");
                }
            }
        }

        /// <summary>
        /// The property name has a doubled "Btn" that its field lacks. The string passed to
        /// OnPropertyChanged is the property name, not the field name, because that is the name
        /// readers of this view model use.
        /// </summary>
        public ICommand ShotZoomResetBtnBtnClick
        {
            get { return _ShotZoomResetBtnClick; }
            set
            {
                if (_ShotZoomResetBtnClick != value)
                {
                    _ShotZoomResetBtnClick = value;
                    // This literal must keep the doubled spelling for as long as the property name
                    // does. Changing only one of them leaves the notification naming a property
                    // that does not exist.
                    OnPropertyChanged("ShotZoomResetBtnBtnClick");
                }
            }
        }

        /// <summary>
        /// Command for shot 部位 settings.
        /// </summary>
        public ICommand ShotSettingBtnClick
        {
            get { return _ShotSettingBtnClick; }
            set
            {
                if (_ShotSettingBtnClick != value)
                {
                    _ShotSettingBtnClick = value;
                    OnPropertyChanged("ShotSettingBtnClick");
                }
            }
        }
        
        #region 共通処理

        /// <summary>
        /// Command that switches the list to reference mode. The command only occupies this slot;
        /// it is not linked to ListMode or ListReferFlg here.
        /// </summary>
        public ICommand KickCommandReferMode
        {
            get { return _KickCommandReferMode; }
            set
            {
                if (_KickCommandReferMode != value)
                {
                    _KickCommandReferMode = value;
                    OnPropertyChanged("KickCommandReferMode");
                }
            }
        }

        /// <summary>
        /// Command that switches the list to edit mode. Like the reference-mode command, it changes
        /// no mode property by itself inside this class.
        /// </summary>
        public ICommand KickCommandEditMode
        {
            get { return _KickCommandEditMode; }
            set
            {
                if (_KickCommandEditMode != value)
                {
                    _KickCommandEditMode = value;
                    OnPropertyChanged("KickCommandEditMode");
                }
            }
        }

        /// <summary>
        /// Command for the direct/indirect overwrite choice.
        /// </summary>
        public ICommand KickCommandOverWrite
        {
            get { return _KickCommandOverWrite; }
            set
            {
                if (_KickCommandOverWrite != value)
                {
                    _KickCommandOverWrite = value;
                    OnPropertyChanged("KickCommandOverWrite");
                }
            }
        }

        /// <summary>
        /// Command for adding a room row.
        /// </summary>
        public ICommand KickCommandAppendHeya
        {
            get { return _KickCommandAppendHeya; }
            set
            {
                if (_KickCommandAppendHeya != value)
                {
                    _KickCommandAppendHeya = value;
                    OnPropertyChanged("KickCommandAppendHeya");
                }
            }
        }

        /// <summary>
        /// Command for deleting a room row.
        /// </summary>
        public ICommand KickCommandDeleteHeya
        {
            get { return _KickCommandDeleteHeya; }
            set
            {
                if (_KickCommandDeleteHeya != value)
                {
                    _KickCommandDeleteHeya = value;
                    OnPropertyChanged("KickCommandDeleteHeya");
                }
            }
        }

        /// <summary>
        /// Command for consulting the various masters.
        /// </summary>
        public ICommand KickCommandMasterReference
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

        /// <summary>
        /// Command for consulting the 仕上 list.
        /// </summary>
        public ICommand KickCommandShiageListReference
        {
            get { return _KickCommandShiageListReference; }
            set
            {
                if (_KickCommandShiageListReference != value)
                {
                    _KickCommandShiageListReference = value;
                    OnPropertyChanged("KickCommandShiageListReference");
                }
            }
        }

        /// <summary>
        /// Command for consulting a 仕上 list file.
        /// </summary>
        public ICommand KickCommandShiageListFileReference
        {
            get { return _KickCommandShiageListFileReference; }
            set
            {
                if (_KickCommandShiageListFileReference != value)
                {
                    _KickCommandShiageListFileReference = value;
                    OnPropertyChanged("KickCommandShiageListFileReference");
                }
            }
        }

        /// <summary>
        /// Command for consulting the 建具 list.
        /// </summary>
        public ICommand KickCommandTateguReference
        {
            get { return _KickCommandTateguReference; }
            set
            {
                if (_KickCommandTateguReference != value)
                {
                    _KickCommandTateguReference = value;
                    OnPropertyChanged("KickCommandTateguReference");
                }
            }
        }

        /// <summary>
        /// Command for consulting the 建具 解除 list.
        /// </summary>
        public ICommand KickCommandTateguKaikoReference
        {
            get { return _KickCommandTateguKaikoReference; }
            set
            {
                if (_KickCommandTateguKaikoReference != value)
                {
                    _KickCommandTateguKaikoReference = value;
                    OnPropertyChanged("KickCommandTateguKaikoReference");
                }
            }
        }

        /// <summary>
        /// Command for referencing another room.
        /// </summary>
        public ICommand KickCommandOtherRoomReference
        {
            get { return _KickCommandOtherRoomReference; }
            set
            {
                if (_KickCommandOtherRoomReference != value)
                {
                    _KickCommandOtherRoomReference = value;
                    OnPropertyChanged("KickCommandOtherRoomReference");
                }
            }
        }

        /// <summary>
        /// Command for referencing another project.
        /// </summary>
        public ICommand KickCommandOtherBukkenReference
        {
            get { return _KickCommandOtherBukkenReference; }
            set
            {
                if (_KickCommandOtherBukkenReference != value)
                {
                    _KickCommandOtherBukkenReference = value;
                    OnPropertyChanged("KickCommandOtherBukkenReference");
                }
            }
        }

        /// <summary>
        /// Command for adding to the 仕上 list.
        /// </summary>
        public ICommand KickCommandShiageListAdd
        {
            get { return _KickCommandShiageListAdd; }
            set
            {
                if (_KickCommandShiageListAdd != value)
                {
                    _KickCommandShiageListAdd = value;
                    OnPropertyChanged("KickCommandShiageListAdd");
                }
            }
        }

        /// <summary>
        /// Command for editing the memory formula.
        /// </summary>
        public ICommand KickCommandMemoryShikiEdit
        {
            get { return _KickCommandMemoryShikiEdit; }
            set
            {
                if (_KickCommandMemoryShikiEdit != value)
                {
                    _KickCommandMemoryShikiEdit = value;
                    OnPropertyChanged("KickCommandMemoryShikiEdit");
                }
            }
        }

        /// <summary>
        /// Command for aggregating rooms.
        /// </summary>
        public ICommand KickCommandRoomAggregate
        {
            get { return _KickCommandRoomAggregate; }
            set
            {
                if (_KickCommandRoomAggregate != value)
                {
                    _KickCommandRoomAggregate = value;
                    OnPropertyChanged("KickCommandRoomAggregate");
                }
            }
        }

        /// <summary>
        /// Command for selecting from a list.
        /// </summary>
        public ICommand KickCommandSelectList
        {
            get { return _KickCommandSelectList; }
            set
            {
                if (_KickCommandSelectList != value)
                {
                    _KickCommandSelectList = value;
                    OnPropertyChanged("KickCommandSelectList");
                }
            }
        }

        /// <summary>
        /// Command for calculating quantities per room.
        /// </summary>
        public ICommand KickCommandRoomCalc
        {
            get { return _KickCommandRoomCalc; }
            set
            {
                if (_KickCommandRoomCalc != value)
                {
                    _KickCommandRoomCalc = value;
                    OnPropertyChanged("KickCommandRoomCalc");
                }
            }
        }

        /// <summary>
        /// Command for copying shot information. ShotInfCopy is a separate bool property; this
        /// class does not read it when the command is assigned or replaced.
        /// </summary>
        public ICommand KickCommandShotInfCopy
        {
            get { return _KickCommandShotInfCopy; }
            set
            {
                if (_KickCommandShotInfCopy != value)
                {
                    _KickCommandShotInfCopy = value;
                    OnPropertyChanged("KickCommandShotInfCopy");
                }
            }
        }

        /// <summary>
        /// Command for searching 仕上 codes.
        /// </summary>
        public ICommand KickCommandShiageListCodeSearch
        {
            get { return _KickCommandShiageListCodeSearch; }
            set
            {
                if (_KickCommandShiageListCodeSearch != value)
                {
                    _KickCommandShiageListCodeSearch = value;
                    OnPropertyChanged("KickCommandShiageListCodeSearch");
                }
            }
        }

        /// <summary>
        /// Command for replacing 建具 symbols.
        /// </summary>
        public ICommand KickCommandTateguKigoReplace
        {
            get { return _KickCommandTateguKigoReplace; }
            set
            {
                if (_KickCommandTateguKigoReplace != value)
                {
                    _KickCommandTateguKigoReplace = value;
                    OnPropertyChanged("KickCommandTateguKigoReplace");
                }
            }
        }

        /// <summary>
        /// Command for calling up names.
        /// </summary>
        public ICommand KickCommandMeishoMasterReference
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

        /// <summary>
        /// Command for calling up a new name from the menu information.
        /// </summary>
        public ICommand KickCommandAppendMeishoReference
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

        /// <summary>
        /// The property is named KickCommandTaniMaster, but its field is
        /// _KickCommandTaniMasterReference. The notification string follows the property name, so
        /// bindings must use KickCommandTaniMaster.
        /// </summary>
        public ICommand KickCommandTaniMaster
        {
            get { return _KickCommandTaniMasterReference; }
            set
            {
                if (_KickCommandTaniMasterReference != value)
                {
                    _KickCommandTaniMasterReference = value;
                    // If the property is renamed, this string must change with it; the field's
                    // longer name is not what is announced.
                    OnPropertyChanged("KickCommandTaniMaster");
                }
            }
        }

        /// <summary>
        /// Command for setting place names.
        /// </summary>
        public ICommand KickCommandSetBashoMeisho
        {
            get { return _KickCommandSetBashoMeisho; }
            set
            {
                if (_KickCommandSetBashoMeisho != value)
                {
                    _KickCommandSetBashoMeisho = value;
                    OnPropertyChanged("KickCommandSetBashoMeisho");
                }
            }
        }

        /// <summary>
        /// Command for reloading room information.
        /// </summary>
        public ICommand KickCommandRefreshHeyaInf
        {
            get { return _KickCommandRefreshHeyaInf; }
            set
            {
                if (_KickCommandRefreshHeyaInf != value)
                {
                    _KickCommandRefreshHeyaInf = value;
                    OnPropertyChanged("KickCommandRefreshHeyaInf");
                }
            }
        }

        /// <summary>
        /// Command for editing the sort order.
        /// </summary>
        public ICommand KickCommandHeyaSorting
        {
            get { return _KickCommandHeyaSorting; }
            set
            {
                if (_KickCommandHeyaSorting != value)
                {
                    _KickCommandHeyaSorting = value;
                    OnPropertyChanged("KickCommandHeyaSorting");
                }
            }
        }

        /// <summary>
        /// Command for the room list column settings.
        /// </summary>
        public ICommand KickCommandGridFieldSetting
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

        /// <summary>
        /// Command for selecting a 部位.
        /// </summary>
        public ICommand KickCommandBuiSelect
        {
            get { return _KickCommandBuiSelect; }
            set
            {
                if (_KickCommandBuiSelect != value)
                {
                    _KickCommandBuiSelect = value;
                    OnPropertyChanged("KickCommandBuiSelect");
                }
            }
        }

        /// <summary>
        /// Command for toggling display of address information.
        /// </summary>
        public ICommand SwitchDisplayModeCommand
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
        /// <summary>
        /// Command for resetting column widths.
        /// </summary>
        public ICommand ResetGridFieldWidthCommand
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
        /// <summary>
        /// Command for resetting the layout. Its field has no explicit "= null", unlike many
        /// earlier command fields, but the starting value is null either way.
        /// </summary>
        public ICommand ResetLayoutCommand
        {
            get { return _ResetLayoutCommand; }
            set
            {
                if (_ResetLayoutCommand != value)
                {
                    _ResetLayoutCommand = value;
                    OnPropertyChanged("ResetLayoutCommand");
                }
            }
        }
        /// <summary>
        /// Command for reloading master data and redrawing the screen. The master list properties
        /// are only replaced if the command's own code assigns them; assigning this command does
        /// nothing to them.
        /// </summary>
        public ICommand ReloadMasterDataCommand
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
        /// <summary>
        /// Command for switching on the flag that excludes a room from per-room total aggregation.
        /// </summary>
        public ICommand AttachTagCommand
        {
            get { return _AttachTagCommand; }
            set
            {
                if (_AttachTagCommand != value)
                {
                    _AttachTagCommand = value;
                    OnPropertyChanged("AttachTagCommand");
                }
            }
        }
        /// <summary>
        /// Command for removing that exclusion flag. Attach and detach are held as two independent
        /// commands, and assigning one never clears the other.
        /// </summary>
        public ICommand DetachTagCommand
        {
            get { return _DetachTagCommand; }
            set
            {
                if (_DetachTagCommand != value)
                {
                    _DetachTagCommand = value;
                    OnPropertyChanged("DetachTagCommand");
                }
            }
        }
        #endregion

        #region 編集

        /// <summary>
        /// Cut command for the edit grid. The edit commands are null until assigned, like every
        /// command in this class.
        /// </summary>
        public ICommand EditCommandCut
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

        /// <summary>
        /// Copy command.
        /// </summary>
        public ICommand EditCommandCopy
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

        /// <summary>
        /// Paste command.
        /// </summary>
        public ICommand EditCommandPaste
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

        /// <summary>
        /// Command for inserting a blank row.
        /// </summary>
        public ICommand EditCommandInsertBlankRow
        {
            get { return _EditCommandInsertBlankRow; }
            set
            {
                if (_EditCommandInsertBlankRow != value)
                {
                    _EditCommandInsertBlankRow = value;
                    OnPropertyChanged("EditCommandInsertBlankRow");
                }
            }
        }

        /// <summary>
        /// Command for inserting copied rows.
        /// </summary>
        public ICommand EditCommandInsertCopiedRows
        {
            get { return _EditCommandInsertCopiedRows; }
            set
            {
                if (_EditCommandInsertCopiedRows != value)
                {
                    _EditCommandInsertCopiedRows = value;
                    OnPropertyChanged("EditCommandInsertCopiedRows");
                }
            }
        }

        /// <summary>
        /// Clear command.
        /// </summary>
        public ICommand EditCommandClear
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

        /// <summary>
        /// Command for deleting rows.
        /// </summary>
        public ICommand EditCommandDeleteRows
        {
            get { return _EditCommandDeleteRows; }
            set
            {
                if (_EditCommandDeleteRows != value)
                {
                    _EditCommandDeleteRows = value;
                    OnPropertyChanged("EditCommandDeleteRows");
                }
            }
        }

        /// <summary>
        /// Command for appending rows.
        /// </summary>
        public ICommand EditCommandAppendRows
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

        /// <summary>
        /// Undo command. Any undo history belongs to the command object; this class only stores the
        /// reference.
        /// </summary>
        public ICommand EditCommandUndo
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

        /// <summary>
        /// Redo command, held independently of EditCommandUndo.
        /// </summary>
        public ICommand EditCommandRedo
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

        /// <summary>
        /// Command for editing shortcut keys.
        /// </summary>
        public ICommand KickCommandEditShortCutKey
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

        /// <summary>
        /// Command that switches whether moving right from the last column in edit mode goes down
        /// to the next row. It is independent of EnterMoveMode, which holds the Enter movement
        /// setting as data.
        /// </summary>
        public ICommand SwitchMoveCommandEditRightUnderAllow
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

        #endregion

        #region 割彫刻

        /// <summary>
        /// Command for the 概要 screen.
        /// </summary>
        public ICommand LandaniaCommandGaiyo
        {
            get { return _LandaniaCommandGaiyo; }
            set
            {
                if (_LandaniaCommandGaiyo != value)
                {
                    _LandaniaCommandGaiyo = value;
                    OnPropertyChanged("LandaniaCommandGaiyo");
                }
            }
        }

        /// <summary>
        /// Command for the 建具割 screen.
        /// </summary>
        public ICommand LandaniaCommandTateguLandania
        {
            get { return _LandaniaCommandTateguLandania; }
            set
            {
                if (_LandaniaCommandTateguLandania != value)
                {
                    _LandaniaCommandTateguLandania = value;
                    OnPropertyChanged("LandaniaCommandTateguLandania");
                }
            }
        }

        /// <summary>
        /// Command for the 仕上 list screen.
        /// </summary>
        public ICommand LandaniaCommandShiageList
        {
            get { return _LandaniaCommandShiageList; }
            set
            {
                if (_LandaniaCommandShiageList != value)
                {
                    _LandaniaCommandShiageList = value;
                    OnPropertyChanged("LandaniaCommandShiageList");
                }
            }
        }

        /// <summary>
        /// Command for the 仕上割 screen.
        /// </summary>
        public ICommand LandaniaCommandShiageLandania
        {
            get { return _LandaniaCommandShiageLandania; }
            set
            {
                if (_LandaniaCommandShiageLandania != value)
                {
                    _LandaniaCommandShiageLandania = value;
                    OnPropertyChanged("LandaniaCommandShiageLandania");
                }
            }
        }

        /// <summary>
        /// Command for the 木材割 screen.
        /// </summary>
        public ICommand LandaniaCommandMokuzaiLandania
        {
            get { return _LandaniaCommandMokuzaiLandania; }
            set
            {
                if (_LandaniaCommandMokuzaiLandania != value)
                {
                    _LandaniaCommandMokuzaiLandania = value;
                    OnPropertyChanged("LandaniaCommandMokuzaiLandania");
                }
            }
        }

        /// <summary>
        /// Command for adding a name.
        /// </summary>
        public ICommand LandaniaCommandAppendMeisho
        {
            get { return _LandaniaCommandAppendMeisho; }
            set
            {
                if (_LandaniaCommandAppendMeisho != value)
                {
                    _LandaniaCommandAppendMeisho = value;
                    OnPropertyChanged("LandaniaCommandAppendMeisho");
                }
            }
        }

        /// <summary>
        /// Command for the 仕上表 screen.
        /// </summary>
        public ICommand LandaniaCommandShiageHyo
        {
            get { return _LandaniaCommandShiageHyo; }
            set
            {
                if (_LandaniaCommandShiageHyo != value)
                {
                    _LandaniaCommandShiageHyo = value;
                    OnPropertyChanged("LandaniaCommandShiageHyo");
                }
            }
        }

        /// <summary>
        /// Command for showing error information.
        /// </summary>
        public ICommand LandaniaCommandError
        {
            get { return _LandaniaCommandError; }
            set
            {
                if (_LandaniaCommandError != value)
                {
                    _LandaniaCommandError = value;
                    OnPropertyChanged("LandaniaCommandError");
                }
            }
        }        

        /// <summary>
        /// Command for searching rooms by name.
        /// </summary>
        public ICommand KickCommandShiageHeyaNameSearch
        {
            get { return _KickCommandShiageHeyaNameSearch; }
            set
            {
                if (_KickCommandShiageHeyaNameSearch != value)
                {
                    _KickCommandShiageHeyaNameSearch = value;
                    OnPropertyChanged("KickCommandShiageHeyaNameSearch");
                }
            }
        }

        /// <summary>
        /// Command that removes the room filter. Despite its name, this is a command slot, not a
        /// flag; it raises nothing unless a different command object is assigned.
        /// </summary>
        public ICommand ClearHeyaShiborikomi
        {
            get { return _ClearHeyaShiborikomi; }
            set
            {
                if (_ClearHeyaShiborikomi != value)
                {
                    _ClearHeyaShiborikomi = value;
                    OnPropertyChanged("ClearHeyaShiborikomi");
                }
            }
        }
        /// <summary>
        /// Code of the selected room title. Unlike the neighbouring commands it is part of the data
        /// contract. It is set separately from ComboTitleName, so the two can disagree unless the
        /// caller sets both.
        /// </summary>
        [DataMember]
        public string ComboTitleCode
        {
            get { return _ComboTitleCode; }
            set
            {
                // String comparison by value: selecting a title with the same code notifies
                // nothing, even if ComboTitleName changes in the same operation.
                if (_ComboTitleCode != value)
                {
                    _ComboTitleCode = value;
                    OnPropertyChanged("ComboTitleCode");
                }
            }
        }
        /// <summary>
        /// Name of the selected room title, paired with ComboTitleCode by convention only. This
        /// setter does not look up or update the code.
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
                    OnPropertyChanged("ComboTitleName");
                }
            }
        }
        #endregion

        #endregion
        
        /// <summary>
        /// Type-link information as a plain IEnumerable. It is declared outside the property region
        /// but follows the same store-and-notify pattern, and is part of the data contract.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageTypeLinkInf> TypeLinkInf
        {
            get { return _TypeLinkInf; }
            set
            {
                // Reference comparison on the sequence: reassigning the same object does nothing,
                // even if its source has changed.
                if (_TypeLinkInf != value)
                {
                    _TypeLinkInf = value;
                    OnPropertyChanged("TypeLinkInf");
                }
            }
        }

        /// <summary>
        /// Tri-state backing field for tree item changes. It starts as null, which is distinct from
        /// false, and is not part of the data contract.
        /// </summary>
        private bool? _isTreeItemChanging;
        /// <summary>
        /// No DataMember, so this state is not carried through the data contract. Its three values
        /// are null, true and false, and the setter treats each as different from the other two.
        /// </summary>
        public bool? isTreeItemChanging
        {
            get
            {
                return _isTreeItemChanging;
            }
            set
            {
                // Lifted comparison on bool?: null to false, false to true and true to null each
                // count as a change and notify. Assigning the current value, including null when
                // it is already null, raises nothing.
                if (_isTreeItemChanging != value)
                {
                    _isTreeItemChanging = value;
                    // As with the other properties, the literal must match the property's exact
                    // spelling, including its lowercase first letter, for the notification to name
                    // this property.
                    OnPropertyChanged("isTreeItemChanging");
                }
            }
        }
    }
}
