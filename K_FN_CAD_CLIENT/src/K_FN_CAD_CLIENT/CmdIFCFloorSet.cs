/*
 * Lets the user pick room groups on the drawing and give them one IFC floor name. Execute puts the
 * command in its idle state, and EventAction handles each input event. A left click adds or
 * removes whole groups in _selGrpAry. It does this with a point pick, or, when the click hits
 * nothing, with a two-click rubber-band rectangle whose first corner is kept in fields between
 * calls. Enter loads a RoomObject for each listed group, offers their shared floor name in a
 * dialog, writes the accepted name back to every loadable group and restarts the command, and
 * Escape leaves it.
 */
using ZENRARIA;
using K_FN_CAD_CLIENT.Common;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// State kept between EventAction calls: _selArea means a rectangle's first corner is fixed,
    /// _xCoord and _yCoord hold that corner, and _selGrpAry holds the distinct non-empty group IDs
    /// currently chosen.
    /// </summary>
    internal class CmdIFCFloorSet : CmdBase
    {
        //----------------------------------
        // PRIVATE ATTRIBUTES 
        //----------------------------------

        //描画コントロール
        private DrawObjController _drawObjCtrl;
        //選択：エリア有
        private bool _selArea;
        //X座標
        private double _xCoord;
        //Y座標
        private double _yCoord;
        //選択グループリスト
        private List<string> _selGrpAry = new List<string>();

        // パブリック CTOR
        public CmdIFCFloorSet(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            // The command keeps its own reference to the controller, which is used for every
            // selection, lock and redraw call below.
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// Puts the command in its idle state and shows the first guidance message. It runs at
        /// start and again after each Enter, so a finished assignment leaves an empty group list
        /// and no pending rectangle. It returns false, and EventAction passes that on after Enter
        /// so the command stays active.
        /// </summary>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //選択：エリア消去
            _selArea = false;
            //選択グループリスト消去
            _selGrpAry = new List<string>();
            //選択クリア
            _drawObjCtrl.ClearSelect();
            //ガイダンス表示
            CmdManager.GuidMessage(K_FN_CAD_CLIENT.Resource.Guidance.ID_CMD_IFCFLOOR_SET_GUID_MSG1);

            return false;
        }

        /// <summary>
        /// Handles one input event: left button down, Enter, right click and Escape. Any other
        /// event returns false and does nothing, and only Escape returns true.
        /// </summary>
        public override bool EventAction(frmDrawWindow activeDrawWindow,
            EVENT evtID,
            double xCoord,
            double yCoord,
            int nValue,
            double dValue,
            string cValue,
            MOUSE_BTN mouseBtn)
        {
            //戻り値
            bool ret = false;

            // pick object
            string id = "";
            // Working values shared by the branches below; GetGroup overwrites id for each picked
            // element.
            DrawElements dres = null;
            DrawElement dre = null;
            bool exist = false;
            // grpAry holds the group IDs already handled in this one pick, so a group with several
            // picked elements is toggled once, not once per element.
            List<string> grpAry = new List<string>();
            int grpSize = 0;
            RoomObject obj = null;
            string ifcFloorNamePrev = "";

            switch (evtID)
            {
                // ボタンダウン
                case EVENT.EVT_BUTTON_DOWN:
                    // Only the left button acts on button down; other buttons fall through to the
                    // break.
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // The mask is rebuilt on every left click, before the check below, so it
                        // is already set for the MaskedSelect calls in both the point and the
                        // rectangle path.
                        this._drawObjCtrl.ClearElementMask();
                        this._drawObjCtrl.SetElementMask(2, 1, new int[] { 100 });

                        // While _senectionMode is set the click is ignored; this return comes
                        // before DrawLock is set, so no lock is left held.
                        if (this._senectionMode == true)
                        {
                            return false;
                        }

                        //排他開始
                        _drawObjCtrl.DrawLock = true;

                        // First-click path, with no rectangle pending.
                        if (this._selArea == false)
                        {
                            //選択図形取得
                            dres = _drawObjCtrl.SelectElements();
                            // Before the selection is cleared, the groups of whatever is currently
                            // selected are merged into _selGrpAry. Elements with no group and IDs
                            // already listed are skipped, so groups that are selected at this
                            // point are kept.
                            for (int i = 0; i < dres.Count; i++)
                            {
                                dre = dres[i];
                                dre.GetGroup(ref id);
                                if (id.Length > 0)
                                {
                                    exist = false;
                                    for (int j = 0; j < this._selGrpAry.Count; j++)
                                    {
                                        if (id == this._selGrpAry[j])
                                        {
                                            exist = true;
                                            break;
                                        }
                                    }
                                    if (!exist)
                                    {
                                        this._selGrpAry.Add(id);
                                    }
                                }
                                dre = null;
                            }
                            //DrawElements 解放
                            dres = null;
                            //選択図形消去
                            this._drawObjCtrl.ClearSelect();

                            // The rectangle has zero size at the click point, so this is a point
                            // pick; a count above zero means something was hit.
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                //図形選択

                                //選択図形取得
                                dres = _drawObjCtrl.SelectElements();
                                for (int i = 0; i < dres.Count; i++)
                                {
                                    dre = dres[i];
                                    dre.GetGroup(ref id);
                                    // The check against grpAry also covers empty IDs, so an
                                    // element with no group is counted only once per pick.
                                    exist = false;
                                    for (int j = 0; j < grpAry.Count; j++)
                                    {
                                        if (id == grpAry[j])
                                        {
                                            exist = true;
                                            break;
                                        }
                                    }
                                    if (!exist)
                                    {
                                        grpAry.Add(id);
                                        // Toggle: a group already in _selGrpAry is deselected and
                                        // removed, and any other group is added. Example: with the
                                        // list {A}, a click that hits elements of A and B removes
                                        // A and adds B, leaving {B}.
                                        if (id.Length > 0)
                                        {
                                            exist = false;
                                            for (int j = 0; j < this._selGrpAry.Count; j++)
                                            {
                                                if (id == this._selGrpAry[j])
                                                {
                                                    //グループ解除
                                                    ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, id);
                                                    // The loop breaks right after RemoveAt, so it never
                                                    // reads past the shortened list.
                                                    this._selGrpAry.RemoveAt(j);
                                                    exist = true;
                                                    break;
                                                }
                                            }
                                            if (!exist)
                                            {
                                                this._selGrpAry.Add(id);
                                            }
                                        }
                                    }
                                    dre = null;
                                }
                                //DrawElements 解放
                                dres = null;

                                //グループ選択
                                for (int i = 0; i < _selGrpAry.Count; i++)
                                {
                                    // ClearSelect above dropped the whole selection, so every
                                    // listed group is selected again to make the display match
                                    // _selGrpAry.
                                    ObjectGroup.SelectGroup(this._drawObjCtrl, this._selGrpAry[i]);
                                }
                            }
                            else
                            {
                                // Nothing was hit, so this point becomes the first corner of a
                                // rectangle and is stored for the next left click to complete.
                                this._xCoord = xCoord;
                                this._yCoord = yCoord;
                                // Anchors a rectangular rubber band at the stored corner.
                                this._drawObjCtrl.SetFixedPoint(0x01, xCoord, yCoord);
                                this._drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);

                                //グループ選択
                                for (int i = 0; i < _selGrpAry.Count; i++)
                                {
                                    ObjectGroup.SelectGroup(this._drawObjCtrl, this._selGrpAry[i]);
                                }
                                // With this flag set, the next left click takes the rectangle
                                // branch below.
                                this._selArea = true;
                            }

                        }
                        else
                        {
                            //Rubber解除
                            this._drawObjCtrl.ResetRubber();
                            //選択：エリア消去
                            this._selArea = false;

                            // Second click: the rubber band and the flag are already reset, so
                            // rectangle mode ends whether or not anything is hit. The pick spans
                            // from the stored corner to this point, and the groups hit are toggled
                            // just as in the point path. Here _selGrpAry is not first refreshed
                            // from the current selection.
                            if (_drawObjCtrl.MaskedSelect(false, this._xCoord, this._yCoord, xCoord, yCoord) > 0)
                            {
                                //図形選択

                                //選択図形取得
                                dres = _drawObjCtrl.SelectElements();
                                for (int i = 0; i < dres.Count; i++)
                                {
                                    dre = dres[i];
                                    dre.GetGroup(ref id);
                                    exist = false;
                                    for (int j = 0; j < grpAry.Count; j++)
                                    {
                                        if (id == grpAry[j])
                                        {
                                            exist = true;
                                            break;
                                        }
                                    }
                                    if (!exist)
                                    {
                                        grpAry.Add(id);
                                        if (id.Length > 0)
                                        {
                                            exist = false;
                                            for (int j = 0; j < this._selGrpAry.Count; j++)
                                            {
                                                if (id == this._selGrpAry[j])
                                                {
                                                    //グループ解除
                                                    ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, id);
                                                    this._selGrpAry.RemoveAt(j);
                                                    exist = true;
                                                    break;
                                                }
                                            }
                                            if (!exist)
                                            {
                                                this._selGrpAry.Add(id);
                                            }
                                        }
                                    }
                                    dre = null;
                                }
                                //DrawElements 解放
                                dres = null;

                                //グループ選択
                                for (int i = 0; i < _selGrpAry.Count; i++)
                                {
                                    // Selects every listed group again after the toggle so the
                                    // display matches the list.
                                    ObjectGroup.SelectGroup(this._drawObjCtrl, this._selGrpAry[i]);
                                }
                            }
                        }

                        //排他解除
                        this._drawObjCtrl.DrawLock = false;

                        //操作対象領域の再描画
                        this._drawObjCtrl.ReDraw();
                    }
                    break;
                    // Enter key
                case EVENT.EVT_ENTER:
                    // Enter with no listed groups does nothing and leaves the command waiting.
                    if (_selGrpAry.Count > 0)
                    {
                        //選択グループ共通のIFC階名を取得
                        ifcFloorNamePrev = "";
                        // firstLoaded tells apart the state where no group has loaded yet from a
                        // group whose name is empty.
                        bool firstLoaded = false;
                        for (int i = 0; i < _selGrpAry.Count; i++)
                        {
                            // A group for which GetGroupElmNo gives zero or less, or LoadData
                            // fails, is skipped here and again in the write pass below.
                            grpSize = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _selGrpAry[i]);
                            if (grpSize > 0)
                            {
                                obj = new RoomObject(_drawObjCtrl);
                                if (obj.LoadData(grpSize))
                                {
                                    if (!firstLoaded)
                                    {
                                        ifcFloorNamePrev = obj.IFCFloorName;
                                        firstLoaded = true;
                                    }
                                    else if (ifcFloorNamePrev != obj.IFCFloorName)
                                    {
                                        // After any mismatch the name becomes empty and stays
                                        // empty: names A, A give A, while A, B, A give an empty
                                        // name.
                                        ifcFloorNamePrev = "";
                                    }
                                }
                            }
                        }

                        frmCmdIFCFloorSet dlg = new frmCmdIFCFloorSet(_drawObjCtrl);
                        // The dialog opens with the common name, or empty when the groups differ
                        // or none could be loaded.
                        dlg.IFCFloorName = ifcFloorNamePrev;
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            ifcFloorNamePrev = dlg.IFCFloorName;

                            // Each group is loaded again, its IFC floor name is overwritten with
                            // the name from the dialog, and it is saved.
                            for (int i = 0; i < _selGrpAry.Count; i++)
                            {
                                grpSize = ObjectGroup.GetGroupElmNo(_drawObjCtrl, _selGrpAry[i]);
                                if (grpSize > 0)
                                {
                                    obj = new RoomObject(_drawObjCtrl);
                                    if (obj.LoadData(grpSize))
                                    {
                                        obj.IFCFloorName = ifcFloorNamePrev;
                                        obj.SaveData();
                                    }
                                }
                            }

                            // The completion message and BeginCmd run only on OK; on cancel
                            // nothing is written and control goes straight to the cleanup below.
                            System.Windows.Forms.MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_CMD_IFCFLOOR_SET_COMP_MSG, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                            this._drawObjCtrl.BeginCmd();
                        }
                        // The dialog is disposed on both outcomes. The cleanup that follows clears
                        // the selection and redraws, and Execute then empties _selGrpAry and
                        // returns false, so the command stays active for a new pick.
                        dlg.Dispose();

                        //選択クリア
                        _drawObjCtrl.ClearSelect();
                        //操作対象領域の再描画
                        this._drawObjCtrl.ReDraw();

                        //コマンドの終了処理
                        ret = Execute(activeDrawWindow);
                    }
                    break;
                    // Right click
                case EVENT.EVT_PB:
                    // Right click only drops a pending rectangle; _selGrpAry and the current
                    // selection are left as they are.
                    if (this._selArea == true)
                    {
                        //Rubber解除
                        this._drawObjCtrl.ResetRubber();
                        //選択：エリア消去
                        this._selArea = false;
                    }
                    break;
                // Escape drops any rubber band and the selection, redraws, and returns true to
                // leave the command. _selArea is not reset here, and Execute resets it when the
                // command next starts.
                case EVENT.EVT_ESCAPE:
                    if (this._selArea == true)
                    {
                        //Rubber解除
                        this._drawObjCtrl.ResetRubber();
                    }
                    //選択クリア
                    _drawObjCtrl.ClearSelect();
                    //操作対象領域の再描画
                    this._drawObjCtrl.ReDraw();

                    //コマンドを抜ける時の処理
                    ret = true;

                    break;
            }

            return ret;
        }
    }
}
