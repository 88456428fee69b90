using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace SOLRADOR
{
    /// <summary>
    /// ビジュアルツリーを辿る拡張メソッドです。
    /// </summary>
    public static class VisualTreeExtension
    {
        /// <summary>
        /// 指定した要素の子孫のうち、型 T のものを列挙します（深さ優先）。
        /// </summary>
        public static IEnumerable<T> Descendants<T>(this DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
            {
                yield break;
            }
            var count = VisualTreeHelper.GetChildrenCount(parent);
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                var typed = child as T;
                if (typed != null)
                {
                    yield return typed;
                }
                foreach (var descendant in child.Descendants<T>())
                {
                    yield return descendant;
                }
            }
        }
    }
}
