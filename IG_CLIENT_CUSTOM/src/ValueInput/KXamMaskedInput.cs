namespace IG_CLIENT_CUSTOM.ValueInput
{
    using Infragistics.Controls.Editors;

    /// <summary>
    /// XamMaskedInput を拡張したマスク入力コントロールです。
    /// </summary>
    public class KXamMaskedInput : XamMaskedInput
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamMaskedInput()
        {
        }
    }
}
