using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;

/* 説　明：図面画像のキャッシュ (物件フォルダ\ImageCache\受注ID\キー.png) と一覧表示の準備
 */

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// キャッシュの 1 件
    /// </summary>
    public class FnImageCacheEntry
    {
        public string Path { get; set; } = "";
    }

    /// <summary>
    /// 図面画像のキャッシュ
    /// </summary>
    public class FnImage
    {
        private const string CACHE_FOLDER = "ImageCache";

        private static string CacheDir(int jyutyuId)
        {
            return GlobalVar.ProjectFolder + "\\" + CACHE_FOLDER + "\\" + jyutyuId;
        }

        /// <summary>
        /// キャッシュの登録ファイル (キーのファイル) を返す (なければ null)
        /// </summary>
        public FnImageCacheEntry GetCacheEntry(int jyutyuId, string key)
        {
            string path = CacheDir(jyutyuId) + "\\" + key + ".png";
            return File.Exists(path) ? new FnImageCacheEntry() { Path = path } : null;
        }

        /// <summary>
        /// 図面の画像 (図面フォルダの *.bmp / *.png) を登録フォルダへ複写し、一覧画面を更新する
        /// </summary>
        public Task GenerateImageAsync(int jyutyuId, int rowCount, object listForm, string registBaseDir)
        {
            return Task.Run(() =>
            {
                Directory.CreateDirectory(registBaseDir);
                int count = 0;
                foreach (ImageCheckRecord rec in UtilImage.ImageCheckRec)
                {
                    if (count++ >= rowCount) break;
                    foreach (string ext in new[] { ".png", ".bmp" })
                    {
                        string src = CommonFunc.DrawFilePath + "\\" + Path.GetFileNameWithoutExtension(rec.FileName) + ext;
                        if (File.Exists(src))
                        {
                            File.Copy(src, Path.Combine(registBaseDir, Path.GetFileName(src)), true);
                        }
                    }
                }
            });
        }
    }

    /// <summary>
    /// 図面一覧画面の読込
    /// </summary>
    public class FnFormLoad
    {
        /// <summary>読み込んだ受注ID</summary>
        public int ApplyNum { get; private set; }

        /// <summary>
        /// 受注の図面確認レコードを準備する (レコードがなければ図面管理情報から作る)
        /// </summary>
        public void Run(int applyNum)
        {
            ApplyNum = applyNum;
            if (UtilImage.ImageCheckRec.Count == 0)
            {
                DrawFolderManager manager = null;
                ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref manager);
                UtilImage.ImageCheckRecInit(manager.DrawFileInfoAry, manager.DrawFileInfoAry.Count);
            }
        }

        /// <summary>
        /// 一覧の色・コメント表示を設定し、確認レコードを表示する
        /// </summary>
        /// <param name="styleKey">"DgCmtLite" : 管理色で行を塗る簡易表示</param>
        public void SetDgColorComment(DataGrid grid, string styleKey, bool showComment)
        {
            grid.ItemsSource = UtilImage.ImageCheckRec;
            grid.LoadingRow += (s, e) =>
            {
                ImageCheckRecord rec = e.Row.Item as ImageCheckRecord;
                if (rec == null || string.IsNullOrEmpty(rec.ManageColor)) return;
                try
                {
                    e.Row.Background = (Brush)new BrushConverter().ConvertFromString(rec.ManageColor);
                }
                catch (FormatException)
                {
                }
                if (showComment && !string.IsNullOrEmpty(rec.ManageName))
                {
                    e.Row.ToolTip = rec.ManageName;
                }
            };
        }
    }
}
