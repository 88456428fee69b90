/*
 * Runs a two-click rectangular zoom: the first left click fixes a corner and starts a rectangle
 * rubber line, and the second sets the view to that rectangle and ends the command. Because
 * Interrupt is set, CmdManager stacks it above a running command instead of cancelling that
 * command, which resumes when the zoom finishes. Escape ends it at either stage.
 */
using System;
using System.Windows.Forms;

/* 説　明：エリアズーム処理
 * 作成日：2016.12.28
 */

namespace K_FN_CAD_CLIENT
{
    class CmdZoomArea : CmdBase
    {
        //ステージ
        private int _stage;

        //最初の座標
        private double _xOldCoord;
        private double _yOldCoord;

        public CmdZoomArea(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            // Marks the command as interrupting, so CmdExecute skips CmdClear and keeps the
            // running command stacked below this one.
            Interrupt = true;
        }
        
        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Returning false keeps the command on CmdManager's stack so it receives the clicks;
            // the guide message is stored in the command's own slot.
            _stage = 0;
            string msg = Properties.Resources.ID_CMD_ZOOM_AREA_GUID_MSG_1;
            CmdManager.GuidMessage(msg);
            return false;
        }

        /// <summary>
        /// イベント処理
        /// </summary>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool response = false;
            string sMsg;
            // _stage 0 waits for the first corner and 1 for the opposite corner.
            switch (_stage)
            {
                case 0:
                    switch (evtID)
                    {
                        case EVENT.EVT_BUTTON_DOWN:
                            if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                            {
                                _xOldCoord = xCoord;
                                _yOldCoord = yCoord;
                                _drawObjController.SetFixedPoint(1, xCoord, yCoord);
                                _drawObjController.SetRubber(RUBBER.TYPE_RECT);
                                sMsg = Properties.Resources.ID_CMD_ZOOM_AREA_GUID_MSG_2;
                                CmdManager.GuidMessage(sMsg);
                                _stage++;
                            }
                            break;
                        case EVENT.EVT_ESCAPE:
                            // No rubber line has been set yet, so ending here needs no cleanup.
                            response = true;
                            break;
                        default:
                            break;
                    }
                    break;
                case 1:
                    switch (evtID)
                    {
                        case EVENT.EVT_BUTTON_DOWN:
                            // A second click within 0.00001 of the first on both axes is ignored
                            // and the command keeps waiting, so a zero-size area is never applied.
                            if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN
                                && ((Math.Abs(_xOldCoord - xCoord) > 0.00001)
                                || (Math.Abs(_yOldCoord - yCoord) > 0.00001)))
                            {
                                //画面とメンバ変数を更新
                                _drawObjController.ResetRubber();
                                _drawObjController.SetViewArea(_xOldCoord, _yOldCoord, xCoord, yCoord);
                                _drawObjController.ReDraw();
                                double[] viewArea = new double[4];
                                // The area is read back from the controller after the redraw and
                                // stored in the window, rather than the two clicked points.
                                _drawObjController.GetViewArea(ref viewArea[0], ref viewArea[1], ref viewArea[2], ref viewArea[3]);
                                activeDrawWindow.SetCurrentViewArea(viewArea);
                                response = true;
                            }
                            break;
                        case EVENT.EVT_ESCAPE:
                            _drawObjController.ResetRubber();
                            response = true;
                            break;
                        default:
                            break;
                    }
                    break;
            }
            return response;
        }
    }
}
