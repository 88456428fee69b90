namespace IG_CLIENT_CUSTOM.ValueEditor
{
    using Infragistics.Windows.Editors;

    /// <summary>
    /// XamTextEditor を拡張したテキストエディタです。入力制限（ValueConstraint）を常に持ちます。
    /// </summary>
    public class KXamTextEditor : XamTextEditor
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamTextEditor()
        {
            this.ValueConstraint = new ValueConstraint();
        }
    }
}
