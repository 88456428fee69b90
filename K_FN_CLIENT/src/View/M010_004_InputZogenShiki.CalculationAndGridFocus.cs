/*
 * Recomputes the primary tally for the rows being edited on this window, reports the calculation
 * errors, and keeps keyboard focus on usable grid cells. The click handler takes the edited rows
 * and merges them with the stored rows in display order. It wraps the rows in view models and
 * hands them with the calculation options to ShiageLandania.CalcShiageMeisai, which writes its
 * errors into a shared list. Those errors are then renumbered to row positions, matched against
 * the error master and shown in an error window. The window reference stays in buibetsuError until
 * closedNotification clears it. The focus handlers record the logical focus and move the active
 * cell off cells that should not be selected.
 */
using System;
using System.ComponentModel;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Interop;
using System.Windows.Media.Animation;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Collections.ObjectModel;
using K_FN_CLIENT;
using Infragistics.Windows.Controls;
using System.Runtime;
using SOLREMEX.CheckCalc;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// 「一次集計の自動計算」ボタン押下時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void calculation_Click(object sender, RoutedEventArgs e)
        {
            // 入力情報から一次集計情報を作成する（行削除しているかもしれないので）
            var uqueryShiageLandaniaInf = createValidData().Select(x =>
            {
                // Subtotals and the row total are cleared on each edited row before calculating,
                // so values left from an earlier run are not carried into this one.
                x.BUI_SHIAGE_KEI = null;
                x.MINUS_SHIAGE_KEI = null;
                x.GYO_KEI = null;
                return x;
            }).ToList();

            // 一次集計計算異管理情報リスト
            ObservableCollection<VmShiageLandaniaInf> vmShiageLandania = new ObservableCollection<VmShiageLandaniaInf>();

            // 各欄情報
            var heya = vmInputZogenShiki.HeyaInf.FirstOrDefault();

            // 建が存在するのかしないのか
            bool isTateExist = uTateList.Any(x =>
                    (x.BUI_CD_KBN == shutokuKey.BUI_CD_KBN && x.SHIAGE_CD == shutokuKey.SHIAGE_CD && x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO));
            // The edited rows are appended to shiageLandaniaInf only when no tate entry matches
            // the current key and the first room's SHIAGE_HEYA_NO.
            if (isTateExist == false)
            {
                shiageLandaniaInf = shiageLandaniaInf.Concat(uqueryShiageLandaniaInf).ToArray();
                int i = 1;
                foreach (var item in uqueryShiageLandaniaInf)
                {
                    // The new rows are already inside shiageLandaniaInf, so each assignment raises
                    // the maximum and later rows get larger numbers. With an existing maximum of
                    // 5, and no new row above it, three rows get 6, 7, 8 and LIST_NARABI_JUN 1, 2,
                    // 3.
                    item.MEISAI_NARABI_JUN = shiageLandaniaInf.Select(x => x.MEISAI_NARABI_JUN).Max() + 1;
                    item.LIST_NARABI_JUN = i++;
                }

            }

            // 並び順は(取る情報)｜（保存情報＋新規作成情報）でソートした
            shiageLandaniaInf.Where(x => (
            ItemEditorUtility.TrimAndZeroSuppress(x.SHIAGE_CD) != ItemEditorUtility.TrimAndZeroSuppress(shutokuKey.SHIAGE_CD)
            || x.BUI_CD_KBN != shutokuKey.BUI_CD_KBN))
                .Concat(uqueryShiageLandaniaInf)
                .OrderBy(x => x.MEISAI_NARABI_JUN)
                .ThenBy(x => x.LIST_NARABI_JUN)
                .ToList()
                .ForEach(x =>
                {
                    // The Where above drops stored rows whose trimmed, zero-suppressed finish code
                    // and BUI_CD_KBN both match the current key, and the edited rows take their
                    // place. Each row of that combined list is wrapped in a view model, in
                    // MEISAI_NARABI_JUN then LIST_NARABI_JUN order.
                    VmShiageLandaniaInf m = new VmShiageLandaniaInf();
                    m.MeisaiInfo = x;
                    // The finish master entry is matched on the trimmed finish code, BUI_CD_KBN
                    // and EDA_NO, and is null when nothing matches.
                    m.ShiageInfo =
                    shutokuData.ShiageListInf.FirstOrDefault(y => ItemEditorUtility.TrimAndZeroSuppress(x.SHIAGE_CD) ==
                        ItemEditorUtility.TrimAndZeroSuppress(y.SHIAGE_CD) && x.BUI_CD_KBN == y.BUI_CD_KBN &&
                        x.EDA_NO == y.EDA_NO);
                    // Only a row with LIST_NARABI_JUN 1 carries the finish code and part class;
                    // the rows after it carry null.
                    m.ShiageCode = x.LIST_NARABI_JUN == 1 ? x.SHIAGE_CD : null;
                    m.BuiCodeKbn = (x.LIST_NARABI_JUN == 1) ? x.BUI_CD_KBN : null;
                    vmShiageLandania.Add(m);
                });

            // 一次集計建エラー情報リスト
            var errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

            // 内外注区分
            G100_NAIGAI_KBN naigai;

            // 計算処理
            {
                // 内外注区分を求める
                if (vmInputZogenShiki.HeyaInf.First().BRIMENIX_CD_S == Display.TXT_GAIBU_BRIMENIX)
                {
                    // The class comes from the first room's BRIMENIX_CD_S compared with the two
                    // display texts; any other value counts as Naisho.
                    naigai = G100_NAIGAI_KBN.Gaibu;
                }
                else if (vmInputZogenShiki.HeyaInf.First().BRIMENIX_CD_S == Display.TXT_ZATSU_BRIMENIX)
                {
                    naigai = G100_NAIGAI_KBN.Zatsu;
                }
                else
                {
                    naigai = G100_NAIGAI_KBN.Naisho;
                }

                // errorList is passed in empty and read afterwards as the calculation's error
                // output; every option value is read from MstCalcOptionInf.
                ShiageLandania.CalcShiageMeisai(vmInputZogenShiki.HeyaInf.FirstOrDefault(),
                            vmShiageLandania,
                            (new List<VmCodeNamePair<string, decimal>>()),
                            errorList,
                            (int)naigai,
                            CalcOptionUtility.GetBuiShukeiCodeConditonList(MstCalcOptionInf),
                            CalcOptionUtility.GetShiageListBuiCodeConditonList(MstCalcOptionInf),
                            CalcOptionUtility.GetTateguFormulaSetting(MstCalcOptionInf),
                            CalcOptionUtility.GetTateguQuantitySubtractMethod(MstCalcOptionInf),
                            CalcOptionUtility.GetTateguCalcKbn(MstCalcOptionInf),
                            CalcOptionUtility.GetTateguSunpoShosuKbn(MstCalcOptionInf),
                            CalcOptionUtility.GetKobaiKeisuKeta(MstCalcOptionInf),
                            comOption,
                            shotCoordinates,
                            figre, memoryFormula, pillarShape, tateguHontaiList, vmInputZogenShiki.AutoEnzanList
                            );
                // Entries without a Name are dropped, so the later loop over each entry's Name
                // list can read its Count.
                errorList = errorList.Where(x => x.Name != null).ToList();
            }

            // ErrorListを登録用に編集する
            // まずはコードにする
            {
                // Maps a row's GYO_NO to its 1-based position among the edited rows; for a
                // repeated GYO_NO the first position is kept. Rows with GYO_NO 12 and 15 give
                // {12:1, 15:2}.
                Dictionary<int, int> dico = new Dictionary<int, int>();

                int i = 1;
                foreach (var item in uqueryShiageLandaniaInf)
                {
                    int? j = shiageLandaniaInf.Where(x => x.SHIAGE_MEISAI_NO == item.SHIAGE_MEISAI_NO).Select(x => x.GYO_NO).FirstOrDefault(); 
                    if (j.HasValue && !dico.ContainsKey(j.Value))
                        dico.Add(j.Value, i);

                    // The position advances even when a row adds no entry, so positions stay
                    // aligned with the edited list.
                    i++;
                }

                // 除外処理
                for(int j = errorList.Count - 1; j >= 0; j-- )
                {
                    // Errors on rows that are not among the edited rows are removed; walking
                    // backward keeps the remaining indices valid during RemoveAt.
                    if (!dico.ContainsKey(errorList[j].Code))
                        errorList.RemoveAt(j);
                }
                // Each Code is rewritten from GYO_NO to row position; in the example above an
                // error on GYO_NO 15 becomes 2.
                foreach( var item in errorList)
                {
                    if (dico.ContainsKey(item.Code))
                        item.Code = dico[item.Code];
                    else
                        item.Code = 0;
                }
            }

            {
                string naiyo = null;
                switch (naigai)
                {
                    case G100_NAIGAI_KBN.Gaibu:
                        naiyo = null;
                        break;
                    case G100_NAIGAI_KBN.Zatsu:
                        naiyo = null;
                        break;
                    // For internal work the detail text is the room's TYPE_CD when TYPE_BETSU_FLG
                    // is set, otherwise its BRIMENIX_CD_S; external and miscellaneous work leave
                    // it null.
                    default:
                        if (vmInputZogenShiki.HeyaInf.First().TYPE_BETSU_FLG == false)
                            naiyo = vmInputZogenShiki.HeyaInf.First().BRIMENIX_CD_S;
                        else
                            naiyo = vmInputZogenShiki.HeyaInf.First().TYPE_CD;
                        break;
                }

                // ERROR_LEVELの振り分けとか
                List<UdtProofErrorInf> proofErr = new List<UdtProofErrorInf>();

                // One proof error is built for every name in every entry. Each name is turned into
                // an error code according to naigai, and all of them take their room data from the
                // first HeyaInf and their detail number from the first LandaniaList entry.
                for(int i = 0; i < errorList.Count; i++)
                {
                    for (int j = 0; j < errorList[i].Name.Count; j++)
                    {
                        var errorCd = CheckCommon.changeErrorStringToCode(errorList[i].Name[j], naigai);

                        var proofErrorInf = CheckCommon.makeErroInf(
                            errorList[i].Code,
                            errorCd,
                            L010_DATA_ID.SHIAGE_MEISAI.ToString(),
                            vmInputZogenShiki.HeyaInf.First().TYPE_BETSU_FLG,
                            vmInputZogenShiki.HeyaInf.First().SHIAGE_HEYA_NO,
                            vmInputZogenShiki.LandaniaList.First().LandaniaInf.SHIAGE_MEISAI_NO,
                            null, naigai.ToString(), naiyo, vmInputZogenShiki.HeyaInf.First().HEYA_NO.ToString(), vmInputZogenShiki.HeyaInf.First().HEYA_NM
                            );

                        proofErr.Add(proofErrorInf);
                    }
                }

                foreach(var item in proofErr)
                {
                    // Level, text and target are copied from the error master by ERROR_CD; without
                    // a master entry those fields keep what makeErroInf set.
                    var errorItem = mstErrorFile.Where(x => x.ERROR_CD == item.ERROR_CD).FirstOrDefault();

                    if (errorItem != null)
                    {
                        item.ERROR_LEVEL = errorItem.ERROR_LEVEL;
                        item.ERROR_NAIYO = errorItem.ERROR_NAIYO;
                        item.ERROR_TAISHO = errorItem.ERROR_TAISHO;
                    }
                }

                // Only level "E" counts as an error, so a list that holds only other levels does
                // not open a new window.
                hasError = proofErr.Any(a => (a.ERROR_LEVEL == "E"));

                // エラー表示
                if (buibetsuError == null)
                {
                    // With no window open, one is opened only when there is an error. An open
                    // window is refreshed with the new list even when it holds no errors.
                    if (hasError)
                        buibetsuError = M010_005_BuibetsuShukeiErrorDisplay.Execute(this, proofErr, closedNotification);
                }
                else
                {
                    buibetsuError.SetData(proofErr);
                }
            }
        }

        /// <summary>
        /// Given to the error window as its close callback; clearing buibetsuError makes the next
        /// calculation open a fresh window, and it always returns true.
        /// </summary>
        private async Task<bool> closedNotification()
        {
            bool checkErrorCd = true;
            buibetsuError = null;

            return checkErrorCd;
        }

        /// <summary>
        /// 面積総括分類情報グリッドのフォーカス時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void heyaInfoGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            // 論理フォーカス管理変数を設定する
            vmInputZogenShiki.LogicalFocus = M010_004_LOGICAL_FOCUS.HEYA_INFO_GRID;

            // When no cell is active or the active cell's field is excluded from selection, focus
            // moves to the first record. It goes to BRIMENIX_CD_S while that column is visible and
            // to TYPE_CD otherwise, which needs the grid to have at least one record.
            if (heyaInfoGrid.ActiveCell == null || heyaInfoGrid.ExceptSelectionFieldNames.Contains(heyaInfoGrid.ActiveCell.Field.Name))
            {
                if (heyaInfoGridField_BrimenixMidashi.Visibility == Visibility.Visible)
                {
                    heyaInfoGrid.ActiveCell = ((DataRecord)heyaInfoGrid.Records[0]).Cells["BRIMENIX_CD_S"];
                }
                else
                {
                    heyaInfoGrid.ActiveCell = ((DataRecord)heyaInfoGrid.Records[0]).Cells["TYPE_CD"];
                }
            }
        }

        /// <summary>
        /// 各欄面積情報グリッドのフォーカス時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void heyaSizeGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            // 論理フォーカス管理変数を設定する
            vmInputZogenShiki.LogicalFocus = M010_004_LOGICAL_FOCUS.HEYA_SIZE_GRID;

            // Same rule as the room grid: an empty or excluded active cell is replaced by
            // MAX_SUNPO_X on the first record, which must exist.
            if (heyaSizeGrid.ActiveCell == null || heyaSizeGrid.ExceptSelectionFieldNames.Contains(heyaSizeGrid.ActiveCell.Field.Name))
            {
                heyaSizeGrid.ActiveCell = ((DataRecord)heyaSizeGrid.Records[0]).Cells["MAX_SUNPO_X"];
            }
        }

        /// <summary>
        /// テキストボックス変更後処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void zogenShikiGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // 面積グリッドで変更終了イベント時に
            // 全角文字が半角に全部入れて、自動変換されなかった場合
            // VMに値が入らないため、GridのセルにVMの値が入らないため
            // 代入する必要がある
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }
    }
}
