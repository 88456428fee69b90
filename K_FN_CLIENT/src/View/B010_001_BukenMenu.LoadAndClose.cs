/*
 * Sets up and tears down the property menu window. On load it restores saved UI state from
 * application settings: the ribbon layout, up to four recent properties, grid column widths, sort
 * order and note-column visibility. It then builds the folder tree, configures the grid, shows or
 * hides tabs and buttons by user flags and server checks, and reads system data from the web
 * service. On closing, it writes the same settings back, but only when loading reached its end. It
 * then sends a logout request in either case.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT_USER;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.Utility;
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Window = System.Windows.Window;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {

        #region private プロパティ

        #endregion

        #region イベント
        #region ウィンドウ
        /// <summary>
        /// 画面が表示された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void bukenMenuContainer_Loaded(object sender, RoutedEventArgs e)
        {
            // The wait cursor is reset in the finally block, so it is cleared on the early return,
            // on success and on any exception.
            this.Cursor = Cursors.Wait;
            try
            {
                this.applyWindowState();

                // 処理中プログレスバー非表示
                this.progressBar.Visibility = Visibility.Collapsed;

                #region リボンの状態
                // リボンの状態
                string ribbonStatus = Settings.Default.BUKEN_RIBBON_STATUS;
                // An empty saved ribbon state falls back to the default setting; if both are
                // empty, nothing is restored.
                if (string.IsNullOrEmpty(ribbonStatus))
                {
                    ribbonStatus = Settings.Default.BUKEN_RIBBON_STATUS_DEFAULT;
                }

                if (!string.IsNullOrEmpty(ribbonStatus))
                {
                    // A stored state that cannot be loaded is ignored, so the ribbon keeps its
                    // XAML layout instead of aborting the load.
                    try
                    {
                        // 保存されていたリボンの状態を復元
                        new RibbonUtility(this.ribbon).LoadState(ribbonStatus);
                    }
                    catch
                    {
                        // プロファイルデータが壊れている可能性があるので、そのまま無視
                    }
                }
                #endregion

                #region メニュー
                // 最近開いた物件一覧　4個固定
                string[] paths = {   Settings.Default.HISTORY_BUKEN_01,
                                Settings.Default.HISTORY_BUKEN_02,
                                Settings.Default.HISTORY_BUKEN_03,
                                Settings.Default.HISTORY_BUKEN_04};

                // i counts filled slots and selects which of the four recent menu items to enable.
                int i = 0;
                VmRecentBuken buken = null;
                foreach (string path in paths)
                {
                    // Slots are read in order and reading stops at the first empty one. With slot
                    // 02 empty, for example, slots 03 and 04 are not loaded even if set.
                    if (string.IsNullOrEmpty(path))
                    {
                        break;
                    }

                    buken = new VmRecentBuken();
                    buken.FullPath = path;
                    buken.Name = Path.GetFileName(path);
                    this.RecentList.Add(buken);

                    // Entry n enables menu item n, so the enabled items always match the first
                    // RecentList.Count entries.
                    switch (i++)
                    {
                        case 0:
                            this.menuRecent0.IsEnabled = true;
                            break;

                        case 1:
                            this.menuRecent1.IsEnabled = true;
                            break;

                        case 2:
                            this.menuRecent2.IsEnabled = true;
                            break;

                        case 3:
                            this.menuRecent3.IsEnabled = true;
                            break;
                    }
                }

                // Called after the recent list is filled, so it sees the loaded entries.
                this.effectVmBukenMenu();

                // 最近開いた物件の一覧がなければ、区切り線と一覧を非表示
                if (this.RecentList.Count == 0)
                {
                    this.menuRecentSeparator.Visibility = Visibility.Collapsed;
                    this.menuRecentBukenList.Visibility = Visibility.Collapsed;
                }

                #endregion

                #region 物件一覧

                // 保存されていた物件一覧の列幅をロード
                string bukenColWidth = Settings.Default.BUKEN_COLUMN_WIDTH;
                // Widths are stored as one string joined with the first separator on closing.
                // RemoveEmptyEntries drops blanks, so an empty setting gives zero widths and every
                // field keeps its default.
                string[] widths = bukenColWidth.Split(this.stringSeparators, StringSplitOptions.RemoveEmptyEntries);
                i = 0;

                // Widths are applied to fields by position. If three widths are saved for five
                // fields, the last two keep their default width.
                foreach (var field in this.bukenGrid.FieldLayouts[0].Fields)
                {
                    if (i >= widths.Length)
                    {
                        break;
                    }
                    // Each entry is parsed as a double and used as a fixed pixel width.
                    field.Width = new FieldLength(double.Parse(widths[i++]));
                }

                // 保存されていたソート状態を復元
                string sortColumn = Settings.Default.BUKEN_MENU_SORT_FIELD;
                // No saved sort field means the grid keeps whatever sort it already has.
                if (!string.IsNullOrEmpty(sortColumn))
                {
                    bool? Isasc = Settings.Default.BUKEN_MENU_SORT_ISASC;

                    FieldSortDescription sd = new FieldSortDescription();
                    // Only a stored true gives ascending order; false or null both give
                    // descending.
                    sd.Direction = (Isasc.HasValue && (bool)Isasc) ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;
                    sd.FieldName = sortColumn;
                    // Existing sorted fields are cleared first, so exactly one sort field is
                    // active after restore.
                    this.bukenGrid.FieldLayouts[0].SortedFields.Clear();
                    this.bukenGrid.FieldLayouts[0].SortedFields.Add(sd);
                }

                // 備考列
                bool? bikoVisible = Settings.Default.BIKO_ISVISIBLE;
                // A missing setting is treated as hidden.
                this.IsBikoVisible.Value = bikoVisible.HasValue ? bikoVisible.Value : false;
                // The click handler is called directly to apply the restored flag to the note
                // column. It receives null sender and args.
                this.bikoVisibility_Click(null, null);

                #endregion

                #region フォルダーツリー

                // Builds the folder tree from the user's property folder.
                this.treeData = await DataTreeUtility.CreateDataTree(DObjClientUserInfo.Instance.SystemUserInfo.BUKEN_FOLDER, null, null);

                // Without a tree the window cannot work. It shows a message and closes, and
                // because isLoadedSuccess is still false, closing saves no settings.
                if (this.treeData == null)
                {
                    MessageBox.Show(this, Message.EZ999_001, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Close();
                    return;
                }
                this.dataTree.DataContext = this.treeData;

                #endregion

                #region DataGridの初期化

                // Default grid properties are applied only once. The settings below are then set
                // on top of them every time.
                if (!this.bukenGrid.SettingCompleted)
                {
                    this.bukenGrid.SettingDefaultProperties();
                }

                // Column headers sort by a single field, matching the single sort field saved and
                // restored.
                this.bukenGrid.FieldSettings.LabelClickAction = LabelClickAction.SortByOneFieldOnly;
                this.bukenGrid.FieldSettings.AllowRecordFiltering = true;
                this.bukenGrid.FieldSettings.FilterLabelIconDropDownType = FilterLabelIconDropDownType.MultiSelectExcelStyle;
                this.bukenGrid.FieldSettings.AllowEdit = false;

                this.bukenGrid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
                this.bukenGrid.FieldLayoutSettings.ReevaluateFiltersOnDataChange = true;
                this.bukenGrid.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.Extended;
                this.bukenGrid.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.Extended;
                this.bukenGrid.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;

                //グリッドボタンの表示制御
                var userInf = DObjClientUserInfo.Instance.SystemUserInfo;
                // Four flag combinations are handled. The first keeps both tabs visible, the
                // second hides the master tab, the third hides the property tab and the fourth
                // hides both. Any other combination leaves both tabs as they are.
                if (userInf.KENGEN_FLG_1 == true &&
                    userInf.KENGEN_FLG_2 == false &&
                    userInf.KENGEN_FLG_3 == true &&
                    userInf.KENGEN_FLG_4 == true)
                {
                }
                else if (userInf.KENGEN_FLG_1 == true &&
                    userInf.KENGEN_FLG_2 == false &&
                    userInf.KENGEN_FLG_3 == false &&
                    userInf.KENGEN_FLG_4 == true)
                {
                    masterTab.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (userInf.KENGEN_FLG_1 == false &&
                    userInf.KENGEN_FLG_2 == true &&
                    userInf.KENGEN_FLG_3 == true &&
                    userInf.KENGEN_FLG_4 == false)
                {
                    bukenTab.Visibility = System.Windows.Visibility.Collapsed;
                }
                else if (userInf.KENGEN_FLG_1 == false &&
                    userInf.KENGEN_FLG_2 == false &&
                    userInf.KENGEN_FLG_3 == true &&
                    userInf.KENGEN_FLG_4 == false)
                {
                    masterTab.Visibility = System.Windows.Visibility.Collapsed;
                    bukenTab.Visibility = System.Windows.Visibility.Collapsed;
                }
                #endregion

                // CLOUD＿CLIENT_SERVER_CHECKの値が1(クラウド)の場合、データ使用量を表示
                if (Settings.Default.CLOUD_CLIENT_SERVER_CHECK_Value == 1)
                {
                    // Data usage is shown only when the setting equals 1; any other value hides
                    // it.
                    dataUsedCheck.Visibility = Visibility.Visible;
                }
                else
                {
                    dataUsedCheck.Visibility = Visibility.Collapsed;
                }

                //BCP無効化の為に検査
                string dir = await this.checkSqlServerVersion();
                // "2014" hides BCP export and "2022" hides BCP import. Any other result, including
                // null, leaves both buttons visible.
                switch (dir)
                {
                    case "2014":
                        exportBCP.Visibility = Visibility.Collapsed;
                        break;
                    case "2022":
                        importBCP.Visibility = Visibility.Collapsed;
                        break;
                    default:
                        break;
                }

                //システム情報
                await SystemInfo.SetSystemInfo();

                //"SystemData002(kfnLogo.png)の内容取得"
                var response = await KHttpClient.Instance.SendAbsoluteRequestAsync<string>("B010_BukenMenu.svc/GetDataFolder", DObjClientUserInfo.Instance.DBConnection.InstanceName);

                // The instance name is sent to GetDataFolder, and the reply is parsed as
                // WsBukenMenuInit.
                var resp = ServiceUtility.GetResponseObject<WsBukenMenuInit>(response);

                //グローバル変数に内容を保持
                sysDataFolderPath = resp.SystemDataFolderPath;

                // serverVersion is set before compareClienServerVersion runs, which reads it.
                serverVersion = resp.ServerVersion;
                compareClienServerVersion();
                // Set as the last step, so an exception or early return anywhere above leaves it
                // false and the closing handler skips saving settings.
                isLoadedSuccess = true;
            }
            finally
            {
                this.Cursor = null;
            }
        }

        #endregion

        #region 閉じる/クローズ

        /// <summary>
        /// XamRibbonWindowの 「閉じる」 が押された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void bukenMenuContainer_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs before the success check, so it happens even when loading failed.
            this.closedMasterRefarence();

            // Settings are written only after a complete load, so a failed load does not overwrite
            // good saved values with a half-initialised state.
            if (isLoadedSuccess == true)
            {
                #region SettingsDefaultの値を更新

                //備考列表示情報
                Settings.Default.BIKO_ISVISIBLE = (bool)this.IsBikoVisible.Value;

                // ソートしていた列
                if (this.bukenGrid.FieldLayouts[0].SortedFields.Count > 0)
                {
                    // Only the first sorted field is saved, matching the single field that loading
                    // restores. With no sort active, the previously saved sort stays unchanged.
                    FieldSortDescription sd = this.bukenGrid.FieldLayouts[0].SortedFields[0];
                    Settings.Default.BUKEN_MENU_SORT_FIELD = sd.FieldName;
                    Settings.Default.BUKEN_MENU_SORT_ISASC = (sd.Direction == System.ComponentModel.ListSortDirection.Ascending ? true : false);
                }

                // 物件一覧の列幅を保存
                string[] widths = new string[this.bukenGrid.FieldLayouts[0].Fields.Count];
                // Widths are collected in field order, the same order loading applies them in.
                int i = 0;
                foreach (var field in this.bukenGrid.FieldLayouts[0].Fields)
                {
                    widths[i++] = field.CellWidthResolved.ToString();
                }
                // Joined with the first separator so loading can split it again. Widths 120 and 80
                // become "120", the separator, then "80".
                Settings.Default.BUKEN_COLUMN_WIDTH = string.Join(this.stringSeparators[0], widths);

                //最近開いた物件情報を格納
                i = 1;
                // i starts at 1 to match the slot names. Entries after the fourth are not stored,
                // and slots beyond the list length are not written, so they keep their previous
                // values.
                foreach (var buken in this.RecentList)
                {
                    // The switch maps each position to its HISTORY_BUKEN slot; positions above 4
                    // match no case.
                    switch (i++)
                    {
                        case 1:
                            Settings.Default.HISTORY_BUKEN_01 = buken.FullPath;
                            break;
                        case 2:
                            Settings.Default.HISTORY_BUKEN_02 = buken.FullPath;
                            break;
                        case 3:
                            Settings.Default.HISTORY_BUKEN_03 = buken.FullPath;
                            break;
                        case 4:
                            Settings.Default.HISTORY_BUKEN_04 = buken.FullPath;
                            break;
                    }
                }

                // リボンの状態を保存
                Settings.Default.BUKEN_RIBBON_STATUS = new RibbonUtility(this.ribbon).SaveState();

                // ウィンドウの状態を保存
                switch (this.WindowState)
                {
                    // Only a maximised window stores true. Minimised, normal and any other state
                    // store false.
                    case WindowState.Maximized:
                        Settings.Default.BUKEN_MENU_INIT_SIZE = true;
                        break;

                    case WindowState.Minimized:
                        Settings.Default.BUKEN_MENU_INIT_SIZE = false;
                        break;

                    case WindowState.Normal:
                        Settings.Default.BUKEN_MENU_INIT_SIZE = false;
                        break;

                    default:
                        Settings.Default.BUKEN_MENU_INIT_SIZE = false;
                        break;
                }

                // 設定情報を保存
                Settings.Default.Save();

                #endregion
            }


            // The logout is sent whether or not loading succeeded.
            try
            {
                // The request carries the DB connection, user name and MAC address to
                // A001_Login.svc/Logout.
                var _HttpClient = KHttpClient.Instance;
                DObjClientUserInfo info = DObjClientUserInfo.Instance;

                var param = new WsQueryUser()
                {
                    DBConnection = info.DBConnection,
                    UserName = info.SystemUserInfo.USER_NM,
                    MacAddress = info.MacAddress
                };

                // Any failure is swallowed so that closing continues. The handler does not set
                // e.Cancel, so closing is not held back while this request is awaited.
                await _HttpClient.SendAbsoluteRequestAsync(info.WebServiceProviderUrl, "A001_Login.svc/Logout", param);
            }
            catch
            {

            }
        }


        #endregion

        #endregion
    }
}
