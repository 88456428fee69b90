/*
 * Deletes the selected rows of the body grid. It first saves any open detail input, then asks the
 * user to confirm. Registered rows are marked for deletion and the remaining rows get a new sort
 * order, and both changes are sent in one writeTateguData call. Afterwards the new order numbers
 * are applied to the view model on the dispatcher, the grid is padded with blank rows, and the
 * active cell moves to a nearby row; if no rows remain, blank body and member data are rebuilt
 * instead. The screen stays disabled until the finally block, and isDeleteRowProcess records
 * whether the delete went through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Collections.ObjectModel;

using System.ComponentModel.Design;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using ZENRARIA.Utility;
using Microsoft.Win32;
using Infragistics.Controls.Editors;

using GALBELOR.DataObject;
using GALBELOR.Utility;

using BRATEFEN.Utility;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;

using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
/// <summary>
/// 本体選択行削除処理
/// </summary>
/// <returns>結果</returns>
private async Task<bool> deleteSelectRow()
{
    //-----------------------------
    // 詳細入力選択中
    //-----------------------------
    if (this.inputKikaku != null)
    {
        // The open detail input is saved before any row is removed, so its pending edits are
        // handled while the rows are still in place.
        var isOK = this.inputKikaku.saveKikaku();
        this.saveAfterKikaku(isOK, false);
    }

    // 画面を編集中禁止で制御
    this.switchEnabled(false);

    // Every return below sits inside this try, so switchEnabled(true) in the finally runs on an
    // empty selection, a cancel or a write failure too.
    try
    {
        //-----------------------------
        // 行削除
        //-----------------------------
        // 選択されている行からデータを取得
        this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
        // selects is keyed by grid row index, and its smallest key later decides which row becomes
        // active.
        var selects = this.querySelectRowDataFromGrid<VmTateguHontaiMergeInf>(this.tateguHontaiGrid.MultiRow);
        if (selects.Count == 0)
        {
            this.isDeleteRowProcess = false;
            return false;
        }

        // 削除データ作成
        IList<UdtTateguHontaiInf> deletes = new List<UdtTateguHontaiInf>();

        // 削除対象行
        deletes = selects.Values.Where(x => x.HontaiCopy != null).Select(x =>
            CommonUtility.DeepCopy(x.HontaiCopy)).ToList();
        // Only rows with a HontaiCopy are registered data that need a delete sent. A selection of
        // only blank or unsaved rows leaves deletes empty, which skips the linked-body check and
        // the confirmation but still renumbers the rest.
        if (deletes.Count > 0)
        {
            // 共通ON側側の連携本体確認
            if (!await this.readMawariEditingLinkedHontai(deletes))
            {
                // メッセージリソース取得し表示
                this.showMessageBox(Message.IF010_003, MessageBoxButton.OK, MessageBoxImage.Information);

                this.isDeleteRowProcess = false;
                return false;
            }

            // 選択行削除確認
            var result = this.showMessageBox(Message.QF010_003, MessageBoxButton.OKCancel, MessageBoxImage.Question);
            if (result != MessageBoxResult.OK)
            {
                this.isDeleteRowProcess = false;
                return false;
            }

            // 削除区分を設定
            foreach (var delItem in deletes) {
                // The "D" code is set on the deep copies, so the view-model rows' own HontaiCopy
                // objects keep their original UPDATE_CD.
                delItem.UPDATE_CD = "D";
            }
        }

        //--------------------------------
        // 削除してから本体行の並び順を更新
        //--------------------------------
        var narabi = new Dictionary<int, UdtTateguHontaiNarabiJunInf>();

        var firstDeleteIndex = 0;
        // For example, deleting rows 1 and 2 gives firstDeleteIndex 1, the row the cursor tries to
        // return to afterwards.
        firstDeleteIndex = selects.Keys.Min();

        // 削除処理後、削除行の残りの本体行を取得
        var remains =
            this.queryRemainRowDataFromGrid<VmTateguHontaiMergeInf>(this.tateguHontaiGrid.MultiRow, selects.Keys);
        this.remaningRow = remains.Count;

        var narabiJun = 1;
        var updateNarabis = new List<UdtTateguHontaiNarabiJunInf>();
        // The remaining rows are numbered 1, 2, 3… in grid order. For example, with rows 0–4 and
        // rows 1 and 2 deleted, rows 0, 3 and 4 get 1, 2 and 3.
        foreach (var key in remains.Keys.OrderBy(x => x))
        {
            var remain = remains[key];

            // 並び順を順番に振り直し
            var narabiElem = TateguLandaniaModeler.ConvertHontaiInfToNarabi(
                remain.HontaiInfo, narabiJun);

            // 登録済み情報の場合
            if (remain.HontaiCopy != null)
            {
                // 並び順が変わった場合のみ更新リストに追加
                if (!(remain.HontaiInfo.NARABI_JUN.HasValue &&
                      remain.HontaiInfo.NARABI_JUN.Value == narabiJun))
                {
                    // Only registered rows whose stored NARABI_JUN is null or different are sent.
                    // In the example, row 0 already holding 1 is skipped, while rows 3 and 4 are
                    // sent; unsaved rows are renumbered only locally through narabi.
                    updateNarabis.Add(narabiElem);
                }
            }

            narabi.Add(key, narabiElem);
            narabiJun++;
        }

        // If nothing registered is deleted and no order changes, no write happens and the
        // undo/redo buffer is kept.
        if (deletes.Count > 0 || updateNarabis.Count > 0)
        {
            // ローカルのUndo/Redoバッファをリセット
            this.resetRedoUndoBuffer();

            // 削除情報＋並び順更新情報を登録
            var fn_result = await this.writeTateguData(deletes, null, null, null, updateNarabis);

            // 通信エラー時
            if (fn_result == null)
            {
                // A null result means communication failed, and the method stops before the grid
                // or view model is touched.
                this.showMessageBox(Message.EF010_002, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
        }

        this.isDeleteRowProcess = true;

        //--------------------------------
        // 削除後のセルを最新に更新する
        //--------------------------------
        await this.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle, new Action(() =>
        {
            // 非表示になっているアクティブセルのボーダーをセットする
            this.clearActiveSeclect(this.tateguHontaiGrid.MultiRow);
            this.clearActiveSeclect(this.tateguMawariGrid.MultiRow);

            // 並び順を更新
            foreach (var narabiset in narabi)
            {
                // HontaiData is indexed by the row keys captured before the write. Both HontaiCopy
                // and HontaiInfo get the new number so they stay equal; the await continues only
                // after this idle-priority callback has run.
                var hontai = this.vmTateguLandania.HontaiData[narabiset.Key];

                if (hontai.HontaiCopy != null)
                {
                    hontai.HontaiCopy.NARABI_JUN = narabiset.Value.NARABI_JUN;
                }
                hontai.HontaiInfo.NARABI_JUN = narabiset.Value.NARABI_JUN;
            }
        }));

        // 足りない空行分を追加する
        var tateguHontaiCount = this.tateguHontaiGrid.MultiRow.RowCount - this.vmTateguLandania.HontaiData.Count();
        // If the grid shows more rows than the view model holds, blank rows make up the
        // difference; a zero or negative difference adds none.
        if (tateguHontaiCount > 0)
        {
            TateguLandaniaModeler.AddBlankHontaiMerge(this.vmTateguLandania.HontaiData, tateguHontaiCount);
        }

        //--------------------------------
        // 次のセルアクティブ化
        //--------------------------------
        int? activeRowindex = null;
        var currentRow = this.tateguHontaiGrid.MultiRow.Rows.Count();
        if (currentRow > 0)
        {
            // If the first deleted index is now past the end, it is clamped. For example, with 5
            // rows left and index 5 the last row (4) is used, but with 3 rows and index 5 row 0 is
            // used.
            if (currentRow <= firstDeleteIndex)
            {
                // 削除行が最終行以下なら最終行上に移動
                if (currentRow == firstDeleteIndex)
                {
                    firstDeleteIndex = firstDeleteIndex - 1;
                }
                else
                {
                    // それ以外は先頭行に移動
                    firstDeleteIndex = 0;
                }
            }

            // changeYaneHontai reloads the edit data for the chosen row, and a failure of that
            // step is passed to atEditDataReadFail, whose result is returned.
            activeRowindex = this.tateguHontaiGrid.MultiRow.Rows[firstDeleteIndex].Index;
            if (!activeRowindex.HasValue)
            {
                return await this.atEditDataReadFail();
            }

            // 編集データを再読込
            if (!await this.changeYaneHontai(null, activeRowindex))
            {
                return await this.atEditDataReadFail();
            }
        }
        else
        {
            // 本体０行なら枝部材情報をクリアする。
            this.requestHontaiResult = null;
            // With no rows left, the body and member lists are rebuilt as blank lines using the
            // counts from settings, and the cached request results are dropped.
            this.vmTateguLandania.HontaiData = new ObservableCollection<VmTateguHontaiMergeInf>(TateguLandaniaModeler.MakeHontaiMerge(
                new List<UdtTateguHontaiInf>(),
                new List<UdtTateguHontaiKikakuInf>(),
                Settings.Default.TATEGU_HONTAI_BLANK_LINES));

            // 枝部材
            this.vmTateguLandania.AllowEditMawari = true;
            this.requestMawariResult = null;
            this.vmTateguLandania.MawariData = new ObservableCollection<VmTateguMawariMergeInf>(
                TateguLandaniaModeler.MakeMawariMerge(Settings.Default.TATEGU_MAWARI_BLANK_LINES));

            // 本体グリッドのセルアクティブ状態をリフレッシュ
            this.initHontaiRowIndex = 0;
            this.initDataGridCellState();
        }

        //---------------------------------
        // 詳細入力 画面を再描画
        //---------------------------------
        if (this.inputKikaku != null)
        {
            // The detail input is refreshed from the current cell's row, and the method returns
            // false if that row is not bound to merge data.
            var activeRowIndex = this.tateguHontaiGrid.MultiRow.CurrentCell.RowIndex;
            var activeHontai = this.tateguHontaiGrid.MultiRow.Rows[activeRowIndex].DataBoundItem as VmTateguHontaiMergeInf;
            if (activeHontai == null)
            {
                return false;
            }

            // 選択している建具本体情報をセット
            this.inputKikaku.inputKikakuRefresh(activeHontai.HontaiInfo, activeHontai.KikakuList);
        }

        return true;
    }
    // 画面を編集可に戻す
    finally
    {
        // Re-enabling here matches the switchEnabled(false) made before the try.
        this.switchEnabled(true);
    }
}
    }
}
