namespace RALVELOR {
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Interop;
    using BRATEFEN.Utility;
    using ZENRARIA.Utility;

    /// <summary>
    /// <see cref="System.Windows.Forms.ColorDialog"/> を拡張した独自の操作を加えたダイアログクラスを表します。
    /// </summary>
    public class KColorDialog {
        /// <summary>
        /// Windows フォーム用の標準的なダイアログを取得または設定する
        /// </summary>
        private ColorDialog dialog { get; set; }

        /// <summary>
        /// インスタンスの初期化を行います。
        /// </summary>
        public KColorDialog() {
            // プロパティの初期化
            this.dialog = new ColorDialog();
        }

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <return>ダイアログが表示された OK、Cancel などの列挙型の値。</return>
        public DialogResult ShowDialog() {
            return dialog.ShowDialog();
        }

        /// <summary>
        /// 選択された色を ARGB(an32 Alpha,Red,blue,Green) カラコードで取得できます
        /// </summary>
        public int ColorARGB {
            get { 
                if (dialog == null) {
                    return 0;
                }
                return this.dialog.Color.ToArgb();
            }
        }

    }
}
