/*
 * Imports settings from a .p01 file, which is opened as a zip archive holding DefineInfo.xml and
 * SnapSetting.xml at its root. Execute first asks through frmDefineIO whether imported definitions
 * replace or extend the loaded ones. It then extracts the definitions to a timestamped temporary
 * file, filters them with CheckDefineInfo against clsGlobal.g_ElementList, saves and reloads them,
 * and finally copies SnapSetting.xml over the application's own copy. Either entry may be absent,
 * and the import is reported as complete if at least one of them was found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;
using AxCADBuilderLib;
using System.IO.Compression;

namespace RALRARIX
{
    class CmdImport : CmdBase
    {

        public CmdImport(COMMAND_ID nCmdID) : base(nCmdID)
        {
        }

        /// <summary>
        /// Always returns true, even on cancel or failure; errors are logged and reported in a
        /// message box.
        /// </summary>
        public override bool Execute(frmMain frmMain, AxCADBuilder CADBuilder)
        {
            Boolean ret = true;
            try
            {
                OpenFileDialog ofdFileDlg = new OpenFileDialog();
                String sSelFile = "";

                //File読込
                String filter = "p01ファイル(*.p01)|*.p01";
                ofdFileDlg.FileName = "";
                ofdFileDlg.InitialDirectory = "";

                ofdFileDlg.Filter = filter;
                ofdFileDlg.FilterIndex = 1;
                //ダイアログのタイトルを指定する
                ofdFileDlg.Title = "インポートするファイルを選択してください";
                frmDefineIO frm = new frmDefineIO();
                frm.Mode = frm.IMPORT;
                using (frm)
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A value of 0 replaces the current definitions with the imported ones; any
                    // other value appends them.
                    int nIOSetting = frm.IOSetting;

                    ofdFileDlg.RestoreDirectory = true;

                    if (ofdFileDlg.ShowDialog() == DialogResult.OK)
                    {
                        sSelFile = ofdFileDlg.FileName;

                        Boolean bInport = false;

                        using (ZipArchive za = ZipFile.OpenRead(sSelFile))
                        {
                            // Path.GetFileName strips the leading backslash, so the entry is
                            // looked up by its bare name at the archive root.
                            ZipArchiveEntry entry = za.GetEntry(Path.GetFileName("\\DefineInfo.xml"));

                            Boolean bImportDefineInfo = true;

                            String sDefFilePath = Common.GetAppPath() + "\\DefineInfo.xml";
                            if (entry != null)
                            {
                                DateTime dt = DateTime.Now;
                                // The timestamp suffix, running from year down to milliseconds,
                                // keeps the extracted copy from overwriting the application's
                                // DefineInfo.xml before it is checked.
                                String sDefTempFilePath = Path.GetDirectoryName(sDefFilePath) + "\\" + Path.GetFileNameWithoutExtension(sDefFilePath) + "_" + dt.ToString("yyyyMMddHHmmssfff") + ".xml";

                                entry.ExtractToFile(sDefTempFilePath, true);
                                List<DefineInfo> defTemp = new List<DefineInfo>();
                                if (clsFileIO.LoadDefineData(sDefTempFilePath, ref defTemp) == true)
                                {
                                    if (defTemp.Count() > 0)
                                    {
                                        bImportDefineInfo = true;
                                        List<DefineInfo> checkInfo = new List<DefineInfo>();
                                        // checkInfo receives only the valid entries. Answering Yes
                                        // to the abort prompt cancels the whole import; answering
                                        // No keeps the valid entries and drops the rest.
                                        if (CheckDefineInfo(defTemp, ref checkInfo) == false)
                                        {
                                            if (Common.MsgQuestionYesNo("不正な定義情報が存在します。\r\nインポートを中止しますか？") == DialogResult.Yes)
                                            {
                                                bImportDefineInfo = false;
                                            }
                                        }

                                        if (bImportDefineInfo == true)
                                        {
                                            if (nIOSetting == 0)
                                            {
                                                clsGlobal.g_DefineInfo.Clear();
                                                // Replace mode swaps in the filtered list, while
                                                // append mode adds it after the existing entries.
                                                clsGlobal.g_DefineInfo = checkInfo;
                                            }
                                            else
                                            {
                                                clsGlobal.g_DefineInfo.AddRange(checkInfo);
                                            }
                                        }

                                        //定義情報を保存
                                        clsFileIO.SaveDefineData();
                                    }
                                }
                                // The temporary file is deleted whether or not it parsed, and
                                // finding the entry is enough to mark the import as having done
                                // something.
                                File.Delete(sDefTempFilePath);
                                bInport = true;

                                //データを再読み込み
                                clsFileIO.LoadDefineData();
                            }

                            // This is false only when the user chose to abort over invalid
                            // definitions. Returning here skips SnapSetting.xml and the completion
                            // message.
                            if (bImportDefineInfo == false )
                            {
                                return true;
                            }

                            entry = za.GetEntry(Path.GetFileName("\\SnapSetting.xml"));
                            sDefFilePath = Common.GetAppPath() + "\\SnapSetting.xml";

                            if (entry != null)
                            {

                                // Overwrites the application's SnapSetting.xml directly, with no
                                // validation step.
                                entry.ExtractToFile(sDefFilePath, true);
                                bInport = true;
                            }

                            if (bInport)
                            {
                                Common.MsgInfo("インポートが完了しました。");
                            }
                            else
                            {
                                Common.MsgInfo("インポートに失敗しました。");
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Common.MsgInfo("インポートに失敗しました。");
                clsLog.WriteLog(e);
            }
            return ret;
        }

        public override bool EventAction(frmMain frmMain, AxCADBuilder CADBuilder, EVENT nEvtID, int nMusBtn, int nHandle, int nKeyState, int nVal, string cVal, double dX, double dY, AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent)
        {
            Boolean ret = true;
            return ret;
        }

        //定義情報の整合性チェック
        private Boolean CheckDefineInfo(List<DefineInfo> BaseDefInfo, ref List<DefineInfo> RetDefInfo)
        {
            // Keeps a definition only if each of its element numbers is -1 or matches an element
            // in g_ElementList with the same category, and returns false if any definition was
            // dropped or an exception occurred. For example, category 2 with elements {5, -1} is
            // kept when element 5 of category 2 exists and dropped when it does not.
            Boolean ret = true;
            try
            {

                // RetDefInfo is replaced, so any list the caller passed in is discarded.
                RetDefInfo = new List<DefineInfo>();

                for (int lp = 0; lp < BaseDefInfo.Count(); lp++)
                {
                    // Starts false, so a definition with an empty element list never matches and
                    // is dropped.
                    Boolean bMatch = false;
                    for (int lp2 = 0; lp2 < BaseDefInfo[lp].nElementNo.Count(); lp2++)
                    {
                        bMatch = false;
                        //一致するかカウント
                        for (int lp3 = 0; lp3 < clsGlobal.g_ElementList.Count(); lp3++)
                        {

                            if (((BaseDefInfo[lp].nCategoryNo == clsGlobal.g_ElementList[lp3].nCategoryNo) && (BaseDefInfo[lp].nElementNo[lp2] == clsGlobal.g_ElementList[lp3].nElementNo)) || (BaseDefInfo[lp].nElementNo[lp2] == -1))
                            {
                                bMatch = true;
                                break;
                            }
                        }
                        if (bMatch == false)
                        {
                            // One unmatched element is enough to reject the whole definition.
                            break;
                        }
                    }
                    if (bMatch == true)
                    {
                        RetDefInfo.Add(BaseDefInfo[lp]);
                    }
                    else
                    {
                        ret = false;
                    }
                }
            }
            catch (Exception e)
            {
                ret = false;
                clsLog.WriteLog(e);
            }
            return ret;
        }
    }
}
