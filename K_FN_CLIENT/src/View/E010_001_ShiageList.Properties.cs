/*
 * Holds the shiage list window's state fields and the entry points that other screens call. The
 * static Execute factory fills the parameters and the connection, then runs commonExecute. If that
 * succeeds, it shows the window non-modally, starting disabled and enabling it once the dispatcher
 * is idle. SelectDataReceived writes a master record picked on another screen into the active grid
 * row, choosing the target fields from referenceMasterType. Jump switches the part and moves the
 * cursor for a "B1" proof error. UpdateMeishoData reloads master names through the reload command,
 * and OnSourceInitialized restores a saved window position for the reference call modes.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using GALBELOR;
using K_FN_CAD_CLIENT;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLRADOR;
using PRINELIX.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using RALVELOR;
using BRATEFEN;
using ZENRARIA;
using ZENRARIA.DataObject.ViewModel;
using TORLEFEN;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
#pragma warning disable 1591

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 入力パラメータ^.部位コード
        /// </summary>
        private int? paramBuiCd { get; set; } = null;
        /// <summary>
        /// 入力パラメータ^.仕上げコード
        /// </summary>
        private string paramShiageCd { get; set; } = null;
        /// <summary>
        /// 入力パラメータ^.親ウィンドウ
        /// </summary>
        public System.Windows.Window paramParent { get; set; } = null;
        /// <summary>
        /// データコネクトパラメータ^.建物データコネクトパラメータ
        /// </summary>
        private SOLREMEX.DataObject.WebService.WsQueryBukenBase paramOtherConnection { get; set; } = null;
        /// <summary>
        /// データコネクトパラメータ^.部位別仕上表出力パラメータ
        /// </summary>
        private SOLREMEX.DataObject.WebService.WsBuibestuShiageListParam paramBuibestuShiageListParam { get; set; }
        /// <summary>
        /// データコネクトパラメータ^.元学処マスタ情報一覧
        /// </summary>
        private IEnumerable<UdtMstGakushuInf> motoBukenGakushuMst { get; set; } = null;
        /// <summary>
        /// 初期起動フラグ
        /// </summary>
        private bool initialStartupFlg { get; set; } = true;
        /// <summary>
        /// 排他区分
        /// </summary>
        private FnCommonConstant.EXCUSION_KBN exclusionKbn { set; get; } = FnCommonConstant.EXCUSION_KBN.NONE;
        /// <summary>
        /// 照会建物データコネクトパラメータ
        /// </summary>
        private WsQueryBukenBase QueryBukenBase { set; get; }
        /// <summary>
        /// 細目列情報R
        /// </summary>
        private IList<DObjSaimokuColmunInf> saimokuColumnInf { set; get; }
        /// <summary>
        /// 現在検索対象行番号
        /// </summary>
        private int currentSeatchLineNo { get; set; } = 0;
        /// <summary>
        /// 現在検索対象列番号
        /// </summary>
        private int currentSeatchColNo { get; set; } = 0;

        /// <summary>
        /// 現在表示している仕上表のアイテムリスト
        /// </summary>
        private Dictionary<int, string> seatchItemList { get; set; }

        /// <summary>
        /// 建物.建物コードが照明、家具、特殊内装材の場合はTrue、それ以外はFalse
        /// </summary>
        private bool flgKoSaimokuDisp { set; get; } = false;

        /// <summary>
        /// 仕上リスト、連続順のコンボボックスで選択したレコードに対する仕上コードよる縦並び順
        /// </summary>
        private int shiageCodeNarabi { set; get; } = 0;

        /// <summary>
        /// 現在の表示モード保存用
        /// </summary>
        private E010_DISPLAY_MODE displayModeSetting { set; get; } = E010_DISPLAY_MODE.NORMAL;
        /// <summary>
        /// 初期処理実行時の表示モード保存用
        /// </summary>
        private E010_DISPLAY_MODE baseDisplayModeSetting { get; set; } = E010_DISPLAY_MODE.NORMAL;
        /// <summary>
        /// 表示モード時の列幅変更記憶用
        /// </summary>
        private Dictionary<E010_DISPLAY_MODE, Dictionary<int, double>> baseColumnWidthSetting { get; set; } = null;
        /// <summary>
        /// ビットスイッチ設定／細目列情報R
        /// </summary>
        private Dictionary<E010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>> columnSetting { get; set; } = new Dictionary<E010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();

        /// <summary>
        /// 行追加時に明細行挿入フラグを使用する場合はTrue
        /// </summary>
        private bool appendInputModeFlg { set; get; } = false;

        /// <summary>
        /// 細目列設定情報を使用して作成された表示列リスト
        /// </summary>
        private IList<int> saimokuVisibleColumns { set; get; } = null;

        /// <summary>
        /// 細目マスタ列順(活線用)
        /// </summary>
        private string saimokuWidthColumns { set; get; } = null;

        /// <summary>
        /// 校正エラー情報
        /// </summary>
        private UdtProofErrorInf proofErrorInf { set; get; }

        /// <summary>
        /// 校正エラー画面からジャンプしてきた場合はTrue
        /// </summary>
        private bool fromProofError { set; get; } = false;
        /// <summary>
        /// 拾いモード切替フラグ
        /// </summary>
        private bool isSwitchLandaniaMode { set; get; } = false;
        /// <summary>
        /// 検索置換画面
        /// </summary>
        private Z650_001_SearchReplace winSearchReplace { get; set; }
        /// <summary>
        /// [仕上リストファイル入力・メンテナンス]画面
        /// </summary>
        private E010_001_ShiageList winShiageListFile { get; set; }
        /// <summary>
        /// [仕上リスト入力・メンテナンス]画面
        /// </summary>
        public E010_001_ShiageList winShiageListOtherBuken { get; set; }

        /// <summary>
        /// ショートカットキー編集画面
        /// </summary>
        private Z680_001_EditShortCutKey editShortCutKey { get; set; }
        /// <summary>
        /// ショートカットキー一覧
        /// </summary>
        public List<VmEditShortCutKeyInf> vmEditShortCutKeyList { get; set; } = new List<VmEditShortCutKeyInf>();

        /// <summary>
        /// String-keyed store of object values, created empty rather than left null, so readers
        /// need no null check before a lookup.
        /// </summary>
        private Dictionary<string, object> editStartValues { get; set; } = new Dictionary<string, object>();

        /// <summary>
        /// Undo/redo history whose capacity comes from the REDOUNDO_SIZE application setting; each
        /// window instance gets its own stack.
        /// </summary>
        private RedoUndoStack<DObjShiageListRedoUndoItem> redoUndoBuffer { get; set; } = new RedoUndoStack<DObjShiageListRedoUndoItem>(Properties.Settings.Default.REDOUNDO_SIZE);

        /// <summary>
        /// Starts null and is only filled later, so any code that reads it has to handle the unset
        /// case.
        /// </summary>
        private UdtMstComOptionInf commonOptionInfo { get; set; } = null;
        private IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo { get; set; } = null;

        /// <summary>
        /// Starts null like the option fields above; readers must allow for it not yet being
        /// loaded.
        /// </summary>
        private IEnumerable<UdtBuiShukeiYokoInf> buiShukeiYokoInf { get; set; } = null;
        private IEnumerable<UdtKamokuKagamiInf> requestKamokuKagamiList { get; set; } = null;

        /// <summary>
        /// 他の画面にマスタ値が返却された際に、値をカスタマイズ画面に反映を行う
        /// </summary>
        /// <param name="masterShubetsu">マスタ処理呼び出し時の情報</param>
        /// <param name="selectData">選択したコードに紐づくマスタ情報M</param>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            //他画面遷移可否判定
            if (!isKickableCoProcess())
                return;

            // Any selection that is not one of these seven master info types is ignored before
            // referenceMasterType is consulted, so an unrelated master return never touches the
            // grid.
            if (!(selectData is UdtMstBuiNmInf)
                && !(selectData is UdtMstBashoNmInf)
                && !(selectData is UdtMstShiageNmInf)
                && !(selectData is UdtMstKikakuNmInf)
                && !(selectData is UdtMstKamokuNmInf)
                && !(selectData is UdtMstShukeiNmInf)
                && !(selectData is UdtMstTaniInf))
                return;

            // referenceMasterType decides which master the active cell refers to; a null result
            // means there is no referable cell, so nothing is written.
            E010_MASTER_SHUBETSU? referMaster = referenceMasterType();
            if (referMaster == null)
                return;

            _ = shiageListGrid.ActiveCell.Field;
            // Part and aggregation-destination part both come from UdtMstBuiNmInf, so one block
            // handles both cases and the inner branch picks the target field.
            if (referMaster == E010_MASTER_SHUBETSU.BUI || referMaster == E010_MASTER_SHUBETSU.SHUKEI_SAKI_BUI)
            {
                // A type mismatch here returns from the whole method, not just from this block.
                if (!(selectData is UdtMstBuiNmInf data))
                    return;

                setActiveRecordDataItem<VmShiageListInf>(shiageListGrid, item =>
                {
                    if (referMaster == E010_MASTER_SHUBETSU.BUI)
                    {
                        // For the part itself, both the row's BuiCodeKbn and ShiageInf.BUI_CD_KBN
                        // are set so the two copies stay in step.
                        item.BuiCodeKbn = data.BUI_CD_KBN;
                        item.ShiageInf.BUI_CD_KBN = data.BUI_CD_KBN;
                    } else if(referMaster == E010_MASTER_SHUBETSU.SHUKEI_SAKI_BUI)
                    {
                        // For the aggregation destination, only the ShiageInf field changes; the
                        // row's own part code is left alone.
                        item.ShiageInf.SHUKEISAKI_BUI_CD_KBN = data.BUI_CD_KBN;
                    }
                });
            }

            if (referMaster == E010_MASTER_SHUBETSU.BASHO)
            {
                if (!(selectData is UdtMstBashoNmInf data))
                    return;

                setActiveRecordDataItem<VmShiageListInf>(shiageListGrid, item =>
                {
                    item.ShiageInf.BASHO_NM_CD_KBN = data.BASHO_NM_CD_KBN;
                    // A null place name becomes an empty string, then is cut to the byte length
                    // allowed by the bashoNmMeisai column's MaxLength.
                    item.ShiageInf.BASHO_NM = CopyAndPasteUtility.CutByteStrings(data.BASHO_NM ?? string.Empty, bashoNmMeisai.ValueConstraint.MaxLength);
                });
            }

            // Finish and spec are handled together, and the runtime type of selectData picks which
            // record is written; unlike the other blocks, a mismatched type writes nothing instead
            // of returning.
            if (referMaster == E010_MASTER_SHUBETSU.SHIAGE || referMaster == E010_MASTER_SHUBETSU.KIKAKU)
            {
                //仕上
                if (selectData is UdtMstShiageNmInf shiageNmInf)
                {
                    setActiveRecordDataItem<VmShiageListInf>(shiageListGrid, item =>
                    {
                        item.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU = shiageNmInf.KAMOKU_CD_KBN;
                        item.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE = shiageNmInf.SHIAGE_NM_CD_KBN;
                        // The upper name line is cut to the byte length configured for finish
                        // upper names in the view model.
                        item.ShiageInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiageNmInf.SHIAGE_NM_JODAN ?? string.Empty, vmShiageList.ShiageJodanLength);
                        // The lower line is written only when the configured lower length is
                        // positive; otherwise it is cleared to an empty string.
                        item.ShiageInf.SHIAGE_NM_GEDAN = vmShiageList.ShiageGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(shiageNmInf.SHIAGE_NM_GEDAN ?? string.Empty, vmShiageList.ShiageGedanLength) : string.Empty;
                        // The subject code is copied from the finish master only when the row has
                        // none, so a subject already on the row is kept.
                        if (item.ShiageInf.KAMOKU_CD_KBN == null)
                        {
                            item.ShiageInf.KAMOKU_CD_KBN = shiageNmInf.KAMOKU_CD_KBN;
                        }
                    });
                }

                //規格
                if (selectData is UdtMstKikakuNmInf kikakuNmInf)
                {
                    setActiveRecordDataItem<VmShiageListInf>(shiageListGrid, item =>
                    {
                        item.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU = kikakuNmInf.KAMOKU_CD_KBN;
                        item.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU = kikakuNmInf.KIKAKU_CD_KBN;
                        // The spec upper line is cut to the view model's KikakuJodanLength in
                        // bytes.
                        item.KikakuInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikakuNmInf.KIKAKU_NM_JODAN ?? string.Empty, vmShiageList.KikakuJodanLength);
                        // As with the finish, the spec lower line is written only when
                        // KikakuGedanLength is positive, and is cleared otherwise.
                        item.KikakuInf.KIKAKU_NM_GEDAN = vmShiageList.KikakuGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(kikakuNmInf.KIKAKU_NM_GEDAN ?? string.Empty, vmShiageList.KikakuGedanLength) : string.Empty;
                    });
                }
            }

            if (referMaster == E010_MASTER_SHUBETSU.KAMOKU)
            {
                if (!(selectData is UdtMstKamokuNmInf data))
                    return;

                setActiveRecordDataItem<VmShiageListInf>(shiageListGrid, item =>
                {
                    // Only the subject code is replaced; the finish and spec names on the row are
                    // left as they are.
                    item.ShiageInf.KAMOKU_CD_KBN = data.KAMOKU_CD_KBN;
                });
            }

            if (referMaster == E010_MASTER_SHUBETSU.SHUKEI)
            {
                if (!(selectData is UdtMstShukeiNmInf data))
                    return;

                setActiveRecordDataItem<VmShiageListInf>(shiageListGrid, item =>
                {
                    // Only the aggregation code is replaced on the active row.
                    item.ShiageInf.SHUKEI_CD_KBN = data.SHUKEI_CD_KBN;
                });
            }

            if (referMaster == E010_MASTER_SHUBETSU.TANI)
            {
                if (!(selectData is UdtMstTaniInf data))
                    return;

                setActiveRecordDataItem<VmShiageListInf>(shiageListGrid, item =>
                {
                    // Only the unit code is replaced on the active row.
                    item.ShiageInf.TANI_CD = data.TANI_CD;
                });
            }
        }
        /// <summary>
        /// 校正エラー処理
        /// </summary>
        /// <param name="proofErrorInf">校正エラー情報</param>
        public void Jump(UdtProofErrorInf proofErrorInf)
        {
            // Set before the DATA_ID check, so the window is marked as reached from a proof error
            // even when the jump itself is then ignored.
            fromProofError = true;

            // Only errors whose DATA_ID is "B1" are handled; a null error or any other data id
            // returns here.
            if (proofErrorInf == null || proofErrorInf.DATA_ID != "B1")
            {
                return;
            }

            // Stored so that setCursolErrorCell can find the error cell later.
            this.proofErrorInf = proofErrorInf;

            // When the error's part already matches the displayed part, the cursor can be moved
            // now; otherwise only the part is switched, in the else branch.
            if (vmShiageList.intBuiCdKbn == proofErrorInf.BUI_CD_KBN)
            {
                vmShiageList.intBuiCdKbn = proofErrorInf.BUI_CD_KBN;

                // Special case: the error has no part (null) and the grid has no rows, so the
                // combo box binding is pushed back to its source and the method returns without
                // positioning the cursor.
                if (proofErrorInf.BUI_CD_KBN == null && vmShiageList.ShiageListInf.Count() == 0)
                {
                    BindingExpression be = cmbBui.GetBindingExpression(ComboBox.SelectedValueProperty);
                    object selectedItem = cmbBui.SelectedItem;
                    object selectedValue = vmShiageList.intBuiCdKbn;
                    be.UpdateSource();
                    return;
                }
                // Moves the cursor to the error cell using the proofErrorInf stored above.
                setCursolErrorCell();
            }
            else
            {
                vmShiageList.intBuiCdKbn = proofErrorInf.BUI_CD_KBN;
            }
        }

        /// <summary>
        /// 画面情報変更後の他データに影響する処理<br/>
        /// 名称マスタ変更時に内部データに名称情報が存在する場合は取得して画面をGridを更新する<br/>
        /// マスタメンテ画面から利用されています。
        /// </summary>
        public void UpdateMeishoData()
        {
            // Uses the same CanExecute guard as the command binding, so a reload is skipped
            // whenever the command itself would be disabled.
            if (ReloadMasterDataCommand_CanExecute(null))
            {
                ReloadMasterDataCommand_Execute(null);
            }
        }

        /// <summary>
        /// 表示時の位置調整を行う<br/>
        /// *C010から表示する場合はC010-PermitControlBarもしくはC010-CalculationDetail-Show内に実装する<br/>
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // The saved position applies only to the three reference call modes SHIAGE_SAN,
            // SHIAGE_SAN_B and KOKUJI; other modes keep the default startup location.
            if (paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_SAN || paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_SAN_B || paramCallKbn == FnCommonConstant.CALL_KBN.KOKUJI)
            {
                // Only the saved top is checked for blank; the saved left is parsed without a
                // check of its own.
                if (!string.IsNullOrWhiteSpace(K_FN_CLIENT.Properties.Settings.Default.SHIAGELIST_SANSHO_TOP))
                {
                    // Manual is required so that WPF uses the Top and Left set here instead of its
                    // own startup placement.
                    this.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
                    this.Top = double.Parse(K_FN_CLIENT.Properties.Settings.Default.SHIAGELIST_SANSHO_TOP);
                    this.Left = double.Parse(K_FN_CLIENT.Properties.Settings.Default.SHIAGELIST_SANSHO_LEFT);

                    // The native handle already exists in OnSourceInitialized, so the placement is
                    // read from it and written straight back.
                    WINDOWPLACEMENT placement = new WINDOWPLACEMENT();
                    IntPtr hWnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
                    ShowWindowControl.GetWindowPlacement(hWnd, out placement);
                    ShowWindowControl.SetWindowPlacement(hWnd, ref placement);
                }
            }
            //倍率情報の再設定を行う
            shiageListGrid.ReInitScaleValue();
        }

        /// <summary>
        /// E010_001_ShiageList呼び出し処理
        /// </summary>
        /// <param name="callKbn">画面モード</param>
        /// <param name="buiCd">対象部位コード</param>
        /// <param name="shiageCd">対象仕上コード</param>
        /// <param name="parent">親ウィンドウ</param>
        /// <param name="processMenu">処理呼出元のプロセスメニュー</param>
        /// <param name="otherConnection">もうひとつの建物DBの情報</param>
        /// <param name="motoGakushuInf">学処変更情報(ファイルメンテのみ使用)</param>
        public static async Task<E010_001_ShiageList> Execute(FnCommonConstant.CALL_KBN callKbn, int? buiCd, string shiageCd, System.Windows.Window parent, C010_001_ProcessMenu processMenu, WsQueryBukenBase otherConnection = null, IEnumerable<UdtMstGakushuInf> motoGakushuInf = null, bool costBim = false)
        {
            // Each call creates a new window instance; parameters are assigned before
            // commonExecute runs, because that call happens later in this method.
            E010_001_ShiageList window = new E010_001_ShiageList();

            //パラメータセット
            window.paramCallKbn = callKbn;     //出力パラメータ^.照会コール区分
            window.paramBuiCd = buiCd;
            window.paramShiageCd = shiageCd;
            window.paramParent = parent;      //入力パラメータ^.親ウィンドウ
            window.paramProcessMenu = processMenu;     //入力パラメータ^.プロセスメニュー
            window.paramOtherConnection = otherConnection;
            window.motoBukenGakushuMst = motoGakushuInf;

            // With no other connection given, the query targets the logged-in user's currently
            // selected property; BukenName becomes null if none is selected.
            if (otherConnection == null)
            {
                // 選択中の物件に接続する（G010_001 と同じ）
                var userInfo = DObjClientUserInfo.Instance;
                window.QueryBukenBase = new WsQueryBukenBase
                {
                    BukenName = userInfo.SelectedBuken?.BUKEN_NM,
                    DBConnection = userInfo.DBConnection,
                    SystemUserName = userInfo.SystemUserInfo.USER_NM
                };
            }
            else
            {
                // Otherwise the given connection is used as is, both as paramOtherConnection and
                // as the query connection.
                window.QueryBukenBase = otherConnection;
            }
            window.paramCostBim = costBim;
            // Setting Owner ties this window to the parent window.
            window.Owner = parent;

            // Cleared before commonExecute runs; the field defaults to true.
            window.initialStartupFlg = false;      //初期起動フラグ
            // If commonExecute returns false, the window is never shown and the caller receives
            // null, so callers must handle a null result.
            if (await window.commonExecute(window))
            {
                //他のコントロールがクリックされて発生したイベントを無視する
                window.IsEnabled = false;

                // 表示し、表示までに溜まった入力を処理した後で操作可能にする
                window.onShowDialog();
                // Show is non-modal, so Execute returns while the window stays open.
                window.Show();
                // Re-enabling at ApplicationIdle priority runs only after the pending input has
                // been processed, so clicks queued before the window appeared hit a disabled
                // window and are dropped.
                _ = window.Dispatcher.BeginInvoke(new Action(() => window.IsEnabled = true), System.Windows.Threading.DispatcherPriority.ApplicationIdle);

                return window;
            }

            return null;
        }


    }
}
#pragma warning restore 1591
