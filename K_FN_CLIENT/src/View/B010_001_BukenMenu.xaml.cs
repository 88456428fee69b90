/*
 * Runs the property menu as a modal ribbon window and passes messages between it and the windows
 * it opens. Execute creates the window and waits in ShowDialog until it closes. A master request
 * goes straight to ActionKanriGamen with the master kind, call mode and optional subject code.
 * Data selected in a master is passed on only to the window held in activeWindow, and only if that
 * window implements IReceivableFromParent. When a child window reports that it has closed, the
 * code either clears activeWindow and re-enables this window, or blanks that window's entry in
 * kanriGamenDic.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using RALVELOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using static SOLREMEX.Constant.FnCommonConstant;
using SOLRADOR;



namespace K_FN_CLIENT.View
{
    /// ---------------------------------------------------------------------------------------------
    /// <summary>
    ///     B010_001_BukenMenu.xaml の相互作用ロジック</summary>
    /// ---------------------------------------------------------------------------------------------
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        public static void Execute()
        {
            // Each call builds a new instance, so no state such as kanriGamenDic or activeWindow
            // carries over from an earlier run of the menu.
            var window = new B010_001_BukenMenu();
            // ShowDialog blocks until the window closes, so Execute returns to its caller only
            // after the menu is closed.
            window.ShowDialog();
        }

        #region ***************** プロパティ ***************************

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        ///     B010_001_BukenMenu_VMプロパティ</summary>
        /// -----------------------------------------------------------------------------------------
        private VmBukenMenu VmBukenMenu { get; set; }

        /// <summary>
        ///     最近使用した物件のデータリスト</summary>
        public IList<VmRecentBuken> RecentList { get; set; }

        /// <summary>
        ///     物件情報キー変数</summary>
        private ObservableCollection<UdtBukenKanri> bindList { set; get; }

        /// <summary>
        ///     物件管理ツリー選択情報</summary>
        private VmTree<VmTreeData> selectTreeInfo { set; get; }

        /// <summary>
        ///     フォルダ移動時 移動対象物件リスト</summary>
        private IList<UdtBukenKanri> selectMoveBukenList { set; get; }

        /// <summary>
        ///     表示しているマスタ名</summary>
        private string meishoMasterDbName { set; get; }

        /// <summary>
        ///     新規作成物件作成可能フラグ</summary>
        private bool createBukenFlag { set; get; }

        /// <summary>
        /// 読出し物件リスト</summary>
        private IEnumerable<UdtBukenKanri> bukenList { set; get; }

        /// <summary>
        /// モードレス管理辞書</summary>
        private Dictionary<string, Window> kanriGamenDic { get; set; }

        /// <summary>備考領域可視切替ボタン状態
        /// 入力物件の備考領域表示するかどうか</summary>
        public VmBoolValue IsBikoVisible { get; set; }

        /// <summary>アクティブ状態表示物件情報</summary>
        private UdtBukenKanri activeBuken { get; set; }

        /// <summary>アクティブ状態ウィンドウ</summary>
        private Window activeWindow { get; set; }

        /// <summary>物件名マスタ名</summary>
        private string meishoMasterDbNm { get; set; }

        /// <summary>
        ///     物件管理ツリー情報</summary>
        private IList<VmTree<VmTreeData>> treeData { get; set; }

        /// <summary>
        ///     読込成功フラグ</summary>
        private bool isLoadedSuccess { get; set; }

        /// <summary>
        ///     システムデータフォルダパス</summary>
        private string sysDataFolderPath { get; set; }

        /// <summary>
        ///     サーバーバージョン</summary>
        private string serverVersion { get; set; }

        /// <summary>
        ///     オープン済みフラグ</summary>
        private bool isOpened { get; set; }

        #endregion

        /// ------------------------------------------------------------------------------
        /// <summary>
        ///     指定したマスタを開く</summary>
        /// <param name="masterShubetsu">
        ///     マスタ種別</param>
        /// <param name="mode">
        ///     呼出しモード</param>
        /// <param name="kamokuCd">
        ///     科目コード</param>
        /// ------------------------------------------------------------------------------
        public async void MeishoMasterRequest(MASTER_SHUBETSU masterShubetsu, YOBIDASHI_MODE mode, int? kamokuCd)
        {
            // 管理画面（マスタ）を開く
            ActionKanriGamen(masterShubetsu, mode, kamokuCd);
        }

        /// -----------------------------------------------------------------------------------------
        /// <summary>
        ///     選択通知メソッド</summary>
        /// <param name="masterShubetsu">
        ///     マスタ名</param>
        /// <param name="selectData">
        ///     データ</param>
        /// <param name="sender">
        ///     呼出しモード</param>
        /// -----------------------------------------------------------------------------------------
        public void SelectDataNotification(MASTER_SHUBETSU masterShubetsu, object selectData, YOBIDASHI_MODE sender)
        {
            // Selection results are routed only to the current active window; no other open window
            // is checked.
            if (activeWindow == null)
            {
                // With no active window the selection is dropped without any error or message.
                return;
            }

            // アクティブ画面が結果受取可能な場合
            if (activeWindow is IReceivableFromParent receivable)
            {
                // Only the master kind and the selected data are passed on; the sender call mode
                // is not forwarded. A window that does not implement IReceivableFromParent gets
                // nothing.
                receivable.SelectDataReceived(masterShubetsu, selectData);
            }
        }


        /// -----------------------------------------------------------------------------------------
        /// <summary>
        ///     閉じられた時の通知を受け取る</summary>
        /// <param name="functionName">
        ///     モードレスを管理する連想配列のキー</param>
        /// <param name="wInstance">
        ///     閉じたウィンドウ</param>
        /// -----------------------------------------------------------------------------------------
        public void ClosedNotification(string functionName, Window wInstance)
        {
            // アクティブウィンドウを閉じたとき
            if (wInstance == activeWindow)
            {
                // Clearing the reference makes later selection notifications return early until
                // another active window is set.
                this.activeWindow = null;
                // Sets the WPF IsEnabled property back to true so this menu window accepts input
                // again.
                IsEnabled = true;
                // Returning here leaves kanriGamenDic unchanged for the active window, even if
                // functionName matches one of its keys.
                return;
            }
            // The dictionary indexer setter adds the key if it is missing and otherwise replaces
            // the value. Either way the key stays with a null value rather than being removed, so
            // ContainsKey still returns true for that name.
            kanriGamenDic[functionName] = null;
        }
    }
}
