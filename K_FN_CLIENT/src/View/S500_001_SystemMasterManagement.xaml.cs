/*
 * Runs a modal dialog that either downloads selected system master files from the server into a
 * folder the user picks, or reads them from a folder and uploads them in one request, depending on
 * the processing kind passed to Execute. Execute fills the window's state before ShowDialog: the
 * request base, the lock kind, and a list of master entries keyed by numeric ID, each with a 0/1
 * selection flag. The nine checkboxes and that list are kept in step by the select, reset,
 * folder-scan and check handlers, and the list travels to the server on import. OK runs an
 * exclusion check through ExclusionUtility before any master download or upload, and the closing
 * handler sends the matching release.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using System;
using System.Collections;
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
    /// S500_001_SystemMasterManagement.xaml の相互作用ロジック
    /// S500_システムマスタ管理
    /// </summary>
    public partial class S500_001_SystemMasterManagement : KXamRibbonWindow
    {
        /// <summary>
        /// ユーザと権限情報を持つクラスを定義
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// WEBサービスに渡す物件情報クラスを定義
        /// </summary>
        private WsQueryBukenBase wsQueryBukenBase { get; set; }

        /// <summary>
        /// Export or import
        /// </summary>
        private FnCommonConstant.S_SHORI_KBN handleKbn;

        /// <summary>
        /// 読込フォルダパス
        /// </summary>
        private string path { get; set; }

        /// <summary>
        /// エラーファイル数
        /// </summary>
        private int errorCount { get; set; }

        /// <summary>
        /// エラーファイル名
        /// </summary>
        private string errorFileInf { get; set; }

        /// <summary>
        /// マスタ名称ビューモデル
        /// </summary>
        private IList<SOLREMEX.DataObject.ViewModel.VmMasterMeishoList> vmMasterMeishoList { get; set; }

        /// <summary>
        /// 排他処理区分
        /// </summary>
        private FnCommonConstant.EXCUSION_KBN haitaKbn;

        /// <summary>
        /// 100バージョンの拡張子
        /// </summary>
        private const string EXT_101 = ".101";

        /// <summary>
        /// S500_システムマスタ管理
        /// </summary>
        /// <param name="owner"></param>
        public static void Execute(Window owner, FnCommonConstant.S_SHORI_KBN kbn)
        {
            // The constructor is private, so this is the only way the window is built, and every
            // field the handlers read is set here before ShowDialog. handleKbn in particular must
            // be assigned first, because the Loaded handler, setWindowText, checkboxInit and
            // okClick all branch on it.
            S500_001_SystemMasterManagement win = new S500_001_SystemMasterManagement();
            win.handleKbn = kbn;
            win.clientUserInfo = DObjClientUserInfo.Instance;
            // The request base holds the connection and the user name copied from the shared user
            // info. Each request built in okClick copies these three fields from it, and BukenName
            // is sent as null.
            win.wsQueryBukenBase = new WsQueryBukenBase();
            win.wsQueryBukenBase.DBConnection = win.clientUserInfo.DBConnection;
            win.wsQueryBukenBase.SystemUserName = win.clientUserInfo.SystemUserInfo.USER_NM;
            win.wsQueryBukenBase.BukenName = null;
            // EXPORT and FNSS_KESHIKI use lock kind S400 and every other kind uses S500. The same
            // value is passed to both the check and the release, so changing it here moves both.
            win.haitaKbn = kbn == FnCommonConstant.S_SHORI_KBN.EXPORT || kbn == FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI ? (FnCommonConstant.EXCUSION_KBN.S400) : (FnCommonConstant.EXCUSION_KBN.S500);
            // Each entry pairs an ID with the file-name stem of one master and a Value flag, 0 for
            // not selected and 1 for selected. The IDs are not contiguous and are matched as
            // literals in referenceClick, checkHandle and the okClick import chain, so adding or
            // renumbering an entry means updating those switches too.
            win.vmMasterMeishoList = new List<VmMasterMeishoList>();
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 1, Value = 0, ObjectName = Files.TANI_MASTER });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 2, Value = 0, ObjectName = Files.YOTO_MASTER });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 3, Value = 0, ObjectName = Files.KOZO_MASTER });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 4, Value = 0, ObjectName = Files.SUGATAZU_MASTER });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 8, Value = 0, ObjectName = Files.TATEGU_KANREN_MASTER });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 9, Value = 0, ObjectName = Files.GAKUSHU_MASTER });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 10, Value = 0, ObjectName = Files.COMMON_OPTION_SETTING });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 11, Value = 0, ObjectName = Files.CALC_CONDITION_SETTING });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 12, Value = 0, ObjectName = Files.COMPASS_OUTPUT_SETTING });
            // IDs 41 to 44 have no checkbox. The select-all, reset-all and folder-scan handlers
            // set their flags, but checkHandle never does, and on export their names appear only
            // in the NewMasterName of the ID 4 request.
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 41, Value = 0, ObjectName = Files.SUGATAZU_HONTAI });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 42, Value = 0, ObjectName = Files.SUGATAZU_MAWARI });
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 43, Value = 0, ObjectName = Files.SUGATAZU_HONTAI_KIKAKU});
            win.vmMasterMeishoList.Add(new VmMasterMeishoList { ID = 44, Value = 0, ObjectName = Files.SUGATAZU_MAWARI_KIKAKU });
            // ShowDialog blocks the caller until the window is closed, so Execute returns only
            // after the export or import has finished or been cancelled.
            win.Owner = owner;
            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            win.ShowDialog();
        }

        /// <summary>
        /// S500_システムマスタ管理
        /// </summary>
        private S500_001_SystemMasterManagement()
        {
            // Only InitializeComponent runs here. The mode and the request state stay unset until
            // Execute assigns them, so the window depends on being created through Execute.
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウのテキスト設定
        /// </summary>
        public override void setWindowText()
        {
            // The base title depends on the kind: EXPORT gets WIN_S400_003 and every other kind
            // gets WIN_S500_003, and the two FNSS kinds then overwrite it. For example,
            // FNSS_IMPORT ends up with TXT_FNSS_KESHIKI formatted around
            // TXT_SYSTEM_MASTER_ASHUKU_TORIKOMI.
            this.Title = this.handleKbn == FnCommonConstant.S_SHORI_KBN.EXPORT ? Display.WIN_S400_003 : Display.WIN_S500_003;
            if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI)
            {
                // FNSS_KESHIKI places the export window text inside the FNSS format. Its title
                // therefore reads as an export title, even though the first assignment chose
                // WIN_S500_003 for it.
                this.Title = String.Format(Display.TXT_FNSS_KESHIKI, Display.WIN_S400_003);
            }
            if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_IMPORT)
            {
                this.Title = String.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_SYSTEM_MASTER_ASHUKU_TORIKOMI);
            }
            // The captions for the folder row, the nine master checkboxes and the four buttons all
            // come from the Display resource, so relabelling is done there and not here.
            readingFolderLabel.Content = Display.TXT_FOLDER;
            tani.Content = Display.TXT_TANI_MASTER;
            sugataZu.Content = Display.TXT_SUGATAZU_MASTER;
            seteiCommonOption.Content = Display.TXT_SETEI_COMMON_OPTION;
            yoto.Content = Display.TXT_YOTO_MASTER;
            tateguKanren.Content = Display.TXT_TATEGU_KANREN_MASTER;
            seteiKeisanJoken.Content = Display.TXT_SETEI_KEISAN_JOKEN;
            kozo.Content = Display.TXT_KOZO_MASTER;
            gukushu.Content = Display.TXT_GAKUSHU_MASTER;
            seteiCompassOutput.Content = Display.TXT_SETEI_COMPASS_OUTPUT;
            reference.Content = Display.BTN_SANSHO;
            allSelect.Content = Display.BTN_SELECT_ALL;
            allRelease.Content = Display.BTN_RESET_ALL;
            ok.Content = Display.BTN_OK;
            cancel.Content = Display.BTN_CANCEL;
            // After all captions are set, the reference-mode flag from the connection info is
            // handed to SetSanshoString, a method of the base window.
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ウインドウロードイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Sets the starting checkbox state for the mode before anything else can read it.
            // Export kinds start with all nine boxes enabled and ticked. IMPORT starts with all of
            // them disabled and clear, so a folder scan must enable them. FNSS_IMPORT matches
            // neither branch and keeps the layout's own state.
            this.checkboxInit();

            // Export kinds choose the target folder in a dialog at OK time, so the read-folder row
            // is hidden. Hidden still reserves the row's space in the layout, unlike Collapsed.
            if (handleKbn == FnCommonConstant.S_SHORI_KBN.EXPORT || handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI)
            {
                this.readingFolderGroup.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        /// <summary>
        /// 全選択ボタン押したの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void allSelectExecute(object sender, RoutedEventArgs e)
        {
            // Only enabled boxes are ticked. In IMPORT mode a box stays disabled until a matching
            // file has been found, so select-all cannot pick a master that has no file in the
            // folder.
            if (this.tani.IsEnabled)
            {
                this.tani.IsChecked = true;
            }

            if (this.yoto.IsEnabled)
            {
                this.yoto.IsChecked = true;
            }

            if (this.kozo.IsEnabled)
            {
                this.kozo.IsChecked = true;
            }

            if (this.sugataZu.IsEnabled)
            {
                this.sugataZu.IsChecked = true;
            }

            if (this.tateguKanren.IsEnabled)
            {
                this.tateguKanren.IsChecked = true;
            }

            if (this.gukushu.IsEnabled)
            {
                this.gukushu.IsChecked = true;
            }

            if (this.seteiCommonOption.IsEnabled)
            {
                this.seteiCommonOption.IsChecked = true;
            }

            if (this.seteiKeisanJoken.IsEnabled)
            {
                this.seteiKeisanJoken.IsChecked = true;
            }

            if (this.seteiCompassOutput.IsEnabled)
            {
                this.seteiCompassOutput.IsChecked = true;
            }

            // The list is set separately from the boxes. Every entry gets Value 1, including
            // entries whose box is disabled and IDs 41 to 44, which have no box. This list is what
            // the import request carries as MasterMeishoList.
            foreach (var item in this.vmMasterMeishoList)
            {
                item.Value = 1;
            }
        }

        /// <summary>
        /// 全解除ボタン押したの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void allResetExecute(object sender, RoutedEventArgs e)
        {
            // Mirrors select-all: only enabled boxes are cleared, so disabled boxes keep whatever
            // state they had.
            if (this.tani.IsEnabled)
            {
                this.tani.IsChecked = false;
            }

            if (this.yoto.IsEnabled)
            {
                this.yoto.IsChecked = false;
            }

            if (this.kozo.IsEnabled)
            {
                this.kozo.IsChecked = false;
            }

            if (this.sugataZu.IsEnabled)
            {
                this.sugataZu.IsChecked = false;
            }

            if (this.tateguKanren.IsEnabled)
            {
                this.tateguKanren.IsChecked = false;
            }

            if (this.gukushu.IsEnabled)
            {
                this.gukushu.IsChecked = false;
            }

            if (this.seteiCommonOption.IsEnabled)
            {
                this.seteiCommonOption.IsChecked = false;
            }

            if (this.seteiKeisanJoken.IsEnabled)
            {
                this.seteiKeisanJoken.IsChecked = false;
            }

            if (this.seteiCompassOutput.IsEnabled)
            {
                this.seteiCompassOutput.IsChecked = false;
            }

            // Every entry's flag drops to 0, whether or not its box was enabled.
            foreach (var item in this.vmMasterMeishoList)
            {
                item.Value = 0;
            }
        }

        /// <summary>
        /// 参照ボタン押したの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void referenceClick(object sender, RoutedEventArgs e)
        {
            // The using block disposes the WinForms dialog. A cancelled dialog leaves the folder
            // text, the boxes and the list untouched.
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.readingFolder.Text = dialog.SelectedPath;
                    // IMPORT looks for the Files.PREFIX_ME prefix and any other kind looks for
                    // "F90_". okClick makes the same choice, so a file found here is also found
                    // when OK rescans the folder.
                    string checkName = this.handleKbn == FnCommonConstant.S_SHORI_KBN.IMPORT ? Files.PREFIX_ME : "F90_";
                    // The pattern is the prefix, then the Display asterisk text, then .101. Only
                    // the chosen folder is searched, not its subfolders, and the result holds full
                    // paths.
                    string[] atr = Directory.GetFiles(this.readingFolder.Text, checkName + Display.TXT_ASTERISK + EXT_101);
                    string fileName = "";
                    int id = 0;
                    // Resetting before the scan stops a previous folder's picks from carrying
                    // over. In IMPORT mode every box is first disabled and cleared and every flag
                    // set to 0, and only masters with a file in this folder are switched back on.
                    this.checkboxInit();
                    for (int i = 0; i < atr.Length; i++)
                    {
                        // The extension is dropped and the prefix cut off, so "<prefix>ABC.101"
                        // yields "ABC", which is then compared with each entry's ObjectName. The
                        // search pattern already required the prefix, so the cut removes exactly
                        // that.
                        fileName = Path.GetFileNameWithoutExtension(atr[i]).Substring(checkName.Length);
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ObjectName == fileName)
                            {
                                id = item.ID;
                                // A matching ID enables and ticks its box. Each case pairs an ID
                                // with the same box that checkHandle and okClick read for that ID.
                                switch (id)
                                {
                                    case 1:
                                        this.tani.IsEnabled = true;
                                        this.tani.IsChecked = true;
                                        break;
                                    case 2:
                                        this.yoto.IsEnabled = true;
                                        this.yoto.IsChecked = true;
                                        break;
                                    case 3:
                                        this.kozo.IsEnabled = true;
                                        this.kozo.IsChecked = true;
                                        break;
                                    case 4:
                                        this.sugataZu.IsEnabled = true;
                                        this.sugataZu.IsChecked = true;
                                        break;
                                    case 8:
                                        this.tateguKanren.IsEnabled = true;
                                        this.tateguKanren.IsChecked = true;
                                        break;
                                    case 9:
                                        this.gukushu.IsEnabled = true;
                                        this.gukushu.IsChecked = true;
                                        break;
                                    case 10:
                                        this.seteiCommonOption.IsEnabled = true;
                                        this.seteiCommonOption.IsChecked = true;
                                        break;
                                    case 11:
                                        this.seteiKeisanJoken.IsEnabled = true;
                                        this.seteiKeisanJoken.IsChecked = true;
                                        break;
                                    case 12:
                                        this.seteiCompassOutput.IsEnabled = true;
                                        this.seteiCompassOutput.IsChecked = true;
                                        break;
                                    // IDs 41 to 44 have no box and land here, yet the flag below
                                    // is still set for them when their file is present.
                                    default:
                                        break;
                                }

                                // Set for every matched entry, so in IMPORT mode the flags after a
                                // scan mark exactly the files found. Unmatched entries keep the 0
                                // set by checkboxInit.
                                item.Value = 1;
                            }
                            else
                            {
                                id = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// マスタ名称ビューモデルにチェック値をセットする
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void checkHandle(object sender, RoutedEventArgs e)
        {
            // Rebuilds the flags of IDs 1 to 12 from their boxes. IsChecked is a nullable bool, so
            // only true gives 1, and both false and null give 0. IDs 41 to 44 hit the default case
            // and keep their flag.
            foreach (var item in this.vmMasterMeishoList)
            {
                switch (item.ID)
                {
                    case 1:
                        if (this.tani.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 2:
                        if (this.yoto.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 3:
                        if (this.kozo.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 4:
                        if (this.sugataZu.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 8:
                        if (this.tateguKanren.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 9:
                        if (this.gukushu.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 10:
                        if (this.seteiCommonOption.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 11:
                        if (this.seteiKeisanJoken.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    case 12:
                        if (this.seteiCompassOutput.IsChecked == true)
                        {
                            item.Value = 1;
                        }
                        else
                        {
                            item.Value = 0;
                        }

                        break;
                    default:
                        break;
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
            // okResult carries the overwrite answer for the file being handled and is set again
            // for each master. When the target file does not exist, it is set to Yes without
            // asking.
            var okResult = MessageBoxResult.OK;
            string fileName = null;
            // This local holds the full file path and hides the path property, which keeps the
            // folder chosen for export. The download blocks read the folder through this.path and
            // write to the file named in this local.
            string path = null;
            // Receives true for every file written and false for each of IDs 4, 8 and 9 that came
            // back empty. It only decides whether the success notice appears when no errors were
            // counted.
            List<bool> resultSucceeded = new List<bool>();

            // The window is disabled and the wait cursor set for the whole run. Every early return
            // restores both, and the finally block restores them again on normal exit and on
            // exceptions.
            this.IsEnabled = false;
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                // This is the download branch for EXPORT and FNSS_KESHIKI. IMPORT and FNSS_IMPORT
                // take the upload branch below, and any other kind does nothing except run the
                // finally block.
                if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.EXPORT || this.handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI)
                {
                    // Despite its name, this is the file-name prefix, chosen the same way as
                    // checkName on import: PREFIX_ME for EXPORT and "F90_" for FNSS_KESHIKI.
                    string folderName = string.Empty;
                    if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.EXPORT)
                    {
                        folderName = Files.PREFIX_ME;
                    }
                    else if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI)
                    {
                        folderName = "F90_";
                    }

                    // Stops with a notice when all nine boxes are explicitly false. The test uses
                    // == false, so a box whose IsChecked is null does not count as unticked here.
                    if (this.tani.IsChecked == false && this.yoto.IsChecked == false && this.kozo.IsChecked == false && this.sugataZu.IsChecked == false && this.tateguKanren.IsChecked == false && this.gukushu.IsChecked == false && this.seteiCommonOption.IsChecked == false && this.seteiKeisanJoken.IsChecked == false && this.seteiCompassOutput.IsChecked == false)
                    {
                        MessageBox.Show(this, Message.IS400_009, Display.WIN_S400_003, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.IsEnabled = true;
                        Mouse.OverrideCursor = null;
                        return;
                    }

                    // The target folder is asked for here, after the selection check and before
                    // the exclusion check, so cancelling this dialog makes no server call at all.
                    using (FolderBrowserDialog dlg = new FolderBrowserDialog())
                    {
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            this.path = dlg.SelectedPath;
                        }
                        else
                        {
                            this.IsEnabled = true;
                            Mouse.OverrideCursor = null;
                            return;
                        }
                    }

                    // 排他チェック
                    if (!await this.haitaHandleCheck())
                    {
                        // A refused or failed check ends the run before anything is downloaded.
                        // The window stays open, and the release is still sent when it closes.
                        Mouse.OverrideCursor = null;
                        this.IsEnabled = true;
                        return;
                    }

                    // The counters are reset for each run. errorFileInf starts as null, and each
                    // failure appends a newline and the master name, so failures A then B give
                    // "\nA\nB".
                    this.errorCount = 0;
                    this.errorFileInf = null;

                    // 単位マスタ
                    if (this.tani.IsChecked == true)
                    {
                        // Each block fixes its ID and looks up the entry's stem. The loop does not
                        // stop at the first hit, so with duplicate IDs the last entry wins, and
                        // with no match objectName stays empty.
                        int id = 1;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから単位マスタファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        // Combines the chosen folder with the prefix, the stem and .101, giving
                        // "<folder>\<prefix><stem>.101". The same file name is sent to the server
                        // as MasterName.
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            // An existing file triggers a prompt for that master, with its stem in
                            // the question. Answering No skips the request for that master without
                            // counting an error or recording a result.
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            // The request copies the connection, user name and BukenName from the
                            // base, uses the ID as FuncType and the full file name as MasterName,
                            // and asks for the FNKDATA folder type.
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;

                            KHttpClient client = KHttpClient.Instance;
                            // Requests go one at a time, and each is awaited before the next
                            // master is considered. The endpoint is GetMasterInf, addressed
                            // relative to the shared client.
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            // The body is parsed as a byte array here and again below. A null
                            // result counts as a failure and adds the stem to the error list, and
                            // any existing file is left untouched.
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                {
                                    // FileMode.Create truncates an existing file, so the prompt
                                    // above is what guards it. This block has no length check, so
                                    // an empty array is written as an empty file and still counts
                                    // as a success.
                                    byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                    stream.Write(responseContent, 0, responseContent.Length);
                                    resultSucceeded.Add(true);
                                }
                            }
                        }
                    }

                    // 用途マスタ
                    if (this.yoto.IsChecked == true)
                    {
                        // Same steps as the ID 1 block, with ID 2: look up the stem, build the
                        // path, ask before overwriting, then download and write.
                        int id = 2;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから用途マスタファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;

                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                {
                                    // As for ID 1, an empty array is written as a zero-length file
                                    // and counted as a success.
                                    byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                    stream.Write(responseContent, 0, responseContent.Length);
                                    resultSucceeded.Add(true);
                                }
                            }
                        }
                    }

                    // 構造マスタ
                    if (this.kozo.IsChecked == true)
                    {
                        // ID 3 repeats the ID 1 steps unchanged, with no length check on the
                        // reply.
                        int id = 3;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから構造マスタファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;

                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                {
                                    byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                    stream.Write(responseContent, 0, responseContent.Length);
                                    resultSucceeded.Add(true);
                                }
                            }
                        }
                    }

                    // 図例マスタ
                    if (this.sugataZu.IsChecked == true)
                    {
                        // ID 4 differs from the plain blocks in two ways: its request lists the
                        // four related names in NewMasterName, and an empty reply triggers a
                        // warning instead of being written.
                        int id = 4;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから図例マスタファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            // The names of IDs 41 to 44 are joined with commas in that order,
                            // giving "<41>,<42>,<43>,<44>", and are sent with the ID 4 request.
                            masterManagementService.NewMasterName = Files.SUGATAZU_HONTAI + "," + Files.SUGATAZU_MAWARI + "," + Files.SUGATAZU_HONTAI_KIKAKU + "," + Files.SUGATAZU_MAWARI_KIKAKU;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;

                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                if (ServiceUtility.GetResponseObject<byte[]>(responseMessage).Length != 0)
                                {
                                    // Only a non-empty array is written. An empty one falls to the
                                    // branch below, so an existing file is left as it was.
                                    using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                    {
                                        byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                        stream.Write(responseContent, 0, responseContent.Length);
                                        resultSucceeded.Add(true);
                                    }
                                }
                                else if (ServiceUtility.GetResponseObject<byte[]>(responseMessage).Length == 0)
                                {
                                    // The empty case shows WS500_001 and records false without
                                    // raising errorCount. The run can therefore still end with the
                                    // success notice if another file was written.
                                    MessageBox.Show(this, Message.WS500_001, Display.WIN_S400_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    resultSucceeded.Add(false);
                                }
                            }
                        }
                    }

                    // 建具関連マスタ
                    if (this.tateguKanren.IsChecked == true)
                    {
                        // ID 8 follows the ID 4 shape but sends no NewMasterName. An empty reply
                        // triggers the WS500_002 warning instead of being written.
                        int id = 8;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから建具関連マスタファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;

                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                if (ServiceUtility.GetResponseObject<byte[]>(responseMessage).Length != 0)
                                {
                                    using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                    {
                                        byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                        stream.Write(responseContent, 0, responseContent.Length);
                                        resultSucceeded.Add(true);
                                    }
                                }
                                else if (ServiceUtility.GetResponseObject<byte[]>(responseMessage).Length == 0)
                                {
                                    MessageBox.Show(this, Message.WS500_002, Display.WIN_S400_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    resultSucceeded.Add(false);
                                }
                            }
                        }
                    }

                    // 学習マスタ
                    if (this.gukushu.IsChecked == true)
                    {
                        // ID 9 handles an empty reply the same way, with the WS500_003 warning and
                        // a false result.
                        int id = 9;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから学習マスタファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;

                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                if (ServiceUtility.GetResponseObject<byte[]>(responseMessage).Length != 0)
                                {
                                    using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                    {
                                        byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                        stream.Write(responseContent, 0, responseContent.Length);
                                        resultSucceeded.Add(true);
                                    }
                                }
                                else if (ServiceUtility.GetResponseObject<byte[]>(responseMessage).Length == 0)
                                {
                                    MessageBox.Show(this, Message.WS500_003, Display.WIN_S400_003, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    resultSucceeded.Add(false);
                                }
                            }
                        }
                    }

                    // 設定共通オプション
                    if (this.seteiCommonOption.IsChecked == true)
                    {
                        // ID 10 writes an empty reply as a zero-length file, as ID 1 does.
                        int id = 10;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから設定共通オプションファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;
                            // IsFNSSConvert is set only for FNSS_KESHIKI, and ID 10 is the only
                            // download request that can carry it.
                            if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI)
                            {
                                masterManagementService.IsFNSSConvert = true;
                            }

                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                {
                                    byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                    stream.Write(responseContent, 0, responseContent.Length);
                                    resultSucceeded.Add(true);
                                }
                            }
                        }
                    }

                    // 計算条件設定
                    if (this.seteiKeisanJoken.IsChecked == true)
                    {
                        // ID 11 repeats the ID 1 steps. No convert flag is set for it, even in
                        // FNSS_KESHIKI.
                        int id = 11;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバから計算条件設定ファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;
                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                {
                                    byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                    stream.Write(responseContent, 0, responseContent.Length);
                                    resultSucceeded.Add(true);
                                }
                            }
                        }
                    }

                    // Compass出力設定
                    if (this.seteiCompassOutput.IsChecked == true)
                    {
                        // ID 12 is the last download and repeats the ID 1 steps.
                        int id = 12;
                        string objectName = "";
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (item.ID == id)
                            {
                                objectName = item.ObjectName;
                            }
                        }

                        // サーバからCompass出力設定ファイルをダウンする
                        fileName = folderName + objectName + EXT_101;
                        path = System.IO.Path.Combine(this.path, fileName);

                        // ユーザ指定フォルダ以下には同名ファイルが存在すると、確認メッセージが出力される
                        if (File.Exists(path))
                        {
                            okResult = MessageBox.Show(this, String.Format(Message.QS400_014, objectName), Display.WIN_S400_003, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        }
                        else
                        {
                            okResult = MessageBoxResult.Yes;
                        }

                        if (okResult == MessageBoxResult.Yes)
                        {
                            // サーバへアクセス
                            WsMasterManagementInf masterManagementService = new WsMasterManagementInf();
                            masterManagementService.DBConnection = this.wsQueryBukenBase.DBConnection;
                            masterManagementService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                            masterManagementService.BukenName = this.wsQueryBukenBase.BukenName;
                            masterManagementService.FuncType = id;
                            masterManagementService.MasterName = fileName;
                            masterManagementService.NewMasterName = null;
                            masterManagementService.FolderType = (int)FnCommonConstant.FOLDER_TYPE.FNKDATA;

                            KHttpClient client = KHttpClient.Instance;
                            HttpResponseMessage responseMessage = await client.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/GetMasterInf", masterManagementService);
                            if (ServiceUtility.GetResponseObject<byte[]>(responseMessage) == null)
                            {
                                this.errorCount = this.errorCount + 1;
                                this.errorFileInf = this.errorFileInf + '\n' + objectName;
                            }
                            else
                            {
                                // ファイルを指定フォルダに出力する
                                using (System.IO.FileStream stream = new FileStream(path, FileMode.Create))
                                {
                                    byte[] responseContent = ServiceUtility.GetResponseObject<byte[]>(responseMessage);
                                    stream.Write(responseContent, 0, responseContent.Length);
                                    resultSucceeded.Add(true);
                                }
                            }
                        }
                    }

                    // Any failure shows ES400_016 with the list of stems, even when other files
                    // were written.
                    if (this.errorCount > 0)
                    {
                        // A newline is added in front of errorFileInf, which already starts with
                        // one, so a blank line precedes the first stem and each stem sits on its
                        // own line.
                        MessageBox.Show(this, String.Format(Message.ES400_016, '\n' + this.errorFileInf), Display.WIN_S400_003, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else if (this.errorCount == 0)
                    {
                        // Any(x => x) is true when at least one file was written; false entries
                        // from empty replies do not count. A run where every file was skipped, or
                        // where IDs 4, 8 or 9 came back empty, ends with no notice.
                        if (resultSucceeded.Any(x => x))
                        {
                            MessageBox.Show(this, Message.IS400_011, Display.WIN_S400_003, MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }

                    // The window closes after every download run that got past the exclusion
                    // check, whatever the outcome, and closing leads to the release.
                    this.Close();
                }
                else if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.IMPORT || this.handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_IMPORT)
                {
                    // This is the upload branch. It runs the same selection check as export, but
                    // under the import title WIN_S500_003.
                    if (this.tani.IsChecked == false && this.yoto.IsChecked == false && this.kozo.IsChecked == false && this.sugataZu.IsChecked == false && this.tateguKanren.IsChecked == false && this.gukushu.IsChecked == false && this.seteiCommonOption.IsChecked == false && this.seteiKeisanJoken.IsChecked == false && this.seteiCompassOutput.IsChecked == false)
                    {
                        MessageBox.Show(this, Message.IS400_009, Display.WIN_S500_003, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.IsEnabled = true;
                        Mouse.OverrideCursor = null;
                        return;
                    }

                    // The folder comes from the text box that referenceClick fills. An empty text
                    // and a folder that no longer exists are each refused with their own notice
                    // before any server call.
                    if (this.readingFolder.Text == "")
                    {
                        MessageBox.Show(this, Message.IS500_001, Display.WIN_S500_003, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.IsEnabled = true;
                        Mouse.OverrideCursor = null;
                        return;
                    }

                    if (!Directory.Exists(this.readingFolder.Text))
                    {
                        MessageBox.Show(this, Message.IS500_002, Display.WIN_S500_003, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.IsEnabled = true;
                        Mouse.OverrideCursor = null;
                        return;
                    }

                    // 排他チェック
                    if (!await this.haitaHandleCheck())
                    {
                        // As on export, a refused check returns before any file is read.
                        Mouse.OverrideCursor = null;
                        this.IsEnabled = true;
                        return;
                    }

                    this.errorCount = 0;

                    // ユーザ指定フォルダから該当ファイルを抽出する
                    string checkName = string.Empty;
                    // Same prefix choice as referenceClick: PREFIX_ME for IMPORT, and "F90_" for
                    // every other kind, which here means FNSS_IMPORT.
                    if (handleKbn == FnCommonConstant.S_SHORI_KBN.IMPORT)
                    {
                        checkName = Files.PREFIX_ME;
                    }
                    else
                    {
                        checkName = "F90_";
                    }

                    // The folder is scanned again at OK time instead of reusing the earlier scan,
                    // so files added or removed since then are taken into account.
                    string[] atr = Directory.GetFiles(this.readingFolder.Text, checkName + Display.TXT_ASTERISK + EXT_101);
                    // An ArrayList copy lets the files of unticked masters be removed by value.
                    // Remove drops the first equal string and does nothing when the name is
                    // absent.
                    ArrayList tmp = new ArrayList(atr);

                    if (this.tani.IsChecked == false)
                    {
                        // The removal key is the folder text, a backslash, the prefix, the stem
                        // and .101. It removes an entry only when it equals, string for string,
                        // the path GetFiles returned for that file.
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.TANI_MASTER + EXT_101);
                    }

                    if (this.yoto.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.YOTO_MASTER + EXT_101);
                    }

                    if (this.kozo.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.KOZO_MASTER + EXT_101);
                    }

                    if (this.sugataZu.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.SUGATAZU_MASTER + EXT_101);
                    }

                    if (this.tateguKanren.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.TATEGU_KANREN_MASTER + EXT_101);
                    }

                    if (this.gukushu.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.GAKUSHU_MASTER + EXT_101);
                    }

                    if (this.seteiCommonOption.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.COMMON_OPTION_SETTING + EXT_101);
                    }

                    if (this.seteiKeisanJoken.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.CALC_CONDITION_SETTING + EXT_101);
                    }

                    if (this.seteiCompassOutput.IsChecked == false)
                    {
                        tmp.Remove(this.readingFolder.Text + "\\" + checkName + Files.COMPASS_OUTPUT_SETTING + EXT_101);
                    }

                    // After the removals, the array holds the files of the ticked masters plus any
                    // other prefixed .101 files, such as those for IDs 41 to 44, which have no box
                    // to untick.
                    atr = (string[])tmp.ToArray(typeof(string));
                    // There is one buffer per boxed master. A buffer stays null when its box is
                    // clear or its file is absent, and that null is what the request sends for it.
                    byte[] mstTaniInf = null;
                    byte[] mstYotoInf = null;
                    byte[] mstKozoInf = null;
                    byte[] mstSugatazuInf = null;
                    byte[] mstTateguKanrenInf = null;
                    byte[] mstGakushuInf = null;
                    byte[] mstComOptionInf = null;
                    byte[] mstCalcOptionInf = null;
                    byte[] mstCompassOptionInf = null;
                    // Each remaining file is matched to an ID by comparing its name without
                    // extension to the prefix plus the stem. The first match wins, and an
                    // unmatched file keeps ID 0.
                    foreach (string ea in atr)
                    {
                        int id = 0;
                        foreach (var item in this.vmMasterMeishoList)
                        {
                            if (System.IO.Path.GetFileNameWithoutExtension(ea) == checkName + item.ObjectName)
                            {
                                id = item.ID;
                                break;
                            }
                        }

                        // The body of the using statement is the whole if chain, so the stream is
                        // opened for every file and disposed after the chain. Files with ID 0 or
                        // IDs 41 to 44 reach no branch and are opened and closed without being
                        // read.
                        using (FileStream fileStream = new FileStream(ea, FileMode.Open, FileAccess.Read))
                        if (id == 1)
                        {
                            // The buffer is sized from the file length and filled by one Read
                            // call. If two files map to the same ID, the later one replaces the
                            // earlier buffer.
                            mstTaniInf = new byte[fileStream.Length];
                            fileStream.Read(mstTaniInf, 0, mstTaniInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 2)
                        {
                            mstYotoInf = new byte[fileStream.Length];
                            fileStream.Read(mstYotoInf, 0, mstYotoInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 3)
                        {
                            mstKozoInf = new byte[fileStream.Length];
                            fileStream.Read(mstKozoInf, 0, mstKozoInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 4)
                        {
                            mstSugatazuInf = new byte[fileStream.Length];
                            fileStream.Read(mstSugatazuInf, 0, mstSugatazuInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 8)
                        {
                            mstTateguKanrenInf = new byte[fileStream.Length];
                            fileStream.Read(mstTateguKanrenInf, 0, mstTateguKanrenInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 9)
                        {
                            mstGakushuInf = new byte[fileStream.Length];
                            fileStream.Read(mstGakushuInf, 0, mstGakushuInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 10)
                        {
                            mstComOptionInf = new byte[fileStream.Length];
                            fileStream.Read(mstComOptionInf, 0, mstComOptionInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 11)
                        {
                            mstCalcOptionInf = new byte[fileStream.Length];
                            fileStream.Read(mstCalcOptionInf, 0, mstCalcOptionInf.Length);
                            fileStream.Close();
                        }
                        else if (id == 12)
                        {
                            mstCompassOptionInf = new byte[fileStream.Length];
                            fileStream.Read(mstCompassOptionInf, 0, mstCompassOptionInf.Length);
                            fileStream.Close();
                        }
                    }

                    // One request carries all nine buffers plus the selection list, so the flags
                    // in vmMasterMeishoList travel with the file contents.
                    WsSystemMasterFile systemMasterFileService = new WsSystemMasterFile();
                    systemMasterFileService.DBConnection = this.wsQueryBukenBase.DBConnection;
                    systemMasterFileService.SystemUserName = this.wsQueryBukenBase.SystemUserName;
                    systemMasterFileService.BukenName = this.wsQueryBukenBase.BukenName;
                    systemMasterFileService.MstTaniInf = mstTaniInf;
                    systemMasterFileService.MstYotoInf = mstYotoInf;
                    systemMasterFileService.MstKozoInf = mstKozoInf;
                    systemMasterFileService.MstSugatazuInf = mstSugatazuInf;
                    systemMasterFileService.MstTateguKanrenInf = mstTateguKanrenInf;
                    systemMasterFileService.MstGakushuInf = mstGakushuInf;
                    systemMasterFileService.MstComOptionInf = mstComOptionInf;
                    systemMasterFileService.MstCalcOptionInf = mstCalcOptionInf;
                    systemMasterFileService.MstCompassOptionInf = mstCompassOptionInf;
                    systemMasterFileService.MasterMeishoList = this.vmMasterMeishoList;
                    // The convert flag is set only for FNSS_IMPORT. For IMPORT it keeps the
                    // request's default.
                    if (handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_IMPORT)
                    {
                        systemMasterFileService.IsFNSSConvert = true;
                    }

                    // サーバへアクセスし、ファイルをアップロードする
                    KHttpClient client2 = KHttpClient.Instance;

                    // Everything is uploaded to DecompSystemMaster in one awaited call, and the
                    // reply is read as a string.
                    HttpResponseMessage responseMessage2 = await client2.SendAbsoluteRequestAsync("S500_SystemMasterManagement.svc/DecompSystemMaster", systemMasterFileService);
                    // A non-null string is treated as error text and shown inside ES400_017, and
                    // the window stays open so the user can change the selection and try again. A
                    // null reply means success: IR500_010 is shown under the current title, and
                    // then the window closes.
                    if (ServiceUtility.GetResponseObject<string>(responseMessage2) != null)
                    {
                        // The server's text is fetched a second time and placed after a newline in
                        // the message.
                        MessageBox.Show(this, String.Format(Message.ES400_017, '\n' + ServiceUtility.GetResponseObject<string>(responseMessage2)), Display.WIN_S500_003, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                    else
                    {
                        MessageBox.Show(this, Message.IR500_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                        this.Close();
                    }
                }
            }
            finally
            {
                // Runs on every exit from the try, including exceptions from file access or the
                // requests, so the window is not left disabled with the wait cursor.
                Mouse.OverrideCursor = null;
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// キャンセルボタン押したの処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void cancelClick(object sender, RoutedEventArgs e)
        {
            // Cancel makes no server request itself; the release comes from the closing handler at
            // the end of the class.
            this.Close();
        }

        /// <summary>
        /// 排他チェック処理
        /// </summary>
        private async Task<bool> haitaHandleCheck()
        {
            // Asks ExclusionUtility for a lock of type LOCK_KBN.SREACH, with this window's lock
            // kind and the current user name. A null reply returns false without any message, so
            // the caller simply aborts.
            UdtHaitaStatus resultHaitaStatus = await ExclusionUtility.ExclusionControl(
                this.haitaKbn,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                lockKbn: FnCommonConstant.LOCK_KBN.SREACH);
            if (resultHaitaStatus == null)
            {
                return false;
            }

            string msg = null;
            bool haitaCheckResult = true;

            // ADD and UPDATE block the run and put the other user's name into the warning.
            // EXECUTION_NOW gets a warning of its own. Any other status matches no case, returns
            // true and lets the run continue.
            switch (resultHaitaStatus.Status)
            {
                case (int)FnCommonConstant.EXCUSION_STATUS.ADD:
                    msg = Message.IZ999_009;
                    MessageBox.Show(this, String.Format(msg, resultHaitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    haitaCheckResult = false;
                    break;
                case (int)FnCommonConstant.EXCUSION_STATUS.UPDATE:
                    msg = Message.IZ999_010;
                    MessageBox.Show(this, String.Format(msg, resultHaitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    haitaCheckResult = false;
                    break;
                case (int)FnCommonConstant.EXCUSION_STATUS.EXECUTION_NOW:
                    MessageBox.Show(this, Message.IZ999_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    haitaCheckResult = false;
                    break;
            }

            return haitaCheckResult;
        }

        /// <summary>
        /// 排他解除処理
        /// </summary>
        private async Task<bool> haitaHandleRelease()
        {
            // Sends a RELEASE with the same lock kind and user name that the check used.
            UdtHaitaStatus resultHaitaStatus = await ExclusionUtility.ExclusionControl(
                this.haitaKbn,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                lockKbn: FnCommonConstant.LOCK_KBN.RELEASE);

            bool haitaCheckResult = true;

            // The null-conditional turns a null reply into a null status, which matches no case
            // and returns true. Only EXECUTION_NOW shows an error and returns false. The closing
            // handler does not look at the result.
            switch (resultHaitaStatus?.Status)
            {
                case (int)FnCommonConstant.EXCUSION_STATUS.EXECUTION_NOW:
                    MessageBox.Show(this, Message.IZ999_016, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Error);
                    haitaCheckResult = false;
                    break;
            }

            return haitaCheckResult;
        }

        /// <summary>
        /// チェックボックスのCheckedプロパティをセットする
        /// </summary>
        private void checkboxInit()
        {
            // Export kinds start with all nine boxes on and every flag at 1, including IDs 41 to
            // 44, so OK downloads everything unless the user unticks some boxes.
            if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.EXPORT || this.handleKbn == FnCommonConstant.S_SHORI_KBN.FNSS_KESHIKI)
            {
                this.tani.IsEnabled = true;
                this.tani.IsChecked = true;
                this.yoto.IsEnabled = true;
                this.yoto.IsChecked = true;
                this.kozo.IsEnabled = true;
                this.kozo.IsChecked = true;
                this.sugataZu.IsEnabled = true;
                this.sugataZu.IsChecked = true;
                this.tateguKanren.IsEnabled = true;
                this.tateguKanren.IsChecked = true;
                this.gukushu.IsEnabled = true;
                this.gukushu.IsChecked = true;
                this.seteiCommonOption.IsEnabled = true;
                this.seteiCommonOption.IsChecked = true;
                this.seteiKeisanJoken.IsEnabled = true;
                this.seteiKeisanJoken.IsChecked = true;
                this.seteiCompassOutput.IsEnabled = true;
                this.seteiCompassOutput.IsChecked = true;

                foreach (var item in this.vmMasterMeishoList)
                {
                    item.Value = 1;
                }
            }
            else if (this.handleKbn == FnCommonConstant.S_SHORI_KBN.IMPORT)
            {
                // IMPORT starts with every box disabled and clear and every flag at 0, and
                // referenceClick then enables only the masters whose files it finds. FNSS_IMPORT
                // has no branch here, so its boxes and flags are left as they are.
                this.tani.IsEnabled = false;
                this.tani.IsChecked = false;
                this.yoto.IsEnabled = false;
                this.yoto.IsChecked = false;
                this.kozo.IsEnabled = false;
                this.kozo.IsChecked = false;
                this.sugataZu.IsEnabled = false;
                this.sugataZu.IsChecked = false;
                this.tateguKanren.IsEnabled = false;
                this.tateguKanren.IsChecked = false;
                this.gukushu.IsEnabled = false;
                this.gukushu.IsChecked = false;
                this.seteiCommonOption.IsEnabled = false;
                this.seteiCommonOption.IsChecked = false;
                this.seteiKeisanJoken.IsEnabled = false;
                this.seteiKeisanJoken.IsChecked = false;
                this.seteiCompassOutput.IsEnabled = false;
                this.seteiCompassOutput.IsChecked = false;

                foreach (var item in this.vmMasterMeishoList)
                {
                    item.Value = 0;
                }
            }
        }

        /// <summary>
        /// 画面を閉じるときのイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler returns at its first await, so the close does not wait for the release
            // request. The release is sent on every close, including a cancel before any check was
            // made.
            await this.haitaHandleRelease();
        }
    }
}
