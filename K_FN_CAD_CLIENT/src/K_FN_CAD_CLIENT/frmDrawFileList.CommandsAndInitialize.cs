/*
 * Manages a project's drawing-file list: the grid rows map to entries of
 * `_drawFolderManager.DrawFileInfoAry` through cell values, and the handlers read the selected
 * row, act on the matching .FDR/.FDS files, then call `SaveFile(null)` and `ReloadFileList()` so
 * the grid and the stored list agree. The edit button opens the drawing in the embedded CADBuilder
 * control and then regenerates images for the check-list form. The room-number button either
 * builds that check-list form or writes its edited records back into the file list before
 * switching to it. The form shares `GlobalVar.Id` and `GlobalVar.ZumenListForm` with the rest of
 * the client. Copying picks a free " - コピー" name with `GetSameFileNameCount`, and IFC export
 * writes through `FNfunc.IfcSave2`.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Hashtable = System.Collections.Hashtable;
using Windows = System.Windows;

namespace K_FN_CAD_CLIENT
{
    public partial class frmDrawFileList : Form
    {
        /// <summary>
        /// ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void FileList_CellContentClick(object sender, EventArgs e)
        {
            // Only clicks in a button column go further; the check compares the column's runtime
            // type name, so a subclass of DataGridViewButtonColumn would be ignored.
            if (FileList.Columns[FileList.CurrentCell.ColumnIndex].GetType().Name != "DataGridViewButtonColumn") { return; }
            if (FileList.CurrentCell.Value == null) { return; }

            // ファイル名と物件IDと登録IDと種別名を取得
            string strFileName = FileList.Rows[FileList.CurrentRow.Index].Cells[1].Value.ToString();
            // The index stays 0 when the file list is empty or the cell 7 text is not an integer,
            // so the EDIT case then displays the first entry's file name.
            int inFileId = 0;
            if (_drawFolderManager.DrawFileInfoAry.Count > 0) {
                if (int.TryParse(FileList.Rows[FileList.CurrentRow.Index].Cells[7].Value.ToString(), out var fileId)) {
                    inFileId = fileId;
                }
            }
            // A non-numeric `GlobalVar.Id` leaves the id at 0, which ends the handler on the next
            // line, as does an empty file name.
            int.TryParse(GlobalVar.Id, out var inJyutyuId);
            if (inJyutyuId == 0 || strFileName == "") { return; }
            // 登録ファイル、キー種別名
            string strValue = CommonFunc.GetMachineValueOne(GlobalVar.Id, Common.CommonConstant.ID_MVT_KENMEI, Common.CommonConstant.ID_KEN_KENMEI);
            // Without this machine value there is no cache key, so no drawing is opened and no
            // images are generated.
            if (strValue == null || strValue == "") { return; }

            var fnImage = new FnImage();
            // キャシュから図面キーファイル情報取得
            var fnImageInfo = fnImage.GetCacheEntry(inJyutyuId, strValue);
            // A missing cache entry or an empty path ends the handler before anything is shown,
            // because the output folder below is derived from that path.
            if (fnImageInfo == null) return;
            if (fnImageInfo.Path == "")
                return;

            // 登録フォルダ
            string registBaseDir = Path.GetDirectoryName(fnImageInfo.Path);

            // 表示
            switch ((BtnId)FileList.CurrentCell.ColumnIndex)
            {
                // The column index is cast straight to `BtnId`, so the enum values must match grid
                // column positions; every other column does nothing here but still reaches the
                // commit, check and image steps below.
                case BtnId.EDIT:
                    // The file is opened by the grid's file-name text, but the name displayed on
                    // the next line comes from the `DrawFileInfoAry` entry chosen by the cell 7
                    // index.
                    CADBuilder.OpenFile(CommonFunc.DrawFilePath + "\\" + strFileName + ".FDS");
                    CADBuilder.Display(_drawFolderManager.DrawFileInfoAry[inFileId].FileName + ".FDS");
                    break;
                default:
                    break;
            }
            // The pending cell edit is committed first so that `FileList_CheckBox_Check` reads the
            // value the user just changed.
            FileList.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
            FileList_CheckBox_Check(BtnId.EDIT, FileList.CurrentCell.RowIndex);
            FileList.Refresh();

            // Image generation runs last and is awaited, so the grid is already refreshed; it is
            // given the row count, the check-list form and the folder taken from the cache entry's
            // path, for example "C:\\a\\b" from "C:\\a\\b\\k.png".
            await fnImage.GenerateImageAsync(
                inJyutyuId,
                FileList.Rows.Count,
                GlobalVar.ZumenListForm,
                registBaseDir);
        }

        /// <summary>
        /// 部屋番チェック表クリック
        /// </summary>
        private async void roomNoBatchEdit_Click(object sender, EventArgs e)
        {
            // クリックでジャンプ処理
            if ((frmImageCheckList)GlobalVar.ZumenListForm == null || ((frmImageCheckList)GlobalVar.ZumenListForm).IsDisposed)
            {
                // The check-list form is built only when it is missing or disposed; otherwise the
                // else branch writes its records back, so the first click builds and later clicks
                // apply.
                if (!CommonFunc.Isint(GlobalVar.Id))
                {
                    return;
                }

                // Storing the new form in the global makes later clicks take the write-back
                // branch, even if the id check below returns before the form is shown.
                GlobalVar.ZumenListForm = new frmImageCheckList();

                var sf = ((frmImageCheckList)GlobalVar.ZumenListForm);

                // `ImageCheckInit` must run before the load step and before `ImageCheckRecInit`,
                // which fills the records that the else branch later reads by file index.
                UtilImage.ImageCheckInit();

                int applyNum = 0;
                if (!GlobalVar.Id.Equals("")) applyNum = int.Parse(GlobalVar.Id);

                // An empty id leaves `applyNum` at 0, and zero or negative ids stop here.
                if (applyNum <= 0) return;

                FnFormLoad Fn = new FnFormLoad();
                Fn.Run(applyNum);

                var wpfImageCheckList = new WpfImageCheckList();
                // Clearing `Child` first drops any previously hosted WPF control before the new
                // check-list view is attached.
                sf.ElementHost.Child = null;
                sf.ElementHost.Child = wpfImageCheckList;
                // The `as` cast gives null unless the hosted child is a WPF DataGrid, and in that
                // case the color/comment setup is skipped.
                var dtg = sf.ElementHost.Child as Windows.Controls.DataGrid;
                if (dtg != null)
                {
                    dtg.ItemsSource = null;
                    Fn.SetDgColorComment(dtg, "DgCmtLite", true);
                }
                UtilImage.ImageCheckRecInit(_drawFolderManager.DrawFileInfoAry, FileList.Rows.Count);
                // `Show` is modeless, so this form stays usable while the check list is open.
                sf.Show();
            }
            else
            {
                // `moveFlg` is true when there is no row or no file entry to write back; saving,
                // reloading and showing the check list still happen, but the jump to a cell is
                // skipped.
                bool moveFlg = false;
                // ファイル名と物件IDと登録IDと種別名を取得
                string strFileName = "";
                if (FileList.RowCount == 0) moveFlg = true;
                if (!moveFlg)
                {
                    strFileName = FileList.Rows[FileList.CurrentRow.Index].Cells[1].Value.ToString();
                    if (_drawFolderManager.DrawFileInfoAry.Count == 0) moveFlg = true;
                    if (!moveFlg)
                    {
                        // `Convert.ToInt32` throws on non-numeric text, unlike the `TryParse` used
                        // in the other handlers.
                        int inFileId = Convert.ToInt32(FileList.Rows[FileList.CurrentRow.Index].Cells[7].Value.ToString());
                        var fileInfo = _drawFolderManager.DrawFileInfoAry[inFileId];
                        // The two checks cannot both fire in one pass, because each requires a
                        // different `RoomNo`; for example Page 0 with "左" becomes 1, and the
                        // second test then fails on "右".
                        if (fileInfo.Page == 0 && UtilImage.ImageCheckRec[inFileId].RoomNo == "左")
                        {
                            fileInfo.Page = 1;
                        }
                        if (fileInfo.Page == 1 && UtilImage.ImageCheckRec[inFileId].RoomNo == "右")
                        {
                            fileInfo.Page = 0;
                        }
                        // The entry is rebuilt through a hashtable: its current fields are copied,
                        // the check-list record's values overwrite the listed keys, and a new
                        // `DrawFileInfo` replaces the entry at the same index.
                        var htTmp = _drawFolderManager.DrawFileInfoAry[inFileId].ToHashtable();
                        htTmp["ROOM_NO"] = UtilImage.ImageCheckRec[inFileId].RoomNo;
                        htTmp["DRAW_SIZE"] = UtilImage.ImageCheckRec[inFileId].DrawSize;
                        htTmp["PAGE"] = UtilImage.ImageCheckRec[inFileId].Page;
                        htTmp["SCALE"] = UtilImage.ImageCheckRec[inFileId].Scale;
                        htTmp["KIJUN_DATE"] = UtilImage.ImageCheckRec[inFileId].KijunDate;
                        htTmp["SAISYU_ID"] = UtilImage.ImageCheckRec[inFileId].SaisyuId;
                        htTmp["BASE_FILENAME"] = UtilImage.ImageCheckRec[inFileId].BaseFileName;
                        htTmp["ELEV_VIEW_MODE"] = UtilImage.ImageCheckRec[inFileId].ElevViewMode;
                        htTmp["IFC_FLOOR"] = UtilImage.ImageCheckRec[inFileId].IFCFloorAry;
                        htTmp["IFC_FLOOR_NAME"] = UtilImage.ImageCheckRec[inFileId].IFCFloorNameAry;
                        htTmp["IS_SCALE_ADJUST"] = UtilImage.ImageCheckRec[inFileId].IsScaleAdjust;
                        htTmp["MEMO"] = UtilImage.ImageCheckRec[inFileId].Memo;
                        htTmp["STORY_HEIGHT"] = UtilImage.ImageCheckRec[inFileId].StoryHeight;
                        htTmp["SCALE"] = UtilImage.ImageCheckRec[inFileId].Scale;
                        htTmp["MANAGE_NAME"] = UtilImage.ImageCheckRec[inFileId].ManageName;
                        htTmp["MANAGE_COLOR"] = UtilImage.ImageCheckRec[inFileId].ManageColor;
                        _drawFolderManager.DrawFileInfoAry[inFileId] = new DrawFileInfo(htTmp);
                        // The name is read after the rebuild so that `CheckMoveCell` looks for the
                        // row as it will appear after the reload.
                        strFileName = _drawFolderManager.DrawFileInfoAry[inFileId].FileName;
                    }
                }

                // The changes are saved and the list reloaded before this form is hidden, so the
                // check list that is shown next works from the stored state.
                SaveFile(null);
                ReloadFileList();
                Hide();
                // A nonzero `FileDel` suppresses the cell jump once; it is reset to 0 right after,
                // so the next switch jumps again.
                if (!moveFlg && ((frmImageCheckList)GlobalVar.ZumenListForm).FileDel == 0)
                {
                    UtilImage.CheckMoveCell(strFileName);
                }
                ((frmImageCheckList)GlobalVar.ZumenListForm).FileDel = 0;
                ((frmImageCheckList)GlobalVar.ZumenListForm).Show();
            }
        }

        /// <summary>
        /// IFC出力クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ifcOutput_Click(object sender, EventArgs e)
        {
            // An empty grid has no current row, and reading it below would fail, so the handler
            // returns.
            if (FileList.RowCount == 0) return;

            // ファイル名と物件IDを取得
            string strFileName = FileList.Rows[FileList.CurrentRow.Index].Cells[1].Value.ToString();
            int inFileId = 0;
            if (_drawFolderManager.DrawFileInfoAry.Count > 0)
            {
                if (int.TryParse(FileList.Rows[FileList.CurrentRow.Index].Cells[6].Value.ToString(), out var fileId))
                {
                    inFileId = fileId;
                }
            }
            int.TryParse(GlobalVar.Id, out var inJyutyuId);
            if (inJyutyuId == 0 || strFileName == "") { return; }
            // `CreateDispClientData` supplies the `seiban` and `kaisibi` values used in the
            // default output name.
            var client = new ClientData().CreateDispClientData(GlobalVar.Id);
            // IFCファイル保存
            string outfilePath = CommonFunc.GetIFCPath() + "\\" + GlobalVar.Id + "_" + client.seiban + "_" + client.kaisibi + Common.CommonConstant.IFC_FILE_EXTENSION;
            // The default name is Id_seiban_kaisibi plus the IFC extension (for example Id "123"
            // with seiban "S1" gives "123_S1_…"); a non-empty SEIBAN title in the drawing replaces
            // that whole name.
            if (!WinAppCAD.CadBuilderOcx.RetTitleText(CommonFunc.DrawFilePath + "\\" + strFileName + ".FDR", "SEIBAN").Equals(""))
            {
               outfilePath = CommonFunc.GetIFCPath() + "\\" + WinAppCAD.CadBuilderOcx.RetTitleText(CommonFunc.DrawFilePath + "\\" + strFileName + ".FDR", "SEIBAN") + Common.CommonConstant.IFC_FILE_EXTENSION;
            }

            // The IFC folder is created if it is absent, so the save has somewhere to write.
            if (!CommonFunc.Folder_IsExist(CommonFunc.GetIFCPath()))
            {
                CommonFunc.Folder_Create(CommonFunc.GetIFCPath());
            }

            // The returned code is not examined; success is judged by whether the output file
            // exists afterwards.
            int nErr = FNfunc.IfcSave2(CommonFunc.DrawFilePath + "\\" + strFileName + ".FDR", "", outfilePath);

            //ファイルが存在しない場合は何もしない
            if (CommonFunc.IsExistFile(outfilePath))
            {
                // Starting the path with `ProcessStartInfo` opens it in whatever application
                // Windows associates with the extension.
                ProcessStartInfo pi = new ProcessStartInfo(outfilePath);
                Process.Start(pi);
            }
            else
            {
                // A WPF MessageBox is used here, unlike the WinForms boxes in the copy handler.
                System.Windows.MessageBox.Show("IFCファイルを出力できませんでした。",
                    string.Empty, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// コピーボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopyFiles_Click(object sender, EventArgs e)
        {
            string strFilePath = "";
            string strCopyFilePath = "";
            List<DrawFileInfo> drawFileInfo = new List<DrawFileInfo>();
            bool MessageCheck = false;

            // A row is selected when its column 0 checkbox value prints as "True".
            for (int i = 0; i < FileList.RowCount; i++)
            {
                if (FileList[0, i].Value.ToString() == "True")
                {
                    // The confirmation is asked once per click, at the first checked row;
                    // answering No returns before any file is copied.
                    if (!MessageCheck)
                    {
                        if (MessageBox.Show(Resource.Message.ID_DRAWFILELIST_COPY_FILE_MSG, this.GetType().Assembly.GetName().Name, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                        MessageCheck = true;
                    }
                    strFilePath = GlobalVar.ProjectFolder2 + "\\" + FileList.Rows[i].Cells[1].Value.ToString() + ".FDR";
                    if (CommonFunc.IsExistFile(strFilePath))
                    {
                        // For a base name "A", no existing copies gives "A - コピー.FDR"; one
                        // existing copy gives count 1, so the code tries "A - コピー(2).FDR" and
                        // moves to "(3)" if that name exists.
                        int copycnt = GetSameFileNameCount(GlobalVar.ProjectFolder2, FileList.Rows[i].Cells[1].Value.ToString() + " - コピー");
                        if (copycnt == 0)
                        {
                            strCopyFilePath = GlobalVar.ProjectFolder2 + "\\" + FileList.Rows[i].Cells[1].Value.ToString() + " - コピー.FDR";
                        }
                        else
                        {
                            copycnt++;
                            strCopyFilePath = GlobalVar.ProjectFolder2 + "\\" + FileList.Rows[i].Cells[1].Value.ToString() + " - コピー(" + copycnt.ToString() + ").FDR";
                            if (CommonFunc.IsExistFile(strCopyFilePath))
                            {
                                copycnt++;
                                strCopyFilePath = GlobalVar.ProjectFolder2 + "\\" + FileList.Rows[i].Cells[1].Value.ToString() + " - コピー(" + copycnt.ToString() + ").FDR";
                            }
                        }
                        // `File.Copy` without overwrite throws if the target name already exists.
                        File.Copy(strFilePath, strCopyFilePath);
                        if (CommonFunc.IsExistFile(strCopyFilePath))
                        {
                            // Column 7 is the hidden ArrayIndex column, which links the row to its
                            // `DrawFileInfoAry` entry.
                            string strCopyIndexNo = FileList.Rows[i].Cells[7].Value.ToString();
                            int nCopyIndex = -1;
                            if (int.TryParse(strCopyIndexNo, out nCopyIndex))
                            {
                                // The new entry takes its fields from the source entry and is
                                // marked `IsLoading`; its file names are replaced with the copy's
                                // name below.
                                DrawFileInfo mf = new DrawFileInfo();
                                mf.BaseFileName = _drawFolderManager.DrawFileInfoAry[nCopyIndex].BaseFileName; ;
                                mf.ElevViewMode = _drawFolderManager.DrawFileInfoAry[nCopyIndex].ElevViewMode; ;
                                mf.FileName = _drawFolderManager.DrawFileInfoAry[nCopyIndex].FileName; ;
                                mf.FirstLoaded = _drawFolderManager.DrawFileInfoAry[nCopyIndex].FirstLoaded; ;
                                mf.IFCFloorAry = _drawFolderManager.DrawFileInfoAry[nCopyIndex].IFCFloorAry; ;
                                mf.IFCFloorNameAry = _drawFolderManager.DrawFileInfoAry[nCopyIndex].IFCFloorNameAry; ;
                                mf.IsLoading = true; ;
                                mf.IsScaleAdjust = _drawFolderManager.DrawFileInfoAry[nCopyIndex].IsScaleAdjust; ;
                                mf.Memo = _drawFolderManager.DrawFileInfoAry[nCopyIndex].Memo; ;
                                mf.Page = _drawFolderManager.DrawFileInfoAry[nCopyIndex].Page; ;
                                mf.Scale = _drawFolderManager.DrawFileInfoAry[nCopyIndex].Scale; ;
                                mf.StoryHeight = _drawFolderManager.DrawFileInfoAry[nCopyIndex].StoryHeight; ;
                                // `FileName` and `BaseFileName` both become the copy's name plus
                                // ".FDR", for example "A - コピー.FDR".
                                mf.FileName = Path.GetFileNameWithoutExtension(strCopyFilePath) + ".FDR";
                                mf.BaseFileName = mf.FileName;
                                drawFileInfo.Add(mf);
                                // The matching .FDS under OriginalFiles is copied as well, so each
                                // copied .FDR has its drawing file.
                                string LocalFolder = _drawFilePath + "\\" + "OriginalFiles\\";
                                string strFilePathhds = LocalFolder + Path.GetFileNameWithoutExtension(_drawFolderManager.DrawFileInfoAry[nCopyIndex].FileName) + ".FDS";
                                string strCopyFilePathhds = LocalFolder + Path.GetFileNameWithoutExtension(mf.BaseFileName) + ".FDS";
                                File.Copy(strFilePathhds, strCopyFilePathhds);
                            }
                        }
                    }
                    else
                    {
                        // A checked row whose .FDR is missing only shows a warning, and the loop
                        // goes on to the next row.
                        MessageBox.Show(Resource.Message.ID_FILELIST_COPY_ERROR_MSG1, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // New entries are appended only after the loop, so the index in column 7 keeps
            // pointing at the original entries for every row; save and reload then run once.
            if (drawFileInfo.Count > 0)
            {
                for (int i = 0; i < drawFileInfo.Count; i++)
                {
                    _drawFolderManager.DrawFileInfoAry.Add(drawFileInfo[i]);
                }
                SaveFile(null);
                ReloadFileList();
            }
        }

        /// <summary>
        /// 同名前ファイル件数
        /// </summary>
        /// <param name="FolderPath"></param>
        /// <param name="KeyFileName"></param>
        /// <returns></returns>
        private int GetSameFileNameCount(string FolderPath,string KeyFileName)
        {
            // 件数初期化
            int Count = 0;

            // This counts .FDR files whose name without the extension is `KeyFileName` alone or
            // `KeyFileName` followed by an optional space and a "(…)" suffix; callers add 1 to the
            // count to pick the next number.
            foreach (string filePath in Directory.GetFiles(FolderPath, "*.FDR"))
            {
                // ファイル名取得
                string strFileName = Path.GetFileNameWithoutExtension(filePath);
                string CheckFileName = strFileName;
                // `IndexOf` is only a first filter; the loop below requires `KeyFileName` to be a
                // true prefix, matched character by character from the start of the name.
                if (strFileName.IndexOf(KeyFileName) >= 0 && KeyFileName.Length <= strFileName.Length)
                {
                    bool Via = false;
                    for (int i = 0; i < KeyFileName.Length; i++)
                    {
                        string CheckKey = KeyFileName.Substring(i, 1);
                        string FileKey = CheckFileName.Substring(0, 1);
                        if (CheckKey == FileKey)
                        {
                            if (CheckFileName.Length > 1)
                                CheckFileName = CheckFileName.Substring(1);
                            else
                                CheckFileName = "";
                        }
                        else
                        {
                            Via = true;
                            break;
                        }

                    }
                    // The text left after the prefix decides the match: "" counts, " (2)" and
                    // "(2)" count, "X" does not, and "(2)(3)" does not because its first ")" is
                    // not the last character.
                    if (Via == false)
                    {
                        if (CheckFileName.Length > 0)
                        {
                            if (CheckFileName.Substring(0, 1) == " ")
                                CheckFileName = CheckFileName.Substring(1);

                            int NumStart = CheckFileName.IndexOf("(");
                            int NumEnd = CheckFileName.IndexOf(")");
                            int Length = CheckFileName.Length;
                            if (NumStart == 0 && NumEnd == Length - 1)
                            {
                                Count++;
                            }
                        }
                        else
                        {
                            Count++;
                        }
                    }
                }
            }
            return Count;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order set here fixes the cell indexes that the handlers use: 0 for the edit
        /// checkbox, 1 for the file name, 6 for the page, and 7 for ArrayIndex, read by the edit,
        /// room and copy handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrawFileList));
            this.InsertFile = new System.Windows.Forms.Button();
            this.CreateFile = new System.Windows.Forms.Button();
            this.HeaderPanel = new System.Windows.Forms.Panel();
            this.CopyFiles = new System.Windows.Forms.Button();
            this.DeleteFile = new System.Windows.Forms.Button();
            this.ClipBoard = new System.Windows.Forms.CheckBox();
            this.EditFile = new System.Windows.Forms.Button();
            this.Down = new System.Windows.Forms.Button();
            this.Up = new System.Windows.Forms.Button();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.FileList = new System.Windows.Forms.DataGridView();
            this.Edit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArrayIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ifcOutput = new System.Windows.Forms.Button();
            this.roomNoBatchEdit = new System.Windows.Forms.Button();
            this.Exit = new System.Windows.Forms.Button();
            this.stateUpdate = new System.Windows.Forms.Button();
            this.FileOpen = new System.Windows.Forms.Button();
            this.CADBuilder = new AxCADBuilderLib.AxCADBuilder();
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.HeaderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FileList)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CADBuilder)).BeginInit();
            this.SuspendLayout();
            // 
            // InsertFile
            // 
            this.InsertFile.Location = new System.Drawing.Point(79, 3);
            this.InsertFile.Name = "InsertFile";
            this.InsertFile.Size = new System.Drawing.Size(70, 25);
            this.InsertFile.TabIndex = 1;
            this.InsertFile.Text = Resource.Display.ID_DRAWFILELIST_INSERT;
            this.InsertFile.UseVisualStyleBackColor = true;
            this.InsertFile.Click += new System.EventHandler(this.btnNew2_Click);
            // 
            // CreateFile
            // 
            this.CreateFile.Location = new System.Drawing.Point(3, 3);
            this.CreateFile.Name = "CreateFile";
            this.CreateFile.Size = new System.Drawing.Size(70, 25);
            this.CreateFile.TabIndex = 0;
            this.CreateFile.Text = Resource.Display.ID_DRAWFILELIST_NEW;
            this.CreateFile.UseVisualStyleBackColor = true;
            this.CreateFile.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // HeaderPanel
            // 
            this.HeaderPanel.Controls.Add(this.CopyFiles);
            this.HeaderPanel.Controls.Add(this.DeleteFile);
            this.HeaderPanel.Controls.Add(this.ClipBoard);
            this.HeaderPanel.Controls.Add(this.EditFile);
            this.HeaderPanel.Controls.Add(this.Down);
            this.HeaderPanel.Controls.Add(this.Up);
            this.HeaderPanel.Controls.Add(this.CreateFile);
            this.HeaderPanel.Controls.Add(this.InsertFile);
            this.HeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HeaderPanel.Location = new System.Drawing.Point(0, 0);
            this.HeaderPanel.Name = "HeaderPanel";
            this.HeaderPanel.Size = new System.Drawing.Size(846, 35);
            this.HeaderPanel.TabIndex = 1;
            // 
            // CopyFiles
            // 
            this.CopyFiles.BackColor = System.Drawing.SystemColors.Control;
            this.CopyFiles.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.CopyFiles.Location = new System.Drawing.Point(465, 3);
            this.CopyFiles.Name = "CopyFiles";
            this.CopyFiles.Size = new System.Drawing.Size(109, 25);
            this.CopyFiles.TabIndex = 5;
            this.CopyFiles.Text = "コピー";
            this.CopyFiles.UseVisualStyleBackColor = false;
            this.CopyFiles.Click += new System.EventHandler(this.CopyFiles_Click);
            // 
            // DeleteFile
            // 
            this.DeleteFile.BackColor = System.Drawing.SystemColors.Control;
            this.DeleteFile.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.DeleteFile.Location = new System.Drawing.Point(326, 3);
            this.DeleteFile.Name = "DeleteFile";
            this.DeleteFile.Size = new System.Drawing.Size(70, 25);
            this.DeleteFile.TabIndex = 4;
            this.DeleteFile.Text = Resource.Display.ID_DRAWFILELIST_DEL;
            this.DeleteFile.UseVisualStyleBackColor = false;
            this.DeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
            // 
            // ClipBoard
            // 
            this.ClipBoard.Appearance = System.Windows.Forms.Appearance.Button;
            this.ClipBoard.BackColor = System.Drawing.Color.LightGray;
            this.ClipBoard.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.ClipBoard.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.ClipBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ClipBoard.Location = new System.Drawing.Point(162, 3);
            this.ClipBoard.Name = "ClipBoard";
            this.ClipBoard.Size = new System.Drawing.Size(75, 25);
            this.ClipBoard.TabIndex = 2;
            this.ClipBoard.Text = Resource.Display.ID_DRAWFILELIST_CLIPBOARD;
            this.ClipBoard.UseVisualStyleBackColor = false;
            // 
            // EditFile
            // 
            this.EditFile.BackColor = System.Drawing.SystemColors.Control;
            this.EditFile.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.EditFile.Location = new System.Drawing.Point(250, 3);
            this.EditFile.Name = "EditFile";
            this.EditFile.Size = new System.Drawing.Size(70, 25);
            this.EditFile.TabIndex = 3;
            this.EditFile.Text = Resource.Display.ID_DRAWFILELIST_EDIT;
            this.EditFile.UseVisualStyleBackColor = false;
            this.EditFile.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // Down
            // 
            this.Down.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Down.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Down.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Down.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.Down.Location = new System.Drawing.Point(816, 5);
            this.Down.Name = "Down";
            this.Down.Size = new System.Drawing.Size(25, 25);
            this.Down.TabIndex = 7;
            this.Down.Text = "↓";
            this.Down.UseVisualStyleBackColor = true;
            this.Down.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // Up
            // 
            this.Up.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Up.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Up.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Up.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.Up.Location = new System.Drawing.Point(790, 5);
            this.Up.Name = "Up";
            this.Up.Size = new System.Drawing.Size(25, 25);
            this.Up.TabIndex = 6;
            this.Up.Text = "↑";
            this.Up.UseVisualStyleBackColor = true;
            this.Up.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer.Location = new System.Drawing.Point(0, 35);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer.Panel1.Controls.Add(this.panel2);
            this.splitContainer.Panel1.Controls.Add(this.panel1);
            this.splitContainer.Panel1MinSize = 150;
            this.splitContainer.Panel2.Controls.Add(this.CADBuilder);
            this.splitContainer.Panel2.Controls.Add(this.hScrollBar);
            this.splitContainer.Panel2.Controls.Add(this.vScrollBar);
            this.splitContainer.Size = new System.Drawing.Size(846, 666);
            this.splitContainer.SplitterDistance = 450;
            this.splitContainer.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.FileList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(844, 417);
            this.panel2.TabIndex = 9;
            // 
            // FileList
            // 
            this.FileList.AllowUserToAddRows = false;
            this.FileList.AllowUserToDeleteRows = false;
            this.FileList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FileList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Edit,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.Column1,
            this.dataGridViewTextBoxColumn12,
            this.ArrayIndex});
            this.FileList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileList.Location = new System.Drawing.Point(0, 0);
            this.FileList.MultiSelect = false;
            this.FileList.Name = "FileList";
            this.FileList.RowHeadersWidth = 40;
            this.FileList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.FileList.RowTemplate.Height = 21;
            this.FileList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FileList.Size = new System.Drawing.Size(844, 417);
            this.FileList.TabIndex = 0;
            this.FileList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.FileList_RowPostPaint);
            this.FileList.SelectionChanged += new System.EventHandler(this.FileList_SelectionChanged);
            this.FileList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FileList_CellContentClick);
            // 
            // Edit
            // 
            this.Edit.HeaderText = Resource.Display.ID_DRAWFILELIST_LISTHEADER_EDIT;
            this.Edit.Name = "Edit";
            this.Edit.Width = 50;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.HeaderText = Resource.Display.ID_DRAWFILELIST_LISTHEADER_FILENAME;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.HeaderText = Resource.Display.ID_DRAWFILELIST_LISTHEADER_MEMO;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn10.HeaderText = Resource.Display.ID_DRAWFILELIST_LISTHEADER_STORYHEIGHT;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 80;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn11.HeaderText = Resource.Display.ID_DRAWFILELIST_LISTHEADER_SCALE;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Visible = false;
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "IFC階";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn12.HeaderText = Resource.Display.ID_DRAWFILELIST_LISTHEADER_PAGE;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 50;
            // 
            // ArrayIndex
            // 
            this.ArrayIndex.HeaderText = "ArrayIndex";
            this.ArrayIndex.Name = "ArrayIndex";
            this.ArrayIndex.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ifcOutput);
            this.panel1.Controls.Add(this.roomNoBatchEdit);
            this.panel1.Controls.Add(this.Exit);
            this.panel1.Controls.Add(this.stateUpdate);
            this.panel1.Controls.Add(this.FileOpen);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 417);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 31);
            this.panel1.TabIndex = 0;
            // 
            // ifcOutput
            // 
            this.ifcOutput.Location = new System.Drawing.Point(437, 3);
            this.ifcOutput.Name = "ifcOutput";
            this.ifcOutput.Size = new System.Drawing.Size(160, 25);
            this.ifcOutput.TabIndex = 2;
            this.ifcOutput.Text = "IFC出力";
            this.ifcOutput.UseVisualStyleBackColor = true;
            this.ifcOutput.Click += new System.EventHandler(this.ifcOutput_Click);
            // 
            // roomNoBatchEdit
            // 
            this.roomNoBatchEdit.Location = new System.Drawing.Point(233, 3);
            this.roomNoBatchEdit.Name = "roomNoBatchEdit";
            this.roomNoBatchEdit.Size = new System.Drawing.Size(160, 25);
            this.roomNoBatchEdit.TabIndex = 1;
            this.roomNoBatchEdit.Text = "部屋NO一括変更";
            this.roomNoBatchEdit.UseVisualStyleBackColor = true;
            this.roomNoBatchEdit.Click += new System.EventHandler(this.roomNoBatchEdit_Click);
            // 
            // Exit
            // 
            this.Exit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Exit.Location = new System.Drawing.Point(771, 3);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(70, 25);
            this.Exit.TabIndex = 4;
            this.Exit.Text = Resource.Display.ID_DRAWFILELIST_EXIT;
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Close_Click);
            // 
            // stateUpdate
            // 
            this.stateUpdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.stateUpdate.Location = new System.Drawing.Point(3, 3);
            this.stateUpdate.Name = "stateUpdate";
            this.stateUpdate.Size = new System.Drawing.Size(130, 25);
            this.stateUpdate.TabIndex = 0;
            this.stateUpdate.Text = "図面使用状況更新";
            this.stateUpdate.UseVisualStyleBackColor = true;
            this.stateUpdate.Click += new System.EventHandler(this.btnChangeChip_Click);
            // 
            // FileOpen
            // 
            this.FileOpen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.FileOpen.Location = new System.Drawing.Point(695, 3);
            this.FileOpen.Name = "FileOpen";
            this.FileOpen.Size = new System.Drawing.Size(70, 25);
            this.FileOpen.TabIndex = 3;
            this.FileOpen.Text = Resource.Display.ID_DRAWFILELIST_OPEN;
            this.FileOpen.UseVisualStyleBackColor = true;
            this.FileOpen.Click += new System.EventHandler(this.FileOpen_Click);
            // 
            // CADBuilder
            // 
            this.CADBuilder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.CADBuilder.Enabled = true;
            this.CADBuilder.Location = new System.Drawing.Point(-1, 3);
            this.CADBuilder.Name = "CADBuilder";
            this.CADBuilder.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CADBuilder.OcxState")));
            this.CADBuilder.Size = new System.Drawing.Size(826, 188);
            this.CADBuilder.TabIndex = 0;
            this.CADBuilder.OnButtonDown += new AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEventHandler(this.CADBuilder_OnButtonDown);
            this.CADBuilder.OnButtonUp += new AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEventHandler(this.CADBuilder_OnButtonUp);
            this.CADBuilder.OnMouseWheelEx += new AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelExEventHandler(this.CADBuilder_OnMouseWheelEx);
            // 
            // hScrollBar
            // 
            this.hScrollBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.hScrollBar.Location = new System.Drawing.Point(-1, 191);
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new System.Drawing.Size(826, 18);
            this.hScrollBar.TabIndex = 1;
            this.hScrollBar.ValueChanged += new System.EventHandler(this.hScrollBar_ValueChanged);
            // 
            // vScrollBar
            // 
            this.vScrollBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.vScrollBar.Location = new System.Drawing.Point(824, 0);
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Size = new System.Drawing.Size(18, 191);
            this.vScrollBar.TabIndex = 1;
            this.vScrollBar.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
            // 
            // frmDrawFileList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(846, 701);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.HeaderPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(50, 60);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrawFileList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "図面ファイルリスト";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DrawFileList_FormClosing);
            this.Load += new System.EventHandler(this.frmDrawFileList_Load);
            this.HeaderPanel.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FileList)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CADBuilder)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
