/*
 * Prepares the folders and data for the selected buken, starts an external CAD or Shot program for
 * it, and handles that program's exit. Execute builds an instance and runs execCAD. execCAD asks
 * the server for a folder root, choosing the endpoint by RssFlg and ShuzenFlg. It ensures the
 * server and local folders exist, writes CAD master data, and in cloud mode downloads the zipped
 * buken folder. Then, if the menu has no process yet, it starts one of three launch variants.
 * Fields filled during launch are shared with the exit handlers, which rewrite SelvodorDin.ini or
 * zip and upload the folder back in chunks.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Diagnostics;
using K_FN_CLIENT.CAD;
using PRINELIX.CAD;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using System.Reflection;
using K_FN_CLIENT_USER;
using System.IO.Compression;
using System.Net.Http;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// One instance is created per Execute call, so its fields describe one launch and stay alive
    /// through the process's Exited handlers.
    /// </summary>
    public class Z620_000_CadUtility
    {
        /// <summary>
        /// Holds the request built in execCAD. Its QueryBukenBase is sent to the folder endpoints,
        /// and its InstallDrive is the base for local paths.
        /// </summary>
        private VmShiageLandania vmXMLFile { get; set; }
        /// <summary>
        /// Awaits all preparation and the start of the external process, but not the process's
        /// exit. The owner must be a C010_001_ProcessMenu or the cast in cadExecProc throws
        /// InvalidCastException.
        /// </summary>
        public static async Task<Z620_000_CadUtility> Execute(Window owner)
        {

            Z620_000_CadUtility _cadUtil = new Z620_000_CadUtility();
            await _cadUtil.cadExecProc(owner);

            return _cadUtil;

        }

        /// <summary>
        /// The boolean from execCAD is not passed on; this method returns true once execCAD has
        /// completed.
        /// </summary>
        private async Task<bool> cadExecProc(Window owner)
        {
            // Stored so the launched process can be kept in the menu's proc and so the exit
            // handlers can call ZumenClosed and use its Dispatcher.
            this._cpm = (C010_001_ProcessMenu)owner;
            await this.execCAD(owner.Title);
            return true;
        }

        private FNCADBuilder _userCB;
        private C010_001_ProcessMenu _cpm;

        /// <summary>
        /// Set to true in execCAD only when the buken name is found in ZUMEN01.dat or in the ini
        /// file. proc_ExitedRSS uses it to choose between rewriting the ini and appending a new
        /// entry.
        /// </summary>
        System.Nullable<bool> tmp_flag = false;
        /// <summary>
        /// Path of SelvodorDin.ini, set in the RSS and Shuzen branches and opened again for writing
        /// in proc_ExitedRSS.
        /// </summary>
        private string pathfksdini;
        /// <summary>
        /// Path of ZUMEN01.dat, read before launch and read again after the process exits.
        /// </summary>
        private string rssdat;

        private string bukenName;

        /// <summary>
        /// Lines of ZUMEN01.dat split on CRLF. Index 0 is compared with the buken name and index 1
        /// is used as the drawing name.
        /// </summary>
        private string[] Zumen;
        /// <summary>
        /// Lines of the ini file as read before launch. proc_ExitedRSS rewrites the file from this
        /// snapshot, not from a fresh read.
        /// </summary>
        private string[] fksdin;
        /// <summary>
        /// Holds the result of the most recent split of an ini line on '=': key at index 0, value
        /// at index 1.
        /// </summary>
        private string[] fkskugiri;
        /// <summary>
        /// Encoding taken from the FILE_ENCODING setting. The same encoding is used for reading and
        /// rewriting, so the ini file keeps its encoding.
        /// </summary>
        private Encoding sjisEnc;


        /// <summary>
        /// Returns false if the folder request fails, master output fails, or the cloud download
        /// fails; the last two show a message box first. Otherwise it returns true, including the
        /// reference-mode early returns in the RSS and Shuzen branches, which launch nothing.
        /// </summary>
        private async Task<bool> execCAD(string strTitle)
        {

            // The session singleton supplies the connection, user and buken. SelectedBuken must be
            // set, or reading BUKEN_NM throws.
            this.vmXMLFile = new VmShiageLandania()
            {
                QueryBukenBase = new WsQueryBukenBase()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                },
                InstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive,
                LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM

            };

            var http = KHttpClient.Instance;
            HttpResponseMessage resMsg = null;

            // RssFlg takes precedence over ShuzenFlg, and FnShot is the fallback. The launch
            // branch below is chosen with the same priority, so the endpoint and the launched
            // program always match.
            if (DObjClientUserInfo.Instance.RssFlg)
            {
                resMsg = await http.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetSystemFolderRSS", this.vmXMLFile.QueryBukenBase);
            }
            else if (DObjClientUserInfo.Instance.ShuzenFlg)
            {
                resMsg = await http.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetSystemFolderRSS2", this.vmXMLFile.QueryBukenBase);
            }
            else
            {
                resMsg = await http.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetSystemFolderFnShot", this.vmXMLFile.QueryBukenBase);
            }

            // Any status other than OK_NORMAL ends the method with false and shows no message.
            if (resMsg.GetStatus().ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>()
                != ServiceStatusConstant.G100_WRITE_SHOT_DATA.OK_NORMAL)
            {
                return false;
            }

            // The response body is the server folder root, and the buken name is appended to it;
            // for example, root X:\Root and buken A give X:\Root\A.
            string onPermiseShotDataPath = resMsg.GetResponseObject<string>();

            //fnShotのShotデータは端末直置き
            bukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;

            string onPermiseShotFusezuPath = null;
            onPermiseShotFusezuPath = onPermiseShotDataPath + "\\" + bukenName;

            //Fnshot5.88　クライアントの端末の直下にShotDataフォルダを置く
            string localShotFusezuPath = this.vmXMLFile.InstallDrive + Properties.Settings.Default.FOLDER_NAME_SHOT
               + "\\" + bukenName;
            // In cloud mode the server folder cannot be checked from the client file system, so it
            // is checked through ExistShotFolder. If that does not return OK_NORMAL,
            // CreateShotFolder is called. The creation response is kept in resMsg but is not
            // inspected later.
            if (KHttpClient.IsCloudMode)
            {
                resMsg = await http.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/ExistShotFolder", onPermiseShotFusezuPath);
                resMsg = resMsg.GetStatus().ToEnum<ServiceStatusConstant.G100_WRITE_SHOT_DATA>()
                      == ServiceStatusConstant.G100_WRITE_SHOT_DATA.OK_NORMAL ?
                       resMsg : await http.SendAbsoluteRequestAsync<string>("G100_ShiageLandania.svc/CreateShotFolder", onPermiseShotFusezuPath);
            }
            else
            {
                // Outside cloud mode the server path is accessed directly. CreateDirectory also
                // builds any missing parent folders.
                if (!Directory.Exists(onPermiseShotFusezuPath))
                {
                    Directory.CreateDirectory(onPermiseShotFusezuPath);
                }
            }

            // The local Shot folder under the install drive is created in every mode, because it
            // is passed as the third argument to the Shot program.
            if (!Directory.Exists(localShotFusezuPath))
            {
                Directory.CreateDirectory(localShotFusezuPath);
            }

            //会社設定マスタからShot割付指示フラグ取得
            var comSetting = await DataLoader.GetComOptionInf();
            var udtMstComOptionInf = comSetting;
            // A null flag in the company settings counts as true.
            var cadShotSijiFlg = udtMstComOptionInf.COM_BRIMENIX_SHIJI_FLG ?? true;

            // Kept because onPermiseShotFusezuPath is replaced in cloud mode and again when
            // arguments are built. The RSS and Shuzen launches always use this server path.
            string arguOnPermiseShotFusezuPath = onPermiseShotFusezuPath;
            // Writes the CAD master data into the server buken folder. On failure a warning is
            // shown and the method stops before any download or launch.
            var outputCad = await OutPutCADMstData.outputCADMstData(onPermiseShotFusezuPath, this.vmXMLFile.QueryBukenBase, KHttpClient.Instance.BaseUri, cadShotSijiFlg, false);

            if (!outputCad)
            {
                MessageBox.Show(Message.EG100_044, strTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Both flags reach the Shot program as command-line text. In cloud mode the cloud flag
            // takes the CAD_CLOUD_FLAG setting instead of "false".
            string cloudShotFlag = "false";
            string commitionComputing = "false";

            if (KHttpClient.IsCloudMode)
            {
                // Built from the client install drive plus the FNSHOT folder setting; the
                // downloaded copy is extracted here.
                var onPermiseFnShotDataPath = this.vmXMLFile.InstallDrive
                   + Properties.Settings.Default.FOLDER_NAME_FNSHOT;

                // Replaces the local copy of the buken folder with the server's zip. Failure shows
                // EZ999_008 and aborts the launch.
                bool dataDownloadStatus = await this.downloadCADFolder(onPermiseFnShotDataPath, onPermiseShotFusezuPath, this.bukenName);

                if (!dataDownloadStatus)
                {
                    MessageBox.Show(Message.EZ999_008, strTitle, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // From here the first launch path points at the downloaded local copy, not at the
                // server folder.
                onPermiseShotFusezuPath = onPermiseFnShotDataPath + "\\" + this.bukenName;

                cloudShotFlag = Properties.Settings.Default.CAD_CLOUD_FLAG;
            }

            //2021/01/01 CAD・BIM同時起動フラグ
            if (DObjDBConnectionInfo.IsReferenceModeClient)
            {
                // In reference mode the flag is sent as "true". The RSS and Shuzen branches
                // instead return without starting anything.
                commitionComputing = "true";
            }

            // Launches only when the menu holds no process. If one is already set, nothing starts
            // and the method still returns true.
            if (this._cpm.proc == null)
            {
                #region FNSHOTのZUMENファイルの読み込みと同時起動の値を入れる

                // RSS launch: the CAD executable opens an .FDR file chosen from ZUMEN01.dat or the
                // ini file.
                if (DObjClientUserInfo.Instance.RssFlg == true)
                {
                    if (DObjDBConnectionInfo.IsReferenceModeClient)
                    {
                        return true;
                    }

                    string cutFDRname = "";
                    bool isHaveBukenName = false;
                    this.sjisEnc = System.Text.Encoding.GetEncoding(Properties.Settings.Default.FILE_ENCODING);

                    #region パス
                    // The CAD folder is a sibling of the executable's folder; for example, an exe
                    // in X:\App\Bin gives X:\App combined with Files.FKSCAD.
                    string codeBase = Assembly.GetExecutingAssembly().Location;           //実行ファイルのパス
                    string exeDirPath = Path.GetDirectoryName(codeBase);                         //実行ファイルのディレクトリのパス
                    string fnFNSHOTFolderPath = Path.GetDirectoryName(exeDirPath);         //K-FN_COLLECTION
                    fnFNSHOTFolderPath = Path.Combine(fnFNSHOTFolderPath, Files.FKSCAD);

                    string pathfncad = Path.Combine(fnFNSHOTFolderPath, Files.FNCAD01_EXE);     //フルパスfnCAD.EXE
                    this.rssdat = Path.Combine(fnFNSHOTFolderPath, "ZUMEN01.dat");         //フルパスZUMEN.DAT
                    this.pathfksdini = Path.Combine(fnFNSHOTFolderPath, "SelvodorDin.ini");     //フルパスFKSDIN.INI
                    #endregion


                    // Server buken path with a trailing backslash, taken from the copy saved
                    // before any cloud-mode rewrite.
                    var filename = arguOnPermiseShotFusezuPath + @"\";
                    this._cpm.proc = new Process();

                    this._cpm.proc.StartInfo.FileName = pathfncad;

                    //FKSDIN.ini読み込み
                    using (StreamReader sr = new StreamReader(this.pathfksdini, this.sjisEnc))
                    {
                        // Splitting with StringSplitOptions.None keeps empty entries, so an empty
                        // file becomes one element "". proc_ExitedRSS relies on this to detect an
                        // empty ini.
                        this.fksdin = (sr.ReadToEnd()).Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    }
                    //ZUMEN.dat読み込み
                    using (StreamReader sr = new StreamReader(this.rssdat, this.sjisEnc))
                    {
                        this.Zumen = (sr.ReadToEnd()).Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    }
                    //ZUMENファイルの配列０番目が物件とマッチしたか(していたら書き込み)
                    if (Zumen[0] == bukenName)
                    {
                        // When the first ZUMEN line is the buken name, its second line names the
                        // drawing. ZUMEN01.dat must have at least two lines, or Zumen[1] throws.
                        tmp_flag = true;
                        cutFDRname = Zumen[1] + ".FDR";
                        _cpm.proc.StartInfo.Arguments = filename + " " + cutFDRname;
                    }
                    //FKSDIN.iniと物件が一致するか判定
                    else
                    {
                        // Scans every line without breaking, so the last line whose key matches
                        // wins. A matching line with no '=' would make fkskugiri[1] throw
                        // IndexOutOfRangeException.
                        for (int i = 0; i < fksdin.Length; i++)
                        {
                            fkskugiri = fksdin[i].Split('=');

                            if (fkskugiri[0] == bukenName)
                            {
                                isHaveBukenName = true;
                                tmp_flag = true;
                                cutFDRname = fkskugiri[1] + ".FDR";
                                _cpm.proc.StartInfo.Arguments = filename + " " + cutFDRname;
                            }
                        }
                        //物件と一致しなかったら「¥」を入れてファイル作成
                        if (!isHaveBukenName)
                        {
                            // With no match, cutFDRname is still empty, so only the folder path
                            // and a trailing space are set.
                            _cpm.proc.StartInfo.Arguments = filename + " " + cutFDRname;
                        }
                    }

                    // This assignment replaces any Arguments set above, so the final argument is
                    // the folder path, Display.TXT_HALF_BLANK, and the .FDR name (empty if nothing
                    // matched).
                    onPermiseShotFusezuPath = filename + Display.TXT_HALF_BLANK + cutFDRname;
                    _cpm.proc.StartInfo.Arguments = onPermiseShotFusezuPath;

                    this._cpm.proc.EnableRaisingEvents = true;
                    // Exited fires only because EnableRaisingEvents is true. With no
                    // SynchronizingObject it runs on a thread-pool thread, not the UI thread.
                    this._cpm.proc.Exited += new EventHandler(proc_ExitedRSS);

                    // Not awaited; execCAD returns true while the CAD program is still running.
                    this._cpm.proc.Start();
                }
                else if (DObjClientUserInfo.Instance.ShuzenFlg == true)
                {
                    // Shuzen launch: same lookup as RSS, but it builds arguments differently and
                    // keeps whatever was set in each case.
                    if (DObjDBConnectionInfo.IsReferenceModeClient)
                    {
                        return true;
                    }

                    string cutFDRname = "";
                    bool isHaveBukenName = false;
                    this.sjisEnc = System.Text.Encoding.GetEncoding(Properties.Settings.Default.FILE_ENCODING);

                    #region パス
                    string codeBase = Assembly.GetExecutingAssembly().Location;           //実行ファイルのパス
                    string exeDirPath = Path.GetDirectoryName(codeBase);                         //実行ファイルのディレクトリのパス
                    string fnFNSHOTFolderPath = Path.GetDirectoryName(exeDirPath);         //K-FN_COLLECTION
                    fnFNSHOTFolderPath = Path.Combine(fnFNSHOTFolderPath, Files.FKSCAD);

                    string pathfncad = Path.Combine(fnFNSHOTFolderPath, Files.FNCAD01_EXE);     //フルパスfnCAD.EXE
                    this.rssdat = Path.Combine(fnFNSHOTFolderPath, "ZUMEN01.dat");         //フルパスZUMEN.DAT
                    this.pathfksdini = Path.Combine(fnFNSHOTFolderPath, "SelvodorDin.ini");     //フルパスFKSDIN.INI
                    #endregion


                    // No trailing backslash here; each case adds its own separator.
                    var filename = arguOnPermiseShotFusezuPath;
                    this._cpm.proc = new Process();

                    this._cpm.proc.StartInfo.FileName = pathfncad;

                    //FKSDIN.iniと物件が一致するか判定
                    using (StreamReader sr = new StreamReader(this.pathfksdini, this.sjisEnc))
                    {
                        this.fksdin = (sr.ReadToEnd()).Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    }

                    //ZUMEN.dat読み込み
                    using (StreamReader sr = new StreamReader(this.rssdat, this.sjisEnc))
                    {
                        this.Zumen = (sr.ReadToEnd()).Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    }

                    //ZUMENファイルの配列０番目が物件とマッチしたか(していたら書き込み)
                    if (this.Zumen[0] == this.bukenName)
                    {
                        this.tmp_flag = true;
                        cutFDRname = this.Zumen[1] + ".FDR";
                        // For example, X:\Root\A with Zumen[1] "Z1" gives "X:\Root\A\ Z1.FDR".
                        this._cpm.proc.StartInfo.Arguments = filename + "\\ " + cutFDRname;
                    }
                    //FKSDIN.iniと物件が一致するか判定
                    else
                    {
                        for (int i = 0; i < this.fksdin.Length; i++)
                        {
                            this.fkskugiri = this.fksdin[i].Split('=');

                            if (this.fkskugiri[0] == this.bukenName)
                            {
                                isHaveBukenName = true;
                                this.tmp_flag = true;
                                cutFDRname = this.fkskugiri[1] + ".FDR";
                                this._cpm.proc.StartInfo.Arguments = filename + "\\ " + cutFDRname;
                            }
                        }
                        //物件と一致しなかったら「¥」を入れてファイル作成
                        if (!isHaveBukenName)
                        {
                            // The backslash is appended only here. With cutFDRname empty the
                            // argument becomes "X:\Root\A\ ".
                            filename = filename + @"\";
                            _cpm.proc.StartInfo.Arguments = filename + " " + cutFDRname;
                        }
                    }

                    this._cpm.proc.EnableRaisingEvents = true;
                    this._cpm.proc.Exited += new EventHandler(proc_ExitedRSS);

                    this._cpm.proc.Start();
                }
                else
                {
                    // Each path is wrapped in quotes so embedded spaces stay one argument; ?? ""
                    // keeps the quotes even for a null path. In cloud mode this path is the
                    // downloaded local copy.
                    string oNPermiseFnShotDataPath = "\"" + (onPermiseShotFusezuPath ?? "") + "\"";
                    // The first and second launch arguments hold the same value.
                    string clientShotFusezuPath = "\"" + (onPermiseShotFusezuPath ?? "") + "\"";
                    string Nlocalshotpath = "\"" + (localShotFusezuPath ?? "") + "\"";
                    cloudShotFlag = cloudShotFlag ?? "";
                    commitionComputing = commitionComputing ?? "";

                    //ｵﾝﾌﾟﾚﾏｽﾀﾃﾞｰﾀﾌﾟﾗｽFusezu
                    //Fnshot5.99用のShotデータフォルダが端末を直置きになったため
                    // "サーバーのFusezu" + "クライアント" + "クライアントのFusezu" + "クラウドか" + "オフプレか"
                    onPermiseShotFusezuPath = oNPermiseFnShotDataPath + Display.TXT_HALF_BLANK
                        + clientShotFusezuPath + Display.TXT_HALF_BLANK + Nlocalshotpath + Display.TXT_HALF_BLANK
                        + cloudShotFlag + Display.TXT_HALF_BLANK + commitionComputing;

                    // Arguments are, in order: the server or cloud-copy folder twice, the local
                    // Shot folder, the cloud flag and the reference-mode flag, separated by
                    // Display.TXT_HALF_BLANK.
                    this._cpm.proc = new Process();
                    this._cpm.proc.StartInfo.FileName = Properties.Settings.Default.SHOT_EXE_NAME;

                    this._cpm.proc.StartInfo.Arguments = onPermiseShotFusezuPath;
                    this._cpm.proc.EnableRaisingEvents = true;

                    //２０２１:１０:２５:① FNSHOTのアップロードとダウンロードの処理追加
                    if (KHttpClient.IsCloudMode == true)
                    {
                        // In cloud mode the exit handler uploads the edited folder before
                        // notifying the menu; otherwise proc_Exited only notifies.
                        this._cpm.proc.Exited += new EventHandler(proc_cloud_Exited);
                    }
                    else
                    {
                        //２０２１:１０:２５:① FNSHOTのアップロードとダウンロードの処理追加 ここまで
                        this._cpm.proc.Exited += new EventHandler(proc_Exited);
                    }

                    this._cpm.proc.Start();
                }
                #endregion
            }

            return true;
        }

        /// <summary>
        /// 親画面に終了したことを通知する(通常時)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void proc_Exited(object sender, EventArgs e)
        {
            //商談管理表画面に終了を通知（ゾーンを明示　ソースわかりやすくするため　2021/07/07）
            _cpm.ZumenClosed();
        }

        /// <summary>
        /// 親画面に終了したことを通知する(修図／RSS用)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void proc_ExitedRSS(object sender, EventArgs e)
        {
            //商談管理表画面に終了を通知（ゾーンを明示　ソースわかりやすくするため　2021/07/07）
            _cpm.ZumenClosed();
            //無事に初期化状態に戻ったので、ZUMEN情報を書き換える

            //ZUMEN.dat読み込み
            using (StreamReader sr = new StreamReader(this.rssdat, this.sjisEnc))
            {
                // Reread after the CAD program exits so Zumen[1] holds the drawing name the
                // program left in the file. Zumen[1] must exist.
                this.Zumen = (sr.ReadToEnd()).Split(new string[] { "\r\n" }, StringSplitOptions.None);
            }

            // True means the buken already has an entry, so the whole file is rewritten; false
            // means a new entry is added.
            if (this.tmp_flag == true)
            {
                // append false truncates the file, and every line of the pre-launch snapshot is
                // written back.
                using (StreamWriter sw = new StreamWriter(this.pathfksdini, false, this.sjisEnc))
                {
                    for (int n = 0; n < this.fksdin.Length; n++)
                    {
                        this.fkskugiri = this.fksdin[n].Split('=');
                        string line = this.fksdin[n];

                        // Lines without '=' are written unchanged. Lines with several '=' keep
                        // only the key and the first value; for example, "a=b=c" becomes "a=b".
                        if (this.fkskugiri.Length > 1)
                        {
                            // Every line keyed by the buken gets the new drawing name; for
                            // example, "A=Z1" with Zumen[1] "Z2" becomes "A=Z2".
                            if (this.fkskugiri[0] == this.bukenName)
                            {
                                this.fkskugiri[1] = this.Zumen[1];
                            }
                            line = this.fkskugiri[0] + "=" + this.fkskugiri[1];
                        }
                        // The last line is written without a newline, so the file does not gain a
                        // trailing CRLF and the next CRLF split gives the same line count.
                        if (n == this.fksdin.Length - 1)
                        {
                            sw.Write(line);
                        }
                        else
                        {
                            sw.WriteLine(line);
                        }
                    }
                }
            }
            else if (this.tmp_flag == false)
            {
                // An empty ini reads as the single element "". The entry is then written alone;
                // otherwise it is appended after a leading CRLF, because the file has no trailing
                // newline.
                if (this.fksdin[0] == "" && this.fksdin.Length == 1)
                {
                    using (StreamWriter sw = new StreamWriter(this.pathfksdini, false, this.sjisEnc))
                    {
                        sw.Write(this.bukenName + "=" + this.Zumen[1]);
                    }
                }
                else
                {
                    using (StreamWriter sw = new StreamWriter(this.pathfksdini, true, this.sjisEnc))
                    {
                        sw.Write("\r\n" + this.bukenName + "=" + this.Zumen[1]);
                    }
                }
            }
        }

        /// <summary>
        /// 親画面に終了したことを通知する(Fnshot用)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void proc_cloud_Exited(object sender, EventArgs e)
        {
            //商談管理表画面に終了を通知（ゾーンを明示　ソースわかりやすくするため　2021/07/07）
            if (DObjDBConnectionInfo.IsReferenceModeClient == false)
            {
                // Skipped in reference mode, so nothing is sent back to the server from such a
                // client.
                var uploadStatus = await this.uploadCADFolder();
                if (!uploadStatus)
                {
                    // Dispatcher.Invoke moves the message box onto the menu's UI thread, because
                    // this handler runs on a thread-pool thread.
                    _cpm.Dispatcher.Invoke(() => MessageBox.Show(_cpm, Message.EZ999_004, _cpm.Title, MessageBoxButton.OK, MessageBoxImage.Error));
                }
            }
            // The menu is notified whether or not the upload succeeded.
            _cpm.ZumenClosed();
        }

        /// <summary>
        /// Cadフォルダをダウンロードする。
        /// </summary>
        /// <param name="localCadPath">ローカルCADパス</param>
        /// <param name="serverCadFolderPath">サーバーCADパス</param>
        /// <param name="bukenName">物件名</param>
        /// <returns></returns>
        private async Task<bool> downloadCADFolder(string localCadPath, string serverCadFolderPath, string bukenName)
        {
            // Stays false unless the final chunk arrives and extraction and the file moves all
            // complete.
            bool isSuccess = false;

            KHttpClient http = KHttpClient.Instance;

            string installDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
            string tempZipPath = installDrive + Properties.Settings.Default.FOLDER_NAME_TEMP;
            // The temp zip is named after the current time to the second and has no extension.
            string tempZipFilePath = Path.Combine(tempZipPath, DateTime.Now.ToString("yyyyMMddHHmmss"));
            string localCadFolderPath = Path.Combine(localCadPath, bukenName);

            try
            {
                try
                {
                    // SplitCount 0 asks the service for the first chunk of the zipped server
                    // folder.
                    WsBukenOperationInfSplit wsDownload = new WsBukenOperationInfSplit
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        BukenFolderpath = serverCadFolderPath,
                        SplitCount = 0,
                    };

                    isSuccess = false;

                    // Each response carries one chunk plus the state for the next request.
                    // OK_NORMAL marks the last chunk; any other status keeps the loop going with
                    // the returned object.
                    while (!isSuccess)
                    {
                        var resMsg = await http.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/downloadBinaryData", wsDownload);
                        var status = resMsg.GetStatus();
                        var resStatus = status.ToEnum<ServiceStatusConstant.STATUS_OK_NG>();

                        if (resStatus == ServiceStatusConstant.STATUS_OK_NG.OK_NORMAL)
                        {
                            isSuccess = true;
                        }

                        // The response replaces the request, so the folder path and other
                        // server-provided state carry into the next call.
                        wsDownload = resMsg.GetResponseObject<WsBukenOperationInfSplit>();

                        // A null chunk ends the loop as a failure, even when the status was
                        // OK_NORMAL.
                        if (wsDownload.CompressionFile == null)
                        {
                            //オンプレ側の圧縮ファイルが0バイトですので、
                            //このループは終了させます。
                            isSuccess = false;
                            break;
                        }

                        // Chunk 0 creates or overwrites the temp file, and later chunks are
                        // appended in order.
                        if (wsDownload.SplitCount == 0)
                        {
                            File.WriteAllBytes(tempZipFilePath, wsDownload.CompressionFile);
                        }
                        else
                        {
                            using (FileStream fs = new FileStream(tempZipFilePath, FileMode.Append, FileAccess.Write))
                            {
                                fs.Write(wsDownload.CompressionFile, 0, wsDownload.CompressionFile.Length);
                            }
                        }

                        // The counter advances on the client, for example 0 to 1 to 2. A null
                        // SplitCount stays null.
                        wsDownload.SplitCount = (wsDownload.SplitCount == null) ? null : wsDownload.SplitCount + 1;
                        // Cleared so the received bytes are not sent back with the next request.
                        wsDownload.CompressionFile = null;

                    }

                    if (isSuccess)
                    {
                        //ダウンロードされた圧縮ファイルを解答した後に、
                        //originalFileフォルダへ移設して、元の場所へ戻す。

                        //物件Cadフォルダがない時には、作成する。
                        if (!Directory.Exists(localCadPath))
                        {
                            // The FNSHOT parent folder is created on first use. If the folder
                            // already exists, any old buken folder is removed instead, so
                            // extraction starts from an empty target.
                            Directory.CreateDirectory(localCadPath);
                        }
                        //物件Cadフォルダが既に存在する時には、フォルダごと削除する。
                        else if (Directory.Exists(localCadFolderPath))
                        {
                            Directory.Delete(localCadFolderPath, true);
                        }

                        // The zip is extracted into a folder named after the buken.
                        ZipFile.ExtractToDirectory(tempZipFilePath, localCadFolderPath);
                        // Every .FDS file found anywhere under the extracted tree is moved flat
                        // into OriginalFiles. Two files with the same name in different subfolders
                        // make File.Move throw, which turns into a false result.
                        var tempOriginalFilePath = Path.Combine(localCadFolderPath, "OriginalFiles");
                        Directory.CreateDirectory(tempOriginalFilePath);

                        DirectoryInfo localCadFolder = new DirectoryInfo(localCadFolderPath);
                        FileInfo[] fileInfo = localCadFolder.GetFiles("*.FDS", SearchOption.AllDirectories);

                        foreach (var fds in fileInfo)
                        {
                            File.Move(fds.FullName, Path.Combine(tempOriginalFilePath, fds.Name));
                        }
                    }
                    else
                    {
                        // Thrown only to reach the catch, so every failure path, whether network,
                        // IO or a missing final chunk, returns false instead of propagating.
                        throw new ArgumentException();
                    }

                }
                catch
                {
                    isSuccess = false;
                }
            }
            finally
            {
                // The temp zip is removed whether the download succeeded or not.
                File.Delete(tempZipFilePath);
            }

            return isSuccess;
        }


        /// <summary>
        /// Cadフォルダをアップロードする（FNSHOT→サーバー）。
        /// </summary>
        /// <returns>成功時true、失敗時false。</returns>
        private async Task<bool> uploadCADFolder()
        {
            bool isSuccess = true;

            KHttpClient http = KHttpClient.Instance;

            string bukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            // Same folder that downloadCADFolder extracts into, so the files edited by the Shot
            // program are the ones uploaded.
            string localCadFolderPath = DObjClientUserInfo.Instance.ClientInstallDrive
                                        + Properties.Settings.Default.FOLDER_NAME_FNSHOT + "\\" + bukenName;

            string installDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
            string tempZipPath = installDrive + Properties.Settings.Default.FOLDER_NAME_TEMP;
            string tempZipFilePath = Path.Combine(tempZipPath, DateTime.Now.ToString("yyyyMMddHHmmss"));

            var onPermiseUploadLimitByte = Properties.Settings.Default.ASHUKU_DATA_MAX_BYTE;
            int totalData = 0;

            try
            {
                //Tempフォルダへ圧縮ファイルを作成。
                tempZipFilePath = tempZipFilePath + ".TMP";
                // Only top-level files are zipped, because GetFiles has no SearchOption; the
                // OriginalFiles subfolder and its .FDS files are not uploaded.
                using (var zip = ZipFile.Open(tempZipFilePath, ZipArchiveMode.Create))
                {
                    //Folderのトップディレクトリのみ全部ZIPへ入れる。
                    DirectoryInfo tempLocalCad = new DirectoryInfo(localCadFolderPath);
                    FileInfo[] tempFile = tempLocalCad.GetFiles();
                    foreach (var temp in tempFile)
                    {
                        // Exclusion uses ordinal, case-sensitive substring matching; for example,
                        // "X.FDR" is skipped but "x.fdr" is included.
                        if (!temp.Name.Contains(".FDR")
                            && !temp.Name.Contains(".FDS")
                            && !temp.Name.Contains("_HeyaInf.xml")
                            && !temp.Name.Contains("_LandaniaInf.xml")
                            && !temp.Name.Contains("_ShotInf.xml")
                            && !temp.Name.Contains("_ShotKonkyoInf.xml")
                            && !temp.Name.Contains("_ShotZahyoInf.xml")
                            && !temp.Name.Contains("FolderInfo.XML")
                            && !temp.Name.Contains("DB接続情報.xml")
                        )
                        {
                            zip.CreateEntryFromFile(temp.FullName, temp.Name, CompressionLevel.Optimal);
                        }
                    }
                }

                UdtBukenKanri taishoBukenInf = new UdtBukenKanri() { BUKEN_NM = bukenName };

                using (FileStream fsUpload = new FileStream(tempZipFilePath, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader br = new BinaryReader(fsUpload))
                    {
                        // The whole zip is loaded into memory, and its length is cast to int.
                        Byte[] first = br.ReadBytes((int)fsUpload.Length);

                        // Zips larger than ASHUKU_DATA_MAX_BYTE are sent in chunks with increasing
                        // SplitCount; smaller ones go in a single request with SplitCount 0.
                        if (first.Length > onPermiseUploadLimitByte)
                        {
                            //ServiceのWrite2で圧縮ぢーたが付与プロTできないため
                            Int64 remainingData = 0;
                            remainingData = first.Length;
                            do
                            {
                                Byte[] second = new byte[onPermiseUploadLimitByte];

                                // Take returns at most the limit, so the last chunk is shorter.
                                // For example, 25 bytes with a limit of 10 gives chunks of 10, 10
                                // and 5 with SplitCount 0, 1 and 2.
                                second = first.Take(second.Length).ToArray();

                                var wsUpload = new WsBukenOperationInfSplit
                                {
                                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                                    BukenFolderpath = null,
                                    CompressionFile = second,
                                    FunctionFlg = false,
                                    SplitCount = totalData,
                                    TaishoBukenInf = taishoBukenInf,
                                    VersionInf = null,
                                };

                                var resMsg = await http.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", wsUpload);

                                var status = resMsg.GetStatus();
                                var resStatus = status.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>();

                                // Only OK_FAILRUE counts as failure and stops the loop; any other
                                // status is treated as accepted.
                                if (resStatus == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.OK_FAILRUE)
                                {
                                    isSuccess = false;
                                    break;
                                }

                                // Counts down by the full limit; in the 25-byte example it goes
                                // 25, 15, 5, then -5, which ends the loop.
                                remainingData -= onPermiseUploadLimitByte;

                                if (remainingData > 0)
                                {
                                    // Drops the bytes already sent, only while more data remains.
                                    first = first.Skip(second.Length).ToArray();
                                }

                                totalData++;

                            } while (remainingData > 0);
                        }
                        else
                        {
                            var wsUpload = new WsBukenOperationInfSplit
                            {
                                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                                BukenFolderpath = null,
                                CompressionFile = first,
                                FunctionFlg = false,
                                SplitCount = totalData,
                                TaishoBukenInf = taishoBukenInf,
                                VersionInf = null,
                            };

                            var resMsg = await http.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", wsUpload);
                            var status = resMsg.GetStatus();
                            var resStatus = status.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>();

                            if (resStatus == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.OK_FAILRUE)
                            {
                                isSuccess = false;
                            }
                        }
                    }
                    fsUpload.Close();
                }

                // If any chunk failed, the server-side move is not requested.
                if (!isSuccess)
                {
                    return false;
                }

                //補助図データをサーバー側へ戻す。
                var req = new WsBukenOperationInfSplit()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    TaishoBukenInf = taishoBukenInf,
                    BukenFolderpath = ""
                };

                // Asks the server to move the uploaded data into place for the buken. The status
                // is read with the same Z010 enum as the uploads.
                var resMsgg = await http.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/MoveFusezuToFNSHOT", req);
                var stattus = resMsgg.GetStatus();
                var resStatt = stattus.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>();

                if (resStatt == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.OK_FAILRUE)
                {
                    isSuccess = false;
                }
                else
                {
                    // On success the temp zip is deleted here; the finally block deletes it in
                    // every other case.
                    File.Delete(tempZipFilePath);
                }
            }
            catch
            {
                // Any exception from zipping, reading or the requests makes the method return
                // false.
                isSuccess = false;
            }
            finally
            {
                if (File.Exists(tempZipFilePath))
                {
                    File.Delete(tempZipFilePath);
                }
            }

            // proc_cloud_Exited shows EZ999_004 when this is false.
            return isSuccess;
        }
    }
}
