using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using PRINELIX.Constant;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using FolderBrowserDialog = System.Windows.Forms.FolderBrowserDialog;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S400_001_MasterManagement.xaml の相互作用ロジック
    /// S400_マスタ管理（物件・仕上リスト・名称マスタの複写・削除・名称変更・圧縮保存・圧縮読込）
    /// </summary>
    public partial class S400_001_MasterManagement : KXamRibbonWindow
    {
        /// <summary>
        /// マスタ格納先のフォルダ種別（物件）
        /// </summary>
        private const int FOLDER_TYPE_BUKEN = 1;

        /// <summary>
        /// マスタ格納先のフォルダ種別（仕上リスト）
        /// </summary>
        private const int FOLDER_TYPE_SHIAGE_LIST = 2;

        /// <summary>
        /// マスタ格納先のフォルダ種別（名称マスタ）
        /// </summary>
        private const int FOLDER_TYPE_MEISHO = 3;

        /// <summary>
        /// 処理区分
        /// </summary>
        private FnCommonConstant.S_SHORI_KBN handleKbn;

        /// <summary>
        /// 対象物件（ドッキング収録時）
        /// </summary>
        private UdtBukenKanri taishoBuken;

        /// <summary>
        /// NRSフラグ
        /// </summary>
        private bool nrsFlg;

        /// <summary>
        /// 物件一覧（物件操作時）
        /// </summary>
        private IList<UdtBukenKanri> bukenList = new List<UdtBukenKanri>();

        /// <summary>
        /// S400_マスタ管理（仕上リスト・名称マスタ）
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="kbn">処理区分</param>
        public static void Execute(Window owner, FnCommonConstant.S_SHORI_KBN kbn)
        {
            Execute(owner, kbn, null, false);
        }

        /// <summary>
        /// S400_マスタ管理
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="kbn">処理区分</param>
        /// <param name="buken">対象物件（ドッキング収録時）</param>
        /// <param name="nrsFlg">NRSフラグ</param>
        public static void Execute(Window owner, FnCommonConstant.S_SHORI_KBN kbn, UdtBukenKanri buken, bool nrsFlg)
        {
            S400_001_MasterManagement win = new S400_001_MasterManagement();
            win.handleKbn = kbn;
            win.taishoBuken = buken;
            win.nrsFlg = nrsFlg;
            win.Owner = owner;
            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            win.ShowDialog();
        }

        /// <summary>
        /// S400_マスタ管理
        /// </summary>
        private S400_001_MasterManagement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウのテキスト設定
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_S400_001;
            folderLabel.Content = Display.TXT_FOLDER;
            masterListLabel.Content = Display.TXT_MASTER_MEISHO;
            newNameLabel.Content = Display.TXT_SHINKI;
            reference.Content = Display.BTN_SANSHO;
            ok.Content = Display.BTN_OK;
            cancel.Content = Display.BTN_CANCEL;
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #region 処理区分の判定

        /// <summary>
        /// 対象マスタのフォルダ種別
        /// </summary>
        private int folderType
        {
            get
            {
                switch (this.handleKbn)
                {
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_LIST:
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SHIAGE_LIST:
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_LIST:
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SHIAGE_LIST:
                    case FnCommonConstant.S_SHORI_KBN.RENAME_SHIAGE_LIST:
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTER_LIST_COPY:
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTER_LIST_DEL:
                        return FOLDER_TYPE_SHIAGE_LIST;
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_MEISHO:
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SHIAGE_MEISHO:
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_MEISHO:
                    case FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SHIAGE_MEISHO:
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_COPY:
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_DEL:
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_RENAME:
                        return FOLDER_TYPE_MEISHO;
                    default:
                        return FOLDER_TYPE_BUKEN;
                }
            }
        }

        /// <summary>
        /// マスタファイルの拡張子（名称マスタ：.201、仕上リスト：.301）
        /// </summary>
        private string fileExtension
        {
            get { return this.folderType == FOLDER_TYPE_MEISHO ? ".201" : this.folderType == FOLDER_TYPE_SHIAGE_LIST ? ".301" : ".001"; }
        }

        /// <summary>
        /// FNSS変換の有無
        /// </summary>
        private bool isFnss
        {
            get
            {
                return this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_LIST
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_MEISHO
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_LIST
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_MEISHO;
            }
        }

        /// <summary>
        /// 圧縮保存系（フォルダ指定あり、サーバ一覧から選択）
        /// </summary>
        private bool isHozon
        {
            get
            {
                return this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_LIST
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_MEISHO
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SHIAGE_LIST
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SHIAGE_MEISHO
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.BUKKEN_SAVE
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.DOCKING_SAVE;
            }
        }

        /// <summary>
        /// 圧縮読込系（フォルダ指定あり、フォルダ内のファイルから選択）
        /// </summary>
        private bool isRead
        {
            get
            {
                return this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_LIST
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_MEISHO
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SHIAGE_LIST
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SHIAGE_MEISHO
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.BUKKEN_READ;
            }
        }

        /// <summary>
        /// 新しい名称の入力が要る処理（複写・名称変更）
        /// </summary>
        private bool needNewName
        {
            get
            {
                return this.handleKbn == FnCommonConstant.S_SHORI_KBN.BUKKEN_COPY
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.BUKKEN_RENAME
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.RENAME_SHIAGE_LIST
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTER_LIST_COPY
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_COPY
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_RENAME;
            }
        }

        /// <summary>
        /// マスタ管理サービスの処理種別（1：複製、2：名称変更、3：削除）
        /// </summary>
        private int funcType
        {
            get
            {
                switch (this.handleKbn)
                {
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTER_LIST_COPY:
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_COPY:
                        return 1;
                    case FnCommonConstant.S_SHORI_KBN.RENAME_SHIAGE_LIST:
                    case FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_RENAME:
                        return 2;
                    default:
                        return 3;
                }
            }
        }

        #endregion 処理区分の判定

        /// <summary>
        /// ウインドウロードイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.folderGroup.Visibility = this.isHozon || this.isRead ? Visibility.Visible : Visibility.Collapsed;
            this.newNameGroup.Visibility = this.needNewName ? Visibility.Visible : Visibility.Collapsed;
            this.masterList.SelectionMode = this.needNewName ? System.Windows.Controls.SelectionMode.Single : System.Windows.Controls.SelectionMode.Extended;

            if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.DOCKING_SAVE)
            {
                // ドッキング収録は呼出元の物件のみ
                this.masterList.ItemsSource = this.taishoBuken == null
                    ? new List<VmCodeNamePair<string, string>>()
                    : new List<VmCodeNamePair<string, string>> { new VmCodeNamePair<string, string> { Code = this.taishoBuken.BUKEN_NM } };
                this.masterList.SelectAll();
            }
            else if (!this.isRead)
            {
                await this.readServerList();
            }
        }

        /// <summary>
        /// サーバの物件一覧・マスタ一覧を取得し一覧に表示する
        /// </summary>
        private async Task readServerList()
        {
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response;
            IEnumerable<VmCodeNamePair<string, string>> items = null;

            if (this.folderType == FOLDER_TYPE_BUKEN)
            {
                var request = new WsBukenListKey()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    UserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM
                };
                response = await client.SendAbsoluteRequestAsync(ServiceConstant.B010_BUKEN_MENU_GET_BUKEN_LIST, request);
                if (EnumExtensions.ToEnum<ServiceStatusConstant.B010_GET_BUKEN_LIST>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.B010_GET_BUKEN_LIST.ERROR)
                {
                    this.bukenList = (ServiceUtility.GetResponseObject<IEnumerable<UdtBukenKanri>>(response) ?? new UdtBukenKanri[0]).ToList();
                    items = this.bukenList.Select(x => new VmCodeNamePair<string, string> { Code = x.BUKEN_NM }).ToList();
                }
            }
            else
            {
                var request = new WsFolderTypeInf()
                {
                    Type = this.folderType,
                    InstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName,
                    NrsFlg = this.nrsFlg
                };
                response = await client.SendAbsoluteRequestAsync(ServiceConstant.S400_MASTER_MANAGEMENT_GET_MASTER_FILE_LIST, request);
                if (EnumExtensions.ToEnum<ServiceStatusConstant.S400_MASTER_MANAGEMENT>(ServiceUtility.GetStatus(response)) == ServiceStatusConstant.S400_MASTER_MANAGEMENT.OK)
                {
                    items = ServiceUtility.GetResponseObject<List<VmCodeNamePair<string, string>>>(response);
                }
            }

            if (items == null)
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                items = new List<VmCodeNamePair<string, string>>();
            }

            this.masterList.ItemsSource = items;
        }

        /// <summary>
        /// 参照ボタン押したの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void referenceClick(object sender, RoutedEventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                this.folder.Text = dialog.SelectedPath;
                if (this.isRead)
                {
                    // 読込はフォルダ内の圧縮ファイルを一覧にする
                    this.masterList.ItemsSource = Directory.GetFiles(this.folder.Text, "*" + this.fileExtension)
                        .Select(x => new VmCodeNamePair<string, string> { Code = Path.GetFileName(x), Name = x })
                        .ToList();
                }
            }
        }

        /// <summary>
        /// OKボタン押したの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private async void okClick(object sender, RoutedEventArgs e)
        {
            var selected = this.masterList.SelectedItems.Cast<VmCodeNamePair<string, string>>().ToList();
            if (selected.Count == 0
                || ((this.isHozon || this.isRead) && string.IsNullOrEmpty(this.folder.Text))
                || (this.needNewName && string.IsNullOrWhiteSpace(this.newName.Text)))
            {
                MessageBox.Show(this, Message.IS500_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // 削除は確認してから行う
            if ((this.handleKbn == FnCommonConstant.S_SHORI_KBN.BUKKEN_DELETE
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTER_LIST_DEL
                    || this.handleKbn == FnCommonConstant.S_SHORI_KBN.SHIAGE_MASTA_KOMOKU_DEL)
                && MessageBox.Show(this, Message.QS400_003, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            bool result;
            try
            {
                this.IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;
                result = this.folderType == FOLDER_TYPE_BUKEN
                    ? await this.bukenOperation(selected)
                    : await this.masterOperation(selected);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                this.IsEnabled = true;
            }

            if (result)
            {
                MessageBox.Show(this, Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                this.Close();
            }
            else
            {
                MessageBox.Show(this, Message.IZ999_011, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }

        /// <summary>
        /// 物件の複写・削除・名称変更・圧縮保存・圧縮読込・ドッキング収録（物件ユーティリティ）
        /// </summary>
        /// <param name="selected">選択行</param>
        /// <returns>true:成功</returns>
        private async Task<bool> bukenOperation(List<VmCodeNamePair<string, string>> selected)
        {
            IEnumerable<UdtBukenKanri> bukens;
            if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.DOCKING_SAVE)
            {
                bukens = new[] { this.taishoBuken };
            }
            else if (this.isRead)
            {
                // 圧縮ファイル（フォルダ\ファイル名）を読み込む
                bukens = selected.Select(x => new UdtBukenKanri { BUKEN_NM = x.Code, BUKEN_FOLDER = this.folder.Text }).ToList();
            }
            else
            {
                var names = selected.Select(x => x.Code).ToList();
                bukens = this.bukenList.Where(x => names.Contains(x.BUKEN_NM)).ToList();
            }

            switch (this.handleKbn)
            {
                case FnCommonConstant.S_SHORI_KBN.BUKKEN_COPY:
                    return await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.Copy, bukens, this.newName.Text, null, this.Owner);
                case FnCommonConstant.S_SHORI_KBN.BUKKEN_RENAME:
                    return await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.UPDATE, bukens, this.newName.Text, null, this.Owner);
                case FnCommonConstant.S_SHORI_KBN.BUKKEN_DELETE:
                    return await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.DELETE, bukens, null, null, this.Owner);
                case FnCommonConstant.S_SHORI_KBN.BUKKEN_READ:
                    return await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_READ, bukens, this.folder.Text, this.nrsFlg, this.Owner);
                default:
                    // 圧縮保存・ドッキング収録
                    return await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.COMPRESS_FILE_SAVE, bukens, this.folder.Text, this.nrsFlg, this.Owner);
            }
        }

        /// <summary>
        /// 仕上リスト・名称マスタの複写・削除・名称変更・圧縮保存・圧縮読込（マスタ管理サービス）
        /// </summary>
        /// <param name="selected">選択行</param>
        /// <returns>true:成功</returns>
        private async Task<bool> masterOperation(List<VmCodeNamePair<string, string>> selected)
        {
            KHttpClient client = KHttpClient.Instance;
            foreach (var item in selected)
            {
                HttpResponseMessage response;
                if (this.isRead)
                {
                    // 圧縮ファイルをサーバのマスタフォルダへ登録する
                    var import = new WsMasterFileImportInf
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        MasterName = Path.GetFileNameWithoutExtension(item.Code),
                        FileType = this.fileExtension,
                        FolderType = this.folderType,
                        FileInfo = File.ReadAllBytes(item.Name),
                        SplitCount = 0
                    };
                    response = await client.SendAbsoluteRequestAsync(ServiceConstant.S400_MASTER_MANAGEMENT_COPY_MASTER_FILE, import);
                    if (EnumExtensions.ToEnum<ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA>(ServiceUtility.GetStatus(response)) == ServiceStatusConstant.Z010_SEND_BUKEN_BINARY_DATA.Failed)
                    {
                        return false;
                    }
                    continue;
                }

                var ws = new WsMasterManagementInf
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    FolderType = this.folderType,
                    IsFNSSConvert = this.isFnss,
                    NrsFlg = this.nrsFlg
                };

                if (this.isHozon)
                {
                    // マスタファイルを取得し指定フォルダへ保存する
                    ws.FuncType = 4;
                    ws.MasterName = item.Code + this.fileExtension;
                    response = await client.SendAbsoluteRequestAsync(ServiceConstant.S400_MASTER_MANAGEMENT_GET_MASTER_FILE, ws);
                    if (EnumExtensions.ToEnum<ServiceStatusConstant.S400_MASTER_MANAGEMENT>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.S400_MASTER_MANAGEMENT.Success)
                    {
                        return false;
                    }
                    File.WriteAllBytes(Path.Combine(this.folder.Text, item.Code + this.fileExtension), ServiceUtility.GetResponseObject<byte[]>(response));
                    continue;
                }

                // 複写・名称変更・削除
                ws.FuncType = this.funcType;
                ws.MasterName = item.Code;
                ws.NewMasterName = this.needNewName ? this.newName.Text : null;
                response = await client.SendAbsoluteRequestAsync(ServiceConstant.S400_MASTER_MANAGEMENT_EXC_MASTER_MANAGEMENT, ws);
                if (EnumExtensions.ToEnum<ServiceStatusConstant.S400_MASTER_MANAGEMENT>(ServiceUtility.GetStatus(response)) != ServiceStatusConstant.S400_MASTER_MANAGEMENT.Success)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// キャンセルボタン押したの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void cancelClick(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
