namespace IG_CLIENT_CUSTOM
{
    using System;

    /// <summary>
    /// 数値マスク（"nnn.nn" 形式：n は 1 桁、"." は小数点）の桁数を扱う内部処理です。
    /// </summary>
    internal static class NumericMask
    {
        /// <summary>マスクの整数部桁数を取得します（マスクなしは -1）。</summary>
        public static int IntegerDigits(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return -1;
            var point = mask.IndexOf('.');
            var integerPart = point < 0 ? mask : mask.Substring(0, point);
            return integerPart.Length - integerPart.Replace("n", string.Empty).Length;
        }

        /// <summary>マスクの小数部桁数を取得します。</summary>
        public static int DecimalDigits(string mask)
        {
            if (string.IsNullOrEmpty(mask)) return 0;
            var point = mask.IndexOf('.');
            if (point < 0) return 0;
            var decimalPart = mask.Substring(point + 1);
            return decimalPart.Length - decimalPart.Replace("n", string.Empty).Length;
        }

        /// <summary>
        /// 値をマスクに合わせます（小数部は桁数で四捨五入、整数部が桁数を超える値は範囲外として null）。
        /// </summary>
        public static object Fit(object value, string mask)
        {
            if (value == null || string.IsNullOrEmpty(mask)) return value;
            decimal number;
            try
            {
                number = Convert.ToDecimal(value);
            }
            catch (FormatException)
            {
                return null;
            }
            catch (InvalidCastException)
            {
                return null;
            }
            number = Math.Round(number, DecimalDigits(mask), MidpointRounding.AwayFromZero);
            var digits = IntegerDigits(mask);
            if (digits >= 0)
            {
                var limit = (decimal)Math.Pow(10, digits);
                if (Math.Abs(number) >= limit) return null;
            }
            return number;
        }
    }
}
