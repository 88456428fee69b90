// Stand-in for WPF (PresentationFramework, PresentationCore, WindowsFormsIntegration, System.Windows.Controls.Ribbon),
// which Mono has not: the element classes, event arguments and enums that the FN client's window classes and their
// controls are built on, with the members the window methods run by the tests call, and the CAD client's ribbon and its
// host. One assembly answers for the four (the tests hand it to Mono when it asks for them); DependencyObject and the
// dispatcher are Mono's WindowsBase.
// Nothing is drawn.
using System.Collections.Generic;
using System.Windows.Forms;

namespace System.Windows.Media
{
    public class Visual : DependencyObject { }
    public struct Color
    {
        public byte A, R, G, B;
        public static Color FromArgb(byte a, byte r, byte g, byte b) { return new Color { A = a, R = r, G = g, B = b }; }
    }
    public abstract class Brush : DependencyObject { }
    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush() { }
        public SolidColorBrush(Color color) { this.Color = color; }
        public Color Color { get; set; }
    }
    public static class Brushes
    {
        public static SolidColorBrush White { get { return new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)); } }
        public static SolidColorBrush Cyan { get { return new SolidColorBrush(Color.FromArgb(255, 0, 255, 255)); } }
        public static SolidColorBrush LightCyan { get { return new SolidColorBrush(Color.FromArgb(255, 224, 255, 255)); } }
    }
    public sealed class PointCollection : List<Point> { }
}

namespace System.Windows
{
    public enum Visibility { Visible, Hidden, Collapsed }
    public enum HorizontalAlignment { Left, Center, Right, Stretch }
    public enum TextAlignment { Left, Right, Center, Justify }
    public interface IInputElement
    {
        bool IsMouseCaptured { get; }
    }
    public class RoutedEventArgs : EventArgs { }
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);
    public class SizeChangedEventArgs : RoutedEventArgs { }
    public class RoutedPropertyChangedEventArgs<T> : RoutedEventArgs
    {
        public RoutedPropertyChangedEventArgs(T oldValue, T newValue) { this.OldValue = oldValue; this.NewValue = newValue; }
        public T OldValue { get; }
        public T NewValue { get; }
    }
    public delegate void RoutedPropertyChangedEventHandler<T>(object sender, RoutedPropertyChangedEventArgs<T> e);
    public sealed class PropertyPath
    {
        public PropertyPath(string path, params object[] pathParameters) { this.Path = path; }
        public string Path { get; set; }
    }
    public class UIElement : Media.Visual, IInputElement
    {
        public bool IsEnabled { get; set; } = true;
        public Visibility Visibility { get; set; }
        public Size RenderSize { get; set; }
        public bool Focus() { return this.IsEnabled; }
        public bool IsMouseCaptured { get { return Input.Mouse.PrimaryDevice.Captured == this; } }
        protected virtual void OnKeyDown(Input.KeyEventArgs e) { }
        protected virtual void OnPreviewDrop(DragEventArgs e) { }
    }
    public class DragEventArgs : RoutedEventArgs { }
    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }
        /// <summary>Nothing is laid out or shown here, so no element is ever loaded.</summary>
        public event RoutedEventHandler Loaded;
        public double ActualWidth { get; set; }
        public double ActualHeight { get; set; }
        public object Tag { get; set; }
        public Input.Cursor Cursor { get; set; }
    }
    public class Window : Controls.ContentControl
    {
        public string Title { get; set; }
        public Window Owner { get; set; }
        public WindowState WindowState { get; set; }
        public WindowStyle WindowStyle { get; set; }
        public double Top { get; set; }
        public double Left { get; set; }
        public void Show() { this.Visibility = Visibility.Visible; }
        public bool Activate() { return this.Visibility == Visibility.Visible; }
        public void Close() { this.Visibility = Visibility.Collapsed; }
    }
    /// <summary>The system clipboard's text, through Windows Forms' clipboard.</summary>
    public static class Clipboard
    {
        public static string GetText() { return Forms.Clipboard.GetText(); }
        public static void SetText(string text) { Forms.Clipboard.SetText(text); }
    }
    public enum WindowState { Normal, Minimized, Maximized }
    public enum WindowStyle { None, SingleBorderWindow, ThreeDBorderWindow, ToolWindow }
    public class Style : Threading.DispatcherObject { }
    public enum MessageBoxButton { OK = 0, OKCancel = 1, YesNoCancel = 3, YesNo = 4 }
    public enum MessageBoxImage { None = 0, Hand = 16, Error = 16, Stop = 16, Question = 32, Exclamation = 48, Warning = 48, Asterisk = 64, Information = 64 }
    public enum MessageBoxResult { None = 0, OK = 1, Cancel = 2, Yes = 6, No = 7 }
    /// <summary>No one is there to press a button: the box answers with its first one (OK, or Yes).</summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return Show(messageBoxText, caption, button, icon);
        }
        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon)
        {
            return button == MessageBoxButton.YesNo || button == MessageBoxButton.YesNoCancel ? MessageBoxResult.Yes : MessageBoxResult.OK;
        }
    }
}

namespace System.ComponentModel
{
    /// <summary>Set by a designer hosting the elements; none does here.</summary>
    public static class DesignerProperties
    {
        public static readonly Windows.DependencyProperty IsInDesignModeProperty = Windows.DependencyProperty.RegisterAttached(
            "IsInDesignMode", typeof(bool), typeof(DesignerProperties), new Windows.PropertyMetadata(false));
        public static bool GetIsInDesignMode(Windows.DependencyObject element) { return (bool)element.GetValue(IsInDesignModeProperty); }
    }
}

namespace System.Windows.Markup
{
    public interface IStyleConnector { void Connect(int connectionId, object target); }
}

namespace System.Windows.Data
{
    public abstract class BindingBase : Markup.MarkupExtension
    {
        public override object ProvideValue(IServiceProvider serviceProvider) { return this; }
    }
    public class Binding : BindingBase
    {
        public PropertyPath Path { get; set; }
    }
}

namespace System.Windows.Input
{
    public class InputEventArgs : RoutedEventArgs { }
    public class KeyEventArgs : InputEventArgs { }
    public class MouseEventArgs : InputEventArgs
    {
        public MouseEventArgs(MouseDevice mouse, int timestamp) { this.MouseDevice = mouse; }
        public MouseDevice MouseDevice { get; }
    }
    public class MouseButtonEventArgs : MouseEventArgs
    {
        public MouseButtonEventArgs(MouseDevice mouse, int timestamp, MouseButton button) : base(mouse, timestamp) { }
    }
    public class MouseWheelEventArgs : MouseEventArgs
    {
        public MouseWheelEventArgs(MouseDevice mouse, int timestamp, int delta) : base(mouse, timestamp) { }
    }
    public enum MouseButton { Left, Middle, Right, XButton1, XButton2 }
    public abstract class InputDevice : Threading.DispatcherObject
    {
        public abstract IInputElement Target { get; }
    }
    /// <summary>The mouse. No pointer moves here: the element under it is the one last put there (DirectlyOver), and
    /// nothing captures it; its events go to the capturing element, else to that one.</summary>
    public sealed class MouseDevice : InputDevice
    {
        internal MouseDevice() { }
        public IInputElement Captured { get; private set; }
        public IInputElement DirectlyOver { get; private set; }
        public override IInputElement Target { get { return this.Captured ?? this.DirectlyOver; } }
    }
    public static class Mouse
    {
        public static MouseDevice PrimaryDevice { get; } = new MouseDevice();
    }
    /// <summary>A pointer shape; nothing shows it here.</summary>
    public sealed class Cursor { }
    public static class Cursors
    {
        public static Cursor Wait { get; } = new Cursor();
    }
    public class KeyboardFocusChangedEventArgs : InputEventArgs { }
    public sealed class CanExecuteRoutedEventArgs : RoutedEventArgs { }
    public sealed class ExecutedRoutedEventArgs : RoutedEventArgs { }
    public class InputBinding : DependencyObject { }
    public class KeyBinding : InputBinding { }
    public static class CommandManager
    {
        public static event EventHandler RequerySuggested;
        public static void InvalidateRequerySuggested() { RequerySuggested?.Invoke(null, EventArgs.Empty); }
    }
    public class RoutedCommand : ICommand
    {
        public RoutedCommand(string name, Type ownerType) { }
        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) { return true; }
        public void Execute(object parameter) { }
    }
}

namespace System.Windows.Shapes
{
    public class Shape : FrameworkElement { }
    public class Path : Shape { }
    public class Polygon : Shape
    {
        public Media.PointCollection Points { get; set; } = new Media.PointCollection();
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement { }
    public class ContentControl : Control
    {
        public object Content { get; set; }
    }
    public class UserControl : ContentControl { }
    public class ProgressBar : Control { }
    public class GridSplitter : Control { }
    public class Decorator : FrameworkElement { }
    public class Border : Decorator { }
    public class Panel : FrameworkElement { }
    public class Canvas : Panel { }
    public class Grid : Panel { }
    public class StackPanel : Panel { }
    public class DockPanel : Panel { }
    public class ContentPresenter : FrameworkElement
    {
        public object Content { get; set; }
    }
    public class ScrollContentPresenter : ContentPresenter { }
    public class Image : FrameworkElement { }
    public class TextBlock : FrameworkElement { }
    public class Label : ContentControl { }
    public class Separator : Control { }
    public class HeaderedContentControl : ContentControl { }
    public class Expander : HeaderedContentControl { }
    public class GroupBox : HeaderedContentControl { }
    public class TabItem : HeaderedContentControl { }
    public class ItemsControl : Control
    {
        public ItemCollection Items { get; } = new ItemCollection();
    }
    public sealed class ItemCollection : List<object>
    {
        public new int Add(object item) { base.Add(item); return this.Count - 1; }
        public new void Remove(object item) { base.Remove(item); }
    }
    public class HeaderedItemsControl : ItemsControl
    {
        public object Header { get; set; }
    }
    public class MenuItem : HeaderedItemsControl { }
    public class TreeViewItem : HeaderedItemsControl { }
    public class Menu : Primitives.MenuBase { }
    public class Button : Primitives.ButtonBase { }
    public class CheckBox : Primitives.ToggleButton { }
    public class RadioButton : Primitives.ToggleButton { }
    public class ComboBox : Primitives.Selector
    {
        public string Text { get; set; }
    }
    public class ListBox : Primitives.Selector { }
    public class ContextMenu : Primitives.MenuBase { }
    public class RowDefinition : DependencyObject { }
    public class TextBox : Primitives.TextBoxBase
    {
        public string Text { get; set; }
    }
    public class SelectionChangedEventArgs : RoutedEventArgs { }
    public class TreeView : ItemsControl { }
    public enum Orientation { Horizontal, Vertical }
}

namespace System.Windows.Controls.Primitives
{
    public interface IScrollInfo { }
    public class ButtonBase : ContentControl
    {
        public event RoutedEventHandler Click;
    }
    public class ToggleButton : ButtonBase
    {
        public bool? IsChecked { get; set; } = false;
    }
    public class Selector : ItemsControl
    {
        public int SelectedIndex { get; set; } = -1;
    }
    public class MenuBase : ItemsControl { }
    public class TextBoxBase : Control { }
    public class StatusBarItem : ContentControl { }
}

// The CAD client's ribbon (RibbonCtrl): its tabs, groups and buttons, whose labels the frame sets and reads
namespace System.Windows.Controls.Ribbon
{
    public class Ribbon : Primitives.Selector { }
    public class RibbonTab : HeaderedItemsControl { }
    public class RibbonGroup : HeaderedItemsControl { }
    public class RibbonButton : Primitives.ButtonBase
    {
        public string Label { get; set; }
    }
}

namespace System.Windows.Forms.Integration
{
    public class WindowsFormsHost : FrameworkElement
    {
        public Control Child { get; set; }
    }
    /// <summary>The CAD client's frame hosts its ribbon in one (its field's type).</summary>
    public class ElementHost : Control { }
}
