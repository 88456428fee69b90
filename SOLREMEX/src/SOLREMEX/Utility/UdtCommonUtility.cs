/*
 * Converts between database column values and nullable values. The Get*Value readers map
 * DBNull.Value to null and otherwise cast or stringify the boxed value. The GetDbNullValue
 * overloads map null to DBNull.Value and otherwise return the value boxed.
 */
using System;

namespace SOLREMEX.Utility
{
    public partial class UdtCommonUtility
    {
        /// <summary>
        /// Null許容型に変換
        /// </summary>
        public static int? GetIntNValue(object val)
        {
            int? work = null;
            if (val != DBNull.Value)
            {
                // This is an unboxing cast, so the boxed value must be exactly an int; a boxed
                // long or short throws InvalidCastException, while a plain null gives null.
                work = (int?)val;
            }
            return work;
        }

        /// <summary>
        /// Null許容型に変換
        /// </summary>
        public static decimal? GetDecimalNValue(object val)
        {
            decimal? work = null;
            if (val != DBNull.Value)
            {
                // The same rule as GetIntNValue applies: a boxed double or int throws instead of
                // converting.
                work = (decimal?)val;
            }
            return work;
        }

        /// <summary>
        /// Null許容型に変換
        /// </summary>
        public static bool? GetBoolNValue(object val)
        {
            bool? work = null;
            if (val != DBNull.Value)
            {
                work = (bool?)val;
            }
            return work;
        }

        /// <summary>
        /// String型に変換
        /// </summary>
        public static string GetStringValue(object val)
        {
            string work = null;
            if (val != DBNull.Value)
            {
                // Unlike the nullable readers, a plain null here reaches ToString and throws
                // NullReferenceException; any other non-DBNull value is formatted.
                work = val.ToString();
            }
            return work;
        }

        /// <summary>
        /// Object型に変換
        /// </summary>
        public static object GetDbNullValue(int? val)
        {
            // Null becomes DBNull.Value, and any other value is returned boxed as object.
            object work = DBNull.Value;
            if (val != null)
            {
                work = val;
            }
            return work;
        }

        /// <summary>
        /// Object型に変換
        /// </summary>
        public static object GetDbNullValue(decimal? val)
        {
            object work = DBNull.Value;
            if (val != null)
            {
                work = val;
            }
            return work;
        }

        /// <summary>
        /// Object型に変換
        /// </summary>
        public static object GetDbNullValue(bool? val)
        {
            object work = DBNull.Value;
            if (val != null)
            {
                work = val;
            }
            return work;
        }

        /// <summary>
        /// Object型に変換
        /// </summary>
        public static object GetDbNullValue(string val)
        {
            object work = DBNull.Value;
            if (val != null)
            {
                work = val;
            }
            return work;
        }
    }
}
