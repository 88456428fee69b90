/*
 * Extends KXamDataGrid with keyboard navigation, Shift+arrow range selection, click-to-edit,
 * record-change notifications, Ctrl+wheel zoom and data replacement that keeps the selection. Key
 * presses enter through OnPreviewKeyDown, which calls the replaceable HookKeyDownEvent delegate.
 * Its default runs paste, row range selection, cell range selection, then the Return, cell-move
 * and Tab hooks in turn, and stops at the first that marks the key handled; only unhandled keys
 * reach the base grid. Mouse down, record deactivation, record activation and mouse up share
 * private fields so that one ActiveRecordChanged is raised per left click or drag, not one per
 * record passed. PauseHandingActiveRecordChanged is shared state that mutes that event and makes
 * most key and click handlers do nothing. ScaleValue drives a ScaleTransform on a
 * ScrollContentPresenter inside the grid, and both Loaded and the mouse wheel set it.
 */
namespace SOLRADOR
{
    using Infragistics.Windows.Controls;
    using Infragistics.Windows.DataPresenter;
    using Infragistics.Windows.DataPresenter.Events;
    using IG_CLIENT_CUSTOM;
    using BRATEFEN.Utility;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    public class KFnXamDataGrid : KXamDataGrid
    {
        /// <summary>
        /// Chooses how much of the custom key handling runs. The aliases below share the values of
        /// DEFAULT or NO_HOOK, so there are only three distinct values, and a test against NO_HOOK
        /// also matches NONE, HOOK_NONE, INHERIT and XAMDATAGRID_ASSIGNED.
        /// </summary>
        public enum KEYBOARD_HOOKING_OPTION
        {
            /// <summary>
            /// Every custom key handler runs. This is the field's value until it is set, because it
            /// is the enum's zero value.
            /// </summary>
            DEFAULT,

            /// <summary>
            /// onThisPreviewKeyDown returns at once, so every key goes to the base grid unless
            /// HookKeyDownEvent has been replaced.
            /// </summary>
            NO_HOOK,

            /// <summary>
            /// Same as DEFAULT, except that onKeyDownCellNextAction leaves Return alone. Return can
            /// still clear the record selection and still reach the cell-move and Tab hooks.
            /// </summary>
            EXCEPT_ENTER,

            /// <summary>すべてのキーをフックする（DEFAULT の別名）</summary>
            ALL = DEFAULT,

            /// <summary>キーをフックしない（NO_HOOK の別名）</summary>
            NONE = NO_HOOK,

            /// <summary>キーをフックしない（NO_HOOK の別名）</summary>
            HOOK_NONE = NO_HOOK,

            /// <summary>キーフックを設定する（DEFAULT の別名）</summary>
            SETTING_ON = DEFAULT,

            /// <summary>XamDataGrid のキー処理を引き継ぐ（NO_HOOK の別名）</summary>
            INHERIT = NO_HOOK,

            /// <summary>Tab・Returnキーをフックする（DEFAULT の別名）</summary>
            TAB_AND_RETURN = DEFAULT,

            /// <summary>画面独自のキー処理でフックする（DEFAULT の別名）</summary>
            CUSTOM = DEFAULT,

            /// <summary>XamDataGrid に割り当てられたキー処理のまま（NO_HOOK の別名）</summary>
            XAMDATAGRID_ASSIGNED = NO_HOOK,

            /// <summary>データ部のキーをフックする（DEFAULT の別名）</summary>
            HOOK_DATA_ONLY = DEFAULT
        }

        /// <summary>
        /// Defaults for the Ctrl+wheel zoom properties. Scale stays between 0.5 and 2 and moves in
        /// steps of 0.25.
        /// </summary>
        private const double ZOOM_MINVALUE = 0.5;
        private const double ZOOM_INCREASE = 0.25;
        private const double ZOOM_MAXVALUE = 2;

        /// <summary>
        /// When true, a released left click on a cell starts edit mode, and Return, arrows, Home
        /// and End move the active cell and then start edit mode. When false, those keys only move
        /// the active cell.
        /// </summary>
        private bool _CellClickEditable;
        public bool CellClickEditable
        {
            get { return _CellClickEditable; }
            set { _CellClickEditable = value; }
        }

        /// <summary>
        /// Set only by SettingDefaultProperties. It lets Loaded skip the defaults when a caller has
        /// already applied them and then overridden some of them.
        /// </summary>
        private bool _SettingCompleted;

        private KEYBOARD_HOOKING_OPTION _KeyboardHookingOption;

        /// <summary>
        /// Nothing is hooked in the designer. The default key hooks are installed here, before
        /// Loaded, so a caller can replace any of them right after construction.
        /// </summary>
        public KFnXamDataGrid()
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                this.Loaded += this.KFnXamDataGrid_Loaded;
                this.initializeKeyboardHooking();
            }
        }

        /// <summary>
        /// Applies the defaults only if no caller did so first. This keeps Loaded from overwriting
        /// settings that were changed after an earlier call.
        /// </summary>
        private void KFnXamDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            if (!this.SettingCompleted)
            {
                this.SettingDefaultProperties();
            }

            // Before Loaded the visual tree may hold no ScrollContentPresenter for setupZoomRaito
            // to act on, so a ScaleValue set earlier is applied again here.
            this.setupZoomRaito(this.ScaleValue);
        }

        public bool SettingCompleted
        {
            get { return this._SettingCompleted; }
        }

        /// <summary>
        /// Public so it can be called before Loaded, followed by individual overrides that Loaded
        /// then leaves in place. Record numbers in the selector start at 1, and record filtering,
        /// add, delete and fixing are off.
        /// </summary>
        public void SettingDefaultProperties()
        {
            this.GroupByAreaLocation = GroupByAreaLocation.Default;

            this.FieldSettings.LabelClickAction = LabelClickAction.Nothing;
            this.FieldSettings.AllowRecordFiltering = false;
            this.FieldSettings.LabelTextAlignment = TextAlignment.Center;
            // Together with AllowEdit, clicking a cell can enter edit mode through the grid
            // itself, separately from the delayed click-to-edit path driven by CellClickEditable.
            this.FieldSettings.CellClickAction = CellClickAction.EnterEditModeIfAllowed;
            this.FieldSettings.AllowEdit = true;

            this.ViewSettings.UseNestedPanels = false;
            this.ViewSettings.Orientation = Orientation.Vertical;

            this.FieldLayoutSettings.RecordSelectorNumberType = RecordSelectorNumberType.RecordIndex;
            this.FieldLayoutSettings.RecordSelectorNumberFormat = RecordSelectorNumberFormat.RecordNumberOnly;
            this.FieldLayoutSettings.RecordSelectorNumberStart = 1;
            this.FieldLayoutSettings.AllowAddNew = false;
            this.FieldLayoutSettings.AllowDelete = false;
            this.FieldLayoutSettings.AllowFieldMoving = AllowFieldMoving.Yes;
            this.FieldLayoutSettings.AllowRecordFixing = AllowRecordFixing.No;
            // With automatic field generation off, only fields declared in the FieldLayouts are
            // shown.
            this.FieldLayoutSettings.AutoGenerateFields = false;
            this.FieldLayoutSettings.HeaderPlacement = HeaderPlacement.OnTopOnly;
            this.FieldLayoutSettings.SelectionTypeCell = SelectionType.Extended;
            this.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Extended;
            this.FieldLayoutSettings.FilterUIType = FilterUIType.LabelIcons;

            // Record containers are virtualized, so presenters exist only for rows in view. Code
            // that walks presenters sees only those rows.
            this.RecordContainerGenerationMode = ItemContainerGenerationMode.Virtualize;

            this._SettingCompleted = true;
        }

        /// <summary>
        /// Attaches CellMouseLeftButtonDownHandler to every field of every field layout that exists
        /// at the time of the call, creating an empty CellValuePresenter style where a field has
        /// none. WPF seals a Style once it is in use and refuses setter changes after that, so call
        /// this after the layouts are defined and before the styles are applied.
        /// </summary>
        public void RegisterCellMouseLeftButtonDownHandler()
        {
            var mouseLeftButtonDownEvent = new EventSetter(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(CellMouseLeftButtonDownHandler));
            foreach (var layout in this.FieldLayouts)
            {
                foreach (var field in layout.Fields)
                {
                    var style = field.Settings.CellValuePresenterStyle;
                    if (style == null)
                    {
                        field.Settings.CellValuePresenterStyle = new Style(typeof(CellValuePresenter));
                        style = field.Settings.CellValuePresenterStyle;
                    }

                    // The setter is removed before it is added so the same setter instance is not
                    // added to the style twice.
                    style.Setters.Remove(mouseLeftButtonDownEvent);
                    style.Setters.Add(mouseLeftButtonDownEvent);
                }
            }
        }

        /// <summary>
        /// The handler is attached per cell style by RegisterCellMouseLeftButtonDownHandler, and
        /// sender is the clicked CellValuePresenter. It does nothing unless CellClickEditable is
        /// true.
        /// </summary>
        public void CellMouseLeftButtonDownHandler(object sender, MouseButtonEventArgs e)
        {
            if (!this.CellClickEditable)
            {
                return;
            }

            // Blocks the handling thread for 200 ms before the check is queued. A quick click is
            // usually released by the time the queued check runs.
            System.Threading.Thread.Sleep(200);

            // The check is queued at SystemIdle, so it runs after pending input and layout work.
            // PauseHandingActiveRecordChanged is read then, not at the time of the click.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (this.PauseHandingActiveRecordChanged)
                {
                    return;
                }

                // MouseDevice reports the current button state. A press that is still held, such
                // as a drag to select cells, does not enter edit mode.
                if (e.MouseDevice.LeftButton == MouseButtonState.Released)
                {
                    (sender as CellValuePresenter).StartEditMode();
                }
                return;


            }), System.Windows.Threading.DispatcherPriority.SystemIdle);

        }

        /// <summary>
        /// Returns null when no cell is being edited. Otherwise it returns the result of
        /// EndEditMode, which commits the edit.
        /// </summary>
        public bool? CollectEditingCell()
        {
            if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
            {
                return this.ActiveCell.EndEditMode();
            }
            return null;
        }

        public KEYBOARD_HOOKING_OPTION KeyboardHookingOption
        {
            get { return this._KeyboardHookingOption; }
            set { this._KeyboardHookingOption = value; }
        }

        /// <summary>
        /// Installs the default handlers into the public hook properties. FindLastAlivedCellFunc
        /// starts as null, which disables Ctrl+End until a caller supplies it.
        /// </summary>
        private void initializeKeyboardHooking()
        {
            this.HookKeyDownEvent = this.onThisPreviewKeyDown;
            this.HookPasteActionKey = this.onKeyDownPasteAction;
            this.HookCellNextActionKey = this.onKeyDownCellNextAction;
            this.HookCellMoveActionKey = this.onKeyDownCellMoveAction;
            this.FindLastAlivedCellFunc = null;
            this.HookNextFocusActionKey = this.onKeyDownNextFocusAction;
        }

        /// <summary>
        /// The hook runs before the base grid sees the key. If the hook sets Handled, the base
        /// grid's own key processing is skipped entirely.
        /// </summary>
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (this.HookKeyDownEvent != null)
            {
                this.HookKeyDownEvent(e);
                if (e.Handled)
                {
                    return;
                }
            }

            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// The entry point for all custom key handling. The paste, Return, move and Tab hooks are
        /// called only from its default, onThisPreviewKeyDown, so a replacement must call them
        /// itself if they are still wanted.
        /// </summary>
        public Action<KeyEventArgs> HookKeyDownEvent { get; set; }

        /// <summary>
        /// Order matters: paste, then row range selection, then collapsing a record selection, then
        /// cell range selection, then Return, cell-move and Tab. Each stage that sets Handled stops
        /// the rest.
        /// </summary>
        private void onThisPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            if (this.KeyboardHookingOption == KEYBOARD_HOOKING_OPTION.NO_HOOK)
            {
                return;
            }

            // Ctrl+V counts only while a cell is in edit mode and only with Ctrl alone held.
            // Ctrl+Shift+V does not match.
            if (e.Key == System.Windows.Input.Key.V && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control
                && this.ActiveCell != null && this.ActiveCell.IsInEditMode
                && this.HookPasteActionKey != null)
            {
                this.HookPasteActionKey(e);
                return;
            }

            // Up and Down first try Shift row range selection. That only acts when records are
            // selected with extended record selection.
            if (e.Key == System.Windows.Input.Key.Up || e.Key == System.Windows.Input.Key.Down)
            {
                this.keyboardSelectionRows(e);
                if (e.Handled)
                {
                    return;
                }
            }

            // A plain arrow, or Return with any modifiers, drops a record selection. It then
            // activates the first visible cell of the active record, but only once activatedRecord
            // has been set by an earlier activation or mouse up.
            if (this.FieldLayoutSettings.SelectionTypeRecord == Infragistics.Windows.Controls.SelectionType.Extended
                && this.SelectedItems.Records.Count > 0)
            {
                if (((e.Key == System.Windows.Input.Key.Up
                        || e.Key == System.Windows.Input.Key.Down
                        || e.Key == System.Windows.Input.Key.Left
                        || e.Key == System.Windows.Input.Key.Right)
                            && !((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift))
                    || e.Key == System.Windows.Input.Key.Return)
                {
                    var activeDataRecord = this.ActiveRecord as DataRecord;
                    this.SelectedItems.Records.Clear();

                    if (this.activatedRecord != null && activeDataRecord != null)
                    {
                        // FirstOrDefault gives null when the record has no visible field. In that
                        // case nothing is brought into view.
                        this.ActiveCell = activeDataRecord.Cells.Where(x => x.Field.Visibility == System.Windows.Visibility.Visible).FirstOrDefault();
                        if (this.ActiveCell != null)
                        {
                            this.BringCellIntoView(this.ActiveCell);
                        }
                    }
                }
            }

            // Arrows go to cell range selection. It acts only when Shift is held and a cell is
            // active but not in edit mode.
            if (e.Key == System.Windows.Input.Key.Up
                || e.Key == System.Windows.Input.Key.Down
                || e.Key == System.Windows.Input.Key.Left
                || e.Key == System.Windows.Input.Key.Right)
            {
                this.keyboardSelectionCells(e);
                if (e.Handled)
                {
                    return;
                }
            }

            // Return navigation runs before the move hook. Every Return that
            // onKeyDownCellNextAction handles never reaches the move or Tab hooks.
            if (this.HookCellNextActionKey != null)
            {
                this.HookCellNextActionKey(e);
                if (e.Handled)
                {
                    return;
                }
            }

            if (this.HookCellMoveActionKey != null)
            {
                this.HookCellMoveActionKey(e);
                if (e.Handled)
                {
                    return;
                }
            }

            if (this.HookNextFocusActionKey != null)
            {
                this.HookNextFocusActionKey(e);
                if (e.Handled)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Called only for Ctrl+V while a cell is in edit mode.
        /// </summary>
        public Action<KeyEventArgs> HookPasteActionKey { get; set; }

        /// <summary>
        /// Leaves the key event unhandled, so the key still reaches the editor and the base grid.
        /// The queued action runs afterwards.
        /// </summary>
        private void onKeyDownPasteAction(KeyEventArgs e)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // Discards the cell's uncommitted edit before running the grid's Paste command.
                // The clipboard content then goes to the grid selection, not into the editor text.
                this.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                this.ExecuteCommand(DataPresenterCommands.Paste);


            }));
        }

        public Action<KeyEventArgs> HookCellNextActionKey { get; set; }

        /// <summary>
        /// Makes Return behave like Tab across cells and Shift+Return like Shift+Tab. Other
        /// modifier combinations, such as Ctrl+Return, are left untouched.
        /// </summary>
        private void onKeyDownCellNextAction(KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Return)
            {
                return;
            }

            // With EXCEPT_ENTER, Return stays unhandled here and goes on to the later hooks and
            // the base grid.
            if (this.KeyboardHookingOption == KEYBOARD_HOOKING_OPTION.EXCEPT_ENTER)
            {
                return;
            }

            // While paused, Return is swallowed without moving.
            if (this.PauseHandingActiveRecordChanged)
            {
                e.Handled = true;
                return;
            }


            // The commands are queued through BeginInvoke so they run after this key event
            // finishes. When editing is enabled, the next cell is put into edit mode right after
            // it is reached.
            if (this.CellClickEditable)
            {
                if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    e.Handled = true;
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellNextByTab);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellPreviousByTab);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }
            }
            else
            {
                // With editing disabled, Return only moves to the next cell.
                if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    e.Handled = true;
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellNextByTab);

                    }));
                    return;
                }

                // The selection is cleared before and after moving back, so Shift+Return leaves no
                // cell selected, only the active cell.
                if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Shift)
                {
                    e.Handled = true;
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.ClearAllSelected);
                        this.ExecuteCommand(DataPresenterCommands.CellPreviousByTab);
                        this.ExecuteCommand(DataPresenterCommands.ClearAllSelected);

                    }));
                }
            }

            
        }

        /// <summary>
        /// FindLastAlivedCellFunc supplies the target cell for Ctrl+End. When it is null, Ctrl+End
        /// is not handled here.
        /// </summary>
        public Action<KeyEventArgs> HookCellMoveActionKey { get; set; }
        public Func<Cell> FindLastAlivedCellFunc { get; set; }

        /// <summary>
        /// With CellClickEditable on, each key moves the active cell with a grid command and then
        /// starts edit mode. Home, End, Left, Right, Ctrl+Home and Ctrl+End step aside while a cell
        /// is being edited so the editor gets them, but Up and Down act even during editing. Each
        /// handled key is marked before the pause check, so a paused grid swallows it.
        /// </summary>
        private void onKeyDownCellMoveAction(KeyEventArgs e)
        {
            if (this.CellClickEditable)
            {
                if (e.Key == System.Windows.Input.Key.Home && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    // Returning without setting Handled passes Home on to the Tab hook and the
                    // base grid, and from there to the editor's caret.
                    if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
                    {
                        return;
                    }
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                if (e.Key == System.Windows.Input.Key.End && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
                    {
                        return;
                    }
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellLastInRecord);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                // Up has no edit-mode check, so it commits the move out of an editing cell to the
                // cell above.
                if (e.Key == System.Windows.Input.Key.Up && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellAbove);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                if (e.Key == System.Windows.Input.Key.Down && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellBelow);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                if (e.Key == System.Windows.Input.Key.Right && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
                    {
                        return;
                    }
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellNextByTab);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                if (e.Key == System.Windows.Input.Key.Left && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
                    {
                        return;
                    }
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellPreviousByTab);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                if (e.Key == System.Windows.Input.Key.Home && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
                {
                    if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
                    {
                        return;
                    }
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellFirstDisplayed);
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }

                // Ctrl+End matches only when FindLastAlivedCellFunc is set. Otherwise the key
                // falls through unhandled.
                if (e.Key == System.Windows.Input.Key.End && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control
                    && this.FindLastAlivedCellFunc != null)
                {
                    if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
                    {
                        return;
                    }
                    e.Handled = true;
                    if (this.PauseHandingActiveRecordChanged)
                    {
                        return;
                    }
                    // The target cell is computed now but activated later. If the function returns
                    // null, the key stays handled and nothing moves.
                    var lastCell = this.FindLastAlivedCellFunc();
                    if (lastCell == null)
                    {
                        return;
                    }

                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ActiveCell = lastCell;
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);

                    }));
                    return;
                }
            }
            else
            {
                // With editing disabled, only plain Home is handled: it moves to the first cell of
                // the record. Every other key here goes to the Tab hook and the base grid.
                if (e.Key == System.Windows.Input.Key.Home && System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
                {
                    if (this.ActiveCell != null && this.ActiveCell.IsInEditMode)
                    {
                        return;
                    }
                    e.Handled = true;
                    this.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        this.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);

                    }));
                    return;
                }
            }
        }
        public Action<KeyEventArgs> HookNextFocusActionKey { get; set; }

        /// <summary>
        /// Tab and Shift+Tab move keyboard focus from the grid in the next or previous direction
        /// instead of stepping through cells. Tab with Ctrl or Alt is left unhandled.
        /// </summary>
        private void onKeyDownNextFocusAction(KeyEventArgs e)
        {
            if (e.Key != System.Windows.Input.Key.Tab)
            {
                return;
            }

            FocusNavigationDirection? direction = null;
            if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.None)
            {
                direction = System.Windows.Input.FocusNavigationDirection.Next;
            }
            if (System.Windows.Input.Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Shift)
            {
                direction = System.Windows.Input.FocusNavigationDirection.Previous;
            }

            if (direction != null)
            {
                e.Handled = true;
                if (this.PauseHandingActiveRecordChanged)
                {
                    return;
                }
                // While paused, the Tab key is still swallowed but focus does not move.
                this.MoveFocus(new TraversalRequest(direction.Value));
            }
        }

        /// <summary>
        /// Names of fields left out of keyboard range selection in the FieldsByColumn arrangement,
        /// and out of the cells and active cell restored by ReplaceGridDataWrapper. Null excludes
        /// nothing.
        /// </summary>
        public FieldNameCollection ExceptSelectionFieldNames { get; set; }

        /// <summary>
        /// Holds the selected cell when exactly one is selected and null when none is. With two or
        /// more selected cells it keeps its last value.
        /// </summary>
        private Cell currentCell { get; set; }

        protected override void OnSelectedItemsChanging(SelectedItemsChangingEventArgs args)
        {
            base.OnSelectedItemsChanging(args);
        }

        /// <summary>
        /// The base handler runs first, so SelectedItems already shows the new selection when
        /// currentCell is updated.
        /// </summary>
        protected override void OnSelectedItemsChanged(SelectedItemsChangedEventArgs args)
        {
            base.OnSelectedItemsChanged(args);

            if (this.SelectedItems.Cells.Count == 0)
            {
                this.currentCell = null;
            }
            if (this.SelectedItems.Cells.Count == 1)
            {
                this.currentCell = this.SelectedItems.Cells[0];
            }
        }

        /// <summary>
        /// Shift+Up or Shift+Down grows or shrinks a contiguous record range around the active
        /// record, which acts as the anchor. For example, with records 3, 4 and 5 selected and 3
        /// active, Shift+Down adds 6, while Shift+Up removes 5.
        /// </summary>
        private void keyboardSelectionRows(System.Windows.Input.KeyEventArgs e)
        {
            if (this.FieldLayoutSettings.SelectionTypeRecord != SelectionType.Extended)
            {
                return;
            }

            var selectedItemRecords = this.SelectedItems.Records;
            if (selectedItemRecords.Count == 0)
            {
                return;
            }

            var activeRecord = this.ActiveRecord;
            // Without Shift the method leaves the key unhandled, so the later stages can drop the
            // selection.
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift)
            {
                var records = new List<Record>();

                var minIndex = selectedItemRecords[0].Index;
                var maxIndex = selectedItemRecords[0].Index;

                foreach (var record in selectedItemRecords)
                {
                    records.Add(record);

                    if (minIndex > record.Index)
                    {
                        minIndex = record.Index;
                    }
                    if (maxIndex < record.Index)
                    {
                        maxIndex = record.Index;
                    }
                }

                // A value of -1 means no record to add or remove. Indexes refer to the top-level
                // Records collection.
                var deSelectIndex = -1;
                var selectIndex = -1;
                // A single selected record grows toward the pressed arrow from the active record.
                // For example, with active record 7, Shift+Up selects 6.
                if (minIndex == maxIndex)
                {
                    selectIndex = activeRecord.Index + (e.Key == System.Windows.Input.Key.Up ? -1 : 1);
                }
                else
                {
                    // The range edge away from the anchor moves. A range extending above the
                    // anchor grows on Up and loses its top record on Down; one extending below
                    // grows on Down and loses its bottom record on Up.
                    if (minIndex < activeRecord.Index)
                    {
                        if (e.Key == System.Windows.Input.Key.Up)
                        {
                            selectIndex = minIndex - 1;
                        }
                        if (e.Key == System.Windows.Input.Key.Down)
                        {
                            deSelectIndex = minIndex;
                        }
                    }
                    if (maxIndex > activeRecord.Index)
                    {
                        if (e.Key == System.Windows.Input.Key.Up)
                        {
                            deSelectIndex = maxIndex;
                        }
                        if (e.Key == System.Windows.Input.Key.Down)
                        {
                            selectIndex = maxIndex + 1;
                        }
                    }
                }


                var appendRecordFlag = false;
                Record targetRecord = null;
                // The removal counts only if that record is actually in the collected list.
                if (deSelectIndex != -1)
                {
                    var deSelectRecord = this.Records[deSelectIndex];
                    if (records.Contains(deSelectRecord))
                    {
                        records.Remove(deSelectRecord);
                        appendRecordFlag = true;
                    }
                }
                // An index past either end is ignored. For example, Shift+Up at record 0 computes
                // -1 and adds nothing.
                if (selectIndex != -1 && -1 < selectIndex && selectIndex < this.Records.Count)
                {
                    targetRecord = this.Records[selectIndex];
                    records.Add(targetRecord);
                    appendRecordFlag = true;
                }

                // The selection is rebuilt with the active record first and duplicates skipped.
                // Activation is then set again so the anchor does not move.
                if (appendRecordFlag)
                {
                    selectedItemRecords.Clear();
                    selectedItemRecords.Add(activeRecord);
                    foreach (var record in records)
                    {
                        if (!selectedItemRecords.Contains(record))
                        {
                            selectedItemRecords.Add(record);
                        }
                    }
                    activeRecord.IsActive = true;
                    if (targetRecord != null)
                    {
                        this.BringRecordIntoView(targetRecord);
                    }
                }

                // The key is marked handled with Shift even when nothing changed. This keeps a
                // Shift+arrow at a range edge from reaching the base grid.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Shift+arrow grows or shrinks a rectangular cell range whose fixed corner is the active
        /// cell. Rows are record indexes; columns are field indexes, or Field.Column values when
        /// cells are arranged FieldsByColumn. Hidden fields are skipped when stepping across
        /// columns. The new rectangle replaces the cell selection.
        /// </summary>
        private void keyboardSelectionCells(System.Windows.Input.KeyEventArgs e)
        {
            if (this.FieldLayoutSettings.SelectionTypeCell != SelectionType.Extended)
            {
                return;
            }

            var activeCell = this.ActiveCell;
            if (activeCell == null || activeCell.IsInEditMode)
            {
                return;
            }

            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Shift) == System.Windows.Input.ModifierKeys.Shift)
            {
                // In the FieldsByColumn arrangement, several fields can share a Column value.
                // Column positions are then matched by value rather than by index into the
                // record's cells.
                var useColumn = this.FieldLayoutSettings.AutoArrangeCells == AutoArrangeCells.FieldsByColumn;

                var recordCountMax = this.Records.Count;
                var originCells = activeCell.Record.Cells;
                var originCellsCountMax = originCells.Count;
                // In the FieldsByColumn arrangement, the column limit is the highest Column plus
                // one. For example, columns 0, 1 and 3 give a limit of 4.
                if (useColumn)
                {
                    originCellsCountMax = originCells[0].Field.Column;
                    foreach (var cell in originCells)
                    {
                        if (originCellsCountMax < cell.Field.Column)
                        {
                            originCellsCountMax = cell.Field.Column;
                        }
                    }
                    originCellsCountMax++;
                }

                // targetX is the anchor's row and targetY the anchor's column.
                var targetX = activeCell.Record.Index;
                var targetY = activeCell.Field.Index;
                if (useColumn)
                {
                    targetY = activeCell.Field.Column;
                }

                var colSelectMin = targetY;
                var colSelectMax = targetY;

                var rowSelectMin = targetX;
                var rowSelectMax = targetX;

                // Forms the bounding rectangle of the anchor and every selected cell. For example,
                // an anchor at (2,1) with a selected cell at (4,3) gives rows 2 to 4 and columns 1
                // to 3.
                foreach (var cell in this.SelectedItems.Cells)
                {
                    var cellRecordIndex = cell.Record.Index;
                    var cellFeildIndex = cell.Field.Index;
                    if (useColumn)
                    {
                        cellFeildIndex = cell.Field.Column;
                    }

                    if (colSelectMin > cellFeildIndex)
                    {
                        colSelectMin = cellFeildIndex;
                    }
                    if (colSelectMax < cellFeildIndex)
                    {
                        colSelectMax = cellFeildIndex;
                    }

                    if (rowSelectMin > cellRecordIndex)
                    {
                        rowSelectMin = cellRecordIndex;
                    }
                    if (rowSelectMax < cellRecordIndex)
                    {
                        rowSelectMax = cellRecordIndex;
                    }
                }

                // Decides whether a column position shows a visible field of the anchor's record.
                // In index mode, a position outside the record's cells counts as not visible.
                Func<int, bool> feildIsVisible = (valX) =>
                {
                    if (useColumn)
                    {
                        var aliveFlag = false;
                        foreach (var cell2 in originCells)
                        {
                            if (cell2.Field.Column == valX && cell2.Field.Visibility == System.Windows.Visibility.Visible)
                            {
                                aliveFlag = true;
                                break;
                            }
                        }
                        return aliveFlag;
                    }

                    // Index mode reads the anchor record's cell at that position, so the same
                    // field layout is assumed for every record in the range.
                    if (-1 < valX && valX < originCells.Count && originCells[valX].Field.Visibility == System.Windows.Visibility.Visible)
                    {
                        return true;
                    }
                    return false;
                };

                var deSelectFeildIndex = -1;
                var deSelectRecordIndex = -1;

                // Shift+Right moves the right edge further right when the range extends right of
                // the anchor or is one column wide. Otherwise it pulls the left edge right toward
                // the anchor. Hidden columns are stepped over.
                if (e.Key == System.Windows.Input.Key.Right)
                {
                    var getNextColLambda = new Func<int, int, int>((valX, limX) =>
                    {
                        while (valX < limX)
                        {
                            valX++;
                            if (feildIsVisible(valX))
                            {
                                break;
                            }
                        }
                        return valX;
                    });

                    // A one-column range grows to the right. For example, an anchor at column 1
                    // with column 2 hidden becomes columns 1 to 3.
                    if (targetY < colSelectMax || colSelectMin == colSelectMax)
                    {
                        colSelectMax = getNextColLambda(colSelectMax, originCellsCountMax);
                        // Stepping can run to the limit when no visible column lies beyond it. The
                        // edge is clamped to the last position.
                        if (colSelectMax >= originCellsCountMax)
                        {
                            colSelectMax = (originCellsCountMax - 1);
                        }

                        deSelectFeildIndex = colSelectMax;
                    }
                    else if (targetY > colSelectMin)
                    {
                        // The shrinking left edge is not clamped, since it moves toward the
                        // anchor.
                        colSelectMin = getNextColLambda(colSelectMin, originCellsCountMax);
                        deSelectFeildIndex = colSelectMin;
                    }
                }

                // Shift+Left mirrors Shift+Right. getPrevColLambda can step to -1 when no visible
                // column lies to the left, and the growing edge is clamped to 0.
                if (e.Key == System.Windows.Input.Key.Left)
                {
                    var getPrevColLambda = new Func<int, int>((valX) =>
                    {
                        while (valX >= 0)
                        {
                            valX--;
                            if (feildIsVisible(valX))
                            {
                                break;
                            }
                        }
                        return valX;
                    });

                    if (targetY > colSelectMin || colSelectMin == colSelectMax)
                    {
                        colSelectMin = getPrevColLambda(colSelectMin);
                        if (colSelectMin < 0)
                        {
                            colSelectMin = 0;
                        }

                        deSelectFeildIndex = colSelectMin;
                    }
                    else if (targetY < colSelectMax)
                    {
                        colSelectMax = getPrevColLambda(colSelectMax);
                        deSelectFeildIndex = colSelectMax;
                    }
                }

                // For horizontal moves, the cell brought into view is on the row edge away from
                // the anchor, so the moving corner of the range stays visible.
                if (e.Key == System.Windows.Input.Key.Right || e.Key == System.Windows.Input.Key.Left)
                {
                    if (targetX < rowSelectMax)
                    {
                        deSelectRecordIndex = rowSelectMax;
                    }
                    else
                    {
                        deSelectRecordIndex = rowSelectMin;
                    }
                }

                // Shift+Down grows the bottom edge, clamped to the last record, when the range
                // extends below the anchor or is one row tall. Otherwise it pulls the top edge
                // down toward the anchor. Rows are not checked for visibility here.
                if (e.Key == System.Windows.Input.Key.Down)
                {
                    if (targetX < rowSelectMax || rowSelectMin == rowSelectMax)
                    {
                        rowSelectMax++;
                        if (rowSelectMax >= recordCountMax)
                        {
                            rowSelectMax = (recordCountMax - 1);
                        }

                        deSelectRecordIndex = rowSelectMax;
                    }
                    else if (targetX > rowSelectMin)
                    {
                        rowSelectMin++;
                        deSelectRecordIndex = rowSelectMin;
                    }
                }

                // Shift+Up mirrors Shift+Down, clamping the growing top edge at 0.
                if (e.Key == System.Windows.Input.Key.Up)
                {
                    if (targetX > rowSelectMin || rowSelectMin == rowSelectMax)
                    {
                        rowSelectMin--;
                        if (rowSelectMin < 0)
                        {
                            rowSelectMin = 0;
                        }

                        deSelectRecordIndex = rowSelectMin;
                    }
                    else if (targetX < rowSelectMax)
                    {
                        rowSelectMax--;
                        deSelectRecordIndex = rowSelectMax;
                    }
                }

                // For vertical moves, the corner column is the edge away from the anchor.
                if (e.Key == System.Windows.Input.Key.Down || e.Key == System.Windows.Input.Key.Up)
                {
                    if (targetY < colSelectMax)
                    {
                        deSelectFeildIndex = colSelectMax;
                    }
                    else
                    {
                        deSelectFeildIndex = colSelectMin;
                    }
                }

                Cell targetCell = null;
                // targetCell is only the cell scrolled into view at the moving corner. It can stay
                // null, for example when that column's field is in ExceptSelectionFieldNames.
                if (deSelectFeildIndex != -1 && deSelectRecordIndex != -1)
                {
                    var targetRecord = this.Records[deSelectRecordIndex] as DataRecord;
                    if (useColumn)
                    {
                        foreach (var cell in targetRecord.Cells)
                        {
                            if (cell.Field.Column == deSelectFeildIndex)
                            {
                                // exceptSelectionField
                                if (this.ExceptSelectionFieldNames == null
                                    || !this.ExceptSelectionFieldNames.Contains(cell.Field.Name))
                                {
                                    targetCell = cell;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Index mode uses the position directly and does not check
                        // ExceptSelectionFieldNames.
                        targetCell = targetRecord.Cells[deSelectFeildIndex];
                    }
                }

                var selectCells = new List<Cell>();
                // Rows and columns are visited starting from the anchor side, so cells are added
                // outward from the anchor.
                for (var i = rowSelectMin; i <= rowSelectMax; i++)
                {
                    // Mirrors the index when the anchor is not on the top row. For example, with
                    // rows 2 to 5 and the anchor on row 5, i = 2 visits row 5 first and i = 5
                    // visits row 2.
                    var rowRevercedIndex = targetX > rowSelectMin ? rowSelectMax - i + rowSelectMin : i;
                    var dataRecord = this.Records[rowRevercedIndex] as DataRecord;

                    // Rows that are not DataRecords, or that are hidden, contribute no cells, but
                    // they still count in the rectangle bounds.
                    if (dataRecord != null && dataRecord.Visibility == System.Windows.Visibility.Visible)
                    {
                        for (var j = colSelectMin; j <= colSelectMax; j++)
                        {
                            var colRevercedIndex = targetY > colSelectMin ? colSelectMax - j + colSelectMin : j;
                            if (feildIsVisible(colRevercedIndex))
                            {
                                if (useColumn)
                                {
                                    foreach (var cell in dataRecord.Cells)
                                    {
                                        if (cell.Field.Column == colRevercedIndex)
                                        {
                                            // exceptSelectionField
                                            if (this.ExceptSelectionFieldNames == null
                                                || !this.ExceptSelectionFieldNames.Contains(cell.Field.Name))
                                            {
                                                selectCells.Add(cell);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    selectCells.Add(dataRecord.Cells[colRevercedIndex]);
                                }
                            }
                        }
                    }
                }

                // The active cell is added first, so it stays in the selection even if it is
                // excluded by name or hidden.
                this.SelectedItems.Cells.Clear();
                this.SelectedItems.Cells.Add(activeCell);
                foreach (var cell in selectCells)
                {
                    if (!this.SelectedItems.Cells.Contains(cell))
                    {
                        this.SelectedItems.Cells.Add(cell);
                    }
                }

                activeCell.IsActive = true;

                if (targetCell != null)
                {
                    this.BringCellIntoView(targetCell);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Raised on every mouse down after the base handling. A subscriber that sets Handled stops
        /// the ChangeActiveRecord check.
        /// </summary>
        public event EventHandler<MouseButtonEventArgs> PreviewMouseDownLocalHandled;

        /// <summary>
        /// Raised before a left click moves to a different data record. Setting Handled on its
        /// arguments marks the mouse event handled.
        /// </summary>
        public event EventHandler<ChangeActiveRecordEventArgs> ChangeActiveRecord;

        /// <summary>
        /// Finds the record and field under the click and offers the change to ChangeActiveRecord
        /// subscribers before the grid itself reacts. Nothing is searched unless a record is active
        /// and someone subscribes.
        /// </summary>
        protected override void OnPreviewMouseDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseDown(e);

            if (this.PreviewMouseDownLocalHandled != null)
            {
                this.PreviewMouseDownLocalHandled(this, e);
                if (e.Handled)
                {
                    return;
                }
            }

            if (e.ChangedButton == MouseButton.Left)
            {
                var originSource = e.OriginalSource as DependencyObject;
                if (originSource != null)
                {
                    if (this.ActiveRecord != null && this.ChangeActiveRecord != null)
                    {
                        DataRecordPresenter dataRecordPresenter = null;
                        CellValuePresenter cellValuePresenter = null;
                        HeaderPresenter headerPresenter = null;

                        // Climbs the visual tree, falling back to the logical Parent where a
                        // visual has no visual parent. A source that is not a Visual stops the
                        // climb at once. The clicked element itself is never tested, only its
                        // ancestors.
                        var visualTreeSource = originSource;
                        while (visualTreeSource != null)
                        {
                            DependencyObject parent = null;
                            var visual = visualTreeSource as Visual;
                            if (visual != null)
                            {
                                parent = VisualTreeHelper.GetParent(visual);
                                if (parent == null)
                                {
                                    var frameworkElement = visualTreeSource as System.Windows.FrameworkElement;
                                    if (frameworkElement != null)
                                    {
                                        parent = frameworkElement.Parent;
                                    }
                                }
                            }

                            if (parent != null)
                            {
                                var parentType = parent.GetType();
                                // Types are matched exactly, so subclasses of these presenters are
                                // not recognized. With nested presenters, the outermost one found
                                // replaces any inner one.
                                if (parentType == typeof(HeaderPresenter))
                                {
                                    headerPresenter = (HeaderPresenter)parent;
                                }
                                if (parentType == typeof(CellValuePresenter))
                                {
                                    cellValuePresenter = (CellValuePresenter)parent;
                                }
                                if (parentType == typeof(DataRecordPresenter))
                                {
                                    dataRecordPresenter = (DataRecordPresenter)parent;
                                }
                            }

                            visualTreeSource = parent;
                        }

                        // A click under a header, on a header record, or on the already active
                        // record raises nothing.
                        if (headerPresenter == null
                            && dataRecordPresenter != null
                            && !(dataRecordPresenter.DataRecord is HeaderRecord)
                            && dataRecordPresenter.DataRecord != this.ActiveRecord)
                        {
                            var args = new ChangeActiveRecordEventArgs
                            {
                                OldRecord = this.ActiveRecord,
                                NewRecord = dataRecordPresenter.DataRecord,
                            };
                            if (cellValuePresenter != null)
                            {
                                args.NewField = cellValuePresenter.Field;
                            }

                            this.ChangeActiveRecord(this, args);
                            // Marking the preview event handled keeps the press from reaching the
                            // grid's own handling.
                            if (args.Handled)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }

        public event EventHandler<ActiveRecordChangedEventArgs> ActiveRecordChanged;

        /// <summary>
        /// While true, ActiveRecordChanged is not raised. Click-to-edit and most key navigation
        /// also do nothing, although the keys are still swallowed.
        /// </summary>
        public bool PauseHandingActiveRecordChanged { get; set; }

        /// <summary>
        /// Only this method raises ActiveRecordChanged, and it skips when paused or when nobody
        /// subscribes.
        /// </summary>
        protected void OnActiveRecordChanged(Record oldRecord, Record newRecord)
        {
            if (!this.PauseHandingActiveRecordChanged && this.ActiveRecordChanged != null)
            {
                var args = new ActiveRecordChangedEventArgs
                {
                    OldRecord = oldRecord,
                    NewRecord = newRecord,
                };
                this.ActiveRecordChanged(this, args);
            }
        }

        /// <summary>
        /// Mouse tracking state. isCapturingMouse is true between a left press on a record selector
        /// or cell and the next left release. During that time afterCapturedDeActivatingRecord
        /// keeps the first record that lost activation, and activatedRecord holds the last record
        /// already reported.
        /// </summary>
        private bool isCapturingMouse { get; set; }

        private bool isDeActivatingAfterCaptured { get; set; }

        private Record afterCapturedDeActivatingRecord { get; set; }

        private Record activatedRecord { get; set; }

        /// <summary>
        /// Starts a tracked press only when it lands on a record selector or a cell. The first
        /// deactivation seen during that press will be recorded.
        /// </summary>
        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);

            if (e.ChangedButton == MouseButton.Left)
            {
                var originSource = e.OriginalSource as DependencyObject;
                if (originSource != null)
                {
                    if (Infragistics.Windows.Utilities.GetAncestorFromType(originSource, typeof(RecordSelector), false) != null
                        || Infragistics.Windows.Utilities.GetAncestorFromType(originSource, typeof(CellValuePresenter), false) != null)
                    {
                        this.isCapturingMouse = true;
                        this.isDeActivatingAfterCaptured = true;
                        this.afterCapturedDeActivatingRecord = null;
                    }
                }
            }
        }

        /// <summary>
        /// Records only the first record deactivated during a tracked press. That is the record
        /// active before the click.
        /// </summary>
        protected override void OnRecordDeactivating(RecordDeactivatingEventArgs args)
        {
            base.OnRecordDeactivating(args);

            if (isCapturingMouse && isDeActivatingAfterCaptured)
            {
                this.afterCapturedDeActivatingRecord = args.Record;
                this.isDeActivatingAfterCaptured = false;
            }
        }

        /// <summary>
        /// Activations during a tracked press are not reported, so a drag across records raises
        /// nothing until release. Keyboard or code activations report a change at once.
        /// </summary>
        protected override void OnRecordActivated(RecordActivatedEventArgs args)
        {
            base.OnRecordActivated(args);

            if (!this.isCapturingMouse)
            {
                var newActivatedRecord = args.Record;
                if (this.activatedRecord != newActivatedRecord)
                {
                    this.OnActiveRecordChanged(this.activatedRecord, newActivatedRecord);
                }
                this.activatedRecord = newActivatedRecord;
            }
        }

        /// <summary>
        /// Ends the press and reports one change from the record active before the press to the
        /// record now active. For example, with R1 active, pressing on R3 and dragging to R5 raises
        /// a single R1 to R5 event.
        /// </summary>
        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            base.OnMouseUp(e);

            if (e.ChangedButton == MouseButton.Left)
            {
                this.isCapturingMouse = false;

                // If no deactivation happened during the press, the record last reported is used
                // as the old record.
                var oldRecord = !this.isDeActivatingAfterCaptured ? this.afterCapturedDeActivatingRecord : this.activatedRecord;
                var newRecord = this.ActiveCell == null ? this.ActiveRecord : this.ActiveCell.Record;
                if (oldRecord != newRecord)
                {
                    this.OnActiveRecordChanged(oldRecord, newRecord);
                }
                this.activatedRecord = newRecord;
            }
        }

        /// <summary>
        /// With a record given, clears every selection and activates the record, or the given cell
        /// when it belongs to that record. A cell from another record leaves nothing activated.
        /// With a null record, it only restarts edit mode on the current active cell when
        /// toEditMode is true.
        /// </summary>
        public void ReActivateRecordOrCell(Record record, Cell cell, bool toEditMode = true)
        {
            if (record != null)
            {
                this.SelectedItems.Records.Clear();
                this.SelectedItems.Cells.Clear();

                if (cell == null)
                {
                    this.ActiveRecord = record;
                    return;
                }

                // Edit mode starts only after the cell has become active, because StartEditMode
                // acts on the active cell.
                if (cell != null && cell.Record == record)
                {
                    this.ActiveCell = cell;
                    if (toEditMode)
                    {
                        this.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    }
                }
            }
            else if (toEditMode && this.ActiveCell != null)
            {
                this.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }
        }

        /// <summary>
        /// The default ScaleValue; 1 means unscaled.
        /// </summary>
        private static double INITIAL_ZOOM_RAITO = 1;

        /// <summary>
        /// Cached after the first successful lookup. While it stays null, each zoom call searches
        /// again.
        /// </summary>
        private ScrollContentPresenter scrollContent { get; set; }

        /// <summary>
        /// Every change to ScaleValue, including from a binding, goes through OnScaleValueChanged
        /// to setupZoomRaito.
        /// </summary>
        public static readonly DependencyProperty ScaleValueProperty =
            DependencyProperty.Register("ScaleValue", typeof(double), typeof(KFnXamDataGrid), new PropertyMetadata(INITIAL_ZOOM_RAITO, new PropertyChangedCallback(OnScaleValueChanged)));
        public double ScaleValue
        {
            get { return (double)GetValue(ScaleValueProperty); }
            set { SetValue(ScaleValueProperty, value); }
        }

        private static void OnScaleValueChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var grid = obj as KFnXamDataGrid;
            if (grid == null)
            {
                return;
            }
            grid.setupZoomRaito((double)e.NewValue);
        }

        /// <summary>
        /// Uses LayoutTransform, so the scaled content is measured again and scroll extents follow
        /// the zoom. Nothing happens when no presenter is found yet.
        /// </summary>
        private void setupZoomRaito(double raito)
        {
            if (this.scrollContent == null)
            {
                this.scrollContent = ClientUtility.FindVisualChild<ScrollContentPresenter>(this);
            }

            if (this.scrollContent != null)
            {
                this.scrollContent.LayoutTransform = new ScaleTransform(raito, raito);
            }
        }

        /// <summary>
        /// Setting ScaleValue to its current value raises no change callback, so this applies the
        /// current value directly, for example after the presenter becomes available.
        /// </summary>
        public void ReInitScaleValue()
        {
            var value = this.ScaleValue;
            this.setupZoomRaito(value);
        }

        /// <summary>
        /// Off by default. When off, the mouse wheel scrolls normally.
        /// </summary>
        public static readonly DependencyProperty UseMouseWheelZoomProperty =
            DependencyProperty.Register("UseMouseWheelZoom", typeof(bool), typeof(KFnXamDataGrid), new PropertyMetadata(false));

        public bool UseMouseWheelZoom
        {
            get { return (bool)GetValue(UseMouseWheelZoomProperty); }
            set { SetValue(UseMouseWheelZoomProperty, value); }
        }

        /// <summary>
        /// Lower bound for Ctrl+wheel zoom. A ScaleValue set directly is not checked against it.
        /// </summary>
        private double _MouseWheelZoomMinValue = ZOOM_MINVALUE;
        public double MouseWheelZoomMinValue
        {
            get { return this._MouseWheelZoomMinValue; }
            set { this._MouseWheelZoomMinValue = value; }
        }

        /// <summary>
        /// Step size for Ctrl+wheel zoom. Values off the step grid are first snapped down to it.
        /// </summary>
        private double _MouseWheelZoomIncrease = ZOOM_INCREASE;
        public double MouseWheelZoomIncrease
        {
            get { return this._MouseWheelZoomIncrease; }
            set { this._MouseWheelZoomIncrease = value; }
        }

        /// <summary>
        /// Upper bound for Ctrl+wheel zoom.
        /// </summary>
        private double _MouseWheelZoomMaxValue = ZOOM_MAXVALUE;
        public double MouseWheelZoomMaxValue
        {
            get { return this._MouseWheelZoomMaxValue; }
            set { this._MouseWheelZoomMaxValue = value; }
        }

        /// <summary>
        /// Ctrl plus wheel changes ScaleValue by one step within the bounds and consumes the wheel
        /// event. All other wheel input is left to scroll.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            base.OnPreviewMouseWheel(e);

            // Zooming needs a presenter already carrying a ScaleTransform, which setupZoomRaito
            // provides once the grid has loaded.
            if (!this.UseMouseWheelZoom
                || this.scrollContent == null
                || !(this.scrollContent.LayoutTransform is ScaleTransform))
            {
                return;
            }

            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != System.Windows.Input.ModifierKeys.Control)
            {
                return;
            }

            var increase = this.MouseWheelZoomIncrease;
            var max = this.MouseWheelZoomMaxValue;
            var min = this.MouseWheelZoomMinValue;

            var value = this.ScaleValue;
            if (e.Delta > 0)
            {
                // Zooming in snaps down to the step grid, then adds one step. For example, 1.1
                // becomes about 1.0 and then 1.25, and 2.0 becomes 2.25, which is capped at 2.
                if (value % increase != 0)
                {
                    value -= value % increase;
                }
                value += increase;

                if (value > max)
                {
                    value = max;
                }
            }
            else
            {
                // Zooming out only snaps when off the grid, otherwise it subtracts one step. For
                // example, 1.1 becomes 1.0, 1.0 becomes 0.75, and 0.5 becomes 0.25, which is
                // raised back to 0.5.
                if (value % increase != 0)
                {
                    value -= value % increase;
                }
                else
                {
                    value -= increase;
                }

                if (value < min)
                {
                    value = min;
                }
            }

            if (this.ScaleValue != value)
            {
                this.ScaleValue = value;
            }

            // Handled is set even when the value is already at a bound, so Ctrl+wheel never
            // scrolls.
            e.Handled = true;
        }

        /// <summary>
        /// Returns null when DataSource was null and a new ObservableCollection was assigned.
        /// Returns false when the source is not an ObservableCollection of exactly this item type,
        /// or is null with setIfNull false. Returns true after the contents were replaced in place,
        /// which keeps the collection instance and its bindings.
        /// </summary>
        public bool? ReplaceGridData<TDataObject>(IEnumerable<TDataObject> replaceData, int beforeRowIndex = -1, bool setIfNull = true)
        {
            var gridData = this.DataSource as ObservableCollection<TDataObject>;
            if (gridData == null)
            {
                if (setIfNull && this.DataSource == null)
                {
                    this.DataSource = new ObservableCollection<TDataObject>(replaceData);
                    return null;
                }
                return false;
            }

            // replaceData is enumerated after Clear, so it must not be a lazy view over the grid's
            // own collection.
            ReplaceGridDataWrapper(new Action(() =>
            {
                gridData.Clear();
                foreach (var data in replaceData)
                {
                    gridData.Add(data);
                }

            }), beforeRowIndex);

            return true;
        }

        /// <summary>
        /// Saves the active position and selection as indexes, runs dataReplaceAction with the
        /// selection cleared, then restores the active item and selection by index. Whatever data
        /// sits at those indexes afterwards gets selected. A multi-item selection is kept only when
        /// the active item is at one of its ends.
        /// </summary>
        public void ReplaceGridDataWrapper(Action dataReplaceAction, int beforeRowIndex = -1)
        {
            var beforeActiveIndex = -1;
            var beforeActiveCellIndex = -1;
            if (this.ActiveCell != null)
            {
                beforeActiveIndex = this.ActiveCell.Record.Index;
                beforeActiveCellIndex = this.ActiveCell.Field.Index;
            }
            // When a record is active, its index replaces the active cell's record index. The
            // field index of the active cell is kept.
            if (this.ActiveRecord != null)
            {
                beforeActiveIndex = this.ActiveRecord.Index;
            }

            // Record indexes are kept in selection order, not sorted, so first and last below are
            // the first and last items selected.
            var beforeSelectRecords = new List<int>(this.SelectedItems.Records.Cast<Record>().Select(item => item.Index));

            var beforeSelectCells = new List<CellPosition>(this.SelectedItems.Cells.Cast<Cell>().Select(item =>
            {
                return new CellPosition
                {
                    Row = item.Record.Index,
                    Column = item.Field.Index,
                };
            }));

            // Keeps a record range only when the active record is its first or last item. Even
            // then it collapses to the active record when beforeRowIndex is an end of the range.
            // For example, with records 2, 3 and 4 selected and 3 active, only 3 is restored.
            if (this.ActiveRecord != null && beforeSelectRecords.Any())
            {
                var firstItemIndex = beforeSelectRecords.First();
                var endItemIndex = beforeSelectRecords.Last();
                if (beforeActiveIndex != firstItemIndex && beforeActiveIndex != endItemIndex)
                {
                    beforeSelectRecords.Clear();
                    beforeSelectRecords.Add(beforeActiveIndex);
                }
                else if (beforeRowIndex != -1)
                {
                    if (beforeRowIndex == firstItemIndex || beforeRowIndex == endItemIndex)
                    {
                        beforeSelectRecords.Clear();
                        beforeSelectRecords.Add(beforeActiveIndex);
                    }
                }

            }
            // For cells, the bounding rectangle is used, with the first values being the maxima
            // and the end values the minima. The range is kept only when the active cell sits on
            // one of its four corners and beforeRowIndex is not its top or bottom row.
            if (this.ActiveCell != null && beforeSelectCells.Any())
            {
                var firstRowItemIndex = beforeSelectCells.Max(x => x.Row);
                var firstColItemIndex = beforeSelectCells.Max(x => x.Column);
                var endRowItemIndex = beforeSelectCells.Min(x => x.Row);
                var endColItemIndex = beforeSelectCells.Min(x => x.Column);

                var isActiveOnCorner = (beforeActiveIndex == firstRowItemIndex && beforeActiveCellIndex == firstColItemIndex)
                    || (beforeActiveIndex == firstRowItemIndex && beforeActiveCellIndex == endColItemIndex)
                    || (beforeActiveIndex == endRowItemIndex && beforeActiveCellIndex == firstColItemIndex)
                    || (beforeActiveIndex == endRowItemIndex && beforeActiveCellIndex == endColItemIndex);

                if (!isActiveOnCorner)
                {
                    beforeSelectCells.Clear();
                    beforeSelectCells.Add(new CellPosition
                    {
                        Row = beforeActiveIndex,
                        Column = beforeActiveCellIndex,
                    });
                }
                else if (beforeRowIndex != -1)
                {
                    if (beforeRowIndex == firstRowItemIndex || beforeRowIndex == endRowItemIndex)
                    {
                        beforeSelectCells.Clear();
                        beforeSelectCells.Add(new CellPosition
                        {
                            Row = beforeActiveIndex,
                            Column = beforeActiveCellIndex,
                        });
                    }
                }
            }

            // The selection is cleared before the data changes, so no selected item refers to
            // replaced data.
            this.SelectedItems.Records.Clear();
            this.SelectedItems.Cells.Clear();

            if (dataReplaceAction != null)
            {
                dataReplaceAction();
            }

            // Indexes that no longer exist, or that belong to non-data records, are skipped.
            foreach (var beforeSelectRecordIndex in beforeSelectRecords)
            {
                DataRecord selectDataRecord;
                if ((selectDataRecord = this.findRecordByIndex(beforeSelectRecordIndex) as DataRecord) != null)
                {
                    this.SelectedItems.Records.Add(selectDataRecord);
                }
            }
            // Cells are restored only when their field still exists, is visible and is not
            // excluded by name.
            foreach (var beforeSelectCell in beforeSelectCells)
            {
                DataRecord selectDataRecord;
                if ((selectDataRecord = this.findRecordByIndex(beforeSelectCell.Row) as DataRecord) != null)
                {
                    var colField = this.findFieldByIndex(selectDataRecord, beforeSelectCell.Column);
                    if (colField != null && this.isAlivedField(colField))
                    {
                        this.SelectedItems.Cells.Add(selectDataRecord.Cells[beforeSelectCell.Column]);
                    }
                }
            }

            // A value of -1 for the field index means a record, not a cell, was active. When the
            // field cannot be restored, nothing is activated.
            DataRecord activeDataRecord;
            if ((activeDataRecord = this.findRecordByIndex(beforeActiveIndex) as DataRecord) != null)
            {
                if (beforeActiveCellIndex == -1)
                {
                    this.ActiveRecord = activeDataRecord;
                    return;
                }

                var activeCellField = this.findFieldByIndex(activeDataRecord, beforeActiveCellIndex);
                if (activeCellField != null && this.isAlivedField(activeCellField))
                {
                    this.ActiveCell = activeDataRecord.Cells[beforeActiveCellIndex];
                }
            }
        }

        /// <summary>
        /// Linear search by Index over the top-level Records collection. It returns null when no
        /// record has that index.
        /// </summary>
        private Record findRecordByIndex(int index)
        {
            return this.Records.Where(item => item.Index == index).DefaultIfEmpty(null).First();
        }

        /// <summary>
        /// Returns null when the record has no FieldLayout or no field with that index.
        /// </summary>
        private Field findFieldByIndex(DataRecord dataRecord, int index)
        {
            if (dataRecord.FieldLayout == null)
            {
                return null;
            }

            return dataRecord.FieldLayout.Fields.Where(item => item.Index == index).DefaultIfEmpty(null).First();
        }

        /// <summary>
        /// A field counts only if it is visible and not named in ExceptSelectionFieldNames.
        /// </summary>
        private bool isAlivedField(Field field)
        {
            if (field.Visibility != System.Windows.Visibility.Visible)
            {
                return false;
            }

            if (this.ExceptSelectionFieldNames != null
                && this.ExceptSelectionFieldNames.Contains(field.Name))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns a sorted array snapshot, so later selection changes do not alter it. Cast throws
        /// if any selected record is not a DataRecord.
        /// </summary>
        public IEnumerable<Infragistics.Windows.DataPresenter.DataRecord> AscSelectedItemsRecords
        {
            get { return this.SelectedItems.Records.Cast<Infragistics.Windows.DataPresenter.DataRecord>().OrderBy(x => x.Index).ToArray(); }
        }

        /// <summary>
        /// Gathers data items in priority order: selected records first, else the records of
        /// selected cells, else the active record. Items that are not TDataObject are skipped, and
        /// an empty list is returned when nothing applies.
        /// </summary>
        public IEnumerable<TDataObject> CollectSelectionData<TDataObject>()
            where TDataObject : class
        {
            var collectList = new List<TDataObject>();

            // Selected records are returned in ascending index order, not in the order they were
            // selected.
            if (this.SelectedItems.Records.Count > 0)
            {
                DataRecord selectDataRecord;
                TDataObject selectData;
                foreach (var dataRecord in this.SelectedItems.Records.Cast<Record>().OrderBy(x => x.Index).ToArray())
                {
                    if ((selectDataRecord = dataRecord as DataRecord) != null)
                    {
                        if ((selectData = selectDataRecord.DataItem as TDataObject) != null)
                        {
                            collectList.Add(selectData);
                        }
                    }
                }
            }
            else if (this.SelectedItems.Cells.Count > 0)
            {
                // Cells are visited in selection order, and each record's item appears once.
                // Duplicates are found with Contains, which uses the item's equality.
                DataRecord cellDataRecord;
                foreach (var cell in this.SelectedItems.Cells)
                {
                    if ((cellDataRecord = cell.Record) != null)
                    {
                        var data = cellDataRecord.DataItem as TDataObject;
                        if (data != null && !collectList.Contains(data))
                        {
                            collectList.Add(data);
                        }
                    }
                }
            }
            else
            {
                // Used only when nothing is selected.
                TDataObject data;
                if ((data = this.QueryActiveRecordData<TDataObject>()) != null)
                {
                    collectList.Add(data);
                }
            }

            return collectList;
        }

        /// <summary>
        /// Prefers the active record and falls back to the active cell's record. It returns null
        /// when neither exists or the data item is not a TDataObject.
        /// </summary>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            TDataObject searchData = null;

            DataRecord activeDataRecord;
            if ((activeDataRecord = this.ActiveRecord as DataRecord) != null
                || (this.ActiveCell != null && (activeDataRecord = this.ActiveCell.Record) != null))
            {
                searchData = activeDataRecord.DataItem as TDataObject;
            }

            return searchData;
        }
    }
}
