/*
 * Sets up each editing control the grid shows and snaps Ctrl+wheel zoom to fixed 0.25 steps. When
 * an editing control appears, the showing handler attaches dropdown, key and focus handlers,
 * assigns the context menu and restores the IME mode from the imeMode field. The LostFocus handler
 * keeps that field up to date. The zoom handler compares the grid's new ZoomFactor with the view
 * model's HontaiZoomPersent and writes the rounded step to both the view model and MultiRow.
 */
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Command;
using SOLREMEX.DataObject.ViewModel;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_001_TateguHontaiGrid : System.Windows.Forms.UserControl
    {
        private void kFnGcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
        {
            // Records which cell is entering edit mode, before any handlers are wired.
            CurrentCellPosition = kFnGcMultiRow1.CurrentCellPosition;
            // The as cast gives null for anything other than a combo editor, so the dropdown
            // wiring below applies only to combo cells.
            GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl gcCombo = e.Control as GrapeCity.Win.MultiRow.InputMan.GcComboBoxEditingControl;


            if (gcCombo != null)
            {

                gcCombo.ReadOnly = false;

                // Each handler is removed before it is added. If the same control instance is
                // shown again, it then still has one subscription rather than two.
                gcCombo.DropDownOpened -= new System.EventHandler(gcCombo_DropDownOpened);
                gcCombo.DropDownOpened += new System.EventHandler(gcCombo_DropDownOpened);

                gcCombo.DropDownClosed -= new System.EventHandler(gcCombo_DropDownClosed);
                gcCombo.DropDownClosed += new System.EventHandler(gcCombo_DropDownClosed);
            }
            e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(kFnGcMultiRow1_HontaiPreviewKeyDown);
            e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(kFnGcMultiRow1_HontaiPreviewKeyDown);
            
            e.Control.KeyDown -= new KeyEventHandler(kFnGcMultiRow1_KeyDown);
            e.Control.KeyDown += new KeyEventHandler(kFnGcMultiRow1_KeyDown);
            
            e.Control.ContextMenuStrip = this.tateguHontaiContextMenu;

            // Only an editor whose IME is Off is changed. It gets the last remembered mode, or On
            // when nothing has been remembered yet.
            if (e.Control.ImeMode == ImeMode.Off)
            {
                e.Control.ImeMode = imeMode ?? ImeMode.On; 
            }

            e.Control.LostFocus -= new EventHandler(EditingControl_LostFocus);
            e.Control.LostFocus += new EventHandler(EditingControl_LostFocus);
        }

        private void EditingControl_LostFocus(object s, EventArgs ee)
        {
            Control control = (Control)s;
            // Off and Disable are never stored, so imeMode holds the most recent mode in which IME
            // input was active.
            if (control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
            {
                this.imeMode = control.ImeMode;
            }
        }

        /// <summary>
        /// Only acts when Control alone is held, since ModifierKeys must equal Keys.Control
        /// exactly. Zoom changes made in code without Ctrl are left as they are.
        /// </summary>
        private void MultiRow_ZoomFactorChanged(object sender, EventArgs e)
        {            
            // ctrl+Wheel
            if (ModifierKeys == Keys.Control)
            {
                // The as cast gives null if sender is not a GcMultiRow, and then reading
                // ZoomFactor throws a NullReferenceException.
                var zoomFactor = (sender as GcMultiRow).ZoomFactor;
                var beforeZoom = this.vmTateguLandania.HontaiZoomPersent;

                // The direction comes from the stored step, not from the grid's previous factor.
                var plusFlag = zoomFactor - beforeZoom > 0;
                // 前後の値が同じ場合は処理しない
                if (beforeZoom - zoomFactor == 0)
                {
                    return;
                }

                // Rounds up to the next step. The ranges do not overlap, so only one branch runs.
                // For example, 1.0 raised to 1.1 falls in 1.00–1.25 and becomes 1.25.
                if (plusFlag)
                {
                    if (zoomFactor < 0.75)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 0.75;
                        this.MultiRow.ZoomFactor = 0.75f;
                    }
                    if (0.75 <= zoomFactor && zoomFactor < 1.0)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1.0;
                        this.MultiRow.ZoomFactor = 1f;
                    }
                    if (1.00 <= zoomFactor && zoomFactor < 1.25)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1.25;
                        this.MultiRow.ZoomFactor = 1.25f;
                    }
                    if (1.25 <= zoomFactor && zoomFactor < 1.50)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1.50;
                        this.MultiRow.ZoomFactor = 1.50f;
                    }
                    if (1.50 <= zoomFactor && zoomFactor < 1.75)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1.75;
                        this.MultiRow.ZoomFactor = 1.75f;
                    }
                    // Anything at or above 1.75 is capped at 2.0, the largest step.
                    if (1.75 <= zoomFactor)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 2.0;
                        this.MultiRow.ZoomFactor = 2f;
                    }
                }
                else
                {
                    // Rounds down. For example, 1.25 lowered to 1.15 becomes 1.0, and anything
                    // below 0.75 becomes 0.5, the smallest step.
                    if (zoomFactor < 0.75)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 0.5;
                        this.MultiRow.ZoomFactor = 0.5f;
                    }
                    if (0.75 <= zoomFactor && zoomFactor < 1.0)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 0.75;
                        this.MultiRow.ZoomFactor = 0.75f;
                    }
                    if (1.00 <= zoomFactor && zoomFactor < 1.25)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1;
                        this.MultiRow.ZoomFactor = 1.0f;
                    }
                    if (1.25 <= zoomFactor && zoomFactor < 1.50)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1.25;
                        this.MultiRow.ZoomFactor = 1.25f;
                    }
                    if (1.50 <= zoomFactor && zoomFactor < 1.75)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1.5;
                        this.MultiRow.ZoomFactor = 1.5f;
                    }
                    if (1.75 <= zoomFactor)
                    {
                        this.vmTateguLandania.HontaiZoomPersent = 1.75;
                        this.MultiRow.ZoomFactor = 1.75f;
                    }
                }
            }
        }

        /// <summary>
        /// Narrows the double to float and sets it on kFnGcMultiRow1 directly, without snapping it
        /// to a step or updating HontaiZoomPersent.
        /// </summary>
        internal void SetZoomPersent(double persent)
        {
            this.kFnGcMultiRow1.ZoomFactor = (float)persent;
        }
    }
}
