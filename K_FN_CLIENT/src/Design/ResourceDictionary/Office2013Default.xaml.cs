using Infragistics.Themes;
using System.Reflection;


namespace K_FN_CLIENT.Design.ResourceDictionary
{
    /// <summary>
    /// Represents the Office2013Default theme
    /// </summary>
    public class Office2013Default : BuiltInThemeBase
    {
        /// <summary>
        /// Creates the control mappings for the Office2013Default theme
        /// </summary>
        protected override void ConfigureControlMappings()
        {
            string ass = Assembly.GetExecutingAssembly().FullName;

            this.Mappings.Add(ControlMappingKeys.MsCoreControls,
                ThemeBase.BuildLocationString(ass, "Design\\ResourceDictionary\\Office2013Default.xaml"));
        }
    }
}
