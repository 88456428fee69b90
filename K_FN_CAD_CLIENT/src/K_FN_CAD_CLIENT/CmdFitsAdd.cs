/*
 * Runs an interactive command that places fits items on walls. Execute clears the shared fields
 * and shows guidance. EventAction then works in two stages held in _param: in stage 0 a wall is
 * picked, frmCmdFitsAdd supplies the size and mark, and MakeDragElm builds a hidden drag outline;
 * in stage 1 each left click copies that outline into a new group, keeps it only if
 * IsFitsPosOnWallElm accepts it, and saves a FitsObject. Enter then writes elevation positions,
 * subtracts the items from wall, skirt or room formulas, and restarts the command. PB and Escape
 * delete the placed groups, and CreateFitFromAI places items directly along given lines.
 */
using System;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 意匠配置登録コマンドクラスです。
    /// </summary>
    class CmdFitsAdd : CmdBase
    {
        /// <summary>
        /// Keeps the controller given here in _drawObjCtrl. The stage-0 click path without
        /// selection mode later replaces it with the active window's first or elevation controller,
        /// and every later stage uses whichever controller was chosen there.
        /// </summary>
        public CmdFitsAdd(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        #region オーバーライド メソッド

        /// <summary>
        /// コマンドを実行します
        /// </summary>
        /// <returns>中断する場合 True　中断しない場合 False</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Execute is the reset point for the whole command. Besides the first start,
            // EventAction calls it after a cancelled dialog, after Enter finishes and after PB, so
            // each per-placement field is cleared here and _param goes back to stage 0. _putHeight
            // and the skirt fields are not reset here.
            _param = 0;
            _fitsInf = "";
            _fitsWidth = 0;
            _fitsHeight = 0;
            _copyElmCnt = 0;
            _copyElmAry = null;
            _wallElm = 0;
            _wallGroup = "";
            _baseX = 0;
            _baseY = 0;

            // _fitsGroup gets a fresh list, so the Enter, PB and Escape handlers only see groups
            // placed since this reset and never touch items finished earlier.
            _fitsGroup = new List<string>();
            _arcMode = false;

            _newFitsGrpAry = new List<string>();

            // Reads the drawing file attributes to get DrawMode. With _drawMode 0, walls are
            // picked as lines or arcs; with 1, they are picked as hatches. Most later branches
            // test this value together with the two elevation flags.
            DrawFileAttr DrFile = new DrawFileAttr(_drawObjCtrl);

            // ファイルプロパティから描画タイプを取得
            DrFile.LoadData();
            _drawMode = DrFile.DrawMode;
            // Turns off the angle-constrained input that stage 1 switches on for straight walls,
            // so a restart never leaves the cursor locked to the previous wall's direction.
            _drawObjCtrl.SetAngleMode(false);

            // ガイダンスメッセージを表示します。
            CmdManager.ResetCommandCADID();

            //立面、パース立面対応
            _elevViewMode = activeDrawWindow.DrawElevViewMode;
            // These flags are read again on every stage-0 click. Together with _drawMode they pick
            // the line/arc path (not elevation view and mode 0, or elevation view with the
            // non-elevation side active) or the hatch path (mode 1, or the elevation CAD active).
            _activeElevCAD = activeDrawWindow.IsActiveElevViewCAD;

            // Shows the stage-0 guidance message. It is replaced with ID_CMD_FITS_ADD_GUID_MSG2
            // once a size has been confirmed and the drag starts.
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_FITS_ADD_GUID_MSG1);

            CmdManager.SetCmdAngleMode();

            // Returning false keeps the command running. The command ends only when EventAction
            // returns true, which happens on Escape or when SelectEventAction reports -1.
            return false;
        }

        /// <summary>
        /// イベントアクションを実行します
        /// </summary>
        /// <param name="activeDrawWindow">現在アクティブな子ウィンドウ（設計ウィンドウ）</param>
        /// <param name="evtID">対象とするイベントの種類</param>
        /// <param name="xCoord">クリック時のX座標</param>
        /// <param name="yCoord">クリック時のY座標</param>
        /// <param name="nValue">対象とする追加イベント値（現在未使用）</param>
        /// <param name="dValue">対象とする追加イベント値（現在未使用）</param>
        /// <param name="cValue">対象とする追加イベント値（現在未使用）</param>
        /// <param name="mouseBtn">クリックしたマウスボタン番号</param>
        /// <returns>中断する場合 True　中断しない場合 False</returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // ret stays false unless a branch ends the command. When a branch restarts through
            // Execute, that call's result is passed back through ret as well.
            bool ret = false;
            bool matchfits = false;
            int Newelm = 0;
            int CollisionOnFitsCnt = 0;
            int DrawElmCnt = 0;
            int[] DrawElmAry = null;
            double tPosX = 0;
            double tPosY = 0;
            string GroupName = "";
            List<int> RoomGroupElm = new List<int>();
            List<string> RoomFitsGroup = new List<string>();
            DrawElements selectLeDrElms = null;
            DrawElement GetDrElm = null; ;
            LengObject wallobj = null;
            // drawObjCtrl is the window's first controller and drawObjCtrl2 is the one the
            // elevation CAD uses. The Enter handler passes them by hand to the calculation
            // helpers, while _drawObjCtrl follows whichever side was active at the stage-0 pick.
            DrawObjController drawObjCtrl = activeDrawWindow.GetDrawObjControl();
            DrawObjController drawObjCtrl2 = activeDrawWindow.GetDrawObjControl2();

            string FitsInf = "";
            double RoomArea = 0;
            double GetFitsSizeTotal = 0;
            bool Overload = false;
            string GetFitsInf = "";
            List<int> FitsGroupRoomArea = new List<int>();
            List<string> FitsGroupFitsInf = new List<string>();
            double[] RoomCorner = new double[4];
            string FitsGroupName = "";
            // In selection mode every event first goes through SelectEventAction. A result of -1
            // ends the command at once. Any other value becomes Newelm, the element the stage-0
            // Enter handler works from.
            if (_senectionMode)
            {
                Newelm = SelectEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (Newelm == -1)
                {
                    return true;
                }
            }

            // Only button-down, Enter, PB and Escape do any work. Right-button-up, key-down,
            // mouse-move, paint and any other event fall through and return false.
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    {
                        // Stage 0: a left click picks the wall that the items will be placed on.
                        if (_param == 0)
                        {
                            if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                            {
                                // In selection mode a click only reports on the element. If the
                                // element's group is type 3 and its LengObject is a wall, guidance
                                // message 3 is shown with the wall's CoverCode. Placement itself
                                // then waits for Enter.
                                if (_senectionMode)
                                {
                                    Newelm = GetSelectElmNo();
                                    GetDrElm = _drawObjCtrl.DrawElement(Newelm);
                                    GetDrElm.GetGroup(ref GroupName);
                                    int type = ObjectGroup.GetObjectType(GroupName);

                                    if (type == 3)
                                    {
                                        int ElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, GroupName);
                                        wallobj = new LengObject(_drawObjCtrl);
                                        wallobj.LoadData(ElmNo);

                                        if (ObjectGroup.IsWallObject(wallobj.PartCode))
                                        {
                                            string strLog = string.Format(Resource.Guidance.ID_CMD_FITS_ADD_GUID_MSG3, wallobj.CoverCode);
                                            CmdManager.GuidMessage(strLog);
                                        }
                                    }
                                    GetDrElm = null;
                                    break;
                                }
                                // Read again here because the user can switch between views
                                // between events. The controller chosen now stays in _drawObjCtrl
                                // for stage 1 and for Enter, so all later copies go to the same
                                // side.
                                _elevViewMode = activeDrawWindow.DrawElevViewMode;
                                _activeElevCAD = activeDrawWindow.IsActiveElevViewCAD;

                                //アクティブが立面CAD の場合は立面CADへ
                                if (_elevViewMode && _activeElevCAD)
                                {
                                    _drawObjCtrl = activeDrawWindow.GetDrawObjControl2();
                                }
                                else
                                {
                                    _drawObjCtrl = activeDrawWindow.GetDrawObjControl();
                                }

                                // Sets the text colour on the controller before anything is drawn.
                                // MakeDragElm and MakeFitsMark push and pop attributes around
                                // their own changes, so this value is what those helpers restore
                                // to.
                                _drawObjCtrl.TextColor = 9;
                                
                                // Limits what a click can pick: in mode 1 only hatch elements;
                                // otherwise the second mask kind with value 130. The mask stays
                                // set on the controller after this handler returns.
                                if (_drawMode == 1)
                                {
                                    _drawObjCtrl.ClearElementMask();
                                    int[] dtype = new int[1];
                                    dtype[0] = (int)ELEMENT.TYPE_HATCH;
                                    _drawObjCtrl.SetElementMask(1, 1, dtype);
                                }
                                else
                                {
                                    _drawObjCtrl.ClearElementMask();
                                    int[] dtype = new int[1];
                                    dtype[0] = 130;  // 壁
                                    _drawObjCtrl.SetElementMask(2, 1, dtype);
                                }
                                // A point pick: the selection rectangle is the click point itself.
                                // If nothing is hit, the stage stays at 0 and the handler returns
                                // false.
                                if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) == 0)
                                {
                                    return false;
                                }
                                selectLeDrElms = _drawObjCtrl.SelectElements();
                                if (selectLeDrElms.Count > 0)
                                {
                                    // GetWallObject returns the first selected element whose
                                    // type-3 group loads as a wall LengObject. If none matches, it
                                    // returns the last element it checked, so the type tests below
                                    // still decide whether the pick goes ahead.
                                    GetDrElm = GetWallObject(_drawObjCtrl, selectLeDrElms);

                                    //立面CADでなしも１と２とで同じプログラムを組むため、
                                    if (!_elevViewMode || (_elevViewMode && !_activeElevCAD &&
                                        ((_drawMode == 0 && (GetDrElm.Type == ELEMENT.TYPE_ARC || GetDrElm.Type == ELEMENT.TYPE_LINE))
                                        || (_drawMode == 1 && GetDrElm.Type == ELEMENT.TYPE_HATCH))
                                        || (_elevViewMode && _activeElevCAD && GetDrElm.Type == ELEMENT.TYPE_HATCH)))
                                    {
                                        // Accepts the element in any view other than elevation. In
                                        // elevation view with the first controller active, it must
                                        // be a line or arc in mode 0, or a hatch in mode 1. With
                                        // the elevation CAD active, it must be a hatch.
                                        GetDrElm.GetGroup(ref GroupName);

                                        // Group names are split on underscores. Part 1 must start
                                        // with L- for the pick to count, and part 0 later becomes
                                        // _roomGroup. Example: for a name A_L-B, part 0 is A and
                                        // part 1 is L-B.
                                        string[] strGroup = GroupName.Split('_');
                                        if (strGroup.Length > 1 && strGroup[1].StartsWith("L-"))
                                        {
                                            // Loads the group's head element as a LengObject and
                                            // goes on only when its PartCode is a wall. Any other
                                            // pick does nothing beyond the selection clear at the
                                            // end of this branch.
                                            int ElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, GroupName);
                                            wallobj = new LengObject(_drawObjCtrl);
                                            wallobj.LoadData(ElmNo);
                                            if (ObjectGroup.IsWallObject(wallobj.PartCode))
                                            {
                                                // The dialog fills Mode, FitsInf, _fitsWidth,
                                                // _fitsHeight and _putHeight through ref parameters.
                                                // Width and height are written straight into the
                                                // fields that stage 1 and Enter read later.
                                                frmCmdFitsAdd AddFits = new frmCmdFitsAdd();
                                                if (AddFits.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                                {
                                                    int Mode = 0;
                                                    int InputMode = 0;
                                                    double OverloadSize = 0;
                                                    AddFits.GetFitsData(ref Mode, ref InputMode, ref FitsInf, ref _fitsWidth, ref _fitsHeight, ref RoomArea, ref GetFitsSizeTotal, ref OverloadSize, ref _putHeight);
                                                    // Mode 0 uses the mark text chosen in the dialog,
                                                    // trimmed. Any other mode builds the mark from the
                                                    // size. Example: width 800 and height 2000 give
                                                    // W800*H2000.
                                                    if (Mode == 0)
                                                    {
                                                        //選択した図形に紐づく図形名
                                                        _fitsInf = FitsInf.Trim();
                                                    }
                                                    else
                                                    {
                                                        //入力したサイズ
                                                        _fitsInf = "W" + _fitsWidth.ToString() + "*H" + _fitsHeight.ToString();
                                                    }
                                                    _mode = Mode;
                                                    //壁の部品名を取得
                                                    if (!_elevViewMode && _drawMode == 0 || _elevViewMode && !_activeElevCAD)
                                                    {
                                                        // On the line/arc path the click is snapped onto the
                                                        // wall by GetOnPointElm; on the hatch path the raw
                                                        // click is used. Either way the point becomes
                                                        // _baseX/_baseY, the base point that stage-1
                                                        // EditCopy moves copies away from.
                                                        _drawObjCtrl.GetOnPointElm(GetDrElm.ElmNo, xCoord, yCoord, ref tPosX, ref tPosY);
                                                        _baseX = tPosX;
                                                        _baseY = tPosY;
                                                    }
                                                    else
                                                    {
                                                        tPosX = xCoord;
                                                        tPosY = yCoord;
                                                        _baseX = tPosX;
                                                        _baseY = tPosY;
                                                    }
                                                    // Builds the hidden drag outline around the base
                                                    // point and stores its elements in
                                                    // _copyElmCnt/_copyElmAry. For an arc wall it also
                                                    // sets _arcMode, the centre and _angle, which stage
                                                    // 1 uses to rotate each copy.
                                                    MakeDragElm(GetDrElm.ElmNo, _fitsWidth, _fitsHeight, tPosX, tPosY, ref _copyElmCnt, ref _copyElmAry);
                                                    // _wallElm and _wallGroup identify the picked wall
                                                    // for every stage-1 click and for all the Enter
                                                    // calculations. _roomGroup is the name part before
                                                    // the first underscore.
                                                    _wallElm = GetDrElm.ElmNo;
                                                    GetDrElm.GetGroup(ref _wallGroup);
                                                    _roomGroup = strGroup[0];

                                                    //立面対応
                                                    if (!_elevViewMode && _drawMode == 0 || _elevViewMode && !_activeElevCAD)
                                                    {
                                                        // For a straight wall the unit direction is (dx/len,
                                                        // dy/len). Example: a wall from (0,0) to (0,3000)
                                                        // has len 3000 and vector (0,1). GetVectAngle turns
                                                        // this into the angle that drives angle mode, the
                                                        // drag rotation and _angle.
                                                        if (GetDrElm.Type == ELEMENT.TYPE_LINE)
                                                        {
                                                            double[] LineData = new double[4];
                                                            GetDrElm.GetLineData(ref LineData[0], ref LineData[1], ref LineData[2], ref LineData[3]);
                                                            double dist = _drawObjCtrl.Get2PDist(LineData[0], LineData[1], LineData[2], LineData[3]);
                                                            double xVect = (LineData[2] - LineData[0]) / dist;
                                                            double yVect = (LineData[3] - LineData[1]) / dist;
                                                            double ang = _drawObjCtrl.GetVectAngle(xVect, yVect);

                                                            // Locks cursor input to the wall's direction while
                                                            // dragging. Execute and the stage-1 Enter handler
                                                            // switch this mode off again.
                                                            _drawObjCtrl.SetAngleInfo(tPosX, tPosY, ang, 180);
                                                            _drawObjCtrl.SetAngleMode(true);
                                                            _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, tPosX, tPosY, ang, 1, false);
                                                            _angle = ang;
                                                        }
                                                        else if (GetDrElm.Type == ELEMENT.TYPE_ARC)
                                                        {
                                                            // Arc walls start the drag at angle 0. The drag is
                                                            // then set to rotate around the arc centre that
                                                            // GetArcData returns.
                                                            _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, tPosX, tPosY, 0, 1, false);
                                                            //ドラックのサイズを円弧に応じたものにする処理は、_drawObjCtrl.SetDrag();の後でないと、無視される。
                                                            double px = 0;
                                                            double py = 0;
                                                            double Rad = 0;
                                                            double StartAngle = 0;
                                                            double SweepAngle = 0;
                                                            GetDrElm.GetArcData(ref px, ref py, ref Rad, ref StartAngle, ref SweepAngle);
                                                            _drawObjCtrl.SetDragRotateMode(true, px, py);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Hatch walls use a plain translating drag with
                                                        // angle 0 and no rotate mode.
                                                        if (GetDrElm.Type == ELEMENT.TYPE_HATCH)
                                                        {

                                                            int RmGrpElmCnt = 0;
                                                            int[] RmGrpElmAry = null;
                                                            List<int> OuterLineElm = new List<int>();
                                                            ObjectGroup.GetGroupElm(_drawObjCtrl, _roomGroup, ref RmGrpElmCnt, ref RmGrpElmAry);
                                                            DrawElement drawEl = null;
                                                            for (int Cnt = 0; Cnt < RmGrpElmCnt; Cnt++)
                                                            {
                                                                drawEl = _drawObjCtrl.DrawElement(RmGrpElmAry[Cnt]);
                                                                if (drawEl.Type == ELEMENT.TYPE_ARC || drawEl.Type == ELEMENT.TYPE_LINE)
                                                                {
                                                                    OuterLineElm.Add(RmGrpElmAry[Cnt]);
                                                                }
                                                                drawEl = null;
                                                            }
                                                            RmGrpElmAry = OuterLineElm.ToArray();
                                                            _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, tPosX, tPosY, 0, 1, false);
                                                        }
                                                    }
                                                    // The command moves to stage 1 only after a
                                                    // confirmed dialog. From here on, each left click
                                                    // places one more copy until Enter, PB or Escape.
                                                    _param = 1;
                                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_FITS_ADD_GUID_MSG2);
                                                    ret = false;
                                                }
                                                else
                                                {
                                                    // A cancelled dialog restarts the command through
                                                    // Execute, which clears everything set by this pick.
                                                    ret = Execute(activeDrawWindow);
                                                }
                                                // The dialog is disposed after both OK and Cancel.
                                                AddFits.Dispose();
                                            }
                                        }
                                    }
                                    GetDrElm = null;
                                }
                                selectLeDrElms = null;
                                // The selection is cleared whether or not a wall was accepted, so
                                // the next pick starts from nothing selected.
                                _drawObjCtrl.ClearSelect();
                            }
                        }
                        else if (_param == 1)
                        {
                            // Stage 1: each left click places another copy of the outline along
                            // the same wall.
                            if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                            {
                                // The placement point is snapped onto the wall on the line/arc
                                // path and taken raw on the hatch path. This matches how the base
                                // point was taken in stage 0, so EditCopy moves between points of
                                // the same kind.
                                if (!_elevViewMode && _drawMode == 0 || _elevViewMode && !_activeElevCAD)
                                {
                                    _drawObjCtrl.GetOnPointElm(_wallElm, xCoord, yCoord, ref tPosX, ref tPosY);
                                }
                                else
                                {
                                    tPosX = xCoord;
                                    tPosY = yCoord;
                                }

                                // DrawLock stays on through copying, filtering and saving, and is
                                // released just before ReDraw. The attribute push here is matched
                                // by the PopAttr after the accept/reject branch.
                                _drawObjCtrl.DrawLock = true;
                                int[] IdAry = null;
                                int IdCnt = 0;
                                _drawObjCtrl.PushAttr();
                                // Each placement gets its own new group derived from the wall
                                // group. Everything EditCopy creates is moved into it below, and a
                                // rejected placement deletes the group again.
                                string newGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 5, _wallGroup);
                                _drawObjCtrl.SetCurrentGroup(newGroup);

                                // Straight walls copy at the stored wall angle. On arcs the copy
                                // is turned by the centre-to-click angle minus _angle, the base
                                // angle stored by MakeDragElm. Example: base at 30 and click at 75
                                // degrees around the centre give a 45-degree turn.
                                double Rotate = _angle;
                                if (_arcMode)
                                {
                                    double centerAngle = _drawObjCtrl.GetVectAngle(tPosX - _arcCX, tPosY - _arcCY);
                                    Rotate = centerAngle - _angle;
                                }
                                // Copies the drag elements from the base point to the click point
                                // with that rotation and scale 1. The numbers of the new elements
                                // are read back just below.
                                _drawObjCtrl.EditCopy(_copyElmCnt, _copyElmAry, _baseX, _baseY, Rotate, 1, false, tPosX, tPosY);
                                //いったんこの変数で受けて、数を入れて、再度配列を作って、数を渡して、値を設定する、イレギュラーな取り方をします。
                                //Newelmにはとりあえず何か入れておいて何かある時にしておかないと場合によって、渡した値の数と返す値の数が違う時にエラーが発生する
                                //エアコンとドアのZ順を変えた時にエラーが出る
                                int RtCnt = 10;
                                // GetUpdatedElmNo is called twice. The first call, with room for
                                // 10, returns the real count. The second call uses arrays of
                                // exactly that size to fetch the element numbers into IdAry.
                                int[] tmpDrawElmAry = new int[RtCnt];
                                IdAry = new int[RtCnt];

                                IdCnt = _drawObjCtrl.GetUpdatedElmNo(RtCnt, tmpDrawElmAry, IdAry);

                                IdAry = new int[IdCnt];
                                tmpDrawElmAry = new int[IdCnt];

                                IdCnt = _drawObjCtrl.GetUpdatedElmNo(IdCnt, tmpDrawElmAry, IdAry);
                                // matchfits decides whether this copy is kept. On the line/arc
                                // path any copy element must intersect the wall; on the hatch path
                                // the click must lie inside the hatch outline.
                                matchfits = IsFitsPosOnWallElm(_wallElm, IdCnt, IdAry, tPosX, tPosY);

                                // On the hatch path each copied polyline is replaced by two new
                                // shapes on layer 150: a filled polygon in palette colour 13 and
                                // an outline polygon. Both are put into the new group and given
                                // ZOrder(1), and the copied polyline is then deleted.
                                if (!_elevViewMode && _drawMode == 1 || _elevViewMode && _activeElevCAD)
                                {
                                    for (int i = 0; i < IdCnt; i++)
                                    {
                                        DrawElement drawEl = _drawObjCtrl.DrawElement(IdAry[i]);

                                        if (drawEl.Type == ELEMENT.TYPE_POLY)
                                        {
                                            _drawObjCtrl.PushAttr();
                                            _drawObjCtrl.SetLayerNoInfo(150, 150.ToString(), true, true, true);

                                            int ElmTL = 0;
                                            // GetPolyData is called twice. The first call, with a
                                            // 10-point buffer, gets the vertex count ElmTL; the
                                            // second uses buffers of exactly ElmTL points.
                                            double[] polyX = new double[10];
                                            double[] polyY = new double[10];
                                            drawEl.GetPolyData(ref ElmTL, 10, polyX, polyY);

                                            polyX = new double[ElmTL];
                                            polyY = new double[ElmTL];
                                            drawEl.GetPolyData(ref ElmTL, ElmTL, polyX, polyY);
                                            // A result above 0 means the shape was created.
                                            // SetGroup returns the element number after
                                            // regrouping, and that number is the one ZOrder is
                                            // applied to.
                                            int NewCpyElm = _drawObjCtrl.AddPaintPoly(ElmTL, polyX, polyY, _drawObjCtrl.GetColorPallet(13));
                                            if (NewCpyElm > 0)
                                            {
                                                NewCpyElm = _drawObjCtrl.SetGroup(NewCpyElm, newGroup);
                                                DrawElement drawTmpEl = _drawObjCtrl.DrawElement(NewCpyElm);
                                                drawTmpEl.ZOrder(1);
                                                drawTmpEl = null;
                                            }

                                            drawEl.SetElmAttr();
                                            NewCpyElm = _drawObjCtrl.AddPoly(ElmTL, polyX, polyY);
                                            if (NewCpyElm > 0)
                                            {
                                                NewCpyElm = _drawObjCtrl.SetGroup(NewCpyElm, newGroup);
                                                DrawElement drawTmpEl = _drawObjCtrl.DrawElement(NewCpyElm);
                                                drawTmpEl.ZOrder(1);
                                                drawTmpEl = null;
                                            }

                                            // PopAttr restores the layer settings pushed for this
                                            // element before the copied source polyline is
                                            // deleted.
                                            _drawObjCtrl.PopAttr();
                                            _drawObjCtrl.Delete(drawEl.ElmNo);
                                        }
                                        drawEl = null;
                                    }
                                }
                                else
                                {
                                    // On the line/arc path the hidden copies are made visible and
                                    // moved into the new group. IdAry takes the numbers that
                                    // SetGroup returns, so the reject delete below uses the
                                    // current numbers.
                                    for (int i = 0; i < IdCnt; i++)
                                    {
                                        DrawElement drawEl = _drawObjCtrl.DrawElement(IdAry[i]);
                                        drawEl.Visible = true;
                                        IdAry[i] = _drawObjCtrl.SetGroup(drawEl.ElmNo, newGroup);
                                        drawEl = null;
                                    }
                                }
                                // A copy that is not on the wall is deleted together with its
                                // group, and nothing is added to _fitsGroup.
                                if (!matchfits)
                                {
                                    _drawObjCtrl.Delete(IdCnt, IdAry);
                                    ObjectGroup.DeleteGroup(_drawObjCtrl, newGroup);
                                }
                                else
                                {

                                    //記号を記入
                                    MakeFitsMark(_fitsInf, _wallElm, tPosX, tPosY);
                                    // The mark was written while newGroup was still current, so it
                                    // belongs to the item. The group's head element is then loaded
                                    // as a FitsObject and given area, height, mark and size
                                    // formula. Example: 800 by 2000 gives area 800*2000/1000/1000
                                    // = 1.6 and FormulaSub 800.00*2000.00.
                                    int ElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, newGroup);
                                    FitsObject FitsObj = new FitsObject(_drawObjCtrl);
                                    FitsObj.LoadData(ElmNo);
                                    double tmpArea = (_fitsWidth * _fitsHeight) / 1000.0 / 1000.0;

                                    FitsObj.AreaSize = double.Parse(CommonFunc.FormatNumberString(tmpArea, 2));
                                    FitsObj.PutHeight = _putHeight;
                                    // With the elevation CAD active, the stored height comes from
                                    // the click instead of the dialog: the click's Y minus half
                                    // the item height. Example: a click at Y 1500 with height 1000
                                    // gives 1000.
                                    if (_elevViewMode && _activeElevCAD)
                                    {
                                        FitsObj.PutHeight = tPosY - (_fitsHeight / 2);
                                    }
                                    FitsObj.FitsMark = _fitsInf;
                                    FitsObj.FormulaSub = _fitsWidth.ToString("0.00") + "*" + _fitsHeight.ToString("0.00");
                                    FitsObj.SaveData();
                                    // Only accepted placements are recorded here, and the Enter
                                    // handler processes exactly these groups.
                                    _fitsGroup.Add(newGroup);


                                }
                                // Clearing the current group keeps later drawing, such as the next
                                // copy or mark, out of this item's group.
                                _drawObjCtrl.DrawLock = false;
                                _drawObjCtrl.SetCurrentGroup("");
                                _drawObjCtrl.PopAttr();
                                _drawObjCtrl.ReDraw();
                                ret = false;
                            }
                        }
                        break;
                    }
                case EVENT.EVT_ENTER:
                    {
                        // Stage-0 Enter works from Newelm, the element chosen through
                        // SelectEventAction. Newelm is only set in selection mode, so outside it
                        // Newelm is 0 and Enter does nothing in this stage.
                        if (_param == 0)
                        {
                            if (Newelm != 0)
                            {
                                GetDrElm = _drawObjCtrl.DrawElement(Newelm);


                                // Before the wall is used, a skirt is searched for. The first
                                // other element in the picked element's area is taken when its
                                // group has the same room part, the picked group's second part
                                // starts with L-, and its LengObject is a woods object. Its number
                                // and group are kept for skirt subtraction.
                                _skirtElm = 0;
                                _skirtGroup = "";

                                _drawObjCtrl.DrawLock = true;
                                double[] AreaSelect = new double[4];
                                GetDrElm.GetArea(ref AreaSelect[0], ref AreaSelect[1], ref AreaSelect[2], ref AreaSelect[3]);

                                GetDrElm.GetGroup(ref GroupName);

                                int[] MaskAry = new int[1];
                                //掃き出ししかないので、選択できるものをその部分だけに変更。
                                _drawObjCtrl.ClearElementMask();
                                MaskAry[0] = 130;  // 巾木
                                _drawObjCtrl.SetElementMask(2, 1, MaskAry);
                                // The search box is the picked element's extent from GetArea, so
                                // only skirts that overlap that box can be found.
                                if (_drawObjCtrl.MaskedSelect(false, AreaSelect[0], AreaSelect[1], AreaSelect[2], AreaSelect[3]) > 0)
                                {
                                    selectLeDrElms = _drawObjCtrl.SelectElements();

                                    for (int Cnt = 0; Cnt < selectLeDrElms.Count; Cnt++)
                                    {
                                        if (Newelm != selectLeDrElms[Cnt].ElmNo)
                                        {
                                            string SkGroupName = "";
                                            selectLeDrElms[Cnt].GetGroup(ref SkGroupName);

                                            // Both group names are split on underscores, and their
                                            // room parts (part 0) must be equal.
                                            string[] GroupNameCut = GroupName.Split('_');
                                            string[] SkGroupNameCut = SkGroupName.Split('_');

                                            if (GroupNameCut[0] == SkGroupNameCut[0] && GroupNameCut[1].Substring(0, "L-".Length) == "L-")
                                            {
                                                int ElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, SkGroupName);
                                                wallobj = new LengObject(_drawObjCtrl);
                                                wallobj.LoadData(ElmNo);
                                                // The first woods object found wins, and the loop
                                                // stops there.
                                                if (ObjectGroup.IsWoodsObject(wallobj.PartCode))
                                                {
                                                    _skirtElm = selectLeDrElms[Cnt].ElmNo;
                                                    _skirtGroup = SkGroupName;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    selectLeDrElms = null;
                                    _drawObjCtrl.ClearSelect();
                                }
                                _drawObjCtrl.DrawLock = false;
                                // From here the flow repeats the click path but uses the picked
                                // element and the Enter event's coordinates. The element must be a
                                // line or arc in mode 0, or a hatch in mode 1.
                                if (_drawMode == 0 && (GetDrElm.Type == ELEMENT.TYPE_ARC || GetDrElm.Type == ELEMENT.TYPE_LINE)
                                    || (_drawMode == 1 && GetDrElm.Type == ELEMENT.TYPE_HATCH))
                                {
                                    GetDrElm.GetGroup(ref GroupName);

                                    string[] strGroup = GroupName.Split('_');
                                    if (strGroup[1].Substring(0, "L-".Length) == "L-")
                                    {
                                        int ElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, GroupName);
                                        wallobj = new LengObject(_drawObjCtrl);
                                        wallobj.LoadData(ElmNo);
                                        if (ObjectGroup.IsWallObject(wallobj.PartCode))
                                        {
                                            // Same dialog flow as the click path. OK fills the
                                            // size fields and starts stage 1; Cancel restarts
                                            // through Execute.
                                            frmCmdFitsAdd AddFits = new frmCmdFitsAdd();
                                            if (AddFits.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                            {
                                                //関係無い物は適当に初期化しておいて
                                                int Mode = 0;
                                                int InputMode = 0;
                                                double OverloadSize = 0;
                                                AddFits.GetFitsData(ref Mode, ref InputMode, ref FitsInf, ref _fitsWidth, ref _fitsHeight, ref RoomArea, ref GetFitsSizeTotal, ref OverloadSize, ref _putHeight);

                                                if (Mode == 0)
                                                {
                                                    //選択した図形に紐づく図形名
                                                    _fitsInf = FitsInf.Trim();
                                                }
                                                else
                                                {
                                                    //入力したサイズ
                                                    _fitsInf = "W" + _fitsWidth.ToString() + "*H" + _fitsHeight.ToString();
                                                }
                                                _mode = Mode;

                                                //壁の部品名を取得
                                                if (!_elevViewMode && _drawMode == 0 || _elevViewMode && !_activeElevCAD)
                                                {
                                                    // Snapping uses the same elevation and mode test as
                                                    // the click path, so on the line/arc path the base
                                                    // point lands on the wall.
                                                    _drawObjCtrl.GetOnPointElm(GetDrElm.ElmNo, xCoord, yCoord, ref tPosX, ref tPosY);
                                                    _baseX = tPosX;
                                                    _baseY = tPosY;
                                                }
                                                else
                                                {
                                                    tPosX = xCoord;
                                                    tPosY = yCoord;
                                                    _baseX = tPosX;
                                                    _baseY = tPosY;
                                                }

                                                MakeDragElm(GetDrElm.ElmNo, _fitsWidth, _fitsHeight, tPosX, tPosY, ref _copyElmCnt, ref _copyElmAry);
                                                _wallElm = GetDrElm.ElmNo;
                                                GetDrElm.GetGroup(ref _wallGroup);
                                                _roomGroup = strGroup[0];

                                                //立面対応
                                                if (_drawMode == 0)
                                                {
                                                    // Unlike the click path, only _drawMode chooses the
                                                    // drag style here. In mode 0 straight walls get
                                                    // angle mode and arcs get rotate mode; in any other
                                                    // mode the drag is plain.
                                                    if (GetDrElm.Type == ELEMENT.TYPE_LINE)
                                                    {
                                                        double[] LineData = new double[4];
                                                        GetDrElm.GetLineData(ref LineData[0], ref LineData[1], ref LineData[2], ref LineData[3]);
                                                        double dist = _drawObjCtrl.Get2PDist(LineData[0], LineData[1], LineData[2], LineData[3]);
                                                        double xVect = (LineData[2] - LineData[0]) / dist;
                                                        double yVect = (LineData[3] - LineData[1]) / dist;
                                                        double ang = _drawObjCtrl.GetVectAngle(xVect, yVect);

                                                        _drawObjCtrl.SetAngleInfo(tPosX, tPosY, ang, 180);
                                                        _drawObjCtrl.SetAngleMode(true);
                                                        _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, tPosX, tPosY, ang, 1, false);
                                                        _angle = ang;
                                                    }
                                                    else if (GetDrElm.Type == ELEMENT.TYPE_ARC)
                                                    {
                                                        _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, tPosX, tPosY, 0, 1, false);
                                                        //ドラックのサイズを円弧に応じたものにする処理は、_drawObjCtrl.SetDrag();の後でないと、無視される。
                                                        double px = 0;
                                                        double py = 0;
                                                        double Rad = 0;
                                                        double StartAngle = 0;
                                                        double SweepAngle = 0;
                                                        GetDrElm.GetArcData(ref px, ref py, ref Rad, ref StartAngle, ref SweepAngle);
                                                        _drawObjCtrl.SetDragRotateMode(true, px, py);
                                                    }
                                                }
                                                else
                                                {
                                                    // In any mode other than 0 the drag only translates,
                                                    // with angle 0.
                                                    _drawObjCtrl.SetDrag(_copyElmCnt, _copyElmAry, tPosX, tPosY, 0, 1, false);
                                                }
                                                // Stage 1 starts here exactly as it does after a
                                                // clicked wall.
                                                _param = 1;
                                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_FITS_ADD_GUID_MSG2);
                                                ret = false;
                                            }
                                            else
                                            {
                                                // A cancelled dialog restarts the command through
                                                // Execute.
                                                ret = Execute(activeDrawWindow);
                                            }
                                            AddFits.Dispose();
                                        }
                                    }
                                }
                                GetDrElm = null;
                            }
                        }
                        else if (_param == 1)
                        {
                            // Stage-1 Enter finishes only when at least one item has been
                            // accepted. With none placed, Enter is ignored and dragging goes on.
                            if (_fitsGroup.Count > 0)
                            {
                                // The drag is stopped and its hidden outline deleted before any
                                // calculation, so those elements cannot be caught by the area
                                // selections in the helpers below.
                                _drawObjCtrl.ResetDrag();
                                _drawObjCtrl.ClearSelect();
                                _drawObjCtrl.SetAngleMode(false);
                                _drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);

                                //立面CADヘ作成
                                if (_elevViewMode && _activeElevCAD)
                                {
                                    // With the elevation CAD active, items placed on the elevation
                                    // side are mirrored onto the first controller.
                                    // GetMakeFitsPosInfo finds each item's room edge index and its
                                    // distance along that edge, and MakeFitsPlaneView draws the
                                    // shapes and copies the FitsObject data.
                                    int[] RoomLineIDAry = null;
                                    double[] BaseDistAry = null;
                                    double[] WidthAry = null;
                                    string[] GroupAry = null;
                                    GetMakeFitsPosInfo(drawObjCtrl2, ref RoomLineIDAry, ref BaseDistAry, ref WidthAry, ref GroupAry);
                                    MakeFitsPlaneView(drawObjCtrl, drawObjCtrl2, RoomLineIDAry, BaseDistAry, WidthAry, GroupAry);

                                }

                                //配置登録直後の計算を追加;
                                if (!_elevViewMode && _drawMode == 0 || _elevViewMode && !_activeElevCAD)
                                {
                                    // On the line/arc path each item's elevation outline comes
                                    // from GetFitsElevViewPos and is saved as its points. This
                                    // must happen before the wall and skirt subtraction, because
                                    // those read the item's height range from PointYAry.
                                    for (int i = 0; i < _fitsGroup.Count; i++)
                                    {
                                        FitsObject fitsObj = new FitsObject(drawObjCtrl);
                                        int ElmNo = ObjectGroup.GetGroupElmNo(drawObjCtrl, _fitsGroup[i]);
                                        fitsObj.LoadData(ElmNo);
                                        FitsInf = fitsObj.FitsMark;
                                        double[] PosXAry = null;
                                        double[] PosYAry = null;
                                        GetFitsElevViewPos(drawObjCtrl, _roomGroup, _wallElm, _fitsGroup[i], ref PosXAry, ref PosYAry);
                                        // PosXAry stays null when the wall, the room edge or the
                                        // intersections cannot be resolved. In that case the
                                        // item's saved points are left as they were.
                                        if (PosXAry != null)
                                        {
                                            fitsObj.PointCount = PosXAry.Length;
                                            fitsObj.PointXAry = PosXAry;
                                            fitsObj.PointYAry = PosYAry;
                                            fitsObj.SaveData();
                                        }
                                        fitsObj = null;

                                        //壁と重なっている部分を欠けれるか、
                                        GetFitsSizeInterferenceWall(drawObjCtrl, _fitsGroup[i], _wallGroup);
                                        double uwidth = 0;
                                        double uheight = 0;
                                        bool Okamenai = false;
                                        string strsftable = "";
                                        // Skirt subtraction runs only when GetFitsInfo recognises
                                        // the item's mark and reports Okamenai as true.
                                        if (CommonFunc.GetFitsInfo(FitsInf, ref uwidth, ref uheight, ref Okamenai, ref strsftable))
                                        {
                                            if (Okamenai)
                                            {
                                                //幅木と重なっている部分を、引けるか
                                                GetFitsSizeInterferenceSkirt(drawObjCtrl, _fitsGroup[i], _skirtGroup);
                                            }
                                        }
                                    }
                                }
                                else if (!_elevViewMode && _drawMode == 1)
                                {
                                    // Plan hatch mode: the picked group's head element is loaded
                                    // as an AreaObject. Each item's area is subtracted and -mark
                                    // is appended to its formula. Example: area 12.5 with an item
                                    // of 1.6 marked W800*H2000 gives 10.9, with the formula ending
                                    // -W800*H2000.
                                    int Num = ObjectGroup.GetGroupElmNo(drawObjCtrl, _wallGroup);
                                    AreaObject areaobj = new AreaObject(drawObjCtrl);
                                    areaobj.LoadData(Num);
                                    for (int i = 0; i < _fitsGroup.Count; i++)
                                    {
                                        FitsObject fitsObj = new FitsObject(drawObjCtrl);
                                        int ElmNo = ObjectGroup.GetGroupElmNo(drawObjCtrl, _fitsGroup[i]);
                                        fitsObj.LoadData(ElmNo);
                                        areaobj.AreaSize = areaobj.AreaSize - fitsObj.AreaSize;

                                        areaobj.FormulaArea = areaobj.FormulaArea + "-" + fitsObj.FitsMark;
                                        fitsObj = null;
                                    }
                                    // The area object is saved once, after all items have been
                                    // subtracted.
                                    areaobj.SaveData();
                                }
                                else
                                {
                                    // Remaining case, with the elevation CAD active: wall
                                    // subtraction runs for each item. Skirt subtraction runs when
                                    // _fitsInf, the last mark entered, reports Okamenai, and that
                                    // same test applies to every item.
                                    for (int i = 0; i < _fitsGroup.Count; i++)
                                    {
                                        double uwidth = 0;
                                        double uheight = 0;
                                        bool Okamenai = false;
                                        string strsftable = "";
                                        GetFitsSizeInterferenceWall(drawObjCtrl, _fitsGroup[i], _wallGroup);
                                        // The skirt test here reads _fitsInf rather than each
                                        // item's own saved mark.
                                        if (CommonFunc.GetFitsInfo(_fitsInf, ref uwidth, ref uheight, ref Okamenai, ref strsftable))
                                        {
                                            if (Okamenai)
                                            {
                                                GetFitsSizeInterferenceSkirt(drawObjCtrl, _fitsGroup[i], _skirtGroup);
                                            }
                                        }
                                    }
                                }
                                // In elevation view, the room elevation is redrawn from the first
                                // controller when that side was active. The main frame's gathered
                                // list is refreshed in both cases.
                                if (_elevViewMode)
                                {
                                    if (!_activeElevCAD)
                                    {
                                        CommonFunc.DrawRoomElevationView(drawObjCtrl, drawObjCtrl2, _roomGroup);
                                    }

                                    //配置一覧表更新
                                    CmdManager.MainFrame.SetGatherList(drawObjCtrl, _roomGroup);
                                }

                                // BeginCmd is called on the controller before Execute resets the
                                // command. The next placement then starts from stage 0 with an
                                // empty _fitsGroup.
                                _drawObjCtrl.BeginCmd();
                                ret = Execute(activeDrawWindow);
                            }
                        }
                        break;
                    }
                case EVENT.EVT_RBUTTON_UP:
                    {
                        break;
                    }
                case EVENT.EVT_KEY_DOWN:
                    break;
                case EVENT.EVT_MOUSE_MOVE:
                    break;
                case EVENT.EVT_PAINT:
                    break;
                case EVENT.EVT_PB:
                    {
                        // PB in stage 1 stops the drag, deletes the outline and every placed
                        // group, redraws and restarts through Execute. In stage 0 it does nothing,
                        // and the command keeps running.
                        if (_param == 1)
                        {
                            _drawObjCtrl.ResetDrag();
                            _drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);
                            if (_fitsGroup.Count > 0)
                            {
                                for (int i = 0; i < _fitsGroup.Count; i++)
                                {
                                    ObjectGroup.DeleteGroup(_drawObjCtrl, _fitsGroup[i]);
                                }
                            }
                            _drawObjCtrl.ReDraw();
                            Execute(activeDrawWindow);
                        }
                        ret = false;
                        break;
                    }
                case EVENT.EVT_ESCAPE:
                    {
                        // Escape removes stage-1 work the same way as PB, without a redraw or
                        // restart.
                        if (_param == 1)
                        {
                            _drawObjCtrl.ResetDrag();
                            _drawObjCtrl.Delete(_copyElmCnt, _copyElmAry);
                            if (_fitsGroup.Count > 0)
                            {
                                for (int i = 0; i < _fitsGroup.Count; i++)
                                {
                                    ObjectGroup.DeleteGroup(_drawObjCtrl, _fitsGroup[i]);
                                }
                            }
                        }
                        // Escape always returns true, which ends the command whichever stage it
                        // was in.
                        ret = true;
                        break;
                    }
                default:
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Builds the drag outline on layer 150 with line colour 9 and returns true when at least
        /// one element was created. Arc walls get two radial ticks plus arcs 25 inside and 25
        /// outside the wall. Straight walls get a rectangle of the item's width and 50 high. Hatch
        /// walls get a rectangle of the item's width and height. All outline elements are hidden
        /// before the method returns.
        /// </summary>
        private bool MakeDragElm(int SelElmNo, double FitsWidth, double FitsHeight, double BaseX, double BaseY, ref int DragElmCnt, ref int[] DragElmAry)
        {
            bool ret = false;
            //Scrap先で、ドラックする値を記録するので、戻り値を初期化しておく。
            DragElmCnt = 0;
            DragElmAry = null;

            int ElmNo = 0;
            double[] PosX = new double[5];
            double[] PosY = new double[5];

            DrawElement drEl = _drawObjCtrl.DrawElement(SelElmNo);
            EnvironmentManager envMan = null;
            // Line type and width come from the environment settings: set 9 in mode 0 and set 19
            // in mode 1. Any other mode keeps the controller's current values.
            frmMainFrame.GetEnvironmentSetting(ref envMan);

            _drawObjCtrl.PushAttr();
            _drawObjCtrl.SetLayerNoInfo(150, 150.ToString(), true, true, true);
            _drawObjCtrl.LineColor = 9;
            if (_drawMode == 0)
            {
                _drawObjCtrl.LineType = envMan.LineType9;
                _drawObjCtrl.LineWidth = envMan.LineWidth9;
            }
            else if (_drawMode == 1)
            {
                _drawObjCtrl.LineType = envMan.LineType19;
                _drawObjCtrl.LineWidth = envMan.LineWidth19;
            }
            //円弧ゾーンをドラックしているときは、そのフラグをたてておく
            _arcMode = false;

            // 立面と2Dでの扱いを変更
            if (!_elevViewMode && _drawMode == 0 || _elevViewMode && !_activeElevCAD)
            {
                // The arc branch runs on the line/arc path. The base point's angle around the
                // centre becomes _angle, and the half width is turned into an angle as
                // (width/2)/radius in degrees. Example: width 1000 on radius 3000 gives 500/3000
                // rad, about 9.55 degrees each side.
                if (drEl.Type == ELEMENT.TYPE_ARC)
                {
                    double px = 0;
                    double py = 0;
                    double rad = 0;
                    double stang = 0;
                    double sweang = 0;
                    drEl.GetArcData(ref px, ref py, ref rad, ref stang, ref sweang);
                    // The base point's distance from the centre normalises the direction vector
                    // whose angle becomes _angle.
                    double Distance = _drawObjCtrl.Get2PDist(px, py, BaseX, BaseY);
                    double xVect = (BaseX - px) / Distance;
                    double yVect = (BaseY - py) / Distance;
                    double tmpAngle = _drawObjCtrl.GetVectAngle(xVect, yVect);
                    _angle = tmpAngle;
                    // Dividing by Math.PI and multiplying by 180 converts radians to degrees,
                    // because the angles passed to GetAngPos and AddArc2 here are in degrees.
                    double borderang = FitsWidth / 2 / rad * 180 / System.Math.PI;
                    double bplx1 = 0, bply1 = 0;
                    double bplx2 = 0, bply2 = 0;
                    _drawObjCtrl.GetAngPos(px, py, tmpAngle + borderang, rad, ref bplx1, ref bply1);
                    _drawObjCtrl.GetAngPos(px, py, tmpAngle - borderang, rad, ref bplx2, ref bply2);

                    double[] DragBasePosX = new double[2];
                    double[] DragBasePosY = new double[2];
                    double[] DragTargetPosX = new double[2];
                    double[] DragTargetPosY = new double[2];
                    // Tick end points sit at radius minus 25 and radius plus 25 along each border
                    // angle. ConvertDEG2RAD is needed because Math.Cos and Math.Sin take radians.
                    double dragAngle = CommonFunc.ConvertDEG2RAD(tmpAngle + borderang);
                    DragBasePosX[0] = px + (Math.Cos(dragAngle) * (rad - 25));
                    DragBasePosY[0] = py + (Math.Sin(dragAngle) * (rad - 25));
                    DragTargetPosX[0] = px + (Math.Cos(dragAngle) * (rad + 25));
                    DragTargetPosY[0] = py + (Math.Sin(dragAngle) * (rad + 25));

                    dragAngle = CommonFunc.ConvertDEG2RAD(tmpAngle - borderang);
                    DragBasePosX[1] = px + (Math.Cos(dragAngle) * (rad - 25));
                    DragBasePosY[1] = py + (Math.Sin(dragAngle) * (rad - 25));
                    DragTargetPosX[1] = px + (Math.Cos(dragAngle) * (rad + 25));
                    DragTargetPosY[1] = py + (Math.Sin(dragAngle) * (rad + 25));

                    List<int> NewDrawElmAry = new List<int>();

                    //ドラック要素を作らないと、エアコンを動かした時になにも移動しないように見える。
                    ElmNo = _drawObjCtrl.AddLine(DragBasePosX[0], DragBasePosY[0], DragTargetPosX[0], DragTargetPosY[0]);
                    if (ElmNo > 0)
                    {
                        NewDrawElmAry.Add(ElmNo);
                    }
                    // The arcs span from tmpAngle minus to tmpAngle plus the half-width angle, at
                    // radius minus 25 and radius plus 25, closing the band between the two ticks.
                    ElmNo = _drawObjCtrl.AddArc2(px, py, rad - 25, tmpAngle - borderang, tmpAngle + borderang);
                    if (ElmNo > 0)
                    {
                        NewDrawElmAry.Add(ElmNo);
                    }
                    ElmNo = _drawObjCtrl.AddLine(DragBasePosX[1], DragBasePosY[1], DragTargetPosX[1], DragTargetPosY[1]);
                    if (ElmNo > 0)
                    {
                        NewDrawElmAry.Add(ElmNo);
                    }
                    ElmNo = _drawObjCtrl.AddArc2(px, py, rad + 25, tmpAngle - borderang, tmpAngle + borderang);
                    if (ElmNo > 0)
                    {
                        NewDrawElmAry.Add(ElmNo);
                    }

                    // The count and array come from the list, so they always agree even if some
                    // adds failed.
                    DragElmCnt = NewDrawElmAry.Count;
                    DragElmAry = NewDrawElmAry.ToArray();
                    if (DragElmCnt > 0)
                    {
                        ret = true;
                    }
                    // Stage 1 uses these fields to turn each copy: _arcCX/_arcCY as the centre and
                    // _angle as the base angle.
                    _arcMode = true;
                    _arcCX = px;
                    _arcCY = py;
                    _baseX = BaseX;
                    _baseY = BaseY;

                }
                else if (drEl.Type == ELEMENT.TYPE_LINE)
                {
                    // Straight walls get a closed 5-point rectangle centred on the base point: the
                    // item width along X and 50 across (plus or minus 25). SetDrag later turns it
                    // to the wall angle. Example: base (1000,0) with width 800 gives X 600 to 1400
                    // and Y -25 to 25.
                    PosX[0] = BaseX + (FitsWidth / 2);
                    PosY[0] = BaseY - 25;
                    PosX[1] = PosX[0];
                    PosY[1] = BaseY + 25;
                    PosX[2] = BaseX - (FitsWidth / 2);
                    PosY[2] = PosY[1];
                    PosX[3] = PosX[2];
                    PosY[3] = PosY[0];
                    PosX[4] = PosX[0];
                    PosY[4] = PosY[0];
                    ElmNo = _drawObjCtrl.AddPoly(5, PosX, PosY);
                    if (ElmNo > 0)
                    {
                        DragElmCnt = 1;
                        DragElmAry = new int[DragElmCnt];
                        DragElmAry[0] = ElmNo;
                        ret = true;
                    }
                }
            }
            else
            {
                //ケース 2 と ケース 3 をひとつにまとめる   
                if (drEl.Type == ELEMENT.TYPE_HATCH)
                {
                    // The hatch branch serves both the plan hatch mode and the elevation CAD.
                    // GetHatchOutLineElm returns outline elements for the hatch, and those
                    // elements are deleted once the rectangle has been made.
                    int ElmCnt = 0;
                    int[] ElmAry = null;
                    double MinX = 0;
                    double MinY = 0;
                    double MaxX = 0;
                    double MaxY = 0;

                    CommonFunc.GetHatchOutLineElm(_drawObjCtrl, drEl.ElmNo, ref ElmCnt, ref ElmAry);
                    if (!_elevViewMode)
                    {
                        CommonFunc.GetElmArea(_drawObjCtrl, ElmAry, ref MinX, ref MinY, ref MaxX, ref MaxY, false);
                    }

                    // Example: base (0,0), width 800 and height 2000 give corners from
                    // (-400,-1000) to (400,1000), with the first point repeated to close the
                    // shape.
                    PosX[0] = BaseX - (FitsWidth / 2);
                    PosY[0] = BaseY - (FitsHeight / 2);
                    PosX[1] = BaseX - (FitsWidth / 2);
                    PosY[1] = BaseY + (FitsHeight / 2);
                    PosX[2] = BaseX + (FitsWidth / 2);
                    PosY[2] = BaseY + (FitsHeight / 2);
                    PosX[3] = BaseX + (FitsWidth / 2);
                    PosY[3] = BaseY - (FitsHeight / 2);
                    PosX[4] = PosX[0];
                    PosY[4] = PosY[0];
                    ElmNo = _drawObjCtrl.AddPoly(5, PosX, PosY);
                    if (ElmNo > 0)
                    {
                        DragElmCnt = 1;
                        DragElmAry = new int[DragElmCnt];
                        DragElmAry[0] = ElmNo;
                        ret = true;
                    }

                    // Only runs when GetHatchOutLineElm returned elements, so an empty result
                    // deletes nothing.
                    if (ElmCnt > 0)
                    {
                        _drawObjCtrl.Delete(ElmCnt, ElmAry);
                    }

                }
            }
            drEl = null;

            // PopAttr restores the layer, colour and line settings pushed at the start of the
            // method.
            _drawObjCtrl.PopAttr();

            //ドラックということで、現在は表示しないように
            for (int i = 0; i < DragElmCnt; i++)
            {
                // The outline is hidden right away. Stage 1 makes the copies visible again on the
                // line/arc path, and on the hatch path it replaces them with new polygons.
                drEl = _drawObjCtrl.DrawElement(DragElmAry[i]);
                drEl.Visible = false;
                drEl = null;
            }
            // Redraws so the hidden state takes effect before the drag begins.
            _drawObjCtrl.ReDraw();
            return ret;
        }

        /// <summary>
        /// Decides whether a placed copy counts as on the wall. On the line/arc path the result is
        /// true as soon as any copy element has at least one intersection point with the wall. On
        /// the hatch path it builds a polygon from the hatch's edges and tests the click point. Any
        /// other wall type returns false.
        /// </summary>
        private bool IsFitsPosOnWallElm(int WallElm, int FitsElmCnt, int[] FitsElmAry, double posX, double posY)
        {
            bool ret = false;
            if (!_elevViewMode && _drawMode == 0 || _elevViewMode && !_activeElevCAD)
            {
                int GItscount = 0;
                int GWallcount = 0;
                double[] PosX = new double[10];
                double[] PosY = new double[10];
                double[] IPosX = new double[10];
                double[] IPosY = new double[10];
                // Each call can report up to 10 points per side. Only the first count, the
                // intersections found, is tested.
                for (int i = 0; i < FitsElmCnt; i++)
                {
                    GItscount = 0;
                    GWallcount = 0;
                    // Counts are reset before each call so that a failed call cannot leave a
                    // result from the previous element.
                    if (_drawObjCtrl.GetIntersectPoint(WallElm, FitsElmAry[i], ref GItscount, 10, PosX, PosY, ref GWallcount, 10, IPosX, IPosY))
                    {
                        if (GItscount > 0)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                //内部に空間線の無い部屋では、図形同士の重なりはみない、線上にマウスカーソルがあるかして見る。
                List<double> lstPolyX = new List<double>();
                List<double> lstPolyY = new List<double>();
                // On the hatch path only the click position matters, not how the copy overlaps the
                // wall.
                DrawElement drEll = _drawObjCtrl.DrawElement(WallElm);
                if (drEll.Type == ELEMENT.TYPE_HATCH)
                {
                    // The hatch's component elements are read, and only its line parts are used as
                    // edges.
                    DrawElements hatchParts = drEll.CompElements();
                    int lcolor = 0, lltype = 0, lwidth = 0, r_lcolor = 0;
                    double llscale = 0;
                    double[] tPos = new double[4];
                    DrawElement MatchEl = null;
                    for (int i = 0; i < hatchParts.Count; i++)
                    {
                        MatchEl = hatchParts[i];
                        if (MatchEl.Type == ELEMENT.TYPE_LINE)
                        {
                            MatchEl.GetAttr(ref lcolor, ref lltype, ref lwidth, ref llscale, ref r_lcolor);
                            // Only line parts whose r_lcolor attribute is 0 contribute points.
                            if (r_lcolor == 0)
                            {
                                MatchEl.GetLineData(ref tPos[0], ref tPos[1], ref tPos[2], ref tPos[3]);

                                bool MatchPos = false;
                                // Start and end points are added in the order the parts appear.
                                // Any point within 0.00001 of one already stored is skipped, so
                                // shared corners appear only once.
                                for (int j = 0; j < lstPolyX.Count; j++)
                                {
                                    if (System.Math.Abs(tPos[0] - lstPolyX[j]) < 0.00001 && System.Math.Abs(tPos[1] - lstPolyY[j]) < 0.00001)
                                    {
                                        MatchPos = true;
                                        break;
                                    }
                                }
                                if (!MatchPos)
                                {
                                    lstPolyX.Add(tPos[0]);
                                    lstPolyY.Add(tPos[1]);
                                }


                                MatchPos = false;
                                for (int j = 0; j < lstPolyX.Count; j++)
                                {
                                    if (System.Math.Abs(tPos[2] - lstPolyX[j]) < 0.00001 && System.Math.Abs(tPos[3] - lstPolyY[j]) < 0.00001)
                                    {
                                        MatchPos = true;
                                        break;
                                    }
                                }
                                if (!MatchPos)
                                {
                                    lstPolyX.Add(tPos[2]);
                                    lstPolyY.Add(tPos[3]);
                                }
                            }
                        }
                    }
                    hatchParts = null;
                    ret = false;
                    // With no qualifying edges the list stays empty and the result remains false.
                    if (lstPolyX.Count > 0)
                    {
                        // Closes the polygon by repeating the first point when the last point
                        // differs by more than 0.0001 in X or Y.
                        if (System.Math.Abs(lstPolyX[0] - lstPolyX[lstPolyX.Count - 1]) > 0.0001 ||
                            System.Math.Abs(lstPolyY[0] - lstPolyY[lstPolyY.Count - 1]) > 0.0001)
                        {
                            lstPolyX.Add(lstPolyX[0]);
                            lstPolyY.Add(lstPolyY[0]);
                        }
                        double[] arrPolyX = lstPolyX.ToArray();
                        double[] arrPolyY = lstPolyY.ToArray();
                        // PointInPoly gets the closed point list and decides the result on its
                        // own.
                        ret = _drawObjCtrl.PointInPoly(posX, posY, lstPolyX.Count, arrPolyX, arrPolyY);
                    }

                }
                drEll = null;
            }
            return ret;
        }

        /// <summary>
        /// Writes the mark text at the placement point on layer 150 and always returns true. The
        /// text angle follows the wall's end points, and _arcMode or _drawMode adjust angle and
        /// position. Because the current group is not changed here, the text joins whatever group
        /// the caller made current.
        /// </summary>
        private bool MakeFitsMark(string FitsName, int WallElm, double posX, double posY)
        {
            DrawElement DrElm = null;
            double chkPosX1 = 0;
            double chkPosY1 = 0;
            double chkPosX2 = 0;
            double chkPosY2 = 0;
            DrElm = _drawObjCtrl.DrawElement(WallElm);
            // A line wall uses its two end points. An arc uses the points on its radius at
            // StartAngle and SweepAngle. Any other type leaves all four points at 0.
            if (DrElm.Type == ELEMENT.TYPE_LINE)
            {
                DrElm.GetLineData(ref chkPosX1, ref chkPosY1, ref chkPosX2, ref chkPosY2);
            }
            else if (DrElm.Type == ELEMENT.TYPE_ARC)
            {
                double px = 0;
                double py = 0;
                double Rad = 0;
                double StartAngle = 0;
                double SweepAngle = 0;
                // The arc's centre, radius and the two angles give the end points used for the
                // text direction.
                DrElm.GetArcData(ref px, ref py, ref Rad, ref StartAngle, ref SweepAngle);
                double radpos = 0;
                radpos = CommonFunc.ConvertDEG2RAD(StartAngle);
                chkPosX1 = px + (Rad * System.Math.Cos(radpos));
                chkPosY1 = py + (Rad * System.Math.Sin(radpos));

                radpos = CommonFunc.ConvertDEG2RAD(SweepAngle);
                chkPosX2 = px + (Rad * System.Math.Cos(radpos));
                chkPosY2 = py + (Rad * System.Math.Sin(radpos));
            }
            DrElm = null;
            // The end points give a unit direction vector, and GetVectAngle turns it into the text
            // angle.
            double tmpDist = _drawObjCtrl.Get2PDist(chkPosX1, chkPosY1, chkPosX2, chkPosY2);
            double xVect = (chkPosX2 - chkPosX1) / tmpDist;
            double yVect = (chkPosY2 - chkPosY1) / tmpDist;
            double tmpAngle = _drawObjCtrl.GetVectAngle(xVect, yVect);
            // Angles above 90 up to 270 are turned by 180, which keeps the text angle between -90
            // and 90. Example: 200 becomes 20, while 45 stays 45.
            if (tmpAngle > 90 && tmpAngle <= 270)
            {
                tmpAngle = tmpAngle - 180;
            }

            // Attributes are pushed so that the layer and text settings below do not outlive this
            // call.
            _drawObjCtrl.PushAttr();
            _drawObjCtrl.SetLayerNoInfo(150, 150.ToString(), true, true, true);
            _drawObjCtrl.TextAngle = tmpAngle;
            if (_arcMode)
            {
                //円弧は文字が、邪魔になるので回転しない
                _drawObjCtrl.TextAngle = 0;
            }
            EnvironmentManager envMan = null;
            frmMainFrame.GetEnvironmentSetting(ref envMan);
            // Text height and width both come from the environment's LengDimSize, with frame type
            // 0.
            _drawObjCtrl.TextHeight = envMan.LengDimSize;
            _drawObjCtrl.TextWidth = envMan.LengDimSize;
            _drawObjCtrl.TextFrameType = 0;
            _drawObjCtrl.TextPosition = 1;
            // Mode 1 uses text position 4 instead of 1.
            if (_drawMode == 1)
            {
                //立面で当たった場所に文字列を書くと下すぎ
                _drawObjCtrl.TextPosition = 4;
            }
            // AddString takes arrays of positions, so a single point is passed in one-element
            // arrays.
            double[] x = new double[1];
            double[] y = new double[1];
            x[0] = posX;
            y[0] = posY;
            _drawObjCtrl.AddString(1, x, y, FitsName);
            _drawObjCtrl.PopAttr();
            return true;
        }


        #endregion オーバーライド メソッド

        #region プライベート メンバ変数

        /// <summary>
        /// The controller used for all stage work. EventAction can replace it with the window's
        /// elevation controller at a stage-0 click.
        /// </summary>
        private DrawObjController _drawObjCtrl;
        //意匠用配列
        private int _param;
        private int _mode;
        /// <summary>
        /// Mark text for new items: the dialog's text in mode 0, otherwise
        /// W&lt;width&gt;*H&lt;height&gt;.
        /// </summary>
        string _fitsInf = "";
        /// <summary>
        /// Item width and height as entered. FormulaSub stores them with two decimals, and the area
        /// divides their product by 1000 twice.
        /// </summary>
        double _fitsWidth = 0;
        double _fitsHeight = 0;
        /// <summary>
        /// Height taken from the dialog. It is written to each FitsObject, except on the elevation
        /// CAD, and is the bottom of the outline built by GetFitsElevViewPos.
        /// </summary>
        double _putHeight = 0;
        /// <summary>
        /// The hidden drag outline from MakeDragElm. Stage 1 copies these elements, and Enter, PB
        /// and Escape delete them.
        /// </summary>
        private int _copyElmCnt;
        private int[] _copyElmAry;
        /// <summary>
        /// Element number of the picked wall. It is used for snapping, the on-wall test, the mark
        /// angle and the elevation position.
        /// </summary>
        private int _wallElm;
        /// <summary>
        /// Full group name of the picked wall. New item groups are derived from it, and the wall
        /// subtraction receives it.
        /// </summary>
        string _wallGroup = "";
        /// <summary>
        /// Part of the wall's group name before the first underscore. It finds the room's outline
        /// elements and is passed to the formula calculation.
        /// </summary>
        string _roomGroup = "";
        /// <summary>
        /// Skirt group found by the stage-0 Enter path. It is set only there and is passed to the
        /// skirt subtraction.
        /// </summary>
        string _skirtGroup = "";

        /// <summary>
        /// The point the outline was built around. EditCopy moves each copy from here to the click.
        /// </summary>
        double _baseX = 0;
        double _baseY = 0;
        /// <summary>
        /// For straight walls, the wall direction; for arcs, the base point's angle around the
        /// centre. MakeFitsPlaneView also overwrites it.
        /// </summary>
        double _angle = 0;
        /// <summary>
        /// Skirt element number found on stage-0 Enter, reset to 0 before each search.
        /// </summary>
        int _skirtElm = 0;

        /// <summary>
        /// Group names of the items accepted since the last Execute, in placement order.
        /// </summary>
        private List<string> _fitsGroup;
        /// <summary>
        /// Draw type from the file attributes. 0 makes walls pickable as lines or arcs, 1 as
        /// hatches.
        /// </summary>
        private int _drawMode;

        /// <summary>
        /// Set by MakeDragElm for arc walls. Stage 1 then rotates copies around (_arcCX,_arcCY),
        /// and MakeFitsMark keeps the text at angle 0.
        /// </summary>
        private bool _arcMode;
        private double _arcCX;
        private double _arcCY;

        /// <summary>
        /// Copied from the window at Execute and at each stage-0 click. Together with _drawMode
        /// they select every path in this class.
        /// </summary>
        private bool _elevViewMode = false;
        private bool _activeElevCAD = false;

        private List<string> _newFitsGrpAry = null;

        #endregion プライベート メンバ変数

        #region プライベート メソッド

        /// <summary>
        /// 意匠配置が入っている室の線と位置を調べる
        /// </summary>
        /// <param name="DrawObjCtrl"></param>
        /// <param name="RoomLineIDAry"></param>
        /// <param name="BaseDistAry"></param>
        /// <param name="WidthAry"></param>
        /// <param name="FitsGroupAry"></param>
        private void GetMakeFitsPosInfo(DrawObjController DrawObjCtrl, ref int[] RoomLineIDAry, ref double[] BaseDistAry, ref double[] WidthAry, ref string[] FitsGroupAry)
        {
            // For each placed item, finds which room edge it sits on and how far along that edge.
            // Lines masked by the value 100 are grouped by tag. The item's box centre must lie in
            // a tag's elements, and its distance from that tag box's left side becomes BaseDist,
            // with the tag minus 1 as the edge index. The four output arrays stay parallel and
            // skip items with no match.
            int[] mask_Ary = new int[1];
            DrawObjCtrl.ClearElementMask();
            mask_Ary[0] = (int)ELEMENT.TYPE_LINE;
            DrawObjCtrl.SetElementMask(1, 1, mask_Ary);
            mask_Ary[0] = 100;  // 立ち上がり図用レイヤ (立面の室の辺)
            DrawObjCtrl.SetElementMask(2, 1, mask_Ary);

            // The mask set just above is applied by MaskedElements, so DrAry holds only matching
            // lines.
            bool MatchElmTag = false;
            int ElmTag = 0;
            List<int> ElmTagArr = new List<int>();

            DrawElements DrAry = DrawObjCtrl.MaskedElements();
            DrawElement drElm = null;
            int j;

            // Builds the list of distinct tags in the order they are first seen.
            for (j = 0; j < DrAry.Count; j++)
            {
                drElm = DrAry[j];
                ElmTag = drElm.GetTag();
                drElm = null;

                MatchElmTag = false;
                int k;
                for (k = 0; k < ElmTagArr.Count; k++)
                {
                    if (ElmTag == ElmTagArr[k])
                    {
                        MatchElmTag = true;
                        break;
                    }
                }
                if (!MatchElmTag)
                {
                    ElmTagArr.Add(ElmTag);
                }
            }


            // Lists are used because items that match no tag are left out of the output.
            List<int> GetRoomLineIDAry = new List<int>();
            List<double> GetBaseDistAry = new List<double>();
            List<double> GetWidthAry = new List<double>();
            List<string> GetFitsGroupAry = new List<string>();

            int elmCnt = 0;
            int[] elmAry = null;
            double MinX = 0;
            double MinY = 0;
            double MaxX = 0;
            double MaxY = 0;
            double PointX = 0;
            double PointY = 0;
            double FitsWidth = 0;
            double ChkPointX = 0;
            double ChkPointY = 0;
            for (int i = 0; i < _fitsGroup.Count; i++)
            {
                // The item's group elements give its box. The centre point and width come from it.
                ObjectGroup.GetGroupElm(DrawObjCtrl, _fitsGroup[i], ref elmCnt, ref elmAry);
                CommonFunc.GetElmArea(DrawObjCtrl, elmAry, ref MinX, ref MinY, ref MaxX, ref MaxY, true);
                // Example: an item box from X 1200 to 2000 gives centre X 1600 and width 800.
                PointX = (MinX + MaxX) / 2;
                PointY = (MinY + MaxY) / 2;
                FitsWidth = MaxX - MinX;

                int[] ElmGetAry = null;
                List<int> ElmLstAry = new List<int>();
                // Tags are tried in first-seen order, and the first tag whose elements contain the
                // centre wins.
                for (int z = 0; z < ElmTagArr.Count; z++)
                {
                    ElmLstAry.Clear();
                    for (j = 0; j < DrAry.Count; j++)
                    {
                        drElm = DrAry[j];
                        if (ElmTagArr[z] == drElm.GetTag())
                        {
                            ElmLstAry.Add(drElm.ElmNo);
                        }
                        drElm = null;
                    }
                    if (ElmLstAry.Count != 0)
                    {
                        ElmGetAry = ElmLstAry.ToArray();
                        // MinX to MaxY are reused for the tag's own box once the item's values are
                        // no longer needed.
                        if (DrawObjCtrl.PointInElm(PointX, PointY, ElmGetAry.Length, ElmGetAry))
                        {
                            CommonFunc.GetElmArea(DrawObjCtrl, ElmGetAry, ref MinX, ref MinY, ref MaxX, ref MaxY, false);
                            // Projects the centre onto the tag box's left side. The distance
                            // between them is the item's offset along the edge. Example: left side
                            // at X 1000 with centre X 1600 gives BaseDist 600.
                            if (DrawObjCtrl.GetOnPoint(MinX, MinY, MinX, MaxY, PointX, PointY, ref ChkPointX, ref ChkPointY) == 0)
                            {
                                double BaseDist = DrawObjCtrl.Get2PDist(PointX, PointY, ChkPointX, ChkPointY);
                                // Tags are treated as 1-based, so tag 1 maps to index 0 in
                                // MakeFitsPlaneView's list of room edges.
                                GetRoomLineIDAry.Add(ElmTagArr[z] - 1);
                                GetBaseDistAry.Add(BaseDist);
                                GetWidthAry.Add(FitsWidth);
                                GetFitsGroupAry.Add(_fitsGroup[i]);
                                break;
                            }
                        }
                    }
                }
            }
            // The arrays are assigned even when empty, so callers always get non-null arrays.
            RoomLineIDAry = GetRoomLineIDAry.ToArray();
            BaseDistAry = GetBaseDistAry.ToArray();
            WidthAry = GetWidthAry.ToArray();
            FitsGroupAry = GetFitsGroupAry.ToArray();
        }


        /// <summary>
        /// Draws each elevation-placed item back onto the first controller's room outline and
        /// copies its data across. The room's lines and arcs, in group order, are indexed by
        /// RoomLineIDAry. A line edge gets a 50-wide rectangle; an arc edge gets two ticks and two
        /// arcs. Each gets a horizontal mark at the shape's gravity point, and its FitsObject gets
        /// the elevation object's values plus a new 5-point outline.
        /// </summary>
        private void MakeFitsPlaneView(DrawObjController DrawObjCtrl, DrawObjController DrawObjCtrl2, int[] RoomLineIDAry, double[] BaseDistAry, double[] WidthAry, string[] GroupAry)
        {
            //本質平面図から、室図形を取得して、それを使って立面図を作る。
            // 立面図から、本質平面を作ることができます。
            DrawElement drEl = null;

            List<double> px = new List<double>();
            List<double> py = new List<double>();
            List<int> DrawElmAry = new List<int>();
            int elmCnt = 0;
            int[] elmAry = null;
            // The room group's elements are filtered to lines and arcs, keeping their group order.
            // The edge indexes and cushion lengths below both rely on that order.
            ObjectGroup.GetGroupElm(DrawObjCtrl, _roomGroup, ref elmCnt, ref elmAry);
            drEl = null;
            int i = 0;
            for (i = 0; i < elmCnt; i++)
            {
                drEl = DrawObjCtrl.DrawElement(elmAry[i]);
                if (drEl.Type == ELEMENT.TYPE_LINE || drEl.Type == ELEMENT.TYPE_ARC)
                {
                    DrawElmAry.Add(drEl.ElmNo);
                }
                drEl = null;
            }

            int[] DrawElements = DrawElmAry.ToArray();

            // The result of IsRightRotateElm decides which arc end BaseDist is measured from in
            // the arc branch.
            bool tRight = CommonFunc.IsRightRotateElm(DrawObjCtrl, DrawElements);

            // One push covers the whole loop and is matched by the PopAttr after it, so layer 150
            // and colour 9 apply to every shape.
            DrawObjCtrl.PushAttr();

            DrawObjCtrl.SetLayerNoInfo(150, 150.ToString(), true, true, true);
            DrawObjCtrl.LineColor = 9;

            double PosX = 0;
            double PosY = 0;
            double nPosX = 0;
            double nPosY = 0;
            double vect = 0;
            double dist = 0;
            double xVect = 0;
            double yVect = 0;
            double[] getPolyX = new double[1];
            double[] getPolyY = new double[1];

            double[] polyPosX = new double[5];
            double[] polyPosY = new double[5];

            double EditPosx = 0, EditPosY = 0;
            double btmx = 0, btmy = 0, tmx = 0, tmy = 0;
            double borderang = 0;
            double[] CenterAng = new double[2];
            double[] CenterAngRad = new double[2];
            //立面では同じ部屋に図形が２つ入っている、ことが多いので、
            //図形名をグループ化して混ざらないようにしておく
            for (i = 0; i < RoomLineIDAry.Length; i++)
            {
                //立面側でのグループ名
                DrawObjCtrl.SetCurrentGroup(GroupAry[i]);

                // The item data is read from the elevation controller's group of the same name.
                // The shapes below are drawn into that name, made current on the first controller,
                // so both sides share one group name.
                int fGrpElmNo2 = ObjectGroup.GetGroupElmNo(DrawObjCtrl2, GroupAry[i]);
                FitsObject tmpDrElm2 = new FitsObject(DrawObjCtrl2);
                tmpDrElm2.LoadData(fGrpElmNo2);


                // RoomLineIDAry[i] indexes DrawElements, the room's lines and arcs in group order.
                drEl = DrawObjCtrl.DrawElement(DrawElements[RoomLineIDAry[i]]);
                if (drEl.Type == ELEMENT.TYPE_LINE)
                {
                    double[] GetPos = new double[4];
                    drEl.GetLineData(ref GetPos[0], ref GetPos[1], ref GetPos[2], ref GetPos[3]);
                    // The unit direction of the edge drives the offset along it, and _drawObjCtrl
                    // supplies the angle.
                    dist = DrawObjCtrl.Get2PDist(GetPos[0], GetPos[1], GetPos[2], GetPos[3]);

                    xVect = (GetPos[2] - GetPos[0]) / dist;
                    yVect = (GetPos[3] - GetPos[1]) / dist;
                    nPosX = GetPos[2];
                    nPosY = GetPos[3];
                    btmx = GetPos[0];
                    btmy = GetPos[1];
                    tmx = GetPos[2];
                    tmy = GetPos[3];
                    dist = _drawObjCtrl.Get2PDist(btmx, btmy, tmx, tmy);
                    xVect = (tmx - btmx) / dist;
                    yVect = (tmy - btmy) / dist;
                    vect = _drawObjCtrl.GetVectAngle(xVect, yVect);

                    // Example: an edge from (0,0) to (4000,0) with BaseDist 1000 and width 800
                    // gives centre (1000,0) and ends at X 600 and 1400.
                    PosX = GetPos[0] + (xVect * BaseDistAry[i]);
                    PosY = GetPos[1] + (yVect * BaseDistAry[i]);
                    EditPosx = PosX + (xVect * WidthAry[i] / 2 * -1);
                    EditPosY = PosY + (yVect * WidthAry[i] / 2 * -1);


                    // The corners are offset by 25 across the edge using the swapped vector terms.
                    // For the horizontal example, the Y values become -25 and 25.
                    polyPosX[0] = EditPosx + (yVect * 50 / 2 * -1);
                    polyPosY[0] = EditPosY + (xVect * 50 / 2 * -1);
                    polyPosX[1] = EditPosx + (yVect * 50 / 2);
                    polyPosY[1] = EditPosY + (xVect * 50 / 2);

                    EditPosx = PosX + (xVect * WidthAry[i] / 2);
                    EditPosY = PosY + (yVect * WidthAry[i] / 2);
                    polyPosX[2] = EditPosx + (yVect * 50 / 2);
                    polyPosY[2] = EditPosY + (xVect * 50 / 2);

                    polyPosX[3] = EditPosx + (yVect * 50 / 2 * -1);
                    polyPosY[3] = EditPosY + (xVect * 50 / 2 * -1);

                    polyPosX[4] = polyPosX[0];
                    polyPosY[4] = polyPosY[0];
                    DrawObjCtrl.AddPoly(5, polyPosX, polyPosY);
                    // The rectangle's gravity point is where the mark text is placed.
                    DrawObjCtrl.GetGravPointPoly(5, polyPosX, polyPosY, ref getPolyX[0], ref getPolyY[0]);

                }
                else if (drEl.Type == ELEMENT.TYPE_ARC)
                {
                    double px2 = 0;
                    double py2 = 0;
                    double Rad = 0;
                    double StartAngle = 0;
                    double SweepAngle = 0;
                    drEl.GetArcData(ref px2, ref py2, ref Rad, ref StartAngle, ref SweepAngle);
                    double[] StAng = new double[2];
                    double[] SwAng = new double[2];
                    DrawObjCtrl.GetAngPos(px2, py2, StartAngle, Rad, ref StAng[0], ref SwAng[0]);
                    DrawObjCtrl.GetAngPos(px2, py2, SweepAngle, Rad, ref StAng[1], ref SwAng[1]);

                    // BaseDist is turned into an angle as BaseDist/Rad in degrees. It is measured
                    // back from SweepAngle when tRight is set, otherwise forward from StartAngle.
                    // Example: BaseDist 1000 on radius 2000 is 0.5 rad, about 28.6 degrees.
                    double addSweepAngle = MathLib.RAD2DEG(BaseDistAry[i] / Rad);
                    if (tRight)
                    {
                        DrawObjCtrl.GetAngPos(px2, py2, SweepAngle - addSweepAngle, Rad, ref PosX, ref PosY);
                    }
                    else
                    {
                        DrawObjCtrl.GetAngPos(px2, py2, addSweepAngle + StartAngle, Rad, ref PosX, ref PosY);
                    }
                    // The direction from the centre to that point becomes both vect and _angle.
                    dist = _drawObjCtrl.Get2PDist(px2, py2, PosX, PosY);
                    xVect = (PosX - px2) / dist;
                    yVect = (PosY - py2) / dist;
                    vect = _drawObjCtrl.GetVectAngle(xVect, yVect);
                    _angle = vect;

                    // The half-width angle is built as in MakeDragElm. Ticks at radius plus and
                    // minus 25 and the two arcs form the shape.
                    borderang = WidthAry[i] / 2 / Rad * 180 / System.Math.PI;

                    DrawObjCtrl.GetAngPos(px2, py2, vect + borderang, Rad, ref CenterAng[0], ref CenterAngRad[0]);
                    DrawObjCtrl.GetAngPos(px2, py2, vect - borderang, Rad, ref CenterAng[1], ref CenterAngRad[1]);

                    double[] DragBasePosX = new double[2];
                    double[] DragBasePosY = new double[2];
                    double[] DragTargetPosX = new double[2];
                    double[] DragTargetPosY = new double[2];

                    double dragAngle = CommonFunc.ConvertDEG2RAD(vect + borderang);
                    DragBasePosX[0] = px2 + (Math.Cos(dragAngle) * (Rad - 25));
                    DragBasePosY[0] = py2 + (Math.Sin(dragAngle) * (Rad - 25));
                    DragTargetPosX[0] = px2 + (Math.Cos(dragAngle) * (Rad + 25));
                    DragTargetPosY[0] = py2 + (Math.Sin(dragAngle) * (Rad + 25));

                    dragAngle = CommonFunc.ConvertDEG2RAD(vect - borderang);
                    DragBasePosX[1] = px2 + (Math.Cos(dragAngle) * (Rad - 25));
                    DragBasePosY[1] = py2 + (Math.Sin(dragAngle) * (Rad - 25));
                    DragTargetPosX[1] = px2 + (Math.Cos(dragAngle) * (Rad + 25));
                    DragTargetPosY[1] = py2 + (Math.Sin(dragAngle) * (Rad + 25));

                    //ドラック要素を作らないと、エアコンを動かした時になにも移動しないように見える。
                    DrawObjCtrl.AddLine(DragBasePosX[0], DragBasePosY[0], DragTargetPosX[0], DragTargetPosY[0]);
                    DrawObjCtrl.AddArc2(px2, py2, Rad - 25, vect - borderang, vect + borderang);
                    DrawObjCtrl.AddLine(DragBasePosX[1], DragBasePosY[1], DragTargetPosX[1], DragTargetPosY[1]);
                    DrawObjCtrl.AddArc2(px2, py2, Rad + 25, vect - borderang, vect + borderang);

                    // The four tick ends form a closed polygon, used only to find the gravity
                    // point for the mark.
                    polyPosX[0] = DragBasePosX[0];
                    polyPosY[0] = DragBasePosY[0];
                    polyPosX[1] = DragTargetPosX[0];
                    polyPosY[1] = DragTargetPosY[0];
                    polyPosX[2] = DragTargetPosX[1];
                    polyPosY[2] = DragTargetPosY[1];
                    polyPosX[3] = DragBasePosX[1];
                    polyPosY[3] = DragBasePosY[1];
                    polyPosX[4] = DragBasePosX[0];
                    polyPosY[4] = DragBasePosY[0];
                    DrawObjCtrl.GetGravPointPoly(5, polyPosX, polyPosY, ref getPolyX[0], ref getPolyY[0]);
                }

                // tmpCushionWidth adds up the lengths of all room edges before this one, giving
                // the edge's start position in the unrolled elevation. Example: earlier edges of
                // 3000 and 2000 give 5000.
                double tmpCushionWidth = 0;
                int j = 0;
                for (j = 0; j < RoomLineIDAry[i]; j++)
                {
                    drEl = DrawObjCtrl.DrawElement(DrawElements[j]);
                    if (drEl.Type == ELEMENT.TYPE_LINE)
                    {
                        tmpCushionWidth = tmpCushionWidth + CommonFunc.GetLineLength(DrawObjCtrl, DrawElements[j]);
                    }
                    else if (drEl.Type == ELEMENT.TYPE_ARC)
                    {
                        tmpCushionWidth = tmpCushionWidth + CommonFunc.GetArcLength(DrawObjCtrl, DrawElements[j]);
                    }
                    drEl = null;
                }

                // The first controller's FitsObject takes over area, mark, size formula, points
                // and PutHeight from the elevation object. Its points are then replaced below.
                int fGrpElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, GroupAry[i]);
                FitsObject tmpDrElm = new FitsObject(DrawObjCtrl);
                tmpDrElm.LoadData(fGrpElmNo);
                tmpDrElm.AreaSize = tmpDrElm2.AreaSize;
                tmpDrElm.FitsMark = tmpDrElm2.FitsMark;
                tmpDrElm.FormulaSub = tmpDrElm2.FormulaSub;
                tmpDrElm.PointCount = tmpDrElm2.PointCount;
                tmpDrElm.PointXAry = tmpDrElm2.PointXAry;
                tmpDrElm.PointYAry = tmpDrElm2.PointYAry;
                tmpDrElm.PutHeight = tmpDrElm2.PutHeight;

                // FormulaSub must hold two numbers joined by *, as written at placement, because
                // double.Parse throws otherwise.
                string[] widthHeight = tmpDrElm.FormulaSub.Split('*');
                double WidthX = double.Parse(widthHeight[0]);
                double WidthY = double.Parse(widthHeight[1]);
                // Example: size 800.00*2000.00, cushion 5000, BaseDist 1000 and PutHeight 0 give X
                // from 5600 to 6400 and Y from 0 to 2000.
                tmpDrElm.PointCount = 5;
                tmpDrElm.PointXAry = new double[5];
                tmpDrElm.PointYAry = new double[5];
                tmpDrElm.PointXAry[0] = tmpCushionWidth + BaseDistAry[i] + (WidthX / 2);
                tmpDrElm.PointYAry[0] = tmpDrElm.PutHeight;
                tmpDrElm.PointXAry[1] = tmpCushionWidth + BaseDistAry[i] + (WidthX / 2);
                tmpDrElm.PointYAry[1] = tmpDrElm.PutHeight + WidthY;
                tmpDrElm.PointXAry[2] = tmpCushionWidth + BaseDistAry[i] - (WidthX / 2);
                tmpDrElm.PointYAry[2] = tmpDrElm.PutHeight + WidthY;
                tmpDrElm.PointXAry[3] = tmpCushionWidth + BaseDistAry[i] - (WidthX / 2);
                tmpDrElm.PointYAry[3] = tmpDrElm.PutHeight;
                tmpDrElm.PointXAry[4] = tmpCushionWidth + BaseDistAry[i] + (WidthX / 2);
                tmpDrElm.PointYAry[4] = tmpDrElm.PutHeight;
                tmpDrElm.SaveData();

                //記号
                vect = _drawObjCtrl.GetVectAngle(xVect, yVect);
                // Marks here are always horizontal and sit at the gravity point computed for the
                // shape.
                DrawObjCtrl.TextAngle = 0;

                EnvironmentManager envMan = null;
                frmMainFrame.GetEnvironmentSetting(ref envMan);
                DrawObjCtrl.TextHeight = envMan.LengDimSize;
                DrawObjCtrl.TextWidth = envMan.LengDimSize;
                DrawObjCtrl.TextFrameType = 0;
                DrawObjCtrl.TextPosition = 1;
                // getPolyX/getPolyY are one-element arrays filled by GetGravPointPoly, in the form
                // AddString takes.
                DrawObjCtrl.AddString(1, getPolyX, getPolyY, tmpDrElm.FitsMark);

                // The current group is cleared before the next item, so shapes of different items
                // stay apart.
                DrawObjCtrl.SetCurrentGroup("");



            }
            // Restores the attributes pushed before the loop.
            DrawObjCtrl.PopAttr();
        }

        /// <summary>
        /// 意匠の立面図形上の位置を取得します
        /// </summary>
        /// <param name="DrawObjCtrl"></param>
        /// <param name="RoomGroup"></param>
        /// <param name="WallElm"></param>
        /// <param name="FitsGroup"></param>
        /// <param name="PosXAry"></param>
        /// <param name="PosYAry"></param>
        private void GetFitsElevViewPos(DrawObjController DrawObjCtrl, string RoomGroup, int WallElm, string FitsGroup, ref double[] PosXAry, ref double[] PosYAry)
        {
            // Computes the item's outline in the unrolled elevation. X is the distance along the
            // room outline and Y runs from _putHeight to _putHeight plus _fitsHeight. The outputs
            // stay null on every early return: a wall that is not a line or arc, a room without
            // lines or arcs, no matching room edge, an item without line, arc or poly elements, no
            // intersection with the wall, or an unhandled count.
            PosXAry = null;
            PosYAry = null;

            DrawElement drEl = null;
            double PosX = 0;
            double PosY = 0;
            double Radius = 0;
            double StartAngle = 0;
            double SweepAngle = 0;

            double[] GetPos = new double[4];

            // The wall's midpoint is used to find the room edge the wall lies on. For a line this
            // is the midpoint; for an arc, the point at the mean of StartAngle and SweepAngle.
            drEl = DrawObjCtrl.DrawElement(WallElm);
            if (drEl.Type == ELEMENT.TYPE_ARC)
            {
                drEl.GetArcData(ref PosX, ref PosY, ref Radius, ref StartAngle, ref SweepAngle);
                DrawObjCtrl.GetAngPos(PosX, PosY, (StartAngle + SweepAngle) / 2, Radius, ref PosX, ref PosY);
            }
            else if (drEl.Type == ELEMENT.TYPE_LINE)
            {
                drEl.GetLineData(ref GetPos[0], ref GetPos[1], ref GetPos[2], ref GetPos[3]);
                PosX = (GetPos[0] + GetPos[2]) / 2;
                PosY = (GetPos[1] + GetPos[3]) / 2;
            }
            else
            {
                return;
            }

            double DistPos = 0;

            int ElmCnt = 0;
            int[] ElmAry = null;

            // The room's lines and arcs, in group order, form the unrolled elevation.
            ObjectGroup.GetGroupElm(DrawObjCtrl, RoomGroup, ref ElmCnt, ref ElmAry);

            List<int> ElmRoomLst = new List<int>();
            int i = 0;
            for (i = 0; i < ElmCnt; i++)
            {
                drEl = DrawObjCtrl.DrawElement(ElmAry[i]);
                if (drEl.Type == ELEMENT.TYPE_ARC || drEl.Type == ELEMENT.TYPE_LINE)
                {
                    ElmRoomLst.Add(ElmAry[i]);
                }
                drEl = null;

            }

            if (ElmRoomLst.Count == 0)
            {
                return;
            }

            int getMatchLine = -1;
            double ChkX = 0;
            double ChkY = 0;
            bool FirstChk = true;
            double chkDist = 0;
            double temp = 0;
            // Chooses the room edge nearest the wall midpoint among those where GetOnPointElm
            // returns 0. On a tie the earlier edge is kept.
            for (i = 0; i < ElmRoomLst.Count; i++)
            {
                //ClassParts技でよくやっている基点からの距離を調べる方法で、取得する。
                if (DrawObjCtrl.GetOnPointElm(ElmRoomLst[i], PosX, PosY, ref ChkX, ref ChkY) == 0)
                {

                    temp = DrawObjCtrl.Get2PDist(PosX, PosY, ChkX, ChkY);
                    if (FirstChk == true)
                    {
                        getMatchLine = i;
                        chkDist = temp;
                        FirstChk = false;
                    }
                    else
                    {
                        if (chkDist > temp)
                        {
                            getMatchLine = i;
                            chkDist = temp;
                            FirstChk = false;
                        }
                    }
                }
            }

            if (getMatchLine == -1)
            {
                return;
            }

            // DistPos adds up the lengths of all room edges before the matched one, giving that
            // edge's start in the unrolled elevation.
            DistPos = 0;
            for (i = 0; i < getMatchLine; i++)
            {
                drEl = DrawObjCtrl.DrawElement(ElmRoomLst[i]);
                if (drEl.Type == ELEMENT.TYPE_LINE)
                {
                    DistPos = DistPos + CommonFunc.GetLineLength(DrawObjCtrl, drEl.ElmNo);
                }
                else if (drEl.Type == ELEMENT.TYPE_ARC)
                {
                    DistPos = DistPos + CommonFunc.GetArcLength(DrawObjCtrl, drEl.ElmNo);
                }
                drEl = null;
            }
            ElmAry = ElmRoomLst.ToArray();
            // dRight gives the outline's rotation sense and sets which arc end distances are
            // measured from.
            bool dRight = CommonFunc.IsRightRotateElm(DrawObjCtrl, ElmAry);
            //意匠図形の描画開始位置から壁の開口線との距離を取る
            int FitsGrpElmCnt = 0;
            int[] FitsGrpElmAry = null;

            // The item's group is filtered to lines, arcs and polys. These are the shapes tested
            // against the wall.
            ObjectGroup.GetGroupElm(DrawObjCtrl, FitsGroup, ref FitsGrpElmCnt, ref FitsGrpElmAry);

            List<int> GetFitsLineElm = new List<int>();
            for (i = 0; i < FitsGrpElmCnt; i++)
            {
                drEl = DrawObjCtrl.DrawElement(FitsGrpElmAry[i]);
                if (drEl.Type == ELEMENT.TYPE_ARC || drEl.Type == ELEMENT.TYPE_LINE || drEl.Type == ELEMENT.TYPE_POLY)
                {
                    GetFitsLineElm.Add(FitsGrpElmAry[i]);
                }
                drEl = null;
            }
            if (GetFitsLineElm.Count == 0)
            {
                return;
            }

            FitsGrpElmAry = GetFitsLineElm.ToArray();
            FitsGrpElmCnt = GetFitsLineElm.Count;

            int ItsCnt = 0;
            int TargetCnt = 0;

            double[] ItsPosX = new double[10];
            double[] ItsPosY = new double[10];

            double[] TLPosX = new double[10];
            double[] TLPosY = new double[10];

            List<double> finalAddLineX = new List<double>();
            List<double> finalAddLineY = new List<double>();

            List<int> WallElmLst = new List<int>();
            // Intersection points with the wall are collected from line and poly elements. Arc
            // elements add no points.
            for (i = 0; i < FitsGrpElmCnt; i++)
            {
                drEl = DrawObjCtrl.DrawElement(FitsGrpElmAry[i]);
                if (drEl.Type == ELEMENT.TYPE_LINE || drEl.Type == ELEMENT.TYPE_POLY)
                {
                    ItsCnt = 0;
                    TargetCnt = 0;

                    // Each call can return up to 10 points, and every returned point is appended.
                    if (DrawObjCtrl.GetIntersectPoint(WallElm, drEl.ElmNo, ref ItsCnt, 10, ItsPosX, ItsPosY, ref TargetCnt, 10, TLPosX, TLPosY))
                    {
                        if (ItsCnt > 0)
                        {
                            int j = 0;
                            for (j = 0; j < ItsCnt; j++)
                            {
                                finalAddLineX.Add(ItsPosX[j]);
                                finalAddLineY.Add(ItsPosY[j]);
                            }
                        }
                    }
                    WallElmLst.Add(FitsGrpElmAry[i]);
                }
                else if (drEl.Type == ELEMENT.TYPE_ARC)
                {
                    WallElmLst.Add(FitsGrpElmAry[i]);
                }
                drEl = null;
            }

            // No intersection means the item does not cross the wall, so the outputs stay null.
            if (finalAddLineX.Count == 0)
            {
                return;
            }

            bool ArcModeOn = false;
            double llen = 0;
            double larc = 0;
            double[] Dist = new double[2];
            // Two intersections: llen is the nearer one's distance from the wall start, and larc
            // is the gap between them. Example: a line wall starting at (0,0) with hits at X 1200
            // and 2000 gives llen 1200 and larc 800.
            if (finalAddLineX.Count == 2)
            {
                drEl = DrawObjCtrl.DrawElement(WallElm);
                if (drEl.Type == ELEMENT.TYPE_LINE)
                {
                    drEl.GetLineData(ref GetPos[0], ref GetPos[1], ref GetPos[2], ref GetPos[3]);
                    Dist[0] = DrawObjCtrl.Get2PDist(GetPos[0], GetPos[1], finalAddLineX[0], finalAddLineY[0]);
                    Dist[1] = DrawObjCtrl.Get2PDist(GetPos[0], GetPos[1], finalAddLineX[1], finalAddLineY[1]);
                    llen = Dist[0];
                    if (Dist[1] < Dist[0])
                    {
                        llen = Dist[1];
                    }
                    larc = System.Math.Abs(Dist[0] - Dist[1]);
                    ArcModeOn = true;
                }
                else if (drEl.Type == ELEMENT.TYPE_ARC)
                {
                    // On arcs, each hit's angle around the centre is found. Distances are arc
                    // lengths of 2πR times the angle span divided by 360.
                    drEl.GetArcData(ref PosX, ref PosY, ref Radius, ref StartAngle, ref SweepAngle);
                    double StartAngX = 0, StartAngY = 0;
                    double SweepAngX = 0, SweepAngY = 0;
                    DrawObjCtrl.GetAngPos(PosX, PosY, StartAngle, Radius, ref StartAngX, ref StartAngY);
                    DrawObjCtrl.GetAngPos(PosX, PosY, SweepAngle, Radius, ref SweepAngX, ref SweepAngY);

                    //この地点から、2点のスタート角度を調べる
                    double stAng = 0;
                    double swAng = 0;
                    double stDist = 0;
                    double[] SwMdPos = new double[2];

                    stDist = DrawObjCtrl.Get2PDist(PosX, PosY, finalAddLineX[0], finalAddLineY[0]);
                    SwMdPos[0] = (finalAddLineX[0] - PosX) / stDist;
                    SwMdPos[1] = (finalAddLineY[0] - PosY) / stDist;
                    stAng = DrawObjCtrl.GetVectAngle(SwMdPos[0], SwMdPos[1]);

                    stDist = DrawObjCtrl.Get2PDist(PosX, PosY, finalAddLineX[1], finalAddLineY[1]);
                    SwMdPos[0] = (finalAddLineX[1] - PosX) / stDist;
                    SwMdPos[1] = (finalAddLineY[1] - PosY) / stDist;
                    swAng = DrawObjCtrl.GetVectAngle(SwMdPos[0], SwMdPos[1]);

                    // When tRight is set, distances run back from SweepAngle; otherwise forward
                    // from StartAngle. 360 is added when the angle would go negative. Example:
                    // StartAngle 300 and hit angle 20 become 380, and with R 2000 the distance is
                    // 2π·2000·80/360, about 2792.5.
                    if (dRight)
                    {
                        double tmpSw = SweepAngle;
                        if (SweepAngle < stAng)
                        {
                            SweepAngle = SweepAngle + 360;
                        }
                        Dist[0] = (System.Math.PI * Radius * 2) * (SweepAngle - stAng) / 360;
                        SweepAngle = tmpSw;
                        if (SweepAngle < swAng)
                        {
                            SweepAngle = SweepAngle + 360;
                        }
                        Dist[1] = (System.Math.PI * Radius * 2) * (SweepAngle - swAng) / 360;
                    }
                    else
                    {
                        // tmpSw above keeps SweepAngle so the second hit's adjustment starts from
                        // the original value.
                        if (stAng < StartAngle)
                        {
                            stAng = stAng + 360;
                        }
                        Dist[0] = (System.Math.PI * Radius * 2) * (stAng - StartAngle) / 360;

                        if (swAng < StartAngle)
                        {
                            swAng = swAng + 360;
                        }
                        Dist[1] = (System.Math.PI * Radius * 2) * (swAng - StartAngle) / 360;
                    }
                    llen = Dist[0];
                    if (Dist[1] < Dist[0])
                    {
                        llen = Dist[1];
                    }
                    larc = System.Math.Abs(Dist[0] - Dist[1]);
                    ArcModeOn = true;
                }
            }
            else if (finalAddLineX.Count == 1)
            {
                // One intersection means the item covers one wall end. The wall's end points are
                // tested against the item to find which end is inside.
                bool InMatch = false;
                bool OutMatch = false;
                drEl = DrawObjCtrl.DrawElement(WallElm);
                if (drEl.Type == ELEMENT.TYPE_LINE)
                {
                    drEl.GetLineData(ref GetPos[0], ref GetPos[1], ref GetPos[2], ref GetPos[3]);
                    InMatch = DrawObjCtrl.PointInElm(GetPos[0], GetPos[1], FitsGrpElmCnt, FitsGrpElmAry);
                    OutMatch = DrawObjCtrl.PointInElm(GetPos[2], GetPos[3], FitsGrpElmCnt, FitsGrpElmAry);

                    // Only the start inside gives llen 0 and larc from the start to the hit. Only
                    // the end inside gives llen up to the hit and larc from there to the end. Any
                    // other case leaves ArcModeOn false on lines.
                    if (InMatch == true && OutMatch == false)
                    {
                        // 開始地点からの距離で線分の長さを取る
                        llen = 0;
                        larc = DrawObjCtrl.Get2PDist(GetPos[0], GetPos[1], finalAddLineX[0], finalAddLineY[0]);
                        ArcModeOn = true;
                    }
                    else if (InMatch == false)
                    {
                        if (OutMatch == true)
                        {
                            llen = DrawObjCtrl.Get2PDist(GetPos[0], GetPos[1], finalAddLineX[0], finalAddLineY[0]);
                            larc = DrawObjCtrl.Get2PDist(finalAddLineX[0], finalAddLineY[0], GetPos[2], GetPos[3]);
                            ArcModeOn = true;
                        }
                    }
                }
                else if (drEl.Type == ELEMENT.TYPE_ARC)
                {
                    // Arc walls follow the same idea with arc lengths, and dRight chooses the end
                    // measured from.
                    drEl.GetArcData(ref PosX, ref PosY, ref Radius, ref StartAngle, ref SweepAngle);
                    double StartAngX = 0, StartAngY = 0;
                    double SweepAngX = 0, SweepAngY = 0;
                    DrawObjCtrl.GetAngPos(PosX, PosY, StartAngle, Radius, ref StartAngX, ref StartAngY);
                    DrawObjCtrl.GetAngPos(PosX, PosY, SweepAngle, Radius, ref SweepAngX, ref SweepAngY);
                    InMatch = DrawObjCtrl.PointInElm(StartAngX, StartAngY, FitsGrpElmCnt, FitsGrpElmAry);
                    OutMatch = DrawObjCtrl.PointInElm(SweepAngX, SweepAngY, FitsGrpElmCnt, FitsGrpElmAry);
                    // The hit's angle around the centre is found first. llen is reused as the
                    // centre distance before it is reset.
                    if (InMatch == true && OutMatch == false)
                    {
                        double Ang = 0;
                        double xV = 0;
                        double yV = 0;
                        llen = DrawObjCtrl.Get2PDist(PosX, PosY, finalAddLineX[0], finalAddLineY[0]);
                        xV = (finalAddLineX[0] - PosX) / llen;
                        yV = (finalAddLineY[0] - PosY) / llen;
                        Ang = DrawObjCtrl.GetVectAngle(xV, yV);
                        // 開始地点からの距離で円弧の長さを取る
                        if (dRight)
                        {
                            llen = 0;
                            double bufSw = SweepAngle;
                            if (SweepAngle < Ang)
                            {
                                SweepAngle = SweepAngle + 360;
                            }
                            llen = (System.Math.PI * Radius * 2) * (SweepAngle - Ang) / 360;
                            SweepAngle = bufSw;
                            if (Ang < StartAngle)
                            {
                                Ang = Ang + 360;
                            }
                            larc = (System.Math.PI * Radius * 2) * (Ang - StartAngle) / 360;
                        }
                        else
                        {
                            llen = 0;
                            if (SweepAngle < Ang)
                            {
                                SweepAngle = SweepAngle + 360;
                            }
                            larc = (System.Math.PI * Radius * 2) * (SweepAngle - Ang) / 360;
                        }
                        ArcModeOn = true;
                    }
                    else if (InMatch == false)
                    {
                        if (OutMatch == true)
                        {
                            double Ang = 0;
                            double xV = 0;
                            double yV = 0;
                            llen = DrawObjCtrl.Get2PDist(PosX, PosY, finalAddLineX[0], finalAddLineY[0]);
                            xV = (finalAddLineX[0] - PosX) / llen;
                            yV = (finalAddLineY[0] - PosY) / llen;
                            Ang = DrawObjCtrl.GetVectAngle(xV, yV);
                            // 開始地点からの距離で円弧の長さを取る
                            if (dRight)
                            {
                                llen = 0;
                                if (SweepAngle < Ang)
                                {
                                    SweepAngle = SweepAngle + 360;
                                }
                                larc = (System.Math.PI * Radius * 2) * (SweepAngle - Ang) / 360;
                            }
                            else
                            {
                                llen = 0;
                                double bufAng = Ang;
                                if (Ang < StartAngle)
                                {
                                    Ang = Ang + 360;
                                }
                                llen = (System.Math.PI * Radius * 2) * (Ang - StartAngle) / 360;
                                Ang = bufAng;
                                if (SweepAngle < Ang)
                                {
                                    SweepAngle = SweepAngle + 360;
                                }
                                larc = (System.Math.PI * Radius * 2) * (SweepAngle - Ang) / 360;
                            }
                            ArcModeOn = true;
                        }
                    }
                    // For arcs ArcModeOn is set even when neither end test matched. In that case
                    // llen and larc stay 0 and the outline has zero width at DistPos.
                    ArcModeOn = true;
                }
            }

            // Three or more intersections leave ArcModeOn false, and the outputs stay null.
            if (ArcModeOn)
            {
                List<double> retLineX = new List<double>();
                List<double> retLineY = new List<double>();
                double placeHeight = 0;

                // A closed 5-point rectangle. Example: DistPos 5000, llen 1200, larc 800, put
                // height 900 and height 1200 give X from 6200 to 7000 and Y from 900 to 2100.
                retLineX.Add(DistPos + llen);
                retLineY.Add(placeHeight + _putHeight);
                retLineX.Add(DistPos + llen);
                retLineY.Add(placeHeight + _putHeight + _fitsHeight);
                retLineX.Add(DistPos + llen + larc);
                retLineY.Add(placeHeight + _putHeight + _fitsHeight);
                retLineX.Add(DistPos + llen + larc);
                retLineY.Add(placeHeight + _putHeight);
                retLineX.Add(DistPos + llen);
                retLineY.Add(placeHeight + _putHeight);

                PosXAry = retLineX.ToArray();
                PosYAry = retLineY.ToArray();
            }
        }


        /// <summary>
        /// Subtracts an item from the area formula of each wall it overlaps. Walls in the item's
        /// box are selected, and for each wall LengObject the overlap height and the overlap width
        /// are found. When both are above 0.0001 a term is appended to FormulaArea, the formula is
        /// recalculated, and the item's group is recorded once.
        /// </summary>
        private void GetFitsSizeInterferenceWall(DrawObjController DrawObjCtrl, string FitsGroup, string TargetGroup)
        {
            //ケース４＋２ 

            int elmCnt = 0;
            int[] elmAry = null;
            ObjectGroup.GetGroupElm(DrawObjCtrl, FitsGroup, ref elmCnt, ref elmAry);
            List<int> GetSelectElm = new List<int>();
            DrawElement drawEl = null;
            DrawElement drawTmpEl2 = null;
            bool IsPolyMode = false;
            int[] GetFinally = null;
            // Collection stops at the first poly element. For a poly item, only that poly and any
            // lines or arcs before it drive the search box and the intersections.
            for (int i = 0; i < elmCnt; i++)
            {
                drawEl = DrawObjCtrl.DrawElement(elmAry[i]);
                if (drawEl.Type == ELEMENT.TYPE_ARC || drawEl.Type == ELEMENT.TYPE_LINE)
                {
                    GetSelectElm.Add(elmAry[i]);
                }
                else if (drawEl.Type == ELEMENT.TYPE_POLY)
                {
                    GetSelectElm.Add(elmAry[i]);
                    IsPolyMode = true;
                }
                drawEl = null;
                if (IsPolyMode == true)
                {
                    break;
                }
            }
            // An item with no lines, arcs or polys changes nothing.
            elmAry = GetSelectElm.ToArray();
            if (elmAry.Length == 0)
            {
                return;
            }
            double[] PosSelect = new double[4];
            // The item's bounding box is the selection area for the walls.
            CommonFunc.GetElmArea(DrawObjCtrl, elmAry, ref PosSelect[0], ref PosSelect[1], ref PosSelect[2], ref PosSelect[3], false);

            FitsObject fitsObj = new FitsObject(DrawObjCtrl);
            int ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, FitsGroup);
            fitsObj.LoadData(ElmNo);
            double PostHeight = fitsObj.PutHeight;
            double maxHeight = 0;
            double minHeight = 0;
            // getHeight is the item's height span from its saved elevation points, and PostHeight
            // its bottom. An empty PointYAry leaves both min and max at 0.
            GetZOrderPositionFromElevViewPos(fitsObj.PointYAry, ref minHeight, ref maxHeight);

            double getHeight = maxHeight - minHeight;
            double getWidth = 0;
            string fitsSize = fitsObj.FormulaSub;
            string[] fitsSizeArr = fitsSize.Split('*');
            // getWidth is the first number of FormulaSub, the entered width.
            if (fitsSizeArr.Length == 2)
            {

                getWidth = double.Parse(fitsSizeArr[0]);
            }

            DrawElement drElm = null;
            DrawElements FitsInFrames = null;

            int[] getAttrAry = new int[2];
            getAttrAry[0] = (int)ELEMENT.TYPE_ARC;
            getAttrAry[1] = (int)ELEMENT.TYPE_LINE;
            // The masks limit the selection to arcs and lines with the value 130. They are set
            // without a clear first, so they add to whatever mask is already on the controller.
            DrawObjCtrl.SetElementMask(1, 2, getAttrAry);
            getAttrAry[0] = 130;  // 壁
            DrawObjCtrl.SetElementMask(2, 1, getAttrAry);

            // DrawLock is released at the end, after all wall updates.
            DrawObjCtrl.DrawLock = true;

            bool msijronanya = false;
            string chkGetGroup = "";
            double tmpLineLen = 0;
            double ArcLen = 0;
            double tmpArcAng = 0;
            double tmpArcRad = 0;
            double GetLineSplitMatchX = 0;
            double GetLineSplitMatchY = 0;
            double tmpArcMatch1X = 0, tmpArcMatch1Y = 0;
            double tmpArcMatch2X = 0, tmpArcMatch2Y = 0;

            double Centerpx = 0;
            double Centerpy = 0;
            double Rad2 = 0;
            double Ang2 = 0;
            double Ang3 = 0;
            double swapPos = 0;

            double Centerpx1 = 0, Centerpy1 = 0, Centerpx2 = 0, Centerpy2 = 0;
            double Rad1 = 0, Rad2_1 = 0, Ang1 = 0, Ang2_2 = 0;

            int GetCapLineCnt = 0;
            int GetCapLineCnt2 = 0;

            double tmpLineMatch1X = 0;
            double tmpLineMatch1Y = 0;
            double tmpLineMatch2X = 0;
            double tmpLineMatch2Y = 0;

            List<double> GetMatchPointXAry = new List<double>();
            List<double> GetMatchPointYAry = new List<double>();

            int CapCount = 10;

            int[] GetCapLine = new int[CapCount];
            int[] GetCapLine2 = new int[CapCount];

            double[] GetCapLineX = new double[CapCount];
            double[] GetCapLineY = new double[CapCount];
            double[] GetCapLineX2 = new double[CapCount];
            double[] GetCapLineY2 = new double[CapCount];

            int ElmNum = 0;
            double[] polyX = new double[10];
            double[] polyY = new double[10];
            // Any element found in the box is checked, and nothing happens when none is found.
            if (DrawObjCtrl.MaskedSelect(false, PosSelect[0], PosSelect[1], PosSelect[2], PosSelect[3]) > 0)
            {
                FitsInFrames = DrawObjCtrl.SelectElements();
                for (int j = 0; j < FitsInFrames.Count; j++)
                {
                    ArcLen = 0;
                    tmpLineLen = 0;
                    drElm = FitsInFrames[j];
                    drElm.GetGroup(ref chkGetGroup);

                    double X1 = 0, Y1 = 0, X2 = 0, Y2 = 0;//相手の線、円弧範囲取得 
                    double X1_chk = 0, Y1_chk = 0, X2_chk = 0, Y2_chk = 0;//相手が円弧の場合(X1,Y1が角度)
                    // Only lines and arcs in type-3 groups whose LengObject is a wall take part.
                    if (drElm.Type == ELEMENT.TYPE_ARC || drElm.Type == ELEMENT.TYPE_LINE)
                    {
                        if (ObjectGroup.GetObjectType(chkGetGroup) == 3)
                        {
                            //あたった地形のグループを取得しても、室名や目地線しか返ってこないので
                            //Lengから始めて、嵌め込み邪魔Flを取得しています。
                            LengObject loadLengObj = new LengObject(DrawObjCtrl);
                            ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, chkGetGroup);
                            if (ElmNo > 0)
                            {
                                loadLengObj.LoadData(ElmNo);
                                if (ObjectGroup.IsWallObject(loadLengObj.PartCode))
                                {
                                    // minHeight and maxHeight are reused for the wall's range,
                                    // since the item's span is already kept in getHeight.
                                    GetZOrderPositionFromElevViewPos(loadLengObj.PointYAry, ref minHeight, ref maxHeight);
                                    // Vertical overlap. Example, wall 0 to 2400: an item from 900
                                    // of height 1200 gives 1200, and one from 1800 gives 600. With
                                    // a wall from 300, an item from 0 of height 1000 gives 700.
                                    if (PostHeight >= minHeight && PostHeight <= maxHeight)
                                    {
                                        if (PostHeight + getHeight < maxHeight)
                                        {
                                            tmpLineLen = getHeight;
                                        }
                                        else
                                        {
                                            tmpLineLen = maxHeight - PostHeight;
                                        }
                                    }
                                    else if (PostHeight + getHeight > minHeight)
                                    {
                                        if (PostHeight + getHeight < maxHeight)
                                        {
                                            tmpLineLen = PostHeight + getHeight - minHeight;
                                        }
                                        else
                                        {
                                            tmpLineLen = maxHeight - minHeight;
                                        }
                                    }

                                    // An item starting above the wall's top overlaps nothing.
                                    if (PostHeight > maxHeight)
                                    {
                                        tmpLineLen = 0;
                                    }

                                    // Walls with no vertical overlap, below 0.00001, are skipped
                                    // before any intersection work.
                                    if (tmpLineLen < 0.00001)
                                        continue;

                                    GetMatchPointXAry.Clear();
                                    GetMatchPointYAry.Clear();
                                    // Horizontal extent comes from intersections between each item
                                    // element and the wall. Line items keep every point.
                                    for (int s = 0; s < elmAry.Length; s++)
                                    {
                                        if (DrawObjCtrl.GetIntersectPoint(elmAry[s], drElm.ElmNo, ref GetCapLineCnt, CapCount, GetCapLineX, GetCapLineY, ref GetCapLineCnt2, CapCount, GetCapLineX2, GetCapLineY2) && GetCapLineCnt > 0)
                                        {
                                            drawTmpEl2 = DrawObjCtrl.DrawElement(elmAry[s]);
                                            if (drawTmpEl2.Type == ELEMENT.TYPE_POLY)
                                            {
                                                // For a 5-point poly, PosSelect[0] is reused for the
                                                // shorter side length.
                                                drawTmpEl2.GetPolyData(ref ElmNum, 10, polyX, polyY);
                                                if (ElmNum == 5)
                                                {
                                                    PosSelect[0] = DrawObjCtrl.Get2PDist(polyX[0], polyY[0], polyX[1], polyY[1]);
                                                    PosSelect[1] = DrawObjCtrl.Get2PDist(polyX[1], polyY[1], polyX[2], polyY[2]);
                                                    if (PosSelect[0] > PosSelect[1])
                                                    {
                                                        PosSelect[0] = PosSelect[1];
                                                    }
                                                }
                                            }
                                            for (int t = 0; t < GetCapLineCnt; t++)
                                            {
                                                if (drawTmpEl2.Type == ELEMENT.TYPE_LINE)
                                                {
                                                    GetMatchPointXAry.Add(GetCapLineX[t]);
                                                    GetMatchPointYAry.Add(GetCapLineY[t]);
                                                }
                                                else if (drawTmpEl2.Type == ELEMENT.TYPE_POLY)
                                                {
                                                    // A poly hit counts only when it lies on an edge as
                                                    // long as the shorter side, within 0.0001. So only
                                                    // the item's two ends count.
                                                    for (int p = 0; p < ElmNum - 1; p++)
                                                    {
                                                        if (DrawObjCtrl.GetOnPoint(polyX[p], polyY[p], polyX[p + 1], polyY[p + 1], GetCapLineX[t], GetCapLineY[t], ref tmpLineMatch1X, ref tmpLineMatch1Y) == 0)
                                                        {
                                                            if (System.Math.Abs(GetCapLineX[t] - tmpLineMatch1X) < 0.0001 && System.Math.Abs(GetCapLineY[t] - tmpLineMatch1Y) < 0.0001)
                                                            {
                                                                PosSelect[1] = DrawObjCtrl.Get2PDist(polyX[p], polyY[p], polyX[p + 1], polyY[p + 1]);
                                                                if (System.Math.Abs(PosSelect[0] - PosSelect[1]) < 0.0001)
                                                                {
                                                                    GetMatchPointXAry.Add(GetCapLineX[t]);
                                                                    GetMatchPointYAry.Add(GetCapLineY[t]);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            drawTmpEl2 = null;
                                        }

                                    }
                                    // Without matching points the width stays 0, and the wall is
                                    // left unchanged.
                                    if (GetMatchPointXAry.Count > 0)
                                    {
                                        msijronanya = false;
                                        if (drElm.Type == ELEMENT.TYPE_LINE)
                                        {
                                            //距離から削る範囲を取る。
                                            drElm.GetLineData(ref tmpLineMatch1X, ref tmpLineMatch1Y, ref tmpLineMatch2X, ref tmpLineMatch2Y);
                                        }
                                        else if (drElm.Type == ELEMENT.TYPE_ARC)
                                        {
                                            drElm.GetArcData(ref Centerpx, ref Centerpy, ref Rad2, ref Ang2, ref Ang3);
                                            DrawObjCtrl.GetAngPos(Centerpx, Centerpy, Ang2, Rad2, ref tmpLineMatch1X, ref tmpLineMatch1Y);
                                            DrawObjCtrl.GetAngPos(Centerpx, Centerpy, Ang3, Rad2, ref tmpLineMatch2X, ref tmpLineMatch2Y);
                                            msijronanya = true;//円弧
                                        }
                                        // Two points: on a line wall, their distance. On an arc,
                                        // they are ordered by distance from the arc start and
                                        // converted to an arc length.
                                        if (GetMatchPointXAry.Count == 2)
                                        {
                                            //１と２の点で正しい結果が出ない場合は１と２の方向を入れ替える
                                            if (msijronanya == false)
                                            {
                                                ArcLen = DrawObjCtrl.Get2PDist(GetMatchPointXAry[0], GetMatchPointYAry[0], GetMatchPointXAry[1], GetMatchPointYAry[1]);
                                            }
                                            else
                                            {
                                                // Example: with R 3000 and point angles 10 and 25,
                                                // the length is 2π·3000·15/360, about 785.4.
                                                PosSelect[0] = DrawObjCtrl.Get2PDist(tmpLineMatch1X, tmpLineMatch1Y, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                PosSelect[1] = DrawObjCtrl.Get2PDist(tmpLineMatch1X, tmpLineMatch1Y, GetMatchPointXAry[1], GetMatchPointYAry[1]);
                                                if (PosSelect[1] < PosSelect[0])
                                                {
                                                    swapPos = GetMatchPointXAry[0];
                                                    GetMatchPointXAry[0] = GetMatchPointXAry[1];
                                                    GetMatchPointXAry[1] = swapPos;
                                                    swapPos = GetMatchPointYAry[0];
                                                    GetMatchPointYAry[0] = GetMatchPointYAry[1];
                                                    GetMatchPointYAry[1] = swapPos;
                                                }
                                                double xDist = 0;
                                                double yDist = 0;

                                                PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                xDist = (GetMatchPointXAry[0] - Centerpx) / PosSelect[0];
                                                yDist = (GetMatchPointYAry[0] - Centerpy) / PosSelect[0];
                                                Ang2 = DrawObjCtrl.GetVectAngle(xDist, yDist);

                                                PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[1], GetMatchPointYAry[1]);
                                                xDist = (GetMatchPointXAry[1] - Centerpx) / PosSelect[0];
                                                yDist = (GetMatchPointYAry[1] - Centerpy) / PosSelect[0];
                                                Ang3 = DrawObjCtrl.GetVectAngle(xDist, yDist);


                                                // 360 is added when the end angle is below the
                                                // start, so the span wraps around.
                                                if (Ang3 < Ang2)
                                                {
                                                    Ang3 = Ang3 + 360;
                                                }
                                                ArcLen = (Math.PI * Rad2 * 2) * (Ang3 - Ang2) / 360;
                                            }
                                        }
                                        else if (GetMatchPointXAry.Count == 1)
                                        {
                                            //１つの場合…どちらかが外の可能性ある
                                            if (msijronanya == false)
                                            {
                                                // One point means the item covers a wall end. The
                                                // width runs from whichever wall end lies inside the
                                                // item to that point.
                                                if (DrawObjCtrl.PointInElm(tmpLineMatch1X, tmpLineMatch1Y, elmAry.Length, elmAry))
                                                {
                                                    ArcLen = DrawObjCtrl.Get2PDist(tmpLineMatch1X, tmpLineMatch1Y, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                }
                                                else if (DrawObjCtrl.PointInElm(tmpLineMatch2X, tmpLineMatch2Y, elmAry.Length, elmAry))
                                                {
                                                    ArcLen = DrawObjCtrl.Get2PDist(tmpLineMatch2X, tmpLineMatch2Y, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                }
                                            }
                                            else
                                            {
                                                // For arcs, the inside end's angle stays fixed and
                                                // the point's angle replaces the other end.
                                                if (DrawObjCtrl.PointInElm(tmpLineMatch1X, tmpLineMatch1Y, elmAry.Length, elmAry))
                                                {
                                                    PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                    double xDist = (GetMatchPointXAry[0] - Centerpx) / PosSelect[0];
                                                    double yDist = (GetMatchPointYAry[0] - Centerpy) / PosSelect[0];
                                                    Ang3 = DrawObjCtrl.GetVectAngle(xDist, yDist);

                                                    if (Ang3 < Ang2)
                                                    {
                                                        Ang3 = Ang3 + 360;
                                                    }
                                                    ArcLen = (Math.PI * Rad2 * 2) * (Ang3 - Ang2) / 360;
                                                }
                                                else if (DrawObjCtrl.PointInElm(tmpLineMatch2X, tmpLineMatch2Y, elmAry.Length, elmAry))
                                                {
                                                    PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                    double xDist = (GetMatchPointXAry[0] - Centerpx) / PosSelect[0];
                                                    double yDist = (GetMatchPointYAry[0] - Centerpy) / PosSelect[0];
                                                    Ang2 = DrawObjCtrl.GetVectAngle(xDist, yDist);

                                                    if (Ang3 < Ang2)
                                                    {
                                                        Ang3 = Ang3 + 360;
                                                    }
                                                    ArcLen = (Math.PI * Rad2 * 2) * (Ang3 - Ang2) / 360;
                                                }
                                            }
                                        }
                                    }
                                    // Both the overlapped width and height must exceed 0.0001
                                    // before any change is written.
                                    if (ArcLen > 0.0001 && tmpLineLen > 0.0001)
                                    {
                                        string chklength = "";
                                        // A partial overlap appends a -w*h term in thousandths
                                        // with 2 decimals. Example: 600 by 1200 appends -0.60*1.20
                                        // to FormulaArea.
                                        if (System.Math.Abs(ArcLen - getWidth) > 0.0001 || System.Math.Abs(tmpLineLen - getHeight) > 0.0001)
                                        {
                                            chklength = "-";
                                            chklength = chklength + CommonFunc.FormatNumberString((ArcLen / 1000), 2);
                                            chklength = chklength + "*";
                                            chklength = chklength + CommonFunc.FormatNumberString((tmpLineLen / 1000), 2);
                                            chklength = loadLengObj.FormulaArea + chklength;
                                        }
                                        else
                                        {
                                            // A full overlap uses the mark itself when it is found
                                            // in the 'F' master data.
                                            int m_AllDataCnt = 0;
                                            string[] m_MasterStrAry = null;

                                            CommonFunc.GetFNMasterData('F', ref m_AllDataCnt, ref m_MasterStrAry);
                                            bool isMatch = false;
                                            for (int num = 0; num < m_AllDataCnt; num++)
                                            {
                                                // Master rows are tab-separated, and column 1,
                                                // trimmed, is compared with the mark.
                                                string[] strTmp = m_MasterStrAry[num].Split('\t');
                                                if (strTmp[1].Trim() == fitsObj.FitsMark)
                                                {
                                                    isMatch = true;
                                                    break;
                                                }
                                            }
                                            if (isMatch == true)
                                            {
                                                chklength = loadLengObj.FormulaArea + "-" + fitsObj.FitsMark;

                                            }
                                            else
                                            {
                                                // An unlisted mark falls back to the FormulaSub
                                                // numbers in thousandths. Example: 800.00*2000.00
                                                // gives -0.80*2.00.
                                                string fitschk = "";
                                                string fitsWsh = "";
                                                string[] fitsWshAry = fitsObj.FormulaSub.Split('*');
                                                double getTmpLen = 0;
                                                foreach (string fitwAry in fitsWshAry)
                                                {
                                                    getTmpLen = double.Parse(fitwAry);
                                                    if (fitsWsh.Length > 0)
                                                    {
                                                        fitsWsh = fitsWsh + "*";
                                                    }
                                                    fitsWsh = fitsWsh + CommonFunc.FormatNumberString(getTmpLen / 1000, 2);
                                                }
                                                chklength = loadLengObj.FormulaArea + "-" + fitsWsh;
                                            }
                                        }


                                        double rettotalArea = 0;
                                        // The new formula is stored only when GetCalcValue
                                        // evaluates it for the room. AreaSize takes the result
                                        // rounded to 2 decimals.
                                        if (CommonCalc.GetCalcValue(DrawObjCtrl, chklength, 0, 0, _roomGroup, ref rettotalArea))
                                        {
                                            loadLengObj.FormulaArea = chklength;
                                            loadLengObj.AreaSize = double.Parse(CommonFunc.FormatNumberString(rettotalArea, 2));

                                            // The item's group is added to the wall's list only
                                            // once.
                                            if (loadLengObj.FitsGroupAry.IndexOf(fitsObj.GroupName) < 0)
                                            {
                                                loadLengObj.FitsGroupAry.Add(fitsObj.GroupName);
                                            }
                                            loadLengObj.SaveData();
                                        }
                                    }
                                }
                            }
                            loadLengObj = null;

                            if (ElmNo == 1765)
                            {
                                loadLengObj = new LengObject(DrawObjCtrl);
                                loadLengObj.LoadData(ElmNo);
                                loadLengObj = null;
                            }
                        }


                    }
                    drElm = null;
                }
                FitsInFrames = null;
            }
            // Redraw locking ends here whether or not anything was selected.
            DrawObjCtrl.DrawLock = false;
        }


        /// <summary>
        /// 壁のY姿勢の位置を調べる
        /// </summary>
        /// <param name="ElevPosYAry"></param>
        /// <param name="MinYPos"></param>
        /// <param name="MaxYPos"></param>
        private void GetZOrderPositionFromElevViewPos(double[] ElevPosYAry, ref double MinYPos, ref double MaxYPos)
        {
            // Returns the smallest and largest value through the ref parameters. An empty array
            // leaves them unchanged. Example: 0, 2000, 2000, 0, 0 gives 0 and 2000.
            bool assignment = true;

            // The first element sets both values, and the rest only widen them.
            for (int i = 0; i < ElevPosYAry.Length; i++)
            {
                if (assignment == true)
                {
                    MinYPos = ElevPosYAry[i];
                    MaxYPos = ElevPosYAry[i];
                    assignment = false;
                }
                else
                {
                    if (MinYPos > ElevPosYAry[i])
                    {
                        MinYPos = ElevPosYAry[i];
                    }
                    if (MaxYPos < ElevPosYAry[i])
                    {
                        MaxYPos = ElevPosYAry[i];
                    }
                }

            }
        }

        /// <summary>
        /// 立面上の意匠の幅を調べる
        /// </summary>
        /// <param name="ElevPosXAry"></param>
        /// <returns></returns>
        private double GetFitsWidthFromElevViewPos(double[] ElevPosXAry)
        {

            // Returns the maximum minus the minimum of the X values as a positive width, and 0 for
            // an empty array.
            bool assignment = true;
            double MinXPos = 0;
            double MaxXPos = 0;

            for (int i = 0; i < ElevPosXAry.Length; i++)
            {
                if (assignment == true)
                {
                    MinXPos = ElevPosXAry[i];
                    MaxXPos = ElevPosXAry[i];
                    assignment = false;
                }
                else
                {
                    if (MinXPos > ElevPosXAry[i])
                    {
                        MinXPos = ElevPosXAry[i];
                    }
                    if (MaxXPos < ElevPosXAry[i])
                    {
                        MaxXPos = ElevPosXAry[i];
                    }
                }

            }
            // Example: 5600, 5600, 6400, 6400, 5600 gives 800.
            return System.Math.Abs(MaxXPos - MinXPos);
        }

        /// <summary>
        /// Subtracts an item's width from the length formula of skirts it crosses. Item gathering,
        /// box selection and the width calculation match the wall version, but the target must be a
        /// woods object and no height overlap is worked out. A term is added only when the width
        /// exceeds 0.0001 and the item's PutHeight is below 1.0.
        /// </summary>
        private void GetFitsSizeInterferenceSkirt(DrawObjController DrawObjCtrl, string FitsGroup, string TargetGroup)
        {
            int elmCnt = 0;
            int[] elmAry = null;

            ObjectGroup.GetGroupElm(DrawObjCtrl, FitsGroup, ref elmCnt, ref elmAry);
            List<int> GetSelectElm = new List<int>();
            DrawElement drawEl = null;
            DrawElement drawTmpEl2 = null;

            bool IsPolyMode = false;
            int[] GetFinally = null;
            // Collection stops at the first poly element, as in the wall version.
            for (int i = 0; i < elmCnt; i++)
            {
                drawEl = DrawObjCtrl.DrawElement(elmAry[i]);
                if (drawEl.Type == ELEMENT.TYPE_ARC || drawEl.Type == ELEMENT.TYPE_LINE)
                {
                    GetSelectElm.Add(elmAry[i]);
                }
                else if (drawEl.Type == ELEMENT.TYPE_POLY)
                {
                    GetSelectElm.Add(elmAry[i]);
                    IsPolyMode = true;
                }
                drawEl = null;
                if (IsPolyMode == true)
                {
                    break;
                }
            }
            elmAry = GetSelectElm.ToArray();
            if (elmAry.Length == 0)
            {
                return;
            }
            double[] PosSelect = new double[4];
            CommonFunc.GetElmArea(DrawObjCtrl, elmAry, ref PosSelect[0], ref PosSelect[1], ref PosSelect[2], ref PosSelect[3], false);

            FitsObject fitsObj = new FitsObject(DrawObjCtrl);
            int ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, FitsGroup);
            fitsObj.LoadData(ElmNo);
            double PostHeight = fitsObj.PutHeight;
            double maxHeight = 0;
            double minHeight = 0;
            // The height range is read, but this method's conditions use only PutHeight.
            GetZOrderPositionFromElevViewPos(fitsObj.PointYAry, ref minHeight, ref maxHeight);

            double getHeight = maxHeight - minHeight;
            double PlaceYPos = 0;
            double getWidth = 0;
            string fitsSize = fitsObj.FormulaSub;
            string[] fitsSizeArr = fitsSize.Split('*');
            if (fitsSizeArr.Length == 2)
            {
                double.Parse(fitsSizeArr[0]);
            }

            DrawElement drElm = null;
            DrawElements FitsInFrames = null;

            int[] getAttrAry = new int[2];
            getAttrAry[0] = (int)ELEMENT.TYPE_ARC;
            getAttrAry[1] = (int)ELEMENT.TYPE_LINE;
            // The masks limit the selection to arcs and lines with the value 130.
            DrawObjCtrl.SetElementMask(1, 2, getAttrAry);
            getAttrAry[0] = 130;  // 巾木
            DrawObjCtrl.SetElementMask(2, 1, getAttrAry);

            DrawObjCtrl.DrawLock = true;

            bool msijronanya = false;
            string chkGetGroup = "";
            double LineLen = 0;
            double ArcLen = 0;
            double tmpArcAng = 0;
            double tmpArcRad = 0;


            double Centerpx = 0;
            double Centerpy = 0;
            double Rad1 = 0;
            double Rad2 = 0;
            double Ang1 = 0;
            double Ang2 = 0;
            double Ang3 = 0;
            double Rad2_1 = 0;
            double Ang1_1 = 0;
            double Ang2_2 = 0;
            double Centerpx1 = 0;
            double Centerpy1 = 0;
            double Centerpx2 = 0;
            double Centerpy2 = 0;
            double swapPos = 0;

            int GetCapLineCnt = 0;
            int GetCapLineCnt2 = 0;
            double GetLineSplitMatchX = 0;
            double GetLineSplitMatchY = 0;
            double tmpLineMatch1X = 0;
            double tmpLineMatch1Y = 0;
            double tmpLineMatch2X = 0;
            double tmpLineMatch2Y = 0;
            //幅木との当たり色々
            double tmpArcMatch1X = 0, tmpArcMatch1Y = 0;
            double tmpArcMatch2X = 0, tmpArcMatch2Y = 0;



            List<double> GetMatchPointXAry = new List<double>();
            List<double> GetMatchPointYAry = new List<double>();

            int CapCount = 10;

            int[] GetCapLine = new int[CapCount];
            int[] GetCapLine2 = new int[CapCount];
            double[] GetCapLineX = new double[CapCount];
            double[] GetCapLineY = new double[CapCount];
            double[] GetCapLineX2 = new double[CapCount];
            double[] GetCapLineY2 = new double[CapCount];

            int ElmNum = 0;
            double[] polyX = new double[10];
            double[] polyY = new double[10];
            // The item is saved only when the selection found something.
            if (DrawObjCtrl.MaskedSelect(false, PosSelect[0], PosSelect[1], PosSelect[2], PosSelect[3]) > 0)
            {
                FitsInFrames = DrawObjCtrl.SelectElements();
                for (int j = 0; j < FitsInFrames.Count; j++)
                {
                    LineLen = 0;
                    drElm = FitsInFrames[j];
                    drElm.GetGroup(ref chkGetGroup);

                    double X1 = 0, Y1 = 0, X2 = 0, Y2 = 0;//相手の線、円弧範囲取得 
                    double X1_chk = 0, Y1_chk = 0, X2_chk = 0, Y2_chk = 0;//相手が円弧の場合(X1,Y1が角度)
                    if (drElm.Type == ELEMENT.TYPE_ARC || drElm.Type == ELEMENT.TYPE_LINE)
                    {
                        if (ObjectGroup.GetObjectType(chkGetGroup) == 3)
                        {
                            //あたった地形のグループを取得しても、幅木や裳壁の室名や目地線しか返ってこないので
                            //Lengから始めて、嵌め込み邪魔Flを取得しています。
                            LengObject loadLengObj = new LengObject(DrawObjCtrl);
                            ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, chkGetGroup);
                            if (ElmNo > 0)
                            {
                                loadLengObj.LoadData(ElmNo);

                                // Only elements whose LengObject is a woods object are processed.
                                if (ObjectGroup.IsWoodsObject(loadLengObj.PartCode))
                                {
                                    // The item records the skirt group it met. With several
                                    // skirts, the last one processed is kept.
                                    fitsObj.SkirtGroup = chkGetGroup;
                                    GetMatchPointXAry.Clear();
                                    GetMatchPointYAry.Clear();
                                    // Intersection collection and the width calculation follow the
                                    // wall version step for step, with LineLen in place of ArcLen.
                                    for (int s = 0; s < elmAry.Length; s++)
                                    {
                                        if (DrawObjCtrl.GetIntersectPoint(elmAry[s], drElm.ElmNo, ref GetCapLineCnt, CapCount, GetCapLineX, GetCapLineY, ref GetCapLineCnt2, CapCount, GetCapLineX2, GetCapLineY2) && GetCapLineCnt > 0)
                                        {
                                            drawTmpEl2 = DrawObjCtrl.DrawElement(elmAry[s]);
                                            if (drawTmpEl2.Type == ELEMENT.TYPE_POLY)
                                            {
                                                drawTmpEl2.GetPolyData(ref ElmNum, 10, polyX, polyY);
                                                if (ElmNum == 5)
                                                {
                                                    PosSelect[0] = DrawObjCtrl.Get2PDist(polyX[0], polyY[0], polyX[1], polyY[1]);
                                                    PosSelect[1] = DrawObjCtrl.Get2PDist(polyX[1], polyY[1], polyX[2], polyY[2]);
                                                    if (PosSelect[0] > PosSelect[1])
                                                    {
                                                        PosSelect[0] = PosSelect[1];
                                                    }
                                                }
                                            }
                                            for (int i = 0; i < GetCapLineCnt; i++)
                                            {
                                                if (drawTmpEl2.Type == ELEMENT.TYPE_LINE)
                                                {
                                                    GetMatchPointXAry.Add(GetCapLineX[i]);
                                                    GetMatchPointYAry.Add(GetCapLineY[i]);
                                                }
                                                else if (drawTmpEl2.Type == ELEMENT.TYPE_POLY)
                                                {
                                                    for (int p = 0; p < ElmNum - 1; p++)
                                                    {
                                                        if (DrawObjCtrl.GetOnPoint(polyX[p], polyY[p], polyX[p + 1], polyY[p + 1], GetCapLineX[i], GetCapLineY[i], ref tmpLineMatch1X, ref tmpLineMatch1Y) == 0)
                                                        {
                                                            if (System.Math.Abs(GetCapLineX[i] - tmpLineMatch1X) < 0.0001 && System.Math.Abs(GetCapLineY[i] - tmpLineMatch1Y) < 0.0001)
                                                            {
                                                                PosSelect[1] = DrawObjCtrl.Get2PDist(polyX[p], polyY[p], polyX[p + 1], polyY[p + 1]);
                                                                if (System.Math.Abs(PosSelect[0] - PosSelect[1]) < 0.0001)
                                                                {
                                                                    GetMatchPointXAry.Add(GetCapLineX[i]);
                                                                    GetMatchPointYAry.Add(GetCapLineY[i]);
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            drawTmpEl2 = null;
                                        }

                                    }
                                    if (GetMatchPointXAry.Count > 0)
                                    {
                                        msijronanya = false;
                                        if (drElm.Type == ELEMENT.TYPE_LINE)
                                        {
                                            //距離から削る範囲を取る。
                                            drElm.GetLineData(ref tmpLineMatch1X, ref tmpLineMatch1Y, ref tmpLineMatch2X, ref tmpLineMatch2Y);
                                        }
                                        else if (drElm.Type == ELEMENT.TYPE_ARC)
                                        {
                                            drElm.GetArcData(ref Centerpx, ref Centerpy, ref Rad2, ref Ang2, ref Ang3);
                                            DrawObjCtrl.GetAngPos(Centerpx, Centerpy, Ang2, Rad2, ref tmpLineMatch1X, ref tmpLineMatch1Y);
                                            DrawObjCtrl.GetAngPos(Centerpx, Centerpy, Ang3, Rad2, ref tmpLineMatch2X, ref tmpLineMatch2Y);
                                            msijronanya = true;//円弧
                                        }

                                        // Two points give a line distance or an arc length, as in
                                        // the wall version.
                                        if (GetMatchPointXAry.Count == 2)
                                        {
                                            //１と２の点で正しい結果が出ない場合は１と２の方向を入れ替える
                                            if (msijronanya == false)
                                            {
                                                LineLen = DrawObjCtrl.Get2PDist(GetMatchPointXAry[0], GetMatchPointYAry[0], GetMatchPointXAry[1], GetMatchPointYAry[1]);
                                            }
                                            else
                                            {
                                                PosSelect[0] = DrawObjCtrl.Get2PDist(tmpLineMatch1X, tmpLineMatch1Y, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                PosSelect[1] = DrawObjCtrl.Get2PDist(tmpLineMatch1X, tmpLineMatch1Y, GetMatchPointXAry[1], GetMatchPointYAry[1]);
                                                if (PosSelect[1] < PosSelect[0])
                                                {
                                                    swapPos = GetMatchPointXAry[0];
                                                    GetMatchPointXAry[0] = GetMatchPointXAry[1];
                                                    GetMatchPointXAry[1] = swapPos;
                                                    swapPos = GetMatchPointYAry[0];
                                                    GetMatchPointYAry[0] = GetMatchPointYAry[1];
                                                    GetMatchPointYAry[1] = swapPos;
                                                }
                                                double xDist = 0;
                                                double yDist = 0;

                                                PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                xDist = (GetMatchPointXAry[0] - Centerpx) / PosSelect[0];
                                                yDist = (GetMatchPointYAry[0] - Centerpy) / PosSelect[0];
                                                Ang2 = DrawObjCtrl.GetVectAngle(xDist, yDist);

                                                PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[1], GetMatchPointYAry[1]);
                                                xDist = (GetMatchPointXAry[1] - Centerpx) / PosSelect[0];
                                                yDist = (GetMatchPointYAry[1] - Centerpy) / PosSelect[0];
                                                Ang3 = DrawObjCtrl.GetVectAngle(xDist, yDist);

                                                if (Ang3 < Ang2)
                                                {
                                                    Ang3 = Ang3 + 360;
                                                }
                                                LineLen = (Math.PI * Rad2 * 2) * (Ang3 - Ang2) / 360;
                                            }
                                        }
                                        else if (GetMatchPointXAry.Count == 1)
                                        {
                                            //値が合ったのが１つの場合…どちらかが外の可能性ある
                                            if (msijronanya == false)
                                            {
                                                // One point means the item covers a skirt end,
                                                // handled as in the wall version.
                                                if (DrawObjCtrl.PointInElm(tmpLineMatch1X, tmpLineMatch1Y, elmAry.Length, elmAry))
                                                {
                                                    LineLen = DrawObjCtrl.Get2PDist(tmpLineMatch1X, tmpLineMatch1Y, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                }
                                                else if (DrawObjCtrl.PointInElm(tmpLineMatch2X, tmpLineMatch2Y, elmAry.Length, elmAry))
                                                {
                                                    LineLen = DrawObjCtrl.Get2PDist(tmpLineMatch2X, tmpLineMatch2Y, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                }
                                            }
                                            else
                                            {
                                                if (DrawObjCtrl.PointInElm(tmpLineMatch1X, tmpLineMatch1Y, elmAry.Length, elmAry))
                                                {
                                                    PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                    double xDist = (GetMatchPointXAry[0] - Centerpx) / PosSelect[0];
                                                    double yDist = (GetMatchPointYAry[0] - Centerpy) / PosSelect[0];
                                                    Ang3 = DrawObjCtrl.GetVectAngle(xDist, yDist);

                                                    if (Ang3 < Ang2)
                                                    {
                                                        Ang3 = Ang3 + 360;
                                                    }
                                                    LineLen = (Math.PI * Rad2 * 2) * (Ang3 - Ang2) / 360;
                                                }
                                                else if (DrawObjCtrl.PointInElm(tmpLineMatch2X, tmpLineMatch2Y, elmAry.Length, elmAry))
                                                {
                                                    PosSelect[0] = DrawObjCtrl.Get2PDist(Centerpx, Centerpy, GetMatchPointXAry[0], GetMatchPointYAry[0]);
                                                    double xDist = (GetMatchPointXAry[0] - Centerpx) / PosSelect[0];
                                                    double yDist = (GetMatchPointYAry[0] - Centerpy) / PosSelect[0];
                                                    Ang2 = DrawObjCtrl.GetVectAngle(xDist, yDist);

                                                    if (Ang3 < Ang2)
                                                    {
                                                        Ang3 = Ang3 + 360;
                                                    }
                                                    LineLen = (Math.PI * Rad2 * 2) * (Ang3 - Ang2) / 360;
                                                }
                                            }
                                        }
                                    }
                                    // LineLen only gates the update. The subtracted value itself
                                    // is the whole item width or its mark.
                                    if (LineLen > 0.0001 && fitsObj.PutHeight < 1.0)
                                    {
                                        int m_AllDataCnt = 0;
                                        string[] m_MasterStrAry = null;

                                        // The mark is looked up in column 1 of the 'F' master
                                        // data, as in the wall version.
                                        CommonFunc.GetFNMasterData('F', ref m_AllDataCnt, ref m_MasterStrAry);
                                        bool isMatch = false;
                                        for (int num = 0; num < m_AllDataCnt; num++)
                                        {
                                            string[] strTmp = m_MasterStrAry[num].Split('\t');
                                            if (strTmp[1].Trim() == fitsObj.FitsMark)
                                            {
                                                isMatch = true;
                                                break;
                                            }
                                        }

                                        string chklength = "";

                                        // A listed mark is subtracted by name and appended to
                                        // FormulaLength.
                                        if (isMatch == true)
                                        {
                                            chklength = loadLengObj.FormulaLength + "-" + fitsObj.FitsMark;
                                        }
                                        else
                                        {
                                            // Otherwise only the width, in thousandths, is
                                            // subtracted. Example: 800.00*2000.00 gives -0.80.
                                            string fitsWsh = "";
                                            string[] fitsWshAry = fitsObj.FormulaSub.Split('*');
                                            double getTmpLen = 0;
                                            getTmpLen = double.Parse(fitsWshAry[0]);
                                            fitsWsh = CommonFunc.FormatNumberString(getTmpLen / 1000, 2);
                                            chklength = loadLengObj.FormulaLength + "-" + fitsWsh;
                                        }


                                        double rettotalLength = 0;
                                        // GetCalcValue gets 1 as its fourth argument, where the
                                        // wall version passes 0. On success, FormulaLength and the
                                        // rounded Length are stored, and the item's group is added
                                        // once.
                                        if (CommonCalc.GetCalcValue(DrawObjCtrl, chklength, 0, 1, _roomGroup, ref rettotalLength))
                                        {
                                            loadLengObj.FormulaLength = chklength;
                                            loadLengObj.Length = double.Parse(CommonFunc.FormatNumberString(rettotalLength, 2));
                                            if (loadLengObj.FitsGroupAry.IndexOf(fitsObj.GroupName) < 0)
                                            {
                                                loadLengObj.FitsGroupAry.Add(fitsObj.GroupName);
                                            }
                                            loadLengObj.SaveData();
                                        }
                                    }
                                }
                            }
                            loadLengObj = null;
                            if (ElmNo == 1765)
                            {
                                loadLengObj = new LengObject(DrawObjCtrl);
                                loadLengObj.LoadData(ElmNo);
                                loadLengObj = null;
                            }
                        }
                    }
                    drElm = null;
                }

                FitsInFrames = null;
                // The item is saved after all elements, keeping its SkirtGroup.
                fitsObj.SaveData();
            }
            // Redraw locking ends whether or not anything was selected.
            DrawObjCtrl.DrawLock = false;
        }

        #region 壁を選択
        /// <summary>
        /// 選択した要素の中から、壁の要素を取得する
        /// </summary>
        /// <param name="DrawObjCtrl"></param>
        /// <param name="DrObjAry"></param>
        /// <returns></returns>
        private DrawElement GetWallObject(DrawObjController DrawObjCtrl, DrawElements DrObjAry)
        {
            // Walks the selection in order. It returns the first element whose type-3 group loads
            // as a LengObject with a wall PartCode. With no match it returns the last element
            // examined, and null for an empty selection.
            bool isFind = false;

            //選択した図形から、最も上にある壁を選択したい。
            DrawElement retObj = null;
            string GetGroup = "";
            int ElmNo = 0;

            LengObject LengObj = null;

            isFind = false;
            for (int i = 0; i < DrObjAry.Count; i++)
            {
                retObj = DrObjAry[i];
                // 要素のグループからグループ名取得
                retObj.GetGroup(ref GetGroup);
                // グループ名より、形状種別取得
                if (ObjectGroup.GetObjectType(GetGroup) == 3)
                {
                    // Only a head element number above 0 is loaded.
                    ElmNo = ObjectGroup.GetGroupElmNo(DrawObjCtrl, GetGroup);
                    if (ElmNo > 0)
                    {
                        LengObj = new LengObject(DrawObjCtrl);
                        //ロードに成功して、本当に壁かを調べる
                        if (LengObj.LoadData(ElmNo) == true)
                        {
                            if (ObjectGroup.IsWallObject(LengObj.PartCode))
                            {
                                isFind = true;
                            }
                        }
                        LengObj = null;
                    }
                }
                // The loop stops at the first match, so retObj still holds that element.
                if (isFind)
                {
                    break;
                }

            }
            // The caller only calls this with a non-empty selection, so a non-null element is
            // returned there.
            return retObj;
        }

        #endregion

        #endregion プライベート メソッド

        #region Class Excute from AI Diagram Create
        /// <summary>
        /// Places items without the dialog or dragging. For each of the first Count entries,
        /// lineNoList gives the wall line, fitList the mark, width and height, and
        /// positionRatioList the position along the line. Each entry gets a rectangle like
        /// MakeDragElm's turned to the line angle, a mark and a saved FitsObject. The method always
        /// returns true, and every list must hold at least Count entries.
        /// </summary>
        public bool CreateFitFromAI(List<int> lineNoList, List<string[]> fitList, List<double> positionRatioList, int Count)
        {
            _drawObjCtrl.PushAttr();

            EnvironmentManager envMan = null;
            frmMainFrame.GetEnvironmentSetting(ref envMan);

            // Layer 150, colour 9 and environment line set 9 are used, as in the mode-0 drag
            // outline.
            _drawObjCtrl.SetLayerNoInfo(150, 150.ToString(), true, true, true);
            _drawObjCtrl.LineColor = 9;
            _drawObjCtrl.LineType = envMan.LineType9;
            _drawObjCtrl.LineWidth = envMan.LineWidth9;

            // Each entry overwrites the shared fields _wallElm, _fitsInf, _fitsWidth, _fitsHeight
            // and _wallGroup, so they describe the last item afterwards.
            for (int i = 0; i < Count; i++)
            {
                _wallElm = lineNoList[i];
                _fitsInf = fitList[i][0];
                // A width or height that cannot be parsed falls back to 1000 and 2000.
                if (!double.TryParse(fitList[i][1], out _fitsWidth))
                {
                    _fitsWidth = 1000;
                }
                if (!double.TryParse(fitList[i][2], out _fitsHeight))
                {
                    _fitsHeight = 2000;
                }
                double ratio = positionRatioList[i];
                // The wall element and its geometry are read through _drawObjController, while the
                // new shapes, group and FitsObject use _drawObjCtrl. GetLineData is used, so each
                // entry's element is handled as a line.
                DrawElement _wallDrElm = _drawObjController.DrawElement(_wallElm);
                _wallDrElm.GetGroup(ref _wallGroup);

                // A new group is created from the wall's group and made current, so the rectangle
                // and the mark join it.
                string newGroup = ObjectGroup.GetNewGroup(_drawObjCtrl, 5, _wallGroup);
                _drawObjCtrl.SetCurrentGroup(newGroup);

                double xPos1 = 0, yPos1 = 0, xPos2 = 0, yPos2 = 0;
                // The line's length gives the unit vector, and GetVectAngle turns it into the
                // rotation for EditMove.
                _wallDrElm.GetLineData(ref xPos1, ref yPos1, ref xPos2, ref yPos2);
                //壁の中心線の長さ
                double dist = _drawObjController.Get2PDist(xPos1, yPos1, xPos2, yPos2);
                //単位ベクトル
                double xVect = (xPos2 - xPos1) / dist;
                double yVect = (yPos2 - yPos1) / dist;
                double vect = _drawObjController.GetVectAngle(xVect, yVect);
                //要素を置く位置 xPos1,yPosは壁始点
                double PosX = xPos1 + (xPos2 - xPos1) * ratio;
                // A ratio of 0 is the line start and 1 its end. Example: (0,0) to (4000,0) with
                // ratio 0.25 gives (1000,0).
                double PosY = yPos1 + (yPos2 - yPos1) * ratio;

                double[] PosXAry = new double[5];
                double[] PosYAry = new double[5];
                int[] nAry = new int[1];

                // Example: width 800 gives X from 600 to 1400 and Y from -25 to 25 before
                // rotation.
                PosXAry[0] = PosX + (_fitsWidth / 2);
                PosYAry[0] = PosY - 25;
                PosXAry[1] = PosXAry[0];
                PosYAry[1] = PosY + 25;
                PosXAry[2] = PosX - (_fitsWidth / 2);
                PosYAry[2] = PosYAry[1];
                PosXAry[3] = PosXAry[2];
                PosYAry[3] = PosYAry[0];
                PosXAry[4] = PosXAry[0];
                PosYAry[4] = PosYAry[0];

                // AddPoly's number goes into a one-element array because EditMove takes an element
                // count and array.
                nAry[0] = _drawObjCtrl.AddPoly(5, PosXAry, PosYAry);
                // Rotates the rectangle by the line angle about its own centre. Base and target
                // are both (PosX,PosY), so it is turned but not shifted.
                _drawObjCtrl.EditMove(1, nAry, PosX, PosY, vect, 1, false, PosX, PosY);

                // The mark is written at the centre while the new group is current. It uses the
                // wall's angle, or 0 while _arcMode remains set.
                MakeFitsMark(_fitsInf, _wallElm, PosX, PosY);

                int ElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, newGroup);
                FitsObject FitsObj = new FitsObject(_drawObjCtrl);
                FitsObj.LoadData(ElmNo);
                // Example: 800 by 2000 gives area 1.6 and FormulaSub 800.00*2000.00.
                double tmpArea = (_fitsWidth * _fitsHeight) / 1000.0 / 1000.0;

                FitsObj.AreaSize = double.Parse(CommonFunc.FormatNumberString(tmpArea, 2));
                // _putHeight is whatever the last dialog left, or 0 when no dialog has run.
                FitsObj.PutHeight = _putHeight;
                FitsObj.FitsMark = _fitsInf;
                FitsObj.FormulaSub = _fitsWidth.ToString("0.00") + "*" + _fitsHeight.ToString("0.00");
                FitsObj.SaveData();

            }

            // PopAttr restores the layer and line settings pushed at the start.
            _drawObjCtrl.PopAttr();
            return true;
        }

        #endregion
    }
}
