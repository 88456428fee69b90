/*
 * Runs an interactive command that picks a room on the drawing, drags it together with its
 * gathered groups by grab points, and then rebuilds the room's name and area labels. Execute
 * resets the state and shows the first guidance. EventAction then drives a three-step state held
 * in _param: 0 waits for a room pick, 1 waits for a grab point to be clicked, and 2 waits for the
 * click that completes the drag. The element list gathered at pick time is what RenewGrab hands to
 * the controller for grab points. The stored group name is what the two Remake methods use when a
 * move finishes. When a click hits several groups, the base class's selection mode takes over
 * until Enter confirms one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using K_FN_CAD_CLIENT.Resource;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 『部屋・平面図の向き変更』を行うコマンドクラス
    /// </summary>
    class CmdRoomRotate : CmdBase
    {
        /// <summary>
        /// Controller used for all masking, selection, grab-point and text operations; it is the
        /// same instance that is passed to the base class.
        /// </summary>
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// Execute and F4 set this to 0, a successful room pick sets 1, and clicking a grab point
        /// sets 2. A click in state 2 either ends the command or returns to 1.
        /// </summary>
        int _param;                             // 0...部屋選択待ち, 1...部屋選択済み, 2...的選択時/移動
        /// <summary>
        /// Name of the picked group, which always starts with "R-"; it is stored when _param
        /// becomes 1 and read by the Remake methods when a move finishes.
        /// </summary>
        string _groupName = "";
        /// <summary>
        /// Handle returned by SetGrabPoint; -1 means none is registered, and the handle is released
        /// only when it is non-negative.
        /// </summary>
        int _grabHandle;
        /// <summary>
        /// Number of valid entries in _grabX/_grabY as reported by GetGrabPoint; the arrays are
        /// allocated with room for 30 points in RenewGrab(0).
        /// </summary>
        int _grabCnt;
        double[] _grabX;
        double[] _grabY;

        /// <summary>
        /// Holds the room group's element numbers followed by those of every gathered group; this
        /// array is what SetGrabPoint receives.
        /// </summary>
        int _copyCnt;                           // 複写対象要素数
        int[] _copyElm;                         // 複写対象要素配列

        /// <summary>
        /// Chosen from the index of the clicked grab point while in state 1; Execute starts it at
        /// 0.
        /// </summary>
        int _grabMoveType = -1;                 // 把持点毎の移動タイプ -1...未指定, 0...移動点, 1...回転点 

        /// <summary>コンストラクタ</summary>
        public CmdRoomRotate(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// コマンド開始
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウィンドウ</param>
        /// <returns>trueが返された場合、次のコマンドが実行される</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {

            // Starts a run in state 0 with no grab handle and no element list; _grabX is left as
            // is because RenewGrab(0) reallocates it before any read.
            _param = 0;
            _groupName = "";
            _grabHandle = -1;
            _grabCnt = 0;
            _grabY = null;
            _copyCnt = 0;
            _copyElm = null;
            _grabMoveType = 0;

            CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_ROTATE_GUID_MSG1);
            // Returning false means no following command is started; the command stays active and
            // waits for events.
            return false;
        }

        /// <summary>
        /// コマンドイベントアクション
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウィンドウ</param>
        /// <param name="evtID">イベントID</param>
        /// <param name="xCoord">座標X</param>
        /// <param name="yCoord">座標Y</param>
        /// <param name="nValue">数値</param>
        /// <param name="dValue">実数値</param>
        /// <param name="cValue">文字列</param>
        /// <param name="mouseBtn">マウスボタン</param>
        /// <returns>trueが返された場合、コマンドの終了を意味する</returns>
        public override bool
        EventAction(
            frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {

            // Stays false to keep the command active; it is set true only by a finished move or by
            // ESC, which end the command.
            bool fRet = false;
            string groupName = "";
            int obj = 0;
            DrawElements elms = null;
            DrawElement elm = null;
            List<int> list = new List<int>();
            int grpCnt = 0;
            int[] grps = null;


            // While the base class's selection mode is on, every event goes to
            // SelectGroupEventAction first. A result of -1 ends the command, and any non-zero
            // result is used by the Enter case as the chosen element number.
            if (_senectionMode)
            {
                // 部屋選択中
                obj = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (obj == -1)
                {
                    return true;
                }
            }

            switch (evtID)
            {

                // マウスボタン押下時に発生するイベント
                case EVENT.EVT_BUTTON_DOWN:
                    // Only the left button acts; other buttons leave the state unchanged.
                    if (mouseBtn != MOUSE_BTN.MOUSE_LEFT_BTN)
                        break;
                    if (_param == 0)
                    {
                        // The mask is reset and reapplied on each state-0 click so that the
                        // MaskedSelect calls below see only elements passing it.
                        _drawObjCtrl.ClearElementMask();
                        int[] _elmMask = { 100 };
                        _drawObjCtrl.SetElementMask(2, 1, _elmMask);

                        // In selection mode the click was already handled by
                        // SelectGroupEventAction above, so nothing more is done here.
                        if (_senectionMode)
                        {
                            // 部屋選択中
                            return false;
                        }

                        // No candidate has been chosen yet, so the click is first checked for hits
                        // in several groups.
                        if (obj == 0)
                        {
                            _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);

                            elms = _drawObjCtrl.SelectElements();
                            // With more than one hit, the hits are reduced to one group element
                            // per distinct group name, and ungrouped hits (empty name) are
                            // dropped.
                            if (elms.Count > 1)
                            {
                                // 太枠線に除外される要素を省く
                                int setCnt = elms.Count;
                                int[] setElm = new int[setCnt];
                                List<int> selectList = new List<int>();
                                List<string> groupList = new List<string>();
                                groupName = "";
                                bool listFlg = false;
                                for (int i = 0; i < elms.Count; i++)
                                {
                                    elm = elms[i];
                                    elm.GetGroup(ref groupName);
                                    elm = null;

                                    if (groupName.Length > 0)
                                    {
                                        listFlg = false;
                                        // Linear duplicate check; for example, hits in groups A, A
                                        // and B give groupList [A, B] and two entries in
                                        // selectList.
                                        for (int j = 0; j < groupList.Count; j++)
                                        {
                                            if (groupName == groupList[j])
                                            {
                                                listFlg = true;
                                                break;
                                            }
                                        }

                                        if (!listFlg)
                                        {
                                            groupList.Add(groupName);
                                            elm = _drawObjCtrl.GroupElement(groupName);
                                            selectList.Add(elm.ElmNo);
                                            elm = null;
                                        }
                                    }
                                }

                                // Two or more distinct groups hand the choice to the base-class
                                // selection and return, and the user then confirms with Enter.
                                // With a single group, execution falls through to the normal pick
                                // below.
                                if (selectList.Count > 1)
                                {
                                    _senectionMode = true;
                                    setCnt = selectList.Count;
                                    setElm = selectList.ToArray();
                                    SetGroupSelection(setCnt, setElm, 16, 3, 17, 3);
                                    CmdManager.GuidMessage(Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                    _drawObjCtrl.ClearSelect();
                                    elms = null;
                                    return false;
                                }
                            }

                        }

                        // The point is picked again and only the first hit decides.
                        if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                        {
                            elms = _drawObjCtrl.SelectElements();
                            elm = elms[0];
                            // Only these five element types count; any other hit, or a group name
                            // without the "R-" prefix, leaves the state at 0 so the user can click
                            // again.
                            if (elm.Type == ELEMENT.TYPE_ARC || elm.Type == ELEMENT.TYPE_LINE || elm.Type == ELEMENT.TYPE_TEXTSTRING
                                || elm.Type == ELEMENT.TYPE_HATCH || elm.Type == ELEMENT.TYPE_PAINT)
                            {
                                groupName = "";
                                elm.GetGroup(ref groupName);
                                if (groupName.StartsWith("R-", StringComparison.Ordinal))
                                {
                                    // The selection is cleared, then the room group and each
                                    // gathered group are selected so that the whole set is
                                    // highlighted.
                                    _drawObjCtrl.ClearSelect();
                                    ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                    ObjectGroup.GetGroupElm(_drawObjCtrl, groupName, ref grpCnt, ref grps);
                                    // The room group's elements come first and the gathered groups
                                    // are appended in order; duplicates across groups are not
                                    // removed.
                                    list = new List<int>(grps);
                                    int gatherCnt = 0;
                                    string[] gatherGroupName = null;
                                    ObjectGroup.GetRoomGatherGroup(_drawObjCtrl, groupName, ref gatherCnt, ref gatherGroupName);
                                    for (int gCnt = 0; gCnt < gatherCnt; gCnt++)
                                    {
                                        grpCnt = 0;
                                        grps = null;
                                        ObjectGroup.SelectGroup(_drawObjCtrl, gatherGroupName[gCnt]);
                                        ObjectGroup.GetGroupElm(_drawObjCtrl, gatherGroupName[gCnt], ref grpCnt, ref grps);
                                        for (int lCnt = 0; lCnt < grpCnt; lCnt++)
                                        {
                                            list.Add(grps[lCnt]);
                                        }
                                    }
                                    _copyCnt = list.Count;
                                    _copyElm = list.ToArray();

                                    // This must run after _copyElm is filled, because RenewGrab(0)
                                    // registers grab points from it.
                                    RenewGrab(0);
                                    _groupName = groupName;
                                    _param = 1;
                                    CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_ROTATE_GUID_MSG2);
                                    fRet = false;
                                }
                            }
                            elm = null;
                            elms = null;
                        }
                    }
                    else if (_param == 1)
                    {
                        // Acts only when the controller reports a grab selection; otherwise the
                        // click is ignored and the state stays at 1.
                        if (_drawObjCtrl.IsGrabSelect())
                        {
                            _grabMoveType = -1;
                            for (int i = 0; i < _grabCnt; i++)
                            {
                                // A grab point matches when both coordinates lie within 0.00001 of
                                // the click, and the first match wins. Index 4 gives type 1 and
                                // shows MSG3; any other index gives type 0 and shows MSG4.
                                if ((Math.Abs(xCoord - _grabX[i]) < 0.00001) && (Math.Abs(yCoord - _grabY[i]) < 0.00001))
                                {
                                    if (i != 4)
                                    {
                                        _grabMoveType = 0;
                                    }
                                    else
                                    {
                                        _grabMoveType = 1;
                                    }
                                    break;
                                }
                            }
                            if (_grabMoveType > -1)
                            {
                                _param = 2;
                                if (_grabMoveType == 0)
                                {
                                    CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_ROTATE_GUID_MSG4);
                                }
                                else
                                {
                                    CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_ROTATE_GUID_MSG3);
                                }
                            }
                            else
                            {
                                // No point matched, so the grab points are released and registered
                                // again from the same element list, which refreshes _grabX and
                                // _grabY.
                                RenewGrab(-1);
                                RenewGrab(0);
                            }
                            fRet = false;
                        }
                    }
                    else if (_param == 2)
                    {

                        // Type 0 finishes the command. The labels are rebuilt from the room's
                        // stored data, selection and grab points are cleared, BeginCmd is called,
                        // and true is returned.
                        if (_grabMoveType == 0)
                        {
                            RemakeRoomName(_groupName);
                            RemakeRoomAreaSize(_groupName);
                            _drawObjCtrl.ClearSelect();
                            RenewGrab(-1);
                            _drawObjCtrl.BeginCmd();
                            fRet = true;

                        }
                        else
                        {
                            // Type 1 re-reads the grab coordinates so that the next state-1
                            // comparison uses the moved positions, then returns to state 1 for
                            // another drag.
                            RenewGrab(1);
                            _param = 1;
                            CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_ROTATE_GUID_MSG2);
                            fRet = false;
                        }
                    }
                    break;

                // 「ｴﾝﾀｰｷｰ押下」
                case EVENT.EVT_ENTER:
                    {
                        // Enter acts only when selection mode supplied a chosen element. It leaves
                        // selection mode and, for an "R-" group element, gathers elements as the
                        // click path does, except that the selection is not cleared first.
                        if (obj != 0)
                        {
                            _senectionMode = false;
                            elm = _drawObjCtrl.DrawElement(obj);
                            if(elm.Type == ELEMENT.TYPE_GROUP)
                            {
                                elm.GetGroupData(ref groupName);
                                if (groupName.StartsWith("R-", StringComparison.Ordinal))
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                    ObjectGroup.GetGroupElm(_drawObjCtrl, groupName, ref grpCnt, ref grps);
                                    list = new List<int>(grps);
                                    int gatherCnt = 0;
                                    string[] gatherGroupName = null;
                                    ObjectGroup.GetRoomGatherGroup(_drawObjCtrl, groupName, ref gatherCnt, ref gatherGroupName);
                                    for (int gCnt = 0; gCnt < gatherCnt; gCnt++)
                                    {
                                        grpCnt = 0;
                                        grps = null;
                                        ObjectGroup.SelectGroup(_drawObjCtrl, gatherGroupName[gCnt]);
                                        ObjectGroup.GetGroupElm(_drawObjCtrl, gatherGroupName[gCnt], ref grpCnt, ref grps);
                                        for (int lCnt = 0; lCnt < grpCnt; lCnt++)
                                        {
                                            list.Add(grps[lCnt]);
                                        }
                                    }
                                    _copyCnt = list.Count;
                                    _copyElm = list.ToArray();

                                    RenewGrab(0);
                                    _groupName = groupName;
                                    _param = 1;
                                    CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_ROTATE_GUID_MSG2);
                                    fRet = false;
                                }
                            }
                            elm = null;
                        }
                    }
                    break;


                // 「ﾌｧﾝｸｼｮﾝｷｰ[F4]押下」
                case EVENT.EVT_PB:
                    // In state 1, F4 drops the picked room and returns to state 0; in any other
                    // state it is ignored.
                    if(_param == 1)
                    {
                        RenewGrab(-1);
                        _drawObjCtrl.ClearSelect();
                        _param = 0;
                        CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_ROTATE_GUID_MSG1);
                        fRet = false;
                    }
                    break;

                // 「ESCｷｰ押下」
                case EVENT.EVT_ESCAPE:
                    // ESC ends the command from any state without rebuilding labels; it releases a
                    // registered grab handle but does not reset _grabHandle.
                    if(_grabHandle>-1)
                    {
                        _drawObjCtrl.ResetGrabPoint(_grabHandle);
                    }
                    _drawObjCtrl.ClearSelect();
                    _drawObjCtrl.ReDraw();
                    fRet = true;
                    break;
            }

            return fRet;
        }

        /// <summary>
        /// 把持点の操作
        /// </summary>
        /// <param name="Mode">-1...把持点削除, 0...把持点設置, 1...把持点更新</param>
        void RenewGrab(int Mode)
        {
            // Receives an output of GetGrabPoint that this class never reads.
            int dmy = 0;
            switch (Mode)
            {
                case -1:
                    if (_grabHandle > -1)
                    {
                        _drawObjCtrl.ResetGrabPoint(_grabHandle);
                    }
                    _grabHandle = -1;
                    break;
                case 0:
                    // New arrays with capacity 30 are made on every registration, and 30 is passed
                    // as the read limit.
                    _grabX = new double[30];
                    _grabY = new double[30];
                    _grabHandle = _drawObjCtrl.SetGrabPoint(2, _copyCnt, _copyElm);
                    if (_grabHandle > -1)
                    {
                        _drawObjCtrl.GetGrabPoint(_grabHandle, ref dmy, ref _grabCnt, 30, _grabX, _grabY);
                    }
                    break;
                case 1:
                    // Reuses the existing handle and the last count as capacity, so a successful
                    // mode 0 must have come first.
                    _drawObjCtrl.GetGrabPoint(_grabHandle, ref dmy, ref _grabCnt, _grabCnt, _grabX, _grabY);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 部屋名の再作成
        /// </summary>
        /// <param name="GroupName">グループ名</param>
        /// <returns>false:失敗 / true:成功</returns>
        bool RemakeRoomName(string GroupName)
        {
            bool fRet = false;
            // Room data is loaded from the group's element number, and the label is found by an
            // exact match with RoomName.
            int elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, GroupName);
            RoomObject roomObj = new RoomObject(_drawObjCtrl);
            roomObj.LoadData(elmNo);
            string roomText = roomObj.RoomName;

            // An empty room name changes nothing and returns false.
            if (roomText.Length == 0)
            {
                return false;
            }

            DrawElement elm = null;
            DrawElements elms = _drawObjCtrl.GroupElements(GroupName);

            int pointCnt = 0;
            // Up to 10 text points are read for each string element.
            int maxPointCnt = 10;
            double[] xCoord = new double[maxPointCnt];
            double[] yCoord = new double[maxPointCnt];
            string textString = "";

            for (int i = 0; i < elms.Count; i++)
            {
                elm = elms[i];
                if (elm.Type == ELEMENT.TYPE_TEXTSTRING)
                {
                    elm.GetTextStringData(ref pointCnt, maxPointCnt, xCoord, yCoord, ref textString);
                    if (textString == roomText)
                    {
                        // The old element's attributes are applied with the angle forced to 0, and
                        // a new string is added at the same points with the same text. The saved
                        // attributes are then restored.
                        _drawObjCtrl.PushAttr();
                        elm.SetElmAttr();
                        _drawObjCtrl.TextAngle = 0;
                        int setElmNo = _drawObjCtrl.AddString(pointCnt, xCoord, yCoord, textString);
                        if (setElmNo > 0)
                        {
                            // The new label joins the group only when AddString returned a
                            // positive element number; the old label is deleted either way.
                            _drawObjCtrl.SetGroup(setElmNo, GroupName);
                        }
                        _drawObjCtrl.PopAttr();

                        int[] deleteElmNo = new int[1];
                        deleteElmNo[0] = elm.ElmNo;
                        _drawObjCtrl.Delete(1, deleteElmNo);
                        fRet = true;
                    }
                }
                elm = null;
                // Only the first matching label is replaced.
                if (fRet)
                {
                    break;
                }
            }

            elms = null;
            // Returns true once the name is non-empty, whether or not a matching label was found;
            // callers in this class ignore the result.
            return true;
        }

        /// <summary>
        /// 面積(平米)算出文字の再作成
        /// </summary>
        /// <param name="GroupName">グループ名</param>
        /// <returns>false:失敗 / true:成功</returns>
        bool RemakeRoomAreaSize(string GroupName)
        {
            bool fRet = false;
            // Loads the same room data as RemakeRoomName, but the label searched for is built from
            // AreaSize.
            int elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, GroupName);
            RoomObject roomObj = new RoomObject(_drawObjCtrl);
            roomObj.LoadData(elmNo);
            // For example, an area of 12.5 gives "(12.50㎡)" when the current culture uses "." as
            // the decimal separator. A label formatted any other way is not matched.
            string roomText = "(" + roomObj.AreaSize.ToString("F2") + "㎡)";

            DrawElement elm = null;
            DrawElements elms = _drawObjCtrl.GroupElements(GroupName);

            int pointCnt = 0;
            int maxPointCnt = 10;
            double[] xCoord = new double[maxPointCnt];
            double[] yCoord = new double[maxPointCnt];
            string textString = "";

            for (int i = 0; i < elms.Count; i++)
            {
                elm = elms[i];
                if (elm.Type == ELEMENT.TYPE_TEXTSTRING)
                {
                    elm.GetTextStringData(ref pointCnt, maxPointCnt, xCoord, yCoord, ref textString);
                    if (roomText == textString)
                    {
                        _drawObjCtrl.PushAttr();
                        // Same replacement as for the room name: attributes are copied, the angle
                        // is set to 0, the string is re-added at the same points, and the old
                        // element is deleted.
                        elm.SetElmAttr();
                        _drawObjCtrl.TextAngle = 0;
                        int setElmNo = _drawObjCtrl.AddString(pointCnt, xCoord, yCoord, textString);
                        if (setElmNo > 0)
                        {
                            _drawObjCtrl.SetGroup(setElmNo, GroupName);
                        }
                        _drawObjCtrl.PopAttr();

                        int[] deleteElmNo = new int[1];
                        deleteElmNo[0] = elm.ElmNo;
                        _drawObjCtrl.Delete(1, deleteElmNo);
                        fRet = true;
                    }
                }
                elm = null;
                // Stops after the first matching area label.
                if (fRet)
                {
                    break;
                }
            }

            elms = null;
            // Returns true even when no area label matched; nothing in this class reads the
            // result.
            return true;
        }
    }
}
