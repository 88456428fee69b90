/*
 * Handles the edit button of the drawing list, which edits the selected drawing's name, story
 * height and memo. In cloud mode it first compares local data with the server; in every mode it
 * then checks that each listed drawing file still exists. Either check can reload the list and
 * stop. Otherwise it locks the selected drawing (locally, or through the server in cloud mode),
 * shows the edit dialog, and on a real change renames the .FDR, its .FDS copy and the related XML
 * files, updates the entry, saves, and in cloud mode sends the changed names plus FolderInfo.XML
 * to the server. Server locks are collected in sendList and released in finally, which also
 * restores the cursor and re-enables the form.
 */
using PRINELIX.CAD;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図面一覧画面
    /// </summary>
    public partial class frmDrawFileList : Form
    {
        /// <summary>
        /// 編集ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnEdit_Click(object sender, EventArgs e)
        {
            // In reference mode the handler returns before the try block, so no lock is taken and
            // the form state is left untouched.
            if (GlobalVar.RefModeFlg)
            {
                return;
            }

            // 自分のアンロック用の名前（例外時も finally で解除する）
            List<string> sendList = new List<string>();

            // Everything after this runs inside try, so the finally block restores the cursor,
            // re-enables the form and releases server locks on every early return or exception.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Disabling the form stops a second click from starting another run of this async
                // void handler while the awaits below are pending.
                this.Enabled = false;

                // サーバー接続(サーバーモードでの使用)時は、サーバー上のデータと比較
                if (GlobalVar.cloudFlg)
                {
                    // ERROR stops with a message, DIFFERENT reloads the list and stops without
                    // editing, and any other result falls through to the existence check.
                    var ret = await OutPutCADMstData.checkServerFusezuFile(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2);
                    if (ret == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.ERROR)
                    {
                        // エラー時はその旨表示
                        string msg = K_FN_CAD_CLIENT.Resource.Message.ID_DRAWFILELIST_ERROR_SERVER_CHECK;
                        MessageBox.Show(msg);
                        return;
                    }
                    else if (ret == FnCommonConstant.FUSEZU_DIFFERENT_CHECK.DIFFERENT)
                    {
                        // サーバーにあるmanagementデータと違う場合は、managementデータを取得し直して再表示
                        string msg = K_FN_CAD_CLIENT.Resource.Message.ID_DRAWFILELIST_WARNING_SERVER_DIFFERENT;
                        MessageBox.Show(msg);

                        // 図面一覧の情報を読み込みなおす
                        DrawFolderManager saveDrawFolderManager = null;
                        // 保存先
                        string[] rapArray = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        // The last segment of ProjectFolder2 is passed with ProjectFolder to
                        // reload the management data; only DrawFileInfoAry is copied into the
                        // current manager, so its other state is kept.
                        LoadTempManagementData(GlobalVar.ProjectFolder, rapArray[rapArray.Length - 1], ref saveDrawFolderManager);
                        this._drawFolderManager.DrawFileInfoAry = saveDrawFolderManager.DrawFileInfoAry;

                        // 一覧表示
                        await SetupFileList();
                        // After the reload the user must press edit again to edit.
                        return;
                    }
                }

                // 現在開いている図面一覧にある図面がフォルダ上から削除された場合に
                // 編集を行う前に図面番号を見て削除されているかチェック
                bool bIsNotExistFile = false;
                // Stops at the first listed file missing from ProjectFolder2; the selected-file
                // check further down uses _drawFilePath instead.
                for (int loop = 0; loop < _drawFolderManager.DrawFileInfoAry.Count; loop++)
                {
                    DrawFileInfo info = _drawFolderManager.DrawFileInfoAry[loop];
                    if (!CommonFunc.IsExistFile(GlobalVar.ProjectFolder2 + "\\" + info.FileName))
                    {
                        // ファイルがなかったらフラグ書き込んでbreak
                        bIsNotExistFile = true;
                        break;
                    }
                }
                if (bIsNotExistFile)
                {
                    // 図面削除ならメッセージをだす
                    DialogResult res = MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_DRAWFILELIST_WARNING_NOTEXIST, this.GetType().Assembly.GetName().Name, MessageBoxButtons.YesNo);
                    // Answering No goes on to edit the selected drawing anyway; Yes saves the
                    // current data, reloads and redisplays the list, then returns without editing.
                    if (res == DialogResult.Yes)
                    {
                        // OKなら、その時点の図面データを保存。
                        SaveFile();
                        // 最新の図面一覧データを取得する

                        DrawFolderManager saveDrawFolderManager = null;
                        string[] rapArray1 = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                        // 保存先
                        LoadTempManagementData(GlobalVar.ProjectFolder, rapArray1[rapArray1.Length - 1], ref saveDrawFolderManager);
                        this._drawFolderManager.DrawFileInfoAry = saveDrawFolderManager.DrawFileInfoAry;

                        // 再取得を行った場合は、一度ここで再表示
                        await SetupFileList();
                        return;
                    }
                }

                List<string> fileNameList = new List<string>();
                List<string> hRynList = new List<string>();

                // With no selection the index is negative and all editing is skipped; the finally
                // block still runs.
                int selIdx = this.GetSelectedFileIndex();
                if (selIdx >= 0)
                {
                    // ファイルがない場合はなにもしない(警告も出さない)
                    if (!CommonFunc.IsExistFile(this._drawFilePath + "\\" + this._drawFolderManager.DrawFileInfoAry[selIdx].FileName))
                    {
                        // A missing selected file ends the handler silently, before any lock is
                        // taken.
                        return;
                    }

                    // 排他できたかどうか
                    bool bIsExclusion = false;
                    // Locally, IsExclusionLock returning true means the drawing is held elsewhere
                    // and editing is refused.
                    if (!GlobalVar.cloudFlg)
                    {
                        // ローカル時
                        bIsExclusion = this._drawFolderManager.DrawFileInfoAry[selIdx].IsExclusionLock(this._drawFilePath);
                    }
                    else
                    {
                        WsExclusionLock wsExclusionLockIN = new WsExclusionLock();
                        wsExclusionLockIN.path = GlobalVar.ProjectFolder2;
                        // The server lock is keyed by the project folder and the file name without
                        // its extension.
                        wsExclusionLockIN.fileName = Path.GetFileNameWithoutExtension(this._drawFolderManager.DrawFileInfoAry[selIdx].FileName);
                        // サーバー時
                        // 排他制御(lock)
                        var isLocked = await OutPutCADMstData.ExclusionLock(
                            GlobalVar.RefModeFlg,
                            wsExclusionLockIN,
                            FnCommonConstant.CAD_HAITA_SEIGYO_KBN.LOCK,
                            FnCommonConstant.CAD_HAITA_KBN.FUZU);
                        // A failed lock counts as held by someone else; a successful one records
                        // the name so that finally unlocks it even on cancel or exception.
                        if (!isLocked)
                        {
                            // ロックできなければほかの方が使用中
                            bIsExclusion = true;
                        }
                        else
                        {
                            // 自分のアンロック用に名前をためておく
                            sendList.Add(wsExclusionLockIN.fileName);
                        }
                    }
                    if (!bIsExclusion)
                    {
                        // ファイル編集画面
                        frmEditDrawFile frmDialog = new frmEditDrawFile();

                        // 図面ファイル名を編集
                        // システム上、すべての図面ファイルは「RRRRRRRRRRKKKKK」の法則に従っているので
                        // 拡張子を抜くと図面番号を保っている。
                        int iExtensionCnt = this._drawFolderManager.DrawFileInfoAry[selIdx].FileName.Length - ".FDR".Length;
                        // The last four characters are dropped as the ".FDR" extension, e.g.
                        // "ABC12.FDR" has length 9, 9 - 4 = 5, giving "ABC12"; a name shorter than
                        // four characters makes Substring throw, which the catch block reports.
                        string oldFileName = this._drawFolderManager.DrawFileInfoAry[selIdx].FileName.Substring(0, iExtensionCnt);
                        frmDialog.FileName = oldFileName;
                        frmDialog.StoryHeight = this._drawFolderManager.DrawFileInfoAry[selIdx].StoryHeight;
                        frmDialog.Memo = this._drawFolderManager.DrawFileInfoAry[selIdx].Memo;

                        // 「OK」が押された時だけ保存する。
                        if (frmDialog.ShowDialog() == DialogResult.OK)
                        {
                            String NewFileName = frmDialog.FileName;

                            // 何も変更していなかったら保存しない
                            bool bIsChengeName = false;
                            // The name is compared case-insensitively, so changing only the case,
                            // e.g. "abc12" to "ABC12", with the same height and memo, saves
                            // nothing.
                            if (string.Compare(oldFileName, NewFileName, true) != 0
                                || this._drawFolderManager.DrawFileInfoAry[selIdx].StoryHeight != frmDialog.StoryHeight
                                || this._drawFolderManager.DrawFileInfoAry[selIdx].Memo != frmDialog.Memo)
                            {
                                bIsChengeName = true;

                                // クラウドの時はファイルをサーバーに送信してエラーチェック
                                if (GlobalVar.cloudFlg)
                                {
                                    // New and old names are added at the same position, pairing
                                    // them for the server; they are only sent if the rename below
                                    // succeeds.
                                    fileNameList.Add(NewFileName);
                                    hRynList.Add(oldFileName);
                                }
                            }
                            if (bIsChengeName)
                            {
                                // ファイル名をFDSも含めて変更する.
                                bool bIsRenameError = false;

                                // The disk rename runs only when the name differs; a change of
                                // height or memo alone goes straight to saving.
                                if (string.Compare(oldFileName, NewFileName, true) != 0)
                                {
                                    string fileName = this._drawFilePath + "\\" + NewFileName + ".FDR";

                                    // If the target .FDR already exists, nothing is renamed, a
                                    // message is shown and the entry is left unchanged.
                                    if (!CommonFunc.IsExistFile(fileName))
                                    {
                                        // 変更したいファイル名が存在しなければリネーム実施
                                        // 図面ファイル
                                        string  originalFileName = this._drawFilePath + "\\" + oldFileName + ".FDR";
                                        // Only a failed .FDR rename sets the error flag; the .FDS
                                        // and XML renames below still run and do not affect it.
                                        if (!CommonFunc.RenameFile(originalFileName, fileName))
                                        {
                                            // リネームエラー
                                            bIsRenameError = true;
                                        }

                                        // FDSファイル
                                        originalFileName = this._drawFilePath + "\\OriginalFiles\\" + oldFileName + ".FDS";
                                        // The .FDS counterpart lives in the OriginalFiles
                                        // subfolder under the same base name.
                                        fileName = this._drawFilePath + "\\OriginalFiles\\" + NewFileName + ".FDS";
                                        CommonFunc.RenameFile(originalFileName, fileName);

                                        // 付随するXMLファイル
                                        CommonFunc.RenameXMLFile(oldFileName, NewFileName);
                                    }
                                    else
                                    {
                                        // 変更したファイル名が既に存在していたらリネーム行わずエラーメッセージ
                                        bIsRenameError = true;
                                        MessageBox.Show(K_FN_CAD_CLIENT.Resource.Message.ID_FILELIST_NEW_FILE_ERROR_EXIST, this.GetType().Assembly.GetName().Name);
                                    }
                                }

                                // リネームがエラーでなければ保存
                                if (!bIsRenameError)
                                {
                                    // ファイル名を保存
                                    this._drawFolderManager.DrawFileInfoAry[selIdx].FileName = NewFileName + ".FDR";
                                    this._drawFolderManager.DrawFileInfoAry[selIdx].StoryHeight = frmDialog.StoryHeight;
                                    this._drawFolderManager.DrawFileInfoAry[selIdx].Memo = frmDialog.Memo;

                                    SaveFile();

                                    // クラウド時はエラーチェックついでにFolderInfo.XMLをサーバーにあげて
                                    // サーバー上の図面データを変更しておく
                                    if (GlobalVar.cloudFlg)
                                    {
                                        // FolderInfo.XMLをファイル名リストに入れる
                                        fileNameList.Add("FolderInfo.XML");

                                        // ファイルをサーバーに転送して、サーバー上でエラーチェックを行う
                                        bool ret = await OutPutCADMstData.sendFusezuFileToServer(
                                                GlobalVar.RefModeFlg,
                                                GlobalVar.ProjectFolder2,
                                                FnCommonConstant.CAD_HAITA_KBN.FUZU,
                                                fileNameList,
                                                hRynList);
                                        // 確認項目は今は特になし。リストだけクリアしておく。
                                        fileNameList.Clear();
                                        // The returned flag is not inspected; both lists are
                                        // cleared once sent.
                                        hRynList.Clear();
                                    }

                                    // 一度再表示させておかないと再度編集ダイアログを開いたときに参照できない
                                    await SetupFileList();
                                }
                            }
                        }

                        // Reached on both OK and cancel; an exception before this point skips it.
                        frmDialog.Dispose();

                    }
                    else
                    {
                        // すでに編集中
                        string tmpMsg = "[" + Path.GetFileNameWithoutExtension(this._drawFolderManager.DrawFileInfoAry[selIdx].FileName) + "]";
                        // The warning shows the drawing name without extension in brackets,
                        // followed by the resource text.
                        tmpMsg = tmpMsg + K_FN_CAD_CLIENT.Resource.Message.ID_DRAWFILELIST_WARNING_EXCLUSION2;
                        MessageBox.Show(tmpMsg);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception only shows its message; the finally block still releases locks and
                // restores the form.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // クラウド時のみ、排他制御を解除する（キャンセル時・例外時も実行）
                if (GlobalVar.cloudFlg)
                {
                    // One request object is reused for every unlock with only fileName changed;
                    // the unlock results are ignored.
                    WsExclusionLock wsExclusionLock = new WsExclusionLock();
                    wsExclusionLock.path = GlobalVar.ProjectFolder2;
                    if (sendList != null)
                    {
                        // sendList holds at most one name per click, since the single Add runs
                        // only after a successful server lock.
                        foreach (string localfileName in sendList)
                        {
                            wsExclusionLock.fileName = localfileName;
                            // アンロック
                            var result = await OutPutCADMstData.ExclusionLock(
                                GlobalVar.RefModeFlg,
                                wsExclusionLock,
                                FnCommonConstant.CAD_HAITA_SEIGYO_KBN.UNLOCK,
                                FnCommonConstant.CAD_HAITA_KBN.FUZU);
                        }
                    }
                }

                // Cursor and form are restored last, after the unlock requests have completed.
                this.Cursor = Cursors.Default;
                this.Enabled = true;
            }
            return;
        }
    }
}
