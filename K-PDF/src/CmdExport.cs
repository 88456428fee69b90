/*
 * Exports the definition and snap settings into a zip archive with a .p01 extension, driven by
 * dialogs shown one after another. For a partial export, the chosen subset of the in-memory
 * definitions temporarily replaces DefineInfo.xml, and any existing file is first moved aside to a
 * timestamped backup. The archive then packs whichever of DefineInfo.xml and SnapSetting.xml exist
 * in the application folder. A finally block restores the original DefineInfo.xml, so the
 * definitions on disk survive both a cancelled save dialog and errors during writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using System.Linq;
using System.Windows.Forms;
using AxCADBuilderLib;
using System.IO.Compression;

namespace RALRARIX
{
    /// <summary>
    /// Command whose Execute performs the export; it does nothing with CAD events.
    /// </summary>
    class CmdExport : CmdBase
    {
        public CmdExport(COMMAND_ID nCmdID) : base(nCmdID)
        {
        }

        /// <summary>
        /// Returns true on every path, including failures, which are shown to the user and logged
        /// rather than thrown.
        /// </summary>
        public override bool Execute(frmMain frmMain, AxCADBuilder CADBuilder)
        {
            Boolean ret = true;
            try
            {
                //フォーム生成
                frmDefineIO frm = new frmDefineIO();
                frm.Mode = frm.EXPORT;
                using (frm)
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A value of 1 exports only the selected definitions; any other value exports
                    // the DefineInfo.xml already on disk as it is.
                    int nIOSetting = frm.IOSetting;

                    Boolean bCpDef = false;
                    String sTempPath = Common.GetAppPath() + "\\DefineInfo.xml";
                    String sCpPath = "";
                    try
                    {

                    if (nIOSetting == 1)
                    {
                        using (frmDefineIOSelect frmDlg = new frmDefineIOSelect())
                        if (frmDlg.ShowDialog() == DialogResult.OK)
                        {
                            if (File.Exists(sTempPath))
                            {
                                DateTime dt = DateTime.Now;
                                // The backup name carries a timestamp down to milliseconds, so it
                                // does not collide with an earlier backup in the same folder.
                                sCpPath = Path.GetDirectoryName(sTempPath) + "\\" + Path.GetFileNameWithoutExtension(sTempPath) + "_" + dt.ToString("yyyyMMddHHmmssfff") + ".xml";
                                File.Move(sTempPath, sCpPath);
                            }
                            // This is set only after the move succeeds, so the finally block rolls
                            // back only when the subset file below was written by this command.
                            bCpDef = true;

                            List<DefineInfo> defInfo = new List<DefineInfo>();
                            // Each selected index picks an entry of clsGlobal.g_DefineInfo; an
                            // index outside that list throws and ends in the outer catch.
                            for (int lp = 0; lp < frmDlg.DefineIndexAry.Count(); lp++)
                            {
                                defInfo.Add(clsGlobal.g_DefineInfo[frmDlg.DefineIndexAry[lp]]);
                            }

                            XmlSerializer serializer = null;
                            StreamWriter sw = null;

                            serializer = new XmlSerializer(typeof(List<DefineInfo>));
                            // Overwrites DefineInfo.xml, writing UTF-8 without a byte order mark.
                            sw = new StreamWriter(sTempPath, false, new UTF8Encoding(false));
                            serializer.Serialize(sw, defInfo);
                            sw.Close();
                        }
                        else
                        {
                            //処理中止
                            return true;
                        }
                    }

                    SaveFileDialog dlg = new SaveFileDialog();
                    dlg.Filter = "P01ファイル(*.p01)|*.p01";
                    dlg.Title = "保存先を指定してください";

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // FileMode.CreateNew below throws if the file exists, so a file the user
                        // chose to overwrite is removed first.
                        File.Delete(dlg.FileName);

                        Boolean bEx = false;
                        String sDefPath = Common.GetAppPath() + "\\DefineInfo.xml";
                        if (File.Exists(sDefPath))
                        {
                            bEx = true;
                        }

                        String sSnapPath = Common.GetAppPath() + "\\SnapSetting.xml";
                        if (File.Exists(sSnapPath))
                        {
                            bEx = true;
                        }
                        // No archive is written when neither source file exists.
                        if (bEx == true)
                        {
                            using (FileStream fs = new FileStream(dlg.FileName, FileMode.CreateNew))
                            using (ZipArchive za = new ZipArchive(fs, ZipArchiveMode.Create))
                            {
                                if (File.Exists(sDefPath))
                                {
                                    za.CreateEntryFromFile(sDefPath, Path.GetFileName(sDefPath));
                                }

                                if (File.Exists(sSnapPath))
                                {
                                    za.CreateEntryFromFile(sSnapPath, Path.GetFileName(sSnapPath));
                                }
                            }

                            Common.MsgInfo("エクスポートが完了しました。");
                        }
                        else
                        {
                            Common.MsgErr("対象のファイルが存在しません。");
                        }
                    }

                    }
                    finally
                    {
                        // Deletes the subset file, then moves the backup back. When no original
                        // existed, sCpPath is still empty, File.Exists is false for it, and only
                        // the subset file is removed.
                        if (nIOSetting == 1)
                        {
                            if (bCpDef)
                            {
                                if (File.Exists(sTempPath))
                                {
                                    File.Delete(sTempPath);
                                }

                                if (File.Exists(sCpPath))
                                {
                                    File.Move(sCpPath, sTempPath);
                                }
                            }
                        }
                    }

                }

            }
            catch (Exception e)
            {
                Common.MsgErr("エクスポートに失敗しました。");
                clsLog.WriteLog(e);
            }
            return ret;
        }

        /// <summary>
        /// Ignores every event and reports true.
        /// </summary>
        public override bool EventAction(frmMain frmMain, AxCADBuilder CADBuilder, EVENT nEvtID, int nMusBtn, int nHandle, int nKeyState, int nVal, string cVal, double dX, double dY, AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent)
        {
            Boolean ret = true;
            return ret;
        }
    }
}
