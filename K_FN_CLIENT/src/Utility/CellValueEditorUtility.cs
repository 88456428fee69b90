/*
 * Runs cut, copy, paste, clear and undo/redo on the active cell of one of three grid kinds: an
 * Infragistics XamDataGrid, a GrapeCity MultiRow or a KFnDataGrid. Each constructor stores one
 * grid and sets a private mode, and every public operation switches on that mode, so only the
 * field that matches the mode is assigned and read. For the XamDataGrid, operations go through
 * GetActiveCellEditor, which needs the active cell to be in edit mode, sorts the cell's editor
 * into a kind and returns the inner WPF control to act on. MultiRow operations cast its current
 * editing control to three InputMan editing control types, and KFnDataGrid operations look for a
 * TextBox or TextBlock inside the first indexed cell.
 */
using SOLRADOR;
using SOLRADOR.Extention;
using TextBoxExtent = SOLRADOR.Extention.TextBoxExtent;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using GcInputManGc = GrapeCity.Win.MultiRow.InputMan;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// 各種データグリッドのセルに対して統一的な編集操作ロジックを提供する
    /// </summary>
    public class CellValueEditorUtility
    {
        /// <summary>
        /// Assigned only by the XamDataGrid constructors and read in XAM_DATA_GRID mode and by
        /// GetActiveCellValuePresenter; it stays null in the other modes.
        /// </summary>
        private Infragistics.Windows.DataPresenter.XamDataGrid grid { get; set; }
        /// <summary>
        /// Assigned only by the GcMultiRow constructors. GetAvticeCellEditor reads it without
        /// checking the mode, so that method needs an instance built from a GcMultiRow.
        /// </summary>
        private GrapeCity.Win.MultiRow.GcMultiRow multiRow { get; set; }
        /// <summary>
        /// Assigned only by the KFnDataGrid constructors; the DATA_GRID branches call
        /// GetCurrentCell and GetIndexedCells on it.
        /// </summary>
        private KFnDataGrid dataGrid { get; set; }

        /// <summary>
        /// 現在セルがCheckBoxの場合に取り扱うかどうか（Infragisticsのみ有効）
        /// </summary>
        public bool HandlingCheckBox { get; set; }

        /// <summary>
        /// 現在セルがCheckBoxの場合のチェックのデフォルト値、nullも取りうるため、bool?
        /// </summary>
        public bool? CheckBoxDefault { get; set; }
        /// <summary>
        /// Set once by whichever constructor runs and not changed anywhere in this class, so an
        /// instance serves one grid kind for its whole life.
        /// </summary>
        private MODE mode { get; set; }

        /// <summary>
        /// The short constructors chain with handlingCheckBox true and checkBoxDefault false, so
        /// check editors are handled and a cut or clear leaves them unchecked.
        /// </summary>
        public CellValueEditorUtility(Infragistics.Windows.DataPresenter.XamDataGrid grid)
            : this(grid, true, false)
        { }

        /// <summary>
        /// Chains with the same defaults as the XamDataGrid overload: check editors handled,
        /// default false.
        /// </summary>
        public CellValueEditorUtility(GrapeCity.Win.MultiRow.GcMultiRow multiRow)
            : this(multiRow, true, false)
        { }

        /// <summary>
        /// Despite the parameter name, this takes a KFnDataGrid and chains to the DATA_GRID
        /// overload with the same defaults.
        /// </summary>
        public CellValueEditorUtility(SOLRADOR.KFnDataGrid multiRow)
            : this(multiRow, true, false)
        { }

        public CellValueEditorUtility(Infragistics.Windows.DataPresenter.XamDataGrid grid
            , bool handlingCheckBox, bool? checkBoxDefault)
        {
            // Only the grid field for this mode is set; the other two grid fields stay null.
            this.grid = grid;
            this.HandlingCheckBox = handlingCheckBox;
            this.CheckBoxDefault = checkBoxDefault;
            // Fixes the instance to XamDataGrid handling for every later call.
            this.mode = MODE.XAM_DATA_GRID;
        }

        public CellValueEditorUtility(GrapeCity.Win.MultiRow.GcMultiRow multiRow
            , bool handlingCheckBox, bool? checkBoxDefault)
        {
            this.multiRow = multiRow;
            this.HandlingCheckBox = handlingCheckBox;
            this.CheckBoxDefault = checkBoxDefault;
            // Fixes the instance to MultiRow handling for every later call.
            this.mode = MODE.MULTI_ROW;
        }

        public CellValueEditorUtility(KFnDataGrid dataGrid
            , bool handlingCheckBox, bool? checkBoxDefault)
        {
            this.dataGrid = dataGrid;
            this.HandlingCheckBox = handlingCheckBox;
            this.CheckBoxDefault = checkBoxDefault;
            // Fixes the instance to KFnDataGrid handling for every later call.
            this.mode = MODE.DATA_GRID;
        }

        /// <summary>
        /// データグリッドが編集状態かどうかを返す
        /// </summary>
        /// <returns></returns>
        public bool InEditing()
        {
            // Each grid kind has its own test: the XamDataGrid needs an active cell that is in
            // edit mode, the MultiRow counts as editing whenever it has an editing control, and
            // the KFnDataGrid answers through its own IsInEditing.
            switch (this.mode)
            {
                case MODE.XAM_DATA_GRID:
                    return grid.ActiveCell != null && grid.ActiveCell.IsInEditMode;
                case MODE.MULTI_ROW:
                    return multiRow.EditingControl != null;
                case MODE.DATA_GRID:
                    return dataGrid.IsInEditing();
                default:
                    return false;
            }
        }

        /// <summary>
        /// 現在セルのインフラ自作ValuePresenterを取得する
        /// </summary>
        /// <returns></returns>
        public Infragistics.Windows.DataPresenter.CellValuePresenter GetActiveCellValuePresenter()
        {
            // 編集モードじゃないならnull
            if (!this.InEditing())
            {
                // A null here is what GetActiveCellEditor treats as "no editor", so every
                // XamDataGrid operation fails early outside edit mode.
                return null;
            }

            // Reads this.grid directly, so the result has meaning only for an instance built from
            // a XamDataGrid.
            return Infragistics.Windows.DataPresenter.CellValuePresenter.FromCell(this.grid.ActiveCell);
        }

        /// <summary>
        /// Kind of editor found by GetActiveCellEditor; it tells callers how to cast the returned
        /// control: TextBox and ComboBox both mean a WPF TextBox, XamMasked means the masked editor
        /// itself, CheckBox means a WPF CheckBox.
        /// </summary>
        public enum EditorType
        {
            None
            , TextBox
            , ComboBox
            , CheckBox
            , XamMasked
        }

        /// <summary>
        /// Kind of MultiRow editing control found by GetAvticeCellEditor; the numbers are set
        /// explicitly, with None as zero.
        /// </summary>
        public enum EditingControlType
        {
            None = 0,
            TextBox = 1,
            Numeric = 2,
            Combo = 3
        }

        /// <summary>
        /// Which grid field is in use; chosen by the constructor.
        /// </summary>
        private enum MODE
        {
            XAM_DATA_GRID
            , MULTI_ROW
            , DATA_GRID
        }

        /// <summary>
        /// Sorts the MultiRow's current editing control by testing text, number and combo editing
        /// controls in that order, and returns the first match together with its kind.
        /// </summary>
        public System.Windows.Forms.Control GetAvticeCellEditor(out EditingControlType editorType, bool handlingCheckBox)
        {
            // Set before any return so that the out value is None on every null result.
            editorType = EditingControlType.None;

            System.Windows.Forms.Control control = this.multiRow.EditingControl;
            if (control == null)
            {
                return null;
            }

            GcInputManGc.GcTextBoxEditingControl textBox = control as GcInputManGc.GcTextBoxEditingControl;
            if (textBox != null)
            {
                editorType = EditingControlType.TextBox;
                return textBox;
            }

            GcInputManGc.GcNumberEditingControl numeric = control as GcInputManGc.GcNumberEditingControl;
            if (numeric != null)
            {
                editorType = EditingControlType.Numeric;
                return numeric;
            }

            GcInputManGc.GcComboBoxEditingControl combo = control as GcInputManGc.GcComboBoxEditingControl;
            if (combo != null)
            {
                editorType = EditingControlType.Combo;
                return combo;
            }

            // Any other kind of editing control gives null with None, even though InEditing and
            // CanEdit still count it as editing.
            return null;
        }

        /// <summary>
        /// マスター登録画面等の2列表示のグリッドの現在セルが現在なっているEditorを取得する
        /// </summary>
        /// <returns></returns>
        public Control GetActiveCellEditor(out EditorType editorType, bool handlingCheckBox)
        {
            // Set first so that every early return leaves editorType as None.
            editorType = EditorType.None;
            var valuePresenter = this.GetActiveCellValuePresenter();
            if (valuePresenter == null)
            {
                return null;
            }

            // The tests run in a fixed order and the first match wins, so an editor that would
            // pass several casts is sorted by the earliest test.
            Infragistics.Windows.Editors.XamMaskedEditor maskedEditor = valuePresenter.Editor as Infragistics.Windows.Editors.XamMaskedEditor;
            if (maskedEditor != null)
            {
                editorType = EditorType.XamMasked;
                return maskedEditor;
            }

            // kiso-txt要素のテキストボックスなので、テキストボックスを取得
            SOLRADOR.ValueEditor.KFnXamTextEditor textEditor = valuePresenter.Editor as SOLRADOR.ValueEditor.KFnXamTextEditor;
            if (textEditor != null)
            {
                editorType = EditorType.TextBox;
                // Returns the TextBox found inside the editor's visual tree, not the editor, so
                // callers can use TextBox selection, caret and clipboard members. If no TextBox is
                // found the result is null while editorType is already TextBox, and callers then
                // treat the cell as having no editor.
                return ClientUtility.FindVisualChild<TextBox>(valuePresenter.Editor); // テキストボックスを直接取得してしまう
            }

            SOLRADOR.ValueEditor.KFnCustomComboEditorBase kfnCombo = valuePresenter.Editor as SOLRADOR.ValueEditor.KFnCustomComboEditorBase;
            // A combo counts only when IsEditable; a read-only combo falls through and, with no
            // later match, gives null, so CanEdit reports false for it.
            if (kfnCombo != null && kfnCombo.IsEditable)
            {
                editorType = EditorType.ComboBox;
                return ClientUtility.FindVisualChild<TextBox>(valuePresenter.Editor); // テキストボックスを直接取得してしまう
            }

            Infragistics.Windows.Editors.XamComboEditor infCombo = valuePresenter.Editor as Infragistics.Windows.Editors.XamComboEditor;
            // Same rule as the custom combo above: only an editable XamComboEditor yields its
            // inner TextBox.
            if (infCombo != null && infCombo.IsEditable)
            {
                editorType = EditorType.ComboBox;
                return ClientUtility.FindVisualChild<TextBox>(valuePresenter.Editor); // テキストボックスを直接取得してしまう
            }

            // コンテキストメニュー有効&Infragisticsなら
            if (handlingCheckBox)
            {
                // Check editors are looked at only when the caller asks for them; RedoUndo passes
                // false, so it never receives a CheckBox.
                Infragistics.Windows.Editors.XamCheckEditor checkBoxEditor = valuePresenter.Editor as Infragistics.Windows.Editors.XamCheckEditor;
                if (checkBoxEditor != null)
                {
                    editorType = EditorType.CheckBox;
                    return ClientUtility.FindVisualChild<CheckBox>(checkBoxEditor);
                }
            }

            // Any other editor, or a check editor when handlingCheckBox is false, counts as not
            // editable.
            return null;
        }

        /// <summary>
        /// Reports whether the active cell can take an edit operation, using a different test for
        /// each grid kind.
        /// </summary>
        public bool CanEdit()
        {
            switch (this.mode)
            {
                case MODE.XAM_DATA_GRID:

                    EditorType editorType;
                    // Editable here means GetActiveCellEditor recognised the editor, which also
                    // needs edit mode.
                    Control editor = this.GetActiveCellEditor(out editorType, this.HandlingCheckBox);
                    return editor != null;
                case MODE.MULTI_ROW:
                    // Any editing control counts, including kinds that the clipboard methods below
                    // do not handle.
                    return multiRow.EditingControl != null;
                case MODE.DATA_GRID:
                    // For the KFnDataGrid a current cell that is not read-only is enough; edit
                    // mode is not required.
                    var active = dataGrid.GetCurrentCell();
                    return active != null && !active.IsReadOnly;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns true only when the current editor has a non-empty selection, except for a
        /// XamDataGrid check editor, where the whole value is always copyable.
        /// </summary>
        public bool CanCutOrCopy()
        {
            switch (this.mode)
            {
                case MODE.XAM_DATA_GRID:
                    EditorType editorType;
                    Control editor = this.GetActiveCellEditor(out editorType, this.HandlingCheckBox);
                    if (editor != null)
                    {
                        if (editorType == EditorType.XamMasked)
                        {
                            return ((Infragistics.Windows.Editors.XamMaskedEditor)editor).SelectionLength > 0;
                        }
                        else if (editorType == EditorType.TextBox || editorType == EditorType.ComboBox)
                        {
                            return ((TextBox)editor).SelectionLength > 0;
                        }
                        else
                        {
                            // Only CheckBox reaches this branch, since it is the one remaining
                            // kind for which GetActiveCellEditor returns a control.
                            return true;
                        }
                    }
                    // Falling out of the switch ends in the shared false at the bottom.
                    break;
                case MODE.MULTI_ROW:
                    System.Windows.Forms.Control control = multiRow.EditingControl;
                    if (control == null)
                    {
                        return false;
                    }

                    GcInputManGc.GcTextBoxEditingControl textBox = control as GcInputManGc.GcTextBoxEditingControl;
                    if (textBox != null)
                    {
                        return textBox.SelectionLength > 0;
                    }

                    GcInputManGc.GcNumberEditingControl numeric = control as GcInputManGc.GcNumberEditingControl;
                    if (numeric != null)
                    {
                        return numeric.SelectionLength > 0;
                    }

                    GcInputManGc.GcComboBoxEditingControl combo = control as GcInputManGc.GcComboBoxEditingControl;
                    if (combo != null)
                    {
                        return combo.SelectionLength > 0;
                    }
                    // A MultiRow editing control of any other type gives false.
                    break;
                case MODE.DATA_GRID:
                    var active = dataGrid.GetCurrentCell();
                    if (active != null)
                    {
                        // The first cell returned by GetIndexedCells(null) is the one inspected;
                        // an empty result means nothing to cut or copy.
                        var gridCell = dataGrid.GetIndexedCells(null);
                        if (!gridCell.Any())
                        {
                            return false;
                        }
                        var textBoxEditor = ClientUtility.FindVisualChild<TextBox>(gridCell.First().DataGridCell);
                        if (textBoxEditor != null)
                        {
                            // A cell with no TextBox inside, such as one showing only a TextBlock,
                            // falls through to false.
                            return textBoxEditor.SelectedText.Length > 0;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// データグリッドにペースト判定
        /// 改行とTABを含まないなら問題無しう
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool CanPaste(string data)
        {
            // CanEdit is checked first, so text is refused whenever the cell is not editable,
            // whatever the text holds.
            if (!CanEdit())
            {
                return false;
            }
            // Null data is refused; an empty string passes and is accepted below.
            if (data == null)
            {
                return false;
            }
            // Text with a CRLF pair or a tab is refused, so clipboard text that spans several
            // cells or lines is not pasted into one cell. For example "abc\tdef" is rejected,
            // while "a\nb" with a bare line feed is accepted.
            if (data.Contains("\r\n") || data.Contains("\t"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 現在セルにスペース等を含まないclipboardの値をペースト
        /// </summary>
        /// <returns></returns>
        public bool Paste(string data)
        {
            // Pastes with no formatter, so the combined text is written as built.
            return Paste(data, null);
        }

        /// <summary>
        /// 現在セルにスペース等を含まないclipboardの値をペースト
        /// </summary>
        /// <returns></returns>
        public bool Paste(string data, Func<string, string> formatter)
        {
            // Returns true when the paste was carried out. Some branches paste from the system
            // clipboard and ignore data, while others use data directly.
            switch (this.mode)
            {
                case MODE.XAM_DATA_GRID:
                    EditorType editorType;
                    Control editor = this.GetActiveCellEditor(out editorType, this.HandlingCheckBox);
                    if (editor == null)
                    {
                        return false;
                    }

                    switch (editorType)
                    {
                        case EditorType.TextBox:
                        case EditorType.ComboBox:
                            var txt = (TextBox)editor;
                            // These two attached behaviour flags on the TextBox decide whether the
                            // plain TextBox paste can be used or the text must be built by hand.
                            var IsTextBoxLengthAsByte = TextBoxExtent.TextBoxBehavior.GetLengthAsByte(txt);
                            var IsTextBoxAllowOnlyNumeric = TextBoxExtent.TextBoxBehavior.GetAllowOnlyNumeric(txt);

                            // With neither byte-length counting nor numeric-only input, the
                            // TextBox's own Paste is used; it reads the system clipboard, so data
                            // is ignored on this path.
                            if (!IsTextBoxLengthAsByte && !IsTextBoxAllowOnlyNumeric)
                            {
                                txt.Paste();
                                return true;
                            }

                            // With byte-length counting and a MaxLength of 0 the paste is refused.
                            // When only numeric-only is set, a MaxLength of 0 goes on and the
                            // limit check below is skipped.
                            if (IsTextBoxLengthAsByte && txt.MaxLength == 0)
                            {
                                return false;
                            }
                            // The TextBox state is captured before any change, because
                            // QueryEmbedString below combines these values with the clipboard
                            // text.
                            var maxLength = txt.MaxLength;
                            var clipData = data;
                            var caretIndex = txt.CaretIndex;
                            var selectionStart = txt.SelectionStart;
                            var textData = txt.Text;
                            var selectedText = txt.SelectedText;

                            // All three lengths are byte counts from GetByteLength, so the limit
                            // is checked in the same unit as a byte-length MaxLength.
                            var anotherTextLength = TextBoxExtent.TextBoxHelper.GetByteLength(clipData);
                            var textLength = TextBoxExtent.TextBoxHelper.GetByteLength(textData);
                            var selectedTextLength = TextBoxExtent.TextBoxHelper.GetByteLength(selectedText);

                            // Example: MaxLength 10, current text 8 bytes with 2 bytes selected,
                            // clipboard text 6 bytes. Then 8 + 6 - 2 = 12 exceeds 10, so cutLength
                            // = 10 - 8 + 2 = 4 and the clipboard text is cut to 4 bytes.
                            if (0 < maxLength && textLength + anotherTextLength - selectedTextLength > maxLength)
                            {
                                // cutLength is zero or less when the unselected text already fills
                                // MaxLength, for example text at the limit with nothing selected;
                                // the clipboard text then becomes empty.
                                var cutLength = maxLength - textLength + selectedTextLength;
                                if (0L < cutLength)
                                {
                                    clipData = TextBoxExtent.TextBoxHelper.CutByteLength(clipData, cutLength);
                                }
                                else
                                {
                                    clipData = string.Empty;
                                }
                            }

                            // リッチテキストの中の結合したStringを取り出す
                            var embedString = TextBoxExtent.TextBoxHelper.QueryEmbedString(textData, ref caretIndex, selectedText, selectionStart, clipData);

                            // embedString, built by QueryEmbedString from the current text, the
                            // selection and the clipped clipboard text, is the whole new value of
                            // the box; caretIndex is passed by ref, so it may be moved there and
                            // in QueryValidNumericCode. The numeric extraction and check run only
                            // for combo editors, so a plain TextBox with numeric-only input skips
                            // them.
                            if (editorType == EditorType.ComboBox)
                            {
                                // 数値検査
                                if (IsTextBoxAllowOnlyNumeric)
                                {
                                    // code_on_focused同様、数値を取り出す
                                    embedString = TextBoxExtent.TextBoxHelper.QueryValidNumericCode(embedString, ref caretIndex);

                                    // falseは入力の際NGと同様なので、return falseする
                                    if (!TextBoxExtent.TextBoxHelper.VerifyNumericCode(txt, embedString))
                                    {
                                        // A failed numeric check refuses the paste and leaves the
                                        // TextBox unchanged.
                                        return false;
                                    }
                                }
                            }

                            // The formatter gets the combined text and may rewrite it; a null
                            // result cancels the paste with the TextBox unchanged.
                            if (formatter != null)
                            {
                                var text = formatter(embedString);
                                if (text == null)
                                {
                                    return false;
                                }
                                // The caret moves by the change in length. Example: "1234567" with
                                // caret 7 formatted to "1,234,567" gives caret 7 - (7 - 9) = 9. If
                                // the text shrinks below the caret's offset, the result is clamped
                                // to 0.
                                caretIndex -= embedString.Length - text.Length;
                                if (caretIndex < 0)
                                {
                                    caretIndex = 0;
                                }
                                embedString = text;
                            }

                            // CaretIndex is assigned after Text so that it applies to the new
                            // content.
                            txt.Text = embedString;
                            txt.CaretIndex = caretIndex;
                            return true;
                        // The masked editor pastes from the system clipboard, not from data, so
                        // any change to the pasted text has to be made on the clipboard itself.
                        case EditorType.XamMasked:
                            //マスクエディタなので、そのままペースト
                            var maskedEditor = (Infragistics.Windows.Editors.XamMaskedEditor)editor;

                            //マスクがnumericの場合は"."が通常とは逆になるため、Clipboardの"."を削除する。
                            int clipboardDotPosition = -1;
                            // Only masks that contain "n.n" are adjusted, and only the first "."
                            // in data is removed; for example "12.5" is put on the clipboard as
                            // "125".
                            if (maskedEditor.Mask.Contains("n.n"))
                            {
                                if ((clipboardDotPosition = data.IndexOf(".")) > -1)
                                {
                                    //ペーストするClipboardから"."を取り除く
                                    CopyAndPasteUtility.SaveClipboard(data.Remove(clipboardDotPosition, 1));
                                }
                            }

                            // Reads whatever the clipboard holds now, which is the dot-free text
                            // when the adjustment above ran.
                            maskedEditor.Paste();

                            //ペーストが終わったらClipboardを“.”を含める文字列に戻す
                            if (clipboardDotPosition > -1)
                            {
                                // Writes back data itself, the text passed in, whether or not that
                                // was the clipboard's earlier content.
                                CopyAndPasteUtility.SaveClipboard(data);
                            }
                            return true;
                        // Sets the check state from data instead of the clipboard.
                        case EditorType.CheckBox:
                            CheckBox checkbox = (CheckBox)editor;
                            // With no configured default, empty or null data puts the box in the
                            // indeterminate state; this matches the empty text that Copy writes
                            // for an indeterminate box.
                            if (this.CheckBoxDefault == null && string.IsNullOrEmpty(data))
                            {
                                checkbox.IsChecked = null;
                                return true;
                            }
                            bool setData;
                            // Boolean.TryParse accepts "True" or "False" in any letter case, which
                            // is the form checkBoxEditOperation writes; any other text falls
                            // through to false with the box unchanged.
                            if (Boolean.TryParse(data, out setData))
                            {
                                checkbox.IsChecked = setData;
                                return true;
                            }
                            break;
                    }
                    // Reached after an unparsable check value, or for an editor kind that has no
                    // case here.
                    break;
                case MODE.MULTI_ROW:
                    // Each MultiRow editing control pastes from the system clipboard through its
                    // own Paste, so data is ignored in this mode.
                    System.Windows.Forms.Control control = multiRow.EditingControl;
                    if (control == null)
                    {
                        return false;
                    }

                    GcInputManGc.GcTextBoxEditingControl textBox = control as GcInputManGc.GcTextBoxEditingControl;
                    if (textBox != null)
                    {
                        textBox.Paste();
                        return true;
                    }

                    GcInputManGc.GcNumberEditingControl numeric = control as GcInputManGc.GcNumberEditingControl;
                    if (numeric != null)
                    {
                        numeric.Paste();
                        return true;
                    }

                    GcInputManGc.GcComboBoxEditingControl combo = control as GcInputManGc.GcComboBoxEditingControl;
                    if (combo != null)
                    {
                        combo.Paste();
                        return true;
                    }
                    break;
                case MODE.DATA_GRID:
                    // Unlike the other DATA_GRID branches, this one does not call GetCurrentCell
                    // first and goes straight to the indexed cells.
                    var gridCell = dataGrid.GetIndexedCells(null);
                    if (!gridCell.Any())
                    {
                        return false;
                    }
                    var textBoxEditor = ClientUtility.FindVisualChild<TextBox>(gridCell.First().DataGridCell);
                    if (textBoxEditor != null)
                    {
                        // Empty data skips the paste but still returns true. When data is not
                        // empty, the TextBox pastes from the system clipboard rather than from
                        // data.
                        if (!string.IsNullOrEmpty(data))
                        {
                            textBoxEditor.Paste();
                        }
                        return true;
                    }
                    var textBlockEditor = ClientUtility.FindVisualChild<TextBlock>(gridCell.First().DataGridCell);
                    if (textBlockEditor != null)
                    {
                        // With no TextBox, a TextBlock in the cell gets data written directly as
                        // its text.
                        textBlockEditor.Text = data;
                        return true;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// 現在セルの値をClipboardにコピー
        /// </summary>
        /// <returns></returns>
        public bool Copy()
        {
            // Copies the current editor's selection, or a check editor's state, to the clipboard;
            // returns false when there is nothing to copy from.
            switch (this.mode)
            {
                case MODE.XAM_DATA_GRID:
                    EditorType editorType;
                    Control editor = this.GetActiveCellEditor(out editorType, this.HandlingCheckBox);
                    if (editor == null)
                    {
                        return false;
                    }

                    switch (editorType)
                    {
                        case EditorType.TextBox:
                        case EditorType.ComboBox:
                            var txt = (TextBox)editor;
                            txt.Copy();
                            return true;
                        case EditorType.XamMasked:
                            var maskedEditor = (Infragistics.Windows.Editors.XamMaskedEditor)editor;
                            maskedEditor.Copy();
                            return true;
                        case EditorType.CheckBox:
                            // Stores the check state as text without clearing it.
                            return this.checkBoxEditOperation((CheckBox)editor, true, false);
                    }
                    break;
                case MODE.MULTI_ROW:
                    // Each MultiRow editing control copies through its own Copy; other control
                    // types give false.
                    System.Windows.Forms.Control control = multiRow.EditingControl;
                    if (control == null)
                    {
                        return false;
                    }

                    GcInputManGc.GcTextBoxEditingControl textBox = control as GcInputManGc.GcTextBoxEditingControl;
                    if (textBox != null)
                    {
                        textBox.Copy();
                        return true;
                    }

                    GcInputManGc.GcNumberEditingControl numeric = control as GcInputManGc.GcNumberEditingControl;
                    if (numeric != null)
                    {
                        numeric.Copy();
                        return true;
                    }

                    GcInputManGc.GcComboBoxEditingControl combo = control as GcInputManGc.GcComboBoxEditingControl;
                    if (combo != null)
                    {
                        combo.Copy();
                        return true;
                    }
                    break;
                // Only a TextBox inside the first indexed cell is copied; a cell showing just a
                // TextBlock gives false.
                case MODE.DATA_GRID:
                    var active = dataGrid.GetCurrentCell();
                    if (active != null)
                    {
                        var gridCell = dataGrid.GetIndexedCells(null);
                        if (!gridCell.Any())
                        {
                            return false;
                        }
                        var textBoxEditor = ClientUtility.FindVisualChild<TextBox>(gridCell.First().DataGridCell);
                        if (textBoxEditor != null)
                        {
                            textBoxEditor.Copy();
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// 現在セルの値をClipboardにコピーして、値をクリア
        /// </summary>
        /// <returns></returns>
        public bool Cut()
        {
            // Same dispatch as Copy, but the selection is removed after copying; for a check
            // editor the state is copied and then reset to CheckBoxDefault.
            switch (this.mode)
            {
                case MODE.XAM_DATA_GRID:
                    EditorType editorType;
                    Control editor = this.GetActiveCellEditor(out editorType, this.HandlingCheckBox);
                    if (editor == null)
                    {
                        return false;
                    }

                    switch (editorType)
                    {
                        case EditorType.TextBox:
                        case EditorType.ComboBox:
                            var txt = (TextBox)editor;
                            txt.Cut();
                            return true;
                        case EditorType.XamMasked:
                            var maskedEditor = (Infragistics.Windows.Editors.XamMaskedEditor)editor;
                            maskedEditor.Cut();
                            return true;
                        case EditorType.CheckBox:
                            // Stores the state first; if that fails the box is not reset.
                            return this.checkBoxEditOperation((CheckBox)editor, true, true);
                    }
                    break;
                case MODE.MULTI_ROW:
                    System.Windows.Forms.Control control = multiRow.EditingControl;
                    if (control == null)
                    {
                        return false;
                    }

                    GcInputManGc.GcTextBoxEditingControl textBox = control as GcInputManGc.GcTextBoxEditingControl;
                    if (textBox != null)
                    {
                        textBox.Cut();
                        return true;
                    }

                    GcInputManGc.GcNumberEditingControl numeric = control as GcInputManGc.GcNumberEditingControl;
                    if (numeric != null)
                    {
                        numeric.Cut();
                        return true;
                    }

                    GcInputManGc.GcComboBoxEditingControl combo = control as GcInputManGc.GcComboBoxEditingControl;
                    if (combo != null)
                    {
                        combo.Cut();
                        return true;
                    }
                    break;
                case MODE.DATA_GRID:
                    var active = dataGrid.GetCurrentCell();
                    if (active != null)
                    {
                        var gridCell = dataGrid.GetIndexedCells(null);
                        if (!gridCell.Any())
                        {
                            return false;
                        }
                        var textBoxEditor = ClientUtility.FindVisualChild<TextBox>(gridCell.First().DataGridCell);
                        if (textBoxEditor != null)
                        {
                            textBoxEditor.Cut();
                            return true;
                        }
                        var textBlockEditor = ClientUtility.FindVisualChild<TextBlock>(gridCell.First().DataGridCell);
                        if (textBlockEditor != null)
                        {
                            // A TextBlock has no Cut, so its text is saved to the clipboard and
                            // then emptied by hand.
                            CopyAndPasteUtility.SaveClipboard(textBlockEditor.Text);
                            textBlockEditor.Text = string.Empty;
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// 値をクリア
        /// </summary>
        /// <returns></returns>
        public bool Clear()
        {
            // Removes the selection, or the whole value when nothing is selected, without using
            // the clipboard.
            switch (this.mode)
            {
                case MODE.XAM_DATA_GRID:
                    EditorType editorType;
                    Control editor = this.GetActiveCellEditor(out editorType, this.HandlingCheckBox);
                    if (editor == null)
                    {
                        return false;
                    }

                    switch (editorType)
                    {
                        case EditorType.TextBox:
                        case EditorType.ComboBox:
                            var txt = (TextBox)editor;
                            // With no selection the whole text is emptied.
                            if (string.IsNullOrEmpty(txt.SelectedText))
                            {
                                txt.Text = string.Empty;
                                txt.SelectedText = string.Empty;
                            }
                            else
                            {
                                var index = txt.CaretIndex;
                                // Removes just the selected span, starting at SelectionStart.
                                var temp = txt.Text.Remove(txt.SelectionStart, txt.SelectedText.Length);
                                txt.Text = temp;
                                txt.SelectedText = string.Empty;
                                // Keeps the caret unless it now lies past the end. Example:
                                // "abcdef" with "bcdef" selected from 1 and caret 6 becomes "a"; 1
                                // < 6, so the caret goes to Math.Max(0, 0) = 0.
                                txt.CaretIndex = temp.Length < index ? Math.Max(temp.Length - 1, 0) : index;
                            }
                            return true;
                        case EditorType.XamMasked:
                            var maskedEditor = (Infragistics.Windows.Editors.XamMaskedEditor)editor;

                            // The masked editor follows the same rule: no selection clears
                            // everything, otherwise Delete removes only the selection.
                            if (string.IsNullOrEmpty(maskedEditor.SelectedText))
                            {
                                maskedEditor.Text = string.Empty;
                            }
                            else
                            {
                                maskedEditor.Delete();
                            }
                            return true;
                        case EditorType.CheckBox:
                            // Resets the box to CheckBoxDefault without writing to the clipboard.
                            return this.checkBoxEditOperation((CheckBox)editor, false, true);
                    }

                    break;
                case MODE.MULTI_ROW:
                    // Each MultiRow editing control clears through its own Clear; other control
                    // types give false.
                    System.Windows.Forms.Control control = multiRow.EditingControl;
                    if (control == null)
                    {
                        return false;
                    }

                    GcInputManGc.GcTextBoxEditingControl textBox = control as GcInputManGc.GcTextBoxEditingControl;
                    if (textBox != null)
                    {
                        textBox.Clear();
                        return true;
                    }

                    GcInputManGc.GcNumberEditingControl numeric = control as GcInputManGc.GcNumberEditingControl;
                    if (numeric != null)
                    {
                        numeric.Clear();
                        return true;
                    }

                    GcInputManGc.GcComboBoxEditingControl combo = control as GcInputManGc.GcComboBoxEditingControl;
                    if (combo != null)
                    {
                        combo.Clear();
                        return true;
                    }
                    break;
                case MODE.DATA_GRID:
                    // Requires a current cell, then clears a TextBox in the first indexed cell, or
                    // else a TextBlock.
                    var active = dataGrid.GetCurrentCell();
                    if (active != null)
                    {
                        var gridCell = dataGrid.GetIndexedCells(null);
                        if (!gridCell.Any())
                        {
                            return false;
                        }
                        var textBoxEditor = ClientUtility.FindVisualChild<TextBox>(gridCell.First().DataGridCell);
                        if (textBoxEditor != null)
                        {
                            textBoxEditor.Clear();
                            return true;
                        }
                        var textBlockEditor = ClientUtility.FindVisualChild<TextBlock>(gridCell.First().DataGridCell);
                        if (textBlockEditor != null)
                        {
                            textBlockEditor.Text = string.Empty;
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// checkboxに対しての各処理
        /// </summary>
        /// <param name="doStore"></param>
        /// <param name="doClear"></param>
        /// <returns></returns>
        private bool checkBoxEditOperation(CheckBox checkBox, bool doStore, bool doClear)
        {
            // With doStore the state is written to the clipboard as "True", "False" or an empty
            // string. Any failure returns false before the clear step.
            if (doStore)
            {
                var editCheck = checkBox.IsChecked;

                // When a default is set, an indeterminate box is refused: nothing is copied and,
                // for Cut, nothing is cleared.
                if (this.CheckBoxDefault != null && editCheck == null)
                {
                    return false;
                }
                else
                {
                    // Any exception from the clipboard write gives false and skips the clear.
                    try
                    {
                        var temp = string.Empty;
                        if (editCheck != null)
                        {
                            temp = editCheck.Value.ToString();
                        }
                        System.Windows.Clipboard.SetText(temp);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }

            // Clearing assigns CheckBoxDefault whatever the current state is, so the box can end
            // up checked, unchecked or indeterminate.
            if (doClear)
            {
                // チェックされているならクリアする
                checkBox.IsChecked = this.CheckBoxDefault;
            }

            return true;
        }

        /// <summary>
        /// TextBox（ComboBoxまで派生）をRedo/Undo可能な状態か
        /// </summary>
        /// <param name="doRedo"></param>
        /// <returns></returns>
        public bool CanRedoUndo(bool doRedo)
        {
            // Returns false whatever doRedo is and whatever the cell holds.
            return false;
        }

        /// <summary>
        /// TextBox（ComboBoxまで派生）をRedo/Undo
        /// </summary>
        /// <param name="doRedo"></param>
        public bool RedoUndo(bool doRedo)
        {
            // Only the XamDataGrid mode supports undo and redo; every other mode returns false.
            if (this.mode != MODE.XAM_DATA_GRID)
            {
                return false;
            }
            EditorType editorType;
            // Passes false for handlingCheckBox, so a check editor is never returned and counts as
            // not undoable.
            Control editor = this.GetActiveCellEditor(out editorType, false);
            if (editor == null)
            {
                return false;
            }
            switch (editorType)
            {
                case EditorType.TextBox:
                case EditorType.ComboBox:
                    var txt = (TextBox)editor;
                    // doRedo picks which of CanRedo or CanUndo to test, and the matching action
                    // runs only when it is available.
                    var canRedoUndo = doRedo ? txt.CanRedo : txt.CanUndo;

                    if (canRedoUndo)
                    {
                        if (!doRedo)
                        {
                            txt.Undo();
                        }
                        else
                        {
                            txt.Redo();
                        }
                        return true;
                    }
                    break;

                case EditorType.XamMasked:

                    //Ctrl-z(Undo)やCtrl-y(Redo) が実行できるかをチェック
                    //デフォルトのルーティングコマンドが簡易的なinput入力であるように感じるのでマスク向けを手動で追加していく
                    var maskedEdit = (Infragistics.Windows.Editors.XamMaskedEditor)editor;
                    // The masked editor is driven through the routed Undo or Redo command and not
                    // through TextBox methods.
                    System.Windows.Input.RoutedCommand com = doRedo ? System.Windows.Input.ApplicationCommands.Redo : System.Windows.Input.ApplicationCommands.Undo;

                    // CanExecute is asked with the masked editor as the target, and the command
                    // runs only when it reports true.
                    if (com.CanExecute(null, maskedEdit))
                    {
                        //実行可能なら実行
                        maskedEdit.ExecuteCommand(com);
                        return true;
                    }

                    break;
            }
            // Reached when nothing could be undone or redone, or when the editor kind has no case
            // here.
            return false;
        }

    }
}
