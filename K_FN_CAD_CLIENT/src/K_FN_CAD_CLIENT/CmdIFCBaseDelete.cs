/*
 * Deletes IFC base lines chosen by group. Each left click toggles groups on layer 165 in a running
 * list: a point pick adds groups under the cursor or removes ones already listed, and a click on
 * empty space starts a rubber rectangle whose next click toggles every group inside it. The list,
 * _selGrpAry, persists across events and is re-selected on screen after each change. Enter asks
 * for confirmation, deletes every listed group together with the groups ObjectGroup.GetGatherGroup
 * returns for it, and restarts through Execute. Escape clears the selection and ends the command.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{
    class CmdIFCBaseDelete : CmdBase
    {
        /// <summary>
        /// True between the first corner click and the closing click of a rubber rectangle.
        /// </summary>
        private bool _selArea = false;
        /// <summary>
        /// First corner of the rubber rectangle, stored when a point pick misses.
        /// </summary>
        private double _xCoord;
        private double _yCoord;
        /// <summary>
        /// Group names marked for deletion. Each name appears once because every add is preceded by
        /// a lookup.
        /// </summary>
        private List<string> _selGrpAry = new List<string>();
        //--------------------------------------------------------
        //　名称：CmdIFCBaseDelete()
        //　引数：
        //      DrawObjController   [in]    CAD処理クラス
        //              COMMAND_ID          コマンドＩＤ
        //　説明：コンストラクタ
        //--------------------------------------------------------
        public CmdIFCBaseDelete(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjController = DrawObjController;
        }
         //--------------------------------------------------------
           //　名称：Execute()
           //　引数：
           //      activeDrawWindow    [in]    操作対象の図面ウィンドウ
           //　説明：コマンド実行
           //--------------------------------------------------------
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //リターンコードの初期化
            bool bReturn = false;
            CmdManager.GuidMessage(Guidance.ID_CMD_IFCBASE_DELETE_GUID_MSG1);
            return bReturn;
        }
         //--------------------------------------------------------
              //　名称：EventAction()
              //　引数：
              //      activeDrawWindow    [in]   操作対象の図面ウィンドウ
              //      evtID               [in]   イベントＩＤ
              //      xCoord              [in]   X座標
              //      yCoord              [in]   Y座標
              //      nValue              [in]   整数値
              //      dValue              [in]   少数値
              //      cValue              [in]   文字列
              //      mouseBtn            [in]   マウスボタン
              //　説明：コマンド内の各イベント処理
              //--------------------------------------------------------
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool bRet = false;

            //グループ名
            string grpName = "";

            DrawElements drawElements = null;

            DrawElement tmpDrawElement = null;

            bool isExistGrp = false;

            // Per-click list of groups already toggled, so a group with several elements under the
            // pick is toggled once. Without it, a group with three hit elements would flip three
            // times and end up changed.
            List<string> wGrpAry = new List<string>();
            string[] grpList = null;
            //イベント別
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    {
                        //左ボタン
                        if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                        {
                            _drawObjController.ClearElementMask();
                            int[] wk = new int[1];
                            wk[0] = 165;
                            // The mask is set to layer 165 on every left click, before the
                            // choice-mode check, so point and rectangle picks see only that layer.
                            _drawObjController.SetElementMask(2, wk.Length, wk);
                            if (_senectionMode == true)
                            {
                                return false;
                            }

                            // Drawing is locked for the whole click and unlocked with a redraw at
                            // the end of the left-button branch. The early return above happens
                            // before the lock.
                            _drawObjController.DrawLock = true;

                            if (_selArea == false)
                            {
                                // 領域未選択

                                //選択された要素を取得する
                                drawElements = _drawObjController.SelectElements();
                                // Groups of elements selected before this pick are merged into the
                                // list first, so ClearSelect below does not lose them.
                                for (int im = 0; im < drawElements.Count; im++)
                                {
                                    tmpDrawElement = drawElements[im];
                                    tmpDrawElement.GetGroup(ref grpName);
                                    if (grpName.Length > 0)
                                    {
                                        isExistGrp = false;
                                        //選択済みか？
                                        for (int i1 = 0; i1 < _selGrpAry.Count; i1++)
                                        {
                                            if (grpName == _selGrpAry[i1])
                                            {
                                                isExistGrp = true;
                                                break;
                                            }
                                        }

                                        if (isExistGrp == false)
                                        {
                                            _selGrpAry.Add(grpName);
                                        }
                                    }
                                    tmpDrawElement = null;
                                }
                                drawElements = null;
                                _drawObjController.ClearSelect();
                                // A point pick with at least one hit toggles groups; a miss starts
                                // the rectangle instead.
                                if (_drawObjController.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                                {
                                    //選択中の仕様をアンドゥ
                                    drawElements = _drawObjController.SelectElements();
                                    for (int i1 = 0; i1 < drawElements.Count; i1++)
                                    {
                                        tmpDrawElement = drawElements[i1];
                                        tmpDrawElement.GetGroup(ref grpName);

                                        isExistGrp = false;
                                        //操作済みか？
                                        for (int im = 0; im < wGrpAry.Count; im++)
                                        {
                                            if (grpName == wGrpAry[im])
                                            {
                                                isExistGrp = true;
                                                break;
                                            }
                                        }

                                        if (isExistGrp == false)
                                        {
                                            //操作済みに登録する
                                            wGrpAry.Add(grpName);

                                            // Elements without a group are recorded in wGrpAry but
                                            // never toggled.
                                            if (grpName.Length > 0)
                                            {
                                                isExistGrp = false;
                                                //選択済みか？
                                                for (int i = 0; i < _selGrpAry.Count; i++)
                                                {
                                                    // A listed group is deselected and removed; an
                                                    // unlisted one is appended. For example, with list
                                                    // [A] and a pick that hits A and B, the list becomes
                                                    // [B].
                                                    if (grpName == _selGrpAry[i])
                                                    {
                                                        ObjectGroup.RemoveSelectGroup(_drawObjController, grpName);
                                                        _selGrpAry.RemoveAt(i);
                                                        isExistGrp = true;
                                                        break;
                                                    }
                                                }

                                                if (isExistGrp == false)
                                                {
                                                    _selGrpAry.Add(grpName);
                                                }
                                            }
                                        }
                                        tmpDrawElement = null;
                                    }
                                    drawElements = null;


                                    // After the toggles, every listed group is selected again so
                                    // the screen matches the list.
                                    for (int i = 0; i < _selGrpAry.Count; i++)
                                    {
                                        ObjectGroup.SelectGroup(_drawObjController, _selGrpAry[i]);
                                    }
                                }
                                else
                                {
                                    //領域選択でなかったので、今回選択したのはクリックした部分から
                                    _xCoord = xCoord;
                                    _yCoord = yCoord;
                                    _drawObjController.SetFixedPoint(1, xCoord, yCoord);
                                    _drawObjController.SetRubber(RUBBER.TYPE_RECT);

                                    //ラバーゴム処理のために、選択状態に戻す
                                    for (int i = 0; i < _selGrpAry.Count; i++)
                                    {
                                        // The listed groups are re-selected because ClearSelect
                                        // above emptied the selection.
                                        ObjectGroup.SelectGroup(_drawObjController, _selGrpAry[i]);
                                    }
                                    _selArea = true;
                                }
                            }
                            else
                            {
                                // 領域選択
                                _drawObjController.ResetRubber();
                                _selArea = false;
                                // The closing click picks the rectangle from the stored corner to
                                // this point. _selArea is reset first, so the next click is a
                                // point pick again whether or not anything was hit. Toggling
                                // follows the same rules as the point pick.
                                if (_drawObjController.MaskedSelect(false, _xCoord, _yCoord, xCoord, yCoord) > 0)
                                {
                                    //選択中の仕様をアンドゥ
                                    drawElements = _drawObjController.SelectElements();
                                    for (int i = 0; i < drawElements.Count; i++)
                                    {
                                        tmpDrawElement = drawElements[i];
                                        tmpDrawElement.GetGroup(ref grpName);

                                        isExistGrp = false;
                                        //操作済みか？
                                        for (int im = 0; im < wGrpAry.Count; im++)
                                        {
                                            if (grpName == wGrpAry[im])
                                            {
                                                isExistGrp = true;
                                                break;
                                            }
                                        }

                                        if (isExistGrp == false)
                                        {
                                            //操作済みに登録する
                                            wGrpAry.Add(grpName);

                                            if (grpName.Length > 0)
                                            {
                                                isExistGrp = false;
                                                //選択済みか？
                                                for (int i1 = 0; i1 < _selGrpAry.Count; i1++)
                                                {
                                                    if (grpName == _selGrpAry[i1])
                                                    {
                                                        ObjectGroup.RemoveSelectGroup(_drawObjController, grpName);
                                                        _selGrpAry.RemoveAt(i1);
                                                        isExistGrp = true;
                                                        break;
                                                    }
                                                }

                                                if (isExistGrp == false)
                                                {
                                                    _selGrpAry.Add(grpName);
                                                }
                                            }
                                        }
                                        tmpDrawElement = null;
                                    }
                                    drawElements = null;

                                    //選択中を登録しなおす
                                    for (int i = 0; i < _selGrpAry.Count; i++)
                                    {
                                        ObjectGroup.SelectGroup(_drawObjController, _selGrpAry[i]);
                                    }
                                }
                            }
                            _drawObjController.DrawLock = false;
                            _drawObjController.ReDraw();
                        }
                        break;
                    }

                case EVENT.EVT_ENTER:
                    // Enter does nothing while the list is empty.
                    if (_selGrpAry.Count > 0)
                    {
                        _drawObjController.DrawLock = true;
                        //削除メッセージ
                        if (MessageBox.Show(Resource.Message.ID_CMD_IFCBASE_DELETE_MSG1, this.GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            //ＩＦＣ基準線の削除
                            for (int i = 0; i < _selGrpAry.Count; i++)
                            {
                                // Gathered group names are read before the group itself is
                                // deleted, and each of them is deleted afterwards.
                                ObjectGroup.GetGatherGroup(_drawObjController, _selGrpAry[i], ref grpList);
                                ObjectGroup.DeleteGroup(_drawObjController, _selGrpAry[i]);
                                for (int g = 0; g < grpList.Length; g++)
                                {
                                    ObjectGroup.DeleteGroup(_drawObjController, grpList[g]);
                                }
                            }
                            // The list is emptied only after OK. Cancel keeps it, so the user can
                            // go on editing the choice.
                            _selGrpAry.Clear();
                        }

                        _drawObjController.DrawLock = false;
                        _drawObjController.ReDraw();
                        // On both OK and Cancel, BeginCmd is called and Execute shows the first
                        // guidance again. Execute's false result keeps the command running.
                        _drawObjController.BeginCmd();
                        bRet = Execute(activeDrawWindow);
                    }
                    break;
                case EVENT.EVT_PB:
                    // EVT_PB drops an open rectangle without changing the list.
                    if (_selArea)
                    {
                        _drawObjController.ResetRubber();
                        _selArea = false;
                    }
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape removes a pending rubber band, clears the on-screen selection and
                    // returns true to end the command. The list itself is not cleared here.
                    if (_selArea)
                    {
                        _drawObjController.ResetRubber();
                    }
                    _drawObjController.ClearSelect();
                    //コマンド終了
                    bRet = true;
                    break;
            }
            return bRet;
        }
    }
}
