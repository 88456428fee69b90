/*
 * Implements the interactive room-editing command. The user clicks a figure whose group name
 * begins with "R-", a modal frmCmdRoomDefine dialog edits that room's RoomObject, and the
 * outline's length and line-number labels are rebuilt. Execute prepares the dialog; EventAction
 * then receives each mouse and key event and dispatches on _evtMode: 0 picks a room, offering a
 * group-choice list when one click hits several groups; 1 and 2 hand events to RoomPlusMinusFunc;
 * 3 hands them to GatherFunc. DispRoomDefine is the hub each path returns to, and the dialog
 * result decides whether to save and relabel, enter a sub-mode or finish. GetLineInfo has to run
 * before MakeRoomLineInf, because the latter reuses the label sizes the former records in
 * _tmpLineInfoAry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Common;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Keeps its state in fields across EventAction calls. _evtMode selects the sub-mode (0 pick, 1
    /// and 2 plus/minus, 3 gather). _roomObj is the room whose GroupName modes 1 to 3 use to reopen
    /// the dialog. _roomDefine is recreated by Execute and disposed once EventAction returns true.
    /// _modePlus is passed to RoomPlusMinusFunc as its direction flag. _evtGather is set true
    /// whenever the gather sub-mode is entered from the dialog or kept after Enter.
    /// </summary>
    class CmdRoomEdit : CmdBase
    {
        //親の窓のインスタンスを保存しておく
        frmMainFrame _mainFrame;

        //DrawObjectに対しての操作を実行するクラスのインスタンスを作成
        DrawObjController _drawObjCtrl;

        //増減の処理を行う際にどちらの処理を行うかのフラグ
        bool _modePlus = false;

        //図形の集計の編集を完了するタイミングの制御用フラグ
        bool _evtGather = false;

        //部屋情報の編集ウィンドウ
        frmCmdRoomDefine _roomDefine;

        //編集対象の部屋情報
        RoomObject _roomObj = null;

        //面積表示の文字列の再作成用に、編集前の文字と位置情報を格納しておく用の構造体
        struct typeTempLineInfo
        {
            /// <summary>
            /// Fourth integer returned by GetAttr for the label. MakeRoomLineInf treats 162 as a
            /// length label and 161 as a line-number label when matching.
            /// </summary>
            public int BufType;

            /// <summary>
            /// Label text as read. A length label matches only if the newly formatted length string
            /// is identical, so a changed length falls back to the default size.
            /// </summary>
            public string Buf;

            /// <summary>
            /// Insertion point of the label. GetLineInfo skips any later label within 1.0 of a
            /// stored one on both axes, and arc labels are matched by this position within 1.0.
            /// </summary>
            public double PosX;

            /// <summary>
            /// Y counterpart of PosX, used in the same 1.0 tolerance tests.
            /// </summary>
            public double PosY;

            /// <summary>
            /// Tag read with GetTag. MakeRoomLineInf tags every label it creates with its 1-based
            /// element counter, so straight-line labels are matched on this value.
            /// </summary>
            public int LineNo;

            /// <summary>
            /// Controller TextWidth after SetElmAttr loaded the label's attributes. It is reapplied
            /// as the new label's width when a match is found.
            /// </summary>
            public int SizeW;

            /// <summary>
            /// TextHeight captured the same way as SizeW.
            /// </summary>
            public int SizeH;
        }

        /// <summary>
        /// Filled by GetLineInfo and read by MakeRoomLineInf. It is replaced only when GetLineInfo
        /// finds at least one label; otherwise the previous contents stay.
        /// </summary>
        typeTempLineInfo[] _tmpLineInfoAry;

        /// <summary>
        /// 現状のまま図面を放置し、一定時間経過した後でも、
        /// 何のイベント要求もしない編集・作成処理系コマンド
        /// （WaitingActionの後で、時間計測を開始する）
        /// 
        /// (0)select
        /// (1)plus edit　：部屋の増やし方変更モード
        /// (2)minus edit　：部屋の減らし方変更モード
        /// (3)gather edit　：図形の集計編集モード
        /// </summary>

        int _evtMode;
        /// <summary>
        /// Only stores the controller; the main frame and the dialog are set up later in Execute.
        /// </summary>
        public CmdRoomEdit(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            //実装有り
            //初期化処理（arxヴァージョン）
            _drawObjCtrl = DrawObjController;
        }

        /// <summary>
        /// Runs when the command starts. _modePlus is reset to false, a fresh dialog is built and
        /// the guidance text is shown.
        /// </summary>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            //実装有り
            //処理実行のための前準備を実装（dllヴァージョン）

            //メインウィンドウの取得
            _mainFrame = CmdManager.MainFrame;

            //初期値は増やし方にしておく
            _modePlus = false;

            //設定ウィンドウの作成
            if (_roomDefine != null)
            {
                // A dialog left from an earlier run of this command object is released before a
                // new one is created.
                _roomDefine.Dispose();
            }
            // The dialog receives the controller. DispRoomDefine shows it modally and reuses it
            // for every reopen until EventAction disposes it.
            _roomDefine = new frmCmdRoomDefine(_drawObjCtrl);

            //ガイダンスの表示
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_ROOM_EDIT_GUID_MSG1);

            // False keeps the command active, so events keep arriving through EventAction.
            return false;
        }

        /// <summary>
        /// Dispatches one input event. Local retc becomes the return value: true ends the command
        /// and disposes the dialog at the bottom, false waits for the next event. The results of
        /// DispRoomDefine, RoomPlusMinusFunc and GatherFunc flow into retc, so a sub-mode that
        /// finishes with the dialog reporting completion ends the whole command.
        /// </summary>
        public override bool EventAction(
            frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, 
            int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            //実装有り

            //イベント処理関数（dllヴァージョン）
            /*
             * ボタンダウンの時、戻り値falseだと次の要求、
             * trueだと、コマンド終了してWaitingActionにコマンドが戻る
             * 
             * ボタンアップの時、戻り値falseだと次の要求、
             * trueだと、コマンド終了してWaitingActionにコマンドが戻る
             * 
             * マウス移動の時、戻り値falseだと次の要求、
             * trueだと、コマンド終了してWaitingActionにコマンドが戻る
             * 
             * エンター（リターン）の時、戻り値falseだと次の要求、
             * trueだと、コマンド終了してWaitingActionにコマンドが戻る
             * 
             * ESCの時、戻り値falseだと次の要求、
             * trueだと、
             * 
             */

            //初期化
            bool retc = false;
            //ハッチング名称
            string group = "";
            //選択された群の要素番号
            int mode = 0;
            //現在の縮尺格納用
            double scale = 0.0;
            //編集対象の図面情報格納用
            DrawFileAttr drawFileAttr = null;
            //フェンスモード用の変数
            DrawElements fenceElms = null;
            //フェンスモード用の変数
            DrawElement elm = null;


            // _senectionMode is the group-choice state entered further below when one click hits
            // several groups. While it is on, SelectGroupEventAction handles the event first and
            // its result is kept in mode: 0 for no choice yet, otherwise the element number of the
            // chosen group.
            if (_senectionMode)
            {
                //群を選択
                mode = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                // -1 from the group chooser makes the method return true at once, ending the
                // command.
                if (mode == -1)
                {
                    return true;
                }
            }


            // Each case below dispatches again on _evtMode, so the same physical event means
            // something different in each sub-mode.
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:

                    // Only the left button is handled; other buttons leave retc false.
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        if (_evtMode == 0)
                        {
                            ////選択対象要素をハッチ要素の選択だけに設定するマスク
                            _drawObjCtrl.ClearElementMask();
                            // The mask is cleared and rebuilt on every pick, which also replaces
                            // the text mask that GetLineInfo leaves set.
                            int[] m1 = new int[1];
                            m1[0] = 100;
                            _drawObjCtrl.SetElementMask(2, 1, m1);

                            // While the group chooser is showing, a click belongs to it, so
                            // nothing is picked here.
                            if (_senectionMode)
                            {
                                //寸法選択モードの場合抜ける
                                return false;
                            }

                            // A zero-size rectangle at the click point serves as the selection
                            // area, so only figures under the cursor are picked.
                            if (mode == 0)
                            {
                                //領域選択処理を実施
                                _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                                //選択した図形をすべて取得
                                fenceElms = _drawObjCtrl.SelectElements();
                                //複数の図形があるか
                                if (1 < fenceElms.Count)
                                {
                                    // Collects one element number per distinct non-empty group
                                    // name among the picked elements, in pick order, comparing
                                    // names exactly. For example, picked elements in groups R-1,
                                    // R-1 and R-2 give two entries.
                                    List<int> groupElmList = new List<int>();
                                    List<string> groupNameList = new List<string>();
                                    group = "";
                                    bool found = false;
                                    for (int i = 0; i < fenceElms.Count; i++)
                                    {
                                        elm = fenceElms[i];
                                        // group is reused across iterations, and only a non-empty
                                        // name is counted.
                                        elm.GetGroup(ref group);
                                        elm = null;
                                        if (0 < group.Length)
                                        {
                                            //既に登録済みの群か
                                            found = false;
                                            for (int j = 0; j < groupNameList.Count; j++)
                                            {
                                                if (group == groupNameList[j])
                                                {
                                                    found = true;
                                                    break;
                                                }
                                            }
                                            if (!found)
                                            {
                                                groupNameList.Add(group);
                                                // GroupElement returns the group's own element. Its
                                                // ElmNo is what the chooser lists, and on Enter the
                                                // chosen number is looked up as a group element.
                                                elm = _drawObjCtrl.GroupElement(group);
                                                groupElmList.Add(elm.ElmNo);
                                                elm = null;
                                            }
                                        }
                                    }

                                    //複数の群がある場合は群を選択させる
                                    if (1 < groupElmList.Count)
                                    {
                                        //群選択モード開始
                                        _senectionMode = true;
                                        //群を選択する
                                        SetGroupSelection(
                                            groupElmList.Count,
                                            groupElmList.ToArray(),
                                            16,
                                            3,
                                            17,
                                            3);

                                        //ガイダンスの表示
                                        CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                        //選択要素を非表示にする
                                        _drawObjCtrl.ClearSelect();
                                        // The method returns false here, so the actual room pick
                                        // happens after the user chooses a group and presses
                                        // Enter.
                                        fenceElms = null;
                                        return false;
                                    }
                                }
                            }

                            //領域選択処理を実施
                            if (0 < _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord))
                            {
                                // Reached when the click hit at most one group. The selection is
                                // repeated and only its first element is examined.
                                fenceElms = _drawObjCtrl.SelectElements();
                                elm = fenceElms[0];
                                // Only these element types are accepted as parts of a room figure;
                                // any other type is ignored.
                                if (elm.Type == ELEMENT.TYPE_ARC ||
                                    elm.Type == ELEMENT.TYPE_LINE ||
                                    elm.Type == ELEMENT.TYPE_TEXTSTRING ||
                                    elm.Type == ELEMENT.TYPE_HATCH ||
                                    elm.Type == ELEMENT.TYPE_PAINT)
                                {
                                    //フェンス選択した図形がハッチング図形（ハッチング名称のグループとして定義される）
                                    elm.GetGroup(ref group);
                                    // Ordinal prefix test. Groups that do not start with R- are
                                    // not treated as rooms and are skipped.
                                    if (group.StartsWith("R-", StringComparison.Ordinal))
                                    {
                                        // The group is highlighted while the modal dialog is open
                                        // and unhighlighted afterwards, whatever the dialog
                                        // result.
                                        ObjectGroup.SelectGroup(_drawObjCtrl, group);
                                        // retc true ends the command. False means DispRoomDefine
                                        // switched to a sub-mode or showed nothing.
                                        retc = DispRoomDefine(activeDrawWindow, group);
                                        ObjectGroup.RemoveSelectGroup(_drawObjCtrl, group);
                                    }
                                }
                                elm = null;
                                fenceElms = null;
                            }
                            // Runs whether or not a room was found, so the pick highlight is
                            // cleared and the view refreshed.
                            _drawObjCtrl.ClearSelect();
                            _drawObjCtrl.ReDraw();
                        }
                        else if (_evtMode == 1 || _evtMode == 2)
                        {
                            //部屋の増やし方変更処理
                            retc = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                            // True means the plus/minus interaction has finished.
                            if (retc)
                            {
                                // State 3 asks for the gather step. The mode switches to 3 and
                                // GatherFunc is initialised for the same room, using DrawMode and
                                // the double read from user area 32 as scale; if that start
                                // returns false, the command continues in mode 3. For any other
                                // state, only the cleanup below runs and retc true ends the
                                // command.
                                if (RoomPlusMinusFunc.GetReturnEventState() == 3)
                                {
                                    //編集対象の図面情報格納用
                                    drawFileAttr = new DrawFileAttr(_drawObjCtrl);
                                    scale = _drawObjCtrl.GetUserAreaDouble(32);
                                    // The mode is set before InitGatherEvent, so later events go
                                    // to GatherFunc when the start succeeds with false.
                                    _evtMode = 3;
                                    //図形の集計の編集を開始
                                    retc = GatherFunc.InitGatherEvent(
                                        _drawObjCtrl, drawFileAttr.DrawMode, scale, _roomObj.GroupName, false, false, null);
                                }

                                //入力制御ボックスを非表示
                                _mainFrame.DispInputBox(false, false, false);
                                //終了処理を実施
                                RoomPlusMinusFunc.EndPlusMinusEvent();
                            }
                        }
                        else if (_evtMode == 3)
                        {
                            //図形の集計の編集
                            retc = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                            // False from GatherFunc means gathering continues; the mode stays 3
                            // and the command waits.
                            if (!retc)
                            {
                                _evtMode = 3;
                            }
                            else
                            {
                                // When gathering ends, the dialog is reopened for the same room,
                                // and its result decides whether the command ends.
                                retc = DispRoomDefine(activeDrawWindow, _roomObj.GroupName);
                            }
                        }
                    }
                    break;

                // These events are only forwarded to the active sub-mode. In mode 3 the GatherFunc
                // result is discarded, so retc stays false.
                case EVENT.EVT_PB:
                    if (_evtMode == 1 || _evtMode == 2)
                    {
                        //部屋の増やし方変更処理
                        retc = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }
                    else if (_evtMode == 3)
                    {
                        //図形の集計の編集
                        GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    }
                    break;

                // Enter in mode 0 confirms the group chosen in the chooser, whose element number
                // is in mode.
                case EVENT.EVT_ENTER:
                    if (_evtMode == 0)
                    {
                        // mode 0 means no group was chosen, so Enter does nothing in this mode.
                        if (mode != 0)
                        {
                            //モード終了
                            _senectionMode = false;
                            // The chosen number is looked up, and only a group element yields a
                            // name through GetGroupData.
                            elm = _drawObjCtrl.DrawElement(mode);
                            if (elm.Type == ELEMENT.TYPE_GROUP)
                            {
                                elm.GetGroupData(ref group);
                                // Compares the first two characters with R-, the same test the
                                // click path makes with StartsWith.
                                if (group.Substring(0, 2) == "R-")
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, group);
                                    retc = DispRoomDefine(activeDrawWindow, group);
                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, group);
                                }
                            }
                            elm = null;
                            // The highlight is cleared and the view redrawn whatever the outcome.
                            _drawObjCtrl.ClearSelect();
                            _drawObjCtrl.ReDraw();
                        }
                    }
                    else if (_evtMode == 1 || _evtMode == 2)
                    {
                        //部屋の増やし方変更処理
                        retc = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        // As on a click, a finished plus/minus step hides the input box and ends
                        // RoomPlusMinusFunc. State 3 is not checked on this path, so retc true
                        // ends the command.
                        if (retc)
                        {
                            //入力制御ボックスを非表示
                            _mainFrame.DispInputBox(false, false, false);
                            //終了処理を実施
                            RoomPlusMinusFunc.EndPlusMinusEvent();
                        }
                    }
                    else if (_evtMode == 3)
                    {
                        //図形の集計の編集
                        retc = GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        // False keeps gathering and marks _evtGather; true reopens the dialog.
                        if (!retc)
                        {
                            _evtGather = true;
                            _evtMode = 3;
                        }
                        else
                        {
                            retc = DispRoomDefine(activeDrawWindow, _roomObj.GroupName);
                        }
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    
                    // Escape in mode 0 ends the command without any change.
                    if (_evtMode == 0)
                    {
                        //コマンドを強制終了
                        retc = true;
                    }
                    else if (_evtMode == 1 || _evtMode == 2)
                    {
                        //部屋の増やし方変更処理
                        retc = RoomPlusMinusFunc.EventAction_PlusMinus(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        // When plus/minus accepts the Escape, the dialog is reopened instead of
                        // the command ending, returning the user to the room's settings.
                        if (retc)
                        {
                            retc = DispRoomDefine(activeDrawWindow, _roomObj.GroupName);
                        }
                    }
                    else if (_evtMode == 3)
                    {
                        //図形の集計の編集
                        GatherFunc.EventAction(activeDrawWindow, _drawObjCtrl, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                        // Escape in mode 3 is forwarded to GatherFunc, whose result is ignored,
                        // and the dialog is then reopened regardless.
                        retc = DispRoomDefine(activeDrawWindow, _roomObj.GroupName);
                    }
                    break;
            }

            // Once the command ends, the dialog is disposed and cleared, so the next Execute
            // starts with a fresh one.
            if (retc && _roomDefine != null)
            {
                _roomDefine.Dispose();
                _roomDefine = null;
            }

            return retc;
        }

        /// <summary>
        /// 色番号を取得する
        /// </summary>
        /// <param name="GroupName">グループ名称</param>
        /// <returns>色番号</returns>
        int GetGroupColor(string GroupName)
        {
            // Reads the attributes of the group's own element through GroupElement and returns
            // only the colour; the other outputs are discarded.
            int color = 0;
            int linetype = 0;
            int layerno = 0;
            int radius = 0;
            double linewidth = 0.0;

            //矩形
            DrawElement elm = _drawObjCtrl.GroupElement(GroupName);
            elm.GetAttr(ref color, ref linetype, ref layerno, ref linewidth, ref radius);
            elm = null;

            return color;
        }

        /// <summary>
        /// 対象の部屋の属性編集ウィンドウを表示する
        /// </summary>
        /// <param name="RoomGroup">グループ名称</param>
        bool DispRoomDefine(frmDrawWindow activeDrawWindow, string RoomGroup)
        {
            //実装有り

            bool retc = false;
            // Shows the dialog for one room group and acts on how it was closed. It returns true
            // when the room was saved (result 0) or the dialog closed with any result other than 0
            // to 3. It returns false when a plus/minus mode was started. For result 3 it returns
            // false when gathering starts, otherwise whatever a recursive reopen returns. If the
            // group element is not found, it returns false without showing anything.
            int i, colorno, result, cnt;
            DrawElement elm = null;
            double scale;
            int[] ary = null;
            int[] pos_type_ary = null;
            double[] x_pos_ary = null;
            double[] y_pos_ary = null;
            DrawFileAttr drawFileAttr = null;

            //グループの要素番号を取得
            int gr_no = ObjectGroup.GetGroupElmNo(_drawObjCtrl, RoomGroup);

            // A non-positive element number is treated as no such group.
            if (0 < gr_no)
            {
                // _roomObj is replaced on every call, so the sub-modes work on the room loaded by
                // the latest dialog.
                _roomObj = new RoomObject(_drawObjCtrl);
                _roomObj.LoadData(gr_no);

                //UIに部屋情報を表示する
                _roomDefine.SetRoomInf(_roomObj);

                // The dialog opens with the group's current colour and the room's hatch name.
                colorno = GetGroupColor(RoomGroup);
                _roomDefine.SetSelHatchInfo(colorno, _roomObj.HatchName);

                //部屋属性ウィンドウを表示
                _roomDefine.ShowDialog();
                //閉じられたボタン情報を取得
                result = _roomDefine.GetResultState();
                //OKボタンで終了した場合
                if (result == 0)
                {
                    //ウィンドウから値の取得
                    _roomDefine.GetRoomInf(ref _roomObj);

                    //色変更
                    string HatchName = "";
                    // Result 0: the dialog's room values, colour and hatch name are copied into
                    // _roomObj, and the group colour is changed before saving.
                    _roomDefine.GetSelHatchInfo(ref colorno, ref HatchName);
                    _roomObj.HatchName = HatchName;
                    _roomObj.ColorNo = colorno;
                    // The colour is applied to the drawing group as well as stored on the room
                    // object.
                    ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, colorno);

                    // Saved before the labels are touched, because MakeRoomLineInf reloads the
                    // room from the drawing to build the area text.
                    _roomObj.SaveData();

                    // The current label sizes have to be recorded before MakeRoomLineInf deletes
                    // and recreates the labels.
                    GetLineInfo(_drawObjCtrl, RoomGroup);

                    // scale is the double stored in user area 32 of the drawing, passed to
                    // ChangeRoomAttr.
                    scale = _drawObjCtrl.GetUserAreaDouble(32);

                    ObjectGroup.ChangeRoomAttr(_drawObjCtrl, RoomGroup, _roomObj, scale);

                    //数量表示などの非表示が指定された場合の処理
                    int a_cnt = 0;
                    // Walks every element of the room group. Text elements whose fourth GetAttr
                    // integer is 100 take their visibility from display check 6 of the main frame,
                    // so clearing that check hides them.
                    int[] a_ary = null;
                    ObjectGroup.GetGroupElm(_drawObjCtrl, _roomObj.GroupName, ref a_cnt, ref a_ary);
                    DrawElement a_elm = null;
                    int[] data1 = new int[4];
                    double data2 = 0.0;
                    for (i = 0; i < a_cnt; i++)
                    {
                        //図形の取得
                        a_elm = _drawObjCtrl.DrawElement(a_ary[i]);
                        a_elm.GetAttr(ref data1[0], ref data1[1], ref data1[2], ref data2, ref data1[3]);
                        if (data1[3] == 100 && a_elm.Type == ELEMENT.TYPE_TEXTSTRING)
                        {
                            //非表示指定の場合
                            bool bf = _mainFrame.GetCmdDispCheck(6);
                            a_elm.Visible = bf;
                        }
                        a_elm = null;
                    }
                    // The labels are rebuilt in the chosen colour after the attribute update.
                    MakeRoomLineInf(_roomObj.GroupName, colorno);

                    _drawObjCtrl.ReDraw();

                    // true ends the command once EventAction returns.
                    retc = true;
                }
                else if (result == 1)
                {
                    //UIから色情報の取得
                    string HatchName = "";
                    // Results 1 and 2 apply only the colour; room values are not read back. They
                    // switch to mode 1 or 2, show the input box and start RoomPlusMinusFunc with
                    // the room outline as a point chain. retc stays false, so the command keeps
                    // running.
                    _roomDefine.GetSelHatchInfo(ref colorno, ref HatchName);
                    ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, colorno);
                    _roomObj.ColorNo = colorno;

                    // Result 1 sets _modePlus true and mode 1; result 2 below sets false and mode
                    // 2.
                    _modePlus = true;
                    _evtMode = 1;

                    _mainFrame.DispInputBox(true, false, false);
                    // The outline is handed over as parallel arrays of point type, X and Y built
                    // by GetRoomAreaLinePos.
                    GetRoomAreaLinePos(_roomObj.GroupName, ref pos_type_ary, ref x_pos_ary, ref y_pos_ary);
                    RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _roomObj, 1, _modePlus, pos_type_ary, x_pos_ary, y_pos_ary);
                }
                else if (result == 2)
                {
                    //UIから色情報の取得
                    string HatchName = "";
                    // Same as result 1, with the opposite direction flag and mode 2.
                    _roomDefine.GetSelHatchInfo(ref colorno, ref HatchName);
                    ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, colorno);
                    _roomObj.ColorNo = colorno;

                    _modePlus = false;
                    _evtMode = 2;

                    _mainFrame.DispInputBox(true, false, false);
                    GetRoomAreaLinePos(_roomObj.GroupName, ref pos_type_ary, ref x_pos_ary, ref y_pos_ary);
                    RoomPlusMinusFunc.InitRoomPlusMinusEvent(_drawObjCtrl, _roomObj, 1, _modePlus, pos_type_ary, x_pos_ary, y_pos_ary);
                }
                else if (result == 3)
                {
                    //UIから値の取得
                    _roomDefine.GetRoomInf(ref _roomObj);

                    //色変更
                    string HatchName = "";
                    // Result 3 saves the dialog values as result 0 does, but then starts the
                    // gather step instead of rebuilding the labels.
                    _roomDefine.GetSelHatchInfo(ref colorno, ref HatchName);
                    _roomObj.HatchName = HatchName;
                    _roomObj.ColorNo = colorno;
                    ObjectGroup.SetGroupColor(_drawObjCtrl, RoomGroup, colorno);

                    _roomObj.SaveData();

                    scale = _drawObjCtrl.GetUserAreaDouble(32);

                    ObjectGroup.ChangeRoomAttr(_drawObjCtrl, RoomGroup, _roomObj, scale);

                    // The room number taken from the group name is compared with the edited
                    // RoomNo. If they differ, the room moves to a group named R- followed by the
                    // new number.
                    int temp = ObjectGroup.GetRoomNo(RoomGroup);
                    if (temp != _roomObj.RoomNo)
                    {
                        int cnt1 = 0;
                        int[] ary2 = null;
                        ObjectGroup.GetGroupElm(_drawObjCtrl, RoomGroup, ref cnt1, ref ary2);
                        // For example, RoomNo 12 gives the group name R-12.
                        string NewRoomGroup = "R-" + _roomObj.RoomNo.ToString();
                        // The new name is made the current group and cleared straight away, before
                        // GetGroupElmNo looks it up; this leaves no current group afterwards.
                        _drawObjCtrl.SetCurrentGroup(NewRoomGroup);
                        _drawObjCtrl.SetCurrentGroup("");
                        int gpno = ObjectGroup.GetGroupElmNo(_drawObjCtrl, NewRoomGroup);
                        // The new group's RoomObject is loaded, overwritten from _roomObj by
                        // CopyRoomObject and saved.
                        RoomObject roomObj2 = new RoomObject(_drawObjCtrl);
                        roomObj2.LoadData(gpno);
                        ObjectGroup.CopyRoomObject(_roomObj, roomObj2);
                        roomObj2.SaveData();
                        // The members listed before the rename are moved one by one, and then the
                        // old group is deleted.
                        for (i = 0; i < cnt1; i++)
                        {
                            _drawObjCtrl.SetGroup(ary2[i], NewRoomGroup);
                        }
                        ObjectGroup.DeleteGroup(_drawObjCtrl, RoomGroup);
                    }

                    //図形の集計開始
                    //編集対象の図面情報格納用
                    drawFileAttr = new DrawFileAttr(_drawObjCtrl);
                    // LoadData fills DrawMode from the drawing before it is passed on.
                    drawFileAttr.LoadData();

                    //開始処理
                    retc = GatherFunc.InitGatherEvent(_drawObjCtrl, drawFileAttr.DrawMode, activeDrawWindow.DrawFileInfo.Scale, _roomObj.GroupName, false, false, null);
                    // This start takes its scale from the active window's DrawFileInfo. False
                    // means gathering started, so the mode becomes 3 and the command waits. True
                    // reopens this dialog for the same group name by recursion.
                    if (!retc)
                    {
                        _evtGather = true;
                        _evtMode = 3;
                    }
                    else
                    {
                        retc = DispRoomDefine(activeDrawWindow, RoomGroup);
                    }
                }
                else
                {
                    // Any other result hides the input box and returns true, ending the command
                    // without saving.
                    _mainFrame.DispInputBox(false, false, false);
                    retc = true;
                }
            }

            return retc;
        }

        /// <summary>
        /// 部屋矩形の外周ラインの各要素の位置情報を取得する
        /// </summary>
        /// <param name="RoomGroup">部屋矩形の図形情報を保存しているグループの名称</param>
        /// <param name="PosTypeAry">部屋矩形の外周要素のラインの位置情報（0：で大雑把位置情報、1：で詳細位置情報）</param>
        /// <param name="PosXAry">部屋矩形の外周要素のX位置情報</param>
        /// <param name="PosYAry">部屋矩形の外周要素のY位置情報</param>
        /// <returns>取れた？</returns>
        bool GetRoomAreaLinePos(string RoomGroup, ref int[] PosTypeAry, ref double[] PosXAry, ref double[] PosYAry)
        {
            // Chains the group's lines and arcs into one ordered point list, joining each element
            // at whichever end meets the current point within 0.00001. Elements are visited in
            // group order, and one that touches neither end of the chain is skipped, so the result
            // depends on that order. After the first element, lines add their far endpoint (type
            // 0), and arcs add their midpoint (type 1) and then their far end (type 0). Returns
            // true only when the list is non-empty and its first and last points coincide.
            bool retc = false;

            //グループ要素を取得
            int cnt = 0;
            int[] ary = null;
            // The group members are read in their stored order.
            ObjectGroup.GetGroupElm(_drawObjCtrl, RoomGroup, ref cnt, ref ary);

            //部屋矩形のライン位置情報をすべて取得
            DrawElement elm = null;
            List<int> PosTypeList = new List<int>();
            List<double> XPosList = new List<double>();
            List<double> YPosList = new List<double>();

            // cur_x and cur_y hold the end of the chain so far. first means nothing has been added
            // yet, and it lets the first element be taken in its stored direction.
            double cur_x = 0.0, cur_y = 0.0;
            bool first = true;
            for (int i = 0; i < cnt; i++)
            {
                elm = _drawObjCtrl.DrawElement(ary[i]);
                if (elm.Type == ELEMENT.TYPE_ARC)
                {
                    double cx = 0.0, cy = 0.0, r = 0.0, starta = 0.0, enda = 0.0;
                    double[] px = new double[3];
                    double[] py = new double[3];
                    double ma = 0.0;
                    elm.GetArcData(ref cx, ref cy, ref r, ref starta, ref enda);
                    // A start angle above the end angle means the sweep crosses 0 degrees.
                    // Lowering the start by 360 keeps the mean angle inside the arc: start 350 and
                    // end 10 become -10 and 10, giving midpoint 0 instead of 180.
                    if (starta > enda)
                    {
                        starta -= 360.0;
                    }
                    ma = (starta + enda) / 2.0;
                    // Start, middle and end points of the arc on its circle.
                    px[0] = cx + Math.Cos(MathLib.DEG2RAD(starta)) * r;
                    py[0] = cy + Math.Sin(MathLib.DEG2RAD(starta)) * r;
                    px[1] = cx + Math.Cos(MathLib.DEG2RAD(ma)) * r;
                    py[1] = cy + Math.Sin(MathLib.DEG2RAD(ma)) * r;
                    px[2] = cx + Math.Cos(MathLib.DEG2RAD(enda)) * r;
                    py[2] = cy + Math.Sin(MathLib.DEG2RAD(enda)) * r;

                    // The arc joins at its start. The first element adds start, middle and end;
                    // later ones add only the middle and end, because the start is already the
                    // chain's last point.
                    if (Math.Abs(px[0] - cur_x) < 0.00001 && Math.Abs(py[0] - cur_y) < 0.00001 || first)
                    {
                        if (first)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);
                            XPosList.Add(px[0]);
                            XPosList.Add(px[1]);
                            XPosList.Add(px[2]);
                            YPosList.Add(py[0]);
                            YPosList.Add(py[1]);
                            YPosList.Add(py[2]);
                            cur_x = px[2];
                            cur_y = py[2];
                            first = false;
                        }
                        else
                        {
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);
                            XPosList.Add(px[1]);
                            XPosList.Add(px[2]);
                            YPosList.Add(py[1]);
                            YPosList.Add(py[2]);
                            cur_x = px[2];
                            cur_y = py[2];
                            first = false;
                        }
                    }
                    else if (Math.Abs(px[2] - cur_x) < 0.00001 && Math.Abs(py[2] - cur_y) < 0.00001 || first)
                    {
                        // The arc joins at its end, so its points are added in reverse to keep the
                        // chain running in one direction.
                        if (first)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);
                            XPosList.Add(px[2]);
                            XPosList.Add(px[1]);
                            XPosList.Add(px[0]);
                            YPosList.Add(py[2]);
                            YPosList.Add(py[1]);
                            YPosList.Add(py[0]);
                            cur_x = px[0];
                            cur_y = py[0];
                            first = false;
                        }
                        else
                        {
                            PosTypeList.Add(1);
                            PosTypeList.Add(0);
                            XPosList.Add(px[1]);
                            XPosList.Add(px[0]);
                            YPosList.Add(py[1]);
                            YPosList.Add(py[0]);
                            cur_x = px[0];
                            cur_y = py[0];
                            first = false;
                        }
                    }
                }
                else if (elm.Type == ELEMENT.TYPE_LINE)
                {
                    double[] p = new double[4];
                    // p holds start x, start y, end x and end y.
                    elm.GetLineData(ref p[0], ref p[1], ref p[2], ref p[3]);
                    // Example: a first line (0,0)-(1000,0) adds both points and moves cur to
                    // (1000,0). A next line (1000,500)-(1000,0) matches at its end, so only
                    // (1000,500) is added.
                    if (Math.Abs(p[0] - cur_x) < 0.00001 && Math.Abs(p[1] - cur_y) < 0.00001 || first)
                    {
                        if (first)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(0);
                            XPosList.Add(p[0]);
                            YPosList.Add(p[1]);
                            XPosList.Add(p[2]);
                            YPosList.Add(p[3]);
                            cur_x = p[2];
                            cur_y = p[3];
                            first = false;
                        }
                        else
                        {
                            PosTypeList.Add(0);
                            XPosList.Add(p[2]);
                            YPosList.Add(p[3]);
                            cur_x = p[2];
                            cur_y = p[3];
                        }
                    }
                    else if (Math.Abs(p[2] - cur_x) < 0.00001 && Math.Abs(p[3] - cur_y) < 0.00001 || first)
                    {
                        if (first)
                        {
                            PosTypeList.Add(0);
                            PosTypeList.Add(0);
                            XPosList.Add(p[2]);
                            YPosList.Add(p[3]);
                            XPosList.Add(p[0]);
                            YPosList.Add(p[1]);
                            cur_x = p[0];
                            cur_y = p[1];
                            first = false;
                        }
                        else
                        {
                            // A line joined at its end contributes its start point.
                            PosTypeList.Add(0);
                            XPosList.Add(p[0]);
                            YPosList.Add(p[1]);
                            cur_x = p[0];
                            cur_y = p[1];
                        }
                    }
                }
                elm = null;
            }
            // The ref arrays are replaced with the collected points, even when none were found.
            PosTypeAry = PosTypeList.ToArray();
            PosXAry = XPosList.ToArray();
            PosYAry = YPosList.ToArray();
            if (0 < PosTypeAry.Length)
            {
                // Closure test: in a square traced from (0,0), a last line returning to (0,0)
                // makes the first and last points equal.
                if (Math.Abs(PosXAry[0] - PosXAry[PosXAry.Length - 1]) < 0.00001 &&
                    Math.Abs(PosYAry[0] - PosYAry[PosYAry.Length - 1]) < 0.00001)
                {
                    retc = true;
                }
            }

            return retc;
        }

        /// <summary>
        /// 部屋外周線の長さと線番号の文字列を部屋外周線の横に生成する
        /// </summary>
        /// <param name="RoomGroup">部屋グループ名称</param>
        /// <param name="LineColor">線色</param>
        void MakeRoomLineInf(string RoomGroup, int LineColor)
        {
            // Regenerates the length and line-number labels of a room outline. A first pass queues
            // old labels for deletion and collects the wall lines and arcs. A second pass visits
            // each line or arc in group order and adds a length string plus a framed number
            // string, counted from 1, on either side of the element's midpoint, tagging both with
            // that number. Sizes come from the environment settings unless _tmpLineInfoAry holds a
            // matching label, and old labels are deleted only after the new ones exist.
            DrawElement elm = null;

            int i, j, no = 0;

            //*********編集部分***********
            //文字種類
            int m = 10;
            //文字配置情報の格納変数
            double[] posx = new double[m];
            double[] posy = new double[m];

            //*********編集部分***********

            double len, dx, dy;
            double angle;
            double ws, hs;
            double[] px = new double[2];
            double[] py = new double[2];

            string buf = "";

            int a_cnt = 0;
            int[] a_ary = null;
            //グループ要素を取得
            ObjectGroup.GetGroupElm(_drawObjCtrl, RoomGroup, ref a_cnt, ref a_ary);

            //部屋情報を表示
            int no_gr = ObjectGroup.GetGroupElmNo(_drawObjCtrl, RoomGroup);
            // The room is reloaded from the drawing, so the saved area and name are used.
            RoomObject works_room_obj = new RoomObject(_drawObjCtrl);
            works_room_obj.LoadData(no_gr);

            //面積表記
            string str = "(" + works_room_obj.AreaSize + "㎡)";

            // GetTextStringData is given room for 10 positions; only the text is used in the first
            // pass.
            m = 10;
            posx = new double[m];
            posy = new double[m];

            // temp_no_list gathers old labels to delete; wall_line_list holds every line and arc
            // for the side test.
            List<int> temp_no_list = new List<int>();
            List<int> wall_line_list = new List<int>();
            int[] a_linedata = new int[4];
            double a_Real = 0.0;
            for (j = 0; j < a_cnt; j++)
            {
                elm = _drawObjCtrl.DrawElement(a_ary[j]);
                if (elm.Type == ELEMENT.TYPE_TEXTSTRING)
                {
                    elm.GetAttr(
                        ref a_linedata[0],
                        ref a_linedata[1],
                        ref a_linedata[2],
                        ref a_Real,
                        ref a_linedata[3]);
                    // A text is queued for deletion unless it is the room name or the area string,
                    // or carries 100 or 163 as its fourth attribute integer. For an AreaSize that
                    // prints as 25.5, the kept area string is (25.5㎡). Old length and number
                    // labels are queued by this test.
                    if (elm.GetTextStringData(ref no, m, posx, posy, ref buf) &&
                        works_room_obj.RoomName != buf &&
                        str!= buf &&
                        a_linedata[3] != 100 &&
                        a_linedata[3] != 163)
                    {
                        temp_no_list.Add(elm.ElmNo);
                    }
                }
                else if (elm.Type == ELEMENT.TYPE_LINE || elm.Type == ELEMENT.TYPE_ARC)
                {
                    wall_line_list.Add(elm.ElmNo);
                }
                elm = null;
            }

            EnvironmentManager fEnvMgr = null;
            // fEnvMgr supplies the label sizes and layout options used below.
            frmMainFrame.GetEnvironmentSetting(ref fEnvMgr);

            double number_size;
            // number_size becomes half the measured height of a sample character. It is the
            // perpendicular distance of the labels from the element.
            number_size = GetStringHeight();
            number_size = number_size / 2;   //半文字分の幅

            bool angle_get = false; //ハッチ矩形を回転するか判定する変数

            int flag = 0;         //文字配置のフラグ

            //面積テキストに設定されている文字の枠をつける
            int[] strno = new int[1];

            // With LengDispMode 1 the number label takes the element's angle and both labels are
            // spaced along the element. Otherwise the number label is drawn at angle 0 and the two
            // labels sit on opposite sides.
            if (fEnvMgr.LengDispMode == 1)
            {
                //水平表示で表示するか
                angle_get = true;
            }

            // Outline elements passed to PointInElm to decide the side on which each label goes.
            int[] fenceAry = wall_line_list.ToArray();

            // 1-based counter shared by lines and arcs. It becomes each label's tag and the number
            // label's text.
            int cnt = 1; //線および円弧が全て対象となる採番

            // The position arrays are reset to a single slot, since AddString is called with a
            // count of 1.
            posx = new double[1];
            posy = new double[1];
            double[] pos1_x = new double[1];
            double[] pos1_y = new double[1];
            int[] ssize = new int[2];
            int[] hsize = new int[2];

            for (i = 0; i < a_cnt; i++)
            {
                elm = _drawObjCtrl.DrawElement(a_ary[i]);
                if (elm.Type == ELEMENT.TYPE_LINE)
                {
                    //線要素のに面積情報とかの文字列要素を生成する
                    double[] p = new double[4];
                    // Line data order is start x, start y, end x, end y.
                    elm.GetLineData(ref p[0], ref p[1], ref p[2], ref p[3]);
                    //始点と終点の位置が変わったか
                    bool p1Change = true;
                    //要素の中央の位置情報を求める
                    double midX = (p[0] + p[2]) / 2.0;
                    double midY = (p[1] + p[3]) / 2.0;
                    //線の長さ
                    len = CommonFunc.GetLineLength(_drawObjCtrl, elm.ElmNo);
                    //面積テキストの数字を加工
                    buf = CommonFunc.FormatNumberString(len / 1000, 2);
                    // Unit direction of the line. For (0,0)-(3000,4000), len is 5000, giving dx
                    // 0.6 and dy 0.8, and the length text formats 5000 / 1000 = 5 with 2 as the
                    // second argument.
                    dx = (p[2] - p[0]) / len;
                    dy = (p[3] - p[1]) / len;
                    //線の角度
                    angle = _drawObjCtrl.GetVectAngle(dx, dy);

                    //角度を水平にする
                    if (90 < angle && angle <= 270)
                    {
                        // Angles in (90, 270] are turned by 180 so the text reads upright: 180
                        // becomes 0 and 270 becomes 90. p1Change records that the text now runs
                        // against the line's direction.
                        angle -= 180.0;
                        p1Change = false;
                    }

                    // Attributes are saved, and the room group is made current so the new strings
                    // join it.
                    _drawObjCtrl.PushAttr();
                    _drawObjCtrl.SetCurrentGroup(RoomGroup);

                    // Two candidate points at distance number_size on either side of the midpoint,
                    // along the left normal (-dy, dx) and the right normal. With dx 0.6, dy 0.8
                    // and number_size 50, they are the midpoint plus (-40, 30) and plus (40, -30).
                    px[0] = midX + number_size * dy * -1;
                    py[0] = midY + number_size * dx;
                    px[1] = midX + number_size * dy;
                    py[1] = midY + number_size * dx * -1;

                    // If the left point lies in the wall elements as PointInElm judges, the length
                    // text goes to the right point and the number to the left; otherwise the other
                    // way round.
                    if (_drawObjCtrl.PointInElm(px[0], py[0], fenceAry.Length, fenceAry))
                    {
                        posx[0] = px[1];
                        posy[0] = py[1];
                        pos1_x[0] = px[0];
                        pos1_y[0] = py[0];
                    }
                    else
                    {
                        posx[0] = px[0];
                        posy[0] = py[0];
                        pos1_x[0] = px[1];
                        pos1_y[0] = py[1];
                    }

                    //初期のテキスト高さと幅
                    ssize[0] = fEnvMgr.LengDimSize;//文字幅
                    // Defaults: LengDimSize for the length text and LengNumberSize for the number,
                    // each used for both width and height.
                    hsize[0] = fEnvMgr.LengDimSize;//文字高さ

                    // A recorded length label with the same text and the same line number keeps
                    // its size; the first match wins.
                    for (j = 0; j < _tmpLineInfoAry.Length; j++)
                    {
                        if (_tmpLineInfoAry[j].BufType == 162 &&
                            _tmpLineInfoAry[j].Buf == buf &&
                            _tmpLineInfoAry[j].LineNo == cnt)
                        {
                            ssize[0] = _tmpLineInfoAry[j].SizeW;//文字幅
                            hsize[0] = _tmpLineInfoAry[j].SizeH;//文字高さ
                            break;
                        }
                    }

                    //線番号の初期サイズの取得
                    //線番号の初期のテキスト高さと幅
                    ssize[1] = fEnvMgr.LengNumberSize;//文字幅
                    hsize[1] = fEnvMgr.LengNumberSize;//文字高さ

                    // A recorded number label is matched on its text, which is the counter, and on
                    // its tag.
                    for (j = 0; j < _tmpLineInfoAry.Length; j++)
                    {
                        if (_tmpLineInfoAry[j].BufType == 161 &&
                            _tmpLineInfoAry[j].Buf == cnt.ToString() &&
                            _tmpLineInfoAry[j].LineNo == cnt)
                        {
                            ssize[1] = _tmpLineInfoAry[j].SizeW;//文字幅
                            hsize[1] = _tmpLineInfoAry[j].SizeH;//文字高さ
                            break;
                        }
                    }

                    // Upright layout: if LengDefTypeMode1[0] is 0, the length and number positions
                    // trade places. Both strings then use flag 4.
                    if (!angle_get)
                    {
                        if (fEnvMgr.LengDefTypeMode1[0] == 0)
                        {
                            //面積テキスト図形をハッチ図形から見て壁側に配置する処理
                            //配置情報を裏返す
                            ws = posx[0];
                            posx[0] = pos1_x[0];
                            pos1_x[0] = ws;
                            hs = posy[0];
                            posy[0] = pos1_y[0];
                            pos1_y[0] = hs;
                        }


                        //面積に合わした文字の回転はせずに部屋の内側（ハッチ図形側）に発生するように配置する
                        flag = 4;
                    }
                    else
                    {
                        // Rotated layout: both labels go on one side and are pushed apart along
                        // the line by LengDimSize + 20. If LengDefTypeMode2[0] is 0 they share the
                        // length text's side, otherwise the number's side. p1Change flips which
                        // one moves forward, so their order in reading direction stays the same.
                        // With LengDimSize 100 and dx 1, the length text moves 120 ahead and the
                        // number 120 behind.
                        if (fEnvMgr.LengDefTypeMode2[0] == 0)
                        {
                            //面積テキスト図形をハッチ図形から見て壁側に配置する処理

                            //配置を等分割点位置に再計算
                            if (p1Change)
                            {
                                pos1_x[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                pos1_y[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                                posx[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20);
                                posy[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20);
                            }
                            else
                            {
                                pos1_x[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20);
                                pos1_y[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20);
                                posx[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                posy[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                            }
                        }
                        else
                        {
                            //面積テキスト図形をハッチ図形から見て内側に配置する処理

                            //配置を等分割点位置に再計算
                            if (p1Change)
                            {
                                posx[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20);
                                posy[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20);
                                pos1_x[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                pos1_y[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                            }
                            else
                            {
                                posx[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                posy[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                                pos1_x[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20);
                                pos1_y[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20);
                            }
                        }

                        //面積に合わした文字回転で配置する
                        flag = 3;
                    }
                    //線の長さ表記色を設定
                    _drawObjCtrl.SetLayerNoInfo(
                        162,
                        162.ToString(),
                        true,
                        true,
                        true);

                    //文字列の設定
                    _drawObjCtrl.TextWidth = ssize[0];//文字幅
                    // Length text: size from the match or the defaults, colour LineColor, the
                    // upright-corrected angle and the flag chosen above.
                    _drawObjCtrl.TextHeight = hsize[0];//文字高さ
                    _drawObjCtrl.TextPosition = flag;
                    _drawObjCtrl.TextColor = LineColor;
                    _drawObjCtrl.TextAngle = angle;
                    _drawObjCtrl.TextPosition = flag;
                    // AddString returns the new element number, positive on success. The element
                    // is tagged with the counter so GetLineInfo can match it next time.
                    strno[0] = _drawObjCtrl.AddString(1, posx, posy, buf);
                    if (0 < strno[0])
                    {
                        elm = _drawObjCtrl.DrawElement(strno[0]);
                        elm.SetTag(cnt);
                        elm = null;
                    }

                    // The number label keeps the angle only in the rotated layout, with flag 5. In
                    // the upright layout it keeps flag 4 and is drawn at angle 0.
                    if (angle_get)
                    {
                        flag = 5;
                    }
                    else
                    {
                        angle = 0.0;
                    }

                    //線番号の表記色を設定
                    _drawObjCtrl.SetLayerNoInfo(
                        161,
                        161.ToString(),
                        true,
                        true,
                        true);

                    //文字列の設定
                    _drawObjCtrl.TextWidth = ssize[1];//文字幅
                    _drawObjCtrl.TextHeight = hsize[1];//文字高さ
                    _drawObjCtrl.TextAngle = angle;

                    //文字枠の色、形状
                    _drawObjCtrl.TextFrameColor = LineColor;
                    //四角で囲む
                    _drawObjCtrl.TextFrameType = 4;
                    //文字配置
                    _drawObjCtrl.TextPosition = flag;
                    // The number text is the counter itself, 1 for the first element, drawn inside
                    // a frame of type 4 in LineColor.
                    buf = cnt.ToString();
                    strno[0] = _drawObjCtrl.AddString(1, pos1_x, pos1_y, buf);
                    if (0 < strno[0])
                    {
                        elm = _drawObjCtrl.DrawElement(strno[0]);
                        elm.SetTag(cnt);
                        elm = null;
                    }


                    // Restores what PushAttr saved. The current group is also cleared explicitly
                    // after the loop.
                    _drawObjCtrl.PopAttr();
                    // The counter advances only for lines and arcs, in group order.
                    cnt++;
                }
                else if (elm.Type == ELEMENT.TYPE_ARC)
                {
                    //線要素のに面積情報とかの文字列要素を生成する
                    double cx = 0.0, cy = 0.0, r = 0.0, starta = 0.0, enda = 0.0, ma, rad;

                    elm.GetArcData(ref cx, ref cy, ref r, ref starta, ref enda);
                    // If the start angle exceeds the end, the end is raised by 360 so the mean
                    // angle is the arc's midpoint: 350 and 10 become 350 and 370, with midpoint
                    // 360.
                    if (starta > enda)
                    {
                        enda += 360.0;
                    }
                    ma = (starta + enda) / 2.0;
                    rad = MathLib.DEG2RAD(ma);
                    double midX = cx + Math.Cos(rad) * r;
                    double midY = cy + Math.Sin(rad) * r;

                    rad = MathLib.DEG2RAD(starta);
                    double x1, y1, x2, y2;
                    x1 = cx + Math.Cos(rad) * r;
                    y1 = cy + Math.Sin(rad) * r;

                    rad = MathLib.DEG2RAD(enda);
                    x2 = cx + Math.Cos(rad) * r;
                    y2 = cy + Math.Sin(rad) * r;

                    //始点と終点の距離
                    len = _drawObjCtrl.Get2PDist(x1, y1, x2, y2);

                    // Direction and angle come from the chord between the start and end points,
                    // while the length text shows the arc length.
                    dx = (x2 - x1) / len;
                    dy = (y2 - y1) / len;
                        //線の角度
                    angle = _drawObjCtrl.GetVectAngle(dx, dy);

                    //始点と終点の位置が変わったか
                    bool p1Change = true;
                    //角度を水平にする

                    if (90 < angle && angle <= 270)
                    {
                        // Same upright correction as for lines.
                        angle -= 180.0;
                        p1Change = false;
                    }

                    _drawObjCtrl.PushAttr();
                    _drawObjCtrl.SetCurrentGroup(RoomGroup);

                    // Same perpendicular candidate points, taken at the arc's midpoint.
                    px[0] = midX + number_size * dy * -1;
                    py[0] = midY + number_size * dx;
                    px[1] = midX + number_size * dy;
                    py[1] = midY + number_size * dx * -1;

                    if (_drawObjCtrl.PointInElm(px[0], py[0], fenceAry.Length, fenceAry))
                    {
                        posx[0] = px[1];
                        posy[0] = py[1];
                        pos1_x[0] = px[0];
                        pos1_y[0] = py[0];
                    }
                    else
                    {
                        posx[0] = px[0];
                        posy[0] = py[0];
                        pos1_x[0] = px[1];
                        pos1_y[0] = py[1];
                    }

                    ssize[0] = fEnvMgr.LengDimSize;//文字幅
                    hsize[0] = fEnvMgr.LengDimSize;//文字高さ
                    //Arcの長さ文字列
                    buf = CommonFunc.FormatNumberString(CommonFunc.GetArcLength(_drawObjCtrl, elm.ElmNo) / 1000, 2);

                    // For arcs, a recorded length label is matched by its text and by lying within
                    // 1.0 of the new length point, not by its tag. The point is taken before the
                    // layout steps below move it.
                    for (j = 0; j < _tmpLineInfoAry.Length; j++)
                    {
                        if (_tmpLineInfoAry[j].BufType == 162 &&
                            _tmpLineInfoAry[j].Buf == buf &&
                            Math.Abs(_tmpLineInfoAry[j].PosX - posx[0]) < 1.0 &&
                            Math.Abs(_tmpLineInfoAry[j].PosY - posy[0]) < 1.0)
                        {
                            ssize[0] = _tmpLineInfoAry[j].SizeW;//文字幅
                            hsize[0] = _tmpLineInfoAry[j].SizeH;//文字高さ
                            break;
                        }
                    }

                    //線番号の初期サイズの取得
                    //線番号の初期のテキスト高さと幅
                    ssize[1] = fEnvMgr.LengNumberSize;//文字幅
                    hsize[1] = fEnvMgr.LengNumberSize;//文字高さ

                    // Number labels on arcs are matched the same way, against the number point.
                    for (j = 0; j < _tmpLineInfoAry.Length; j++)
                    {
                        if (_tmpLineInfoAry[j].BufType == 161 &&
                            _tmpLineInfoAry[j].Buf == cnt.ToString() &&
                            Math.Abs(_tmpLineInfoAry[j].PosX - pos1_x[0]) < 1.0 &&
                            Math.Abs(_tmpLineInfoAry[j].PosY - pos1_y[0]) < 1.0)
                        {
                            ssize[1] = _tmpLineInfoAry[j].SizeW;//文字幅
                            hsize[1] = _tmpLineInfoAry[j].SizeH;//文字高さ
                            break;
                        }
                    }

                    // Same layout rules as for lines.
                    if (!angle_get)
                    {
                        if (fEnvMgr.LengDefTypeMode1[0] == 0)
                        {
                            //面積テキスト図形をハッチ図形から見て壁側に配置する処理

                            //配置情報を裏返す
                            ws = posx[0];

                            posx[0] = pos1_x[0];
                            pos1_x[0] = ws;
                            hs = posy[0];
                            posy[0] = pos1_y[0];
                            pos1_y[0] = hs;
                        }

                        //面積に合わした文字の回転はせずに部屋の内側（ハッチ図形側）に発生するように配置する
                        flag = 4;
                    }
                    else
                    {
                        if (fEnvMgr.LengDefTypeMode2[0] == 0)
                        {
                            //面積テキスト図形をハッチ図形から見て壁側に配置する処理

                            //配置を等分割点位置に再計算
                            if (p1Change)
                            {
                                pos1_x[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                pos1_y[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                                posx[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20);
                                posy[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20);
                            }
                            else
                            {
                                pos1_x[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20);
                                pos1_y[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20);
                                posx[0] = posx[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                posy[0] = posy[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                            }
                        }
                        else
                        {
                            //面積テキスト図形をハッチ図形から見て内側に配置する処理

                            //配置を等分割点位置に再計算
                            if (p1Change)
                            {
                                posx[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20);
                                posy[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20);
                                pos1_x[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                pos1_y[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                            }
                            else
                            {
                                posx[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20) * -1;
                                posy[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20) * -1;
                                pos1_x[0] = pos1_x[0] + dx * (fEnvMgr.LengDimSize + 20);
                                pos1_y[0] = pos1_y[0] + dy * (fEnvMgr.LengDimSize + 20);
                            }
                        }

                        //面積に合わした文字回転で配置する
                        flag = 3;
                    }
                    //線の長さ表記色を設定
                    _drawObjCtrl.SetLayerNoInfo(
                        162,
                        162.ToString(),
                        true,
                        true,
                        true);

                    //文字列の設定
                    _drawObjCtrl.TextWidth = ssize[0];//文字幅
                    _drawObjCtrl.TextHeight = hsize[0];//文字高さ
                    _drawObjCtrl.TextPosition = flag;
                    _drawObjCtrl.TextColor = LineColor;
                    _drawObjCtrl.TextAngle = angle;
                    _drawObjCtrl.TextPosition = flag;

                    // Length string for the arc, tagged with the counter like the line labels.
                    strno[0] = _drawObjCtrl.AddString(1, posx, posy, buf);
                    if (0 < strno[0])
                    {
                        elm = _drawObjCtrl.DrawElement(strno[0]);
                        elm.SetTag(cnt);
                        elm = null;
                    }

                    if (angle_get)
                    {
                        flag = 5;
                    }
                    else
                    {
                        angle = 0.0;
                    }

                    //線番号の表記色を設定
                    _drawObjCtrl.SetLayerNoInfo(
                        161,
                        161.ToString(),
                        true,
                        true,
                        true);

                    //文字列の設定
                    _drawObjCtrl.TextWidth = ssize[1];//文字幅
                    _drawObjCtrl.TextHeight = hsize[1];//文字高さ
                    _drawObjCtrl.TextAngle = angle;

                    //文字枠の色、形状
                    _drawObjCtrl.TextFrameColor = LineColor;
                    //四角で囲む
                    _drawObjCtrl.TextFrameType = 4;
                    //文字配置
                    _drawObjCtrl.TextPosition = flag;
                    buf = cnt.ToString();
                    // Framed number label for the arc, placed and tagged as for lines.
                    strno[0] = _drawObjCtrl.AddString(1, pos1_x, pos1_y, buf);
                    if (0 < strno[0])
                    {
                        elm = _drawObjCtrl.DrawElement(strno[0]);
                        elm.SetTag(cnt);
                        elm = null;
                    }


                    _drawObjCtrl.PopAttr();
                    cnt++;
                }

                elm = null;
            }
            //カレントグループを解除し、不要な文字列を削除
            _drawObjCtrl.SetCurrentGroup("");
            // Old labels are deleted only now, after the new ones exist. The new strings are not
            // in temp_no_list, because that list was built from the element list read before any
            // were created.
            if (0 < temp_no_list.Count)
            {
                int cntTemp1 = temp_no_list.Count;
                int[] aryTemp1 = temp_no_list.ToArray();
                _drawObjCtrl.Delete(cntTemp1, aryTemp1);
            }
            
            _drawObjCtrl.ReDraw();
        }

        /// <summary>
        /// Measures the drawn height of a sample character at LengDimSize: a temporary string is
        /// added at the origin, its bounding area is read and the string is deleted. Returns the
        /// absolute difference of area[3] and area[1], or 0 when AddString gives no element.
        /// </summary>
        private double GetStringHeight()
        {
            double number_size = 0;
            double[] area = new double[4];
            double[] px = { 0 }, py = { 0 };
            px[0] = 0.0;
            py[0] = 0.0;

            // Attributes are saved before TextHeight and TextWidth change and restored right after
            // AddString, so the sample size does not remain current.
            _drawObjCtrl.PushAttr();

            EnvironmentManager m_EnvMg = null;
            frmMainFrame.GetEnvironmentSetting(ref m_EnvMg);

            _drawObjCtrl.TextHeight = m_EnvMg.LengDimSize;
            _drawObjCtrl.TextWidth = m_EnvMg.LengDimSize;

            int no = _drawObjCtrl.AddString(1, px, py, "あ");
            _drawObjCtrl.PopAttr();
            if (0 < no)
            {
                DrawElement elm = _drawObjCtrl.DrawElement(no);

                elm.GetArea(ref area[0], ref area[1], ref area[2], ref area[3]);
                elm = null;
                number_size = Math.Abs(area[3] - area[1]);
                // The sample string is deleted once measured.
                _drawObjCtrl.Delete(no);
            }


            return number_size;
        }

        /// <summary>
        /// 部屋に設定されている線番号と線長の文字列をグループから取得し、
        /// 文字の位置とサイズをメモリに保持する。
        /// 同じ位置に設定されているものは2回追加しない。
        /// </summary>
        /// <param name="DrawObjCtrl">図面操作管理クラスのインスタンス</param>
        /// <param name="GroupName">グループ名称</param>
        /// <returns>取れた？</returns>
        private bool GetLineInfo(DrawObjController DrawObjCtrl, string GroupName)
        {
            // Records the size of each existing line-number and length label in a room group, so
            // MakeRoomLineInf can recreate the labels at the same size. A label within 1.0 of an
            // already recorded one on both axes is skipped, so only the first of overlapping
            // labels counts. The result goes into _tmpLineInfoAry, and the method returns true
            // only when at least one label was recorded.
            bool retc = false;
            int[] temp_masklist = new int[2];

            // The element mask is rebuilt here and stays set on return; EventAction rebuilds its
            // own mask before each pick.
            DrawObjCtrl.ClearElementMask();

            //部屋名称と部屋面積を取得するマスク
            temp_masklist[0] = 11;
            DrawObjCtrl.SetElementMask(
                1,
                1, temp_masklist);

            //採番、線長を探すマスク
            temp_masklist[0] = 161;
            // 161 and 162 are the numbers MakeRoomLineInf passes to SetLayerNoInfo for number and
            // length labels.
            temp_masklist[1] = 162;
            DrawObjCtrl.SetElementMask(
                2,
                2, temp_masklist);

            int[] LineData = new int[4];
            double Real = 0.0;
            int no = 0;
            double[] posx = { 0 };
            double[] posy = { 0 };
            string buf = "";

            //判定基準確認用
            bool temp_flg = false;

            //面積文字リスト（設定されている文字列および文字の座標が格納されている（値の重複の判定用））
            List<typeTempLineInfo> tempLineInfoList = new List<typeTempLineInfo>();
            // tempLineInfo is a struct, so each Add stores a copy, and reusing the variable leaves
            // earlier entries unchanged.
            typeTempLineInfo tempLineInfo = new typeTempLineInfo();

            //図面データからグループ要素を取得し、文字列を探す。
            DrawElements elms = DrawObjCtrl.MaskedElements().GroupElements(GroupName);

            for (int i = 0; i < elms.Count; i++)
            {
                // One position is requested per element, and elements with empty text are ignored.
                elms[i].GetTextStringData(ref no, 1, posx, posy, ref buf);
                if (0 < buf.Length)
                {
                    temp_flg = false;

                    //取得した文字列の位置情報をリストと照合し、同じ位置に重なっているか判定する
                    for (int j = 0; j < tempLineInfoList.Count; j++)
                    {
                        // Example: a label at (100.4, 200) is dropped when one at (100, 200.5) is
                        // already recorded.
                        if (Math.Abs(posx[0] - tempLineInfoList[j].PosX) < 1.0 &&
                            Math.Abs(posy[0] - tempLineInfoList[j].PosY) < 1.0)
                        {
                            temp_flg = true;
                            break;
                        }
                    }
                    //リストに情報がない場合
                    if (!temp_flg)
                    {
                        // SetElmAttr copies the label's attributes into the controller, which is
                        // why TextWidth and TextHeight below return this label's size. PushAttr
                        // and PopAttr put the controller's own attributes back afterwards.
                        DrawObjCtrl.PushAttr();
                        //文字要素の線と文字の属性を読み込み
                        elms[i].SetElmAttr();
                        elms[i].GetAttr(
                            ref LineData[0],
                            ref LineData[1],
                            ref LineData[2],
                            ref Real,
                            ref LineData[3]);
                        //属性情報のリストに文字要素の情報（文字情報線、属性、線長、文字高さ、幅等）
                        tempLineInfo.BufType = LineData[3];
                        tempLineInfo.Buf = buf;
                        tempLineInfo.PosX = posx[0];
                        tempLineInfo.PosY = posy[0];
                        // The tag that MakeRoomLineInf set holds the element counter.
                        tempLineInfo.LineNo = elms[i].GetTag();
                        tempLineInfo.SizeW = DrawObjCtrl.TextWidth;
                        tempLineInfo.SizeH = DrawObjCtrl.TextHeight;

                        tempLineInfoList.Add(tempLineInfo);
                        //属性を戻す
                        DrawObjCtrl.PopAttr();
                    }
                }
            }

            elms = null;

            //判定結果を格納
            if (0 < tempLineInfoList.Count)
            {
                // When no labels are found, the previous contents of _tmpLineInfoAry are left in
                // place.
                _tmpLineInfoAry = tempLineInfoList.ToArray();
                retc = true;
            }

            return retc;
        }
    }
}
