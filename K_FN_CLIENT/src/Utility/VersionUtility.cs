/*
 * Builds the version text shown to users from a resource prefix and the executing assembly's file
 * version.
 */
using K_FN_CLIENT.Resource;
using System.Diagnostics;
using System.Reflection;

namespace K_FN_CLIENT.Utility
{
    /// <summary>
    /// バージョン情報取得用クラス
    /// </summary>
    public static class VersionUtility
    {
        /// <summary>
        /// バージョンを取得する。
        /// </summary>
        /// <returns>バージョン文字列</returns>
        public static string GetVersion()
        {
            string version = string.Empty;

            // This reads the file version resource of the assembly file, not its AssemblyVersion.
            var fvi = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            version = Display.TXT_VERSION + fvi.FileVersion;

            return version;
        }
    }
}
