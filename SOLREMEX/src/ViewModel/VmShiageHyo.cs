using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.Base;
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 仕上表画面のビューモデルスーパークラスを実装します。
    /// </summary>
    /// <remarks>画面の処理はすべて当クラスのプロパティを使用して</remarks>
    public class VmShiageHyo : KViewModelBase
    {
        #region フィールド変数
        #region バインディングに使用するフィールド
        //グローバルヘッダー変数
        private string _LoginUserName;

        private HorizontalAlignment _ShiageCodeAlignment;

        private J010_NAIGAI_TYPE_KBN _NaigaiTypeKubun = J010_NAIGAI_TYPE_KBN.GAIBU;

        private Visibility _KindOfYukaYaneCellVisible;

        private Visibility _KindOfHabakiShuchoCellVisible;

        private Visibility _KindOfKabeCellVisible;

        private Visibility _KindOfTenjoCellVisible;

        private Visibility _KindOfMawariFuchiCellVisible;

        private Visibility _KindOfZatsuSonotaCellVisible;

        private double _ColumnWidth;

        //上部の仕上げリストのヘッダーサイズ(文字列表示領域)
        private double _ShiageListGridHeaderWidth;

        //上部の仕上げリスト(表示領域の長さの可変調整のみ使用する)
        private double _ShiageListGridHeight;

        private double _HeyaListGridRecordHeaderWidth;

        private double _HeyaListGridColumnWidth_Selector;

        private double _HeyaListGridColumnWidth_ShiageKubun;

        private double _HeyaListGridColumnWidth_BrimenixTypeCode;

        private double _HeyaListGridColumnWidth_BrimenixTypeHead;

        private double _HeyaListGridColumnWidth_HeyaNo;

        private double _HeyaListGridColumnWidth_HeyaMeisho;

        private double _HeyaListGridColumnWidth_Kasho;

        private double _HeyaListGridColumnWidth_Tenjo;

        private double _HeyaListGridColumnWidth_Habaki;

        private double _HeyaListGridFixedColumnsWidth;

        private double _ShiageListGridMarginWidth;

        private double _GridAdjusterAreaWidth;

        //グローバルフッター変数
        private ObservableCollection<UdtMstHanyoNmInf> _BuiFilterList;

        private UdtMstHanyoNmInf _SelectedBuiFilterList;

        private ObservableCollection<UdtMstHanyoNmInf> _DisplayTypeList;

        private UdtMstHanyoNmInf _SelectedDisplayTypeList;

        private ObservableCollection<UdtMstTaniInf> _TaniList;

        private ObservableCollection<UdtShiageKbnSeteiInf> _ShiageKubunList;

        private ObservableCollection<VmCodeNamePair<string, string>> _FloorList = null;

        private ObservableCollection<UdtGaiyo3TypeInf> _TypeList;

        //上部の仕上げリストに紐づく仕上げリスト
        private ObservableCollection<VmShiagehyoShiageList> _ShiageList;

        //下部の部屋リストに紐づく部屋リスト
        private ObservableCollection<VmShiagehyoHeyaList> _HeyaList;

        //移動モードを決めるプロパティ
        private J010_SWITCH_MOVE_ENTER_MODE _EnterMoveMode;

        //画面イベントその1
        private System.Windows.Media.Color _AccentColor = Color.FromArgb(255, 0, 114, 198);

        //画面イベントその2
        private SolidColorBrush _WindowBackground = new SolidColorBrush(Color.FromArgb(255, 240, 240, 240));

        //画面イベントその3
        private SolidColorBrush _ReadOnlyCellBackground = new SolidColorBrush(System.Windows.Media.Colors.Gainsboro);

        //画面イベントその4
        private SolidColorBrush _EditableCellBackground = new SolidColorBrush(System.Windows.Media.Colors.White);

        //請負場所区分列のセルの背景色
        private SolidColorBrush _BashoKikakuCellBackground;

        //床面積・長さ列のセルの背景色
        private SolidColorBrush _KindOfYukaYaneCellBackground;

        //腹端部幅の文字列を含むセルの背景色
        private SolidColorBrush _KindOfHabakiShuchoCellBackground;

        //壁部の文字列を含むセルの背景色
        private SolidColorBrush _KindOfKabeCellBackground;

        //天井部の文字列を含むセルの背景色
        private SolidColorBrush _KindOfTenjoCellBackground;

        //回り縁部の文字列を含むセルの背景色
        private SolidColorBrush _KindOfMawariFuchiCellBackground;

        //雑・その他部の文字列を含むセルの背景色
        private SolidColorBrush _KindOfZatsuSonotaCellBackground;
        #endregion バインディングに使用するフィールド

        #region コマンドパターンに使用するフィールド
        //1般ウインドウを閉じるコマンド
        private ICommand _WindowToCloseCommand;

        #region メニューバー
        //ロワーメニューの物件区分切換えコマンド
        private ICommand _SwitchNaigaiTypeKubunCommand;

        //上部メニュー
        private ICommand _CreateRoomCommand;

        //上部メニュー
        private ICommand _AllSelectionCommand;

        //上部メニュー
        private ICommand _AllDeSelectionCommand;

        //上部メニュー
        private ICommand _BackgroundColorSettingCommand;

        //上部メニュー
        private ICommand _KickCommandMasterReference;

        //上部メニュー
        private ICommand _KickCommandMeishoMasterReference;

        //上部メニュー
        private ICommand _KickCommandAppendMeishoReference;

        //上部メニュー
        private ICommand _ReloadMasterDataCommand;

        //左下部の部屋リストの編集系ボタンコマンド
        private ICommand _EditCommandCut;
        private ICommand _EditCommandCopy;
        private ICommand _EditCommandPaste;
        private ICommand _EditCommandInsertBlankRow;
        private ICommand _EditCommandInsertCopiedRows;
        private ICommand _EditCommandClear;
        private ICommand _EditCommandDeleteRows;
        private ICommand _EditCommandAppendRows;

        //下部メニュー
        private ICommand _SwitchMoveCommandEditRightUnderAllow;

        //下部メニュー
        private ICommand _LandaniaCommandGaiyo;
        private ICommand _LandaniaCommandTateguLandania;
        private ICommand _LandaniaCommandShiageList;
        private ICommand _LandaniaCommandShiageLandania;
        private ICommand _LandaniaCommandMokuzaiLandania;
        private ICommand _LandaniaCommandAppendMeisho;
        private ICommand _LandaniaCommandShiageHyo;
        private ICommand _LandaniaCommandError;
        #endregion メニューバー
        #endregion コマンドパターンに使用するフィールド
        private string _ComboTitleCode;

        private string _ComboTitleName;
        #endregion フィールド変数

        #region プロパティ

        #region バインディングに使用するプロパティ

        //タイトルバー箇所

        [DataMember]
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

        /// <summary>
        /// ログインユーザー名
        /// </summary>
        [DataMember]
        public string LoginUserName
        {
            get { return _LoginUserName; }
            set
            {
                if (_LoginUserName != value) { _LoginUserName = value; OnPropertyChanged("LoginUserName"); }
            }
        }

        //グローバルヘッダーに関連する入力欄(コンボボックスはない)---》viewmodelに引き継いだ

        /// <summary>
        /// 仕上げコードの文字列（リスト）のアラインプロパティ(看板部)
        /// </summary>
        [DataMember]
        public HorizontalAlignment ShiageCodeAlignment
        {
            get { return _ShiageCodeAlignment; }
            set
            {
                if (_ShiageCodeAlignment != value) { _ShiageCodeAlignment = value; OnPropertyChanged("ShiageCodeAlignment"); }
            }
        }

        /// <summary>
        /// 内外区分(初期値は外部)
        /// </summary>
        [DataMember]
        public J010_NAIGAI_TYPE_KBN NaigaiTypeKubun
        {
            get { return _NaigaiTypeKubun; }
            set
            {
                if (_NaigaiTypeKubun != value) { _NaigaiTypeKubun = value; OnPropertyChanged("NaigaiTypeKubun"); }
            }
        }

        /// <summary>
        /// 床面積・長さ列表示・非表示
        /// </summary>
        public Visibility KindOfYukaYaneCellVisible
        {
            get { return _KindOfYukaYaneCellVisible; }
            set
            {
                if (_KindOfYukaYaneCellVisible != value)
                {
                    _KindOfYukaYaneCellVisible = value;
                    OnPropertyChanged("KindOfYukaYaneCellVisible");
                }
            }
        }

        /// <summary>
        /// 幅広修正列表示・非表示
        /// </summary>
        public Visibility KindOfHabakiShuchoCellVisible
        {
            get { return _KindOfHabakiShuchoCellVisible; }
            set
            {
                if (_KindOfHabakiShuchoCellVisible != value)
                {
                    _KindOfHabakiShuchoCellVisible = value;
                    OnPropertyChanged("KindOfHabakiShuchoCellVisible");
                }
            }
        }

        /// <summary>
        /// 壁列表示・非表示
        /// </summary>
        public Visibility KindOfKabeCellVisible
        {
            get { return _KindOfKabeCellVisible; }
            set
            {
                if (_KindOfKabeCellVisible != value)
                {
                    _KindOfKabeCellVisible = value;
                    OnPropertyChanged("KindOfKabeCellVisible");
                }
            }
        }

        /// <summary>
        /// 天井列表示・非表示
        /// </summary>
        public Visibility KindOfTenjoCellVisible
        {
            get { return _KindOfTenjoCellVisible; }
            set
            {
                if (_KindOfTenjoCellVisible != value)
                {
                    _KindOfTenjoCellVisible = value;
                    OnPropertyChanged("KindOfTenjoCellVisible");
                }
            }
        }


        /// <summary>
        /// 回り縁列表示・非表示
        /// </summary>
        public Visibility KindOfMawariFuchiCellVisible
        {
            get { return _KindOfMawariFuchiCellVisible; }
            set
            {
                if (_KindOfMawariFuchiCellVisible != value)
                {
                    _KindOfMawariFuchiCellVisible = value;
                    OnPropertyChanged("KindOfMawariFuchiCellVisible");
                }
            }
        }

        /// <summary>
        /// その他列表示・非表示
        /// </summary>
        public Visibility KindOfZatsuSonotaCellVisible
        {
            get { return _KindOfZatsuSonotaCellVisible; }
            set
            {
                if (_KindOfZatsuSonotaCellVisible != value)
                {
                    _KindOfZatsuSonotaCellVisible = value;
                    OnPropertyChanged("KindOfZatsuSonotaCellVisible");
                }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドのヘッダー部分の署名列以外の列幅
        /// </summary>
        [DataMember]
        public Double ColumnWidth
        {
            get { return _ColumnWidth; }
            set
            {
                if (_ColumnWidth != value) { _ColumnWidth = value; OnPropertyChanged("ColumnWidth"); }
            }
        }

        #region グリットおよび表示制御関連
        /// <summary>
        /// 仕上げ情報を表示するリストグリッドのヘッダー部分の文字列表示領域の幅
        /// </summary>
        [DataMember]
        public Double ShiageListGridHeaderWidth
        {
            get { return _ShiageListGridHeaderWidth; }
            set
            {
                if (_ShiageListGridHeaderWidth != value) { _ShiageListGridHeaderWidth = value; OnPropertyChanged("ShiageListGridHeaderWidth"); }
            }
        }

        /// <summary>
        /// 仕上げ情報を表示するリストグリッドの高さ
        /// </summary>
        [DataMember]
        public Double ShiageListGridHeight
        {
            get { return _ShiageListGridHeight; }
            set
            {
                if (_ShiageListGridHeight != value) { _ShiageListGridHeight = value; OnPropertyChanged("ShiageListGridHeight"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドのヘッダー部分の署名列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridRecordHeaderWidth
        {
            get { return _HeyaListGridRecordHeaderWidth; }
            set
            {
                if (_HeyaListGridRecordHeaderWidth != value) { _HeyaListGridRecordHeaderWidth = value; OnPropertyChanged("HeyaListGridRecordHeaderWidth"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの署名列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_Selector
        {
            get { return _HeyaListGridColumnWidth_Selector; }
            set
            {
                if (_HeyaListGridColumnWidth_Selector != value) { _HeyaListGridColumnWidth_Selector = value; OnPropertyChanged("HeyaListGridColumnWidth_Selector"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの仕上区分列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_ShiageKubun
        {
            get { return _HeyaListGridColumnWidth_ShiageKubun; }
            set
            {
                if (_HeyaListGridColumnWidth_ShiageKubun != value) { _HeyaListGridColumnWidth_ShiageKubun = value; OnPropertyChanged("HeyaListGridColumnWidth_ShiageKubun"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの界タイプ列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_BrimenixTypeCode
        {
            get { return _HeyaListGridColumnWidth_BrimenixTypeCode; }
            set
            {
                if (_HeyaListGridColumnWidth_BrimenixTypeCode != value) { _HeyaListGridColumnWidth_BrimenixTypeCode = value; OnPropertyChanged("HeyaListGridColumnWidth_BrimenixTypeCode"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの界タイプ(下タイプ)列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_BrimenixTypeHead
        {
            get { return _HeyaListGridColumnWidth_BrimenixTypeHead; }
            set
            {
                if (_HeyaListGridColumnWidth_BrimenixTypeHead != value) { _HeyaListGridColumnWidth_BrimenixTypeHead = value; OnPropertyChanged("HeyaListGridColumnWidth_BrimenixTypeHead"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの室番列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_HeyaNo
        {
            get { return _HeyaListGridColumnWidth_HeyaNo; }
            set
            {
                if (_HeyaListGridColumnWidth_HeyaNo != value) { _HeyaListGridColumnWidth_HeyaNo = value; OnPropertyChanged("HeyaListGridColumnWidth_HeyaNo"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの室名列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_HeyaMeisho
        {
            get { return _HeyaListGridColumnWidth_HeyaMeisho; }
            set
            {
                if (_HeyaListGridColumnWidth_HeyaMeisho != value) { _HeyaListGridColumnWidth_HeyaMeisho = value; OnPropertyChanged("HeyaListGridColumnWidth_HeyaMeisho"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの壁列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_Kasho
        {
            get { return _HeyaListGridColumnWidth_Kasho; }
            set
            {
                if (_HeyaListGridColumnWidth_Kasho != value) { _HeyaListGridColumnWidth_Kasho = value; OnPropertyChanged("HeyaListGridColumnWidth_Kasho"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの天井列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_Tenjo
        {
            get { return _HeyaListGridColumnWidth_Tenjo; }
            set
            {
                if (_HeyaListGridColumnWidth_Tenjo != value) { _HeyaListGridColumnWidth_Tenjo = value; OnPropertyChanged("HeyaListGridColumnWidth_Tenjo"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの腹壁列の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridColumnWidth_Habaki
        {
            get { return _HeyaListGridColumnWidth_Habaki; }
            set
            {
                if (_HeyaListGridColumnWidth_Habaki != value) { _HeyaListGridColumnWidth_Habaki = value; OnPropertyChanged("HeyaListGridColumnWidth_Habaki"); }
            }
        }

        /// <summary>
        /// 部屋情報を表示するリストグリッドの固定カラム部分の幅
        /// </summary>
        [DataMember]
        public Double HeyaListGridFixedColumnsWidth
        {
            get { return _HeyaListGridFixedColumnsWidth; }
            set
            {
                if (_HeyaListGridFixedColumnsWidth != value) { _HeyaListGridFixedColumnsWidth = value; OnPropertyChanged("HeyaListGridFixedColumnsWidth"); }
            }
        }

        /// <summary>
        /// 仕上げ情報を表示するリストグリッドの余白の幅
        /// </summary>
        [DataMember]
        public Double ShiageListGridMarginWidth
        {
            get { return _ShiageListGridMarginWidth; }
            set
            {
                if (_ShiageListGridMarginWidth != value) { _ShiageListGridMarginWidth = value; OnPropertyChanged("ShiageListGridMarginWidth"); }
            }
        }

        /// <summary>
        /// グリッド個別高さ制御エリアの幅
        /// </summary>
        [DataMember]
        public Double GridAdjusterAreaWidth
        {
            get { return _GridAdjusterAreaWidth; }
            set
            {
                if (_GridAdjusterAreaWidth != value)
                {
                    _GridAdjusterAreaWidth = value;
                    OnPropertyChanged("GridAdjusterAreaWidth");
                }
            }
        }

        #endregion グリットおよび表示制御関連

        #region グローバルフッター箇所---》viewmodelに引き継いだ
        /// <summary>
        /// 部位選択フィルタコンボボックスソース
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstHanyoNmInf> BuiFilterList
        {
            get { return _BuiFilterList; }
            set
            {
                if (_BuiFilterList != value) { _BuiFilterList = value; OnPropertyChanged("BuiFilterList"); }
            }
        }

        /// <summary>
        /// 部位選択フィルタコンボボックス選択値
        /// </summary>
        [DataMember]
        public UdtMstHanyoNmInf SelectedBuiFilterList
        {
            get { return _SelectedBuiFilterList; }
            set
            {
                if (_SelectedBuiFilterList != value)
                {
                    _SelectedBuiFilterList = value;
                    OnPropertyChanged("SelectedBuiFilterList");
                }
            }
        }

        /// <summary>
        /// 標示切替コンボボックスソース
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstHanyoNmInf> DisplayTypeList
        {
            get { return _DisplayTypeList; }
            set
            {
                if (_DisplayTypeList != value) { _DisplayTypeList = value; OnPropertyChanged("DisplayTypeList"); }
            }
        }

        /// <summary>
        /// 標示切替コンボボックス選択値
        /// </summary>
        [DataMember]
        public UdtMstHanyoNmInf SelectedDisplayTypeList
        {
            get { return _SelectedDisplayTypeList; }
            set
            {
                if (_SelectedDisplayTypeList != value)
                {
                    _SelectedDisplayTypeList = value;
                    OnPropertyChanged("SelectedDisplayTypeList");
                }
            }
        }

        /// <summary>
        /// 単位コンボボックスソース
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstTaniInf> TaniList
        {
            get { return _TaniList; }
            set
            {
                if (_TaniList != value) { _TaniList = value; OnPropertyChanged("TaniList"); }
            }
        }

        /// <summary>
        /// 仕上区分コンボボックスソース
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtShiageKbnSeteiInf> ShiageKubunList
        {
            get { return _ShiageKubunList; }
            set
            {
                if (_ShiageKubunList != value) { _ShiageKubunList = value; OnPropertyChanged("ShiageKubunList"); }
            }
        }

        /// <summary>
        /// 階コンボボックスソース
        /// </summary>
        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> FloorList
        {
            get { return _FloorList; }
            set
            {
                if (_FloorList != value) { _FloorList = value; OnPropertyChanged("FloorList"); }
            }
        }

        /// <summary>
        /// 界タイプコンボボックスソース
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtGaiyo3TypeInf> TypeList
        {
            get { return _TypeList; }
            set
            {
                if (_TypeList != value) { _TypeList = value; OnPropertyChanged("TypeList"); }
            }
        }
        #endregion グローバルフッター箇所

        /// <summary>
        /// 上部の仕上げリストに紐づく仕上げリストでありバインディングソースのプロパティ
        /// </summary>
        [DataMember]
        public ObservableCollection<VmShiagehyoShiageList> ShiageList
        {
            get { return _ShiageList; }
            set
            {
                if (_ShiageList != value) { _ShiageList = value; OnPropertyChanged("ShiageList"); }
            }
        }

        /// <summary>
        /// 下部の部屋リストに紐づく部屋リストでありバインディングソースのプロパティ
        /// </summary>
        [DataMember]
        public ObservableCollection<VmShiagehyoHeyaList> HeyaList
        {
            get { return _HeyaList; }
            set
            {
                if (_HeyaList != value) { _HeyaList = value; OnPropertyChanged("HeyaList"); }
            }
        }

        /// <summary>
        /// 部屋情報リストグリッドですでに編集を行ったセルがある状態で処理を割り込みさせるとき
        /// すなわち、セル編集中のEnterKEYDownとマウスによる行移動を防止するため、ヘッダーメニューと
        /// 繰り返し演算にバインディングしたプロパティを連携する
        /// </summary>
        [DataMember]
        public J010_SWITCH_MOVE_ENTER_MODE EnterMoveMode
        {
            get { return _EnterMoveMode; }
            set
            {
                if (_EnterMoveMode != value) { _EnterMoveMode = value; OnPropertyChanged("EnterMoveMode"); }
            }
        }
        #endregion バインディングに使用するプロパティ


        #region 画面イベントに使用するプロパティ
        //アクセントカラー更新
        /// <summary>
        /// アクセントカラーを保持するプロパティ
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// ウィンドウ背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush WindowBackground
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

        /// <summary>
        /// 変更不可能なセルの背景色を保持するプロパティ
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
        /// 変更可能なセルの背景色を保持するプロパティ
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
        /// 請負場所区分列を含むの背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush BashoKikakuCellBackground
        {
            get { return _BashoKikakuCellBackground; }
            set
            {
                if (_BashoKikakuCellBackground != value) { _BashoKikakuCellBackground = value; OnPropertyChanged("BashoKikakuCellBackground"); }
            }
        }

        /// <summary>
        /// 床面積・長さ列につながるセルの背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush KindOfYukaYaneCellBackground
        {
            get { return _KindOfYukaYaneCellBackground; }
            set
            {
                if (_KindOfYukaYaneCellBackground != value)
                {
                    _KindOfYukaYaneCellBackground = value;
                    OnPropertyChanged("KindOfYukaYaneCellBackground");
                }
            }
        }

        /// <summary>
        /// 腹端部幅の文字列を含むセルの背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush KindOfHabakiShuchoCellBackground
        {
            get { return _KindOfHabakiShuchoCellBackground; }
            set
            {
                if (_KindOfHabakiShuchoCellBackground != value)
                {
                    _KindOfHabakiShuchoCellBackground = value;
                    OnPropertyChanged("KindOfHabakiShuchoCellBackground");
                }
            }
        }

        /// <summary>
        /// 壁部の文字列を含むセルの背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush KindOfKabeCellBackground
        {
            get { return _KindOfKabeCellBackground; }
            set
            {
                if (_KindOfKabeCellBackground != value)
                {
                    _KindOfKabeCellBackground = value;
                    OnPropertyChanged("KindOfKabeCellBackground");
                }
            }
        }

        /// <summary>
        /// 天井部の文字列を含むセルの背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush KindOfTenjoCellBackground
        {
            get { return _KindOfTenjoCellBackground; }
            set
            {
                if (_KindOfTenjoCellBackground != value)
                {
                    _KindOfTenjoCellBackground = value;
                    OnPropertyChanged("KindOfTenjoCellBackground");
                }
            }
        }

        /// <summary>
        /// 回り縁部の文字列を含むセルの背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush KindOfMawariFuchiCellBackground
        {
            get { return _KindOfMawariFuchiCellBackground; }
            set
            {
                if (_KindOfMawariFuchiCellBackground != value)
                {
                    _KindOfMawariFuchiCellBackground = value;
                    OnPropertyChanged("KindOfMawariFuchiCellBackground");
                }
            }
        }

        /// <summary>
        /// 雑・その他部の文字列を含むセルの背景色を保持するプロパティ
        /// </summary>
        [DataMember]
        public SolidColorBrush KindOfZatsuSonotaCellBackground
        {
            get { return _KindOfZatsuSonotaCellBackground; }
            set
            {
                if (_KindOfZatsuSonotaCellBackground != value)
                {
                    _KindOfZatsuSonotaCellBackground = value;
                    OnPropertyChanged("KindOfZatsuSonotaCellBackground");
                }
            }
        }
        #endregion 画面イベントに使用するプロパティ

        #region コマンドに使用するプロパティ

        #region 共通コマンドのプロパティ

        /// <summary>
        /// 画面を閉じるコマンドのプロパティ
        /// </summary>
        public ICommand WindowToCloseCommand
        {
            get { return _WindowToCloseCommand; }
            set
            {
                if (_WindowToCloseCommand != value) { _WindowToCloseCommand = value; OnPropertyChanged("WindowToCloseCommand"); }
            }
        }
        #endregion 共通コマンドのプロパティ

        #region 上部メニューバーのコマンドパターンに使用するプロパティ

        /// <summary>
        /// 物件区分切替Kick（入力不許可）をするコマンドのプロパティ
        /// </summary>
        public ICommand SwitchNaigaiTypeKubunCommand
        {
            get { return _SwitchNaigaiTypeKubunCommand; }
            set
            {
                if (_SwitchNaigaiTypeKubunCommand != value) { _SwitchNaigaiTypeKubunCommand = value; OnPropertyChanged("SwitchNaigaiTypeKubunCommand"); }
            }
        }

        /// <summary>
        /// 部屋作成を行うコマンドのプロパティ
        /// </summary>
        public ICommand CreateRoomCommand
        {
            get { return _CreateRoomCommand; }
            set
            {
                if (_CreateRoomCommand != value) { _CreateRoomCommand = value; OnPropertyChanged("CreateRoomCommand"); }
            }
        }

        /// <summary>
        /// 本見積対象にする行の一括選択を行うコマンドのプロパティ
        /// </summary>
        public ICommand AllSelectionCommand
        {
            get { return _AllSelectionCommand; }
            set
            {
                if (_AllSelectionCommand != value) { _AllSelectionCommand = value; OnPropertyChanged("AllSelectionCommand"); }
            }
        }

        /// <summary>
        /// 本見積対象から除外する行の一括選択を行うコマンドのプロパティ
        /// </summary>
        public ICommand AllDeSelectionCommand
        {
            get { return _AllDeSelectionCommand; }
            set
            {
                if (_AllDeSelectionCommand != value) { _AllDeSelectionCommand = value; OnPropertyChanged("AllDeSelectionCommand"); }
            }
        }

        /// <summary>
        /// 色の設定を行うコマンドのプロパティ
        /// </summary>
        public ICommand BackgroundColorSettingCommand
        {
            get { return _BackgroundColorSettingCommand; }
            set
            {
                if (_BackgroundColorSettingCommand != value) { _BackgroundColorSettingCommand = value; OnPropertyChanged("BackgroundColorSettingCommand"); }
            }
        }

        /// <summary>
        /// 登録時にマスタ登録をキック（処理不許可）をするコマンドのプロパティ
        /// </summary>
        public ICommand KickCommandMasterReference
        {
            get { return _KickCommandMasterReference; }
            set
            {
                if (_KickCommandMasterReference != value) { _KickCommandMasterReference = value; OnPropertyChanged("KickCommandMasterReference"); }
            }
        }

        /// <summary>
        /// 登録時に名称マスタへの反映をキック（処理不許可）をするコマンドのプロパティ
        /// </summary>
        public ICommand KickCommandMeishoMasterReference
        {
            get { return _KickCommandMeishoMasterReference; }
            set
            {
                if (_KickCommandMeishoMasterReference != value) { _KickCommandMeishoMasterReference = value; OnPropertyChanged("KickCommandMeishoMasterReference"); }
            }
        }
        /// <summary>
        /// 登録時に名称マスタへの追記をキック（処理不許可）をするコマンドのプロパティ
        /// </summary>
        public ICommand KickCommandAppendMeishoReference
        {
            get { return _KickCommandAppendMeishoReference; }
            set
            {
                if (_KickCommandAppendMeishoReference != value) { _KickCommandAppendMeishoReference = value; OnPropertyChanged("KickCommandAppendMeishoReference"); }
            }
        }
        /// <summary>
        /// マスタの再読み込みを行うコマンドのプロパティ
        /// </summary>
        public ICommand ReloadMasterDataCommand
        {
            get { return _ReloadMasterDataCommand; }
            set
            {
                if (_ReloadMasterDataCommand != value) { _ReloadMasterDataCommand = value; OnPropertyChanged("ReloadMasterDataCommand"); }
            }
        }
        #endregion 上部メニューバーのコマンドパターンに使用するプロパティ

        #region 下部メニューバーのコマンドパターンに使用するプロパティ

        /// <summary>
        /// 切取を行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandCut
        {
            get { return _EditCommandCut; }
            set
            {
                if (_EditCommandCut != value) { _EditCommandCut = value; OnPropertyChanged("EditCommandCut"); }
            }
        }

        /// <summary>
        /// コピーを行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandCopy
        {
            get { return _EditCommandCopy; }
            set
            {
                if (_EditCommandCopy != value) { _EditCommandCopy = value; OnPropertyChanged("EditCommandCopy"); }
            }
        }

        /// <summary>
        /// 貼付けを行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandPaste
        {
            get { return _EditCommandPaste; }
            set
            {
                if (_EditCommandPaste != value) { _EditCommandPaste = value; OnPropertyChanged("EditCommandPaste"); }
            }
        }

        /// <summary>
        /// 挿入を行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandInsertBlankRow
        {
            get { return _EditCommandInsertBlankRow; }
            set
            {
                if (_EditCommandInsertBlankRow != value) { _EditCommandInsertBlankRow = value; OnPropertyChanged("EditCommandInsertBlankRow"); }
            }
        }

        /// <summary>
        /// コピー行の挿入を行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandInsertCopiedRows
        {
            get { return _EditCommandInsertCopiedRows; }
            set
            {
                if (_EditCommandInsertCopiedRows != value) { _EditCommandInsertCopiedRows = value; OnPropertyChanged("EditCommandInsertCopiedRows"); }
            }
        }

        /// <summary>
        /// 入力データの削除を行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandClear
        {
            get { return _EditCommandClear; }
            set
            {
                if (_EditCommandClear != value) { _EditCommandClear = value; OnPropertyChanged("EditCommandClear"); }
            }
        }

        /// <summary>
        /// 選択した行の削除を行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandDeleteRows
        {
            get { return _EditCommandDeleteRows; }
            set
            {
                if (_EditCommandDeleteRows != value) { _EditCommandDeleteRows = value; OnPropertyChanged("EditCommandDeleteRows"); }
            }
        }

        /// <summary>
        /// 行挿入を行うコマンドのプロパティ
        /// </summary>
        public ICommand EditCommandAppendRows
        {
            get { return _EditCommandAppendRows; }
            set
            {
                if (_EditCommandAppendRows != value) { _EditCommandAppendRows = value; OnPropertyChanged("EditCommandAppendRows"); }
            }
        }
        /// <summary>
        /// 杯数入力中の右下特殊移動を保持するプロパティ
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

        public ICommand LandaniaCommandGaiyo
        {
            get { return _LandaniaCommandGaiyo; }
            set
            {
                if (_LandaniaCommandGaiyo != value) { _LandaniaCommandGaiyo = value; OnPropertyChanged("LandaniaCommandGaiyo"); }
            }
        }

        public ICommand LandaniaCommandTateguLandania
        {
            get { return _LandaniaCommandTateguLandania; }
            set
            {
                if (_LandaniaCommandTateguLandania != value) { _LandaniaCommandTateguLandania = value; OnPropertyChanged("LandaniaCommandTateguLandania"); }
            }
        }

        public ICommand LandaniaCommandShiageList
        {
            get { return _LandaniaCommandShiageList; }
            set
            {
                if (_LandaniaCommandShiageList != value) { _LandaniaCommandShiageList = value; OnPropertyChanged("LandaniaCommandShiageList"); }
            }
        }
        public ICommand LandaniaCommandShiageLandania
        {
            get { return _LandaniaCommandShiageLandania; }
            set
            {
                if (_LandaniaCommandShiageLandania != value) { _LandaniaCommandShiageLandania = value; OnPropertyChanged("LandaniaCommandShiageLandania"); }
            }
        }
        public ICommand LandaniaCommandMokuzaiLandania
        {
            get { return _LandaniaCommandMokuzaiLandania; }
            set
            {
                if (_LandaniaCommandMokuzaiLandania != value) { _LandaniaCommandMokuzaiLandania = value; OnPropertyChanged("LandaniaCommandMokuzaiLandania"); }
            }
        }
        public ICommand LandaniaCommandAppendMeisho
        {
            get { return _LandaniaCommandAppendMeisho; }
            set
            {
                if (_LandaniaCommandAppendMeisho != value) { _LandaniaCommandAppendMeisho = value; OnPropertyChanged("LandaniaCommandAppendMeisho"); }
            }
        }
        public ICommand LandaniaCommandShiageHyo
        {
            get { return _LandaniaCommandShiageHyo; }
            set
            {
                if (_LandaniaCommandShiageHyo != value) { _LandaniaCommandShiageHyo = value; OnPropertyChanged("LandaniaCommandShiageHyo"); }
            }
        }
        public ICommand LandaniaCommandError
        {
            get { return _LandaniaCommandError; }
            set
            {
                if (_LandaniaCommandError != value) { _LandaniaCommandError = value; OnPropertyChanged("LandaniaCommandError"); }
            }
        }
        #endregion 下部メニューバーのコマンドパターンに使用するプロパティ

        #endregion コマンドに使用するプロパティ
        #endregion プロパティ
    }
}
