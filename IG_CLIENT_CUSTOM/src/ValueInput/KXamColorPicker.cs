namespace IG_CLIENT_CUSTOM.ValueInput
{
    using Infragistics.Controls.Editors;

    /// <summary>
    /// XamColorPicker を拡張した色選択コントロールです。
    /// </summary>
    public class KXamColorPicker : XamColorPicker
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamColorPicker()
        {
        }
    }
}
