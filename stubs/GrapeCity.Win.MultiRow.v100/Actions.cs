// Stand-in for GrapeCity MultiRow (GrapeCity.Win.MultiRow): the grid actions (EditingActions, SelectionActions),
// shortcut keys, validators and value processes, and the column header drop-down (sort/filter) items.
// Written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GrapeCity.Win.MultiRow
{
    /// <summary>An action run on a grid.</summary>
    public interface IAction
    {
        bool CanExecute(GcMultiRow target);
        void Execute(GcMultiRow target);
        string DisplayName { get; }
    }

    internal sealed class DelegateAction : IAction
    {
        private readonly Func<GcMultiRow, bool> run;
        public DelegateAction(string name, Func<GcMultiRow, bool> run) { this.DisplayName = name; this.run = run; }
        public string DisplayName { get; }
        public bool CanExecute(GcMultiRow target) { return target != null; }
        public void Execute(GcMultiRow target) { if (target != null) this.run(target); }
    }

    /// <summary>Clipboard and edit actions on the current cell or the selected cells.</summary>
    public static class EditingActions
    {
        private static IEnumerable<Cell> Targets(GcMultiRow g)
        {
            if (g.SelectedCells.Count > 0) return g.SelectedCells.ToList();
            return g.CurrentCell == null ? Enumerable.Empty<Cell>() : new[] { g.CurrentCell };
        }

        public static readonly IAction Copy = new DelegateAction("Copy", g =>
        {
            if (!g.RaiseClipboardOperating(ClipboardOperation.Copy)) return false;
            var text = string.Join("\t", Targets(g).Select(c => c.DisplayText));
            if (text.Length > 0) Clipboard.SetText(text);
            return true;
        });

        public static readonly IAction Cut = new DelegateAction("Cut", g =>
        {
            if (!g.RaiseClipboardOperating(ClipboardOperation.Cut)) return false;
            var cells = Targets(g).ToList();
            var text = string.Join("\t", cells.Select(c => c.DisplayText));
            if (text.Length > 0) Clipboard.SetText(text);
            foreach (var c in cells.Where(c => !c.ReadOnly)) c.Value = null;
            return true;
        });

        public static readonly IAction Paste = new DelegateAction("Paste", g =>
        {
            if (!g.RaiseClipboardOperating(ClipboardOperation.Paste) || !Clipboard.ContainsText()) return false;
            var cell = g.CurrentCell;
            if (cell == null || cell.ReadOnly) return false;
            cell.Value = Clipboard.GetText().Split('\t', '\r', '\n')[0];
            return true;
        });

        public static readonly IAction Clear = new DelegateAction("Clear", g =>
        {
            if (!g.RaiseClipboardOperating(ClipboardOperation.Clear)) return false;
            foreach (var c in Targets(g).Where(c => !c.ReadOnly)) c.Value = null;
            return true;
        });

        public static readonly IAction CommitRow = new DelegateAction("CommitRow", g => g.EndEdit());
        public static readonly IAction BeginEdit = new DelegateAction("BeginEdit", g => g.BeginEdit(true));
        public static readonly IAction EndEdit = new DelegateAction("EndEdit", g => g.EndEdit());
        public static readonly IAction CancelEdit = new DelegateAction("CancelEdit", g => g.CancelEdit());
    }

    /// <summary>Actions that move the current cell.</summary>
    public static class SelectionActions
    {
        public static readonly IAction MoveToNextCell = new DelegateAction("MoveToNextCell", g => g.MoveCurrent(1));
        public static readonly IAction MoveToPreviousCell = new DelegateAction("MoveToPreviousCell", g => g.MoveCurrent(-1));
        public static readonly IAction MoveToLastCell = new DelegateAction("MoveToLastCell", g => g.MoveToLast());
    }

    /// <summary>Key → action table of a grid.</summary>
    public class ShortcutKeyManager
    {
        private readonly Dictionary<Keys, IAction> map = new Dictionary<Keys, IAction>();
        public void Register(IAction action, Keys keys) { this.map[keys] = action; }
        public void Unregister(Keys keys) { this.map.Remove(keys); }
        public void Unregister(IAction action) { foreach (var k in this.map.Where(p => p.Value == action).Select(p => p.Key).ToList()) this.map.Remove(k); }
        internal IAction Find(Keys keys) { IAction a; return this.map.TryGetValue(keys, out a) ? a : null; }
    }

    /// <summary>What a validator does on an invalid value.</summary>
    public abstract class CellValidateAction
    {
        public ValidateReasons DoActionReason { get; set; }
    }

    /// <summary>Base of the cell validators.</summary>
    public abstract class CellValidator
    {
        public string ErrorMessage { get; set; }
        public ValidateReasons ValidateReasons { get; set; }
        public Collection<CellValidateAction> Actions { get; } = new Collection<CellValidateAction>();
        public abstract bool Validate(object value);
    }

    /// <summary>Valid when the text matches Expression (empty text is valid unless Required).</summary>
    public class RegularExpressionValidator : CellValidator
    {
        public string Expression { get; set; }
        public bool Required { get; set; }
        public RegexOptions RegexOptions { get; set; }
        public override bool Validate(object value)
        {
            var text = Convert.ToString(value);
            if (string.IsNullOrEmpty(text)) return !this.Required;
            return string.IsNullOrEmpty(this.Expression) || Regex.IsMatch(text, this.Expression, this.RegexOptions);
        }
    }

    /// <summary>Valid when the text length (in characters or Shift_JIS bytes) is within MinimumLength..MaximumLength.</summary>
    public class TextLengthValidator : CellValidator
    {
        public int MinimumLength { get; set; }
        public int MaximumLength { get; set; } = int.MaxValue;
        public LengthUnit LengthUnit { get; set; }
        public override bool Validate(object value)
        {
            var text = Convert.ToString(value) ?? string.Empty;
            var length = this.LengthUnit == LengthUnit.Byte ? Encoding.GetEncoding(932).GetByteCount(text) : text.Length;
            return length >= this.MinimumLength && length <= this.MaximumLength;
        }
    }

    /// <summary>Valid when every character is one of ValidChars (empty ValidChars accepts all).</summary>
    public class CharFormatValidator : CellValidator
    {
        public string ValidChars { get; set; }
        public string Format { get { return this.ValidChars; } set { this.ValidChars = value; } }
        public override bool Validate(object value)
        {
            var text = Convert.ToString(value) ?? string.Empty;
            return string.IsNullOrEmpty(this.ValidChars) || text.All(ch => this.ValidChars.IndexOf(ch) >= 0);
        }
    }

    /// <summary>What to do with an invalid value.</summary>
    public class ValueProcess : CellValidateAction
    {
        public ValueProcessOption ValueProcessOption { get; set; }
        public object Value { get; set; }
    }

    /// <summary>The column header drop-down: sort and filter items.</summary>
    public class HeaderDropDownList
    {
        public event EventHandler Closed;
        public event EventHandler Opened;
        protected internal void OnClosed() { var h = this.Closed; if (h != null) h(this, EventArgs.Empty); }
        protected internal void OnOpened() { var h = this.Opened; if (h != null) h(this, EventArgs.Empty); }
        public HeaderDropDownList() { }
        public HeaderDropDownList(string filterCellName, bool showSortItems, bool showFilterItems) { this.FilterCellName = filterCellName; this.ShowSortItems = showSortItems; this.ShowFilterItems = showFilterItems; }
        public string FilterCellName { get; set; }
        public bool ShowSortItems { get; set; }
        public bool ShowFilterItems { get; set; }
        public Collection<DropDownItem> Items { get; } = new Collection<DropDownItem>();
    }

    public class HeaderDropDownContextMenu : ContextMenuStrip
    {
        public string FilterCellName { get; set; }
    }

    public abstract class DropDownItem
    {
        public string Text { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class DropDownSortItem : DropDownItem { public SortOrder SortOrder { get; set; } }
    public class DropDownAutoFilterItem : DropDownItem { }
    public class DropDownShowAllFilterItem : DropDownItem { }
    public class DropDownBlanksFilterItem : DropDownItem { }
    public class DropDownNonBlanksFilterItem : DropDownItem { }
    public class DropDownSeparatorItem : DropDownItem { }

    public class SortToolStripItem : ToolStripMenuItem { public SortOrder SortOrder { get; set; } }
    public class ShowAllToolStripItem : ToolStripMenuItem { }
    public class AutoFilterToolStripItem : ToolStripMenuItem { }
}
