namespace IG_CLIENT_CUSTOM.ValueInput
{
    using Infragistics.Controls.Editors;

    /// <summary>
    /// XamNumericInput を拡張した数値入力コントロールです。値はマスクの桁数に合わせます。
    /// </summary>
    public class KXamNumericInput : XamNumericInput
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamNumericInput()
        {
        }

        /// <summary>値変更時、マスクの桁数に合わせます。</summary>
        protected override void OnValueChanged(object oldValue, object newValue)
        {
            var fitted = NumericMask.Fit(newValue, this.Mask);
            if (!Equals(fitted, newValue))
            {
                this.Value = fitted;
                return;
            }
            base.OnValueChanged(oldValue, newValue);
        }
    }
}
