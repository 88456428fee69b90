// Stand-in for the InputMan cells of GrapeCity MultiRow (GrapeCity.Win.MultiRow.InputMan): text, number and combo box
// cells with their editing controls, side buttons and shortcut tables. Written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.Win.Editors;

namespace GrapeCity.Win.MultiRow.InputMan
{
    /// <summary>A key bound to a named action of an InputMan cell.</summary>
    public class ShortcutDictionaryEntry
    {
        public ShortcutDictionaryEntry(Keys keys, string action) { this.Keys = keys; this.Action = action; }
        public Keys Keys { get; }
        public string Action { get; }
    }

    /// <summary>List type of the InputMan cells' collections.</summary>
    public class CollectionBase<T> : Collection<T>
    {
        public void AddRange(params T[] items) { foreach (var i in items) this.Add(i); }
    }

    public class ShortcutDictionary : Collection<ShortcutDictionaryEntry>
    {
        /// <summary>Removes the entries bound to a key.</summary>
        public bool Remove(Keys keys) { var found = this.Where(x => x.Keys == keys).ToList(); foreach (var e in found) base.Remove(e); return found.Count > 0; }
        public void AddRange(params ShortcutDictionaryEntry[] entries) { foreach (var e in entries) this.Add(e); }
        /// <summary>The action bound to a key, or null.</summary>
        public string Find(Keys keys) { var e = this.FirstOrDefault(x => x.Keys == keys); return e == null ? null : e.Action; }
    }

    /// <summary>Button beside an InputMan cell.</summary>
    public abstract class SideButtonBase
    {
        public string Name { get; set; }
        public CellButtonVisibility ButtonVisibility { get; set; }
        public CellButtonVisibility Visible { get; set; } = CellButtonVisibility.ShowAlways;
        public System.Drawing.Color BackColor { get; set; }
        public int Width { get; set; }
    }

    public class DropDownButton : SideButtonBase { }
    public class Spin : SideButtonBase { public decimal Increment { get; set; } = 1; public bool AllowSpin { get; set; } = true; public bool SpinOnKeys { get; set; } = true; public bool SpinOnWheel { get; set; } = true; public bool Wrap { get; set; } }

    /// <summary>Drop-down settings of a cell.</summary>
    public class DropDown { public DropDownDirection Direction { get; set; } public bool AllowDrop { get; set; } = true; public bool AutoWidth { get; set; } public int Width { get; set; } public int Height { get; set; } }
    public class PopUpCalculator { public bool AllowPopUp { get; set; } }
    public class AutoCompleteHighlightStyle { public System.Drawing.Font Font { get; set; } public System.Drawing.Color BackColor { get; set; } public System.Drawing.Color ForeColor { get; set; } }
    /// <summary>Auto-complete settings of a cell.</summary>
    public class AutoComplete
    {
        public System.Drawing.Font CandidateListItemFont { get; set; }
        public AutoCompleteHighlightStyle HighlightStyle { get; } = new AutoCompleteHighlightStyle();
        public bool MatchingMode { get; set; }
    }

    /// <summary>Base of the InputMan cells: shortcuts, side buttons, IME and highlight settings.</summary>
    public abstract class InputManCellBase : TextBoxCell, IEditingCell
    {
        protected InputManCellBase() { }
        protected InputManCellBase(bool withButtons) { }
        public ShortcutDictionary ShortcutKeys { get; } = new ShortcutDictionary();
        public CollectionBase<SideButtonBase> SideButtons { get; } = new CollectionBase<SideButtonBase>();
        public Spin Spin { get; } = new Spin();
        public DropDown DropDown { get; } = new DropDown();
        public AutoComplete AutoComplete { get; } = new AutoComplete();
        public string Format { get; set; }
        public AllowSpace AllowSpace { get; set; }
        public CellButtonVisibility DropDownButtonVisibility { get; set; }
        public CellButtonVisibility SpinButtonVisibility { get; set; }
        public bool ExitOnLastChar { get; set; }
        public bool ExitOnLeftRightKey { get; set; }
        public ImeMode ImeMode { get; set; }
        public string ImeSentenceMode { get; set; }
        public bool UseSystemPasswordChar { get; set; }

        public virtual Control CreateEditingControl() { return new GcTextBoxEditingControl(); }
        public virtual object GetEditedValue(Control editingControl) { return editingControl == null ? null : editingControl.Text; }
    }

    /// <summary>Text cell: Format lists the allowed character kinds, MaxLength counts in MaxLengthUnit.</summary>
    public class GcTextBoxCell : InputManCellBase
    {
        public GcTextBoxCell() { }
        public GcTextBoxCell(bool withButtons) : base(withButtons) { }
        public bool PageBreak { get; set; }
        public CrLfMode AcceptsCrLf { get; set; }
        public bool AcceptsTabChar { get; set; }

        /// <summary>Text cut to MaxLength (characters, or Shift_JIS bytes when MaxLengthUnit is Byte).</summary>
        public override object GetEditedValue(Control editingControl)
        {
            var text = Convert.ToString(base.GetEditedValue(editingControl)) ?? string.Empty;
            if (this.MaxLengthUnit == GrapeCity.Win.Editors.LengthUnit.Byte)
            {
                var sjis = Encoding.GetEncoding(932);
                while (text.Length > 0 && sjis.GetByteCount(text) > this.MaxLength) text = text.Substring(0, text.Length - 1);
            }
            else if (text.Length > this.MaxLength)
            {
                text = text.Substring(0, this.MaxLength);
            }
            return text;
        }
    }

    /// <summary>Editing control of the text cells: knows its grid.</summary>
    public class GcTextBoxEditingControl : TextBox
    {
        public GcMultiRow GcMultiRow { get { return this.Parent as GcMultiRow; } }
        public GrapeCity.Win.Editors.LengthUnit MaxLengthUnit { get; set; }
    }

    /// <summary>Editing control of the number cells.</summary>
    public class GcNumberEditingControl : GcTextBoxEditingControl
    {
        public decimal? Value
        {
            get { decimal d; return decimal.TryParse(this.Text.Replace(",", string.Empty), NumberStyles.Number, CultureInfo.CurrentCulture, out d) ? d : (decimal?)null; }
            set { this.Text = value.HasValue ? value.Value.ToString(CultureInfo.CurrentCulture) : string.Empty; }
        }
    }

    /// <summary>Parts of a number's display pattern.</summary>
    public abstract class NumberDisplayField { public string Text { get; set; } }
    public class NumberIntegerPartDisplayField : NumberDisplayField { public int MinDigits { get; set; } public int[] GroupSizes { get; set; } = new int[] { 3 }; }
    public class NumberDecimalPartDisplayField : NumberDisplayField { public int MinDigits { get; set; } public int MaxDigits { get; set; } }
    public class NumberDecimalSeparatorDisplayField : NumberDisplayField { }
    public class NumberSignDisplayField : NumberDisplayField { public string NegativePattern { get; set; } public string PositivePattern { get; set; } }

    /// <summary>Input pattern of a number cell: digits before/after the point, sign.</summary>
    public class NumberIntegerPartField { public int MaxDigits { get; set; } = 15; public int MinDigits { get; set; } public char GroupSeparator { get; set; } = ','; public int[] GroupSizes { get; set; } = new int[] { 3 }; }
    public class NumberDecimalPartField { public int MaxDigits { get; set; } public int MinDigits { get; set; } }

    public class NumberFieldSet
    {
        public NumberIntegerPartField IntegerPart { get; } = new NumberIntegerPartField();
        public NumberDecimalPartField DecimalPart { get; } = new NumberDecimalPartField();
        public NumberFieldSet() { }
        public NumberFieldSet(string pattern) { this.Pattern = pattern; }
        public string Pattern { get; set; }
        public int IntegerMaxDigits { get; set; } = 15;
        public int DecimalMaxDigits { get; set; }
        public bool AllowNegative { get; set; } = true;
    }

    public class NumberDisplayFieldSet : Collection<NumberDisplayField>
    {
        public NumberDisplayFieldSet() { }
        public NumberDisplayFieldSet(string pattern) { this.Pattern = pattern; }
        public string Pattern { get; set; }
        public void AddRange(params NumberDisplayField[] fields) { foreach (var f in fields) this.Add(f); }
    }

    /// <summary>Number cell: value a decimal within MinValue..MaxValue, rounded to the decimal digits allowed.</summary>
    public class GcNumberCell : InputManCellBase
    {
        public GcNumberCell() { this.ValueType = typeof(decimal); }
        public GcNumberCell(bool withButtons) : base(withButtons) { this.ValueType = typeof(decimal); }
        public NumberFieldSet Fields { get; set; } = new NumberFieldSet();
        public NumberDisplayFieldSet DisplayFields { get; set; } = new NumberDisplayFieldSet();
        public decimal MaxValue { get; set; } = 999999999999999m;
        public decimal MinValue { get; set; } = -999999999999999m;
        public MaxMinBehavior MaxMinBehavior { get; set; }
        public bool AllowDeleteToNull { get; set; } = true;
        public string DisplayFormat { get; set; }
        public DecimalMode AcceptsDecimal { get; set; }
        public CrLfMode AcceptsCrLf { get; set; }
        public System.Drawing.Color NegativeColor { get; set; }
        public PopUpCalculator PopUpCalculator { get; } = new PopUpCalculator();

        /// <summary>Parsed decimal (null when empty or not a number), kept within MinValue..MaxValue.</summary>
        public override object GetEditedValue(Control editingControl)
        {
            var text = Convert.ToString(base.GetEditedValue(editingControl));
            if (string.IsNullOrWhiteSpace(text)) return null;
            decimal d;
            if (!decimal.TryParse(text.Replace(",", string.Empty), NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return null;
            d = Math.Round(d, this.Fields == null ? 0 : this.Fields.DecimalPart.MaxDigits, MidpointRounding.AwayFromZero);
            if (this.AcceptsDecimal == DecimalMode.Deny) d = Math.Truncate(d);
            if (d > this.MaxValue) d = this.MaxValue;
            if (d < this.MinValue) d = this.MinValue;
            return d;
        }
    }

    /// <summary>A column of the combo drop-down list.</summary>
    public class ListColumn
    {
        public ListColumn() { }
        public ListColumn(string header) { this.Header = new ColumnHeaderInfo { Text = header }; }
        public ColumnHeaderInfo Header { get; set; } = new ColumnHeaderInfo();
        public string DataPropertyName { get; set; }
        public int Width { get; set; } = 80;
        public bool? Visible { get; set; } = true;
        public string Name { get; set; }
        public bool? AutoWidth { get; set; }
        public DataDisplayType? DataDisplayType { get; set; }
        public SortOrder SortOrder { get; set; }
    }

    public class ColumnHeaderInfo
    {
        public string Text { get; set; }
        public bool AllowResize { get; set; } = true;
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
        public System.Drawing.ContentAlignment ContentAlignment { get; set; }
        public bool Ellipsis { get; set; }
        public LeftRightAlignment SortIndicatorAlignment { get; set; }
        public AttachAlignment TextAttachAlignment { get; set; }
    }

    public class ItemTemplate
    {
        public System.Drawing.Color BackColor { get; set; }
        public System.Drawing.Color ForeColor { get; set; }
        public int Height { get; set; }
        public string Name { get; set; }
    }

    /// <summary>Header row of a combo box's drop-down list.</summary>
    public class ListHeaderPane { public bool Visible { get; set; } = true; public int Height { get; set; } }

    /// <summary>Combo box cell: items (or a bound list) shown through ListColumns; TextSubItemIndex picks the text column.</summary>
    public class GcComboBoxCell : InputManCellBase
    {
        public GcComboBoxCell() { }
        public GcComboBoxCell(bool withButtons) : base(withButtons) { }
        public Collection<ComboItem> Items { get; } = new Collection<ComboItem>();
        public CollectionBase<ListColumn> ListColumns { get; } = new CollectionBase<ListColumn>();
        public CollectionBase<ItemTemplate> ListItemTemplates { get; } = new CollectionBase<ItemTemplate>();
        public ListColumn ListDefaultColumn { get; } = new ListColumn();
        public bool AutoGenerateColumns { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public int TextSubItemIndex { get; set; }
        public int ValueSubItemIndex { get; set; }
        public int MaxDropDownItems { get; set; } = 8;
        public MultiRowComboBoxStyle DropDownStyle { get; set; }
        public DataDisplayType DataDisplayType { get; set; }
        public ListHeaderPane ListHeaderPane { get; } = new ListHeaderPane();
        public ItemTemplate ItemTemplate { get; set; }
        public int SelectedIndex { get; set; } = -1;

        public override Control CreateEditingControl()
        {
            var combo = new GcComboBoxEditingControl { TextSubItemIndex = this.TextSubItemIndex, ValueSubItemIndex = this.ValueSubItemIndex };
            combo.DropDownStyle = this.DropDownStyle == MultiRowComboBoxStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (this.DataSource != null)
            {
                combo.DisplayMember = this.DisplayMember ?? (this.ListColumns.Count > this.TextSubItemIndex ? this.ListColumns[this.TextSubItemIndex].DataPropertyName : null);
                combo.ValueMember = this.ValueMember ?? (this.ListColumns.Count > this.ValueSubItemIndex ? this.ListColumns[this.ValueSubItemIndex].DataPropertyName : null);
                combo.DataSource = this.DataSource;
            }
            else
            {
                foreach (var item in this.Items) combo.Items.Add(item);
            }
            return combo;
        }

        public override object GetEditedValue(Control editingControl)
        {
            var combo = editingControl as GcComboBoxEditingControl;
            if (combo == null) return base.GetEditedValue(editingControl);
            return combo.SelectedIndex < 0 ? (this.DropDownStyle == MultiRowComboBoxStyle.DropDownList ? null : (object)combo.Text) : combo.Value;
        }
    }

    /// <summary>Editing control of the combo box cells.</summary>
    public class GcComboBoxEditingControl : GcComboBox
    {
        /// <summary>Read-only: the list may be opened but the text not typed over.</summary>
        public bool ReadOnly { get; set; }
        public event EventHandler DropDownOpened { add { this.DropDown += value; } remove { this.DropDown -= value; } }
        public void Copy() { if (this.SelectionLength > 0) Clipboard.SetText(this.SelectedText); }
        public void Cut() { if (this.ReadOnly || this.SelectionLength == 0) return; this.Copy(); this.SelectedText = string.Empty; }
        public void Paste() { if (!this.ReadOnly && Clipboard.ContainsText()) this.SelectedText = Clipboard.GetText(); }
        public void Clear() { if (!this.ReadOnly) this.Text = string.Empty; }
    }
}
