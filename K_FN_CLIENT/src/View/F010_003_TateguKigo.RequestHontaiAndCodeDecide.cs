/*
 * Loads the tategu hontai list from the web service, appends grid rows, and confirms kamoku and
 * shukei codes chosen in two combo boxes. A code change first saves pending edits through
 * editHontaiData. Only if the save succeeds does the matching search code change, with the grid
 * reloaded through loadEditData at SystemIdle priority. If the save fails, the combo is set back
 * to the old search code. Closing the window follows the same save-first order, with canClosing
 * letting the second Close go through. While a save runs, the cursor shows wait and windowContent
 * is disabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_003_TateguKigo.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_003_TateguKigo : KXamRibbonWindow
    {
        /// <summary>
        /// 縦棟続柄持一覧（物件情報の縦棟続柄を除く)問合せ
        /// </summary>
        /// <returns></returns>
        private async Task<bool> requestHontai()
        {
            // The singleton user info supplies the DB connection, user name and selected buken
            // name that go with the request.
            var dObjUserInfo = DObjClientUserInfo.Instance;

            var wsRequestParams = new WsQueryTateguHontai
            {
                DBConnection = dObjUserInfo.DBConnection,
                SystemUserName = dObjUserInfo.SystemUserInfo.USER_NM,
                BukenName = dObjUserInfo.SelectedBuken.BUKEN_NM,
            };

            //Httpクライアント取得
            var client = KHttpClient.Instance;

            //Http応答取得
            var response = await client.SendAbsoluteRequestAsync<WsQueryTateguHontai>(
                "F010_TateguCommon.svc/GetTateguHontaiList",
                wsRequestParams);

            //Http応答ステータスの取得
            string status = ServiceUtility.GetStatus(response);

            // Any status other than SUCCESS shows a warning and returns false, leaving
            // requestHontaiResult and maxNarabiJun unchanged.
            if (status.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_HONTAI_LIST>() != ServiceStatusConstant.F010_GET_TATEGU_HONTAI_LIST.SUCCESS)
            {
                MessageBox.Show(Owner, Message.EF010_001, Display.WIN_F010_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            //縦棟続柄持一覧（物件情報の縦棟続柄を除く）を取得
            requestHontaiResult = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguHontaiInf>>(response).ToList();
            //表示順の最大値
            maxNarabiJun = (requestHontaiResult.Max(a => a.NARABI_JUN) ?? 0) + 1;
            // At this point maxNarabiJun is one past the largest NARABI_JUN: values 1, 3 and 7
            // give 8. An empty result, or one where every NARABI_JUN is null, makes Max return
            // null, so the value becomes 1.
            return true;
        }

        /// <summary>
        /// 縦棟続柄情報グリッドの新規行追加
        /// </summary>
        private async void tateguHontaiGridAddRow()
        {
            // Makes sure some cell is active before the edit check and the append, taking the
            // grid's first cell when none is active.
            if (this.tateguHontaiGrid.ActiveCell == null)
            {
                this.tateguHontaiGrid.ActiveCell = getTateguHontaiGridFirstCell();
            }

            // No row is appended while a cell is being edited.
            if (this.cellValueEditorHelper.InEditing())
            {
                //編集中であるなら処理しない。
                return;
            }

            // appendRows runs through the dispatcher queue and is awaited there. Because this
            // method is async void, callers cannot await it and do not receive its exceptions.
            await this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // 新規行を追加（この版の行追加処理）
                this.appendRows();

            })).Task;

        }

        /// <summary>
        /// 名称展開を空行ではなくデータ行示す
        /// </summary>
        private async void nameExpandStateSet()
        {
            // 最初の入力行(データ行)を示す
            await this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Moves to the first record only when no record is active. SystemIdle priority
                // lets queued higher-priority dispatcher work run first.
                if (this.tateguHontaiGrid.ActiveRecord != null)
                    return;
                this.tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.RecordFirstOverall);
            }), System.Windows.Threading.DispatcherPriority.SystemIdle);
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 閉じる許可がまだない場合
            if (!this.canClosing)
            {
                // 画面を閉じる処理をいったん中断
                e.Cancel = true;
                // The UI is locked so nothing can be edited while editHontaiData is saving.
                this.Cursor = Cursors.Wait;
                this.windowContent.IsEnabled = false;               

                // On success canClosing becomes true, so the Close call below re-enters this
                // handler without setting Cancel, and the window actually closes.
                this.canClosing = await this.editHontaiData();
                this.Cursor = null;
                this.windowContent.IsEnabled = true;

                // エラーチェックOKの場合
                if (this.canClosing)
                {
                    // 画面設定情報ファイルに書込み
                    this.saveSettingData();

                    // 画面を閉じる
                    this.Close();
                }
                else
                {
                    // On a failed save the window stays open and exitCode records CANCEL.
                    this.exitCode = FnTateguLandaniaConstant.EXIT_CODE.CANCEL;
                }              
            }
        }


        /// <summary>
        /// 科目入力チェック
        /// </summary>
        private async void kamokuCodeCheckOK(object sender, RoutedEventArgs e)
        {
            // Passing false means the code comes from decodeInputCode on the combo rather than
            // from its selected item.
            await this.onDecidedKamokuCode(false);
        }  

        /// <summary>
        /// 集計コードの入力チェック
        /// </summary>
        private async void shukeiCodeCheckOK(object sender, RoutedEventArgs e)
        {
            // Passing false forces the code to be decoded from the combo input.
            await this.onDecidedShukeiCode(false);
        }           

        /// <summary>
        /// 集計コンボボックス入力変更イベント
        /// </summary>
        private async void shukeiCodeComboFocusLost(object sender, RoutedEventArgs e)
        {
            // Passing true takes SHUKEI_CD from the selected item when there is one, and decodes
            // the input otherwise.
            await this.onDecidedShukeiCode(true);
        }

        /// <summary>
        /// 科目コードの入力確定
        /// </summary>
        /// <param name="bySelectionChanged"></param>
        /// <returns></returns>
        private async Task onDecidedKamokuCode(bool bySelectionChanged)
        {
            // The flag stops re-entry while an earlier decision is still awaiting the save. It is
            // cleared in finally, even after an early return.
            if (this.kamokuCombo_IsDeciding)
                return;            

            this.kamokuCombo_IsDeciding = true;
            bool isReload = true;
            int? kamokuCode = null;
            try {
                // 初期化
                kamokuCode = null;

                // A selected item gives the code directly and skips decoding. With no selection,
                // the code is decoded from the input.
                if (bySelectionChanged)
                {
                    
                    UdtMstKamokuNmInf sel = this.kamokuCombo.SelectedItem as UdtMstKamokuNmInf;
                    if (sel != null)
                    {
                        kamokuCode = sel.KAMOKU_CD_KBN;
                        isReload = false;
                    }
                }

                if (isReload)
                {
                    kamokuCode = decodeInputCode(this.kamokuCombo);
                }
                            
                // When decodeInputCode yields null, the code falls back to
                // COM_SHUKEI_KAMOKU_CD_KBN_1. If that equals the current search code, the combo is
                // only reset and nothing is saved or reloaded.
                if (kamokuCode == null)
                {
                    // 入力されていない場合、最初の科目コードを割り当てる
                    kamokuCode = this.comOption.COM_SHUKEI_KAMOKU_CD_KBN_1;                    
                    if (kamokuCode == this.searchKamokuCode)
                    {
                        // 検索コードからリセットする
                        this.kamokuCombo_ResetSelection(this.searchKamokuCode);
                        return;
                    }
                }

                // A code equal to the search code does nothing. For example, with search code 10,
                // entering 20 saves the edits, sets the search code to 20 and reloads.
                if (kamokuCode != this.searchKamokuCode)
                {
                    // 編集データ更新
                    this.Cursor = Cursors.Wait;
                    this.windowContent.IsEnabled = false;

                    // 更新データを書き込み
                    bool isSuccess = await this.editHontaiData();

                    this.Cursor = null;
                    this.windowContent.IsEnabled = true;

                    // If the save fails, the SelectionChanged handler is detached while the combo
                    // is reset, so the reset does not start another decision. The search code
                    // keeps its old value.
                    if (!isSuccess){ 
                        this.kamokuCombo.SelectionChanged -= kamokuCombo_SelectionChanged;
                        this.kamokuCombo_ResetSelection(this.searchKamokuCode);
                        this.kamokuCombo.SelectionChanged += kamokuCombo_SelectionChanged;
                        return;
                    }

                    // The search code changes only after a successful save, so loaded data and
                    // saved data stay paired.
                    this.searchKamokuCode = kamokuCode;
                    this.kamokuCombo_ResetSelection(this.searchKamokuCode);

                    // The reload uses the newly decided kamoku code with the unchanged
                    // searchShukeiCode.
                    await this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.loadEditData(kamokuCode, this.searchShukeiCode);
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
            }
            finally
            {
                this.kamokuCombo_IsDeciding = false;
            }
        }

        /// <summary>
        /// 集計コードの入力確定
        /// </summary>
        /// <param name="bySelectionChanged"></param>
        /// <returns></returns>
        private async Task onDecidedShukeiCode(bool bySelectionChanged)
        { 
            // Follows the same decision order as onDecidedKamokuCode, with COM_SHUKEI_CD_1 as the
            // fallback code.
            int? shukeiCode = null;
            bool isReload = true;
            
            if (bySelectionChanged)
            {
                UdtMstShukeiNmInf sel = this.shukeiCombo.SelectedItem as UdtMstShukeiNmInf;
                if (sel != null)
                {
                    shukeiCode = sel.SHUKEI_CD;
                    isReload = false;
                }
            }
            
            if (isReload)
            {
                shukeiCode = decodeInputCode(this.shukeiCombo);
            }

            if (shukeiCode == null)
            {
                // 入力されていない場合、最初の集計コードを割り当てる
                shukeiCode = this.comOption.COM_SHUKEI_CD_1;                
                // If the fallback equals the current search shukei code, only the combo selection
                // is restored.
                if (shukeiCode == this.searchShukeiCode)
                {
                    // 検索コードからリセットする
                    this.shukeiCombo_ResetSelection(this.searchShukeiCode);
                    return;
                }
            }
            // Saving and reloading happen only when the decided code differs from
            // searchShukeiCode.
            if (shukeiCode != this.searchShukeiCode)
            {
                // 編集データ更新
                try
                {
                    this.Cursor = Cursors.Wait;
                    this.windowContent.IsEnabled = false;

                    // 更新データを書き込み
                    bool isSuccess = await this.editHontaiData();

                    // shukeiCodeCheckOK is detached during the reset, so restoring the old
                    // selection does not trigger a fresh decision.
                    if (!isSuccess){ 
                        this.shukeiCombo.SelectionChanged -= shukeiCodeCheckOK;
                        this.shukeiCombo_ResetSelection(this.searchShukeiCode);
                        this.shukeiCombo.SelectionChanged += shukeiCodeCheckOK;
                        return;
                    }

                    // searchShukeiCode is updated only after editHontaiData has succeeded.
                    this.searchShukeiCode = shukeiCode;
                    this.shukeiCombo_ResetSelection(this.searchShukeiCode);

                    await this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // The reload pairs the current searchKamokuCode with the new shukei code.
                        this.loadEditData(this.searchKamokuCode, shukeiCode);
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
                finally
                {
                    // The cursor and enabled state are restored in finally, so an early return or
                    // exception still unlocks the window.
                    this.Cursor = null;
                    this.windowContent.IsEnabled = true;
                }
            }
        }
    }
}
