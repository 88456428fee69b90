using System;

namespace PRINELIX.Utility
{
    /// <summary>
    /// 列挙型の拡張メソッド
    /// </summary>
    public static class EnumExtensions
    {
        /// <summary>
        /// 文字列(x-status の値など)を列挙型の値に変換する
        /// </summary>
        public static TEnum ToEnum<TEnum>(this string value)
        {
            return (TEnum)Enum.Parse(typeof(TEnum), value);
        }
    }
}
