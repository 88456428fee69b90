using System.Collections.Generic;
using System.Linq;
using System.Windows;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M011_002 演算式入力画面（数量の増減式を編集する）
    /// </summary>
    public partial class M011_002_EnzanShiki : Window
    {
        /// <summary>
        /// 編集結果の増減式
        /// </summary>
        private string resultShiki;

        private M011_002_EnzanShiki()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 演算式入力画面を開き、編集した増減式を返す
        /// </summary>
        /// <param name="naigaiShiageKbn">内外仕上区分</param>
        /// <param name="shuShiageInf">主仕上情報</param>
        /// <param name="shitajizai">下地材情報</param>
        /// <param name="zogenShiki">現在の増減式</param>
        /// <returns>編集した増減式（キャンセル時は null）</returns>
        public static string OpenAsync(UdtNaigaiShiageKbnInf naigaiShiageKbn, UdtBuiShukeiYokoInf shuShiageInf,
            List<VmBuibetsuShiageListShitajizai> shitajizai, string zogenShiki)
        {
            var window = new M011_002_EnzanShiki();
            window.Owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(x => x.IsActive);

            // 対象の仕上（内外仕上区分・部位・仕上コード）を表示する
            window.shiageLabel.Content = string.Format("{0} {1} {2}",
                naigaiShiageKbn?.KOUMOKU_NM, shuShiageInf?.BUI_NM, shuShiageInf?.SHIAGE_CD?.Trim());
            window.shikiTxt.Text = zogenShiki;

            return window.ShowDialog() == true ? window.resultShiki : null;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.shikiTxt.Focus();
            this.shikiTxt.SelectAll();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.resultShiki = this.shikiTxt.Text;
            this.DialogResult = true;
        }
    }
}
