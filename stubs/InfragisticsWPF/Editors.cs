// Stand-in for Infragistics.Windows.Editors (XamTextEditor, XamMaskedEditor, XamNumericEditor, XamComboEditor…):
// value editors holding Value/Text, with edit mode, a value constraint and the edit-mode events callers override.
// Written from the project's callers; each editor derives from WPF Control so XAML compiles.
using System;
using System.Collections;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    /// <summary>Limits on an editor's value.</summary>
    public class ValueConstraint : DependencyObject
    {
        public int MaxLength { get; set; }
        public int MinLength { get; set; }
        public object MaxInclusive { get; set; }
        public object MinInclusive { get; set; }
        public object MaxExclusive { get; set; }
        public object MinExclusive { get; set; }
        public bool Nullable { get; set; } = true;
        public string RegexPattern { get; set; }
    }

    /// <summary>Base of the editors: Value, Text, edit mode.</summary>
    public abstract class ValueEditor : Control
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ValueEditor)d).OnValueChanged(e.OldValue, e.NewValue)));
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ValueEditor),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((ValueEditor)d).OnTextChanged((string)e.OldValue, (string)e.NewValue)));
        public static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register("ValueType", typeof(Type), typeof(ValueEditor), new PropertyMetadata(typeof(string)));
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ValueEditor));
        public static readonly DependencyProperty ValueConstraintProperty = DependencyProperty.Register("ValueConstraint", typeof(ValueConstraint), typeof(ValueEditor));
        public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ValueEditor));
        public static readonly DependencyProperty IsAlwaysInEditModeProperty = DependencyProperty.Register("IsAlwaysInEditMode", typeof(bool), typeof(ValueEditor));

        private bool syncing;
        private object originalValue;

        public object Value { get { return GetValue(ValueProperty); } set { SetValue(ValueProperty, value); } }
        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Type ValueType { get { return (Type)GetValue(ValueTypeProperty); } set { SetValue(ValueTypeProperty, value); } }
        public bool IsReadOnly { get { return (bool)GetValue(IsReadOnlyProperty); } set { SetValue(IsReadOnlyProperty, value); } }
        public ValueConstraint ValueConstraint { get { return (ValueConstraint)GetValue(ValueConstraintProperty); } set { SetValue(ValueConstraintProperty, value); } }
        public string Format { get { return (string)GetValue(FormatProperty); } set { SetValue(FormatProperty, value); } }
        public bool IsAlwaysInEditMode { get { return (bool)GetValue(IsAlwaysInEditModeProperty); } set { SetValue(IsAlwaysInEditModeProperty, value); } }
        private bool isInEditMode;
        /// <summary>Edit mode; setting it enters edit mode or leaves it keeping the value (as StartEditMode/EndEditMode).</summary>
        public bool IsInEditMode
        {
            get { return this.isInEditMode; }
            set { if (value) this.StartEditMode(); else this.EndEditMode(true, false); }
        }
        public bool HasValueChanged { get { return !Equals(this.originalValue, this.Value); } }
        public object OriginalValue { get { return this.originalValue; } }

        /// <summary>Text shown for a value (Format applied to IFormattable values).</summary>
        protected virtual string ValueToText(object value)
        {
            if (value == null) return string.Empty;
            var f = value as IFormattable;
            return f != null && !string.IsNullOrEmpty(this.Format) ? f.ToString(this.Format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Value read from text in ValueType; false when the text does not convert.</summary>
        protected virtual bool TextToValue(string text, out object value)
        {
            value = null;
            var type = this.ValueType ?? typeof(string);
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (string.IsNullOrEmpty(text)) { value = target == typeof(string) ? (object)text : null; return true; }
            try { value = target == typeof(object) ? text : Convert.ChangeType(text, target, CultureInfo.CurrentCulture); return true; }
            catch (FormatException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (OverflowException) { return false; }
        }

        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            if (this.syncing) return;
            this.syncing = true;
            try { this.Text = this.ValueToText(newValue); } finally { this.syncing = false; }
            this.RaiseEvent(new RoutedEventArgs(ValueChangedEvent, this));
        }

        protected virtual void OnTextChanged(string oldValue, string newValue)
        {
            if (this.syncing) return;
            object v;
            if (!this.TextToValue(newValue, out v)) return;
            this.syncing = true;
            try { this.Value = v; } finally { this.syncing = false; }
            this.RaiseEvent(new RoutedEventArgs(TextChangedEvent, this));
        }

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ValueEditor));
        public static readonly RoutedEvent TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ValueEditor));
        public event RoutedEventHandler ValueChanged { add { AddHandler(ValueChangedEvent, value); } remove { RemoveHandler(ValueChangedEvent, value); } }
        public event RoutedEventHandler TextChanged { add { AddHandler(TextChangedEvent, value); } remove { RemoveHandler(TextChangedEvent, value); } }

        public event EventHandler<EditModeStartingEventArgs> EditModeStarting;
        public event EventHandler<EditModeStartedEventArgs> EditModeStarted;
        public event EventHandler<EditModeEndingEventArgs> EditModeEnding;
        public event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        /// <summary>Enters edit mode; false when a handler cancelled.</summary>
        public bool StartEditMode()
        {
            if (this.IsInEditMode) return true;
            var starting = new EditModeStartingEventArgs(this);
            this.OnEditModeStarting(starting);
            if (starting.Cancel) return false;
            this.originalValue = this.Value;
            this.isInEditMode = true;
            this.OnFocusSiteChanged();
            this.OnEditModeStarted(new EditModeStartedEventArgs(this));
            return true;
        }

        /// <summary>Leaves edit mode keeping (acceptChanges) or restoring the value.</summary>
        public void EndEditMode(bool acceptChanges, bool force)
        {
            if (!this.IsInEditMode) return;
            var ending = new EditModeEndingEventArgs(this, acceptChanges, force);
            this.OnEditModeEnding(ending);
            if (ending.Cancel && !force) return;
            if (!ending.AcceptChanges) this.Value = this.originalValue;
            this.isInEditMode = false;
            this.OnFocusSiteChanged();
            this.OnEditModeEnded(new EditModeEndedEventArgs(this, ending.AcceptChanges));
        }

        /// <summary>Called when the element that takes the keyboard changes (edit mode entered or left).</summary>
        protected virtual void OnFocusSiteChanged() { }

        protected virtual void OnEditModeStarting(EditModeStartingEventArgs args) { var h = this.EditModeStarting; if (h != null) h(this, args); }
        protected virtual void OnEditModeStarted(EditModeStartedEventArgs args) { var h = this.EditModeStarted; if (h != null) h(this, args); }
        protected virtual void OnEditModeEnding(EditModeEndingEventArgs args) { var h = this.EditModeEnding; if (h != null) h(this, args); }
        protected virtual void OnEditModeEnded(EditModeEndedEventArgs args) { var h = this.EditModeEnded; if (h != null) h(this, args); }
    }

    /// <summary>Base of the text-based editors: selection and clipboard operations on Text.</summary>
    public abstract class TextEditorBase : ValueEditor
    {
        public static readonly DependencyProperty DisplayTextProperty = DependencyProperty.Register("DisplayText", typeof(string), typeof(TextEditorBase));
        public string DisplayText { get { return this.Text; } }

        public int SelectionStart { get; set; }
        public int SelectionLength { get; set; }

        public string SelectedText
        {
            get
            {
                var text = this.Text ?? string.Empty;
                var start = Math.Min(this.SelectionStart, text.Length);
                return text.Substring(start, Math.Min(this.SelectionLength, text.Length - start));
            }
        }

        public void SelectAll() { this.SelectionStart = 0; this.SelectionLength = (this.Text ?? string.Empty).Length; }

        private void ReplaceSelection(string insert)
        {
            var text = this.Text ?? string.Empty;
            var start = Math.Min(this.SelectionStart, text.Length);
            var length = Math.Min(this.SelectionLength, text.Length - start);
            this.Text = text.Substring(0, start) + insert + text.Substring(start + length);
            this.SelectionStart = start + insert.Length;
            this.SelectionLength = 0;
        }

        public void Copy() { if (this.SelectionLength > 0) Clipboard.SetText(this.SelectedText); }
        public void Cut() { if (this.IsReadOnly || this.SelectionLength == 0) return; this.Copy(); this.ReplaceSelection(string.Empty); }
        public void Delete() { if (!this.IsReadOnly) this.ReplaceSelection(string.Empty); }
        public void Paste() { if (!this.IsReadOnly && Clipboard.ContainsText()) this.ReplaceSelection(Clipboard.GetText()); }

        /// <summary>Runs one of the editing commands (Copy, Cut, Paste, Delete, SelectAll); false for others.</summary>
        public bool ExecuteCommand(System.Windows.Input.RoutedCommand command)
        {
            if (command == ApplicationCommands.Copy) this.Copy();
            else if (command == ApplicationCommands.Cut) this.Cut();
            else if (command == ApplicationCommands.Paste) this.Paste();
            else if (command == ApplicationCommands.Delete) this.Delete();
            else if (command == ApplicationCommands.SelectAll) this.SelectAll();
            else return false;
            return true;
        }
    }

    public class XamTextEditor : TextEditorBase
    {
        public static readonly DependencyProperty TextWrappingProperty = DependencyProperty.Register("TextWrapping", typeof(TextWrapping), typeof(XamTextEditor));
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(XamTextEditor));
        public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register("AcceptsReturn", typeof(bool), typeof(XamTextEditor));
        public bool AcceptsReturn { get { return (bool)GetValue(AcceptsReturnProperty); } set { SetValue(AcceptsReturnProperty, value); } }
        public TextWrapping TextWrapping { get { return (TextWrapping)GetValue(TextWrappingProperty); } set { SetValue(TextWrappingProperty, value); } }
        public TextAlignment TextAlignment { get { return (TextAlignment)GetValue(TextAlignmentProperty); } set { SetValue(TextAlignmentProperty, value); } }
    }

    /// <summary>Editor with an input mask ('n' digit places, '.' decimal point).</summary>
    public class XamMaskedEditor : TextEditorBase
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(XamMaskedEditor));
        public string Mask { get { return (string)GetValue(MaskProperty); } set { SetValue(MaskProperty, value); } }
    }

    public class XamNumericEditor : XamMaskedEditor
    {
        public XamNumericEditor() { this.ValueType = typeof(decimal); }
    }

    public class XamCurrencyEditor : XamNumericEditor { }

    public class XamDateTimeEditor : XamMaskedEditor
    {
        public XamDateTimeEditor() { this.ValueType = typeof(DateTime); }
    }

    public class XamCheckEditor : ValueEditor
    {
        public static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(XamCheckEditor));
        public XamCheckEditor() { this.ValueType = typeof(bool); }
        public bool? IsChecked { get { return (bool?)GetValue(IsCheckedProperty); } set { SetValue(IsCheckedProperty, value); } }
    }

    /// <summary>Items of a combo editor.</summary>
    public class ComboBoxItemsProvider : DependencyObject
    {
        public IEnumerable ItemsSource { get; set; }
        public string DisplayMemberPath { get; set; }
        public string ValuePath { get; set; }
    }

    /// <summary>Editor choosing from a list; ComboBox is the drop-down while editing.</summary>
    public class XamComboEditor : TextEditorBase
    {
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(XamComboEditor));
        public static readonly DependencyProperty ItemsProviderProperty = DependencyProperty.Register("ItemsProvider", typeof(ComboBoxItemsProvider), typeof(XamComboEditor));
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(XamComboEditor));
        public static readonly DependencyProperty ValuePathProperty = DependencyProperty.Register("ValuePath", typeof(string), typeof(XamComboEditor));
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register("SelectedItem", typeof(object), typeof(XamComboEditor));
        public static readonly DependencyProperty SelectedIndexProperty = DependencyProperty.Register("SelectedIndex", typeof(int), typeof(XamComboEditor), new PropertyMetadata(-1));
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(XamComboEditor));
        public static readonly DependencyProperty IsDropDownOpenProperty = DependencyProperty.Register("IsDropDownOpen", typeof(bool), typeof(XamComboEditor));
        public bool IsDropDownOpen { get { return (bool)GetValue(IsDropDownOpenProperty); } set { SetValue(IsDropDownOpenProperty, value); } }
        public static readonly DependencyProperty DropDownButtonDisplayModeProperty = DependencyProperty.Register("DropDownButtonDisplayMode", typeof(DropDownButtonDisplayMode), typeof(XamComboEditor));

        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public ComboBoxItemsProvider ItemsProvider { get { return (ComboBoxItemsProvider)GetValue(ItemsProviderProperty); } set { SetValue(ItemsProviderProperty, value); } }
        public string DisplayMemberPath { get { return (string)GetValue(DisplayMemberPathProperty); } set { SetValue(DisplayMemberPathProperty, value); } }
        public string ValuePath { get { return (string)GetValue(ValuePathProperty); } set { SetValue(ValuePathProperty, value); } }
        public object SelectedItem { get { return GetValue(SelectedItemProperty); } set { SetValue(SelectedItemProperty, value); } }
        public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }
        public bool IsEditable { get { return (bool)GetValue(IsEditableProperty); } set { SetValue(IsEditableProperty, value); } }
        public DropDownButtonDisplayMode DropDownButtonDisplayMode { get { return (DropDownButtonDisplayMode)GetValue(DropDownButtonDisplayModeProperty); } set { SetValue(DropDownButtonDisplayModeProperty, value); } }

        /// <summary>The drop-down ComboBox while in edit mode (found in the template), else null.</summary>
        public ComboBox ComboBox
        {
            get { return this.IsInEditMode ? Utilities.GetDescendantFromType(this, typeof(ComboBox), true) as ComboBox : null; }
        }
    }

    /// <summary>The check box inside a XamCheckEditor's template.</summary>
    public class ValueEditorCheckBox : CheckBox { }

    public enum DropDownButtonDisplayMode { Always, MouseOver, OnlyInEditMode, Focused }
}

namespace Infragistics.Windows.Editors.Events
{
    using Infragistics.Windows.Editors;

    public class EditModeStartingEventArgs : RoutedEventArgs
    {
        public EditModeStartingEventArgs(ValueEditor editor) { this.Editor = editor; }
        public ValueEditor Editor { get; }
        public bool Cancel { get; set; }
    }

    public class EditModeStartedEventArgs : RoutedEventArgs
    {
        public EditModeStartedEventArgs(ValueEditor editor) { this.Editor = editor; }
        public ValueEditor Editor { get; }
    }

    public class EditModeEndingEventArgs : RoutedEventArgs
    {
        public EditModeEndingEventArgs(ValueEditor editor, bool acceptChanges, bool force) { this.Editor = editor; this.AcceptChanges = acceptChanges; this.Force = force; }
        public ValueEditor Editor { get; }
        public bool AcceptChanges { get; set; }
        public bool Force { get; }
        public bool Cancel { get; set; }
    }

    public class EditModeEndedEventArgs : RoutedEventArgs
    {
        public EditModeEndedEventArgs(ValueEditor editor, bool changesAccepted) { this.Editor = editor; this.ChangesAccepted = changesAccepted; }
        public ValueEditor Editor { get; }
        public bool ChangesAccepted { get; }
    }
}
