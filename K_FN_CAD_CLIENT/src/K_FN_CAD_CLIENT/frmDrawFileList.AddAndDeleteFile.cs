/*
 * Adds the drawings generated from a base file to the drawing list, and deletes the drawings
 * checked in the list, keeping the grid, the in-memory DrawFileInfoAry and the saved list in the
 * same order. Both paths return at once in reference mode. Otherwise they disable the form under a
 * wait cursor, and a finally block restores it. In cloud mode each path first checks the project
 * folder against the server and reloads the list from temporary management data when the two
 * differ. It then takes a server exclusion lock on a file name before changing anything and
 * releases it afterwards, and the finally block releases any lock still held after an early exit
 * or exception. Changes are persisted with SaveFile and, in cloud mode, sent to the server with
 * sendFusezuFileToServer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using ZENRARIA;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using K_FN_CAD_CLIENT.Resource;
using SOLREMEX.DataObject.WebService;
using PRINELIX.CAD;
using System.Data.SqlTypes;

using Message = K_FN_CAD_CLIENT.Resource.Message;

namespace K_FN_CAD_CLIENT
{
    public partial class frmDrawFileList : Form
    {
        /// <summary>
        /// 新規作図時に新規作図図面を初回追加した際に呼ばれます。
        /// </summary>
        /// <param name="baseFileName">ﾍﾞｰｽ図面名</param>
        /// <param name="insertIndex">挿入位置</param>
        public async Task<bool> AddBaseFileInfo(string baseFileName, int insertIndex = -1)
        {
            // In reference mode nothing is added, but true is returned so callers treat it as
            // success.
            if (GlobalVar.RefModeFlg == true) return true;

            this.Cursor = Cursors.WaitCursor;
            // Disabling the form blocks further input while the awaits below run; the finally
            // block re-enables it on every exit path, including the early returns.
            this.Enabled = false;
            // Becomes true only once the server lock is held; the finally block uses it to release
            // the lock if the method leaves before the explicit unlock further down.
            bool baseFileLocked = false;

            try
            {
                FileIO fileIO = new FileIO();
                // Built from the base name without extension plus an underscore, e.g. "PLAN.pdf"
                // gives "PLAN_", and handed to LoadBaseFile.
                string tempFileName = Path.GetFileNameWithoutExtension(baseFileName) + "_";
                // Stays true outside cloud mode; in cloud mode it is cleared when the server lock
                // cannot be taken, which shows the exclusion warning instead of loading.
                bool loadFlg = true;

                //追加するFusezuアイテムを取得
                List<string> newItemAry = new List<string>();

                //クラウド対応
                if (GlobalVar.cloudFlg == true)
                {
                    bool result = false;
                    // Error stops the add, Differe reloads the list from the server state, and any
                    // other result lets the add continue.
                    FnCommonConstant.FUSEZU_DIFFERENT_CHECK fusezuFileCheck = await OutPutCADMstData.checkServerFusezuFile(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2);

                    if (fusezuFileCheck == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.Error)
                    {
                        //# ⑤ server_fusezu.zipの取得エラー
                        string msg = Message.ID_DRAWFILELIST_ERROR_SERVER_CHECK;
                        System.Windows.Forms.MessageBox.Show(msg);
                        return false;
                    }
                    else if (fusezuFileCheck == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.Differe)
                    {

                        //# ⑥ 異なる場合
                        string msg = Message.ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT;
                        System.Windows.Forms.MessageBox.Show(msg);

                        DrawFolderManager drawFolderManager_view = null;
                        string[] pathNameAry = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        // The last segment of ProjectFolder2 selects the temporary management data
                        // to load; its file list replaces the local one so the grid shows that
                        // state, and the add is abandoned with false.
                        LoadTempManagementData(GlobalVar.ProjectFolder, pathNameAry[pathNameAry.Length - 1], ref drawFolderManager_view);

                        this._drawFolderManager.DrawFileInfoAry = drawFolderManager_view.DrawFileInfoAry;
                        await SetupFileList();
                        return false;
                    }
                    else
                    {
                        result = true;
                    }

                    if (result == true)
                    {


                        //使用者ネームの変更ロック
                        WsExclusionLock ex = new WsExclusionLock()
                        {
                            path = GlobalVar.ProjectFolder2,
                            fileName = Path.GetFileNameWithoutExtension(baseFileName)
                        };

                        // The lock is keyed on the base file name without extension; a false
                        // result refuses the add with the exclusion warning below.
                        bool lockResult = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, ex, FnCommonConstant.CAD_HAITA_SEIGYO_KBN.CREATE, FnCommonConstant.CAD_HAITA_KBN.ADD_BASEFILE);

                        if (lockResult != true)
                        {
                            loadFlg = false;
                        }
                        else
                        {
                            // From here on the lock must be released, either explicitly after
                            // upload or in the finally block.
                            baseFileLocked = true;
                        }
                    }
                    else
                    {
                        loadFlg = false;
                    }
                }

                if (loadFlg == true)
                {
                    List<int> pageNoAry = new List<int>();
                    List<string> addPartBaseFileNameAry = new List<string>();
                    // LoadBaseFile fills pageNoAry and addPartBaseFileNameAry, read together by
                    // index: entry i gives one generated drawing's name and its page number. A
                    // false result returns false without saving, and the finally block still
                    // releases the lock.
                    if (fileIO.LoadBaseFile(this._drawObjCtrl, baseFileName, this._drawFilePath, tempFileName, pageNoAry, addPartBaseFileNameAry) == true)
                    {
                        string type = Path.GetExtension(baseFileName);
                        // Advances by one after each inserted part so the parts keep their order,
                        // e.g. insertIndex 2 with three parts places them at rows 2, 3 and 4.
                        int realInsertIndex = insertIndex;

                        for (int i = 0; i < addPartBaseFileNameAry.Count; i++)
                        {


                            //リストのデフォルトの保存場所は fdrファイルと同じフォルダ
                            //fdsをこのフォルダにコピーする
                            //fdsは1ページ毎にコピー

                            //OriginalFiles下にOriginalFileのコピー

                            string orgPath = this._drawFilePath + "\\OriginalFiles";
                            // Each generated .FDR is copied into the OriginalFiles subfolder with
                            // an .FDS extension; deleting the drawing later removes this copy as
                            // well.
                            CommonFunc.CreateFolder(orgPath);

                            string sourceFilePath = this._drawFilePath + "\\" + addPartBaseFileNameAry[i] + ".FDR";
                            string destFilePath = orgPath + "\\" + addPartBaseFileNameAry[i] + ".FDS";

                            CommonFunc.CopyFile(sourceFilePath, destFilePath);


                            DrawFileInfo drawFileInfo = new DrawFileInfo();

                            drawFileInfo.FileName = addPartBaseFileNameAry[i] + ".FDR";
                            drawFileInfo.IsLoading = false;
                            // Each part takes the extension of the original base file, so parts of
                            // "PLAN.pdf" get ".pdf" base names.
                            drawFileInfo.BaseFileName = addPartBaseFileNameAry[i] + type;
                            drawFileInfo.StoryHeight = 0;
                            drawFileInfo.IsScaleAdjust = false;
                            drawFileInfo.Scale = 1;
                            drawFileInfo.Memo = "";
                            drawFileInfo.Page = pageNoAry[i];

                            // With the default -1 the entry is only appended to the array and no
                            // grid row is added here; SetupFileList is awaited after saving.
                            if (insertIndex == -1)
                            {
                                this._drawFolderManager.DrawFileInfoAry.Add(drawFileInfo);
                            }
                            else
                            {
                                // Column 0 is the selection checkbox and column 7 holds the
                                // entry's index in DrawFileInfoAry; the other cells get defaults
                                // for a new drawing.
                                this.FileList.Rows.Insert(realInsertIndex, new object[] {
                                                                    "false"                    , // 選択
                                                                    addPartBaseFileNameAry[i]  , // 図面ファイル名
                                                                    ""                         , // OUT点
                                                                    "0"                        , // 階高差
                                                                    "未設定"                   , // 自動作成用符号
                                                                    ""                         , // メモ
                                                                    pageNoAry[i].ToString()    , // ページ
                                                                    realInsertIndex.ToString() });// ファイル番号

                                // Rows pushed down by the insert get column 7 set to their new row
                                // position, matching the array insert on the next line; inserting
                                // at 2 into five rows makes former rows 2 to 4 hold 3 to 5.
                                for (int z = realInsertIndex + 1; z < this.FileList.Rows.Count; z++)
                                {
                                    this.FileList.Rows[z].Cells[7].Value = z;
                                }

                                // Inserting at the same position as the grid row keeps the grid
                                // and the array in the same order.
                                this._drawFolderManager.DrawFileInfoAry.Insert(realInsertIndex, drawFileInfo);
                                realInsertIndex++;
                            }
                        }

                        // Persists the updated list; the delete path passes the removed .FDR names
                        // here instead of null.
                        this.SaveFile(null);
                        //クラウド対応
                        if (GlobalVar.cloudFlg == true)
                        {
                            for (int i = 0; i < addPartBaseFileNameAry.Count; i++)
                            {
                                DirectoryInfo dir = new DirectoryInfo(GlobalVar.ProjectFolder2);

                                // The pattern is the part name followed by "*", searched in all
                                // subfolders, so every file whose name starts with it is included;
                                // only bare file names are kept.
                                FileInfo[] fileinfo = dir.GetFiles(addPartBaseFileNameAry[i] + "*", System.IO.SearchOption.AllDirectories);
                                foreach (FileInfo fi in fileinfo)
                                {
                                    newItemAry.Add(fi.Name);
                                }

                            }

                            // FolderInfo.XML is sent with the drawing files.
                            newItemAry.Add("FolderInfo.XML");

                            // Uploads the collected names under the ADD_BASEFILE category with no
                            // list of files to remove.
                            bool serverResult = await OutPutCADMstData.sendFusezuFileToServer(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2, FnCommonConstant.CAD_HAITA_KBN.ADD_BASEFILE, newItemAry, null);

                            //使用者ネームの変更アンロック
                            WsExclusionLock ex = new WsExclusionLock()
                            {
                                path = GlobalVar.ProjectFolder2,
                                fileName = Path.GetFileNameWithoutExtension(baseFileName)
                            };

                            bool lockResult = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, ex, FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE, FnCommonConstant.CAD_HAITA_KBN.ADD_BASEFILE);
                            // Cleared right after the explicit unlock so the finally block does
                            // not release the lock a second time.
                            baseFileLocked = false;
                        }

                        await this.SetupFileList();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Reached when the server lock was refused; the base name is appended in
                    // brackets after a line break.
                    string msg = Message.ID_DRAWFILELIST_WARNING_EXCLUSION;

                    msg += "\r[ ";
                    msg += Path.GetFileNameWithoutExtension(baseFileName);
                    msg += " ]";


                    System.Windows.Forms.MessageBox.Show(msg);
                    return false;
                }

            }

            catch (Exception e)
            {
                // Any exception is shown to the user and reported as false; the finally block
                // still releases a held lock and re-enables the form.
                System.Windows.Forms.MessageBox.Show(e.Message);
                return false;
            }

            finally
            {
                // True only between a successful lock and the normal unlock, so this runs after a
                // failed load or an exception.
                if (baseFileLocked)
                {
                    //使用者ネームの変更アンロック
                    WsExclusionLock unlockEx = new WsExclusionLock()
                    {
                        path = GlobalVar.ProjectFolder2,
                        fileName = Path.GetFileNameWithoutExtension(baseFileName)
                    };
                    await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, unlockEx, FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE, FnCommonConstant.CAD_HAITA_KBN.ADD_BASEFILE);
                }
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }
        
        /// <summary>
        /// Deletes each checked drawing after a per-file confirmation, removing its .FDR, its
        /// OriginalFiles .FDS copy and its XML file, then saves the list and, in cloud mode, sends
        /// the change to the server.
        /// </summary>
        private async void btnDeleteFile_Click(object sender, EventArgs e)
        {
            // Reference mode allows no deletion.
            if (GlobalVar.RefModeFlg == true) return;

            //ロック中の図面名（解除前に例外が発生した場合に解除する）
            string lockedFusezuName = null;

            try
            {
                //サーバーから情報を取得---on
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;

                if (GlobalVar.cloudFlg == true)
                {
                    FnCommonConstant.FUSEZU_DIFFERENT_CHECK fusezuDifferenceCheck = await OutPutCADMstData.checkServerFusezuFile(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2);

                    // Same server check as in AddBaseFileInfo: Error stops, and Differe reloads
                    // the list from temporary management data and stops.
                    if (fusezuDifferenceCheck == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.Error)
                    {
                        // ⑤ server_fusezu.zipの取得エラー
                        string msg = Message.ID_DRAWFILELIST_ERROR_SERVER_CHECK;
                        System.Windows.Forms.MessageBox.Show(msg);
                        return;
                    }
                    else if (fusezuDifferenceCheck == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.Differe)
                    {

                        //# ⑥ 異なる場合
                        string msg = Message.ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT;
                        System.Windows.Forms.MessageBox.Show(msg);

                        DrawFolderManager drawFolderManager_view = null;
                        string[] pathNameAry = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        LoadTempManagementData(GlobalVar.ProjectFolder, pathNameAry[pathNameAry.Length - 1], ref drawFolderManager_view);

                        this._drawFolderManager.DrawFileInfoAry = drawFolderManager_view.DrawFileInfoAry;
                        await SetupFileList();
                        return;
                    }

                }

                bool notExistFlg = false;

                // Stops at the first listed drawing whose file is missing from ProjectFolder2.
                for (int z = 0; z < this._drawFolderManager.DrawFileInfoAry.Count; z++)
                {
                    DrawFileInfo drawFileInfo = this._drawFolderManager.DrawFileInfoAry[z];



                    if (!CommonFunc.IsExistFile(GlobalVar.ProjectFolder2 + "\\" + drawFileInfo.FileName))
                    {
                        notExistFlg = true;
                        break;
                    }
                }

                if (notExistFlg == true)
                {
                    // Yes saves and reloads the list instead of deleting; No goes on to delete
                    // using the current list.
                    DialogResult rc = MessageBox.Show(Message.ID_DRAWFILELIST_WARNING_NOTEXIST, this.GetType().Assembly.GetName().Name, MessageBoxButtons.YesNo);
                    if (rc == DialogResult.Yes)
                    {

                        this.SaveFile(null);



                        DrawFolderManager drawFolderManager_view = null;
                        string[] pathNameAry = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        LoadTempManagementData(GlobalVar.ProjectFolder, pathNameAry[pathNameAry.Length - 1], ref drawFolderManager_view);

                        this._drawFolderManager.DrawFileInfoAry = drawFolderManager_view.DrawFileInfoAry;

                        await SetupFileList();
                        return;
                    }
                }

                List<string> newItemAry = new List<string>();
                List<string> deleteFileLockList = new List<string>();
                List<string> lockFusezuNames = new List<string>();
                bool delFlg = false;
                // Kept up to date during deletion so it can be shifted or cleared when the rows at
                // or before it are removed.
                int selectIndex = this.GetSelectedFileIndex();
                string[] newFiles = null;
                List<string> files = new List<string>();
                int fileCount = 0;

                // fileCount advances only when the current row is kept; after RemoveAt the next
                // row moves into the same position, so it is checked without being skipped.
                while (fileCount < this.FileList.RowCount)
                {
                    bool rowDelFlg = false;

                    // Column 0 must hold "true" or "false" text for bool.Parse.
                    if (bool.Parse(this.FileList[0, fileCount].Value.ToString()))
                    {
                        // Column 7 gives the row's DrawFileInfoAry index, which can differ from
                        // its grid position.
                        int index = int.Parse(this.FileList[7, fileCount].Value.ToString());
                        // Drops the four-character ".FDR" suffix, e.g. "A01.FDR" gives "A01".
                        int no = this._drawFolderManager.DrawFileInfoAry[index].FileName.Length - ".FDR".Length;
                        string fileName = this._drawFolderManager.DrawFileInfoAry[index].FileName.Substring(0, no);
                        string msg = String.Format(Guidance.ID_DRAWFILELIST_DELETE_FILE_MSG, fileName);

                        string guTitle = Guidance.ID_DRAWFILELIST_DELETE_FILE_TITLE;

                        // A checked row whose file is absent from the drawing folder is left in
                        // place and skipped.
                        if (CommonFunc.IsExistFile(this._drawFilePath + "\\" + this._drawFolderManager.DrawFileInfoAry[index].FileName) == true)
                        {
                            bool lockFlg = false;

                            if (GlobalVar.cloudFlg == false)
                            {
                                // Locally the lock state comes from the file info itself; in cloud
                                // mode the row counts as locked when the server refuses a
                                // DELETE_FUSEZU lock.
                                lockFlg = this._drawFolderManager.DrawFileInfoAry[index].IsExclusionLock(this._drawFilePath);
                            }
                            else
                            {
                                //使用者ネームの変更ロック
                                WsExclusionLock lockEx = new WsExclusionLock()
                                {
                                    path = GlobalVar.ProjectFolder2,
                                    fileName = Path.GetFileNameWithoutExtension(this._drawFolderManager.DrawFileInfoAry[index].FileName)
                                };
                                bool result = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, lockEx, FnCommonConstant.CAD_HAITA_SEIGYO_KBN.CREATE, FnCommonConstant.CAD_HAITA_KBN.DELETE_FUSEZU);
                                if (result == false)
                                {
                                    lockFlg = true;
                                }
                                else
                                {
                                    // Recorded so the finally block can release this lock if an
                                    // exception occurs before the unlock below.
                                    lockFusezuNames.Add(lockEx.fileName);
                                    lockedFusezuName = lockEx.fileName;
                                }
                            }

                            if (lockFlg == false)
                            {
                                // The user can still cancel; the lock taken above is released
                                // below either way.
                                if (MessageBox.Show(msg, guTitle, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                {
                                    string deletePath = this._drawFilePath + "\\" + fileName + ".FDR";
                                    CommonFunc.DeleteFile(deletePath);

                                    //クラウド対応
                                    if (GlobalVar.cloudFlg == true)
                                    {
                                        //# ② サーバ上から該当の図面ファイルを削除
                                        //# ④ server_fusezu.zipを再圧縮 サーバ上に配置
                                        deleteFileLockList.Add(fileName);
                                    }

                                    deletePath = this._drawFilePath + "\\OriginalFiles\\" + fileName + ".FDS";
                                    CommonFunc.DeleteFile(deletePath);
                                    files.Add(fileName + ".FDR");

                                    CommonFunc.DeleteXMLFile(fileName);

                                    // Removing the entry shifts later entries down by one, so
                                    // every stored column 7 index above it is decremented below.
                                    this._drawFolderManager.DrawFileInfoAry.RemoveAt(index);
                                    // Example: deleting index 1 turns stored indexes 2 and 3 into
                                    // 1 and 2. The row that still holds 1 is the one being
                                    // removed, and if it was the selected drawing the drawing
                                    // control is cleared and the selection dropped.
                                    for (int j = 0; j < this.FileList.Rows.Count; j++)
                                    {
                                        int tmpI = int.Parse(this.FileList[7, j].Value.ToString());

                                        if (index < tmpI)
                                        {
                                            this.FileList[7, j].Value = (tmpI - 1).ToString();
                                        }
                                        else if (tmpI == index && tmpI == selectIndex)
                                        {
                                            this._drawObjCtrl.DrawCtrl.Clear();
                                            selectIndex = -1;
                                        }
                                    }
                                    // A selection after the removed entry moves up with it, e.g.
                                    // selectIndex 3 becomes 2 when index 1 is deleted.
                                    if (index < selectIndex)
                                    {
                                        selectIndex--;
                                    }

                                    // The grid row is removed last, after the index fix-up has
                                    // visited it.
                                    this.FileList.Rows.RemoveAt(fileCount);
                                    delFlg = true;
                                    rowDelFlg = true;
                                }

                                //クラウド対応
                                if (GlobalVar.cloudFlg == true)
                                {
                                    //使用者ネームの変更アンロック
                                    WsExclusionLock ex = new WsExclusionLock()
                                    {
                                        path = GlobalVar.ProjectFolder2
                                    };
                                    if (lockFusezuNames != null)
                                    {
                                        ex.fileName = fileName;
                                        // Unlocks with the stripped name, which equals the locked
                                        // name for files ending in .FDR; lockedFusezuName is then
                                        // cleared so the finally block does not unlock again.
                                        bool result = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, ex, FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE, FnCommonConstant.CAD_HAITA_KBN.DELETE_FUSEZU);
                                        lockedFusezuName = null;
                                    }
                                }
                            }
                            else
                            {
                                // The file is locked: its name is shown in brackets with a warning
                                // and the row is kept.
                                string msgTMP = "[" + Path.GetFileNameWithoutExtension(this._drawFolderManager.DrawFileInfoAry[index].FileName) + "]";
                                msgTMP += Message.ID_DRAWFILELIST_WARNING_EXCLUSION3;

                                MessageBox.Show(msgTMP);
                            }
                        }

                    }

                    if (rowDelFlg == false)
                    {
                        fileCount++;
                    }
                }
                if (delFlg == true)
                {
                    newFiles = files.ToArray();
                    // The removed .FDR names are passed to SaveFile instead of null.
                    this.SaveFile(newFiles);

                    //クラウド対応
                    if (GlobalVar.cloudFlg == true)
                    {
                        // FolderInfo.XML is the only item uploaded; the deleted drawings are
                        // passed separately in deleteFileLockList.
                        newItemAry.Add("FolderInfo.XML");

                        //サーバーへのファイルコピー実行
                        bool serverResult = await OutPutCADMstData.sendFusezuFileToServer(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2, FnCommonConstant.CAD_HAITA_KBN.DELETE_FUSEZU, newItemAry, deleteFileLockList);
                    }
                }

                // With fewer than two rows nothing can be reordered, so the Up and Down buttons
                // are disabled.
                if (this.FileList.RowCount < 2)
                {
                    this.Up.Enabled = false;
                    this.Down.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // In an async void handler an uncaught exception would escape the event, so it is
                // shown here as a message instead.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // Non-null only if an exception interrupted a row between taking and releasing its
                // lock.
                if (lockedFusezuName != null)
                {
                    //使用者ネームの変更アンロック
                    WsExclusionLock unlockEx = new WsExclusionLock()
                    {
                        path = GlobalVar.ProjectFolder2,
                        fileName = lockedFusezuName
                    };
                    await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, unlockEx, FnCommonConstant.CAD_HAITA_SEIGYO_KBN.DELETE, FnCommonConstant.CAD_HAITA_KBN.DELETE_FUSEZU);
                }
                //サーバーから情報を取得---off
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
        }
    }
}
