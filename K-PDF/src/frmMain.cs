/*
 * Routes tool-button commands and drawing-control events to one active command object. ExecCommand
 * handles undo, redo and close itself. For any other command it first ends the running one by
 * sending it an escape event, and starts the new command only if that worked. A command whose
 * Execute returns false is kept in m_Cmd to receive later events. EventAction forwards each event
 * to that command and drops it once the command reports it has finished. Picking a row in the page
 * grid loads that page's drawing file and tells the active command about the page change.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxCADBuilderLib;

namespace RALRARIX
{
    /// <summary>
    /// K-PDF メイン画面
    /// 図面(CADBuilder)と頁一覧を持ち、ツールボタンのコマンドを COMMAND_ID で実行し、
    /// 図面のイベントを実行中のコマンドへ渡す。
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Null means no command is waiting for events; it is set only in ExecCommand and cleared
        /// only in EventAction when the command returns true.
        /// </summary>
        private CmdBase m_Cmd = null;                   // 実行中のコマンド

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ガイドメッセージ表示
        /// </summary>
        public void SetGuidMessage(string cMsg)
        {
            lblGuid.Text = cMsg;
        }

        /// <summary>
        /// コマンド実行
        /// </summary>
        public void ExecCommand(COMMAND_ID nCmdID)
        {
            try
            {
                switch (nCmdID)
                {
                    case COMMAND_ID.CMD_UNDO:
                        // While a command is running, undo is handed to it as an event instead of
                        // undoing the drawing directly. Undo, redo and close return before
                        // EndCommand, so they never end the running command.
                        if (m_Cmd != null) { EventAction(EVENT.EVT_UNDO, 0, 0, 0, 0); }
                        else { Common.Undo(CADBuilder); }
                        return;
                    case COMMAND_ID.CMD_REDO:
                        if (m_Cmd != null) { EventAction(EVENT.EVT_REDO, 0, 0, 0, 0); }
                        else { Common.Redo(CADBuilder); }
                        return;
                    case COMMAND_ID.CMD_CLOSE:
                        Close();
                        return;
                }

                // 実行中のコマンドを終了(終わらなければ新しいコマンドは始めない)
                if (!EndCommand()) { return; }

                // Reached only once no command is running. An ID not listed here leaves cmd null
                // and only clears the guide message. CMD_CLEAR returns without touching the guide
                // message.
                CmdBase cmd = null;
                switch (nCmdID)
                {
                    case COMMAND_ID.CMD_OPEN: cmd = new CmdPDFOpen(nCmdID); break;
                    case COMMAND_ID.CMD_COPY: cmd = new CmdCopy(nCmdID); break;
                    case COMMAND_ID.CMD_SNAPAREADEF: cmd = new CmdSnapAreaDef(nCmdID); break;
                    case COMMAND_ID.CMD_SNAPSTART: cmd = new CmdSnapStart(nCmdID); break;
                    case COMMAND_ID.CMD_SNAPSETTING: cmd = new CmdSnapSetting(nCmdID); break;
                    case COMMAND_ID.CMD_EXPORT: cmd = new CmdExport(nCmdID); break;
                    case COMMAND_ID.CMD_IMPORT: cmd = new CmdImport(nCmdID); break;
                    case COMMAND_ID.CMD_CLEAR: ClearData(); return;
                }

                // Execute returning false means the command needs more events, so it becomes the
                // active one. If Execute throws, the exception is logged and m_Cmd stays null.
                if (cmd != null && cmd.Execute(this, CADBuilder) == false)
                {
                    // イベント待ち
                    m_Cmd = cmd;
                }
                else
                {
                    SetGuidMessage("");
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
        }

        /// <summary>
        /// 図面のイベントを実行中のコマンドへ渡す(コマンドが True を返したら終了)
        /// </summary>
        public void EventAction(EVENT nEvtID, int nMusBtn, int nKeyState, double dX, double dY,
            _DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent = null)
        {
            if (m_Cmd == null) { return; }
            try
            {
                // The two fixed arguments are always 0 and an empty string. A true result means
                // the command has ended, so its state, the guide text and the undo count are
                // reset. If the command throws, it stays active.
                if (m_Cmd.EventAction(this, CADBuilder, nEvtID, nMusBtn, 0, nKeyState, 0, "", dX, dY, OnGrabBeforeUpdateEvent))
                {
                    m_Cmd = null;
                    SetGuidMessage("");
                    Common.ResetUndoCount(CADBuilder);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
        }

        // 実行中のコマンドを ESC と同じく終了させる(範囲定義で終了しないと答えたときは続け、False を返す)
        private bool EndCommand()
        {
            // Relies on the command clearing itself through EventAction when it accepts escape.
            // The method also returns true when no command was running.
            EventAction(EVENT.EVT_ESCAPE, 0, 0, 0, 0);
            return m_Cmd == null;
        }

        // データクリア：読込んだ頁と図面を消す
        private void ClearData()
        {
            CADBuilder.Clear();
            dgPage.Rows.Clear();
            // Each bitmap is disposed before the shared list is emptied so its image resources are
            // released. The temporary drawing folder is emptied only if it exists.
            foreach (System.Drawing.Bitmap bmp in clsGlobal.g_BitmapList)
            {
                bmp.Dispose();
            }
            clsGlobal.g_BitmapList.Clear();

            string cTempDir = Common.GetAppPath() + FOLDER.TEMP_DRAW;
            if (Directory.Exists(cTempDir))
            {
                Common.DeleteAllFiles(cTempDir);
            }
            Common.ResetUndoCount(CADBuilder);
            CADBuilder.ReDraw();
        }

        // 頁の図面を読込む
        private void LoadPage(string cKdrPath)
        {
            // The previous lock value is restored instead of forcing false, so a lock held by a
            // caller is kept. The active command hears about the new page only after it is loaded
            // and zoomed.
            bool bDrawLk = CADBuilder.DrawLock;
            CADBuilder.DrawLock = true;
            CADBuilder.LoadFile(cKdrPath);
            CADBuilder.ZoomFit();
            CADBuilder.DrawLock = bDrawLk;
            CADBuilder.ReDraw();
            Common.ResetUndoCount(CADBuilder);

            EventAction(EVENT.EVT_PAGE_CHANGE, 0, 0, 0, 0);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // If any of these loads throws, the exception is logged, the base layer is not
                // set, and the form still opens.
                clsFileIO.LoadSettingData();
                clsFileIO.LoadCategoryList();
                clsFileIO.LoadElementList();
                clsFileIO.LoadDefineData();

                CADBuilder.SetLayerNoInfo(LAYERNO.BASE_LAYER, LAYER.BASE_LAYER, true, true, true);
                SetGuidMessage("");
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the page bitmaps on close, as ClearData does.
            foreach (System.Drawing.Bitmap bmp in clsGlobal.g_BitmapList)
            {
                bmp.Dispose();
            }
            clsGlobal.g_BitmapList.Clear();
        }

        private void toolButton_Click(object sender, EventArgs e)
        {
            // Each tool item's Tag must hold a COMMAND_ID value; this cast sits outside any try
            // block.
            ExecCommand((COMMAND_ID)((ToolStripItem)sender).Tag);
        }

        private void dgPage_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgPage.CurrentRow == null) { return; }
                // With an empty path or a missing file nothing is loaded, and the current drawing
                // stays on screen.
                string cKdrPath = dgPage.CurrentRow.Cells[colPath.Index].Value as string;
                if (!string.IsNullOrEmpty(cKdrPath) && File.Exists(cKdrPath))
                {
                    LoadPage(cKdrPath);
                }
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
        }

        #region 図面イベント

        private void CADBuilder_OnButtonDown(object sender, _DCADBuilderEvents_OnButtonDownEvent e)
        {
            EventAction(EVENT.EVT_BUTTON_DOWN, e.nButton, e.nKeyState, e.dX, e.dY);
        }

        private void CADBuilder_KeyDownEvent(object sender, _DCADBuilderEvents_KeyDownEvent e)
        {
            // Only Escape, Delete and Enter are forwarded, with the shift state as the key state.
            // Escape ends a command the same way EndCommand does.
            switch ((Keys)e.nKeyCode)
            {
                case Keys.Escape: EventAction(EVENT.EVT_ESCAPE, 0, e.nShift, 0, 0); break;
                case Keys.Delete: EventAction(EVENT.EVT_DELETE, 0, e.nShift, 0, 0); break;
                case Keys.Enter: EventAction(EVENT.EVT_ENTER, 0, e.nShift, 0, 0); break;
            }
        }

        private void CADBuilder_OnGrabBeforeUpdate(object sender, _DCADBuilderEvents_OnGrabBeforeUpdateEvent e)
        {
            // The only event that passes its event arguments through, so the command can read them
            // before the grab is updated.
            EventAction(EVENT.EVT_ONGRAB_BEFOREUPDATE, 0, 0, 0, 0, e);
        }

        private void CADBuilder_OnGrabUpdated(object sender, _DCADBuilderEvents_OnGrabUpdatedEvent e)
        {
            EventAction(EVENT.EVT_ONGRAB_UPDATED, 0, 0, 0, 0);
        }

        private void CADBuilder_OnGrabSelected(object sender, _DCADBuilderEvents_OnGrabSelectedEvent e)
        {
            EventAction(EVENT.EVT_ONGRAB_SELECTED, 0, 0, e.dX, e.dY);
        }

        #endregion
    }
}
