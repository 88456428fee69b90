namespace SOLRADOR.Extention.TextBoxExtent
{
    using System;
    using System.Text;
    using System.Windows.Controls;

    /// <summary>
    /// テキストボックスの入力値（貼り付け文字列）をバイト長・数値として扱う共通処理です。
    /// </summary>
    public static class TextBoxHelper
    {
        /// <summary>バイト長の計算に用いる文字コード（Shift_JIS）</summary>
        private static readonly Encoding encoding = Encoding.GetEncoding("shift_jis");

        /// <summary>マイナスとして扱う文字（半角・全角のハイフン、長音、ダッシュ、マイナス記号）</summary>
        private const string MINUS_CHARS = "-－ー―‐−";

        /// <summary>
        /// 文字列のバイト長（Shift_JIS）を取得します。
        /// </summary>
        /// <param name="value">文字列</param>
        /// <returns>バイト長（null の場合は 0）</returns>
        public static long GetByteLength(string value)
        {
            return string.IsNullOrEmpty(value) ? 0L : encoding.GetByteCount(value);
        }

        /// <summary>
        /// 文字列を指定バイト長以内に収まるよう先頭から切り取ります（マルチバイト文字は途中で切りません）。
        /// </summary>
        /// <param name="value">文字列</param>
        /// <param name="length">バイト長</param>
        /// <returns>切り取った文字列</returns>
        public static string CutByteLength(string value, long length)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            var count = 0;
            var bytes = 0L;
            while (count < value.Length)
            {
                // サロゲートペアは2文字で1文字とする
                var charCount = char.IsHighSurrogate(value[count]) && count + 1 < value.Length ? 2 : 1;
                var charBytes = encoding.GetByteCount(value.Substring(count, charCount));
                if (bytes + charBytes > length)
                {
                    break;
                }
                bytes += charBytes;
                count += charCount;
            }
            return value.Substring(0, count);
        }

        /// <summary>
        /// 入力欄のテキストの選択箇所を貼り付け文字列で置き換えた文字列を取得します。
        /// </summary>
        /// <param name="text">入力欄のテキスト</param>
        /// <param name="caretIndex">キャレット位置（貼り付け後の位置を返します）</param>
        /// <param name="selectedText">選択中のテキスト</param>
        /// <param name="selectionStart">選択開始位置</param>
        /// <param name="insertText">貼り付け文字列</param>
        /// <returns>貼り付け後のテキスト</returns>
        public static string QueryEmbedString(string text, ref int caretIndex, string selectedText, int selectionStart, string insertText)
        {
            text = text ?? string.Empty;
            insertText = insertText ?? string.Empty;
            var selectedLength = string.IsNullOrEmpty(selectedText) ? 0 : selectedText.Length;
            var start = selectedLength == 0 ? caretIndex : selectionStart;
            start = Math.Max(0, Math.Min(start, text.Length));
            selectedLength = Math.Min(selectedLength, text.Length - start);

            caretIndex = start + insertText.Length;
            return text.Substring(0, start) + insertText + text.Substring(start + selectedLength);
        }

        /// <summary>
        /// 数値コードとして有効な文字（数字。全角は半角に変換）だけを取り出します。
        /// </summary>
        /// <param name="value">文字列</param>
        /// <param name="caretIndex">キャレット位置（取り除いた文字の分だけ前へずらします）</param>
        /// <returns>数字だけの文字列</returns>
        public static string QueryValidNumericCode(string value, ref int caretIndex)
        {
            var result = new StringBuilder();
            var newCaretIndex = caretIndex;
            for (var i = 0; i < (value ?? string.Empty).Length; i++)
            {
                var c = ToHalfWidth(value[i]);
                if ('0' <= c && c <= '9')
                {
                    result.Append(c);
                }
                else if (i < caretIndex)
                {
                    newCaretIndex--;
                }
            }
            caretIndex = Math.Max(0, newCaretIndex);
            return result.ToString();
        }

        /// <summary>
        /// 数値コード（数字のみ、テキストボックスの最大桁数以内）として正しいかどうかを検証します。
        /// </summary>
        /// <param name="textBox">入力先のテキストボックス</param>
        /// <param name="value">検証する文字列</param>
        /// <returns>正しい場合 true</returns>
        public static bool VerifyNumericCode(TextBox textBox, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return true;
            }
            foreach (var c in value)
            {
                if (c < '0' || '9' < c)
                {
                    return false;
                }
            }
            return textBox == null || textBox.MaxLength <= 0 || value.Length <= textBox.MaxLength;
        }

        /// <summary>
        /// 文字列から数値部分を半角で取り出します。全角は半角に変換し、「-」(ハイフン)等はマイナスとして扱います。
        /// </summary>
        /// <param name="value">文字列</param>
        /// <param name="isMinus">マイナスかどうか（マイナス記号を含めば true）</param>
        /// <param name="allowPeriod">小数点（.）を取り出すかどうか</param>
        /// <param name="allowMinus">マイナスを認めるかどうか</param>
        /// <returns>数字と小数点だけの文字列（数字を含まない場合は空文字）</returns>
        public static string ConvertToNumerical(string value, ref bool isMinus, bool allowPeriod, bool allowMinus)
        {
            var result = new StringBuilder();
            var hasDigit = false;
            foreach (var ch in value ?? string.Empty)
            {
                var c = ToHalfWidth(ch);
                if ('0' <= c && c <= '9')
                {
                    result.Append(c);
                    hasDigit = true;
                }
                else if (c == '.' && allowPeriod)
                {
                    result.Append(c);
                }
                else if (MINUS_CHARS.IndexOf(ch) >= 0 && allowMinus)
                {
                    isMinus = true;
                }
            }
            return hasDigit ? result.ToString() : string.Empty;
        }

        /// <summary>
        /// 先頭の「0」を取り除きます。
        /// </summary>
        /// <param name="value">数字の文字列</param>
        /// <param name="leadingCount">取り除いた「0」の数</param>
        /// <returns>先頭の「0」を取り除いた文字列</returns>
        public static string AdjustLeadingZero(string value, ref int leadingCount)
        {
            var trimmed = (value ?? string.Empty).TrimStart('0');
            leadingCount = (value ?? string.Empty).Length - trimmed.Length;
            return trimmed;
        }

        /// <summary>
        /// 全角の数字・小数点を半角に変換します。
        /// </summary>
        private static char ToHalfWidth(char c)
        {
            if ('０' <= c && c <= '９')
            {
                return (char)(c - '０' + '0');
            }
            return c == '．' ? '.' : c;
        }
    }
}
