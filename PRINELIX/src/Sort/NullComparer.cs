using System;
using System.Collections;
using System.Globalization;

namespace PRINELIX.Sort
{
    /// <summary>
    /// 一覧の並び替え用の比較処理（空の値は昇順・降順とも末尾に並べる）
    /// </summary>
    public abstract class NullComparerBase : IComparer
    {
        /// <summary>
        /// 降順の場合はtrue
        /// </summary>
        protected abstract bool Descending { get; }

        /// <summary>
        /// 空でない値どうしの比較
        /// </summary>
        protected abstract int CompareValue(object x, object y);

        /// <summary>
        /// 比較する（null・DBNull・空文字は常に後ろ）
        /// </summary>
        public int Compare(object x, object y)
        {
            bool xEmpty = isEmpty(x);
            bool yEmpty = isEmpty(y);
            if (xEmpty || yEmpty)
            {
                return xEmpty == yEmpty ? 0 : (xEmpty ? 1 : -1);
            }
            int result = CompareValue(x, y);
            return Descending ? -result : result;
        }

        private static bool isEmpty(object value)
        {
            return value == null || value is DBNull || (value is string && ((string)value).Trim().Length == 0);
        }
    }

    /// <summary>
    /// 文字列の昇順（空は末尾）
    /// </summary>
    public class StringAscendingNullComparer : NullComparerBase
    {
        protected override bool Descending { get { return false; } }
        protected override int CompareValue(object x, object y)
        {
            return string.CompareOrdinal(Convert.ToString(x), Convert.ToString(y));
        }
    }

    /// <summary>
    /// 文字列の降順（空は末尾）
    /// </summary>
    public class StringDescendingNullComparer : StringAscendingNullComparer
    {
        protected override bool Descending { get { return true; } }
    }

    /// <summary>
    /// 数値の昇順（空は末尾、数値にならない値は文字列として比較）
    /// </summary>
    public class NumelicAscendingNullComparer : NullComparerBase
    {
        protected override bool Descending { get { return false; } }
        protected override int CompareValue(object x, object y)
        {
            decimal dx, dy;
            if (decimal.TryParse(Convert.ToString(x, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out dx)
                && decimal.TryParse(Convert.ToString(y, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out dy))
            {
                return dx.CompareTo(dy);
            }
            return string.CompareOrdinal(Convert.ToString(x), Convert.ToString(y));
        }
    }

    /// <summary>
    /// 数値の降順（空は末尾）
    /// </summary>
    public class NumelicDescendingNullComparer : NumelicAscendingNullComparer
    {
        protected override bool Descending { get { return true; } }
    }
}
