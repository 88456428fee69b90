/*
 * Implements an interactive command that collects clicked vertices for a chain of straight lines
 * and three-point arcs, shows it as marking plus a rubber line, and on Enter turns it into real
 * drawing elements in a group with a measured length. EventAction holds the event loop: left
 * clicks add points and call SetPolyRubberLine, Back removes the last point, Escape clears the
 * points or ends the command, and Enter runs MakeLengthLine, GetPolyLengFormula and a define
 * dialog. Depending on the dialog result, the data is saved and MakeLengLineInf labels each
 * segment, the group is deleted, or the group is kept open so the next Enter adds to it. The point
 * lists, counters, continuation flag, group name and color are shared across events. Execute must
 * run first, because it resets that state and saves the mark Z-order that the final Escape
 * restores.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Documents;
using System.Windows.Controls.Primitives;
using AxCADBuilderLib;

/*
 * 概要　：長さ取り姿図作成コマンドです。
 * 作成日：2013.07.02
 */
namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Command object whose fields persist between events, so one drawing session can add several
    /// point chains and, in continue mode, add more segments to the same group.
    /// </summary>
    class CmdLengthCreate : CmdBase
    {
        /// <summary>
        /// Cached from CmdManager at construction and used for the input box, input-enable state
        /// and the arc flag read on each click.
        /// </summary>
        private frmMainFrame _mainFrame;
        private DrawObjController _drawObjCtrl;
        /// <summary>
        /// Always equal to the number of entries in _ptType, _polyXAry and _polyYAry, which are
        /// appended, removed and cleared together; used as the loop bound and the index for
        /// RemoveAt.
        /// </summary>
        private short _ptCnt;                        //クリック点数
        /// <summary>
        /// Counts the clicks that SetPolyRubberLine reported as ending on an arc while the arc flag
        /// is on; on reaching 2 the arc flag is switched off and this is reset, so one arc uses one
        /// middle click and one end click.
        /// </summary>
        private int _arcPtCnt;                      //円弧のクリック数
        /// <summary>
        /// Set only when the dialog returns 1. The next Enter then reuses _currentGroup and
        /// _currentColorNo and adds its length and formula to the loaded object instead of starting
        /// a new group.
        /// </summary>
        private bool _continue;                     //入力ボックスを閉じずに次の入力へ移行するかのフラグ
        /// <summary>
        /// Color taken from the last accepted dialog; it is only read when _continue is true.
        /// </summary>
        private int _currentColorNo;
        /// <summary>
        /// Group name from the last accepted dialog; it is only read when _continue is true.
        /// </summary>
        private string _currentGroup = "";
        /// <summary>
        /// Per-vertex kind, parallel to the coordinate lists: 0 is an ordinary vertex, 1 is the
        /// middle point of a three-point arc whose ends are the neighbouring vertices.
        /// </summary>
        private List<int> _ptType = new List<int>();
        /// <summary>
        /// X coordinates of the clicked vertices; index 0 is also read by MakeLengLineInf as the
        /// start point for orienting arcs.
        /// </summary>
        private List<double> _polyXAry = new List<double>();
        private List<double> _polyYAry = new List<double>();
        /// <summary>
        /// MarkZOrder in effect before Execute; written back only when Escape is pressed with no
        /// points pending.
        /// </summary>
        private int _tmpMarkZOrder;

        /// <summary>
        /// Takes the controller that every drawing, marking and attribute call in this class goes
        /// through.
        /// </summary>
        public CmdLengthCreate(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _mainFrame = CmdManager.MainFrame;
            _drawObjCtrl = DrawObjController;
        }

        #region オーバーライドメソッド
        /// <summary>
        /// コマンドの実行
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // All per-session state is reset here, so re-executing the command never carries over
            // points, arc counts or continue mode from an earlier run.
            _ptCnt = 0;
            _ptType = new List<int>();
            _polyXAry = new List<double>();
            _polyYAry = new List<double>();
            _continue = false;
            _currentGroup = "";
            _currentColorNo = 0;
            _arcPtCnt = 0;

            // The previous mark Z-order is saved before it is forced to 1 for the life of the
            // command.
            _tmpMarkZOrder = _drawObjCtrl.MarkZOrder;
            _drawObjCtrl.MarkZOrder = 1;

            // These are the same calls used after each click and after a dialog result of 1, so
            // the input box starts in the state it returns to between chains.
            _mainFrame.DispInputBox(true, false, false);
            _mainFrame.SetInputEnableState(0, false);

            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);

            //角度モードで開始する
            CmdManager.SetCmdAngleMode();

            // Returns false, the value that EventAction documents as "command continues", so the
            // command stays active and waits for events.
            return false;
        }
        #endregion

        #region オーバーライドイベント処理
        /// <summary>
        /// イベント処理
        /// </summary>
        /// <param name="evtID">イベント種別</param>
        /// <param name="xCoord">X座標</param>
        /// <param name="yCoord">Y座標</param>
        /// <param name="nValue">整数値</param>
        /// <param name="dValue">小数値</param>
        /// <param name="cValue">文字値</param>
        /// <param name="mouseBtn">マウスボタン</param>
        /// <returns>true…コマンド終了 ／ false…コマンド継続</returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // Stays false on every path except Escape with no pending points, which is the only
            // way this method ends the command.
            bool ret = false;
            int[] currentPtType = null;
            double[] currentPtX = null;
            double[] currentPtY = null;
            bool lastArc = false;
            string CurrentPintLayer = "";
            int nowColorNo = 0;
            DrawFileInfo drawFileInfo = null;

            switch (evtID)
            {
                // Only a left button press adds a vertex; any other button leaves the state
                // unchanged and returns false.
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        //直前と同じ座標はクリック済みとする
                        bool isPointExist = false;
                        // Compares against every stored point, not just the last, using a
                        // tolerance of 0.00001 on each axis. A click on any existing vertex,
                        // including the first one, is therefore ignored with no redraw.
                        for (int i = 0; i < _ptCnt; i++)
                        {
                            if (Math.Abs(xCoord - _polyXAry[i]) < 0.00001
                                && Math.Abs(yCoord - _polyYAry[i]) < 0.00001)
                            {
                                isPointExist = true;
                                break;
                            }
                        }
                        if (isPointExist)
                        {
                            // Leaves the switch with ret still false, so a duplicate click is
                            // silently dropped.
                            break;
                        }

                        //クリックした位置を記録
                        _ptCnt++;

                        //円弧フラグをチェックし、点を保存
                        short clickType = 0;
                        // With the arc flag on, the first arc click is stored as type 1, the arc
                        // middle point. Once _arcPtCnt is 1 the next click is stored as type 0,
                        // the arc end. Example: a line end p0 (0), then p1 (1), then p2 (0) gives
                        // an arc through p0, p1 and p2.
                        if (_mainFrame.GetArcFlg() == true)
                        {
                            clickType = 1;
                            if (_arcPtCnt == 1)
                            {
                                clickType = 0;
                            }
                        }

                        // The three lists are appended together so index i means the same vertex
                        // in each.
                        _ptType.Add(clickType);
                        _polyXAry.Add(xCoord);
                        _polyYAry.Add(yCoord);

                        lastArc = false;

                        //ポリゴンを作成し、マーキングする
                        currentPtType = _ptType.ToArray();
                        currentPtX = _polyXAry.ToArray();
                        currentPtY = _polyYAry.ToArray();
                        // Rebuilds all marking from the full point list; lastArc comes back true
                        // when the chain ends on a pending or just-completed arc.
                        SetPolyRubberLine(_ptCnt, currentPtType, currentPtX, currentPtY, out lastArc);

                        // Example: after p1 (type 1) the arc is pending, so lastArc is true and
                        // the count becomes 1. After p2 the arc p0-p1-p2 is drawn, lastArc is
                        // still true, the count reaches 2, and the arc flag is turned off.
                        if (lastArc == true)
                        {
                            _arcPtCnt++;
                            if (_arcPtCnt == 2)
                            {
                                _mainFrame.SetArcFlg(false);
                                _arcPtCnt = 0;
                            }
                        }

                        //角度をクリアし角度の基点を設定
                        CmdManager.SetCmdAngle();
                        // Makes the clicked point the base for angle input, so the next angle is
                        // measured from the latest vertex.
                        CmdManager.SetCmdAngBase(xCoord, yCoord);

                        _mainFrame.SetInputEnableState(0, false);

                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG2);
                    }

                    ret = false;
                    break;

                case EVENT.EVT_ENTER:
                    // Enter needs at least two vertices; with fewer it does nothing and the points
                    // are kept.
                    if (_ptCnt > 1)
                    {
                        // Angle mode, switched on in Execute, is switched off while the elements
                        // are built and the dialog is open.
                        CmdManager.ResetCmdAngleMode();
                        CmdManager.ResetCmdAngle();

                        //ポリゴンを取得
                        currentPtType = _ptType.ToArray();
                        currentPtX = _polyXAry.ToArray();
                        currentPtY = _polyYAry.ToArray();

                        //線種や色を復元するために値を取得
                        _drawObjCtrl.PushAttr();

                        //レイヤーを指定しグループ名を取得
                        if (_continue == false)
                        {
                            nowColorNo = 1;
                            CurrentPintLayer = ObjectGroup.GetNewGroup(_drawObjCtrl, 3, "");
                        }
                        else
                        {
                            nowColorNo = _currentColorNo;
                            CurrentPintLayer = _currentGroup;
                        }

                        // Both are set before MakeLengthLine adds the elements.
                        _drawObjCtrl.LineColor = nowColorNo;
                        _drawObjCtrl.SetCurrentGroup(CurrentPintLayer);

                        //作図環境情報を取得
                        EnvironmentManager envMgr = null;
                        frmMainFrame.GetEnvironmentSetting(ref envMgr);

                        int resElmCnt = 0;
                        int[] resElmNoAry = null;
                        // Returns false when not one line or arc could be created; in that case no
                        // dialog is shown and only the cleanup below runs.
                        if (MakeLengthLine(_ptCnt, currentPtType, currentPtX, currentPtY, out resElmCnt, out resElmNoAry))
                        {
                            // The room number is read from the group name: the second '_' part
                            // must contain '-' followed by an integer. Example: a name "A_B-3"
                            // gives 3. A name without these parts throws an index error, and a
                            // non-numeric value makes int.Parse throw.
                            string[] lengthGroupSplit = CurrentPintLayer.Split('_');
                            string[] szRoomNoSplit = lengthGroupSplit[1].Split('-');
                            int nRoomNumber = int.Parse(szRoomNoSplit[1]);
                            // The dialog is disposed only inside this branch, once its result has
                            // been handled.
                            frmCmdLengthDefine pLengthDefine = new frmCmdLengthDefine(_drawObjCtrl);

                            double nLength = 0.0f;
                            string measureFormula = "";
                            // nLength and measureFormula start at 0 and "" so the formula holds
                            // only the segments just created; the boolean result is not checked.
                            GetPolyLengFormula(resElmCnt, resElmNoAry, ref nLength, ref measureFormula);

                            //---バーチャルオブジェクトを作成
                            LengObject VrtLengObj = new LengObject(_drawObjCtrl);
                            //---基本図形の長さ取り姿図グループを検索、看板の番号・名称取得
                            int nElmCount = ObjectGroup.GetGroupElmNo(_drawObjCtrl, CurrentPintLayer);
                            if (VrtLengObj.LoadData(nElmCount))
                            {
                                // Floors, category and person name are prefilled from the values
                                // last saved by SetLastDefineValue.
                                GetLastDefineValue(ref VrtLengObj);
                                VrtLengObj.PartCode = "";
                                VrtLengObj.CoverCode = "";
                                VrtLengObj.RoomNo = nRoomNumber;
                                VrtLengObj.RoomName = "";
                                VrtLengObj.Shape = 1;
                                VrtLengObj.PartCount = 0;
                                VrtLengObj.AreaSize = 0.0f;
                                // Example in continue mode: a loaded Length of 3.5 with formula
                                // "1.50+2.00" plus a new 1.2 with formula "1.20" gives a Length of
                                // 4.7 and the formula "1.50+2.00+1.20". A fresh chain just takes
                                // the new values.
                                if (_continue == false)
                                {
                                    VrtLengObj.Length = nLength;
                                }
                                else
                                {
                                    VrtLengObj.Length = VrtLengObj.Length + nLength;
                                    if (!string.IsNullOrEmpty(VrtLengObj.FormulaLength))
                                    {
                                        measureFormula = VrtLengObj.FormulaLength + "+" + measureFormula;
                                    }
                                }

                                //図面情報から天井高さ取得
                                if (CommonFunc.GetCurrentDrawFileInfo(ref drawFileInfo))
                                {
                                    VrtLengObj.CeilingHeight = drawFileInfo.StoryHeight;
                                }
                                else
                                {
                                    VrtLengObj.CeilingHeight = 0.0f;
                                }

                                // Overrides the 0 set above, so the dialog always opens with a
                                // part count of 1.
                                VrtLengObj.PartCount = 1;
                                VrtLengObj.FormulaArea = "";
                                VrtLengObj.FormulaLength = measureFormula;

                                VrtLengObj.ColorNo = nowColorNo;
                                // Line type and width come from the first line setting of the
                                // environment, while the color is the group color chosen above.
                                VrtLengObj.LineType = envMgr.LineType1;
                                VrtLengObj.LineWidth = envMgr.LineWidth1;

                                //入力したデータをダイアログへ設定
                                pLengthDefine.SetLengthInf(VrtLengObj);

                                // Modal dialog; the results 0, -1 and 1 are handled below.
                                pLengthDefine.ShowDialog();
                                // Result 0 saves the data, stores the entered values as the next
                                // defaults, labels the segments and ends continue mode.
                                if (pLengthDefine.DlgResult == 0)
                                {
                                    //ダイアログへ設定したデータを取得
                                    pLengthDefine.GetLengthInf(ref VrtLengObj);

                                    //入力したデータを初期値に設定
                                    SetLastDefineValue(VrtLengObj);

                                    //データをファイルに出力
                                    VrtLengObj.SaveData();

                                    //データを出力させる時に入力した値を姿図に反映
                                    MakeLengLineInf(CurrentPintLayer, VrtLengObj.ColorNo);

                                    //姿図の長さ取り線部の線色、線種、線太を変更
                                    ObjectGroup.GetGroupElm(_drawObjCtrl, CurrentPintLayer, ref resElmCnt, ref resElmNoAry);
                                    ChangeElmAttr(resElmCnt, resElmNoAry, VrtLengObj.ColorNo, VrtLengObj.LineType, VrtLengObj.LineWidth);

                                    //初期値を戻す
                                    _continue = false;
                                    _currentColorNo = nowColorNo;
                                    _currentGroup = CurrentPintLayer;

                                    _ptCnt = 0;
                                    _ptType.Clear();
                                    _polyXAry.Clear();
                                    _polyYAry.Clear();

                                    _drawObjCtrl.BeginCmd();
                                }
                                else if (pLengthDefine.DlgResult == -1)
                                {
                                    // Deletes the whole group. In continue mode that group also
                                    // holds the earlier chains, so they are removed too.
                                    ObjectGroup.DeleteGroup(_drawObjCtrl, CurrentPintLayer);
                                }
                                else if (pLengthDefine.DlgResult == 1)
                                {
                                    //ダイアログへ設定したデータを取得
                                    pLengthDefine.GetLengthInf(ref VrtLengObj);

                                    //データをファイルに出力
                                    VrtLengObj.SaveData();

                                    //データを出力させる時に入力した値を姿図に反映
                                    MakeLengLineInf(CurrentPintLayer, VrtLengObj.ColorNo);

                                    //姿図の長さ取り線部の線色、線種、線太を変更
                                    ObjectGroup.GetGroupElm(_drawObjCtrl, CurrentPintLayer, ref resElmCnt, ref resElmNoAry);
                                    ChangeElmAttr(resElmCnt, resElmNoAry, VrtLengObj.ColorNo, VrtLengObj.LineType, VrtLengObj.LineWidth);

                                    //初期値を戻す
                                    _continue = true;
                                    _currentColorNo = VrtLengObj.ColorNo;
                                    _currentGroup = CurrentPintLayer;

                                    _ptCnt = 0;
                                    _ptType.Clear();
                                    _polyXAry.Clear();
                                    _polyYAry.Clear();

                                    // The input box is shown again so the next chain of the same
                                    // group can be entered straight away.
                                    _mainFrame.DispInputBox(true, false, false);
                                    _mainFrame.SetInputEnableState(0, false);

                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);

                                }
                            }
                            pLengthDefine.Dispose();
                        }


                        // This common cleanup runs after every Enter with two or more points: it
                        // clears the current group, pops the attributes pushed above and empties
                        // the point lists.
                        _drawObjCtrl.SetCurrentGroup("");
                        _drawObjCtrl.PopAttr();

                        _ptCnt = 0;
                        _ptType.Clear();
                        _polyXAry.Clear();
                        _polyYAry.Clear();

                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);

                        ret = false;
                    }
                    break;

                case EVENT.EVT_PB:
                    // Back removes only the last vertex; _arcPtCnt and the arc flag are left as
                    // they are.
                    if (_ptCnt > 0)
                    {
                        _ptType.RemoveAt(_ptCnt - 1);
                        _polyXAry.RemoveAt(_ptCnt - 1);
                        _polyYAry.RemoveAt(_ptCnt - 1);
                        _ptCnt--;

                        // SetPolyRubberLine indexes the last point, so it is only called while at
                        // least one vertex is left; otherwise just the rubber line is reset.
                        if (_ptCnt != 0)
                        {
                            //ポリゴンを取得
                            currentPtType = _ptType.ToArray();
                            currentPtX = _polyXAry.ToArray();
                            currentPtY = _polyYAry.ToArray();

                            SetPolyRubberLine(_ptCnt, currentPtType, currentPtX, currentPtY, out lastArc);
                        }
                        else
                        {
                            _drawObjCtrl.ResetRubber();

                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);
                        }
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // The first Escape discards the pending points, marking and rubber line but
                    // keeps the command running.
                    if (_ptCnt > 0)
                    {
                        _drawObjCtrl.ResetRubber();
                        _drawObjCtrl.MarkClear();

                        _ptCnt = 0;
                        _ptType.Clear();
                        _polyXAry.Clear();
                        _polyYAry.Clear();

                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_CREATE_GUID_MSG1);

                        ret = false;
                    }
                    else
                    {
                        // The second Escape, with no points pending, hides the input box and
                        // restores the saved mark Z-order. It returns true, which ends the
                        // command; any unconfirmed continue-mode group is simply left as it is.
                        _mainFrame.DispInputBox(false, false, false);
                        _drawObjCtrl.MarkZOrder = _tmpMarkZOrder;

                        ret = true;
                    }
                    break;
            }

            return ret;
        }
        #endregion

        #region ラバーライン設定
        /// <summary>
        /// ポリゴンのマーキングを行う
        /// </summary>
        /// <param name="ptCnt">頂点数</param>
        /// <param name="ptType"></param>
        /// <param name="polyX">座標値X</param>
        /// <param name="polyY">座標値Y</param>
        /// <param name="LastArc"></param>
        /// <returns>true…成功 ／ false…失敗</returns>
        private bool SetPolyRubberLine(short ptCnt, int[] ptType, double[] polyX, double[] polyY, out bool LastArc)
        {
            //作図環境情報を取得
            EnvironmentManager envMgr = null;
            frmMainFrame.GetEnvironmentSetting(ref envMgr);

            // Marking color used for every preview line and arc here; the rubber color below is
            // set to the same value.
            int rubberColor = 14;

            //現在の属性を保持する
            _drawObjCtrl.PushAttr();
            // Clearing first means every call redraws the whole chain from scratch rather than
            // adding to the old preview.
            _drawObjCtrl.MarkClear();       //---現在表示中のマーキングをクリア
            _drawObjCtrl.ResetRubber();     //---ラバーラインをリセット

            LastArc = false;
            bool isArc = false;
            // Each consecutive pair is checked. A pair 0-0 is marked as a straight line, 0
            // followed by 1 opens a pending arc, and a type-1 point with an arc pending draws an
            // arc through i-1, i and i+1. Example: types [0,1,0,0] give an arc through p0-p1-p2
            // and a line p2-p3.
            if (ptCnt > 1)
            {
                for (short i = 0; i < ptCnt - 1; i++)
                {
                    if (ptType[i] == 0 && ptType[i + 1] == 0)
                    {
                        _drawObjCtrl.AddMarkLine(-1,
                                                 rubberColor,
                                                 0,
                                                 2,
                                                 polyX[i],
                                                 polyY[i],
                                                 polyX[i + 1],
                                                 polyY[i + 1]);

                        isArc = false;
                        LastArc = false;

                        continue;
                    }
                    else if (ptType[i] == 0 && ptType[i + 1] == 1)
                    {
                        isArc = true;
                        continue;
                    }
                    else if (ptType[i] == 1)
                    {
                        if (isArc)
                        {
                            //---円弧を作成
                            _drawObjCtrl.DrawLock = true;
                            // A one-element array because Delete takes a count and an array of
                            // element numbers.
                            int[] arcElmCnt = new int[1];
                            arcElmCnt[0] = _drawObjCtrl.AddArc(polyX[i - 1], polyY[i - 1],
                                                               polyX[i], polyY[i],
                                                               polyX[i + 1], polyY[i + 1]);

                            //---円弧情報取得
                            if (arcElmCnt[0] > 0)
                            {
                                DrawElement arcEle = null;
                                arcEle = _drawObjCtrl.DrawElement(arcElmCnt[0]);

                                double ptCenterX = 0;
                                double ptCenterY = 0;
                                double ptRadius = 0;
                                double ptStartAngle = 0;
                                double ptEndAngle = 0;
                                arcEle.GetArcData(ref ptCenterX, ref ptCenterY, ref ptRadius, ref ptStartAngle, ref ptEndAngle);

                                arcEle = null;

                                //---とりあえず作った円弧を消す
                                _drawObjCtrl.Delete(1, arcElmCnt);

                                //---マーキング
                                _drawObjCtrl.AddMarkArc(
                                    -1,
                                    rubberColor,
                                    0,
                                    _drawObjCtrl.RubberWidth,
                                    ptCenterX,
                                    ptCenterY,
                                    ptRadius,
                                    ptStartAngle,
                                    ptEndAngle);
                            }
                            isArc = false;
                            LastArc = true;
                            // Reset whether or not AddArc returned a valid element.
                            _drawObjCtrl.DrawLock = false;
                        }
                        else
                        {
                            // A type-1 point with no arc pending, such as a first vertex clicked
                            // with the arc flag already on, opens a new pending arc instead.
                            isArc = true;
                            LastArc = false;
                        }
                    }
                }
            }

            //円弧ではない時は直線でラバーラインを描く
            _drawObjCtrl.RubberColor = 14;

            // With an arc still pending, the last two vertices become fixed points of a
            // three-point arc rubber that follows the cursor; otherwise a line rubber starts at
            // the last vertex. Callers must pass ptCnt of at least 1, because the last vertex is
            // indexed.
            if (isArc)
            {
                if (ptCnt > 1)
                {
                    _drawObjCtrl.SetFixedPoint(1, polyX[ptCnt - 2], polyY[ptCnt - 2]);
                    _drawObjCtrl.SetFixedPoint(2, polyX[ptCnt - 1], polyY[ptCnt - 1]);
                    _drawObjCtrl.SetRubber(RUBBER.TYPE_ARC_3P);
                }
                LastArc = true;
            }
            else
            {
                _drawObjCtrl.SetFixedPoint(1, polyX[ptCnt - 1], polyY[ptCnt - 1]);
                _drawObjCtrl.SetRubber(RUBBER.TYPE_LINE);
            }

            //属性を復元
            _drawObjCtrl.PopAttr();

            // Always returns true; callers use only LastArc.
            return true;
        }
        #endregion

        #region 長さ取り線計算
        /// <summary>
        /// 図形配列から内部長さを計算
        /// </summary>
        /// <param name="LineElmCnt">図形配列数</param>
        /// <param name="LineElmAry">図形配列</param>
        /// <param name="Length">長さ</param>
        /// <returns>true…成功 ／ false…失敗</returns>
        private bool GetLengElmTotalLeng(int LineElmCnt, int[] LineElmAry, out double Length)
        {
            // Builds a "+"-joined formula of line and arc lengths, each divided by 1000 and
            // formatted with two decimals, then lets CommonCalc evaluate it. Example: 1500 and
            // 2000 give "1.50+2.00", which evaluates to 3.5.
            DrawElement LineEle = null;             //要素情報
            double nLeng = 0.0f;
            string szLeng = "";

            for (int i = 0; i < LineElmCnt; i++)
            {
                LineEle = _drawObjCtrl.DrawElement(LineElmAry[i]);

                if (LineEle.Type == ELEMENT.TYPE_ARC)
                {
                    if (szLeng.Length > 0)
                    {
                        szLeng = szLeng + "+";
                    }
                    nLeng = CommonFunc.GetArcLength(_drawObjCtrl, LineEle.ElmNo);
                    szLeng = szLeng + CommonFunc.FormatNumberString(nLeng / 1000, 2);
                }
                else if (LineEle.Type == ELEMENT.TYPE_LINE)
                {
                    if (szLeng.Length > 0)
                    {
                        szLeng = szLeng + "+";
                    }
                    nLeng = CommonFunc.GetLineLength(_drawObjCtrl, LineEle.ElmNo);
                    szLeng = szLeng + CommonFunc.FormatNumberString(nLeng / 1000, 2);
                }

                LineEle = null;
            }
            Length = 0;
            // The evaluation result is not checked; Length stays 0 if nothing is written back. It
            // is then rounded to two decimals by formatting and parsing again.
            CommonCalc.GetCalcValue(_drawObjCtrl, szLeng, 0, 0, "", ref Length);
            Length = double.Parse(CommonFunc.FormatNumberString(Length, 2));

            // Always returns true, even for an empty element list.
            return true;
        }
        #endregion

        #region 長さ取り姿図作成
        /// <summary>
        /// 長さ取り姿図の作成
        /// </summary>
        /// <param name="ptCnt">頂点数</param>
        /// <param name="ptType">頂点種別</param>
        /// <param name="polyX">座標値X</param>
        /// <param name="polyY">座標値Y</param>
        /// <param name="ElmCnt">作成した図形数</param>
        /// <param name="ElmNoAry">作成した図形配列</param>
        /// <returns>true…成功 ／ false…失敗</returns>
        private bool MakeLengthLine(int ptCnt, int[] ptType, double[] polyX, double[] polyY, out int ElmCnt, out int[] ElmNoAry)
        {
            // Creates permanent elements with the same pair rules that SetPolyRubberLine uses for
            // its preview, so the result matches what was shown on screen.
            bool ret = false;
            bool OldTextFrameDraw = false;
            bool OldTextBaseDraw = false;
            bool OldTextDimDraw = false;
            string OldTextLayerName = "";
            EnvironmentManager envMgr = null;
            frmMainFrame.GetEnvironmentSetting(ref envMgr);

            int addElmNo = 0;
            ElmCnt = 0;
            List<int> elmAry = new List<int>();

            //現在の属性を保持する
            _drawObjCtrl.PushAttr();

            //室名ラインレイヤの描画状態取得
            _drawObjCtrl.GetLayerNoInfo(130, ref OldTextLayerName, ref OldTextFrameDraw, ref OldTextBaseDraw, ref OldTextDimDraw);
            _drawObjCtrl.SetLayerNoInfo(130, OldTextLayerName, true, true, true);      //---表示ON

            _drawObjCtrl.MarkClear();       //---現在表示中のマーキングをクリア
            _drawObjCtrl.ResetRubber();     //---ラバーラインをリセット

            //線部を作る
            bool isArc = false;

            // Example: types [0,0,1,0] give a line p0-p1 at i=0, a pending arc at i=1, and an arc
            // p1-p2-p3 at i=2.
            for (short i = 0; i < ptCnt - 1; i++)
            {
                if (ptType[i] == 0 && ptType[i + 1] == 0)
                {
                    addElmNo = _drawObjCtrl.AddLine(polyX[i], polyY[i],
                                                    polyX[i + 1], polyY[i + 1]);
                    // Only element numbers greater than 0 are collected; a failed add is skipped
                    // rather than stopping the loop.
                    if (addElmNo > 0)
                    {
                        elmAry.Add(addElmNo);
                    }
                    isArc = false;

                    continue;
                }
                else if (ptType[i] == 0 && ptType[i + 1] == 1)
                {
                    isArc = true;
                    continue;
                }
                else if (ptType[i] == 1)
                {
                    if (isArc)
                    {
                        addElmNo = _drawObjCtrl.AddArc(polyX[i - 1], polyY[i - 1],
                                                        polyX[i], polyY[i],
                                                        polyX[i + 1], polyY[i + 1]);
                        if (addElmNo > 0)
                        {
                            elmAry.Add(addElmNo);
                        }
                        isArc = false;
                    }
                    else
                    {
                        // A type-1 point with no arc pending opens one, matching the preview
                        // logic.
                        isArc = true;
                        continue;
                    }
                }
            }

            // Restores the attributes pushed above.
            _drawObjCtrl.PopAttr();

            ElmNoAry = elmAry.ToArray();
            ElmCnt = ElmNoAry.Length;

            // Returns true only when at least one element was created; ElmNoAry is empty
            // otherwise.
            if (ElmCnt > 0)
            {
                ret = true;
            }

            return ret;
        }
        #endregion

        #region 要素配列から属性を一括変更
        /// <summary>
        /// 要素配列から属性を一括変更
        /// </summary>
        /// <param name="LineElmCnt">要素配列数</param>
        /// <param name="LineElmAry">要素配列</param>
        /// <param name="LineColor">線色</param>
        /// <param name="LineType">線形</param>
        /// <param name="LineWidth">線幅</param>
        /// <returns>true…成功 ／ false…失敗</returns>
        private bool ChangeElmAttr(int LineElmCnt, int[] LineElmAry, int LineColor, int LineType, int LineWidth)
        {
            // For each element the current attributes are read only to keep the fifth value, which
            // is passed back unchanged while color, type and width are replaced.
            DrawElement LineEle = null;             //要素

            //描画属性を変更する
            for (int i = 0; i < LineElmCnt; i++)
            {
                LineEle = _drawObjCtrl.DrawElement(LineElmAry[i]);
                int temp1 = 0;
                int temp2 = 0;
                int temp3 = 0;
                int temp5 = 0;
                double temp4 = 0;

                LineEle.GetAttr(ref temp1, ref temp2, ref temp3, ref temp4, ref temp5);
                _drawObjCtrl.AttrChange(LineEle.ElmNo, LineColor, LineType, LineWidth, temp5);

                LineEle = null;
            }

            // Always returns true; an element count of 0 simply does nothing.
            return true;
        }
        #endregion

        #region 姿図の部位を作成
        //***************************
        //直線で作図した場合の作図
        //***************************
        /// <summary>
        /// 姿図の長さを取りを付加する
        /// </summary>
        /// <param name="LengthGroup"></param>
        /// <param name="LineColor"></param>
        private void MakeLengLineInf(string LengthGroup, int LineColor)
        {
            DrawElement LineEle = null;             //要素情報
            double[] StartPointX = new double[1];   //線の始点X
            double[] StartPointY = new double[1];   //線の始点Y
            double LineLength = 0;                  //線の長さ
            double sinTheta = 0;                    //線の角度（Sin）
            double cosTheta = 0;                    //線の角度（Cos）
            double theta = 0;                       //線の角度
            string DispLength = "";                 //表示する長さ
            int ObjectElmCnt = 0;                   //図形グループ要素数
            int[] ObjectElmAryTemp = null;          //図形グループ要素配列
            List<int> DeleteElmAry = new List<int>();           // 削除配列

            //指定グループの図形要素を取得
            ObjectGroup.GetGroupElm(_drawObjCtrl, LengthGroup, ref ObjectElmCnt, ref ObjectElmAryTemp);

            //図形グループ要素に含まれる元の文字は削除する。
            for (int n = 0; n < ObjectElmCnt; n++)
            {
                LineEle = _drawObjCtrl.DrawElement(ObjectElmAryTemp[n]);
                if (LineEle.Type == ELEMENT.TYPE_TEXTSTRING)
                {
                    DeleteElmAry.Add(ObjectElmAryTemp[n]);
                }
                LineEle = null;
            }

            //作図環境情報を取得
            EnvironmentManager envMgr = null;
            frmMainFrame.GetEnvironmentSetting(ref envMgr);

            //文字の高さを算出し、その半分を線との距離とする
            double strHeight = GetStringHeight();
            strHeight /= 2;

            // Starts at the first clicked vertex and then follows each segment's end point; it is
            // used to decide which end of the next arc is its start.
            double LastPointX = _polyXAry[0];
            double LastPointY = _polyYAry[0];

            double[] arcEndDist = new double[2];

            bool isRightSide = false;
            int LeftRight = 0;
            int[] ResElmNoAry = new int[1];

            // LengDispMode 1 selects the layout in which the number is placed along the line
            // beside the length text.
            if (envMgr.LengDispMode == 1)
            {
                isRightSide = true;
            }

            // Counter shared by lines and arcs, starting at 1; it is shown as the number text and
            // used as the tag of both texts.
            int nRoomNumber = 1;
            for (int num = 0; num < ObjectElmCnt; num++)
            {
                LineEle = _drawObjCtrl.DrawElement(ObjectElmAryTemp[num]);
                if (LineEle.Type == ELEMENT.TYPE_LINE)
                {
                    double[] LinePos = new double[4];
                    LineEle.GetLineData(ref LinePos[0], ref LinePos[1], ref LinePos[2], ref LinePos[3]);     // 線の始点X 線の始点Y 終点X 終点Y
                    // Labels are anchored at the midpoint of the line.
                    double LinePointX = (LinePos[0] + LinePos[2]) / 2.0f;                                   // 線の中心X
                    double LinePointY = (LinePos[1] + LinePos[3]) / 2.0f;                                   // 線の中心Y

                    LineLength = CommonFunc.GetLineLength(_drawObjCtrl, LineEle.ElmNo);
                    DispLength = CommonFunc.FormatNumberString(LineLength / 1000, 2);

                    // (cosTheta, sinTheta) is the unit direction from start to end. A zero-length
                    // line divides by zero, which yields NaN or infinite values rather than an
                    // exception.
                    cosTheta = (LinePos[2] - LinePos[0]) / LineLength;
                    sinTheta = (LinePos[3] - LinePos[1]) / LineLength;
                    theta = _drawObjCtrl.GetVectAngle(cosTheta, sinTheta);
                    bool type = false;
                    // Angles in (90, 270] are turned by 180 so the text never reads upside down.
                    // Example: 180 becomes 0 and 270 becomes 90. type records the turn for the
                    // number offset below.
                    if (theta > 90.0f && theta <= 270.0f)
                    {
                        theta -= 180.0f;
                        type = true;
                    }

                    _drawObjCtrl.PushAttr();
                    // (sin, -cos) is the direction turned 90 degrees clockwise, and its negation
                    // points the other way. Example: for a line drawn left to right (cos 1, sin
                    // 0), the first formula puts the length text strHeight below the midpoint.
                    if (isRightSide == false)
                    {
                        if (envMgr.LengDefTypeMode1[1] == 0)
                        {
                            StartPointX[0] = LinePointX + strHeight * sinTheta;
                            StartPointY[0] = LinePointY + strHeight * cosTheta * (-1.0f);
                        }
                        else
                        {
                            StartPointX[0] = LinePointX + strHeight * sinTheta * (-1.0f);
                            StartPointY[0] = LinePointY + strHeight * cosTheta;
                        }
                        LeftRight = 4;
                    }
                    else
                    {
                        if (envMgr.LengDefTypeMode2[1] == 0)
                        {
                            StartPointX[0] = LinePointX + strHeight * sinTheta * (-1.0f);
                            StartPointY[0] = LinePointY + strHeight * cosTheta;
                        }
                        else
                        {
                            StartPointX[0] = LinePointX + strHeight * sinTheta;
                            StartPointY[0] = LinePointY + strHeight * cosTheta * (-1.0f);
                        }
                        LeftRight = 3;
                    }

                    _drawObjCtrl.SetLayerNoInfo(162, "162", true, true, true);
                    _drawObjCtrl.TextWidth = envMgr.LengDimSize;
                    _drawObjCtrl.TextHeight = envMgr.LengDimSize;
                    // This value is overwritten by LeftRight before AddString, so only LeftRight
                    // takes effect.
                    _drawObjCtrl.TextPosition = 4;
                    _drawObjCtrl.TextColor = LineColor;
                    _drawObjCtrl.TextAngle = theta;
                    _drawObjCtrl.TextPosition = LeftRight;
                    // AddString takes point arrays, which is why StartPointX and StartPointY are
                    // one-element arrays that are reused for every label.
                    ResElmNoAry[0] = _drawObjCtrl.AddString(1, StartPointX, StartPointY, DispLength);
                    if (ResElmNoAry[0] > 0)
                    {
                        LineEle = _drawObjCtrl.DrawElement(ResElmNoAry[0]);
                        LineEle.SetTag(nRoomNumber);
                        LineEle = null;
                    }

                    _drawObjCtrl.SetLayerNoInfo(161, "161", true, true, true);
                    _drawObjCtrl.TextWidth = envMgr.LengNumberSize;
                    _drawObjCtrl.TextHeight = envMgr.LengNumberSize;
                    // In the default layout the number goes on the side opposite the length text
                    // and is drawn horizontally, since theta is set to 0.
                    if (isRightSide == false)
                    {
                        if (envMgr.LengDefTypeMode1[1] == 0)
                        {
                            StartPointX[0] = LinePointX + strHeight * sinTheta * (-1.0f);
                            StartPointY[0] = LinePointY + strHeight * cosTheta;
                        }
                        else
                        {
                            StartPointX[0] = LinePointX + strHeight * sinTheta;
                            StartPointY[0] = LinePointY + strHeight * cosTheta * (-1.0f);
                        }
                        LeftRight = 4;
                        theta = 0.0f;
                    }
                    else
                    {
                        // In the right-side layout the number moves from the length text's
                        // position back along the line by LengDimSize+20. Example: for a line left
                        // to right with LengDimSize 100 it moves 120 in -X; if the angle was
                        // turned, the shift is reversed so it stays on the same reading side.
                        if (type == false)
                        {
                            StartPointX[0] = StartPointX[0] + cosTheta * (envMgr.LengDimSize + 20.0f) * (-1.0f);
                            StartPointY[0] = StartPointY[0] + sinTheta * (envMgr.LengDimSize + 20.0f) * (-1.0f);
                        }
                        else
                        {
                            StartPointX[0] = StartPointX[0] + cosTheta * (envMgr.LengDimSize + 20.0f);
                            StartPointY[0] = StartPointY[0] + sinTheta * (envMgr.LengDimSize + 20.0f);
                        }
                        LeftRight = 5;
                    }
                    _drawObjCtrl.TextAngle = theta;
                    _drawObjCtrl.TextFrameColor = LineColor;
                    _drawObjCtrl.TextFrameType = 5;
                    _drawObjCtrl.TextPosition = LeftRight;
                    DispLength = nRoomNumber.ToString();
                    ResElmNoAry[0] = _drawObjCtrl.AddString(1, StartPointX, StartPointY, DispLength);
                    if (ResElmNoAry[0] > 0)
                    {
                        LineEle = _drawObjCtrl.DrawElement(ResElmNoAry[0]);
                        LineEle.SetTag(nRoomNumber);
                        LineEle = null;
                    }

                    // Assumes the line runs in the same direction as the clicked chain, from its
                    // start to its end.
                    LastPointX = LinePos[2];
                    LastPointY = LinePos[3];

                    _drawObjCtrl.PopAttr();

                    nRoomNumber++;
                }
                else if (LineEle.Type == ELEMENT.TYPE_ARC)
                {
                    double ArcCenterX = 0;
                    double ArcCenterY = 0;
                    double ArcRadius = 0;
                    double ArcStart = 0;
                    double ArcEnd = 0;

                    // Arc angles are in degrees, as the DEG2RAD calls show. If the start is
                    // greater than the end, 360 is added to the end so the mean angle falls on the
                    // arc. Example: a start of 350 and an end of 10 become 350 and 370, with the
                    // midpoint at 360, that is 0 degrees.
                    LineEle.GetArcData(ref ArcCenterX, ref ArcCenterY, ref ArcRadius, ref ArcStart, ref ArcEnd);
                    if (ArcStart > ArcEnd)
                    {
                        ArcEnd = ArcEnd + 360;
                    }

                    double TempRad = (ArcStart + ArcEnd) / 2;
                    double rad = MathLib.DEG2RAD(TempRad);
                    double CalcPointX = ArcCenterX + (Math.Cos(rad) * ArcRadius);
                    double CalcPointY = ArcCenterY + (Math.Sin(rad) * ArcRadius);
                    rad = MathLib.DEG2RAD(ArcStart);
                    double ArcStartPtX = ArcCenterX + (Math.Cos(rad) * ArcRadius);
                    double ArcStartPtY = ArcCenterY + (Math.Sin(rad) * ArcRadius);
                    rad = MathLib.DEG2RAD(ArcEnd);
                    double ArcEndPtX = ArcCenterX + (Math.Cos(rad) * ArcRadius);
                    double ArcEndPtY = ArcCenterY + (Math.Sin(rad) * ArcRadius);
                    // The arc end nearer to the previous segment's end is taken as its start, so
                    // the chord direction follows the chain and the labels use the same side rules
                    // as lines.
                    arcEndDist[0] = _drawObjCtrl.Get2PDist(LastPointX, LastPointY, ArcStartPtX, ArcStartPtY);
                    arcEndDist[1] = _drawObjCtrl.Get2PDist(LastPointX, LastPointY, ArcEndPtX, ArcEndPtY);
                    if (arcEndDist[0] > arcEndDist[1])
                    {
                        double temp = ArcStartPtX;
                        ArcStartPtX = ArcEndPtX;
                        ArcEndPtX = temp;
                        temp = ArcStartPtY;
                        ArcStartPtY = ArcEndPtY;
                        ArcEndPtY = temp;
                    }

                    // The text angle of an arc comes from its chord; a zero-length chord gives NaN
                    // or infinite values, as for lines.
                    LineLength = _drawObjCtrl.Get2PDist(ArcStartPtX, ArcStartPtY, ArcEndPtX, ArcEndPtY);
                    cosTheta = (ArcEndPtX - ArcStartPtX) / LineLength;
                    sinTheta = (ArcEndPtY - ArcStartPtY) / LineLength;
                    theta = _drawObjCtrl.GetVectAngle(cosTheta, sinTheta);
                    bool type = false;
                    if (theta > 90.0f && theta <= 270.0f)
                    {
                        theta -= 180.0f;
                        type = true;
                    }

                    _drawObjCtrl.PushAttr();
                    if (isRightSide == false)
                    {
                        if (envMgr.LengDefTypeMode1[1] == 0)
                        {
                            StartPointX[0] = CalcPointX + strHeight * sinTheta;
                            StartPointY[0] = CalcPointY + strHeight * cosTheta * (-1.0f);
                        }
                        else
                        {
                            StartPointX[0] = CalcPointX + strHeight * sinTheta * (-1.0f);
                            StartPointY[0] = CalcPointY + strHeight * cosTheta;
                        }
                        LeftRight = 4;
                    }
                    else
                    {
                        if (envMgr.LengDefTypeMode2[1] == 0)
                        {
                            StartPointX[0] = CalcPointX + strHeight * sinTheta * (-1.0f);
                            StartPointY[0] = CalcPointY + strHeight * cosTheta;
                        }
                        else
                        {
                            StartPointX[0] = CalcPointX + strHeight * sinTheta;
                            StartPointY[0] = CalcPointY + strHeight * cosTheta * (-1.0f);
                        }
                        LeftRight = 3;
                    }

                    _drawObjCtrl.SetLayerNoInfo(162, "162", true, true, true);
                    _drawObjCtrl.TextWidth = envMgr.LengDimSize;
                    _drawObjCtrl.TextHeight = envMgr.LengDimSize;
                    _drawObjCtrl.TextPosition = 4;
                    _drawObjCtrl.TextColor = LineColor;
                    _drawObjCtrl.TextAngle = theta;
                    _drawObjCtrl.TextPosition = LeftRight;
                    // The displayed value is the arc length, not the chord length used for the
                    // angle.
                    LineLength = CommonFunc.GetArcLength(_drawObjCtrl, LineEle.ElmNo);
                    DispLength = CommonFunc.FormatNumberString(LineLength / 1000, 2);
                    ResElmNoAry[0] = _drawObjCtrl.AddString(1, StartPointX, StartPointY, DispLength);
                    if (ResElmNoAry[0] > 0)
                    {
                        LineEle = _drawObjCtrl.DrawElement(ResElmNoAry[0]);
                        LineEle.SetTag(nRoomNumber);
                        LineEle = null;
                    }

                    _drawObjCtrl.SetLayerNoInfo(161, "161", true, true, true);
                    _drawObjCtrl.TextWidth = envMgr.LengNumberSize;
                    _drawObjCtrl.TextHeight = envMgr.LengNumberSize;
                    if (isRightSide == false)
                    {
                        if (envMgr.LengDefTypeMode1[1] == 0)
                        {
                            StartPointX[0] = CalcPointX + strHeight * sinTheta * (-1.0f);
                            StartPointY[0] = CalcPointY + strHeight * cosTheta;
                        }
                        else
                        {
                            StartPointX[0] = CalcPointX + strHeight * sinTheta;
                            StartPointY[0] = CalcPointY + strHeight * cosTheta * (-1.0f);
                        }
                        LeftRight = 4;
                        theta = 0.0f;
                    }
                    else
                    {
                        if (type == false)
                        {
                            StartPointX[0] = StartPointX[0] + cosTheta * (envMgr.LengDimSize + 20.0f) * (-1.0f);
                            StartPointY[0] = StartPointY[0] + sinTheta * (envMgr.LengDimSize + 20.0f) * (-1.0f);
                        }
                        else
                        {
                            StartPointX[0] = StartPointX[0] + cosTheta * (envMgr.LengDimSize + 20.0f);
                            StartPointY[0] = StartPointY[0] + sinTheta * (envMgr.LengDimSize + 20.0f);
                        }
                        LeftRight = 5;
                    }
                    _drawObjCtrl.TextAngle = theta;
                    _drawObjCtrl.TextFrameColor = LineColor;
                    _drawObjCtrl.TextFrameType = 5;
                    _drawObjCtrl.TextPosition = LeftRight;
                    DispLength = nRoomNumber.ToString();
                    ResElmNoAry[0] = _drawObjCtrl.AddString(1, StartPointX, StartPointY, DispLength);
                    if (ResElmNoAry[0] > 0)
                    {
                        LineEle = _drawObjCtrl.DrawElement(ResElmNoAry[0]);
                        LineEle.SetTag(nRoomNumber);
                        LineEle = null;
                    }

                    // The oriented arc end becomes the reference point for the next segment.
                    LastPointX = ArcEndPtX;
                    LastPointY = ArcEndPtY;

                    _drawObjCtrl.PopAttr();

                    nRoomNumber++;
                }

                LineEle = null;
            }

            // Only text that was in the group before this call is deleted, which removes the
            // previous labels.
            if (DeleteElmAry.Count > 0)
            {
                int[] DeleteElmAryTemp = DeleteElmAry.ToArray();
                // 古い図形は削除
                _drawObjCtrl.Delete(DeleteElmAry.Count, DeleteElmAryTemp);
            }

            // Redraws once after all texts are added and deleted.
            _drawObjCtrl.ReDraw();
        }
        

        #region 文字列の縦幅を取得する
        /// <summary>
        /// 文字列の縦幅を取得する
        /// </summary>
        /// <returns></returns>
        private double GetStringHeight()
        {
            // Measures real text height by adding a one-character string at the origin with the
            // LengDimSize text settings, reading its area and deleting it again. It returns 0 when
            // the string cannot be created.
            double strHeight = 0;

            int addElmNo = -1;
            double[] area = new double[4];		//線分の左下右上の座標
            double[] NowPosX = new double[1];	//文字列のX
            double[] NowPosY = new double[1];	//文字列のY
            NowPosX[0] = 0.0f;
            NowPosY[0] = 0.0f;

            //現在の属性を保持する
            _drawObjCtrl.PushAttr();

            //作図環境情報を取得
            EnvironmentManager envMgr = null;
            frmMainFrame.GetEnvironmentSetting(ref envMgr);

            _drawObjCtrl.TextHeight = envMgr.LengDimSize;
            _drawObjCtrl.TextWidth = envMgr.LengDimSize;
            // The attributes are popped right after this call, so the caller's text size is
            // unchanged while the created element keeps its own size.
            addElmNo = _drawObjCtrl.AddString(1, NowPosX, NowPosY, "あ");

            //現在の属性を戻す
            _drawObjCtrl.PopAttr();

            if (addElmNo > 0)
            {
                //作成した姿図部位図形を取得
                DrawElement addElement = _drawObjCtrl.DrawElement(addElmNo);
                addElement.GetArea(ref area[0], ref area[1], ref area[2], ref area[3]);
                addElement = null;

                // The height is the vertical extent of the text's area; the absolute value keeps
                // it positive whatever order the corners come in.
                strHeight = Math.Abs(area[3] - area[1]);

                _drawObjCtrl.Delete(addElmNo);
            }

            return strHeight;
        }
        #endregion


        #region ひとつ前の初期値を取得
        /// <summary>
        /// ひとつ前の初期値を取得
        /// </summary>
        /// <param name="LengObj"></param>
        /// <returns></returns>
        private void GetLastDefineValue(ref LengObject LengObj)
        {
            // Settings are loaded from storage on each call, so the last values saved by
            // SetLastDefineValue are used, even from an earlier run.
            SettingManager SM = new SettingManager();
            SM.LoadData();
            LengObj.StartFloor = SM.LengDefineStartFloor;
            LengObj.EndFloor = SM.LengDefineEndFloor;
            LengObj.CategoryID = SM.LengDefineCategoryID;
            LengObj.ParsonName = SM.LengDefineParsonName;
        }
        #endregion

        /// <summary>
        /// 初期値を設定ファイルへ出力
        /// </summary>
        /// <param name="LengObj"></param>
        /// <returns></returns>
        private void SetLastDefineValue(LengObject LengObj)
        {
            // Loads the settings before changing them, so only the four fields set here are
            // changed by this method before it saves.
            SettingManager SM = new SettingManager();
            SM.LoadData();
            SM.LengDefineCategoryID = LengObj.CategoryID;
            SM.LengDefineStartFloor = LengObj.StartFloor;
            SM.LengDefineEndFloor = LengObj.EndFloor;
            SM.LengDefineParsonName = LengObj.ParsonName;
            SM.SaveData();
        }
        /// <summary>
        /// 長さ取り線から、長さ取り式、長さ値を取得
        /// </summary>
        /// <param name="LengElmCnt">長さ取り図形要素数</param>
        /// <param name="LengElmAry">長さ取り図形要素配列</param>
        /// <param name="Leng">合計長さ値</param>
        /// <param name="LengFormula">合計長さ式</param>
        /// <returns>true…成功 ／false…失敗</returns>
        private bool GetPolyLengFormula(int LengElmCnt, int[] LengElmAry, ref double Leng, ref string LengFormula)
        {

            // 作成した図形のグループから長さ取り式を作成
            for (int i = 0; i < LengElmCnt; i++)
            {
                // Lines and arcs add their lengths divided by 1000 with two decimals. Elements of
                // any other type, and zero lengths, add nothing. Example: 1500 and 800 give
                // "1.50+0.80".
                double res = 0.0;
                DrawElement LineEle = _drawObjCtrl.DrawElement(LengElmAry[i]);
                if (LineEle.Type == ELEMENT.TYPE_LINE)
                {
                    res = CommonFunc.GetLineLength(_drawObjCtrl, LengElmAry[i]);
                }
                else if (LineEle.Type == ELEMENT.TYPE_ARC)
                {
                    res = CommonFunc.GetArcLength(_drawObjCtrl, LengElmAry[i]);
                }
                if (res > 0.0)
                {
                    // Appends to whatever LengFormula already holds; EventAction passes "" so the
                    // formula covers only the new elements.
                    if (LengFormula.Length > 0)
                    {
                        LengFormula = LengFormula + "+";
                    }
                    LengFormula = LengFormula + CommonFunc.FormatNumberString(res / 1000.0, 2);
                }
                LineEle = null;
            }

            double nTotalLength = 0.0;
            // If evaluation fails, false is returned and Leng keeps its incoming value.
            if (!CommonCalc.GetCalcValue(_drawObjCtrl, LengFormula, 0, 0, "", ref nTotalLength))
            {
                return false;
            }
            // Rounded to two decimals by formatting and parsing again; the example above gives
            // 2.3.
            Leng = double.Parse(CommonFunc.FormatNumberString(nTotalLength, 2));
            return true;
        }
        #endregion
    }
}
