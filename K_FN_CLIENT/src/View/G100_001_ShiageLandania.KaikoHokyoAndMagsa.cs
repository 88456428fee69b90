/*
 * Takes values handed back by the opening-reinforcement and the MAGUSA/DAKI/MADODAI child screens
 * and appends them to the MEMO and ZOGEN_SHIKI fields of detail rows. If the menu enables
 * screen-linked room calculation, it then recalculates the detail list, pushes an undo/redo entry
 * and refreshes the grid. The shared field meisaiEditStartValues must be filled with the current
 * row's cell values before any change, because landaniaRedoUndoBufferCreate compares that snapshot
 * with the row's cells afterwards. The rest is command handlers: can-execute checks and launchers
 * for the other-room and other-property references, shortcut-key editing, Enter move mode, the add
 * button and the memory-formula window. Each child window is held in a field that its close
 * callback resets to null, so that a later command opens a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;
using System.Windows;

using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;
using ZENRARIA.Utility;
using PRINELIX.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.CheckCalc;
using SOLREMEX.ViewEnum;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.FnShiageLandaniaConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania
    {
        #region コマンド

        #region 開口補強・マグサの反映

        #region Ｇ１００＿００１開口補強の反映

        /// <summary>開口補強画面から受け取った内容を明細に反映する</summary>
        /// <param name="memoTategu">メモに追記する文字列</param>
        /// <param name="addCalStr">増減式に追記する計算式</param>
        private void KaikoHokyoDataExtradition(string memoTategu, string addCalStr)
        {
            // A read-only screen takes no reflected values, so nothing is changed or recorded.
            if (shiageLandaniaReadOnlyFlg) return;

            // Records whether a ZOGEN_SHIKI or MEMO cell was being edited, so the editor can be
            // reopened after the row is updated.
            var memoryIMEMode = false;

            if ((landaniaMeisaiData.CurrentCell.Name == landaniaMeisaiData.template.ZogenShikiColumnName) ||
                (landaniaMeisaiData.CurrentCell.Name == landaniaMeisaiData.template.MemoColumnName))
            {
                if (landaniaMeisaiData.CurrentCell.IsInEditMode)
                {
                    // Ends the edit first so that typed text is committed before the values are
                    // snapshotted and appended to.
                    landaniaMeisaiData.MultiRow.EndEdit();
                    memoryIMEMode = true;
                }
            }

            // The active record is the row model that is modified; the grid row index locates the
            // same row's cells for the undo snapshot.
            var vmShiageLandaniaInf = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();

            var currentRowIndex = ((Section)landaniaMeisaiData.CurrentRow).Index;

            // Without a bound record or with no current row (index -1) there is nothing to update.
            if (vmShiageLandaniaInf is null || currentRowIndex == -1) return;

            // 編集前の値を保持
            var excelRowCount = ((Section)landaniaMeisaiData.MultiRow.Rows[currentRowIndex]).Cells;
            int excelRowCellLength = excelRowCount.Count;

            // Copies every cell value of the current row into meisaiEditStartValues, the "before"
            // state later compared by landaniaRedoUndoBufferCreate.
            for (int excelRowCellIndex = 0; excelRowCellIndex < excelRowCellLength; excelRowCellIndex++)
            {
                meisaiEditStartValues[excelRowCellIndex] = excelRowCount[excelRowCellIndex].Value;
            }

            string SetString = null;
            // An empty MEMO takes the new text as is; otherwise the text is appended after a
            // half-width blank.
            if (string.IsNullOrEmpty(vmShiageLandaniaInf.MeisaiInfo.MEMO))
            {
                vmShiageLandaniaInf.MeisaiInfo.MEMO = memoTategu;
            }
            else
            {
                SetString = vmShiageLandaniaInf.MeisaiInfo.MEMO + Display.TXT_HALF_BLANK + memoTategu;
                // When CheckStrLenB with limit 20 does not return -1, the combined memo is kept
                // whole; when it returns -1, only the first piece from SplitString(SetString, 20)
                // is kept, so text past the limit is dropped.
                if (CommonUtility.CheckStrLenB(SetString, 20) != -1)
                {
                    vmShiageLandaniaInf.MeisaiInfo.MEMO = SetString;
                }
                else
                {
                    vmShiageLandaniaInf.MeisaiInfo.MEMO = CommonUtility.SplitString(SetString, 20).FirstOrDefault();
                }
            }
            // ZOGEN_SHIKI is joined with "+", so an existing "1.20" and an added "0.80" become
            // "1.20+0.80", summing both terms.
            if (string.IsNullOrEmpty(vmShiageLandaniaInf.MeisaiInfo.ZOGEN_SHIKI))
            {
                vmShiageLandaniaInf.MeisaiInfo.ZOGEN_SHIKI = addCalStr;
            }
            else
            {
                SetString = vmShiageLandaniaInf.MeisaiInfo.ZOGEN_SHIKI + "+" + addCalStr;
                // Same length handling as MEMO, with a limit of 1024: on -1 the formula keeps only
                // its first SplitString piece.
                if (CommonUtility.CheckStrLenB(SetString, 1024) != -1)
                {
                    vmShiageLandaniaInf.MeisaiInfo.ZOGEN_SHIKI = SetString;
                }
                else
                {
                    vmShiageLandaniaInf.MeisaiInfo.ZOGEN_SHIKI = CommonUtility.SplitString(SetString, 1024).FirstOrDefault();
                }
            }
            // 画面連動チェックを実施
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // Recalculates the whole detail list against the active room size record; errors
                // collected in A010_Result are then shown through setErrorWord.
                var vmSizeInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                var A010_Result = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
                ShiageLandania.CalcShiageMeisai(vmSizeInf,
                                                            vmShiageLandania.LandaniaListData,
                                                            vmShiageLandania.MemoryKigo,
                                                            A010_Result,
                                                            (int)vmShiageLandania.NaigaiKbnSave,
                                                            buiCategoryRangeInf,
                                                            shiageListBuiCodeCondition,
                                                            tateguFormulaSetting,
                                                            tateguQuantitySubtractMethod,
                                                            tateguCalcKbn,
                                                            teteguSunpoShosuKbn,
                                                            kobaiKeisuKetaSu,
                                                            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                                                            vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                            vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                                                            vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                            vmShiageLandania.TateguHontaiInf,
                                                            vmShiageLandania.AutoEnzanList,
                                                            vmShiageLandania.MstComOptionInf
                                                                    );
                setErrorWord();
            }

            // Filled by landaniaRedoUndoBufferCreate with the row's before and after states.
            DObjShiageLandaniaRedoUndoItem BeforeRedoUndoItem, AfterRedoUndoItem;

            // An undo entry is stored and the screen marked changed only when
            // landaniaRedoUndoBufferCreate returns true for the snapshot against the row's current
            // cells.
            if (landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.ZOGEN_SHIKI, G100_OPERATION.CALC, currentRowIndex, meisaiEditStartValues, ((Section)landaniaMeisaiData.MultiRow.Rows[currentRowIndex]).Cells, out BeforeRedoUndoItem, out AfterRedoUndoItem))
            {
                setRedoUndoBuffer(landaniaMeisaiData.CurrentRow, BeforeRedoUndoItem, AfterRedoUndoItem);
                isChanged = true;
            }
            if (memoryIMEMode)
            {
                // Reopens the cell editor that was closed above, so the user can keep typing in
                // the same cell.
                landaniaMeisaiData.MultiRow.BeginEdit(false);
            }
            // Redraws the grid so the updated MEMO and ZOGEN_SHIKI values and recalculated results
            // appear.
            landaniaMeisaiData.Refresh();

            //付箋色の設定
            landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);

        }

        #endregion

        #region Ｇ１００＿００１マグサ・抱き・窓台の反映

        /// <summary>マグサ・抱き・窓台の内容を現在行から3行分の明細に反映する</summary>
        /// <param name="memoTategu">メモに追記する文字列</param>
        /// <param name="addWValue">幅(mm)</param>
        /// <param name="addHValue">高さ(mm)</param>
        private void MagsaDataExtradition(string memoTategu, decimal? addWValue, decimal? addHValue)
        {
            // Same read-only guard as the opening-reinforcement reflection.
            if (shiageLandaniaReadOnlyFlg) return;

            var memoryIMEMode = false;

            // A pending edit in ZOGEN_SHIKI or MEMO is committed before values are appended, and
            // the flag restores edit mode at the end.
            if ((landaniaMeisaiData.CurrentCell.Name == landaniaMeisaiData.template.ZogenShikiColumnName) ||
                (landaniaMeisaiData.CurrentCell.Name == landaniaMeisaiData.template.MemoColumnName))
            {
                if (landaniaMeisaiData.CurrentCell.IsInEditMode)
                {
                    landaniaMeisaiData.MultiRow.EndEdit();
                    memoryIMEMode = true;
                }
            }

            // The current row is the first of up to three consecutive rows that are written.
            var currentRowIndex = ((Section)landaniaMeisaiData.CurrentRow).Index;

            // 編集前の値を保持
            var excelRowCount = ((Section)landaniaMeisaiData.MultiRow.Rows[currentRowIndex]).Cells;
            int excelRowCellLength = excelRowCount.Count;

            // Only the current row is snapshotted; the undo entry built below is based on this one
            // row.
            for (int excelRowCellIndex = 0; excelRowCellIndex < excelRowCellLength; excelRowCellIndex++)
            {
                meisaiEditStartValues[excelRowCellIndex] = excelRowCount[excelRowCellIndex].Value;
            }

            // Row order is fixed: this index gets the MAGUSA text, +1 the DAKI text and +2 the
            // MADODAI text.
            int magusaRowIndex = currentRowIndex;

            // Each memo is the passed text, a half-width blank and the fixed label for that row.
            string memoMagusa = string.Format("{0}{1}{2}", memoTategu, Display.TXT_HALF_BLANK, Display.TXT_MAGUSA);
            string memoAgeSash = string.Format("{0}{1}{2}", memoTategu, Display.TXT_HALF_BLANK, Display.TXT_DAKI);
            string memoAgeSashMadoDai = string.Format("{0}{1}{2}", memoTategu, Display.TXT_HALF_BLANK, Display.TXT_MADODAI);
            // The width in mm is divided by 1000 and printed with two decimals; a width of 1650
            // gives 1650/1000 = 1.65 and the formula "1.65".
            string magusaZogenShiki = string.Format("{0:0.00}", CommonUtility.EffectiveDigit(addWValue / 1000, 2));
            // The height is counted twice in one bracketed term; a height of 2000 gives
            // "(2.00*2)".
            string ageSashZogenShiki = "(" + string.Format("{0:0.00}", CommonUtility.EffectiveDigit(addHValue / 1000, 2)) + "*2)";
            // Uses the width again, formatted the same way as the first row's term.
            string ageSashMadoDaiZogenShiki = string.Format("{0:0.00}", CommonUtility.EffectiveDigit(addWValue / 1000, 2));

            VmShiageLandaniaInf vmLandaniaInfMagusa = null;
            VmShiageLandaniaInf vmLandaniaInfAgeSash = null;
            VmShiageLandaniaInf vmLandaniaInfAgeSashMadoDai = null;
            string SetString = null;

            // Each of the three rows is taken only if the list has an entry at that index; with
            // the current row last in the list, only the first variable is set and the other two
            // stay null.
            if (vmShiageLandania.LandaniaListData.Count() > magusaRowIndex)
            {
                vmLandaniaInfMagusa = vmShiageLandania.LandaniaListData[magusaRowIndex];
            }

            if (vmShiageLandania.LandaniaListData.Count() > magusaRowIndex + 1)
            {
                vmLandaniaInfAgeSash = vmShiageLandania.LandaniaListData[magusaRowIndex + 1];
            }

            if (vmShiageLandania.LandaniaListData.Count() > magusaRowIndex + 2)
            {
                vmLandaniaInfAgeSashMadoDai = vmShiageLandania.LandaniaListData[magusaRowIndex + 2];
            }

            // Writes the first row's MEMO and ZOGEN_SHIKI with the same append-or-set and
            // limit-20/1024 rules as the opening-reinforcement reflection.
            if (vmLandaniaInfMagusa is not null)
            {
                if (string.IsNullOrEmpty(vmLandaniaInfMagusa.MeisaiInfo.MEMO))
                {
                    vmLandaniaInfMagusa.MeisaiInfo.MEMO = memoMagusa;
                }
                else
                {
                    SetString = vmLandaniaInfMagusa.MeisaiInfo.MEMO + Display.TXT_HALF_BLANK + memoMagusa;
                    if (CommonUtility.CheckStrLenB(SetString, 20) != -1)
                    {
                        vmLandaniaInfMagusa.MeisaiInfo.MEMO = SetString;
                    }
                    else
                    {
                        vmLandaniaInfMagusa.MeisaiInfo.MEMO = CommonUtility.SplitString(SetString, 20).FirstOrDefault();
                    }
                }

                if (string.IsNullOrEmpty(vmLandaniaInfMagusa.MeisaiInfo.ZOGEN_SHIKI))
                {
                    vmLandaniaInfMagusa.MeisaiInfo.ZOGEN_SHIKI = magusaZogenShiki;
                }
                else
                {
                    SetString = vmLandaniaInfMagusa.MeisaiInfo.ZOGEN_SHIKI + "+" + magusaZogenShiki;
                    if (CommonUtility.CheckStrLenB(SetString, 1024) != -1)
                    {
                        vmLandaniaInfMagusa.MeisaiInfo.ZOGEN_SHIKI = SetString;
                    }
                    else
                    {
                        vmLandaniaInfMagusa.MeisaiInfo.ZOGEN_SHIKI = CommonUtility.SplitString(SetString, 1024).FirstOrDefault();
                    }
                }
            }

            // Second row: memo ends with the DAKI label, and the doubled-height term is appended
            // to any existing formula with "+".
            if (vmLandaniaInfAgeSash is not null)
            {
                if (string.IsNullOrEmpty(vmLandaniaInfAgeSash.MeisaiInfo.MEMO))
                {
                    vmLandaniaInfAgeSash.MeisaiInfo.MEMO = memoAgeSash;
                }
                else
                {
                    SetString = vmLandaniaInfAgeSash.MeisaiInfo.MEMO + Display.TXT_HALF_BLANK + memoAgeSash;
                    if (CommonUtility.CheckStrLenB(SetString, 20) != -1)
                    {
                        vmLandaniaInfAgeSash.MeisaiInfo.MEMO = SetString;
                    }
                    else
                    {
                        vmLandaniaInfAgeSash.MeisaiInfo.MEMO = CommonUtility.SplitString(SetString, 20).FirstOrDefault();
                    }
                }

                if (string.IsNullOrEmpty(vmLandaniaInfAgeSash.MeisaiInfo.ZOGEN_SHIKI))
                {
                    vmLandaniaInfAgeSash.MeisaiInfo.ZOGEN_SHIKI = ageSashZogenShiki;
                }
                else
                {
                    SetString = vmLandaniaInfAgeSash.MeisaiInfo.ZOGEN_SHIKI + "+" + ageSashZogenShiki;
                    if (CommonUtility.CheckStrLenB(SetString, 1024) != -1)
                    {
                        vmLandaniaInfAgeSash.MeisaiInfo.ZOGEN_SHIKI = SetString;
                    }
                    else
                    {
                        vmLandaniaInfAgeSash.MeisaiInfo.ZOGEN_SHIKI = CommonUtility.SplitString(SetString, 1024).FirstOrDefault();
                    }
                }
            }

            // Third row: memo ends with the MADODAI label, and its term is the width term again.
            if (vmLandaniaInfAgeSashMadoDai is not null)
            {
                if (string.IsNullOrEmpty(vmLandaniaInfAgeSashMadoDai.MeisaiInfo.MEMO))
                {
                    vmLandaniaInfAgeSashMadoDai.MeisaiInfo.MEMO = memoAgeSashMadoDai;
                }
                else
                {
                    SetString = vmLandaniaInfAgeSashMadoDai.MeisaiInfo.MEMO + Display.TXT_HALF_BLANK + memoAgeSashMadoDai;
                    if (CommonUtility.CheckStrLenB(SetString, 20) != -1)
                    {
                        vmLandaniaInfAgeSashMadoDai.MeisaiInfo.MEMO = SetString;
                    }
                    else
                    {
                        vmLandaniaInfAgeSashMadoDai.MeisaiInfo.MEMO = CommonUtility.SplitString(SetString, 20).FirstOrDefault();
                    }
                }

                if (string.IsNullOrEmpty(vmLandaniaInfAgeSashMadoDai.MeisaiInfo.ZOGEN_SHIKI))
                {
                    vmLandaniaInfAgeSashMadoDai.MeisaiInfo.ZOGEN_SHIKI = ageSashMadoDaiZogenShiki;
                }
                else
                {
                    SetString = vmLandaniaInfAgeSashMadoDai.MeisaiInfo.ZOGEN_SHIKI + "+" + ageSashMadoDaiZogenShiki;
                    if (CommonUtility.CheckStrLenB(SetString, 1024) != -1)
                    {
                        vmLandaniaInfAgeSashMadoDai.MeisaiInfo.ZOGEN_SHIKI = SetString;
                    }
                    else
                    {
                        vmLandaniaInfAgeSashMadoDai.MeisaiInfo.ZOGEN_SHIKI = CommonUtility.SplitString(SetString, 1024).FirstOrDefault();
                    }
                }
            }
            // 画面連動チェックを実施
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // With screen-linked calculation on, the detail list is recalculated once after
                // all three rows are updated, not once per row.
                var vmSizeInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                var A010_Result = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
                ShiageLandania.CalcShiageMeisai(vmSizeInf,
                                                            vmShiageLandania.LandaniaListData,
                                                            vmShiageLandania.MemoryKigo,
                                                            A010_Result,
                                                            (int)vmShiageLandania.NaigaiKbnSave,
                                                            buiCategoryRangeInf,
                                                            shiageListBuiCodeCondition,
                                                            tateguFormulaSetting,
                                                            tateguQuantitySubtractMethod,
                                                            tateguCalcKbn,
                                                            teteguSunpoShosuKbn,
                                                            kobaiKeisuKetaSu,
                                                            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                                                            vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                            vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                                                            vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                            vmShiageLandania.TateguHontaiInf,
                                                            vmShiageLandania.AutoEnzanList,
                                                            vmShiageLandania.MstComOptionInf
                                                                    );
                setErrorWord();
            }
            DObjShiageLandaniaRedoUndoItem BeforeRedoUndoItem, AfterRedoUndoItem;

            // The undo entry covers the current row only, comparing its snapshot with its present
            // cells.
            if (landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.ZOGEN_SHIKI, G100_OPERATION.CALC, currentRowIndex, meisaiEditStartValues, ((Section)landaniaMeisaiData.MultiRow.Rows[currentRowIndex]).Cells, out BeforeRedoUndoItem, out AfterRedoUndoItem))
            {
                setRedoUndoBuffer(landaniaMeisaiData.CurrentRow, BeforeRedoUndoItem, AfterRedoUndoItem);
                isChanged = true;
            }
            if (memoryIMEMode)
            {
                // Restores the editor on the cell that was being edited before the reflection.
                landaniaMeisaiData.MultiRow.BeginEdit(false);
            }
            landaniaMeisaiData.Refresh();

            //付箋色の設定
            landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);

        }

        #endregion

        #endregion

        #region 開口補強

        /// <summary>
        /// 開口補強画面が閉じられた際の処理
        /// </summary>
        private void KaikoHokyoColsedNotification()
        {
            // Detaches the closed child window from this owner and drops the reference, so a later
            // command creates a new window.
            if (tateguKaikoHokyo is not null)
            {
                tateguKaikoHokyo.Owner = null;
                tateguKaikoHokyo = null;
            }
        }

        #endregion

        #region 他室参照ボタン

        #region Ｏｔｈｅｒ室可否

        /// <summary>
        /// 他室参照ボタン可否
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>true または false</returns>
        private bool KickCommandOtherRoomReference_CanExecute(object obj)
        {
            // The button is enabled when no reference is in progress, or when a reference is in
            // progress and its window already exists; it is disabled only during a reference that
            // has no window yet.
            if (!isOtherRoomReferenceing) return true;
            if (shiageLandaniaRef is not null) return true;
            return false;
        }

        #endregion Ｏｔｈｅｒ室可否

        #endregion 他室参照ボタン

        #region 他物件参照ボタン

        #region 他物件参照可否

        /// <summary>
        /// 他物件参照ボタン可否
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>true または false</returns>
        private bool KickCommandOtherBukkenReference_CanExecute(object obj)
        {
            // Disabled when this window's title equals the other-property title built from
            // anotherBukenNm, that is, when this window is itself showing another property.
            if (Title == string.Format(Display.WIN_G100_008, anotherBukenNm)) return false;
            return true;
        }

        #endregion 他物件参照可否

        #region 他物件参照

        /// <summary>
        /// 他物件参照ボタン押下
        /// </summary>
        /// <param name="obj">obj</param>
        private async void KickCommandOtherBukkenReference_Execute(object obj)
        {
            // 他物件参照画面を表示し、選択された物件の部屋一覧を表示する
            this.SansyoRef_Execute();
        }

        /// <summary>
        /// 別物件が閉じられた際にOwnerプロパティからobjが消える
        /// </summary>
        private void ShiageLandaniaRefClosedNotification()
        {
            // This window was opened as the reference of the window that owns it; the owner's
            // shiageLandaniaRef field is cleared and the owner link is removed.
            var sk = ((Window)this).Owner as G100_001_ShiageLandania;

            // The cleanup runs only while the owner still holds a reference; once cleared, a
            // second notification changes nothing.
            if (sk.shiageLandaniaRef is not null)
            {
                sk.shiageLandaniaRef = null;
                ((Window)this).Owner = null;

                // 他物件名称
                anotherBukenNm = null;
            }
        }

        #endregion 他物件参照

        #endregion 他物件参照ボタン


        /// <summary>
        /// ショートカット割当コマンド可否
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>true または false</returns>
        private bool KickCommandEditShortCutKey_CanExecute(object parameter)
        {
            // Shortcut editing is always allowed.
            return true;
        }

        /// <summary>
        /// ショートカット割当
        /// </summary>
        /// <param name="parameter">parameter</param>
        private void KickCommandEditShortCutKey_Execute(object parameter)
        {
            // Only one shortcut editor exists at a time; a second press while it is open does
            // nothing, and onEditShortCutKeyClosingEventReceived clears the field so it can be
            // opened again.
            if (editShortCutKey is null)
            {
                editShortCutKey = Z680_001_EditShortCutKey.Execute(this, vmEditShortCutKeyList, onEditShortCutKeySavingEventReceived, onEditShortCutKeyClosingEventReceived, CALLER_EDIT_SHORT_CUT.SHIAGE_LANDANIA);
            }
        }

        /// <summary>
        /// 保存ボタン押下時にクラスが発火するイベント
        /// </summary>
        private void onEditShortCutKeySavingEventReceived(List<VmEditShortCutKeyInf> saveList)
        {
            // An empty list is ignored, so saving never clears the stored shortcut settings.
            if (saveList.Count() != 0)
            {

                // シリアライズ後に保存
                Properties.Settings.Default.SHIAGE_LANDANIA_SHORT_CUT_KEY_LIST = XmlSerializerUtility.InstanceToString(saveList);
                // Persists the serialized list so the shortcuts survive a restart.
                Properties.Settings.Default.Save();

                // The working list is rebuilt from the just-saved setting text, so the in-memory
                // list matches what was stored.
                var editShortCutinfo = Properties.Settings.Default.SHIAGE_LANDANIA_SHORT_CUT_KEY_LIST;

                if (!string.IsNullOrWhiteSpace(editShortCutinfo))
                {
                    try
                    {
                        // If deserialization throws, the exception is swallowed and the previous
                        // vmEditShortCutKeyList stays in use.
                        vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(editShortCutinfo);
                    }
                    catch { }
                }

                // Re-registers the key bindings from vmEditShortCutKeyList, so the new shortcuts
                // work without reopening the screen.
                registShortCutKey();
            }
        }

        /// <summary>
        /// 閉じるボタン押下時にクラスが発火するイベント
        /// </summary>
        private void onEditShortCutKeyClosingEventReceived()
        {
            // Clears the single-instance guard used by KickCommandEditShortCutKey_Execute.
            editShortCutKey = null;
        }


        /// <summary>
        /// 建具表、Excel取込みウィンドウの選択項目アクティブ移動方向を下にアクティブ移動で固定するコマンドの処理可否を決める
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SwitchMoveCommandEditRightUnderAllow_CanExecute(object parameter)
        {
            // Switching the Enter move direction is always allowed.
            return true;
        }

        /// <summary>
        /// 建具表、Excel取込みウィンドウの選択項目アクティブ移動方向を下にアクティブ移動で固定するコマンドの処理
        /// </summary>
        /// <param name="parameter">enterキアクティブ移動モード</param>
        private void SwitcMoveCommandEditRightUnderAllow_Execute(object parameter)
        {
            // Any parameter that is not a G100_SWITCH_MOVE_ENTER_MODE value is ignored.
            if (parameter is G100_SWITCH_MOVE_ENTER_MODE)
            {
                var arrowKey = (G100_SWITCH_MOVE_ENTER_MODE)parameter;

                // EnterMoveMode is assigned only when the requested mode differs from the current
                // one.
                if (vmShiageLandania.EnterMoveMode != arrowKey)
                {
                    vmShiageLandania.EnterMoveMode = arrowKey;
                }
            }
        }

        /// <summary>
        /// 建具追加ボタン押下可否
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>true または false</returns>
        private bool KickCommandShiageListAdd_CanExecute(object obj)
        {
            // Adding is possible only in SINGLE display mode and when the screen is not read-only.
            return vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE
                            && shiageLandaniaReadOnlyFlg == false;
        }

        #region 建具追加ボタン

        /// <summary>
        /// 建具追加ボタン押下
        /// </summary>
        /// <param name="obj">obj</param>
        private async void KickCommandShiageListAdd_Execute(object obj)
        {
            // 選択中の明細行から仕上リストを追加する
            this.MeisaiCellEndEdit();
        }
        #endregion 建具追加ボタン

        /// <summary>
        /// 記憶数式編集ボタン押下可否
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>true または false</returns>
        private bool KickCommandMemoryShikiEdit_CanExecute(object obj)
        {
            // The memory-formula editor is available only in SINGLE display mode; unlike adding,
            // it is still allowed when read-only, in which case it opens read-only below.
            return vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE;
        }

        #region 記憶数式編集
        /// <summary>
        /// 記憶数式編集ボタン押下
        /// </summary>
        /// <param name="obj">obj</param>
        private void KickCommandMemoryShikiEdit_Execute(object obj)
        {
            var readOnlyFlg = false;
            var isROOM_NAME = false;
            UdtShiageHeyaKeyInf udtSagePersonalAreaKeyInf = null;

            // If the editor is already open, it is brought forward instead of a second one being
            // created.
            if (memoryFormulaSetting is not null)
            {
                // 非表示の状態では前面にもってこられない
                if (memoryFormulaSetting.WindowState == WindowState.Minimized)
                {
                    // A minimized window is restored to normal first, since it cannot be brought
                    // to the front while minimized.
                    memoryFormulaSetting.WindowState = WindowState.Normal;
                    memoryFormulaSetting.WindowStyle = WindowStyle.SingleBorderWindow;
                }

                memoryFormulaSetting.Activate();
                memoryFormulaSetting.Focus();

                return;
            }

            // The editor opens read-only when the screen is read-only or in TAMA_EXCEL_TORIKOMI
            // mode.
            if (shiageLandaniaReadOnlyFlg || vmShiageLandania.FuncModeValue == G100_FUNC_MODE.TAMA_EXCEL_TORIKOMI)
            {
                readOnlyFlg = true;
            }

            // A room key is built from the first room's TYPE_BETSU_FLG and SHIAGE_HEYA_NO only
            // when its UPDATE_CD is not "Z"; otherwise null is passed as the key.
            if (vmShiageLandania.RoomData.FirstOrDefault().Room.UPDATE_CD != "Z")
            {
                udtSagePersonalAreaKeyInf = new UdtShiageHeyaKeyInf()
                {
                    TYPE_BETSU_FLG = vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_BETSU_FLG,
                    SHIAGE_HEYA_NO = vmShiageLandania.RoomData.FirstOrDefault().Room.SHIAGE_HEYA_NO
                };
            }

            // Reads the first room's TYPE_BETSU_FLG through .Value, so a null flag throws here.
            isROOM_NAME = vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_BETSU_FLG.Value;

            // Each stored memory formula is wrapped in a new VmMemoryBukenInf and placed in a new
            // collection for the editor; the returned window is kept so that later presses
            // reactivate it until MemoryShikiColsedNotification runs.
            memoryFormulaSetting = G100_024_MemoryFormulaSetting.Execute(this, GetMemoryShikiInf, MemoryShikiChildScreenStartUp, MemoryShikiColsedNotification, readOnlyFlg, udtSagePersonalAreaKeyInf, isROOM_NAME, new ObservableCollection<VmMemoryBukenInf>(vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula.Select(x => new VmMemoryBukenInf() { MemoryBukenInf = x })), vmShiageLandania.RoomData.FirstOrDefault().Room, vmShiageLandania.EditShiageLandaniaRoom.Figure, vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, kobaiKeisuKetaSu);

        }
        #endregion

        #endregion
    }
}
