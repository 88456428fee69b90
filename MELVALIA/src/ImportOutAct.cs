/*
 * Entry point that stores the section list, DB credentials, _bukkenName and ini folder path. In
 * ImportOutActMain it picks an output writer from the section list's file code and application
 * name. Only file code 0 is handled, and any other code returns 1 at once. Under code 0, FKSRC80
 * and FKSRC90 go to OutputIfcDataInRC, while FKSFN70 and FKSFN80 go to OutputIfcDataInFN, which
 * also receives the ini folder path. That writer's OutputMain result becomes the return value. Any
 * exception is logged and turned into 1.
 */
using System;
using GALBELOR.DataObject;
using GALBELOR.Utility;

namespace MELVALIA
{
    /// <summary>
	/// IFC出力外部呼出しクラス
	/// </summary>
    public class ImportOutAct
    {
        /// <summary>セクションリスト</summary>
        private SectionList _sectionList = null;
        /// <summary>DBサーバ名</summary>
        private string _dbServerName;
        /// <summary>DBサーバ認証用ID</summary>
        private string _dbUserId;
        /// <summary>DBサーバ認証用パスワード</summary>
        private string _dbPassword;
        /// <summary>物件名</summary>
        private string _bukkenName;
        /// <summary>初期化ファイル格納フォルダパス</summary>
        private string _iniFileFolderPath;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="sectionList">セクションリスト</param>
        /// <param name="dbServerName">DBサーバ名</param>
        /// <param name="dbUserId">DBサーバ認証用ID</param>
        /// <param name="dbPassword">DBサーバ認証用パスワード</param>
        /// <param name="bukkenName">物件名</param>
        /// <param name="iniFileFolderPath">初期化ファイル格納フォルダパス</param>
        public ImportOutAct(SectionList sectionList, string dbServerName, string dbUserId, string dbPassword, string bukkenName, string iniFileFolderPath)
        {
            // The constructor only stores its arguments; nothing is checked until ImportOutActMain
            // runs.
            _sectionList = sectionList;
            _dbServerName = dbServerName;
            _dbUserId = dbUserId;
            _dbPassword = dbPassword;
            _bukkenName = bukkenName;
            _iniFileFolderPath = iniFileFolderPath;
        }

        /// <summary>
        /// IFCのレイアウトファイル(RC)に値を出力します
        /// </summary>
        /// <returns>0:正常 それ以外:異常</returns>
        public int ImportOutActMain()
        {
            //0:正常
            int returnInt = 0;

            //IFCのレイアウトファイル(RC)への出力クラス
            OutputIfcDataInRC outRC;
            //IFCのレイアウトファイル(FN)への出力クラス
            OutputIfcDataInFN outFN;

            // A null section list or null _appName raises NullReferenceException inside this
            // block, which the catch below turns into a logged error and a return of 1.
            try
            {
                //ファイルフラグにより処理を分岐
                switch (_sectionList._fileCode)
                {
                    //IFCファイル入力
                    case 0:
                        //分岐にFKSRC出力の場合
                        if ((_sectionList._appName.Equals("FKSRC80"))
                            || (_sectionList._appName.Equals("FKSRC90")))
                        {
                            //IFCのレイアウトファイル(RC)へ出力する為のクラスをインスタンス化
                            outRC = new OutputIfcDataInRC(_sectionList, _dbServerName, _dbUserId, _dbPassword, _bukkenName);
                            //IFCのレイアウトファイル(RC)へ値を出力
                            returnInt = outRC.OutputMain();
                        }
                        //分岐にFKSFN出力の場合
                        else if ((_sectionList._appName.Equals("FKSFN70"))
                            || (_sectionList._appName.Equals("FKSFN80")))
                        {
                            //IFCのレイアウトファイル(FN)へ出力する為のクラスをインスタンス化
                            outFN = new OutputIfcDataInFN(_sectionList, _dbServerName, _dbUserId, _dbPassword, _bukkenName, _iniFileFolderPath);
                            //IFCのレイアウトファイル(FN)へ値を出力
                            returnInt = outFN.OutputMain();
                        }
                        // An application name matching neither pair leaves returnInt at 0, so the
                        // method returns 0 without creating a writer.
                        break;
                    default:
                        //エラー終了
                        return 1;
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, not the stack trace.
                LogUtility.WriteLog("E", ex.Message, true);
                return 1;
            }
            
            // Here returnInt is either 0 or whatever the chosen writer's OutputMain returned.
            return returnInt;
        }
    }
}
