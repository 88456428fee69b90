/*
 * Builds web service base URLs from a server instance name in "host\instance" form. Each URL
 * method takes the host part through QueryHostFromInstance and swaps it for "localhost" when it
 * matches this machine's name, ignoring case. It then fills a URL template from application
 * settings with that host and a prefix. IsStandAlone applies the same host test to the current
 * user's database connection to tell whether the database runs on this machine.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.Utility
{
    public class WebServiceCallUtility
    {
        /// <summary>
        /// インスタンス名からホスト名を取り出す．
        /// </summary>
        /// <param name="serverInstance"></param>
        /// <returns></returns>
        public static string QueryHostFromInstance(string serverInstance) {
            // A null instance yields a null host, which IsCaseInsensitiveEquals then treats as
            // unequal to any machine name.
            if (serverInstance == null) {
                return null;
            }
            // On Windows the separator is '\': "SRV01\SQLEXPRESS" gives pos 5 and host "SRV01",
            // while a name without a separator is returned whole.
            int pos = serverInstance.IndexOf(Path.DirectorySeparatorChar);
            if (pos < 0) {
                return serverInstance;
            }
            return serverInstance.Substring(0, pos);
        }

        /// <summary>
        /// ２つの値をＩＤやパスワード用に、大文字小文字の区別無しで比べる。
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public static bool IsCaseInsensitiveEquals(string value1, string value2)
        {
            // Two nulls count as equal, and exactly one null counts as unequal.
            if (value1 == null && value2 == null) {
                return true;
            }
            if (value1 == null || value2 == null) {
                return false;
            }
            // ToLower uses the current culture's casing rules.
            return value1.ToLower() == value2.ToLower();
        }

        /// <summary>
        /// WebサービスのベースURLを取り出す．
        /// </summary>
        /// <param name="serverInstance">接続先サーバ（インスタンス名）</param>
        /// <param name="prefix">プレフィクス（"me_"等）</param>
        /// <returns>ベースURL</returns>
        public static string GetBaseURL(string serverInstance, string prefix=null) {
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            int version = assembly.Version.Major;

            string host = QueryHostFromInstance(serverInstance); ;
            // Example: on machine "PC1", the instance "pc1\SQL" gives host "pc1", which becomes
            // "localhost".
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(host, Environment.MachineName)) {
                host = "localhost";
            }

            // An instance name ending in a backslash returns the URL stored in the client user
            // info instead of a formatted one; serverInstance must be non-null and non-empty here,
            // or Substring throws.
            if (serverInstance.Substring(serverInstance.Length - 1) == @"\") {
                return DObjClientUserInfo.Instance.WebServiceProviderUrl;
            } else {
                // Only the PREFIX_SS prefix selects the SS template; any other prefix, or none,
                // uses BASE_URL_FORMAT, and a null prefix is replaced by PREFIX_ME.
                if (prefix == Resource.Db.PREFIX_SS)
                    return string.Format(Properties.Settings.Default.BASE_URL_FORMAT_SS, host, prefix ?? Resource.Db.PREFIX_ME);
                else
                    return string.Format(Properties.Settings.Default.BASE_URL_FORMAT, host, prefix ?? Resource.Db.PREFIX_ME);
            }
        }

        /// <summary>
        /// RC-Evo10のアクセスURLを返す。
        /// </summary>
        /// <param name="serverInstance"></param>
        /// <returns></returns>
        public static string GetRCV10BaseURL(string serverInstance)
        {
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            int version = assembly.Version.Major;

            string host = QueryHostFromInstance(serverInstance); ;
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(host, Environment.MachineName))
            {
                host = "localhost";
            }
            
            
            // Uses the same host rule as GetBaseURL but has no trailing-backslash case; both the
            // template and the prefix come from the RC settings.
            return string.Format(Properties.Settings.Default.BASE_URL_FORMAT_RC_V11, host, 
                                 Properties.Settings.Default.PREFIX_RC);

        }

        /// <summary>
        /// RC-10（SimpleServer）のアクセスURLを返す。
        /// </summary>
        /// <param name="serverInstance"></param>
        /// <returns></returns>
        public static string GetRCVSSBaseURL(string serverInstance)
        {
            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            int version = assembly.Version.Major;

            string host = QueryHostFromInstance(serverInstance); ;
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(host, Environment.MachineName))
            {
                host = "localhost";
            }

            // Works like GetRCV10BaseURL but with the V10 template and the RCSS prefix.
            return string.Format(Properties.Settings.Default.BASE_URL_FORMAT_RC_V10, host,
                                 Properties.Settings.Default.PREFIX_RCSS);
        }

        /// <summary>
        /// スタンドアローン構成かどうかを返す
        /// </summary>
        /// <returns></returns>
        public static bool IsStandAlone()
        {
            DObjClientUserInfo info = DObjClientUserInfo.Instance;
            // Takes the host from the database connection of the current client user.
            string host = QueryHostFromInstance(info.DBConnection.InstanceName);
            // Both an explicit "localhost" and this machine's name count as stand-alone; any other
            // host, null included, returns false.
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(host, "localhost"))
            {
                return true;
            }
            string hostName = System.Environment.MachineName;
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(host, hostName))
            {
                return true;
            }
            return false;
        }

    }
}
