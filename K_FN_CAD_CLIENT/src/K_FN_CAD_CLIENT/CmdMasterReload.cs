/*
 * Execute hands the project folder path to CommonFunc.MakeFNMasterData and decides which message
 * box to show once the returned task has finished, from its result.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    class CmdMasterReload : CmdBase
    {
        public CmdMasterReload(DrawObjController DrawObjController, COMMAND_ID nCmdID)
        : base(DrawObjController, nCmdID)
        {

        }

        //***********************************************************
        // コマンド実行
        // ARGS I frmDrawWindow   activeDrawWindow チャイルドウィンドウ
        // RET  true  Success
        //      false Failure
        //***********************************************************
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            bool bResult = true;

            // A trailing backslash is appended, so a folder value of "Proj" becomes "Proj\" before
            // it is passed on.
            string folderName = GlobalVar.ProjectFolder2 + @"\";

            Task<bool> retTask = CommonFunc.MakeFNMasterData(folderName, "", "");

            // Only a null task counts as a failure to start. The task's own bool result is read
            // when it completes.
            if(retTask == null )
            {
                MessageBox.Show(Resource.Message.ID_CMD_MASTER_RELOAD_ERROR_MSG2, this.GetType().Assembly.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returns true even on this path, so the caller cannot tell it apart from success.
                return true;
            }


            // Both message boxes use the assembly name as their caption.
            string caption = this.GetType().Assembly.GetName().Name;
            TaskScheduler scheduler = SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Current;
            retTask.ContinueWith(t =>
            {
                // A false result has already been reported by MakeFNMasterData's own message box.
                if (t.Status != TaskStatus.RanToCompletion)
                {
                    MessageBox.Show(Resource.Message.ID_CMD_MASTER_RELOAD_ERROR_MSG2, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (t.Result)
                {
                    MessageBox.Show(Resource.Message.ID_CMD_MASTER_RELOAD_COMP_MSG, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }, scheduler);

            return bResult;
        }

        //***********************************************************
        // コマンド内イベント処理
        // ARGS I frmDrawWindow   activeDrawWindow チャイルドウィンドウ
        //      I EVENT           evtID       イベントID
        //                        nValue      整数値
        //                        xCoord      表示X座標
        //                        yCoord      表示Y座標
        //                        mouseButton マウスボタン
        // RET  true  Success
        //      false Failure
        //***********************************************************
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {

            // Every event is ignored and reported as handled.
            return true;
        }
    }
}
