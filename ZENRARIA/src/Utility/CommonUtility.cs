/*
 * Static helpers used across the application, sharing no state and callable in any order:
 * property-name lookup, object comparison, a serializer round-trip deep copy, int-to-Color
 * conversion, numeric range and string length checks, decimal rounding by decimal places or by
 * significant figures, and splitting text into byte-limited pieces. Byte counts use Shift_JIS, so
 * a full-width Japanese character counts as two bytes. The check methods report failure through
 * return codes rather than exceptions.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace ZENRARIA.Utility
{
    public partial class CommonUtility
    {
        /// <summary>
        /// Result of CheckNumRange: NORMAL is inside the range with bounds included, LOWER is below
        /// min, UPPER is above max, and ERROR means a value could not be parsed or min exceeds max.
        /// </summary>
        public enum CHECK_NUM_RANGE_RET
        {
            NORMAL = 0,
            ERROR,
            LOWER,
            UPPER
        };

        /// <summary>
        /// Chooses how EffectiveDigit and HasuChosei treat dropped digits. Both apply it to the
        /// absolute value and restore the sign afterwards, so for negatives FLOOR moves toward zero
        /// and CEILING moves away from zero.
        /// </summary>
        public enum EFFECTIVE_TYPE
        {

            /// <summary>
            /// 四捨五入
            /// </summary>
            ROUND,

            /// <summary>
            /// 切り捨て
            /// </summary>
            FLOOR,

            /// <summary>
            /// 切り上げ
            /// </summary>
            CEILING
        };

        /// <summary>
        /// バインディングコード補助関数
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static string GetPropertyName<T>(Expression<Func<T>> propertyName)
        {
            // Works only when the lambda body is a plain member access; for example, () =>
            // this.IsChecked returns IsChecked. Any other body, including one wrapped in a
            // conversion, makes this cast throw InvalidCastException.
            var expressionBody = (MemberExpression)propertyName.Body;
            return expressionBody.Member.Name;
        }

        /// <summary>
        /// ディープコピー
        /// </summary>
        public static T DeepCopy<T>(T target)
        {
            // Round-trips the object through DataContractSerializer, so the copy holds only the
            // members the data contract covers, such as DataMember members of DataContract types.
            // The copy is built without running constructors. The runtime type of target must be T
            // or a known type of T, or WriteObject throws SerializationException.
            T result;
            using (var memoryStream = new MemoryStream())
            {
                var dataContractSerializer = new DataContractSerializer(typeof(T));
                dataContractSerializer.WriteObject(memoryStream, target);
                // Rewinds the stream so ReadObject starts at the bytes just written.
                memoryStream.Position = 0;
                result = (T)dataContractSerializer.ReadObject(memoryStream);
                return result;
            }
        }
        /// <summary>
        /// Compares the public properties of the static type T, not the runtime type, and stops at
        /// the first difference. Value types are compared with Equals, so 1.0m equals 1.00m, and
        /// strings are compared ordinally. Any other property type counts as different unless both
        /// getters return the same reference. Both arguments must be non-null unless they are the
        /// same reference, because the getters are invoked on each.
        /// </summary>
        public static bool CompareDataObject<T>(T dataObject1, T dataObject2) where T : KDataObjectBase
        {
            if (object.ReferenceEquals(dataObject1, dataObject2))
            {
                return true;
            }

            Type type = typeof(T);

            PropertyInfo[] infoArray = type.GetProperties();
            foreach (PropertyInfo info in infoArray)
            {
                Object val1 = type.InvokeMember(info.Name, BindingFlags.GetProperty, null, dataObject1, null);
                Object val2 = type.InvokeMember(info.Name, BindingFlags.GetProperty, null, dataObject2, null);

                // Boxed value-type results are new objects, so this test succeeds for them only
                // when both are null; otherwise they go on to Equals.
                if (!object.ReferenceEquals(val1, val2))
                {
                    if (info.PropertyType.IsValueType || info.PropertyType.Equals(typeof(string)))
                    {
                        // One side null and the other not; for value types this can happen only
                        // with Nullable properties.
                        if ((val1 == null && val2 != null) || (val1 != null && val2 == null))
                        {
                            return false;
                        }
                        if (val1 != null && val2 != null)
                        {
                            if (info.PropertyType.IsValueType && !val1.Equals(val2))
                            {
                                return false;
                            }
                            else if (info.PropertyType.Equals(typeof(string)))
                            {
                                if ((string)val1 != (string)val2)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        /// <summary>
        /// Same walk as the two-argument overload, with two differences. Properties whose names
        /// appear in exclusionString (exact, case-sensitive match) are skipped. byte[] properties
        /// are compared element by element, so {1,2} equals {1,2}, while {1,2} and {1,2,3} differ
        /// at the length check.
        /// </summary>
        public static bool CompareDataObject<T>(T dataObject1, T dataObject2, System.Collections.Generic.IEnumerable<string> exclusionString) where T : KDataObjectBase
        {
            if (object.ReferenceEquals(dataObject1, dataObject2))
            {
                return true;
            }

            Type type = typeof(T);

            PropertyInfo[] infoArray = type.GetProperties();
            foreach (PropertyInfo info in infoArray)
            {
                Object val1 = type.InvokeMember(info.Name, BindingFlags.GetProperty, null, dataObject1, null);
                Object val2 = type.InvokeMember(info.Name, BindingFlags.GetProperty, null, dataObject2, null);

                // The reference test runs first, so exclusionString is consulted only for values
                // that differ by reference.
                if (!object.ReferenceEquals(val1, val2) && !exclusionString.Contains(info.Name))
                {
                    if ((info.PropertyType.IsValueType || info.PropertyType.Equals(typeof(string))) || info.PropertyType.Equals(typeof(byte[])))
                    {
                        if ((val1 == null && val2 != null) || (val1 != null && val2 == null))
                        {
                            return false;
                        }
                        if (val1 != null && val2 != null)
                        {
                            if (info.PropertyType.IsValueType && !val1.Equals(val2))
                            {
                                return false;
                            }
                            else if (info.PropertyType.Equals(typeof(string)))
                            {
                                if ((string)val1 != (string)val2)
                                {
                                    return false;
                                }
                            }
                            else if (info.PropertyType.Equals(typeof(byte[])))
                            {
                                byte[] bytes1 = (byte[])val1;
                                byte[] bytes2 = (byte[])val2;

                                if (bytes1.Length != bytes2.Length)
                                {
                                    return false;
                                }
                                for (int i = 0; i < bytes1.Length; i++)
                                {
                                    if (bytes1[i] != bytes2[i])
                                    {
                                        return false;
                                    }
                                }

                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Splits the int into bytes, with the highest byte as alpha, then red, green and blue. For
        /// example, unchecked((int)0x80FF0000) gives A=128, R=255, G=0, B=0. The 0xFF masks stop
        /// the sign bits of a negative value from reaching the bytes.
        /// </summary>
        public static Color Int2Color(int color)
        {
            return Color.FromArgb((byte)(color >> 24 & 0xFF), (byte)(color >> 16 & 0xFF), (byte)(color >> 8 & 0xFF), (byte)(color & 0xFF));
        }

        /// <summary>
        /// 数値の範囲をチェックします
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <returns></returns>
        public static CHECK_NUM_RANGE_RET CheckNumRange<T>(T target, T min, T max)
        {
            // Each value is turned into text with ToString and parsed with decimal.Parse in the
            // current culture. ERROR results when an argument is null, the text is not numeric,
            // the text uses exponent form such as 1E+30, or the value is outside decimal's range.
            var ret = CHECK_NUM_RANGE_RET.ERROR;
            try
            {
                var nTarget = decimal.Parse(target.ToString());
                var nMin = decimal.Parse(min.ToString());
                var nMax = decimal.Parse(max.ToString());

                // This test comes first, so reversed bounds give ERROR even when target lies
                // between them. For example, target 5 with min 1 and max 10 gives NORMAL, target
                // 10 also gives NORMAL, target 0 gives LOWER, and min 10 with max 1 gives ERROR.
                if (nMin > nMax)
                {
                    ret = CHECK_NUM_RANGE_RET.ERROR;
                }
                else if (nTarget < nMin)
                {
                    ret = CHECK_NUM_RANGE_RET.LOWER;
                }
                else if (nTarget > nMax)
                {
                    ret = CHECK_NUM_RANGE_RET.UPPER;
                }
                else
                {
                    ret = CHECK_NUM_RANGE_RET.NORMAL;
                }
            }
            catch (Exception)
            {
                ret = CHECK_NUM_RANGE_RET.ERROR;
            }

            return ret;
        }

        /// <summary>
        /// 文字列の長さをチェックします
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="max">最大値</param>
        /// <returns></returns>
        public static int CheckStrLen(string target, int max)
        {
            // Returns the UTF-16 character count when it is at most max, and -1 otherwise. A null
            // target throws inside and also gives -1, so -1 covers both cases. For example, abc
            // with max 3 gives 3 and with max 2 gives -1.
            var ret = -1;
            try
            {
                var length = target.Length;

                if (length > max)
                {
                    ret = -1;
                }
                else
                {
                    ret = length;
                }
            }
            catch
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// バイトで文字列の長さをチェックします
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="max">最大値</param>
        /// <returns></returns>
        public static int CheckStrLenB(string target, int max)
        {
            // Same contract as CheckStrLen, but counts Shift_JIS bytes: ASCII characters take one
            // byte and full-width characters such as あ take two. For example, aあ is 3 bytes, so
            // max 3 gives 3 and max 2 gives -1. A null target also gives -1.
            var ret = -1;
            try
            {
                var enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                var length = enc.GetByteCount(target);

                if (length > max)
                {
                    ret = -1;
                }
                else
                {
                    ret = length;
                }
            }
            catch
            {
                ret = -1;
            }

            return ret;
        }

        /// <summary>
        /// 有効桁数を計算する
        /// </summary>
        /// <param name="target">変更対象</param>
        /// <param name="digit">有効桁数</param>
        /// <param name="type">有効桁数の調整方式を指定する</param>
        /// <returns></returns>
        public static decimal? EffectiveDigit(decimal? target, int digit, EFFECTIVE_TYPE type = EFFECTIVE_TYPE.ROUND)
        {
            // Rounds to digit places after the decimal point, working on the magnitude and
            // restoring the sign at the end. ROUND adds 0.5 before flooring, which rounds halves
            // away from zero. For example, 1.235 with digit 2 gives floor(123.5 + 0.5) / 100 =
            // 1.24, and -1.235 gives -1.24; FLOOR on -1.239 gives -1.23. A null target returns
            // null.
            decimal? result = null;

            if (target == null)
            {
                return result;
            }

            var minus = 1;

            if (target < 0)
            {
                minus = -1;
                target = target * minus;
            }

            // A negative digit rounds to the left of the point: digit -1 makes rate 0.1, so 1234
            // with ROUND becomes floor(123.4 + 0.5) / 0.1 = 1230. A large digit or target can
            // overflow decimal in this cast or in the product below and throw OverflowException.
            var rate = (decimal)Math.Pow(10.0, (double)digit);

            switch (type)
            {
                case EFFECTIVE_TYPE.ROUND:
                    result = Math.Floor((target.Value * rate) + (decimal)0.5) / rate;
                    break;
                case EFFECTIVE_TYPE.FLOOR:
                    result = Math.Floor((target.Value * rate)) / rate;
                    break;
                case EFFECTIVE_TYPE.CEILING:
                    result = Math.Ceiling((target.Value * rate)) / rate;
                    break;
            }

            // result is still null here only if type is none of the three enum values; null
            // multiplied by minus stays null.
            return result * minus;
        }

        /// <summary>
        /// 端数調整をする
        /// </summary>
        /// <param name="target">変更対象</param>
        /// <param name="digit">有効桁数</param>
        /// <param name="type">端数調整方式を指定する</param>
        /// <returns></returns>
        public static decimal? HasuChosei(decimal? target, int digit, EFFECTIVE_TYPE type)
        {
            // Rounds to digit significant figures instead of decimal places. It counts the integer
            // digits of the magnitude as val = floor(log10(|target|) + 1) and sets rate = 10^(val
            // - digit), the unit of the last kept figure. For example, 12345 with digit 3 gives
            // rate 100; ROUND gives 12300 and CEILING gives 12400. For 0.0123 with digit 2, val is
            // -1 and rate is 0.001, so ROUND gives 0.012.
            decimal? result = null;

            if (target == null)
            {
                return result;
            }

            var minus = 1;

            if (target < 0)
            {
                minus = -1;
            }

            var dep = Math.Abs(target.Value);

            var val = 1;
            // Zero has no logarithm, so it keeps val 1 and rounds to zero.
            if (dep != 0)
            {
                val = (int)Math.Floor(Math.Log10((double)dep) + 1);
            }

            var rate = (decimal)Math.Pow(10.0, (double)(val - digit));

            // A rate too small for decimal converts to 0. Replacing it with 1 keeps the divisions
            // below from dividing by zero.
            if (rate == 0)
            {
                rate = 1;
            }

            switch (type)
            {
                case EFFECTIVE_TYPE.CEILING:
                    result = Math.Ceiling(dep / rate) * rate;
                    break;
                case EFFECTIVE_TYPE.FLOOR:
                    result = Math.Floor(dep / rate) * rate;
                    break;
                case EFFECTIVE_TYPE.ROUND:
                    result = Math.Floor((dep / rate) + (decimal)0.5) * rate;
                    break;
            }

            return result * minus;
        }

        /// <summary>
        /// 文字列を切り詰める
        /// </summary>
        /// <param name="target">対象</param>
        /// <param name="len">長さ</param>
        /// <returns></returns>
        public static System.Collections.Generic.List<string> SplitString(string target, int len)
        {
            // Cuts target into consecutive pieces of at most len Shift_JIS bytes without splitting
            // a character, keeping input order; null or empty input gives an empty list. Each
            // character's bytes are added to the buffer's bytes. Reaching exactly len closes the
            // piece with that character, and going over len closes it without that character,
            // which then starts the next piece. For example, abあc with len 3 gives ab, then あc.
            var result = new System.Collections.Generic.List<string>();
            if (string.IsNullOrEmpty(target))
            {
                return result;
            }

            var enc = System.Text.Encoding.GetEncoding("Shift_JIS");
            var strBuff = string.Empty;
            var buffLen = 0;

            foreach (char c in target)
            {
                buffLen = enc.GetByteCount(strBuff) + enc.GetByteCount(c.ToString());
                if (buffLen == len)
                {
                    result.Add(strBuff + c.ToString());
                    strBuff = string.Empty;
                }
                else if (buffLen > len)
                {
                    result.Add(strBuff);
                    strBuff = c.ToString();
                }
                else
                {
                    strBuff += c.ToString();
                }
            }

            // Any remainder shorter than len becomes the last piece.
            if (!string.IsNullOrEmpty(strBuff))
            {
                result.Add(strBuff);
            }

            return result;
        }
    }
}
