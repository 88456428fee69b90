/*
 * Runs a beam command. The user picks a room group and sets beam width, height and count in a
 * dialog, then picks either one wall line for a beam along that wall, or two wall lines and a
 * dragged position for a beam across the room. EventAction steps through _param 0 to 3, and
 * Execute resets the state and masks and runs again after each finished beam. Each beam becomes a
 * closed five-point polygon with a hatch or paint fill, and its size is subtracted from formulas
 * in the room's wall and ceiling records. Helpers share the controller, room, walls and polygon
 * through fields, so they depend on this step order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Uses _senectionMode, SelectGroupEventAction and SetGroupSelection, which are not declared
    /// here, to choose among several groups under one click. The per-beam state lives in the fields
    /// below and is mostly reset by Execute.
    /// </summary>
    class CmdBeam : CmdBase
    {
        /// <summary>
        /// Every drawing call goes through this controller. The constructor stores the one it is
        /// given, and each left click at step 0 replaces it with the clicked window's controller,
        /// which all helpers then use.
        /// </summary>
        private DrawObjController _drawObjCtrl;                //描画オブジェクト

        /// <summary>
        /// Current step of EventAction: 0 waits for a room pick, 1 for the first wall line, 2 for
        /// the second wall line, 3 for the dragged placement. Execute sets it back to 0, and an
        /// EVT_PB event moves it back by one.
        /// </summary>
        private int _param = 0;                                //section parameter
        /// <summary>
        /// Room group name, taken from the picked element's own group. Room outline lines are found
        /// by the prefix "this name plus _", and every formula evaluation passes this name to
        /// CommonCalc.GetCalcValue.
        /// </summary>
        private string _roomGroup = "";                        //室グループ名
        /// <summary>
        /// The part code and cover code come only from the dialog and are written to the beam's
        /// AreaObject in MakeBeamPoly. Unlike width, height and count, they are not stored in
        /// SettingManager.
        /// </summary>
        private string _partCode = "";                         //部品コード
        private string _coverCode = "";                        //カバー工法コード
        /// <summary>
        /// Set as a side effect of IsCeilingGatherExist during the room check. EditWallAreaInf
        /// later reads it to find the ceiling hatch and the ceiling record.
        /// </summary>
        private string _ceilingGrp = "";                       //天井グループ名
        /// <summary>
        /// Height and width are in drawing units. Every formula divides them by 1000 before
        /// FormatNumberString, so a width of 300 enters a formula as the term for 0.3.
        /// </summary>
        private double _height = 0;                            //入力した梁高さ
        private double _width = 0;                             //入力した梁幅
        /// <summary>
        /// When true, step 1 builds the beam directly along the picked wall and finishes. When
        /// false, steps 2 and 3 pick a second wall and a position.
        /// </summary>
        private bool _wallFlg = false;                         //入力した梁（壁に沿う）
        /// <summary>
        /// Beam count from the dialog. Formulas get a trailing "*count" only when it is greater
        /// than 1.
        /// </summary>
        private int _count = 0;                                //入力した梁本数
        /// <summary>
        /// Written by MakeBeamPoly only when AddPoly returns a positive element number.
        /// EditWallAreaInf and the IsCrossedPoint tests at placement read it.
        /// </summary>
        private int _bmPolyElm = 0;                            //梁ポリ要素番号
        /// <summary>
        /// First and second picked wall lines and their groups. GetCrossedPoint and
        /// IsBeamFrontingOnWall treat these two lines as targets, and placement subtracts beam
        /// terms from the records of these groups.
        /// </summary>
        private int _wallElm1 = 0;                             //梁に沿う壁線要素番号１
        private int _wallElm2 = 0;                             //梁に沿う壁線要素番号２
        private string _wallGrp1 = "";                         //梁に沿う壁線グループ名１
        private string _wallGrp2 = "";                         //梁に沿う壁線グループ名２
        /// <summary>
        /// Elements that MakeBeamPoly creates in drag mode for the preview. They are deleted when
        /// the beam is placed, when EVT_PB goes back from step 3, or on Escape at step 3.
        /// </summary>
        private int _moveElmCnt = 0;                           //移動要素数
        private int[] _moveElmAry = null;                      //移動要素リスト
        /// <summary>
        /// Centre of the preview polygon's bounding box. MakeBeamPoly sets it in drag mode, and it
        /// serves as the base point for SetDrag and SetAngleInfo.
        /// </summary>
        private double _baseX = 0;                             //移動基点Ｘ情報
        private double _baseY = 0;                             //移動基点Ｙ情報
        /// <summary>
        /// Longer side of the preview polygon's bounding box, set in drag mode. Placement uses it
        /// as the length subtracted from the ceiling formula.
        /// </summary>
        private double _bmLeng = 0;                            //梁長さ
        /// <summary>
        /// Angle of the first wall line from GetVectAngle, in degrees, as MathLib.DEG2RAD expects.
        /// Placement casts rays at this angle plus and minus 90 and offsets the beam ends along it.
        /// </summary>
        private double _baseAngle = 0;                         //基準角度
        /// <summary>
        /// Copied from the window on a step 0 click. When true, the elevation view and gather list
        /// are rebuilt after each finished beam.
        /// </summary>
        private bool _elevViewMode = false;                    //断面図作成対象か
        /// <summary>
        /// MakeBeamPoly creates a new beam group and its calculation record only while this is
        /// true. Step 2 clears it just around the preview call, so the preview gets no group and no
        /// record.
        /// </summary>
        private bool _getGroup = true;                         //グループ取得フラグ

        #region  CmdBeam()
        /// <summary>
        /// 梁のコンストラクタ
        /// </summary>
        /// <param name="DrawObjController"></param>描画オブジェクト
        /// <param name="nCmdID"></param>コマンドID
        /// <returns></returns>
        public CmdBeam(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            // EventAction later reassigns this field from the active window, while the base class
            // receives the controller given here.
            _drawObjCtrl = DrawObjController;
        }
        #endregion

        #region  Execute()
        /// <summary>
        /// コマンド実行処理
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <returns>True:正常　False:キャンセル</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Clears the per-beam state so each beam starts from step 0. _ceilingGrp, _baseAngle
            // and _elevViewMode are not cleared here.
            _param = 0;
            _roomGroup = "";
            _partCode = "";
            _coverCode = "";
            _ceilingGrp = "";
            _height = 0;
            _width = 0;
            _wallFlg = false;
            _count = 0;
            _bmPolyElm = 0;
            _wallElm1 = 0;
            _wallElm2 = 0;
            _wallGrp1 = "";
            _wallGrp2 = "";
            _moveElmCnt = 0;
            _moveElmAry = null;
            _baseX = 0;
            _baseY = 0;
            _bmLeng = 0;

            // One-element array reused for each SetElementMask call below, always with count 1.
            int[] type = new int[1];

            // The mask pair set here decides which elements MakeBeamPoly's hidden-element scan
            // below sees through MaskedElements; the values are passed as they stand.
            _drawObjCtrl.ClearElementMask();

            //オブジェクトのみ表示
            type[0] = 5;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);
            type[0] = 123;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

            // Collects every element in the masked set whose Visible flag is off and deletes them
            // in one call. In drag mode MakeBeamPoly turns Visible off on the preview elements, so
            // hidden preview elements in this set are removed here.
            List<int> eraseList = new List<int>();
            DrawElements drawEls = _drawObjCtrl.MaskedElements();
            for (int i = 0; i < drawEls.Count; i++)
            {
                DrawElement drawEl = drawEls[i];
                if (!drawEl.Visible)
                {
                    eraseList.Add(drawEl.ElmNo);
                }
                drawEl = null;

            }
            // Delete runs only when something was found, so an empty list makes no call.
            if (eraseList.Count > 0)
            {
                int[] eraseElms = eraseList.ToArray();
                _drawObjCtrl.Delete(eraseElms.Length, eraseElms);
            }

            // Shows the step 0 guidance asking for a room pick.
            CmdManager.GuidMessage(
                K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG1);

            // Returns false, the value EventAction also returns on every step that keeps taking
            // input. EventAction returns true only on Escape or when the section-mode handler
            // reports -1.
            return false;
        }
        #endregion

        #region  EventAction()
        /// <summary>
        /// マウスイベント処理
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <param name="evtID"></param>イベント種別
        /// <param name="xCoord"></param>マウスクリック位置Ｘ
        /// <param name="yCoord"></param>マウスクリック位置Ｙ
        /// <param name="nValue"></param>キーの種類
        /// <param name="dValue"></param>
        /// <param name="cValue"></param>
        /// <param name="mouseBtn"></param>マウスボタン
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord,
            double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool retFlg = false;
            bool isErr = false;
            int len = 0;
            int len2 = 0;
            int[] type = new int[2];
            // srcX and srcY are each used as a four-value line buffer (x1, y1, x2, y2), not as
            // separate X and Y lists. polyX and polyY hold the closed five-point beam outline.
            double[] srcX = new double[4];
            double[] srcY = new double[4];
            double angle = 0;
            double[] angArray = new double[2];
            double cx = 0;
            double cy = 0;
            double[] pntX = new double[2];
            double[] pntY = new double[2];
            double[] polyX = new double[5];
            double[] polyY = new double[5];
            double beamLeng = 0;
            // fileScale first holds the drawing scale and is later reused as the result of each
            // formula evaluation. group is reused both for group names and for formula strings.
            double fileScale = 0;
            string group = "";
            int selElmNo = 0;
            string[] groupEls;
            LengObject lengObj = null;
            DrawElements selEls = null;
            DrawElement selEl = null;

            //セクションモード：複合ﾃﾞｰﾀのグループ要素を選択するか？
            if (_senectionMode)
            {
                // While section mode is on, every event first goes to the base handler. A result
                // of -1 ends the command with true; any other result is kept in selElmNo, and
                // Enter later uses it as the chosen group element.
                selElmNo = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (selElmNo == -1)
                {
                    //アクティブコマンド切換え
                    return true;
                }
            }

            // Only button-down, Enter, EVT_PB and Escape are handled. Any other event returns
            // false without changing state.
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    {
                        // Only the left button advances the steps. Other buttons fall through to
                        // break and return false.
                        if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                        {
                            // 室グループ選択
                            if (_param == 0)
                            {
                                // Takes the controller and elevation flag from the window that
                                // received the click, so the rest of this beam works on that
                                // window.
                                _drawObjCtrl = activeDrawWindow.GetDrawObjControl();
                                _elevViewMode = activeDrawWindow.DrawElevViewMode;

                                // Resets the mask to value 100 before picking. In section mode the
                                // reset still happens, and the click then stops below.
                                _drawObjCtrl.ClearElementMask();

                                //文字以外を表示
                                type[0] = 100;
                                _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

                                //セクションモード中は処理を中止
                                if (_senectionMode)
                                {
                                    return false;
                                }

                                //複合データ所属の要素が1つ選択されているとき、含む複合データを選択するか
                                if (selElmNo == 0)
                                {
                                    // A zero-size rectangle at the click point selects every
                                    // masked element under the cursor. This first pick only tests
                                    // whether several groups are hit.
                                    _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                    selEls = _drawObjCtrl.SelectElements();

                                    //複数の場合
                                    if (selEls.Count > 1)
                                    {
                                        // Builds the list of distinct non-empty group names among
                                        // the hits and, for each new name, the element number of
                                        // its group element. Example: hits in groups "A", "A" and
                                        // "" give one name, so the normal single pick below runs;
                                        // hits in "A" and "B" give two names and start section
                                        // mode.
                                        int count = selEls.Count;
                                        int[] newArry = new int[count];
                                        List<int> mulGroupElmList = new List<int>();
                                        List<string> grpList = new List<string>();
                                        group = "";
                                        isErr = false;

                                        //グループ化されているとき、含む複合データを選択する選択リストに格納
                                        for (int i = 0; i < selEls.Count; i++)
                                        {
                                            selEl = selEls[i];
                                            selEl.GetGroup(ref group);
                                            selEl = null;
                                            isErr = false;
                                            // Linear duplicate search. isErr here means "already
                                            // listed", not an error.
                                            for (int j = 0; j < grpList.Count; j++)
                                            {
                                                if (group == grpList[j])
                                                {
                                                    isErr = true;
                                                    break;
                                                }
                                            }
                                            if (!isErr && group.Length > 0)
                                            {
                                                grpList.Add(group);
                                                selEl = _drawObjCtrl.GroupElement(group);
                                                mulGroupElmList.Add(selEl.ElmNo);
                                                selEl = null;
                                            }
                                        }

                                        //含む複合データ選択
                                        if (mulGroupElmList.Count > 1)
                                        {
                                            //セクションモード開始
                                            _senectionMode = true;

                                            // Hands the group elements to SetGroupSelection with
                                            // both TYPE_ARC and TYPE_LINE mapped to
                                            // SelectElementAction, shows the choice guidance,
                                            // clears the selection and waits. The choice comes
                                            // back through selElmNo and Enter.
                                            count = mulGroupElmList.Count;
                                            newArry = mulGroupElmList.ToArray();

                                            SetGroupSelection(count, newArry, (int)ELEMENT.TYPE_ARC, GroupSelectionType.SelectElementAction,
                                                (int)ELEMENT.TYPE_LINE, GroupSelectionType.SelectElementAction);

                                            //選択選択ガイダンス
                                            CmdManager.GuidMessage(
                                            K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);

                                            //選択情報クリア
                                            _drawObjCtrl.ClearSelect();
                                            selEls = null;

                                            return false;
                                        }
                                    }
                                }

                                // Picks again at the same point and uses only the first hit
                                // element, whatever the hit count.
                                if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                                {
                                    selEls = _drawObjCtrl.SelectElements();
                                    selEl = selEls[0];

                                    // Only an arc, line, text, hatch or paint as the first hit is
                                    // accepted. Any other type is ignored, and step 0 continues.
                                    if (selEl.Type == ELEMENT.TYPE_ARC || selEl.Type == ELEMENT.TYPE_LINE ||
                                        selEl.Type == ELEMENT.TYPE_TEXTSTRING || selEl.Type == ELEMENT.TYPE_HATCH ||
                                        selEl.Type == ELEMENT.TYPE_PAINT)
                                    {
                                        group = "";
                                        selEl.GetGroup(ref group);

                                        // The element's own group must start with "R-" under
                                        // ordinal comparison. That group name then becomes the
                                        // room group.
                                        if (group != null && group.StartsWith("R-", StringComparison.Ordinal))
                                        {
                                            //天井グループの存在チェック
                                            if (!IsCeilingGatherExist(group))
                                            {
                                                // The ceiling check runs first and also stores
                                                // _ceilingGrp for later use. On either failure a
                                                // message is shown, the selection is cleared, the
                                                // view is redrawn, and the step stays 0.
                                                MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_BEAM_ERROR_MSG1,
                                                    GetType().Assembly.GetName().Name);
                                                _drawObjCtrl.ClearSelect();
                                                _drawObjCtrl.ReDraw();
                                                return false;
                                            }

                                            //壁グループの存在チェック
                                            if (!IsWallGatherExist(group))
                                            {
                                                // The wall check needs at least one plan-line group
                                                // in the room's gather whose part code IsWallObject
                                                // accepts.
                                                MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_BEAM_ERROR_MSG6,
                                                    GetType().Assembly.GetName().Name);
                                                _drawObjCtrl.ClearSelect();
                                                _drawObjCtrl.ReDraw();
                                                return false;
                                            }

                                            //選択した室グループを記憶し、画面ロック
                                            //入力情報ダイアログを表示する
                                            SettingManager sm = new SettingManager();
                                            // The dialog starts from the width, height, wall flag
                                            // and count saved last time. On OK the new values go
                                            // into the fields and back through SaveData, so the
                                            // next beam starts from them.
                                            sm.LoadData();

                                            frmCmdBeam beamDialog = new frmCmdBeam();

                                            beamDialog.BeamWidth = sm.BeamWidth;
                                            beamDialog.BeamHeight = sm.BeamHeight;
                                            beamDialog.WallFlag = sm.BeamWallFlg;
                                            beamDialog.Count = sm.BeamCount;

                                            if (beamDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                            {
                                                _width = beamDialog.BeamWidth;
                                                _height = beamDialog.BeamHeight;
                                                _wallFlg = beamDialog.WallFlag;
                                                _count = beamDialog.Count;
                                                _partCode = beamDialog.PartCode;
                                                _coverCode = beamDialog.CoverCode;
                                                sm.BeamWidth = beamDialog.BeamWidth;
                                                sm.BeamHeight = beamDialog.BeamHeight;
                                                sm.BeamWallFlg = beamDialog.WallFlag;
                                                sm.BeamCount = beamDialog.Count;
                                                sm.SaveData();

                                                // Switches the mask for wall picking and records the
                                                // room before moving to step 1.
                                                _drawObjCtrl.ClearElementMask();

                                                //室図形のみ表示
                                                type[0] = 2;
                                                _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);

                                                //オブジェクトのみ表示
                                                type[0] = 130;
                                                _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

                                                _roomGroup = group;

                                                _param = 1;

                                                // ガイド情報
                                                CmdManager.GuidMessage(
                                                    K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG2);

                                                retFlg = false;
                                            }
                                            else
                                            {
                                                // On Cancel only the selection is cleared and
                                                // redrawn; _param stays 0.
                                                _drawObjCtrl.ClearSelect();
                                                _drawObjCtrl.ReDraw();
                                            }
                                            // The dialog is disposed after both OK and Cancel.
                                            beamDialog.Dispose();
                                        }
                                    }

                                    selEl = null;
                                    selEls = null;
                                }
                            }
                            // 室グループに含まれる壁を選択する。
                            else if (_param == 1)
                            {
                                // Step 1 scans every hit and stops at the first line that is a
                                // wall of the chosen room. Hits that are not room lines, not "L-"
                                // groups or not walls are skipped, and a click with no match
                                // leaves the step unchanged.
                                if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                                {
                                    isErr = false;
                                    selEls = _drawObjCtrl.SelectElements();

                                    for (int i = 0; i < selEls.Count; i++)
                                    {
                                        selEl = selEls[i];
                                        if (selEl.Type == ELEMENT.TYPE_LINE)
                                        {
                                            selEl.GetGroup(ref group);

                                            // 室グループ線
                                            if (group.StartsWith(_roomGroup + "_", StringComparison.Ordinal))
                                            {
                                                // 選択した要素のグループ情報
                                                groupEls = group.Split('_');
                                                // Group names are split on "_", and the second part
                                                // must start with "L-". Example: "R-3_L-7" splits
                                                // into "R-3" and "L-7" and passes.
                                                if (groupEls[1].Substring(0, "L-".Length) == "L-")
                                                {
                                                    // The group element's number loads the LengObject
                                                    // whose PartCode IsWallObject tests.
                                                    len = ObjectGroup.GetGroupElmNo(_drawObjCtrl, group);

                                                    //選択選択した線が図面の線かどうか取得
                                                    lengObj = new LengObject(_drawObjCtrl);
                                                    lengObj.LoadData(len);
                                                    if (ObjectGroup.IsWallObject(lengObj.PartCode))
                                                    {
                                                        //入力情報ダイアログで、壁に沿う梁にチェックを入れた場合
                                                        //梁矩形の中心座標から、画面の壁線に梁ポリの１辺の中心座標を計算する。
                                                        if (_wallFlg)
                                                        {
                                                            // Takes the midpoint and direction of the picked
                                                            // wall. Two probe points at distance _width, at
                                                            // angle minus and plus 90, decide which side lies
                                                            // inside the room. Example: a wall from (0,0) to
                                                            // (4000,0) with width 300 gives midpoint (2000,0)
                                                            // and probes 300 away on each side.
                                                            selEl.GetLineData(ref srcX[0], ref srcX[1], ref srcX[2], ref srcX[3]);

                                                            cx = (srcX[2] + srcX[0]) / 2;
                                                            cy = (srcX[3] + srcX[1]) / 2;

                                                            angle = _drawObjCtrl.GetVectAngle((srcX[2] - srcX[0]), (srcX[3] - srcX[1]));

                                                            angArray[0] = angle - 90;
                                                            angArray[1] = angle + 90;

                                                            _drawObjCtrl.GetAngPos(cx, cy, angArray[0], _width, ref pntX[0], ref pntY[0]);
                                                            _drawObjCtrl.GetAngPos(cx, cy, angArray[1], _width, ref pntX[1], ref pntY[1]);

                                                            int[] roomElms = GetRoomLineElm(_roomGroup);
                                                            len2 = -1;
                                                            for (int j = 0; j < 2; j++)
                                                            {
                                                                // The first probe inside the room outline wins. If
                                                                // neither is inside, the method returns false and
                                                                // step 1 stays active.
                                                                if (_drawObjCtrl.PointInElm(pntX[j], pntY[j], roomElms.Length, roomElms))
                                                                {
                                                                    len2 = j;
                                                                    break;
                                                                }
                                                            }
                                                            if (len2 == -1)
                                                            {
                                                                return false;
                                                            }

                                                            // Offsetting both wall ends by _width toward the
                                                            // room gives the inner beam edge in srcY.
                                                            // AdjustBeamLeng then extends or shortens that edge
                                                            // against the room outline, working in place.
                                                            _drawObjCtrl.GetAngPos(srcX[0], srcX[1], angArray[len2], _width, ref srcY[0], ref srcY[1]);
                                                            _drawObjCtrl.GetAngPos(srcX[2], srcX[3], angArray[len2], _width, ref srcY[2], ref srcY[3]);

                                                            AdjustBeamLeng(srcY);

                                                            // Swaps to the opposite side index, so the adjusted
                                                            // inner edge is moved back by _width onto the wall.
                                                            // This gives the wall-side edge in srcX with the
                                                            // adjusted length.
                                                            if (len2 == 0)
                                                            {
                                                                len2 = 1;
                                                            }
                                                            else
                                                            {
                                                                len2 = 0;
                                                            }

                                                            _drawObjCtrl.GetAngPos(srcY[0], srcY[1], angArray[len2], _width, ref srcX[0], ref srcX[1]);
                                                            _drawObjCtrl.GetAngPos(srcY[2], srcY[3], angArray[len2], _width, ref srcX[2], ref srcX[3]);

                                                            //梁ポリ情報を編集する。
                                                            polyX[0] = srcX[0];
                                                            // The outline order is wall-side start, wall-side
                                                            // end, inner end, inner start, then the first point
                                                            // again. This makes the closed ring of five points
                                                            // that MakeBeamPoly passes to AddPoly.
                                                            polyY[0] = srcX[1];
                                                            polyX[1] = srcX[2];
                                                            polyY[1] = srcX[3];
                                                            polyX[2] = srcY[2];
                                                            polyY[2] = srcY[3];
                                                            polyX[3] = srcY[0];
                                                            polyY[3] = srcY[1];
                                                            polyX[4] = polyX[0];
                                                            polyY[4] = polyY[0];

                                                            //梁ポリを作成する。
                                                            beamLeng = _drawObjCtrl.Get2PDist(srcX[0], srcX[1], srcX[2], srcX[3]);
                                                            // The beam length is the wall-side edge, and the
                                                            // file scale only sizes the hatch. MakeBeamPoly
                                                            // creates the group, fill and (width+height)*length
                                                            // record, and EditWallAreaInf then edits the wall
                                                            // and ceiling formulas using the new polygon in
                                                            // _bmPolyElm.
                                                            fileScale = _drawObjCtrl.GetUserAreaDouble((int)FILE_INIDATA.FILE_INI_SCALE);
                                                            MakeBeamPoly(_wallFlg, polyX, polyY, beamLeng, fileScale, false);
                                                            EditWallAreaInf(_bmPolyElm);

                                                            // In elevation mode, the room's elevation drawing
                                                            // and gather list are rebuilt from the second
                                                            // controller so they include the new beam.
                                                            if (_elevViewMode)
                                                            {
                                                                // 断面情報描画
                                                                DrawObjController elevDraw = activeDrawWindow.GetDrawObjControl2();
                                                                CommonFunc.DrawRoomElevationView(_drawObjCtrl, elevDraw, _roomGroup);

                                                                //集計表示一覧作成
                                                                CmdManager.MainFrame.SetGatherList(_drawObjCtrl, _roomGroup);
                                                            }

                                                            // Finishes the beam with redraw and BeginCmd.
                                                            // Execute then resets everything to step 0 for the
                                                            // next beam, and its false becomes the return value.
                                                            _drawObjCtrl.ClearSelect();
                                                            _drawObjCtrl.ReDraw();
                                                            _drawObjCtrl.BeginCmd();
                                                            retFlg = Execute(activeDrawWindow);
                                                        }
                                                        else
                                                        {
                                                            //壁グループ情報格納
                                                            _drawObjCtrl.ClearElementMask();

                                                            //梁ポリゴン・壁線のみ表示
                                                            type[0] = 130;
                                                            // Two-wall mode: switches the mask to value 130 and
                                                            // remembers the first wall before step 2.
                                                            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

                                                            _wallElm1 = selEl.ElmNo;
                                                            _wallGrp1 = group;

                                                            _param = 2;

                                                            // ガイド情報
                                                            CmdManager.GuidMessage(
                                                                K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG3);

                                                            retFlg = false;
                                                        }

                                                        // isErr marks that a wall was handled so the hit
                                                        // loop stops. It is not an error flag here.
                                                        isErr = true;
                                                    }
                                                }
                                            }
                                        }

                                        selEl = null;

                                        if (isErr)
                                        {
                                            break;
                                        }
                                    }

                                    selEls = null;
                                }
                            }
                            //2壁線目取得
                            else if (_param == 2)
                            {
                                // Step 2 accepts the first hit that is a different element from
                                // the first wall and that passes the same room, "L-" and wall
                                // checks as step 1.
                                if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                                {
                                    isErr = false;
                                    selEls = _drawObjCtrl.SelectElements();

                                    for (int i = 0; i < selEls.Count; i++)
                                    {
                                        selEl = selEls[i];

                                        //2重取得チェック：壁線１と同一要素チェック
                                        if (selEl.ElmNo != _wallElm1)
                                        {
                                            if (selEl.Type == ELEMENT.TYPE_LINE)
                                            {
                                                selEl.GetGroup(ref group);

                                                // 室グループ線
                                                if (group.StartsWith(_roomGroup + "_", StringComparison.Ordinal))
                                                {
                                                    // 選択した要素のグループ情報
                                                    groupEls = group.Split('_');

                                                    if (groupEls[1].Substring(0, "L-".Length) == "L-")
                                                    {
                                                        len = ObjectGroup.GetGroupElmNo(_drawObjCtrl, group);

                                                        //選択選択した線が図面の線かどうか取得
                                                        lengObj = new LengObject(_drawObjCtrl);
                                                        lengObj.LoadData(len);

                                                        if (ObjectGroup.IsWallObject(lengObj.PartCode))
                                                        {
                                                            // srcY holds the second wall and srcX the first,
                                                            // read back by element number. The first wall's
                                                            // angle becomes _baseAngle and the angle base for
                                                            // the drag.
                                                            selEl.GetLineData(ref srcY[0], ref srcY[1], ref srcY[2], ref srcY[3]);
                                                            
                                                            //同相Ｘ軸チェック
                                                            DrawElement wallEl = _drawObjCtrl.DrawElement(_wallElm1);
                                                            wallEl.GetLineData(ref srcX[0], ref srcX[1], ref srcX[2], ref srcX[3]);
                                                            wallEl = null;

                                                            //１線目の傾きから、２線目の垂線を求める
                                                            angle = _drawObjCtrl.GetVectAngle((srcX[2] - srcX[0]), (srcX[3] - srcX[1]));

                                                            angArray[0] = _drawObjCtrl.GetVectAngle((srcX[2] - srcX[0]), (srcX[3] - srcX[1]));
                                                            angArray[1] = _drawObjCtrl.GetVectAngle((srcY[2] - srcY[0]), (srcY[3] - srcY[1]));

                                                            _baseAngle = angArray[0];

                                                            //梁に沿う壁線２に直交する直線を描く
                                                            double[] orthoX = new double[2];
                                                            double[] orthoY = new double[2];

                                                            // GetOnPoint gives the foot of the click on the
                                                            // second wall, then the foot of that point on the
                                                            // first wall. Together they form a segment across
                                                            // the room through the click. Example: walls along
                                                            // y=0 and y=3000 with a click at (1500,1200) give
                                                            // (1500,3000) and (1500,0).
                                                            _drawObjCtrl.GetOnPoint(srcY[0], srcY[1], srcY[2], srcY[3], 
                                                                xCoord, yCoord, ref orthoX[0], ref orthoY[0]);
                                                            
                                                            _drawObjCtrl.GetOnPoint(srcX[0], srcX[1], srcX[2], srcX[3],
                                                                orthoX[0], orthoY[0], ref orthoX[1], ref orthoY[1]);

                                                            // The segment is copied into srcX because
                                                            // AdjustBeamLeng edits a four-value array in place.
                                                            // It is then copied back as the beam centreline.
                                                            srcX[0] = orthoX[0];
                                                            srcX[1] = orthoY[0];
                                                            srcX[2] = orthoX[1];
                                                            srcX[3] = orthoY[1];
                                                            AdjustBeamLeng(srcX);
                                                            orthoX[0] = srcX[0];
                                                            orthoY[0] = srcX[1];
                                                            orthoX[1] = srcX[2];
                                                            orthoY[1] = srcX[3];

                                                            //直角線から、梁ポリを求める
                                                            angArray[0] = _drawObjCtrl.GetVectAngle((srcX[2] - srcX[0]), (srcX[3] - srcX[1])) - 90;
                                                            // Offsetting both centreline ends by half the width
                                                            // at plus and minus 90 gives the two long edges,
                                                            // srcX on one side and srcY on the other. Example: a
                                                            // centreline from (1500,0) to (1500,3000) with width
                                                            // 300 gives edges at x=1350 and x=1650.
                                                            angArray[1] = _drawObjCtrl.GetVectAngle((srcX[2] - srcX[0]), (srcX[3] - srcX[1])) + 90;

                                                            _drawObjCtrl.GetAngPos(orthoX[0], orthoY[0], angArray[0], _width / 2, ref srcX[0], ref srcX[1]);
                                                            _drawObjCtrl.GetAngPos(orthoX[1], orthoY[1], angArray[0], _width / 2, ref srcX[2], ref srcX[3]);
                                                            _drawObjCtrl.GetAngPos(orthoX[0], orthoY[0], angArray[1], _width / 2, ref srcY[0], ref srcY[1]);
                                                            _drawObjCtrl.GetAngPos(orthoX[1], orthoY[1], angArray[1], _width / 2, ref srcY[2], ref srcY[3]);

                                                            //梁ポリ情報を編集する。
                                                            polyX[0] = srcX[0];
                                                            polyY[0] = srcX[1];
                                                            polyX[1] = srcX[2];
                                                            polyY[1] = srcX[3];
                                                            polyX[2] = srcY[2];
                                                            polyY[2] = srcY[3];
                                                            polyX[3] = srcY[0];
                                                            polyY[3] = srcY[1];
                                                            polyX[4] = polyX[0];
                                                            polyY[4] = polyY[0];

                                                            //壁線２情報を格納
                                                            _wallGrp2 = group;
                                                            // The second wall is stored before the preview so
                                                            // that IsBeamFrontingOnWall and placement can use
                                                            // both walls.
                                                            _wallElm2 = selEl.ElmNo;

                                                            //角度指示モード
                                                            CmdManager.SetCmdAngleMode();

                                                            //梁ポリを作成する。
                                                            beamLeng = _drawObjCtrl.Get2PDist(srcX[0], srcX[1], srcX[2], srcX[3]);
                                                            fileScale = _drawObjCtrl.GetUserAreaDouble((int)FILE_INIDATA.FILE_INI_SCALE);
                                                            // With _getGroup false, MakeBeamPoly draws only a
                                                            // preview: no new group and no record. In drag mode
                                                            // it sets _baseX, _baseY, _bmLeng and the move list,
                                                            // starts the drag and hides the elements. The flag
                                                            // is restored right after, so the final polygon gets
                                                            // a group.
                                                            _getGroup = false;
                                                            MakeBeamPoly(_wallFlg, polyX, polyY, beamLeng, fileScale, true);
                                                            _getGroup = true;
                                                            
                                                            //移動基点を設定する。角度設定
                                                            _drawObjCtrl.SetAngleInfo(_baseX, _baseY, angle, 180);
                                                            // Angle mode is set from the preview centre and the
                                                            // first wall's angle, with the value 180 passed as
                                                            // it stands.
                                                            _drawObjCtrl.SetAngleMode(true);

                                                            _param = 3;

                                                            // ガイド情報
                                                            CmdManager.GuidMessage(
                                                                K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG4);

                                                            retFlg = false;
                                                            // Same meaning as in step 1: a wall was handled, so
                                                            // the loop stops.
                                                            isErr = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        selEl = null;
                                        if (isErr)
                                        {
                                            break;
                                        }
                                    }

                                    selEls = null;
                                }
                            }
                            // 配置位置
                            else if (_param == 3)
                            {
                                //リリースされたら、梁ポリを室グループに登録する。
                                //室グループ領域外をマウス位置指示でチェックする。
                                int[] roomElms = GetRoomLineElm(_roomGroup);
                                if (!_drawObjCtrl.PointInElm(xCoord, yCoord, roomElms.Length, roomElms))
                                {
                                    MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_BEAM_ERROR_MSG2,
                                        GetType().Assembly.GetName().Name,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);

                                    return false;
                                }
                                //梁ポリが天井エリアに存在しない場合はエラー
                                string ceilingGroup = GetSelectCeilingGroup(_roomGroup, xCoord, yCoord);
                                if (ceilingGroup.Length == 0)
                                {
                                    MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_BEAM_ERROR_MSG2,
                                        GetType().Assembly.GetName().Name,
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                                    return false;
                                }

                                //角度指示モードを解除
                                CmdManager.ResetCmdAngle();

                                //移動解除
                                _drawObjCtrl.ResetDrag();
                                _drawObjCtrl.SetAngleMode(false);
                                _drawObjCtrl.Delete(_moveElmCnt, _moveElmAry);

                                //梁ポリの構成ポリ
                                double[] compPolyX = new double[5];
                                double[] compPolyY = new double[5];

                                double[] oneLine1 = new double[2];
                                double[] oneLine2 = new double[2];

                                double midPoint = 0;

                                // cy is reused here to hold the first wall's angle in radians.
                                cy = MathLib.DEG2RAD((_baseAngle));

                                // GetCrossedPoint casts rays from the click at _baseAngle plus and
                                // minus 90 and returns the nearest target hit on each side.
                                // oneLine1 holds the two X values and oneLine2 the two Y values;
                                // index 0 is the +90 hit and index 1 the -90 hit.
                                isErr = GetCrossedPoint(xCoord, yCoord, _baseAngle,
                                    ref oneLine1, ref oneLine2);

                                if (!isErr)
                                {
                                    //交点処理でエラーが発生した場合、中断する
                                    return false;
                                }

                                // Each hit is shifted half the width along the wall direction,
                                // then the opposite way, giving the four corners. Example:
                                // _baseAngle 0, hits (1500,3000) and (1500,0) and width 300 give
                                // (1650,3000), (1650,0), (1350,0), (1350,3000), closed back to the
                                // first corner.
                                compPolyX[0] = oneLine1[0] + Math.Cos(cy) * _width / 2;
                                compPolyY[0] = oneLine2[0] + Math.Sin(cy) * _width / 2;
                                compPolyX[1] = oneLine1[1] + Math.Cos(cy) * _width / 2;
                                compPolyY[1] = oneLine2[1] + Math.Sin(cy) * _width / 2;

                                cy = MathLib.DEG2RAD((_baseAngle - 180));
                                compPolyX[2] = oneLine1[1] + Math.Cos(cy) * _width / 2;
                                compPolyY[2] = oneLine2[1] + Math.Sin(cy) * _width / 2;
                                compPolyX[3] = oneLine1[0] + Math.Cos(cy) * _width / 2;
                                compPolyY[3] = oneLine2[0] + Math.Sin(cy) * _width / 2;
                                compPolyX[4] = compPolyX[0];
                                compPolyY[4] = compPolyY[0];

                                //最遠点間距離を抽出
                                beamLeng = _drawObjCtrl.Get2PDist(compPolyX[0], compPolyY[0],
                                                compPolyX[1], compPolyY[1]);

                                // The beam length is the longest of sides 0-1, 1-2 and 2-3.
                                // Example: sides of 3000, 300 and 3000 give 3000.
                                for (int i = 1; i < 3; i++)
                                {
                                    midPoint = _drawObjCtrl.Get2PDist(compPolyX[i], compPolyY[i],
                                               compPolyX[i + 1], compPolyY[i + 1]);
                                    if (beamLeng < midPoint)
                                    {
                                        beamLeng = midPoint;
                                    }
                                }

                                //梁ポリを作成する。
                                fileScale = _drawObjCtrl.GetUserAreaDouble((int)FILE_INIDATA.FILE_INI_SCALE);
                                // Final polygon: WallFlg false selects the
                                // (height+width+height)*length formula, drag mode is off, and
                                // _getGroup true gives it a new group and record. _bmPolyElm now
                                // points at it.
                                MakeBeamPoly(false, compPolyX, compPolyY, beamLeng, fileScale, false);


                                //室計算書への項目追加
                                len = ObjectGroup.GetGroupElmNo(_drawObjCtrl, ceilingGroup);
                                // Ceiling record: appends "-", width/1000, "*" and _bmLeng/1000
                                // (the preview box length), plus "*count" when count is above 1.
                                // The result is evaluated into fileScale, and both are saved.
                                // Example: width 300 and _bmLeng 3000 append the terms for 0.3 and
                                // 3, and count 2 adds "*2".
                                if (len > 0)
                                {
                                    //天井
                                    AreaObject ceilingCombObj = new AreaObject(_drawObjCtrl);
                                    ceilingCombObj.LoadData(len);

                                    group = ceilingCombObj.FormulaArea;
                                    group = group + "-";
                                    group = group + CommonFunc.FormatNumberString(_width / 1000, 2);
                                    group = group + "*";
                                    group = group + CommonFunc.FormatNumberString(_bmLeng / 1000, 2);
                                    if (_count > 1)
                                    {
                                        group = group + "*" + _count.ToString();
                                    }
                                    CommonCalc.GetCalcValue(_drawObjCtrl, group, 0, 0, _roomGroup, ref fileScale);

                                    ceilingCombObj.AreaSize = fileScale;
                                    ceilingCombObj.FormulaArea = group;
                                    ceilingCombObj.SaveData();
                                    ceilingCombObj = null;
                                }

                                // When both walls are in one group, they share one record. The
                                // width*height term is appended once for each of the two picked
                                // lines that the final polygon intersects, so zero, one or two
                                // terms are added.
                                if (_wallGrp1 == _wallGrp2)
                                {
                                    //１辺２接触
                                    len = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _wallGrp1);
                                    LengObject wallComp = new LengObject(_drawObjCtrl);
                                    wallComp.LoadData(len);

                                    group = wallComp.FormulaArea;
                                    if (IsCrossedPoint(_bmPolyElm, _wallElm1))
                                    {
                                        group = group + "-";
                                        group = group + CommonFunc.FormatNumberString(_width / 1000, 2);
                                        group = group + "*";
                                        group = group + CommonFunc.FormatNumberString(_height / 1000, 2);
                                        if (_count > 1)
                                        {
                                            group = group + "*" + _count.ToString();
                                        }
                                    }
                                    if (IsCrossedPoint(_bmPolyElm, _wallElm2))
                                    {
                                        group = group + "-";
                                        group = group + CommonFunc.FormatNumberString(_width / 1000, 2);
                                        group = group + "*";
                                        group = group + CommonFunc.FormatNumberString(_height / 1000, 2);
                                        if (_count > 1)
                                        {
                                            group = group + "*" + _count.ToString();
                                        }
                                        
                                    }

                                    // The formula is re-evaluated and saved even when no term was
                                    // appended.
                                    CommonCalc.GetCalcValue(_drawObjCtrl, group, 0, 0, _roomGroup, ref fileScale);

                                    wallComp.AreaSize = fileScale;
                                    wallComp.FormulaArea = group;
                                    wallComp.SaveData();
                                }
                                else
                                {
                                    //１辺１接触
                                    len = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _wallGrp1);
                                    // When the walls are in different groups, each group gets its
                                    // own record. Each record receives one term only if the
                                    // polygon intersects that group's picked line, and both are
                                    // re-evaluated and saved.
                                    LengObject wallComp = new LengObject(_drawObjCtrl);
                                    wallComp.LoadData(len);

                                    group = wallComp.FormulaArea;
                                    if (IsCrossedPoint(_bmPolyElm, _wallElm1))
                                    {
                                        group = group + "-";
                                        group = group + CommonFunc.FormatNumberString(_width / 1000, 2);
                                        group = group + "*";
                                        group = group + CommonFunc.FormatNumberString(_height / 1000, 2);
                                        if (_count > 1)
                                        {
                                            group = group + "*" + _count.ToString();
                                        }
                                    }
                                    CommonCalc.GetCalcValue(_drawObjCtrl, group, 0, 0, _roomGroup, ref fileScale);

                                    wallComp.AreaSize = fileScale;
                                    wallComp.FormulaArea = group;
                                    wallComp.SaveData();
                                    wallComp = null;

                                    len = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _wallGrp2);
                                    wallComp = new LengObject(_drawObjCtrl);
                                    wallComp.LoadData(len);

                                    group = wallComp.FormulaArea;
                                    if (IsCrossedPoint(_bmPolyElm, _wallElm2))
                                    {
                                        group = group + "-";
                                        group = group + CommonFunc.FormatNumberString(_width / 1000, 2);
                                        group = group + "*";
                                        group = group + CommonFunc.FormatNumberString(_height / 1000, 2);
                                        if (_count > 1)
                                        {
                                            group = group + "*" + _count.ToString();
                                        }
                                    }
                                    CommonCalc.GetCalcValue(_drawObjCtrl, group, 0, 0, _roomGroup, ref fileScale);

                                    wallComp.AreaSize = fileScale;
                                    wallComp.FormulaArea = group;
                                    wallComp.SaveData();
                                    wallComp = null;
                                }

                                if (_elevViewMode)
                                {
                                    // 断面情報描画
                                    DrawObjController elevDraw = activeDrawWindow.GetDrawObjControl2();
                                    CommonFunc.DrawRoomElevationView(_drawObjCtrl, elevDraw, _roomGroup);

                                    //集計表示一覧作成
                                    CmdManager.MainFrame.SetGatherList(_drawObjCtrl, _roomGroup);
                                }

                                // As in step 1, the finished beam ends with redraw, BeginCmd and
                                // Execute back to step 0.
                                _drawObjCtrl.ReDraw();
                                _drawObjCtrl.BeginCmd();
                                retFlg = Execute(activeDrawWindow);
                            }
                        }
                        break;
                    }
                case EVENT.EVT_ENTER:
                    // Enter acts only when section mode produced an element. It ends section mode
                    // first, so every outcome below leaves section mode off.
                    if (selElmNo != 0)
                    {
                        _senectionMode = false;
                        selEl = _drawObjCtrl.DrawElement(selElmNo);

                        // Only a group element whose group data starts with "R-" continues. It
                        // gets the same ceiling check, wall check and dialog as the click path.
                        if (selEl.Type == ELEMENT.TYPE_GROUP)
                        {
                            selEl.GetGroupData(ref group);
                            if (group.Substring(0, "R-".Length) == "R-")
                            {
                                //天井グループの存在チェック
                                if (!IsCeilingGatherExist(group))
                                {
                                    // Unlike the click path, a failure here clears the selection
                                    // without a redraw.
                                    MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_BEAM_ERROR_MSG1,
                                        GetType().Assembly.GetName().Name);
                                    _drawObjCtrl.ClearSelect();
                                    return false;
                                }

                                //壁グループの存在チェック
                                if (!IsWallGatherExist(group))
                                {
                                    MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_BEAM_ERROR_MSG6,
                                        GetType().Assembly.GetName().Name);
                                    _drawObjCtrl.ClearSelect();
                                    return false;
                                }

                                //選択した室グループを記憶し、画面ロック
                                //入力情報ダイアログを表示する
                                SettingManager sm = new SettingManager();
                                sm.LoadData();

                                frmCmdBeam beamDialog = new frmCmdBeam();

                                beamDialog.BeamWidth = sm.BeamWidth;
                                beamDialog.BeamHeight = sm.BeamHeight;
                                beamDialog.WallFlag = sm.BeamWallFlg;
                                beamDialog.Count = sm.BeamCount;

                                if (beamDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    _width = beamDialog.BeamWidth;
                                    _height = beamDialog.BeamHeight;
                                    _wallFlg = beamDialog.WallFlag;
                                    _count = beamDialog.Count;
                                    _partCode = beamDialog.PartCode;
                                    _coverCode = beamDialog.CoverCode;
                                    sm.BeamWidth = beamDialog.BeamWidth;
                                    sm.BeamHeight = beamDialog.BeamHeight;
                                    sm.BeamWallFlg = beamDialog.WallFlag;
                                    sm.BeamCount = beamDialog.Count;
                                    sm.SaveData();

                                    _drawObjCtrl.ClearElementMask();

                                    //室図形のみ表示
                                    type[0] = 2;
                                    _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);

                                    //オブジェクトのみ表示
                                    type[0] = 130;
                                    _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

                                    _roomGroup = group;

                                    _param = 1;

                                    // ガイド情報
                                    CmdManager.GuidMessage(
                                        K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG2);

                                    retFlg = false;
                                }
                                beamDialog.Dispose();
                            }
                        }
                        selEl = null;
                    }
                    break;
                // EVT_PB steps back one stage: at 0 it restarts through Execute, at 1 it returns
                // to room picking, and at 2 it returns to first-wall picking, clearing the
                // selection each time.
                case EVENT.EVT_PB:
                    {
                        if (_param == 0)
                        {
                            retFlg = Execute(activeDrawWindow);
                        }
                        else if (_param == 1)
                        {
                            _drawObjCtrl.ClearSelect();
                            _param = 0;

                            CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG1);

                            retFlg = false;
                        }
                        else if (_param == 2)
                        {
                            _drawObjCtrl.ClearSelect();
                            _param = 1;

                            CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG2);

                            retFlg = false;
                        }
                        else if (_param == 3)
                        {
                            // From step 3 it returns to step 2. Angle mode and the drag are ended,
                            // the preview is deleted, the first wall is reselected and the mask is
                            // set back to 100, so a new second wall can be picked.
                            _param = 2;

                            CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_BEAM_GUID_MSG3);

                            //移動解除
                            CmdManager.ResetCmdAngleMode();
                            _drawObjCtrl.SetAngleMode(false);

                            _drawObjCtrl.ResetDrag();
                            if (_moveElmCnt > 0)
                            {
                                _drawObjCtrl.Delete(_moveElmCnt, _moveElmAry);
                                _moveElmAry = null;
                            }

                            _drawObjCtrl.ClearSelect();
                            _drawObjCtrl.AddSelect(_wallElm1);

                            _drawObjCtrl.ClearElementMask();

                            //文字以外を表示
                            type[0] = 100;
                            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

                            retFlg = false;
                        }
                        break;
                    }
                case EVENT.EVT_ESCAPE:
                    // Escape at step 3 also ends angle mode and the drag and deletes the preview.
                    // At every step the selection is cleared and true is returned.
                    if (_param == 3)
                    {
                        //移動解除
                        CmdManager.ResetCmdAngleMode();
                        _drawObjCtrl.ResetDrag();
                        if (_moveElmCnt > 0)
                        {
                            _drawObjCtrl.Delete(_moveElmCnt, _moveElmAry);
                        }
                    }
                    _drawObjCtrl.ClearSelect();
                    retFlg = true;
                    break;
            }

            return retFlg;
        }
        #endregion

        #region  IsCeilingGatherExist()
        /// <summary>
        /// 室所属に天井が存在するかチェックする。（集計に天井面を認識）
        /// </summary>
        /// <param name="RoomGroup"></param>室グループ情報
        /// <returns></returns>天井グループの場合：True
        private bool IsCeilingGatherExist(string RoomGroup)
        {
            // Walks the groups that GetGatherGroup lists for the room and stops at the first whose
            // group element has 122 as GetAttr's last value, the same number GetSelectCeilingGroup
            // masks on. That group is stored in _ceilingGrp. With no match, false is returned and
            // _ceilingGrp keeps its earlier value.
            bool retFlg = false;
            string[] groupEls = null;
            ObjectGroup.GetGatherGroup(_drawObjCtrl, RoomGroup, ref groupEls);

            DrawElement drawElm = null;
            int layerNo = 0;
            int partCode = 0;
            int sideKind = 0;
            double rotAngle = 0;
            int attr = 0;

            for (int i = 0; i < groupEls.Length; i++)
            {
                drawElm = _drawObjCtrl.GroupElement(groupEls[i]);
                drawElm.GetAttr(ref layerNo, ref partCode, ref sideKind, ref rotAngle, ref attr);
                drawElm = null;

                if (attr == 122)
                {
                    _ceilingGrp = groupEls[i];

                    retFlg = true;
                    break;
                }
            }

            return retFlg;
        }
        #endregion

        #region   IsWallGatherExist()
        /// <summary>
        /// 室所属に壁が存在するかチェックする。
        /// </summary>
        /// <param name="RoomGroup"></param>室グループ情報
        /// <returns></returns>壁グループの場合：True
        private bool IsWallGatherExist(string RoomGroup)
        {
            // Returns true at the first plan-line group in the room's gather whose LengObject
            // PartCode passes IsWallObject. The type comes from the group name through
            // ObjectGroup.GetObjectType.
            bool retFlg = false;
            string[] groupEls = null;
            ObjectGroup.GetGatherGroup(_drawObjCtrl, RoomGroup, ref groupEls);

            for (int i = 0; i < groupEls.Length; i++)
            {
                int type = ObjectGroup.GetObjectType(groupEls[i]);

                //図面ラインの場合
                if (type == (int)ObjectGroup.OBJECT_TYPE.PLAN_LINE)
                {
                    int groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupEls[i]);
                    LengObject lengObj = new LengObject(_drawObjCtrl);
                    lengObj.LoadData(groupNo);

                    if (ObjectGroup.IsWallObject(lengObj.PartCode))
                    {
                        retFlg = true;
                        break;
                    }
                }
            }

            return retFlg;
        }
        #endregion

        #region  AdjustBeamLeng()
        /// <summary>
        /// 梁ラインを仮に作成してから、室線と交差しているか調べる。
        /// 梁ラインを室線まで拡張する
        /// </summary>
        /// <param name="BeamLine"></param>梁線分情報
        /// <returns>True：線分の拡張　False：なし</returns>
        private bool AdjustBeamLeng(double[] BeamLine)
        {
            // Works in place on BeamLine (x1, y1, x2, y2). A temporary line is added, intersected
            // with every element in the masked set, and deleted at the end. The mask set here
            // stays in force after return.
            bool retFlg = false;
            bool isPnt = false;
            bool isPnt2 = false;
            bool isPnt4 = false;
            bool isPnt5 = false;
            int[] type = new int[1];

            _drawObjCtrl.ClearElementMask();

            //室図形のみ表示
            type[0] = 5;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);

            //オブジェクトのみ表示
            type[0] = 123;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

            //梁の仮線を作成
            int beamElm = _drawObjCtrl.AddLine(BeamLine[0], BeamLine[1], BeamLine[2], BeamLine[3]);

            int len;
            int len2;
            // cx and cy are capacities of 10 for the two result buffer pairs passed to
            // GetIntersectPoint.
            int cx = 10;
            int cy = 10;
            double[] rslt1 = new double[cx];
            double[] rslt2 = new double[cx];
            double[] rslt3 = new double[cy];
            double[] rslt4 = new double[cy];

            // isPnt4 and isPnt5 record that the start or the end has already been moved by a
            // two-hit element, so each end is extended at most once across all elements.
            isPnt4 = false;
            isPnt5 = false;

            DrawElements maskEls = _drawObjCtrl.MaskedElements();
            DrawElement maskEl = null;

            //室グループ線との交点を抽出
            for (int i = 0; i < maskEls.Count; i++)
            {
                maskEl = maskEls[i];
                len = 0;
                len2 = 0;

                if (_drawObjCtrl.GetIntersectPoint(beamElm, maskEl.ElmNo, ref len, cx, rslt1, rslt2, ref len2, cy, rslt3, rslt4))
                {
                    //交差点が２つあったとき
                    if (len == 2)
                    {
                        // With two hits, an end counts as "on" a hit when both its X and Y lie
                        // within 10 units of that hit. The start is checked before the end, and
                        // the first match stops the scan.
                        isPnt = false;
                        isPnt2 = false;
                        for (int j = 0; j < len; j++)
                        {
                            //始点が室線上にある場合
                            if (!isPnt4)
                            {
                                if (Math.Abs(BeamLine[0] - rslt1[j]) < 10 && Math.Abs(BeamLine[1] - rslt2[j]) < 10)
                                {
                                    isPnt = true;
                                    break;
                                }
                            }
                            //終点が室線上にある場合
                            if (!isPnt5)
                            {
                                if (Math.Abs(BeamLine[2] - rslt1[j]) < 10 && Math.Abs(BeamLine[3] - rslt2[j]) < 10)
                                {
                                    isPnt2 = true;
                                    break;
                                }
                            }
                        }

                        // The matching end then moves to the first hit that is more than 10 units
                        // away in X or in Y, which is the other intersection.
                        for (int j = 0; j < len; j++)
                        {
                            //始点側をもう一方の交点まで拡張
                            if (isPnt)
                            {
                                if (Math.Abs(BeamLine[0] - rslt1[j]) > 10 || Math.Abs(BeamLine[1] - rslt2[j]) > 10)
                                {
                                    BeamLine[0] = rslt1[j];
                                    BeamLine[1] = rslt2[j];
                                    isPnt4 = true;
                                    break;
                                }
                            }
                            //終点側をもう一方の交点まで拡張
                            else if (isPnt2)
                            {
                                if (Math.Abs(BeamLine[2] - rslt1[j]) > 10 || Math.Abs(BeamLine[3] - rslt2[j]) > 10)
                                {
                                    BeamLine[2] = rslt1[j];
                                    BeamLine[3] = rslt2[j];
                                    isPnt5 = true;
                                    break;
                                }
                            }
                        }
                    }
                    //交差点が１つのみあったとき
                    else if (len == 1)
                    {
                        // With one hit, the end nearer to it is moved onto it, and a tie moves the
                        // end. Example: ends (0,0) and (4000,0) with a hit at (3800,0) give
                        // distances 3800 and 200, so the end becomes (3800,0).
                        double[] dist = new double[2];
                        dist[0] = _drawObjCtrl.Get2PDist(BeamLine[0], BeamLine[1], rslt1[0], rslt2[0]);
                        dist[1] = _drawObjCtrl.Get2PDist(BeamLine[2], BeamLine[3], rslt1[0], rslt2[0]);
                        if (dist[0] < dist[1])
                        {
                            BeamLine[0] = rslt1[0];
                            BeamLine[1] = rslt2[0];
                        }
                        else
                        {
                            BeamLine[2] = rslt1[0];
                            BeamLine[3] = rslt2[0];
                        }
                    }
                }
                maskEl = null;
            }
            maskEls = null;

            // The temporary line is removed before returning, so only BeamLine keeps the result.
            _drawObjCtrl.Delete(beamElm);

            // Returns true only if a two-hit move happened; one-hit moves do not affect the
            // result.
            if (isPnt4 || isPnt5)
            {
                retFlg = true;
            }

            return retFlg;
        }
        #endregion

        #region GetRoomLineElm()
        /// <summary>
        /// 室グループの線要素を配列で返す。
        /// </summary>
        /// <param name="RoomGroup"></param>室グループ名
        /// <returns></returns>線要素情報
        private int[] GetRoomLineElm(string RoomGroup)
        {
            // Returns the room group's line and arc elements in GetGroupElm order, dropping other
            // types. The result is an empty array when none remain. Callers pass it to PointInElm
            // as the room outline.
            int[] elms = null;
            int len = 0;
            int[] groupEls = null;
            ObjectGroup.GetGroupElm(_drawObjCtrl, RoomGroup, ref len, ref groupEls);
            List<int> lineElm = new List<int>();

            DrawElement drawEl = null;
            for (int i = 0; i < len; i++)
            {
                drawEl = _drawObjCtrl.DrawElement(groupEls[i]);
                if (drawEl.Type == ELEMENT.TYPE_LINE || drawEl.Type == ELEMENT.TYPE_ARC)
                {
                    lineElm.Add(drawEl.ElmNo);
                }
                drawEl = null;
            }

            elms = lineElm.ToArray();

            return elms;
        }
        #endregion

        #region MakeBeamPoly()
        /// <summary>
        /// 梁ポリを作成
        /// </summary>
        /// <param name="WallFlg"></param>インターフェースで壁に沿う梁をONにした場合True
        /// <param name="BmPolyX"></param>梁座標XAry
        /// <param name="BmPolyY"></param>梁座標YAry
        /// <param name="BeamLeng"></param>梁の長さ：面積計算に使用
        /// <param name="FileScale"></param>図面縮尺：ハッチングサイズに使用
        /// <param name="DragMode"></param>移動モード
        private void MakeBeamPoly(bool WallFlg, double[] BmPolyX, double[] BmPolyY, double BeamLeng, double FileScale,
            bool DragMode)
        {
            //環境設定取得
            EnvironmentManager envMan = null;
            // Attributes are saved here and restored by PopAttr at the end, so the colour, line
            // type and width set below do not carry into later drawing. eraseElmList gathers the
            // created elements for the drag.
            frmMainFrame.GetEnvironmentSetting(ref envMan);
            List<int> eraseElmList = new List<int>();

            int elm = 0;

            _drawObjCtrl.PushAttr();

            string grElm = "";

            //梁ポリにグループを設定する
            if (_getGroup)
            {
                // With _getGroup false, grElm stays empty, so the elements are created under an
                // empty current group.
                grElm = ObjectGroup.GetNewGroup(_drawObjCtrl, (int)ObjectGroup.OBJECT_TYPE.BEAM, _roomGroup);
            }

            _drawObjCtrl.SetCurrentGroup(grElm);

            //梁ポリライン色設定
            _drawObjCtrl.LineColor = ObjectGroup.PLAN_BEAM_POLY_COLOR_CODE;
            _drawObjCtrl.LineType = envMan.LineType8;
            _drawObjCtrl.LineWidth = envMan.LineWidth8;

            // Layer 123 is set with three true flags before creating the elements and again after
            // PopAttr.
            _drawObjCtrl.SetLayerNoInfo(123, 123.ToString(), true, true, true);

            //梁ポリを生成
            elm = _drawObjCtrl.AddPoly(5, BmPolyX, BmPolyY);

            if (elm > 0)
            {
                // _bmPolyElm changes only when AddPoly returns a positive number; otherwise the
                // earlier polygon number stays.
                eraseElmList.Add(elm);
                _bmPolyElm = elm;
            }

            //梁ポリゴンのハッチング情報作成　種別5：梁
            if (envMan.HatchName5 != "ペイント")
            {
                // Unless HatchName5 is the literal "ペイント", a hatch from HATCH.INI in the startup
                // folder is added, scaled by GetHatchScale from HatchScale5 and the file scale.
                // Otherwise a paint fill uses the palette colour of the beam colour code and the
                // alpha from GetPaintAlpha. Both fills use the same five points.
                string hatchPath = Application.StartupPath + "\\HATCH.INI";
                double hatchScale = CommonFunc.GetHatchScale(envMan.HatchScale5, FileScale);
                _drawObjCtrl.SetHatchInfo(hatchPath, envMan.HatchName5, 0, hatchScale);
                elm = _drawObjCtrl.AddHatchPoly(0, 0, 5, BmPolyX, BmPolyY);
            }
            else
            {
                int paintAlpha = CommonFunc.GetPaintAlpha(envMan.HatchScale5);
                int paintColor = _drawObjCtrl.GetColorPallet(ObjectGroup.PLAN_BEAM_POLY_COLOR_CODE);
                elm = _drawObjCtrl.AddPaintPolyEx(5, BmPolyX, BmPolyY, paintColor, paintAlpha);
            }

            if (elm > 0)
            {
                eraseElmList.Add(elm);
            }

            // The group colour is set, then the current group is cleared so later elements are not
            // added to the beam group.
            ObjectGroup.SetGroupColor(_drawObjCtrl, grElm, _drawObjCtrl.LineColor);

            _drawObjCtrl.SetCurrentGroup("");

            if (_getGroup)
            {
                //梁計算書への項目追加
                int groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, grElm);
                AreaObject beamObj = new AreaObject(_drawObjCtrl);
                beamObj.LoadData(groupNo);
                beamObj.PartCode = _partCode;
                beamObj.CoverCode = _coverCode;

                //計算式作成
                string calcStr = "";
                double calcResult = 0;
                if (WallFlg)
                {
                    calcStr = "(";
                    calcStr = calcStr + CommonFunc.FormatNumberString(_width / 1000, 2);
                    calcStr = calcStr + "+";
                    calcStr = calcStr + CommonFunc.FormatNumberString(_height / 1000, 2);
                    calcStr = calcStr + ")*";
                    calcStr = calcStr + CommonFunc.FormatNumberString(BeamLeng / 1000, 2);

                    CommonCalc.GetCalcValue(_drawObjCtrl, calcStr, 0, 0, _roomGroup, ref calcResult);

                    beamObj.AreaSize = calcResult;
                    beamObj.FormulaArea = calcStr;
                }
                else
                {
                    calcStr = "(";
                    calcStr = calcStr + CommonFunc.FormatNumberString(_height / 1000, 2);
                    calcStr = calcStr + "+";
                    calcStr = calcStr + CommonFunc.FormatNumberString(_width / 1000, 2);
                    calcStr = calcStr + "+";
                    calcStr = calcStr + CommonFunc.FormatNumberString(_height / 1000, 2);
                    calcStr = calcStr + ")*";
                    calcStr = calcStr + CommonFunc.FormatNumberString(BeamLeng / 1000, 2);

                    CommonCalc.GetCalcValue(_drawObjCtrl, calcStr, 0, 0, _roomGroup, ref calcResult);

                    beamObj.AreaSize = calcResult;
                    beamObj.FormulaArea = calcStr;
                }

                //正立面図用座標設定
                double[] polyAryX = null;
                double[] polyAryY = null;
                // Elevation points are found in the drawing by group name, so this call must come
                // after AddPoly has created the polygon under grElm.
                GetElevationViewBeamPolyInf(grElm, ref polyAryX, ref polyAryY);

                beamObj.PointCount = polyAryX.Length;
                beamObj.PointXAry = polyAryX;
                beamObj.PointYAry = polyAryY;

                //ハッチ情報設定
                beamObj.HatchName = envMan.HatchName5;
                beamObj.HatchScale = envMan.HatchScale5;
                beamObj.SaveData();
            }

            //マウス移動の場合
            if (DragMode)
            {
                //座標を確定する。
                double checkMinX = 0;
                double checkMinY = 0;
                double checkMaxX = 0;
                double checkMaxY = 0;

                // Drag mode: the bounding box of the five points gives the drag base at its centre
                // and _bmLeng as its longer side. Example: x from 1350 to 1650 and y from 0 to
                // 3000 give base (1500,1500) and _bmLeng 3000.
                checkMinX = BmPolyX[0];
                checkMinY = BmPolyY[0];
                checkMaxX = BmPolyX[0];
                checkMaxY = BmPolyY[0];

                for (int i = 1; i < 5; i++)
                {
                    if (checkMinX > BmPolyX[i])
                    {
                        checkMinX = BmPolyX[i];
                    }
                    if (checkMinY > BmPolyY[i])
                    {
                        checkMinY = BmPolyY[i];
                    }
                    if (checkMaxX < BmPolyX[i])
                    {
                        checkMaxX = BmPolyX[i];
                    }
                    if (checkMaxY < BmPolyY[i])
                    {
                        checkMaxY = BmPolyY[i];
                    }
                }

                double moveX = (checkMinX + checkMaxX) / 2;
                double moveY = (checkMinY + checkMaxY) / 2;
                _baseX = moveX;
                _baseY = moveY;

                if (Math.Abs(checkMaxX - checkMinX) > Math.Abs(checkMaxY - checkMinY))
                {
                    _bmLeng = Math.Abs(checkMaxX - checkMinX);
                }
                else
                {
                    _bmLeng = Math.Abs(checkMaxY - checkMinY);
                }

                // The created elements become the move list, SetDrag starts dragging them from the
                // base point, and each is then hidden.
                _moveElmCnt = eraseElmList.Count;
                _moveElmAry = eraseElmList.ToArray();

                _drawObjCtrl.SetDrag(_moveElmCnt, _moveElmAry, moveX, moveY, 0, 1, false);

                DrawElement drawEl = null;

                for (int i = 0; i < eraseElmList.Count; i++)
                {
                    drawEl = _drawObjCtrl.DrawElement(eraseElmList[i]);
                    drawEl.Visible = false;
                    drawEl = null;
                }
            }

            _drawObjCtrl.PopAttr();

            _drawObjCtrl.SetLayerNoInfo(123, 123.ToString(),
                                                                                   true, true, true);
            _drawObjCtrl.ReDraw();
        }
        #endregion

        #region  GetSelectCeilingGroup()
        /// <summary>
        /// 室グループ情報と座標情報から天井ハッチングのグループを取得する。
        /// </summary>
        /// <param name="RoomGroup"></param>室グループ
        /// <param name="posX"></param>座標Ｘ
        /// <param name="posY"></param>座標Ｙ
        /// <returns></returns>天井グループ名称
        private string GetSelectCeilingGroup(string RoomGroup, double posX, double posY)
        {
            bool isDisp = false;
            bool isSelect = false;
            bool isLock = false;
            string layerName = "";

            int[] type = new int[1];

            // Masks on 122 and re-sets layer 122 with its current name and select flag, passing
            // true for the other two flags. It then picks at the point under DrawLock. The mask
            // stays at 122 afterwards.
            _drawObjCtrl.ClearElementMask();
            type[0] = 122;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

            _drawObjCtrl.GetLayerNoInfo(type[0], ref layerName, ref isDisp, ref isSelect, ref isLock);
            _drawObjCtrl.SetLayerNoInfo(type[0], layerName, true, isSelect, true);

            //天井グループの情報
            string ceilingGroup = "";

            _drawObjCtrl.DrawLock = true;

            if (_drawObjCtrl.MaskedSelect(false, posX, posY, posX, posY) > 0)
            {
                DrawElements drawEls = _drawObjCtrl.SelectElements();
                DrawElement drawEl = drawEls[0];

                // Returns the first hit's group only when that hit is a hatch or paint whose group
                // starts with the room group plus "_". Otherwise it returns an empty string, which
                // placement treats as being outside the ceiling.
                if (drawEl.Type == ELEMENT.TYPE_HATCH || drawEl.Type == ELEMENT.TYPE_PAINT)
                {
                    drawEl.GetGroup(ref ceilingGroup);
                    if (!ceilingGroup.StartsWith(RoomGroup + "_", StringComparison.Ordinal))
                    {
                        ceilingGroup = "";
                    }
                }

                drawEl = null;
                drawEls = null;
            }

            _drawObjCtrl.DrawLock = false;

            return ceilingGroup;
        }
        #endregion

        #region  EditWallAreaInf()
        /// <summary>
        /// 壁計算書情報、天井計算書情報を再度作成する。
        /// ポリゴンの辺同相同士で分け、辺の中点を判定する。
        /// ポリゴンの辺同相同士の中点に線が属していたら、
        /// 当属線の壁面積を「壁面積－梁ポリ幅＊高さ」で計算式を立てる。
        /// ポリゴンの辺終始相異なりの線が交差する場合は、
        /// 当属線の壁面積を「壁面積－梁ポリ幅＊高さ」で計算式を立てる。
        /// 天井テキスト幅－梁ポリ幅
        /// </summary>
        /// <param name="BeamPolyElm"></param>変更前のElement情報
        private void EditWallAreaInf(
            int BeamPolyElm)
        {
            bool isErr = false;
            double len = 0;
            double len2 = 0;

            double[] ptn = new double[4];
            double[] ptnXAry = new double[0];
            double[] ptnYAry = new double[0];
            int count = 0;
            int count2 = 0;
            

            //天井の線幅格納
            DrawElement drawEl = _drawObjCtrl.DrawElement(BeamPolyElm);

            // Two-call pattern: the first GetPolyData call with capacity 0 returns only the point
            // count. Arrays of that size are then filled by the second call.
            drawEl.GetPolyData(ref count, count2, ptnXAry, ptnYAry);

            ptnXAry = new double[count];
            ptnYAry = new double[count];

            count2 = count;
            drawEl.GetPolyData(ref count, count2, ptnXAry, ptnYAry);

            drawEl.GetArea(ref ptn[0], ref ptn[1], ref ptn[2], ref ptn[3]);

            // Pads the bounding box by 0.5 units on each side, so elements lying on the polygon's
            // edges fall inside the rectangle selection.
            ptn[0] = ptn[0] - 0.5;
            ptn[1] = ptn[1] - 0.5;
            ptn[2] = ptn[2] + 0.5;
            ptn[3] = ptn[3] + 0.5;

            drawEl = null;

            int roomCount = 0;
            int[] roomStrings = null;
            List<int> tmpStrings = new List<int>();
            ObjectGroup.GetGroupElm(_drawObjCtrl, _roomGroup, ref roomCount, ref roomStrings);

            // Reduces the room outline to lines and arcs for the PointInElm tests below.
            for (int i = 0; i < roomCount; i++)
            {
                drawEl = _drawObjCtrl.DrawElement(roomStrings[i]);

                if (drawEl.Type == ELEMENT.TYPE_LINE || drawEl.Type == ELEMENT.TYPE_ARC)
                {
                    tmpStrings.Add(roomStrings[i]);
                }
                drawEl = null;
            }

            roomCount = tmpStrings.Count;
            roomStrings = tmpStrings.ToArray();

            //壁線とビーム面積との交点を抽出するため情報を作成する。
            double[] lineInf1 = new double[4];
            double[] lineInf2 = new double[4];

            int len3 = 0;
            int len5 = 0;
            int cx = 10;
            int cy = 10;
            double[] rslt1 = new double[cx];
            double[] rslt2 = new double[cx];
            double[] rslt3 = new double[cy];
            double[] rslt4 = new double[cy];

            //室の描画状態を処理が終わるまで待機する。
            _drawObjCtrl.ClearElementMask();
            int[] type = new int[1];

            //オブジェクト以外を表示
            type[0] = 2;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);

            //梁グループ・壁グループのみ表示
            type[0] = 130;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

            int groupNo = 0;
            string groupName = "";
            List<string> joinWallList = new List<string>();

            LengObject lengObj = null;
            AreaObject areaObj = null;

            _drawObjCtrl.DrawLock = true;

            // The rectangle selection around the beam, under DrawLock, collects each distinct wall
            // group once: plan-line groups whose LengObject passes IsWallObject.
            if (_drawObjCtrl.MaskedSelect(false, ptn[0], ptn[1], ptn[2], ptn[3]) > 0)
            {
                DrawElements drawEls = _drawObjCtrl.SelectElements();

                // グループ情報
                for (int k = 0; k < drawEls.Count; k++)
                {
                    drawEl = drawEls[k];

                    // 梁グループ・壁グループ名取得
                    drawEl.GetGroup(ref groupName);
                    drawEl = null;

                    // 対象物名称
                    int objType = ObjectGroup.GetObjectType(groupName);


                    //選択した壁を格納
                    if (objType == (int)ObjectGroup.OBJECT_TYPE.PLAN_LINE)
                    {
                        // 図面線情報にアクセスして壁情報
                        groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                        lengObj = new LengObject(_drawObjCtrl);
                        lengObj.LoadData(groupNo);

                        if (ObjectGroup.IsWallObject(lengObj.PartCode))
                        {
                            isErr = false;
                            for (int i = 0; i < joinWallList.Count; i++)
                            {
                                if (groupName == joinWallList[i])
                                {
                                    isErr = true;
                                    break;
                                }
                            }

                            if (!isErr)
                            {
                                joinWallList.Add(groupName);
                            }
                        }
                        lengObj = null;
                    }
                }

                drawEls = null;
            }

            _drawObjCtrl.ClearSelect();
            _drawObjCtrl.DrawLock = false;

            //選択した壁グループを洗い出す
            if (joinWallList.Count > 0)
            {
                // For each wall group, every polygon side (count-1 sides of the closed ring) is
                // tested against each line element of that group. The terms found are collected in
                // formulaList.
                for (int i = 0; i < joinWallList.Count; i++)
                {
                    int len4 = 0;
                    int[] groupEls = null;
                    List<string> formulaList = new List<string>();
                    ObjectGroup.GetGroupElm(_drawObjCtrl, joinWallList[i], ref len4, ref groupEls);

                    //ポリゴンの線分数
                    for (int j = 0; j < count - 1; j++)
                    {
                        bool chkFlg1 = false;
                        bool chkFlg2 = false;
                        lineInf1[0] = 0;
                        lineInf1[1] = 0;

                        for (int k = 0; k < len4; k++)
                        {
                            chkFlg1 = false;
                            chkFlg2 = false;

                            drawEl = _drawObjCtrl.DrawElement(groupEls[k]);

                            if (drawEl.Type == ELEMENT.TYPE_LINE)
                            {
                                // A vertex counts as on the wall line when GetOnPointElm returns 0
                                // and the returned point equals the vertex within 0.00001. chkFlg1
                                // is the side's start and chkFlg2 its end.
                                if (_drawObjCtrl.GetOnPointElm(groupEls[k],
                                                ptnXAry[j], ptnYAry[j], ref lineInf1[0], ref lineInf1[1]) == 0)
                                {
                                    if (Math.Abs(ptnXAry[j] - lineInf1[0]) < 0.00001 &&
                                        Math.Abs(ptnYAry[j] - lineInf1[1]) < 0.00001)
                                    {
                                        chkFlg1 = true;
                                    }
                                }

                                if (_drawObjCtrl.GetOnPointElm(groupEls[k],
                                                ptnXAry[j + 1], ptnYAry[j + 1], ref lineInf1[0], ref lineInf1[1]) == 0)
                                {
                                    if (Math.Abs(ptnXAry[j + 1] - lineInf1[0]) < 0.00001 &&
                                        Math.Abs(ptnYAry[j + 1] - lineInf1[1]) < 0.00001)
                                    {
                                        chkFlg2 = true;
                                    }
                                }

                                //天井と同相の壁線の場合
                                if (chkFlg1 && chkFlg2 != false)
                                {
                                    // Both ends on the wall means the side lies along it, so
                                    // "-length*height" is added. Example: a side of 3000 with
                                    // height 500 adds the terms for -3*0.5.
                                    double lineLeng = _drawObjCtrl.Get2PDist(ptnXAry[j], ptnYAry[j],
                                                        ptnXAry[j + 1], ptnYAry[j + 1]);

                                    string calcStr = "-";
                                    calcStr = calcStr + CommonFunc.FormatNumberString(lineLeng / 1000, 2);
                                    calcStr = calcStr + "*";
                                    calcStr = calcStr + CommonFunc.FormatNumberString(_height / 1000, 2);

                                    formulaList.Add(calcStr);
                                }
                                else if (chkFlg1 && chkFlg2 == false)
                                {
                                    // Start on the wall and end outside the room: the next side is
                                    // intersected with the wall line, and the distance from this
                                    // side's start to the hit is used. For the last side, the next
                                    // side runs from the closing point to point 1, because the
                                    // closing point repeats point 0.
                                    if (!(_drawObjCtrl.PointInElm(ptnXAry[j + 1], ptnYAry[j + 1], roomCount, roomStrings)))
                                    {
                                        if (j == count - 2)
                                        {
                                            lineInf1[0] = ptnXAry[j + 1];
                                            lineInf1[1] = ptnYAry[j + 1];
                                            lineInf1[2] = ptnXAry[1];
                                            lineInf1[3] = ptnYAry[1];
                                        }
                                        else
                                        {
                                            lineInf1[0] = ptnXAry[j + 1];
                                            lineInf1[1] = ptnYAry[j + 1];
                                            lineInf1[2] = ptnXAry[j + 2];
                                            lineInf1[3] = ptnYAry[j + 2];
                                        }
                                        drawEl = _drawObjCtrl.DrawElement(groupEls[k]);
                                        drawEl.GetLineData(ref lineInf2[0], ref lineInf2[1], ref lineInf2[2], ref lineInf2[3]);
                                        drawEl = null;

                                        //同相の辺以外の場合
                                        if (_drawObjCtrl.GetIntersectPoint2(2, lineInf1, 2, lineInf2, ref len3, 1, rslt1, rslt2, ref len5, 1, rslt3, rslt4))
                                        {
                                            if (len3 > 0)
                                            {
                                                double lineLeng = _drawObjCtrl.Get2PDist(ptnXAry[j], ptnYAry[j],
                                                                    rslt1[0], rslt2[0]);

                                                string calcStr = "-";
                                                calcStr = calcStr + CommonFunc.FormatNumberString(lineLeng / 1000, 2);
                                                calcStr = calcStr + "*";
                                                calcStr = calcStr + CommonFunc.FormatNumberString(_height / 1000, 2);

                                                formulaList.Add(calcStr);
                                            }
                                        }
                                    }
                                }
                                else if (!chkFlg1)
                                {
                                    // End on the wall and start outside the room: the previous
                                    // side is used instead, wrapping to the side from point
                                    // count-2 to point 0 for the first side. The distance is
                                    // measured from this side's end. Sides with neither end on the
                                    // wall add nothing.
                                    if (chkFlg2 && !_drawObjCtrl.PointInElm(ptnXAry[j], ptnYAry[j], roomCount, roomStrings))
                                    {
                                        if (j == 0)
                                        {
                                            lineInf1[0] = ptnXAry[count - 2];
                                            lineInf1[1] = ptnYAry[count - 2];
                                            lineInf1[2] = ptnXAry[0];
                                            lineInf1[3] = ptnYAry[0];
                                        }
                                        else
                                        {
                                            lineInf1[0] = ptnXAry[j - 1];
                                            lineInf1[1] = ptnYAry[j - 1];
                                            lineInf1[2] = ptnXAry[j];
                                            lineInf1[3] = ptnYAry[j];
                                        }
                                        drawEl = _drawObjCtrl.DrawElement(groupEls[k]);
                                        drawEl.GetLineData(ref lineInf2[0], ref lineInf2[1], ref lineInf2[2], ref lineInf2[3]);
                                        drawEl = null;

                                        //同相の辺以外の場合
                                        if (_drawObjCtrl.GetIntersectPoint2(2, lineInf1, 2, lineInf2, ref len3, 1, rslt1, rslt2, ref len5, 1, rslt3, rslt4))
                                        {
                                            if (len3 > 0)
                                            {
                                                double lineLeng = _drawObjCtrl.Get2PDist(ptnXAry[j + 1], ptnYAry[j + 1],
                                                                    rslt1[0], rslt2[0]);

                                                string calcStr = "-";
                                                calcStr = calcStr + CommonFunc.FormatNumberString(lineLeng / 1000, 2);
                                                calcStr = calcStr + "*";
                                                calcStr = calcStr + CommonFunc.FormatNumberString(_height / 1000, 2);

                                                formulaList.Add(calcStr);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //内いちとりの不整合処理
                    if (formulaList.Count > 0)
                    {
                        // Each wall group with at least one term gets its stored formula extended,
                        // re-evaluated by GetCalcValue into len, and saved.
                        int groupNo2 = ObjectGroup.GetGroupElmNo(_drawObjCtrl, joinWallList[i]);
                        lengObj = new LengObject(_drawObjCtrl);
                        lengObj.LoadData(groupNo2);

                        isErr = false;
                        string calcStr2 = lengObj.FormulaArea;
                        for (int j = 0; j < formulaList.Count; j++)
                        {
                            calcStr2 = calcStr2 + formulaList[j];
                        }

                        len = 0;

                        CommonCalc.GetCalcValue(_drawObjCtrl, calcStr2, 0, 0, _roomGroup, ref len);
                        lengObj.AreaSize = len;
                        lengObj.FormulaArea = calcStr2;
                        lengObj.SaveData();
                        lengObj = null;
                    }
                }
            }

            //天井部分
            //天井グループ名称の取得
            int ceilingCnt = 0;
            int[] ceilingStrs = null;

            int hatchElm = 0;
            // Uses the last hatch element found in _ceilingGrp. Without one, the method ends and
            // the ceiling record is left unchanged.
            ObjectGroup.GetGroupElm(_drawObjCtrl, _ceilingGrp, ref ceilingCnt, ref ceilingStrs);

            //ハッチ要素取得
            for (int i = 0; i < ceilingCnt; i++)
            {
                drawEl = _drawObjCtrl.DrawElement(ceilingStrs[i]);
                if (drawEl.Type == ELEMENT.TYPE_HATCH)
                {
                    hatchElm = drawEl.ElmNo;
                }
            }

            if (hatchElm == 0)
            {
                return;
            }

            int lineCnt = 0;
            int[] lines = null;
            //天井ハッチ要素の輪郭線の数
            CommonFunc.GetHatchOutLineElm(_drawObjCtrl, hatchElm, ref lineCnt, ref lines);

            double[] longSide = new double[4];
            // The longer of the polygon's first two sides is taken as the beam's long side.
            // Example: sides of 3000 and 300 choose side 0-1.
            double sideLen1 = _drawObjCtrl.Get2PDist(ptnXAry[0], ptnYAry[0], ptnXAry[1], ptnYAry[1]);
            double sideLen2 = _drawObjCtrl.Get2PDist(ptnXAry[1], ptnYAry[1], ptnXAry[2], ptnYAry[2]);

            if (sideLen1 > sideLen2)
            {
                longSide[0] = ptnXAry[0];
                longSide[1] = ptnYAry[0];
                longSide[2] = ptnXAry[1];
                longSide[3] = ptnYAry[1];
            }
            else
            {
                longSide[0] = ptnXAry[1];
                longSide[1] = ptnYAry[1];
                longSide[2] = ptnXAry[2];
                longSide[3] = ptnYAry[2];
            }

            //ハッチ線から天井辺を求める。
            double[] hatLine = new double[4];
            List<double> getPtnX = new List<double>();
            List<double> getPtnY = new List<double>();
            // Collects the distinct outline vertices within 0.00001, in order of first appearance.
            // The first vertex is then repeated to close the ring.
            for (int i = 0; i < lineCnt; i++)
            {
                drawEl = _drawObjCtrl.DrawElement(lines[i]);
                drawEl.GetLineData(ref hatLine[0], ref hatLine[1], ref hatLine[2], ref hatLine[3]);
                drawEl = null;

                isErr = false;

                for (int j = 0; j < getPtnX.Count; j++)
                {
                    if (Math.Abs(hatLine[0] - getPtnX[j]) < 0.00001 &&
                            Math.Abs(hatLine[1] - getPtnY[j]) < 0.00001)
                    {
                        isErr = true;
                        break;
                    }
                }
                if (!isErr)
                {
                    getPtnX.Add(hatLine[0]);
                    getPtnY.Add(hatLine[1]);
                }

                isErr = false;
                for (int j = 0; j < getPtnX.Count; j++)
                {
                    if (Math.Abs(hatLine[2] - getPtnX[j]) < 0.00001 &&
                            Math.Abs(hatLine[3] - getPtnY[j]) < 0.00001)
                    {
                        isErr = true;
                        break;
                    }
                }
                if (!isErr)
                {
                    getPtnX.Add(hatLine[2]);
                    getPtnY.Add(hatLine[3]);
                }
            }

            // With no vertices the method returns before the outline lines are deleted.
            if (getPtnX.Count == 0)
            {
                return;
            }

            getPtnX.Add(getPtnX[0]);
            getPtnY.Add(getPtnY[0]);

            //古い天井線情報を削除
            if (lineCnt > 0)
            {
                // The outline lines are deleted only after their vertices have been collected.
                _drawObjCtrl.Delete(lineCnt, lines);
            }

            //天井線とビーム面積との交点を抽出するため情報を作成する。
            double[] bmPtnXAry = new double[getPtnX.Count * 2 + 1];
            // The polygon argument is packed as the point count followed by X,Y pairs. Example:
            // four vertices plus the closing one give a count of 5 and an array of 11 values
            // starting with 5.
            bmPtnXAry[0] = Double.Parse(getPtnX.Count.ToString());

            for (int i = 0; i < getPtnX.Count; i++)
            {
                bmPtnXAry[1 + (i * 2)] = getPtnX[i];
                bmPtnXAry[2 + (i * 2)] = getPtnY[i];
            }
            len = 0;

            // Two crossings with the ceiling outline give the length between them, and one
            // crossing or a failed call gives the whole long side. Any other count leaves len at
            // 0, so the ceiling is not edited.
            if (_drawObjCtrl.GetIntersectPoint2(2, longSide, (int)ELEMENT.TYPE_POLY, bmPtnXAry,
                        ref len3, cx, rslt1, rslt2, ref len5, cy, rslt3, rslt4))
            {
                if (len3 == 2)
                {
                    len = _drawObjCtrl.Get2PDist(rslt1[0], rslt2[0], rslt1[1], rslt2[1]);
                }
                else if (len3 == 1)
                {
                    len = _drawObjCtrl.Get2PDist(longSide[0], longSide[1], longSide[2], longSide[3]);
                }
            }
            else
            {
                len = _drawObjCtrl.Get2PDist(longSide[0], longSide[1], longSide[2], longSide[3]);
            }

            // Appends "-length*width" to the ceiling formula, then re-evaluates and saves it.
            // Example: a crossing length of 3600 and width 300 add the terms for -3.6*0.3.
            if (len > 0.00001)
            {
                groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _ceilingGrp);
                areaObj = new AreaObject(_drawObjCtrl);
                areaObj.LoadData(groupNo);

                len2 = 0;
                string calcStr = areaObj.FormulaArea;
                calcStr = calcStr + "-";
                calcStr = calcStr + CommonFunc.FormatNumberString(len / 1000, 2);
                calcStr = calcStr + "*";
                calcStr = calcStr + CommonFunc.FormatNumberString(_width / 1000, 2);

                CommonCalc.GetCalcValue(_drawObjCtrl, calcStr, 0, 0, _roomGroup, ref len2);
                areaObj.AreaSize = len2;
                areaObj.FormulaArea = calcStr;
                areaObj.SaveData();
                areaObj = null;
            }
        }
        #endregion

        #region  IsCrossedPoint()
        /// <summary>
        /// 指定のElementで交差しているか判定
        /// </summary>
        /// <param name="Elm1"></param>要素１
        /// <param name="Elm2"></param>要素２
        /// <returns></returns>True：交差
        private bool IsCrossedPoint(int Elm1, int Elm2)
        {
            // Returns true when GetIntersectPoint succeeds and reports at least one intersection;
            // the point values are discarded. Placement calls it with the beam polygon and each
            // picked wall line.
            bool retFlg = false;
            int len = 0;
            int len2 = 0;
            int cx = 10;
            int cy = 10;
            double[] rslt1 = new double[cx];
            double[] rslt2 = new double[cx];
            double[] rslt3 = new double[cy];
            double[] rslt4 = new double[cy];

            if (_drawObjCtrl.GetIntersectPoint(Elm1, Elm2, ref len, cx, rslt1, rslt2, ref len2, cy, rslt3, rslt4))
            {
                if (len > 0)
                {
                    retFlg = true;
                }
            }

            return retFlg;
        }
        #endregion

        #region  GetCrossedPoint()
        /// <summary>
        /// 起点基点と方向ベクトルを決めてから、始点から近い交点の座標値を取得する。
        /// </summary>
        /// <param name="BaseX"></param>始点座標Ｘ
        /// <param name="BaseY"></param>始点座標Ｙ
        /// <param name="BeamAngle"></param>垂線ベクトル
        /// <param name="CrsXAry"></param>交点Ｘ座標情報
        /// <param name="CrsYAry"></param>交点Y座標情報
        /// <returns></returns>True:取得成功
        private bool GetCrossedPoint(double BaseX, double BaseY, double BeamAngle,
            ref double[] CrsXAry, ref double[] CrsYAry)
        {
            // Targets are the elements of the masked set that belong to the room and for which
            // IsBeamFrontingOnWall is true, plus the two picked walls. IsBeamFrontingOnWall
            // changes the mask itself, after the masked list here has been taken.
            int[] type = new int[1];

            _drawObjCtrl.ClearElementMask();

            //室図形のみ表示
            type[0] = 5;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);

            //オブジェクトのみ表示
            type[0] = 123;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

            //室グループと梁ポリと壁線との交点を取得
            //室の輪郭線を走査し、
            //壁線と梁ポリのみ抽出する。
            string group = "";
            List<int> cntList = new List<int>();

            DrawElements maskEls = _drawObjCtrl.MaskedElements();
            DrawElement maskEl = null;

            for (int i = 0; i < maskEls.Count; i++)
            {
                maskEl = maskEls[i];
                maskEl.GetGroup(ref group);

                if (group.StartsWith(_roomGroup + "_", StringComparison.Ordinal))
                {
                    if (IsBeamFrontingOnWall(maskEl.ElmNo))
                    {
                        cntList.Add(maskEl.ElmNo);
                    }
                }
                maskEl = null;
            }
            maskEls = null;

            cntList.Add(_wallElm1);
            cntList.Add(_wallElm2);

            _drawObjCtrl.DrawLock = true;
            int len = 0;
            int len2 = 0;
            int cx = 10;
            int cy = 10;
            double[] srcX = new double[cx];
            double[] srcY = new double[cx];
            double[] tarX = new double[cy];
            double[] tarY = new double[cy];
            int line = 0;
            double cx2 = 0;
            double cy2 = 0;
            // For each of two directions, a ray 10000 units long from the base point is added as a
            // temporary line, intersected with every target, and deleted. Targets farther away
            // than that are not found.
            double angle = (BeamAngle + 90);
            double[] srcPntXY = new double[4];
            double[] tarPntXY = new double[2];
            List<double> crossPntX = new List<double>();
            List<double> crossPntY = new List<double>();
            List<double> minDist = new List<double>();

            //交点を求める算出線を作成
            for (int j = 0; j < 2; j++)
            {
                crossPntX.Clear();
                crossPntY.Clear();
                minDist.Clear();

                srcPntXY[0] = BaseX;
                srcPntXY[1] = BaseY;

                if (j == 0)
                {
                    angle = (BeamAngle + 90);
                    // Example: with BeamAngle 0 and base (1500,1200), the first ray ends near
                    // (1500,11200) and the second near (1500,-8800).
                    srcPntXY[2] = BaseX + (Math.Cos(MathLib.DEG2RAD(angle)) * 10000);
                    srcPntXY[3] = BaseY + (Math.Sin(MathLib.DEG2RAD(angle)) * 10000);
                    line = _drawObjCtrl.AddLine(srcPntXY[0], srcPntXY[1], srcPntXY[2], srcPntXY[3]);
                }
                else
                {
                    angle = (BeamAngle - 90);
                    srcPntXY[2] = BaseX + (Math.Cos(MathLib.DEG2RAD(angle)) * 10000);
                    srcPntXY[3] = BaseY + (Math.Sin(MathLib.DEG2RAD(angle)) * 10000);
                    line = _drawObjCtrl.AddLine(srcPntXY[0], srcPntXY[1], srcPntXY[2], srcPntXY[3]);
                }

                //交差点を算出
                for (int i = 0; i < cntList.Count; i++)
                {

                    len = 0;
                    len2 = 0;
                    if (_drawObjCtrl.GetIntersectPoint(line, cntList[i], ref len, cx, srcX, srcY, ref len2, cy, tarX, tarY))
                    {
                        // For each target with hits, only the hit nearest the base is kept, along
                        // with its distance.
                        if (len > 0)
                        {
                            //基点から近い交点の座標を取得
                            tarPntXY[0] = _drawObjCtrl.Get2PDist(BaseX, BaseY, srcX[0], srcY[0]);
                            cx2 = srcX[0];
                            cy2 = srcY[0];
                            for (int k = 1; k < len; k++)
                            {
                                tarPntXY[1] = _drawObjCtrl.Get2PDist(BaseX, BaseY, srcX[k], srcY[k]);
                                if (tarPntXY[0] > tarPntXY[1])
                                {
                                    tarPntXY[0] = tarPntXY[1];
                                    cx2 = srcX[k];
                                    cy2 = srcY[k];
                                }
                            }

                            crossPntX.Add(cx2);
                            crossPntY.Add(cy2);
                            minDist.Add(tarPntXY[0]);
                        }
                    }
                }
                _drawObjCtrl.Delete(line);

                // A direction with no hits returns false; DrawLock is released before both exits.
                // Otherwise the closest hit goes into index j of the caller's arrays, which must
                // hold at least two values.
                if (crossPntX.Count == 0)
                {
                    _drawObjCtrl.DrawLock = false;
                    return false;
                }

                //距離の近い座標からソートを実施する。
                double temp = 0;

                // An exchange sort on distance keeps the X, Y and distance lists aligned; only the
                // first entry is then used.
                for (int i = 0; i < crossPntX.Count - 1; i++)
                {
                    for (int k = i + 1; k < crossPntX.Count; k++)
                    {
                        if (minDist[i] > minDist[k])
                        {
                            temp = crossPntX[i];
                            crossPntX[i] = crossPntX[k];
                            crossPntX[k] = temp;
                            temp = crossPntY[i];
                            crossPntY[i] = crossPntY[k];
                            crossPntY[k] = temp;
                            temp = minDist[i];
                            minDist[i] = minDist[k];
                            minDist[k] = temp;
                        }
                    }
                }

                CrsXAry[j] = crossPntX[0];
                CrsYAry[j] = crossPntY[0];
            }

            _drawObjCtrl.DrawLock = false;

            return true;
        }
        #endregion

        #region  IsBeamFrontingOnWall()
        /// <summary>
        /// ビーム辺から１mm離れた辺が室線にあたっているか判定する
        /// </summary>
        /// <param name="BeamElm"></param>ビーム要素番号
        /// <returns></returns>True：あたり判定有り
        private bool IsBeamFrontingOnWall(int BeamElm)
        {
            bool retFlg = false;

            //矩形サイズ設定
            DrawElement drawEl = _drawObjCtrl.DrawElement(BeamElm);
            double[] selRect = new double[4];
            drawEl.GetArea(ref selRect[0], ref selRect[1], ref selRect[2], ref selRect[3]);

            //ビーム辺及び１mmはみ出した座標を作成
            int count = 0;
            double[] ptnX = new double[5];
            double[] ptnY = new double[5];
            // Reads up to five polygon points. If IsRightRotatePoly returns false the order is
            // reversed, so the offsets below follow one winding whatever the input order.
            drawEl.GetPolyData(ref count, 5, ptnX, ptnY);

            if (!CommonFunc.IsRightRotatePoly(_drawObjCtrl, count, ptnX, ptnY))
            {
                double[] tmpPtnX = new double[count];
                double[] tmpPtnY = new double[count];

                for (int j = 0; j < count; j++)
                {
                    tmpPtnX[j] = ptnX[count - 1 - j];
                    tmpPtnY[j] = ptnY[count - 1 - j];
                }

                for (int j = 0; j < count; j++)
                {
                    ptnX[j] = tmpPtnX[j];
                    ptnY[j] = tmpPtnY[j];
                }
            }

            double[] scopePtnX = new double[count];
            double[] scopePtnY = new double[count];

            double len = 0;
            double angle = 0;
            double angle2 = 0;
            double[] compLine1 = new double[4];
            double[] compLine2 = new double[4];

            int len2 = 0;
            int len3 = 0;
            int cy = 10;
            int cx = 10;
            double[] rslt1 = new double[cx];
            double[] rslt2 = new double[cx];
            double[] rslt3 = new double[cy];
            double[] rslt4 = new double[cy];

            // Each side is shifted one drawing unit along its left normal (-dy, dx), and
            // consecutive shifted sides are intersected to give a shifted corner. The corner
            // between sides j and j+1 is stored at j, the one between the last side and side 0 at
            // count-2, and the ring is then closed.
            for (int j = 0; j < count - 2; j++)
            {
                len = _drawObjCtrl.Get2PDist(ptnX[j], ptnY[j], ptnX[j + 1], ptnY[j + 1]);
                // angle and angle2 hold the unit direction's X and Y components, not angles.
                angle = (ptnX[j + 1] - ptnX[j]) / len;
                angle2 = (ptnY[j + 1] - ptnY[j]) / len;
                compLine1[0] = ptnX[j] + angle2 * 1 * -1;
                compLine1[1] = ptnY[j] + angle * 1;
                compLine1[2] = ptnX[j + 1] + angle2 * 1 * -1;
                compLine1[3] = ptnY[j + 1] + angle * 1;

                len = _drawObjCtrl.Get2PDist(ptnX[j + 1], ptnY[j + 1], ptnX[j + 2], ptnY[j + 2]);
                angle = (ptnX[j + 2] - ptnX[j + 1]) / len;
                angle2 = (ptnY[j + 2] - ptnY[j + 1]) / len;
                compLine2[0] = ptnX[j + 1] + angle2 * 1 * -1;
                compLine2[1] = ptnY[j + 1] + angle * 1;
                compLine2[2] = ptnX[j + 2] + angle2 * 1 * -1;
                compLine2[3] = ptnY[j + 2] + angle * 1;

                if (_drawObjCtrl.GetIntersectPoint2(2, compLine1, 2, compLine2, ref len2,
                                                    cx, rslt1, rslt2, ref len3, cy, rslt3, rslt4))
                {
                    if (cy > 0)
                    {
                        // Each shifted corner is read from rslt3 and rslt4.
                        scopePtnX[j] = rslt3[0];
                        scopePtnY[j] = rslt4[0];
                    }
                }
            }

            //残り２辺分
            len = _drawObjCtrl.Get2PDist(ptnX[count - 2], ptnY[count - 2], ptnX[count - 1], ptnY[count - 1]);
            angle = (ptnX[count - 1] - ptnX[count - 2]) / len;
            angle2 = (ptnY[count - 1] - ptnY[count - 2]) / len;
            compLine1[0] = ptnX[count - 2] + angle2 * 1 * -1;
            compLine1[1] = ptnY[count - 2] + angle * 1;
            compLine1[2] = ptnX[count - 1] + angle2 * 1 * -1;
            compLine1[3] = ptnY[count - 1] + angle * 1;

            len = _drawObjCtrl.Get2PDist(ptnX[0], ptnY[0], ptnX[1], ptnY[1]);
            angle = (ptnX[1] - ptnX[0]) / len;
            angle2 = (ptnY[1] - ptnY[0]) / len;
            compLine2[0] = ptnX[0] + angle2 * 1 * -1;
            compLine2[1] = ptnY[0] + angle * 1;
            compLine2[2] = ptnX[1] + angle2 * 1 * -1;
            compLine2[3] = ptnY[1] + angle * 1;

            if (_drawObjCtrl.GetIntersectPoint2(2, compLine1, 2, compLine2, ref len2, cx, rslt1, rslt2, ref len3, cy, rslt3, rslt4))
            {
                if (cy > 0)
                {
                    scopePtnX[count - 2] = rslt3[0];
                    scopePtnY[count - 2] = rslt4[0];
                }
            }
            scopePtnX[count - 1] = scopePtnX[0];
            scopePtnY[count - 1] = scopePtnY[0];
            drawEl = null;

            int[] type = new int[1];

            _drawObjCtrl.ClearElementMask();

            //室図形のみ表示
            type[0] = 2;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);

            //オブジェクトのみ表示
            type[0] = 130;
            _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

            // The shifted polygon selects under mask 2 and 130. The result is true when any
            // selected line with attribute 130 is one of the two picked walls.
            DrawElements maskEls = null;

            //梁の１mm外側を選択範囲にして、室図形の辺と重なっていたら真とする。
            if (_drawObjCtrl.PolySelect(false, count, scopePtnX, scopePtnY) > 0)
            {
                maskEls = _drawObjCtrl.SelectElements();

                for (int i = 0; i < maskEls.Count; i++)
                {
                    drawEl = maskEls[i];

                    if (drawEl.Type == ELEMENT.TYPE_LINE)
                    {
                        //属性情報を抜き出し
                        int[] attr = new int[4];
                        double angle3 = 0;
                        drawEl.GetAttr(ref attr[0], ref attr[1], ref attr[2], ref angle3, ref attr[3]);
                        if (attr[3] == 130)
                        {
                            if (drawEl.ElmNo == _wallElm1 ||
                                drawEl.ElmNo == _wallElm2)
                            {
                                retFlg = true;
                                break;
                            }
                        }
                    }
                    drawEl = null;
                }
            }

            return retFlg;
        }
        #endregion

        #region GetElevationViewBeamPolyInf()
        /// <summary>
        /// 梁グループから正立面図用の梁矩形座標を取得する
        /// </summary>
        /// <param name="BeamGroup"></param>梁グループ名
        /// <param name="PolyXAry"></param>PolyXAry
        /// <param name="PolyYAry"></param>PolyYAry
        private void GetElevationViewBeamPolyInf(string BeamGroup, ref double[] PolyXAry, ref double[] PolyYAry)
        {
            int[] type = new int[1];
            int groupNo = 0;

            double[] LineXY = new double[2];
            double[] LineZY = new double[2];
            DrawElement drawEl = null;
            DrawElements drawEls = null;
            int count = 0;
            int[] roomStrings = null;

            // Unrolls the room outline into a strip. posY is a horizontal offset that grows by the
            // length of each line and arc, in GetGroupElm order, and each beam side lying on a
            // line becomes a rectangle hanging from the ceiling height by _height. Arcs only
            // advance the offset.
            ObjectGroup.GetGroupElm(_drawObjCtrl, _roomGroup,
                                                            ref count, ref roomStrings);

            List<double> polyX = new List<double>();
            List<double> polyY = new List<double>();
            double size = 0;
            double posY = 0;

            //室高さ取得
            groupNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _roomGroup);
            RoomObject roomObj = new RoomObject(_drawObjCtrl);
            roomObj.LoadData(groupNo);
            // The ceiling height from the room group's RoomObject is the top of every rectangle.
            double ceilHeight = roomObj.CeilingHeight;

            for (int i = 0; i < count; i++)
            {
                drawEl = _drawObjCtrl.DrawElement(roomStrings[i]);

                //図面指示ラインは配置方向の壁を検知して配置するため寸法長さのみ
                //弧線は梁配置なし
                if (drawEl.Type == ELEMENT.TYPE_LINE)
                {
                    // LineXY holds the line's two X values and LineZY its two Y values.
                    drawEl.GetLineData(ref LineXY[0], ref LineZY[0],
                                                    ref LineXY[1], ref LineZY[1]);

                    _drawObjCtrl.ClearElementMask();

                    //オブジェクトのみ表示
                    type[0] = 5;
                    _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_EXCLUDE, 1, type);

                    //梁グループのみ表示
                    type[0] = 123;
                    _drawObjCtrl.SetElementMask((int)ELEMMASKMODE.ELEMMASK_UDAMOUNT, 1, type);

                    bool isErr1 = false;
                    bool isErr2 = false;
                    double onPntX = 0;
                    double onPntY = 0;
                    double linePos1X = 0;
                    double linePos1Y = 0;
                    double linePos2X = 0;
                    double linePos2Y = 0;
                    int len = 0;
                    double[] polyAryX = new double[5];
                    double[] polyAryY = new double[5];

                    //線をクリックしてから、梁グループ情報を獲得する
                    _drawObjCtrl.DrawLock = true;

                    // Elements in the line's bounding rectangle are selected under DrawLock, and
                    // only polygons of the given beam group are examined.
                    if (_drawObjCtrl.MaskedSelect(false, LineXY[0], LineZY[0], LineXY[1], LineZY[1]) > 0)
                    {
                        drawEls = _drawObjCtrl.SelectElements();
                        for (int j = 0; j < drawEls.Count; j++)
                        {
                            DrawElement beamEl = drawEls[j];

                            string group2 = "";
                            beamEl.GetGroup(ref group2);

                            if (group2 == BeamGroup)
                            {
                                if (beamEl.Type == ELEMENT.TYPE_POLY)
                                {
                                    beamEl.GetPolyData(ref len, 5, polyAryX, polyAryY);

                                    //抽出した梁グループ線の辺が指定線にクリップしているか判定する。
                                    for (int k = 0; k < len - 1; k++)
                                    {
                                        // A beam side counts only when both of its ends have their
                                        // foot on the room line within 0.00001.
                                        isErr1 = false;
                                        isErr2 = false;

                                        //梁ポリの始点が含まれるかチェック
                                        if (_drawObjCtrl.GetOnPoint(LineXY[0], LineZY[0], LineXY[1], LineZY[1],
                                            polyAryX[k], polyAryY[k], ref onPntX, ref onPntY) == 0)
                                        {
                                            if (Math.Abs(polyAryX[k] - onPntX) < 0.00001 &&
                                                Math.Abs(polyAryY[k] - onPntY) < 0.00001)
                                            {
                                                linePos1X = onPntX;
                                                linePos1Y = onPntY;
                                                isErr1 = true;
                                            }
                                        }

                                        //梁ポリの終点が含まれるかチェック
                                        if (_drawObjCtrl.GetOnPoint(LineXY[0], LineZY[0], LineXY[1], LineZY[1],
                                            polyAryX[k + 1], polyAryY[k + 1], ref onPntX, ref onPntY) == 0)
                                        {
                                            if (Math.Abs(polyAryX[k + 1] - onPntX) < 0.00001 &&
                                                Math.Abs(polyAryY[k + 1] - onPntY) < 0.00001)
                                            {
                                                linePos2X = onPntX;
                                                linePos2Y = onPntY;
                                                isErr2 = true;
                                            }
                                        }

                                        //指定線分からの始点の距離と終点の距離関係を判定する。
                                        if (isErr1 && isErr2)
                                        {
                                            // The distances from the line's start to the side's
                                            // two ends, ordered smaller first, give the
                                            // rectangle's left and right edges. Example: room
                                            // lines of 4000 then 3000, a side on the second line
                                            // at 1000 and 1300, ceiling 2400 and height 500 give X
                                            // from 5000 to 5300 and Y from 1900 to 2400, as five
                                            // closed points.
                                            double[] tmpSize = new double[2];
                                            double tmpSize2 = 0;

                                            tmpSize[0] = _drawObjCtrl.Get2PDist(LineXY[0], LineZY[0], linePos1X, linePos1Y);
                                            tmpSize[1] = _drawObjCtrl.Get2PDist(LineXY[0], LineZY[0], linePos2X, linePos2Y);
                                            if (tmpSize[0] > tmpSize[1])
                                            {
                                                tmpSize2 = tmpSize[0];
                                                tmpSize[0] = tmpSize[1];
                                                tmpSize[1] = tmpSize2;
                                            }

                                            //梁矩形の描画
                                            polyX.Add(posY + tmpSize[0]);
                                            polyY.Add(ceilHeight);
                                            polyX.Add(posY + tmpSize[0]);
                                            polyY.Add(ceilHeight - _height);
                                            polyX.Add(posY + tmpSize[1]);
                                            polyY.Add(ceilHeight - _height);
                                            polyX.Add(posY + tmpSize[1]);
                                            polyY.Add(ceilHeight);
                                            polyX.Add(posY + tmpSize[0]);
                                            polyY.Add(ceilHeight);
                                        }
                                    }
                                }
                            }

                            beamEl = null;
                        }

                        drawEls = null;
                        _drawObjCtrl.ClearSelect();
                    }
                    _drawObjCtrl.DrawLock = false;

                    // The offset advances by the line's length whether or not a beam side was
                    // found on it.
                    size = CommonFunc.GetLineLength(_drawObjCtrl, drawEl.ElmNo);
                    posY = posY + size;

                }
                else if (drawEl.Type == ELEMENT.TYPE_ARC)
                {
                    size = CommonFunc.GetArcLength(_drawObjCtrl, drawEl.ElmNo);
                    posY = posY + size;
                }
                drawEl = null;
            }

            // Empty arrays result when no side lies on any room line; MakeBeamPoly then stores a
            // point count of 0.
            PolyXAry = polyX.ToArray();
            PolyYAry = polyY.ToArray();
        }
        #endregion
    }
}
