/*
 * Builds a set of groups by clicking or dragging rectangles, where each hit group is toggled in or
 * out of the set. On Enter, a dialog returns rows of part code, gather code and color number, and
 * the color is applied to each gather group of the selected groups whose object's part and cover
 * codes match a row. _selGrpAry keeps the chosen group names across events. _selArea, _xCoord and
 * _yCoord hold a pending rectangle between its first and closing click. After Enter with a
 * non-empty set, the command restarts through Execute instead of ending.
 */
using System.Collections.Generic;
using System.Linq;




namespace K_FN_CAD_CLIENT {
    /// <summary>
    /// 集計色一括設定コマンド
    /// </summary>
    class CmdGatherColorBatchSet : CmdBase {

        #region メンバ変数
        private DrawObjController   _drawObjCtrl    = null;     // 図形制御クラス

        /// <summary>
        /// True between a click on empty space and the click that closes the rectangle.
        /// </summary>
        private bool                _selArea        = false;    // 領域選択中
        /// <summary>
        /// First corner of the pending rectangle, used as the opposite corner of the closing click.
        /// </summary>
        private double              _xCoord         = 0;        // 領域座標
        private double              _yCoord         = 0;        // 領域座標
        /// <summary>
        /// Names of the selected groups, kept in step with the on-screen highlight through
        /// SelectGroup and RemoveSelectGroup.
        /// </summary>
        private List<string>        _selGrpAry      = new List<string>();   // 選択グループ(集計グループ)配列
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">図形制御クラス</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdGatherColorBatchSet(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID) {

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

            // Clears any pending rectangle and the chosen groups; returning false keeps the
            // command active.
            _selArea    = false;
            _selGrpAry  = new List<string>();

            CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_GATHERCOLOR_BATCHSET_GUID_MSG1);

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

            bool                    isCmdCancel         = false;

            string                  temp_group          = "";
            DrawElements            drawElements        = null;
            DrawElement             drawElement         = null;
            bool                    isFind              = false;

            // Groups already handled during this one event, so a group hit through several of its
            // elements is toggled only once.
            List<string>            chk_groupaAry       = new List<string>();

            frmCmdGatherColorBatchSet   ccbatchDlg      = null;
            string[]                updPortionAry       = null;
            string[]                updGatherAry        = null;
            int[]                   updColoNoAry        = null;
            string[]                gatherGrpAry        = null;

            string                  partCode            = "";
            string                  coverCode           = "";
            int                     objType             = 0;
            int                     objNo               = 0;
            int                     colorNo             = 0;

            LengObject              lengObj             = null;
            AreaObject              areaObj             = null;
            SpotObject              spotObj             = null;

            switch (evtID) {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN) {
                        _drawObjCtrl.ClearElementMask();
                        _drawObjCtrl.SetElementMask(2, 1, new int[] { 100 });
                        if (_senectionMode) {
                            #region 複数グループ選択時、拡張選択
                            return false;
                            #endregion
                        }
                        // Drawing is locked while the selection is rebuilt, then unlocked and
                        // redrawn once at the end of the click.
                        _drawObjCtrl.DrawLock = true;
                        if (!_selArea) {
                            // Before testing the click, any group that is currently selected in
                            // the controller is merged into _selGrpAry without duplicates. The
                            // selection is then cleared so the hit test starts empty.
                            drawElements = _drawObjCtrl.SelectElements();
                            for (int i = 0; i < drawElements.Count; i++) {
                                drawElement = drawElements[i];
                                drawElement.GetGroup(ref temp_group);
                                if (temp_group.Length > 0) {
                                    isFind = false;
                                    for (int j = 0; j < _selGrpAry.Count; j++) {
                                        if (temp_group == _selGrpAry[j]) {
                                            isFind = true;
                                            break;
                                        }
                                    }
                                    if (!isFind) {
                                        _selGrpAry.Add(temp_group);
                                    }
                                }
                                drawElement = null;
                            }
                            drawElements = null;
                            _drawObjCtrl.ClearSelect();
                            // Each distinct non-empty group under the point is toggled. For
                            // example, with {R-A} selected, a click hitting R-A and R-B leaves
                            // {R-B}. Elements with no group are recorded in the check list but
                            // never toggled.
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0) {
                                #region オブジェクト上選択
                                drawElements = _drawObjCtrl.SelectElements();
                                for (int i = 0; i < drawElements.Count; i++) {
                                    drawElement = drawElements[i];
                                    drawElement.GetGroup(ref temp_group);
                                    isFind = false;
                                    for (int j = 0; j < chk_groupaAry.Count; j++) {
                                        if (temp_group == chk_groupaAry[j]) {
                                            isFind = true;
                                            break;
                                        }
                                    }
                                    if (!isFind) {
                                        chk_groupaAry.Add(temp_group);
                                        if (temp_group.Length > 0) {
                                            isFind = false;
                                            for (int j = 0; j < _selGrpAry.Count; j++) {
                                                if (temp_group == _selGrpAry[j]) {
                                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, temp_group);
                                                    _selGrpAry.RemoveAt(j);
                                                    isFind = true;
                                                    break;
                                                }
                                            }
                                            if (!isFind) {
                                                _selGrpAry.Add(temp_group);
                                            }
                                        }
                                    }
                                    drawElement = null;
                                }
                                drawElements = null;
                                // Every kept group is highlighted again, because the earlier
                                // ClearSelect removed the highlight.
                                for (int i = 0; i < _selGrpAry.Count; i++) {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }
                                #endregion
                            }
                            else {
                                #region ドラッグ選択処理
                                // Nothing was hit, so a rectangle rubber band starts here while
                                // the existing groups stay highlighted; the next left click closes
                                // it.
                                _xCoord = xCoord;
                                _yCoord = yCoord;
                                _drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
                                _drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);
                                for (int i = 0; i < _selGrpAry.Count; i++) {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }
                                _selArea = true;
                                #endregion
                            }
                        }
                        else {
                            // The closing click removes the rubber band and hit-tests the
                            // rectangle from the stored corner to this point, using the same
                            // toggle rules as a single click.
                            _drawObjCtrl.ResetRubber();
                            _selArea = false;
                            if (_drawObjCtrl.MaskedSelect(false, _xCoord, _yCoord, xCoord, yCoord) > 0) {
                                #region エリア内選択
                                drawElements = _drawObjCtrl.SelectElements();
                                for (int i = 0; i < drawElements.Count; i++) {
                                    drawElement = drawElements[i];
                                    drawElement.GetGroup(ref temp_group);
                                    isFind = false;
                                    for (int j = 0; j < chk_groupaAry.Count; j++) {
                                        if (temp_group == chk_groupaAry[j]) {
                                            isFind = true;
                                            break;
                                        }
                                    }
                                    if (!isFind) {
                                        chk_groupaAry.Add(temp_group);
                                        if (temp_group.Length > 0) {
                                            isFind = false;
                                            for (int j = 0; j < _selGrpAry.Count; j++) {
                                                if (temp_group == _selGrpAry[j]) {
                                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, temp_group);
                                                    _selGrpAry.RemoveAt(j);
                                                    isFind = true;
                                                    break;
                                                }
                                            }
                                            if (!isFind) {
                                                _selGrpAry.Add(temp_group);
                                            }
                                        }
                                    }
                                    drawElement = null;
                                }
                                drawElements = null;
                                for (int i = 0; i < _selGrpAry.Count; i++) {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }
                                #endregion
                            }
                        }
                        _drawObjCtrl.DrawLock = false;
                        _drawObjCtrl.ReDraw();
                    }
                    break;
                case EVENT.EVT_ENTER:
                    // Enter does nothing while no group is selected.
                    if (_selGrpAry.Count > 0) {
                        ccbatchDlg = new frmCmdGatherColorBatchSet(_drawObjCtrl);
                        ccbatchDlg.RoomGroupAry = _selGrpAry.ToArray();
                        if (ccbatchDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                            updPortionAry   = ccbatchDlg.PortionCodeAry;
                            updGatherAry    = ccbatchDlg.GatherCodeAry;
                            updColoNoAry    = ccbatchDlg.ColorNoAry;
                            _drawObjCtrl.DrawLock = true;
                            // For each selected group, its gather groups are fetched. Each one's
                            // object type decides whether LengObject, AreaObject or SpotObject
                            // loads its part and cover codes.
                            for (int i = 0; i < _selGrpAry.Count; i++) {
                                ObjectGroup.GetGatherGroup(_drawObjCtrl, _selGrpAry[i], ref gatherGrpAry);
                                if (gatherGrpAry != null) {
                                    for (int j = 0; j < gatherGrpAry.Length; j++) {
                                        objType = ObjectGroup.GetObjectType(gatherGrpAry[j]);
                                        objNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, gatherGrpAry[j]);
                                        switch (objType) {
                                            case 3:
                                                lengObj = new LengObject(_drawObjCtrl);
                                                lengObj.LoadData(objNo);
                                                partCode = lengObj.PartCode;
                                                coverCode = lengObj.CoverCode;
                                                break;
                                            case 2:
                                                areaObj = new AreaObject(_drawObjCtrl);
                                                areaObj.LoadData(objNo);
                                                partCode = areaObj.PartCode;
                                                coverCode = areaObj.CoverCode;
                                                break;
                                            case 4:
                                                spotObj = new SpotObject(_drawObjCtrl);
                                                spotObj.LoadData(objNo);
                                                partCode = spotObj.PartCode;
                                                coverCode = spotObj.CoverCode;
                                                break;
                                        }
                                        colorNo = ObjectGroup.GetGroupColor(_drawObjCtrl, gatherGrpAry[j]);
                                        // The first dialog row whose part and gather codes equal
                                        // the object's codes decides the outcome. If the current
                                        // color already equals the row's color, nothing changes;
                                        // otherwise ChangeGatherAttr sets that color, with -1 for
                                        // its other two arguments. For example, an object with
                                        // P1/C1 and color 5 and a row P1/C1/7 becomes 7, while a
                                        // row P1/C1/5 leaves it unchanged.
                                        for (int k = 0; k < updPortionAry.Length; k++) {
                                            if (partCode == updPortionAry[k] && coverCode == updGatherAry[k]) {
                                                if (colorNo == updColoNoAry[k]) {
                                                    break;
                                                }
                                                GatherFunc.ChangeGatherAttr(_drawObjCtrl, gatherGrpAry[j], updColoNoAry[k], -1, -1);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            _drawObjCtrl.DrawLock = false;
                            _drawObjCtrl.BeginCmd();
                        }
                        // Whether the dialog was confirmed or cancelled, the dialog is disposed,
                        // the highlight cleared and the command restarted through Execute, ready
                        // for a new selection.
                        ccbatchDlg.Dispose();
                        _drawObjCtrl.ClearSelect();
                        _drawObjCtrl.ReDraw();
                        isCmdCancel = Execute(activeDrawWindow);
                    }
                    break;
                #region マウス右ボタンダウン処理
                case EVENT.EVT_PB:
                    // A right click cancels only a pending rectangle; the chosen groups stay
                    // selected.
                    if (_selArea) {
                        _drawObjCtrl.ResetRubber();
                        _selArea = false;
                    }
                    break;
                #endregion
                // Escape removes any rubber band, clears the highlight and ends the command.
                case EVENT.EVT_ESCAPE:
                    if (_selArea) {
                        _drawObjCtrl.ResetRubber();
                    }
                    _drawObjCtrl.ClearSelect();
                    _drawObjCtrl.ReDraw();
                    isCmdCancel = true;
                    break;
            }
            return isCmdCancel;
        }
        #endregion
    }
}
