/*
 * Extends the GcSpreadGrid with Ctrl+wheel zoom, with checkbox and combobox events that are active
 * only while a cell is being edited, with handling for an IME Space press, and with cut, copy and
 * paste commands. Zoom changes the diagonal of the MatrixTransform on an inner
 * ManipulationContainer's LayoutTransform and caches that container after the first lookup.
 * OnEditElementShowing attaches this class's event subscribers to the current edit element, and
 * OnCellEditEnding detaches them, so the two must stay paired. OnPreviewKeyDown sets a flag that
 * OnEditElementShowing reads and then clears.
 */
using GrapeCity.Windows.SpreadGrid.Presenters;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms;
using GrapeCity.Windows.SpreadGrid;
using GrapeCity.Windows.SpreadGrid.Editors;
using SGTextEditElement = GrapeCity.Windows.SpreadGrid.Editors.TextEditElement;
using BRATEFEN.Utility;

namespace GC_CLIENT_CUSTOM
{
    public class KSpreadGrid : GcSpreadGrid
    {
        public bool CanUserChangeScale { get; set; }
        /// <summary>
        /// Step added to or subtracted from the transform's diagonal per wheel notch. Negative
        /// values clamp to 0.0, which makes wheel zoom leave the scale unchanged.
        /// </summary>
        public double Scale
        {
            get { return this._Scale; }
            set
            {
                if (value != this._Scale)
                {
                    if (value >= 0.0) this._Scale = value;
                    else this._Scale = 0.0;
                }
            }
        }
        /// <summary>
        /// Lower bound for the zoomed diagonal. Any value outside (0, 1] falls back to 0.5, so both
        /// 1.5 and 0 store 0.5.
        /// </summary>
        public double MinScaleRate
        {
            get { return this._MinScaleRate; }
            set
            {
                if (value != this._MinScaleRate)
                {
                    if (value <= 1.0 && value > 0.0) this._MinScaleRate = value;
                    else this._MinScaleRate = 0.5;
                }
            }
        }

        /// <summary>
        /// Zoom is off by default, with a step of 0.05 and a floor of 0.5. Alternating rows switch
        /// between opaque white and white at alpha 128.
        /// </summary>
        public KSpreadGrid()
        {
            CanUserChangeScale = false;
            Scale = 0.05;
            MinScaleRate = 0.5;
            this.IsSpaceKeyInputWithoutConvert = true;

            var firstRowCol = new Color() { R = 255, G = 255, B = 255, A = 255 };
            var secondRowCol = new Color() { R = 255, G = 255, B = 255, A = 128 };
            this.AlternatingRows.Add(new AlternatingRow() { Background = new SolidColorBrush(firstRowCol) });
            this.AlternatingRows.Add(new AlternatingRow() { Background = new SolidColorBrush(secondRowCol) });
        }

        /// <summary>
        /// Base runs first, so the grid still sees every wheel event. Zoom applies only when
        /// CanUserChangeScale is true and Ctrl is held.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            base.OnPreviewMouseWheel(e);
            Matrix glideMat;
            if (CanUserChangeScale)
            {
                if (this.mpContainer == null)
                    mpContainer = BRATEFEN.Utility.ClientUtility.FindVisualChild<ManipulationContainer>(this);
                // Without a matrix layout transform there is no scale to adjust, so the wheel is
                // left to normal handling.
                if (mpContainer == null || mpContainer.LayoutTransform.GetType() != typeof(MatrixTransform)) return;
                if ((Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != 0)
                {
                    glideMat = ((MatrixTransform)this.mpContainer.LayoutTransform).Matrix;
                    // A negative delta zooms out only if both M11 and M22 stay at or above
                    // MinScaleRate. From 0.55 with a step of 0.05 this gives 0.50, and the next
                    // step to 0.45 is refused. Zooming in has no upper limit.
                    if (e.Delta < 0)
                    {
                        if ((glideMat.M11 - this.Scale >= MinScaleRate) && (glideMat.M22 - this.Scale >= MinScaleRate))
                        {
                            glideMat.M11 -= this.Scale;
                            glideMat.M22 -= this.Scale;
                        }
                    }
                    else
                    {
                        glideMat.M11 += this.Scale;
                        glideMat.M22 += this.Scale;
                    }
                    // Matrix is a struct, so the edited copy must be wrapped in a new transform
                    // and assigned back to take effect.
                    mpContainer.LayoutTransform = new MatrixTransform(glideMat);
                    // Marking the event handled keeps Ctrl+wheel from also scrolling the grid.
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Subscribers of this class's events are attached straight to the edit element, so the
        /// editor is the sender they receive. OnCellEditEnding removes them when editing ends.
        /// </summary>
        protected override void OnEditElementShowing(EditElementShowingEventArgs e)
        {
            base.OnEditElementShowing(e);
            if (this.ActiveCell.InheritedCellType is CheckBoxCellType)
            {
                CheckBoxEditElement checkBoxEditElement = this.EditElement as CheckBoxEditElement;
                if (checkBoxEditElement == null)
                    return;

                if (this.CheckBoxCellChecked != null)
                    checkBoxEditElement.Checked += CheckBoxCellChecked;
                if (this.CheckBoxCellUnchecked != null)
                    checkBoxEditElement.Unchecked += CheckBoxCellUnchecked;
            }
            else if (this.ActiveCell.InheritedCellType is ComboBoxCellType)
            {
                GcComboBox comboBoxEditElement = this.EditElement as GcComboBox;
                if (comboBoxEditElement == null)
                    return;

                if (this.ComboBoxCellSelectionChanged != null)
                    comboBoxEditElement.SelectionChanged += ComboBoxCellSelectionChanged;
            }
            else if (this.ActiveCell.InheritedCellType is TextCellType)
            {
                // The flag means an IME Space was pressed while no editor was open. Clearing Text
                // discards what that press would have put into the new text editor.
                if (this.IsSpaceKeyInputWithoutConvert && this.isImeSpaceKeyPressed)
                {
                    var textEditElement = e.EditElement as SGTextEditElement;
                    if (textEditElement != null)
                    {
                        textEditElement.Text = null;
                    }

                    // Reset so that only the first editor after that key press is cleared.
                    this.isImeSpaceKeyPressed = false;
                }
            }
        }


        /// <summary>
        /// Mirror of OnEditElementShowing. Handlers are removed from the same edit element before
        /// it goes away, so they do not pile up across edits.
        /// </summary>
        protected override void OnCellEditEnding(SpreadCellEditEndingEventArgs e)
        {
            base.OnCellEditEnding(e);

            if (this.ActiveCell.InheritedCellType is CheckBoxCellType)
            {
                CheckBoxEditElement checkBoxEditElement = this.EditElement as CheckBoxEditElement;
                if (checkBoxEditElement == null)
                    return;

                if (this.CheckBoxCellChecked != null)
                    checkBoxEditElement.Checked -= CheckBoxCellChecked;
                if (this.CheckBoxCellUnchecked != null)
                    checkBoxEditElement.Unchecked -= CheckBoxCellUnchecked;
            }
            else if (this.ActiveCell.InheritedCellType is ComboBoxCellType)
            {
                GcComboBox comboBoxEditElement = this.EditElement as GcComboBox;
                if (comboBoxEditElement == null)
                    return;

                if (this.ComboBoxCellSelectionChanged != null)
                    comboBoxEditElement.SelectionChanged -= ComboBoxCellSelectionChanged;
            }
        }

        /// <summary>
        /// Raised when Check UI is clicked.
        /// </summary>
        public new event RoutedEventHandler CheckBoxCellChecked;
        /// <summary>
        /// OnCheckBoxCellChecked
        /// </summary>
        /// <param name="e">The Event arguments.</param>
        protected new void OnCheckBoxCellChecked(RoutedEventArgs e)
        {
            // Raises the event with the grid itself as sender, unlike the editor-attached path.
            if (this.CheckBoxCellChecked != null)
            {
                this.CheckBoxCellChecked(this, e);
            }
        }

        /// <summary>
        /// Raised when the Check UI is clicked.
        /// </summary>
        public new event RoutedEventHandler CheckBoxCellUnchecked;
        /// <summary>
        /// OnCheckBoxCellUnchecked
        /// </summary>
        protected new void OnCheckBoxCellUnchecked(RoutedEventArgs e)
        {
            if (this.CheckBoxCellUnchecked != null)
            {
                this.CheckBoxCellUnchecked(this, e);
            }
        }

        /// <summary>
        /// Raised when a selection in combobox is changed.
        /// </summary>
        public new event SelectionChangedEventHandler ComboBoxCellSelectionChanged;
        /// <summary>
        /// OnComboBoxCellSelectedChanged
        /// </summary>
        /// <param name="e">The event arguments.</param>
        protected new void OnComboBoxCellSelectedChanged(SelectionChangedEventArgs e)
        {
            if (this.ComboBoxCellSelectionChanged != null)
            {
                this.ComboBoxCellSelectionChanged(this, e);
            }
        }

        /// <summary>
        /// Only left double-clicks are considered. Any other button returns without calling base,
        /// so the grid never sees it.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            switch (e.ChangedButton)
            {
                case MouseButton.Left:
                    break;

                default:
                    return;
            }

            var isDropDownList = false;
            // Walks the visual tree up from the clicked element. A double-click anywhere inside a
            // ColumnDropDownList is kept from the grid's own double-click handling.
            DependencyObject obj = e.OriginalSource as DependencyObject;
            while (obj != null)
            {
                if (obj is GrapeCity.Windows.SpreadGrid.Presenters.ColumnDropDownList)
                {
                    isDropDownList = true;
                    break;
                }
                obj = VisualTreeHelper.GetParent(obj);
            }

            if (!isDropDownList)
            {
                base.OnMouseDoubleClick(e);
            }
        }

        #region ** Space Key Events Control **
        /// <summary>
        /// When true, a text cell editor opened by an IME Space press starts empty.
        /// </summary>
        public bool IsSpaceKeyInputWithoutConvert { get; set; }

        private bool isImeSpaceKeyPressed { get; set; }

        /// <summary>
        /// The flag ends up true only when the latest key is an IME-processed Space and no editor
        /// is open. Every other key clears it.
        /// </summary>
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            switch (e.Key)
            {
                case Key.ImeProcessed:
                    switch (e.ImeProcessedKey)
                    {
                        case Key.Space:
                            if (this.EditElement == null)						// ** off editor
                            {
                                this.isImeSpaceKeyPressed = true;
                            }
                            else                                                // ** on editor
                            {
                                this.isImeSpaceKeyPressed = false;
                            }
                            break;

                        default:
                            this.isImeSpaceKeyPressed = false;
                            break;
                    }
                    break;

                default:
                    this.isImeSpaceKeyPressed = false;
                    break;
            }
        }
        #endregion

        private double _Scale;
        private double _MinScaleRate;
        /// <summary>
        /// Cached ManipulationContainer, found by the first zoom attempt and reused after that.
        /// </summary>
        private ManipulationContainer mpContainer;

        /// <summary>
        /// SendKeys targets the focused window, so the grid is focused first. SendWait blocks until
        /// the keystroke has been processed.
        /// </summary>
        public void PerformCut()
        {
            base.Focus();
            SendKeys.SendWait("^x");
        }

        /// <summary>
        /// Sends Ctrl+C after focusing, so the copy uses whatever the grid currently has selected.
        /// </summary>
        public void PerformCopy()
        {
            base.Focus();
            SendKeys.SendWait("^c");
        }

        /// <summary>
        /// Sends Ctrl+V after focusing, so pasting goes through the grid's own keyboard handling.
        /// </summary>
        public void PerformPaste()
        {
            base.Focus();
            SendKeys.SendWait("^v");
        }
    }
}
