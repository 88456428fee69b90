using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using ClosedXML.Excel;


namespace BRATEFEN.Utility
{
    /// <summary>
    /// クライアント共通ユーティリティ
    /// </summary>
    public static class ClientUtility
    {
        /// <summary>
        /// ビジュアルツリーから指定した型の最初の子要素を探す(深さ優先)
        /// </summary>
        public static T FindVisualChild<T>(DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
                return null;

            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                if (child is T found)
                    return found;

                T descendant = FindVisualChild<T>(child);
                if (descendant != null)
                    return descendant;
            }
            return null;
        }

        /// <summary>
        /// ファイルへバイト列を書き込む。書き込めなかった場合はfalseを返す。
        /// </summary>
        public static bool WriteAllBytes(FileInfo file, byte[] bytes)
        {
            try
            {
                File.WriteAllBytes(file.FullName, bytes);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// クライアント共通定数
    /// </summary>
    public static class ClientConstant
    {
        /// <summary>
        /// CADダンプファイルの拡張子
        /// </summary>
        public const string CAD_DUMPFILE_EXTENSION = ".dmp";
    }

    /// <summary>
    /// Excelユーティリティ
    /// </summary>
    public static class ExcelUtility
    {
        /// <summary>
        /// 列番号(1始まり)を列名(A, B, …, Z, AA, …)に変換する
        /// </summary>
        public static string Int2Alphabet(int column)
        {
            StringBuilder name = new StringBuilder();
            while (column > 0)
            {
                column--;
                name.Insert(0, (char)('A' + column % 26));
                column /= 26;
            }
            return name.ToString();
        }

        /// <summary>
        /// Excelファイルの計算式を再計算して保存する
        /// </summary>
        public static void RecalcExcelFile(FileInfo file)
        {
            using (XLWorkbook book = new XLWorkbook(file.FullName))
            {
                book.RecalculateAllFormulas();
                book.Save();
            }
        }
    }

    /// <summary>
    /// 画面右下に表示する通知ウィンドウ
    /// </summary>
    public class RightBottomWindow : Window
    {
        /// <summary>
        /// 通信エラーを画面右下に通知する
        /// </summary>
        public static void HttpError(string message, string detail)
        {
            string text = string.IsNullOrEmpty(detail) ? message : message + Environment.NewLine + detail;
            RightBottomWindow window = new RightBottomWindow
            {
                Title = "通信エラー",
                Width = 320,
                SizeToContent = SizeToContent.Height,
                WindowStartupLocation = WindowStartupLocation.Manual,
                Topmost = true,
                ShowInTaskbar = false,
                Content = new TextBlock { Text = text, TextWrapping = TextWrapping.Wrap, Margin = new Thickness(10) },
            };
            window.Loaded += (s, e) =>
            {
                window.Left = SystemParameters.WorkArea.Right - window.ActualWidth;
                window.Top = SystemParameters.WorkArea.Bottom - window.ActualHeight;
            };
            window.Show();
        }
    }
}
