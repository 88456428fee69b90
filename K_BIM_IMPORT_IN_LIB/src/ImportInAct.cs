/*
 * Runs an import in two stages. A ReadFile built from the file code, app name and path parses the
 * input into a SectionList. If that returns 0, a MELVALIA.ImportOutAct takes the list together
 * with the database server, user, password, bukken name and ini folder, and runs its own main
 * method. The four-argument constructor leaves the database fields and bukken name null; the bool
 * overload stops after reading, so it never uses them. Both entry points return 1 on any caught
 * exception and write progress and errors through GALBELOR.Utility.LogUtility.
 */
using GALBELOR.DataObject;
using System;

namespace K_BIM_IMPORT_IN_LIB
{
    public class ImportInAct
    {
        #region フィールド
        private string _appName;
        private int _inFileCode;
        private string _inFileFullName;
        /// <summary>
        /// Only the eight-argument constructor sets these database fields and _bukkenName; the
        /// four-argument constructor leaves them null.
        /// </summary>
        private string _dbServerName;
        private string _dbUserId;
        private string _dbPassword;
        private string _bukkenName;
        private string _iniFileFolderPath;
        #endregion

        #region プロパティ
        /// <summary>
        /// Replaced on every ImportInActMain call, so after a run callers can read the parsed
        /// sections through IReadFile.getSectionList().
        /// </summary>
        public ReadFile IReadFile { get; set; }
        #endregion

        public ImportInAct(string appName, int inFileCode, string inFileFullName, string dbServerName, string dbUserId, string dbPassword, string bukkenName, string iniFileFolderPath)
        {
            _appName = appName;
            _inFileCode = inFileCode;
            _inFileFullName = inFileFullName;
            _dbServerName = dbServerName;
            _dbUserId = dbUserId;
            _dbPassword = dbPassword;
            _bukkenName = bukkenName;
            _iniFileFolderPath = iniFileFolderPath;
        }

        public ImportInAct(string appName, int inFileCode, string inFileFullName, string iniFileFolderPath)
        {
            _appName = appName;
            _inFileCode = inFileCode;
            _inFileFullName = inFileFullName;
            _iniFileFolderPath = iniFileFolderPath;
        }

        /// <summary>
        /// 取込処理メイン
        /// </summary>
        /// <returns></returns>
        public int ImportInActMain()
        {
            try
            {
                int ret = 0;
                //ログ情報にファイル取込情報を設定する
                GALBELOR.Utility.LogUtility.SetLogFileFullName(_inFileFullName);
                // SetLogFileFullName is called first, ahead of every WriteLog in this method.
                GALBELOR.Utility.LogUtility.WriteLog("I", Properties.Resources.IA002_001, false);

                //出力ファイルデータを読み込む
                IReadFile = new ReadFile(_inFileCode, _appName, _inFileFullName);
                ret = IReadFile.createDataObj();
                GALBELOR.Utility.LogUtility.WriteLog("I", Properties.Resources.IA002_002, true);

                // The database stage runs only when reading returned 0; a nonzero read code, such
                // as 1 for an unsupported file code, is returned unchanged and the database is
                // never touched.
                if (ret.Equals(0))
                {
                    #region 取り込んだ情報をDBに登録する

                    GALBELOR.Utility.LogUtility.WriteLog("I", Properties.Resources.IA002_003, true);
                    MELVALIA.ImportOutAct importOut = new MELVALIA.ImportOutAct(IReadFile.getSectionList(), _dbServerName, _dbUserId, _dbPassword, _bukkenName, _iniFileFolderPath);
                    // Whatever ImportOutActMain returns becomes this method's result as-is.
                    ret = importOut.ImportOutActMain();
                    GALBELOR.Utility.LogUtility.WriteLog("I", Properties.Resources.IA002_004, true);

                    #endregion
                }
                return ret;
            }
            catch (Exception ex)
            {
                GALBELOR.Utility.LogUtility.WriteLog("E", ex.Message, true);
                // Any exception from either stage, including one from the ReadFile constructor, is
                // logged with its message and reported as 1.
                return 1;
            }
        }

        /// <summary>
        /// 取込処理メイン
        /// </summary>
        /// <returns></returns>
        public int ImportInActMain(bool flg)
        {
            try
            {
                int ret = 0;
                //ログ情報にファイル取込情報を設定する
                GALBELOR.Utility.LogUtility.SetLogFileFullName(_inFileFullName);
                GALBELOR.Utility.LogUtility.WriteLog("I", Properties.Resources.IA002_001, false);

                //出力ファイルデータを読み込む
                IReadFile = new ReadFile(_inFileCode, _appName, _inFileFullName);
                ret = IReadFile.createDataObj();
                GALBELOR.Utility.LogUtility.WriteLog("I", Properties.Resources.IA002_002, true);

                // Returns createDataObj's code directly: 0 when file code 0 was read, 1 for any
                // other code or a read failure.
                return ret;
            }
            catch (Exception ex)
            {
                GALBELOR.Utility.LogUtility.WriteLog("E", ex.Message, true);
                return 1;
            }
        }
    }
}
