/*
 * Validates the room list of the timber take-off screen before registration and returns false as
 * soon as one check fails, after showing a warning and, where it can, moving the grid to the
 * offending row. The checks run in a fixed order: a special-room-type check for the Shikida side,
 * a check for rooms of type TaSystemYou, duplicate room-number checks (per BRIMENIX_CD_S, then
 * across the list or across decomposed floors), and finally the shared proof check whose result is
 * written through L010_010_WriteErrorInf. Row numbers shown to the user come from findIndex, so
 * they are positions in vmMokuzaiLandania.HeyaList plus one, not positions in the filtered list.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Resource;
using SOLREMEX.CheckCalc;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using MultiRow = GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材拾い
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 登録前チェック
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="heyaList">部屋情報(選択された内外のリスト)</param>
        /// <returns></returns>
        private async Task<bool> errorCheckHeyaList(H100_NAIGAI_KBN naigaiKbn, IEnumerable<UdtMokuzaiHeyaInf> heyaList = null)
        {
            // エラーメッセージ
            string errorMessage = string.Empty;
            // 階建情報リスト
            IList<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>> codeNameTree = new List<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>();
            // 検査エラーリスト
            IEnumerable<UdtProofErrorInf> proofErrorList = null;
            // 木材部屋情報のIndex検索用のメソッドを設定
            Func<UdtMokuzaiHeyaInf, int> findIndex = (UdtMokuzaiHeyaInf item) =>
            {
                // Returns the zero-based position of the first row in the view model's full list
                // whose BRIMENIX_CD_S and HEYA_NO both match, or -1 when none does; every row
                // number in the messages below is derived from this value.
                return this.vmMokuzaiLandania.HeyaList
                    .ToList()
                    .FindIndex(h => h.BRIMENIX_CD_S == item.BRIMENIX_CD_S &&
                        h.HEYA_NO == item.HEYA_NO);
            };

            // When no list is passed, the surviving rooms of the saved inside/outside kind are
            // used, so callers may omit the argument.
            if (heyaList == null)
            {
                heyaList = MokuzaiLandaniaModeler.FilterAlivedHeyaList(this.vmMokuzaiLandania.HeyaList, this.vmMokuzaiLandania.NaigaiKubunSave);
            }

            // This check only applies on the Shikida side.
            if (naigaiKbn == H100_NAIGAI_KBN.Shikida)
            {
                // Comparing with true treats a null option the same as false.
                if (this.comOption.COM_BRIMENIX_SHIJI_FLG == true)
                {
                    // 建築確認表指示
                    if (heyaList.Where((a) => a.TOKUSHU_HEYA_KBN == ConstCode.TokushuHeyaKubun.KenchikuKakuninHyoShiji).Count() > 0)
                    {
                        errorMessage = Message.IG100_044;
                    }
                }
                // Stops before any other check, so a room of the KenchikuKakuninHyoShiji type
                // hides every later error.
                if (!string.IsNullOrEmpty(errorMessage))
                {
                    MessageBox.Show(this, errorMessage, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }

            // 他システム用木材データチェック
            foreach (UdtMokuzaiHeyaInf heyaInf in heyaList.Where((a) => a.TOKUSHU_HEYA_KBN == ConstCode.TokushuHeyaKubun.TaSystemYou))
            {
                // The loop body always returns, so only the first TaSystemYou room is reported
                // even when several exist.
                MessageBox.Show(this, Message.EH100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                // A room absent from the view model's list yields -1, and then no cell is
                // selected; editing and focus still move to the grid.
                int rowIndex = findIndex(heyaInf);
                if (rowIndex != -1)
                {
                    // 選択セルを表示
                    MultiRow.Row row = this.heyaListGrid.MultiRow.Rows[rowIndex];
                    MultiRow.Cell cell = row.Cells.Where(cellTmp => cellTmp.Name == this.heyaListGrid.template.HeyaNoColumnName).FirstOrDefault();
                    cell.Selected = true;
                }
                // Opening edit mode and focusing the WinForms host puts the keyboard on the grid
                // so the user can correct the room at once.
                this.heyaListGrid.MultiRow.BeginEdit(true);
                this.winFormHost_HeyaListGrid.Focus();
                return false;
            }

            // 重複チェック
            int? firstRowIndexNo = null;    // 重複1件目の行番号
            UdtMokuzaiHeyaInf firstRow = null;  // 重複1件目の、重複の塊の1件目の部屋情報
            // Rooms are first grouped by BRIMENIX_CD_S, so this pass finds a room number repeated
            // under the same code.
            IEnumerable<IGrouping<string, UdtMokuzaiHeyaInf>> brimenixCdInGroup = heyaList.GroupBy(h => (h.BRIMENIX_CD_S));

            foreach (IGrouping<string, UdtMokuzaiHeyaInf> heyaGroup in brimenixCdInGroup)
            {
                // Groups of one room cannot hold a duplicate, and the whole pass is skipped when
                // the menu has the duplicate-check option off.
                if (this.processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri && heyaGroup.Count() > 1)
                {
                    firstRowIndexNo = null;
                    // Sorting by HEYA_NO puts equal numbers next to each other, so a duplicate is
                    // always the element right after the one stored in firstRow; for numbers 1, 2,
                    // 2 the second 2 triggers the error.
                    foreach (UdtMokuzaiHeyaInf mokuzaiHeyaChecked in heyaGroup.OrderBy(h => h.HEYA_NO))
                    {
                        // A new number starts a new run: it is remembered with its room and
                        // skipped, and only a later room with the same number reaches the error
                        // below.
                        if (firstRowIndexNo != mokuzaiHeyaChecked.HEYA_NO)
                        {
                            firstRowIndexNo = mokuzaiHeyaChecked.HEYA_NO;
                            firstRow = mokuzaiHeyaChecked;
                            continue;
                        }

                        // Both positions are shifted by one for display, so rows 3 and 5 of the
                        // grid are reported as 4 and 6.
                        var firstRowIndex = findIndex(firstRow);

                        // The extra message parameter is only filled on the Shikida side.
                        var paramErrorMessageShikiDaigaku = this.vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.Shikida ?
                            EH100_009_PARAM : string.Empty;

                        MessageBox.Show(this, string.Format(Message.EH100_009, firstRowIndex + 1, findIndex(mokuzaiHeyaChecked) + 1, paramErrorMessageShikiDaigaku), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        MultiRow.Row beforeRow = this.heyaListGrid.MultiRow.Rows[firstRowIndex];
                        MultiRow.Cell beforeCell = beforeRow.Cells.Where(cell => cell.Name == this.heyaListGrid.template.HeyaNoColumnName).FirstOrDefault();
                        // The first room of the duplicated pair, not the second, becomes the
                        // active cell.
                        this.heyaListGrid.setNewHeyaListActiveCell(beforeCell);   // 重複した部屋コードの1行目を表示
                        this.winFormHost_HeyaListGrid.Focus();

                        return false;
                    }
                }
            }

            // The second duplicate pass compares room numbers without regard to BRIMENIX_CD_S, or
            // compares decomposed floors when the BRIMENIX option is on for Shikida.
            if (this.processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri)
            {
                int? beforeErrorRow = null;
                int? nowErrorRow = null;

                if (naigaiKbn == H100_NAIGAI_KBN.Shikida)
                {
                    if (this.comOption.COM_BRIMENIX_SHIJI_FLG == true)
                    {
                        // 階建情報を分解
                        foreach (UdtMokuzaiHeyaInf heyaInf in heyaList)
                        {
                            // Each room's code range and number are split into floor entries; its
                            // row position is passed in, and the matching below looks a room up by
                            // comparing that position with each entry's Code.
                            var floorTree = CheckCommon.FloorDecomposition(heyaInf.BRIMENIX_CD_S, heyaInf.BRIMENIX_CD_E, heyaInf.HEYA_NO, findIndex(heyaInf), this.checkCalcFloorList);
                            if (floorTree != null)
                            {
                                // A null result adds nothing, so rooms that decompose to nothing
                                // cannot collide.
                                codeNameTree = codeNameTree.Concat(floorTree).ToList();
                            }
                        }

                        // Two entries collide when their inner code and name are equal, whatever
                        // room they came from.
                        var floorDuplicatedAll = codeNameTree
                            .GroupBy(c => new { c.Name.Code, c.Name.Name })
                            .Where(g => g.Count() > 1);

                        foreach (var floorDuplicatedGroup in floorDuplicatedAll)
                        {
                            if (floorDuplicatedGroup.Count() < 0)
                            {
                                break;
                            }

                            foreach (var errorItem in floorDuplicatedGroup)
                            {
                                if (beforeErrorRow == null)
                                {
                                    // Select yields plain ints, so when no room matches,
                                    // FirstOrDefault gives 0 rather than null and the error still
                                    // fires with row 0.
                                    beforeErrorRow = heyaList
                                        .Where(h => findIndex(h) == errorItem.Code)
                                        .Select(h => findIndex(h) + 1)
                                        .FirstOrDefault();
                                }
                                else if (beforeErrorRow != null && nowErrorRow == null)
                                {
                                    // The second entry of the group completes the pair; any
                                    // further entries are ignored.
                                    nowErrorRow = heyaList
                                        .Where(h => findIndex(h) == errorItem.Code)
                                        .Select(h => findIndex(h) + 1)
                                        .FirstOrDefault();
                                    break;
                                }
                            }

                            // Every group has at least two entries, so the first colliding group
                            // always fills both rows and the method returns there.
                            if (beforeErrorRow != null && nowErrorRow != null)
                            {
                                var paramErrorMessage = this.vmMokuzaiLandania.NaigaiKubunSave == H100_NAIGAI_KBN.Shikida ?
                                    EH100_009_PARAM : string.Empty;
                                // Reports the two grid rows whose floors overlap, with the Shikida
                                // parameter added because this branch only runs on the Shikida
                                // side.
                                MessageBox.Show(this, string.Format(Message.IG100_007, beforeErrorRow, nowErrorRow, paramErrorMessage), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                return false;
                            }

                            beforeErrorRow = null;
                            nowErrorRow = null;
                        }
                    }
                    else
                    {
                        // Without the BRIMENIX option, any room number used twice on the Shikida
                        // side is an error, regardless of code.
                        var heyaDuplicatedAll = heyaList
                            .GroupBy(h => new { h.HEYA_NO })
                            .Where(g => g.Count() > 1);

                        foreach (var heyaDuplicatedGroup in heyaDuplicatedAll)
                        {
                            if (heyaDuplicatedGroup.Count() < 0)
                            {
                                break;
                            }

                            foreach (var heyaDuplicatedCheck in heyaDuplicatedGroup)
                            {
                                if (beforeErrorRow == null)
                                {
                                    // The first two rooms of the group give the two row numbers,
                                    // both one-based.
                                    beforeErrorRow = findIndex(heyaDuplicatedCheck) + 1;
                                }
                                else if (beforeErrorRow != null && nowErrorRow == null)
                                {
                                    nowErrorRow = findIndex(heyaDuplicatedCheck) + 1;
                                    break;
                                }
                            }

                            // As with the floor check, the first duplicated group always produces
                            // both rows, so only one pair is ever reported.
                            if (beforeErrorRow != null && nowErrorRow != null)
                            {
                                MessageBox.Show(this, string.Format(Message.IG100_009, beforeErrorRow, nowErrorRow), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    // Outside the Shikida side the same room-number check runs, grouping by
                    // HEYA_NO alone.
                    var heyaDuplicatedAll = heyaList
                        .GroupBy(h => h.HEYA_NO)
                        .Where(g => g.Count() > 1);

                    foreach (var heyaDuplicatedGroup in heyaDuplicatedAll)
                    {
                        if (heyaDuplicatedGroup.Count() < 0)
                        {
                            break;
                        }

                        foreach (var heyaDuplicatedCheck in heyaDuplicatedGroup)
                        {
                            if (beforeErrorRow == null)
                            {
                                beforeErrorRow = findIndex(heyaDuplicatedCheck) + 1;
                            }
                            else if (beforeErrorRow != null && nowErrorRow == null)
                            {
                                nowErrorRow = findIndex(heyaDuplicatedCheck) + 1;
                                break;
                            }
                        }

                        if (beforeErrorRow != null && nowErrorRow != null)
                        {
                            MessageBox.Show(this, string.Format(Message.IG100_009, beforeErrorRow, nowErrorRow), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                    }
                }
            }

            #region エラーメッセージ出力
            // The shared proof check receives the same option values used above, with the
            // inside/outside kind converted to its integer value, and returns its errors as a
            // list.
            proofErrorList = MokuzaiLandania.CheckMokuzaiHeya(this.processMenu.VmMenu.IsShiageHeyaDuplicationCheckAri, Convert.ToInt32(this.vmMokuzaiLandania.NaigaiKubunSave), this.comOption.COM_BRIMENIX_SHIJI_FLG.Value, this.checkCalcFloorList, heyaList, null);


            // The writer receives the list with the screen-check option and reports whether the
            // result must stop registration.
            bool isWarning = await L010_010_WriteErrorInf.WriteErrorInf(proofErrorList,
                this.processMenu.VmMenu.IsGamenCheckAri, this.processMenu, FnCommonConstant.SHOW_ERROR_LIST_LANDANIA_TYPE.MOKUZAI);
            // A true result counts as a failure, so the caller does not register.
            if (isWarning)
            {
                return false;
            }
            #endregion

            // Reached only when every check above has passed.
            return true;
        }
    }
}
