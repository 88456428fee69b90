/*
 * Builds folder paths on the client and checks the connection to the database server.
 * GetSystemFolderV8 joins a root, two fixed folder names and one folder chosen by type, and
 * returns null unless that directory exists. ChkServerConectionV8 builds a connection string from
 * the combo box's typed text or its selected history entry. On SqlException it asks for a new
 * password and retries, then reads the server drive and saves the history and recent server to
 * application settings. For a non-local instance it returns a UNC share root instead, and
 * isLocalHost makes that call by matching the instance's host against "localhost" and the machine
 * name.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.IO;
using System.Windows;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using RALVELOR;
using PRINELIX.Utility;
using System.Collections.Generic;

namespace K_FN_CLIENT.Utility
{
    // ユーティリティクラス（以下を定義）
    //   ・ユーティリティ関連メソッド
    public class TorikomiUtility
    {
        /// <summary>
        /// 見積情報探索パス組立て
        /// </summary>
        /// <param name="type">フォルダタイプ</param>
        /// <param name="rootPath">ディレクトリ名</param>
        /// <returns>フォルダ名</returns>
        public static string GetSystemFolderV8(FnCommonConstant.FOLDER_TYPE type, string rootPath)
        {
            // Segments are combined in this order: root, top folder, version folder, then the
            // folder for the given type.
            List<string> path = new List<string>();
            path.Add(rootPath);
            path.Add(Resource.Folder.TOP_NAME_V8);
            path.Add(Resource.Folder.VERSION_NAME_V8);

            // A type with no case here adds no segment, so the path ends at the version folder.
            switch (type)
            {
                case FnCommonConstant.FOLDER_TYPE.DATA:
                    path.Add(Resource.Folder.DATA_NAME_V8);
                    break;
                case FnCommonConstant.FOLDER_TYPE.LISTDB:
                    path.Add(Resource.Folder.LISTDB_NAME_V8);
                    break;
                case FnCommonConstant.FOLDER_TYPE.MEIDB:
                    path.Add(Resource.Folder.MEIDB_NAME_V8);
                    break;
                case FnCommonConstant.FOLDER_TYPE.MSTDB:
                    path.Add(Resource.Folder.MSTDB_NAME_V8);
                    break;
                case FnCommonConstant.FOLDER_TYPE.TEMP:
                    path.Add(Resource.Folder.TEMP_NAME_V8);
                    break;
                //V8.0
                case FnCommonConstant.FOLDER_TYPE.NEWDB:
                    path.Add(Resource.Folder.NEWDB_NAME_V8);
                    break;
            }
            string tmpPath = null;

            try
            {
                // If Combine throws, for example on illegal characters in rootPath, tmpPath stays
                // null and only the message goes to the console.
                tmpPath = Path.Combine(path.ToArray());

                // A path that is built but absent on disk also gives null, so callers receive
                // either an existing folder or null.
                if (!Directory.Exists(tmpPath))
                {
                    tmpPath = null;
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }

            return tmpPath;
        }

        /// <summary>
        /// サーバ接続チェック
        /// </summary>
        public static string ChkServerConectionV8(
                    Window owner,
                    ObservableCollection<DObjDBConnectionInfo> rrk,
                    ref DObjDBConnectionInfo con,
                    ref KComboBox cmb) {
            // Both branches fill the same format in the same order: instance, fixed database name,
            // user name, password.
            string conString = null;

            // With no selection the user typed an instance name. The caller's con (passed by ref)
            // is then filled from the text and the built-in FN credentials.
            if (cmb.SelectedItem == null)
            {
                //接続文字列生成
                conString = string.Format(
                                   Resource.Db.CONNECTION_STRING_V8
                                 , cmb.Text
                                 , "F80_ＦＮ基本情報"
                                 , Resource.Db.INSTANCE_USERNAME_FN_V8
                                 , Resource.Db.INSTANCE_PASSWORD_FN_V8
                                 );
                con.InstanceName = cmb.Text;
                con.UserName     = Resource.Db.INSTANCE_USERNAME_FN_V8;
                con.Password     = Resource.Db.INSTANCE_PASSWORD_FN_V8;
            }
            else
            {
                // A chosen history entry replaces the caller's con through ref, so a password
                // entered later is written onto that same entry object.
                con = (DObjDBConnectionInfo)cmb.SelectedItem;
                //接続文字列生成
                conString = string.Format(
                                   Resource.Db.CONNECTION_STRING_V8
                                 , con.InstanceName
                                 , "F80_ＦＮ基本情報"
                                 , con.UserName
                                 , con.Password
                                 );
            }

            SqlConnection sconn = new SqlConnection();
            SqlCommand scmd = new SqlCommand();

            // Loops until Open succeeds. Each SqlException shows a message and asks for a new
            // password, and the connection string is rebuilt from con before the next try. A null
            // from the dialog saves the history and returns null.
            for (; ; )
            {
                sconn.ConnectionString = conString;

                //サーバ接続
                try
                {
                    sconn.Open();
                    break;
                }
                catch (SqlException)
                {
                    //リストより削除
                    if (cmb.SelectedItem != null)
                    {
                        // Only a selected entry is removed; a typed instance has not been added to
                        // rrk yet.
                        rrk.Remove((DObjDBConnectionInfo)cmb.SelectedItem);
                    }

                    //メッセージ表示
                    MessageBox.Show(Resource.Message.IR500_009, "", MessageBoxButton.OK, MessageBoxImage.Asterisk);

                    // パスワード変更ダイアログ表示
                    con.Password = K_FN_CLIENT.View.Z630_001_ConnectionPassword.Execute(owner);
                    // A null password ends the method here, before any query or history addition
                    // for this instance.
                    if (con.Password == null) {
                        // キャンセルなら接続文字列リストを保存して終了。
                        Properties.Settings.Default.SERVER_HISTORY_V8 = XmlSerializerUtility.InstanceToString<ObservableCollection<DObjDBConnectionInfo>>(rrk);
                        Properties.Settings.Default.Save();

                        return null;
                    }

                    //接続文字列生成
                    conString = string.Format(
                                       Resource.Db.CONNECTION_STRING_V8
                                     , con.InstanceName
                                     , "F80_ＦＮ基本情報"
                                     , con.UserName
                                     , con.Password
                                     );
                }
            }
            //サーバ探索パス取得
            scmd.CommandText     = "SELECT ServerDrive FROM 基本情報";
            scmd.Connection      = sconn;
            // SqlCommand.CommandTimeout is in seconds.
            scmd.CommandTimeout  = 9000;
            SqlDataReader reader = scmd.ExecuteReader(); //データリーダーの作成
            
            string serBaseDir = null;
            // Each row overwrites serBaseDir, so with several rows the last one wins and with none
            // it stays null.
            while (reader.Read())
            {
                serBaseDir = (string)reader.GetValue(0);
            }
            sconn.Close();

            //コード保存
            if (cmb.SelectedItem == null)
            {
                // A typed instance that connected is added to the history and made the selection,
                // and both the history and the recent server are saved.
                rrk.Add(con);
                cmb.SelectedItem = con;
                Properties.Settings.Default.SERVER_HISTORY_V8 = XmlSerializerUtility.InstanceToString<ObservableCollection<DObjDBConnectionInfo>>(rrk);
                Properties.Settings.Default.Save();
                Properties.Settings.Default.RECENT_SERVER_V8 = XmlSerializerUtility.InstanceToString<DObjDBConnectionInfo>(con);
                Properties.Settings.Default.Save();
            }
            else
            {
                // An existing entry is already in the history, so only the recent server is saved.
                Properties.Settings.Default.RECENT_SERVER_V8 = XmlSerializerUtility.InstanceToString<DObjDBConnectionInfo>(con);
                Properties.Settings.Default.Save();
            }

            // The host is looked up for every instance but used only in the non-local branch
            // below.
            var SQLHOSTNAME = WebServiceCallUtility.QueryHostFromInstance(con.InstanceName);
            // For a remote instance the value read from the database is dropped and the result
            // becomes \\host\ built from the looked-up host. A local instance keeps the database
            // value, which may be null.
            if (!isLocalHost(con.InstanceName))
            {
                //UNCパスを取得するため、ホスト名からパスを組み立て
                serBaseDir = string.Format("\\\\{0}\\", SQLHOSTNAME);
            }
           
            return serBaseDir;
        }

        //==============================================================
        // 「接続先InstanceのServer」と「DB側PCのMachineName」が同じかどうか評価する。
        //　
        // ※「Instance名」は「PCのMachineName」が先頭に付いてますが、
        // 「データベースエンジンにアクセス可能なアドレスが含まれてる。」って書いてますので、
        // 絶対的なPCネームではない事に注意。

        /// <summary>
        /// DB側のPCが使ってる「Machine名。ConnectionString変換した場合。」が、ローカルのマシン名を使ったかどうかを調べる。
        /// </summary>
        /// <param name="con">Instance名</param>
        /// <returns></returns>
        public static bool isLocalHost(string con)
        {
            DObjClientUserInfo info = DObjClientUserInfo.Instance;

            // The host comes from the same lookup used in ChkServerConectionV8, so both methods
            // agree on which host an instance names.
            var sqlhost = WebServiceCallUtility.QueryHostFromInstance(con);

            //Instance名から取得したホスト名が「localhost」と一致すれば、TRUEを返す。
            if (WebServiceCallUtility.IsCaseInsensitiveEquals(sqlhost, "localhost"))
            {
                // The match is case-insensitive, so a host of LOCALHOST also counts as local.
                return true;
            }
            else
            {
                // Any other host is local only if it equals this computer's name, again ignoring
                // case.
                var local = Environment.MachineName;
                if (WebServiceCallUtility.IsCaseInsensitiveEquals(sqlhost, local))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        //==============================================================
    }
}
