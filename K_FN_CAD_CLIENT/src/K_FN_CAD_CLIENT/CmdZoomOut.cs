/*
 * Zooms out around a clicked point. After Execute shows guidance, the next left click doubles the
 * width and height of the view, centres it on the click, and ends the command. The new area is set
 * on the controller, redrawn, and read back to update the drawing window.
 */
using System;
using K_FN_CAD_CLIENT.Resource;

namespace K_FN_CAD_CLIENT
{
	/// <summary>
	/// 図面ワークのズーム
    /// </summary>
	class CmdZoomOut : CmdBase
	{
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">図形データ操作コントローラ</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdZoomOut(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
            this.Interrupt = true;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <returns>コマンドが終了したか</returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Returning false keeps the command active to receive the click.
            CmdManager.GuidMessage(Guidance.ID_CMD_ZOOM_OUT_GUID_MSG1);

            return false;
        }

        /// <summary>
        /// イベントアクション
        /// </summary>
        /// <param name="activeDrawWindow">描画ウィンドウ</param>
        /// <param name="evtID">イベントＩＤ</param>
        /// <param name="xCoord">座標Ｘ</param>
        /// <param name="yCoord">座標Ｙ</param>
        /// <param name="nValue">データ値</param>
        /// <param name="dValue">データ値</param>
        /// <param name="cValue">データ値</param>
        /// <param name="mouseBtn">ボタンの種類</param>
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool boolIsExit = false;
            double[] view = new double[4];
            double halfLeftSide = 0;
            double halfTopSide = 0;

            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:

                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        //表示範囲取得
                        _drawObjCtrl.GetViewArea(ref view[0], ref view[1], ref view[2], ref view[3]);
                        // These hold the full width and height of the current view, and adding and
                        // subtracting each from the click doubles the span. Example: view
                        // (0,0)-(100,60) and click (50,30) give (-50,-30)-(150,90), which is 200
                        // by 120.
                        halfLeftSide = Math.Abs(view[0] - view[2]);
                        halfTopSide = Math.Abs(view[1] - view[3]);

                        //表示範囲設定
                        _drawObjCtrl.SetViewArea(xCoord - halfLeftSide, yCoord - halfTopSide, xCoord + halfLeftSide, yCoord + halfTopSide);
                        _drawObjCtrl.ReDraw();

                        //再表示
                        view = new double[4];
                        // The area is read back after SetViewArea rather than reusing the computed
                        // values, so the window gets what the controller actually holds.
                        _drawObjCtrl.GetViewArea(ref view[0], ref view[1], ref view[2], ref view[3]);
                        activeDrawWindow.SetCurrentViewArea(view);
                    }
                    // Any button-down ends the command, including buttons other than the left one,
                    // which change nothing.
                    boolIsExit = true;
                    break;

                case EVENT.EVT_ESCAPE:
                    boolIsExit = true;
                    break;

                default:
                    break;
            }

            return boolIsExit;
        }
    }
}
