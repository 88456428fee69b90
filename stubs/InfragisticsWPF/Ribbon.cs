// Stand-in for Infragistics.Windows.Ribbon (XamRibbonWindow, XamRibbon, tabs, groups and tools): plain WPF
// containers and buttons so the project's windows build and their Click handlers run. Written from the XAML and code.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>Window hosting a ribbon.</summary>
    public class XamRibbonWindow : Window { }

    /// <summary>Root content of a ribbon window: the ribbon above, the Content below.</summary>
    public class RibbonWindowContentHost : ContentControl
    {
        public static readonly DependencyProperty RibbonProperty = DependencyProperty.Register("Ribbon", typeof(XamRibbon), typeof(RibbonWindowContentHost));
        public XamRibbon Ribbon { get { return (XamRibbon)GetValue(RibbonProperty); } set { SetValue(RibbonProperty, value); } }
        public static readonly DependencyProperty StatusBarProperty = DependencyProperty.Register("StatusBar", typeof(object), typeof(RibbonWindowContentHost));
        public object StatusBar { get { return GetValue(StatusBarProperty); } set { SetValue(StatusBarProperty, value); } }
    }

    /// <summary>The ribbon: tabs, application menu and the toolbar beside the tabs.</summary>
    [ContentProperty("Tabs")]
    public class XamRibbon : Control
    {
        public ObservableCollection<RibbonTabItem> Tabs { get; } = new ObservableCollection<RibbonTabItem>();
        public ApplicationMenu ApplicationMenu { get; set; }
        public ApplicationMenu2010 ApplicationMenu2010 { get; set; }
        public TabItemAreaToolbar TabItemAreaToolbar { get; set; }
        public RibbonTabItem SelectedTab { get; set; }
        public QuickAccessToolbar QuickAccessToolbar { get; set; } = new QuickAccessToolbar();
    }

    /// <summary>A ribbon tab holding groups.</summary>
    [ContentProperty("RibbonGroups")]
    public class RibbonTabItem : TabItem
    {
        public ObservableCollection<RibbonGroup> RibbonGroups { get; } = new ObservableCollection<RibbonGroup>();
    }

    /// <summary>A captioned group of tools.</summary>
    public class RibbonGroup : ItemsControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(RibbonGroup));
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }

    public class ApplicationMenu : ItemsControl
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(ApplicationMenu));
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }
    public class ApplicationMenu2010 : ItemsControl
    {
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(ApplicationMenu2010));
        public bool IsOpen { get { return (bool)GetValue(IsOpenProperty); } set { SetValue(IsOpenProperty, value); } }
    }

    /// <summary>A separator line between entries of the application menu.</summary>
    public class ApplicationMenu2010Separator : Separator { }

    /// <summary>The quick access toolbar above the ribbon.</summary>
    public class QuickAccessToolbar : ItemsControl { }

    /// <summary>A quick-access-toolbar entry standing for a tool (by its Id).</summary>
    public enum QatPlaceholderToolType { Tool, RibbonGroup, Gallery }

    public class QatPlaceholderTool : Control
    {
        public QatPlaceholderTool() { }
        public QatPlaceholderTool(string targetId) { this.TargetId = targetId; }
        public QatPlaceholderTool(string targetId, QatPlaceholderToolType targetType) { this.TargetId = targetId; this.TargetType = targetType; }
        public string TargetId { get; set; }
        public QatPlaceholderToolType TargetType { get; set; }
    }

    /// <summary>A ribbon drop-down menu.</summary>
    public class MenuTool : MenuItem
    {
        public string Id { get; set; }
        public string Caption { get { return Convert.ToString(this.Header); } set { this.Header = value; } }
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
    }

    public class ToggleButtonTool : System.Windows.Controls.Primitives.ToggleButton
    {
        public string Id { get; set; }
        public string Caption { get { return Convert.ToString(this.Content); } set { this.Content = value; } }
        public ImageSource LargeImage { get; set; }
        public ImageSource SmallImage { get; set; }
    }

    public class LabelTool : Label
    {
        public string Id { get; set; }
        public string Caption { get { return Convert.ToString(this.Content); } set { this.Content = value; } }
    }
    public class TabItemAreaToolbar : ItemsControl { }

    /// <summary>An entry of the 2010 application menu.</summary>
    public class ApplicationMenu2010Item : HeaderedContentControl
    {
        public static readonly RoutedEvent ClickEvent = EventManager.RegisterRoutedEvent("Click", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ApplicationMenu2010Item));
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(System.Windows.Input.ICommand), typeof(ApplicationMenu2010Item));
        public event RoutedEventHandler Click { add { AddHandler(ClickEvent, value); } remove { RemoveHandler(ClickEvent, value); } }
        public System.Windows.Input.ICommand Command { get { return (System.Windows.Input.ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public object CommandParameter { get; set; }

        /// <summary>Left click: raises Click, then runs Command.</summary>
        protected override void OnMouseLeftButtonUp(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            this.RaiseEvent(new RoutedEventArgs(ClickEvent, this));
            var command = this.Command;
            if (command != null && command.CanExecute(this.CommandParameter)) command.Execute(this.CommandParameter);
        }

        public static readonly DependencyProperty ImageProperty = DependencyProperty.Register("Image", typeof(ImageSource), typeof(ApplicationMenu2010Item));
        public ImageSource Image { get { return (ImageSource)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }
    }

    /// <summary>A ribbon button.</summary>
    public class ButtonTool : Button
    {
        public string Id { get; set; }

        /// <summary>Raises Click as if the tool was pressed.</summary>
        public void RaiseToolClick() { this.OnClick(); }
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(ButtonTool));
        public static readonly DependencyProperty LargeImageProperty = DependencyProperty.Register("LargeImage", typeof(ImageSource), typeof(ButtonTool));
        public static readonly DependencyProperty SmallImageProperty = DependencyProperty.Register("SmallImage", typeof(ImageSource), typeof(ButtonTool));
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public ImageSource LargeImage { get { return (ImageSource)GetValue(LargeImageProperty); } set { SetValue(LargeImageProperty, value); } }
        public ImageSource SmallImage { get { return (ImageSource)GetValue(SmallImageProperty); } set { SetValue(SmallImageProperty, value); } }
    }

    /// <summary>A ribbon radio button.</summary>
    public class RadioButtonTool : RadioButton
    {
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(RadioButtonTool));
        public static readonly DependencyProperty LargeImageProperty = DependencyProperty.Register("LargeImage", typeof(ImageSource), typeof(RadioButtonTool));
        public static readonly DependencyProperty SmallImageProperty = DependencyProperty.Register("SmallImage", typeof(ImageSource), typeof(RadioButtonTool));
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public ImageSource LargeImage { get { return (ImageSource)GetValue(LargeImageProperty); } set { SetValue(LargeImageProperty, value); } }
        public ImageSource SmallImage { get { return (ImageSource)GetValue(SmallImageProperty); } set { SetValue(SmallImageProperty, value); } }
    }
}
