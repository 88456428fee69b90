/*
 * Asks the process's main window to close by queuing a WM_CLOSE message, so the window closes
 * through its normal close handling after this command returns.
 */
using System;

namespace K_FN_CAD_CLIENT
{
    class CmdExit : CmdBase
    {
        public CmdExit(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
        }

        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // WM_CLOSE carries no parameters, so both message arguments are zero.
            IntPtr popWPARAM = new IntPtr(0);
            IntPtr popLPARAM = new IntPtr(0);

            // CADウィンドウを閉じる
            WindowsAPI.PostMessage(System.Diagnostics.Process.GetCurrentProcess().MainWindowHandle, (uint)WindowsAPI.WMsg.WM_CLOSE, popWPARAM, popLPARAM);

            return true;
        }

        /// <summary>
        /// Every drawing event is accepted and ignored.
        /// </summary>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            return true;
        }
    }
}
