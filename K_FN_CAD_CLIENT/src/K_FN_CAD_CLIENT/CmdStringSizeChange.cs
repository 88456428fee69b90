/*
 * Sets one text size on a set of selected text elements by re-creating each element at the new
 * size. Left clicks build the selection through CommonFunc.SelectElm. When it finds elements at
 * the click point nothing more happens; otherwise the click anchors a rubber rectangle and the
 * next click selects inside it. Enter reads each selected element's size and shows a single common
 * size in frmCmdStringSizeChange, or 0 when the sizes differ. On OK, Enter adds a copy of each
 * element at the new size in its own group. Tagged strings are repositioned beside their group
 * line through GetNewTextPosition, and the originals are deleted in one batch afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CADBuilderLib;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 文字サイズ変更
    /// </summary>
    class CmdStringSizeChange : CmdBase
    {
        private DrawObjController _drawObjCtrl;
        /// <summary>
        /// 0 between picks, 1 while a rubber rectangle anchored at _baseX/_baseY waits for its
        /// opposite corner.
        /// </summary>
        private int _param = 0;
        private double _baseX = 0;
        private double _baseY = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">図形データ操作コントローラ</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdStringSizeChange(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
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
            // Any existing selection is cleared, so Enter only acts on elements picked during this
            // command.
            _param = 0;
            _baseX = 0;
            _baseY = 0;

            _drawObjCtrl.ClearSelect();

            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_STRING_SIZE_CHG_GUID_MSG);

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
            bool boolIsExit = false;
            DrawElements drawElms = null;
            DrawElement drawElm = null;
            int elmNo = 0;
            int tag = 0;
            int newStrElm = 0;

            //対象要素マスク（文字列、短冊符号、側面記号、単線文字、属性値、リンク、調整点）
            int[] maskTypes;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:

                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        if (_param == 0)
                        {
                            // The mask is rebuilt on each first click from a 20-slot array.
                            // Category 1 reads two codes and category 2 reads twelve.
                            _drawObjCtrl.ClearElementMask();
                            maskTypes = new int[20];
                            maskTypes[0] = 10;
                            maskTypes[1] = 11;
                            _drawObjCtrl.SetElementMask(1, 2, maskTypes);
                            maskTypes[0] = 100;
                            maskTypes[1] = 130;
                            maskTypes[2] = 140;
                            maskTypes[3] = 161;
                            maskTypes[4] = 162;
                            maskTypes[5] = 160;
                            maskTypes[6] = 121;
                            maskTypes[7] = 122;
                            maskTypes[8] = 123;
                            maskTypes[9] = 101;
                            maskTypes[10] = 163;
                            maskTypes[11] = 164;
                            _drawObjCtrl.SetElementMask(2, 12, maskTypes);

                            // If SelectElm finds elements at the point, the step stays 0;
                            // otherwise the click becomes the first rectangle corner.
                            if (CommonFunc.SelectElm(_drawObjCtrl, false, true, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                boolIsExit = false;
                            }
                            else
                            {
                                _baseX = xCoord;
                                _baseY = yCoord;
                                _drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
                                _drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);
                                _param = 1;
                                boolIsExit = false;
                            }
                        }
                        else if (_param == 1)
                        {
                            _drawObjCtrl.ResetRubber();

                            // The rectangle runs from the anchored corner to the current point,
                            // and the step returns to 0 either way.
                            CommonFunc.SelectElm(_drawObjCtrl, false, true, _baseX, _baseY, xCoord, yCoord);

                            _param = 0;
                            boolIsExit = false;
                        }
                    }
                    break;

                case EVENT.EVT_ENTER:
                    // Enter works on whatever is in the controller selection; with nothing
                    // selected, the loop and the dialog are skipped.
                    drawElms = _drawObjCtrl.SelectElements();
                    int totalElm = drawElms.Count;
                    int[] elms = new int[totalElm];
                    
                    //選択文字列の文字サイズを文字列フォームで表示
                    _drawObjCtrl.PushAttr();
                    bool boolExist = false;
                    double strSize = 0;
                    List<double> sizes = new List<double>();

                    for (int ii = 0; ii < totalElm; ii++)
                    {
                        drawElm = drawElms[ii];
                        drawElm.SetElmAttr();

                        //文字サイズ
                        strSize = _drawObjCtrl.TextHeight2;

                        //文字サイズリストに同じ文字サイズがあるかチェック
                        boolExist = false;
                        // Sizes within 0.01 of a listed one count as the same; for example 2.5,
                        // 2.505 and 3.0 give the list [2.5, 3.0].
                        for (int jj = 0; jj < sizes.Count; jj++)
                        {
                            if (Math.Abs(strSize - sizes[jj]) < 0.01)
                            {
                                boolExist = true;
                                break;
                            }
                        }

                        //存在しなければ新規に追加
                        if (boolExist == false)
                        {
                            sizes.Add(strSize);
                        }

                        // Element numbers are copied out so the second pass can refetch each
                        // element by number after the dialog.
                        elms[ii] = drawElm.ElmNo;
                        drawElm = null;
                    }
                    _drawObjCtrl.PopAttr();

                    if (totalElm > 0)
                    {
                        frmCmdStringSizeChange frm = new frmCmdStringSizeChange();
                        // sizes is never empty here because the first element always adds its
                        // size. Two or more distinct sizes show 0 in the dialog.
                        double scale = sizes[0];
                        //文字列に複数の文字サイズがあった時は0を初期フォームに表示
                        if (sizes.Count > 1)
                        {
                            scale = 0;
                        }
                        frm.SetStringSize(scale);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog value is used as both TextHeight2 and TextWidth2 for
                            // every element.
                            scale = frm.GetStringSize();

                            //選択文字列データ収集
                            int nObject1 = 0;
                            int nColor = 0;
                            int nLayNo = 0;
                            int nTag = 0;
                            double width = 0;
                            bool boolTxy = false;
                            bool boolTch = false;
                            bool boolLineType = false;
                            string lineType = "";
                            int iMax = 0;
                            // The string buffers are fixed at 10 points, and posX1/posY1 are
                            // reused for every element.
                            int iMax1 = 10;
                            double[] posX1 = new double[10];
                            double[] posY1 = new double[10];
                            string str = "";
                            string grp = "";
                            List<int> deleteElms = new List<int>();

                            _drawObjCtrl.PushAttr();

                            for (int ii = 0; ii < totalElm; ii++)
                            {
                                tag = 0;
                                drawElm = _drawObjCtrl.DrawElement(elms[ii]);
                                drawElm.GetAttr(ref nObject1, ref nColor, ref nTag, ref width, ref nLayNo);
                                // A plain TEXT element has one insertion point, read by
                                // GetTextData, so iMax is set to 1. Any other kind is read as a
                                // text string together with its tag.
                                if (drawElm.Type == ELEMENT.TYPE_TEXT)
                                {
                                    drawElm.GetTextData(ref posX1[0], ref posY1[0], ref str);
                                    iMax = 1;
                                }
                                else
                                {
                                    drawElm.GetTextStringData(ref iMax, iMax1, posX1, posY1, ref str);

                                    //単線の時はTAG値を取得しておく
                                    tag = drawElm.GetTag();
                                }

                                // The current group is set to the element's group so the copy
                                // joins it; it is reset to empty after each element.
                                grp = "";
                                drawElm.GetGroup(ref grp);
                                _drawObjCtrl.SetCurrentGroup(grp);

                                drawElm.SetElmAttr();

                                // The layer's line type is read and written back with the three
                                // flags set to true before the copy is added.
                                _drawObjCtrl.GetLayerNoInfo(nLayNo, ref lineType, ref boolLineType, ref boolTxy, ref boolTch);
                                _drawObjCtrl.SetLayerNoInfo(nLayNo, lineType, true, true, true);

                                _drawObjCtrl.TextHeight2 = scale;
                                _drawObjCtrl.TextWidth2 = scale;

                                // A positive tag is used as a 1-based line number within the
                                // group, and the first point is recomputed from that line.
                                if (tag > 0)
                                {
                                    GetNewTextPosition(_drawObjCtrl, elms[ii], tag, ref posX1[0], ref posY1[0]);
                                }

                                // Only originals whose copy was created (positive element number)
                                // are queued for deletion, and the copy gets the original tag
                                // back.
                                newStrElm = _drawObjCtrl.AddString(iMax, posX1, posY1, str);
                                if (newStrElm > 0)
                                {
                                    if (tag > 0)
                                    {
                                        //作成した文字列にＴＡＧ値を設定
                                        drawElm = _drawObjCtrl.DrawElement(newStrElm);
                                        drawElm.SetTag(tag);
                                        drawElm = null;
                                    }
                                    deleteElms.Add(elms[ii]);
                                }
                                _drawObjCtrl.SetCurrentGroup("");
                                drawElm = null;
                            }

                            _drawObjCtrl.PopAttr();

                            // Deletion happens once after the loop, so no original is removed
                            // while later elements are still being read and copied.
                            if (deleteElms.Count > 0)
                            {
                                int[] delete = deleteElms.ToArray();
                                _drawObjCtrl.Delete(deleteElms.Count, delete);
                            }

                            _drawObjCtrl.BeginCmd();

                        }
                        // The dialog is disposed and the selection cleared whether OK or Cancel
                        // was chosen.
                        frm.Dispose();
                        _drawObjCtrl.ClearSelect();
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // Escape clears the selection, removes a pending rubber band and ends the
                    // command.
                    _drawObjCtrl.ClearSelect();
                    if (_param == 1)
                    {
                        _drawObjCtrl.ResetRubber();
                    }
                    boolIsExit = true;
                    break;
            }

            return boolIsExit;
        }

        /// <summary>
        /// 文字列名称の座標を算出
        /// </summary>
        /// <param name="KeyElmNo">キーエレメント</param>
        /// <param name="LineNo">線の番号</param>
        /// <param name="posX">位置Ｘ</param>
        /// <param name="posY">位置Ｙ</param>
        /// <returns>算出したか</returns>
        private bool GetNewTextPosition(DrawObjController DrawObjCtrl, int KeyElmNo, int LineNo, ref double posX, ref double posY)
        {
            // Moves the point to half the current string height from the LineNo-th line or arc of
            // the key element's group, on the side where the point already lies. It returns true
            // once that line is found, even when GetOnPointElm does not return 0 and the point is
            // left unchanged. It returns false when the element has no group, the group is empty,
            // or the group has fewer lines than LineNo.
            bool boolIsExist = false;

            //グループからキーと線要素を取得する
            string grp = "";
            DrawElement drawElm = DrawObjCtrl.DrawElement(KeyElmNo);
            drawElm.GetGroup(ref grp);
            drawElm = null;

            if (grp.Length > 0)
            {
                int totalElm = 0;
                int[] groupElm = null;
                ObjectGroup.GetGroupElm(DrawObjCtrl, grp, ref totalElm, ref groupElm);

                if (totalElm > 0)
                {
                    //座標位置算出用の線を探す
                    List<int> lineElm = new List<int>();
                    // Lines and arcs are collected in group order, and LineNo counts them from 1,
                    // so LineNo 2 picks the second one and LineNo 0 matches none.
                    for (int ii = 0; ii < totalElm; ii++)
                    {
                        drawElm = DrawObjCtrl.DrawElement(groupElm[ii]);
                        if (drawElm.Type == ELEMENT.TYPE_LINE || drawElm.Type == ELEMENT.TYPE_ARC)
                        {
                            lineElm.Add(drawElm.ElmNo);
                        }
                        drawElm = null;
                    }

                    if (lineElm.Count > 0)
                    {
                        for (int ii = 0; ii < lineElm.Count; ii++)
                        {
                            if (LineNo == ii + 1)
                            {
                                double xPos = 0;
                                double yPos = 0;
                                // The foot point (xPos, yPos) from GetOnPointElm is used only when
                                // the call returns 0.
                                if (DrawObjCtrl.GetOnPointElm(lineElm[ii], posX, posY, ref xPos, ref yPos) == 0)
                                {
                                    double dist = DrawObjCtrl.Get2PDist(xPos, yPos, posX, posY);
                                    // dX, dY is the unit vector from the foot point towards the
                                    // original point; if the point lies on the line, dist is 0 and
                                    // the point lands on the foot point.
                                    double dX = dist > 0 ? (posX - xPos) / dist : 0;
                                    double dY = dist > 0 ? (posY - yPos) / dist : 0;
                                    // Called after the caller set TextHeight2 to the new size.
                                    // Example: foot point (0,0), point (3,4) and height 4 give
                                    // dist 5, direction (0.6, 0.8), half height 2 and a new point
                                    // of (1.2, 1.6).
                                    double height = CommonFunc.GetStringHeight(DrawObjCtrl, false);
                                    height = height / 2.0;
                                    posX = xPos + (dX * height);
                                    posY = yPos + (dY * height);
                                }
                                boolIsExist = true;
                                break;
                            }
                        }
                    }
                }
            }

            return boolIsExist;
        }
    }
}
