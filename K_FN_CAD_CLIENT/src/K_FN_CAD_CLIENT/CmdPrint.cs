/*
 * Prints the drawing on a chosen printer, either fitted to the current view or at a fixed scale
 * from an origin the user places. Execute reads options from frmCmdPrint and a PrintDialog. In fit
 * mode it prints at once; otherwise it shows a paper-sized drag rectangle and returns false, and
 * EventAction prints at the clicked point, or at (0,0) on Enter. Both print paths share one
 * sequence: override layers 0, 160 and 164, optionally change the palette and add paint boxes
 * behind text, reorder room elements, call PrintOut, then undo each change. The printer settings
 * are kept in a static field between Execute and EventAction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace K_FN_CAD_CLIENT
{
    internal class CmdPrint : CmdBase
    {
        /// <summary>
        /// GDI device-capability indices; GetDeviceCaps returns the device surface width and height
        /// in millimetres for them.
        /// </summary>
        private const int HORZSIZE = 4;
        private const int VERTSIZE = 6;
        private DrawObjController _drawObjCtrl;
        /// <summary>
        /// Saved state of layer 0, written back after printing. The _comt* fields do the same for
        /// layer 160 and the _calc* fields for layer 164.
        /// </summary>
        private string _layerName = "";
        private bool _active;
        private bool _visible;
        private bool _select;
        /// <summary>
        /// Options copied from frmCmdPrint in Execute and reused by EventAction.
        /// </summary>
        private bool _dVisible;
        private bool _pArea;
        private int _pMode;
        /// <summary>
        /// Drawing units per millimetre of paper; PrintOut receives its reciprocal. Fit mode
        /// replaces the dialog's value with a computed one.
        /// </summary>
        private double _pScale;
        private bool _sPaint;
        private bool _comtVisible;
        private bool _calcVisible;
        private string _comtLay = "";
        private string _calcLay = "";
        private bool _comtAct;
        private bool _comtVis;
        private bool _comtSel;
        private bool _calcAct;
        private bool _calcVis;
        private bool _calcSel;
        /// <summary>
        /// Paper extent in drawing units, used for the drag rectangle in area mode.
        /// </summary>
        private double[] _pSize = new double[2];
        /// <summary>
        /// Element numbers of temporary elements added for printing, so they can be deleted
        /// afterwards.
        /// </summary>
        private int[] _roomPaintElm;
        private List<int> _txtPaintElmAry = new List<int>();
        private List<int> _baseRoomStrElmAry = new List<int>();
        private List<int> _emphasisStrElmAry = new List<int>();
        /// <summary>
        /// Static, so the printer chosen in Execute is still there when EventAction prints. It
        /// stays null until a PrintDialog in Execute returns OK.
        /// </summary>
        private static PrinterSettings _printSetting;
        public CmdPrint(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }
        /// <summary>
        /// Win32 GDI call, used on the HDC of the printer's measurement Graphics.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
        /// <summary>
        /// Returns true when either dialog is cancelled or after a fit-mode print. Returns false
        /// only in area mode, where EventAction then does the printing.
        /// </summary>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            bool result = true;
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PRINT_GUID_MSG1);
            frmCmdPrint frmCmdPrint = new frmCmdPrint();
            if (frmCmdPrint.ShowDialog() == DialogResult.OK)
            {
                this._dVisible = frmCmdPrint.DrawVisible;
                this._pArea = frmCmdPrint.PrintArea;
                this._pMode = frmCmdPrint.PrintMode;
                this._pScale = frmCmdPrint.PrintScale;
                this._sPaint = frmCmdPrint.StringPaint;
                this._comtVisible = frmCmdPrint.CommentVisible;
                this._calcVisible = frmCmdPrint.CalcVisible;
                PrintDialog printDialog = new PrintDialog();
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // A measurement Graphics for the chosen printer supplies the HDC used for the
                    // size queries and PrintOut. Both branches fall through to release the HDC and
                    // dispose the Graphics.
                    Graphics graphics = printDialog.PrinterSettings.CreateMeasurementGraphics();
                    IntPtr hdc = graphics.GetHdc();
                    CmdPrint._printSetting = printDialog.PrinterSettings;
                    int deviceCaps = CmdPrint.GetDeviceCaps(hdc, HORZSIZE);
                    int deviceCaps2 = CmdPrint.GetDeviceCaps(hdc, VERTSIZE);
                    // Fit mode: prints the current view, scaled and centred on the paper.
                    if (!this._pArea)
                    {
                        // Each layer's current state is read before it is overridden, so the
                        // restore at the end puts back exactly what was there.
                        this._drawObjCtrl.GetLayerNoInfo(0, ref this._layerName, ref this._active, ref this._visible, ref this._select);
                        this._drawObjCtrl.SetLayerNoInfo(0, this._layerName, this._active, this._dVisible, this._select);
                        this._drawObjCtrl.GetLayerNoInfo(160, ref this._comtLay, ref this._comtAct, ref this._comtVis, ref this._comtSel);
                        this._drawObjCtrl.SetLayerNoInfo(160, this._comtLay, this._comtAct, this._comtVisible, this._comtSel);
                        this._drawObjCtrl.GetLayerNoInfo(164, ref this._calcLay, ref this._calcAct, ref this._calcVis, ref this._calcSel);
                        this._drawObjCtrl.SetLayerNoInfo(164, this._calcLay, this._calcAct, this._calcVisible, this._calcSel);
                        this._drawObjCtrl.ReDraw();
                        double[] array = new double[4];
                        this._drawObjCtrl.GetViewArea(ref array[0], ref array[1], ref array[2], ref array[3]);
                        double[] array2 = new double[2];
                        // Compares the paper and view aspect ratios to decide which side limits
                        // the scale. Example: paper 200x100 mm (ratio 2) and view 0..400 by 0..100
                        // (ratio 4): since 2 < 4, _pScale = 400/200 = 2, the paper height covers
                        // 100*2 = 200 units, and the y origin moves by (200-100)/2 = 50 to -50,
                        // centring the view.
                        array2[0] = (double)deviceCaps / (double)deviceCaps2;
                        array2[1] = Math.Abs(array[2] - array[0]) / Math.Abs(array[3] - array[1]);
                        double num = 0.0;
                        double num2 = 0.0;
                        if (array2[0] < array2[1])
                        {
                            this._pScale = Math.Abs(array[2] - array[0]) / (double)deviceCaps;
                            num = (double)deviceCaps2 * this._pScale;
                            num2 = (num - (array[3] - array[1])) / 2.0;
                            array[1] -= num2;
                        }
                        else
                        {
                            // The view is relatively taller, so its height sets the scale and the
                            // x origin moves by half the spare width.
                            this._pScale = Math.Abs(array[3] - array[1]) / (double)deviceCaps2;
                            num = (double)deviceCaps * this._pScale;
                            num2 = (num - (array[2] - array[0])) / 2.0;
                            array[0] -= num2;
                        }
                        // Palette mode 0: all 255 entries are saved, and every one except index 13
                        // is set to 0 while printing. The saved values are written back after
                        // PrintOut.
                        int[] array3 = new int[255];
                        if (this._pMode == 0)
                        {
                            for (int i = 0; i < 255; i++)
                            {
                                array3[i] = this._drawObjCtrl.GetColorPallet(i);
                                if (i != 13)
                                {
                                    this._drawObjCtrl.SetColorPallet(i, 0);
                                }
                            }
                        }
                        // The text paints and palette changes made here are undone after PrintOut
                        // in reverse order. Then the layers are restored and the view redrawn.
                        if (this._sPaint)
                        {
                            this.MakeTextPaint();
                        }
                        this.SetZOrderRoomElm();
                        // PrintOut gets the HDC as an int, the shifted origin and 1/_pScale.
                        this._drawObjCtrl.PrintOut((int)hdc, array[0], array[1], 1.0 / this._pScale);
                        frmMainFrame mainFrame = CmdManager.MainFrame;
                        mainFrame.ClearStatus();
                        if (this._sPaint)
                        {
                            this.DeleteTextPaint();
                        }
                        if (this._pMode == 0)
                        {
                            for (int j = 0; j < 255; j++)
                            {
                                this._drawObjCtrl.SetColorPallet(j, array3[j]);
                            }
                        }
                        this._drawObjCtrl.SetLayerNoInfo(0, this._layerName, this._active, this._visible, this._select);
                        this._drawObjCtrl.SetLayerNoInfo(160, this._comtLay, this._comtAct, this._comtVis, this._comtSel);
                        this._drawObjCtrl.SetLayerNoInfo(164, this._calcLay, this._calcAct, this._calcVis, this._calcSel);
                        this._drawObjCtrl.ReDraw();
                        result = true;
                    }
                    else
                    {
                        // Area mode keeps the dialog's _pScale. The drag rectangle has the paper's
                        // size in drawing units; for example, 200 mm at scale 2 gives 400 units.
                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PRINT_GUID_MSG2);
                        this._pSize[0] = (double)deviceCaps * this._pScale;
                        this._pSize[1] = (double)deviceCaps2 * this._pScale;
                        this._drawObjCtrl.SetAreaDrag(0.0, 0.0, this._pSize[0], this._pSize[1], 0.0, 0.0, 0.0);
                        result = false;
                    }
                    graphics.ReleaseHdc(hdc);
                    graphics.Dispose();
                }
                printDialog.Dispose();
            }
            frmCmdPrint.Dispose();
            return result;
        }
        /// <summary>
        /// A left click prints with the click point as origin, Enter prints with origin (0,0),
        /// EVT_PB reopens the dialogs through Execute and returns its result, and Escape cancels.
        /// Escape and both print cases return true.
        /// </summary>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool flag = false;
            bool flag2 = false;
            double printX = 0.0;
            double printY = 0.0;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        printX = xCoord;
                        printY = yCoord;
                        flag2 = true;
                    }
                    break;
                case EVENT.EVT_ENTER:
                    printX = 0.0;
                    printY = 0.0;
                    flag2 = true;
                    break;
                case EVENT.EVT_PB:
                    this._drawObjCtrl.ResetDrag();
                    flag = this.Execute(activeDrawWindow);
                    break;
                case EVENT.EVT_ESCAPE:
                    this._drawObjCtrl.ResetDrag();
                    flag = true;
                    break;
            }
            if (flag2)
            {
                // The drag rectangle is removed first. Then the same save, override, print and
                // restore sequence as Execute's fit mode runs, using the origin taken from the
                // event instead of a centred one.
                this._drawObjCtrl.ResetDrag();
                this._drawObjCtrl.GetLayerNoInfo(0, ref this._layerName, ref this._active, ref this._visible, ref this._select);
                this._drawObjCtrl.SetLayerNoInfo(0, this._layerName, this._active, this._dVisible, this._select);
                this._drawObjCtrl.GetLayerNoInfo(160, ref this._comtLay, ref this._comtAct, ref this._comtVis, ref this._comtSel);
                this._drawObjCtrl.SetLayerNoInfo(160, this._comtLay, this._comtAct, this._comtVisible, this._comtSel);
                this._drawObjCtrl.GetLayerNoInfo(164, ref this._calcLay, ref this._calcAct, ref this._calcVis, ref this._calcSel);
                this._drawObjCtrl.SetLayerNoInfo(164, this._calcLay, this._calcAct, this._calcVisible, this._calcSel);
                int[] array = new int[255];
                if (this._pMode == 0)
                {
                    for (int i = 0; i < 255; i++)
                    {
                        array[i] = this._drawObjCtrl.GetColorPallet(i);
                        if (i != 13)
                        {
                            this._drawObjCtrl.SetColorPallet(i, 0);
                        }
                    }
                }
                if (this._sPaint)
                {
                    this.MakeTextPaint();
                }
                this.SetZOrderRoomElm();
                // The HDC comes from the static printer settings saved by Execute and is released
                // right after PrintOut.
                Graphics graphics = CmdPrint._printSetting.CreateMeasurementGraphics();
                IntPtr hdc = graphics.GetHdc();
                this._drawObjCtrl.PrintOut((int)hdc, printX, printY, 1.0 / this._pScale);
                graphics.ReleaseHdc(hdc);
                graphics.Dispose();
                frmMainFrame mainFrame = CmdManager.MainFrame;
                mainFrame.ClearStatus();
                if (this._sPaint)
                {
                    this.DeleteTextPaint();
                }
                if (this._pMode == 0)
                {
                    for (int j = 0; j < 255; j++)
                    {
                        this._drawObjCtrl.SetColorPallet(j, array[j]);
                    }
                }
                this._drawObjCtrl.SetLayerNoInfo(0, this._layerName, this._active, this._visible, this._select);
                this._drawObjCtrl.SetLayerNoInfo(160, this._comtLay, this._comtAct, this._comtVis, this._comtSel);
                this._drawObjCtrl.SetLayerNoInfo(164, this._calcLay, this._calcAct, this._calcVis, this._calcSel);
                this._drawObjCtrl.ReDraw();
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// Puts a rectangle painted in palette colour 13 over the bounding area of each element
        /// returned for mask value 11 and moves that element with ZOrder(1). The paint numbers are
        /// recorded in _roomPaintElm for ResetRoomNamePaint.
        /// </summary>
        private void SetRoomNamePaint()
        {
            this._drawObjCtrl.ClearElementMask();
            int[] data = new int[]
            {
                11
            };
            this._drawObjCtrl.SetElementMask(1, 1, data);
            data[0] = 100;
            DrawElements drawElements = this._drawObjCtrl.MaskedElements();
            DrawElement drawElement = null;
            double[] array = new double[4];
            double[] array2 = new double[5];
            double[] array3 = new double[5];
            this._roomPaintElm = new int[drawElements.Count];
            for (int i = 0; i < drawElements.Count; i++)
            {
                drawElement = drawElements[i];
                drawElement.GetArea(ref array[0], ref array[1], ref array[2], ref array[3]);
                // The polygon is closed by repeating the first corner, giving five points:
                // (x1,y1), (x1,y2), (x2,y2), (x2,y1), (x1,y1).
                array2[0] = array[0];
                array3[0] = array[1];
                array2[1] = array[0];
                array3[1] = array[3];
                array2[2] = array[2];
                array3[2] = array[3];
                array2[3] = array[2];
                array3[3] = array[1];
                array2[4] = array[0];
                array3[4] = array[1];
                this._roomPaintElm[i] = this._drawObjCtrl.AddPaintPoly(5, array2, array3, this._drawObjCtrl.GetColorPallet(13));
                drawElement.ZOrder(1);
                drawElement = null;
            }
        }
        /// <summary>
        /// Deletes the paints recorded by SetRoomNamePaint. _roomPaintElm is assigned only there,
        /// so that method must have run first.
        /// </summary>
        private void ResetRoomNamePaint()
        {
            this._drawObjCtrl.Delete(this._roomPaintElm.Length, this._roomPaintElm);
        }
        /// <summary>
        /// Adds a rectangle paint behind each text element whose category passes the checks below,
        /// recording it in _txtPaintElmAry for DeleteTextPaint. The list is replaced at the start,
        /// so only this call's paints are deleted later.
        /// </summary>
        private void MakeTextPaint()
        {
            this._drawObjCtrl.ClearElementMask();
            int[] data = new int[]
            {
                11,
                10
            };
            this._drawObjCtrl.SetElementMask(1, 2, data);
            this._txtPaintElmAry = new List<int>();
            DrawElements drawElements = this._drawObjCtrl.MaskedElements();
            int[] array = new int[4];
            double attrValue = 0.0;
            double[] array2 = new double[4];
            bool flag = false;
            double textAngle = 0.0;
            double num = 0.0;
            double num2 = 0.0;
            int[] dNo = new int[1];
            int num3 = 0;
            int[] elmNos = new int[1];
            int[] nElement = new int[1];
            DrawElement drawElement = null;
            for (int i = 0; i < drawElements.Count; i++)
            {
                DrawElement drawElement2 = drawElements[i];
                drawElement2.GetArea(ref array2[0], ref array2[1], ref array2[2], ref array2[3]);
                drawElement2.GetAttr(ref array[0], ref array[1], ref array[2], ref attrValue, ref array[3]);
                flag = false;
                // PushAttr and PopAttr bracket SetElmAttr, so the controller's own attributes come
                // back after the element's text angle is read.
                this._drawObjCtrl.PushAttr();
                drawElement2.SetElmAttr();
                textAngle = this._drawObjCtrl.TextAngle;
                // GetArea of rotated text is replaced by the area of an upright copy: the element
                // is copied, rotated by -angle around the box centre, the copy's area is read, and
                // the copy is deleted. DrawLock is held while the temporary copy exists.
                if (Math.Abs(textAngle) > 1.0)
                {
                    num = (array2[0] + array2[2]) / 2.0;
                    num2 = (array2[1] + array2[3]) / 2.0;
                    dNo[0] = drawElement2.ElmNo;
                    this._drawObjCtrl.DrawLock = true;
                    if (this._drawObjCtrl.EditCopy(1, dNo, num, num2, -textAngle, 1.0, false, num, num2))
                    {
                        num3 = this._drawObjCtrl.GetUpdatedElmNo(1, nElement, elmNos);
                        if (num3 > 0)
                        {
                            drawElement = this._drawObjCtrl.DrawElement(elmNos[0]);
                            drawElement.GetArea(ref array2[0], ref array2[1], ref array2[2], ref array2[3]);
                            drawElement = null;
                            this._drawObjCtrl.Delete(1, elmNos);
                        }
                        flag = true;
                    }
                    this._drawObjCtrl.DrawLock = false;
                }
                this._drawObjCtrl.PopAttr();
                bool flag2 = false;
                // array[3] from GetAttr decides. The values 100, 161, 162 and 163 follow
                // main-frame display checks 6, 4, 5 and 7; 0 never paints, and any other value
                // always does.
                if (array[3] == 100)
                {
                    flag2 = CmdManager.MainFrame.GetCmdDispCheck(6);
                }
                else
                {
                    if (array[3] == 161)
                    {
                        flag2 = CmdManager.MainFrame.GetCmdDispCheck(4);
                    }
                    else
                    {
                        if (array[3] == 162)
                        {
                            flag2 = CmdManager.MainFrame.GetCmdDispCheck(5);
                        }
                        else
                        {
                            if (array[3] == 163)
                            {
                                flag2 = CmdManager.MainFrame.GetCmdDispCheck(7);
                            }
                            else
                            {
                                if (array[3] == 0)
                                {
                                    flag2 = false;
                                }
                                else
                                {
                                    flag2 = true;
                                }
                            }
                        }
                    }
                }
                if (flag2)
                {
                    double[] array3 = new double[5];
                    double[] array4 = new double[5];
                    array3[0] = array2[0];
                    array4[0] = array2[1];
                    array3[1] = array2[0];
                    array4[1] = array2[3];
                    array3[2] = array2[2];
                    array4[2] = array2[3];
                    array3[3] = array2[2];
                    array4[3] = array2[1];
                    array3[4] = array2[0];
                    array4[4] = array2[1];
                    // A five-point closed rectangle over the upright box in palette colour 13. For
                    // rotated text it is moved by +angle around the same centre, and the updated
                    // element number replaces the first one.
                    int num4 = this._drawObjCtrl.AddPaintPoly(5, array3, array4, this._drawObjCtrl.GetColorPallet(13));
                    if (num4 > 0)
                    {
                        if (flag)
                        {
                            dNo[0] = num4;
                            if (this._drawObjCtrl.EditMove(1, dNo, num, num2, textAngle, 1.0, false, num, num2))
                            {
                                num3 = this._drawObjCtrl.GetUpdatedElmNo(1, nElement, elmNos);
                                if (num3 > 0)
                                {
                                    num4 = elmNos[0];
                                }
                            }
                        }
                        // A paint whose number is 0 or below is not recorded, but the text still
                        // gets ZOrder(1).
                        this._txtPaintElmAry.Add(num4);
                    }
                    drawElement2.ZOrder(1);
                }
                drawElement2 = null;
            }
            drawElements = null;
        }
        private void DeleteTextPaint()
        {
            // The controller call is skipped when no paint was added.
            if (this._txtPaintElmAry.Count > 0)
            {
                this._drawObjCtrl.Delete(this._txtPaintElmAry.Count, this._txtPaintElmAry.ToArray());
            }
        }
        /// <summary>
        /// Calls ZOrder(1) on each element returned for the two-part mask, with values 2, 4, 11 and
        /// 100, 161, 162, 163, under DrawLock, then redraws. Both print paths call it just before
        /// PrintOut.
        /// </summary>
        private void SetZOrderRoomElm()
        {
            this._drawObjCtrl.ClearElementMask();
            int[] data = new int[]
            {
                2,
                4,
                11
            };
            this._drawObjCtrl.SetElementMask(1, 3, data);
            data = new int[]
            {
                100,
                161,
                162,
                163
            };
            this._drawObjCtrl.SetElementMask(2, 4, data);
            this._drawObjCtrl.DrawLock = true;
            DrawElements drawElements = this._drawObjCtrl.MaskedElements();
            for (int i = 0; i < drawElements.Count; i++)
            {
                DrawElement drawElement = drawElements[i];
                drawElement.ZOrder(1);
                drawElement = null;
            }
            drawElements = null;
            this._drawObjCtrl.DrawLock = false;
            this._drawObjCtrl.ReDraw();
        }
        /// <summary>
        /// Replaces each masked text with a copy 5 larger in text height and width. The original is
        /// hidden and its number kept in _baseRoomStrElmAry; the copy is added at the same position
        /// with ZOrder(1) and kept in _emphasisStrElmAry. The method always returns false, and
        /// ResetEmphasisRoomInfoString undoes it.
        /// </summary>
        private bool EmphasisRoomInfoString()
        {
            bool result = false;
            this._drawObjCtrl.ClearElementMask();
            int[] data = new int[]
            {
                11
            };
            this._drawObjCtrl.SetElementMask(1, 1, data);
            data = new int[]
            {
                100,
                161,
                162,
                163
            };
            this._drawObjCtrl.SetElementMask(2, 4, data);
            int num = 0;
            int num2 = 1;
            string text = "";
            double[] array = new double[1];
            double[] array2 = new double[1];
            this._baseRoomStrElmAry = new List<int>();
            this._emphasisStrElmAry = new List<int>();
            this._drawObjCtrl.PushAttr();
            this._drawObjCtrl.DrawLock = true;
            DrawElements drawElements = this._drawObjCtrl.MaskedElements();
            for (int i = 0; i < drawElements.Count; i++)
            {
                DrawElement drawElement = drawElements[i];
                drawElement.Visible = false;
                this._baseRoomStrElmAry.Add(drawElement.ElmNo);
                // num comes back from GetTextStringData and goes unchanged to AddString, together
                // with the same one-element coordinate arrays and text.
                drawElement.GetTextStringData(ref num, num2, array, array2, ref text);
                // SetElmAttr loads this element's attributes into the controller before the +5, so
                // each copy is sized from its own original. The outer PushAttr and PopAttr restore
                // the controller afterwards.
                drawElement.SetElmAttr();
                this._drawObjCtrl.TextHeight += 5;
                this._drawObjCtrl.TextWidth += 5;
                int num3 = this._drawObjCtrl.AddString(num, array, array2, text);
                if (num3 > 0)
                {
                    this._drawObjCtrl.ZOrder(num3, 1);
                    this._emphasisStrElmAry.Add(num3);
                }
                drawElement = null;
            }
            drawElements = null;
            this._drawObjCtrl.DrawLock = false;
            this._drawObjCtrl.PopAttr();
            this._drawObjCtrl.ReDraw();
            return result;
        }
        /// <summary>
        /// Deletes the enlarged copies and makes each recorded original visible again under
        /// DrawLock, then redraws.
        /// </summary>
        private void ResetEmphasisRoomInfoString()
        {
            this._drawObjCtrl.DrawLock = true;
            this._drawObjCtrl.Delete(this._emphasisStrElmAry.Count, this._emphasisStrElmAry.ToArray());
            for (int i = 0; i < this._baseRoomStrElmAry.Count; i++)
            {
                DrawElement drawElement = this._drawObjCtrl.DrawElement(this._baseRoomStrElmAry[i]);
                drawElement.Visible = true;
                drawElement = null;
            }
            this._drawObjCtrl.DrawLock = false;
            this._drawObjCtrl.ReDraw();
        }
    }
}
