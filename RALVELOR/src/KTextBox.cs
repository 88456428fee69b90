/*
 * A TextBox that clears its text before a drop when OverWriteDrop is true.
 */
namespace RALVELOR
{
    using System.Windows;
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>TextBox を拡張したコントロールクラスです。</summary>
    public class KTextBox : TextBox
    {
        /// <summary>
        /// 入力フォームに文字を上書きするのかの設定を取得または設定する
        /// </summary>
        public bool OverWriteDrop { get; set; }

        protected override void OnPreviewDrop(DragEventArgs e)
        {
            if (this.OverWriteDrop)
            {
                // The text is cleared before base.OnPreviewDrop, so the dropped text replaces the
                // content instead of being inserted.
                this.Text = null;
            }
            base.OnPreviewDrop(e);
        }
    }
}
