/*
 * Runs the batch drawing conversion from the drawing file list. In cloud mode it first compares
 * the local fusezu data with the server copy. If they differ it reloads the list instead of
 * continuing. Otherwise it downloads and exclusively locks each loaded file, and any lock failure
 * stops the flow. It then opens the room name and code batch edit dialog for the rows ticked in
 * the grid, and in cloud mode uploads those files afterwards.
 */
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using K_FN_CAD_CLIENT.Resource;
using PRINELIX.CAD;
using ZENRARIA;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using static SOLREMEX.Constant.FnCommonConstant;
using Analytics = System.Collections.Generic.Dictionary<string, object>;

using Message = K_FN_CAD_CLIENT.Resource.Message;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図面ファイル一覧用フォーム
    /// </summary>
    public partial class frmDrawFileList : Form
    {
        #region Procedure


        #region Form Event
        /// <summary>
        /// 図面変換(一括)ボタン処理
        /// </summary>
        private async void btnChangeChip_Click(object sender, EventArgs e)
        {
            // Declared outside the try block because the code after finally reads the lock
            // failures; cnt ends as the number of locks acquired.
            int cnt = 0;
            List<string> unLockImpossibleFiles = new List<string>();
            try
            {
                // Form変形中は、Formを閉じれないようにする
                Cursor = Cursors.WaitCursor;
                // The form stays disabled while the awaits run. The finally block restores it on
                // every exit, including the early returns.
                Enabled = false;

                List<string> fusezuFilesLock = new List<string>();

                if (GlobalVar.cloudFlg)
                {
                    // ERROR aborts with a message. NO_SAME reloads the list from the server state.
                    // Any other result continues to the download and lock pass.
                    var checkLock = await OutPutCADMstData.checkServerFusezuFile(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2);
                    if (checkLock == FUSEZU_DIFFERENT_CHECK.ERROR)
                    {
                        string messageStr = Message.ID_DRAWFILELIST_ERROR_SERVER_CHECK;
                        MessageBox.Show(messageStr);
                        return;
                    }
                    else if (checkLock == FUSEZU_DIFFERENT_CHECK.NO_SAME)
                    {
                        // メッセージ表示
                        string messageStr = Message.ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT;
                        MessageBox.Show(messageStr);

                        DrawFolderManager drawFolderManager = null;
                        // The last segment of ProjectFolder2 is used as the folder name for the
                        // temp management data under ProjectFolder. Its file info array replaces
                        // the current one before the grid is rebuilt.
                        var pathAry = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        LoadTempManagementData(GlobalVar.ProjectFolder, pathAry[pathAry.Length - 1], ref drawFolderManager);
                        _drawFolderManager.DrawFileInfoAry = drawFolderManager.DrawFileInfoAry;
                        await SetupFileList();
                        return;
                    }

                    SaveFile();
                    cnt = 0;
                    unLockImpossibleFiles = new List<string>();
                    //ローカルデータが最新かどうかをチェックする、古かったらサーバー上からデータを持ってくる、fusezu.json以外
                    for (int i = 0; i < _drawFolderManager.DrawFileInfoAry.Count; i++)
                    {
                        DrawFileInfo _drawFileInfo = _drawFolderManager.DrawFileInfoAry[i];

                        // Only entries flagged IsLoading are downloaded and locked; every other
                        // entry is skipped.
                        if (_drawFileInfo.IsLoading)
                        {
                            //変更があったすべてのファイル、ロックを取る必要はない
                            var downlordSucess = await OutPutCADMstData.downloadOpenFile(GlobalVar.ProjectFolder2, _drawFileInfo.FileName);
                            // A failed download ends the whole handler, so the edit dialog never
                            // opens. The message starts with the file name in brackets, followed
                            // by the warning text.
                            if (!downlordSucess)
                            {
                                string messageStr = String.Empty;
                                messageStr += "\r[ ";
                                messageStr += _drawFileInfo.FileName;
                                messageStr += @" ]";
                                messageStr += Message.ID_DRAWFILELIST_WARNING_DOWNLOAD;
                                MessageBox.Show(messageStr);
                                return;
                            }

                            //ロック掛け
                            var wsLock = new WsExclusionLock();
                            wsLock.path = GlobalVar.ProjectFolder2;
                            wsLock.fileName = Path.GetFileNameWithoutExtension(_drawFileInfo.FileName);
                            // A refused lock does not stop the loop. The name without its
                            // extension is collected so every failure is reported at once. For
                            // example, with three loaded files and the second refused, cnt ends at
                            // 2 and one name is listed.
                            var lockBool = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, wsLock, CAD_HAITA_SEIGYO_KBN._1_ROCK, CAD_HAITA_KBN._0_CHANGE);
                            if (!lockBool)
                            {
                                unLockImpossibleFiles.Add(wsLock.fileName);
                                continue;
                            }
                            else
                            {
                                cnt++;
                                fusezuFilesLock.Add(wsLock.fileName);
                            }
                        }
                    }
                }
            }
            finally
            {
                // Formを通常に戻す
                Cursor = Cursors.Default;
                Enabled = true;
            }

            // A single refused lock is enough to skip the dialog; the names are shown and the grid
            // is refreshed instead.
            if (unLockImpossibleFiles.Count > 0)
            {
                string messageStr = Message.ID_DRAWFILELIST_WARNING_EXCLUSION;
                for (int i = 0; i < unLockImpossibleFiles.Count; i++)
                {
                    messageStr += "\r[ ";
                    messageStr += unLockImpossibleFiles[i];
                    messageStr += @" ]";
                }
                MessageBox.Show(messageStr);
                await SetupFileList();
            }
            else
            {
                // 図面部屋名・コード一括変更ダイアログ起動
                frmCmdRoomNoBatchEdit objfrmCRNBE = new frmCmdRoomNoBatchEdit(_drawObjCtrl);
                string[] targetFileAry = null;
                // ★ 2015.01.21 v.2.0.0 コマンド時に対象一覧を指定しないで一括置換等を使用時、フォルダ内すべてのFUSEZUが対象となる不具合対応
                List<string> targetFileList = new List<string>();
                // Rows whose first cell holds a ticked checkbox, so the value renders as "True",
                // contribute the file name from the second cell.
                for (int i = 0; i < FileList.Rows.Count; i++)
                {
                    if (FileList.Rows[i].Cells[0].Value.ToString() == "True")
                    {
                        targetFileList.Add(FileList.Rows[i].Cells[1].Value.ToString());
                    }
                }
                // When no row is ticked, targetFileAry stays null when it is handed to the dialog.
                if (targetFileList.Count > 0)
                {
                    targetFileAry = targetFileList.ToArray();
                }
                objfrmCRNBE.DrawFolderManageInfo = this._drawFolderManager;
                objfrmCRNBE.TargetFileAry = targetFileAry;
                objfrmCRNBE.ShowDialog();
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                objfrmCRNBE.Dispose();

                // Only the ticked files are uploaded, and only in cloud mode; otherwise the edits
                // remain local.
                if (targetFileList.Count > 0 && GlobalVar.cloudFlg)
                {
                    // サーバーに格納
                    bool success = await OutPutCADMstData.sendFusezuFileToServer(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2, CAD_HAITA_KBN._0_CHANGE, targetFileList);

                    // On a failed upload the handler returns without refreshing the grid.
                    if (!success)
                    {
                        return;
                    }
                    await SetupFileList();
                }
            }
        }
        #endregion

        #endregion
    }

}
