// Stand-in for Infragistics.Windows.DockManager (XamDockManager, panes, floating tool windows) and Infragistics.Themes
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
