namespace PRINELIX.Utility
{
    /// <summary>
    /// 文字列の拡張メソッド
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// 改行文字(CR・LF)を取り除く（固定長テキストの１項目を１行に収める）
        /// </summary>
        public static string TrimCrlf(this string value)
        {
            return value.Replace("\r", string.Empty).Replace("\n", string.Empty);
        }
    }
}
