using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using RALVELOR;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G010_001_ShiageRoomList.xaml の相互作用ロジック
    /// </summary>
    public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
    {
        // 仮番の初期値
        private const int KARI_NO_START_VALUE = 10000;

        // G100_007 パラメータ値

        // 親画面から設定を受け取るためのIF
        private C010_001_ProcessMenu processsMenu { get; set; }

        // 集計区分
        private int shukeiKbn { get; set; }

        // 内外区分
        private int? naigaiKbn { get; set; }

        // 仕上区分
        private int? shiageKbn { get; set; }

        // 他画面での変更が画面表示後にあったか?
        private bool isChangedInform { get; set; }

        /// <summary>
        /// 内外・床により区画が異なるかどうか
        /// (Trueならばタイプ別同様に、フロアの区分をまたがってコピーすることは出来ない)
        /// </summary>
        private bool typeBetsuFlg { get; set; }

        /// <summary>
        /// 集計区分に仕上区分を加えた値
        /// 区画が異なる集計区分かどうかを調べるために使用
        /// (内外床　タイプ別　内外別　床別　階別　棟別)
        /// 900     800     700   600    500   400
        /// (7)     (6)     (5)   (4)    (3)   (2)   (1)
        /// </summary>
        private int shiageKbnShukeiKbn { get; set; }

        /// <summary>
        /// 共通オプション情報
        /// </summary>
        private UdtMstComOptionInf comOptionInf { get; set; }

        /// <summary>
        /// ロード完了時点の工程内の場所情報一覧
        /// </summary>
        private List<UdtShiageHeyaInf> roomListStarting { get; set; }

        /// <summary>
        /// 読み込み完了時点での工程内の場所情報一覧
        /// </summary>
        private IEnumerable<UdtShiageHeyaInf> roomListReading { get; set; }

        /// <summary>
        /// 部位別集計確定表示画面
        /// </summary>
        private M010_005_BuibetsuShukeiErrorDisplay buiBetsuShukeiErrorDisplay { get; set; }

        /// <summary>
        /// 保存が成功または不要だった場合true (遷移先画面で起動判断する際に使用)
        /// </summary>
        private bool isSaved { get; set; }
        


        /// <summary>
        /// 編集開始時の内部項目値一覧
        /// </summary>
        private IList<object> heyaEditStartValues { get; set; }

        /// <summary>
        /// 1件でもデータが変更されていればtrue
        /// </summary>
        private bool isChanged { get; set; }

        /// <summary>
        /// FormClosingで.Closeした場合のみtrueとし、
        /// それ以外ではCancelする
        /// </summary>
        private bool canClosing { get; set; }

        /// <summary>
        /// 「登録」時に使用する、セルの値のパース、及び初期値の決定ロジック
        /// </summary>
        private CellValueEditorUtility heyaGridCellValueEditorHelper { get; set; }

        /// <summary>
        /// 保存時に内容チェック用にロードされたマスタ
        /// </summary>
        private IEnumerable<UdtMstErrInf> mstErrorList { get; set; }

        /// <summary>
        /// 新規登録した部屋の工程内の場所キー情報
        /// </summary>
        private IEnumerable<UdtShiageHeyaKeyInf> newHeyaKeyInf { get; set; }

        /// <summary>
        /// 　新規登録した部屋の工程内の場所情報
        /// </summary>
        private List<UdtShiageHeyaInf> newHeyaInf { get; set; }

        /// <summary>
        /// 画面起動時の値と比較する項目から除外する項目名
        /// </summary>
        private List<string> exculusionPropertyNames { get; set; }

        /// <summary>
        /// コンストラクタ
        /// Windowの初期設定
        /// </summary>
        private G010_001_ShiageRoomList()
        {
            InitializeComponent();
            this.connectLayoutEvents();
            vmShiageRoomList
                = (VmShiageRoomList)DataContext;

            initVariable();

            this.settingComponent();
            this.initializeGridManagementData();

            // 新規登録情報クリア
            this.newHeyaKeyInf = this.newHeyaKeyInf ?? new List<UdtShiageHeyaKeyInf>();
            this.newHeyaInf = this.newHeyaInf ?? new List<UdtShiageHeyaInf>();

            //比較項目から除外する項目名
            this.exculusionPropertyNames = new List<string>
            {
                CommonUtility.GetPropertyName<int?>(() => new UdtShiageHeyaInf().GYO_NO)
            };

            this.vmShiageRoomList.WindowCommandClose =
                new RelayCommand
                {
                    CanExecuteHandler = this.closeCanExecute,
                    ExecuteHandler = this.closeExecuted
                };

            this.vmShiageRoomList.WindowCommandMasterReferrence =
                new RelayCommand
                {
                    CanExecuteHandler = this.masterSanshoCanExecute,
                    ExecuteHandler = this.masterSanshoExecuted
                };

            this.vmShiageRoomList.EditCommandCut =
                new RelayCommand
                {
                    CanExecuteHandler = this.cutCanExecute,
                    ExecuteHandler = this.cutExecuted
                };

            this.vmShiageRoomList.EditCommandCopy =
                new RelayCommand
                {
                    CanExecuteHandler = this.copyCanExecute,
                    ExecuteHandler = this.copyExecuted
                };

            this.vmShiageRoomList.EditCommandPaste =
                new RelayCommand
                {
                    CanExecuteHandler = this.pasteCanExecute,
                    ExecuteHandler = this.pasteExecuted
                };

            this.vmShiageRoomList.EditCommandBlankRow =
                new RelayCommand
                {
                    CanExecuteHandler = this.insertBlankCanExecute,
                    ExecuteHandler = this.insertBlankExecuted
                };

            this.vmShiageRoomList.EditCommandCopiedRow =
                new RelayCommand
                {
                    CanExecuteHandler = this.insertCopyLineCanExecute,
                    ExecuteHandler = this.insertCopyLineExecuted
                };

            this.vmShiageRoomList.EditCommandClear =
                new RelayCommand
                {
                    CanExecuteHandler = this.clearCanExecute,
                    ExecuteHandler = this.clearExecute
                };

            this.vmShiageRoomList.EditCommandDeleteRows =
                new RelayCommand
                {
                    CanExecuteHandler = this.deleteCanExecute,
                    ExecuteHandler = this.deleteExecuted
                };

            this.vmShiageRoomList.EditCommandAppendRows =
                new RelayCommand
                {
                    CanExecuteHandler = this.appendCanExecuted,
                    ExecuteHandler = this.appendExeuted
                };

            this.vmShiageRoomList.EditCommandRedo =
                new RelayCommand
                {
                    CanExecuteHandler = this.redoCanExecute,
                    ExecuteHandler = this.redoExecuted
                };

            this.vmShiageRoomList.EditCommandUndo =
                new RelayCommand
                {
                    CanExecuteHandler = this.undoCanExecute,
                    ExecuteHandler = this.undoExecuted
                };

            this.vmShiageRoomList.ToGoNextControlCommand =
                new RelayCommand
                {
                    CanExecuteHandler = this.toGoNextControlCanExecute,
                    ExecuteHandler = this.toGoNextControlExecuted
                };
        }

        /// <summary>
        /// 変数の初期化
        /// </summary>
        private void initVariable()
        {
            this.processsMenu = null;

            this.shukeiKbn = 0;
            this.vmShiageRoomList.NaigaiKbn = 0;
            this.shiageKbn = null;
            this.isChangedInform = false;
            this.typeBetsuFlg = false;
            this.shiageKbnShukeiKbn = 0;
            this.vmShiageRoomList.GaibuHeyaList = null;
            this.comOptionInf = null;

            this.vmShiageRoomList.FloorList = null;
            this.vmShiageRoomList.TypeList = null;
            this.vmShiageRoomList.TantoshaList = null;

            this.roomListStarting = null;
            this.roomListReading = null;
            this.vmShiageRoomList.EditingRoomListInf = null;
        }


        /// <summary>
        /// データグリッドの設定
        /// </summary>
        private void settingComponent()
        {
            if (!this.heyaListData.SettingCompleted)
            {
                this.heyaListData.SettingDefaultProperties();
            }

            ((DataPresenterBase)this.heyaListData).FieldLayoutSettings.SelectionTypeCell
                                                 = SelectionType.SingleAutoDrag;
            ((DataPresenterBase)this.heyaListData).FieldLayoutSettings.SelectionTypeRecord
                                                 = SelectionType.SingleAutoDrag;

            this.heyaListData.KeyboardHookingOption
                = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.ALL;

            //オートフィルタ行の追加
            ((DataPresenterBase)this.heyaListData).FieldSettings.AllowRecordFiltering = true;
            //フィルタアイコンのドロップダウンをExcel形式の複数選択にする
            ((DataPresenterBase)this.heyaListData).FieldSettings.FilterLabelIconDropDownType
                                                 = FilterLabelIconDropDownType.MultiSelectExcelStyle;

            // セルがクリックされた時に編集可能ならEditモードにする
            ((DataPresenterBase)this.heyaListData).FieldSettings.CellClickAction
                                                 = CellClickAction.EnterEditModeIfAllowed;

            ((DataPresenterBase)this.heyaListData).FieldSettings.AllowEdit = true;

            // フィルタ比較の再評価
            ((DataPresenterBase)this.heyaListData).FieldLayoutSettings.ReevaluateFiltersOnDataChange
                                                 = true;

            this.heyaListData.KeyboardHookingOption
                 = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.NONE;
            this.heyaListData.HookPasteActionKey = null;
            this.heyaListData.HookNextFocusActionKey = null;
            this.heyaListData.HookCellNextActionKey = null;
            this.heyaListData.HookCellMoveActionKey = null;
        }

        /// <summary>
        /// GridManagementDataのリセット
        /// </summary>
        private void initializeGridManagementData()
        {
            int itemCount = this.heyaListData.FieldLayouts[0].Fields.Count;

            this.heyaEditStartValues = new List<object>(itemCount);

            for (int i = 0; i < itemCount; i++)
            {
                this.heyaEditStartValues.Add(0);
            }

            this.shiageRedoUndoBuffer
                = new RedoUndoStack<DobjShiageRoomListRedoUndoItem[]>(
                      Properties.Settings.Default.REDOUNDO_SIZE);

            this.heyaGridCellValueEditorHelper = new CellValueEditorUtility((XamDataGrid)this.heyaListData);
        }

        #region - Overridden -

        /// <summary>
        /// Windowへのテキストを設定します
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_G010_001;

            this.menuMasterReference.Header = Display.MENU_SANSHO_MASTER_A;
            this.menuFile.Header = Display.MENU_FILE_F;
            this.menuInsertBlankRow.Header = Display.MENU_INS_SPACE_LINE_H;
            this.menuClose.Header = Display.MENU_CLOSE;
            this.menuEdit.Header = Display.MENU_HENSHU_E;
            this.menuCut.Header = Display.MENU_CUT_X;
            this.menuCopy.Header = Display.MENU_COPY_C;
            this.menuPaste.Header = Display.MENU_PASTE_V;
            this.menuInsertCopiedRows.Header = Display.MENU_INS_COPY_LINE_I;
            this.menuClear.Header = Display.MENU_CLEAR_K;
            this.menuDeleteRows.Header = Display.MENU_DEL_LINE_D;
            this.menuAppendRows.Header = Display.MENU_APPEND_LINE_R;

            this.func01.Content = Display.F01_MASTER;
            this.loginInfo.Content = string.Format(
                Display.TXT_FMT_LOGIN,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);

            this.close.Content = Display.BTN_CLOSE;

            this.gaibuLandaniaHeyaList.Label = Display.TXT_GAIBU_LANDANIA;
            this.brimenixCdHeyaList.Label = Display.TXT_BRIMENIX_CODE;
            this.brimenixCdSHeyaList.Label = Display.TXT_BRIMENIX_S;
            this.brimenixCdEHeyaList.Label = Display.TXT_BRIMENIX_E;
            this.typeCdHeyaList.Label = Display.TXT_TYPE_CODE;
            this.heyaNoHeyaList.Label = Display.TXT_HEYA_NO;
            this.heyaNmCdHeyaList.Label = Display.TXT_HEYA_MEISHO;
            this.heyaNmHeyaList.Label = Display.TXT_HEYA_MEISHO;
            this.kashoHeyaList.Label = Display.TXT_KASHO;
            this.keijyoHeyaList.Label = Display.TXT_KEIJO;

            string field_fmt = "{0}\n(" + Display.TXT_METER + ")";
            string sunpo_fmt = "{0}\n(" + Display.TXT_MILLIMETER + ")";

            this.xSunpoHeyaList.Label = string.Format(field_fmt, Display.TXT_X_SUNPO);
            this.ySunpoHeyaList.Label = string.Format(field_fmt, Display.TXT_Y_SUNPO);
            this.xZogenSunpoHeyaList.Label = string.Format(field_fmt, Display.TXT_X_ZOGEN);
            this.yZogenSunpoHeyaList.Label = string.Format(field_fmt, Display.TXT_Y_ZOGEN);
            this.tenjoHeyaList.Label = string.Format(field_fmt, Display.TXT_TENJO);
            this.habakiNaibuHeyaList.Label = string.Format(sunpo_fmt, Display.TXT_HABAKI);

            this.bashoNmHeyaList.Label = Display.TXT_BASHO_MEISHO;
            this.bicoHeyaList.Label = Display.TXT_BIKO;
            this.tantoshaHeyaList.Label = Display.TXT_TANTOSHA;
            this.seqHeyaList.Label = Display.TXT_SEQ;
            this.userHeyaList.Label = Display.TXT_USER;

            this.blankHeyaList.Label = string.Empty;

            this.heyaListGridMenuMasterReference.Header = Display.MENU_SANSHO_MASTER_A;
            this.heyaListGridMenuCut.Header = Display.MENU_CUT_X;
            this.heyaListGridMenuCopy.Header = Display.MENU_COPY_C;
            this.heyaListGridMenuPaste.Header = Display.MENU_PASTE_V;
            this.heyaListGridMenuInsertBlankRow.Header = Display.MENU_INS_SPACE_LINE_H;
            this.heyaListGridMenuInsertCopiedRows.Header = Display.MENU_INS_COPY_LINE_I;
            this.heyaListGridMenuClear.Header = Display.MENU_CLEAR_K;
            this.heyaListGridMenuDeleteRows.Header = Display.MENU_DEL_LINE_D;
            this.heyaListGridMenuAppendRows.Header = Display.MENU_APPEND_LINE_R;

            // 参照モードリボン
            this.SetSanshoString(
                DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region - Handler -

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.setDataBinding();
        }

        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            this.processsMenu.ActivateNotification(
                this.Title, this);
        }
        #endregion
    }
}
