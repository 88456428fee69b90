/*
 * Collects spot groups for deletion through toggle selection, then deletes them on Enter. A left
 * click on an element adds its group to _selGrpAry, or removes it if already listed. A click on
 * empty space starts a rectangle rubber band, and the next click toggles every group inside the
 * rectangle. _selArea is true only while a rectangle corner is pending. Groups in _selGrpAry are
 * re-highlighted with SelectGroup after each change. Enter asks for confirmation, deletes all
 * listed groups, and restarts through Execute, which empties the list.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// スポット削除コマンド
    /// </summary>
    class CmdSpotDelete : CmdBase
    {
        /// <summary>
        /// Drawing controller used for masking, selection, highlighting and deletion.
        /// </summary>
        private DrawObjController _drawObjCtrl = null;

        /// <summary>範囲選択開始フラグ</summary>
        private bool _selArea = false;

        /// <summary>範囲選択開始X座標</summary>
        private double _xCoord;

        /// <summary>範囲選択開始Y座標</summary>
        private double _yCoord;

        /// <summary>グループ選択リスト</summary>
        private List<string> _selGrpAry = new List<string>();

        #region 初期化処理

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">描画制御クラスのオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdSpotDelete(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// スポット削除コマンドの初期表示処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウインドウクラスのインスタンス</param>
        /// <returns>コマンドの終了要求(true=終了要求あり)</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // 変数を初期化
            this._selArea = false;
            // A new list is created so the groups listed in a previous run are not carried over.
            this._selGrpAry = new List<string>();

            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SPOT_DELETE_GUID_MSG1);

            return false;
        }
        #endregion

        #region イベント処理

        /// <summary>
        /// スポット削除処理 イベント処理
        /// </summary>
        /// <param name="activeDrawWindow">アクティブな描画ウインドウクラスのインスタンス</param>
        /// <param name="evtID">イベントID</param>
        /// <param name="xCoord">入力されたイベントのXデバイス座標</param>
        /// <param name="yCoord">入力されたイベントのYデバイス座標</param>
        /// <param name="nValue">int型入力データ</param>
        /// <param name="dValue">Double型入力データ</param>
        /// <param name="cValue">string型入力データ</param>
        /// <param name="mouseBtn">押されたボタンを判別(MOUSE_BTN.MOUSE_LEFT_BTN == 左クリック, MOUSE_BTN.MOUSE_RIGHT_BTN == 右クリック)</param>
        /// <returns>コマンド終了要求</returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID,
            double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool ret = false;

            switch (evtID)
            {
                //---------------------------------------
                // マウスイベント
                //---------------------------------------
                case EVENT.EVT_BUTTON_DOWN:
                    // Only the left button selects; other buttons are ignored.
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // 左クリック
                        // 要素マスクを設定
                        this._drawObjCtrl.ClearElementMask();
                        int[] maskValue = { 140 };
                        this._drawObjCtrl.SetElementMask(2, 1, maskValue);

                        // 区画モードの場合は処理終了
                        if (this._senectionMode == true)
                        {
                            // In section mode the handler returns before DrawLock is set, so no
                            // lock is left held.
                            return false;
                        }
                        // DrawLock stays true for both click branches and is released once, after
                        // the selection work, before the redraw.
                        this._drawObjCtrl.DrawLock = true;
                        if (this._selArea == false)
                        {
                            //----------------------
                            // 1クリック目
                            //----------------------

                            // 以前に選択されたグループ要素を選択状態に戻す
                            DrawElements drawElms = this._drawObjCtrl.SelectElements();
                            // Groups of elements that are still selected are merged into
                            // _selGrpAry without duplicates before ClearSelect, so the list keeps
                            // them even though the selection is cleared.
                            for (int nLp = 0; nLp < drawElms.Count; nLp++)
                            {
                                DrawElement elm = drawElms[nLp];
                                string groupName = "";
                                elm.GetGroup(ref groupName);
                                if (groupName.Length > 0)
                                {
                                    // 処理済みグループは処理しない
                                    bool bFind = false;
                                    for (int nGrpLp = 0; nGrpLp < this._selGrpAry.Count; nGrpLp++)
                                    {
                                        if (groupName == this._selGrpAry[nGrpLp])
                                        {
                                            bFind = true;
                                            break;
                                        }
                                    }
                                    if (bFind == false)
                                    {
                                        this._selGrpAry.Add(groupName);
                                    }
                                }

                                elm = null;
                            }
                            drawElms = null;

                            // 要素選択前に全て選択解除
                            this._drawObjCtrl.ClearSelect();

                            //  クリック要素を取得する
                            if (this._drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                // 図形を選択できた場合
                                drawElms = this._drawObjCtrl.SelectElements();
                                // clickGroups makes each group toggle at most once per click.
                                // Without it, a group with two elements under the cursor would be
                                // added by the first element and removed again by the second.
                                List<string> clickGroups = new List<string>();
                                for (int nLp = 0; nLp < drawElms.Count; nLp++)
                                {
                                    DrawElement elm = drawElms[nLp];
                                    string groupName = "";
                                    elm.GetGroup(ref groupName);
                                    bool bFind = false;
                                    for (int nGrpLp = 0; nGrpLp < clickGroups.Count; nGrpLp++)
                                    {
                                        if (groupName == clickGroups[nGrpLp])
                                        {
                                            bFind = true;
                                            break;
                                        }
                                    }
                                    if (bFind == false)
                                    {
                                        clickGroups.Add(groupName);
                                        // Elements with an empty group name are recorded as seen
                                        // but never toggled.
                                        if (groupName.Length > 0)
                                        {
                                            // 以前に処理済みグループは処理しない
                                            bFind = false;
                                            for (int nGrpLp = 0; nGrpLp < this._selGrpAry.Count; nGrpLp++)
                                            {
                                                if (groupName == this._selGrpAry[nGrpLp])
                                                {
                                                    // 選択要素は表示解除して、選択リストから削除
                                                    ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, groupName);
                                                    this._selGrpAry.RemoveAt(nGrpLp);

                                                    bFind = true;
                                                    break;
                                                }
                                            }
                                            if (bFind == false)
                                            {
                                                this._selGrpAry.Add(groupName);
                                            }
                                        }
                                    }
                                    elm = null;
                                }
                                drawElms = null;

                                // 選択グループを表示状態に戻す
                                for (int nLp = 0; nLp < this._selGrpAry.Count; nLp++)
                                {
                                    // Every listed group is highlighted again so the display
                                    // matches _selGrpAry after ClearSelect.
                                    ObjectGroup.SelectGroup(this._drawObjCtrl, this._selGrpAry[nLp]);
                                }
                            }
                            else
                            {
                                // 図形が選択できない場合
                                this._xCoord = xCoord;
                                this._yCoord = yCoord;
                                // 基準点、ラバーは四角
                                this._drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
                                this._drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);

                                // 選択グループを表示状態に戻す
                                for (int nLp = 0; nLp < this._selGrpAry.Count; nLp++)
                                {
                                    // Listed groups are highlighted again here too, because
                                    // ClearSelect ran before the miss.
                                    ObjectGroup.SelectGroup(this._drawObjCtrl, this._selGrpAry[nLp]);
                                }

                                // 範囲選択開始
                                this._selArea = true;
                            }
                        }
                        else
                        {
                            //----------------------
                            // 2クリック目
                            //----------------------
                            this._drawObjCtrl.ResetRubber();
                            this._selArea = false;
                            // The rectangle runs from the stored corner to this click. If nothing
                            // is found, the list and highlighting stay as they were.
                            if (this._drawObjCtrl.MaskedSelect(false, this._xCoord, this._yCoord, xCoord, yCoord) > 0)
                            {
                                // 図形を選択できた場合
                                DrawElements drawElms = this._drawObjCtrl.SelectElements();
                                // Same per-click dedup as the single-click case, so a group with
                                // several elements inside the rectangle toggles only once.
                                List<string> secGroups = new List<string>(); // 処理済みグループ
                                for (int nLp = 0; nLp < drawElms.Count; nLp++)
                                {
                                    DrawElement elm = drawElms[nLp];
                                    string groupName = "";
                                    elm.GetGroup(ref groupName);
                                    bool bFind = false;
                                    for (int nGrpLp = 0; nGrpLp < secGroups.Count; nGrpLp++)
                                    {
                                        if (groupName == secGroups[nGrpLp])
                                        {
                                            bFind = true;
                                            break;
                                        }
                                    }
                                    if (bFind == false)
                                    {
                                        secGroups.Add(groupName);
                                        if (groupName.Length > 0)
                                        {
                                            // 以前に処理済みグループは処理しない
                                            bFind = false;
                                            for (int nGrpLp = 0; nGrpLp < this._selGrpAry.Count; nGrpLp++)
                                            {
                                                if (groupName == this._selGrpAry[nGrpLp])
                                                {
                                                    // 選択要素は表示解除して、選択リストから削除
                                                    ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, groupName);
                                                    this._selGrpAry.RemoveAt(nGrpLp);

                                                    bFind = true;
                                                    break;
                                                }
                                            }
                                            if (bFind == false)
                                            {
                                                this._selGrpAry.Add(groupName);
                                            }
                                        }
                                    }

                                    elm = null;
                                }
                                drawElms = null;

                                // 選択グループを表示状態に戻す
                                for (int nLp = 0; nLp < this._selGrpAry.Count; nLp++)
                                {
                                    ObjectGroup.SelectGroup(this._drawObjCtrl, this._selGrpAry[nLp]);
                                }
                            }
                        }

                        // Released for every left-click path that got past the section-mode check.
                        this._drawObjCtrl.DrawLock = false;
                        this._drawObjCtrl.ReDraw();
                        }
                    break;

                //---------------------------------------
                // キーボードイベント
                //---------------------------------------
                    // [Enter]キー：選択グループを削除する
                case EVENT.EVT_ENTER:
                    // Enter with no listed groups does nothing. On cancel nothing is deleted, but
                    // the Execute call after the prompt still empties the list.
                    if (this._selGrpAry.Count > 0)
                    {
                        this._drawObjCtrl.DrawLock = true;
                        if (MessageBox.Show(Resource.Message.ID_CMD_SPOT_DELETE_GUID_MSG2, GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // 選択グループを消去
                            for (int nGrpLp = 0; nGrpLp < this._selGrpAry.Count; nGrpLp++)
                            {
                                ObjectGroup.DeleteGroup(this._drawObjCtrl, this._selGrpAry[nGrpLp]);
                            }
                        }
                        this._drawObjCtrl.DrawLock = false;
                        this._drawObjCtrl.ReDraw();
                        this._drawObjCtrl.BeginCmd();
                        // Execute resets the state and returns false, so the command continues
                        // after a deletion.
                        ret = this.Execute(activeDrawWindow);
                    }
                    break;

                case EVENT.EVT_PB:
                    // EVT_PB cancels only a pending rectangle; the listed groups are kept.
                    if (this._selArea == true)
                    {
                        this._drawObjCtrl.ResetRubber();
                        this._selArea = false;
                    }
                    break;

                // [ESC]キー
                case EVENT.EVT_ESCAPE:
                    // Escape clears the rubber band and the selection and always ends the command.
                    if (this._selArea == true)
                    {
                        this._drawObjCtrl.ResetRubber();
                    }
                    this._drawObjCtrl.ClearSelect();
                    ret = true;
                    break;
            }

            return ret;
        }
        #endregion
    }
}
