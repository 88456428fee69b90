/*
 * Handles deleting rows from, and inserting rows into, the main body grid of the fitting edit
 * window. Deletion matches the chosen items to grid rows by display index, marks deep copies of
 * their stored records with update code "D", and renumbers the remaining rows from 1 in display
 * order. It sends the deletions and any changed order numbers in one writeTateguData call. Blank
 * insertion commits pending input, saves and unlocks, rebuilds edit data, inserts one blank row
 * per selected row, renumbers every row and resets the secondary grid to blank lines. Each public
 * method either returns early or runs inside a switchEnabled(false)/switchEnabled(true) pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using ZENRARIA;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具編集
    /// </summary>
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 建具本体情報を削除
        /// </summary>
        public async Task<bool> delTateguHhontaiData(IList<VmTateguHontaiMergeInf> delHontiList)
        {
            // The finally block re-enables the window even when a write fails and returns false or
            // an exception is thrown.
            try
            {
                this.switchEnabled(false);
                var rowCollection = this.tateguHontaiGrid.MultiRow.Rows;
                //グリッドに表示されている全行(表示順にソート済み)
                var gridAllRow = rowCollection.Select((x, i) => new { Data = x.DataBoundItem as VmTateguHontaiMergeInf, Idx = i }).ToList();

                //削除対象行をグリッドの行と関連づけ
                var delRowData = new Dictionary<int, VmTateguHontaiMergeInf>();
                foreach (var delItem in delHontiList)
                {
                    // Matching is by object reference, and the key is the display index, so every
                    // item in delHontiList must be distinct.
                    var gridRow = gridAllRow.FirstOrDefault(x => x.Data == delItem);
                    delRowData.Add(gridRow.Idx, gridRow.Data);
                }

                //削除(本体) USER_DATA更新行作成
                var delHontiData = delRowData.Values.Where(x => x.HontaiCopy != null)
                                                    .Select(x => CommonUtility.DeepCopy(x.HontaiCopy))
                                                    .ToList();
                // Rows whose HontaiCopy is null are left out of the delete list and drop out of
                // the grid without a delete record.
                if (delHontiData.Count > 0)
                {
                    foreach (var delMergeHonti in delHontiData)
                    {
                        // The change goes on a deep copy, so the view model objects shown in the
                        // grid keep their own UPDATE_CD.
                        delMergeHonti.UPDATE_CD = "D";
                    }
                }

                //削除せずにグリッドに残る行
                var remainGridRowKeyAndData = this.queryRemainRowDataFromGrid<VmTateguHontaiMergeInf>(
                                                this.tateguHontaiGrid.MultiRow,
                                                delRowData.Keys,
                                                -1);

                //並び順初期値(削除せず残っている行を､昇順に並び替え)
                var narabiNo = 1;

                //削除せず残っている行をUSER_DATA更新行作成
                var updNarabiData = new List<UdtTateguHontaiNarabiJunInf>();
                var narabi = new Dictionary<int, UdtTateguHontaiNarabiJunInf>();

                // Keys are sorted by grid index so numbers follow display order. With rows 0 to 4
                // and rows 1 and 3 deleted, rows 0, 2 and 4 get 1, 2 and 3. Row 2, stored as 3,
                // becomes 2 and is sent for update, while row 0 keeps 1 and is not sent.
                foreach (var gridRowKey in remainGridRowKeyAndData.Keys.OrderBy(x => x))
                {
                    var mergeHonti = remainGridRowKeyAndData[gridRowKey];
                    var updMergeHonti = TateguLandaniaModeler.ConvertHontaiInfToNarabi(mergeHonti.HontaiInfo, narabiNo);
                    // A kept row is written only if it has a stored copy and its order number is
                    // missing or differs from its new one.
                    if (mergeHonti.HontaiCopy != null && (
                          mergeHonti.HontaiInfo.NARABI_JUN == null ||
                          mergeHonti.HontaiInfo.NARABI_JUN != narabiNo))
                    {    //削除対象ではないが並び順が変わる行はUSER_DATA更新対象とする
                        updNarabiData.Add(updMergeHonti);
                    }
                    narabi.Add(gridRowKey, updMergeHonti);
                    narabiNo += 1;
                }

                // 更新対象があるとき
                if (0 < delHontiData.Count || 0 < updNarabiData.Count)
                {
                    //操作履歴リセット
                    this.resetRedoUndoBuffer();

                    // 書込み処理
                    WsQueryTateguWriteResult result = await this.writeTateguData(
                        delHontiData, null, null, null, updNarabiData, null, false, false);

                    // A null result counts as a failed write. The warning is shown and false is
                    // returned before the flag update below.
                    if (null == result)
                    {
                        // 処理失敗 メッセージ出力
                        this.showMessageBox(Message.EF010_002, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return false;
                    }
                }

                // 処理実行
                try
                {
                    // The flag change is queued at SystemIdle priority, so it runs after the
                    // dispatcher's other pending work.
                    await this.Dispatcher.BeginInvoke((Action)(() =>
                    {
                        this.vmTateguLandania.IsEmptyKikaku = true;
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                }
                finally
                {
                }
            }
            finally
            {
                // The grid is refreshed here only in full edit mode.
                if (this.vmTateguLandania.IsEditModeAll)
                {
                    this.tateguHontaiGrid.RefreshDataSource(false);
                }
                this.switchEnabled(true);
            }
            // Also reached when there was nothing to write.
            return true;
        }

        #region 行追加系
        /// <summary>
        /// 行挿入(空行)
        /// </summary>
        /// <returns></returns>
        public async Task<bool> insertTateguHontaiRowNonData()
        {
            try
            {
                //Grid入力中データ確定コマンドを実行
                if (this.inputKikaku != null)
                {
                    // Pending input is committed before rows shift, so it stays with the row it
                    // was typed into.
                    bool isOk = this.inputKikaku.saveKikaku();
                    this.saveAfterKikaku(isOk, false);
                }

                this.switchEnabled(false);

                // アクティブレコード取得
                int? actRecIdx = this.getActiveRecord(
                    grid: this.tateguHontaiGrid.MultiRow);
                // アクティブレコードが取得できなかったら終了
                if (actRecIdx == null)
                {
                    // Each early exit clears isInsertBlankRow, so the flag does not stay set after
                    // an aborted insert.
                    this.isInsertBlankRow = false;
                    return false;
                }

                int activeIndex = (int)actRecIdx;

                // 編集モードでない場合のみ
                if (!this.vmTateguLandania.IsEditModeAll)
                {
                    // The flag is set before saveEditData runs and cleared again if the save
                    // fails.
                    this.isInsertBlankRow = true;
                    if (!await this.saveEditData(this.vmTateguLandania.LogicalFocus))
                    {
                        this.isInsertBlankRow = false;
                        return false;
                    }
                }

                if (!await this.clearRowLock())
                {
                    // 失敗
                    this.isInsertBlankRow = false;
                    // When clearing the row lock fails, the result comes from atEditDataWriteFail
                    // with FAIL_WRITE.
                    return await this.atEditDataWriteFail(actRecIdx, WRITE_EIDT_DATA_RESULT.FAIL_WRITE);
                }

                DObjTateguLandaniaEditData editData = new DObjTateguLandaniaEditData();
                this.isInsertBlankRow = true;
                if (!await this.makeHontaiEditData(editData))
                {
                    return await this.atEditDataReadFail();
                }
                // Clamps the insert position to the last entry. For example, an active index of 7
                // with 5 entries becomes 4.
                if (activeIndex >= editData.HontaiMerge.Count)
                {
                    activeIndex = editData.HontaiMerge.Count - 1;
                }

                var GridData = this.tateguHontaiGrid.MultiRow.CollectSelectionData<VmTateguHontaiMergeInf>();
                var selectCount = GridData.Count();
                var actRow = (int)this.tateguHontaiGrid.CurrentRow.Index;
                int? setNarabi = 0;
                var targetData = this.tateguHontaiGrid.MultiRow.Rows[actRow].DataBoundItem as VmTateguHontaiMergeInf;
                setNarabi = targetData.HontaiInfo.NARABI_JUN;
                // One blank row is made per selected row, and each is inserted at the same index,
                // which pushes the earlier ones down. setNarabi grows by the loop counter: from 3
                // it goes 3, 4, 6. The renumbering below replaces these values.
                for (int i = 0; i < selectCount; i++)
                {
                    var newHontaiMerge = TateguLandaniaModeler.MakeHontaiMergeInf_BlankData();
                    // Clears the update code on the first entry of the blank row's list.
                    newHontaiMerge.KikakuList[0].UPDATE_CD = null;
                    setNarabi = setNarabi + i;
                    newHontaiMerge.HontaiInfo.NARABI_JUN = setNarabi;
                    this.vmTateguLandania.HontaiData.Insert(activeIndex, newHontaiMerge);

                }

                int setCurrentIndex = 1;
                int allRows = this.vmTateguLandania.HontaiData.Count();
                // Renumbers every row from 1 in collection order, so six rows get 1 to 6 whatever
                // numbers they had before.
                for (int i = 0; i < allRows; i++)
                {
                    this.vmTateguLandania.HontaiData[i].HontaiInfo.NARABI_JUN = setCurrentIndex;
                    setCurrentIndex = setCurrentIndex + 1;
                }


                // 回り縁データ作成
                // DataBinding用データ作成
                editData.MawariMerge = TateguLandaniaModeler.MakeMawariMerge(
                    new UdtTateguHontaiKeyInf() { TYPE_BETSU_FLG = false },
                    Properties.Settings.Default.TATEGU_MAWARI_BLANK_LINES);

                this.vmTateguLandania.MawariData = new ObservableCollection<VmTateguMawariMergeInf>(editData.MawariMerge);

                this.isInsertBlankRow = true;
                //画面更新
                this.tateguHontaiGrid.RefreshDataSource(false);
                this.tateguMawariGrid.SetDataSource(false);

                if (this.inputKikaku != null)
                {
                    // After the refresh, the input panel is reloaded from the row under the
                    // current cell. The method returns false if that row has no bound
                    // VmTateguHontaiMergeInf.
                    var nowIdx = this.tateguHontaiGrid.MultiRow.CurrentCell.RowIndex;
                    var data = this.tateguHontaiGrid.MultiRow.Rows[nowIdx].DataBoundItem as VmTateguHontaiMergeInf;
                    if (data == null)
                    {
                        return false;
                    }
                    this.inputKikaku.inputKikakuRefresh(data.HontaiInfo, data.KikakuList);
                }
            }
            finally
            {
                // Runs on every exit, including the early returns, after the window was disabled
                // above.
                tateguHontaiGrid.SetDataSource(false);
                this.switchEnabled(true);
            }
            return true;
        }

        /// <summary>
        /// 行挿入(クリップボードのデータをコピー)
        /// </summary>
        /// <returns></returns>
        public async Task<bool> insertTateguHontaiRowClipboardData()
        {
            // Only content stored under this window's type is loaded. Null or empty content
            // returns false without touching the grid.
            var copyContent = CopyAndPasteUtility.LoadClipboard<VmTateguLandaniaViewContent>(this.GetType());
            if (copyContent == null || !copyContent.Any())
            {
                return false;
            }
            // The loaded entries go to the shared copy-insert routine as a list.
            return await this.insertTateguHontaiRowCopyData(true, copyContent.ToList());
        }
        #endregion
    }
}
