/*
 * Describes one drop-down column as a bindable object: header content, display member path, width
 * and text alignment. Each value is a dependency property, so it can be set or bound from XAML. A
 * collection type holds an ordered, observable list of such columns. The registrations give these
 * defaults: null for Header and DisplayMemberPath, NaN for Width, and Left for TextAlignment.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace SOLRADOR
{
    /// <summary>
    /// Deriving from DependencyObject, rather than a visual element, gives these properties WPF
    /// change tracking and lets them be binding targets without making the column part of the
    /// visual tree.
    /// </summary>
    public class ComboBoxColumn : DependencyObject
    {
        /// <summary>
        /// 識別 Header 伸屬性
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(ComboBoxColumn), new PropertyMetadata(null));

        /// <summary>
        /// 表頭
        /// </summary>
        public object Header
        {
            get { return GetValue(HeaderProperty); }
            set { SetValue(HeaderProperty, value); }
        }

        /// <summary>
        /// 識別 DisplayMemberPath 伸屬性
        /// </summary>
        public static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(ComboBoxColumn), new PropertyMetadata(null));

        /// <summary>
        /// 顯示綁定資料表
        /// </summary>
        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        /// <summary>
        /// 識別 Width 伸屬性
        /// </summary>
        public static readonly DependencyProperty WidthProperty = DependencyProperty.Register("Width", typeof(double), typeof(ComboBoxColumn), new PropertyMetadata(double.NaN));

        /// <summary>
        /// 寬度
        /// </summary>
        public double Width
        {
            // Unboxes the stored double; it reads NaN until a width is assigned.
            get { return (double)GetValue(WidthProperty); }
            set { SetValue(WidthProperty, value); }
        }

        /// <summary>
        /// 識別 TextAlignment 伸屬性
        /// </summary>
        public static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(ComboBoxColumn), new PropertyMetadata(TextAlignment.Left));

        /// <summary>
        /// 文字對齊方式
        /// </summary>
        public TextAlignment TextAlignment
        {
            get { return (TextAlignment)GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }
    }

    /// <summary>
    /// 下拉式表格集合
    /// </summary>
    [System.Serializable]
    public class ComboBoxColumnCollection : ObservableCollection<ComboBoxColumn>
    {
        /// <summary>
        /// The empty constructor adds nothing. Adding, removing or moving columns raises
        /// CollectionChanged through ObservableCollection.
        /// </summary>
        public ComboBoxColumnCollection()
        {
        }
    }
}
