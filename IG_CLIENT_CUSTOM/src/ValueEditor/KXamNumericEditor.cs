namespace IG_CLIENT_CUSTOM.ValueEditor
{
    using Infragistics.Windows.Editors;

    /// <summary>
    /// XamNumericEditor を拡張した数値エディタです。値はマスクの桁数に合わせます。
    /// </summary>
    public class KXamNumericEditor : XamNumericEditor
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamNumericEditor()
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
