/*
 * Declares a WPF control whose default style is looked up by its own type, set once statically.
 */
using System.Windows;
using System.Windows.Controls;

namespace SOLRADOR
{
    public class CustomControl1 : Control
    {
        static CustomControl1()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CustomControl1), new FrameworkPropertyMetadata(typeof(CustomControl1)));
        }
    }
}
