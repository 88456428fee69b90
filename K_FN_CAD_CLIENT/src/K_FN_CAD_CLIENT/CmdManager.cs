/*
 * Keeps a stack of running CAD commands and routes menu commands, mouse events and keys to them.
 * CmdExecute builds a CmdBase subclass for a COMMAND_ID and runs its Execute. When Execute returns
 * false, the command is pushed onto _cmdList with a matching slot in _cmdGuidMsg. EventAction then
 * passes each later event to the top command until its EventAction returns true, which pops both
 * stacks and restores the guide message and menu state. Commands whose Interrupt is false first
 * cancel the running ones through CmdClear, while interrupting ones stack above them; with no
 * command running, left clicks grab symbol elements instead. All state is static and shared, and
 * MainFrame must be set before a command runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

/* 説　明：コマンド管理クラス
 * 作成日：2016.12.27
 */

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Being static, it holds one command stack for all draw windows; _cmdCADId and _evtWindowName
    /// tie the running command to one window at a time.
    /// </summary>
    static class CmdManager
    {
        #region field

        /// <summary>
        /// Stack of commands still waiting for events: the last entry receives them, and entries
        /// below it resume when interrupting commands stacked above them finish.
        /// </summary>
        private static List<CmdBase> _cmdList = new List<CmdBase>();

        //メインフォーム
        private static frmMainFrame _mainFrame = null;

        //角度入力
        private static int _angleMode = 0;
        /// <summary>
        /// Base point for angle snapping, set by SetCmdAngBase on each left press unless
        /// _cmdAngMode is on; _angleMode above it cycles 0, 1, 2 with the Shift key, where 0 means
        /// no snapping.
        /// </summary>
        private static double _angleX = 0;
        private static double _angleY = 0;

        //CAD外から角度入力ON
        private static bool _cmdAngMode = false;

        //角度入力ON
        private static bool _angle = false;

        //コマンド中フラグ
        private static bool _evtAction = false;
        /// <summary>
        /// Caption of the draw window the running command is bound to, compared together with
        /// _cmdCADId to detect events from another window; empty while unbound.
        /// </summary>
        private static string _evtWindowName = "";

        //現在相対座標モード中
        private static bool _dispRelativeMode = false;

        //選択中のCADID
        private static int _cmdCADId = 0;

        // 選択要素を格納する配列
        private static List<int> _tmpSelElmAry = new List<int>();

        //コマンドガイド
        private static List<string> _cmdGuidMsg = new List<string>();

        //他のコマンドから実行？
        private static bool _OtherCmdOn = false;

        #endregion

        #region プロパティ定義
        /// <summary>
        /// Must be set before CmdExecute, the command branch of EventAction or ControlUndoRedo run,
        /// since they dereference it; its ActiveMdiChild is cast to frmDrawWindow, so the active
        /// child has to be a draw window.
        /// </summary>
        public static frmMainFrame MainFrame
        {
            get { return _mainFrame; }
            set { _mainFrame = value; }
        }
        /// <summary>
        /// Number of commands currently stacked, zero when idle.
        /// </summary>
        public static int CmdCount 
        {
            get { return _cmdList.Count; }
        }

        /// <summary>
        /// 他コマンドから実行？
        /// </summary>
        public static bool OtherCommandON
        {
            // True only while CmdClear is cancelling the running command by sending it an Escape
            // event.
            get { return _OtherCmdOn; }
        }
        #endregion

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="drawObjController"></param>
        /// <param name="cmdID"></param>
        /// <returns></returns>
        public static bool CmdExecute(DrawObjController drawObjController, COMMAND_ID cmdID)
        {
            bool response = false;
            CmdBase cmdBase = null;

            // An ID with no case leaves cmdBase null, so nothing runs and the method returns
            // false.
            switch (cmdID)
            {
                //ファイルメニュー
                case COMMAND_ID.CMD_FILEOPENFDR:
                    cmdBase = new CmdFileOpenFDR(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_SAVEAS:
                    cmdBase = new CmdSaveAs(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_PRINT:
                    cmdBase = new CmdPrint(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_EXPORT:
                    cmdBase = new CmdExport(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_ENVIRONMENT:
                    cmdBase = new CmdEnvironment(drawObjController, cmdID); //環境設定
                    break;
                //表示操作メニュー
                case COMMAND_ID.CMD_ZOOMAREA:
                    cmdBase = new CmdZoomArea(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_ZOOMOUT:
                    cmdBase = new CmdZoomOut(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_ZOOMFIT:
                    cmdBase = new CmdZoomFit(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_DISPLINENUMBER:
                    cmdBase = new CmdDispLineNumber(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_DISPLINELENGTH:
                    cmdBase = new CmdDispLineLength(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_DISPROOMNAME:
                    cmdBase = new CmdDispRoomName(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_DISPROOMAREA:
                    cmdBase = new CmdDispRoomArea(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_DISPCALC:
                    cmdBase = new CmdDispCalc(drawObjController, cmdID);
                    break;
                //終了
                case COMMAND_ID.CMD_EXIT:
                    cmdBase = new CmdExit(drawObjController, cmdID);
                    break;

                //作図メニュー

                //立断切替
                case COMMAND_ID.CMD_ELEVATIONVIEW:
                    cmdBase = new CmdChangeElevationView(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_3DVIEW:
                    // 3Dビュー
                    cmdBase = new Cmd3DView(drawObjController, cmdID);
                    break;
                //拡大縮小
                case COMMAND_ID.CMD_SCALE:
                    cmdBase = new CmdScale(drawObjController, cmdID);
                    break;
                //R回転
                case COMMAND_ID.CMD_BASERROTATE:
                    cmdBase = new CmdBaseRRotate(drawObjController, cmdID);
                    break;
                //L回転
                case COMMAND_ID.CMD_BASELROTATE:
                    cmdBase = new CmdBaseLRotate(drawObjController, cmdID);
                    break;
                //回転
                case COMMAND_ID.CMD_BASEROTATE:
                    cmdBase = new CmdBaseRotate(drawObjController, cmdID);
                    break;
                //マスター環境設定
                case COMMAND_ID.CMD_MASTERENVIRONMENT:
                    cmdBase = new CmdMasterEnvironment(drawObjController, cmdID);
                    break;
                //階調作成
                case COMMAND_ID.CMD_DRAWGRAYSCALE:
                    cmdBase = new CmdDrawGrayScale(drawObjController, cmdID);
                    break;
                //線属性編集
                case COMMAND_ID.CMD_CHANGELINEINF:
                    cmdBase = new CmdChangeLineInf(drawObjController, cmdID);
                    break;
                //通り心
                case COMMAND_ID.CMD_IFCBASESET:
                    cmdBase = new CmdIFCBaseSet(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_IFCBASEEDIT:
                    cmdBase = new CmdIFCBaseEdit(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_IFCBASEDELETE:
                    cmdBase = new CmdIFCBaseDelete(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_IFCBASEDISP:
                    cmdBase = new CmdIFCBaseDisp(drawObjController, cmdID);
                    break;
                //階
                case COMMAND_ID.CMD_IFCFLOORSET:
                    cmdBase = new CmdIFCFloorSet(drawObjController, cmdID);
                    break;

                //室
                case COMMAND_ID.CMD_ROOMCREATE:
                    cmdBase = new CmdRoomCreate(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_ROOMEDIT:
                    cmdBase = new CmdRoomEdit(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_ROOMDELETE:
                    cmdBase = new CmdRoomDelete(drawObjController, cmdID);
                    break;

                //長さ寸法
                case COMMAND_ID.CMD_LENGTHCREATE:
                    cmdBase = new CmdLengthCreate(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_LENGTHEDIT:
                    cmdBase = new CmdLengthEdit(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_LENGTHDELETE:
                    cmdBase = new CmdLengthDelete(drawObjController, cmdID);
                    break;
                //キズミ
                case COMMAND_ID.CMD_SPOTDEFINE:
                    cmdBase = new CmdSpotDefine(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_SPOTEDIT:
                    cmdBase = new CmdSpotEdit(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_SPOTDELETE:
                    cmdBase = new CmdSpotDelete(drawObjController, cmdID);
                    break;
                //文字サイズ変更
                case COMMAND_ID.CMD_STRINGSIZECHANGE:
                    cmdBase = new CmdStringSizeChange(drawObjController, cmdID);
                    break;
                //コピー
                case COMMAND_ID.CMD_ROOMCOPY:
                    cmdBase = new CmdRoomCopy(drawObjController, cmdID);
                    break;
                //貼付
                case COMMAND_ID.CMD_ROOMPASTE:
                    cmdBase = new CmdRoomPaste(drawObjController, cmdID);
                    break;
                //回転
                case COMMAND_ID.CMD_ROOMROTATE:
                    cmdBase = new CmdRoomRotate(drawObjController, cmdID);
                    break;
                //移動
                case COMMAND_ID.CMD_ROOMMOVE:
                    cmdBase = new CmdRoomMove(drawObjController, cmdID);
                    break;

                //付属
                case COMMAND_ID.CMD_FITSADD:
                    cmdBase = new CmdFitsAdd(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_FITSDELETE:
                    cmdBase = new CmdFitsDelete(drawObjController, cmdID);
                    break;

                //開口
                case COMMAND_ID.CMD_OPENINGADD:
                    cmdBase = new CmdOpeningAdd(drawObjController, cmdID);
                    break;

                //計測
                case COMMAND_ID.CMD_MEASURELIST:
                    cmdBase = new CmdMeasureList(drawObjController, cmdID);
                    break; 
                //戻る
                case COMMAND_ID.CMD_UNDO:
                     cmdBase = new CmdUndo(drawObjController, cmdID);
                     break;
                //進む
                case COMMAND_ID.CMD_REDO:
                     cmdBase = new CmdRedo(drawObjController, cmdID);
                     break;
                //文字追加
                case COMMAND_ID.CMD_STRINGADD:
                    cmdBase = new CmdStringAdd(drawObjController, cmdID);
                    break;
                //文字変更
                case COMMAND_ID.CMD_STRINGEDIT:
                    cmdBase = new CmdStringEdit(drawObjController, cmdID);
                    break;
                //文字削除
                case COMMAND_ID.CMD_STRINGDELETE:
                    cmdBase = new CmdStringDelete(drawObjController, cmdID);
                    break;
                //ハッチ変更
                case COMMAND_ID.CMD_HATCHEDIT:
                    cmdBase = new CmdHatchEdit(drawObjController, cmdID);
                    break;
                //一括設定
                case COMMAND_ID.CMD_GATHERSET:
                    cmdBase = new CmdGatherSet(drawObjController, cmdID);
                    break;
                //集約一括設定
                case COMMAND_ID.CMD_GATHERLUMPSET:
                    cmdBase = new CmdGatherLumpSet(drawObjController, cmdID);
                    break;
                //集約要素照合
                case COMMAND_ID.CMD_GATHERLIST:
                    cmdBase = new CmdGatherList(drawObjController, cmdID);
                    break;
                //梁入力
                case COMMAND_ID.CMD_BEAM:
                    cmdBase = new CmdBeam(drawObjController, cmdID);
                    break;
                //柱追加
                case COMMAND_ID.CMD_PILLARADD:
                    cmdBase = new CmdPillarAdd(drawObjController, cmdID);
                    break;
                //柱削除
                case COMMAND_ID.CMD_PILLARDELETE:
                    cmdBase = new CmdPillarDelete(drawObjController, cmdID);
                    break;
                //集約要素検索
                case COMMAND_ID.CMD_GATHERSEARCH:
                    cmdBase = new CmdGatherSearch(drawObjController, cmdID);
                    break;
                //集約一括複写
                case COMMAND_ID.CMD_GATHERBATCHCOPY:
                    cmdBase = new CmdGatherBatchCopy(drawObjController, cmdID);
                    break;
                //集約色一括設定
                case COMMAND_ID.CMD_GATHERCOLORBATCHSET:
                    cmdBase = new CmdGatherColorBatchSet(drawObjController, cmdID);
                    break;
                //マスター再取得
                case COMMAND_ID.CMD_MASTERRELOAD:
                    cmdBase = new CmdMasterReload(drawObjController, cmdID);
                    break;
                //デバッグ処理
                case COMMAND_ID.CMD_DEBUG:
                    cmdBase = new CmdGatherShow(drawObjController, cmdID);
                    break;

                case COMMAND_ID.CMD_ERRELMSEARCH:
                    cmdBase = new CmdErrElmSearch(drawObjController, cmdID);
                    break;
                case COMMAND_ID.CMD_AIROOMANALYSIS:
                    cmdBase = new CmdAIAnalysis(drawObjController, cmdID);
                    break;

            }

            // Once a command object exists, the method returns true whether it finished inside
            // Execute or stays active, so the return value only reports that the ID was
            // recognised.
            if (cmdBase != null)
            {
                // A non-interrupting command first cancels whatever is running through CmdClear;
                // an interrupting one, such as CmdZoomArea, is pushed above the running command so
                // that command can resume afterwards.
                if (!cmdBase.Interrupt)
                {
                    //選択解除
                    CmdClear((frmDrawWindow)_mainFrame.ActiveMdiChild);

                    //集約DataGridView非活性
                    _mainFrame.SetEnalbedGatherPanel(false);
                }

                //コマンド実行
                _cmdGuidMsg.Add("");
                // The empty slot pushed just before is now the top of _cmdGuidMsg, so GuidMessage
                // calls made inside Execute are saved in it; Execute returning false means the
                // command waits for events, true means it is already done.
                response = cmdBase.Execute((frmDrawWindow)_mainFrame.ActiveMdiChild);
                if (!response)
                {
                    // The command stays active: it becomes the new top so EventAction delivers
                    // further events to it, and _evtAction records that CmdClear has something to
                    // cancel.
                    _cmdList.Add(cmdBase);
                    frmDrawWindow activeDrawWindow = (frmDrawWindow)_mainFrame.ActiveMdiChild;
                    activeDrawWindow.SetFocusDrawObjectControll();
                    _mainFrame.SetDispCordinateMode();

                    _evtAction = true;
                }
                else
                {
                    // Finished at once: the guide slot pushed for it is dropped so both stacks
                    // keep the same length, and the UI returns to the idle prompt and coordinate
                    // display.
                    _cmdGuidMsg.RemoveAt(_cmdGuidMsg.Count - 1);
                    cmdBase = null;
                    //コマンドを開始できない場合は、
                    //コマンドガイド"コマンドを入力してください。"に戻す
                    string strCmdGuid = Properties.Resources.ID_CMD_INPUT;
                    GuidMessage(strCmdGuid);

                    _mainFrame.ResetDispCordinateMode();

                    ResetRelativeCordinateMode();

                    _evtAction = false;
                    _evtWindowName = "";

                    // Execute may have changed the drawing, so the Undo and Redo menu states are
                    // read again from the active controller.
                    ControlUndoRedo();
                }
                response = true;
            }
            return response;
        }

        /// <summary>
        /// コマンドのイベント処理
        /// </summary>
        /// <returns></returns>
        public static bool EventAction(frmDrawWindow EventWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool response = false;
            // Taken once; cmdCount - 1 is the top index used both to pick the command and to pop
            // it below.
            int cmdCount = _cmdList.Count;
            DrawObjController drawObjController = EventWindow.GetDrawObjControl();
            DrawObjController drawObjController2 = EventWindow.GetDrawObjControl2();
            EnvironmentManager environInf = null;
            // environInf supplies ActionRClick, which decides whether a right click also drives
            // angle snapping.
            frmMainFrame.GetEnvironmentSetting(ref environInf);

            frmDrawWindow activeDrawWindow = EventWindow;

            // With a command running, each event goes to the top command; with none, the else
            // branch handles only idle left clicks and Escape on grabbed symbols.
            if (cmdCount > 0)
            {
                // Grab points left over from idle clicks are removed before the command sees any
                // event, even a mouse move.
                if (_tmpSelElmAry.Count > 0)
                {
                    for (int i = 0; i < _tmpSelElmAry.Count; i++)
                    {
                        drawObjController.ResetGrabPoint(_tmpSelElmAry[i]);
                    }
                    _tmpSelElmAry.Clear();
                    drawObjController.ClearSelect();
                    drawObjController.ReDraw();
                }
                // Mouse moves are not passed to commands here and return false, leaving the angle
                // state untouched.
                if (evtID == EVENT.EVT_MOUSE_MOVE)
                {
                    return false;
                }
                //ボタン以外で角度入力OFF 
                //角度入力ONが返却されたらON

                if (!_cmdAngMode && evtID != EVENT.EVT_BUTTON_DOWN && evtID != EVENT.EVT_BUTTON_UP && evtID != EVENT.EVT_MOUSE_MOVE
                    && mouseBtn != MOUSE_BTN.MOUSE_RIGHT_BTN && mouseBtn != MOUSE_BTN.MOUSE_MID_BTN)
                {
                    // Events other than button presses, releases and moves, unless they come from
                    // the right or middle button, switch snapping off here unless SetCmdAngleMode
                    // turned it on from outside the CAD; it is switched on again below if _angle
                    // and _angleMode call for it.
                    drawObjController.SetAngleMode(false);
                }

                // Only the last stacked command receives the event; commands below it wait.
                CmdBase cmdBase = _cmdList[cmdCount - 1];
                if (cmdBase != null)
                {
                    // A _cmdCADId of 0 means the command is not yet bound. The first event binds
                    // it to the sending window's DrawCtrl.Tag, which must parse as an int, and to
                    // that window's caption. A Tag of 0 therefore never stays bound.
                    if (_cmdCADId == 0)
                    {
                        _cmdCADId = int.Parse(EventWindow.DrawCtrl.Tag.ToString());
                        _evtWindowName = EventWindow.Text;
                    }
                    else
                    {
                        // An event from another control or another caption cancels the command.
                        // The bound window is looked up by caption among the MDI children, the
                        // event is turned into Escape and delivered with that window, and the
                        // binding is cleared. If no caption matches, the sending window is used.
                        if (_cmdCADId != int.Parse(EventWindow.DrawCtrl.Tag.ToString()) || _evtWindowName != EventWindow.Text)
                        {
                            //窓変わったのでESC
                            frmDrawWindow cWin = null;
                            foreach (var win in MainFrame.MdiChildren)
                            {
                                cWin = (frmDrawWindow)win;
                                if (_evtWindowName == cWin.Text)
                                {
                                    activeDrawWindow = cWin;
                                    break;
                                }
                            }
                            evtID = EVENT.EVT_ESCAPE;
                            _cmdCADId = 0;
                            _evtWindowName = "";
                        }
                    }

                    // The command's own EventAction returns true when the command has finished.
                    response = cmdBase.EventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                    // A left press records the snapping base point unless SetCmdAngleMode has
                    // taken over angle input.
                    if (evtID == EVENT.EVT_BUTTON_DOWN && mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN && !_cmdAngMode)
                    {
                        SetCmdAngBase(xCoord, yCoord);
                    }

                    // Snapping is reapplied for non-release events from the left button or none,
                    // and for right clicks when ActionRClick is 1; EVT_PB gets the same handling
                    // in the else branch. The step is 90 / _angleMode, so mode 1 snaps in 90
                    // degree steps and mode 2 in 45 degree steps around (_angleX, _angleY);
                    // nothing is set while the main frame reports arc input.
                    if ((mouseBtn != MOUSE_BTN.MOUSE_RIGHT_BTN && mouseBtn != MOUSE_BTN.MOUSE_MID_BTN && evtID != EVENT.EVT_BUTTON_UP)
                        || (mouseBtn == MOUSE_BTN.MOUSE_RIGHT_BTN && environInf.ActionRClick == 1))
                    {
                        //入力角度はｶﾚﾝﾄｺﾏﾝﾄﾞ
                        if (_angle && _angleMode > 0)
                        {
                            //コマンド中が弧入力の場合は角度入力処理をしない
                            if (!_mainFrame.GetArcFlg())
                            {
                                drawObjController.SetAngleInfo(_angleX, _angleY, 0, 90 / (double)_angleMode);
                                drawObjController.SetAngleMode(true);
                            }
                        }
                        //入力角度はｶﾚﾝﾄｺﾏﾝﾄﾞ以外の角度入力
                        else if (!_cmdAngMode)
                        {
                            drawObjController.SetAngleMode(false);
                        }
                    }
                    else if (evtID == EVENT.EVT_PB)
                    {
                        //入力角度はｶﾚﾝﾄｺﾏﾝﾄﾞ
                        if (_angle && _angleMode > 0)
                        {
                            //コマンド中が弧入力の場合は角度入力処理をしない
                            if (!_mainFrame.GetArcFlg())
                            {
                                drawObjController.SetAngleInfo(_angleX, _angleY, 0, 90 / (double)_angleMode);
                                drawObjController.SetAngleMode(true);
                            }
                        }
                        else if (!_cmdAngMode)
                        {
                            drawObjController.SetAngleMode(false);
                        }
                    }

                    if (evtID == EVENT.EVT_BUTTON_DOWN && mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // Each left press is also passed to the main frame as its base position,
                        // after the command has handled it.
                        _mainFrame.SetBasePos(xCoord, yCoord);
                    }

                    // The top command finished: it and its guide slot are popped, both controllers
                    // lose rubber lines and snapping, and the guide shows the input prompt if the
                    // stack is now empty, or else the message saved for the command below, which
                    // receives events again.
                    if (response)
                    {
                        _cmdList[cmdCount - 1] = null;
                        _cmdList.RemoveAt(cmdCount - 1);
                        _cmdGuidMsg[cmdCount - 1] = "";
                        _cmdGuidMsg.RemoveAt(cmdCount - 1);

                        // The gather panel is re-enabled only when no command is left, matching
                        // its disabling in CmdExecute.
                        if (_cmdList.Count == 0)
                        {
                            _mainFrame.SetEnalbedGatherPanel(true);
                        }
                        drawObjController.ResetRubber();
                        drawObjController.SetAngleMode(false);
                        drawObjController2.ResetRubber();
                        drawObjController2.SetAngleMode(false);
                        _angleMode = 0;
                        _cmdAngMode = false;
                        _angle = false;

                        if (_cmdList.Count == 0)
                        {
                            string strCmdGuid = Properties.Resources.ID_CMD_INPUT;
                            GuidMessage(strCmdGuid);
                        }
                        else
                        {
                            GuidMessage(_cmdGuidMsg[_cmdList.Count - 1]);
                        }
                        ControlUndoRedo();
                        _mainFrame.ResetDispCordinateMode();
                        ResetRelativeCordinateMode();

                        // Clearing the binding lets a resumed lower command bind again on its next
                        // event; _evtAction is cleared here even if a lower command is still
                        // stacked.
                        _cmdCADId = 0;
                        _evtAction = false;
                        _evtWindowName = "";
                    }
                }
            }
            else
            {
                // Idle branch: DrawLock is held while selecting and grabbing and released before
                // the method returns false.
                drawObjController.DrawLock = true;
                if (evtID == EVENT.EVT_BUTTON_DOWN && mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                {
                    // A zero-size rectangle at the click point selects what lies under the cursor.
                    if (drawObjController.Select(false, xCoord, yCoord, xCoord, yCoord) > 0)
                    {
                        var selElmAry = drawObjController.SelectElements();
                        for (int i = 0; i < selElmAry.Count; i++)
                        {
                            var elm = selElmAry[i];
                            string grpName = "";
                            elm.GetGroup(ref grpName);

                            int grpNo = ObjectGroup.GetGroupElmNo(drawObjController, grpName);

                            int[] libArr = new int[3];
                            int symFlag = 0;
                            double arc = 0;
                            elm.GetAttr(ref libArr[0], ref libArr[1], ref libArr[2], ref arc, ref symFlag);
                            // Only the first element that has grpNo 0 and a nonzero symbol flag,
                            // or a nonzero grpNo and a type other than arc, line, hatch or paint,
                            // gets a grab point; its handle is kept in _tmpSelElmAry and the loop
                            // stops.
                            if ((grpNo == 0 && symFlag != 0) 
                                || (grpNo != 0 && elm.Type != ELEMENT.TYPE_ARC && elm.Type != ELEMENT.TYPE_LINE 
                                && elm.Type != ELEMENT.TYPE_HATCH && elm.Type != ELEMENT.TYPE_PAINT)) //シンボル図形
                            {
                                int[] elmNo = new int[1];
                                elmNo[0] = elm.ElmNo;
                                // Handles build up over several idle clicks until Escape here, or
                                // the next event while a command runs, resets them all.
                                _tmpSelElmAry.Add(drawObjController.SetGrabPoint(1, 1, elmNo));
                                elm = null;//グラブ後参照先を見ることが出来ないので、明示的にnullを代入
                                break;
                            }
                            elm = null;
                        }
                        // The temporary selection is dropped, while the grab points stay until
                        // they are reset.
                        drawObjController.ClearSelect();
                        selElmAry = null;
                    }
                }
                else if (evtID == EVENT.EVT_ESCAPE)
                {
                    // Escape with no command running releases every stored grab point and redraws.
                    if (_tmpSelElmAry.Count > 0)
                    {
                        for (int i = 0; i < _tmpSelElmAry.Count; i++)
                        {
                            drawObjController.ResetGrabPoint(_tmpSelElmAry[i]);
                        }
                        _tmpSelElmAry.Clear();
                        drawObjController.ClearSelect();
                        drawObjController.ReDraw();
                    }
                }
                drawObjController.DrawLock = false;
            }
            return response;
        }

        /// <summary>
        /// Cancels the running command stack before a non-interrupting command starts; nothing
        /// happens unless a command is stacked and _evtAction is set.
        /// </summary>
        public static void CmdClear(frmDrawWindow activeDrawWindow)
        {
            if (_cmdList != null)
            {
                int cmdCount = _cmdList.Count;
                if (cmdCount > 0)
                {
                    if (_evtAction)
                    {
                        _OtherCmdOn = true;
                        // The Escape goes through EventAction, which pops only the top command.
                        // With two stacked, for example an area zoom over another command, the
                        // lower one is removed by the Clear calls below. OtherCommandON reads true
                        // during this call.
                        EventAction(activeDrawWindow, EVENT.EVT_ESCAPE, 0, 0, 0, 0, "", 0);
                        _cmdList.Clear(); //ESCでClearしきれなかった場合Clear
                        _cmdGuidMsg.Clear();
                        _OtherCmdOn = false;
                    }
                }
            }
        }
        /// <summary>
        /// Empties only the command stack by replacing the list; _cmdGuidMsg and the flags keep
        /// their values.
        /// </summary>
        public static void CmdAllClear()
        {
            if (_cmdList != null)
            {
                _cmdList.Clear();
                _cmdList = new List<CmdBase>();
            }
        }
        /// <summary>
        /// Shows the message and also stores it in the top _cmdGuidMsg slot, so it can be shown
        /// again when a command stacked above this one finishes; without a main frame nothing is
        /// shown or stored.
        /// </summary>
        public static void GuidMessage(string message)
        {
            if (_mainFrame != null)
            {
                _mainFrame.GuidMessage(message);
                int cmdCount = _cmdGuidMsg.Count;
                if(cmdCount>0)
                {
                    _cmdGuidMsg[cmdCount-1] = message;
                }
            }

        }

        //指示画面フォーカス時にEscキー押下を検知
        public static bool EventEscape(frmDrawWindow EventWindow)
        {
            // Returns true only when a running command finished on this Escape; with none running
            // it returns false.
            return EventAction(EventWindow, EVENT.EVT_ESCAPE, 0, 0, 0, 0, "", 0);
            
        }

        //指示画面フォーカス時にキー押下を検知
        public static bool EventKeyDown(frmDrawWindow EventWindow, short KeyCode, short Shift)
        {
            // Keys act on the elevation view's controller when that view is active, otherwise on
            // the main one.
            DrawObjController drawObjControl = null;
            if (!EventWindow.IsActiveElevViewCAD)
            {
                drawObjControl = EventWindow.GetDrawObjControl();
            }
            else
            {
                drawObjControl = EventWindow.GetDrawObjControl2();
            }
            double[] viewArea = new double[4];
            double distance = 0;
            switch (KeyCode)
            {
                //反転
                case (short)Keys.F9:
                    // F9 and F10 reach only a running command; with none running, EventAction's
                    // idle branch ignores these events.
                    EventAction(EventWindow, EVENT.EVT_REVERSE, 0, 0, 0, 0, "", 0);
                    break;
                //回転
                case (short)Keys.F10:
                    EventAction(EventWindow, EVENT.EVT_ROTATE, 0, 0, 0, 0, "", 0);
                    break;
                //Ctrl+S　名前を付けて保存
                case (short)Keys.S:
                    if (Shift == 2)
                    {
                        // Save As starts through CmdExecute, so a running command is cancelled
                        // first unless CmdSaveAs is interrupting.
                        CmdManager.CmdExecute(drawObjControl, COMMAND_ID.CMD_SAVEAS);
                    }
                    break;
                //Escape
                case (short)Keys.Escape:
                    EventEscape(EventWindow);
                    break;
                // Arrow keys pan by a tenth of the view's extent on that axis; for a view from y =
                // 0 to y = 100, Up gives a distance of 10 and moves it to 10..110.
                case (short)Keys.Up:
                    //画面上に移動
                    drawObjControl.GetViewArea(ref viewArea[0], ref viewArea[1], ref viewArea[2], ref viewArea[3]);
                    distance = Math.Abs(viewArea[3] - viewArea[1]) / 10;
                    viewArea[1] += distance;
                    viewArea[3] += distance;
                    drawObjControl.SetViewArea(viewArea[0], viewArea[1], viewArea[2], viewArea[3]);
                    drawObjControl.ReDraw();
                    break;
                case (short)Keys.Down:
                    //画面下に移動
                    drawObjControl.GetViewArea(ref viewArea[0], ref viewArea[1], ref viewArea[2], ref viewArea[3]);
                    distance = Math.Abs(viewArea[3] - viewArea[1]) / 10;
                    viewArea[1] -= distance;
                    viewArea[3] -= distance;
                    drawObjControl.SetViewArea(viewArea[0], viewArea[1], viewArea[2], viewArea[3]);
                    drawObjControl.ReDraw();
                    break;
                case (short)Keys.Left:
                    //画面左に移動
                    drawObjControl.GetViewArea(ref viewArea[0], ref viewArea[1], ref viewArea[2], ref viewArea[3]);
                    distance = Math.Abs(viewArea[2] - viewArea[0]) / 10;
                    viewArea[0] -= distance;
                    viewArea[2] -= distance;
                    drawObjControl.SetViewArea(viewArea[0], viewArea[1], viewArea[2], viewArea[3]);
                    drawObjControl.ReDraw();
                    break;
                case (short)Keys.Right:
                    //画面右に移動
                    drawObjControl.GetViewArea(ref viewArea[0], ref viewArea[1], ref viewArea[2], ref viewArea[3]);
                    distance = Math.Abs(viewArea[2] - viewArea[0]) / 10;
                    viewArea[0] += distance;
                    viewArea[2] += distance;
                    drawObjControl.SetViewArea(viewArea[0], viewArea[1], viewArea[2], viewArea[3]);
                    drawObjControl.ReDraw();
                    break;
                // Key code 16 cycles _angleMode through 0, 1, 2 and back to 0. At 0 snapping is
                // switched off. At 1 or 2, snapping with 90 or 45 degree steps is switched on only
                // if _angle is set; otherwise the mode is just stored for EventAction to use.
                case 16:                //Shiftキーで角度入力モード切替
                    _angleMode++;
                    if (_angleMode == 3)
                    {
                        _angleMode = 0;
                    }
                    if (_angleMode == 0)
                    {
                        drawObjControl.SetAngleMode(false);
                    }
                    else if (_angle)
                    {
                        drawObjControl.SetAngleInfo(_angleX, _angleY, 0, 90 / (double)_angleMode);
                        drawObjControl.SetAngleMode(true);
                    }
                    break;
                 //Ctrl+Alt+D　エラー要素検索
                case (short)Keys.D:
                    if (Shift == 6)
                    {
                        CmdManager.CmdExecute(drawObjControl, COMMAND_ID.CMD_ERRELMSEARCH);
                    }
                    break;
                default:
                    break;
            }

            // Each key, handled or not, reports true.
            return true;
        }


        /// <summary>
        /// 角度入力init
        /// </summary>
        /// <param name="posX"></param>
        /// <param name="posY"></param>
        public static void SetCmdAngBase(double posX,double posY)
        {
            // Stores the base point used by later SetAngleInfo calls in EventAction and
            // EventKeyDown.
            _angleX = posX;
            _angleY = posY;
        }

        /// <summary>
        /// 角度入力ON
        /// </summary>
        public static void SetCmdAngleMode()
        {
            // While this flag is set, EventAction neither moves the base point on left presses nor
            // switches snapping off on its own.
            _cmdAngMode = true;
        }

        /// <summary>
        /// 角度入力OFF
        /// </summary>
        public static void ResetCmdAngleMode()
        {
            _cmdAngMode = false;
        }
        /// <summary>
        /// CAD外で文字列を入力した場合にONにして、CAD内のコマンド角度コントロールを行う
        /// </summary>
        public static void SetCmdAngle()
        {
            // Snapping around the base point is applied only while this flag is set and _angleMode
            // is nonzero.
            _angle = true;
        }

        /// <summary>
        /// CAD外で文字列を入力した場合にONにして、CAD内のコマンド角度コントロールを行う
        /// </summary>
        public static void ResetCmdAngle()
        {
            _angle = false;
        }
        /// <summary>
        /// 相対座標モードON
        /// </summary>
        public static void SetRelativeCordinateMode()
        {
            _dispRelativeMode = true;
        }

        /// <summary>
        /// 相対座標モードOFF
        /// </summary>
        public static void ResetRelativeCordinateMode()
        {
            _dispRelativeMode = false;
        }

        /// <summary>
        /// コマンドCADID = 0
        /// </summary>
        public static void ResetCommandCADID()
        {
            // Makes the next event rebind the running command to the window that sends it.
            _cmdCADId = 0;
        }
        /// <summary>
        /// コマンド制御
        /// </summary>
        public static void ControlUndoRedo()
        {
            // Menu states come from the active window's main controller, not the elevation one;
            // with no active child they stay as they are.
            if (_mainFrame.ActiveMdiChild != null)
            {
                frmDrawWindow activeDrawWindow = (frmDrawWindow)_mainFrame.ActiveMdiChild;
                DrawObjController drawObjController = activeDrawWindow.GetDrawObjControl();

                _mainFrame.SetUndoMenuState(drawObjController.IsCanUndo());
                _mainFrame.SetRedoMenuState(drawObjController.IsCanRedo());
            }
        }
    }
}
