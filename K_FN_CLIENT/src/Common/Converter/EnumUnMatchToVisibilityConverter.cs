/*
 * Shows or hides an element depending on whether a bound enum equals the converter parameter. The
 * base class does the comparison, and this class only maps its result to a Visibility and back.
 */
using System.Windows;

namespace K_FN_CLIENT.Common.Converter
{
    /// <summary>
    /// Enum値とVisibility を現在の設計上、相互変換することがないので、
    /// 表示を切り替える際、単方向で行います。
    /// ※ Collapsedを元に切り替えていきます。
    /// </summary>
    public class EnumUnMatchToVisibilityConverter : EnumMatchToBooleanConverter
    {
        /// <summary>
        /// enumに一致する時に設定される値
        /// </summary>
        public Visibility HiddenValue
        {
            get { return _HiddenValue; }
            set { _HiddenValue = value; }

        }

        /// <summary>
        /// boolをVisibilityに変換
        /// </summary>
        /// <param name="condition">Enum.Matchの結果</param>
        /// <returns></returns>
        protected override object ToConvert(bool condition)
        {
            // A match gives HiddenValue, which is Collapsed unless set; any mismatch gives
            // Visible.
            return condition ? HiddenValue : Visibility.Visible;
        }

        protected override bool FromConvert(object value)
        {
            // Hidden and Collapsed both count as a match, so the base ConvertBack writes the
            // parameter enum back for either.
            return value is Visibility && (Visibility)value != Visibility.Visible;
        }

        private Visibility _HiddenValue = Visibility.Collapsed;
    }
}
