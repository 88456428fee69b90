/*
 * Adds a string extension that converts text into a value of any enum type.
 */
using System;

namespace QUARIDOR.Utility
{
    public static class EnumExtensions
    {
        public static TEnum ToEnum<TEnum>(this string value)
        {
            // Enum.Parse matches names case-sensitively and throws on null, empty or unmatched
            // text.
            return (TEnum)Enum.Parse(typeof(TEnum), value);
        }
    }
}
