/*
 * Replaces the text of a picked text-string element, optionally rescaling it and moving its last
 * point. The pick uses the same masked point selection and multi-candidate choice mode as the
 * delete command. The chosen string's text is shown in frmCmdString, and on OK the new text, size
 * scale and move flag are read back. Without the move flag, RemakeStr rebuilds the string at once.
 * With it, the element number, text and scale are kept in fields, _param becomes 1, and the next
 * left click supplies the new end point. RemakeStr creates the replacement in the old string's
 * group with its attributes, updates a linked room, length or spot object whose name matched the
 * old text, and then deletes the old element.
 */
using System;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;
using CADBuilderLib;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 文字列編集
    /// </summary>
    class CmdStringEdit : CmdBase
    {
        private DrawObjController _drawObjCtrl;
        /// <summary>
        /// 0 while waiting for a pick, 1 while waiting for the placement click of a move edit.
        /// </summary>
        private int _param;
        /// <summary>
        /// _inputStr, _strElm and _strSizeScale carry the dialog result and the target element from
        /// the pick event to the later placement click. They are fields because these happen in
        /// separate EventAction calls.
        /// </summary>
        private string _inputStr = "";
        private int _strElm;
        private double _strSizeScale;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">図形データ操作コントローラ</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdStringEdit(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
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
            // Clears the move state so a placement left over from an earlier run is never applied.
            // Returning false keeps the command waiting for events.
            _param = 0;
            _strElm = 0;
            _strSizeScale = 0;

            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_STRING_EDIT_GUID_MSG1);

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
            // Non-zero only while the base choice mode is active: -1 ends the command immediately,
            // and a positive value is passed to AddSelect on Enter.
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
                            // The mask is rebuilt on each first click before MaskedSelect. The
                            // first SetElementMask call reads one code and the second reads all
                            // five slots.
                            elmType = new int[5];
                            elmType[0] = 11;
                            _drawObjCtrl.SetElementMask(1, 1, elmType);
                            elmType[0] = 120;
                            elmType[1] = 130;
                            elmType[2] = 140;
                            elmType[3] = 160;
                            elmType[4] = 164;
                            _drawObjCtrl.SetElementMask(2, 5, elmType);

                            // When more than one masked element lies under the click, the element
                            // numbers go to SetSelection and the edit waits for a choice and
                            // Enter; skipped when selectMode is non-zero.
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

                                    _senectionMode = true;
                                    SetSelection(elmCount, elems, 16, 3, 17, 3);
                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                    _drawObjCtrl.ClearSelect();
                                    drawElms = null;
                                    return false;
                                }
                            }

                            // Only the first hit element is edited, and only if it is a
                            // TYPE_TEXTSTRING; other kinds just clear the selection.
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
                                    // The first call with 10-slot buffers reports the point count
                                    // in iMax; the buffers are then reallocated to exactly iMax
                                    // and read again. Only str is used afterwards, as the dialog's
                                    // initial text.
                                    drawElm.GetTextStringData(ref iMax, 10, posX, posY, ref str);
                                    posX = new double[iMax];
                                    posY = new double[iMax];
                                    drawElm.GetTextStringData(ref iMax, iMax, posX, posY, ref str);

                                    //文字力更新ダイアログ
                                    frmCmdString frmCmdString = new frmCmdString(_drawObjCtrl);
                                    // FormMode 1 with the current text preloads the dialog for
                                    // editing; the remaining SetStringAttr arguments are empty,
                                    // zero or false.
                                    frmCmdString.FormMode = 1;
                                    frmCmdString.SetStringAttr(str, "", 0, 0, 0, false, 0);
                                    if (frmCmdString.ShowDialog() == DialogResult.OK)
                                    {
                                        bool moveMode = false;
                                        // GetEditAttr writes straight into the fields so the text
                                        // and scale survive until a placement click when moveMode
                                        // is true.
                                        frmCmdString.GetEditAttr(ref _inputStr, ref _strSizeScale, ref moveMode);

                                        if (moveMode == false)
                                        {
                                            // Called with Move = false, so RemakeStr ignores the
                                            // click coordinates passed here and the string keeps
                                            // its points.
                                            RemakeStr(
                                                      drawElm.ElmNo,
                                                      _inputStr,
                                                      _strSizeScale,
                                                      false,
                                                      xCoord,
                                                      yCoord
                                                     );
                                        }
                                        else
                                        {
                                            // Nothing is rebuilt yet. The element number is
                                            // stored, _param becomes 1, and the second guidance
                                            // asks for the new position.
                                            _strElm = drawElm.ElmNo;
                                            _param = 1;
                                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_STRING_EDIT_GUID_MSG2);
                                        }

                                        // BeginCmd is called after every OK, including the move
                                        // case where the string has not been rebuilt yet.
                                        _drawObjCtrl.BeginCmd();
                                        boolIsExit = false;
                                    }
                                    // The dialog is disposed whether it returned OK or not.
                                    frmCmdString.Dispose();
                                }
                                drawElm = null;
                                drawElms = null;
                                _drawObjCtrl.ClearSelect();
                            }
                        }
                        else if (_param == 1)
                        {
                            // Any left click in step 1 places the string. Its coordinates become
                            // the new last point, with the text, scale and element number kept
                            // from the dialog step.
                            RemakeStr(
                                        _strElm,
                                        _inputStr,
                                        _strSizeScale,
                                        true,
                                        xCoord,
                                        yCoord
                                     );
                            _param = 0;
                            // After placement the command returns to step 0 and stays active for
                            // the next edit.
                            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_STRING_EDIT_GUID_MSG1);
                            boolIsExit = false;
                        }
                    }
                    break;

                case EVENT.EVT_ENTER:

                    // Enter completes a choice made in choice mode. AddSelect selects the chosen
                    // candidate, choice mode ends, and the same dialog flow as a direct click
                    // follows, including the option to move.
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
                                drawElm.GetTextStringData(ref iMax, 10, posX, posY, ref str);
                                posX = new double[iMax];
                                posY = new double[iMax];
                                drawElm.GetTextStringData(ref iMax, iMax, posX, posY, ref str);

                                //文字力更新ダイアログ
                                frmCmdString frmCmdString = new frmCmdString(_drawObjCtrl);
                                frmCmdString.FormMode = 1;
                                frmCmdString.SetStringAttr(str, "", 0, 0, 0, false, 0);
                                if (frmCmdString.ShowDialog() == DialogResult.OK)
                                {
                                    bool moveMode = false;
                                    frmCmdString.GetEditAttr(ref _inputStr, ref _strSizeScale, ref moveMode);

                                    if (moveMode == false)
                                    {
                                        RemakeStr(
                                                  drawElm.ElmNo,
                                                  _inputStr,
                                                  _strSizeScale,
                                                  false,
                                                  xCoord,
                                                  yCoord
                                                 );
                                    }
                                    else
                                    {
                                        _strElm = drawElm.ElmNo;
                                        _param = 1;
                                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_STRING_EDIT_GUID_MSG2);
                                    }

                                    _drawObjCtrl.BeginCmd();
                                    boolIsExit = false;
                                }
                                frmCmdString.Dispose();
                            }
                            drawElm = null;
                        }
                        drawElms = null;
                        _drawObjCtrl.ClearSelect();
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // Escape ends the command; a move waiting in step 1 is dropped without any
                    // change to the drawing.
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
            // The element is never edited in place. The old points and text are read, a new string
            // is created with the new text, and the old one is deleted only if creation returned a
            // positive element number, so on failure the original stays.
            int iMax = 0;
            double[] posXs = new double[10];
            double[] posYs = new double[10];
            string oldStr = "";
            string oldGrp = "";

            //文字列データ取得
            DrawElement del = _drawObjCtrl.DrawElement(StrElm);
            // The first call with 10-slot buffers reports the point count in iMax; the arrays are
            // then reallocated to exactly iMax and read again. oldStr is kept to compare against
            // the linked object's name.
            del.GetTextStringData(ref iMax, 10, posXs, posYs, ref oldStr);
            posXs = new double[iMax];
            posYs = new double[iMax];
            del.GetTextStringData(ref iMax, iMax, posXs, posYs, ref oldStr);

            // PushAttr saves the controller's current attributes before SetElmAttr copies the old
            // element's attributes in, so the new string inherits them; PopAttr at the end
            // restores the saved ones.
            _drawObjCtrl.PushAttr();
            del.SetElmAttr();
            // Height and width are scaled and truncated to int. Example: height 250 with scale 1.5
            // gives 375, height 10 with scale 0.33 gives 3, and scale 0 gives 0.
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
                    // With more than one point, TextPosition depends on whether the first point
                    // lies above the second (6) or not (0). A single-point string keeps the
                    // position copied from the element.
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

            // The new string is added into the old element's group so it stays part of the same
            // object.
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

                // The old element is deleted only after the replacement exists and any object data
                // has been saved.
                _drawObjCtrl.Delete(StrElm);
            }

            // Clearing the current group stops later additions from joining this group, and
            // PopAttr restores the attributes saved at the start; both run even when AddString
            // failed.
            _drawObjCtrl.BeginCmd();
            _drawObjCtrl.SetCurrentGroup("");
            _drawObjCtrl.PopAttr();
            _drawObjCtrl.ReDraw();
        }
    }
}
