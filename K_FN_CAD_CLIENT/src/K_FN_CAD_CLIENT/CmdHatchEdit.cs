/*
 * Lets the user replace the hatch or paint fill of a room or area. Execute shows a guidance
 * message and keeps the command alive. A left click picks on a masked set of layers; if several
 * elements lie under the point, the base class's choice mode starts and the chosen element arrives
 * later through EVT_ENTER. Either path requires a hatch or paint in a group of type 1 (room) or 2
 * (area), shows that object's stored pattern and scale in frmSelHatchPattern, and on OK calls
 * RemakeHatch. RemakeHatch builds the new fill from copies of the old outline, regroups it, saves
 * the new pattern to the record, and deletes the copies and the old element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ハッチ編集コマンドクラス
    /// </summary>
    class CmdHatchEdit : CmdBase
    {
        /// <summary>
        /// ＣＡＤ処理クラス
        /// </summary>
        private DrawObjController _drawObjCtrl;

        //-------------------------------------------------------
        //　名称：ハッチ編集コマンド
        //　引数：
        //      [in]    DrawObjController   CAD処理クラス
        //              COMMAND_ID          コマンドＩＤ
        //　説明：処理の初期化
        //-------------------------------------------------------
        public CmdHatchEdit(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        //--------------------------------------------------------
        //　名称：Execute()
        //　引数：
        //      activeDrawWindow    [in]    操作対象の図面ウィンドウ
        //　説明：コマンド実行
        //--------------------------------------------------------
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            CmdManager.GuidMessage(Guidance.ID_CMD_HATCH_EDIT_GUID_MSG1);

            return false;
        }

        //--------------------------------------------------------
        //　名称：EventAction()
        //　引数：
        //      activeDrawWindow    [in]   操作対象の図面ウィンドウ
        //      evtID               [in]   イベントＩＤ
        //      xCoord              [in]   X座標
        //      yCoord              [in]   Y座標
        //      nValue              [in]   整数値
        //      dValue              [in]   少数値
        //      cValue              [in]   文字列
        //      mouseBtn            [in]   マウスボタン
        //　説明：コマンド内の各イベント処理
        //--------------------------------------------------------
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            DrawElement pTmpDrawElem = null;
            DrawElements drawElements = null;
            // This is the method's return value. Only Escape sets it, which ends the command;
            // every other path returns false or leaves through an earlier return.
            bool breakFlag = false;
            bool areaFlag = false;
            string grpName1 = "";
            int grp1Type = 0;
            int groupElmNo = 0;
            RoomObject room = null;
            AreaObject area = null;
            string tmpHatchName = "";
            int tmpHatchScale = 0;
            double fileScale = 0;
            int selElmNo = 0;

            // While choice mode is on, the base class handles the event first. A result of -1
            // makes this method return true immediately. A positive result is the element the user
            // chose, which the EVT_ENTER case uses.
            if (_senectionMode)
            {
                selElmNo = SelectEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (selElmNo == -1)
                {
                    return true;
                }
            }
            //--------------------------------------------------------
            //　イベント処理
            //--------------------------------------------------------
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    {
                        if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                        {
                            // A click during choice mode is left entirely to the base-class
                            // handling above.
                            if (_senectionMode == true)
                            {
                                return false;
                            }
                            // With no chosen element number, a new pick is made at the click
                            // point.
                            if (selElmNo == 0)
                            {
                                _drawObjCtrl.ClearElementMask();
                                int[] wk = new int[5];
                                wk[0] = 15;
                                wk[1] = 17;
                                // Kind 1 mask with the values 15 and 17. Only the first two of the
                                // five slots are read because the count passed is 2.
                                _drawObjCtrl.SetElementMask(1, 2, wk);

                                // The same array is reused for the layer list: slot 0 becomes
                                // layer 100, and cnt counts the filled slots, starting at 1.
                                int cnt = 1;
                                wk[0] = 100;
                                //天井レイヤに設定して
                                int layerNo = CmdManager.MainFrame.GetDispFloorOrCeilingLayerNo(_drawObjCtrl);
                                // If the main frame reports a floor-or-ceiling layer number above
                                // 0, that layer's last flag is set to true and left that way, and
                                // the layer becomes the second mask entry, giving cnt 2. Otherwise
                                // only layer 100 is searched, with cnt 1.
                                if (layerNo > 0)
                                {
                                    string Name = "";
                                    bool visible = false;
                                    bool disp = false;
                                    bool select = false;
                                    _drawObjCtrl.GetLayerNoInfo(layerNo, ref Name, ref visible, ref disp, ref select);
                                    _drawObjCtrl.SetLayerNoInfo(layerNo, Name, visible, disp, true);

                                    wk[1] = layerNo;
                                    cnt++;
                                }
                                _drawObjCtrl.SetElementMask(2, cnt, wk);
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                drawElements = _drawObjCtrl.SelectElements();
                                // More than one hit starts choice mode. The hit element numbers
                                // are passed to SetSelection, a prompt is shown, the selection is
                                // cleared, and false is returned so the command waits for the
                                // user's choice.
                                if (drawElements.Count > 1)
                                {
                                    int selCnt = drawElements.Count;
                                    int[] selElm = new int[selCnt];
                                    for (int i = 0; i < drawElements.Count; i++)
                                    {
                                        pTmpDrawElem = drawElements[i];
                                        selElm[i] = pTmpDrawElem.ElmNo;
                                        pTmpDrawElem = null;
                                    }
                                    _senectionMode = true;
                                    SetSelection(selCnt, selElm, 16, 3, 17, 3);
                                    CmdManager.GuidMessage(Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                    _drawObjCtrl.ClearSelect();
                                    drawElements = null;
                                    return false;
                                }
                            }
                            // Reads whatever is now selected. After a pick with a single hit, that
                            // is the clicked element; after a miss the list is empty and nothing
                            // happens.
                            drawElements = _drawObjCtrl.SelectElements();
                            if (drawElements.Count > 0)
                            {
                                pTmpDrawElem = drawElements[0];
                                //ハッチ、ペイントのみ有効
                                if (pTmpDrawElem.Type == ELEMENT.TYPE_HATCH || pTmpDrawElem.Type == ELEMENT.TYPE_PAINT)
                                {
                                    areaFlag = false;
                                    pTmpDrawElem.GetGroup(ref grpName1);
                                    grp1Type = ObjectGroup.GetObjectType(grpName1);
                                    // Only group types 1 and 2 carry a stored pattern. Any other
                                    // type leaves areaFlag false, so no dialog is shown.
                                    switch (grp1Type)
                                    {
                                        case 1:
                                            {
                                                //室
                                                groupElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, grpName1);
                                                room = new RoomObject(_drawObjCtrl);
                                                room.LoadData(groupElmNo);
                                                tmpHatchName = room.HatchName;
                                                tmpHatchScale = room.HatchScale;
                                                areaFlag = true;
                                            }
                                            break;
                                        case 2:
                                            {
                                                //エリア
                                                groupElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, grpName1);
                                                area = new AreaObject(_drawObjCtrl);
                                                area.LoadData(groupElmNo);
                                                tmpHatchName = area.HatchName;
                                                tmpHatchScale = area.HatchScale;
                                                areaFlag = true;
                                            }
                                            break;
                                    }
                                    if (areaFlag)
                                    {
                                        frmSelHatchPattern wItem = new frmSelHatchPattern();
                                        wItem.HatchPatternName = tmpHatchName;
                                        wItem.HatchScale = tmpHatchScale;
                                        // Cancel leaves the drawing unchanged. On either result
                                        // the form is disposed and the selection cleared.
                                        if (wItem.ShowDialog() == DialogResult.OK)
                                        {
                                            tmpHatchName = wItem.HatchPatternName;
                                            tmpHatchScale = wItem.HatchScale;

                                            // On the click path, the file scale passed to
                                            // RemakeHatch is read from user-area double 32.
                                            fileScale = _drawObjCtrl.GetUserAreaDouble(32);

                                            RemakeHatch(pTmpDrawElem.ElmNo, tmpHatchName, tmpHatchScale, fileScale);
                                        }
                                        wItem.Dispose();
                                        _drawObjCtrl.ClearSelect();
                                    }
                                }
                                pTmpDrawElem = null;
                            }
                            drawElements = null;
                        }
                        break;
                    }
                case EVENT.EVT_ENTER:
                    _drawObjCtrl.ClearSelect();
                    // Enter acts only when the choice step produced an element number above 0. It
                    // selects that element, leaves choice mode, and repeats the type and group
                    // checks of the click path.
                    if (selElmNo > 0)
                    {
                        _drawObjCtrl.AddSelect(selElmNo);
                        _senectionMode = false;
                        drawElements = _drawObjCtrl.SelectElements();
                        if (drawElements.Count > 0)
                        {
                            pTmpDrawElem = drawElements[0];
                            if (pTmpDrawElem.Type == ELEMENT.TYPE_HATCH || pTmpDrawElem.Type == ELEMENT.TYPE_PAINT)
                            {
                                areaFlag = false;
                                pTmpDrawElem.GetGroup(ref grpName1);
                                grp1Type = ObjectGroup.GetObjectType(grpName1);
                                switch (grp1Type)
                                {
                                    case 1:
                                        {
                                            //室
                                            groupElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, grpName1);
                                            room = new RoomObject(_drawObjCtrl);
                                            room.LoadData(groupElmNo);
                                            tmpHatchName = room.HatchName;
                                            tmpHatchScale = room.HatchScale;
                                            areaFlag = true;
                                        }
                                        break;
                                    case 2:
                                        {
                                            //エリア
                                            groupElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, grpName1);
                                            area = new AreaObject(_drawObjCtrl);
                                            area.LoadData(groupElmNo);
                                            tmpHatchName = area.HatchName;
                                            tmpHatchScale = area.HatchScale;
                                            areaFlag = true;
                                        }
                                        break;
                                }
                                if (areaFlag)
                                {
                                    frmSelHatchPattern wItem = new frmSelHatchPattern();
                                    wItem.HatchPatternName = tmpHatchName;
                                    wItem.HatchScale = tmpHatchScale;
                                    if (wItem.ShowDialog() == DialogResult.OK)
                                    {
                                        tmpHatchName = wItem.HatchPatternName;
                                        tmpHatchScale = wItem.HatchScale;
                                        // On this path the file scale comes from the active
                                        // window's DrawFileInfo.Scale instead of the user area.
                                        RemakeHatch(pTmpDrawElem.ElmNo, tmpHatchName, tmpHatchScale, activeDrawWindow.DrawFileInfo.Scale);
                                    }
                                    wItem.Dispose();
                                    _drawObjCtrl.ClearSelect();
                                }
                            }
                            pTmpDrawElem = null;
                        }
                        drawElements = null;
                    }
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape is the only event here that returns true and ends the command.
                    breakFlag = true;
                    break;
            }

            return breakFlag;
        }

        //---------------------------------------------------------
        //　名称:ハッチ再作成
        //　引数:
        //  [in]    HatchElm        ハッチ要素Ｎｏ
        //  [in]    HatchType       ハッチ種別
        //  [in]    ScaleCode       スケールコード
        //  [in]    FileScale       図面の表示倍率値
        //　説明：ハッチを再作成する
        //---------------------------------------------------------
        private void RemakeHatch(int HatchElm, string HatchType, int ScaleCode, double FileScale)
        {
            // The group name is read first because the new fill must join the same group, and the
            // old element is deleted at the end.
            DrawElement drawElement = _drawObjCtrl.DrawElement(HatchElm);
            string groupName = "";
            drawElement.GetGroup(ref groupName);
            drawElement = null;

            int OutLineCnt = 0;
            int[] OutLine = null;
            // Drawing is locked while elements are created and deleted. Both exits below, the
            // failure return and the normal end, set DrawLock back to false and redraw.
            _drawObjCtrl.DrawLock = true;

            //ハッチの輪郭線要素を求める
            GetHatchOutLineElm(HatchElm, ref OutLineCnt, ref OutLine);
            // With no outline copies, nothing is rebuilt and the old fill stays as it is.
            if (OutLineCnt > 0)
            {
                //属性をプッシュして
                _drawObjCtrl.PushAttr();

                // colorCode stays 0 if neither branch below finds a color.
                int colorCode = 0;

                //ハッチの情報を得て
                drawElement = _drawObjCtrl.DrawElement(HatchElm);
                if (drawElement.Type == ELEMENT.TYPE_HATCH)
                {
                    // For a hatch, loading its attributes makes its line color the color code.
                    _drawObjCtrl.SetElmAttr(HatchElm);
                    colorCode = _drawObjCtrl.LineColor;
                }
                else if (drawElement.Type == ELEMENT.TYPE_PAINT)
                {
                    int[] dummy = new int[3];
                    int[] dummy1 = new int[3];
                    drawElement.GetPaintColorEx(ref dummy[0], ref dummy[1], ref dummy1[0], ref dummy1[1], ref dummy1[1], ref dummy[2]);
                    drawElement = null;
                    // For paint, the first returned paint color is compared with pallet entries 51
                    // through 199. The first matching index becomes the color code; for example, a
                    // match at entry 60 gives colorCode 60.
                    for (int i = 51; i < 200; i++)
                    {
                        if (dummy1[0] == _drawObjCtrl.GetColorPallet(i))
                        {
                            colorCode = i;
                            break;
                        }
                    }
                }
                int chgElm = 0;
                // The pattern name ペイント produces a paint fill, with ScaleCode turned into an alpha
                // value by CommonFunc.GetPaintAlpha. Any other name is treated as a hatch pattern,
                // using HATCH.INI in the startup folder.
                if (HatchType == "ペイント")
                {
                    _drawObjCtrl.SetElmAttr(HatchElm);
                    //ペイントの透過率を求め
                    int alpha = CommonFunc.GetPaintAlpha(ScaleCode);
                    drawElement = _drawObjCtrl.DrawElement(HatchElm);
                    // The color code is converted back into a pallet value for the new paint
                    // element.
                    int colorPallet = _drawObjCtrl.GetColorPallet(colorCode);
                    //ペイントを生成する
                    chgElm = _drawObjCtrl.AddPaintElmEx(OutLineCnt, OutLine, colorPallet, alpha);
                }
                else
                {
                    //通常のハッチを求めます。
                    string aFileName = "";
                    aFileName = System.Windows.Forms.Application.StartupPath + "\\HATCH.INI";
                    //初期値設定
                    double wScale = CommonFunc.GetHatchScale(ScaleCode, FileScale);

                    // The hatch scale is CommonFunc.GetHatchScale of the scale code combined with
                    // the file scale.
                    _drawObjCtrl.SetHatchInfo(aFileName, HatchType, 0, wScale);
                    // As in the paint branch, the old element's attributes are loaded immediately
                    // before the new element is added.
                    _drawObjCtrl.SetElmAttr(HatchElm);
                    //ハッチを作成する
                    chgElm = _drawObjCtrl.AddHatchElm(0, 0, OutLineCnt, OutLine);
                }
                // SetGroup's result replaces chgElm, so a failed grouping is handled below the
                // same way as a failed creation.
                if (chgElm > 0)
                {
                    chgElm = _drawObjCtrl.SetGroup(chgElm, groupName);
                }
                //属性を戻す
                _drawObjCtrl.PopAttr();
                // On failure only the temporary outline copies are deleted. The old fill and the
                // room or area record stay unchanged, and the method returns after unlocking and
                // redrawing.
                if (chgElm <= 0)
                {
                    _drawObjCtrl.Delete(OutLineCnt, OutLine);
                    _drawObjCtrl.DrawLock = false;
                    _drawObjCtrl.ReDraw();
                    return;
                }
                // The group type decides which record receives the new pattern: 1 for a room, 2
                // for an area. Other types skip the save.
                int groupType = ObjectGroup.GetObjectType(groupName);
                int groupElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);

                RoomObject grpRoom = null;
                AreaObject grpArea = null;

                switch (groupType)
                {
                    case 1:
                        {
                            //室
                            grpRoom = new RoomObject(_drawObjCtrl);
                            grpRoom.LoadData(groupElmNo);
                            
                            // Pattern name and scale code are stored so that the next edit opens
                            // the dialog with them.
                            grpRoom.HatchName = HatchType;
                            grpRoom.HatchScale = ScaleCode;
                            grpRoom.SaveData();
                        }
                        break;
                    case 2:
                        {
                            //エリア
                            grpArea = new AreaObject(_drawObjCtrl);
                            grpArea.LoadData(groupElmNo);

                            grpArea.HatchName = HatchType;
                            grpArea.HatchScale = ScaleCode;
                            grpArea.SaveData();
                        }
                        break;
                }

                // The temporary outline copies and the original fill are removed only after the
                // replacement exists and is grouped.
                _drawObjCtrl.Delete(OutLineCnt, OutLine);
                _drawObjCtrl.Delete(HatchElm);
            }
            _drawObjCtrl.DrawLock = false;
            _drawObjCtrl.ReDraw();
        }

        //---------------------------------------------------------
        //　名称：アウトライン要素取得
        //　引数：
        //  [in]    HatchElm        ハッチ要素ＮＯ
        //  [out]   OutLineCnt      ハッチアウトライン数
        //  [out]   OutLineElm      ハッチアウトライン要素ＮＯ
        //　説明：ハッチの要素からアウトラインを取得する
        //---------------------------------------------------------
        private void GetHatchOutLineElm(int HatchElm, ref int OutLineCnt, ref int[] OutLineElm)
        {
            // Outputs are reset first, so a fill with no matching components yields a count of 0
            // and an empty array.
            OutLineCnt = 0;

            OutLineElm = null;

            //コンポーネント取得
            DrawElements drawElements = _drawObjCtrl.DrawElement(HatchElm).CompElements();

            DrawElement tmpDrawElement = null;

            List<int> outline = new List<int>();

            int wDrawPat = 0;
            int wDrawColor = 0;
            int wLayerNo = 0;
            int wBunnbo = 0;
            double wRadius = 0;
            int wElmNo;

            // Each component of the fill is checked. Only hidden lines and arcs whose wBunnbo
            // value is 0 or 1 are copied; any other component type is skipped.
            for (int i = 0; i < drawElements.Count; i++)
            {
                tmpDrawElement = drawElements[i];
                tmpDrawElement.GetAttr(ref wDrawPat, ref wDrawColor, ref wLayerNo, ref wRadius, ref wBunnbo);

                //間仕切り線・グリッド線のみ有効
                if (wBunnbo == 0 || wBunnbo == 1)
                {
                    //Visible = false のみ対象
                    if (tmpDrawElement.Visible == false)
                    {
                        //直線処理
                        if (tmpDrawElement.Type == ELEMENT.TYPE_LINE)
                        {
                            // The line's two end points are read into four slots and a new line is
                            // created from them. RemakeHatch uses these copies as the boundary and
                            // deletes them afterwards.
                            double[] xyVal = new double[4];

                            //直線を取得します。
                            tmpDrawElement.GetLineData(ref xyVal[0], ref xyVal[1], ref xyVal[2], ref xyVal[3]);

                            //直線を作成します。
                            wElmNo = _drawObjCtrl.AddLine(xyVal[0], xyVal[1], xyVal[2], xyVal[3]);

                            // Element numbers of 0 or less are dropped, so the returned count
                            // covers only copies that were actually created.
                            if (wElmNo > 0)
                            {
                                outline.Add(wElmNo);
                            }
                        }
                        else if (tmpDrawElement.Type == ELEMENT.TYPE_ARC)
                        {
                            double fx1 = 0;
                            double fy1 = 0;
                            double fx2 = 0;
                            double fy2 = 0;
                            double radius = 0;

                            //円弧を取得する
                            tmpDrawElement.GetArcData(ref fx1, ref fy1, ref fx2, ref fy2, ref radius);

                            //円弧を生成する
                            wElmNo = _drawObjCtrl.AddArc2(fx1, fy1, fx2, fy2, radius);

                            if (wElmNo > 0)
                            {
                                outline.Add(wElmNo);
                            }
                        }
                    }
                }
                tmpDrawElement = null;
            }

            drawElements = null;

            // Count and array are filled from the same list, so they always agree.
            OutLineCnt = outline.Count;
            OutLineElm = outline.ToArray();
        }

    }
}
