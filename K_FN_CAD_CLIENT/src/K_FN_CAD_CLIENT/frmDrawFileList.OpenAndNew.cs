/*
 * Builds the drawing-file list screen and opens its drawings. Open checks the server copy when in
 * cloud mode, then checks that every listed file exists locally. It then opens each drawing marked
 * for loading into one main frame window, taking a lock per file: a server-side lock in cloud mode
 * and a local lock otherwise. Locked files are reported together. The load handler and both new
 * buttons end in SetupFileList or CreateNewDrawFile. SetupFileList rebuilds the grid from
 * _drawFolderManager.DrawFileInfoAry and paints locked rows red. All of these methods share
 * _drawFolderManager, _drawFilePath and the GlobalVar flags.
 */
using PRINELIX.CAD;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using CADBuilderLib;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// ファイル一覧画面
    /// </summary>
    public partial class frmDrawFileList : Form
    {

        #region public関数

        #region ファイル一覧

        /// <summary>
        /// ファイル一覧を開く ※非同期処理
        /// </summary>
        public async void Open()
        {
            // These are declared outside the try so the code after finally can read them:
            // exclusion collects names of drawings skipped because of a lock, and drawwindowCount
            // counts drawings opened into the frame.
            List<string> exclusion = new List<string>();
            int drawwindowCount = 0;
            frmMainFrame frmMainFrame = new frmMainFrame();

            try
            {
                // The form stays disabled with a wait cursor across the awaits below. The finally
                // block restores both, including after the early returns inside the try.
                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;
                List<string> loadFileList = new List<string>();

                //クラウド処理
                if (GlobalVar.cloudFlg)
                {
                    // In cloud mode the server copy of the project folder is compared before
                    // anything is opened.
                    var serverCheck = await OutPutCADMstData.checkServerFusezuFile(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2);

                    // On チェックエラー the method shows the message and returns without opening
                    // anything.
                    if (serverCheck == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.チェックエラー)
                    {
                        string errMsg = Resource.Message.ID_DRAWFILELIST_ERROR_SERVER_CHECK;
                        MessageBox.Show(errMsg);
                        return;
                    }

                    // On 差異あり the list is replaced by management data reloaded for the folder, and
                    // the grid is rebuilt; nothing is opened in this call.
                    if (serverCheck == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.差異あり)
                    {
                        string warnMsg = Resource.Message.ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT;
                        MessageBox.Show(warnMsg);
                        DrawFolderManager serverManager = null;
                        // The last element of the split ProjectFolder2 is passed as the folder
                        // name.
                        var serverFolder = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        LoadTempManagementData(GlobalVar.ProjectFolder, serverFolder[serverFolder.Length - 1], ref serverManager);
                        // serverManager is passed by ref and expected to be set by
                        // LoadTempManagementData; only its DrawFileInfoAry is copied into the
                        // current manager.
                        _drawFolderManager.DrawFileInfoAry = serverManager.DrawFileInfoAry;
                        await SetupFileList();
                        return;
                    }
                }

                //CADファイル格納フォルダの存在チェック
                var checkExist = false;
                // The scan stops at the first listed file missing under ProjectFolder2, whereas
                // the open loop below checks _drawFilePath.
                foreach (DrawFileInfo drawFile in _drawFolderManager.DrawFileInfoAry)
                {
                    if (!CommonFunc.IsExistFile(GlobalVar.ProjectFolder2 + @"\" + drawFile.FileName))
                    {
                        checkExist = true;
                        break;
                    }
                }
                if (checkExist)
                {
                    // On Yes, the list is saved, management data is reloaded and the grid is
                    // rebuilt, and the method returns without opening. On No, nothing is saved and
                    // the open loop runs, skipping missing files.
                    var check = MessageBox.Show(Resource.Message.ID_DRAWFILELIST_WARNING_NOTEXIST, this.GetType().Assembly.GetName().Name, MessageBoxButtons.YesNo);
                    // はい
                    if (check == DialogResult.Yes)
                    {
                        SaveFile(null);
                        DrawFolderManager tmpManager = null;
                        var managerFolder = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        LoadTempManagementData(GlobalVar.ProjectFolder, managerFolder[managerFolder.Length - 1], ref tmpManager);
                        _drawFolderManager.DrawFileInfoAry = tmpManager.DrawFileInfoAry;
                        await SetupFileList();
                        return;
                    }
                }
                else
                {
                    SaveFile(null);
                }

                // The frame created here receives every drawing opened in the loop below.
                drawwindowCount = 0;
                exclusion = new List<string>();
                frmMainFrame = new frmMainFrame();

                // 開く／開いた数
                foreach (DrawFileInfo drawFileInfo in _drawFolderManager.DrawFileInfoAry)
                {
                    // Only entries whose IsLoading is true (the display-target column) are opened.
                    if (drawFileInfo.IsLoading == true)
                    {
                        if (GlobalVar.cloudFlg)
                        {
                            // In cloud mode the file is downloaded first. On failure the file is
                            // named in its own message box and skipped; it is not added to
                            // exclusion.
                            var ret = await OutPutCADMstData.downloadOpenFile(GlobalVar.ProjectFolder2, drawFileInfo.FileName);

                            if (!ret)
                            {
                                // For "A.cad" the message is "\r[ A.cad ]" followed by the
                                // resource text.
                                string errMsg = "";
                                errMsg = "\r[ ";
                                errMsg = errMsg + drawFileInfo.FileName;
                                errMsg = errMsg + " ]";
                                errMsg = errMsg + Resource.Message.ID_DRAWFILELIST_WARNING_DOWNLOAD;
                                MessageBox.Show(errMsg);
                                continue;
                            }
                        }

                        // A file still absent locally is skipped without any message.
                        if (CommonFunc.IsExistFile(_drawFilePath + @"\" + drawFileInfo.FileName))
                        {
                            if (GlobalVar.cloudFlg)
                            {
                                var wsEL = new WsExclusionLock();
                                wsEL.path = GlobalVar.ProjectFolder2;
                                wsEL.fileName = Path.GetFileNameWithoutExtension(drawFileInfo.FileName);

                                // The server lock is requested with IFC図面を起動 / CAD起動解除. A false
                                // result adds the name without extension to exclusion and skips
                                // the file.
                                var ret = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, wsEL,
                                                                               FnCommonConstant.CAD_HAITA_SEIGYO_KBN.IFC図面を起動,
                                                                               FnCommonConstant.CAD_HAITA_KBN.CAD起動解除);

                                if (!ret)
                                {
                                    exclusion.Add(wsEL.fileName);
                                    continue;
                                }

                                // The file is opened only after the lock call succeeded; its name
                                // is also collected in loadFileList.
                                frmMainFrame.OpenDrawFile(_drawFilePath, drawFileInfo);
                                drawwindowCount++;

                                loadFileList.Add(wsEL.fileName);

                            }
                            else
                            {
                                // 除外ロックされていないか
                                if (!drawFileInfo.IsExclusionLock(_drawFilePath))
                                {
                                    // In local mode the drawing is opened first and then the lock
                                    // is taken with ExclusionLock(_drawFilePath), so later checks
                                    // by IsExclusionLock see it.
                                    frmMainFrame.OpenDrawFile(_drawFilePath, drawFileInfo);

                                    drawFileInfo.ExclusionLock(_drawFilePath);
                                    drawwindowCount++;
                                }
                                else
                                {
                                    exclusion.Add(Path.GetFileNameWithoutExtension(drawFileInfo.FileName)); // 図面ファイル名に変更 2017/1/24
                                }
                            }

                        }
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }

            // 除外ロックで開けない図面
            if (exclusion.Count > 0)
            {
                // One message lists every skipped file. For exclusion ["A","B"] it is the resource
                // text followed by "\r[ A ]\r[ B ]".
                var errMsg = Resource.Message.ID_DRAWFILELIST_WARNING_EXCLUSION;
                for (var i = 0; i < exclusion.Count; i++)
                {
                    errMsg = errMsg + "\r[ " + exclusion[i] + " ]";
                }
                MessageBox.Show(errMsg);
            }

            // If nothing was opened, the list stays visible and no frame is shown.
            if (drawwindowCount > 0)
            {
                this.Hide();

                // 図面ウィンドウ生成
                frmMainFrame.Loaded = false;
                // Loaded ends up true only when exactly one drawing was opened; with two or more
                // it stays false.
                if (drawwindowCount == 1)
                {
                    frmMainFrame.Loaded = true;
                }

                // The frame is given this list form before it is shown.
                frmMainFrame.SetDrawFileListInf(this);
                frmMainFrame.Show();
            }
        }

        #endregion ファイル一覧

        #region 画面表示

        /// <summary>
        /// 画面表示時 ※非同期処理
        /// </summary>
        private async void frmDrawFileList_Load(object sender, EventArgs e)
        {
            SetWindowText();
            // The title becomes the window text plus "  [ ProjectFolder\EditFolderName ]", and it
            // gets a prefix in reference mode.
            this.Text = this.Text + "  [ " + GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName + " ]";
            if (GlobalVar.RefModeFlg)
            {
                this.Text = "【※※参照版※※】" + this.Text;
            }

            // The grid is filled asynchronously after the title is set; this handler is async
            // void, so Load returns at the first await.
            await SetupFileList();
        }

        #endregion 画面表示

        #region 新規作成

        /// <summary>
        /// 新規作成ボタン押下（通常新規） ※非同期処理
        /// </summary>
        public async void btnNew_Click(object sender, EventArgs e)
        {
            // saveFile is set only on the clipboard path, so only that saved image is deleted
            // afterwards; a file picked in the dialog is left alone.
            string importFile = "";
            string saveFile = "";

            // In reference mode the button does nothing.
            if (!GlobalVar.RefModeFlg)
            {
                if (ClipBoard.Checked)
                {
                    // The value returned by SaveClipboardImage is used as the import path.
                    importFile = SaveClipboardImage();
                    saveFile = importFile;
                }
                else
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.FileName = "";
                    dlg.InitialDirectory = "";
                    dlg.Filter = "下図データ(*.pdf;*.bmp;*.tif;*.jpg;*.dxf;*.jww;*.jwc;*.sfc;*.xdw)|*.pdf;*.bmp;*.tif;*.jpg;*.dxf;*.jww;*.jwc;*.sfc;*.xdw";
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    dlg.CheckFileExists = true;
                    dlg.CheckPathExists = true;

                    // If the dialog is cancelled, importFile stays empty and the existence check
                    // below decides whether anything is created.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        importFile = dlg.FileName;
                    }
                    dlg.Dispose();
                }

                if (CommonFunc.IsExistFile(importFile))
                {
                    // Passes -1 as the index, where btnNew2_Click passes the selected row index.
                    await CreateNewDrawFile(importFile, -1);

                    if (saveFile != "")
                    {
                        // The clipboard image is deleted only after CreateNewDrawFile has been
                        // awaited.
                        CommonFunc.DeleteFile(saveFile);
                    }
                }
            }
        }

        /// <summary>
        /// 新規作成ボタン押下（選択位置に挿入） ※非同期処理
        /// </summary>
        public async void btnNew2_Click(object sender, EventArgs e)
        {
            // Follows the same flow as btnNew_Click; the only difference is the insert position.
            string importFile = "";
            string saveFile = "";

            if (!GlobalVar.RefModeFlg)
            {
                if (ClipBoard.Checked)
                {
                    importFile = SaveClipboardImage();
                    saveFile = importFile;
                }
                else
                {
                    OpenFileDialog dlg = new OpenFileDialog();
                    dlg.FileName = "";
                    dlg.InitialDirectory = "";
                    dlg.Filter = "下図データ(*.pdf;*.bmp;*.tif;*.jpg;*.dxf;*.jww;*.jwc;*.sfc;*.xdw)|*.pdf;*.bmp;*.tif;*.jpg;*.dxf;*.jww;*.jwc;*.sfc;*.xdw";
                    dlg.FilterIndex = 1;
                    dlg.RestoreDirectory = true;
                    dlg.CheckFileExists = true;
                    dlg.CheckPathExists = true;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        importFile = dlg.FileName;
                    }
                    dlg.Dispose();
                }

                if (CommonFunc.IsExistFile(importFile))
                {
                    // The selected row's index is read after the file has been chosen and is
                    // passed as the insert position.
                    int intoIndex = GetSelectedFileIndex();
                    await CreateNewDrawFile(importFile, intoIndex);

                    if (saveFile != "")
                    {
                        CommonFunc.DeleteFile(saveFile);
                    }
                }
            }
        }

        #endregion 新規作成

        #endregion public関数

        #region private関数

        #region ファイル一覧

        /// <summary>
        /// ファイル一覧をデータグリッドビューに設定
        /// </summary>
        /// <returns>常にtrue</returns>
        private async Task<bool> SetupFileList()
        {
            try
            {
                // With no manager it returns before clearing the grid, so existing rows remain;
                // the finally block still resets the cursor and enables the form.
                if (_drawFolderManager == null)
                {
                    return (true);
                }
                FileList.Rows.Clear();
                this.Up.Enabled = false;
                this.Down.Enabled = false;

                this.Cursor = Cursors.WaitCursor;
                this.Enabled = false;

                // In cloud mode, one call carrying only the path is made under 図面新規作成抜け before the
                // rows are built; its result is not checked.
                if (GlobalVar.cloudFlg)
                {
                    var wsValue = new WsExclusionLock();
                    wsValue.path = GlobalVar.ProjectFolder2;

                    await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, wsValue,
                                                     FnCommonConstant.CAD_HAITA_SEIGYO_KBN.図面新規作成抜け,
                                                     FnCommonConstant.CAD_HAITA_KBN.CAD起動解除);
                }

                for (int i = 0; i < _drawFolderManager.DrawFileInfoAry.Count; i++)
                {
                    DrawFileInfo drawFileInfo = _drawFolderManager.DrawFileInfoAry[i];
                    string drawFileName = Path.GetFileNameWithoutExtension(drawFileInfo.FileName);
                    string strIFCFloor = "";
                    // Floor names are joined only when both lists exist and have equal length, and
                    // only for entries above zero. For example, IFCFloorAry [0,2,1] with names
                    // ["1F","2F","3F"] gives "2F, 3F".
                    if (drawFileInfo.IFCFloorAry != null && drawFileInfo.IFCFloorNameAry != null && drawFileInfo.IFCFloorAry.Count == drawFileInfo.IFCFloorNameAry.Count)
                    {
                        for (int j = 0; j < drawFileInfo.IFCFloorAry.Count; j++)
                        {
                            if (drawFileInfo.IFCFloorAry[j] > 0)
                            {
                                if (strIFCFloor.Length > 0)
                                {
                                    strIFCFloor = strIFCFloor + ", ";
                                }
                                strIFCFloor = strIFCFloor + drawFileInfo.IFCFloorNameAry[j];
                            }
                        }
                    }
                    // The values must stay in the grid's column order. The last value is i as a
                    // string, the entry's position in DrawFileInfoAry, so a row maps back to its
                    // entry even after reordering.
                    FileList.Rows.Add(
                    drawFileInfo.IsLoading.ToString(),                       // 表示対象
                    drawFileName,                                            // 図面ファイル名
                    drawFileInfo.Memo,                                       // メモ
                    drawFileInfo.StoryHeight.ToString(),                     // 基準階高
                    drawFileInfo.IsScaleAdjust ? drawFileInfo.Scale.ToString("0.00") : "未設定",         // 出図縮尺
                    strIFCFloor,                                             // 読込階
                    drawFileInfo.Page,                                       // ページ
                    i.ToString()                                             // 行番号
                    );
                    // Lock status is checked only for files present under _drawFilePath; rows for
                    // missing files keep the default colour.
                    if (CommonFunc.IsExistFile(_drawFilePath + @"\" + drawFileInfo.FileName))
                    {
                        if (GlobalVar.cloudFlg)
                        {
                            var wsDF = new WsExclusionLock();
                            wsDF.path = GlobalVar.ProjectFolder2;
                            wsDF.fileName = drawFileName;

                            // Each file is checked with 通常 / CAD起動解除. A false result paints the
                            // row just added, which is at RowCount - 1, red.
                            var ret = await OutPutCADMstData.ExclusionLock(GlobalVar.RefModeFlg, wsDF,
                                                                       FnCommonConstant.CAD_HAITA_SEIGYO_KBN.通常,
                                                                       FnCommonConstant.CAD_HAITA_KBN.CAD起動解除);

                            if (!ret)
                            {
                                FileList.Rows[FileList.RowCount - 1].DefaultCellStyle.BackColor = Color.Red;
                            }

                        }
                        else
                        {
                            // In local mode the row is painted red when IsExclusionLock reports a
                            // lock.
                            if (drawFileInfo.IsExclusionLock(_drawFilePath))
                            {
                                FileList.Rows[FileList.RowCount - 1].DefaultCellStyle.BackColor = Color.Red;
                            }
                        }

                    }
                }
                // Up and Down are enabled only when there are two or more rows; with zero or one
                // row they stay disabled from the start of the method.
                if (FileList.RowCount > 1)
                {
                    this.Up.Enabled = true;
                    this.Down.Enabled = true;
                }
            }
            catch
            {
            }
            finally
            {
                // These are restored even when the try block exits early or throws.
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
            return (true);
        }

        #endregion ファイル一覧

        #endregion private関数
    }
}
