/*
 * Starts a gather setting on a picked room group, or on a group whose name has "P-" after the
 * first underscore, and then passes further input to GatherFunc. EventAction has two states held
 * in _param. In state 0 it picks a target, with a choice step when one click hits several groups.
 * In state 1 it forwards clicks, Enter and PB to GatherFunc.EventAction. InitGatherEvent receives
 * the file's draw mode, the layout scale and, in elevation view, the second CAD control, which is
 * also where the pick runs when that control is active. Escape is forwarded in every state, and
 * GatherFunc's return values decide when the command ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 集計設定
    /// </summary>
    class CmdGatherSet : CmdBase
    {
        #region private宣言
        /// <summary>
        /// CADビューコントロールオブジェクト
        /// </summary>
        private DrawObjController _drawObjCtrl;
        /// <summary>
        /// セカンダリーCADビューコントロールオブジェクト
        /// </summary>
        private DrawObjController _drawObjCtrl2;

        /// <summary>
        /// 内部処理パラメータ
        /// </summary>
        private int _param;
        #endregion

        #region 初期化メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">CADビューコントロールオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdGatherSet(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }
        #endregion

        #region 自動生成メソッド
        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // The primary control is taken from the active window on each Execute, replacing the
            // one given to the constructor. The group lookups and GatherFunc calls below use it.
            _drawObjCtrl = activeDrawWindow.GetDrawObjControl();
            bool parmEnd = false;
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG1);
            return parmEnd;
        }
        /// <summary>
        /// EventHandler代行メソッド
        /// </summary>
        /// <param name="evtId">イベントID</param>
        /// <param name="xCoord">X座標</param>
        /// <param name="yCoord">Y座標</param>
        /// <param name="nValue">数値</param>
        /// <param name="dValue">小数</param>
        /// <param name="cValue">文字列</param>
        /// <param name="mouseBtn">0:左 1:右</param>		
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // Apart from the direct -1 return below, the end of the command is decided only by
            // values returned from GatherFunc.InitGatherEvent and GatherFunc.EventAction.
            bool parmEnd = false;
            bool retOk = false;
            string groupName = "";
            int sectionEle = 0;

            // While a group choice is pending, the base-class handler sees the event first. A
            // result of -1 ends the command, and a nonzero value is kept as the chosen element for
            // Enter.
            if (_senectionMode)
            {
                sectionEle = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (sectionEle == -1)
                {
                    return true;
                }
            }

            // Chooses where the pick runs. In elevation view with the second CAD active, the pick
            // uses the second control, which is also stored in _drawObjCtrl2. In elevation view
            // with it inactive, the primary control picks, but _drawObjCtrl2 still gets the second
            // control. Outside elevation view, _drawObjCtrl2 keeps whatever an earlier event
            // stored, and is null before any.
            DrawObjController activeDrawObjCtrl = activeDrawWindow.GetDrawObjControl();
            if (activeDrawWindow.DrawElevViewMode && activeDrawWindow.IsActiveElevViewCAD)
            {//立面図表示の場合 かつ CAD2がアクティブな場合,CAD2を取得する

                activeDrawObjCtrl = activeDrawWindow.GetDrawObjControl2();

                _drawObjCtrl2 = activeDrawObjCtrl;
            }
            else if (activeDrawWindow.DrawElevViewMode && !activeDrawWindow.IsActiveElevViewCAD)
            {
                _drawObjCtrl2 = activeDrawWindow.GetDrawObjControl2(); //CAD2
            }
            DrawElements selObject = null;
            DrawElement oneObject = null;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        if (_param == 0)
                        {
                            // Two masks are set on the active control. The first uses the four
                            // drawing types with first argument 1. The second reuses the array
                            // with its first two slots overwritten by 100 and 101 and is passed
                            // with a count of 2.
                            activeDrawObjCtrl.ClearElementMask();
                            int[] types = new int[4];
                            types[0] = (int)ELEMENT.TYPE_LINE;
                            types[1] = (int)ELEMENT.TYPE_ARC;
                            types[2] = (int)ELEMENT.TYPE_TEXTSTRING;
                            types[3] = (int)ELEMENT.TYPE_PAINT;
                            activeDrawObjCtrl.SetElementMask(1, 4, types);
                            types[0] = 100;//部屋
                            types[1] = 101;//コード
                            activeDrawObjCtrl.SetElementMask(2, 2, types);
                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG1);
                            if (_senectionMode)
                            {    //セクションモードの場合はこれ以降の処理を行わない
                                return false;
                            }
                            #region 事前選択確認
                            // The pre-selection check runs on _drawObjCtrl rather than on the
                            // active control. Two or more distinct non-empty group names under the
                            // point start the choice step; otherwise the normal pick below runs.
                            if (sectionEle == 0)
                            {
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                selObject = _drawObjCtrl.SelectElements();
                                if (selObject.Count > 1)
                                {
                                    int cntMax = selObject.Count;

                                    int[] elems = new int[cntMax];
                                    List<int> selElems = new List<int>();
                                    List<string> grpCodes = new List<string>();
                                    groupName = "";
                                    bool existsFlag = false;
                                    for (int i = 0; i < selObject.Count; i++)
                                    {
                                        oneObject = selObject[i];
                                        //グループコードを取得
                                        oneObject.GetGroup(ref groupName);
                                        oneObject = null;

                                        if (groupName.Length > 0)
                                        {
                                            //重複チェック
                                            existsFlag = false;
                                            for (int j = 0; j < grpCodes.Count; j++)
                                            {
                                                if (groupName == grpCodes[j])
                                                {
                                                    existsFlag = true;
                                                    break;
                                                }
                                            }

                                            if (existsFlag == false)
                                            {
                                                grpCodes.Add(groupName);
                                                oneObject = _drawObjCtrl.GroupElement(groupName);
                                                selElems.Add(oneObject.ElmNo);
                                                oneObject = null;
                                            }
                                        }
                                    }

                                    if (selElems.Count > 1)
                                    {
                                        // Starts the choice step, clears the primary selection and
                                        // waits for Enter.
                                        _senectionMode = true;
                                        cntMax = selElems.Count;
                                        elems = selElems.ToArray();
                                        SetGroupSelection(cntMax, elems, 16, 3, 17, 3);
                                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                        _drawObjCtrl.ClearSelect();
                                        selObject = null;
                                        return false;    //複数要素が選択されている場合はユーザに選択換えを促す。
                                    }
                                }
                            }
                            #endregion

                            // The actual pick runs on the active control, and only its first
                            // element is examined.
                            if (activeDrawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                selObject = activeDrawObjCtrl.SelectElements();
                                oneObject = selObject[0];
                                if (oneObject.Type == ELEMENT.TYPE_ARC || oneObject.Type == ELEMENT.TYPE_LINE
                                    || oneObject.Type == ELEMENT.TYPE_TEXTSTRING || oneObject.Type == ELEMENT.TYPE_PAINT)
                                {
                                    groupName = "";
                                    //グループコードを取得
                                    oneObject.GetGroup(ref groupName);
                                    // The group is accepted in two forms. If the name contains an
                                    // underscore, the part after the first underscore must begin
                                    // with "P-"; otherwise the name must begin with "R-". Example:
                                    // C-1_P-3 splits into C-1 and P-3 and is accepted, and R-5 is
                                    // accepted. R-5_X has an underscore, so its second part X
                                    // fails and the R- test is not tried.
                                    retOk = false;
                                    string[] tmpGrp = new string[0];
                                    if (groupName.IndexOf('_') >= 0)
                                    {                          //途中にアンダーバ－_がある為
                                        tmpGrp = groupName.Split('_');
                                        if (tmpGrp.Length >= 2)
                                        {
                                            if (tmpGrp[1].StartsWith("P-", StringComparison.Ordinal))
                                            {              //$C_$P_ の為                                                     
                                                retOk = true;
                                            }
                                        }
                                    }
                                    else if (groupName.StartsWith("R-", StringComparison.Ordinal))
                                    {
                                        retOk = true;
                                    }

                                    if (retOk)
                                    {
                                        // Group selection, element lookup and room loading use
                                        // _drawObjCtrl, even when the pick ran on the second
                                        // control.
                                        ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                        int roomElm = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                                        if (roomElm > 0)
                                        {
                                            RoomObject roomInf = new RoomObject(_drawObjCtrl);
                                            roomInf.LoadData(roomElm);

                                            DrawFileAttr fileInf = new DrawFileAttr(_drawObjCtrl);
                                            fileInf.LoadData();
                                            // The layout scale value from the user area is passed
                                            // to GatherFunc as the scale denominator, together
                                            // with the file's draw mode.
                                            double denominator = _drawObjCtrl.GetUserAreaDouble((int)SXF_ATTRID.LAYOUT_SCALE);
                                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG2);

                                            // InitGatherEvent decides the outcome. True ends the
                                            // command; false moves to state 1, so later events go
                                            // to GatherFunc.EventAction. Nothing in this class
                                            // sets _param back to 0.
                                            parmEnd = GatherFunc.InitGatherEvent(_drawObjCtrl, fileInf.DrawMode, denominator, groupName, activeDrawWindow.DrawElevViewMode, activeDrawWindow.IsActiveElevViewCAD, _drawObjCtrl2);
                                            if (!parmEnd)
                                            {
                                                _param = 1;
                                            }
                                        }
                                        // The group is deselected whether or not a room element
                                        // was found. With the second CAD active, its selection is
                                        // cleared as well.
                                        ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName);

                                        if (activeDrawWindow.DrawElevViewMode && activeDrawWindow.IsActiveElevViewCAD)
                                        {//立面図表示の場合 かつ CAD2がアクティブな場合,CAD2を取得する
                                            _drawObjCtrl2.ClearSelect();
                                        }
                                    }
                                }
                                oneObject = null;
                                selObject = null;
                            }
                        }
                        else if (_param == 1)
                        {
                            // In state 1, a left click goes to GatherFunc.EventAction on the
                            // primary control, and its result becomes the return value.
                            parmEnd = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID,
                                xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                            if (!parmEnd)
                            {
                                break;
                            }
                        }
                    }
                    break;
                case EVENT.EVT_ENTER:
                    // Enter in state 0 opens the element chosen in the choice step, using the same
                    // name test and start-up as the left-click pick; in state 1 it is forwarded to
                    // GatherFunc.
                    if (_param == 0)
                    {
                        if (sectionEle != 0)
                        {
                            // The choice step is left before the chosen element is checked, so a
                            // rejected choice returns to normal picking.
                            _senectionMode = false;
                            oneObject = _drawObjCtrl.DrawElement(sectionEle);
                            if (oneObject.Type == ELEMENT.TYPE_GROUP)
                            {
                                //グループコードを取得
                                oneObject.GetGroupData(ref groupName);
                                retOk = false;
                                string[] tmpGrp = new string[0];
                                if (groupName.IndexOf('_') >= 0)
                                {                          //途中にアンダーバ－_がある為
                                    tmpGrp = groupName.Split('_');
                                    if (tmpGrp.Length >= 2)
                                    {
                                        if (tmpGrp[1].StartsWith("P-", StringComparison.Ordinal))
                                        {              //$C_$P_ の為                                                     
                                            retOk = true;
                                        }
                                    }
                                }
                                else if (groupName.StartsWith("R-", StringComparison.Ordinal))
                                {
                                    retOk = true;
                                }
                                if (retOk)
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                    int roomElm = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                                    if (roomElm > 0)
                                    {
                                        RoomObject roomInf = new RoomObject(_drawObjCtrl);
                                        roomInf.LoadData(roomElm);

                                        DrawFileAttr fileInf = new DrawFileAttr(_drawObjCtrl);
                                        fileInf.LoadData();
                                        double denominator = _drawObjCtrl.GetUserAreaDouble((int)SXF_ATTRID.LAYOUT_SCALE);
                                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_SET_GUID_MSG2);

                                        parmEnd = GatherFunc.InitGatherEvent(_drawObjCtrl, fileInf.DrawMode, denominator, groupName, activeDrawWindow.DrawElevViewMode, activeDrawWindow.IsActiveElevViewCAD, _drawObjCtrl2);
                                        if (!parmEnd)
                                        {
                                            _param = 1;
                                        }
                                    }
                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName);


                                    if (activeDrawWindow.DrawElevViewMode && activeDrawWindow.IsActiveElevViewCAD)
                                    {//立面図表示の場合 かつ CAD2がアクティブな場合,CAD2を取得する
                                        _drawObjCtrl2.ClearSelect();
                                    }
                                }
                            }
                            oneObject = null;
                        }
                    }
                    else if (_param == 1)
                    {
                        parmEnd = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID,
                            xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }
                    break;
                case EVENT.EVT_PB:
                    // PB is forwarded only once the gather has started; in state 0 it does
                    // nothing.
                    if (_param == 1)
                    {
                        parmEnd = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID,
                            xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape is forwarded in both states, so even before a target is picked,
                    // GatherFunc's result decides whether the command ends.
                    parmEnd = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID,
                        xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    break;
            }
            return parmEnd;
        }
        #endregion
    }
}
