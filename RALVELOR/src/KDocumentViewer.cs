namespace RALVELOR
{
    using System.Windows.Controls;
    using BRATEFEN.Utility;

    /// <summary>DocumentViewer を拡張したコントロールクラスです。</summary>
    public class KDocumentViewer : DocumentViewer
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KDocumentViewer()
        {
        }
    }
}
