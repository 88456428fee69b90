/*
 * Deletes a fits object from a CAD drawing and restores the wall area and skirt length that
 * referenced it. Execute shows guidance and starts the command. EventAction then handles a left
 * click, Enter, or Esc. A click masks and picks elements at the cursor. If the pick spans several
 * distinct groups, it switches into group-choice mode, and the chosen group element is acted on at
 * Enter. After the user confirms, an object of type 5 has its deduction text removed from the wall
 * and skirt formulas by EditWallFormula and EditSkirtFormula, the fits group is deleted, and in
 * elevation view mode DeleteOtherViewFits also removes it from the other drawing and refreshes the
 * gather list. The fields carry the chosen controller, the view flags and the room group from the
 * click to these later steps.
 */
using System;
using System.Windows.Forms;
using CADBuilderLib;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Command derived from CmdBase: Execute starts it and EventAction handles each event passed
    /// in. _senectionMode, SelectGroupEventAction and SetGroupSelection are not declared here, so
    /// they are inherited from CmdBase.
    /// </summary>
    class CmdFitsDelete:CmdBase
    {
        #region CmdBaseメソッド実装

        /// <summary>
        /// Controller used for masking, picking and most group edits. It starts as the constructor
        /// argument and is replaced on every left click by the window's first or second controller,
        /// so a later Enter uses the one chosen by the last click.
        /// </summary>
        DrawObjController _drawObjCtrl;
        /// <summary>
        /// _elevViewMode and _activeElevCAD are captured from the window on each left click. The
        /// Enter branch and DeleteOtherViewFits read them later, and DeleteOtherViewFits uses
        /// _activeElevCAD to pick the opposite controller.
        /// </summary>
        bool _elevViewMode = false;
        bool _activeElevCAD = false;
        /// <summary>
        /// First '_'-separated piece of the clicked element's group, e.g. "A" for "A_B_F-1". It is
        /// the group context for recalculating wall area and for refreshing the gather list after a
        /// click-driven delete.
        /// </summary>
        private string _roomGroup = "";

        // コンストラクタ
        public CmdFitsDelete(DrawObjController DrawObjController, COMMAND_ID nCmdID):base(DrawObjController, nCmdID)
        {
            // The constructor's controller serves only until the first left click swaps in one of
            // the window's controllers.
            _drawObjCtrl = DrawObjController;
        }

        // コマンド実行
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // メッセージ表示
            CmdManager.GuidMessage(Guidance.ID_CMD_FITS_DELETE_GUID_MSG1);

            // BeginCmd runs on the constructor's controller before any event is handled; Execute
            // returns false unconditionally.
            _drawObjCtrl.BeginCmd();
      
            return false;
        }

        // イベントハンドラ
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // bRet becomes true only on Esc; the only other true result is the early return when
            // SelectGroupEventAction yields -1.
            bool bRet = false;

            // delFlag becomes true once a wall or skirt record is saved. If it is still false
            // after a confirmed delete, the "no related data" message is shown.
            bool delFlag = false;
            bool flag = false;
            bool bValid = false;
            bool bSnap = false;

            int num = 0;
            int num2 = 0;
            int num3 = 0;
            int num4 = 0;
            // num6 receives the group element number from SelectGroupEventAction in group-choice
            // mode and otherwise stays 0; Enter acts only when it is non-zero.
            int num6 = 0;
            double num8 = 0;

            string name = "";
            string text = "";

            // A group name must contain "_F-" or "_O-" for the delete to proceed. Both markers
            // contain '_', so a matching name always splits into at least two pieces, which keeps
            // groupAry[1] valid in the Enter branch.
            string strBGroup = "_" + "F-";
            string strSGroup = "_" + "O-";
            string elementGroup = "";
            string[] groupAry = null;

            DrawElements elements = null;
            DrawElement element = null;

            // DrawObjControllerの取得
            DrawObjController drawObjCtrl = activeDrawWindow.GetDrawObjControl();

            // Collects the mask values for the pick under the cursor; it is rebuilt from scratch
            // later for the wall search mask.
            System.Collections.Generic.List<int> intList = new System.Collections.Generic.List<int>();

            // In group-choice mode every event first goes to SelectGroupEventAction. A result of
            // -1 ends handling at once with true; any other value is kept in num6 for the Enter
            // case.
            if (_senectionMode)
            {
                num6 = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (num6 == -1)
                {
                    return true;
                }
            }

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:	// マウスボタン押下
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // The view flags are stored before the group-choice check, so they are
                        // refreshed even when this click only belongs to the choice step and
                        // returns early.
                        _elevViewMode = activeDrawWindow.DrawElevViewMode;
                        _activeElevCAD = activeDrawWindow.IsActiveElevViewCAD;

                        if (_senectionMode)
                        {
                            return false;
                        }

                        // Chooses the controller to work on: the second one only when the window
                        // is in elevation view mode and the elevation CAD is active. For example,
                        // elevation mode on with the elevation CAD inactive uses
                        // GetDrawObjControl.
                        _elevViewMode = activeDrawWindow.DrawElevViewMode;
                        _activeElevCAD = activeDrawWindow.IsActiveElevViewCAD;
                        if (_elevViewMode && _activeElevCAD)
                        {
                            _drawObjCtrl = activeDrawWindow.GetDrawObjControl2();
                        }
                        else
                        {
                            _drawObjCtrl = activeDrawWindow.GetDrawObjControl();
                        }

                        _drawObjCtrl.ClearElementMask();

                        // Mask kind 2 is rebuilt on every click: 150 is always included, while 121
                        // and 122 are added only when GetLayerNoInfo reports bSnap true for that
                        // layer.
                        intList.Add(150);

                        // Each layer's info is read back and, when bSnap is set, written again
                        // with the last argument forced to true before the layer joins the mask.
                        // name, bValid, bSnap and flag are shared variables that each read
                        // overwrites.
                        _drawObjCtrl.GetLayerNoInfo(121, ref name, ref bValid, ref bSnap, ref flag);
                        if (bSnap)
                        {
                            _drawObjCtrl.SetLayerNoInfo(121, name, bValid, bSnap, true);
                            intList.Add(121);
                        }

                        _drawObjCtrl.GetLayerNoInfo(122, ref name, ref bValid, ref bSnap, ref flag);
                        if (bSnap)
                        {
                            _drawObjCtrl.SetLayerNoInfo(122, name, bValid, bSnap, true);
                            intList.Add(122);
                        }

                        int[] intAry = intList.ToArray();
                        // For example, the array passed here is {150, 121} when only layer 121 has
                        // bSnap set.
                        _drawObjCtrl.SetElementMask(2, intAry.Length, intAry);

                        if (num6 == 0)
                        {
                            // A zero-size rectangle at the click point picks, through the mask,
                            // whatever lies under the cursor.
                            _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);

                            elements = _drawObjCtrl.SelectElements();
                            // Several elements under the cursor may belong to different groups.
                            // The loop records each distinct non-empty group name once, together
                            // with the element number of that group's group element.
                            if (elements.Count > 1)
                            {
                                int num9_2 = elements.Count;
                                int[] intAry2 = new int[num9_2];

                                System.Collections.Generic.List<int> intlist = new System.Collections.Generic.List<int>();
                                System.Collections.Generic.List<string> strlist = new System.Collections.Generic.List<string>();

                                elementGroup = "";

                                bool bValidColon;
                                for (int num9_3 = 0; num9_3 < elements.Count; num9_3++)
                                {
                                    element = elements[num9_3];
                                    element.GetGroup(ref elementGroup);
                                    element = null;

                                    // Elements without a group are skipped, so they never add an
                                    // entry to the choice list.
                                    if (elementGroup.Length > 0)
                                    {
                                        bValidColon = false;

                                        // Linear duplicate check against the names already
                                        // collected; bValidColon marks a repeat.
                                        for (int num9_4 = 0; num9_4 < strlist.Count; num9_4++)
                                        {
                                            if (elementGroup == strlist[num9_4])
                                            {
                                                bValidColon = true;
                                                break;
                                            }
                                        }

                                        if (!bValidColon)
                                        {
                                            strlist.Add(elementGroup);

                                            element = _drawObjCtrl.GroupElement(elementGroup);
                                            intlist.Add(element.ElmNo);
                                            element = null;
                                        }
                                    }
                                }

                                // Example: picked elements in groups "A_B_F-1", "A_B_F-1" and
                                // "A_C_O-2" give two distinct groups, so the user must choose.
                                // With a single distinct group the code falls through and treats
                                // the click as a direct pick.
                                if (intlist.Count > 1)
                                {
                                    // Enters group-choice mode: SetGroupSelection receives the
                                    // group element numbers, the selection is cleared and false is
                                    // returned. The user's choice comes back through
                                    // SelectGroupEventAction as num6 and is acted on at Enter.
                                    _senectionMode = true;
                                    num9_2 = intlist.Count;
                                    intAry2 = intlist.ToArray();

                                    SetGroupSelection(num9_2, intAry2, 16, 3, 17, 3);

                                    CmdManager.GuidMessage(Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);

                                    _drawObjCtrl.ClearSelect();
                                    elements = null;

                                    return false;
                                }
                            }
                        }

                        // Reads the current selection again and examines only its first element.
                        // When several picked elements share one group, that first element decides
                        // the group.
                        elements = _drawObjCtrl.SelectElements();
                        if (elements.Count > 0)
                        {
                            element = elements[0];
                            element.GetAttr(ref num, ref num2, ref num3, ref num8, ref num4);

                            // Only arc, line, poly, paint and text elements are handled; any other
                            // type leaves the click without effect.
                            if (element.Type == ELEMENT.TYPE_ARC ||
                                element.Type == ELEMENT.TYPE_LINE ||
                                element.Type == ELEMENT.TYPE_POLY ||
                                element.Type == ELEMENT.TYPE_PAINT ||
                                element.Type == ELEMENT.TYPE_TEXTSTRING)
                            {
                                element.GetGroup(ref elementGroup);

                                // _roomGroup is set before the marker check, so it changes even
                                // when the group turns out not to be a fits group.
                                groupAry = elementGroup.Split('_');
                                _roomGroup = groupAry[0];

                                // The prompt appears only if the group has a marker and
                                // SelectGroup reports more than zero. The object type picks the
                                // prompt: 5 gives message 2, 6 gives message 4, and any other type
                                // leaves text empty.
                                if (elementGroup.IndexOf(strBGroup) >= 0 || elementGroup.IndexOf(strSGroup) >= 0)
                                {
                                    if (ObjectGroup.SelectGroup(_drawObjCtrl, elementGroup) > 0)
                                    {
                                        int objKind = ObjectGroup.GetObjectType(elementGroup);

                                        if (objKind == 5)
                                        {
                                            text = Resource.Message.ID_CMD_FITS_DELETE_GUID_MSG2;
                                        }
                                        else if (objKind == 6)
                                        {
                                            text = Resource.Message.ID_CMD_FITS_DELETE_GUID_MSG4;
                                        }

                                        // OK proceeds to the delete. Cancel takes the else branch,
                                        // which only calls RemoveSelectGroup on the group selected
                                        // above. Wall and skirt updates run only for object type
                                        // 5; other types are deleted without them.
                                        if (MessageBox.Show(text, GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                        {
                                            if (objKind == 5)
                                            {
                                                // The fits data and the wall search go through
                                                // drawObjCtrl, the window's GetDrawObjControl. The
                                                // group was picked through _drawObjCtrl, is deleted
                                                // through it, and it may be the second controller.
                                                int groupElmNo = ObjectGroup.GetGroupElmNo(drawObjCtrl, elementGroup);
                                                if (groupElmNo > 0)
                                                {
                                                    FitsObject fitsObj = new FitsObject(drawObjCtrl);
                                                    fitsObj.LoadData(groupElmNo);

                                                    string fitsMark = fitsObj.FitsMark;
                                                    double areaSize = fitsObj.AreaSize;

                                                    // The bounding box of the first poly element in the
                                                    // fits group, read with at most 5 points, limits the
                                                    // wall search. Example: points (1000,0), (1900,0),
                                                    // (1900,2000) and (1000,2000) give min (1000,0) and
                                                    // max (1900,2000).
                                                    DrawElements polyElements = drawObjCtrl.GroupElements(elementGroup);

                                                    double[] pointXAry = new double[5];
                                                    double[] pointYAry = new double[5];
                                                    int polyPointNum = 0;
                                                    double dMinX = 0.0F;
                                                    double dMinY = 0.0F;
                                                    double dMaxX = 0.0F;
                                                    double dMaxY = 0.0F;

                                                    for (int num9_2 = 0; num9_2 < polyElements.Count; num9_2++)
                                                    {
                                                        if (polyElements[num9_2].Type == ELEMENT.TYPE_POLY)
                                                        {
                                                            polyElements[num9_2].GetPolyData(ref polyPointNum, 5, pointXAry, pointYAry);

                                                            for (int num9_3 = 0; num9_3 < polyPointNum; num9_3++)
                                                            {
                                                                // The first point seeds all four extremes so the
                                                                // comparisons start from a real coordinate. If the
                                                                // poly reports no points, the box stays at zero in
                                                                // every coordinate.
                                                                if (num9_3 == 0)
                                                                {
                                                                    dMinX = pointXAry[num9_3];
                                                                    dMinY = pointYAry[num9_3];
                                                                    dMaxX = pointXAry[num9_3];
                                                                    dMaxY = pointYAry[num9_3];
                                                                }
                                                                else
                                                                {
                                                                    if (dMinX > pointXAry[num9_3])
                                                                    {
                                                                        dMinX = pointXAry[num9_3];
                                                                    }

                                                                    if (dMinY > pointYAry[num9_3])
                                                                    {
                                                                        dMinY = pointYAry[num9_3];
                                                                    }

                                                                    if (dMaxX < pointXAry[num9_3])
                                                                    {
                                                                        dMaxX = pointXAry[num9_3];
                                                                    }

                                                                    if (dMaxY < pointYAry[num9_3])
                                                                    {
                                                                        dMaxY = pointYAry[num9_3];
                                                                    }
                                                                }
                                                            }

                                                            // Stops after the first poly element, so any further
                                                            // polys in the group do not affect the box.
                                                            break;
                                                        }
                                                    }
                                                    polyElements = null;

                                                    // DrawLock is held while the search mask and
                                                    // selection are changed, and released after the wall
                                                    // loop.
                                                    drawObjCtrl.DrawLock = true;

                                                    // After clearing, the search uses mask kind 1 with
                                                    // {2, 4} and mask kind 2 with {130}; intList and
                                                    // intAry are reused for this.
                                                    drawObjCtrl.ClearElementMask();

                                                    intList = new System.Collections.Generic.List<int>();
                                                    intList.Add(2);
                                                    intList.Add(4);

                                                    intAry = intList.ToArray();
                                                    drawObjCtrl.SetElementMask(1, intAry.Length, intAry);

                                                    intList = new System.Collections.Generic.List<int>();
                                                    intList.Add(130);

                                                    intAry = intList.ToArray();
                                                    drawObjCtrl.SetElementMask(2, intAry.Length, intAry);

                                                    // Selects masked elements inside the fits bounding
                                                    // box. If nothing is found, the wall loop is skipped
                                                    // and only the skirt and delete steps follow.
                                                    if (drawObjCtrl.MaskedSelect(false, dMinX, dMinY, dMaxX, dMaxY) > 0)
                                                    {
                                                        polyElements = drawObjCtrl.SelectElements();

                                                        for (int num9_3 = 0; num9_3 < polyElements.Count; num9_3++)
                                                        {
                                                            string group = "";
                                                            polyElements[num9_3].GetGroup(ref group);

                                                            // Each selected element's group is resolved to its
                                                            // group element and loaded as a LengObject. Only
                                                            // wall parts whose FitsGroupAry lists this fits
                                                            // group's GroupName are edited.
                                                            int wallElmNo = ObjectGroup.GetGroupElmNo(drawObjCtrl, group);
                                                            if (wallElmNo > 0)
                                                            {
                                                                LengObject wallObj = new LengObject(drawObjCtrl);
                                                                wallObj.LoadData(wallElmNo);

                                                                if (ObjectGroup.IsWallObject(wallObj.PartCode))
                                                                {
                                                                    int groupNo = wallObj.FitsGroupAry.IndexOf(fitsObj.GroupName);
                                                                    if (groupNo >= 0)
                                                                    {
                                                                        // A mark in W*H form is turned into formula text:
                                                                        // "W900*H2000" splits into "W900" and "H2000". The
                                                                        // values 900 / 1000.0 = 0.9 and 2000 / 1000.0 = 2.0
                                                                        // each go through FormatNumberString with 2 and are
                                                                        // joined by '*'. A non-numeric part makes
                                                                        // double.Parse throw. The converted text is stored
                                                                        // in fitsMark, so later walls in this loop and the
                                                                        // skirt edit see it.
                                                                        if (fitsMark.IndexOf("W") >= 0 &&
                                                                            fitsMark.IndexOf("*") >= 0 &&
                                                                            fitsMark.IndexOf("H") >= 0)
                                                                        {
                                                                            string[] formulaAry = fitsMark.Split('*');
                                                                            if (formulaAry[0].IndexOf("W") >= 0)
                                                                            {
                                                                                string wWidth = formulaAry[0].Replace("W", "");
                                                                                fitsMark = CommonFunc.FormatNumberString(double.Parse(wWidth) / 1000.0, 2);
                                                                            }
                                                                            if (formulaAry[1].IndexOf("H") >= 0)
                                                                            {
                                                                                fitsMark += "*";

                                                                                string wHeight = formulaAry[1].Replace("H", "");
                                                                                fitsMark += CommonFunc.FormatNumberString(double.Parse(wHeight) / 1000.0, 2);
                                                                            }
                                                                        }
                                                                        else
                                                                        {
                                                                            // Other marks are replaced only when the overlap
                                                                            // size from GetFitsAffectingSize, formatted as "X*Y"
                                                                            // in the same way, appears in the wall's FormulaArea
                                                                            // at an index greater than 0. A match at index 0, or
                                                                            // no match, keeps the mark as it was.
                                                                            double sizeX = 0.0F;
                                                                            double sizeY = 0.0F;

                                                                            if (GetFitsAffectingSize(drawObjCtrl,
                                                                                                     wallObj.PointXAry,
                                                                                                     wallObj.PointYAry,
                                                                                                     fitsObj.PointXAry,
                                                                                                     fitsObj.PointYAry,
                                                                                                     ref sizeX,
                                                                                                     ref sizeY) == true)
                                                                            {
                                                                                string formula = CommonFunc.FormatNumberString(sizeX / 1000.0, 2);
                                                                                formula += "*";
                                                                                formula += CommonFunc.FormatNumberString(sizeY / 1000.0, 2);

                                                                                if (wallObj.FormulaArea.IndexOf(formula) > 0)
                                                                                {
                                                                                    fitsMark = formula;
                                                                                }
                                                                            }
                                                                        }

                                                                        // An empty mark skips the edit, so that wall's
                                                                        // formula, FitsGroupAry and saved data stay
                                                                        // unchanged.
                                                                        if (fitsMark.Length > 0)
                                                                        {
                                                                            // Removes the first "-mark" from the area formula.
                                                                            // For example, "3.60*2.40-0.90*2.00" with
                                                                            // "-0.90*2.00" leaves "3.60*2.40".
                                                                            wallObj.FormulaArea = EditWallFormula(wallObj.FormulaArea, "-" + fitsMark);
                                                                            // 面積も戻した算出式から (建具追加が控除したときと同じ計算)
                                                                            double wallArea = 0;
                                                                            // The edited formula is evaluated in the _roomGroup
                                                                            // context. On success the area is rounded through
                                                                            // FormatNumberString with 2 and parsed back. On
                                                                            // failure AreaSize keeps its previous value, but the
                                                                            // edited formula is still saved.
                                                                            if (CommonCalc.GetCalcValue(drawObjCtrl, wallObj.FormulaArea, 0, 0, _roomGroup, ref wallArea))
                                                                            {
                                                                                wallObj.AreaSize = double.Parse(CommonFunc.FormatNumberString(wallArea, 2));
                                                                            }

                                                                            // groupNo was found before the edit, so the entry
                                                                            // removed is the one matching fitsObj.GroupName. The
                                                                            // wall is saved only inside this non-empty-mark
                                                                            // case.
                                                                            wallObj.FitsGroupAry.RemoveAt(groupNo);
                                                                            wallObj.SaveData();

                                                                            delFlag = true;
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        polyElements = null;

                                                        drawObjCtrl.ClearSelect();
                                                    }

                                                    drawObjCtrl.DrawLock = false;

                                                    // The skirt update runs whether or not any wall
                                                    // matched. It needs a non-empty SkirtGroup, a
                                                    // positive group element number and a part code
                                                    // accepted by IsWoodsObject.
                                                    if (fitsObj.SkirtGroup.Length > 0)
                                                    {
                                                        int skirtNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, fitsObj.SkirtGroup);
                                                        if (skirtNo > 0)
                                                        {
                                                            LengObject skirtObj = new LengObject(_drawObjCtrl);
                                                            skirtObj.LoadData(skirtNo);

                                                            if (ObjectGroup.IsWoodsObject(skirtObj.PartCode))
                                                            {
                                                                // The width between fits points 0 and 2 is added
                                                                // back to the skirt length in the /1000 unit: x
                                                                // values 1000 and 1900 give 900, so 0.9 is added.
                                                                // The formula loses "-" plus fitsMark as it stands
                                                                // after the wall loop. PointXAry needs at least
                                                                // three entries.
                                                                double delSize = Math.Abs(fitsObj.PointXAry[0] - fitsObj.PointXAry[2]);

                                                                skirtObj.Length += delSize / 1000.0;
                                                                skirtObj.FormulaLength = EditSkirtFormula(skirtObj.FormulaLength, "-" + fitsMark);

                                                                skirtObj.SaveData();

                                                                delFlag = true;
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                            // フィッツ二ング削除
                                            ObjectGroup.DeleteGroup(_drawObjCtrl, elementGroup);

                                            // The group has just been deleted through _drawObjCtrl
                                            // for every confirmed type. In elevation view mode,
                                            // its copy in the other controller is deleted too, and
                                            // the gather list is refreshed for _roomGroup.
                                            if (_elevViewMode)
                                            {
                                                DeleteOtherViewFits(activeDrawWindow, drawObjCtrl, elementGroup, _roomGroup);
                                            }

                                            // Type 6 never sets delFlag, so its delete always ends
                                            // with this message.
                                            if (delFlag == false)
                                            {
                                                // 削除したフィッツ二ングに関連付けられた壁・巾木の情報が無かった。
                                                MessageBox.Show(Resource.Message.ID_CMD_FITS_DELETE_GUID_MSG3, GetType().Assembly.GetName().Name);
                                            }
                                        }
                                        else
                                        {
                                            // 集団解除
                                            ObjectGroup.RemoveSelectGroup(_drawObjCtrl, elementGroup);
                                        }
                                    }
                                }
                            }
                            element = null;
                        }
                        elements = null;
                    }

                    break;

                // Enter acts only on the group element chosen in group-choice mode (num6); without
                // a choice it does nothing.
                case EVENT.EVT_ENTER:       // Enter
                    if (num6 != 0)
                    {
                        element = _drawObjCtrl.DrawElement(num6);
                        element.GetAttr(ref num, ref num2, ref num3, ref num8, ref num4);

                        // Only a group element is handled. Its name comes from GetGroupData
                        // instead of GetGroup, and it must carry the same "_F-" or "_O-" marker as
                        // in the click path.
                        if (element.Type == ELEMENT.TYPE_GROUP)
                        {
                            element.GetGroupData(ref elementGroup);

                            groupAry = elementGroup.Split('_');

                            if (elementGroup.IndexOf(strBGroup) >= 0 || elementGroup.IndexOf(strSGroup) >= 0)
                            {
                                if (ObjectGroup.SelectGroup(_drawObjCtrl, elementGroup) > 0)
                                {
                                    int objKind = ObjectGroup.GetObjectType(elementGroup);

                                    if (objKind == 5)
                                    {
                                        text = Resource.Message.ID_CMD_FITS_DELETE_GUID_MSG2;
                                    }
                                    else if (objKind == 6)
                                    {
                                        text = Resource.Message.ID_CMD_FITS_DELETE_GUID_MSG4;
                                    }

                                    if (MessageBox.Show(text, GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                    {
                                        if (objKind == 5)
                                        {
                                            int groupElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, elementGroup);
                                            if (groupElmNo > 0)
                                            {
                                                FitsObject fitsObj = new FitsObject(_drawObjCtrl);
                                                fitsObj.LoadData(groupElmNo);

                                                string fitsMark = fitsObj.FitsMark;
                                                double areaSize = fitsObj.AreaSize;

                                                // Unlike the click path, the wall is found by name
                                                // rather than by an area search: the first two '_'
                                                // pieces of the fits group, e.g. "A_B" for
                                                // "A_B_F-1". For a two-piece name such as "A_F-1",
                                                // this yields the fits group name itself.
                                                string wallGroup = groupAry[0] + "_" + groupAry[1];

                                                int wallElemNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, wallGroup);
                                                if (wallElemNo > 0)
                                                {
                                                    LengObject wallObj = new LengObject(_drawObjCtrl);
                                                    wallObj.LoadData(wallElemNo);

                                                    if (ObjectGroup.IsWallObject(wallObj.PartCode))
                                                    {
                                                        // Here the wall area is restored by adding the fits
                                                        // AreaSize directly (e.g. 8.64 + 1.80 = 10.44)
                                                        // instead of recomputing it from the formula, and
                                                        // FitsGroupAry is left as it is.
                                                        wallObj.AreaSize += areaSize;

                                                        // Same W*H conversion as in the click path. A mark
                                                        // in any other form is used as stored, without the
                                                        // GetFitsAffectingSize lookup.
                                                        if (fitsMark.IndexOf("W") >= 0 &&
                                                            fitsMark.IndexOf("*") >= 0 &&
                                                            fitsMark.IndexOf("H") >= 0)
                                                        {
                                                            string[] formulaAry = fitsMark.Split('*');
                                                            if (formulaAry[0].IndexOf("W") >= 0)
                                                            {
                                                                string wWidth = formulaAry[0].Replace("W", "");
                                                                fitsMark = CommonFunc.FormatNumberString(double.Parse(wWidth) / 1000.0, 2);
                                                            }
                                                            if (formulaAry[1].IndexOf("H") >= 0)
                                                            {
                                                                fitsMark += "*";

                                                                string wHeight = formulaAry[1].Replace("H", "");
                                                                fitsMark += CommonFunc.FormatNumberString(double.Parse(wHeight) / 1000.0, 2);
                                                            }
                                                        }

                                                        wallObj.FormulaArea = EditWallFormula(wallObj.FormulaArea, "-" + fitsMark);
                                                        wallObj.SaveData();

                                                        delFlag = true;
                                                    }
                                                }

                                                // The skirt restore matches the click path and runs
                                                // whether or not a wall was found.
                                                if (fitsObj.SkirtGroup.Length > 0)
                                                {
                                                    int skirtNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, fitsObj.SkirtGroup);
                                                    if (skirtNo > 0)
                                                    {
                                                        LengObject skirtObj = new LengObject(_drawObjCtrl);
                                                        skirtObj.LoadData(skirtNo);

                                                        if (ObjectGroup.IsWoodsObject(skirtObj.PartCode))
                                                        {
                                                            double delSize = Math.Abs(fitsObj.PointXAry[0] - fitsObj.PointXAry[2]);

                                                            skirtObj.Length += delSize / 1000.0;
                                                            skirtObj.FormulaLength = EditSkirtFormula(skirtObj.FormulaLength, "-" + fitsMark);

                                                            skirtObj.SaveData();

                                                            delFlag = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // フィッツ二ング削除
                                        ObjectGroup.DeleteGroup(_drawObjCtrl, elementGroup);

                                        // The gather list is refreshed for groupAry[0], which
                                        // plays the role _roomGroup plays after a click.
                                        // drawObjCtrl here is the window's first controller,
                                        // whichever one _drawObjCtrl holds.
                                        if (_elevViewMode)
                                        {
                                            DeleteOtherViewFits(activeDrawWindow, drawObjCtrl, elementGroup, groupAry[0]);
                                        }

                                        if (delFlag == false)
                                        {
                                            // 削除したフィッツ二ングに関連付けられた壁・巾木の情報が無かった。
                                            MessageBox.Show(Resource.Message.ID_CMD_FITS_DELETE_GUID_MSG3, GetType().Assembly.GetName().Name);
                                        }
                                    }
                                    else
                                    {
                                        // 集団解除
                                        ObjectGroup.RemoveSelectGroup(_drawObjCtrl, elementGroup);
                                    }
                                }
                            }
                        }
                        element = null;
                    }

                    break;

                // Esc clears the selection and is the only case in the switch that returns true.
                case EVENT.EVT_ESCAPE:		// Esc
                    _drawObjCtrl.ClearSelect();
                    bRet = true;
                    break;
            }

            return bRet;
        }

        #endregion

        /// <summary>
        /// 壁面積から算出根拠を削除
        /// </summary>
        /// <param name="WallFormula">壁の面積計算</param>
        /// <param name="FitsFormula">フィッツ二ング面積計算</param>
        /// <returns>面積計算</returns>
        private string EditWallFormula(string WallFormula, string FitsFormula)
        {
            // Returns the formula with the first occurrence of FitsFormula cut out, or the input
            // unchanged when it is absent. Example: "10.00-0.90*2.00" with "-0.90*2.00" gives
            // postCal 5 and cutLength 10, so indices 5 to 14 are dropped and "10.00" remains.
            string strWallFormula = WallFormula;

            int postCal = WallFormula.IndexOf(FitsFormula);
            if (postCal >= 0)
            {
                // 当該算定根拠を取り除く
                strWallFormula = "";
                int cutLength = FitsFormula.Length;
                // Copies one character at a time, keeping those before postCal and after postCal +
                // cutLength - 1. Only the first match is removed, so later identical deductions
                // stay in the formula.
                for (int num = 0; num < WallFormula.Length; num++)
                {
                    if (num < postCal || num > postCal + cutLength - 1)
                    {
                        strWallFormula += WallFormula.Substring(num, 1);
                    }
                }
            }

            return strWallFormula;
        }

        /// <summary>
        /// 立面表示時、もう一方の図形からもフィッツ二ングを削除し集計データを更新
        /// </summary>
        /// <param name="activeDrawWindow">アクティブ図形ウィンドウ</param>
        /// <param name="drawObjCtrl">集計データ更新に使う図形制御</param>
        /// <param name="elementGroup">フィッツ二ンググループ</param>
        /// <param name="gatherGroup">集計データを更新するグループ</param>
        private void DeleteOtherViewFits(frmDrawWindow activeDrawWindow, DrawObjController drawObjCtrl, string elementGroup, string gatherGroup)
        {
            // Picks the controller opposite the active one: the second when the elevation CAD is
            // not active, otherwise the first. _activeElevCAD is the value stored at the last left
            // click.
            DrawObjController drawObjCtrl_w = null;
            if (_activeElevCAD == false)
            {
                drawObjCtrl_w = activeDrawWindow.GetDrawObjControl2();
            }
            else
            {
                drawObjCtrl_w = activeDrawWindow.GetDrawObjControl();
            }
            // The group is deleted there by name, so both drawings must use the same group name.
            // The gather list is then refreshed through the drawObjCtrl passed in, not through the
            // controller just edited.
            ObjectGroup.DeleteGroup(drawObjCtrl_w, elementGroup);

            // 集計データの更新
            CmdManager.MainFrame.SetGatherList(drawObjCtrl, gatherGroup);
        }

        /// <summary>
        /// Deletes the named fits group from both given controllers, in the order passed.
        /// </summary>
        private void DeleteFitsObject(DrawObjController DrawObjCtrl, DrawObjController DrawObjCtrl2, string FitsGroup)
        {
            ObjectGroup.DeleteGroup(DrawObjCtrl, FitsGroup);
            ObjectGroup.DeleteGroup(DrawObjCtrl2, FitsGroup);
        }

        /// <summary>
        /// 巾木長さから算出根拠を削除
        /// </summary>
        /// <param name="SkirtFormula">巾木の長さ計算</param>
        /// <param name="FitsFormula">フィッツ二ング面積計算</param>
        /// <returns>長さ計算</returns>
        private string EditSkirtFormula(string SkirtFormula, string FitsFormula)
        {
            // Same cut as EditWallFormula, applied to a skirt length formula. For example,
            // "12.50-0.90" with "-0.90" gives "12.50"; if FitsFormula is absent, the formula is
            // returned as is.
            string strSkirtFormula = SkirtFormula;

            int postCal = SkirtFormula.IndexOf(FitsFormula);
            if (postCal >= 0)
            {
                // 当該算定根拠を取り除く
                strSkirtFormula = "";
                int cutLength = FitsFormula.Length;
                for(int num = 0 ; num < SkirtFormula.Length ; num++)
                {
                    if(num < postCal || num > postCal + cutLength - 1)
                    {
                        strSkirtFormula += SkirtFormula.Substring(num, 1);
                    }
                }
            }

            return strSkirtFormula;
        }

        /// <summary>
        /// フィッツ二ングの影響する面積を算出
        /// </summary>
        /// <param name="DrawObjCtrl">DrawObjControlオブジェクト</param>
        /// <param name="WallPolyX">壁のポリラインX構成点配列</param>
        /// <param name="WallPolyY">壁のポリラインY構成点配列</param>
        /// <param name="FitsPolyX">フィッツのポリラインX構成点配列</param>
        /// <param name="FitsPolyY">フィッツのポリラインY構成点配列</param>
        /// <param name="SizeX">影響するX方向のサイズ</param>
        /// <param name="SizeY">影響するY方向のサイズ</param>
        /// <returns>True=正常／False=異常</returns>
        private bool GetFitsAffectingSize(DrawObjController DrawObjCtrl, double[] WallPolyX, double[] WallPolyY, double[] FitsPolyX, double[] FitsPolyY, ref double SizeX, ref double SizeY)
        {
            // Returns true with SizeX and SizeY set only when GetBoolPolyLine succeeds. On failure
            // the ref values keep what the caller passed, which the caller sets to 0.
            bool bRet = false;

            // The position arrays match each polyline's point count and are passed zero-filled;
            // result blocks are capped at 32 entries.
            int[] intWPolyPos = new int[WallPolyX.Length];
            int[] intFPolyPos = new int[FitsPolyX.Length];
            int blockNum = 0;
            int[] blockStart = new int[32];
            int[] blockEnd = new int[32];
            double[] blockStartY = new double[32];
            double[] blockEndY = new double[32];
            double minX = 0.0F;
            double minY = 0.0F;
            double maxX = 0.0F;
            double maxY = 0.0F;

            // GetBoolPolyLine is called with operation code 3 on the wall and fits polylines and
            // reports blockNum blocks in the four block arrays.
            if (DrawObjCtrl.GetBoolPolyLine(3,
                                            WallPolyX.Length,
                                            intWPolyPos,
                                            WallPolyX,
                                            WallPolyY,
                                            FitsPolyX.Length,
                                            intFPolyPos,
                                            FitsPolyX,
                                            FitsPolyY,
                                            ref blockNum,
                                            32,
                                            blockStart,
                                            blockEnd,
                                            blockStartY,
                                            blockEndY) == true)
            {
                // The X extent comes from the blockStartY values and the Y extent from the
                // blockEndY values. Example: blockStartY {1000, 1900} and blockEndY {0, 2000} give
                // SizeX 900 and SizeY 2000. With blockNum 0 both sizes stay 0, and true is still
                // returned.
                for (int num = 0; num < blockNum; num++)
                {
                    if (num == 0)
                    {
                        minX = blockStartY[num];
                        minY = blockEndY[num];
                        maxX = blockStartY[num];
                        maxY = blockEndY[num];
                    }
                    else
                    {
                        if (minX > blockStartY[num])
                        {
                            minX = blockStartY[num];
                        }
                        if (minY > blockEndY[num])
                        {
                            minY = blockEndY[num];
                        }
                        if (maxX < blockStartY[num])
                        {
                            maxX = blockStartY[num];
                        }
                        if (maxY < blockEndY[num])
                        {
                            maxY = blockEndY[num];
                        }
                    }
                }

                SizeX = Math.Abs(maxX - minX);
                SizeY = Math.Abs(maxY - minY);

                bRet = true;
            }

            return bRet;
        }
    }
}
