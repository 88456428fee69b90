/*
 * Builds WPF font families that pair a base font with the user's EUDC font, so that characters
 * missing from the base font can still be drawn. EUDCFontPath reads the EUDC location from the
 * current user's registry, DefaultFontName picks the system message font's name for the current
 * culture, and EmbedFontFamily joins a base name and the EUDC path into one fallback list.
 * InitializeDynamicResource combines these and stores four such families under fixed keys in the
 * application resources for XAML to reference.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;

namespace K_BH_CLIENT.Utility
{
    /// <summary>
    /// 外字物理フォント関する機能を提供します。
    /// </summary>
    public static class GaijiFont
    {
        #region 定数

        /// <summary>
        /// アプリケーション定義リソースで使用する既定のリソース キー 
        /// </summary>
        private static readonly string RESOURCE_KEY_DEFAULTS = "DefaultsGaijiFontFamily";
        /// <summary>
        /// アプリケーション定義リソースで使用する"MS ゴシック"のリソース キー 
        /// </summary>
        private static readonly string RESOURCE_KEY_MSGOTHIC = "MSGothicGaijiFontFamily";
        /// <summary>
        /// アプリケーション定義リソースで使用する"MS 明朝"のリソース キー 
        /// </summary>
        private static readonly string RESOURCE_KEY_MSMINCHO = "MSMinchoGaijiFontFamily";
        /// <summary>
        /// アプリケーション定義リソースで使用する"Meiryo UI"のリソース キー 
        /// </summary>
        private static readonly string RESOURCE_KEY_MEIRYOUI = "MeiryoUIGaijiFontFamily";

        /// <summary>
        /// FontFamilyで使用する"MS ゴシック"の本来の名前
        /// </summary>
        private static readonly string FONTFAMILY_NAME_MS_GOTHIC = "MS Gothic";
        /// <summary>
        /// FontFamilyで使用する"MS 明朝"の本来の名前
        /// </summary>
        private static readonly string FONTFAMILY_NAME_MS_MINCHO = "MS Mincho";
        /// <summary>
        /// FontFamilyで使用する"Meiryo UI"の本来の名前
        /// </summary>
        private static readonly string FONTFAMILY_NAME_MEIRYO_UI = "Meiryo UI";

        #endregion

        #region 各アプリケーションから使用する公開メソッド

        /// <summary>
        /// EUDCフォントファイルのパスを取得します。
        /// </summary>
        /// <returns>EUDCフォントのパス</returns>
        /// <remarks>
        /// アプリケーションでEUDCフォントを使用する場合は下記のような定義で使用してください。
        /// 
        /// <code>
        /// &lt;Grid.Resources>
        /// 　　&lt;ResourceDictionary>
        /// 　　　　&lt;FontFamily x:Key="HogeFont">SampleFont, file:///C:/Windows/Fonts\#EUDC&lt;/FontFamily>
        /// 　　&lt;/ResourceDictionary>
        /// &lt;/Grid.Resources>
        /// </code>
        /// </remarks>
        public static string EUDCFontPath()
        {
            // レジストリからEUDCフォントの設定パスを取得する。
            using (Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"EUDC\932"))
            {
                // A missing EUDC\932 key or value, or a value that is not a string, leaves
                // filePath null.
                string filePath = (regKey != null) ? regKey.GetValue("SystemDefaultEUDCFont") as string : null;
                // A bare "EUDC.TTE", compared case-insensitively, carries no folder, so it also
                // falls back to the Windows font folder.
                if ((filePath == null) || (String.Compare(filePath, @"EUDC.TTE", true) == 0))
                {
                    // レジストリから設定が取得できない場合は標準のパスを返す。
                    return @"file:///C://Windows//Fonts//#EUDC";
                }

                // 設定されているファイルのフォルダを取得する。
                string basePath = System.IO.Path.GetDirectoryName(filePath);
                return string.Format(@"file:///{0}", System.IO.Path.Combine(basePath, "#EUDC").Replace("\\", "//"));
            }
        }

        /// <summary>
        /// 実行中のセッションの表示言語に対応するデフォルトのフォントを取得します。
        /// </summary>
        /// <returns>フォント名</returns>
        /// <remarks>
        /// XAMLでフォント名を指定しない場合、フォントは .NET Framework の既定のフォントである、
        /// そのオペレーティング システムの言語に適合した Segoe UI に設定されます。
        /// Segoe UI に適切な言語母体がない場合、または、Segoe UI がインストールされていない場合、
        /// 使用するフォントは SystemFonts.MessageFontFamily から取得します。
        /// この場合は、アプリケーションの起動とともにフォントの取得など少しの処理負荷がかかります。
        /// </remarks>
        public static string DefaultFontName()
        {
            // The name is looked up by the current culture, not the UI culture, among the
            // localized names of the system message font.
            XmlLanguage language = XmlLanguage.GetLanguage(System.Globalization.CultureInfo.CurrentCulture.Name);
            FontFamily sysFontFamily = SystemFonts.MessageFontFamily;

            if (sysFontFamily.FamilyNames.ContainsKey(language))
            {
                return sysFontFamily.FamilyNames[language];
            }
            else if (sysFontFamily.FamilyNames.Any())
            {
                // Without a name for that language, the first localized name is used, whatever its
                // language.
                return sysFontFamily.FamilyNames.First().Value;
            }
            // Reached only when the message font lists no names at all.
            return string.Empty;
        }

        /// <summary>
        /// アプリケーション既定のリソースにEUDCFontを設定します。
        /// </summary>
        /// <remarks>
        /// アプリケーション起動時に呼び出してください。
        /// リソースキーを使用してXAMLからでもフォントが使用できるようになります。
        /// </remarks>
        public static void InitializeDynamicResource()
        {
            // The registry is read once and the same path is shared by all four families;
            // Application.Current must already be set, so this runs after the WPF Application
            // object is created.
            string eudcFontPath = GaijiFont.EUDCFontPath();
            Application.Current.Resources[RESOURCE_KEY_DEFAULTS] = GaijiFont.EmbedFontFamily(GaijiFont.DefaultFontName(), eudcFontPath);
            Application.Current.Resources[RESOURCE_KEY_MSGOTHIC] = GaijiFont.EmbedFontFamily(FONTFAMILY_NAME_MS_GOTHIC, eudcFontPath);
            Application.Current.Resources[RESOURCE_KEY_MSMINCHO] = GaijiFont.EmbedFontFamily(FONTFAMILY_NAME_MS_MINCHO, eudcFontPath);
            Application.Current.Resources[RESOURCE_KEY_MEIRYOUI] = GaijiFont.EmbedFontFamily(FONTFAMILY_NAME_MEIRYO_UI, eudcFontPath);
        }

        /// <summary>
        /// InitializeDynamicResourceメソッドが設定したEUDCFontが内包されたフォントファミリーを取得します。
        /// </summary>
        /// <param name="baseFontName">EUDCFont含まないフォント名</param>
        /// <returns>EUDCFontが内包されたフォントファミリー</returns>
        public static FontFamily EmbedFontFamily(string baseFontName)
        {
            // Reads the registry again on every call instead of taking anything from the
            // application resources.
            return EmbedFontFamily(baseFontName, EUDCFontPath());
        }

        /// <summary>
        /// EUDCFontが内包されたフォントファミリーを取得します。
        /// </summary>
        /// <param name="baseFontName">EUDCFont含まないフォント名</param>
        /// <param name="eudcFontPath">EUDCFontのパス</param>
        /// <returns>EUDCFontが内包されたフォントファミリー</returns>
        public static FontFamily EmbedFontFamily(string baseFontName, string eudcFontPath)
        {
            return new FontFamily(string.Format("{0}, {1}", baseFontName, eudcFontPath));
        }

        #endregion
    }
}
