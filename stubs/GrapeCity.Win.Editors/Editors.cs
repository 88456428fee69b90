// Stand-in for GrapeCity InputMan for Windows Forms (namespace GrapeCity.Win.Editors): the enums the MultiRow
// InputMan cells are configured with, and a combo box editor built on the Windows Forms ComboBox.
// Written from the project's callers.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace GrapeCity.Win.Editors
{
    public enum LengthUnit { Char, Byte, TextElement, Character }
    public enum DataDisplayType { None, Text, Value, Code, DisplayValue, Case }
    public enum AllowSpace { No, Narrow, Wide, Both, None, Single }
    public enum MaxMinBehavior { Keep, Clip, Restore, KeepValue, ResetToMaxMin, OnlyInput, All, CancelInput, DeleteValue, Warning, FixedNewValue, HiddenInformation, UserConstrained }
    public enum DecimalMode { RoundNumber, Control, Enabled, Deny, DecimalPointOnly, Bytes, Allow }
    public enum CrLfMode { NoControl, Filter, Cut }
    public enum AttachAlignment { Left, Right }
    public enum DropDownDirection { Automatic, Up, Down }

    /// <summary>An item of a combo box: its sub items (columns) and value.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(params object[] subItems) { foreach (var s in subItems) this.SubItems.Add(s); }
        public Collection<object> SubItems { get; } = new Collection<object>();
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return this.SubItems.Count > 0 ? Convert.ToString(this.SubItems[0]) : Convert.ToString(this.Value); }
    }

    /// <summary>Combo box editor: TextSubItemIndex chooses the column shown as text, ValueSubItemIndex the value.</summary>
    public class GcComboBox : ComboBox
    {
        public int TextSubItemIndex { get; set; }
        public int ValueSubItemIndex { get; set; }
        public bool DroppedDownSelectedItemChanged { get; set; }

        /// <summary>The selected item's value column (SelectedValue when bound).</summary>
        public object Value
        {
            get
            {
                var item = this.SelectedItem as ComboItem;
                if (item != null) return this.ValueSubItemIndex < item.SubItems.Count ? item.SubItems[this.ValueSubItemIndex] : item.Value;
                return this.SelectedValue ?? this.SelectedItem;
            }
        }
    }
}
