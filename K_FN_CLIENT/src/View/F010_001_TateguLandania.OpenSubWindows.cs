/*
 * Opens four child windows from the fitting screen: bulk input, bulk update, individual quantity
 * and the symbol window. Each handler first commits any pending kikaku input through saveKikaku
 * and saveAfterKikaku, then saves the edit data for the logical focus with saveEditData, and stops
 * if that save fails. It then awaits the child window and afterwards calls reloadAfterCoProcess,
 * then recalculates results or rebinds grids. Bulk input also rejects a duplicate fitting symbol
 * before opening its window, and the symbol handler keeps the hontai grid's RowEnter handler
 * detached while its windows and the reload run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using System.Collections;
using BRATEFEN;
using PRINELIX.Constant;
using System.Windows.Interop;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Windows.Automation.Peers;
using K_FN_CAD_CLIENT;
using System.Windows.Forms.Integration;
using SOLREMEX.CheckCalc;
using System.ComponentModel.Design;
using System.Windows.Input.StylusPlugIns;
using System.Diagnostics.Tracing;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 建具一括入力

        /// <summary>
        ///  建具一括入力(executeMawariIkatsuInput)
        /// </summary>
        private async void executeMawariIkatsuInput()
        {
            //共通フォームの処理を実行・判定
            if (checkShowingCoWindow())
            {
                // A null inputKikaku means no kikaku input is pending. Otherwise its result is
                // saved and applied before saveEditData, so the edit data saved next is taken
                // after it.
                if (inputKikaku != null)
                {
                    var result = this.inputKikaku.saveKikaku();
                    this.saveAfterKikaku(result, true, null);
                }

                // 起票一時保管の編集データを追加・更新する
                var editData = await saveEditData(this.vmTateguLandania.LogicalFocus);
                // False means the edit data could not be saved, so no child window is opened.
                if (editData)
                {
                    // 列設定を同期・保存する
                    await synchronizedToColumnConfig(displayModeSetting);
                    // Column settings are synced for the current display mode first and then
                    // saved, leaving out the status part.
                    await saveConfig(SAVE_CONFIG_TYPE.EXCEPT_STATUS);

                    // 行番号取得
                    var record = getActiveRecord(tateguHontaiGrid.MultiRow);
                    // Null when the active row is not bound to a VmTateguHontaiMergeInf.
                    var bindHontai = tateguHontaiGrid.MultiRow.Rows[record.Value].DataBoundItem as VmTateguHontaiMergeInf;

                    // Finds the view model entry whose HontaiInfo matches the active row's, using
                    // ==. The null test on bindHontai stops the lambda from dereferencing it.
                    var hontai = this.vmTateguLandania.HontaiData.Where(x => bindHontai != null && x.HontaiInfo== bindHontai.HontaiInfo).FirstOrDefault();

                    if (bindHontai == null || hontai == null)
                    {
                        // 本体情報が存在しない場合
                        // 処理を終了
                        return;
                    }

                    // The first helper gives the name of the first cell in a list, or null if the
                    // list is empty. The second gives the cell with that name on the active row.
                    Func<IList<Cell>, string> getCellName = cells => cells.Select(x => x.Name).FirstOrDefault();
                    Func<string, Cell> getCell = name => tateguHontaiGrid.MultiRow.Rows[record.Value].Cells[name];

                    // 編集中の本体を差し替えた本体リストを作成する
                    var hontaiList = this.vmTateguLandania.HontaiData.Where(x => x.HontaiInfo != null).ToList();
                    // Drops the row being edited, then adds an adjusted copy in its place. For
                    // example, with bodies A, B and C and B active, the list checked is A, C, B′.
                    hontaiList = hontaiList.Where(x => x.HontaiInfo != bindHontai.HontaiInfo).ToList();
                    var check = new VmTateguHontaiMergeInf
                    {
                        HontaiInfo = ZENRARIA.Utility.CommonUtility.DeepCopy(bindHontai.HontaiInfo),
                        HontaiCopy = hontai.HontaiCopy,
                        KikakuCare = hontai.KikakuCare,
                        KikakuList = hontai.KikakuList,
                        CalcResult = hontai.CalcResult,
                    };
                    // Adjustment works on the deep copy, so the HontaiInfo bound to the grid is
                    // left untouched.
                    TateguLandaniaModeler.AdjustHontaiInfo(check.HontaiInfo, this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN);
                    hontaiList.Add(check);

                    // 記号の重複チェック
                    if (this.vmTateguLandania.IsEditModeAll
                        && SOLREMEX.CheckCalc.Tategu.CheckTateguKigoChofuku(hontaiList, this.commonOptionInfo).Any(x => x == check))
                    {
                        // 現在のカーソルを本体リストの操作対象行がある場所に移動する。
                        var cells = tateguHontaiGrid.CurrentRow.Cells.Where(x => x.Selected == true).ToList();
                        // Puts the cursor on the active row, in the column of the first selected
                        // cell, so the duplicate error points at it.
                        tateguHontaiGrid.MultiRow.CurrentCell = getCell(getCellName(cells));

                        // 本体リストの入力チェック処理を行う	
                        atHontaiValidateErrorMessage((int)VALIDATE_HONTAI_RESULT.DUPLICATE_DATA, tateguHontaiGrid.MultiRow.CurrentCell);
                        // A duplicate symbol stops the handler before the bulk input window opens.
                        return;
                    }

                    // 建具一括入力画面を開く
                    await F010_006_TateguIkatsuInput.Execute(processMenu, this);

                    // 起票一時保管の編集データを取得する
                    var isReloaded = await this.reloadAfterCoProcess();
                    // Recalculation and reloading or applying the column settings happen only when
                    // the reload reports success.
                    if (isReloaded)
                    {
                        renewCalcResult();
                        loadColumnConfig(true);
                        applyColumnConfig(false);
                    }
                }
                else
                {
                    // 起票一時保管データの更新に失敗した場合
                    // 処理を終了
                    return;
                }
            }
            else
            {
                // 共通フォームが表示されていない場合
                // 処理を終了
                return;
            }

        }
        #endregion

        /// <summary>
        /// 建具一括更新(executeMawariIkatsuHenko)
        /// </summary>
        private async void executeMawariIkatsuHenko()
        {
            // Uses the same save-first sequence as bulk input but skips the duplicate check. The
            // exit code and reload result are ignored, and the refresh always runs.
            if (this.checkShowingCoWindow())
            {
                if (inputKikaku != null)
                {
                    var kikakuResult = this.inputKikaku.saveKikaku();
                    this.saveAfterKikaku(kikakuResult, true, null);
                }

                // 起票一時保管の編集データを追加・更新する
                var isSaved = await this.saveEditData(vmTateguLandania.LogicalFocus);
                if (isSaved)
                {
                    /**
                    * 建具一括更新ウインドウを起動する
                        * 引数１：親ウィンドウ情報
                        * 戻り値：終了コード
                        */
                    var exit = await F010_005_TateguIkatsuUpdate.Execute(this);
                    // 起票一時保管の編集データを取得する
                    var result = await this.reloadAfterCoProcess();
                    this.renewCalcResult();
                    this.tateguMawariGrid.SetDataSource(false);
                }

            }
        }

        #region 個別数量
        /// <summary>
        /// 個別数量(executeKaibetsuSuryo)
        /// </summary>
        private async void executeKaibetsuSuryo()
        {
            // When individual totals are turned off, an information message is shown and nothing
            // is saved.
            if (this.calcOptionKaibetsuShukei == false)
            {
                showMessageBox(Resource.Message.IF010_011, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return;
            }

            if (inputKikaku != null)
            {
                var result = this.inputKikaku.saveKikaku();
                this.saveAfterKikaku(result, true, null);
            }

            // 起票一時保管の編集データを追加・更新する
            var editData = await saveEditData(this.vmTateguLandania.LogicalFocus);
            if (editData)
            {
                // 個別数量画面を表示する。
                var exit = await F010_004_KaibetsuSuryo.Execute(this, calcOptionSunpoShosuKbn);
                // After the individual quantity window closes, data is reloaded and the hontai
                // grid is rebound and redrawn.
                await this.reloadAfterCoProcess();
                this.tateguHontaiGrid.SetDataSource(false);
                this.tateguHontaiGrid.Refresh();
            }
        }
        #endregion

        #region 建具記号
        /// <summary>
        /// 建具記号(KintoneReload)
        /// </summary>
        public async void KintoneReload()
        {
            if (inputKikaku != null)
            {
                var kikakuResult = this.inputKikaku.saveKikaku();
                this.saveAfterKikaku(kikakuResult, true, null);
            }

            // 起票一時保管の編集データを追加・更新する
            var isSaved = await this.saveEditData(this.vmTateguLandania.LogicalFocus);
            if (!isSaved)
            {
                return;
            }

            // RowEnter is detached so the handler does not fire while the symbol window and the
            // reload change rows.
            tateguHontaiGrid.MultiRow.RowEnter -= tateguHontaiGrid.MultiRow_RowEnter;
            var exit = await F010_003_TateguKigo.StartAsync(processMenu, this);
            // EXIT2 from the symbol window chains straight into the individual quantity window.
            if (exit == FnTateguLandaniaConstant.EXIT_CODE.EXIT2)
            {
                // 個別数量画面を開く
                var sigoExit = await F010_004_KaibetsuSuryo.Execute(this, calcOptionSunpoShosuKbn);
            }
            // Removing a C# event handler that is not subscribed does nothing. So these repeated
            // removals are harmless, and the single add at the end attaches it once again.
            tateguHontaiGrid.MultiRow.RowEnter -= tateguHontaiGrid.MultiRow_RowEnter;
            var result = await this.reloadAfterCoProcess();
            tateguHontaiGrid.MultiRow.RowEnter -= tateguHontaiGrid.MultiRow_RowEnter;

            // Results are recalculated whatever the reload returned.
            renewCalcResult();

            // The row-enter handler is reattached only after the reload and recalculation are
            // done.
            tateguHontaiGrid.MultiRow.RowEnter += tateguHontaiGrid.MultiRow_RowEnter;
        }
        #endregion

    }
}
