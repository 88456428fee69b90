/*
 * Redo command: Execute applies one redo step on the drawing controller when one is available,
 * redraws, and always returns true; EventAction ignores every event.
 */
namespace K_FN_CAD_CLIENT
{
    internal class CmdRedo : CmdBase
    {
        private DrawObjController _drawObjCtrl;
        public CmdRedo(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // When no redo is available, nothing changes and no redraw happens.
            if (this._drawObjCtrl.IsCanRedo())
            {
                this._drawObjCtrl.Redo();
                this._drawObjCtrl.ReDraw();
            }
            return true;
        }
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            return true;
        }
    }
}
