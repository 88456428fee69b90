/*
 * Implements an interactive command that builds a set of group names by clicking or dragging over
 * drawing elements, and on Enter deletes those groups after an OK/Cancel confirmation. Execute
 * resets the state and shows guidance. EventAction receives each mouse or key event and keeps
 * _selGrpAry, the chosen groups, across clicks. A left click that hits nothing starts a rubber
 * rectangle, and the next left click closes it. Both the point pick and the rectangle pick toggle
 * each hit group in or out of _selGrpAry, then highlight every chosen group again. After
 * confirming or cancelling on Enter, the command restarts through Execute; Escape ends it.
 */
using System;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Selection state lives in the fields below, so every event call must go to the same instance
    /// between Execute and the ending Escape.
    /// </summary>
    class CmdLengthDelete : CmdBase
    {
        // 図面制御
        private DrawObjController _drawObjCtrl;
        // 領域選択フラグ
        private bool _selArea;
        // 領域開始点Ｘ座標（単位はｍｍ）
        private double _xCoord;
        // 領域開始点Ｙ座標（単位はｍｍ）
        private double _yCoord;

        // 選択Grpリスト
        private System.Collections.Generic.List<string> _selGrpAry = new System.Collections.Generic.List<string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">
        /// 図面制御クラスのインスタンス
        /// </param>
        /// <param name="nCmdID">
        /// コマンドＩＤ
        /// </param>

        public CmdLengthDelete(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            // The controller is kept for every later selection, rubber-band and delete call made
            // from EventAction.
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// コマンドの実行
        /// </summary>
        /// <param name="activeDrawWindow">
        /// アクティブな図面ウインドウ
        /// </param>
        /// <returns>
        /// 常に<b>false</b>（コマンドを続ける）。
        /// </returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // 領域選択実行
            _selArea = false;
            // グループリスト削除
            _selGrpAry = new System.Collections.Generic.List<string>();
            //ガイダンス
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_LENGTH_DELETE_GUID_MSG1);
            // Returning false keeps the command active. This method is also called from the Enter
            // branch to restart, which is why it clears both the rectangle flag and the group
            // list.
            return false;
        }

        /// <summary>
        /// コマンド時のイベント処理
        /// </summary>
        /// <param name="activeDrawWindow">
        /// アクティブな図面ウインドウ
        /// </param>
        /// <param name="evtID">
        /// イベントＩＤ
        /// </param>
        /// <param name="xCoord">
        /// カーソルのＸ座標（単位はｍｍ）
        /// </param>
        /// <param name="yCoord">
        /// カーソルのＹ座標（単位はｍｍ）
        /// </param>
        /// <param name="nValue">
        /// 値（整数。キー入力時のみ）
        /// </param>
        /// <param name="dValue">
        /// 値（浮動小数。キー入力時のみ）
        /// </param>
        /// <param name="cValue">
        /// 値（文字列。キー入力時のみ）
        /// </param>
        /// <param name="mouseBtn">
        /// マウスボタン
        /// </param>
        /// <returns>
        /// コマンドを続ける場合は<b>false</b>、
        /// コマンドを終了する場合は<b>true</b>。
        /// </returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow,
                                                               EVENT evtID,
                                                               double xCoord,
                                                               double yCoord,
                                                               int nValue,
                                                               double dValue,
                                                               string cValue,
                                                               MOUSE_BTN mouseBtn)
        {
            // Stays false for every event except Escape, so unhandled events and most handled ones
            // keep the command running.
            bool bEnd = false;
            string sGroupName = "";
            string[] aryGroup;
            DrawElements swElements;
            DrawElement swElement;
            // Used throughout as a "found or already handled" flag. Each search loop sets it false
            // before scanning.
            bool bfunc = false;

            // 今回選択で処理済みのグループ
            System.Collections.Generic.List<string> workSelGrpAry = new System.Collections.Generic.List<string>();

            // Event IDs other than the four handled cases fall through the switch and return false
            // with no change.
            switch (evtID)
            {
                // ボタンぽん
                case EVENT.EVT_BUTTON_DOWN:

                    // Only the left button acts. The element mask is cleared and reapplied on
                    // every left click, so each MaskedSelect below only picks elements that pass
                    // that mask.
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        //スナップマスク解除
                        _drawObjCtrl.ClearElementMask();

                        //長さ線のみ選択可能とする
                        _drawObjCtrl.SetElementMask(2, 1, new int[] { 130 });

                        //蘇生モードの場合は、何もしない
                        if (_senectionMode == true)
                        {
                            // When the inherited _senectionMode flag is true, the click stops here
                            // after the mask is set. It does not touch DrawLock, the selection or
                            // _selGrpAry.
                            break;
                        }

                        //描画ロックの設定
                        _drawObjCtrl.DrawLock = true;

                        // 領域フラグが未設定の場合
                        if (!(_selArea))
                        {
                            // 既に選択されている図形のグループを選択グループに取り込む
                            swElements = _drawObjCtrl.SelectElements();
                            // Before the new pick replaces the selection, the group of every
                            // currently selected element is merged into _selGrpAry. Groups
                            // selected outside this command are kept this way. Elements with an
                            // empty group name are skipped.
                            for (int i = 0; i < swElements.Count; i++)
                            {
                                swElement = swElements[i];
                                swElement.GetGroup(ref sGroupName);
                                // 図形にグループ名称がある場合
                                if (sGroupName.Length > 0)
                                {
                                    // 既に登録しているグループのチェック
                                    bfunc = false;
                                    // Linear duplicate check, so each group name appears at most
                                    // once in _selGrpAry.
                                    for (int j = 0; j < _selGrpAry.Count; j++)
                                    {
                                        if (sGroupName == _selGrpAry[j])
                                        {
                                            bfunc = true;
                                            break;
                                        }
                                    }
                                    if (!(bfunc))
                                    {
                                        //選択グループを格納
                                        _selGrpAry.Add(sGroupName);
                                    }
                                }
                                swElement = null;
                            }
                            swElements = null;

                            // すでに選択した図形の選択を解除する
                            _drawObjCtrl.ClearSelect();

                            // 部分一致で選択する
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                // MaskedSelect was called with identical corners, so it picks at
                                // the click point. ClearSelect ran first, so the selection now
                                // holds only the elements just hit.
                                swElements = _drawObjCtrl.SelectElements();
                                for (int i = 0; i < swElements.Count; i++)
                                {
                                    swElement = swElements[i];
                                    swElement.GetGroup(ref sGroupName);
                                    // 今回の選択で同じグループを処理済みか調べる
                                    bfunc = false;
                                    // workSelGrpAry records groups already decided in this click.
                                    // Without it, two hit elements of the same group would toggle
                                    // that group on and then off again.
                                    for (int j = 0; j < workSelGrpAry.Count; j++)
                                    {
                                        if (sGroupName == workSelGrpAry[j])
                                        {
                                            bfunc = true;
                                            break;
                                        }
                                    }
                                    if (!(bfunc))
                                    {
                                        //READ-0閉合グループ以外のグループは選択を解除する
                                        aryGroup = sGroupName.Split('_');
                                        // Example: "R-0_5" splits into two parts with first part
                                        // "R-0" and is kept, "ABC_1" is deselected and skipped,
                                        // and "ABC" (one part) is kept. An empty name splits into
                                        // one empty part and is also kept.
                                        if (aryGroup.Length > 1 && aryGroup[0] != "R-0")
                                        {
                                            ObjectGroup.RemoveSelectGroup(_drawObjCtrl, sGroupName);
                                            // A rejected group is not added to workSelGrpAry, so a
                                            // later element of the same group goes through this
                                            // check again and is deselected again.
                                            bfunc = true;
                                        }
                                    }
                                    if (!(bfunc))
                                    {
                                        // The name is marked as handled even when empty. Only
                                        // non-empty names reach the toggle below, so nameless
                                        // elements never enter _selGrpAry.
                                        workSelGrpAry.Add(sGroupName);
                                        // 図形にグループ名称がある場合
                                        if (sGroupName.Length > 0)
                                        {
                                            bfunc = false;
                                            // 登録しているグループのチェック
                                            for (int j = 0; j < _selGrpAry.Count; j++)
                                            {
                                                if (sGroupName == _selGrpAry[j])
                                                {
                                                    //グループが存在するときは、リストから削除する
                                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, sGroupName);
                                                    // Toggle off: the group is deselected and removed.
                                                    // The break follows at once, so removing inside the
                                                    // index loop does not skip entries.
                                                    _selGrpAry.RemoveAt(j);
                                                    bfunc = true;
                                                    break;
                                                }
                                            }
                                            if (!(bfunc))
                                            {
                                                //選択グループを格納
                                                _selGrpAry.Add(sGroupName);
                                            }
                                        }
                                    }
                                    swElement = null;
                                }
                                swElements = null;

                                // Deselecting one group may have affected the display, so every
                                // remaining chosen group is selected again to show the current
                                // set.
                                for (int i = 0; i < _selGrpAry.Count; i++)
                                {
                                    //グループを表示する
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }

                            }
                            // すべての図形が選択できなかった場合
                            else
                            {
                                // 領域選択実行の初期処理
                                // セット座標
                                _xCoord = xCoord;
                                // Nothing was hit at the point, so this click becomes the first
                                // corner of a rectangle. The stored coordinates are used by the
                                // next left click, and SetFixedPoint plus SetRubber draw the
                                // rectangle while the cursor moves.
                                _yCoord = yCoord;
                                // セット固定開始点
                                _drawObjCtrl.SetFixedPoint(1, xCoord, yCoord);
                                // セットラバー形
                                _drawObjCtrl.SetRubber(RUBBER.TYPE_RECT);

                                // 選択したものを反転表示
                                for (int i = 0; i < _selGrpAry.Count; i++)
                                {
                                    //グループを表示する
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }

                                // 領域選択フラグをオンにする
                                _selArea = true;
                            }
                        }
                        // 領域フラグがセットされている場合
                        else
                        {
                            // 復帰させる前に引いたラバー矩形を消す
                            _drawObjCtrl.ResetRubber();
                            // 領域選択フラグをオフにする
                            _selArea = false;

                            // 領域選択を行う
                            if (_drawObjCtrl.MaskedSelect(false, _xCoord, _yCoord, xCoord, yCoord) > 0)
                            {
                                // Second corner of the rectangle. The rubber band is already
                                // removed and _selArea is cleared, so a third click starts a new
                                // pick. Every hit element goes through the same R-0 filter and
                                // toggle rules as the point pick.
                                swElements = _drawObjCtrl.SelectElements();
                                for (int i = 0; i < swElements.Count; i++)
                                {
                                    swElement = swElements[i];
                                    swElement.GetGroup(ref sGroupName);
                                    // 今回の選択で同じグループを処理済みか調べる
                                    bfunc = false;
                                    // Same per-click duplicate guard as the point pick.
                                    // workSelGrpAry is a local list, so it starts empty for each
                                    // event.
                                    for (int j = 0; j < workSelGrpAry.Count; j++)
                                    {
                                        if (sGroupName == workSelGrpAry[j])
                                        {
                                            bfunc = true;
                                            break;
                                        }
                                    }
                                    if (!(bfunc))
                                    {
                                        //READ-0閉合グループ以外のグループは選択を解除する
                                        aryGroup = sGroupName.Split('_');
                                        if (aryGroup.Length > 1 && aryGroup[0] != "R-0")
                                        {
                                            ObjectGroup.RemoveSelectGroup(_drawObjCtrl, sGroupName);
                                            bfunc = true;
                                        }
                                    }
                                    if (!(bfunc))
                                    {
                                        workSelGrpAry.Add(sGroupName);
                                        // 図形にグループ名称がある場合
                                        if (sGroupName.Length > 0)
                                        {
                                            bfunc = false;
                                            // 登録しているグループのチェック
                                            for (int j = 0; j < _selGrpAry.Count; j++)
                                            {
                                                if (sGroupName == _selGrpAry[j])
                                                {
                                                    //グループが存在するときは、リストから削除する
                                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, sGroupName);
                                                    _selGrpAry.RemoveAt(j);
                                                    bfunc = true;
                                                    break;
                                                }
                                            }
                                            if (!(bfunc))
                                            {
                                                //選択グループを格納
                                                _selGrpAry.Add(sGroupName);
                                            }
                                        }
                                    }
                                    swElement = null;
                                }
                                swElements = null;

                                // Re-highlights the chosen groups. If the rectangle caught
                                // nothing, this is skipped and the earlier highlighting stays as
                                // it was.
                                for (int i = 0; i < _selGrpAry.Count; i++)
                                {
                                    //グループを表示する
                                    ObjectGroup.SelectGroup(_drawObjCtrl, _selGrpAry[i]);
                                }
                            }
                        }

                        //描画ロックの解除
                        _drawObjCtrl.DrawLock = false;

                        //矩形領域選択用のForeignループ時の再描画問題を回避
                        _drawObjCtrl.ReDraw();
                    }

                    // After either pick path, DrawLock is released and ReDraw runs, so the screen
                    // shows the new selection in one refresh.
                    break;

                // Enter only acts when at least one group has been chosen. Otherwise it is ignored
                // and the command keeps collecting.
                case EVENT.EVT_ENTER:

                    //選択グループが一つでも存在する場合
                    if (_selGrpAry.Count > 0)
                    {
                        //描画ロックの設定
                        _drawObjCtrl.DrawLock = true;

                        //メッセージボックス
                        if (MessageBox.Show(Resource.Message.ID_CMD_LENGTH_DELETE_GUID_MSG2, this.GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            //工事情報削除
                            for (int i = 0; i < _selGrpAry.Count; i++)
                            {
                                // On OK, every chosen group is deleted through
                                // ObjectGroup.DeleteGroup. On Cancel, only the selection is
                                // cleared, and the groups are dropped from the list by the restart
                                // below.
                                ObjectGroup.DeleteGroup(_drawObjCtrl, _selGrpAry[i]);
                            }
                        }
                        else
                        {
                            //選択解除
                            _drawObjCtrl.ClearSelect();
                        }

                        //描画ロックの解除
                        _drawObjCtrl.DrawLock = false;

                        //矩形領域選択用のForeignループ時の再描画問題を回避
                        _drawObjCtrl.ReDraw();

                        //複数削除可能
                        _drawObjCtrl.BeginCmd();
                        // BeginCmd followed by Execute empties _selGrpAry and shows the guidance
                        // again, so more deletions can follow. Execute returns false, so the
                        // command stays active.
                        bEnd = this.Execute(activeDrawWindow);
                    }

                    break;

                // Only cancels a rectangle in progress. The chosen groups and their highlighting
                // stay unchanged.
                case EVENT.EVT_PB:

                    // 図形領域選択中だった場合
                    if (_selArea)
                    {
                        _drawObjCtrl.ResetRubber();
                        // 領域選択フラグをオフにする
                        _selArea = false;
                    }

                    break;

                // Escape removes any pending rubber band and clears the selection, then ends the
                // command. _selArea is not reset here, but Execute resets it when the command next
                // starts.
                case EVENT.EVT_ESCAPE:

                    if (_selArea)
                    {
                        // ラバー矩形を消す
                        _drawObjCtrl.ResetRubber();
                    }
                    // The chosen groups are not deleted. Only their highlighting is removed.
                    _drawObjCtrl.ClearSelect();
                    // 終了
                    bEnd = true;

                    break;
            }
            // true only after Escape, which tells the caller to end the command.
            return bEnd;
        }
    }
}
