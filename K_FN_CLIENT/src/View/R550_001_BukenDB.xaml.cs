using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Utility;
using PRINELIX.Constant;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// R550_001_BukenDBの相互作用ロジック
    /// 物件メンテ（V8サーバーの物件データベースを選択中のフォルダへ取り込む）
    /// </summary>
    public partial class R550_001_BukenDB : KXamRibbonWindow
    {
        private const string LOCAL_HOST = "localhost";

        /// <summary> V8物件データベースファイルの接頭辞 </summary>
        private const string PREFIX_F80 = "F80_";

        /// <summary> 取込履歴 </summary>
        private ObservableCollection<DObjDBConnectionInfo> captureServerRireki { set; get; }
        /// <summary> 直近の取込サーバー </summary>
        private DObjDBConnectionInfo recentCaptureServer { set; get; }
        /// <summary> V8接続情報 </summary>
        private DObjDBConnectionInfo V8DBConnectionInfo { set; get; }
        /// <summary> V8データベース名 </summary>
        private ObservableCollection<VmDBMeishoInf> DBNameInf { set; get; }
        /// <summary> 取込先の物件フォルダ </summary>
        private string bukenFolder { set; get; }
        /// <summary> サーバー名保存用 </summary>
        private string saveServerName { set; get; }
        /// <summary> 進捗ダイアログインスタンス </summary>
        private Z670_001_PrintProgress printProgress { set; get; }
        /// <summary> 取り込んだ物件があるかどうか </summary>
        private bool hasNewComer { get; set; }

        /// <summary> 物件取込画面 </summary>
        /// <param name="owner">親画面</param>
        /// <param name="folderPath">取込先の物件フォルダ</param>
        /// <returns>true:物件を取り込んだ</returns>
        public static bool Execute(Window owner, string folderPath)
        {
            var wBukenTaking = new R550_001_BukenDB();
            wBukenTaking.bukenFolder = folderPath;
            wBukenTaking.Owner = owner;
            wBukenTaking.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            wBukenTaking.ShowDialog();

            return wBukenTaking.hasNewComer;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private R550_001_BukenDB()
        {
            InitializeComponent();
            this.recentCaptureServer = new DObjDBConnectionInfo();
            this.captureServerRireki = new ObservableCollection<DObjDBConnectionInfo>();
            this.DBNameInf = new ObservableCollection<VmDBMeishoInf>();
            this.V8DBConnectionInfo = new DObjDBConnectionInfo();

            // 直近の取込サーバー
            if (!string.IsNullOrWhiteSpace(K_FN_CLIENT.Properties.Settings.Default.RECENT_SERVER_V8))
            {
                this.recentCaptureServer = XmlSerializerUtility.StringToInstance<DObjDBConnectionInfo>(K_FN_CLIENT.Properties.Settings.Default.RECENT_SERVER_V8);
            }

            // 取込サーバー履歴
            if (!string.IsNullOrWhiteSpace(K_FN_CLIENT.Properties.Settings.Default.SERVER_HISTORY_V8))
            {
                this.captureServerRireki = XmlSerializerUtility.StringToInstance<ObservableCollection<DObjDBConnectionInfo>>(K_FN_CLIENT.Properties.Settings.Default.SERVER_HISTORY_V8);
            }

            if (this.recentCaptureServer.InstanceName != null)
            {
                this.ver8ConnectionInfSetting();
            }
        }

        /// <summary>
        /// 画面の表示テキストを設定する
        /// </summary>
        public override void setWindowText()
        {
            this.Title = K_FN_CLIENT.Resource.Display.WIN_R550_001;
            this.serverLabel.Content = K_FN_CLIENT.Resource.Display.TXT_SERVER;
            this.connect.Content = K_FN_CLIENT.Resource.Display.BTN_CONNECT;
            this.selectAll.Content = K_FN_CLIENT.Resource.Display.BTN_SELECT_ALL;
            this.rejectAll.Content = K_FN_CLIENT.Resource.Display.BTN_RESET_ALL;
            this.ok.Content = K_FN_CLIENT.Resource.Display.BTN_OK;
            this.cancel.Content = K_FN_CLIENT.Resource.Display.BTN_CANCEL;
            this.fileSelect.Label = K_FN_CLIENT.Resource.Display.TXT_SELECT;
            this.bukenName.Label = K_FN_CLIENT.Resource.Display.TXT_BUKEN_MEISHO;
            this.update.Label = K_FN_CLIENT.Resource.Display.TXT_UPDATE_DATE;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 画面読込時処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // データグリッドの初期化
            if (this.fileGrid.SettingCompleted == false) { this.fileGrid.SettingDefaultProperties(); }

            // コンボボックス設定
            this.server.ItemsSource = this.captureServerRireki;
            if (this.captureServerRireki != null)
            {
                var recent = this.captureServerRireki.
                    Where(s => s.InstanceName == this.recentCaptureServer.InstanceName && s.UserName == this.recentCaptureServer.UserName && s.Password == this.recentCaptureServer.Password).FirstOrDefault();

                if (recent != null)
                {
                    this.server.SelectedItem = recent;
                    this.server.SelectedValue = recent.InstanceName;
                    this.server.Text = recent.InstanceName;
                }
            }

            // レコードセレクターを表示しない
            this.fileGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;

            // セルクリック時はレコードを選択
            this.fileGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;

            // 編集を不可能
            this.bukenName.AllowEdit = false;
            this.update.AllowEdit = false;
        }

        /// <summary>
        /// 接続ボタン（V8サーバーのデータフォルダにある物件データベースを一覧にする）
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void connect_Click(object sender, RoutedEventArgs e)
        {
            if (!this.instanceCheck()) return;

            var connectionInf = CommonUtility.DeepCopy<DObjDBConnectionInfo>(this.recentCaptureServer);
            connectionInf.InstanceName = this.server.Text;

            var baseName = TorikomiUtility.ChkServerConectionV8(this, this.captureServerRireki, ref connectionInf, ref this.server);
            if (string.IsNullOrEmpty(baseName))
            {
                return;
            }

            if (connectionInf.InstanceName.StartsWith(R550_001_BukenDB.LOCAL_HOST))
            {
                connectionInf.InstanceName = System.Environment.MachineName + connectionInf.InstanceName.Substring(R550_001_BukenDB.LOCAL_HOST.Length);
            }

            this.recentCaptureServer = connectionInf;

            this.ver8ConnectionInfSetting();

            string folderPath = TorikomiUtility.GetSystemFolderV8(FnCommonConstant.FOLDER_TYPE.DATA, baseName);
            if (string.IsNullOrEmpty(folderPath))
            {
                return;
            }

            FileInfo[] files = null;

            try
            {
                DirectoryInfo di = new DirectoryInfo(folderPath);
                files = di.GetFiles(R550_001_BukenDB.PREFIX_F80 + "*.mdf");
            }
            catch (IOException exception)
            {
                MessageBox.Show(this, exception.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            this.DBNameInf = new ObservableCollection<VmDBMeishoInf>();

            foreach (var file in files)
            {
                VmDBMeishoInf record = new VmDBMeishoInf();
                record.IsSelect = false;
                record.DBName = Path.GetFileNameWithoutExtension(file.Name).Substring(R550_001_BukenDB.PREFIX_F80.Length);
                record.UpdateDate = file.LastWriteTime;

                this.DBNameInf.Add(record);
            }

            this.fileGrid.DataSource = this.DBNameInf;

            //接続した対象サーバー名を保持する
            this.saveServerName = this.server.Text;
        }

        /// <summary>
        /// 本処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            if (!this.instanceCheck()) return;

            //接続した対象サーバーから変更されていないかチェックする
            if (this.saveServerName != this.server.Text)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.ER500_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            //選択されているデータの件数チェック
            if (!this.DBNameInf.Any(a => a.IsSelect == true))
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.ER550_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            this.printProgress = new Z670_001_PrintProgress(false, this);
            this.printProgress.MaxValue = 100;
            this.printProgress.Show();
            this.printProgress.printLabel2.Content = null;

            this.IsEnabled = false;
            try
            {
                this.printProgress.printProgress.Value = 10;

                await this.torikomiV8();
            }
            finally
            {
                this.printProgress.cancelClick = true;
                this.printProgress.Close();
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// キャンセル処理
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 全選択
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (VmDBMeishoInf record in this.DBNameInf.Where(a => a.IsSelect == false && !String.IsNullOrEmpty(a.DBName)))
            {
                record.IsSelect = true;
            }
        }

        /// <summary>
        /// 全解除
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void rejectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (VmDBMeishoInf record in this.DBNameInf.Where(a => a.IsSelect == true && !String.IsNullOrEmpty(a.DBName)))
            {
                record.IsSelect = false;
            }
        }

        /// <summary>
        /// 入力インスタンスの妥当性チェック
        /// </summary>
        /// <returns>チェック結果</returns>
        private bool instanceCheck()
        {
            string instanceName = this.server.Text;

            string host = WebServiceCallUtility.QueryHostFromInstance(instanceName);

            if (instanceName.Length == host.Length || instanceName.Length - host.Length < 2)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.ER500_007, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 本処理(V8物件データベースの取込)
        /// </summary>
        private async Task torikomiV8()
        {
            //対象データ
            var selectedRecords = this.DBNameInf.Where(a => a.IsSelect == true).ToList();

            string errorMessage = "";
            int rowIndex = 1;
            int goodCount = 0;

            var httpClient = KHttpClient.Instance;
            Mouse.OverrideCursor = Cursors.Wait;

            try
            {
                foreach (VmDBMeishoInf record in selectedRecords)
                {
                    if (record.DBName.IndexOf(' ') >= 0 || record.DBName.IndexOf('　') >= 0)
                    {
                        errorMessage += K_FN_CLIENT.Resource.Message.EZ999_020 + "\r\n";
                        continue;
                    }

                    //排他チェック
                    var hatitStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_INF, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.CHECK);
                    if (hatitStatus?.Status != (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.NONE)
                    {
                        switch (hatitStatus?.Status ?? (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.IS_OTHER)
                        {
                            case (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.IS_OTHER:
                                errorMessage += K_FN_CLIENT.Resource.Message.IZ999_015 + "\r\n";
                                continue;
                            case (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.OTHER_U_R:
                                errorMessage += String.Format(K_FN_CLIENT.Resource.Message.IZ999_009, hatitStatus.UserName) + "\r\n";
                                continue;
                            case (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.OTHER_E:
                                errorMessage += String.Format(K_FN_CLIENT.Resource.Message.IZ999_010, hatitStatus.UserName) + "\r\n";
                                continue;
                        }
                    }

                    //処理中の物件名を進捗ダイアログに表示する
                    this.printProgress.printLabel1.Content = record.DBName;

                    //同一物件名チェック
                    string messageText = await this.checkBukenName(record.DBName);
                    if (messageText != null)
                    {
                        errorMessage += messageText;
                    }
                    else
                    {
                        var wsData = new WsVer8TakingInf();
                        wsData.V8DBConnectionInfo = this.V8DBConnectionInfo;
                        wsData.V9DBConnectionInfo = DObjClientUserInfo.Instance.DBConnection;
                        wsData.DbName = record.DBName;
                        wsData.BukenFolder = this.bukenFolder;

                        // V8物件データベースの複写
                        var response = await httpClient.SendAbsoluteRequestAsync(ServiceConstant.R550_BUKEN_DB_BUKEN_TAKING_V8_COPY, wsData);
                        string status = ServiceUtility.GetStatus(response);
                        if (status.ToEnum<ServiceStatusConstant.R550_BUKEN_TAKING>() == ServiceStatusConstant.R550_BUKEN_TAKING.NG)
                        {
                            //通信エラー
                            errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                            await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_INF, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                            break;
                        }

                        //V9に物件データベースを作る
                        response = await httpClient.SendAbsoluteRequestAsync(ServiceConstant.R550_BUKEN_DB_BUKEN_TAKING_V9_CREATE, wsData);
                        status = ServiceUtility.GetStatus(response);
                        if (status.ToEnum<ServiceStatusConstant.R550_BUKEN_TAKING>() == ServiceStatusConstant.R550_BUKEN_TAKING.NG)
                        {
                            //通信エラー
                            errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                            await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_INF, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                            break;
                        }

                        var result = ServiceUtility.GetResponseObject<int>(response);
                        if (result > 0)
                        {
                            switch (result)
                            {
                                case (int)FnCommonConstant.ERROR_STATUS.ALREADY_ATTACHED_EXIST_DATABASE:
                                    //添付ファイルのデータベースが存在している場合
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_003, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.IS_DELETED_OR_DENIED_FOLDER_WHERE_DATBASE_DELETER:
                                    //短期間に同一物件を複数回取り込んだ場合のエラー
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_005, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.ALREADY_EXIST_SAME_FOLDER_IN_DATABASE_FOLDER:
                                    //添付ファイルのフォルダ存在チェック
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_006, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.IS_PROHIBITED_CREATE_OLD_DATABASE:
                                    //ReadOnlyファイルの存在チェック
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_004, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.HAS_ANOTHER_USER_READ_OR_READ_WRITE_FILE:
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER550_002, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.COMMON_ERROR:
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_001, record.DBName) + "\r\n";
                                    break;
                                case (int)FnCommonConstant.ERROR_STATUS.ATTACH:
                                    errorMessage += String.Format(K_FN_CLIENT.Resource.Message.ER500_002, record.DBName) + "\r\n";
                                    break;
                            }
                        }
                        else
                        {
                            goodCount++;
                            this.hasNewComer = true;
                        }
                    }

                    this.printProgress.printProgress.Value = (rowIndex * 100 / selectedRecords.Count);
                    rowIndex++;

                    //排他解除
                    hatitStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_INF, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, record.DBName, FnCommonConstant.LOCK_KBN.DELETE);
                    if (hatitStatus?.Status == (int)FnCommonConstant.EXCLUSION_ERROR_STATUS.IS_OTHER)
                    {
                        errorMessage += K_FN_CLIENT.Resource.Message.IZ999_016 + "\r\n";
                    }
                }

                if (!string.IsNullOrEmpty(errorMessage))
                {
                    MessageBox.Show(this, errorMessage, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                else if (goodCount > 0)
                {
                    MessageBox.Show(this, K_FN_CLIENT.Resource.Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            finally
            {
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// V8接続情報設定
        /// </summary>
        private void ver8ConnectionInfSetting()
        {
            V8DBConnectionInfo.InstanceName = this.recentCaptureServer.InstanceName;
            V8DBConnectionInfo.UserName = this.recentCaptureServer.UserName;
            V8DBConnectionInfo.Password = this.recentCaptureServer.Password;
        }

        /// <summary>
        /// 物件名称のチェックを行う
        /// </summary>
        /// <param name="dbName">データベース</param>
        /// <returns>エラー場合に表示するメッセージ</returns>
        private async Task<String> checkBukenName(String dbName)
        {
            ServiceStatusConstant.R510_CHECK_BUKEN_NAME checkBukenStatus = await BukenUtility.CheckBukenName(dbName);
            switch (checkBukenStatus)
            {
                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.ALREADY_EXIST:
                    //物件名が重複していればreturn
                    return string.Format(K_FN_CLIENT.Resource.Message.IZ999_018, dbName) + "\r\n";
                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.TOO_LONG_BUKEN_NAME:
                    //物件名が長い場合
                    return string.Format(K_FN_CLIENT.Resource.Message.IZ999_019, dbName) + "\r\n";
                case ServiceStatusConstant.R510_CHECK_BUKEN_NAME.NO:
                    return string.Format(K_FN_CLIENT.Resource.Message.IZ999_020, dbName) + "\r\n";
            }

            return null;
        }

        /// <summary>
        /// データグリッドの選択テーブルのラベルクリック対象をセルに
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void fileGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.fileGrid.CellMouseLeftButtonDownHandler(sender, e);
        }
    }
}
