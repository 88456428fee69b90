/*
 * Opens a project in the process menu window. Execute takes the project record as given or, when
 * only a full path is passed, looks it up through the project-list web service, then stores it as
 * the globally selected project. Under a project-specification lock it runs checkMeishoDb against
 * the name master and finish-list databases and shows the process menu modally while the owner
 * window is minimized and hidden from the taskbar. The lock is released whatever the check
 * returns, and the selected project is cleared before returning. Static routed commands for the
 * window's menu actions are declared alongside.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System.IO;
using System.Threading.Tasks;
using DI = IG_CLIENT_CUSTOM;
using System.Net.Http;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using PRINELIX.Utility;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// C010_001_ProcessMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_ProcessMenu : DI::KXamRibbonWindow {
        #region コマンド定義
        /// <summary>
        /// Each command takes its field name as its name and this window type as its owner type;
        /// being static fields, markup and command bindings can refer to them directly.
        /// </summary>
        public static readonly RoutedCommand FileEnableJudge = new RoutedCommand("FileEnableJudge", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand WindowEnableJudge = new RoutedCommand("WindowEnableJudge", typeof(C010_001_ProcessMenu));
        // 集計編集
        public static readonly RoutedCommand EditShukeiPattern = new RoutedCommand("EditShukeiPattern", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand StartCalculation = new RoutedCommand("StartCalculation", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand EditBuibetsuShukei = new RoutedCommand("EditBuibetsuShukei", typeof(C010_001_ProcessMenu));
        //費目別集計
        public static readonly RoutedCommand EditKamokubetsuShukei = new RoutedCommand("EditKamokubetsuShukei", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand StartPrint = new RoutedCommand("StartPrint", typeof(C010_001_ProcessMenu));
        // 設定計算条件
        public static readonly RoutedCommand SeteiKeisanJoken = new RoutedCommand("SeteiKeisanJoken", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand SeteiOption = new RoutedCommand("SeteiOption", typeof(C010_001_ProcessMenu));
        // 数量計算
        public static readonly RoutedCommand EditJidoKeisan = new RoutedCommand("EditJidoKeisan", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand EditMemoryShiki = new RoutedCommand("EditMemoryShiki", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand TateguKanrenMaster = new RoutedCommand("TateguKanrenMaster", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand TateguMawariIkatsuDelete = new RoutedCommand("TateguMawariIkatsuDelete", typeof(C010_001_ProcessMenu));
        // 建具一括記号変更
        public static readonly RoutedCommand TateguKigoIkatsuReplace = new RoutedCommand("TateguKigoIkatsuReplace", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand DockingShiage = new RoutedCommand("DockingShiage", typeof(C010_001_ProcessMenu));

        // 建具RC一括取込
        public static readonly RoutedCommand TorikomiRcTategu = new RoutedCommand("TorikomiRcTategu", typeof(C010_001_ProcessMenu));
        // 付属単位マスタ
        public static readonly RoutedCommand EditAppendTani = new RoutedCommand("EditAppendTani", typeof(C010_001_ProcessMenu));
        // ファイル状態CSV出力
        public static readonly RoutedCommand FileStatus = new RoutedCommand("FileStatus", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand bZumen = new RoutedCommand("bZumen", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand bTorikomi = new RoutedCommand("bTorikomi", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand ShowFAQ = new RoutedCommand("ShowFAQ", typeof(C010_001_ProcessMenu));
        public static readonly RoutedCommand StartCalculationCostBim = new RoutedCommand("StartCalculationCostBim", typeof(C010_001_ProcessMenu));
        // 細目採番
        public static readonly RoutedCommand Mikumo = new RoutedCommand("Mikumo", typeof(C010_001_ProcessMenu));
        #endregion

        #region プロジェクトオープン、お知らせ起動

        /// <summary>
        /// Returns false when no project is given, the lookup fails or nothing matches; otherwise
        /// returns the negation of abortFlag, whether or not the menu was actually shown.
        /// </summary>
        public static async Task<bool> Execute(Window owner, UdtBukenKanri bukenInf, string bukenFullName, bool isShinki) {
            C010_001_ProcessMenu processMenu = null;
            var client = KHttpClient.Instance;
            HttpResponseMessage response = null;
            string responseStatus = null;

            // With neither a record nor a path there is nothing to open, so a warning with an
            // empty project name is shown.
            if ((null == bukenInf) && (string.IsNullOrEmpty(bukenFullName))) {
                MessageBox.Show(owner,
                    Message.EZ999_017,
                    string.Format(Display.WIN_C010_001, string.Empty),
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return false;
            }

            // Only a path was given, so the record is fetched from the server.
            if (null == bukenInf) {
                // 建リス情報がない場合、建リス情報を取得
                var bukenName = System.IO.Path.GetFileName(bukenFullName);
                // The path is split into folder and file name; for example Jobs\A01 gives folder
                // Jobs and name A01.
                var key = new WsBukenListKey() {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    UserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    BukenFolder = Path.GetDirectoryName(bukenFullName),
                    BukenName = bukenName
                };

                response = await client.SendAbsoluteRequestAsync("B010_BukenMenu.svc/GetBukenList", key);
                responseStatus = ServiceUtility.GetStatus(response);

                // Only the Error status stops here; any other status goes on to read the response
                // body.
                if (PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.B010_GET_BUKEN_LIST>(responseStatus) == ServiceStatusConstant.B010_GET_BUKEN_LIST.Error) {
                    // レスポンスエラー
                    MessageBox.Show(owner,
                        Message.EZ999_008,
                        string.Format(Display.WIN_C010_001, bukenName),
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return false;
                }

                var bukenInfs = ServiceUtility.GetResponseObject<IEnumerable<UdtBukenKanri>>(response);
                // Contains is a substring match, so A01 also matches A010; First takes whichever
                // match the service returned first.
                var matchedBukens = bukenInfs.Where(A => A.BUKEN_NM.Contains(bukenName));

                if (matchedBukens.Count() == 0) {
                    // 指定した工事が工事一覧になかった場合、Ｆ０１０＿０３１
                    await owner.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        MessageBox.Show(owner, string.Format(Message.EB010_031, bukenName), string.Format(Display.WIN_C010_001, bukenName), MessageBoxButton.OK, MessageBoxImage.Warning);
                    }), System.Windows.Threading.DispatcherPriority.SystemIdle);

                    return false;
                } else {
                    bukenInf = matchedBukens.First();

                    // This path needs owner to be a B010_001_BukenMenu with at least one recent
                    // entry, because the cast result is used without a check; the first recent
                    // entry is rewritten to the resolved folder and name.
                    var bukenMenu = owner as B010_001_BukenMenu;
                    bukenMenu.RecentList[0].FullPath = Path.Combine(bukenInf.BUKEN_FOLDER, bukenInf.BUKEN_NM);
                }
            }

            // This must be set before checkMeishoDb, which reads the project name from
            // SelectedBuken rather than from its argument.
            DObjClientUserInfo.Instance.SelectedBuken = bukenInf;

            // 排他制御
            if (await callHaiaControl(owner, FnCommonConstant.EXCUSION_KBN.Buken_Specification, FnCommonConstant.LOCK_KBN.Lock)) {
                // 明細書DBチェック
                var result = await checkMeishoDb(owner, bukenInf);
                // True opens normally; null means mismatch warnings were shown but the menu still
                // opens with OpenOptionFlg set; false skips the menu but still unlocks.
                if (result == null || result == true) {
                    // 工事メニュー３起動
                    processMenu = new C010_001_ProcessMenu();
                    if(result == null) {
                        processMenu.OpenOptionFlg = true;
                    }
                    // ShowDialog blocks until the menu closes, so the owner is hidden only while
                    // the dialog is open and is restored right after.
                    owner.WindowState = System.Windows.WindowState.Minimized;
                    owner.ShowInTaskbar = false;
                    processMenu.Owner = owner;
                    processMenu.isShinki = isShinki;
                    processMenu.ShowDialog();
                    owner.ShowInTaskbar = true;
                    owner.WindowState = System.Windows.WindowState.Normal;
                }
                // 排他解除
                await callHaiaControl(owner, FnCommonConstant.EXCUSION_KBN.Buken_Specification, FnCommonConstant.LOCK_KBN.UnLock);
            }

            // Cleared on every path that reaches here, including when the lock could not be taken.
            DObjClientUserInfo.Instance.SelectedBuken = null;

            // 工事メニュー３呼出しフラグ
            return !abortFlag;
        }


        /// <summary>
        /// Returns false when the common options or the server check fail, null when either
        /// database has a mismatch, and true when both are consistent.
        /// </summary>
        private static async Task<bool?> checkMeishoDb(Window owner, UdtBukenKanri bukenInf) {
            var client = KHttpClient.Instance;
            HttpResponseMessage response = null;
            string responseStatus = null;

            // 共通情報の取得
            var comOption = await DataLoader.GetComOptionInf(null);
            // Without common options the database names for the check are unknown, so opening is
            // refused.
            if (comOption == null) {
                MessageBox.Show(owner,
                    Message.EZ999_008,
                    string.Format(Display.WIN_C010_001, bukenInf.BUKEN_NM),
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return false;
            }

            var key = new WsMeishoMasterCheck() {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                MeishoMasterDBName = comOption.COM_MEISHO_MST_DB,
                ShiageListFileDBName = comOption.COM_SHIAGE_LIST_DB,
            };

            response = await client.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/MeishoMasterCheck", key);
            responseStatus = ServiceUtility.GetStatus(response);

            // An Error status blocks opening; other statuses fall through to read the integer
            // result.
            if(PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.C010_DB_CHECK>(responseStatus) == ServiceStatusConstant.C010_DB_CHECK.Error) {
                MessageBox.Show(owner,
                    Message.EZ999_008,
                    string.Format(Display.WIN_C010_001, bukenInf.BUKEN_NM),
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return false;
            }

            // Starts as true and is lowered to null by either mismatch, so both warnings can be
            // shown in one call.
            bool? result = true;

            var dBResult = ServiceUtility.GetResponseObject<int>(response);
            // 明細書マスタ不整合の有無を, 工事集計ファイルDBのエラーメッセージに付与
            if(dBResult % 2 == 1) {
                MessageBox.Show(owner,
                    string.Format(Message.WC010_009, key.MeishoMasterDBName),
                    string.Format(Display.WIN_C010_001, bukenInf.BUKEN_NM),
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                result = null;
            }
            // Any value of 2 or more counts as a finish-list mismatch, even when the value is odd.
            if (dBResult >= 2) {
                MessageBox.Show(owner,
                    string.Format(Message.WC010_010, key.ShiageListFileDBName),
                    string.Format(Display.WIN_C010_001, bukenInf.BUKEN_NM),
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                result = null;
            }

            return result;
        }
        #endregion
    }
}
