/*
 * Opens a modal 3D view dialog for the drawing, giving it the room groups that ObjectGroup
 * collects from the controller, and redraws the drawing once the dialog closes. All the work
 * happens in Execute; EventAction accepts every event and does nothing with it.
 */
using System;
using System.Windows.Forms;
using static K_FN_CAD_CLIENT.Common.CommonConstant;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    ///  ３Ｄ確認コマンドクラス
    /// </summary>
    class Cmd3DView : CmdBase
    {
        /// <summary>
        /// Same controller instance that is passed to the base constructor, kept here for this
        /// command's own calls.
        /// </summary>
        private DrawObjController _drawObjCtrl;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController"></param>
        /// <param name="nCmdID"></param>
        public Cmd3DView(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }

        #region コマンド実行
        /// <summary>
        /// コマンド実行
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <remarks></remarks>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            String[] roomGroupAry = null;
            roomGroupAry = ObjectGroup.GetRoomGroup(_drawObjCtrl);

            // The using block disposes the dialog as soon as ShowDialog returns, however the user
            // closed it.
            using (frmCmd3DView cmd3DView = new frmCmd3DView(_drawObjCtrl))
            {
                cmd3DView.RoomGroupAry = roomGroupAry;
                cmd3DView.ShowDialog();
            }

            // Runs only after the modal dialog has closed, so the drawing is repainted once after
            // it.
            _drawObjCtrl.ReDraw();

            // Returns true on every path.
            return true;
        }
        #endregion コマンド実行

        #region コマンド実行中イベント
        /// <summary>
        /// コマンド実行中図面イベント
        /// </summary>
        /// <param name="activeDrawWindow"></param>
        /// <param name="evtID"></param>
        /// <param name="xCoord"></param>
        /// <param name="yCoord"></param>
        /// <param name="nValue"></param>
        /// <param name="dValue"></param>
        /// <param name="cValue"></param>
        /// <param name="mouseBtn"></param>
        /// <returns></returns>
        /// <remarks></remarks>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            return true;
        }

        #endregion コマンド実行中イベント
    }
}
