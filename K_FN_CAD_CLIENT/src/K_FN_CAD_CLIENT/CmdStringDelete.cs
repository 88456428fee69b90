/*
 * Deletes text-string elements picked in the drawing, after an OK/Cancel confirmation. Execute
 * resets the step counter and shows the first guidance. EventAction then runs a small state
 * machine in _param. In step 0, a left click either deletes the string under the cursor or, if
 * nothing is hit, anchors a rectangle and moves to step 1, where the second click deletes every
 * text string inside that rectangle. When one click hits more than one masked element, the command
 * switches to the base class's candidate-choice mode (_senectionMode, SelectEventAction,
 * SetSelection) and finishes the deletion on Enter. The element mask is rebuilt before each
 * first-click selection, and the controller's selection is cleared after each use.
 */
using System;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;
using CADBuilderLib;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 文字列削除
    /// </summary>
    class CmdStringDelete : CmdBase
    {
        private DrawObjController _drawObjCtrl;
        /// <summary>
        /// Step of the command: 0 waits for a pick or the first rectangle corner, and 1 waits for
        /// the opposite corner.
        /// </summary>
        private int _param;
        /// <summary>
        /// First rectangle corner, kept between the two clicks; only read while _param is 1.
        /// </summary>
        private double _dX;
        private double _dY;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">図形データ操作コントローラ</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdStringDelete(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <returns>コマンドが終了したか</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Resetting _param drops any half-finished rectangle from an earlier run. Returning
            // false keeps the command active so later mouse and key events reach EventAction.
            _param = 0;

            CmdManager.GuidMessage(Guidance.ID_CMD_STRING_DELETE_GUID_MSG1);

            return false;
        }

        /// <summary>
        /// イベントアクション
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <param name="evtID">イベントＩＤ</param>
        /// <param name="xCoord">座標Ｘ</param>
        /// <param name="yCoord">座標Ｙ</param>
        /// <param name="nValue">データ値</param>
        /// <param name="dValue">データ値</param>
        /// <param name="cValue">データ値</param>
        /// <param name="mouseBtn">ボタンの種類</param>
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // selectMode stays 0 unless the base choice mode is active. In that case it holds
            // SelectEventAction's result: -1 ends the command at once, and a positive value is
            // later passed to AddSelect on Enter.
            int selectMode = 0;
            DrawElement drawElm = null;
            DrawElements drawElms = null;

            //選択オプション
            if (_senectionMode == true)
            {
                selectMode = SelectEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (selectMode == -1)
                {
                    return true;
                }
            }

            // Tells the caller whether the command has ended; inside the switch only Escape sets
            // it to true.
            bool boolIsExit = false;

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:

                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        if (_param == 0)
                        {
                            int elmCount = 0;
                            int[] elmType;

                            //対象エレメントマスク（文字、組み文字）
                            _drawObjCtrl.ClearElementMask();
                            // The mask is cleared and rebuilt on every first click so MaskedSelect
                            // only reports the listed element kinds. SetElementMask takes a
                            // category, a count and the code array, so the first call reads only
                            // slot 0 and the second reads all five.
                            elmType = new int[5];
                            elmType[0] = 11;
                            _drawObjCtrl.SetElementMask(1, 1, elmType);
                            elmType[0] = 120;
                            elmType[1] = 130;
                            elmType[2] = 140;
                            elmType[3] = 160;
                            elmType[4] = 164;
                            _drawObjCtrl.SetElementMask(2, 5, elmType);

                            // This first MaskedSelect only counts the candidates under the cursor.
                            // If more than one is hit, their element numbers go to SetSelection
                            // and the command waits in choice mode instead of deleting. The check
                            // is skipped whenever selectMode is non-zero.
                            if (selectMode == 0)
                            {
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                drawElms = _drawObjCtrl.SelectElements();
                                if (drawElms.Count > 1)
                                {
                                    elmCount = drawElms.Count;
                                    int[] elems = new int[elmCount];
                                    for (int ii = 0; ii < drawElms.Count; ii++)
                                    {
                                        drawElm = drawElms[ii];
                                        elems[ii] = drawElm.ElmNo;
                                        drawElm = null;
                                    }

                                    // Setting _senectionMode routes the next events through
                                    // SelectEventAction. The controller selection is cleared here
                                    // because the choice is completed later on Enter with
                                    // AddSelect, and returning false keeps the command alive.
                                    _senectionMode = true;
                                    SetSelection(elmCount, elems, 16, 3, 17, 3);
                                    CmdManager.GuidMessage(Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                    _drawObjCtrl.ClearSelect();
                                    drawElms = null;
                                    return false;
                                }
                            }

                            // The point is selected again and only the first hit element is
                            // considered. It is deleted only if it is a TYPE_TEXTSTRING, so a hit
                            // on any other masked kind does nothing except clear the selection.
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                drawElms = _drawObjCtrl.SelectElements();
                                drawElm = drawElms[0];
                                if (drawElm.Type == ELEMENT.TYPE_TEXTSTRING)
                                {
                                    int iMax = 0;
                                    double[] posX = new double[10];
                                    double[] posY = new double[10];
                                    string str = "";
                                    int[] element = new int[1];
                                    drawElm.GetTextStringData(ref iMax, 10, posX, posY, ref str);
                                    posX = new double[iMax];
                                    posY = new double[iMax];
                                    drawElm.GetTextStringData(ref iMax, iMax, posX, posY, ref str);

                                    DialogResult dr = MessageBox.Show(Resource.Message.ID_CMD_STRING_DELETE_GUID_MSG, GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                    // Delete receives a one-entry array holding this element's
                                    // number; Cancel leaves the drawing unchanged.
                                    if (dr == DialogResult.OK)
                                    {
                                        element[0] = drawElm.ElmNo;
                                        _drawObjCtrl.Delete(1, element);
                                    }
                                }
                                drawElm = null;
                                drawElms = null;
                                _drawObjCtrl.ClearSelect();
                            }
                            else
                            {
                                // Nothing was hit, so the click becomes the first corner of a
                                // rectangle. The rubber band is anchored at fixed point 1, and the
                                // corner is kept in _dX/_dY for the second click.
                                _param = 1;
                                _drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
                                _drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);
                                _dX = xCoord;
                                _dY = yCoord;
                            }
                        }
                        else if (_param == 1)
                        {
                            // The rubber band is removed before selecting. _param returns to 0 at
                            // the end whether or not anything was found, so the next click starts
                            // over.
                            _drawObjCtrl.ResetRubber();

                            if (_drawObjCtrl.MaskedSelect(false, _dX, _dY, xCoord, yCoord) > 0)
                            {
                                //選択された要素を収集
                                drawElms = _drawObjCtrl.SelectElements();
                                // elements is sized for every selected element, but only the first
                                // count slots are filled, and only with text strings; Delete is
                                // given count, not the array length. Example: 4 hits of which 2
                                // are text strings give elements = [a, b, 0, 0] and Delete(2,
                                // elements).
                                int[] elements = new int[drawElms.Count];
                                int count = 0;
                                for (int ii = 0; ii < drawElms.Count; ii++)
                                {
                                    drawElm = drawElms[ii];
                                    if (drawElm.Type == ELEMENT.TYPE_TEXTSTRING)
                                    {
                                        elements[count++] = drawElm.ElmNo;
                                    }
                                    drawElm = null;
                                }
                                drawElms = null;

                                // With no text string inside the rectangle, the confirmation is
                                // treated as Cancel, so no dialog appears and nothing is deleted.
                                DialogResult dr = count > 0 ? MessageBox.Show(Resource.Message.ID_CMD_STRING_DELETE_GUID_MSG, GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) : DialogResult.Cancel;
                                if (dr == DialogResult.OK)
                                {
                                    _drawObjCtrl.Delete(count, elements);
                                }

                                _drawObjCtrl.ClearSelect();
                            }
                            _param = 0;
                        }
                    }
                    break;

                case EVENT.EVT_ENTER:

                    // Enter only acts once a candidate has been chosen (selectMode > 0). AddSelect
                    // puts that candidate into the controller selection and choice mode is
                    // switched off. The same single-string confirm-and-delete as a direct click
                    // then follows.
                    if (selectMode > 0)
                    {
                        _drawObjCtrl.AddSelect(selectMode);
                        _senectionMode = false;
                        drawElms = _drawObjCtrl.SelectElements();
                        if (drawElms.Count > 0)
                        {
                            drawElm = drawElms[0];
                            if (drawElm.Type == ELEMENT.TYPE_TEXTSTRING)
                            {
                                int iMax = 0;
                                double[] posX = new double[10];
                                double[] posY = new double[10];
                                string str = "";
                                int[] element = new int[1];
                                drawElm.GetTextStringData(ref iMax, 10, posX, posY, ref str);
                                posX = new double[iMax];
                                posY = new double[iMax];
                                drawElm.GetTextStringData(ref iMax, iMax, posX, posY, ref str);

                                DialogResult dr = MessageBox.Show(Resource.Message.ID_CMD_STRING_DELETE_GUID_MSG, GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                                if (dr == DialogResult.OK)
                                {
                                    element[0] = drawElm.ElmNo;
                                    _drawObjController.Delete(1, element);
                                }

                            }
                            drawElm = null;
                        }

                        drawElms = null;
                        _drawObjCtrl.ClearSelect();

                        // The first guidance is shown again because the command is back at its
                        // initial step.
                        CmdManager.GuidMessage(Guidance.ID_CMD_STRING_DELETE_GUID_MSG1);
                    }
                    break;

                case EVENT.EVT_PB:

                    // A PB event while a rectangle is being dragged abandons it and returns to
                    // step 0; in step 0 it does nothing.
                    if (_param == 1)
                    {
                        _drawObjCtrl.ResetRubber();
                        _param = 0;
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // Escape is the only event here that ends the command.
                    boolIsExit = true;
                    break;

                default:
                    break;
            }

            return boolIsExit;
        }
        /// <summary>
        /// 文字列作り直し
        /// </summary>
        /// <param name="StrElm">文字列要素番号</param>
        /// <param name="InputStr">文字列</param>
        /// <param name="StrSizeScale">文字列のサイズ倍率</param>
        /// <param name="Move">文字列を移動するか</param>
        /// <param name="posX">座標Ｘ</param>
        /// <param name="posY">座標Ｙ</param>
        private void RemakeStr(int StrElm, string InputStr, double StrSizeScale, bool Move, double posX, double posY)
        {
            int iMax = 0;
            double[] posXs = new double[10];
            double[] posYs = new double[10];
            string oldStr = "";
            string oldGrp = "";

            //文字列データ取得
            DrawElement del = _drawObjCtrl.DrawElement(StrElm);
            del.GetTextStringData(ref iMax, 10, posXs, posYs, ref oldStr);
            posXs = new double[iMax];
            posYs = new double[iMax];
            del.GetTextStringData(ref iMax, iMax, posXs, posYs, ref oldStr);

            _drawObjCtrl.PushAttr();
            del.SetElmAttr();
            _drawObjCtrl.TextHeight = (int)(_drawObjCtrl.TextHeight * StrSizeScale);
            _drawObjCtrl.TextWidth = (int)(_drawObjCtrl.TextWidth * StrSizeScale);

            if (Move == true)
            {
                //最後の点に指定座標を当てはめる
                posXs[iMax - 1] = posX;
                posYs[iMax - 1] = posY;

                //引出し線
                if (iMax > 1)
                {
                    if (posYs[0] > posYs[1])
                    {
                        _drawObjCtrl.TextPosition = 6;
                    }
                    else
                    {
                        _drawObjCtrl.TextPosition = 0;
                    }
                }
            }

            del.GetGroup(ref oldGrp);
            _drawObjCtrl.SetCurrentGroup(oldGrp);

            int iElm = _drawObjCtrl.AddString(iMax, posXs, posYs, InputStr);
            if (iElm > 0)
            {
                //オブジェクト情報更新
                int objType = ObjectGroup.GetObjectType(oldGrp);
                int nElmNo = 0;
                switch (objType)
                {
                    case (int)DrawObject.TYPE.ROOM:
                        nElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, oldGrp);
                        RoomObject room = new RoomObject(_drawObjCtrl);
                        room.LoadData(nElmNo);
                        if (room.RoomName == oldStr)
                        {
                            room.RoomName = InputStr;
                            room.SaveData();
                        }
                        break;

                    case (int)DrawObject.TYPE.LENG:
                        nElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, oldGrp);
                        LengObject leng = new LengObject(_drawObjCtrl);
                        leng.LoadData(nElmNo);
                        if (leng.RoomName == oldStr)
                        {
                            leng.RoomName = InputStr;
                            leng.SaveData();
                        }
                        break;

                    case (int)DrawObject.TYPE.SPOT:
                        nElmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, oldGrp);
                        SpotObject spot = new SpotObject(_drawObjCtrl);
                        spot.LoadData(nElmNo);
                        if (spot.SpotName == oldStr)
                        {
                            spot.SpotName = InputStr;
                            spot.SaveData();
                        }
                        break;

                    default:
                        break;
                }

                _drawObjCtrl.Delete(StrElm);
            }

            _drawObjCtrl.BeginCmd();
            _drawObjCtrl.SetCurrentGroup("");
            _drawObjCtrl.PopAttr();
            _drawObjCtrl.ReDraw();
        }
    }
}
