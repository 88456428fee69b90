/*
 * Handles the batch member-registration window's reactions: a display-mode change from the parent,
 * opening the pattern reference window, inserting related master perimeter rows, and sending the
 * perimeter data to the server. These members share displayModeSetting, the view model
 * vmTateguIkatsuInput (HontaiData with its IsSelected flags, MawariData, MawariBunruiList),
 * tateguMawariGrid and the sugatazuMaster window reference. Rows are inserted into MawariData and
 * the grid is re-bound from it. Registration turns MawariData into write data for the selected
 * bodies and posts it, reporting success as a bool.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.ServiceStatusConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部材一括登録画面
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 連携：通知受け取り
        /// </summary>
        /// <param name="parameter">パラメータ</param>
        /// <param name="mode">表示モード</param>
        public async void ReceiveFromParent(object parameter, F010_DISPLAY_MODE mode)
        {
            Action refreshFunc = null;

            // Only a F010_DISPLAY_MODE passed as parameter is acted on; the mode argument is not
            // read here, and a request equal to the current mode does nothing.
            if (parameter is F010_DISPLAY_MODE)
            {
                // The order matters: the column configuration is first synced using the
                // still-current mode, then visibility and configuration are applied for the new
                // mode, and only afterwards are the mode fields overwritten.
                var reqMode = (F010_DISPLAY_MODE)parameter;

                // 表示モードの変更時
                if (displayModeSetting != reqMode)
                {
                    // 表示モードを同期する
                    this.synchronizedToColumnConfig(this.displayModeSetting);

                    // 列の表示状態を設定する
                    this.resetColumnVisibles(reqMode);

                    // 列構成の定義を補正する
                    this.applyColumnConfig(reqMode);

                    // 表示モードを取得
                    this.displayModeSetting = reqMode;
                    // The base setting and the view model's DisplayMode are kept equal to the new
                    // mode so all three agree.
                    this.baseDisplayModeSetting = reqMode;
                    this.vmTateguIkatsuInput.DisplayMode = reqMode;

                    if (refreshFunc == null)
                    {
                        // The grid redraw is queued on the dispatcher at SystemIdle, the lowest
                        // priority, so it runs after the pending work from the column changes.
                        refreshFunc = this.refreshDisplayMode;
                    }

                    // スレッドリフレッシュ処理に登録
                    await this.Dispatcher.BeginInvoke(refreshFunc, System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
            }
        }

        /// <summary>
        /// 表示モード切替後に建具割付表を再描画する
        /// </summary>
        private void refreshDisplayMode()
        {
            // Repaints the MultiRow grid so the new column visibility and configuration appear.
            this.tateguMawariGrid.MultiRow.Refresh();
        }

        /// <summary>
        /// 参照呼出リクエスト
        /// </summary>
        private async void masterReferenceRequest()
        {
            // Declared async void, so the caller cannot await the reference execution or see its
            // result.
            await this.executeMasterReference();
        }

        /// <summary>
        /// パターン参照呼出し
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">ルーティングイベントデータ</param>
        private async void doRefSugatazu_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // When the reference window already exists, it is only restored from the minimized
            // state and no second window opens.
            if (this.sugatazuMaster != null)
            {
                if (this.sugatazuMaster.WindowState == System.Windows.WindowState.Minimized)
                {
                    this.sugatazuMaster.WindowState = System.Windows.WindowState.Normal;
                }
                return;
            }

            // The click handler is detached while the window is created, so clicks during the
            // await cannot start a second one; finally reattaches it even if Execute throws.
            doRefSugatazu.Click -= doRefSugatazu_Click;

            try
            {
                // The flag is set before opening and is not reset in this method.
                this.isSugatazuShowing = true;

                // Execute gets this window plus the callbacks for closing, request type, received
                // data and the loaded notification.
                this.sugatazuMaster = await S170_001_SugatazuMaster.Execute(
                    this, onSugatazuMasterClosingEventReceived, onSugatazuMasterRequestTypeResponse,
                    onSugatazuMasterDataReceived, sugatazuLoadedNotification
                    );

                if (this.sugatazuMaster != null)
                {
                    // Making this window the owner keeps the reference window above it and
                    // minimizes it together with it.
                    this.sugatazuMaster.Owner = this;
                }
            }
            finally
            {
                doRefSugatazu.Click += doRefSugatazu_Click;
            }
        }

        /// <summary>
        /// 建具関連マスタの回り情報を挿入する
        /// </summary>
        private async void insertTateguKanrenMawari()
        {
            // Without an active grid record nothing is inserted.
            var activeMawari = this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>();
            if (activeMawari == null)
            {
                return;
            }

            // 選択行がガラスでない場合
            int? bunruiKbn = activeMawari.MawariInfo.BUNRUI_KBN;
            // The selected row's BUNRUI_KBN is compared with the HANYO_MEISHO_KBN of the
            // MawariBunruiList entry named GLASS_NM; First requires such an entry, and a null
            // BUNRUI_KBN also fails the match.
            if (bunruiKbn != this.vmTateguIkatsuInput.MawariBunruiList.Where(a => a.HANYO_NM == GLASS_NM).First().HANYO_MEISHO_KBN)
            {
                System.Windows.MessageBox.Show(this, Message.IF010_001, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return;
            }

            // 建具本体の選択数
            int selectedCount = 0;
            // Only whether any body is selected matters here; the count itself is not used
            // further.
            foreach (var hontai in this.vmTateguIkatsuInput.HontaiData)
            {
                if (hontai.IsSelected)
                {
                    selectedCount++;
                }
            }
            if (selectedCount == 0)
            {
                System.Windows.MessageBox.Show(this, Message.WF010_001, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }

            // A null or empty result from OnBatchMawari ends the insert silently.
            var tateguKanrenMasterData = await this.OnBatchMawari();
            if (tateguKanrenMasterData == null || tateguKanrenMasterData.Any() == false)
            {
                return;
            }

            // After the length adjustment, rows go just after the grid's current row, e.g. current
            // row index 3 gives insert position 4.
            this.adjustTateguMawariJoGedanLength(tateguKanrenMasterData);

            // 挿入位置（選択行の次）
            int tateguMawariMaxCount = this.tateguMawariGrid.CurrentRow.Index + 1;

            // もし計算式にワイ・エイチがあったら、選択行の計算式で置き換える
            var keisanShiki = activeMawari.MawariInfo.KEISAN_SHIKI;
            // When the selected row's formula holds the TXT_ASTERISK separator, its left part
            // replaces TXT_W and its right part replaces TXT_H in each inserted row's formula.
            if (!string.IsNullOrWhiteSpace(keisanShiki))
            {
                var indexOfAsterisk = keisanShiki.IndexOf(Display.TXT_ASTERISK);
                if (indexOfAsterisk > -1)
                {
                    // Only the first separator splits: the left part is empty when the separator
                    // comes first, and the right part is everything after it, empty when it is
                    // last.
                    var keisanShikiW = indexOfAsterisk > 0 ? keisanShiki.Substring(0, indexOfAsterisk) : string.Empty;
                    var keisanShikiH = indexOfAsterisk < keisanShiki.Length ? keisanShiki.Substring(indexOfAsterisk + 1) : string.Empty;

                    foreach (var first in tateguKanrenMasterData)
                    {
                        var wkKeisanShiki = first.MawariInfo.KEISAN_SHIKI.Replace(Display.TXT_W, keisanShikiW).Replace(Display.TXT_H, keisanShikiH);
                        // The substituted formula is cut to MAX_L_KEISANSHIKI by byte length, not
                        // by character count.
                        first.MawariInfo.KEISAN_SHIKI = CopyAndPasteUtility.CutByteStrings(wkKeisanShiki, MAX_L_KEISANSHIKI);
                    }
                }
            }
            // 選択行の次へ挿入する
            TateguLandaniaModeler.InsertToMawariMerge(this.vmTateguIkatsuInput.MawariData, tateguMawariMaxCount, tateguKanrenMasterData);

            // Re-binds the grid so the rows inserted into MawariData appear.
            this.tateguMawariGrid.SetDataSource();
        }

        /// <summary>
        /// 部材一括登録リクエスト
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> tateguIkkatsuTourokuRequest()
        {
            // Declining the confirmation returns false and nothing is sent.
            if (System.Windows.MessageBox.Show(this, Message.QF010_008, this.Title, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question) != System.Windows.MessageBoxResult.Yes)
            {
                return false;
            }

            // The server keys are TYPE_BETSU_FLG and TATEGU_HONTAI_NO of each selected body; with
            // no selection an info message is shown.
            IList<UdtTateguHontaiKeyInf> hontaiKeyList = this.vmTateguIkatsuInput.HontaiData.Where(a => a.IsSelected).Select(a => new UdtTateguHontaiKeyInf() { TYPE_BETSU_FLG = a.HontaiInfo.TYPE_BETSU_FLG, TATEGU_HONTAI_NO = a.HontaiInfo.TATEGU_HONTAI_NO }).ToList();
            if (hontaiKeyList.Any() == false)
            {
                System.Windows.MessageBox.Show(this, Message.IF010_016, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);
                return false;
            }

            // チェック
            if (this.validateMawariData() == false)
            {
                // A failed validation aborts with false before any conversion.
                return false;
            }

            var mawariData = this.vmTateguIkatsuInput.MawariData;
            var mawariBunruiList = this.vmTateguIkatsuInput.MawariBunruiList;

            // 回りデータをDBに書き込む情報に変換する
            // 通常入力
            var writeData = TateguLandaniaModeler.MawariMergeToWriteData(mawariData, mawariBunruiList, null, null);
            if (writeData == null)
            {
                // A null conversion result counts as failure.
                return false;
            }
            if (writeData != null)
            {
                // 回り情報のどちらも0個の場合、部材一覧より行歯抜けがあった場合を含む
                if (writeData.MawariData.Count() == 0 && writeData.KikakuData.Count() == 0)
                {
                    // When there are neither perimeter nor standard rows to write, true is
                    // returned without calling the server.
                    return true;
                }
            }

            // The client user singleton supplies the DB connection, user name and selected buken
            // name for the request.
            var sysUser = DObjClientUserInfo.Instance;
            var paramData = new WsQueryTateguMawariWriteForBatchInput
            {
                DBConnection = sysUser.DBConnection,
                SystemUserName = sysUser.SystemUserInfo.USER_NM,
                BukenName = sysUser.SelectedBuken.BUKEN_NM,
                HontaiKeyList = hontaiKeyList,
                Mawari = writeData.MawariData,
                KikakuMawari = writeData.KikakuData,
            };

            // サーバー登録
            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync("F010_TateguMawariForBatchInput.svc/WriteTateguMawariData", paramData);
            // The response status is mapped to F010_BATCH_INPUT_WRITE_MAWARI; any value other than
            // NONE shows EF010_002 and returns false.
            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<F010_BATCH_INPUT_WRITE_MAWARI>() != F010_BATCH_INPUT_WRITE_MAWARI.NONE)
            {
                System.Windows.MessageBox.Show(this, Message.EF010_002, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return false;
            }

            // True here means the server reported NONE for the write.
            return true;
        }
    }
}
