/*
 * Implements a two-step room copy: the first left click picks a room, the second sets a base point
 * and puts the room on the clipboard. Execute resets the step and shows the first prompt, and
 * EventAction then takes each mouse or key event and advances through _param. When one click hits
 * elements of more than one group, the base class's stacked-group choice (_senectionMode,
 * SelectGroupEventAction) takes over, and Enter confirms the pick. A room is recognised by a group
 * name starting with "R-", and its attached groups are selected and copied with it. Escape or a
 * finished copy ends the command.
 */
using SOLREMEX.Constant;
using K_FN_CAD_CLIENT.Resource;
using System;
/*
 * ファイル名　：CmdRoomCopy.cs
 * 概　　要　：室コピーコマンドクラス
 * 作　成　日　：2015/01/13
 */
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 室コピーコマンドクラスです。
    /// </summary>
    class CmdRoomCopy : CmdBase
    {
        /// <summary>
        /// Drawing controller, also passed to the base class; used here for masks, selection,
        /// clipboard transfer and adding or deleting elements.
        /// </summary>
        private DrawObjController _drawObjCtrl;
        /// <summary>
        /// Moves from 0 to 1 only after a room group and its attached groups are selected, either
        /// on a direct click or through the Enter choice; Execute sets it back to 0.
        /// </summary>
        private int _param;  // 0:室選択 1:コピー基点

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">DrawObjController クラス</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdRoomCopy(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// コマンドを実行します。
        /// </summary>
        /// <param name="activeDrawWindow">操作対象の窓</param>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Each run starts at room selection, so a step 1 left from an earlier run can't skip
            // the room pick.
            _param = 0;

            // ガイダンスを設定する
            CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_COPY_GUID_MSG1);

            // Returning false keeps the command active, so later clicks reach EventAction.
            return false;
        }

        /// <summary>
        /// イベントアクション
        /// </summary>
        /// <param name="activeDrawWindow">操作対象の窓</param>
        /// <param name="evtID">イベントID</param>
        /// <param name="xCoord">ユーザー空間の x 座標</param>
        /// <param name="yCoord">ユーザー空間の y 座標</param>
        /// <param name="nValue">int 値</param>
        /// <param name="dValue">numeric 値</param>
        /// <param name="cValue">char 値</param>
        /// <param name="mouseBtn">マウスボタンフラグ</param>
        /// <returns>終了フラグ(true：終了  false：継続有り)</returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // Stays false unless the copy finishes or Escape is pressed; a false result keeps the
            // command running.
            bool bExit = false;
            string nGroup = "";
            // nSelNo is only assigned inside the stacked-group branch, so a non-zero value later
            // means the event came while a group choice was open.
            int nSelNo = 0;
            DrawElements Elements = null;
            DrawElement elm = null;

            //積層グループ選択
            if (_senectionMode)
            {
                // A result of -1 ends the command at once by returning true; otherwise the value
                // is the chosen element number or 0.
                nSelNo = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (nSelNo == -1)
                {
                    return true;
                }
            }

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:

                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        if (_param == 0)
                        {
                            // 室選択
                            _drawObjCtrl.ClearElementMask();
                            // The mask limits the following selects to the element type given
                            // here; the mask arguments are passed through as they stand.
                            int[] aElmType = new int[] { 100 };
                            _drawObjCtrl.SetElementMask(2, 1, aElmType);

                            //積層グループ選択中は終了
                            if (_senectionMode)
                            {
                                // While a stacked-group choice is open, a click does not start a
                                // new pick; the choice is confirmed with Enter.
                                return false;
                            }

                            //積層グループ時に色を変えて選択
                            if (nSelNo == 0)
                            {
                                // Using the same coordinate for both corners selects what lies
                                // under the cursor.
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                Elements = _drawObjCtrl.SelectElements();

                                //複数選択されている
                                if (Elements.Count > 1)
                                {
                                    //配置グループの個数がマッチしているか
                                    int sen_matinum = Elements.Count;
                                    // With two or more hits the distinct group names are gathered;
                                    // for example hits in groups A, A and B give the names A and B
                                    // and two group element numbers.
                                    int[] aryMatiNo = new int[sen_matinum];
                                    List<int> sen_matiNo = new List<int>();
                                    List<string> sen_matings = new List<string>();
                                    nGroup = "";
                                    bool add_flg = false;
                                    //積層グループのグループ名と要素を判定
                                    for (int i = 0; i < Elements.Count; i++)
                                    {
                                        elm = Elements[i];
                                        // Elements outside any group give an empty name and are
                                        // skipped.
                                        elm.GetGroup(ref nGroup);
                                        elm = null;

                                        if (nGroup.Length > 0)
                                        {
                                            add_flg = false;
                                            // This search keeps each group name once, so several
                                            // hits inside one group count as a single group.
                                            for (int j = 0; j < sen_matings.Count; j++)
                                            {
                                                if (nGroup == sen_matings[j])
                                                {
                                                    add_flg = true;
                                                    break;
                                                }
                                            }

                                            if (!add_flg)
                                            {
                                                //グループ名を追加
                                                sen_matings.Add(nGroup);

                                                //グループでデータを取得
                                                elm = _drawObjCtrl.GroupElement(nGroup);
                                                // These group element numbers are the candidates
                                                // handed to SetGroupSelection; at Enter the chosen
                                                // number is checked to be a group element.
                                                sen_matiNo.Add(elm.ElmNo);
                                                elm = null;
                                            }
                                        }
                                    }

                                    //配置グループが複数ある
                                    if (sen_matiNo.Count > 1)
                                    {
                                        // With this flag set, later events go through
                                        // SelectGroupEventAction first.
                                        _senectionMode = true;

                                        //積層グループのリスト作成
                                        sen_matinum = sen_matiNo.Count;
                                        // The array sized to the hit count is replaced by the
                                        // array of group element numbers.
                                        aryMatiNo = sen_matiNo.ToArray();

                                        //グループのハイライト設定
                                        SetGroupSelection(sen_matinum, aryMatiNo, 16, 3, 17, 3);

                                        // ガイダンスを設定する
                                        CmdManager.GuidMessage(Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);

                                        //選択した要素を非選択状態にする
                                        _drawObjCtrl.ClearSelect();
                                        // The plain selection is cleared so only the group
                                        // highlight remains, and false keeps the command waiting
                                        // for the user's choice.
                                        Elements = null;
                                        return false;
                                    }
                                }
                            }

                            //室ラインのエリア上
                            if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                            {
                                // Reached when the click hit one element or only one group; only
                                // the first hit is examined.
                                Elements = _drawObjCtrl.SelectElements();
                                elm = Elements[0];
                                ELEMENT elmType = elm.Type;

                                // Only these primitive types count as part of a room's area; any
                                // other type leaves the step at 0 and the click has no effect.
                                if (elmType == ELEMENT.TYPE_ARC || elmType == ELEMENT.TYPE_LINE || elmType == ELEMENT.TYPE_TEXTSTRING ||
                                    elmType == ELEMENT.TYPE_HATCH || elmType == ELEMENT.TYPE_PAINT)
                                {
                                    // 室エリア
                                    nGroup = "";
                                    // A group name beginning with "R-" marks a room; clicks on
                                    // other groups are ignored.
                                    elm.GetGroup(ref nGroup);

                                    //ルーム系か
                                    if (nGroup.StartsWith("R-", StringComparison.Ordinal))
                                    {
                                        // Clearing first leaves exactly the room and its attached
                                        // groups selected for the copy step.
                                        _drawObjCtrl.ClearSelect();

                                        // 配置グループ選択
                                        ObjectGroup.SelectGroup(_drawObjCtrl, nGroup);

                                        // 室付属取得
                                        int nGatherGroup = 0;
                                        string[] sGatherGroup = null;
                                        // Returns the count and names of the groups attached to
                                        // the room; each one is selected so it is copied together
                                        // with the room.
                                        ObjectGroup.GetRoomGatherGroup(_drawObjCtrl, nGroup, ref nGatherGroup, ref sGatherGroup);

                                        // 室付属グループ選択
                                        for (int i = 0; i < nGatherGroup; i++)
                                        {
                                            // グループ選択
                                            ObjectGroup.SelectGroup(_drawObjCtrl, sGatherGroup[i]);
                                        }

                                        // 室コピー時は基点ガイド
                                        _param = 1;

                                        // ガイダンスを設定する
                                        CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_COPY_GUID_MSG2);

                                        // Still false: the command now waits for the base point
                                        // click.
                                        bExit = false;
                                    }
                                }

                                elm = null;
                                Elements = null;
                            }
                        }
                        else
                        {
                            // 基点選択
                            List<int> aryElm = new List<int>();

                            // 室選択
                            Elements = _drawObjCtrl.SelectElements();
                            // Collects the element numbers of everything selected in step 0, which
                            // is the room and its attached groups.
                            for (int i = 0; i < Elements.Count; i++)
                            {
                                elm = Elements[i];
                                aryElm.Add(elm.ElmNo);
                                elm = null;
                            }

                            Elements = null;

                            // A temporary point element marks the base; a number of 0 or less
                            // means it was not created, and then nothing goes to the clipboard but
                            // the command still ends.
                            int elmNoBase = _drawObjCtrl.AddPoint(xCoord, yCoord);
                            if (elmNoBase > 0)
                            {
                                //ユーザエリアデータセット
                                elm = _drawObjCtrl.DrawElement(elmNoBase);
                                // The point's user area holds the base x at offset 0, y at offset
                                // 8 and the window caption from offset 16, so the copied data
                                // carries the base and the source window name.
                                elm.SetUserAreaDouble(0, xCoord);
                                elm.SetUserAreaDouble(8, yCoord);
                                elm.SetUserAreaStr(16, activeDrawWindow.Text);

                                elm = null;
                                // Adding the point after the room elements makes it part of the
                                // copied set.
                                aryElm.Add(elmNoBase);

                                // クリップボード転送
                                int nCopyNo = aryElm.Count;
                                int[] elmCopy = aryElm.ToArray();
                                // The clipboard is emptied before copying so it holds only this
                                // room, and the click point is passed as the copy origin.
                                if (nCopyNo > 0)
                                {
                                    // クリップボード消去
                                    _drawObjCtrl.ClipboardEmpty();

                                    // クリップボード転送
                                    _drawObjCtrl.ClipboardCopy(nCopyNo, elmCopy, xCoord, yCoord);
                                }

                                // 基点消去
                                int[] nElmtNo = new int[] { elmNoBase };
                                // The point is removed from the drawing once copied, since it is
                                // needed only in the clipboard data.
                                _drawObjCtrl.Delete(1, nElmtNo);
                            }

                            // 選択要素のハイライト解除
                            _drawObjCtrl.ClearSelect();

                            // The copy step is complete, so the command ends.
                            bExit = true;
                        }
                    }

                    break;

                case EVENT.EVT_ENTER:
                    // Enter confirms a stacked-group choice; without an open choice nSelNo is 0
                    // and Enter does nothing.
                    if (nSelNo != 0)
                    {
                        //積層グループの選択を終了
                        _senectionMode = false;
                        // Selection mode is switched off before the type check, so choosing a
                        // group that is not a room still closes the choice and leaves the step at
                        // 0.
                        elm = _drawObjCtrl.DrawElement(nSelNo);
                        if (elm.Type == ELEMENT.TYPE_GROUP)
                        {
                            // The name is read from the group element itself with GetGroupData,
                            // not from a member element with GetGroup as in the click path.
                            elm.GetGroupData(ref nGroup);

                            //ルーム系か
                            if (nGroup.StartsWith("R-", StringComparison.Ordinal))
                            {
                                // From here the steps match the direct-click path: the room and
                                // its attached groups are selected and the step moves to 1.
                                _drawObjCtrl.ClearSelect();

                                // 配置グループ選択
                                ObjectGroup.SelectGroup(_drawObjCtrl, nGroup);

                                // 室付属取得
                                int nGatherGroup = 0;
                                string[] sGatherGroup = null;
                                ObjectGroup.GetRoomGatherGroup(_drawObjCtrl, nGroup, ref nGatherGroup, ref sGatherGroup);

                                // 室付属グループ選択
                                for (int i = 0; i < nGatherGroup; i++)
                                {
                                    // グループ選択
                                    ObjectGroup.SelectGroup(_drawObjCtrl, sGatherGroup[i]);
                                }

                                // 室コピー時は基点ガイド
                                _param = 1;

                                // ガイダンスを設定する
                                CmdManager.GuidMessage(Guidance.ID_CMD_ROOM_COPY_GUID_MSG2);

                                bExit = false;
                            }
                        }
                        elm = null;
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // Escape drops any selection and redraws, ending the command in either step.
                    _drawObjCtrl.ClearSelect();
                    _drawObjCtrl.ReDraw();

                    bExit = true;
                    break;
            }

            // true ends the command; false keeps it waiting for further events.
            return bExit;
        }

    }
}
