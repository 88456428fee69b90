/*
 * Lets the user build a list of room groups by point clicks or a dragged rectangle, then deletes
 * every listed group with its gathered groups after an OK/Cancel confirmation. Execute resets the
 * state and shows guidance, and EventAction then handles left-button presses, Enter, EVT_PB and
 * Escape. The list _selGrpAry persists between events, and the _selArea flag makes left clicks
 * alternate between anchoring a rectangle and finishing it. Redrawing is held off through DrawLock
 * while selection or deletion runs, then released with a ReDraw.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Command whose state lives across calls to EventAction, so Execute must run first to start
    /// from an empty list with no rectangle in progress.
    /// </summary>
    class CmdRoomDelete : CmdBase
    {
        DrawObjController _drawObjCtrl;
        /// <summary>
        /// True after a click that hit nothing, meaning _xCoord/_yCoord hold the first corner of a
        /// rubber rectangle and the next left click closes it.
        /// </summary>
        bool _selArea = false;
        /// <summary>
        /// First rectangle corner, kept only between the anchoring click and the closing click.
        /// </summary>
        double _xCoord;
        double _yCoord;
        /// <summary>
        /// Group ids picked so far, without duplicates; empty ids are never added, and each hit
        /// group toggles its own membership.
        /// </summary>
        private List<string> _selGrpAry = new List<string>();

        /// <summary>
        /// Keeps its own reference to the controller that is also passed to the base class.
        /// </summary>
        public CmdRoomDelete(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// Resets the group list and rectangle mode and shows the first guidance message; returning
        /// false is also what EventAction returns after a confirmed or cancelled delete.
        /// </summary>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            _selArea = false;
            _selGrpAry = new List<string>();
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_DELETE_GUID_MSG1);
            return false;
        }

        /// <summary>
        /// Dispatches one input event; only Escape sets the return value to true, and Enter passes
        /// on the result of Execute.
        /// </summary>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool blnRet = false;
            var strGrpId = "";
            DrawElements pDrawElements = null;
            DrawElement pDrawElement = null;
            var selectedFlag = false;
            var selGrpId = new List<string>();
            string[] pGatherGroup = null;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        //マスクを解除
                        _drawObjCtrl.ClearElementMask();

                        // The mask is cleared and rebuilt on every left click, so the MaskedSelect
                        // calls below work under this mask whatever state it was in before.
                        _drawObjCtrl.SetElementMask(2, 1, new int[] { 100 });

                        // Leaves before DrawLock is set, so no lock is left held by this early
                        // return.
                        if (_senectionMode)
                        {
                            return false;
                        }

                        //画面再表示を抑制
                        _drawObjCtrl.DrawLock = true;

                        if (!_selArea)
                        {
                            //1回目のクリック

                            //クリック点に要素が存在するかを調べる
                            pDrawElements = _drawObjCtrl.SelectElements();
                            // Merges the groups of elements that are already selected into the
                            // list, skipping empty ids and ids already present.
                            for (int i = 0; i < pDrawElements.Count; i++)
                            {
                                pDrawElement = pDrawElements[i];
                                pDrawElement.GetGroup(ref strGrpId);
                                if (strGrpId.Length > 0)
                                {
                                    selectedFlag = false;
                                    for (int j = 0; j < _selGrpAry.Count; j++)
                                    {
                                        if (strGrpId == _selGrpAry[j])
                                        {
                                            selectedFlag = true;
                                            break;
                                        }
                                    }
                                    if (!selectedFlag)
                                    {
                                        _selGrpAry.Add(strGrpId);
                                    }
                                }
                                pDrawElement = null;
                            }
                            pDrawElements = null;


                            // ポイント選択にてマスクされた部屋要素を選択する。
                            _drawObjCtrl.ClearSelect();
                            // Selection is cleared first so that SelectElements afterwards returns
                            // only what this point hit.
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                //選択済みのリストを戻す
                                pDrawElements = _drawObjCtrl.SelectElements();
                                for (var i = 0; i < pDrawElements.Count; i++)
                                {
                                    pDrawElement = pDrawElements[i];

                                    // グループIDを取得する。
                                    pDrawElement.GetGroup(ref strGrpId);
                                    selectedFlag = false;
                                    // selGrpId is local and records each group seen in this click,
                                    // empty id included, so several hit elements of one group
                                    // toggle it only once.
                                    for (int j = 0; j < selGrpId.Count; j++)
                                    {
                                        if (strGrpId == selGrpId[j])
                                        {
                                            selectedFlag = true;
                                            break;
                                        }
                                    }

                                    if (!selectedFlag)
                                    {
                                        selGrpId.Add(strGrpId);
                                        // Toggle: a listed group is deselected and removed, an
                                        // unlisted one is added. Example: the list holds A, and
                                        // the click hits two elements of A and one of B; A is
                                        // removed once, B is added, and the list ends as B alone.
                                        if (strGrpId.Length > 0)
                                        {
                                            //選択を解除したグループ内に部屋要素が存在すればリストから削除
                                            selectedFlag = false;
                                            for (int j = 0; j < _selGrpAry.Count; j++)
                                            {
                                                if (strGrpId == _selGrpAry[j])
                                                {
                                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, strGrpId);
                                                    _selGrpAry.RemoveAt(j);
                                                    selectedFlag = true;
                                                    break;
                                                }
                                            }
                                            if (!selectedFlag)
                                            {
                                                _selGrpAry.Add(strGrpId);
                                            }
                                        }
                                    }
                                    pDrawElement = null;
                                }
                                pDrawElements = null;
                                // ClearSelect dropped the highlights of every group, so the whole
                                // remaining list is selected again.
                                for (var i = 0; i < _selGrpAry.Count; i++)
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }
                            }
                            else
                            {
                                // Nothing was hit, so this point becomes the fixed corner of a
                                // rectangle rubber band, and the listed groups are reselected so
                                // they stay visible while dragging.
                                _xCoord = xCoord;
                                _yCoord = yCoord;
                                _drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
                                _drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);
                                for (var i = 0; i < _selGrpAry.Count; i++)
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }
                                _selArea = true;
                            }
                        }
                        else
                        {
                            //2回目のクリック
                            _drawObjCtrl.ResetRubber();
                            _selArea = false;
                            // Selects inside the rectangle from the stored corner to this point;
                            // the rubber band and the flag are reset before this, even when
                            // nothing is found.
                            if (_drawObjCtrl.MaskedSelect(false, _xCoord, _yCoord, xCoord, yCoord) > 0)
                            {
                                //選択済みのリストを戻す
                                pDrawElements = _drawObjCtrl.SelectElements();
                                for (var i = 0; i < pDrawElements.Count; i++)
                                {
                                    pDrawElement = pDrawElements[i];

                                    pDrawElement.GetGroup(ref strGrpId);
                                    selectedFlag = false;
                                    for (int j = 0; j < selGrpId.Count; j++)
                                    {
                                        if (strGrpId == selGrpId[j])
                                        {
                                            selectedFlag = true;
                                            break;
                                        }
                                    }
                                    if (!selectedFlag)
                                    {
                                        selGrpId.Add(strGrpId);
                                        if (strGrpId.Length > 0)
                                        {
                                            //選択を解除したグループ内に部屋要素が存在すればリストから削除
                                            selectedFlag = false;
                                            for (int j = 0; j < _selGrpAry.Count; j++)
                                            {
                                                if (strGrpId == _selGrpAry[j])
                                                {
                                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, strGrpId);
                                                    _selGrpAry.RemoveAt(j);
                                                    selectedFlag = true;
                                                    break;
                                                }
                                            }
                                            if (!selectedFlag)
                                            {
                                                _selGrpAry.Add(strGrpId);
                                            }
                                        }
                                    }
                                    pDrawElement = null;
                                }
                                pDrawElements = null;
                                // If the rectangle found nothing, this reselection is skipped and
                                // the list keeps its contents.
                                for (int i = 0; i < _selGrpAry.Count; i++)
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }
                            }
                        }
                        //再表示
                        _drawObjCtrl.DrawLock = false;
                        _drawObjCtrl.ReDraw();
                    }
                    break;

                case EVENT.EVT_ENTER:
                    // With an empty list, Enter does nothing and the method returns false.
                    if (_selGrpAry.Count > 0)
                    {
                        #region 削除処理

                        // 変更中断防止
                        _drawObjCtrl.DrawLock = true;
                        // 確認メッセージ
                        if (MessageBox.Show(Resource.Message.ID_CMD_ROOM_DELETE_GUID_MSG2,
                                            GetType().Assembly.GetName().Name,
                                            MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            for (var j = 0; j < _selGrpAry.Count; j++)
                            {
                                // The gathered groups are fetched while the group still exists,
                                // then the group and each gathered group are deleted.
                                ObjectGroup.GetGatherGroup(_drawObjCtrl, _selGrpAry[j], ref pGatherGroup);
                                ObjectGroup.DeleteGroup(_drawObjCtrl, _selGrpAry[j]);
                                for (var i = 0; i < pGatherGroup.Length; i++)
                                {
                                    ObjectGroup.DeleteGroup(_drawObjCtrl, pGatherGroup[i]);
                                }
                            }
                        }
                        else
                        {
                            // On Cancel nothing is deleted and the selection is cleared; the list
                            // is still emptied by the Execute call below.
                            _drawObjCtrl.ClearSelect();
                        }

                        // 変更中断解除、再表示
                        _drawObjCtrl.DrawLock = false;
                        _drawObjCtrl.ReDraw();

                        // After either answer, the command restarts through Execute, so any
                        // further picks begin from an empty list.
                        _drawObjCtrl.BeginCmd();
                        blnRet = Execute(activeDrawWindow);

                        #endregion 削除処理
                    }

                    break;

                case EVENT.EVT_PB:
                    // Drops only a rectangle in progress and keeps the picked list; no redraw is
                    // requested here.
                    if (_selArea)
                    {
                        //範囲指定中の時ラバーラインを解除する
                        _drawObjCtrl.ResetRubber();
                        _selArea = false;
                    }
                    break;

                // Clears the rubber band and the selection and redraws, but leaves _selArea and
                // the list as they are.
                case EVENT.EVT_ESCAPE:
                    if (_selArea)
                    {
                        _drawObjCtrl.ResetRubber();
                    }
                    _drawObjCtrl.ClearSelect();
                    _drawObjCtrl.ReDraw();
                    blnRet = true;
                    break;
            }
            // False unless Escape was handled or Execute returned true.
            return blnRet;
        }
    }
}
