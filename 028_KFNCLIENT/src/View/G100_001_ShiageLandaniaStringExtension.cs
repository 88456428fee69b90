namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania 貼り付け値の整形（クリップボードの値に付く改行を取り除く）
    /// </summary>
    public static class G100_001_ShiageLandaniaStringExtension
    {
        /// <summary>
        /// 前後の改行（CR/LF）を取り除きます。nullはそのまま返します。
        /// </summary>
        /// <param name="value">対象の文字列</param>
        /// <returns>改行を取り除いた文字列</returns>
        public static string TrimLf(this string value)
        {
            return value?.Trim('\r', '\n');
        }
    }
}
