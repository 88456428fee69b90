/*
 * Sets up the G100_001_ShiageLandania window. It binds each view-model command to a pair of
 * can-execute and execute handlers, resets key hooks on two grids, and fills the web-service query
 * and client settings from the DObjClientUserInfo singleton. It also sizes per-column edit-start
 * buffers, creates the redo/undo stack and cell editor helpers, and starts a timer that polls for
 * a drawing file. State is shared through vmShiageLandania, which initializeDataContext takes from
 * DataContext and the other steps read, so it must run first. Thin async wrappers forward to
 * bukken locking and to data loads, and GetMstMemoriShiki turns memory-formula master rows into
 * view models padded to ten lines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.DataObject;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Replaces each command property on the view model with a new RelayCommand that pairs a
        /// CanExecute handler with an Execute handler from this window. Calling it again swaps in
        /// fresh command objects, so any binding holding the old instance keeps the old one.
        /// </summary>
        private void initializeDataContext()
        {
            // The cast throws InvalidCastException if DataContext holds another type, and leaves
            // null if DataContext is null, which then fails on the first command assignment below.
            // Every later step that touches vmShiageLandania depends on this field being set here.
            this.vmShiageLandania = (VmShiageLandania)this.DataContext;

            // 命令にハンドラを登録  ---(1)
            this.vmShiageLandania.WindowToCloseCommand = new RelayCommand
            {
                CanExecuteHandler = WindowToCloseCommand_CanExecute,
                ExecuteHandler = WindowToCloseCommand_Execute
            };

            // 次の画面へ移動する
            this.vmShiageLandania.ToGoNextControlCommand = new RelayCommand
            {
                CanExecuteHandler = ToGoNextControlCommand_CanExecute,
                ExecuteHandler = ToGoNextControlCommand_Execute
            };

            //間取図表示
            this.vmShiageLandania.ViewHeyaShapeBtnClick = new RelayCommand
            {
                CanExecuteHandler = ViewHeyaShapeBtnClick_CanExecute,
                ExecuteHandler = ViewHeyaShapeBtnClick_Execute
            };

            //図面表示OFF
            this.vmShiageLandania.ShotClearBtnClick = new RelayCommand
            {
                CanExecuteHandler = ShotClearBtnClick_CanExecute,
                ExecuteHandler = ShotClearBtnClick_Execute
            };

            //図面表示
            this.vmShiageLandania.ViewShotBtnClick = new RelayCommand
            {
                CanExecuteHandler = ViewShotBtnClick_CanExecute,
                ExecuteHandler = o => StartShotProcess()
            };

            //図面ズームリセット
            this.vmShiageLandania.ShotZoomResetBtnBtnClick = new RelayCommand
            {
                CanExecuteHandler = ShotZoomResetBtnBtnClick_CanExecute,
                ExecuteHandler = ShotZoomResetBtnBtnClick_Execute
            };

            //図面設定
            this.vmShiageLandania.ShotSettingBtnClick = new RelayCommand
            {
                CanExecuteHandler = ShotSettingBtnClick_CanExecute
                , ExecuteHandler = ShotSettingBtnClick_Execute
            };

            //参照モードのキック処理
            this.vmShiageLandania.KickCommandReferMode = new RelayCommand
            {
                CanExecuteHandler = KickCommandReferMode_CanExecute,
                ExecuteHandler = KickCommandReferMode_Execute
            };

            //編集モードのキック処理
            this.vmShiageLandania.KickCommandEditMode = new RelayCommand
            {
                CanExecuteHandler = KickCommandEditMode_CanExecute,
                ExecuteHandler = KickCommandEditMode_Execute
            };

            //上書きモードのキック処理
            this.vmShiageLandania.KickCommandOverWrite = new RelayCommand
            {
                CanExecuteHandler = KickCommandOverWrite_CanExecute,
                ExecuteHandler = KickCommandOverWrite_Execute
            };

            //間追加処理
            this.vmShiageLandania.KickCommandAppendHeya = new RelayCommand
            {
                CanExecuteHandler = KickCommandAppendHeya_CanExecute,
                ExecuteHandler = KickCommandAppendHeya_Execute
            };

            //間削除処理
            this.vmShiageLandania.KickCommandDeleteHeya = new RelayCommand
            {
                CanExecuteHandler = KickCommandDeleteHeya_CanExecute,
                ExecuteHandler = KickCommandDeleteHeya_Execute
            };

            //編集（切り取り）キック処理
            this.vmShiageLandania.EditCommandCut = new RelayCommand
            {
                CanExecuteHandler = EditCommandCut_CanExecute,
                ExecuteHandler = EditCommandCut_Execute
            };

            //編集（コピー）キック処理
            this.vmShiageLandania.EditCommandCopy = new RelayCommand
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute
            };

            //編集（貼り付け）キック処理
            this.vmShiageLandania.EditCommandPaste = new RelayCommand
            {
                CanExecuteHandler = EditCommandPaste_CanExecute,
                ExecuteHandler = EditCommandPaste_Execute
            };

            //編集（白紙行挿入）キック処理
            this.vmShiageLandania.EditCommandInsertBlankRow = new RelayCommand
            {
                CanExecuteHandler = EditCommandInsertBlankRow_CanExecute,
                ExecuteHandler = EditCommandInsertBlankRow_Execute
            };

            //編集（コピー行挿入）キック処理
            this.vmShiageLandania.EditCommandInsertCopiedRows = new RelayCommand
            {
                CanExecuteHandler = EditCommandInsertCopiedRows_CanExecute,
                ExecuteHandler = EditCommandInsertCopiedRows_Execute
            };

            //編集（クリア）キック処理
            this.vmShiageLandania.EditCommandClear = new RelayCommand
            {
                CanExecuteHandler = EditCommandClear_CanExecute,
                ExecuteHandler = EditCommandClear_Execute
            };

            //編集（削除）キック処理
            this.vmShiageLandania.EditCommandDeleteRows = new RelayCommand
            {
                CanExecuteHandler = EditCommandDeleteRows_CanExecute,
                ExecuteHandler = EditCommandDeleteRows_Execute
            };

            //編集（行追加）キック処理
            this.vmShiageLandania.EditCommandAppendRows = new RelayCommand
            {
                CanExecuteHandler = EditCommandAppendRows_CanExecute,
                ExecuteHandler = EditCommandAppendRows_Execute
            };

            //編集（ひとつ前の操作へ戻す）キック処理
            this.vmShiageLandania.EditCommandUndo = new RelayCommand
            {
                CanExecuteHandler = EditCommandUndo_CanExecute,
                ExecuteHandler = EditCommandUndo_Execute
            };

            //編集（次の操作へ進む）キック処理
            this.vmShiageLandania.EditCommandRedo = new RelayCommand
            {
                CanExecuteHandler = EditCommandRedo_CanExecute,
                ExecuteHandler = EditCommandRedo_Execute
            };

            // 仕上リストマスター参照
            this.vmShiageLandania.KickCommandMasterReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandMasterReference_CanExecute,
                ExecuteHandler = KickCommandMasterReference_Execute
            };

            //仕上リスト参照
            this.vmShiageLandania.KickCommandShiageListReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandShiageListReference_CanExecute,
                ExecuteHandler = KickCommandShiageListReference_Execute
            };

            //仕上リストファイル参照
            this.vmShiageLandania.KickCommandShiageListFileReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandShiageListFileReference_CanExecute,
                ExecuteHandler = KickCommandShiageListFileReference_Execute
            };

            // The reference commands from here on (Tategu, TateguKaiko, other room, other Bukken)
            // follow the same one-to-one pairing of _CanExecute and _Execute methods by name.
            this.vmShiageLandania.KickCommandTateguReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandTateguReference_CanExecute,
                ExecuteHandler = KickCommandTateguReference_Execute
            };

            this.vmShiageLandania.KickCommandTateguKaikoReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandTateguKaikoReference_CanExecute,
                ExecuteHandler = KickCommandTateguKaikoReference_Execute
            };

            this.vmShiageLandania.KickCommandOtherRoomReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandOtherRoomReference_CanExecute,
                ExecuteHandler = KickCommandOtherRoomReference_Execute
            };

            this.vmShiageLandania.KickCommandOtherBukkenReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandOtherBukkenReference_CanExecute,
                ExecuteHandler = KickCommandOtherBukkenReference_Execute
            };

            this.vmShiageLandania.KickCommandShiageListAdd = new RelayCommand
            {
                CanExecuteHandler = KickCommandShiageListAdd_CanExecute,
                ExecuteHandler = KickCommandShiageListAdd_Execute
            };

            this.vmShiageLandania.KickCommandMemoryShikiEdit = new RelayCommand
            {
                CanExecuteHandler = KickCommandMemoryShikiEdit_CanExecute,
                ExecuteHandler = KickCommandMemoryShikiEdit_Execute
            };

            // Unlike most commands, the execute side ignores the command parameter and calls
            // ReCalcRoomAggregateKickCommand_Execute, whose name does not follow the property
            // name, so a search for KickCommandRoomAggregate_Execute finds nothing.
            this.vmShiageLandania.KickCommandRoomAggregate = new RelayCommand
            {
                CanExecuteHandler = KickCommandRoomAggregate_CanExecute,
                ExecuteHandler = o => ReCalcRoomAggregateKickCommand_Execute()
            };

            this.vmShiageLandania.KickCommandSetBashoMeisho = new RelayCommand
            {
                CanExecuteHandler = KickCommandSetBashoMeisho_CanExecute,
                ExecuteHandler = KickCommandSetBashoMeisho_Execute
            };

            this.vmShiageLandania.KickCommandSelectList = new RelayCommand
            {
                CanExecuteHandler = KickCommandSelectList_CanExecute,
                ExecuteHandler = KickCommandSelectList_Execute
            };

            this.vmShiageLandania.KickCommandRoomCalc = new RelayCommand
            {
                CanExecuteHandler = KickCommandRoomCalc_CanExecute,
                ExecuteHandler = KickCommandRoomCalc_Execute
            };

            this.vmShiageLandania.KickCommandShotInfCopy = new RelayCommand
            {
                CanExecuteHandler = KickCommandShotInfCopy_CanExecute,
                ExecuteHandler = KickCommandShotInfCopy_Execute
            };

            this.vmShiageLandania.KickCommandRefreshHeyaInf = new RelayCommand
            {
                CanExecuteHandler = KickCommandRefreshHeyaInf_CanExecute,
                ExecuteHandler = KickCommandRefreshHeyaInf_Execute
            };

            this.vmShiageLandania.KickCommandHeyaSorting = new RelayCommand
            {
                CanExecuteHandler = KickCommandHeyaSorting_CanExecute,
                ExecuteHandler = KickCommandHeyaSorting_Execute
            };

            // Attach and detach of tags are two separate commands, each with its own can-execute
            // check.
            this.vmShiageLandania.AttachTagCommand = new RelayCommand
            {
                CanExecuteHandler = AttachTagCommand_CanExecute,
                ExecuteHandler = AttachTagCommand_Execute
            };

            this.vmShiageLandania.DetachTagCommand = new RelayCommand
            {
                CanExecuteHandler = DetachTagCommand_CanExecute,
                ExecuteHandler = DetachTagCommand_Execute
            };

            //拾い選択
            this.vmShiageLandania.KickCommandBuiSelect = new RelayCommand
            {
                CanExecuteHandler = KickCommandBuiSelect_CanExecute,
                ExecuteHandler = KickCommandBuiSelect_Execute
            };

            this.vmShiageLandania.KickCommandShiageListCodeSearch = new RelayCommand
            {
                CanExecuteHandler = KickCommandShiageListCodeSearch_CanExecute,
                ExecuteHandler = KickCommandShiageListCodeSearch_Execute
            };

            this.vmShiageLandania.KickCommandTateguKigoReplace = new RelayCommand
            {
                CanExecuteHandler = KickCommandTateguKigoReplace_CanExecute,
                ExecuteHandler = KickCommandTateguKigoReplace_Execute
            };

            // The commands from here to ResetLayoutCommand change display mode, grid field
            // settings, field widths and layout rather than data.
            this.vmShiageLandania.SwitchDisplayModeCommand = new RelayCommand
            {
                CanExecuteHandler = SwitchDisplayModeCommand_CanExecute,
                ExecuteHandler = SwitchDisplayModeCommand_Execute
            };

            this.vmShiageLandania.KickCommandGridFieldSetting = new RelayCommand
            {
                CanExecuteHandler = KickCommandGridFieldSetting_CanExecute,
                ExecuteHandler = KickCommandGridFieldSetting_Execute
            };

            this.vmShiageLandania.ResetGridFieldWidthCommand = new RelayCommand
            {
                CanExecuteHandler = ResetGridFieldWidthCommand_CanExecute,
                ExecuteHandler = ResetGridFieldWidthCommand_Execute
            };

            this.vmShiageLandania.ResetLayoutCommand = new RelayCommand
            {
                CanExecuteHandler = ResetLayoutCommand_CanExecute,
                ExecuteHandler = ResetLayoutCommand_Execute
            };

            //名称マスタ参照
            this.vmShiageLandania.KickCommandMeishoMasterReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandMeishoMasterReference_CanExecute,
                ExecuteHandler = KickCommandMeishoMasterReference_Execute
            };


            //名称追加ダイアログ
            this.vmShiageLandania.KickCommandAppendMeishoReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandAppendMeishoReference_CanExecute,
                ExecuteHandler = KickCommandAppendMeishoReference_Execute
            };

            //単位マスタ参照
            this.vmShiageLandania.KickCommandTaniMaster = new RelayCommand
            {
                CanExecuteHandler = KickCommandTaniMaster_CanExecute,
                ExecuteHandler = KickCommandTaniMaster_Execute
            };

            //マスタデータ再読込
            this.vmShiageLandania.ReloadMasterDataCommand = new RelayCommand
            {
                CanExecuteHandler = ReloadMasterDataCommand_CanExecute,
                ExecuteHandler = ReloadMasterDataCommand_Execute
            };

            // 他部屋リストから仕上リストへの残絞込
            this.vmShiageLandania.KickCommandShiageHeyaNameSearch = new RelayCommand
            {
                CanExecuteHandler = KickCommandShiageHeyaNameSearch_CanExecute,
                ExecuteHandler = KickCommandShiageHeyaNameSearch_Execute
            };

            // 他部屋リスト絞り込み条件クリア
            this.vmShiageLandania.ClearHeyaShiborikomi = new RelayCommand
            {
                CanExecuteHandler = ClearHeyaShiborikomi_CanExecute,
                ExecuteHandler = ClearHeyaShiborikomi_Execute
            };

            // ショートカットキー編集
            this.vmShiageLandania.KickCommandEditShortCutKey = new RelayCommand
            {
                CanExecuteHandler = KickCommandEditShortCutKey_CanExecute,
                ExecuteHandler = KickCommandEditShortCutKey_Execute
            };

            // 編集時の移動方向切替
            this.vmShiageLandania.SwitchMoveCommandEditRightUnderAllow = new RelayCommand
            {
                CanExecuteHandler = SwitchMoveCommandEditRightUnderAllow_CanExecute,
                ExecuteHandler = SwitcMoveCommandEditRightUnderAllow_Execute
            };
        }

        /// <summary>
        /// Applies default grid properties to heyaListGrid and heyaSizeInf, then sets four
        /// key-action hooks on each grid to null.
        /// </summary>
        private void initializeComponent()
        {
            // SettingDefaultProperties runs before the hook assignments below, so the null values
            // are what is left in place whatever defaults that call applied.
            this.heyaListGrid.SettingDefaultProperties();
            this.heyaSizeInf.SettingDefaultProperties();

            // 貼付時のKeyAction
            this.heyaListGrid.HookPasteActionKey = null;
            // The paste, next-focus, cell-next and cell-move hooks are each set on both grids in
            // turn; a new grid added here needs all four lines to match.
            this.heyaSizeInf.HookPasteActionKey = null;


            // グリッドを次項目に移動
            this.heyaListGrid.HookNextFocusActionKey = null;
            this.heyaSizeInf.HookNextFocusActionKey = null;

            // XamDataGridセルが次セルに移動
            this.heyaListGrid.HookCellNextActionKey = null;
            this.heyaSizeInf.HookCellNextActionKey = null;

            // 選択セル移動
            this.heyaListGrid.HookCellMoveActionKey = null;
            this.heyaSizeInf.HookCellMoveActionKey = null;
        }
        /// <summary>
        /// Web サービス接続情報初期化
        /// </summary>
        private void initializeWSConnectionInf()
        {
            // 物件情報Webサービスクエリー初期化
            this.vmShiageLandania.QueryBukenBase = new WsQueryBukenBase
            {
                DBConnection       = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName     = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName          = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            // InstallDrive is combined later in initializeCAD with the shot folder setting, so
            // this method must run before initializeCAD.
            this.vmShiageLandania.InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;

            // LoginUserName is the same USER_NM value that goes into QueryBukenBase.SystemUserName
            // above.
            this.vmShiageLandania.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

        }

        private void initializeXamDataGridSetting()
        {
        }
        /// <summary>
        /// Allocates one edit-start slot per column for three grids, then creates the redo/undo
        /// stack and one CellValueEditorUtility per grid. The column counts are read when this
        /// runs, so the grids must already have their columns.
        /// </summary>
        private void initializeGridManagementData()
        {

            // reserveColumnConfig runs first, before any ColumnCount is read below.
            this.reserveColumnConfig();

            // グリッドの編集開始前の値
            var columnCount = this.heyaListData.ColumnCount;
            // The list capacity equals the column count, and each slot starts as a boxed int 0.
            // For example, 12 columns give twelve 0 entries, indexable 0 to 11.
            this.heyaGridDataStartValues = new List<object>(columnCount);
            for (int i = 0; i < columnCount; i++)
            {
                this.heyaGridDataStartValues.Add(0);
            }
            // 間面積情報の規定値のコピー
            columnCount = this.heyaSizeInf.FieldLayouts[0].Fields.Count;
            // FieldLayouts[0] must exist, or this indexing throws; only the first field layout's
            // field count sizes this buffer.
            this.heyaEditStartValues = new List<object>(columnCount);
            for (int i = 0; i < columnCount; i++)
            {
                this.heyaEditStartValues.Add(0);
            }
            // 画面明細グリッドの編集開始前の値
            columnCount = this.landaniaMeisaiData.ColumnCount;
            // The same zero-fill pattern sizes the detail grid's buffer from
            // landaniaMeisaiData.ColumnCount.
            this.meisaiEditStartValues = new List<object>(columnCount);
            for (int i = 0; i < columnCount; i++)
            {
                this.meisaiEditStartValues.Add(0);
            }

            // ひとつ前の操作に戻るリセット
            this.shiageRedoUndoBuffer = new RedoUndoStack<DObjShiageLandaniaRedoUndoItem[]>(Properties.Settings.Default.REDOUNDO_SIZE);

            // エディタ入力・選択処理を束ねる
            this.heyaListDataCellValueEditorHelper = new CellValueEditorUtility(this.heyaListData.MultiRow);
            // One helper is created per grid. heyaListData and landaniaMeisaiData pass their inner
            // MultiRow, while heyaListGrid and heyaSizeInf are passed directly.
            this.heyaListGridCellValueEditorHelper = new CellValueEditorUtility(this.heyaListGrid);
            this.landaniaMeisaiDataCellValueEditorHelper = new CellValueEditorUtility(this.landaniaMeisaiData.MultiRow);
            this.heyaSunpoGridCellValueEditorHelper = new CellValueEditorUtility(this.heyaSizeInf);
        }

        /// <summary>
        /// CAD初期化
        /// </summary>
        private void initializeCAD()
        {
            try
            {
                // The timer is set up unless the window is in 参照モード, or always when ListReferFlg
                // is true. For example, 参照モード with ListReferFlg false skips the timer, and 参照モード
                // with ListReferFlg true still creates it.
                if (vmShiageLandania.FuncModeValue != SOLREMEX.ViewEnum.G100_FUNC_MODE.参照モード || vmShiageLandania.ListReferFlg)
                {
                    // 図面用タイマーの生成
                    timer = new System.Windows.Threading.DispatcherTimer();
                    // タイマー発動間隔を100ミリ秒に
                    timer.Interval = TimeSpan.FromMilliseconds(100);
                    // For example, InstallDrive "C:", FOLDER_NAME_SHOT "\Shot", BukenName "B1" and
                    // FILE_NAME_FNCALC "calc.txt" give the full path C:\Shot\B1\calc.txt.
                    // BukenName comes from QueryBukenBase, so initializeWSConnectionInf must have
                    // run first.
                    string loadFolderPath = vmShiageLandania.InstallDrive
                        + Properties.Settings.Default.FOLDER_NAME_SHOT + @"\"
                        + vmShiageLandania.QueryBukenBase.BukenName;
                    string loadFileName = @"\"
                        + Properties.Settings.Default.FILE_NAME_FNCALC;
                    // Any file already at that path is deleted before the timer starts, so a file
                    // present at the first tick was written after this call.
                    if (File.Exists(loadFolderPath + loadFileName))
                        File.Delete(loadFolderPath + loadFileName);
                    // イベントハンドラの追加
                    timer.Tick += new EventHandler(this.checkFile);
                    // checkFile then runs every 100 ms on the dispatcher until the timer is
                    // stopped elsewhere.
                    timer.Start();
                }
            }
            catch
            {
                // Any exception from building the path, deleting the file or starting the timer
                // ends the method without a message. The timer may then be left created but not
                // started.
                return;
            }
        }

        /// <summary>
        /// 各種ロック/解除
        /// ※このメソッドを実行するときは、排他区分は排他制御用のインスタンスで初期化しておくこと
        /// </summary>
        /// <returns></returns>
        private async Task<bool?> SetLookFunc(FnCommonConstant.EXCUSION_KBN excusionKbn, int? naigaiKbn)
        {
            // Always passes LOCK_KBN.ロック with this window as owner. The nullable result is
            // whatever LockBukken returns through callHaiaControl.
            return await this.callHaiaControl(this, FnCommonConstant.LOCK_KBN.ロック, excusionKbn, naigaiKbn);
        }
        /// <summary>
        /// 排他処理を呼び出す
        /// </summary>
        /// <param name="lockKbn"></param>
        /// <param name="excusionKbn"></param>
        /// <param name="naigaiKbn"></param>
        /// <returns></returns>
        private async Task<bool?> callHaiaControl(Window owner, FnCommonConstant.LOCK_KBN lockKbn, FnCommonConstant.EXCUSION_KBN excusionKbn, int? naigaiKbn)
        {
            // Forwards all four arguments unchanged to LockBukken, so callers can choose the owner
            // window and the lock kind.
            return await this.LockBukken(owner, lockKbn, excusionKbn, naigaiKbn);
        }

        /// <summary>
        /// Returns the bool result of LoadExternalHeight unchanged.
        /// </summary>
        private async Task<bool> ReadFixedData()
        {
            // 固定データ（外部部屋形状・分類項目）の読込み
            return await this.LoadExternalHeight();
        }
        /// <summary>
        /// ReadFluctuationsData and ReloadFluctuationsData both await the same
        /// AwaitGetFluctuationData, so the initial load and a reload take the same path.
        /// </summary>
        private async Task<bool> ReadFluctuationsData()
        {
            // 変動データの読込み
            return await this.AwaitGetFluctuationData();
        }
        /// <summary>
        /// Public synchronous entry point that starts the reload.
        /// </summary>
        public void ReloadFluctuationsMasterData()
        {
            // The returned task is not awaited. This method returns as soon as the reload first
            // yields, before the data is reloaded, and the bool result is dropped.
            ReloadFluctuationsData();
        }
        private async Task<bool> ReloadFluctuationsData()
        {
            // 変動データの再読込み
            return await this.AwaitGetFluctuationData();
        }

        /// <summary>
        /// メモリ式マスタから物件メモリ式情報を作成する
        /// </summary>
        /// <param name="tmpMemoryBukenInf"></param>
        /// <returns></returns>
        private ObservableCollection<VmMemoryBukenInf> GetMstMemoriShiki(IEnumerable<UdtMstMemoryShikiInf> tmpMemoryBukenInf)
        {
            // A null input shows EG100_001 with the window title and an exclamation icon, then
            // returns null, so callers must handle a null collection.
            if (tmpMemoryBukenInf == null)
            {
                MessageBox.Show(Resource.Message.EG100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }

            // Master rows are copied into two parallel collections, and only the view-model
            // collection is returned.
            var memoryBukenInfs = new ObservableCollection<UdtMemoryBukenInf>();
            var vmMemoryBukenInfs = new ObservableCollection<VmMemoryBukenInf>();
            foreach (var mstMemoryShiki in tmpMemoryBukenInf)
            {
                // The row keys UPDATE_CD, TYPE_BETSU_FLG and SHIAGE_HEYA_NO start null, as does
                // KEISAN_KEI. EDA_NO takes the master's MEMORY_SHIKI_NO, and the formula symbol,
                // expression and comment are copied across.
                var memoryBukenInf = new UdtMemoryBukenInf
                {
                    UPDATE_CD = null,
                    TYPE_BETSU_FLG = null,
                    SHIAGE_HEYA_NO = null,
                    EDA_NO = mstMemoryShiki.MEMORY_SHIKI_NO,
                    MEMORY_SHIKI_KIGO = mstMemoryShiki.MEMORY_SHIKI_KIGO,
                    KEISAN_SHIKI = mstMemoryShiki.KEISAN_SHIKI,
                    KEISAN_KEI = null,
                    COMMENT = mstMemoryShiki.COMMENT
                };
                memoryBukenInfs.Add(memoryBukenInf);
                // Each view model wraps the same UdtMemoryBukenInf instance that was added to
                // memoryBukenInfs.
                vmMemoryBukenInfs.Add(new VmMemoryBukenInf { MemoryBukenInf = memoryBukenInf });
            }

            // 10行に満たない分は空行で埋める
            if (memoryBukenInfs.Count < 10)
            {
                // Pads the list to exactly ten rows. For example, 3 master rows add 7 blank rows,
                // and an empty non-null input gives 10 blank rows. With 10 or more rows nothing is
                // added and none are cut.
                var blankCount = 10 - memoryBukenInfs.Count;
                for (int i = 0; i < blankCount; i++)
                {
                    memoryBukenInfs.Add(new UdtMemoryBukenInf());
                    // Each blank view model wraps its own new UdtMemoryBukenInf, not the one added
                    // to memoryBukenInfs on the line above.
                    vmMemoryBukenInfs.Add(new VmMemoryBukenInf { MemoryBukenInf = new UdtMemoryBukenInf() });
                }
            }
            // The result holds the master rows in input order, followed by any blank padding rows.
            return vmMemoryBukenInfs;
        }
    }
}
