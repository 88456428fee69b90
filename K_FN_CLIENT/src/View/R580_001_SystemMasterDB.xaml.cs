/*
 * Runs a modal WPF dialog that imports selected system master databases from a V8 server into the
 * V9 system. The constructor restores the last connection and the connection history from user
 * settings. Connect validates the typed instance, checks the connection and stores the V8
 * credentials; OK then builds one DObjSystemMasterDBInf per target database from the checkbox
 * flags and hands the list to masterTorikomi. torikomiV8 takes a DB lock and, for each database,
 * calls a copy service, exports its tables to a temp folder, zips and uploads them, and asks the
 * server to create the V9 data. It then either writes or deletes the merged master data and
 * releases the lock. Connect must succeed before OK, because OK compares the combobox text with
 * the name that was last connected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// R580_001_SystemMasterDB.xaml の相互作用ロジック
    /// </summary>
    public partial class R580_001_SystemMasterDB : KXamRibbonWindow
    {
        #region 定数

        /// <summary>
        /// LOCAL_HOST
        /// </summary>
        private const string LOCAL_HOST = "localhost";

        #endregion

        #region プロパティ

        /// <summary>
        /// システムマスター取込みViewModel
        /// </summary>
        private VmSystemMasterTorikomi vmSystemMasterTorikomi { get; set; }

        /// <summary>
        /// 接続履歴
        /// </summary>
        private ObservableCollection<DObjDBConnectionInfo> captureServerRireki { get; set; }

        /// <summary>
        /// 最近接続したサーバー
        /// </summary>
        private DObjDBConnectionInfo recentCaptureServer { get; set; }

        /// <summary>
        /// V8DB情報
        /// </summary>
        private DObjDBConnectionInfo V8DBConnectionInfo { get; set; }

        /// <summary>
        /// V9DB情報
        /// </summary>
        private DObjDBConnectionInfo V9DBConnectionInfo { get; set; }

        /// <summary>
        /// サーバ名
        /// </summary>
        private string saveServerName { get; set; }

        /// <summary>
        /// サーバーのドライブ情報
        /// </summary>
        private string driveInfo { get; set; }

        /// <summary>
        /// システムマスター取込みデータ
        /// </summary>
        private IEnumerable<DObjSystemMasterDBInf> systemDBInfo { get; set; }

        /// <summary>
        /// 進捗ダイアログ
        /// </summary>
        private Z670_001_PrintProgress printProgress { get; set; }

        #endregion

        #region 独自メソッド

        /// <summary>
        /// R580_001_SystemMasterDB 処理
        /// </summary>
        /// <param name="owner"></param>
        public static void Execute(Window owner)
        {
            // Builds the dialog centred on its owner; ShowDialog below blocks until the window
            // closes, so the whole import runs inside this call.
            var window = new R580_001_SystemMasterDB
            {
                Owner = owner,
                WindowStartupLocation = WindowStartupLocation.CenterOwner,
            };
            window.ShowDialog();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private R580_001_SystemMasterDB()
        {
            // The defaults below are created before the settings are read, so an empty setting
            // still leaves recentCaptureServer and captureServerRireki as non-null objects that
            // Loaded and connect can use.
            this.InitializeComponent();
             
            //ViewModel初期化
            this.vmSystemMasterTorikomi = new VmSystemMasterTorikomi();

            //最近取り込んだ情報を出力
            this.recentCaptureServer = new DObjDBConnectionInfo();
            this.captureServerRireki = new ObservableCollection<DObjDBConnectionInfo>();

            //接続情報初期化
            this.V8DBConnectionInfo = new DObjDBConnectionInfo();
            this.V9DBConnectionInfo = new DObjDBConnectionInfo();

            //接続していたv8情報取得
            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.RECENT_SERVER_V8))
            {
                // The setting holds the last connected server as an XML-serialized
                // DObjDBConnectionInfo; it replaces the empty default only when the setting is not
                // blank.
                this.recentCaptureServer = XmlSerializerUtility.StringToInstance<DObjDBConnectionInfo>(Properties.Settings.Default.RECENT_SERVER_V8);
            }

            if (!String.IsNullOrWhiteSpace(Properties.Settings.Default.SERVER_HISTORY_V8))
            {
                // The history list is stored the same way and later becomes the server combobox's
                // ItemsSource.
                this.captureServerRireki = XmlSerializerUtility.StringToInstance<ObservableCollection<DObjDBConnectionInfo>>(Properties.Settings.Default.SERVER_HISTORY_V8);
            }

            // The view model created above is replaced here.
            this.setDataContext();
        }

        /// <summary>
        /// DataContextからViewModelを取得する
        /// </summary>
        private void setDataContext()
        {
            // The window works against whatever object the XAML assigns as DataContext; the
            // explicit cast throws if that object is of another type.
            this.vmSystemMasterTorikomi = (VmSystemMasterTorikomi)this.DataContext;
        }

        /// <summary>
        /// 画面起動時に呼ばれるイベント
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">イベント引数</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // A fresh selection object on each load; ok_Click reads its *_FLG values to decide
            // which masters to import.
            this.vmSystemMasterTorikomi.v8SelectInfo = new DObjV8To9SystemMasterSelectInf();

            // 接続履歴をコンボボックスへ設定
            this.server.ItemsSource = this.captureServerRireki;

            // コンボボックスの初期値設定
            if (this.captureServerRireki != null)
            {
                // The last used server is found in the history by matching instance name, user
                // name and password together, so an entry differing only in credentials is not
                // preselected.
                DObjDBConnectionInfo first = this.captureServerRireki.Cast<DObjDBConnectionInfo>().Where(shiage => shiage.InstanceName == this.recentCaptureServer.InstanceName && shiage.UserName == this.recentCaptureServer.UserName && shiage.Password == this.recentCaptureServer.Password).FirstOrDefault();

                // With no match the combobox is left without a selection, and the user must type
                // or pick a server before Connect.
                if (first != null)
                {
                    // Item, value and text are all set because instanceCheck, connect_Click and
                    // ok_Click read server.Text, not the selected item.
                    this.server.SelectedItem = first;
                    this.server.SelectedValue = first.InstanceName;
                    this.server.Text = first.InstanceName;
                }
            }

            // 設定画面では一括チェックのため
            this.selectAll_Click(null, null);
        }

        /// <summary>
        /// 接続 クリック
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">イベント引数</param>
        private void connect_Click(object sender, RoutedEventArgs e)
        {
            // チェック
            if (!this.instanceCheck())
            {
                // An instance name that fails instanceCheck stops here, before any connection
                // attempt or state change.
                return;
            }

            // A deep copy is edited so that a failed check leaves recentCaptureServer as it was.
            DObjDBConnectionInfo serverTemp = CommonUtility.DeepCopy(this.recentCaptureServer);
            // Only the instance name comes from the combobox; user name and password are carried
            // over from the last connection.
            serverTemp.InstanceName = this.server.Text;

            // An empty or null return is treated as a failed connection. The method takes the copy
            // and the combobox by ref and also receives the history list.
            this.driveInfo = TorikomiUtility.ChkServerConectionV8(this, this.captureServerRireki, ref serverTemp, ref server);
            if (string.IsNullOrEmpty(this.driveInfo))
            {
                // On failure nothing is stored, so saveServerName keeps its old value and OK still
                // refuses to run for the new text.
                return;
            }

            // 接続時のインスタンス名＋ログイン情報を退避
            if (serverTemp.InstanceName.StartsWith(LOCAL_HOST))
            {
                // Replaces the leading "localhost" with the machine name so the saved entry stays
                // meaningful elsewhere. Example: on machine PC01, "localhost\INST" (14 chars)
                // gives Substring(9, 5) = "\INST", so "PC01\INST" is stored.
                serverTemp.InstanceName = System.Environment.MachineName + serverTemp.InstanceName.Substring(LOCAL_HOST.Length, serverTemp.InstanceName.Length - LOCAL_HOST.Length);
            }

            // Committed only after a successful check; ver8ConnectionInfSetting below reads this
            // object.
            this.recentCaptureServer = serverTemp;

            //ver8設定変更
            this.ver8ConnectionInfSetting();

            // Records the text that was actually connected; ok_Click refuses to import if
            // server.Text no longer equals it.
            this.saveServerName = this.server.Text;
        }

        /// <summary>
        /// OK クリック
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">イベント引数</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {

            //サーバ名が変更されている場合処理しない
            if (!this.instanceCheck())
            {
                // Same validation as Connect, so an edited or invalid name is caught before the
                // comparison below.
                return;
            }

            // This also covers the case where Connect was never pressed, since saveServerName is
            // then null and differs from any text that passed instanceCheck.
            if (this.saveServerName != this.server.Text)
            {
                // The user must press Connect again after changing the server name.
                MessageBox.Show(this, Message.ER500_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // V8システムマスター情報の作成
            List<DObjSystemMasterDBInf> systemDBInfoTemp = new List<DObjSystemMasterDBInf>();

            // Shared instance whose GetDBNameV8 returns general-name rows; HANYO_MEISHO_KBN picks
            // the database: 1 system, 2 unit, 3 use, 4 structure, 5 figure, 6 fittings-related.
            HanyoMeishoUtility hanyoMei = HanyoMeishoUtility.Instance;
            IEnumerable<UdtMstHanyoNmInf> dbName = await hanyoMei.GetDBNameV8();

            // A null result means the names could not be obtained, and nothing is imported.
            if (dbName == null)
            {
                MessageBox.Show(Message.EZ999_008, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 単位マスター
            if (this.vmSystemMasterTorikomi.v8SelectInfo.TANI_MST_FLG)
            {
                DObjSystemMasterDBInf tani = new DObjSystemMasterDBInf();
                // If no row has this KBN, DBName is left at its default, but the entry is still
                // added. Each single-table master below follows the same pattern with its own KBN.
                var tanimst = dbName.Cast<UdtMstHanyoNmInf>().Where(name => name.HANYO_MEISHO_KBN == 2).FirstOrDefault();
                if (tanimst != null)
                {
                    tani.DBName = tanimst.HANYO_NM;
                }

                // Each of these masters imports exactly one table from its own database.
                tani.TableName = new string[] { "単位ﾏｽﾀｰ" };
                systemDBInfoTemp.Add(tani);
            }

            // 用途マスター
            if (this.vmSystemMasterTorikomi.v8SelectInfo.YOTO_MST_FLG)
            {
                DObjSystemMasterDBInf youto = new DObjSystemMasterDBInf();
                var youtoMst = dbName.Cast<UdtMstHanyoNmInf>().Where(name => name.HANYO_MEISHO_KBN == 3).FirstOrDefault();
                if (youtoMst != null)
                {
                    youto.DBName = youtoMst.HANYO_NM;
                }

                youto.TableName = new string[] { "用途ﾏｽﾀｰ" };
                systemDBInfoTemp.Add(youto);
            }

            // 構造マスター
            if (this.vmSystemMasterTorikomi.v8SelectInfo.KOZO_MST_FLG)
            {
                DObjSystemMasterDBInf kozo = new DObjSystemMasterDBInf();
                var kozoMst = dbName.Cast<UdtMstHanyoNmInf>().Where(name => name.HANYO_MEISHO_KBN == 4).FirstOrDefault();
                if (kozoMst != null)
                {
                    kozo.DBName = kozoMst.HANYO_NM;
                }

                kozo.TableName = new string[] { "構造ﾏｽﾀｰ" };
                systemDBInfoTemp.Add(kozo);
            }
            // 姿図マスター
            if (this.vmSystemMasterTorikomi.v8SelectInfo.SUGATAZU_MST_FLG)
            {
                DObjSystemMasterDBInf sugatazum = new DObjSystemMasterDBInf();

                var sugatazuMst = dbName.Cast<UdtMstHanyoNmInf>().Where(name => name.HANYO_MEISHO_KBN == 5).FirstOrDefault();
                if (sugatazuMst != null)
                {
                    sugatazum.DBName = sugatazuMst.HANYO_NM;
                }

                sugatazum.TableName = new string[] { "姿図ﾏｽﾀｰ" };
                systemDBInfoTemp.Add(sugatazum);
            }
            // 建具関連マスター
            if (this.vmSystemMasterTorikomi.v8SelectInfo.TATEGU_KANREN__MST_FLG)
            {
                DObjSystemMasterDBInf tatei = new DObjSystemMasterDBInf();
                var tateguKanren = dbName.Cast<UdtMstHanyoNmInf>().Where(name => name.HANYO_MEISHO_KBN == 6).FirstOrDefault();
                if (tateguKanren != null)
                {
                    tatei.DBName = tateguKanren.HANYO_NM;
                }

                tatei.TableName = new string[] { "建具関連ﾏｽﾀｰ" };
                systemDBInfoTemp.Add(tatei);
            }
            // 共通オプション
            if (this.vmSystemMasterTorikomi.v8SelectInfo.COM_OPT_FLG)
            {
                DObjSystemMasterDBInf common = new DObjSystemMasterDBInf();
                // This entry uses a fixed database name rather than a looked-up one. ExportV8
                // later strips its "F80_" prefix, so names are expected to start with those four
                // characters.
                common.DBName = "F80_科目設定";
                common.TableName = new string[] { "科目設定" };
                systemDBInfoTemp.Add(common);
            }

            // 学習マスター
            // 共通オプション
            // 計算条件設定
            // COMPASS出力設定
            int tableLen = 0;

            // システム系DB情報の作成
            if (this.vmSystemMasterTorikomi.v8SelectInfo.GAKUSHU_MST_FLG
                || this.vmSystemMasterTorikomi.v8SelectInfo.COM_OPT_FLG
                || this.vmSystemMasterTorikomi.v8SelectInfo.CALC_OPT_FLG
                || this.vmSystemMasterTorikomi.v8SelectInfo.COMPASS_FLG)
            {
                // The learning, option, calculation and COMPASS flags all share one entry for the
                // KBN 1 system database, whose table list depends on the flags.
                DObjSystemMasterDBInf system = new DObjSystemMasterDBInf();
                var systemMst = dbName.Cast<UdtMstHanyoNmInf>().Where(name => name.HANYO_MEISHO_KBN == 1).FirstOrDefault();
                if (systemMst != null)
                {
                    system.DBName = systemMst.HANYO_NM;
                }

                // tableLen is kept equal to the number of names added here, because the array
                // below is sized from it.
                List<string> tableName = new List<string>();

                if (this.vmSystemMasterTorikomi.v8SelectInfo.GAKUSHU_MST_FLG)
                {
                    tableName.Add("学習マスター");
                    tableLen++;
                }
                if (this.vmSystemMasterTorikomi.v8SelectInfo.COM_OPT_FLG
                    || this.vmSystemMasterTorikomi.v8SelectInfo.CALC_OPT_FLG)
                {
                    // Common options and calculation conditions both need the five option tables,
                    // so they are added once when either flag is set.
                    tableName.Add("オプション");
                    tableName.Add("オプションＶ２");
                    tableName.Add("オプションＶ３");
                    tableName.Add("オプションＶ４");
                    tableName.Add("オプションＶ５");
                    tableLen = tableLen + 5;
                }
                if (this.vmSystemMasterTorikomi.v8SelectInfo.CALC_OPT_FLG)
                {
                    // Example: with every flag set, the list is 1 + 5 + 7 = 13 tables and tableLen
                    // is 13.
                    tableName.Add("資料数量設定");
                    tableName.Add("ﾏｲﾅｽ部位設定");
                    tableName.Add("自動部位設定");
                    tableName.Add("大小部位定義");
                    tableName.Add("部位ｺｰﾄﾞ設定");
                    tableName.Add("自動演算式");
                    tableName.Add("ﾒﾓﾘ式マスター");
                    tableLen = tableLen + 7;
                }
                // COMPASS needs only option V4 and V5, and these are added only when the option
                // tables are not already in the list, so they never appear twice. Example: COMPASS
                // alone gives a 2-table list.
                if ((
                   !this.vmSystemMasterTorikomi.v8SelectInfo.COM_OPT_FLG
                  && !this.vmSystemMasterTorikomi.v8SelectInfo.CALC_OPT_FLG)
                  && this.vmSystemMasterTorikomi.v8SelectInfo.COMPASS_FLG)
                {
                    tableName.Add("オプションＶ４");
                    tableName.Add("オプションＶ５");
                    tableLen = tableLen + 2;
                }

                // The array has tableLen slots and the loop fills tableName.Count of them; the two
                // counts are kept equal by the branches above.
                system.TableName = new string[tableLen];

                for (int i = 0; i < tableName.Count; i++)
                {
                    system.TableName[i] = tableName[i];
                }

                // Added only when at least one of the four flags is set, so this entry always has
                // at least one table name.
                systemDBInfoTemp.Add(system);
            }

            // ウインドウの値を保持
            this.systemDBInfo = systemDBInfoTemp;

            // 取込みするマスターが無ければ終了
            if (this.systemDBInfo.Count() == 0)
            {
                // No checkbox was selected, so there is nothing to import.
                MessageBox.Show(this, Message.ER580_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 取込み開始
            await this.masterTorikomi();
        }

        /// <summary>
        /// キャンセル クリック イベント
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">イベント引数</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 一括 クリック イベント
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">イベント引数</param>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            //全て選択する
            this.tani.IsChecked = true;
            this.sugatazu.IsChecked = true;
            this.common.IsChecked = true;
            this.youto.IsChecked = true;
            this.tategu.IsChecked = true;
            this.calcCondition.IsChecked = true;
            this.kouzou.IsChecked = true;
            this.gakushu.IsChecked = true;
            this.compass.IsChecked = true;
        }

        /// <summary>
        /// 一括解除 クリック イベント
        /// </summary>
        /// <param name="sender">イベントハンドラ</param>
        /// <param name="e">イベント引数</param>
        private void rejectAll_Click(object sender, RoutedEventArgs e)
        {
            //全て選択解除する
            this.tani.IsChecked = false;
            this.sugatazu.IsChecked = false;
            this.common.IsChecked = false;
            this.youto.IsChecked = false;
            this.tategu.IsChecked = false;
            this.calcCondition.IsChecked = false;
            this.kouzou.IsChecked = false;
            this.gakushu.IsChecked = false;
            this.compass.IsChecked = false;
        }

        /// <summary>
        /// マスター取込み
        /// </summary>
        /// <returns>タスク</returns>
        private async Task masterTorikomi()
        {
            //取込みウインドウを開く
            this.printProgress = new Z670_001_PrintProgress(false, this);
            // The bar runs 0–100: 10 at start, up to 80 across the database loop, then 100 when
            // finished.
            this.printProgress.MaxValue = 100;

            //プログレスコントロールを開く
            this.printProgress.Show();

            // Only printLabel1 is used during the import, to show the current database name.
            this.printProgress.printLabel2.Content = null;
            // The dialog is disabled so that Connect or OK cannot start a second import while this
            // awaited work runs.
            this.IsEnabled = false;
            this.printProgress.printProgress.Value = 10;

            // The finally block closes the progress window and re-enables the dialog even if
            // torikomiV8 throws.
            try
            {
                await this.torikomiV8();
            }
            finally
            {
                // The flag is set on the progress window before Close is called.
                this.printProgress.cancelClick = true;
                printProgress.Close();

                this.IsEnabled = true;
            }
        }

        #region V8 処理

        /// <summary>
        /// V8マスターデータ取込み処理
        /// </summary>
        /// <returns>タスク</returns>
        private async Task torikomiV8()
        {
            // Each failure appends a line here. A non-empty message at the end is shown as a
            // warning, and an empty one as the success message.
            string message = string.Empty;
            // 1-based count of finished databases, used for the progress value.
            int progressCount = 1;
            KHttpClient khttp = KHttpClient.Instance;

            // 排他チェック
            UdtHaitaStatus status = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.MstBuki
                , DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
                , null
                , FnCommonConstant.LOCK_KBN.DbLock
            );
            // A null status ends the import without a message and without taking the lock.
            if (status == null)
            {
                return;
            }

            // Status 3, 1 and 2 each show a warning and return before any import work; any other
            // value continues with the lock held.
            switch (status.Status)
            {
                case 3:
                    MessageBox.Show(this, Resource.Message.IZ999_015, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                case 1:
                    MessageBox.Show(this, string.Format(Resource.Message.IZ999_009, status.UserName), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                case 2:
                    MessageBox.Show(this, string.Format(Resource.Message.IZ999_010, status.UserName), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
            }

            // The wait cursor is reset in the finally block.
            Mouse.OverrideCursor = Cursors.Wait;
            // Set once the normal unlock call is made, so the finally block unlocks only when an
            // exception left the try before that point.
            bool unlocked = false;
            try
            {
                // Stays true only if every database finishes; it decides between the write and
                // delete services after the loop.
                bool isSuccess = true;

                // Databases are processed in list order, and the first failure breaks out of the
                // loop, so later entries are skipped.
                foreach (DObjSystemMasterDBInf record in this.systemDBInfo)
                {
                    this.printProgress.printLabel1.Content = record.DBName;

                    WsVer8TakingInf ws = new WsVer8TakingInf();

                    // Source credentials come from the last successful Connect; the target
                    // connection comes from the logged-in client.
                    ws.V8DBConnectionInfo = this.V8DBConnectionInfo;
                    ws.V9DBConnectionInfo = DObjClientUserInfo.Instance.DBConnection;

                    // データベース名を格納
                    ws.DbName = record.DBName;

                    // 書き込むテーブル名
                    ws.SelectTableName = record.TableName;

                    // システムマスター取り込みサービスを呼出し
                    var response = await khttp.SendAbsoluteRequestAsync<WsVer8TakingInf>("R580_SystemMasterDB.svc/SystemMasterTakingCpoyV8SystemDB", ws);

                    // ステータス確認
                    string serviceStatus = ServiceUtility.GetStatus(response);

                    // エラーの場合エラー表示
                    if (serviceStatus.ToEnum<ServiceStatusConstant.R580_MASTER_TAKING>() == ServiceStatusConstant.R580_MASTER_TAKING.ERROR)
                    {
                        // A copy-service error stops the loop before anything is exported.
                        isSuccess = false;
                        message = message + string.Format(Resource.Message.ER500_002, record.DBName) + "\r\n";
                        break;
                    }

                    // 一時フォルダ情報設定
                    string tempPath = Path.GetTempPath();
                    // The timestamp keeps export folders from earlier runs apart.
                    DateTime datetime = DateTime.Now;

                    // The first table name is appended directly to the timestamp segment, giving a
                    // folder such as "<temp>\<yyyyMMddHHmmss>単位ﾏｽﾀｰ" rather than a subfolder.
                    string f80Folder = Path.Combine(tempPath, datetime.ToString("yyyyMMddHHmmss")) + ws.SelectTableName[0];

                    // 一時フォルダーに対象ディレクトリを作成
                    if (!Directory.Exists(f80Folder))
                    {
                        Directory.CreateDirectory(f80Folder);
                    }

                    // Export.exeを使用し、DB取り出し
                    isSuccess = this.ExportV8(f80Folder, ws);

                    if (isSuccess == false)
                    {
                        message = message + string.Format(Resource.Message.ER500_002, record.DBName) + "\r\n";
                        // On export failure the folder is removed here, because
                        // sendBinaryV8SystemData, which normally deletes it, is not reached.
                        Directory.Delete(f80Folder, true);
                        break;
                    }

                    // The archive sits next to the folder with ".TMP" appended to the folder path.
                    string tmpFile = f80Folder + ".TMP";
                    using (ZipArchive archive = ZipFile.Open(tmpFile, ZipArchiveMode.Create))
                    {
                        var dir = new DirectoryInfo(f80Folder);
                        // GetFiles is not recursive, so only files directly in the export folder
                        // are zipped, each under its bare file name.
                        var infos = dir.GetFiles();

                        foreach (var item in infos)
                        {
                            archive.CreateEntryFromFile(item.FullName, item.Name, CompressionLevel.Optimal);
                        }
                    }

                    // バイナリデータ送信
                    isSuccess = await this.sendBinaryV8SystemData(f80Folder, tmpFile, record);
                    if (!isSuccess)
                    {
                        message = message + string.Format(Resource.Message.ER500_002, record.DBName) + "\r\n";
                        break;
                    }

                    //サーバマスター取り込みサービスを呼出し
                    var responseMaster = await khttp.SendAbsoluteRequestAsync<WsVer8TakingInf>("R580_SystemMasterDB.svc/SystemMasterTakingCreateV9SystemDB", ws);

                    // ステータス確認
                    string statusMaster = ServiceUtility.GetStatus(responseMaster);

                    // エラーの場合エラー表示
                    if (statusMaster.ToEnum<ServiceStatusConstant.R580_MASTER_TAKING>() == ServiceStatusConstant.R580_MASTER_TAKING.ERROR)
                    {
                        isSuccess = false;
                        message = message + string.Format(Resource.Message.ER500_002, record.DBName) + "\r\n";
                        break;
                    }

                    // 結果を取得
                    int responseError = ServiceUtility.GetResponseObject<int>(responseMaster);
                    if (responseError > 0)
                    {
                        isSuccess = false;
                        switch (responseError)
                        {
                            case 1:
                                message = message + string.Format(Resource.Message.ER500_003, record.DBName) + "\r\n";
                                break;
                            case 10:
                                message = message + string.Format(Resource.Message.ER500_001, record.DBName) + "\r\n";
                                break;
                            case 11:
                                message = message + string.Format(Resource.Message.ER500_002, record.DBName) + "\r\n";
                                break;
                            default:
                                message = message + string.Format(Resource.Message.ER550_005, record.DBName) + "\r\n";
                                break;
                        }
                        break;
                    }

                    // プログレスバー設定
                    this.printProgress.printProgress.Value = (progressCount * 80) / this.systemDBInfo.Count();
                    progressCount++;
                }

                // Forced to 80 whether or not the loop broke early.
                this.printProgress.printProgress.Value = 80;
                this.printProgress.printLabel1.Content = Display.TXT_SYSTEM_MASTER_UPDATE;

                // 最後にマスターの統一をする
                // メーカーマスターの書き込み
                WsV8To9SystemMasterInf wsV8To9SystemMasterInf = new WsV8To9SystemMasterInf();

                // DB接続情報設定
                wsV8To9SystemMasterInf.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                // The merge service receives the same selection flags and database list that drove
                // the loop.
                wsV8To9SystemMasterInf.V8To9SystemMasterSelectInf = this.vmSystemMasterTorikomi.v8SelectInfo;
                wsV8To9SystemMasterInf.DB_INF = this.systemDBInfo;

                // The merge runs only if every database succeeded; otherwise the delete service
                // below is called instead.
                if (isSuccess)
                {
                    //自動演算設定ファイル書き込みサービスを呼出し
                    var response2 = await khttp.SendAbsoluteRequestAsync<WsV8To9SystemMasterInf>("R580_SystemMasterDB.svc/WriteV8To9MeishoMaster", wsV8To9SystemMasterInf);

                    // 結果を取得
                    int responseError = ServiceUtility.GetResponseObject<int>(response2);

                    // Same pattern as in the loop but with different codes (2, 3, 4, other) and an
                    // empty database name in the message.
                    if (responseError > 0)
                    {
                        switch (responseError)
                        {
                            case 2:
                                message = message + string.Format(Resource.Message.ER500_003, string.Empty) + "\r\n";
                                break;
                            case 3:
                                message = message + string.Format(Resource.Message.ER500_001, string.Empty) + "\r\n";
                                break;
                            case 4:
                                message = message + string.Format(Resource.Message.ER500_002, string.Empty) + "\r\n";
                                break;
                            default:
                                message = message + string.Format(Resource.Message.ER550_005, string.Empty) + "\r\n";
                                break;
                        }
                    }
                }
                else
                {
                    //最後にミスった場合に削除
                    var response2 = await khttp.SendAbsoluteRequestAsync<WsV8To9SystemMasterInf>("R580_SystemMasterDB.svc/DeleteV8DBCaseFailed", wsV8To9SystemMasterInf);

                    // ステータス確認
                    string status2 = ServiceUtility.GetStatus(response2);

                    // エラーの場合エラー表示
                    if (status2.ToEnum<ServiceStatusConstant.R580_MASTER_TAKING>() == ServiceStatusConstant.R580_MASTER_TAKING.ERROR)
                    {
                        message = message + string.Format(Resource.Message.ER500_004, Display.BTN_SYSTEM_MASTER) + "\r\n";
                    }
                }

                // 排他解除
                UdtHaitaStatus statusRelease = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.MstBuki
                , DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
                , null
                , FnCommonConstant.LOCK_KBN.DbUnlock
                );
                // Set right after the unlock call, even when its result reports a problem, so the
                // finally block does not unlock a second time.
                unlocked = true;

                // A null release status matches no case and adds nothing; only status 3 adds a
                // message.
                switch (statusRelease?.Status)
                {
                    case 3:
                        message = message + Resource.Message.IZ999_016 + "\r\n";
                        break;
                }

                // Set to 100 before the message box, so the bar looks complete while the result is
                // shown.
                this.printProgress.printProgress.Value = 100;

                // メッセージ表示
                if (!String.IsNullOrEmpty(message))
                {
                    // All accumulated failure lines are shown together in one warning.
                    MessageBox.Show(this, message, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else
                {
                    MessageBox.Show(this, Resource.Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            finally
            {
                // Restored on every exit path, including exceptions from the service calls.
                Mouse.OverrideCursor = null;
                // Reached with unlocked false only when an exception was thrown after the lock was
                // taken; the lock is then released here.
                if (!unlocked)
                {
                    await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.MstBuki
                    , DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
                    , null
                    , FnCommonConstant.LOCK_KBN.DbUnlock
                    );
                }
            }
        }

        /// <summary>
        /// V8DB抽出
        /// </summary>
        /// <param name="exportFolder">エクスポートフォルダ</param>
        /// <param name="ws">webサービス</param>
        /// <returns>成功か失敗か</returns>
        private bool ExportV8(string exportFolder, WsVer8TakingInf ws)
        {
            bool execFlg = false;

            const string tableName = "R580";

            int errorcode = 0;

            try
            {
                // The full name is kept in EmptyDBName before DbName is shortened, so both forms
                // travel in ws.
                ws.EmptyDBName = ws.DbName;
                // Removes the first four characters without checking that they are "F80_".
                // Example: "F80_科目設定" becomes "科目設定". A null or shorter name throws and is caught,
                // so the method returns false.
                ws.DbName = ws.DbName.Substring("F80_".Length);

                // Result 0 means success, and any other code leaves execFlg false. The files are
                // written into exportFolder, which the caller then zips.
                errorcode = DBOperationUtility.RunBcpCommand(ws, tableName, exportFolder);
                if (errorcode == 0)
                {
                    errorcode = 0;
                    execFlg = true;
                }
            }
            catch
            {
                // Any exception from the rename or the export is reported only as false, with no
                // detail.
                execFlg = false;
            }

            return execFlg;
        }

        /// <summary>
        /// バイナリデータ送信
        /// </summary>
        /// <param name="exportFolder">エクスポートフォルダ</param>
        /// <param name="tmpFile">一時ファイル</param>
        /// <param name="record">システム情報</param>
        /// <returns>成功か失敗か</returns>
        private async Task<bool> sendBinaryV8SystemData(string exportFolder, string tmpFile, DObjSystemMasterDBInf record)
        {
            bool execFlg = true;

            try
            {
                // The database name is sent as BUKEN_NM to identify this upload on the server.
                UdtBukenKanri buken = new UdtBukenKanri();
                buken.BUKEN_NM = record.DBName;
                
                // 一時ファイルの部内データ送信
                long maxByte = Properties.Settings.Default.ASHUKU_DATA_MAX_BYTE;
                byte[] data;

                int splitCount = 0;
                bool sendSQLFlg = true;

                using (var f = new FileStream(tmpFile, FileMode.Open, FileAccess.Read))
                using (var br = new BinaryReader(f))
                {
                    // 一旦全部読み込む
                    data = br.ReadBytes((int)f.Length);

                    // 最大バイト数より大きい場合は分割送信
                    if (data.Length > maxByte)
                    {
                        byte[] allData = data;
                        long allLength = allData.Length;

                        do
                        {
                            // 最大用に取り出し
                            byte[] temp = new byte[maxByte];
                            // On the last chunk Take returns fewer than maxByte bytes, so the
                            // final request carries only the remaining bytes.
                            temp = allData.Take(temp.Length).ToArray();

                            WsBukenOperationInfSplit request = new WsBukenOperationInfSplit
                            {
                                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                                BukenFolderpath = null,
                                CompressionFile = temp,
                                FunctionFlg = false,
                                SplitCount = splitCount,
                                TaishoBukenInf = buken,
                                VersionInf = null,
                            };
                            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("Z010_BukenUtility.svc/SendBukenBinaryData", request);

                            var status = ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>();
                            // A failed chunk stops the loop and the remaining chunks are not sent.
                            if (status == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.ERROR)
                            {
                                sendSQLFlg = false;
                                break;
                            }

                            allLength = allLength - maxByte;

                            // 文字列が残っている
                            if (allLength > 0)
                            {
                                byte[] temp2 = new byte[allLength];
                                // Drops the bytes just sent; for every non-final chunk temp.Length
                                // equals maxByte.
                                temp2 = allData.Skip(temp.Length).ToArray();

                                allData = temp2;
                            }

                            splitCount++;
                        }
                        while (allLength > 0);
                    }
                    else
                    {
                        // A file at or under the limit is sent in one request with SplitCount 0.
                        WsBukenOperationInfSplit request = new WsBukenOperationInfSplit
                        {
                            DBConnection = DObjClientUserInfo.Instance.DBConnection,
                            BukenFolderpath = null,
                            CompressionFile = data,
                            FunctionFlg = false,
                            SplitCount = splitCount,
                            TaishoBukenInf = buken,
                            VersionInf = null,
                        };
                        var response = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsBukenOperationInfSplit>("Z010_BukenUtility.svc/SendBukenBinaryData", request);

                        var status = ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>();
                        if (status == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.ERROR)
                        {
                            sendSQLFlg = false;
                        }
                    }

                    // Reflects whether every request reported success.
                    execFlg = sendSQLFlg;
                }
            }
            catch
            {
                // Read or send exceptions are turned into false.
                execFlg = false;
            }
            finally
            {
                // Both the export folder and the archive are removed on every outcome, so callers
                // must not use either path after this call.
                Directory.Delete(exportFolder, true);
                File.Delete(tmpFile);
            }
            return execFlg;
        }
        #endregion

        /// <summary>
        /// v8情報構成設定
        /// </summary>
        private void ver8ConnectionInfSetting()
        {
            // 接続情報保持
            this.V8DBConnectionInfo.InstanceName = this.recentCaptureServer.InstanceName;
            // Values are copied into the existing object rather than replacing it; torikomiV8
            // passes this object as the V8 source for each database.
            this.V8DBConnectionInfo.UserName = this.recentCaptureServer.UserName;
            this.V8DBConnectionInfo.Password = this.recentCaptureServer.Password;
        }

        /// <summary>
        /// インスタンスのチェック
        /// </summary>
        /// <returns>正常の可否</returns>
        private bool instanceCheck()
        {
            // Reads the combobox text, which may have been typed rather than picked from the
            // history.
            string instanceName = this.server.Text;
            string serviceTemp = WebServiceCallUtility.QueryHostFromInstance(instanceName);

            // Requires the name to be at least two characters longer than the string
            // QueryHostFromInstance returns. Example: if "PC01" is returned for "PC01\A", 6 − 4 =
            // 2 passes, while "PC01" or "PC01\" fail.
            if (instanceName.Length == serviceTemp.Length || instanceName.Length - serviceTemp.Length < 2)
            {
                MessageBox.Show(this, Message.ER500_007, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            // A valid name is only a format check; the connection itself is checked in
            // connect_Click.
            return true;
        }

        #region プロパティー

        /// <summary>
        /// 画面ウインドウの文言を設定する
        /// </summary>
        public override void setWindowText()
        {
            // Overrides the base window's text hook; every caption and checkbox label comes from
            // the Display resources.
            this.Title = Display.WIN_R580_001;
            this.serverLabel.Content = Display.TXT_SERVER;
            this.tani.Content = Display.TXT_TANI_MASTER;
            this.sugatazu.Content = Display.TXT_SUGATAZU_MASTER;
            this.common.Content = Display.TXT_SETEI_COMMON_OPTION;
            this.youto.Content = Display.TXT_YOTO_MASTER;
            this.tategu.Content = Display.TXT_TATEGU_KANREN_MASTER;
            this.calcCondition.Content = Display.TXT_SETEI_KEISAN_JOKEN;
            this.kouzou.Content = Display.TXT_KOZO_MASTER;
            this.gakushu.Content = Display.TXT_GAKUSHU_MASTER;
            this.compass.Content = Display.TXT_SETEI_COMPASS_OUTPUT;
            this.connect.Content = Display.BTN_CONNECT;
            this.selectAll.Content = Display.BTN_SELECT_ALL;
            this.rejectAll.Content = Display.BTN_RESET_ALL;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            // ウィンドウタイトルを設定
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #endregion
    }
}
