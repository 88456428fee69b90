/*
 * Adds opening shapes to a hatched or painted area element and deducts their size from that area's
 * stored size and formula. Execute resets all state, and EventAction runs a state machine keyed on
 * _evtMode and _param. First the user picks an area whose group qualifies, and a dialog returns a
 * placement mode. Later clicks then either drag a fixed-size rectangle (copied on each click),
 * span a rectangle in EventAction_Rect, or collect polygon vertices in EventAction_Poly. Each
 * accepted shape becomes a fill, an outline and a label in a new group with its own size record,
 * built by MakeOpeningPaintElm. All containment tests use the bounding box of the area's line
 * components, and Escape restores the mark z-order that the first Execute saved.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ŖJŗ∫ē┴īŃōŐŹņÉ¨āRā}āōāhāNāēāXé╠é╠é▌
    /// </summary>
    class CmdOpeningAdd : CmdBase
    {
        /// <summary>
        /// Drawing controller used for every element, selection, drag, mark and rubber-band call in
        /// this class; it is set once in the constructor.
        /// </summary>
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// Layer of the picked area element, captured through GetAttr. Every opening element is
        /// created on this layer.
        /// </summary>
        private int _layerNo;
        /// <summary>
        /// Step within the current mode. 0 waits for the area pick or, in rectangle mode, for the
        /// first corner. 1 means a drag or a first corner is active.
        /// </summary>
        private int _param;       //āRā}āōāhā^āCā|

        /// <summary>
        /// Placement mode returned by the dialog. 2 drags a fixed-size rectangle, 0 switches to
        /// rectangle input, and any other value switches to polygon input.
        /// </summary>
        private int _putMode;

        /// <summary>
        /// Selects the handler that owns input. 0 is area pick and drag placement in EventAction, 1
        /// is EventAction_Rect, and 2 is EventAction_Poly.
        /// </summary>
        private int _evtMode;

        /// <summary>
        /// Label text for the current opening. It is also stored as the fits mark and, in drag and
        /// rectangle modes, appended to the area's formula.
        /// </summary>
        private string _openInf = "";
        /// <summary>
        /// Opening size in drawing units. Labels divide it by 1000, and area sizes divide the
        /// product by 1000 twice.
        /// </summary>
        private double _openWidth;
        private double _openHeight;

        /// <summary>
        /// Hidden template polyline built by MakeDragElm for drag placement. EditCopy duplicates it
        /// on each click, and Enter, back or Escape delete it.
        /// </summary>
        private int _copyElmCnt;
        private int[] _copyElmAry;
        /// <summary>
        /// Element number of the picked area. Every containment test reads the component lines of
        /// this element.
        /// </summary>
        private int _areaElm;
        /// <summary>
        /// Group name of the picked area. New opening groups are created under it, and its area
        /// record receives the deductions.
        /// </summary>
        private string _areaGroup = "";

        /// <summary>
        /// Anchor point: the drag origin in mode 0 and the first rectangle corner in mode 1.
        /// </summary>
        private double _baseX;
        private double _baseY;

        /// <summary>
        /// Groups of openings placed by drag since the last restart. Their sizes are deducted only
        /// on Enter, and the groups are deleted on back or Escape.
        /// </summary>
        List<string> _openGroup;

        /// <summary>
        /// Polygon vertices clicked in mode 2. The code keeps this list the same length as _polyY.
        /// </summary>
        private List<double> _polyX;
        private List<double> _polyY;

        /// <summary>
        /// MarkZOrder value in force before the command, restored on Escape. _markZOrderSaved stops
        /// repeated Execute calls from overwriting it with the 1 they set.
        /// </summary>
        private int _tmpMarkZOrder;
        private bool _markZOrderSaved = false;

        /// <summary>
        /// ReflectCmdPropertyÆöŚ¬énī_é­\z
        /// </summary>
        /// <param name="DrawObjController">DrawObjController</param>
        /// <param name="nCmdID">āRā}āōāhIDé╠ÄQŲŲé­\z</param>
        public CmdOpeningAdd(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            // Keeps the controller for this class's own calls. The base constructor receives the
            // same controller and command ID.
            this._drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// āRā}āōāhé­ÄĄŹséĘé¾
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //Åēŗ@É▌ÆĶ
            _param = 0;
            // Returns to step 0 of area-pick mode. Every restart after a finished opening comes
            // through here, so leftover drag, area and label state is cleared first.
            _putMode = 0;
            _evtMode = 0;
            _openInf = "";
            _openWidth = 0;
            _openHeight = 0;

            _copyElmCnt = 0;
            _copyElmAry = null;
            _areaElm = 0;
            _areaGroup = "";

            _baseX = 0;
            _baseY = 0;

            // A fresh list means drag openings placed before a restart are no longer deleted by a
            // later back or Escape.
            _openGroup = new List<string>();

            //ćŠüËē─ŃĀ@Éµé┘
            _polyX = new List<double>();
            _polyY = new List<double>();

            // Saves only on the first call. A later restart would otherwise record the 1 set just
            // below, and Escape could not restore the earlier value.
            if (!_markZOrderSaved)
            {
                _tmpMarkZOrder = _drawObjCtrl.MarkZOrder;
                _markZOrderSaved = true;
            }
            _drawObjCtrl.MarkZOrder = 1;

            // Prompts for the area pick. Returns false, unlike the Escape branch of EventAction,
            // which returns true.
            CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG1);

            return false;
        }

        /// <summary>
        /// āCāxāōāgīųé╠æĆŹņé­ÄĄŹséĘé¾
        /// </summary>
        /// <param name="activeDrawWindow">ŹņŗŲ¢╩</param>
        /// <param name="evtID">āCāxāōāgIDé╠ÄQŲŲé­éĄé▄é╣é±</param>
        /// <param name="xCoord">XŹ└ŽW</param>
        /// <param name="yCoord">YŹ└ŽW</param>
        /// <param name="nValue">āCānŹ└ŽW</param>
        /// <param name="dValue">k░Śp</param>
        /// <param name="cValue">úČÄÜŚ±</param>
        /// <param name="mouseBtn">ā{ā^āōĢ¬ŹŲÅŅĢ±</param>
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // ret stays false on most paths. Only Escape sets it true by itself, and restarts pass
            // Execute's result through.
            bool ret = false;
            bool onArea = false;
            int dispFlg = 0;

            //Fē│æIæ­Æå
            if (_senectionMode == true)
            {
                // While a choice among several hit elements is pending, SelectEventAction sees the
                // event first. A result of -1 ends handling here with true. A positive result is
                // passed to AddSelect on Enter. A result of 0 lets the normal handling continue.
                dispFlg = SelectEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);

                if (dispFlg == -1) return true;
            }

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (_param == 0)
                    {
                        if (_evtMode == 0)
                        {
                            if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                            {

                                // Asks the main frame for the displayed floor or ceiling layer. A
                                // result of 0 means none, which stops the pick with a warning.
                                int type = CmdManager.MainFrame.GetDispFloorOrCeilingLayerNo(_drawObjCtrl);

                                if (type != 0)
                                {
                                    // Rebuilds the element masks before picking. The first mask
                                    // gets two fixed values, the returned layer is made
                                    // selectable, and the second mask is restricted to that layer
                                    // number. MaskedSelect below therefore sees only what these
                                    // masks allow.
                                    _drawObjCtrl.ClearElementMask();

                                    int[] maskedElm = new int[2];

                                    maskedElm[0] = 15;
                                    maskedElm[1] = 17;
                                    _drawObjCtrl.SetElementMask(1, 2, maskedElm);

                                    _drawObjCtrl.SetLayerNoInfo(type, "", true, true, true);

                                    maskedElm[0] = type;
                                    _drawObjCtrl.SetElementMask(2, 1, maskedElm);
                                }
                                else
                                {
                                    MessageBox.Show(Message.ID_CMD_OPENING_ADD_ERROR_MSG4, this.GetType().Assembly.GetName().Name, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    return false;
                                }

                                // Clicks made while a choice is pending do nothing further; the
                                // choice completes in the Enter branch.
                                if (_senectionMode == true) return false;

                                if (dispFlg == 0)
                                {
                                    // A zero-size window at the click point picks what lies
                                    // directly under the cursor.
                                    _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);

                                    DrawElements selElms = _drawObjCtrl.SelectElements();

                                    // With more than one hit, selection mode starts with the hit
                                    // element numbers so the user can choose one, and the pick
                                    // finishes later on Enter. With one hit or none, the current
                                    // selection is used directly below.
                                    if (selElms.Count > 1)
                                    {
                                        int selCnt = selElms.Count;
                                        int[] cpyElm = new int[selCnt];
                                        for (int selIdx = 0; selIdx < selElms.Count; selIdx++)
                                        {
                                            DrawElement elm = selElms[selIdx];
                                            cpyElm[selIdx] = elm.ElmNo;
                                            elm = null;
                                        }

                                        _senectionMode = true;
                                        this.SetSelection(selCnt, cpyElm, 16, 3, 17, 3);
                                        CmdManager.GuidMessage(Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                        _drawObjCtrl.ClearSelect();
                                        selElms = null;
                                        return false;
                                    }
                                }

                                // Only the first selected element is considered, and it qualifies
                                // only if it is a hatch or paint element.
                                DrawElements areaElms = _drawObjCtrl.SelectElements();
                                if (areaElms.Count > 0)
                                {
                                    DrawElement areaElm = areaElms[0];
                                    if (areaElm.Type == ELEMENT.TYPE_HATCH || areaElm.Type == ELEMENT.TYPE_PAINT)
                                    {
                                        string areaGroup = "";
                                        int color = 0;
                                        int linetype = 0;
                                        int thickness = 0;
                                        double defaultSize = 0;

                                        areaElm.GetGroup(ref areaGroup);
                                        // The attributes are read only to capture the element's
                                        // layer into _layerNo; colour, line type, thickness and
                                        // size are discarded.
                                        areaElm.GetAttr(ref color, ref linetype, ref thickness, ref defaultSize, ref _layerNo);

                                        // The group qualifies when its second '_'-separated part
                                        // starts with 'A-'. For example, 'X_A-01' passes, while
                                        // 'X' or 'X_B-01' is ignored without any message.
                                        string[] groupStr = areaGroup.Split('_');
                                        if (groupStr.Length > 1 && groupStr[1].StartsWith("A-", StringComparison.Ordinal))
                                        {
                                            int grpElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, areaGroup);

                                            AreaObject area = new AreaObject(_drawObjCtrl);

                                            area.LoadData(grpElmNo);

                                            frmCmdOpeningAdd fCmdOpeningAdd = new frmCmdOpeningAdd();
                                            // The dialog returns the placement mode and the size.
                                            // Cancelling changes no command state; only the
                                            // selection is cleared and the view redrawn.
                                            if (fCmdOpeningAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                            {
                                                fCmdOpeningAdd.GetOpeningData(ref _putMode, ref _openWidth, ref _openHeight);
                                                // Mode 2 builds a hidden width-by-height rectangle
                                                // centred on the click and starts dragging it from
                                                // that point. The label divides by 1000, so 1800 by
                                                // 2100 gives '1.80*2.10'.
                                                if (_putMode == 2)
                                                {
                                                    MakeDragElm(_openWidth, _openHeight, xCoord, yCoord, ref _copyElmCnt, ref _copyElmAry);
                                                    _openInf = (_openWidth / 1000).ToString("0.00") + "*" + (_openHeight / 1000).ToString("0.00");
                                                    _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, xCoord, yCoord, 0, 1, false);
                                                    _baseX = xCoord;
                                                    // The click becomes the origin from which EditCopy
                                                    // measures the offset of each placement.
                                                    _baseY = yCoord;
                                                    _param = 1;

                                                    CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG5);

                                                }
                                                else
                                                {
                                                    // Mode 0 and the other values keep _param at 0 and
                                                    // send the next clicks to the rectangle or polygon
                                                    // handler.
                                                    _param = 0;
                                                    if (_putMode == 0)
                                                    {
                                                        CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG2);
                                                        _evtMode = 1;
                                                    }
                                                    else
                                                    {
                                                        CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG4);
                                                        _evtMode = 2;
                                                    }

                                                }

                                                // Stored for the containment tests and for choosing
                                                // the group and area record that receive the
                                                // opening.
                                                _areaElm = areaElm.ElmNo;
                                                areaElm.GetGroup(ref _areaGroup);

                                                ret = false;
                                            }
                                            else
                                            {
                                                ret = false;
                                            }
                                            // The dialog is disposed and the selection cleared
                                            // whether or not the dialog was confirmed.
                                            fCmdOpeningAdd.Dispose();
                                            _drawObjCtrl.ClearSelect();
                                            _drawObjCtrl.ReDraw();
                                        }
                                    }
                                    areaElm = null;
                                }
                                areaElms = null;
                            }
                        }
                        else if (_evtMode == 1)
                        {
                            // In rectangle mode the click goes to EventAction_Rect, which tracks
                            // its own first-corner step through _param.
                            CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG3);
                            EventAction_Rect(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        }
                        else if (_evtMode == 2)
                        {
                            CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG4);
                            EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        }
                    }
                    else if (_param == 1)
                    {
                        if (_evtMode == 0)
                        {
                            if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                            {
                                // Placing one copy: drawing is locked and attributes are saved so
                                // the new elements take the area's layer and a fresh group under
                                // the area's group. Both are restored after the result is handled.
                                _drawObjCtrl.DrawLock = true;
                                _drawObjCtrl.PushAttr();
                                _drawObjCtrl.SetLayerNoInfo(_layerNo, _layerNo.ToString(), true, true, true);

                                string pGroup;
                                pGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 6, _areaGroup);
                                _drawObjCtrl.SetCurrentGroup(pGroup);
                                // Copies the hidden template from the drag origin to the click, so
                                // the copy is moved by the offset between the two points.
                                _drawObjCtrl.EditCopy(_copyElmCnt, _copyElmAry, _baseX, _baseY, 0, 1, false, xCoord, yCoord);

                                // GetUpdatedElmNo is called twice. The first call, with room for
                                // 10, learns how many elements were just created. The second call
                                // uses arrays of exactly that size to fetch their numbers.
                                int[] tmpmarkElmAry = new int[10];
                                int[] tmpgroupElmAry = new int[10];
                                int markElmCnt = _drawObjCtrl.GetUpdatedElmNo(10, tmpgroupElmAry, tmpmarkElmAry);
                                tmpmarkElmAry = new int[markElmCnt];
                                tmpgroupElmAry = new int[markElmCnt];
                                markElmCnt = _drawObjCtrl.GetUpdatedElmNo(markElmCnt, tmpgroupElmAry, tmpmarkElmAry);

                                // The new copies are tested as a whole and then vertex by vertex.
                                // Both tests use the bounding box of the area's lines, not its
                                // exact outline.
                                onArea = IsOpeningOnAreaElm(_areaElm, markElmCnt, tmpmarkElmAry);

                                double[] posX = new double[5];
                                double[] posY = new double[5];
                                // Each copy is read with a 5-slot buffer, which holds the closed
                                // rectangle the template is made of. The vertex scan stops at the
                                // first vertex outside the box.
                                for (int groupbIdx = 0; groupbIdx < markElmCnt; groupbIdx++)
                                {
                                    DrawElement elm = _drawObjCtrl.DrawElement(tmpmarkElmAry[groupbIdx]);

                                    int ptCnt = 0;
                                    elm.GetPolyData(ref ptCnt, 5, posX, posY);
                                    elm = null;
                                    for (int lpCnt = 0; lpCnt < ptCnt; lpCnt++)
                                    {
                                        onArea = IsPointOnAreaElm(_areaElm, posX[lpCnt], posY[lpCnt]);
                                        if (!onArea) break;
                                    }
                                }

                                // Outside the area: the copies and their new group are removed, a
                                // warning is shown and nothing is recorded. The drag stays active.
                                if (!onArea)
                                {
                                    _drawObjCtrl.Delete(markElmCnt, tmpmarkElmAry);
                                    ObjectGroup.DeleteGroup(_drawObjCtrl, pGroup);
                                    System.Windows.Forms.MessageBox.Show(Message.ID_CMD_OPENING_ADD_ERROR_MSG3, this.GetType().Assembly.GetName().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                }
                                else
                                {
                                    // The first copy's vertex count is read with a 5-slot buffer,
                                    // then all its vertices are read into arrays of that count.
                                    // The opening's fill, outline and label are drawn from these
                                    // vertices.
                                    DrawElement elm = _drawObjCtrl.DrawElement(tmpmarkElmAry[0]);
                                    int ptCnt = 0;
                                    elm.GetPolyData(ref ptCnt, 5, posX, posY);

                                    posX = new double[ptCnt];
                                    posY = new double[ptCnt];
                                    elm.GetPolyData(ref ptCnt, ptCnt, posX, posY);
                                    if (MakeOpeningPaintElm(ptCnt, posX, posY, _openInf) == true)
                                    {
                                        // The plain copies are deleted because the newly drawn
                                        // fill, outline and label replace them.
                                        _drawObjCtrl.Delete(markElmCnt, tmpmarkElmAry);

                                        int grpElmMoNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, pGroup);
                                        FitsObject fit = new FitsObject(_drawObjCtrl);

                                        fit.LoadData(grpElmMoNo);
                                        // Size record: width times height divided by 1000 twice,
                                        // rounded to two places through the formatted string, so
                                        // 1800 by 2100 gives 3.78. The sub-formula keeps the raw
                                        // sizes, '1800.00*2100.00'.
                                        fit.AreaSize = double.Parse(CommonFunc.FormatNumberString(_openWidth * _openHeight / 1000 / 1000, 2));
                                        fit.FitsMark = _openInf;
                                        fit.FormulaSub = _openWidth.ToString("0.00") + "*" + _openHeight.ToString("0.00");
                                        fit.SaveData();
                                        // Tracked so Enter can deduct it and back or Escape can
                                        // delete it. The drag stays active for more copies.
                                        _openGroup.Add(pGroup);
                                    }
                                }
                                // Unlocks drawing, clears the current group and restores
                                // attributes, undoing the setup at the start of this placement.
                                _drawObjCtrl.DrawLock = false;
                                _drawObjCtrl.SetCurrentGroup("");
                                _drawObjCtrl.PopAttr();
                                _drawObjCtrl.ReDraw();

                                ret = false;
                            }
                        }
                        else if (_evtMode == 1)
                        {
                            this.EventAction_Rect(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        }

                        else if (_evtMode == 2)
                        {
                            this.EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        }

                    }
                    break;
                case EVENT.EVT_ENTER:
                    if (_evtMode == 0)
                    {
                        if (_param == 0)
                        {
                            // Enter in step 0 completes a pending choice. The element returned by
                            // the chooser is selected alone and selection mode ends. The same
                            // qualification and dialog steps as a single-hit click then follow.
                            _drawObjCtrl.ClearSelect();

                            if (dispFlg > 0)
                            {
                                _drawObjCtrl.AddSelect(dispFlg);
                                _senectionMode = false;

                                DrawElements areaElms = _drawObjCtrl.SelectElements();
                                if (areaElms.Count > 0)
                                {
                                    DrawElement areaElm = areaElms[0];
                                    if (areaElm.Type == ELEMENT.TYPE_HATCH || areaElm.Type == ELEMENT.TYPE_PAINT)
                                    {
                                        string areaGroup = "";
                                        int color = 0;
                                        int linetype = 0;
                                        int thickness = 0;
                                        double defaultSize = 0;

                                        areaElm.GetGroup(ref areaGroup);
                                        areaElm.GetAttr(ref color, ref linetype, ref thickness, ref defaultSize, ref _layerNo);

                                        string[] groupStr = areaGroup.Split('_');
                                        if (groupStr.Length > 1 && groupStr[1].StartsWith("A-", StringComparison.Ordinal))
                                        {
                                            int grpElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, areaGroup);

                                            AreaObject area = new AreaObject(_drawObjCtrl);

                                            area.LoadData(grpElmNo);

                                            frmCmdOpeningAdd fCmdOpeningAdd = new frmCmdOpeningAdd();
                                            if (fCmdOpeningAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                            {
                                                fCmdOpeningAdd.GetOpeningData(ref _putMode, ref _openWidth, ref _openHeight);
                                                if (_putMode == 2)
                                                {
                                                    // Uses the Enter event's coordinates as the drag
                                                    // origin and template centre, as the click path
                                                    // does.
                                                    MakeDragElm(_openWidth, _openHeight, xCoord, yCoord, ref _copyElmCnt, ref _copyElmAry);
                                                    _openInf = (_openWidth / 1000).ToString("0.00") + "*" + (_openHeight / 1000).ToString("0.00");
                                                    _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, xCoord, yCoord, 0, 1, false);
                                                    _baseX = xCoord;
                                                    _baseY = yCoord;
                                                    _param = 1;

                                                    CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG5);

                                                }
                                                else
                                                {
                                                    _param = 0;
                                                    if (_putMode == 0)
                                                    {
                                                        CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG2);
                                                        _evtMode = 1;
                                                    }
                                                    else
                                                    {
                                                        CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG4);
                                                        _evtMode = 2;
                                                    }

                                                }

                                                _areaElm = areaElm.ElmNo;
                                                areaElm.GetGroup(ref _areaGroup);

                                                ret = false;
                                            }
                                            else
                                            {
                                                ret = false;
                                            }
                                            fCmdOpeningAdd.Dispose();
                                            _drawObjCtrl.ClearSelect();
                                            _drawObjCtrl.ReDraw();
                                        }
                                    }
                                    areaElm = null;
                                }
                                areaElms = null;
                            }
                        }
                        else if (_param == 1)
                        {
                            // Finishes drag placement only when at least one copy was placed; with
                            // none, Enter leaves the drag running.
                            if (_openGroup.Count > 0)
                            {
                                // Stops the drag and deletes the hidden template before the totals
                                // are updated.
                                _drawObjCtrl.ResetDrag();
                                _drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);


                                int grpElmMoNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _areaGroup);
                                AreaObject area = new AreaObject(_drawObjCtrl);

                                area.LoadData(grpElmMoNo);
                                // Each placed opening is loaded by group and deducted. For
                                // example, area 20.00 with openings of 3.78 and 1.50 becomes
                                // 14.72, and the formula gains '-1.80*2.10-1.00*1.50'.
                                for (int i = 0; i < _openGroup.Count; i++)
                                {
                                    FitsObject fit = new FitsObject(_drawObjCtrl);
                                    int grpElmMoneNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _openGroup[i]);

                                    fit.LoadData(grpElmMoneNo);
                                    area.AreaSize = area.AreaSize - fit.AreaSize;
                                    area.FormulaArea += "-" + fit.FitsMark;
                                    fit = null;
                                }

                                // The area record is saved once after all deductions, then
                                // BeginCmd and Execute restart the command for the next area.
                                area.SaveData();

                                _drawObjCtrl.BeginCmd();

                                ret = Execute(activeDrawWindow);
                            }
                        }
                    }
                    else if (_evtMode == 2)
                    {
                        // Only polygon mode handles Enter here; rectangle mode completes on its
                        // second click.
                        EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }

                    break;
                case EVENT.EVT_PB:
                    if (_evtMode == 0)
                    {
                        if (_param == 1)
                        {
                            // Back during a drag cancels this pick. The template is removed,
                            // placed openings whose groups still resolve to an element are
                            // deleted, and the command restarts.
                            _drawObjCtrl.ResetDrag();
                            _drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);
                            _param = 0;
                            _copyElmCnt = 0;
                            _copyElmAry = null;
                            _areaElm = 0;
                            _areaGroup = "";

                            for (int i = 0; i < _openGroup.Count; i++)
                            {
                                int grpElmMoNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _openGroup[i]);
                                // A group element number of 0 or less means the group no longer
                                // resolves, so it is skipped.
                                if (grpElmMoNo > 0)
                                {
                                    ObjectGroup.DeleteGroup(_drawObjCtrl, _openGroup[i]);
                                }
                            }
                            Execute(activeDrawWindow);
                        }
                    }
                    else if (_evtMode == 1)
                    {
                        // Guidance is refreshed, then the rectangle handler either drops its first
                        // corner or restarts the command.
                        CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG3);
                        this.EventAction_Rect(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }
                    else if (_evtMode == 2)
                    {
                        CmdManager.GuidMessage(Guidance.ID_CMD_OPENING_ADD_GUID_MSG4);
                        this.EventAction_Poly(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }

                    // Back never ends the command; the result is false in every mode.
                    ret = false;
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape in drag mode removes the template and every placed opening still
                    // listed. Openings already written in rectangle or polygon mode are not
                    // touched.
                    if (_evtMode == 0)
                    {
                        if (_param == 1)
                        {
                            _drawObjCtrl.ResetDrag();
                            _drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);
                            if (_openGroup.Count > 0)
                            {
                                for (int i = 0; i < _openGroup.Count; i++)
                                {
                                    int grpElmMoNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _openGroup[i]);
                                    if (grpElmMoNo > 0)
                                    {
                                        ObjectGroup.DeleteGroup(_drawObjCtrl, _openGroup[i]);
                                    }
                                }
                            }
                        }
                    }
                    else if (_evtMode == 1)
                    {
                        if (_param == 1)
                        {
                            // In rectangle mode, only an active first corner leaves a rubber band
                            // to clear.
                            _drawObjCtrl.ResetRubber();
                        }
                    }
                    else if (_evtMode == 2)
                    {
                        if (_polyX.Count > 0)
                        {
                            // In polygon mode, marks and rubber line exist only once a vertex has
                            // been added.
                            _drawObjCtrl.MarkClear();
                            _drawObjCtrl.ResetRubber();
                        }
                    }


                    _drawObjCtrl.ReDraw();

                    // Restores the z-order saved by the first Execute and clears the flag so the
                    // next start saves it again.
                    _drawObjCtrl.MarkZOrder = _tmpMarkZOrder;
                    _markZOrderSaved = false;

                    // The only branch that returns true by itself.
                    ret = true;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Handles rectangle input. The first left click inside the area box fixes a corner and
        /// starts a rectangle rubber band. The second click inside creates the opening from the two
        /// corners, deducts it from the area record and restarts the command.
        /// </summary>
        private bool EventAction_Rect(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool ret = false;

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        if (_param == 0)
                        {
                            _drawObjCtrl.RubberColor = 14;
                            _drawObjCtrl.ResetRubber();

                            // A corner outside the area box shows a warning and keeps _param at 0,
                            // so the user can click again.
                            if (IsPointOnAreaElm(_areaElm, xCoord, yCoord) == true)
                            {
                                _baseX = xCoord;
                                _baseY = yCoord;
                                _drawObjCtrl.SetFixedPoint(1, _baseX, _baseY);
                                _drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);
                                _param = 1;
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(Message.ID_CMD_OPENING_ADD_ERROR_MSG3, this.GetType().Assembly.GetName().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            }

                            ret = false;

                        }
                        else
                        {
                            if (IsPointOnAreaElm(_areaElm, xCoord, yCoord) == true)
                            {
                                // Second corner accepted: the rubber band is removed, attributes
                                // are saved, and a new group under the area's group becomes
                                // current for the new elements.
                                _drawObjCtrl.ResetRubber();

                                _drawObjCtrl.PushAttr();
                                _drawObjCtrl.SetLayerNoInfo(_layerNo, _layerNo.ToString(), true, true, true);
                                string pGroup;
                                pGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 6, _areaGroup);
                                _drawObjCtrl.SetCurrentGroup(pGroup);

                                double[] posX = new double[5];
                                double[] posY = new double[5];

                                double minX = 0;
                                double minY = 0;
                                double maxX = 0;
                                double maxY = 0;

                                // Normalises the two corners to min and max, so the outline is the
                                // same whatever the drag direction. Base (0,0) with click
                                // (-1000,500) gives x from -1000 to 0 and y from 0 to 500.
                                minX = _baseX;
                                minY = _baseY;
                                maxX = _baseX;
                                maxY = _baseY;
                                if (minX > xCoord)
                                {
                                    minX = xCoord;
                                }
                                if (minY > yCoord)
                                {
                                    minY = yCoord;
                                }
                                if (maxX < xCoord)
                                {
                                    maxX = xCoord;
                                }
                                if (maxY < yCoord)
                                {
                                    maxY = yCoord;
                                }
                                // Five points: the four corners, then the first repeated to close
                                // the ring.
                                posX[0] = minX;
                                posY[0] = minY;
                                posX[1] = minX;
                                posY[1] = maxY;
                                posX[2] = maxX;
                                posY[2] = maxY;
                                posX[3] = maxX;
                                posY[3] = minY;
                                posX[4] = posX[0];
                                posY[4] = posY[0];

                                // Width 1000 and height 500 give the label '1.00*0.50' through
                                // FormatNumberString and a size of 0.50.
                                _openWidth = Math.Abs(maxX - minX);
                                _openHeight = Math.Abs(maxY - minY);
                                _openInf = CommonFunc.FormatNumberString(_openWidth / 1000, 2) + "*" + CommonFunc.FormatNumberString(_openHeight / 1000, 2);

                                // The size record and the deduction are written only when the
                                // outline was created. The area's size is reduced and '-' plus the
                                // label is appended to its formula.
                                if (MakeOpeningPaintElm(5, posX, posY, _openInf) == true)
                                {
                                    int grpElmMoNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, pGroup);
                                    FitsObject fit = new FitsObject(_drawObjCtrl);

                                    fit.LoadData(grpElmMoNo);
                                    fit.AreaSize = double.Parse(CommonFunc.FormatNumberString(_openWidth * _openHeight / 1000 / 1000, 2));
                                    fit.FitsMark = _openInf;
                                    fit.FormulaSub = CommonFunc.FormatNumberString(_openWidth, 2) + "*" + CommonFunc.FormatNumberString(_openHeight, 2);

                                    int grpElmMoNo2 = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _areaGroup);
                                    AreaObject area = new AreaObject(_drawObjCtrl);

                                    area.LoadData(grpElmMoNo2);
                                    area.AreaSize = area.AreaSize - fit.AreaSize;
                                    area.FormulaArea += "-" + fit.FitsMark;
                                    area.SaveData();
                                    fit.SaveData();
                                }

                                // Group and attributes are reset even if drawing failed, then
                                // BeginCmd and Execute restart the command at the area pick.
                                _drawObjCtrl.SetCurrentGroup("");
                                _drawObjCtrl.PopAttr();
                                _drawObjCtrl.ReDraw();

                                _drawObjCtrl.BeginCmd();

                                ret = Execute(activeDrawWindow);
                            }
                            else
                            {
                                // A second corner outside the area box warns and keeps the first
                                // corner and rubber band active.
                                System.Windows.Forms.MessageBox.Show(Message.ID_CMD_OPENING_ADD_ERROR_MSG3, this.GetType().Assembly.GetName().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                ret = false;

                            }
                        }
                    }
                    break;
                case EVENT.EVT_PB:
                    // Back drops the first corner. With no corner set, it restarts the command at
                    // the area pick.
                    if (_param == 1)
                    {
                        _drawObjCtrl.ResetRubber();
                        _param = 0;
                    }
                    else if (_param == 0)
                    {
                        this.Execute(activeDrawWindow);
                    }

                    ret = false;
                    break;
            }

            return ret;
        }
        /// <summary>
        /// Handles polygon input. Each left click inside the area box adds a vertex and redraws the
        /// marks. Enter with at least three vertices closes the shape and creates the opening. Back
        /// removes the last vertex, or restarts the command when none are left.
        /// </summary>
        private bool EventAction_Poly(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool ret = false;
            double areaLength = 0;
            double areaSize = 0;

            double[] posX = null;
            double[] posY = null;

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // Only the clicked point is tested. Segments between accepted vertices are
                        // not checked against the area.
                        if (IsPointOnAreaElm(_areaElm, xCoord, yCoord) == true)
                        {

                            _polyX.Add(xCoord);
                            _polyY.Add(yCoord);

                            posX = _polyX.ToArray();
                            posY = _polyY.ToArray();

                            // Redraws all segments so far and a rubber line from the newest
                            // vertex.
                            this.SetPolyRubberLine(posX, posY);

                            // Sets the command's angle mode with the new vertex as its base; Enter
                            // resets it.
                            CmdManager.SetCmdAngleMode();
                            CmdManager.SetCmdAngle();
                            CmdManager.SetCmdAngBase(xCoord, yCoord);
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(Message.ID_CMD_OPENING_ADD_ERROR_MSG3, this.GetType().Assembly.GetName().Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);

                        }
                        ret = false;
                    }
                    break;
                case EVENT.EVT_ENTER:
                    // With fewer than three vertices, Enter is ignored and the vertices are kept.
                    if (_polyX.Count > 2)
                    {
                        CmdManager.ResetCmdAngleMode();
                        CmdManager.ResetCmdAngle();
                        _drawObjCtrl.MarkClear();
                        _drawObjCtrl.ResetRubber();

                        _drawObjCtrl.PushAttr();
                        _drawObjCtrl.SetLayerNoInfo(_layerNo, _layerNo.ToString(), true, true, true);
                        string pGroup;
                        pGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 6, _areaGroup);
                        _drawObjCtrl.SetCurrentGroup(pGroup);

                        // Closes the ring only when the last vertex differs from the first by more
                        // than 0.0001 in X or Y, so a click back on the start point is not
                        // doubled. The Y test indexes by _polyX.Count, which equals the length of
                        // _polyY.
                        if (Math.Abs(_polyX[0] - _polyX[_polyX.Count - 1]) > 0.0001 ||
                            Math.Abs(_polyY[0] - _polyY[_polyX.Count - 1]) > 0.0001)
                        {
                            _polyX.Add(_polyX[0]);
                            _polyY.Add(_polyY[0]);
                        }

                        posX = _polyX.ToArray();
                        posY = _polyY.ToArray();

                        // The controller computes the enclosed size, which is then divided by 1000
                        // twice like the rectangle case. A 2000 by 1500 polygon yields 3.00, which
                        // becomes the label, the size and the formula text.
                        _drawObjCtrl.GetAreaSizePoly(_polyX.Count, posX, posY, ref areaSize, ref areaLength);
                        areaSize = areaSize / 1000 / 1000;
                        _openInf = CommonFunc.FormatNumberString(areaSize, 2);

                        if (MakeOpeningPaintElm(_polyX.Count, posX, posY, _openInf) == true)
                        {
                            int grpElmMoNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, pGroup);
                            FitsObject fit = new FitsObject(_drawObjCtrl);

                            fit.LoadData(grpElmMoNo);
                            fit.AreaSize = double.Parse(CommonFunc.FormatNumberString(areaSize, 2));
                            fit.FitsMark = _openInf;
                            fit.FormulaSub = CommonFunc.FormatNumberString(areaSize, 2);

                            int grpElmMoNo2 = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _areaGroup);
                            AreaObject area = new AreaObject(_drawObjCtrl);

                            area.LoadData(grpElmMoNo2);
                            area.AreaSize = area.AreaSize - fit.AreaSize;
                            // The formula gets the size figure rather than a width*height term;
                            // here FormulaSub holds the same text as the label.
                            area.FormulaArea += "-" + fit.FormulaSub;
                            area.SaveData();
                            fit.SaveData();
                        }

                        _drawObjCtrl.SetCurrentGroup("");
                        _drawObjCtrl.PopAttr();
                        _drawObjCtrl.ReDraw();

                        // Group and attributes are restored before BeginCmd and Execute restart
                        // the command at the area pick.
                        _drawObjCtrl.BeginCmd();

                        ret = Execute(activeDrawWindow);
                    }
                    break;
                case EVENT.EVT_PB:
                    // Back removes the newest vertex and redraws. Once the last vertex is gone
                    // SetPolyRubberLine draws nothing, and a further back restarts the command.
                    if (_polyX.Count > 0)
                    {
                        _polyX.RemoveAt(_polyX.Count - 1);
                        _polyY.RemoveAt(_polyY.Count - 1);

                        posX = _polyX.ToArray();
                        posY = _polyY.ToArray();

                        this.SetPolyRubberLine(posX, posY);

                    }
                    else if (_polyX.Count == 0)
                    {
                        this.Execute(activeDrawWindow);
                    }

                    break;

            }

            return ret;
        }

        /// <summary>
        /// Creates the drag template: a closed five-point polyline of the given size centred on the
        /// base point. Base (5000,3000) with width 1000 and height 2000 spans (4500,2000) to
        /// (5500,4000). When AddPoly returns 0 or less, the count stays 0 and the array stays null.
        /// </summary>
        private bool MakeDragElm(double OpenWidth, double OpenHeight, double BaseX, double BaseY, ref int DragElmCnt, ref int[] DragElmAry)
        {
            bool ret = false;
            DragElmCnt = 0;
            DragElmAry = null;

            int elm = 0;
            DrawElement pElm = null;

            double[] pXAry = new double[5];
            double[] pYAry = new double[5];

            // Points run bottom-left, top-left, top-right, bottom-right and back to the start.
            pXAry[0] = BaseX - OpenWidth / 2;
            pYAry[0] = BaseY - OpenHeight / 2;
            pXAry[1] = pXAry[0];
            pYAry[1] = pYAry[0] + OpenHeight;
            pXAry[2] = pXAry[1] + OpenWidth;
            pYAry[2] = pYAry[1];
            pXAry[3] = pXAry[2];
            pYAry[3] = pYAry[2] - OpenHeight;
            pXAry[4] = pXAry[0];
            pYAry[4] = pYAry[0];

            elm = _drawObjCtrl.AddPoly(5, pXAry, pYAry);
            if (elm > 0)
            {
                DragElmCnt = 1;
                DragElmAry = new int[DragElmCnt];
                DragElmAry[0] = elm;
            }

            for (int lpCnt = 0; lpCnt < DragElmCnt; lpCnt++)
            {
                pElm = _drawObjCtrl.DrawElement(DragElmAry[lpCnt]);
                // Hidden, so the template itself is not displayed.
                pElm.Visible = false;
                pElm = null;
            }

            return ret;
        }

        /// <summary>
        /// Returns true when every vertex of every listed element lies inside the bounding box of
        /// the area's line components. Returns false at the first vertex outside, or when the area
        /// has no line component. An empty list gives true.
        /// </summary>
        private bool IsOpeningOnAreaElm(int AreaElm, int OpeningElmCnt, int[] OpeningElmAry)
        {
            bool ret = true;

            DrawElement areaElm = _drawObjCtrl.DrawElement(AreaElm);
            DrawElements elms = areaElm.CompElements();
            areaElm = null;

            bool flg = true;
            double[] posXY = new double[4];

            double areaMinX = 0;
            double areaMinY = 0;
            double areaMaxX = 0;
            double areaMaxY = 0;

            // The box spans the component lines only; other component types are ignored. flg stays
            // true until the first line seeds the box.
            for (int i = 0; i < elms.Count; i++)
            {
                areaElm = elms[i];
                if (areaElm.Type == ELEMENT.TYPE_LINE)
                {
                    areaElm.GetArea(ref posXY[0], ref posXY[1], ref posXY[2], ref posXY[3]);
                    if (flg == true)
                    {
                        areaMinX = posXY[0];
                        areaMinY = posXY[1];
                        areaMaxX = posXY[2];
                        areaMaxY = posXY[3];
                        flg = false;
                    }
                    else
                    {
                        if (areaMinX > posXY[0]) areaMinX = posXY[0];
                        if (areaMinY > posXY[1]) areaMinY = posXY[1];
                        if (areaMaxX < posXY[2]) areaMaxX = posXY[2];
                        if (areaMaxY < posXY[3]) areaMaxY = posXY[3];
                    }
                }
                areaElm = null;
            }

            if (flg == true)return false;

            // The box becomes a closed five-point ring for PointInPoly.
            double[] areaX = new double[5];
            double[] areaY = new double[5];
            areaX[0] = areaMinX;
            areaY[0] = areaMinY;
            areaX[1] = areaMinX;
            areaY[1] = areaMaxY;
            areaX[2] = areaMaxX;
            areaY[2] = areaMaxY;
            areaX[3] = areaMaxX;
            areaY[3] = areaMinY;
            areaX[4] = areaX[0];
            areaY[4] = areaY[0];


            int openCnt = 0;
            double[] openX = new double[5];
            double[] openY = new double[5];

            for (int i = 0; i < OpeningElmCnt; i++)
            {
                areaElm = _drawObjCtrl.DrawElement(OpeningElmAry[i]);
                // Two reads: a 5-slot buffer first gets the vertex count, then arrays of that size
                // receive all vertices.
                areaElm.GetPolyData(ref openCnt, 5, openX, openY);
                openX = new double[openCnt];
                openY = new double[openCnt];
                areaElm.GetPolyData(ref openCnt, openCnt, openX, openY);
                areaElm = null;
                for (int j = 0; j < openCnt; j++)
                {
                    if (!_drawObjCtrl.PointInPoly(openX[j], openY[j], 5, areaX, areaY))
                    {
                        ret = false;
                        break;
                    }
                }
                if (ret == false) break;
            }


            return ret;
        }

        /// <summary>
        /// Draws one opening from a closed point list on the area's layer: a fill in palette colour
        /// 13, an outline polyline, and the label at the shape's centre of gravity. Returns true
        /// only when the outline was created; the fill and the label are added either way.
        /// </summary>
        private bool MakeOpeningPaintElm(int PtCnt, double[] pXAry, double[] pYAry, string OpenInf)
        {
            bool ret = false;

            int elm = 0;
            DrawElement pElm = null;

            // Attributes are saved so the layer, text position and text size set below are undone
            // by PopAttr at the end.
            _drawObjCtrl.PushAttr();

            string name = "";
            bool mask = false;
            bool range = false;
            bool attr = false;
            // Reads the layer's current name and sets it again with the same name and all three
            // flags turned on.
            _drawObjCtrl.GetLayerNoInfo(_layerNo, ref name, ref mask, ref range, ref attr);
            _drawObjCtrl.SetLayerNoInfo(_layerNo, name, true, true, true);

            int color = _drawObjCtrl.GetColorPallet(13);

            elm = _drawObjCtrl.AddPaintPoly(PtCnt, pXAry, pYAry, color);
            if (elm > 0)
            {
                pElm = _drawObjCtrl.DrawElement(elm);
                // The fill and the outline get the same ZOrder call, so neither is ordered
                // differently from the other by this method.
                pElm.ZOrder(1);
                pElm = null;
            }

            elm = _drawObjCtrl.AddPoly(PtCnt, pXAry, pYAry);
            if (elm > 0)
            {
                pElm = _drawObjCtrl.DrawElement(elm);
                pElm.ZOrder(1);
                pElm = null;
                ret = true;
            }


            double[] strPosX = new double[1];
            double[] strPosY = new double[1];
            // The label is anchored at the centre of gravity of the point list.
            _drawObjCtrl.GetGravPointPoly(PtCnt, pXAry, pYAry, ref strPosX[0], ref strPosY[0]);

            _drawObjCtrl.TextPosition = 4;

            EnvironmentManager env = null;
            frmMainFrame.GetEnvironmentSetting(ref env);

            // Label height and width both follow the environment's length-dimension size.
            _drawObjCtrl.TextHeight = env.LengDimSize;
            _drawObjCtrl.TextWidth = env.LengDimSize;

            _drawObjCtrl.AddString(1, strPosX, strPosY, OpenInf);

            _drawObjCtrl.PopAttr();

            return ret;

        }

        /// <summary>
        /// Tests one point against the same box as IsOpeningOnAreaElm: the extents of the area's
        /// line components, closed as a five-point ring. A point inside the box but outside a
        /// non-rectangular area still passes. Returns false when the area has no line component.
        /// </summary>
        private bool IsPointOnAreaElm(int AreaElm, double posX, double posY)
        {
            DrawElement areaElm = _drawObjCtrl.DrawElement(AreaElm);
            DrawElements elms = areaElm.CompElements();
            areaElm = null;
            bool flg = true;
            double[] posXY = new double[4];

            double areaMinX = 0;
            double areaMinY = 0;
            double areaMaxX = 0;
            double areaMaxY = 0;

            for (int i = 0; i < elms.Count; i++)
            {
                areaElm = elms[i];
                if (areaElm.Type == ELEMENT.TYPE_LINE)
                {
                    areaElm.GetArea(ref posXY[0], ref posXY[1], ref posXY[2], ref posXY[3]);
                    if (flg == true)
                    {
                        areaMinX = posXY[0];
                        areaMinY = posXY[1];
                        areaMaxX = posXY[2];
                        areaMaxY = posXY[3];
                        flg = false;
                    }
                    else
                    {
                        if (areaMinX > posXY[0]) areaMinX = posXY[0];
                        if (areaMinY > posXY[1]) areaMinY = posXY[1];
                        if (areaMaxX < posXY[2]) areaMaxX = posXY[2];
                        if (areaMaxY < posXY[3]) areaMaxY = posXY[3];
                    }
                }
                areaElm = null;
            }

            if (flg == true) return false;

            double[] areaX = new double[5];
            double[] areaY = new double[5];
            areaX[0] = areaMinX;
            areaY[0] = areaMinY;
            areaX[1] = areaMinX;
            areaY[1] = areaMaxY;
            areaX[2] = areaMaxX;
            areaY[2] = areaMaxY;
            areaX[3] = areaMaxX;
            areaY[3] = areaMinY;
            areaX[4] = areaX[0];
            areaY[4] = areaY[0];


            return _drawObjCtrl.PointInPoly(posX, posY, 5, areaX, areaY);
        }

        /// <summary>
        /// Redraws polygon feedback from scratch. It clears marks and the rubber band, then draws a
        /// mark line between each pair of consecutive points (3 points give 2 lines). If any point
        /// exists, it starts a line rubber band from the last point. An empty array leaves nothing
        /// drawn.
        /// </summary>
        private void SetPolyRubberLine(double[] polyX, double[] polyY)
        {
            int color = 14;

            _drawObjCtrl.PushAttr();
            _drawObjCtrl.MarkClear();
            _drawObjCtrl.ResetRubber();
            int ptCnt = polyX.Length;
            for (short j = 0; j < ptCnt - 1; j++)
            {
                _drawObjCtrl.AddMarkLine(-1, color, 0, 2,
                    polyX[j], polyY[j], polyX[j + 1], polyY[j + 1]);
            }

            if (ptCnt > 0)
            {
                _drawObjCtrl.RubberColor = 14;
                _drawObjCtrl.SetFixedPoint(1, polyX[ptCnt - 1], polyY[ptCnt - 1]);
                _drawObjCtrl.SetRubber(RUBBER.TYPE_LINE);
            }
            // Restores the attributes saved before the marks were drawn.
            _drawObjCtrl.PopAttr();

        }
    }

}
