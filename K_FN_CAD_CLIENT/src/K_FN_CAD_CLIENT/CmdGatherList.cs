/*
 * Lets the user pick a room on the drawing, opens a gather-list dialog for it, and can then place
 * one row from that dialog as a two-line formula string on the drawing. EventAction works in two
 * states held in _mode. In _mode 0 a click picks a room, with a choice step when one click hits
 * several groups. In _mode 1 the command collects one or two points and calls AddClc, which writes
 * the text into the gather group chosen in the dialog, using a colour read by GetElmColorNo. The
 * dialog in _frmList is kept and reopened after each placement or Escape while _mode is 1, and is
 * disposed at the end of EventAction once the dialog returns any other mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 集計リスト
    /// </summary>
    class CmdGatherList : CmdBase
    {
        #region private宣言
        /// <summary>
        /// CADビューコントロールオブジェクト
        /// </summary>
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// 処理モード(0:面積選択 1:文字列寄せ)
        /// </summary>
        private int _mode;

        /// <summary>
        /// 文字用入力点数
        /// </summary>
        private int _parmPtCnt;

        /// <summary>
        /// 文字の入力点
        /// </summary>
        private double[] _parmX;

        /// <summary>
        /// 文字の入力点
        /// </summary>
        private double[] _parmY;

        /// <summary>
        /// 選択中の集計グループ名
        /// </summary>
        private string _selGatherGrp = "";

        /// <summary>
        /// 名称
        /// </summary>
        private string _RowName = "";

        /// <summary>
        /// 計算式
        /// </summary>
        private string _RowClc1 = "";

        /// <summary>
        /// 計算結果
        /// </summary>
        private string _RowClc2 = "";

        /// <summary>
        /// Gather-list dialog. It is created when a room is picked and reused across events while
        /// _mode is 1, because the placement steps reopen it with ShowDialog. EventAction disposes
        /// it and sets it to null as soon as _mode is anything else, so the _mode 1 branches rely
        /// on a room pick having created it first.
        /// </summary>
        private frmCmdGatherList _frmList;

        #endregion

        #region 初期化メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">CADビューコントロールオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdGatherList(DrawObjController DrawObjController, COMMAND_ID nCmdID)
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
            // Only posts the first guidance message and returns false, so the command stays active
            // and waits for EventAction. The room-pick branches also call it after the dialog
            // closes in a mode other than 1, which keeps the command running for the next pick.
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_GUID_MSG1);
            return false;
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
            // A return of true ends the command. Only Escape in _mode 0 sets it to true here, and
            // only a -1 from the group choice returns true directly; every other path returns
            // false.
            bool parmEnd = false;

            string groupName = "";
            int sectionEle = 0;

            // While a group choice is pending, the base-class handler sees the event first. A
            // result of -1 ends the command at once. A nonzero result is kept in sectionEle as the
            // chosen element for the Enter branch, and any other result lets the event continue
            // below.
            if (_senectionMode)
            {
                sectionEle = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (sectionEle == -1)
                {
                    return true;
                }
            }

            DrawElements selObject = null;
            DrawElement oneObject = null;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        if (_mode == 0)
                        {
                            // The mask is cleared and set again on each left click, before both
                            // MaskedSelect calls below, so both picks use the same mask.
                            _drawObjCtrl.ClearElementMask();
                            int[] type = new int[]{100};//部屋
                            _drawObjCtrl.SetElementMask(2, 1, type);

                            // While a group choice is open, a left click only refreshes the mask;
                            // the choice itself is finished through the base-class handler and
                            // Enter.
                            if (_senectionMode)
                            {    //セクションモードの場合はこれ以降の処理を行わない
                                return false;
                            }

                            #region 事前選択確認
                            // Pre-selection check: the point can hit elements of several groups.
                            // The distinct non-empty group names are collected and each is turned
                            // into its group element number. Two or more distinct groups switch to
                            // the choice step instead of opening a room. Example: hits in groups
                            // R-1, R-1 and R-2 give two entries, so the user is asked to choose;
                            // hits all in R-1 give one entry, and the normal pick below runs.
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
                                            // Linear duplicate search, so each group contributes
                                            // exactly one element number to selElems.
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
                                        // Enters the choice step. The candidate group elements are
                                        // handed to SetGroupSelection with the fixed arguments as
                                        // they stand, and the current selection is cleared. Later
                                        // events go through SelectGroupEventAction until Enter
                                        // confirms one.
                                        _senectionMode = true;
                                        cntMax = selElems.Count;
                                        elems = selElems.ToArray();
                                        SetGroupSelection(cntMax, elems, 16, 3,17,3);
                                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                        _drawObjCtrl.ClearSelect();
                                        selObject = null;
                                        return false;    //複数要素が選択されている場合はユーザに選択換えを促す。
                                    }
                                }
                            }
                            #endregion

                            // Normal pick: only the first selected element is examined. It must be
                            // one of the listed types and belong to a group whose name begins with
                            // "R-"; anything else just clears the selection and redraws.
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                selObject = _drawObjCtrl.SelectElements();
                                oneObject = selObject[0];
                                if (oneObject.Type == ELEMENT.TYPE_ARC || oneObject.Type == ELEMENT.TYPE_LINE || oneObject.Type == ELEMENT.TYPE_TEXTSTRING
                                    || oneObject.Type == ELEMENT.TYPE_HATCH || oneObject.Type == ELEMENT.TYPE_PAINT)
                                {
                                    groupName = "";
                                    oneObject.GetGroup(ref groupName);
                                    if (groupName.StartsWith("R-", StringComparison.Ordinal))
                                    {
                                        _drawObjCtrl.ClearSelect();
                                        ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                        // The group's own element number must be positive for room
                                        // data to be loaded. Otherwise no dialog opens, and the
                                        // group stays selected until the ClearSelect below.
                                        int roomElm = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                                        if (roomElm > 0)
                                        {
                                            RoomObject roomInf = new RoomObject(_drawObjCtrl);
                                            roomInf.LoadData(roomElm);

                                            // A new dialog is made for each room pick. Any earlier
                                            // one was already disposed at the end of the previous
                                            // event, because _mode was not 1 when that event
                                            // ended.
                                            _frmList = new frmCmdGatherList(_drawObjCtrl);
                                            _frmList.SetRoomInf(roomInf);
                                            _frmList.ShowDialog();

                                            // The dialog's DrawMode decides the next state: 1
                                            // starts string placement, and any other value keeps
                                            // room picking.
                                            _mode = _frmList.DrawMode;

                                            if (_mode == 1)
                                            {//文字列寄せモード
                                                _selGatherGrp = _frmList.SelGatherGroup;
                                                // The two-point arrays are allocated here because
                                                // the _mode 1 click branch writes into them. RowInf
                                                // entries 1, 10 and 11 are read as the row's name,
                                                // formula and result for the placed text.
                                                _parmX = new double[2];
                                                _parmY = new double[2];
                                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);
                                                _RowName = _frmList.RowInf[1];
                                                _RowClc1 = _frmList.RowInf[10];
                                                _RowClc2 = _frmList.RowInf[11];
                                            }
                                            else
                                            {
                                                // BeginCmd followed by Execute shows the first
                                                // guidance again. Execute returns false, so parmEnd
                                                // stays false and the command stays active.
                                                _drawObjCtrl.BeginCmd();
                                                parmEnd = Execute(activeDrawWindow);
                                            }
                                        }
                                    }
                                }
                                _drawObjCtrl.ClearSelect();

                                oneObject = null;
                                selObject = null;
                            }
                            _drawObjCtrl.ReDraw();
                        }
                        else if (_mode == 1)
                        {
                            // First point: it is stored in slot 0 and fixed as the rubber-band
                            // anchor, and the guidance then asks for the second point.
                            if (_parmPtCnt == 0)
                            {
                                _parmPtCnt = 1;
                                _parmX[0] = xCoord;
                                _parmY[0] = yCoord;
                                _drawObjCtrl.SetFixedPoint(1, _parmX[0], _parmY[0]);
                                _drawObjController.SetRubber(RUBBER.TYPE_LINE);
                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG2);
                            }
                            else if (_parmPtCnt == 1)
                            {
                                // The second point completes the placement. AddClc writes the text
                                // using both points and resets _parmPtCnt to 0. The same dialog is
                                // then shown again, so another row can be placed or the mode
                                // changed.
                                _parmPtCnt = 2;
                                _parmX[1] = xCoord;
                                _parmY[1] = yCoord;
                                AddClc();
                                CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_GUID_MSG1);

                                //初期化
                                _frmList.ShowDialog();
                                // If the dialog now returns a mode other than 1, the form is
                                // disposed at the end of this call and the next left click goes
                                // back to room picking.
                                _mode = _frmList.DrawMode;

                                if (_mode == 1)
                                {
                                    _selGatherGrp = _frmList.SelGatherGroup;
                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);
                                    _RowName = _frmList.RowInf[1];
                                    _RowClc1 = _frmList.RowInf[10];
                                    _RowClc2 = _frmList.RowInf[11];
                                }
                            }
                        }
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // In placement mode, Escape drops any started point and removes the rubber
                    // line only when one point was set. It then returns to the dialog instead of
                    // ending the command; in _mode 0, Escape ends the command.
                    if (_mode == 1)
                    {
                        if (_parmPtCnt == 1)
                        {
                            _drawObjCtrl.ResetRubber();
                        }
                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_GUID_MSG1);
                        _parmPtCnt = 0;
                        
                        _frmList.ShowDialog();
                        _mode = _frmList.DrawMode;

                        if (_mode == 1)
                        {
                            _selGatherGrp = _frmList.SelGatherGroup;
                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);
                            _RowName = _frmList.RowInf[1];
                            _RowClc1 = _frmList.RowInf[10];
                            _RowClc2 = _frmList.RowInf[11];
                        }
                    }
                    else
                    {
                        parmEnd = true;
                    }
                    break;

                case EVENT.EVT_ENTER:
                    // Enter confirms the element chosen in the choice step. It is opened only if
                    // it is a group element whose group data name begins with "R-"; the steps
                    // after that match the left-click room pick.
                    if (_mode == 0)
                    {
                        if (sectionEle != 0)
                        {
                            // The choice step is left before the element is checked, so a rejected
                            // choice also returns to normal picking.
                            _senectionMode = false;
                            oneObject = _drawObjCtrl.DrawElement(sectionEle);
                            if (oneObject.Type == ELEMENT.TYPE_GROUP)
                            {
                                oneObject.GetGroupData(ref groupName);
                                if (groupName.StartsWith("R-", StringComparison.Ordinal))
                                {
                                    _drawObjCtrl.ClearSelect();
                                    ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                    int roomElm = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                                    if (roomElm > 0)
                                    {
                                        RoomObject roomInf = new RoomObject(_drawObjCtrl);
                                        roomInf.LoadData(roomElm);

                                        _frmList = new frmCmdGatherList(_drawObjCtrl);
                                        _frmList.SetRoomInf(roomInf);
                                        _frmList.ShowDialog();

                                        _mode = _frmList.DrawMode;

                                        if (_mode == 1)
                                        {//文字列寄せモード
                                            _selGatherGrp = _frmList.SelGatherGroup;
                                            _parmX = new double[2];
                                            _parmY = new double[2];
                                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);
                                            _RowName = _frmList.RowInf[1];
                                            _RowClc1 = _frmList.RowInf[10];
                                            _RowClc2 = _frmList.RowInf[11];
                                        }
                                        else
                                        {
                                            _drawObjCtrl.BeginCmd();
                                            parmEnd = Execute(activeDrawWindow);
                                        }
                                    }
                                    _drawObjCtrl.ClearSelect();
                                }
                            }
                            oneObject = null;
                        }
                    }
                    else if (_mode == 1)
                    {
                        // Enter in placement mode: with one point, AddClc writes the text at that
                        // single point; with no point, it returns without writing. In both cases
                        // the dialog is reopened.
                        AddClc();

                        //初期化
                        _frmList.ShowDialog();
                        _mode = _frmList.DrawMode;

                        if (_mode == 1)
                        {
                            _selGatherGrp = _frmList.SelGatherGroup;
                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);
                            _RowName = _frmList.RowInf[1];
                            _RowClc1 = _frmList.RowInf[10];
                            _RowClc2 = _frmList.RowInf[11];
                        }
                    }
                    break;

                case EVENT.EVT_PB:
                    // Steps back from one point to none: the rubber line is removed and the
                    // first-point guidance is shown again. With no point, or in _mode 0, nothing
                    // happens.
                    if (_mode == 1 && _parmPtCnt == 1)
                    {
                        _drawObjCtrl.ResetRubber();
                        _parmPtCnt--;
                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LIST_MODE2_GUID_MSG1);
                    }
                    break;
            }

            //計算式表示でなくなったら採集一覧画面を破棄
            if (_mode != 1 && _frmList != null)
            {
                // This check runs after every event, so the dialog lives exactly as long as
                // placement mode does.
                _frmList.Dispose();
                _frmList = null;
            }
            return parmEnd;
        }

        #endregion

        #region 面積リスト文字列登録
        /// <summary>
        /// 面積リスト文字列登録
        /// </summary>
        private void AddClc()
        {
            // Text position code: with two points it is chosen by comparing the Y values of the
            // two points, giving 0 when the first point is lower and 6 otherwise. Example: (0,0)
            // then (5,10) gives 0, while (0,10) then (5,0), or two equal Y values, gives 6.
            int posType = 0;

            if (_parmPtCnt == 2)
            {
                if (_parmY[0] < _parmY[1])
                {
                    posType = 0;
                }
                else
                {
                    posType = 6;
                }
            }
            else if (_parmPtCnt == 1)
            {
                _drawObjCtrl.TextPosition = 4;
            }
            else
            {
                // With no points there is nothing to place, so the method returns before touching
                // any attributes.
                return;
            }
            _drawObjController.ResetRubber();

            // The colour is read from the target gather group's line, arc or hatch elements before
            // the attributes are pushed, and it is used for the text, arrow and frame.
            int rgbColor = GetElmColorNo();


            // PushAttr and the matching PopAttr at the end bracket the font, size, colour, layer
            // and group changes below around the single AddString call.
            _drawObjController.PushAttr();
            EnvironmentManager envMgr = null;
            frmMainFrame.GetEnvironmentSetting(ref envMgr);

            _drawObjController.TextFont = envMgr.FormulaStringFontName;
            _drawObjController.TextPosition = posType;

            // Maps the environment frame setting to a frame type: 1 gives 1, 2 gives 4, and any
            // other value gives 0.
            int frameType = 0;
            if (envMgr.FormulaStringFrame == 1)
            {
                frameType = 1;
            }
            else if (envMgr.FormulaStringFrame == 2)
            {
                frameType = 4;
            }
            _drawObjController.TextFrameType = frameType;//文字枠
            // Width and height both take FormulaStringHeight.
            _drawObjController.TextWidth = envMgr.FormulaStringHeight;
            _drawObjController.TextHeight = envMgr.FormulaStringHeight;
            _drawObjController.TextColor = rgbColor;
            _drawObjController.TextArrowColor = rgbColor;
            _drawObjController.TextFrameColor = rgbColor;
            _drawObjController.SetLayerNoInfo(LAYER_DEFINE.FORMULA, LAYER_DEFINE.FORMULA.ToString(), true, true, true);

            // The new text is created inside the gather group chosen in the dialog, and the
            // current group is set back to empty right after.
            _drawObjController.SetCurrentGroup(_selGatherGrp);

            // The text has two lines: the row name, then formula=result. Example: name Room A,
            // formula 3.64*2.73 and result 9.94 give "Room A" and "3.64*2.73=9.94". An element
            // number of 0 or less skips CompDecomp.
            int elmNo = _drawObjController.AddString(_parmPtCnt, _parmX, _parmY, _RowName + "\r\n" + _RowClc1 + "=" + _RowClc2);
            if (elmNo > 0)
            {
                _drawObjController.CompDecomp(elmNo);
            }
            _drawObjController.SetCurrentGroup("");
            _drawObjController.PopAttr();

            // Resetting the count lets the next click start a new placement.
            _parmPtCnt = 0;
        }
        #endregion

        #region 面積用要素のRGBカラー取得
        /// <summary>
        /// 面積用要素のRGBカラー取得
        /// </summary>
        /// <returns>カラーコード</returns>
        private int GetElmColorNo()
        {
            // color keeps its value between iterations, so the loop stops at the first line, arc
            // or hatch in the group with a nonzero colour. Other element types are skipped, and if
            // none qualifies the result is 0.
            int color = 0;
            int line = 0;
            int layer = 0;
            int colorRule = 0;
            double lineRate = 0;

            int cnt = 0;
            int[] elmNos = null;

            // Fills cnt and elmNos for _selGatherGrp. With cnt 0 the loop does not run and 0 is
            // returned.
            ObjectGroup.GetGroupElm(_drawObjCtrl, _selGatherGrp, ref cnt, ref elmNos);

            DrawElement Element = null;
            for (int i = 0; i < cnt; i++)
            {
                Element = _drawObjCtrl.DrawElement(elmNos[i]);
                if (Element.Type == ELEMENT.TYPE_LINE || Element.Type == ELEMENT.TYPE_ARC || Element.Type == ELEMENT.TYPE_HATCH)
                {
                    Element.GetAttr(ref color, ref line, ref layer, ref lineRate, ref colorRule);
                }
                Element = null;
                if (color != 0)
                {
                    break;
                }
            }
            return color;
        }
        #endregion
    }
}
