using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// PDF読込画面
    /// PDFファイルと頁を指定し、頁毎に図面(.kdr)と画像(.jpg)を TEMP_READ へ作成する。
    /// </summary>
    public partial class frmPdfRead : Form
    {
        public frmPdfRead()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 新規読込か(呼出し元が設定)
        /// </summary>
        public bool NewLoad { get; set; }

        /// <summary>
        /// 読込んだ頁番号(1～)
        /// </summary>
        public int[] PageAry { get; private set; }

        /// <summary>
        /// PDFファイルパス
        /// </summary>
        public string FilePath
        {
            get { return txtFilePath.Text; }
        }

        private void btnRef_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "PDFファイル(*.pdf)|*.pdf";
            dlg.Title = "PDFファイルを選択して下さい。";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtFilePath.Text = dlg.FileName;
            }
        }

        private void txtFilePath_TextChanged(object sender, EventArgs e)
        {
            int nPageCount = File.Exists(FilePath) ? GetPageCount(FilePath) : 0;
            lblPageCount.Text = nPageCount > 0 ? "全 " + nPageCount + " 頁" : "";
        }

        private void rdoSelect_CheckedChanged(object sender, EventArgs e)
        {
            txtPage.Enabled = rdoSelect.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (!File.Exists(FilePath))
                {
                    Common.MsgErr(MESSAGE.OPEN_1);
                    return;
                }

                int nPageCount = GetPageCount(FilePath);
                int[] nPage;
                if (rdoAll.Checked)
                {
                    nPage = Enumerable.Range(1, nPageCount).ToArray();
                }
                else
                {
                    nPage = ParsePages(txtPage.Text, nPageCount);
                    if (nPage == null)
                    {
                        Common.MsgErr(MESSAGE.OPEN_3);
                        return;
                    }
                }
                if (nPage.Length == 0)
                {
                    Common.MsgErr(MESSAGE.OPEN_2);
                    return;
                }

                ReadPages(nPage);
                PageAry = nPage;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                clsLog.WriteLog(ex);
            }
        }

        ///==========================================================================
        //  [  関数名  ]：ParsePages
        //  [  処  理  ]：頁指定("1,3-5")を頁番号の配列にする
        //  [  戻り値 ]：頁番号(昇順・重複なし)、不正な入力は null
        ///==========================================================================
        private static int[] ParsePages(string cPages, int nPageCount)
        {
            SortedSet<int> pages = new SortedSet<int>();
            foreach (string cItem in cPages.Split(new[] { ',', '、' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] cRange = cItem.Trim().Split('-');
                int nFrom, nTo;
                if (cRange.Length > 2 || !int.TryParse(cRange[0], out nFrom)) { return null; }
                nTo = nFrom;
                if (cRange.Length == 2 && !int.TryParse(cRange[1], out nTo)) { return null; }
                if (nFrom < 1 || nTo < nFrom || nTo > nPageCount) { return null; }
                for (int i = nFrom; i <= nTo; i++) { pages.Add(i); }
            }
            return pages.ToArray();
        }

        // PDFの頁数
        private static int GetPageCount(string cPath)
        {
            int nCount = 0;
            clsPDF.PDFInitialize();
            if (clsPDF.PDFLoadFile(cPath))
            {
                nCount = clsPDF.PDFGetPageCount();
            }
            clsPDF.PDFTerminate();
            return nCount;
        }

        // 頁毎に図面と画像を TEMP_READ へ作成
        private void ReadPages(int[] nPage)
        {
            string cReadDir = Common.GetAppPath() + FOLDER.TEMP_READ;
            if (Directory.Exists(cReadDir))
            {
                Common.DeleteAllFiles(cReadDir);
            }
            else
            {
                Directory.CreateDirectory(cReadDir);
            }

            string cFileName = Path.GetFileNameWithoutExtension(FilePath);
            bool bNoText = false;
            DrawObjController ctrl = new DrawObjController();
            ctrl.DrawCtrl = CADBuilder;

            for (int lp = 0; lp < nPage.Length; lp++)
            {
                CADBuilder.Clear();
                CADBuilder.SetLayerNoInfo(LAYERNO.BASE_LAYER, LAYER.BASE_LAYER, true, true, true);

                short nPageCount = 0;
                clsPDF pdf = new clsPDF();
                pdf.GetPdfFileData(CADBuilder, FilePath, nPage[lp], ref nPageCount);

                string cPath = cReadDir + "\\" + cFileName + FILENAME.PAGE + nPage[lp].ToString();
                CADBuilder.SaveFile(cPath + EXTENSION.KDR);

                // 頁の画像(図面全体)
                double dX1 = 0, dY1 = 0, dX2 = 0, dY2 = 0;
                DrawElements elms = ctrl.DrawElements();
                if (elms == null || elms.ElementsCtrl == null || elms.Count == 0 || !elms.GetArea(ref dX1, ref dY1, ref dX2, ref dY2))
                {
                    dX1 = 0; dY1 = 0; dX2 = 210; dY2 = 297;
                }
                if (!CADBuilder.CreateImageFile(dX1, dY1, dX2, dY2, clsGlobal.g_SettingData.nImageWidth, clsGlobal.g_SettingData.nImageHeight, cPath + EXTENSION.JPG))
                {
                    // 画像を作成できない場合は白紙の画像
                    using (Bitmap bmp = new Bitmap(clsGlobal.g_SettingData.nImageWidth, clsGlobal.g_SettingData.nImageHeight))
                    using (Graphics g = Graphics.FromImage(bmp))
                    {
                        g.Clear(Color.White);
                        using (FileStream fs = new FileStream(cPath + EXTENSION.JPG, FileMode.Create))
                        {
                            bmp.Save(fs, ImageFormat.Jpeg);
                        }
                    }
                }

                // 文字データの有無
                int[] nMask = new int[] { (short)ELMTYPE.ELMTYPE_TEXT };
                CADBuilder.ClearElementMask();
                CADBuilder.SetElementMask((short)MASK.ELMTYP, (short)nMask.Length, nMask);
                DrawElements texts = ctrl.MaskedElements();
                if (texts == null || texts.ElementsCtrl == null || texts.Count == 0)
                {
                    bNoText = true;
                }
                CADBuilder.ClearElementMask();
            }
            CADBuilder.ReDraw();

            if (bNoText)
            {
                Common.MsgInfo(MESSAGE.OPEN_4);
            }
        }
    }
}
