namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 文字列の拡張メソッド
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 文字列が範囲内(開始・終了を含む)にあるかを判定する。
        /// 3つとも数値として読める場合は数値で、それ以外は文字列として比較する。
        /// </summary>
        /// <param name="value">判定する文字列</param>
        /// <param name="from">範囲の開始</param>
        /// <param name="to">範囲の終了</param>
        /// <returns>true:範囲内、false:範囲外</returns>
        public static bool Between(this string value, string from, string to)
        {
            if (value == null || from == null || to == null)
            {
                return false;
            }

            decimal v, f, t;
            if (decimal.TryParse(value, out v) && decimal.TryParse(from, out f) && decimal.TryParse(to, out t))
            {
                return f <= v && v <= t;
            }

            return string.CompareOrdinal(from, value) <= 0 && string.CompareOrdinal(value, to) <= 0;
        }

        /// <summary>
        /// 前後の改行（CR/LF）を取り除きます（貼り付け値に付く改行）。nullはそのまま返します。
        /// </summary>
        /// <param name="value">対象の文字列</param>
        /// <returns>改行を取り除いた文字列</returns>
        public static string TrimLf(this string value)
        {
            return value?.Trim('\r', '\n');
        }
    }
}
