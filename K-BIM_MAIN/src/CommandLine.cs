/*
 * Reads the process arguments into a system name, a CSV file path, an optional RC folder and an
 * INI folder, and picks the argument layout from the system name. Until GetCommandLine returns
 * true, the properties may be unset or only partly set. Both folder paths are normalised to end
 * with a backslash.
 */
using System;
using System.Windows;

namespace TELVOVIO
{
    class CommandLine
    {
        /// <summary>
        /// Recognised first arguments; all are compared exactly except ST, which matches any
        /// argument that contains it.
        /// </summary>
        public static class SYSNAME
        {
            public const string RC8 = "FKSRC80";
            public const string RC9 = "FKSRC90";
            public const string FN = "FKSFN70";
            public const string FN8 = "FKSFN80";
            public const string FNSS = "FNSS";
            public const string FNSS2 = "FNSS2";
            public const string ST = "FKSST";
            public const string ST4 = "FKSST4";
            public const string RCSS = "RCSS";
            public const string RCSS2 = "RCSS2";
        }

        private string _sysName;
        /// <summary>
        /// システム名
        /// </summary>
        public string SysName
        {
            get { return _sysName; }
            set { _sysName = value; }
        }

        private string _csvFullPath;
        /// <summary>
        /// CSVファイルフルパス格納
        /// </summary>
        public string CsvFullPath
        {
            get { return _csvFullPath; }
            set { _csvFullPath = value; }
        }

        private string _rcFolderPath;
        /// <summary>
        /// RCフォルダパス
        /// </summary>
        public string RcFolderPath
        {
            get { return _rcFolderPath; }
            set { _rcFolderPath = value; }
        }

        private string _iniFolderPath;
        /// <summary>
        /// INIフォルダパス
        /// </summary>
        public string IniFolderPath
        {
            get { return _iniFolderPath; }
            set { _iniFolderPath = value; }
        }

        /// <summary>
        /// パラメータ入力チェック
        /// </summary>
        /// <returns></returns>
        public bool GetCommandLine()
        {
            try
            {
                // args[0] is the program path, so the values start at args[1].
                string[] args = Environment.GetCommandLineArgs();
                bool paramSet = false;

                if (args == null)
                {
                    paramSet = true;
                }

                // An empty system name or CSV path returns false here; fewer than three entries
                // throws an index exception, and the catch then also returns false.
                if (args[1] == "" || args[2] == "")
                {
                    paramSet = true;
                }

                if (paramSet)
                {
                    return false;
                }

                // This group takes four values: system, CSV, RC folder and INI folder. ST is
                // matched as a substring, so any name containing "FKSST" lands here and is stored
                // as given.
                if (args[1].CompareTo(SYSNAME.RC8) == 0
                    || args[1].CompareTo(SYSNAME.RC9) == 0
                    || args[1].IndexOf(SYSNAME.ST) >= 0
                    || args[1].CompareTo(SYSNAME.ST4) == 0
                    || args[1].CompareTo(SYSNAME.RCSS) == 0
                    || args[1].CompareTo(SYSNAME.RCSS2) == 0)
                {
                    _sysName = args[1];
                    _csvFullPath = args[2];
                    _rcFolderPath = args[3];
                    _iniFolderPath = args[4];
                    // Append a trailing backslash so that file names can be joined on directly;
                    // e.g. C:\rc becomes C:\rc\. An empty folder argument throws in Substring,
                    // which yields false.
                    if (_rcFolderPath.Substring(_rcFolderPath.Length - 1) != "\\") { _rcFolderPath += "\\"; }
                }
                else if (args[1].CompareTo(SYSNAME.FNSS) == 0)
                {
                    _sysName = SYSNAME.FNSS;
                    _csvFullPath = args[2];
                    _iniFolderPath = args[3];
                }
                else if (args[1].CompareTo(SYSNAME.FNSS2) == 0)
                {
                    _sysName = SYSNAME.FNSS2;
                    _csvFullPath = args[2];
                    _iniFolderPath = args[3];
                }
                else
                {
                    // Any unrecognised system name is treated as FN, with the CSV path from
                    // args[2] and the INI folder from args[3]; no RC folder is set.
                    _sysName = SYSNAME.FN;
                    _csvFullPath = args[2];
                    _iniFolderPath = args[3];
                }

                // This runs after every branch, so after a true result IniFolderPath always ends
                // in a backslash.
                if (_iniFolderPath.Substring(_iniFolderPath.Length - 1) != "\\") { _iniFolderPath += "\\"; }

                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

    }
}
