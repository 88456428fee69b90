/*
 * Reads properties by name and formats text for output. GetProperty compiles one getter delegate
 * per runtime type and property name and caches it in _cache. The string helpers zero-fill,
 * replace full-width spaces, split text into lines and right-pad it. Byte-aware measuring and
 * splitting are handed to CommonUtility.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// Compassシステム ユーティリティクラス
    /// </summary>
    public static class CompassUtility
    {
        /// <summary>
        /// プロパティの取得
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="propName"></param>
        /// <remarks>getアクセサが公開されていないならfalse</remarks>
        /// <returns></returns>
        public static Tuple<bool, object> GetProperty(object obj, string propName)
        {
            // Both arguments are required, and a blank or whitespace-only name is rejected with
            // the same exception type as a null one.
            if (obj == null) { throw new ArgumentNullException("obj"); }
            if (String.IsNullOrWhiteSpace(propName)) { throw new ArgumentNullException("propName"); }

            // Only public instance properties are looked up; an unknown name returns (false, null)
            // instead of throwing.
            PropertyInfo pi = obj.GetType().GetProperty(propName, BindingFlags.Public | BindingFlags.Instance);
            if (pi != null)
            {
                // The key joins the runtime type's full name and the property name, so the same
                // name on two types gets separate delegates.
                string cacheKey = obj.GetType().FullName + "|" + propName;

                Func<object, object> func;
                if (_cache.ContainsKey(cacheKey))
                {
                    func = _cache[cacheKey];
                    return Tuple.Create(true, func(obj));
                }
                else
                {
                    // Builds obj => (object)((RuntimeType)obj).Prop. Converting the result back to
                    // object boxes value types, so one Func<object, object> signature serves every
                    // property.
                    var parameter = Expression.Parameter(typeof(object), "obj");
                    var property = Expression.Property(
                        Expression.Convert(parameter, obj.GetType()), propName);
                    var lambda = Expression.Lambda<Func<object, object>>(
                        Expression.Convert(property, typeof(object)), parameter);
                    func = lambda.Compile();

                    // The compiled delegate is stored, so later calls for the same type and name
                    // skip building and compiling the expression.
                    _cache[cacheKey] = func;

                    return Tuple.Create(true, func(obj));
                }
            }
            else
            {
                return Tuple.Create(false, (object)null);
            }
        }
        /// <summary>
        /// キャッシュ
        /// </summary>
        private static Dictionary<string, Func<object, object>> _cache = new Dictionary<string, Func<object, object>>();
        
        /// <summary>
        /// スペースを0に置換し、指定桁まで左側を0で埋めて返却します。
        /// </summary>
        /// <param name="input">入力文字列</param>
        /// <param name="len">桁数</param>
        /// <returns>フォーマット後の文字列</returns>
        public static string Space2Zero(object input, int len)
        {
            // Spaces become zeros before padding and null becomes empty; e.g. input " 12" with len
            // 5 gives "012" and then "00012". Text already len long or longer comes back
            // unchanged.
            string spacereplaceed = null == input ? string.Empty : (input.ToString()?.Replace(' ', '0') ?? string.Empty);
            return spacereplaceed.PadLeft(len, '0');
        }

        /// <summary>
        /// 全角スペースを半角スペース2つに変換します。
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string SpaceReplace(string input)
        {
            //あとのスペースをTrimする
            return null == input ? string.Empty : (input.TrimEnd()).Replace("\u3000", "  ");
        }

        /// <summary>
        /// 文字の取得
        /// </summary>
        /// <remarks>
        /// 最大文字数を超える場合、複数行返却
        /// </remarks>
        /// <returns></returns>
        public static IList<string> SplitString(string input, int bytes)
        {
            IList<string> ret;
            // Null or empty input still yields a one-element list holding an empty string, so
            // callers always get at least one line.
            if (string.IsNullOrEmpty(input))
            {
                ret = new List<string>();
                ret.Add(string.Empty);
            }
            else
            {
                ret = CommonUtility.SplitString(input, bytes);
            }

            return ret;
        }

        /// <summary>
        /// 指定長より短い文字列の場合にパディングして指定長の文字列を取得します。
        /// </summary>
        /// <remarks>
        /// 入力文字列が指定長よりも長い場合は何もしません。
        /// 意図しない日本語パディングを、日本語の場合正しくパディングします。
        /// </remarks>
        /// <param name="input"></param>
        /// <param name="bytes"></param>
        /// <param name="padChar"></param>
        /// <returns></returns>
        public static string PadRight(string input, int bytes, char padChar = ' ')
        {
            // Null input gives a string made only of pad characters, bytes long.
            if (input == null) return String.Empty.PadRight(bytes, padChar);

            // addLen is how far CheckStrLenB's count exceeds the character count. If it counts 3
            // characters as 6, addLen is 3, and with bytes 10 the text pads to 7 characters: 3 of
            // its own plus 4 pad characters.
            var addLen = CommonUtility.CheckStrLenB(input, Int32.MaxValue) - input.Length;
            return input.PadRight(bytes - addLen, padChar);
        }
    }
}
