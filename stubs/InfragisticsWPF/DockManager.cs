// Stand-in for Infragistics.Windows.DockManager (XamDockManager with its active pane and layout save/load, panes, floating tool windows) and Infragistics.Themes
// (theme base classes): plain WPF containers, written from the project's callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager
{
    using Infragistics.Windows.DockManager.Events;

    /// <summary>Docking area holding split panes of content panes.</summary>
    public class XamDockManager : ContentControl
    {
        public ObservableCollection<SplitPane> Panes { get; } = new ObservableCollection<SplitPane>();
        public event EventHandler<PaneToolWindowEventArgs> ToolWindowLoaded;
        public event EventHandler<PaneToolWindowEventArgs> ToolWindowUnloaded;

        protected virtual void OnToolWindowLoaded(PaneToolWindowEventArgs e) { var h = this.ToolWindowLoaded; if (h != null) h(this, e); }
        protected virtual void OnToolWindowUnloaded(PaneToolWindowEventArgs e) { var h = this.ToolWindowUnloaded; if (h != null) h(this, e); }

        public XamDockManager()
        {
            this.AddHandler(System.Windows.Input.Keyboard.GotKeyboardFocusEvent, new System.Windows.Input.KeyboardFocusChangedEventHandler(this.OnFocusMoved), true);
        }

        /// <summary>The pane holding the keyboard focus (last one focused).</summary>
        public ContentPane ActivePane { get; private set; }

        /// <summary>Raised when the keyboard focus moves into another content pane.</summary>
        public event RoutedPropertyChangedEventHandler<ContentPane> ActivePaneChanged;

        private void OnFocusMoved(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            var d = e.NewFocus as DependencyObject;
            while (d != null && !(d is ContentPane) && !ReferenceEquals(d, this))
            {
                d = (d is System.Windows.Media.Visual) ? System.Windows.Media.VisualTreeHelper.GetParent(d) : LogicalTreeHelper.GetParent(d);
            }
            var pane = d as ContentPane;
            if (pane == null || ReferenceEquals(pane, this.ActivePane)) return;
            var old = this.ActivePane;
            this.ActivePane = pane;
            var h = this.ActivePaneChanged;
            if (h != null) h(this, new RoutedPropertyChangedEventArgs<ContentPane>(old, pane));
        }

        /// <summary>Named panes of the layout (split panes and content panes, nested).</summary>
        private IEnumerable<FrameworkElement> NamedPanes()
        {
            var stack = new Stack<FrameworkElement>(this.Panes);
            while (stack.Count > 0)
            {
                var e = stack.Pop();
                if (!string.IsNullOrEmpty(e.Name)) yield return e;
                var split = e as SplitPane;
                if (split != null) foreach (var child in split.Panes) stack.Push(child);
            }
        }

        /// <summary>Layout of the named panes (size, share, location, pinned, visibility) as an XML string.</summary>
        public string SaveLayout()
        {
            var root = new System.Xml.Linq.XElement("xamDockManager");
            foreach (var e in this.NamedPanes())
            {
                var x = new System.Xml.Linq.XElement("pane",
                    new System.Xml.Linq.XAttribute("name", e.Name),
                    new System.Xml.Linq.XAttribute("width", e.Width.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                    new System.Xml.Linq.XAttribute("height", e.Height.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                    new System.Xml.Linq.XAttribute("relativeSize", SplitPane.GetRelativeSize(e).ToString(System.Globalization.CultureInfo.InvariantCulture)),
                    new System.Xml.Linq.XAttribute("visibility", e.Visibility));
                var content = e as ContentPane;
                if (content != null)
                {
                    x.Add(new System.Xml.Linq.XAttribute("location", content.PaneLocation), new System.Xml.Linq.XAttribute("pinned", content.IsPinned));
                }
                root.Add(x);
            }
            return root.ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
        }

        /// <summary>Applies a layout written by SaveLayout to the panes of the same names.</summary>
        public void LoadLayout(string layout)
        {
            var root = System.Xml.Linq.XElement.Parse(layout);
            var panes = new Dictionary<string, FrameworkElement>();
            foreach (var e in this.NamedPanes()) panes[e.Name] = e;
            var inv = System.Globalization.CultureInfo.InvariantCulture;
            foreach (var x in root.Elements("pane"))
            {
                FrameworkElement e;
                if (!panes.TryGetValue((string)x.Attribute("name") ?? string.Empty, out e)) continue;
                e.Width = double.Parse((string)x.Attribute("width"), inv);
                e.Height = double.Parse((string)x.Attribute("height"), inv);
                SplitPane.SetRelativeSize(e, Size.Parse((string)x.Attribute("relativeSize")));
                e.Visibility = (Visibility)Enum.Parse(typeof(Visibility), (string)x.Attribute("visibility"));
                var content = e as ContentPane;
                if (content != null && x.Attribute("location") != null)
                {
                    content.PaneLocation = (PaneLocation)Enum.Parse(typeof(PaneLocation), (string)x.Attribute("location"));
                    content.IsPinned = bool.Parse((string)x.Attribute("pinned"));
                }
            }
        }
    }

    /// <summary>A pane split into content panes; RelativeSize sets each child's share.</summary>
    public class SplitPane : ItemsControl
    {
        public ObservableCollection<FrameworkElement> Panes { get; } = new ObservableCollection<FrameworkElement>();
        public static readonly DependencyProperty RelativeSizeProperty = DependencyProperty.RegisterAttached("RelativeSize", typeof(Size), typeof(SplitPane), new PropertyMetadata(new Size(100, 100)));
        public static Size GetRelativeSize(DependencyObject d) { return (Size)d.GetValue(RelativeSizeProperty); }
        public static void SetRelativeSize(DependencyObject d, Size value) { d.SetValue(RelativeSizeProperty, value); }
    }

    /// <summary>A dockable pane with a header.</summary>
    public enum PaneLocation { Unknown, DockedLeft, DockedTop, DockedRight, DockedBottom, Document, Floating, FloatingOnly, Unpinned }

    public class ContentPane : HeaderedContentControl
    {
        public PaneLocation PaneLocation { get; set; } = PaneLocation.DockedLeft;

        /// <summary>Runs a routed command on the pane's content.</summary>
        public bool ExecuteCommand(System.Windows.Input.RoutedCommand command)
        {
            var target = this.Content as IInputElement;
            if (command == null || !command.CanExecute(null, target)) return false;
            command.Execute(null, target);
            return true;
        }
        public bool IsPinned { get; set; } = true;
        public bool AllowClose { get; set; } = true;
        public void Activate() { this.Focus(); }
    }

    /// <summary>The floating window of undocked panes.</summary>
    public class PaneToolWindow : ContentControl
    {
        public string Title { get; set; }
        public SplitPane Pane { get { return this.Content as SplitPane; } }
        public WindowState WindowState { get; set; }
        public event EventHandler Activated;
        protected virtual void OnActivated(EventArgs e) { var h = this.Activated; if (h != null) h(this, e); }
    }

}

namespace Infragistics.Windows.DockManager.Events
{
    public class PaneToolWindowEventArgs : RoutedEventArgs
    {
        public PaneToolWindowEventArgs(PaneToolWindow window) { this.Window = window; }
        public PaneToolWindow Window { get; }
    }

    public class PaneClosingEventArgs : RoutedEventArgs { public bool Cancel { get; set; } }
}

namespace Infragistics.Themes
{
    /// <summary>Keys of the control groups a theme maps to resource dictionaries.</summary>
    public static class ControlMappingKeys
    {
        public const string MsCoreControls = "MsCoreControls";
        public const string DataPresenter = "DataPresenter";
        public const string Editors = "Editors";
        public const string Ribbon = "Ribbon";
    }

    /// <summary>A theme: control group → location of its resource dictionary.</summary>
    public abstract class ThemeBase
    {
        private Dictionary<string, string> mappings;

        /// <summary>Mappings, filled by ConfigureControlMappings on first use.</summary>
        public Dictionary<string, string> Mappings
        {
            get
            {
                if (this.mappings == null)
                {
                    this.mappings = new Dictionary<string, string>();
                    this.ConfigureControlMappings();
                }
                return this.mappings;
            }
        }

        protected abstract void ConfigureControlMappings();

        /// <summary>Pack URI string of a XAML file inside an assembly (given by its full or short name).</summary>
        public static string BuildLocationString(string assemblyFullName, string relativePath)
        {
            var name = (assemblyFullName ?? string.Empty).Split(',')[0].Trim();
            return "pack://application:,,,/" + name + ";component/" + (relativePath ?? string.Empty).Replace('\\', '/');
        }

        /// <summary>Resource dictionaries of the mapped locations.</summary>
        public IEnumerable<ResourceDictionary> GetResourceDictionaries()
        {
            foreach (var location in this.Mappings.Values) yield return new ResourceDictionary { Source = new Uri(location, UriKind.Absolute) };
        }
    }

    /// <summary>Base of the themes shipped as XAML.</summary>
    public abstract class BuiltInThemeBase : ThemeBase { }
}
