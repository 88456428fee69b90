/*
 * Moves the selected drawing-file row of the FileList grid one place up or down by swapping every
 * cell value with the neighbouring row and then renumbering through UpdateFileListNo. When
 * GlobalVar.cloudFlg is set, the move first asks the server whether the site's fusezu state
 * differs; on an error it stops, and on a difference it reloads the list from the Temp_Management
 * data instead of moving. Otherwise it checks both file names, takes an exclusion lock on each in
 * turn, swaps the rows, saves through SaveFile, reloads DrawFileInfoAry into _drawFolderManager,
 * sends the fusezu file to the server and releases both locks. ReleaseMoveLock releases the pair
 * from the exception handlers. Outside cloud mode only the local swap and renumbering happen.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using PRINELIX.Constant;
using PRINELIX.CAD;
using SOLREMEX.Constant;
using Constant = PRINELIX.Constant;
using Message = K_FN_CAD_CLIENT.Resource.Message;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CAD_CLIENT
{
    public partial class frmDrawFileList : Form
    {
        /// <summary>
        /// 上へボタンのイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnUp_Click(object sender, EventArgs e)
        {
            //選択行の上にあるファイルが存在する場合
            if (FileList.CurrentRow.Index != 0)
            {
                //クラウドモードの場合
                if (GlobalVar.cloudFlg == true)
                {
                    // blnRet carries each step's result and starts true so the lock block below is
                    // entered; blnRet2 becomes true only once both locks are held, which also
                    // tells the catch block whether there is anything to release.
                    bool blnRet = true;
                    bool blnRet2 = false;
                    // blnRow1 and blnRow2 record which of the two lock requests was refused, so
                    // the warning can name that file; they stay true when no lock was attempted.
                    bool blnRow1 = true;
                    bool blnRow2 = true;
                    string strMsg;
                    // Declared outside the try so the catch block can pass them to
                    // ReleaseMoveLock; they are still null if the failure happens before they are
                    // read.
                    string file1 = null;
                    string file2 = null;
                    FnCommonConstant.FUSEZU_DIFFERENT_CHECK fusezu_check;
                    DrawFolderManager tmpDrawFolderManager;

                    try
                    {
                        // The form stays disabled across the whole chain of awaits so the user
                        // cannot start a second move while locks are pending; the finally block
                        // restores the cursor and Enabled, also after the early returns inside the
                        // try.
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        Enabled = false;

                        // Column 1 is read as the file name used for the server checks and locks:
                        // file1 is the selected row and file2 the row above, so a selected index
                        // of 3 uses rows 3 and 2.
                        file1 = FileList[1, FileList.CurrentRow.Index].Value.ToString();
                        file2 = FileList[1, FileList.CurrentRow.Index - 1].Value.ToString();

                        //現場の排他確認
                        fusezu_check = await OutPutCADMstData.checkServerFusezuFile(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2);
                        // On ERROR the move stops with a message, before any lock is taken or any
                        // cell is changed.
                        if (fusezu_check == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.ERROR)
                        {
                            strMsg = Message.ID_DRAWFILELIST_ERROR_SERVER_CHECK;
                            MessageBox.Show(strMsg);
                            return;
                        }
                        else if (fusezu_check == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.DIFFERENT)
                        {
                            //差分がある場合はTempManagementを更新後処理終了
                            strMsg = Message.ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT;
                            MessageBox.Show(strMsg);

                            //Temp_ManagementファイルをＯＰＦファイルから取得
                            tmpDrawFolderManager = null;
                            // The last element of the split ProjectFolder2 path is passed with
                            // ProjectFolder to LoadTempManagementData, which fills
                            // tmpDrawFolderManager through its ref parameter; its DrawFileInfoAry
                            // replaces the form's list and SetupFileList rebuilds the grid, so the
                            // user sees the server's state and no swap is made.
                            string[] array = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                            LoadTempManagementData(GlobalVar.ProjectFolder, array[array.Length - 1], ref tmpDrawFolderManager);
                            _drawFolderManager.DrawFileInfoAry = tmpDrawFolderManager.DrawFileInfoAry;
                            await SetupFileList();
                            return;
                        }

                        //ロックするので事前に現場で他にロックが無いかチェック
                        if (blnRet == true)
                        {
                            // checkFusezuName is asked about both names before any lock is
                            // requested; if it returns false the handler ends with no message and
                            // no change.
                            blnRet = await OutPutCADMstData.checkFusezuName(GlobalVar.ProjectFolder2, file1, file2);
                            if (blnRet == true)
                            {
                                //JOSN用排他生成
                                WsExclusionLock exclusionLock2 = new WsExclusionLock();
                                // One WsExclusionLock object serves both files by changing only
                                // fileName, so every add and delete request below uses the same
                                // ProjectFolder2 path.
                                exclusionLock2.path = GlobalVar.ProjectFolder2;
                                exclusionLock2.fileName = file1;

                                //現場が他端末が使用していないか確認
                                blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                FnCommonConstant.CAD_HAITA_SEIGYO_KBN.ADD_TRUE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                // ADD_TRUE requests the lock; a false result means the file is in
                                // use elsewhere, and blnRow1 is cleared below so the warning names
                                // file1.
                                if (blnRet == true)
                                {
                                    //対象ファイルの名前を入れ替える
                                    exclusionLock2.fileName = file2;

                                    //現場が他端末が使用していないか確認
                                    blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                    FnCommonConstant.CAD_HAITA_SEIGYO_KBN.ADD_TRUE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                    if (blnRet == true)
                                    {
                                        blnRet2 = true;
                                    }
                                    else
                                    {
                                        // The second lock was refused, so the first one, already
                                        // held, is released with DELETE_FALSE so that file1 is not
                                        // left locked after the move is abandoned; blnRow2 is
                                        // cleared so the warning names file2.
                                        blnRow2 = false;

                                        //先に取得した排他を解除
                                        exclusionLock2.fileName = file1;
                                        await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                        FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE_FALSE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);
                                    }

                                }
                                else
                                {
                                    blnRow1 = false;
                                }

                                //判定フラグがオンの場合
                                if (blnRet2 == true)
                                {

                                    //セルの中身の入れ替えを実施
                                    for (int i = 0; i < FileList.ColumnCount; i++)
                                    {
                                        //コピー
                                        object objTmp = FileList[i, FileList.CurrentRow.Index].Value;
                                        //現在位置の上のセルの値をコピー
                                        FileList[i, FileList.CurrentRow.Index].Value = FileList[i, FileList.CurrentRow.Index - 1].Value;
                                        //上のセルの値に元の値をコピー
                                        FileList[i, FileList.CurrentRow.Index - 1].Value = objTmp;

                                    }

                                    // The index is read after the cell swap but before saving,
                                    // reloading and renumbering, and the new selection is computed
                                    // from it: a move from row 3 selects row 2.
                                    int iCurRow = FileList.CurrentRow.Index;

                                    //jsonに出力
                                    blnRet = SaveFile();

                                    //同時接続の場合はTemp_ManagementファイルをＯＰＦファイルから取得
                                    tmpDrawFolderManager = null;
                                    string[] array = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                                    LoadTempManagementData(GlobalVar.ProjectFolder, array[array.Length - 1], ref tmpDrawFolderManager);
                                    _drawFolderManager.DrawFileInfoAry = tmpDrawFolderManager.DrawFileInfoAry;

                                    blnRet = UpdateFileListNo();
                                    FileList.CurrentCell = FileList[0, iCurRow - 1];

                                    //サーバに排他ファイルを出力（差分判定用）
                                    blnRet = await OutPutCADMstData.sendFusezuFileToServer(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2,
                                                                                           FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                    //排他解除
                                    exclusionLock2.fileName = file1;
                                    // Both locks are released with DELETE_FALSE in the same order
                                    // they were taken, first file1 and then file2.
                                    blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                    FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE_FALSE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                    exclusionLock2.fileName = file2;
                                    blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                    FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE_FALSE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                }
                                else
                                {
                                    // Reached when one of the two locks was refused. Only one flag
                                    // can be false, because blnRow2 is changed only after the
                                    // first lock succeeded, so the message names exactly one file
                                    // in brackets followed by the warning text.
                                    string msg;
                                    //片端のみロックしていた場合
                                    msg = "";
                                    if (blnRow1 == false)
                                    {
                                        msg = "[" + file1 + "]";
                                    }
                                    if (blnRow2 == false)
                                    {
                                        msg = "[" + file2 + "]";
                                    }
                                    msg = msg + Message.ID_DRAWFILELIST_WARNING_EXCLUSION2;

                                    MessageBox.Show(msg);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // ReleaseMoveLock is called only when both locks were held; an exception
                        // before that point shows only its message.
                        if (blnRet2 == true)
                        {
                            await ReleaseMoveLock(file1, file2);
                        }
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.Enabled = true;

                    }
                }
                else
                {
                    // Outside cloud mode there is no server check and no lock; the cells are
                    // swapped column by column in the grid and then renumbered.
                    for (int i = 0; i < FileList.ColumnCount; i++)
                    {
                        //コピー
                        object objTmp = FileList[i, FileList.CurrentRow.Index].Value;
                        //現在位置の上のセルの値をコピー
                        FileList[i, FileList.CurrentRow.Index].Value = FileList[i, FileList.CurrentRow.Index - 1].Value;
                        //上のセルの値に元の値をコピー
                        FileList[i, FileList.CurrentRow.Index - 1].Value = objTmp;

                    }

                    UpdateFileListNo();
                    // The swap only changes cell values, so CurrentRow.Index still points at the
                    // original row and Index - 1 selects the row that now holds the moved file.
                    FileList.CurrentCell = FileList[0, FileList.CurrentRow.Index - 1];
                }
            }
        }

        /// <summary>
        /// 下へボタンのイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnDown_Click(object sender, EventArgs e)
        {
            //選択行の下にあるファイルが存在する場合
            if (FileList.Rows.Count > FileList.CurrentRow.Index + 1)
            {
                //クラウドモードの場合
                if (GlobalVar.cloudFlg == true)
                {
                    // Same flags and roles as in the up handler: blnRet2 marks that both locks are
                    // held, and blnRow1 and blnRow2 mark which lock was refused.
                    bool blnRet = true;
                    bool blnRet2 = false;
                    bool blnRow1 = true;
                    bool blnRow2 = true;
                    string strMsg;
                    string file1 = null;
                    string file2 = null;
                    FnCommonConstant.FUSEZU_DIFFERENT_CHECK fusezu_check;
                    DrawFolderManager tmpDrawFolderManager;

                    try
                    {
                        Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        Enabled = false;

                        file1 = FileList[1, FileList.CurrentRow.Index].Value.ToString();
                        // file2 is the row below: with 5 rows and a selected index of 3 it is row
                        // 4, while index 4 fails the Rows.Count check (5 > 5 is false) and the
                        // click does nothing.
                        file2 = FileList[1, FileList.CurrentRow.Index + 1].Value.ToString();

                        //現場の排他確認
                        fusezu_check = await OutPutCADMstData.checkServerFusezuFile(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2);
                        // An ERROR result ends the move with a message before any lock or grid
                        // change; the finally block still re-enables the form.
                        if (fusezu_check == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.ERROR)
                        {
                            strMsg = Message.ID_DRAWFILELIST_ERROR_SERVER_CHECK;
                            MessageBox.Show(strMsg);
                            return;
                        }
                        else if (fusezu_check == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.DIFFERENT)
                        {
                            //差分がある場合はTempManagementを更新後処理終了
                            strMsg = Message.ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT;
                            MessageBox.Show(strMsg);

                            //Temp_ManagementファイルをＯＰＦファイルから取得
                            tmpDrawFolderManager = null;
                            // On a server difference the list is replaced from the reloaded
                            // Temp_Management data and the grid is rebuilt, and the requested move
                            // is dropped.
                            string[] array = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                            LoadTempManagementData(GlobalVar.ProjectFolder, array[array.Length - 1], ref tmpDrawFolderManager);
                            _drawFolderManager.DrawFileInfoAry = tmpDrawFolderManager.DrawFileInfoAry;
                            await SetupFileList();
                            return;
                        }

                        //ロックするので事前に現場で他にロックが無いかチェック
                        if (blnRet == true)
                        {
                            // Both names are checked before locking; a false result ends the
                            // handler without a message.
                            blnRet = await OutPutCADMstData.checkFusezuName(GlobalVar.ProjectFolder2, file1, file2);
                            if (blnRet == true)
                            {
                                //JOSN用排他生成
                                WsExclusionLock exclusionLock2 = new WsExclusionLock();
                                exclusionLock2.path = GlobalVar.ProjectFolder2;
                                exclusionLock2.fileName = file1;

                                //現場が他端末が使用していないか確認
                                blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                FnCommonConstant.CAD_HAITA_SEIGYO_KBN.ADD_TRUE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                // Only when file1 is locked is file2 requested; a refusal here
                                // leaves blnRow1 false and nothing to release.
                                if (blnRet == true)
                                {
                                    //対象ファイルの名前を入れ替える
                                    exclusionLock2.fileName = file2;

                                    //現場が他端末が使用していないか確認
                                    blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                    FnCommonConstant.CAD_HAITA_SEIGYO_KBN.ADD_TRUE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                    if (blnRet == true)
                                    {
                                        blnRet2 = true;
                                    }
                                    else
                                    {
                                        // file1 is unlocked again here because the pair cannot be
                                        // moved without file2's lock.
                                        blnRow2 = false;

                                        //先に取得した排他を解除
                                        exclusionLock2.fileName = file1;
                                        await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                        FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE_FALSE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);
                                    }

                                }
                                else
                                {
                                    // Cleared so the warning built below names file1.
                                    blnRow1 = false;
                                }

                                //判定フラグがオンの場合
                                if (blnRet2 == true)
                                {

                                    //セルの中身の入れ替えを実施
                                    for (int i = 0; i < FileList.ColumnCount; i++)
                                    {
                                        //コピー
                                        object objTmp = FileList[i, FileList.CurrentRow.Index].Value;
                                        //現在位置の下のセルの値をコピー
                                        FileList[i, FileList.CurrentRow.Index].Value = FileList[i, FileList.CurrentRow.Index + 1].Value;
                                        //下のセルの値に元の値をコピー
                                        FileList[i, FileList.CurrentRow.Index + 1].Value = objTmp;

                                    }

                                    // Captured before SaveFile, the reload and UpdateFileListNo,
                                    // and used to select the row below: a move from row 3 selects
                                    // row 4.
                                    int iCurRow = FileList.CurrentRow.Index;

                                    //jsonに出力
                                    blnRet = SaveFile();

                                    //同時接続の場合はTemp_ManagementファイルをＯＰＦファイルから取得
                                    tmpDrawFolderManager = null;
                                    string[] array = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                                    LoadTempManagementData(GlobalVar.ProjectFolder, array[array.Length - 1], ref tmpDrawFolderManager);
                                    _drawFolderManager.DrawFileInfoAry = tmpDrawFolderManager.DrawFileInfoAry;

                                    blnRet = UpdateFileListNo();
                                    // The selection follows the moved file to its new position
                                    // after renumbering.
                                    FileList.CurrentCell = FileList[0, iCurRow + 1];

                                    //サーバに排他ファイルを出力（差分判定用）
                                    blnRet = await OutPutCADMstData.sendFusezuFileToServer(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2,
                                                                                           FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                    //排他解除
                                    exclusionLock2.fileName = file1;
                                    // Locks are released only after the save, reload and server
                                    // upload have run.
                                    blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                    FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE_FALSE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                    exclusionLock2.fileName = file2;
                                    blnRet = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock2,
                                    FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE_FALSE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);

                                }
                                else
                                {
                                    // Reached when exactly one lock was refused; the bracketed
                                    // file name is prefixed to the warning text.
                                    string msg;
                                    //片端のみロックしていた場合
                                    msg = "";
                                    if (blnRow1 == false)
                                    {
                                        msg = "[" + file1 + "]";
                                    }
                                    if (blnRow2 == false)
                                    {
                                        msg = "[" + file2 + "]";
                                    }
                                    msg = msg + Message.ID_DRAWFILELIST_WARNING_EXCLUSION2;

                                    MessageBox.Show(msg);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Releases both locks only if they were both taken before the exception;
                        // the message is shown either way.
                        if (blnRet2 == true)
                        {
                            await ReleaseMoveLock(file1, file2);
                        }
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        this.Enabled = true;

                    }
                }
                else
                {

                    // Local mode swaps the grid rows directly, with no server check, lock or save
                    // in this handler.
                    for (int i = 0; i < FileList.ColumnCount; i++)
                    {
                        //コピー
                        object objTmp = FileList[i, FileList.CurrentRow.Index].Value;
                        //現在位置の下のセルの値をコピー
                        FileList[i, FileList.CurrentRow.Index].Value = FileList[i, FileList.CurrentRow.Index + 1].Value;
                        //下のセルの値に元の値をコピー
                        FileList[i, FileList.CurrentRow.Index + 1].Value = objTmp;

                    }
                    UpdateFileListNo();
                    // CurrentRow still refers to the original row, so Index + 1 selects the row
                    // that now holds the moved file.
                    FileList.CurrentCell = FileList[0, FileList.CurrentRow.Index + 1];
                }
            }
        }

        /// <summary>
        /// 入れ替え対象ファイルの排他解除
        /// </summary>
        private async System.Threading.Tasks.Task ReleaseMoveLock(string file1, string file2)
        {
            // One lock object is built with ProjectFolder2 as its path and reused for both names
            // by changing fileName.
            WsExclusionLock exclusionLock = new WsExclusionLock();
            exclusionLock.path = GlobalVar.ProjectFolder2;
            // file1 is released first and then file2, matching the order the handlers took the
            // locks.
            foreach (string fileName in new string[] { file1, file2 })
            {
                // Each release has its own try with an empty catch, so an exception while
                // releasing file1 does not stop the release of file2, and no exception from here
                // reaches the caller's catch block.
                try
                {
                    exclusionLock.fileName = fileName;
                    await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, exclusionLock,
                    FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE_FALSE, FnCommonConstant.CAD_HAITA_KBN.FUSEZU_MOVEDOWN);
                }
                catch
                {
                }
            }
        }
    }
}
