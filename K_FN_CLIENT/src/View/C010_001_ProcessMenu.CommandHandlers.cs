/*
 * Routes the main ribbon window's commands and buttons to the dialogs and child windows it opens.
 * The can-execute handlers read three pieces of shared state: the reference-mode flag on the
 * connection info, the isCalculating flag, and activeGamenHistory, whose count tells whether any
 * child screen is open. Most executed handlers hand off to a static Execute on the target window
 * class. The error list window is recorded both in kanriGamenDic and in errorWin. The COST BIM
 * tab's visibility is stored in user settings so it carries over between runs.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.Windows.Forms;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using ZENRARIA;
using SOLRADOR;
using BRATEFEN;
using K_FN_CLIENT.Properties;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using K_FN_DEF = SOLREMEX.Constant.FnCommonConstant;
using System.Windows.Markup;
using System.Windows.Media.TextFormatting;
using GrapeCity.Win.MultiRow;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// C010_001_ProcessMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_ProcessMenu : KXamRibbonWindow
    {

        #region 【メイン処理】
        #region 【概要】
        /// <summary>
        /// 概要ボタンが押下された時の動作
        /// </summary>
        /// <returns></returns>
        private void ExecuteGaiyo()
        {
            // Gaiyo_Executed runs only when the can-execute check passes, but isShinki is cleared
            // after the check either way, so a refused run still ends the new-property import
            // state.
            if (Gaiyo_CanExecute())
            {
                //概要の取り込みなどを行う
                Gaiyo_Executed();
            }
            // 新規物件の申請取込フラグ -> 解除
            isShinki = false;
        }

        /// <summary>
        /// 選択中の物件名を表題にしてメッセージを表示する
        /// </summary>
        private void ShowBukenMessage()
        {
            // The message text is the fixed IL010_001 resource, and the title is the WIN_C010_001
            // format filled with the selected property's BUKEN_NM, so SelectedBuken must be set
            // before this is called.
            System.Windows.MessageBox.Show(
                this,
                K_FN_CLIENT.Resource.Message.IL010_001,
                string.Format(K_FN_CLIENT.Resource.Display.WIN_C010_001, SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM),
                System.Windows.MessageBoxButton.OK,
                System.Windows.MessageBoxImage.Exclamation);
        }
        #endregion 【概要】

        #region 【エラーリスト】
        /// <summary>
        /// エラーリスト画面を表示する
        /// </summary>
        public async Task<W380_001_ErrorDisplay> ExecuteErrorList(bool kickFromLandania, K_FN_DEF.SHOW_ERROR_LIST_LANDANIA_TYPE landaniaType)
        {
            // 既に開いているエラーリストは閉じてから開き直す
            if (kanriGamenDic[K_FN_CLIENT.Resource.Display.WIN_W380_001] != null)
            {
                // Any error list already registered is closed first, so at most one error list is
                // tracked; the dictionary still holds the closed window until the new one replaces
                // it below.
                kanriGamenDic[K_FN_CLIENT.Resource.Display.WIN_W380_001].Close();
            }

            // The await lets the new window finish being created before it is registered; both
            // arguments are passed through unchanged to W380_001_ErrorDisplay.Execute.
            this.errorWin = await W380_001_ErrorDisplay.Execute(this, kickFromLandania, landaniaType);

            //生成された画面をMainFormに紐づく画面辞書に登録
            kanriGamenDic[K_FN_CLIENT.Resource.Display.WIN_W380_001] = this.errorWin;
            // The caller receives the same instance that was stored in errorWin and in the
            // dictionary, so closing it through either reference affects the one tracked window.
            return this.errorWin;
        }
        #endregion 【エラーリスト】
        #endregion 【メイン処理】

        #region 【実行可否判定】
        /// <summary>
        /// ひろい画面が開かれていない場合に実行可能とする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsLandaniaClosed(object sender, CanExecuteRoutedEventArgs e)
        {
            //参照モードでは更新系の機能を実行不可とする
            if (SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient)
            {
                // In reference mode the four update commands are turned off before the screen
                // checks, so they stay disabled even when no child screen is open.
                if (e.Command == TateguMawariIkatsuDelete)
                {
                    e.CanExecute = false;
                    return;
                }
                if (e.Command == DockingShiage)
                {
                    e.CanExecute = false;
                    return;
                }
                if (e.Command == TorikomiRcTategu)
                {
                    e.CanExecute = false;
                    return;
                }
                // Both calculation commands are blocked together, so neither calculation path can
                // start in reference mode.
                if (e.Command == StartCalculation || e.Command == StartCalculationCostBim)
                {
                    e.CanExecute = false;
                    return;
                }
            }

            // A null history is treated the same as a running calculation: the command is disabled
            // rather than the count being read.
            if (isCalculating || activeGamenHistory == null)
            {
                e.CanExecute = false;
                return;
            }

            // The command is enabled only when no child screen is recorded; for example, a history
            // count of 2 gives false, and 0 gives true.
            e.CanExecute = activeGamenHistory.Count == 0;
        }

        /// <summary>
        /// 参照モードでない場合に実行可能とする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refModeCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient)
            {
                // Reference mode alone decides here; the calculation state and open screens are
                // not considered.
                e.CanExecute = false;
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// 参照モードかつ修繕の場合は図面を実行不可とする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refZumenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // Both conditions must hold, so reference mode without ShuzenFlg, or ShuzenFlg outside
            // reference mode, leaves the drawing command enabled.
            if (SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient
                && SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.ShuzenFlg)
            {
                e.CanExecute = false;
                return;
            }

            e.CanExecute = true;
        }

        /// <summary>
        /// ひろい画面が開かれている場合に実行可能とする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsLandaniaOpened(object sender, CanExecuteRoutedEventArgs e)
        {
            // This is the opposite of the final check in IsLandaniaClosed, but it ignores
            // reference mode and isCalculating; a null history counts as no screen open.
            e.CanExecute = activeGamenHistory != null && activeGamenHistory.Count > 0;
        }

        /// <summary>
        /// 計算中でない場合に実行可能とする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IsNotCalculating(object sender, CanExecuteRoutedEventArgs e)
        {
            // Only the calculation flag matters, so these commands stay available while child
            // screens are open.
            e.CanExecute = !isCalculating;
        }
        #endregion 【実行可否判定】

        #region 【設定】

        #region 【コマンドコントロール】
        /// <summary>
        /// オプション設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Option_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //画面の重複起動防止
            W020_001_SettingOption optionWin = System.Windows.Application.Current.Windows.OfType<W020_001_SettingOption>().FirstOrDefault();
            // All open application windows are searched. If a settings window already exists, the
            // handler returns without activating it, so a second click does nothing visible.
            if (optionWin != null)
            {
                return;
            }

            W020_001_SettingOption.Execute(this);
        }

        /// <summary>
        /// 自動計算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void JidoKeisan_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            W050_001_AutomaticCalculationSetting.Execute(this);
        }

        /// <summary>
        /// 計算条件設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KeisanJoken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The handler is async void, so the command returns to WPF as soon as the await
            // begins.
            await W030_001_SettingCondition.Execute(this);
        }
        #endregion 【コマンドコントロール】            
                
        #region 【メモリ仕様の編集】
        /// <summary>
        /// メモリ式仕様の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MemoryShiki_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            W060_001_MemoreFormulaSetting.Execute(this);
        }
        #endregion 【メモリ仕様の編集】

        #region 【建具関連マスタボタン動作】
        #endregion 【建具関連マスタボタン動作】

        #endregion 【設定】

        #region 【仕上一覧】

        #region 【建具廻り一括削除ボタン動作】
        /// <summary>
        /// 建具廻り一括削除ボタンが押下された時の動作
        /// </summary>
        private void TateguMawariIkatsuDelete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            //  --画面表示処理--
            W360_001_IkatsuDeleteTateguMawari.Execute(this);
        }
        #endregion 【建具廻り一括削除ボタン動作】

        #region 【K-Viewer起動ボタン押下時の動作】
        /// <summary>
        /// K-Viewer起動ボタンが押下された時の動作
        /// </summary>
        private async void DockingShiage_Executed(object sender, ExecutedRoutedEventArgs e)
        {           
            //  --画面表示処理--
            //　--初期処理--
            //メイン画面の操作フラグを必要な場合無効にする。
            if (this.WindowState == System.Windows.WindowState.Maximized)
            {
                // The top menu is disabled only when the main window is maximized at launch time;
                // in other window states it stays usable.
                topMenu.IsEnabled = false;
            }

            // --画面起動--
            O010_001_Docking.Execute(this);
            // --終了処理--
            //メイン画面の操作を有効にする。
            if (this.WindowState == System.Windows.WindowState.Maximized)
            {
                // The window state is checked again at this point, so the menu is re-enabled only
                // if the window is still maximized when O010_001_Docking.Execute returns.
                topMenu.IsEnabled = true;
            }
        }
        #endregion 【K-Viewer起動ボタン押下時の動作】

        #region 【RC躯体情報取込ボタン押下時の動作】
        #endregion 【RC躯体情報取込ボタン押下時の動作】
        #endregion 【仕上一覧】

        #region 【その他】

        #region 【ファイル情報】
        /// <summary>
        /// ファイル情報画面を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FileStatus_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            W400_001_FileInfo.Execute(this);
        }
        #endregion

        #region 【FAQ】
        /// <summary>
        /// FAQページをブラウザで開く
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowFAQ_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The FAQ address is handed to Process.Start so that the system opens it outside the
            // application.
            Process.Start("https://www.software-vendor.example/support/faq/index.html");
        }
        #endregion

        #region 【図面・取込の終了通知】
        /// <summary>
        /// 図面が閉じられた時の処理
        /// </summary>
        public void ZumenClosed()
        {
            // The flag is cleared first, so it already reads false before the queued label update
            // runs.
            _bZumenfg = false;
            // BeginInvoke queues the button label reset on the window's dispatcher, which lets
            // this method be called from a non-UI thread; the reset runs after proc has already
            // been set to null.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                bZumenMenu.Content = K_FN_CLIENT.Resource.Display.BTN_ZUMEN;
            }));
            proc = null;
        }

        /// <summary>
        /// 取込画面が閉じられた時の処理
        /// </summary>
        /// <param name="functionName"></param>
        /// <param name="wInstance"></param>
        public void TorikomiCloased(string functionName, Window wInstance)
        {
            // Both parameters are ignored; any close notification re-enables the import button.
            bTorikomiMenu.IsEnabled = true;
        }
        #endregion

        #region 【COST BIM】
        /// <summary>
        /// COST BIM部位範囲設定画面を表示する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CBsetei_Click(object sender, RoutedEventArgs e)
        {
            var buiHaniWin = new Z700_001_CostBimBuiHani();
            buiHaniWin.Owner = this;
            // ShowDialog blocks until the range window closes, and setting Owner first ties the
            // dialog to this window.
            buiHaniWin.ShowDialog();
        }

        /// <summary>
        /// COST BIMタブの表示・非表示を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void costbimdisp_Click(object sender, RoutedEventArgs e)
        {
            // The stored setting reflects the current state, and the header names the action the
            // next click will take: while the tab is shown, the header becomes "COST BIM ON" and
            // the tab is collapsed.
            bool isDisp = K_FN_CLIENT.Properties.Settings.Default.COST_BIM_DISP;
            if (isDisp)
            {
                costbimdisp.Header = "COST BIM ON";
                costbimTab.Visibility = System.Windows.Visibility.Collapsed;
                // The main tab is selected when the COST BIM tab is hidden, so the selection does
                // not stay on a collapsed tab.
                mainTab.IsSelected = true;
                isDisp = false;
            }
            else
            {
                costbimdisp.Header = "COST BIM OFF";
                costbimTab.Visibility = System.Windows.Visibility.Visible;
                isDisp = true;
            }

            // The toggled value is written back and saved right away, so the next start shows the
            // tab in the same state.
            K_FN_CLIENT.Properties.Settings.Default.COST_BIM_DISP = isDisp;
            K_FN_CLIENT.Properties.Settings.Default.Save();
        }
        #endregion

        #region 【type】
        /// <summary>
        /// Each of these wrappers returns the loader's task unchanged, so the caller awaits the
        /// same bool result and sees the same exceptions.
        /// </summary>
        private Task<bool> readShiageKbnSb()
        {
            return loadShiageKbnAsync();
        }
        #endregion

        #region 【List】
        private Task<bool> readShiageListSb()
        {
            return loadShiageListAsync();
        }
        #endregion

        #region 【ListKikaku】
        private Task<bool> readShiageListKikakuSb()
        {
            return loadShiageListKikakuAsync();
        }
        #endregion

        #region 【WsShiage】
        private Task<bool> readWsShiageSb()
        {
            return loadWsShiageAsync();
        }
        #endregion

        #region 【gaiyo3Type】
        /// <summary>
        /// This wrapper passes through readGaiyo3Async in the same way as the loaders above.
        /// </summary>
        private Task<bool> readGaiyo3TypeSb()
        {
            return readGaiyo3Async();
        }
        #endregion

        #endregion 【その他】

        #region 【子画面】
        /// <summary>
        /// Each property holds one child window instance for the main window; in this part only
        /// errorWin is assigned, and that happens in ExecuteErrorList.
        /// </summary>
        private D010_001_Gaiyo gaiyoWin { get; set; }

        private F010_001_TateguLandania tateguWin { get; set; }

        private E010_001_ShiageList shiageListWin { get; set; }

        private G100_001_ShiageLandania shiageLandaniaWin { get; set; }

        private H100_001_MokuzaiLandania mokuWin { get; set; }

        private S110_001_ShiageMeishoMaster shiageMeishoMstWin { get; set; }

        private J010_001_ShiageHyo shiagehyoWin { get; set; }

        private D010_002_ShukeiPattern shukeiPatternWin { get; set; }

        /// <summary>
        /// ExecuteErrorList sets this to the error list window it created last, and that same
        /// window is also registered under WIN_W380_001 in kanriGamenDic.
        /// </summary>
        private W380_001_ErrorDisplay errorWin { get; set; }

        private M010_001_BuibetsuShukei buiShukeiWin { get; set; }

        private N010_001_KamokubetsuShukei kamokuShukeiWin { get; set; }

        private P010_001_PrintChohyo printWin { get; set; }

        private S180_001_TateguKanrenMaster tateguMstWin { get; set; }

        private S120_001_TaniMaster taniMstWin { get; set; }

        private Z040_001_MeishoMaster meishoMstWin { get; set; }

        private Z130_001_ShiageKikaku shiageKikakuWin { get; set; }

        private Z170_001_AppendMeisho appendMeishoWin { get; set; }

        private Z260_001_AppendMeisho appendShiageKikakuWin { get; set; }
        #endregion 【子画面】
    }
}
