using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PRINELIX.Utility
{
    /// <summary>
    /// コレクションの拡張メソッド
    /// </summary>
    public static class IEnumerableTExtensions
    {
        /// <summary>
        /// 要素をまとめて末尾に追加する
        /// </summary>
        public static void AddRange<T>(this ObservableCollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }

        /// <summary>
        /// 要素をまとめて指定位置に挿入する（元の並び順のまま）
        /// </summary>
        public static void insertRange<T>(this IList<T> collection, int index, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Insert(index++, item);
            }
        }

        /// <summary>
        /// 先頭に空の要素（未選択用）を加えたリストを返す（元のコレクションは変更しない）
        /// </summary>
        public static List<T> InsertBlankAtTop<T>(this IEnumerable<T> source) where T : new()
        {
            var list = new List<T> { new T() };
            list.AddRange(source);
            return list;
        }
    }
}
