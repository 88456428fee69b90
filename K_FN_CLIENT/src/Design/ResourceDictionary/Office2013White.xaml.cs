using Infragistics.Themes;
using System.Reflection;


namespace K_FN_CLIENT.Design.ResourceDictionary
{
    /// <summary>
    /// Represents the Office2013White theme
    /// </summary>
    public class Office2013White : BuiltInThemeBase
    {
        /// <summary>
        /// Creates the control mappings for the Office2013White theme
        /// </summary>
        protected override void ConfigureControlMappings()
        {
            string ass = Assembly.GetExecutingAssembly().FullName;

            this.Mappings.Add(ControlMappingKeys.MsCoreControls,
                ThemeBase.BuildLocationString(ass, "Design\\ResourceDictionary\\Office2013White.xaml"));
        }
    }
}
