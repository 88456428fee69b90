/*
 * Implements the command handlers of the timber take-off window. Each command is a
 * CanExecute/Execute pair: CanExecute gates it on vmMokuzaiLandania.LogicalFocus, the
 * AllowEditHeya/AllowEditLandania flags or whether landaniaPanel is visible, and Execute changes the
 * view model's lists and then pushes them into the grids by rebinding or refreshing. Edits that
 * can be reversed are recorded in mokuzaiRedoUndoBuffer as a before/after pair, and most edits set
 * isChanged. Shortcut-key and colour choices are persisted through Settings.Default.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Windows.Media;
using System.Runtime.CompilerServices;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// コマンド定義 v_0.1.1
        /// </summary>
        #region Commands

        /// <summary>
        /// 編集コマンド：行追加 v_0.1.1
        /// </summary>
        #region EditCommandAppendRows

        private bool EditCommandAppendRows_CanExecute(Object parameter)
        {
            // Enablement depends on the area the view model marks as logically focused. Landania and
            // Toso never allow appending, and any focus value not listed also falls through to
            // false.
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case H100_LOGICAL_FOCUS.HEYA:  //費目エリアフォーカス
                case H100_LOGICAL_FOCUS.TOSO:   //塗装エリアフォーカス
                return false;
                case H100_LOGICAL_FOCUS.HEYA_LIST:   //部屋リストエリアフォーカス
                // The Heya list accepts blank rows only while isFilterOn is false.
                return !isFilterOn;
                case H100_LOGICAL_FOCUS.LANDANIA: //明細エリアフォーカス
                return vmMokuzaiLandania.AllowEditLandania;
            }
            return false;
        }
        private void EditCommandAppendRows_Execute(Object parameter)
        {
            //新規追加行数の設定情報の取得
            int appendRows = Settings.Default.MOKUZAIHIROI_BLANK_LINES;
            // Both branches append the same number of rows, read from MOKUZAIHIROI_BLANK_LINES.
            // For example, a setting of 5 appends five blank Heya rows or five blank merge rows.
            if (vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST)  //部屋リストエリアフォーカス
            {
                // Each blank row comes from MakeHeyaInf("Z") and is added to the end of HeyaList.
                // SetDataSource then rebinds the grid so the new rows appear.
                vmMokuzaiLandania.HeyaList.AddRange(Enumerable.Range(0, appendRows).Select(i => MokuzaiLandaniaModeler.MakeHeyaInf("Z")));
                heyaListGrid.SetDataSource();
            }
            else
            {
                // Any focus other than Heya lands here, which under CanExecute means Meisai. The
                // Heya info carries only EditMokuzaiHeyaNo, so the blank rows belong to the Heya
                // currently being edited.
                UdtMokuzaiHeyaInf heyaInf = new UdtMokuzaiHeyaInf() { MOKUZAI_HEYA_NO = EditMokuzaiHeyaNo };
                // The new rows are built in this separate list first, so the Toso merge step sees
                // only the new rows and not the existing ones.
                var addList = new List<VmMokuzaiLandaniaMergeInf>();

                //現在の最終行以降に追加
                MokuzaiLandaniaModeler.AddBlankLandaniaMerge(heyaInf, addList, appendRows);

                //塗装編集有効ならばを行のマージも行う
                MokuzaiLandaniaModeler.MakeLandaniaTosoMerge(addList, null, Settings.Default.MOKUZAITOSO_MAX_LINES);

                //追加は画面コントロールに直接行う
                //マージの費目行を指定するのでインデックスは部屋内のみの通番
                foreach (var x in addList)
                {
                    // Rows are added one at a time to the end of LandaniaList, so existing row
                    // indices do not shift.
                    vmMokuzaiLandania.LandaniaList.Add(x);
                }
                // The grid is rebound and then redrawn. Adding to LandaniaList alone does not show
                // the new rows.
                meisaiGrid.SetDataSource();
                meisaiGrid.Refresh();
            }
        }

        #endregion EditCommandAppendRows

        /// <summary>
        /// 編集コマンド：取消 v_0.1.1
        /// </summary>
        #region EditCommandUndo

        private bool EditCommandUndo_CanExecute(Object parameter)
        {
            // Undo is never offered in the Heya area. Elsewhere canRedoUndo(false) decides, and
            // false selects the undo direction here as it does in mokuzaiEditCommandRedoUndo.
            if (vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST)   //部屋リストエリアフォーカス
            {
                return false;
            }
            else
            {
                return canRedoUndo(false);
            }
        }
        /// <summary>
        /// Passes the same false flag, so the direction checked in CanExecute is the one executed.
        /// </summary>
        private void EditCommandUndo_Execute(Object parameter)
        {
            mokuzaiEditCommandRedoUndo(false);
        }

        #endregion EditCommandUndo

        /// <summary>
        /// 編集コマンド：やり直し v_0.1.1
        /// </summary>
        #region EditCommandRedo

        private bool EditCommandRedo_CanExecute(Object parameter)
        {
            // Mirrors undo, with true selecting the redo direction in both canRedoUndo and
            // mokuzaiEditCommandRedoUndo.
            if (vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST)   //部屋リストエリアフォーカス
            {
                return false;
            }
            else
            {
                return canRedoUndo(true);
            }
        }
        private void EditCommandRedo_Execute(Object parameter)
        {
            mokuzaiEditCommandRedoUndo(true);
        }

        #endregion EditCommandRedo

        /// <summary>
        /// キックコマンド：部屋部分入力編集 v_0.1.5
        /// </summary>
        #region KickCommandMasterReference

        private bool KickCommandMasterReference_CanExecute(Object parameter)
        {
            // Enables the master lookup only when the focused area is editable and the active cell
            // sits in one of that area's lookup columns. Each area uses its own grid and its own
            // template column names.
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case H100_LOGICAL_FOCUS.HEYA_LIST:   //部屋リストエリアフォーカス
                if (vmMokuzaiLandania.AllowEditHeya)
                {
                    string columnName = null;
                    
                    if (heyaListGrid.CurrentCell != null)
                    {
                        columnName = heyaListGrid.CurrentCell.Name;
                    }
                    else
                    {
                        // With no current cell, the grid's leftmost cell is taken and marked
                        // selected. Evaluating enablement can therefore change the grid's
                        // selection.
                        Cell cell = heyaListGrid.getheyaListGridLeftCell();
                        if (cell != null)
                        {
                            cell.Selected = true;
                            columnName = cell.Name;
                        }
                    }
                    
                    // The name is compared with the BashoNmKbn, BashoNm, HeyaNmKbn and HeyaNm
                    // columns of the Heya list template.
                    if (columnName != null &&
                        columnName == heyaListGrid.template.BashoNmKbnColumnName ||
                        columnName == heyaListGrid.template.BashoNmColumnName ||
                        columnName == heyaListGrid.template.HeyaNmKbnColumnName ||
                        columnName == heyaListGrid.template.HeyaNmColumnName)
                    {
                        return true;
                    }
                }
                break;
                // Landania focus inspects heyaGrid, not heyaListGrid, and accepts its HeyaNm and
                // BashoNm columns.
                case H100_LOGICAL_FOCUS.HEYA:  //費目リストエリアフォーカス
                if (vmMokuzaiLandania.AllowEditLandania)
                {
                    string columnName = null;

                    if (heyaGrid.CurrentCell != null)
                    {
                        columnName = heyaGrid.CurrentCell.Name;
                    }
                    else
                    {
                        Cell cell = heyaGrid.getHeyaGridLeftCell();
                        if (cell != null)
                        {
                            cell.Selected = true;
                            columnName = cell.Name;
                        }
                    }

                    if (columnName != null &&
                        columnName == heyaGrid.template.HeyaNmKbnColNm ||
                        columnName == heyaGrid.template.HeyaNmColNm)
                    {
                        return true;
                    }
                    if (columnName != null &&
                        columnName == heyaGrid.template.BashoNmKbnColNm ||
                        columnName == heyaGrid.template.BashoNmColNm)
                    {
                        return true;
                    }
                }
                break;
                // The Meisai grid accepts the Basho, Shiage, Kikaku, Kamoku, Shukei and Tani
                // columns.
                case H100_LOGICAL_FOCUS.LANDANIA:  //費目明細エリアフォーカス
                if (vmMokuzaiLandania.AllowEditLandania)
                {
                    string columnName = null;

                    if (meisaiGrid.CurrentCell != null)
                    {
                        columnName = meisaiGrid.CurrentCell.Name;
                    }
                    else
                    {
                        Cell cell = meisaiGrid.getMeisaiGridLeftCell();
                        if (cell != null)
                        {
                            cell.Selected = true;
                            columnName = cell.Name;
                        }
                    }

                    if (columnName != null &&
                        columnName == meisaiGrid.template.BashoKbnColNm ||
                        columnName == meisaiGrid.template.BashoNmColNm ||
                        columnName == meisaiGrid.template.ShiageCdKamokuColNm ||
                        columnName == meisaiGrid.template.ShiageCdMeishoColNm ||
                        columnName == meisaiGrid.template.ShiageNmJodanColNm ||
                        columnName == meisaiGrid.template.ShiageNmGedanColNm ||
                        columnName == meisaiGrid.template.KikakuCdKamokuColNm ||
                        columnName == meisaiGrid.template.KikakuCdMeishoColNm ||
                        columnName == meisaiGrid.template.KikakuNmJodanColNm ||
                        columnName == meisaiGrid.template.KikakuNmGedanColNm ||
                        columnName == meisaiGrid.template.KamokuCdColNm ||
                        columnName == meisaiGrid.template.ShukeiCdColNm ||
                        columnName == meisaiGrid.template.TaniCdColNm ||
                        columnName == meisaiGrid.template.TaniNmColNm)
                    {
                        return true;
                    }
                }
                break;
                // The Toso grid accepts the same family of columns as Meisai except the Basho
                // pair.
                case H100_LOGICAL_FOCUS.TOSO:   //塗装明細エリアフォーカス
                if (vmMokuzaiLandania.AllowEditLandania)
                {
                    string columnName = null;

                    if (tosoGrid.CurrentCell != null)
                    {
                        columnName = tosoGrid.CurrentCell.Name;
                    }
                    else
                    {
                        Cell cell = tosoGrid.getTosoGridLeftCell();
                        if (cell != null)
                        {
                            cell.Selected = true;
                            columnName = cell.Name;
                        }
                    }

                    if (columnName != null &&
                        columnName == tosoGrid.template.ShiageNmCdKamokuColNm ||
                        columnName == tosoGrid.template.ShiageNmCdNmColNm ||
                        columnName == tosoGrid.template.ShiageNmJodanColNm ||
                        columnName == tosoGrid.template.ShiageNmGedanColNm ||
                        columnName == tosoGrid.template.KikakuNmCdKamokuColNm ||
                        columnName == tosoGrid.template.KikakuNmCdNmColNm ||
                        columnName == tosoGrid.template.KikakuNmJodanColNm ||
                        columnName == tosoGrid.template.KikakuNmGedanColNm ||
                        columnName == tosoGrid.template.KamokuCdColNm ||
                        columnName == tosoGrid.template.ShukeiCdColNm ||
                        columnName == tosoGrid.template.TaniCdColNm ||
                        columnName == tosoGrid.template.TaniNmColNm)
                    {
                        return true;
                    }
                }
                break;
            }
            // This is reached for any area whose edit flag is off or whose cell is outside the
            // lookup columns.
            return false;
        }
        /// <summary>
        /// アクティブセルのマスタ種別で名称等参照画面を起動する
        /// </summary>
        private void KickCommandMasterReference_Execute(Object parameter)
        {
            this.MenuProcess(this.getMasterShubetsuForActiveCell());
        }

        #endregion KickCommandMasterReference

        /// <summary>
        /// キックコマンド：ショートカットキーの編集 v_0.1.1
        /// </summary>
        #region KickCommandEditShortCutKey

        private bool KickCommandEditShortCutKey_CanExecute(Object parameter)
        {
            // The shortcut-key editor is always available.
            return true;
        }

        private void KickCommandEditShortCutKey_Execute(Object parameter)
        {
            // Only one editor window is open at a time. editShortCutKey holds the window until its
            // closing callback sets it back to null, so a second invocation while it is open does
            // nothing.
            if (editShortCutKey == null)
            {
                editShortCutKey = Z680_001_EditShortCutKey.Execute(this
                                                                 , vmEditShortCutKeyList
                                                                 , onEditShortCutKeySavingEventReceived
                                                                 , onEditShortCutKeyClosingEventReceived
                                                                 , FnCommonConstant.CALLER_EDIT_SHORT_CUT.MOKUZAI);
            }
        }

        /// <summary>
        /// 編集ショートカットキー保存イベントの受信
        /// </summary>
        private void onEditShortCutKeySavingEventReceived(List<VmEditShortCutKeyInf> saveList)
        {
            // An empty list from the editor is ignored, so the saved shortcuts stay as they were.
            if (saveList.Count() != 0)
            {
                //ショートカットキーListのユーザー設定情報の保存
                Settings.Default.MOKUZAI_SHORT_CUT_KEY_LIST = XmlSerializerUtility.InstanceToString(saveList);
                // The list is saved as XML in the user settings and then read back.
                // vmEditShortCutKeyList therefore holds the persisted form.
                Settings.Default.Save();

                //ショートカットキーListの作成
                var userData = Settings.Default.MOKUZAI_SHORT_CUT_KEY_LIST;
                // When the stored text is blank or fails to deserialize, the previous
                // vmEditShortCutKeyList is kept, and registShortCutKey binds the keys from that.
                if (!String.IsNullOrWhiteSpace(userData))
                {
                    try { vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(userData); }
                    catch
                    {
                        //作成失敗時の処理は記述しない
                    }
                }

                //ショートカットキーの関連付け
                registShortCutKey();
            }
        }
        /// <summary>
        /// 編集ショートカットキー窓の終了イベントの受信
        /// </summary>
        private void onEditShortCutKeyClosingEventReceived()
        {
            //窓の終了監視管理を解除する
            editShortCutKey = null;
        }

        #endregion KickCommandEditShortCutKey

        /// <summary>
        /// ショートカットキー(切換操作)コマンド：アロー 
        /// </summary>
        #region SwitchMoveCommandEditRightUnderAllow

        private bool SwitchMoveCommandEditRightUnderAllow_CanExecute(Object parameter)
        {
            // Switching the Enter move mode is always allowed.
            return true;
        }

        /// <summary>
        /// Only a boxed H100_SWITCH_MOVE_ENTER_MODE is accepted, and any other parameter is
        /// ignored. The view model is written only when the mode differs, so choosing the current
        /// mode sets nothing.
        /// </summary>
        private void SwitcMoveCommandEditRightUnderAllow_Execute(Object parameter)
        {
            if (parameter is H100_SWITCH_MOVE_ENTER_MODE)
            {
                var moveMode = (H100_SWITCH_MOVE_ENTER_MODE)parameter;

                if (vmMokuzaiLandania.EnterMoveMode != moveMode)
                {
                    vmMokuzaiLandania.EnterMoveMode = moveMode;
                }
            }
        }

        #endregion SwitchMoveCommandEditRightUnderAllow

        /// <summary>
        /// キックコマンド：一括設定場所名称連動(明細) v_0.1.1
        /// </summary>
        #region KickCommandSetBashoMeisho

        private bool KickCommandSetBashoMeisho_CanExecute(object parameter)
        {
            // フォーカスが明細部で部屋行が編集可能なら
            return
                vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA &&
                vmMokuzaiLandania.AllowEditLandania;
        }

        /// <summary>
        /// Copies the header's Basho code and name into a block of Meisai rows and records the
        /// change for undo and redo. The block runs from the lowest to the highest selected index,
        /// so unselected rows in between are included. For example, selecting rows 2 and 5 updates
        /// rows 2, 3, 4 and 5.
        /// </summary>
        private void KickCommandSetBashoMeisho_Execute(Object parameter)
        {
            int start;
            int firstIndex = 0;
            int lastIndex = 0;
            IList<VmMokuzaiLandaniaMergeInf> landaniaInfList = new List<VmMokuzaiLandaniaMergeInf>();

            // 一つ以上の行が選択されているなら
            if (meisaiGrid.SelectedRowCount > 0)
            {
                // Whole-row selection takes priority. Selected cells come second, and with neither
                // the current row alone is used, which must then exist.
                firstIndex = meisaiGrid.SelectedRows.Min(x => x.Index);
                lastIndex = meisaiGrid.SelectedRows.Max(x => x.Index);
            }
            else if (meisaiGrid.SelectedCellCount > 0)
            {
                firstIndex = meisaiGrid.SelectedCells.Min(x => x.RowIndex);
                lastIndex = meisaiGrid.SelectedCells.Max(x => x.RowIndex);
            }
            else firstIndex = lastIndex = meisaiGrid.CurrentRow.Index;

            // 一括設定場所、名称コードを先頭行から取得する
            var BASHO_NM_CD_KBN = vmMokuzaiLandania.HeyaData.First().BASHO_NM_CD_KBN;
            // Both values come from the first HeyaData entry, and First() throws when it is empty.
            var BASHO_NM = vmMokuzaiLandania.HeyaData.First().BASHO_NM;

            if (firstIndex > lastIndex) { start = firstIndex; firstIndex = lastIndex; lastIndex = start; }
            start = firstIndex;
            // Grid row indices are used directly as LandaniaList indices, so each one must be within
            // LandaniaList's range.
            while (start <= lastIndex)
            {
                landaniaInfList.Add(vmMokuzaiLandania.LandaniaList[start++]);
            }

            // The undo item takes a deep copy before the loop below changes anything, so it keeps
            // the old Basho values. The redo item holds the same live objects after the change.
            var undoItem = new DObjMokuzaiLandaniaRedoUndoItem()
            {
                Provider = H100_LOGICAL_FOCUS.Meisai,
                Operation = H100_OPERATION.EDIT,
                StartIndex = firstIndex,
                LandaniaList = landaniaInfList.DeepCopy()
            };

            // 設定する処理
            foreach (var landaniaInf in landaniaInfList)
            {
                landaniaInf.HontaiInfo.BASHO_NM_CD_KBN = BASHO_NM_CD_KBN;
                landaniaInf.HontaiInfo.BASHO_NM = BASHO_NM;
            }

            var redoItem = new DObjMokuzaiLandaniaRedoUndoItem()
            {
                Provider = H100_LOGICAL_FOCUS.Meisai,
                Operation = H100_OPERATION.EDIT,
                StartIndex = firstIndex,
                LandaniaList = landaniaInfList,
            };
            // The before snapshot is reserved first and the after state collected second. Both
            // items share the same StartIndex, so undo and redo target the same block.
            mokuzaiRedoUndoBuffer.UndoPushReserve(new[] { undoItem });
            mokuzaiRedoUndoBuffer.UndoPushCollect(new[] { redoItem });

            // Ending and restarting edit mode makes the current cell show the new values. The
            // current row's cells are then set back to the EDIT state.
            meisaiGrid.Refresh();
            meisaiGrid.MultiRow.EndEdit();
            meisaiGrid.MultiRow.BeginEdit(false);
            meisaiGrid.setRowCellState(H100_001_MeisaiGrid.CELL_SETTING_MODE.EDIT, meisaiGrid.CurrentRow.Index);
            isChanged = true;
        }
        

        #endregion KickCommandSetBashoMeisho

        /// <summary>
        /// キックコマンド：展開 v_1.0.2
        /// </summary>
        #region KickCommandCoatingVisibility

        private bool KickCommandCoatingVisibility_CanExecute(Object parameter)
        {
            // The Toso area can be toggled only while landaniaPanel is visible.
            return this.landaniaPanel.Visibility == System.Windows.Visibility.Visible;
        }

        private void KickCommandCoatingVisibility_Execute(Object parameter)
        {
            // Any non-null parameter flips the expansion state, and its value is never read. A
            // null parameter does nothing.
            if (parameter != null)
            {
                //ブール値
                if (tosoArea.IsExpanded == false)
                {
                    tosoArea.IsExpanded = true;
                }
                else
                {
                    tosoArea.IsExpanded = false;
                }
            }
        }

        #endregion KickCommandCoatingVisibility

        /// <summary>
        /// キックコマンド：再目複写 v_0.1.1
        /// </summary>
        #region KickCommandSaimokuCopy

        private bool KickCommandSaimokuCopy_CanExecute(Object parameter)
        {
            // Enabled only when landaniaPanel is hidden and Heya editing is off. Both must hold.
            if (this.landaniaPanel.Visibility != Visibility.Visible && !vmMokuzaiLandania.AllowEditHeya)
            {
                return true;
            }
            return false;
        }

        private void KickCommandSaimokuCopy_Execute(Object parameter)
        {
            // 細目複写画面を表示する
            this.MeisaiKosuConvert();
        }

        #endregion KickCommandSaimokuCopy

        /// <summary>
        /// キックコマンド：再目清掃 v_0.1.1
        /// </summary>
        #region KickCommandSaimokuClear

        private bool KickCommandSaimokuClear_CanExecute(Object parameter)
        {
            // Requires the visible panel, Landania editing and a first HeyaData entry with a
            // MOKUZAI_HEYA_NO, which is the value Execute passes to DisplayDelete.
            if (this.landaniaPanel.Visibility == Visibility.Visible && vmMokuzaiLandania.AllowEditLandania)
            {
                var firstHeya = vmMokuzaiLandania.HeyaData.FirstOrDefault();
                if (firstHeya != null && firstHeya.MOKUZAI_HEYA_NO != null)
                {
                    return true;
                }
            }
            return false;
        }

        private void KickCommandSaimokuClear_Execute(Object parameter)
        {
            // 確認の上、選択行の細目をクリアする
            this.ClearSaimokuComplete();
        }
        #endregion KickCommandSaimokuClear

        /// <summary>
        /// キックコマンド：表示更新
        /// </summary>
        #region KickCommandRefreshHeyaInf

        private bool KickCommandRefreshHeyaInf_CanExecute(Object parameter)
        {
            return true;
        }

        /// <summary>
        /// 表示更新：拾いデータを更新し、木材見積ツリーを再取得して再描画する
        /// </summary>
        private void KickCommandRefreshHeyaInf_Execute(Object parameter)
        {
            this.RefreshData(parameter);
        }

        #endregion KickCommandRefreshHeyaInf
                
        /// <summary>
        /// キックコマンド：部屋名順、再目番号順ソート v__0.1.1
        /// </summary>
        #region KickCommandHeyaSorting

        private bool KickCommandHeyaSorting_CanExecute(object parameter)
        {
            //展開しているなら
            return (this.landaniaPanel.Visibility != System.Windows.Visibility.Visible) && (vmMokuzaiLandania.AllowEditHeya);
        }

        private void KickCommandHeyaSorting_Execute(object parameter)
        {
            // 部屋の並び順を更新し、再描画する
            this.applyHeyaNarabiJun(parameter);
        }

        #endregion KickCommandHeyaSorting

        /// <summary>
        /// カテゴリコマンド：色付け v_0.1.1
        /// </summary>
        #region AttachTagCommand

        private bool AttachTagCommand_CanExecute(Object parameter)
        {
            // 部屋表、または 明細／（塗装編集許可かつ費目編集許可中）で
            return (vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST || vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA && vmMokuzaiLandania.AllowEditLandania);
        }

        /// <summary>
        /// The parameter is read as Color?, so a parameter that is not a Color becomes null and
        /// clears the tag, as detach does. The colour is stored as a 24-bit int via ColorToInt24.
        /// </summary>
        private void AttachTagCommand_Execute(Object parameter)
        {
            var value = parameter as Color?;
            var color_value = default(int?);
            if (value != null) { color_value = value.Value.ColorToInt24(); }

            // Focus values other than Heya and Meisai change no rows.
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                onTagColorChanged(H100_LOGICAL_FOCUS.Heya, color_value);
                break;
                case H100_LOGICAL_FOCUS.LANDANIA:
                onTagColorChanged(H100_LOGICAL_FOCUS.Meisai, color_value);
                break;
            }

            // A real colour becomes the picker default in the saved settings and the view model's
            // TagColor, even when no rows were changed.
            if (value != null)
            {
                Settings.Default.COLORPICKER_DEFAULT_COLOR = (Color)parameter;
                Settings.Default.Save();
                vmMokuzaiLandania.TagColor = (Color)parameter;
            }
        }

        #endregion AttachTagCommand

        /// <summary>
        /// カテゴリコマンド：クリア v_0.1.1
        /// </summary>
        #region DetachTagCommand

        private bool DetachTagCommand_CanExecute(Object parameter)
        {
            // 部屋表、または 明細／（塗装編集許可かつ費目編集許可中）で
            return (vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA_LIST || vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA && vmMokuzaiLandania.AllowEditLandania);
        }

        /// <summary>
        /// Passes null, which clears SHITEI_COLOR on the selected rows of the focused area.
        /// </summary>
        private void DetachTagCommand_Execute(Object parameter)
        {
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                onTagColorChanged(H100_LOGICAL_FOCUS.Heya, null);
                break;
                case H100_LOGICAL_FOCUS.LANDANIA:
                onTagColorChanged(H100_LOGICAL_FOCUS.Meisai, null);
                break;
            }
        }

        /// <summary>
        /// Writes the tag colour to the selected rows of the target grid and repaints their tag
        /// colour. In Meisai, both HontaiInfo and KikakuInfo take the value. isChanged is set only
        /// when at least one row is selected, and the method always returns true.
        /// </summary>
        private bool onTagColorChanged(H100_LOGICAL_FOCUS target, int? value)
        {
            if (target == H100_LOGICAL_FOCUS.Heya)
            {
                var selected = heyaListGrid.CollectSelectionData<UdtMokuzaiHeyaInf>();
                foreach (var x in selected)
                {
                    x.SHITEI_COLOR = value;
                    isChanged = true;
                }
                // The Heya grid is repainted once, after all selected rows are updated.
                heyaListGrid.SetFusenColor(H100_001_HeyaListGrid.H100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
            }
            else // LogialFocus.Meisai || LogialFocus.Toso
            {
                var selected = meisaiGrid.CollectSelectionData<VmMokuzaiLandaniaMergeInf>();
                foreach (var x in selected)
                {
                    x.HontaiInfo.SHITEI_COLOR = value;
                    x.KikakuInfo.SHITEI_COLOR = value;
                    isChanged = true;

                    // This repaint runs once for each selected row inside the loop.
                    meisaiGrid.SetFusenColor(H100_001_MeisaiGrid.H100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
                }
            }

            // The Meisai edit session is ended and restarted on both branches, including a Heya
            // target.
            meisaiGrid.MultiRow.EndEdit();
            meisaiGrid.MultiRow.BeginEdit(false);

            return true;
        }

        #endregion DetachTagCommand

        /// <summary>
        /// 表示コマンド：表示モード切替 v_0.1.1
        /// </summary>
        #region SwitchDisplayMode

        private bool SwitchDisplayModeCommand_CanExecute(Object parameter)
        {
            // MEISHO and CODE need only the visible panel. CUSTOM1 and
            // CUSTOM2 also need their saved custom column setting to be non-empty. A
            // parameter that is not an H100_DISPLAY_MODE disables the command.
            if (parameter is H100_DISPLAY_MODE)
            {
                switch ((H100_DISPLAY_MODE)parameter)
                {
                    case H100_DISPLAY_MODE.MEISHO: return (this.landaniaPanel.Visibility == System.Windows.Visibility.Visible);
                    case H100_DISPLAY_MODE.CODE: return (this.landaniaPanel.Visibility == System.Windows.Visibility.Visible);
                    case H100_DISPLAY_MODE.CUSTOM1: return (this.landaniaPanel.Visibility == System.Windows.Visibility.Visible) && !string.IsNullOrEmpty(Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1);
                    case H100_DISPLAY_MODE.CUSTOM2: return (this.landaniaPanel.Visibility == System.Windows.Visibility.Visible) && !string.IsNullOrEmpty(Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2);
                }
            }

            // Reached for a non-enum parameter or an enum value not listed above.
            return false;
        }

        #endregion SwitchDisplayModeCommand

        #endregion Commands

        #region Util
        /// <summary>
        /// 部屋一覧をビューモデルから再表示し、編集中のセルを確定する
        /// </summary>
        private async Task heyaListRefresh()
        {
            heyaListGrid.SetDataSource();
            await this.Dispatcher.InvokeAsync(() => heyaListGrid.MultiRow.EndEdit());
        }
        #endregion

    }
}
