/*
 * Abstract base for commands driven by the CAD control: Execute starts a command, EventAction
 * receives each control event, and CmdID holds the command's COMMAND_ID.
 */
using System;


namespace RALRARIX
{
    abstract class CmdBase
    {
        private COMMAND_ID _cmdID = 0;
        public abstract Boolean Execute(frmMain frmMain, AxCADBuilderLib.AxCADBuilder CADCtrl);
        public abstract Boolean EventAction(frmMain frmMain, AxCADBuilderLib.AxCADBuilder CADCtrl, EVENT nEvtID, Int32 nMusBtn, Int32 nHandle, Int32 nKeyState, Int32 nVal, String cVal, Double dX, Double dY, AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent);
        /// <summary>
        /// Converts both ways between Int32 and COMMAND_ID by plain casts, with no range check.
        /// </summary>
        public Int32 CmdID
        {
            get { return (Int32)_cmdID; }
            set { _cmdID = (COMMAND_ID)value; }
        }
        public CmdBase(COMMAND_ID cmdID)
        {
            _cmdID = cmdID;
        }
    }
}
