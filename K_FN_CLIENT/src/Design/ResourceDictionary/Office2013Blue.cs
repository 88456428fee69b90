/*
 * Registers Office2013Blue.xaml from this assembly as the dictionary for core controls when
 * Infragistics configures this theme's control mappings.
 */
using Infragistics.Themes;

namespace K_FN_CLIENT.Design.ResourceDictionary
{
    public class Office2013Blue : BuiltInThemeBase
    {
        protected override void ConfigureControlMappings()
        {
            string locationString = System.Reflection.Assembly.GetExecutingAssembly().FullName;
            Mappings.Add(Infragistics.Themes.ControlMappingKeys.MsCoreControls, Infragistics.Themes.ThemeBase.BuildLocationString(locationString, @"Design\ResourceDictionary\Office2013Blue.xaml"));
        }
    }
}
