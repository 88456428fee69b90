namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>RichTextBox を拡張したコントロールクラスです。</summary>
    public class KRichTextBox : RichTextBox
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KRichTextBox()
        {
        }
    }
}
