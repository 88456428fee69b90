/*
 * Lets the user mark a rectangle with two left clicks on the CAD control and copies the words
 * found inside it to the clipboard. Execute only shows the first prompt. EventAction then switches
 * between two states kept in m_nParam, storing each corner in m_dX and m_dY, and repeats until
 * Escape.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AxCADBuilderLib;

namespace RALRARIX
{
    class CmdCopy : CmdBase
    {
        public CmdCopy(COMMAND_ID nCmdID) : base(nCmdID)
        {
        }

        /// <summary>
        /// Always returns false, because the two-click interaction is handled entirely in
        /// EventAction.
        /// </summary>
        public override bool Execute(frmMain frmMain, AxCADBuilder CADBuilder)
        {
            Boolean ret = false;
            try
            {
                frmMain.SetGuidMessage("始点を指定して下さい。(ESC：終了)");
            }
            catch (Exception e)
            {
                clsLog.WriteLog(e);
            }
            return ret;
        }

        public override bool EventAction(frmMain frmMain, AxCADBuilder CADBuilder, EVENT nEvtID, int nMusBtn, int nHandle, int nKeyState, int nVal, string cVal, double dX, double dY, AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent)
        {
            Boolean ret = false;
            try
            {
                String sWords = "";
                switch (nEvtID)
                {
                    case EVENT.EVT_BUTTON_DOWN:
                        {
                            // Only the left button moves the state forward; other buttons are
                            // ignored.
                            if (nMusBtn == (int)MOUSE.MOUSE_LEFT_BTN)
                            {
                                if (m_nParam == 0)
                                {
                                    // The first corner becomes the rubber-band anchor, so a window
                                    // outline follows the cursor until the second click.
                                    m_dX[0] = dX;
                                    m_dY[0] = dY;
                                    CADBuilder.SetFixedPoint(1, m_dX[0] , m_dY[0] );
                                    CADBuilder.SetRubber((short)RUBBER.RUBBER_WINDOW);
                                    frmMain.SetGuidMessage("終点を指定して下さい。(ESC：終了)");
                                    m_nParam = 1;
                                }
                                else
                                {
                                    m_dX[1] = dX;
                                    m_dY[1] = dY;
                                    // Taking Min and Max of each pair lets the corners be clicked
                                    // in any order: (10,50) then (30,20) gives the area from
                                    // (10,20) to (30,50).
                                    sWords = Common.GetAreaWords(CADBuilder , m_dX.Min(), m_dY.Min(), m_dX.Max(), m_dY.Max(), true);
                                    // The clipboard is left unchanged when no words were found.
                                    if (sWords.Length > 0)
                                    {
                                        Clipboard.SetText(sWords);
                                        Common.MsgInfo("クリップボードへコピーしました。");
                                    }
                                    CADBuilder.ResetRubber();
                                    frmMain.SetGuidMessage("始点を指定して下さい。(ESC：終了)");
                                    // Going back to state 0 lets another area be copied without
                                    // restarting the command.
                                    m_nParam = 0;
                                }
                            }
                            break;
                        }
                    case EVENT.EVT_ESCAPE:
                        {
                            CADBuilder.ResetRubber();
                            // Escape is the only case that returns true.
                            ret = true;
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                clsLog.WriteLog(e);
            }
            return ret;
        }

        /// <summary>
        /// 0 while waiting for the first corner, 1 while waiting for the second.
        /// </summary>
        private Int32 m_nParam;
        private Double[] m_dX = new Double[2];
        private Double[] m_dY = new Double[2];

    }
}
