/*
 * Builds the fixed list of themes a user can choose from. The ThemesData constructor fills
 * ThemeItems once, using GetThemesList, with ten ThemeItem entries. Each entry pairs an ID, a
 * short display name and a newly created theme object. ThemeItem only holds those three values.
 */
using Infragistics.Themes;
using K_FN_CLIENT.Design.ResourceDictionary;
using System.Collections.Generic;


namespace K_FN_CLIENT.Themes
{
    /// <summary>
    /// 테마 목록을 나타냅니다.
    /// </summary>
    public class ThemesData : ObservableModel
    {
        /// <summary>
        /// 테마 항목 집합을 가져오거나 설정합니다.
        /// </summary>
        public IEnumerable<ThemeItem> ThemeItems { get; set; }

        /// <summary>
        /// The list is built when the object is created, so every ThemesData creates its own ten
        /// theme objects.
        /// </summary>
        public ThemesData()
        {
            this.ThemeItems = this.GetThemesList();
        }

        /// <summary>
        /// 테마 목록을 생성합니다.
        /// </summary>
        private IEnumerable<ThemeItem> GetThemesList()
        {
            // Callers enumerate the themes in this order. Each ID matches its theme class name,
            // and the display name drops the "Office2013" prefix, so "Office2013Red" becomes
            // "Red".
            return new List<ThemeItem>()
                {
                    new ThemeItem("Office2013Beige", "Beige", new Office2013Beige()),
                    new ThemeItem("Office2013Black", "Black", new Office2013Black()),
                    new ThemeItem("Office2013Blue", "Blue", new Office2013Blue()),
                    new ThemeItem("Office2013Green", "Green", new Office2013Green()),
                    new ThemeItem("Office2013NavyBlue", "NavyBlue", new Office2013NavyBlue()),
                    new ThemeItem("Office2013Orange", "Orange", new Office2013Orange()),
                    new ThemeItem("Office2013Purple", "Purple", new Office2013Purple()),
                    new ThemeItem("Office2013Red", "Red", new Office2013Red()),
                    new ThemeItem("Office2013SkyBlue", "SkyBlue", new Office2013SkyBlue()),
                    new ThemeItem("Office2013White", "White", new Office2013White()),
                };
        }
    }

    /// <summary>
    /// 테마 항목을 나타냅니다.
    /// </summary>
    public class ThemeItem : ObservableModel
    {
        /// <summary>
        /// 테마 ID를 가져오거나 설정합니다.
        /// </summary>
        public string ThemeID { get; set; }

        /// <summary>
        /// 테마 이름을 가져오거나 설정합니다.
        /// </summary>
        public string ThemeName { get; set; }

        /// <summary>
        /// 테마를 가져오거나 설정합니다.
        /// </summary>
        public BuiltInThemeBase Theme { get; set; }

        /// <summary>
        /// The arguments are stored as given, with no null or empty check.
        /// </summary>
        public ThemeItem(string themeID, string localizableThemeName, BuiltInThemeBase theme)
        {
            this.ThemeID = themeID;
            this.ThemeName = localizableThemeName;
            this.Theme = theme;
        }
    }
}
