namespace RALVELOR
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    /// <summary>
    /// 表示中の画面の論理ツリーからコントロールを探すクラスです。
    /// </summary>
    internal static class KLogicalTree
    {
        /// <summary>
        /// 表示中の全画面から指定した型のコントロールを列挙します。
        /// </summary>
        /// <typeparam name="T">コントロールの型</typeparam>
        /// <returns>コントロールの一覧</returns>
        internal static IEnumerable<T> FindAll<T>() where T : DependencyObject
        {
            if (Application.Current == null)
            {
                return Enumerable.Empty<T>();
            }
            return Application.Current.Windows.OfType<Window>().SelectMany(w => find<T>(w)).ToList();
        }

        /// <summary>
        /// 指定した要素配下から指定した型のコントロールを列挙します。
        /// </summary>
        private static IEnumerable<T> find<T>(DependencyObject parent) where T : DependencyObject
        {
            foreach (var child in LogicalTreeHelper.GetChildren(parent).OfType<DependencyObject>())
            {
                if (child is T found)
                {
                    yield return found;
                }
                foreach (var descendant in find<T>(child))
                {
                    yield return descendant;
                }
            }
        }
    }
}
