/*
 * Lets the user edit snap settings in a modal dialog and, only when the dialog is confirmed with
 * OK, saves the resulting settings to file through clsFileIO. The command has no interactive
 * phase, so its event handler does nothing and returns true.
 */
using System;

namespace RALRARIX
{
    class CmdSnapSetting : CmdBase
    {
        public CmdSnapSetting(COMMAND_ID nCmdID)
            : base(nCmdID)
        { }

        public override bool Execute(frmMain frmMain, AxCADBuilderLib.AxCADBuilder CADBuilder)
        {
            // Stays true even when the dialog is cancelled or an exception is logged, so this
            // command reports the same result on every path.
            bool bRet = true;

            try
            {
                using (frmSetting frmSetting = new frmSetting())
                if (frmSetting.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    SnapSetting snapSetting = new SnapSetting();

                    snapSetting = frmSetting.SnapSetting;

                    //  情報の保存
                    clsFileIO.SaveSnapSettingInfo(snapSetting);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }

            return bRet;
        }

        public override bool EventAction(frmMain frmMain,
            AxCADBuilderLib.AxCADBuilder CADBuilder, EVENT nEvtID, int nMusBtn, int nHandle,
            int nKeyState, int nVal, string cVal, double dX, double dY,
            AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent)
        {
            bool bRet = true;

            return bRet;
        }
    }
}
