using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

/* 説　明：図面一覧 (画像確認) 画面と、その一覧の元になる図面ごとの確認レコード
 *         frmDrawFileList の「部屋番チェック表」から開き、編集結果を図面管理情報へ書き戻す
 */

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図面 1 枚分の確認レコード
    /// </summary>
    public class ImageCheckRecord
    {
        public string FileName { get; set; } = "";
        public string RoomNo { get; set; } = "";            // 部屋番 (左/右 のページ指定を含む)
        public string DrawSize { get; set; } = "";          // 図面サイズ
        public int Page { get; set; }
        public double Scale { get; set; }
        public string KijunDate { get; set; } = "";         // 基準日
        public string SaisyuId { get; set; } = "";          // 採取ID
        public string BaseFileName { get; set; } = "";
        public bool ElevViewMode { get; set; }
        public List<int> IFCFloorAry { get; set; }
        public List<string> IFCFloorNameAry { get; set; }
        public bool IsScaleAdjust { get; set; }
        public string Memo { get; set; } = "";
        public int StoryHeight { get; set; }
        public string ManageName { get; set; } = "";        // 管理名
        public string ManageColor { get; set; } = "";       // 管理色
    }

    /// <summary>
    /// 図面確認レコードの管理
    /// </summary>
    public static class UtilImage
    {
        /// <summary>図面番号順の確認レコード</summary>
        public static List<ImageCheckRecord> ImageCheckRec { get; private set; } = new List<ImageCheckRecord>();

        /// <summary>
        /// 確認レコードを空にする
        /// </summary>
        public static void ImageCheckInit()
        {
            ImageCheckRec = new List<ImageCheckRecord>();
        }

        /// <summary>
        /// 図面管理情報から確認レコードを作る (一覧の行数分)
        /// </summary>
        public static void ImageCheckRecInit(List<DrawFileInfo> drawFileInfoAry, int rowCount)
        {
            ImageCheckRec = new List<ImageCheckRecord>();
            for (int i = 0; i < Math.Min(rowCount, drawFileInfoAry.Count); i++)
            {
                Hashtable ht = drawFileInfoAry[i].ToHashtable();
                DrawFileInfo info = drawFileInfoAry[i];
                ImageCheckRec.Add(new ImageCheckRecord()
                {
                    FileName = info.FileName,
                    RoomNo = info.Page == 1 ? "左" : info.Page == 0 ? "" : info.Page.ToString(),
                    Page = info.Page,
                    Scale = info.Scale,
                    BaseFileName = info.BaseFileName,
                    ElevViewMode = info.ElevViewMode,
                    IFCFloorAry = info.IFCFloorAry,
                    IFCFloorNameAry = info.IFCFloorNameAry,
                    IsScaleAdjust = info.IsScaleAdjust,
                    Memo = info.Memo,
                    StoryHeight = info.StoryHeight,
                });
            }
        }

        /// <summary>
        /// 図面一覧画面で、指定図面の行へ移動する
        /// </summary>
        public static void CheckMoveCell(string fileName)
        {
            frmImageCheckList form = GlobalVar.ZumenListForm as frmImageCheckList;
            if (form == null)
            {
                return;
            }
            System.Windows.Controls.DataGrid grid = form.ElementHost.Child as System.Windows.Controls.DataGrid;
            if (grid == null)
            {
                return;
            }
            ImageCheckRecord rec = ImageCheckRec.FirstOrDefault(r => r.FileName == fileName);
            if (rec != null)
            {
                grid.SelectedItem = rec;
                grid.ScrollIntoView(rec);
            }
        }
    }

    /// <summary>
    /// 図面一覧 (画像確認) 画面。一覧本体は WPF の WpfImageCheckList を ElementHost に載せる
    /// </summary>
    public partial class frmImageCheckList : Form
    {
        public frmImageCheckList()
        {
            this.Text = "図面一覧";
            this.ClientSize = new System.Drawing.Size(900, 600);
            ElementHost = new System.Windows.Forms.Integration.ElementHost() { Dock = DockStyle.Fill };
            this.Controls.Add(ElementHost);
        }

        /// <summary>一覧を載せる領域</summary>
        public System.Windows.Forms.Integration.ElementHost ElementHost { get; private set; }

        /// <summary>図面を削除した直後 (0 以外) は次の表示で行移動しない</summary>
        public int FileDel { get; set; }
    }

    /// <summary>
    /// 図面確認レコードの一覧 (WPF)
    /// </summary>
    public class WpfImageCheckList : System.Windows.Controls.DataGrid
    {
        public WpfImageCheckList()
        {
            this.AutoGenerateColumns = true;
            this.CanUserAddRows = false;
            this.ItemsSource = UtilImage.ImageCheckRec;
        }
    }
}
