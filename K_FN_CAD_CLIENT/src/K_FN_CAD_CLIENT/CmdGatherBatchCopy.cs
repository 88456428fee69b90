/*
 * Copies the gather settings of one room group (a group whose name starts with "R-") onto other
 * room groups that have the same wall shape. Execute resets the state, and EventAction then runs
 * in two stages set by _paramCount: at stage 0 the user picks the source group and confirms codes
 * in a dialog, and at stage 1 each picked target group goes to CopyToGroup. A click that hits
 * elements of two or more groups switches into the base class's extended group selection. That
 * choice comes back through SelectGroupEventAction as an element number and is acted on when Enter
 * is pressed. The source pick stores the dialog's three code lists and the source's ARC/LINE
 * element types, and CopyToGroup checks each target against those types before calling
 * GatherFunc.CopyGatherBatch.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;




namespace K_FN_CAD_CLIENT {
    /// <summary>
    /// 集計一括複写コマンド
    /// </summary>
    class CmdGatherBatchCopy : CmdBase {

        #region メンバ変数
        /// <summary>
        /// Used for picking, selection, redraw and element lookup; the same controller is also
        /// passed to the base class.
        /// </summary>
        private DrawObjController _drawObjCtrl      = null;                     // 図形制御クラス

        /// <summary>
        /// Command stage: 0 while waiting for the source room group, 1 once a source is confirmed
        /// and targets are being picked. Execute sets it to 0 and only an OK from the source dialog
        /// sets it to 1.
        /// </summary>
        private int         _paramCount             = 0;                        // 現在のパラメタ数
        /// <summary>
        /// Name of the confirmed source group; CopyToGroup compares it with each target to refuse
        /// copying a group onto itself.
        /// </summary>
        private string      _baseGroup              = "";                       // コピー元グループ
        /// <summary>
        /// Element types of the source group's ARC and LINE elements, in group order. CopyToGroup
        /// uses their count and the number of LINE entries as a shape signature.
        /// </summary>
        private ELEMENT[]   _baseElmAry             = null;                     // 部屋グループ－壁構成形状
        private string      _selGatherGrp           = "";                       // 選択集計グループ

        /// <summary>
        /// These three lists come from the source dialog on OK and are passed as arrays to
        /// CopyGatherBatch for every target. They stay null until a source has been confirmed.
        /// </summary>
        private List<string> _portionCodeAry        = null;                     // 部位コード配列
        private List<string> _gatherCodeAry         = null;                     // 集計コード配列
        private List<string> _gatherGrpAry          = null;                     // 集計コードグループ配列
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">図形制御クラス</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdGatherBatchCopy(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID) {

            _drawObjCtrl = DrawObjController;
        }
        #endregion

        #region Execute関数
        /// <summary>
        /// コマンド処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブ図形ウィンドウ</param>
        /// <returns>コマンド終了処理要求</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow) {

            // Resets all per-run state so the run starts again from source selection. This also
            // happens when Enter is pressed at stage 1 with nothing pending. Returning false keeps
            // the command active.
            _paramCount         = 0;
            _baseGroup          = "";
            _baseElmAry         = null;
            _selGatherGrp       = "";
            _portionCodeAry     = null;
            _gatherCodeAry      = null;
            _gatherGrpAry       = null;

            CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_GATHER_BATCHCOPY_MSG1);

            return false;
        }
        #endregion

        #region EventAction関数
        /// <summary>
        /// イベント処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブ図形ウィンドウ</param>
        /// <param name="evtID">イベントID</param>
        /// <param name="xCoord">マウスX座標</param>
        /// <param name="yCoord">マウスY座標</param>
        /// <param name="nValue">入力値</param>
        /// <param name="dValue">入力値</param>
        /// <param name="cValue">入力文字列</param>
        /// <param name="mouseBtn">マウスボタン</param>
        /// <returns>コマンド終了処理要求</returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn) {

            bool            isCmdCancel         = false;

            string          group               = "";
            int             reValue             = 0;
            int             baseElmNum          = 0;
            int[]           groupElmAry         = null;
            DrawElements    drawElements        = null;
            DrawElement     drawElement         = null;

            frmCmdGatherBatchCopy   cgatherCopyDlg      = null;

            int             elmNum              = 0;
            int[]           elmAry              = null;
            List<ELEMENT>   chkElementAry       = null;
            List<int>       chkElmAry           = null;

            #region 拡張選択処理
            // In extended selection mode, events go first to the base class. A result of -1 ends
            // the command, and a non-zero result is the element number of the chosen group, which
            // the Enter branch uses. Outside this mode reValue stays 0.
            if (_senectionMode) {
                reValue = this.SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (reValue == -1) {
                    return true;
                }
            }
            #endregion

            switch (evtID) {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN) {
                        if (_paramCount == 0) {
                            // The mask is cleared and set again before every pick so that both
                            // stages hit-test with the same element filter.
                            _drawObjCtrl.ClearElementMask();
                            _drawObjCtrl.SetElementMask(2, 1, new int[] { 100 });
                            // While extended selection is active, its own handler consumes the
                            // left click, so return here to avoid also making a direct pick.
                            if (_senectionMode) {
                                #region 複数グループ選択時、拡張選択
                                return false;
                                #endregion
                            }
                            if (reValue == 0) {
                                #region 拡張選択
                                // The first hit test collects the distinct non-empty group names
                                // under the click. For example, a click on a wall line shared by
                                // R-A and R-B gives two group element numbers and starts extended
                                // selection. Two lines that both belong to R-A give one number, so
                                // the click falls through to a direct pick.
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                drawElements = _drawObjCtrl.SelectElements();
                                if (drawElements.Count > 1) {
                                    elmNum = drawElements.Count;
                                    elmAry = new int[elmNum];
                                    chkElmAry = new List<int>();
                                    List<string> chkGroupAry = new List<string>();
                                    group = "";
                                    bool isFind = false;
                                    for (int i = 0; i < drawElements.Count; i++) {
                                        drawElement = drawElements[i];
                                        drawElement.GetGroup(ref group);
                                        drawElement = null;
                                        // Elements without a group are skipped, and duplicate
                                        // names are filtered with a linear search so each group
                                        // adds its group element only once.
                                        if (group.Length > 0) {
                                            isFind = false;
                                            for (int j = 0; j < chkGroupAry.Count; j++) {
                                                if (group == chkGroupAry[j]) {
                                                    isFind = true;
                                                    break;
                                                }
                                            }
                                            if (!isFind) {
                                                chkGroupAry.Add(group);
                                                drawElement = _drawObjCtrl.GroupElement(group);
                                                chkElmAry.Add(drawElement.ElmNo);
                                                drawElement = null;
                                            }
                                        }
                                    }
                                    if (chkElmAry.Count > 1) {
                                        #region 拡張選択
                                        _senectionMode = true;
                                        elmNum = chkElmAry.Count;
                                        elmAry = chkElmAry.ToArray();
                                        this.SetGroupSelection(elmNum, elmAry, 16, 3, 17, 3);
                                        CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                        // Clears the selection left by the first hit test before
                                        // waiting for the user's choice.
                                        _drawObjCtrl.ClearSelect();
                                        drawElements = null;
                                        return false;
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                            // Direct pick: hit-test the point again and use only the first
                            // selected element, and only if it is an arc, line, text, hatch or
                            // paint element.
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0) {
                                drawElements = _drawObjCtrl.SelectElements();
                                drawElement = drawElements[0];
                                if (drawElement.Type == ELEMENT.TYPE_ARC || drawElement.Type == ELEMENT.TYPE_LINE ||
                                    drawElement.Type == ELEMENT.TYPE_TEXTSTRING || drawElement.Type == ELEMENT.TYPE_HATCH ||
                                    drawElement.Type == ELEMENT.TYPE_PAINT) {

                                    group = "";
                                    drawElement.GetGroup(ref group);

                                    // Only group names starting with "R-" (ordinal comparison) are
                                    // accepted. Any other group is ignored without a message and
                                    // the stage stays 0.
                                    if (group.StartsWith("R-", StringComparison.Ordinal)) {
                                        _drawObjCtrl.ClearSelect();
                                        // Highlights the whole room group while the dialog is
                                        // open.
                                        ObjectGroup.SelectGroup(_drawObjCtrl, group);

                                        cgatherCopyDlg = new frmCmdGatherBatchCopy(_drawObjCtrl);
                                        cgatherCopyDlg.RoomGroup = group;
                                        // On OK, the dialog's code lists and the source's ARC/LINE
                                        // types become the copy template and the stage moves to 1.
                                        // On cancel, the highlight is removed so another source
                                        // can be picked.
                                        if (cgatherCopyDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                            _baseGroup = group;
                                            _portionCodeAry = cgatherCopyDlg.PortionCodeAry;
                                            _gatherCodeAry = cgatherCopyDlg.GatherCodeAry;
                                            _gatherGrpAry = cgatherCopyDlg.GatherGroupAry;
                                            chkElementAry = new List<ELEMENT>();
                                            // GetGroupElm fills the count and the array of element
                                            // numbers that belong to the group.
                                            ObjectGroup.GetGroupElm(_drawObjCtrl, group, ref baseElmNum, ref groupElmAry);
                                            for (int i = 0; i < baseElmNum; i++) {
                                                drawElement = _drawObjCtrl.DrawElement(groupElmAry[i]);
                                                if (drawElement.Type == ELEMENT.TYPE_ARC || drawElement.Type == ELEMENT.TYPE_LINE) {
                                                    chkElementAry.Add(drawElement.Type);
                                                }
                                                drawElement = null;
                                            }
                                            this._baseElmAry = chkElementAry.ToArray();
                                            _paramCount = 1;
                                            CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_GATHER_BATCHCOPY_MSG2);
                                        }
                                        else {
                                            _drawObjCtrl.ClearSelect();
                                            _drawObjCtrl.ReDraw();
                                        }
                                        // The dialog is disposed whether it was confirmed or
                                        // cancelled.
                                        cgatherCopyDlg.Dispose();
                                    }
                                }
                                drawElement = null;
                                drawElements = null;
                            }
                        }
                        else if (_paramCount == 1) {
                            // Stage 1 repeats stage 0's mask and extended-selection handling, but
                            // a direct pick sends the group to CopyToGroup instead of opening the
                            // dialog.
                            _drawObjCtrl.ClearElementMask();
                            _drawObjCtrl.SetElementMask(2, 1, new int[] { 100 });
                            if (_senectionMode) {
                                #region 複数グループ選択時、拡張選択
                                return false;
                                #endregion
                            }
                            if (reValue == 0) {
                                #region 拡張選択
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                drawElements = _drawObjCtrl.SelectElements();
                                if (drawElements.Count > 1) {
                                    elmNum = drawElements.Count;
                                    elmAry = new int[elmNum];
                                    chkElmAry = new List<int>();
                                    List<string> chkGroupAry = new List<string>();
                                    group = "";
                                    bool isFind = false;
                                    for (int i = 0; i < drawElements.Count; i++) {
                                        drawElement = drawElements[i];
                                        drawElement.GetGroup(ref group);
                                        drawElement = null;
                                        if (group.Length > 0) {
                                            isFind = false;
                                            for (int j = 0; j < chkGroupAry.Count; j++) {
                                                if (group == chkGroupAry[j]) {
                                                    isFind = true;
                                                    break;
                                                }
                                            }
                                            if (!isFind) {
                                                chkGroupAry.Add(group);
                                                drawElement = _drawObjCtrl.GroupElement(group);
                                                chkElmAry.Add(drawElement.ElmNo);
                                                drawElement = null;
                                            }
                                        }
                                    }
                                    if (chkElmAry.Count > 1) {
                                        #region 拡張選択
                                        _senectionMode = true;
                                        elmNum = chkElmAry.Count;
                                        elmAry = chkElmAry.ToArray();
                                        this.SetGroupSelection(elmNum, elmAry, 16, 3, 17, 3);
                                        CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                        _drawObjCtrl.ClearSelect();
                                        drawElements = null;
                                        return false;
                                        #endregion
                                    }
                                }
                                #endregion
                            }
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0) {
                                drawElements = _drawObjCtrl.SelectElements();
                                drawElement = drawElements[0];
                                if (drawElement.Type == ELEMENT.TYPE_ARC || drawElement.Type == ELEMENT.TYPE_LINE ||
                                    drawElement.Type == ELEMENT.TYPE_TEXTSTRING || drawElement.Type == ELEMENT.TYPE_HATCH ||
                                    drawElement.Type == ELEMENT.TYPE_PAINT) {

                                    group = "";
                                    drawElement.GetGroup(ref group);

                                    // CopyToGroup returns false only when the target is the source
                                    // group; the warning has already been shown, so return without
                                    // clearing the selection.
                                    if (!CopyToGroup(group)) {
                                        return false;
                                    }
                                }
                                // The selection is cleared after each target while the stage stays
                                // 1, so further targets can be picked one after another.
                                _drawObjCtrl.ClearSelect();
                            }
                        }
                    }
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape ends the command at either stage.
                    isCmdCancel = true;
                    break;
                case EVENT.EVT_ENTER:
                    // At stage 0, Enter with a non-zero reValue finishes an extended selection.
                    // The chosen element must be a group element, and its group data supplies the
                    // group name.
                    if (_paramCount == 0) {
                        if (reValue != 0) {
                            this._senectionMode = false;
                            drawElement = _drawObjCtrl.DrawElement(reValue);
                            if (drawElement.Type == ELEMENT.TYPE_GROUP) {
                                drawElement.GetGroupData(ref group);

                                // Same check for the source group as in CopyToGroup, with the same
                                // warning.
                                if (this._baseGroup == group) {
                                    MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_GATHER_BATCHCOPY_ERROR_MSG2,
                                          "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return false;
                                }

                                // Same confirmation steps as the direct source pick above:
                                // highlight, open the dialog, and on OK store the template and
                                // move to stage 1.
                                if (group.Substring(0, "R-".Length) == "R-") {
                                    _drawObjCtrl.ClearSelect();
                                    ObjectGroup.SelectGroup(_drawObjCtrl, group);

                                    cgatherCopyDlg = new frmCmdGatherBatchCopy(_drawObjCtrl);
                                    cgatherCopyDlg.RoomGroup = group;
                                    if (cgatherCopyDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                                        _baseGroup = group;
                                        _portionCodeAry = cgatherCopyDlg.PortionCodeAry;
                                        _gatherCodeAry = cgatherCopyDlg.GatherCodeAry;
                                        _gatherGrpAry = cgatherCopyDlg.GatherGroupAry;
                                        chkElementAry = new List<ELEMENT>();
                                        ObjectGroup.GetGroupElm(_drawObjCtrl, group, ref baseElmNum, ref groupElmAry);
                                        for (int i = 0; i < baseElmNum; i++) {
                                            drawElement = _drawObjCtrl.DrawElement(groupElmAry[i]);
                                            if (drawElement.Type == ELEMENT.TYPE_ARC || drawElement.Type == ELEMENT.TYPE_LINE) {
                                                chkElementAry.Add(drawElement.Type);
                                            }
                                            drawElement = null;
                                        }
                                        this._baseElmAry = chkElementAry.ToArray();
                                        _paramCount = 1;
                                        CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_GATHER_BATCHCOPY_MSG2);
                                    }
                                    else {
                                        _drawObjCtrl.ClearSelect();
                                    }
                                    cgatherCopyDlg.Dispose();
                                }
                            }
                            drawElement = null;
                        }
                    }
                    else if (_paramCount == 1) {
                        // At stage 1, a pending extended-selection choice is copied to; with
                        // nothing pending, Enter restarts the command through Execute, which
                        // returns false so the command stays active.
                        if (reValue != 0) {
                            this._senectionMode = false;
                            drawElement = _drawObjCtrl.DrawElement(reValue);
                            if (drawElement.Type == ELEMENT.TYPE_GROUP) {
                                drawElement.GetGroupData(ref group);

                                if (!CopyToGroup(group)) {
                                    return false;
                                }
                            }
                            drawElement = null;
                            _drawObjCtrl.ClearSelect();
                        }
                        else {
                            isCmdCancel = Execute(activeDrawWindow);
                        }
                    }
                    break;
                #region マウス右ボタンダウン処理
                case EVENT.EVT_PB:
                    // コマンド内ではマウス右ボタンを使用しない
                    break;
                #endregion
            }
            // True only after Escape; every other path keeps the command active.
            return isCmdCancel;
        }
        #endregion

        #region CopyToGroup関数
        /// <summary>
        /// 指定部屋グループへの集計一括複写
        /// </summary>
        /// <param name="group">複写先グループ</param>
        /// <returns>false:コピー元グループを指定した</returns>
        private bool CopyToGroup(string group) {

            // Collects the target's ARC/LINE element types and element numbers. The target matches
            // when it has as many ARC/LINE elements as the source and the same number of LINE
            // elements, which means the same number of arcs too; their order is not compared. For
            // example, a source with 4 lines and 1 arc matches a target with 4 lines and 1 arc in
            // any order. A target with 5 lines fails on length, and one with 3 lines and 2 arcs
            // fails on the line count.
            int             chkElmNum           = 0;
            int[]           groupElmAry         = null;
            DrawElement     drawElement         = null;
            List<ELEMENT>   chkElementAry       = null;
            List<int>       chkElmAry           = null;

            // Returning false tells the caller to stop at once without clearing the selection.
            if (this._baseGroup == group) {
                MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_GATHER_BATCHCOPY_ERROR_MSG2,
                      "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Groups that are not room groups are ignored: nothing is copied and no message is
            // shown, but true is still returned.
            if (group.StartsWith("R-", StringComparison.Ordinal)) {
                chkElementAry = new List<ELEMENT>();
                chkElmAry = new List<int>();
                ObjectGroup.GetGroupElm(_drawObjCtrl, group, ref chkElmNum, ref groupElmAry);
                for (int i = 0; i < chkElmNum; i++) {
                    drawElement = _drawObjCtrl.DrawElement(groupElmAry[i]);
                    if (drawElement.Type == ELEMENT.TYPE_ARC || drawElement.Type == ELEMENT.TYPE_LINE) {
                        chkElementAry.Add(drawElement.Type);
                        // The target's ARC/LINE element numbers, in group order, are what
                        // CopyGatherBatch receives as the target walls.
                        chkElmAry.Add(drawElement.ElmNo);
                    }
                    drawElement = null;
                }
                bool chkFlg = true;
                if (_baseElmAry.Length == chkElementAry.Count) {
                    int lp1  = 0;
                    for (int i = 0; i < _baseElmAry.Length; i++) {
                        if (this._baseElmAry[i] == ELEMENT.TYPE_LINE) {
                            lp1++;
                        }
                    }
                    int lp2 = 0;
                    for (int i = 0; i < chkElementAry.Count; i++) {
                        if (chkElementAry[i] == ELEMENT.TYPE_LINE) {
                            lp2++;
                        }
                    }
                    if (lp1 != lp2) {
                        chkFlg = false;
                    }
                } else {
                    chkFlg = false;
                }
                if (chkFlg) {
                    // The completion message appears only when CopyGatherBatch reports success; on
                    // failure nothing is shown here.
                    if (GatherFunc.CopyGatherBatch(_drawObjCtrl, group, chkElmAry.Count, chkElmAry.ToArray(),
                                                   _portionCodeAry.ToArray(), _gatherCodeAry.ToArray(), _gatherGrpAry.ToArray())) {
                        MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_GATHER_BATCHCOPY_COMP_MSG1,
                                        "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                } else {
                    // The mismatched target is highlighted behind the warning; the caller clears
                    // that highlight after this method returns.
                    ObjectGroup.SelectGroup(_drawObjCtrl, group);
                    MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_GATHER_BATCHCOPY_ERROR_MSG1,
                                    "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // True for every outcome except picking the source group itself.
            return true;
        }
        #endregion
    }
}
