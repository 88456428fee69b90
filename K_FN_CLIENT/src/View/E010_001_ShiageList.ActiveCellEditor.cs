/*
 * Applies copy, cut, clear, paste, undo and redo to whatever editor the grid's active cell is
 * hosting, and decides whether paste and row-level edits are currently allowed. The editor methods
 * share one pattern: get the cell's presenter, then test the editor type in a fixed order. Custom
 * combo and text editors are driven through the TextBox inside them, the check editor through its
 * inner CheckBox, and the masked editor through its own methods and routed commands. When a branch
 * takes over a key, it marks the KeyEventArgs handled only if one was passed, so callers may pass
 * null when invoking from a menu or command. The permission helpers build on one another:
 * isPastable and isRowEditable both start from isKickableCoProcess, which combines the view
 * model's edit flag, the grid's enabled state and the call category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Input;
using ZENRARIA.Constant;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN.Utility;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using Infragistics.Windows.Editors.Events;
using SOLRADOR.Extention.TextBoxExtent;
using System.Windows.Controls.Primitives;
using K_FN_CLIENT_USER;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow 
    {




        // ここから
        /// <summary>
        /// アクティブセルのエディタに対して、コピー/切り取り/クリアを適用します
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="kind"></param>
        /// <param name="e"></param>
        private void dataEditToActiveCellEditor(Infragistics.Windows.DataPresenter.XamDataGrid grid, DATA_EDIT_KEY_ASSIGN kind, KeyEventArgs e)
        {
            // Without a presenter for the active cell there is nothing to edit, so the method
            // returns without touching the key event.
            var activeCell = Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(grid.ActiveCell);
            if (activeCell == null)
            { return; }
            var comboEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnCustomComboEditorBase;
            var xamTextEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnXamTextEditor;
            // Combo and text editors share one path because both are edited through a TextBox
            // found in their visual tree.
            if (null != comboEditor || null != xamTextEditor)
            {
                //------------ TextBoxのKEY ------------ 
                if (null != e)
                { e.Handled = true; }

                // The key has already been marked handled at this point, so it is consumed even if
                // no TextBox is found.
                var textBox = ClientUtility.FindVisualChild<System.Windows.Controls.TextBox>(activeCell.Editor);
                if (null != textBox)
                {
                    switch (kind)
                    {
                        case DATA_EDIT_KEY_ASSIGN.COPY:
                            textBox.Copy();
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CUT:
                            textBox.Cut();
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CLEAR:
                            // With no selection, clear empties the whole text; with a selection,
                            // only the selected span is removed.
                            if (string.IsNullOrEmpty(textBox.SelectedText))
                            {
                                textBox.Text = string.Empty;
                                textBox.SelectedText = string.Empty;
                            }
                            else
                            {
                                var oldIndex = textBox.CaretIndex;
                                // For example, text "ABCDE" with selection start 1 and selected
                                // text "BC" (length 2) becomes "ADE".
                                var newText = textBox.Text.Remove(textBox.SelectionStart, textBox.SelectedText.Length);
                                textBox.Text = newText;
                                textBox.SelectedText = string.Empty;
                                // Setting Text moves the caret, so the old caret position is
                                // restored, clamped to the new length; a caret at 5 in text that
                                // shrank to 3 characters ends up at 3.
                                textBox.CaretIndex = (newText.Length < oldIndex) ? newText.Length : oldIndex;
                            }
                            break;
                    }
                }
                // Returning here keeps the combo and text editors out of the check and masked
                // editor branches below.
                return;
            }

            // CheckEditorの編集
            var checkEditor = activeCell.Editor as Infragistics.Windows.Editors.XamCheckEditor;
            if (null != checkEditor)
            {
                //------------ CheckEditor用のKEY ------------ 
                if (null != e)
                { e.Handled = true; }

                // This branch has no return, so after it runs the masked-editor test below is
                // still evaluated against the same editor.
                var firmChkBox = ClientUtility.FindVisualChild<CheckBox>(checkEditor);
                if (null != firmChkBox)
                {
                    var c = firmChkBox.IsChecked;
                    // Debug trace of the current check state, printing "null" for the
                    // indeterminate state.
                    System.Diagnostics.Debug.WriteLine("--- CheckEditor CHECK(" + ((c.HasValue) ? c.ToString() : "null") + ")");
                    switch (kind)
                    {
                        case DATA_EDIT_KEY_ASSIGN.COPY:
                            if (c.HasValue)
                            {
                                // The copied value is bool.ToString(), so "True" or "False"; an
                                // indeterminate (null) state copies nothing.
                                saveClipboard(c.Value.ToString());
                            }
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CUT:
                            if (c.HasValue)
                            {
                                saveClipboard(c.Value.ToString());
                            }
                            // Cut always unchecks the box, even when the state was null and
                            // nothing was copied.
                            firmChkBox.IsChecked = false;
                            break;
                        case DATA_EDIT_KEY_ASSIGN.CLEAR:
                            firmChkBox.IsChecked = false;
                            break;
                    }
                }
            }

            // MaskedEditorの編集
            var editor = activeCell.Editor as Infragistics.Windows.Editors.XamMaskedEditor;
            if (null != editor)
            {
                //------------ XamMaskedEditorのKEY ------------ 
                if (null != e)
                { e.Handled = true; }
                switch (kind)
                {
                    case DATA_EDIT_KEY_ASSIGN.COPY:
                        editor.Copy();
                        break;
                    case DATA_EDIT_KEY_ASSIGN.CUT:
                        editor.Cut();
                        break;
                    case DATA_EDIT_KEY_ASSIGN.CLEAR:
                        // Same rule as the text path: no selection clears all text, otherwise
                        // Delete removes only the editor's selection.
                        if (string.IsNullOrEmpty(editor.SelectedText))
                        {
                            editor.Text = string.Empty;
                        }
                        else
                        {
                            editor.Delete();
                        }
                        break;
                }
            }
        }

        // アクティブセルのエディタに対して、リードゥ/アンドゥを適用します
        /// <summary>
        /// アクティブ状態のエディタ（マスクエディタ）リードゥアンドゥ
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="doRedo"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool redoUndoToActiveCellEditor(Infragistics.Windows.DataPresenter.XamDataGrid grid, bool doRedo, KeyEventArgs e)
        {
            // Returns true only when an undo or redo actually ran, and marks the key handled only
            // then, so an unused key can keep its default processing.
            var activeCell = Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(grid.ActiveCell);
            if (activeCell == null)
            { return false; }
            var comboEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnCustomComboEditorBase;
            var xamTextEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnXamTextEditor;
            if (null != comboEditor || null != xamTextEditor)
            {
                var textBox = ClientUtility.FindVisualChild<System.Windows.Controls.TextBox>(activeCell.Editor);
                if (null != textBox)
                {
                    var handled = false;
                    if (doRedo)
                    {
                        if (textBox.CanRedo)
                        {
                            textBox.Redo();
                            handled = true;
                        }
                    }
                    else
                    {
                        if (textBox.CanUndo)
                        {
                            textBox.Undo();
                            handled = true;
                        }
                    }
                    if (handled && null != e)
                    { e.Handled = true; }
                    // The result for combo and text editors is final here; the masked branch is
                    // only reached when no TextBox was found or the editor is of another type.
                    return handled;
                }
            }

            var editor = activeCell.Editor as Infragistics.Windows.Editors.XamMaskedEditor;
            if (null != editor)
            {
                var handled = false;
                if (doRedo)
                {
                    // The masked editor uses the routed Redo and Undo commands with the editor as
                    // target, and checks CanExecute first so that handled stays false when nothing
                    // can be done.
                    if (ApplicationCommands.Redo.CanExecute(null, editor))
                    {
                        editor.ExecuteCommand(ApplicationCommands.Redo);
                        handled = true;
                    }
                }
                else
                {
                    if (ApplicationCommands.Undo.CanExecute(null, editor))
                    {
                        editor.ExecuteCommand(ApplicationCommands.Undo);
                        handled = true;
                    }
                }
                if (handled && null != e)
                { e.Handled = true; }
                return handled;
            }

            return false;
        }

        /// <summary>
        /// Clears selected records and cells, then the active record and cell; afterwards the
        /// editor methods in this class find no active cell and return early.
        /// </summary>
        private void clearActiveSeclect(Infragistics.Windows.DataPresenter.XamDataGrid grid)
        {
            grid.SelectedItems.Records.Clear();
            grid.SelectedItems.Cells.Clear();
            grid.ActiveRecord = null;
            grid.ActiveCell = null;
        }

        /// <summary>
        /// アクティブ状態のエディタ（マスクエディタ）リードゥアンドゥ可否
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="doRedo"></param>
        /// <returns></returns>
        private bool canRedoUndoToActiveCellEditor(Infragistics.Windows.DataPresenter.XamDataGrid grid, bool doRedo)
        {
            // Unlike the action methods, this query also requires the active cell to be in edit
            // mode, so a cell that is only selected reports that undo and redo are unavailable.
            if (null == grid.ActiveCell ||
                false == grid.ActiveCell.IsInEditMode)
            { return false; }

            var activeCell = Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(grid.ActiveCell);
            if (activeCell == null)
            { return false; }
            var comboEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnCustomComboEditorBase;
            var xamTextEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnXamTextEditor;
            if (null != comboEditor || null != xamTextEditor)
            {
                var textBox = ClientUtility.FindVisualChild<System.Windows.Controls.TextBox>(activeCell.Editor);
                if (null != textBox)
                {
                    if (false == doRedo)
                    {
                        return textBox.CanUndo;
                    }
                    else
                    {
                        return textBox.CanRedo;
                    }
                }
            }

            var editor = activeCell.Editor as Infragistics.Windows.Editors.XamMaskedEditor;
            if (null != editor)
            {
                // Redo or Undo is chosen by the flag and asked whether it can run against the
                // masked editor, without executing it.
                var command = ((doRedo) ? ApplicationCommands.Redo : ApplicationCommands.Undo);
                return command.CanExecute(null, editor);
            }

            return false;
        }

        /// <summary>
        /// 編集可能な状態か、
        /// または編集不可でも特定の呼出区分から呼ばれた場合 true
        /// </summary>
        /// <returns></returns>
        private bool isKickableCoProcess()
        {
            // When editing is not allowed by the view model or the grid is disabled, co-processing
            // is still allowed for two call categories.
            if (false == vmShiageList.AllowEdit ||
                false == this.shiageListGrid.IsEnabled)
            {
                if (paramCallKbn == FnCommonConstant.CALL_KBN.KOUTEI_CHECK ||
                    paramCallKbn == FnCommonConstant.CALL_KBN.SHUCHIN_CHECK)
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 貼り付け可能か判定する。
        /// 行選択時はクリップボードの行データ、それ以外はテキストデータの有無で判定する。
        /// </summary>
        /// <returns></returns>
        private bool isPastable()
        {
            // Paste is blocked only when the general check fails and the detail-level flag
            // SaimokuAllowEdit is also false.
            if (false == isKickableCoProcess() &&
                false == vmShiageList.SaimokuAllowEdit)
            {
                return false;
            }
            // With whole records selected, paste needs row data on the clipboard; otherwise plain
            // text is enough.
            if (0 < shiageListGrid.SelectedItems.Records.Count)
            {
                return hasClipboardRowData();
            }
            return hasClipboardTextData();
        }

        /// <summary>
        /// Requires co-processing to be allowed and at least one selected record; only when
        /// insertCopy is true (insert or paste of rows) must the clipboard also hold data.
        /// </summary>
        private bool isRowEditable(bool insertCopy = false)
        {
            // 工程共通
            if (false == isKickableCoProcess())
            {
                return false;
            }
            // 選択行無し
            if (0 == shiageListGrid.SelectedItems.Records.Count)
            {
                return false;
            }
            // 行挿入/貼り付け時はクリップボードもバッチリ入っていること。
            if (true == insertCopy && false == hasClipboard())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// アクティブセルのエディタに対して、貼り付けを適用します
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="data"></param>
        /// <param name="e"></param>
        private void pasteToActiveCellEditor(Infragistics.Windows.DataPresenter.XamDataGrid grid, string data, KeyEventArgs e)
        {
            var activeCell = Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(grid.ActiveCell);
            if (activeCell == null)
            { return; }
            var comboEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnCustomComboEditorBase;
            var xamTextEditor = activeCell.Editor as SOLRADOR.ValueEditor.KFnXamTextEditor;
            if (null != comboEditor || null != xamTextEditor)
            {
                var textBox = ClientUtility.FindVisualChild<System.Windows.Controls.TextBox>(activeCell.Editor);
                // 最大桁数の取得
                var maxLength = activeCell.Editor.ValueConstraint.MaxLength;

                //------------ TextBoxのKEY ------------ 

                if (null != e)
                { e.Handled = true; }
                // The key is marked handled before this check, so a missing TextBox consumes the
                // paste key without changing anything.
                if (null != textBox)
                {
                    var updateData = data;
                    var oldIndex = textBox.CaretIndex;
                    var oldSelectionStart = textBox.SelectionStart;
                    var oldText = textBox.Text;
                    var oldSelText = textBox.SelectedText;

                    // byte長で今回の貼り付けテキスト長を取得、入力欄のテキスト長を取得、選択箇所長を取得
                    System.Int64 nDataBytes = TextBoxHelper.GetByteLength(updateData);
                    // All lengths are byte lengths as computed by TextBoxHelper, compared against
                    // the editor's MaxLength, where 0 or less means no limit.
                    System.Int64 nSrcBytes = TextBoxHelper.GetByteLength(oldText);
                    System.Int64 nSelBytes = TextBoxHelper.GetByteLength(oldSelText);

                    // 桁数制限あり、かつ、桁数オーバーしているかチェック
                    if (0 < maxLength && (nSrcBytes + nDataBytes - nSelBytes) > maxLength)
                    {
                        // クリップボードのテキストをmaxLengthまでカットして、コントロールに貼り付ける
                        var nRest = maxLength - nSrcBytes + nSelBytes;
                        // nRest is the room left once the selection is replaced. Example:
                        // MaxLength 10, text 8 bytes, selection 2 bytes, data 6 bytes gives
                        // 8+6-2=12, over 10, so nRest=10-8+2=4 and the data is cut to 4 bytes; if
                        // nRest is 0 or less, nothing is pasted.
                        if (0 < nRest)
                        {
                            updateData = TextBoxHelper.CutByteLength(updateData, nRest);
                        }
                        else
                        {
                            updateData = string.Empty;
                        }
                    }

                    // 入力欄のテキスト内に貼り付けデータをマージ
                    var updateText = TextBoxHelper.QueryEmbedString(oldText, ref oldIndex, oldSelText, oldSelectionStart, updateData);

                    // コンボエディタの場合は数値コードとして検証
                    if (null != comboEditor)
                    {
                        // For combo editors the merged text and caret are run through the
                        // numeric-code filter; if verification fails, the method returns and the
                        // TextBox keeps its old text.
                        updateText = TextBoxHelper.QueryValidNumericCode(updateText, ref oldIndex);
                        // 貼り付け成功時のみ貼り付け
                        if (false == TextBoxHelper.VerifyNumericCode(textBox, updateText))
                        {
                            return;
                        }
                    }
                    // oldIndex was updated by reference during the merge, so the caret lands
                    // according to the inserted text, not where it was before.
                    textBox.Text = updateText;
                    textBox.CaretIndex = oldIndex;
                }
                return;
            }

            // CheckEditorの編集
            var checkEditor = activeCell.Editor as Infragistics.Windows.Editors.XamCheckEditor;
            if (null != checkEditor)
            {
                //------------ CheckEditor用のKEY ------------ 
                if (null != e)
                { e.Handled = true; }

                var firmChkBox = ClientUtility.FindVisualChild<CheckBox>(checkEditor);
                if (null != firmChkBox)
                {
                    bool value;
                    // bool.TryParse accepts "True" or "False" in any case, which matches the
                    // values copy writes; any other text leaves the box unchanged.
                    if (false != bool.TryParse(data, out value))
                    {
                        firmChkBox.IsChecked = value;
                    }
                }
                // The check editor path returns here, so it never reaches the masked-editor
                // branch.
                return;
            }

            // MaskedEditorの編集
            var editor = activeCell.Editor as Infragistics.Windows.Editors.XamMaskedEditor;
            if (null != editor)
            {
                //------------ XamMaskedEditorのKEY ------------ 

                if (null != e)
                { e.Handled = true; }
                // This branch does not use the data argument; the editor's own Paste is called
                // instead.
                editor.Paste();
            }
        }
        // ここまで



    }
}
