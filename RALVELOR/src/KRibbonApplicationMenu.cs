/*
 * A RibbonApplicationMenu that hides the auxiliary pane on Loaded, unless AuxiliaryPaneVisible is
 * true, by giving one column of its template grid zero width.
 */
namespace RALVELOR
{
    using System.Windows.Controls;
    using System.Windows.Controls.Ribbon;

    /// <summary>
    /// RibbonApplicationMenu を拡張したコントロールクラスです。
    /// </summary>
    public class KRibbonApplicationMenu : RibbonApplicationMenu
    {

        /// <summary>
        /// 内部ペイン部(ボーダー)の名称を表す定数（テンプレートで指定されている名称）
        /// </summary>
        private const string RBN_MAIN_PANE_BODER = "MainPaneBorder";

        /// <summary>
        /// アプリケーションメニューの補助ペインを表示するのかの設定を取得または設定する
        /// </summary>
        public bool AuxiliaryPaneVisible { get; set; }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public KRibbonApplicationMenu()
        {
            this.AuxiliaryPaneVisible = false;
            this.Loaded += KRibbonApplicationMenu_Loaded;
        }

        private void KRibbonApplicationMenu_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // The flag is read only here, at Loaded; changing it afterwards neither hides nor
            // restores the pane.
            if (!this.AuxiliaryPaneVisible)
            {
                var mainPaneBorder = this.Template.FindName(RBN_MAIN_PANE_BODER, this) as Border;
                if (mainPaneBorder != null)
                {
                    var mainPaneBoderParent = mainPaneBorder.Parent as Grid;
                    if (mainPaneBoderParent != null)
                    {
                        // Relies on the template's MainPaneBorder sitting in a Grid whose third
                        // column, index 2, holds the auxiliary pane; a grid with fewer columns
                        // makes this indexer throw.
                        mainPaneBoderParent.ColumnDefinitions[2].Width = new System.Windows.GridLength(0d);
                    }
                }
            }
        }
    }
}
