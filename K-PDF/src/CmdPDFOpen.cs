/*
 * Loads pages from a PDF into the page grid and the CAD control. The code expects frmPdfRead to
 * leave one .jpg image and one .kdr drawing per chosen page in TEMP_READ under the application
 * folder. Execute moves these files into TEMP_DRAW, adds each page's bitmap to
 * clsGlobal.g_BitmapList and a row to dgPage, then shows a page and deletes TEMP_READ. When pages
 * are already loaded, frmPageAdd decides whether to start over or append to them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxCADBuilderLib;

namespace RALRARIX
{
    class CmdPDFOpen : CmdBase
    {
        public CmdPDFOpen(COMMAND_ID nCmdID) : base(nCmdID)
        {
        }

        /// <summary>
        /// Always returns true; exceptions are only logged, and frmStat is closed in finally on
        /// every path, including the early return on cancel.
        /// </summary>
        public override bool Execute(frmMain frmMain, AxCADBuilder CADBuilder)
        {
            Boolean ret = true;
            frmStatus frmStat = new frmStatus();

            try
            {
                Boolean bNewLoad = true;
                // The choice is offered only when pages are already loaded; otherwise a new load
                // is assumed.
                if (clsGlobal.g_BitmapList.Count() > 0)
                {
                    using (frmPageAdd frm = new frmPageAdd())
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        bNewLoad = frm.NewLoad;
                    }
                    else
                    {
                        //ファイルOpenをキャンセルされたので、処理を抜ける
                        return true;
                    }
                }

                frmMain.SetGuidMessage("PDFファイルを選択して下さい。");
                frmPdfRead frm2 = new frmPdfRead();
                frm2.NewLoad = bNewLoad;

                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    // sJpgPath and sKdrPath hold, for each chosen page, the final TEMP_DRAW path
                    // of its image and drawing, in the order of PageAry.
                    int[] nPage = frm2.PageAry;
                    String[] sJpgPath = new String[nPage.Count()];
                    String[] sKdrPath = new String[nPage.Count()];

                    String sPdfPath = frm2.FilePath;
                    CADBuilder.Clear();

                    String sTempDirPath = Common.GetAppPath() + "\\TEMP_DRAW";
                    String sFileName = Path.GetFileNameWithoutExtension(sPdfPath);
                    if (bNewLoad == true)
                    {
                        // For a new load, grid rows are cleared, bitmaps are disposed and dropped,
                        // and TEMP_DRAW is emptied or created. Each page then simply takes the
                        // PDF's base name followed by _page_ and its page number.
                        frmMain.dgPage.Rows.Clear();
                        for (int lp = 0; lp < clsGlobal.g_BitmapList.Count(); lp++)
                        {
                            Bitmap l_btm = clsGlobal.g_BitmapList[lp];
                            l_btm.Dispose();
                        }

                        clsGlobal.g_BitmapList.Clear();

                        if (Directory.Exists(sTempDirPath) == true)
                        {
                            Common.DeleteAllFiles(sTempDirPath);
                        }
                        else
                        {
                            Directory.CreateDirectory(sTempDirPath);
                        }

                        for (int lp = 0; lp < nPage.Count(); lp++)
                        {
                            String sDstJpg = Common.GetAppPath() + "\\TEMP_DRAW" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".jpg";
                            String sDstKdr = Common.GetAppPath() + "\\TEMP_DRAW" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".kdr";
                            sJpgPath[lp] = sDstJpg;
                            sKdrPath[lp] = sDstKdr;
                        }
                    }
                    else
                    {
                        // When appending, a page whose drawing already exists in TEMP_DRAW, for
                        // example from an earlier load of the same PDF, gets a numbered name
                        // instead of overwriting it.
                        for (int lp = 0; lp < nPage.Count(); lp++)
                        {
                            String sSrcJpg = Common.GetAppPath() + "\\TEMP_READ" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".jpg";
                            String sSrcKdr = Common.GetAppPath() + "\\TEMP_READ" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".kdr";
                            String sDstJpg = Common.GetAppPath() + "\\TEMP_DRAW" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".jpg";
                            String sDstKdr = Common.GetAppPath() + "\\TEMP_DRAW" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".kdr";

                            if (File.Exists(sDstKdr) == true)
                            {
                                //同一page有
                                Boolean bFind = false;
                                int nCnt = 1;
                                do
                                {
                                    // Tries the suffixes _1, _2 and so on until neither the .kdr
                                    // nor the .jpg exists. If plan_page_3.kdr and
                                    // plan_page_3_1.kdr both exist, page 3 becomes plan_page_3_2.
                                    String sTemp = Path.GetFileNameWithoutExtension(sDstKdr) + "_" + nCnt;
                                    String sNewKdrPath = Path.GetDirectoryName(sDstKdr) + "\\" + sTemp + ".kdr";
                                    String sNewJpgPath = Path.GetDirectoryName(sDstJpg) + "\\" + sTemp + ".jpg";
                                    nCnt++;

                                    if (File.Exists(sNewKdrPath) == false && File.Exists(sNewJpgPath) == false)
                                    {
                                        sJpgPath[lp] = sNewJpgPath;
                                        sKdrPath[lp] = sNewKdrPath;
                                        bFind = true;
                                    }
                                } while (bFind == false);
                            }
                            else
                            {
                                //Jpg,KDRファイル移動
                                if (File.Exists(sSrcJpg) == true)
                                {
                                    // When there is no clash the files are moved here, so the
                                    // later move loop finds no source and skips them.
                                    File.Move(sSrcJpg, sDstJpg);
                                    sJpgPath[lp] = sDstJpg;
                                }
                                if (File.Exists(sSrcKdr) == true)
                                {
                                    File.Move(sSrcKdr, sDstKdr);
                                    sKdrPath[lp] = sDstKdr;
                                }
                            }
                        }
                    }

                    // This second pass moves the files still in TEMP_READ, which are those renamed
                    // because of a clash, to their chosen paths and then registers each page.
                    for (int lp = 0; lp < nPage.Count(); lp++)
                    {
                        String sSrcJpg = Common.GetAppPath() + "\\TEMP_READ" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".jpg";
                        String sSrcKdr = Common.GetAppPath() + "\\TEMP_READ" + "\\" + sFileName + "_page_" + nPage[lp].ToString() + ".kdr";
                        if (File.Exists(sSrcJpg) == true)
                        {
                            File.Move(sSrcJpg, sJpgPath[lp]);
                        }
                        if (File.Exists(sSrcKdr) == true)
                        {
                            File.Move(sSrcKdr, sKdrPath[lp]);
                        }


                        // Reading all the bytes first means the bitmap is built from memory and no
                        // file handle stays open on the JPEG.
                        Bitmap img = new Bitmap(new MemoryStream(File.ReadAllBytes(sJpgPath[lp])));
                        clsGlobal.g_BitmapList.Add(img);
                        // Each grid row carries the thumbnail, the page number as text and the
                        // drawing path.
                        frmMain.dgPage.Rows.Add(img, nPage[lp].ToString(), sKdrPath[lp]);
                    }
                    //描画を一時ストップ
                    Boolean bDrawLk = CADBuilder.DrawLock;
                    // Drawing is locked while the page loads and then restored to its previous
                    // lock state, not simply unlocked.
                    CADBuilder.DrawLock = true;
                    if (bNewLoad == true)
                    {
                        // Loads the first chosen page using the name built in the new-load branch,
                        // which never gets a clash suffix.
                        CADBuilder.LoadFile(sTempDirPath + "\\" + sFileName + "_page_" + nPage[0] + ".kdr");
                        CADBuilder.ZoomFit();
                    }
                    else
                    {
                        if (frmMain.dgPage.Rows.Count > 0)
                        {
                            // Clearing the current cell first makes setting it to the first cell a
                            // real change, even if that cell was already current.
                            frmMain.dgPage.CurrentCell = null;
                            frmMain.dgPage.CurrentCell = frmMain.dgPage[0, 0];
                        }
                    }

                    CADBuilder.DrawLock = bDrawLk;

                    // TEMP_READ is removed along with anything still left in it.
                    sTempDirPath = Common.GetAppPath() + "\\TEMP_READ";
                    if (Directory.Exists(sTempDirPath))
                    {
                        Directory.Delete(sTempDirPath, true);
                    }

                    Common.ResetUndoCount(CADBuilder);
                }
                frm2.Dispose();
            }
            catch (Exception e)
            {
                clsLog.WriteLog(e);
            }
            finally
            {
                if (frmStat != null)
                {
                    frmStat.Close();
                }
            }
            return ret;
        }

        public override bool EventAction(frmMain frmMain, AxCADBuilder CADBuilder, EVENT nEvtID, int nMusBtn, int nHandle, int nKeyState, int nVal, string cVal, double dX, double dY, AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEvent OnGrabBeforeUpdateEvent)
        {
            Boolean ret = false;
            return ret;
        }
    }
}
