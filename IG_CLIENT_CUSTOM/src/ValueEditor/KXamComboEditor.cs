namespace IG_CLIENT_CUSTOM.ValueEditor
{
    using System.Windows;
    using Infragistics.Windows.Editors;

    /// <summary>
    /// XamComboEditor を拡張したコンボエディタです。派生クラスが指定するスタイルをドロップダウンに適用します。
    /// </summary>
    public class KXamComboEditor : XamComboEditor
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public KXamComboEditor()
        {
        }

        /// <summary>
        /// ドロップダウン（ComboBox）に適用するスタイルのキー（null は既定のスタイル）
        /// </summary>
        protected virtual ResourceKey ComboBoxStyleKey
        {
            get { return null; }
        }

        /// <summary>編集開始・終了時、ドロップダウンにスタイルを適用します。</summary>
        protected override void OnFocusSiteChanged()
        {
            base.OnFocusSiteChanged();
            var comboBox = this.ComboBox;
            var key = this.ComboBoxStyleKey;
            if (comboBox != null && key != null)
            {
                var style = this.TryFindResource(key) as Style;
                if (style != null)
                {
                    comboBox.Style = style;
                }
            }
        }
    }
}
