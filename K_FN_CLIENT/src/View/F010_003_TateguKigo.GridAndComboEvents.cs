/*
 * Handles the events and commands of a window built around an editable grid, a list of pattern
 * images and two code combo boxes, all bound to a view model that is created on load. Key presses
 * on the grid are first mapped to the view model's copy, clear, paste, append-row or reset-width
 * commands, and otherwise to cell moves that end in setNewMawariActiveCell. A change to the Keijo
 * value, whether typed into the grid or picked in tateguPattern, can lead to
 * setShuchoFromTateguKeijoChanged, which clears dependent values on the row when the code's
 * category changes. isEditPermission uses that same category to decide whether the H, wA and hB
 * cells of a row may be edited. Copy and paste do not use the grid's own clipboard formatting:
 * copying builds tab-separated text here, and pasting sends either a single value to the open
 * editor or a block to squarePasteTateguHontai.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// <para> システム区分：保険財政共通システム</para>
    /// <para> 処理名　　　：建具記号登録</para>
    /// <para> ファイル名　：F010_003_TateguKigo.xaml.cs</para>
    /// <para> バージョン　：1.0.0</para>
    /// <para> 作成日　　　：2019/10/21</para>
    /// <para> 更新日　　　：-</para>
    /// </summary>
    public partial class F010_003_TateguKigo : KXamRibbonWindow
    {
        #region 独自処理

        #region 独自処理

        /// <summary>
        /// 編集可能か
        /// </summary>
        /// <param name="dataItem"></param>
        /// <param name="field"></param>
        /// <returns></returns>
        private bool isEditPermission(VmTateguKigoInf dataItem, Field field)
        {
            // Only these three fields are restricted, and every other field is editable. For these
            // three, the category is taken from the row's TATEGU_KEIJO_TYPE_CD.
            if (field == tateguHontaiGridField_H
                || field == tateguHontaiGridField_wA
                || field == tateguHontaiGridField_hB)
            {
                F010_TATEGUKEIJO_CATEGORY cat = TateguLandaniaModeler.TateguKeijoCategorize(dataItem.HontaiInfo.TATEGU_KEIJO_TYPE_CD);
                // H is locked when the category is Fuzai, and wA and hB are locked when it is
                // KenGata. For example, a row whose code categorizes as KenGata can still edit H
                // but not wA or hB.
                if (field == tateguHontaiGridField_H)
                {
                    if (cat == F010_TATEGUKEIJO_CATEGORY.Fuzai)
                    {
                        return false;
                    }
                }
                else
                {
                    if (cat == F010_TATEGUKEIJO_CATEGORY.KenGata)
                    {
                        return false;
                    }
                }
            }
            // This is also reached for the restricted fields when their category does not lock
            // them, for example H on a Ziku row.
            return true;
        }


        /// <summary>
        /// 建具本体表にデータが編集されたときのHandler
        /// </summary>
        private void tateguHontaiGrid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
            // Returns when the edit was cancelled or left the value unchanged, so the Keijo checks
            // below run only on real changes.
            if (!e.ChangesAccepted || !e.Cell.IsDataChanged)
            {
                return;
            }
            Field field = e.Cell.Field;
            // Text left in the Keijo cell is cleared, so the int? cast below only meets null or a
            // boxed int.
            if (field == tateguHontaiGridField_Keijo && e.Cell.Value is string)
            {
                e.Cell.Value = null;
            }
            if (field == tateguHontaiGridField_Keijo)
            {
                // INPUT_SETTEIを未入力とした場合はNormalColumnEditorが値をnullで補完するが、
                // KnumeditorはOnNumericValueChangingがイベントされないのでここで対応
                int? value = (int?)e.Cell.Value;
                // The number must equal the Code of an entry in TateguPattern. A typed number with
                // no matching pattern is cleared to null.
                var found = vmTateguKigo.TateguPattern.Where(i => i.Code == value).FirstOrDefault();
                if (found == null)
                {
                    e.Cell.Value = null;
                }
            }
            VmTateguKigoInf inf = e.Cell.Record.DataItem as VmTateguKigoInf;
            // Dependent values are adjusted only for the Keijo field and only when the row's item
            // is a VmTateguKigoInf. The old value comes from startingCellValue, a member of this
            // class, and the new value is the possibly cleared cell value.
            if (startingCellValue != e.Cell.Value && inf != null && field == tateguHontaiGridField_Keijo)
            {
                setShuchoFromTateguKeijoChanged(inf, startingCellValue as int?, e.Cell.Value as int?);
            }
        }

        /// <summary>
        /// Grid上でEnterを押すとセル移動するようにしたりショートカットを設定したり
        /// </summary>
        private void tateguHontaiGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Command shortcuts are checked before any movement key. KeyOperationUtility maps the
            // key together with the current modifiers to one of these actions.
            FnCommonConstant.DATA_EDIT_KEY_ASSIGN dataEditKey = KeyOperationUtility.GetAssignDataEditKey(e.Key, Keyboard.Modifiers);
            ICommand keyAssignedCommand = null;
            switch (dataEditKey)
            {
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.CopyCell:
                    keyAssignedCommand = vmTateguKigo.EditCommandCopy;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.ResetCell:
                    keyAssignedCommand = vmTateguKigo.EditCommandClear;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.PasteCell:
                    keyAssignedCommand = vmTateguKigo.EditCommandPaste;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.AddRecord:
                    keyAssignedCommand = vmTateguKigo.EditCommandAppendRows;
                    break;
                case FnCommonConstant.DATA_EDIT_KEY_ASSIGN.ResetGridFieldWidth:
                    keyAssignedCommand = vmTateguKigo.ResetGridFieldWidthCommand;
                    break;
                default:
                    break;
            }
            // Once a key maps to a command, the event is marked handled even when CanExecute is
            // false. This keeps the grid from also acting on a shortcut that could not run.
            if (keyAssignedCommand != null)
            {
                if (keyAssignedCommand.CanExecute(null))
                {
                    keyAssignedCommand.Execute(null);
                }
                e.Handled = true;
                return;
            }

            // Enter moves forward and Shift+Enter moves backward. With any other modifier, moveTo
            // stays null and the key is left to the grid.
            if (e.Key == Key.Return && tateguHontaiGrid.ActiveCell != null)
            {
                // Enterキーで移動する先セルが決まる場合
                bool? moveTo = null;
                if (Keyboard.Modifiers == ModifierKeys.None)
                {
                    moveTo = true;
                }
                else if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    moveTo = false;
                }
                if (moveTo.HasValue)
                {
                    Cell nextCell = getTateguHontaiGridNextCell(moveTo.Value);
                    e.Handled = true;
                    setNewMawariActiveCell(nextCell);
                }
            }
            else
            {
                // Other keys are mapped to a direction. isMovableKeyAssign also receives the
                // original source, so it can refuse the move depending on where the key came from.
                FnCommonConstant.MOVE_CELL_KEY_ASSIGN moveDirection = KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers);
                if (moveDirection != FnCommonConstant.MOVE_CELL_KEY_ASSIGN.Unknown &&
                    isMovableKeyAssign(tateguHontaiGrid, moveDirection, e.OriginalSource))
                {
                    Cell nextCell = null;
                    switch (moveDirection)
                    {
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.UpOneCell:
                            nextCell = getActiveUpDownCell(tateguHontaiGrid, false);
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.DownOneCell:
                            nextCell = getActiveUpDownCell(tateguHontaiGrid, true);
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.NextSameRowCell:
                            nextCell = getTateguHontaiGridNextCell(true);
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.BackSameRowCell:
                            nextCell = getTateguHontaiGridNextCell(false);
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LeftOneCell:
                            nextCell = getTateguHontaiGridLeftCell();
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RightOneCell:
                            nextCell = getTateguHontaiGridRightCell();
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.HeadRowCell:
                            nextCell = getTateguHontaiGridFirstCell();
                            break;
                        case FnCommonConstant.MOVE_CELL_KEY_ASSIGN.FooterRowCell:
                            nextCell = getTateguHontaiGridLastCell();
                            break;
                        default:
                            break;
                    }
                    // nextCell stays null for directions without a case and whenever a getter
                    // finds no target. It is still passed on, and the key is consumed either way.
                    e.Handled = true;
                    setNewMawariActiveCell(nextCell);
                }
            }
        }

        #endregion 独自処理

        #region 単独処理(WindowEvents)

        /// <summary>
        /// 画面Loaded処理
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The view model is built only once, inside the loading dialog, and later loads reuse
            // it. DataContext is assigned after the await, so bindings attach to the finished
            // instance.
            if (vmTateguKigo == null)
            {
                await new LoadWarningDialogController().ExecuteLoad(
                    () =>
                    {
                        vmTateguKigo = new VmTateguKigo();
                    });
            }
            this.DataContext = vmTateguKigo;
        }

        #endregion 単独処理(WindowEvents)

        #region 建具本体表

        /// <summary>
        /// 建具本体表のどこかを選択したとき.
        /// </summary>
        private void tateguHontaiGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // All left-button handling is delegated to the grid's own
            // CellMouseLeftButtonDownHandler.
            tateguHontaiGrid.CellMouseLeftButtonDownHandler(sender, e);
        }

        /// <summary>
        /// 建具形状一覧でアイテムが切り替わったとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tateguPattern_ExtendSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only the first removed and the first added items are used. Either can be null, for
            // example when nothing was selected before the change.
            VmMappedImage<int?> prevItem = e.RemovedItems.Cast<object>().Select(x => x).FirstOrDefault() as VmMappedImage<int?>;
            VmMappedImage<int?> newItem = e.AddedItems.Cast<object>().Select(x => x).FirstOrDefault() as VmMappedImage<int?>;
            // The change is applied to the grid's active record. With no active record, only the
            // list selection changes and dependent values are left alone.
            VmTateguKigoInf data = tateguHontaiGrid.QueryActiveRecordData<VmTateguKigoInf>();
            if (data == null)
            {
                return;
            }

            // An open edit in the Keijo cell itself is discarded. Edits open in any other cell are
            // committed through CollectEditingCell in the else branch instead.
            if (tateguHontaiGrid.ActiveCell != null && 
                cellValueEditorHelper.InEditing() && 
                tateguHontaiGrid.ActiveCell.Field == tateguHontaiGridField_Keijo)
            {
                // OnNumericValueChangingイベントするので値の確定が確実なため
                tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }
            else
            {
                // A false result stops the handler before dependent values are touched. Both null
                // and true let it continue.
                bool? continueChange = tateguHontaiGrid.CollectEditingCell();
                if (continueChange.HasValue && !continueChange.Value)
                {
                    return;
                }
            }

            // The codes come from the list items rather than the grid cell. A null item yields a
            // null code, which is still categorized.
            setShuchoFromTateguKeijoChanged(data, prevItem?.Code, newItem?.Code);
        }

        /// <summary>
        /// 建具形状に連動して集計区分に切り替える
        /// </summary>
        /// <param name="data"></param>
        /// <param name="oldCode"></param>
        /// <param name="newCode"></param>
        private void setShuchoFromTateguKeijoChanged(VmTateguKigoInf data, int? oldCode, int? newCode)
        {
            // Codes are categorized with the same TateguKeijoCategorize call that isEditPermission
            // uses, and null codes are passed through unchanged.
            F010_TATEGUKEIJO_CATEGORY oldCateg = TateguLandaniaModeler.TateguKeijoCategorize(oldCode);
            F010_TATEGUKEIJO_CATEGORY newCateg = TateguLandaniaModeler.TateguKeijoCategorize(newCode);
            // Moving between two codes of the same category keeps every value on the row.
            if (oldCateg == newCateg)
            {
                return;
            }
            switch (oldCateg)
            {
                // Going from KenGata to Fuzai clears only TAKASA. A move from KenGata to Ziku
                // clears nothing.
                case F010_TATEGUKEIJO_CATEGORY.KenGata:
                    switch (newCateg)
                    {
                        case F010_TATEGUKEIJO_CATEGORY.Fuzai:
                            data.HontaiInfo.TAKASA = null;
                            break;
                        default:
                            break;
                    }
                    break;
                // Going from Ziku to KenGata clears both ZOGEN values. Going from Ziku to Fuzai
                // also clears TAKASA, so all three end up null.
                case F010_TATEGUKEIJO_CATEGORY.Ziku:
                    switch (newCateg)
                    {
                        case F010_TATEGUKEIJO_CATEGORY.KenGata:
                            data.HontaiInfo.ZOGEN_HABA = null;
                            data.HontaiInfo.ZOGEN_TAKASA = null;
                            break;
                        case F010_TATEGUKEIJO_CATEGORY.Fuzai:
                            data.HontaiInfo.TAKASA = null;
                            data.HontaiInfo.ZOGEN_HABA = null;
                            data.HontaiInfo.ZOGEN_TAKASA = null;
                            break;
                        default:
                            break;
                    }
                    break;
                // Leaving Fuzai for any other category clears nothing.
                case F010_TATEGUKEIJO_CATEGORY.Fuzai:
                    switch (newCateg)
                    {
                        case F010_TATEGUKEIJO_CATEGORY.KenGata:
                            break;
                        case F010_TATEGUKEIJO_CATEGORY.Ziku:
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// コピー処理.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tateguHontaiGrid_ClipboardCopying(object sender, Infragistics.Windows.DataPresenter.Events.ClipboardCopyingEventArgs e)
        {
            // Cancelling stops the grid's own copy, so only the text built below reaches the
            // clipboard.
            e.Cancel = true;
            StringBuilder sb = new StringBuilder();
            // Each record becomes one line ending in CRLF, with fields separated by tabs. For
            // example, a row holding 12 and true becomes "12\tTrue\r\n".
            for (int i = 0; i < e.RecordCount; i++)
            {
                for (int j = 0; j < e.FieldCount; j++)
                {
                    if (j > 0)
                    {
                        sb.Append("\t");
                    }
                    CellValueHolder cell = e.Values[i, j];
                    // A null value, or a type not listed below, leaves an empty field. Its tab is
                    // still written, so the columns stay aligned.
                    if (cell.Value != null)
                    {
                        if (cell.IsDisplayText)
                        {
                            sb.Append(cell.Value.ToString());
                        }
                        else if (cell.Value is int)
                        {
                            // The "0" format writes integers without group separators. For
                            // decimals it also drops the fraction by rounding, so 12.6 is written
                            // as "13".
                            sb.Append(((int)cell.Value).ToString("0"));
                        }
                        else if (cell.Value is decimal)
                        {
                            sb.Append(((decimal)cell.Value).ToString("0"));
                        }
                        else if (cell.Value is string)
                        {
                            sb.Append((string)cell.Value);
                        }
                        else if (cell.Value is bool)
                        {
                            sb.Append(((bool)cell.Value).ToString());
                        }
                    }
                }
                sb.Append("\r\n");
            }
            CopyAndPasteUtility.SaveClipboard(sb.ToString());
        }

        /// <summary>
        /// 貼り付けエラー処理.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tateguHontaiGrid_ClipboardOperationError(object sender, Infragistics.Windows.DataPresenter.Events.ClipboardOperationErrorEventArgs e)
        {
            // Paste and copy errors raised by the grid are not shown to the user.
            e.DisplayErrorMessage = false;
        }

        #endregion 建具本体表

        #region 建具対象科目・集計区分選択

        // 科目
        #region 科目

        /// <summary>
        /// 科目コンボボックスで科目を選択した場合のハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void kamokuCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Passes true from a selection change and false from a lost focus, so the shared
            // onDecidedKamokuCode can tell the two triggers apart.
            await onDecidedKamokuCode(true);
        }

        /// <summary>
        /// 科目コンボボックスからフォーカスが離れたら確定処理を実施
        /// selectionChanegdイベントでもフォーカスないときだけ実施したいが、
        /// combobox未選択でFocus脱出すると変更があっても各変数が更新されない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void kamokuCombo_LostFocus(object sender, RoutedEventArgs e)
        {
            // The same decision runs when focus leaves the combo, which catches typed text that
            // never raised SelectionChanged.
            await onDecidedKamokuCode(false);
        }

        /// <summary>
        /// 科目更新中と集計更新中で更新完了連鎖をさせるに
        /// </summary>
        bool kamokuCombo_IsDeciding { get; set; } = false;

        /// <summary>
        /// selectionChangedイベント時にも指定した科目の選択状態が解除されない問題対応
        /// </summary>
        /// <param name="kamokuCode"></param>
        private void kamokuCombo_ResetSelection(int? kamokuCode)
        {
            // Selects the entry whose KAMOKU_CD_KBN equals the code, or no entry if none matches,
            // then writes the code back as text. A null code produces empty text.
            kamokuCombo.SelectedItem = vmTateguKigo.HontaiKamokuList.Where(x => x.KAMOKU_CD_KBN == kamokuCode).FirstOrDefault();
            kamokuCombo.Text = kamokuCode.ToString();
        }

        #endregion 科目

        // 集計
        #region 集計

        /// <summary>
        /// 集計区分コンボボックスで選択をした場合のハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void shukeiCombo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Passes true from a selection change, mirroring the kamoku handler; the lost-focus
            // path below passes false.
            await onDecidedShukeiCode(true);
        }

        /// <summary>
        /// 集計区分コンボボックスからフォーカスを離したら確定処理を実施
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void shukeiCombo_LostFocus(object sender, RoutedEventArgs e)
        {
            await onDecidedShukeiCode(false);
        }

        /// <summary>
        /// 集計更新中と集計更新中で更新完了連鎖をさせるに
        /// </summary>
        bool shukeiCombo_IsDeciding { get; set; } = false;

        /// <summary>
        /// selectionChangedイベント時にも指定した集計の選択状態が解除されない問題対応
        /// </summary>
        /// <param name="shukeiCode"></param>
        private void shukeiCombo_ResetSelection(int? shukeiCode)
        {
            // Selects the entry whose SHUKEI_CD_KBN equals the code, or no entry if none matches,
            // and shows the code as text. A null code clears the text.
            shukeiCombo.SelectedItem = vmTateguKigo.ShukeiNmList.Where(x => x.SHUKEI_CD_KBN == shukeiCode).FirstOrDefault();
            shukeiCombo.Text = shukeiCode.ToString();
        }

        /// <summary>
        /// 集計区分コンボボックスからコード値を抜き出す
        /// </summary>
        /// <param name="comboBox"></param>
        /// <returns></returns>
        private int? decodeInputCode(ComboBox comboBox)
        {
            // Empty text and non-numeric text both return null. For example, "12" gives 12, while
            // "12a" gives null.
            if (!string.IsNullOrEmpty(comboBox.Text))
            {
                if (int.TryParse(comboBox.Text, out int code))
                {
                    return code;
                }
            }
            return null;
        }

        #endregion 集計

        #endregion 建具対象科目・集計区分選択

        #region コマンド

        /// <summary>
        /// Enterキーを押してコントロールを移動するときの処理
        /// </summary>
        /// <param name="obj"></param>
        private void ToGoNextControlCommand_Execute(object obj)
        {
            // obj must be a boxed F010_MOVE_DIRECTION. Any value other than TO_LEFT moves focus to
            // shukeiCombo.
            if ((F010_MOVE_DIRECTION)obj == F010_MOVE_DIRECTION.TO_LEFT)
            {
                // 左のコントロールにフォーカスを移動(リストボックス)
                ListBoxItem item = (ListBoxItem)tateguPattern.ItemContainerGenerator.
                                 ContainerFromItem(tateguPattern.SelectedItem);
                // Focus goes to the container generated for the selected pattern item, not to the
                // list as a whole.
                item.Focus();
                return;
            }
            else
            {
                // 右のコントロールにフォーカスを移動(集計区分)
                shukeiCombo.Focus();
                return;
            }
        }

        #region コピペ

        /// <summary>
        /// 建具本体表でCanExecuteの判定をコピー処理に.
        /// </summary>
        /// <param name="parameter"></param>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            // Copy is enabled only when no whole records are selected, that is, for cell
            // selections and open edits.
            return tateguHontaiGrid.SelectedItems.Records.Count == 0;
        }

        /// <summary>
        /// 建具本体表でCopyCmdを実行した場合のコピー処理.
        /// </summary>
        /// <param name="obj"></param>
        private void EditCommandCopy_Execute(object obj)
        {
            // With an editor open, only the editor's own content is copied. Otherwise the grid's
            // Copy command runs, which ends in tateguHontaiGrid_ClipboardCopying.
            if (cellValueEditorHelper.InEditing())
            {
                cellValueEditorHelper.Copy();
            }
            else
            {
                tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.Copy);
            }
        }

        /// <summary>
        /// 貼り付け用のCanExecuteechk
        /// </summary>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            // セル選択での貼付け
            return tateguHontaiGrid.SelectedItems.Records.Count == 0 &&
                   CopyAndPasteUtility.HasClipboardTextData() == true;
        }

        /// <summary>
        /// PasteCmdを建具本体表で実行した場合の貼付け処理
        /// </summary>
        private void EditCommandPaste_Execute(object obj)
        {
            // Returns early on an empty clipboard. The text is then read and parsed again below
            // into TSV rows and columns.
            string clipboardText = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(clipboardText))
            {
                return;
            }
            IList<IList<string>> clipboardGrid = CopyAndPasteUtility.ConvertToTsvGrid(CopyAndPasteUtility.LoadClipboard());
            if (clipboardGrid == null || clipboardGrid.Count == 0)
            {
                return;
            }
            // A single value pasted while an editor is open goes into that editor rather than into
            // a cell block.
            if (clipboardGrid.Count == 1 && clipboardGrid[0].Count == 1 && cellValueEditorHelper.InEditing())
            {
                cellValueEditorHelper.Paste(clipboardGrid[0][0]);
                return;
            }
            if (cellValueEditorHelper.InEditing())
            {
                // For any other shape, the open edit is discarded first, so the block paste writes
                // into cells that are not being edited.
                tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }
            // The parsed rows and columns are handed to squarePasteTateguHontai, which places them
            // starting from the current cells.
            squarePasteTateguHontai(clipboardGrid);
        }
        #endregion コピペ

        #endregion コマンド

        #endregion 独自処理

    }
}
