namespace IG_CLIENT_CUSTOM.ValueEditor
{
    using Infragistics.Windows.Editors;

    /// <summary>
    /// XamMaskedEditor を拡張したマスク付きエディタです。
    /// </summary>
    public class KXamMaskedEditor : XamMaskedEditor
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamMaskedEditor()
        {
        }
    }
}
