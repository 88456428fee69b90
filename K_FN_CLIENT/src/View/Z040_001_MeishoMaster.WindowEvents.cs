/*
 * Part of a WPF ribbon window that shows one name master's records in a data grid and switches
 * that grid between a read-only view and an editing mode. On load it fetches the names and, if
 * that fails, warns and closes; otherwise it draws the screen and makes the grid read-only.
 * btnSearchButtonDo takes an exclusion lock before making the grid editable. AppendToggleButtonOn
 * writes pending new records, releases the lock and makes the grid read-only again. On close,
 * pending records are validated and written first, and the window position is saved. Each
 * notification goes to c010 when callerMemberNum is SHORI_MENU and to b010 otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    public partial class Z040_001_MeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 定数
        /// <summary>
        /// 画面を閉じる
        /// </summary>
        public static readonly RoutedCommand CloseWindow = new RoutedCommand("CloseWindow", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 科目利用状況
        /// </summary>
        public static readonly RoutedCommand OpenKamoku = new RoutedCommand("OpenKamoku", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 請求項目利用状況
        /// </summary>
        public static readonly RoutedCommand OpenShumoku = new RoutedCommand("OpenShumoku", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 仕上名称利用状況
        /// </summary>
        public static readonly RoutedCommand OpenShiageMeisho = new RoutedCommand("OpenShiageMeisho", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 規格名称利用状況
        /// </summary>
        public static readonly RoutedCommand OpenKikakuMeisho = new RoutedCommand("OpenKikakuMeisho", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 付帯設備名称利用状況
        /// </summary>
        public static readonly RoutedCommand OpenAppendMeisho = new RoutedCommand("OpenAppendMeisho", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// セル選択
        /// </summary>
        public static readonly RoutedCommand CellSelect = new RoutedCommand("CellSelect", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 切り取り
        /// </summary>
        public static readonly RoutedCommand CellCut = new RoutedCommand("CellCut", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// コピー
        /// </summary>
        public static readonly RoutedCommand CellCopy = new RoutedCommand("CellCopy", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 貼り付け
        /// </summary>
        public static readonly RoutedCommand CellPast = new RoutedCommand("CellPast", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 空行
        /// </summary>
        public static readonly RoutedCommand InsertSpaceLine = new RoutedCommand("InsertSpaceLine", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 改行
        /// </summary>
        public static readonly RoutedCommand InsertCopyLine = new RoutedCommand("InsertCopyLine", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 消去
        /// </summary>
        public static readonly RoutedCommand CellClear = new RoutedCommand("CellClear", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 行削除
        /// </summary>
        public static readonly RoutedCommand DeleteLine = new RoutedCommand("DeleteLine", typeof(Z040_001_MeishoMaster));

        /// <summary>
        /// 最終行へ移動
        /// </summary>
        public static readonly RoutedCommand MoveLastRecord = new RoutedCommand("MoveLastRecord", typeof(Z040_001_MeishoMaster));

        #endregion

        #region 判定処理
        /// <summary>
        /// 場所名称コード区分が設定されているか
        /// </summary>
        private static bool HasBashoNmCdKbn(UdtMstBashoNmInf item)
        {
            // True when the record's BASHO_NM_CD_KBN has a value; a null code division gives
            // false.
            return item.BASHO_NM_CD_KBN.HasValue;
        }

        /// <summary>
        /// 仕上区分が設定されているか
        /// </summary>
        private static bool HasShiageKbn(UdtMstShiageKbnNmInf item)
        {
            // True when SHIAGE_KBN has a value; false when it is null.
            return item.SHIAGE_KBN.HasValue;
        }

        /// <summary>
        /// 内外区分が設定されているか
        /// </summary>
        private static bool HasNaigaiKbn(UdtMstNaigaiNmInf item)
        {
            // True when NAIGAI_KBN has a value; false when it is null.
            return item.NAIGAI_KBN.HasValue;
        }
        #endregion

        #region 画面イベント
        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void WindowLoaded(object sender, RoutedEventArgs e)
        {
            // 画面タイトル設定
            GetTitle(this.masterShubetu);

            // The user info singleton is cached before the names are fetched.
            this.userInfo = DObjClientUserInfo.Instance;

            // A false result means fetching the names failed; the screen is not displayed in that
            // case.
            var result = await 名称取得();
            // The warning and the Close are queued on the window's dispatcher and awaited, so the
            // window has been asked to close before the check below runs.
            await this.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!result)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                }
            }));
            // The Close inside the dispatcher action does not end this method, so it returns here
            // itself; without this, dispScreen and the grid setup would run on a closing window.
            if (!result)
            {
                return;
            }

            // 画面表示処理
            dispScreen();

            // Default grid properties are applied only while SettingCompleted is false, so they
            // are set once.
            if (!this.grid.SettingCompleted)
            {
                this.grid.SettingDefaultProperties();
            }

            // グリッドコントロールを編集不可に設定
            this.grid.FieldSettings.AllowEdit = false;
            // Read-only view: a click selects a cell, only one record can be selected, and edits
            // are committed when the record changes or focus is lost.
            this.grid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
            this.grid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
            this.grid.UpdateMode = UpdateMode.OnRecordChangeOrLostFocus;

            // ロードフラグをON
            this.isLoadedFlg = true;
        }

        /// <summary>
        /// クローズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void WindowClosing(object sender, CancelEventArgs e)
        {
            // canClosing is set only just before the second Close below. That second pass returns
            // at once, because registration, unlock, settings save and the parent notification all
            // ran on the first pass.
            if (this.canClosing)
            {
                return;
            }

            // Registration and releasing the exclusion lock happen only while the append toggle is
            // checked.
            if (this.append.IsChecked == true)
            {
                // 登録処理追加
                if (this.addUpdateFlg)
                {
                    // If validation fails, the close is cancelled further down and the window
                    // stays open with its input.
                    if (inputValueCheck())
                    {
                        // 登録が終わるまで閉じるイベントを保留します。
                        e.Cancel = true;
                        // Cancel is set before the await because the handler hands control back to
                        // WPF at the first await, and WPF reads e.Cancel at that point; setting it
                        // after the await would come too late to stop the close.
                        if (!(await WriteMeishoMaster()))
                        {
                            // After a failed write the window stays open and the lock is not
                            // released, so the user can retry.
                            MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                            // 登録が失敗した場合は閉じない
                            return;
                        }
                        // 「処理メニュー」からの呼出時のみ実行
                        else if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
                        {
                            // The parent is told to refresh this master only when the screen was
                            // opened from the process menu.
                            this.c010.UpdateNotification(this.masterShubetu, FnCommonConstant.YOBIDASHI_MODE.SELECT);
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // 排他情報削除
                await exclusionUnlock();
            }

            // ユーザー設定保存
            K_FN_CLIENT.Properties.Settings.Default.MEISHO_MST_TOP = this.Top.ToString();
            // The window position is stored as strings in user settings and persisted with Save.
            K_FN_CLIENT.Properties.Settings.Default.MEISHO_MST_LEFT = this.Left.ToString();
            K_FN_CLIENT.Properties.Settings.Default.Save();

            // The close notification goes to whichever parent opened this screen.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                this.c010.ClosedNotification(this.Title, this);
            }
            else
            {
                this.b010.ClosedNotification(this.Title, this);
            }

            // e.Cancel is still true here only when the close was deferred for a successful write;
            // the validation and write failures return earlier. For example, a valid new record is
            // written, the notifications run, and then Close is called again with canClosing true.
            if (e.Cancel)
            {
                // 登録できたので閉じ直します。
                this.canClosing = true;
                this.Close();
            }
        }

        /// <summary>
        /// 検索ボタン押下
        /// </summary>
        private async void btnSearchButtonDo()
        {
            // If the exclusion lock cannot be taken, the reference toggle is checked again and the
            // grid stays read-only.
            if (!await this.exclusionLock())
            {
                ((ToggleButton)this.reference).IsChecked = true;
                return;
            }

            // 行編集モード
            this.grid.FieldSettings.AllowEdit = true;
            // Editing mode: a click enters cell edit mode and the record selection type goes back
            // to the default.
            this.grid.FieldSettings.CellClickAction = CellClickAction.EnterEditModeIfAllowed;
            this.grid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Default;

            // Keyboard hooking is set to INHERIT while editing and back to SETTING_ON when the
            // grid returns to read-only.
            this.grid.KeyboardHookingOption = SOLRADOR.KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.INHERIT;

            // For the BASHO master, the search area is disabled, its text is cleared, and the grid
            // is rebound to the full bashoNmInf list.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.BASHO)
            {
                this.searchArea.IsEnabled = false;
                this.searchText.Text = "";
                this.grid.DataSource = this.bashoNmInf;
            }

            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.KOUZOU)
            {
                // For the KOUZOU master, the code column cannot be edited while in editing mode.
                this.code.IsEnabled = false;
            }

            // The grid menu is shown only in editing mode and hidden again when returning to the
            // read-only view.
            this.gridMenu.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 新規登録/修正切り替えイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void AppendToggleButtonOn(object sender, RoutedEventArgs e)
        {
            // 新規登録の場合は登録処理
            if (this.addUpdateFlg)
            {
                // 入力チェック
                if (!inputValueCheck())
                {
                    // If validation fails, the lock is released and the append toggle is checked
                    // again, so the switch stops here.
                    await exclusionUnlock();

                    this.append.IsChecked = true;
                    return;
                }

                // If the write fails, the user is warned, the lock is released, and the append
                // toggle is checked again.
                if (!(await WriteMeishoMaster()))
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                    await exclusionUnlock();

                    this.append.IsChecked = true;
                    return;
                }

                // 「処理メニュー」からの呼出時のみ実行
                if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
                {
                    // A successful registration is reported to the process menu parent only when
                    // it is the caller.
                    this.c010.UpdateNotification(this.masterShubetu, FnCommonConstant.YOBIDASHI_MODE.SELECT);
                }
            }

            // 新規登録/修正切り替え
            if (this.isLoadedFlg)
            {
                // isLoadedFlg becomes true only at the end of WindowLoaded, so toggle events fired
                // before that skip the unlock and the grid reset.
                await exclusionUnlock();

                // グリッドを編集不可にする
                this.grid.FieldSettings.AllowEdit = false;
                this.grid.FieldSettings.CellClickAction = CellClickAction.SelectCell;
                this.grid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
                // Returns the grid to the same read-only settings that WindowLoaded applies.
                this.grid.KeyboardHookingOption = KFnXamDataGrid.KEYBOARD_HOOKING_OPTION.SETTING_ON;

                // 名称マスタが「仕上種類マスタ」の場合
                if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHIAGE_SHURUI)
                {
                    // 仕上種類と紐づく仕上名称を検索するエリアの表示
                    this.searchArea.IsEnabled = true;
                }
                // The code column is re-enabled here only for the SHIYOU_KIKAKU master.
                if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHIYOU_KIKAKU)
                {
                    // コード列を有効にする
                    this.code.IsEnabled = true;
                }

                this.gridMenu.Visibility = Visibility.Hidden;
            }
        }

        
        /// <summary>
        /// 新規登録/修正切り替えイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AppendToggleButtonOff(object sender, RoutedEventArgs e)
        {
            // Only writes a debug line; no state changes.
            System.Diagnostics.Debug.WriteLine("###トグルボタンON###");
        }

        /// <summary>
        /// メニュー表示切り替えイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToggleButtonClick(object sender, RoutedEventArgs e)
        {
            // Any state other than Hidden, including Collapsed, counts as shown and is switched to
            // Hidden.
            if (this.gridMenu.Visibility == Visibility.Hidden)
            {
                this.gridMenu.Visibility = Visibility.Visible;
            }
            else
            {
                this.gridMenu.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 科目利用状況イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void openKamokuExcuted(object sender, RoutedEventArgs e)
        {
            // The active data item is cast to a subject name record. It is null when there is no
            // active record or when it is some other record type, and in that case nothing is
            // requested.
            var selectedItemHolder = this.grid.SelectedItems;
            var selectedRow = selectedItemHolder.DataPresenter.ActiveDataItem as UdtMstKamokuNmInf;
            if (selectedRow == null)
            {
                return;
            }

            // The selected record's KAMOKU_CD_KBN is passed to the parent, unlike the other usage
            // handlers, which pass null.
            int? KAMOKU_CD_KBN = selectedRow.KAMOKU_CD_KBN;

            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                // 処理メニュー親画面に連携
                await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.KAMOKU_MASTER, FnCommonConstant.YOBIDASHI_MODE.SELECT, KAMOKU_CD_KBN);
            }
            else
            {
                // 親画面に連携
                this.b010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.KAMOKU_MASTER, FnCommonConstant.YOBIDASHI_MODE.SELECT, KAMOKU_CD_KBN);
            }
        }

        /// <summary>
        /// 請求書出力利用状況イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void openShumokuExcuted(object sender, RoutedEventArgs e)
        {
            // Requests the SEIKYUSHO_TOLEDE_EDIT master in SELECT mode with no key; the c010 call
            // is awaited, the b010 call is not.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                // 処理メニュー親画面に連携
                await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SEIKYUSHO_TOLEDE_EDIT, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
            else
            {
                // 親画面に連携
                this.b010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SEIKYUSHO_TOLEDE_EDIT, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
        }


        /// <summary>
        /// 仕上名称利用状況イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void openShiageMeishoExcuted(object sender, RoutedEventArgs e)
        {
            // Requests the SHIAGE_MEISHO master in SELECT mode with no key from the calling
            // parent.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                // 処理メニュー親画面に連携
                await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SHIAGE_MEISHO, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
            else
            {
                // 親画面に連携
                this.b010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SHIAGE_MEISHO, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
        }

        /// <summary>
        /// 規格名称利用状況イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void openKikakuMeishoExcuted(object sender, RoutedEventArgs e)
        {
            // Requests the SHIYOU_KIKAKU master in SELECT mode with no key from the calling
            // parent.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                // 処理メニュー親画面に連携
                await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SHIYOU_KIKAKU, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
            else
            {
                // 親画面に連携
                this.b010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.SHIYOU_KIKAKU, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
        }
        /// <summary>
        /// 付帯設備名称利用状況イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void openAppendMeishoExcuted(object sender, RoutedEventArgs e)
        {
            // Requests the FUTAI_SETSUBI_MASTER master in SELECT mode with no key from the calling
            // parent.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                // 処理メニュー親画面に連携
                await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.FUTAI_SETSUBI_MASTER, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
            else
            {
                // 親画面に連携
                this.b010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.FUTAI_SETSUBI_MASTER, FnCommonConstant.YOBIDASHI_MODE.SELECT, null);
            }
        }
        #endregion

        #region ユーザ定義メソッド

        /// <summary>
        /// 保存処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cellSaveExcuted(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 空行を追加するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private async void SpaceLineCopyExcuted(object sender, RoutedEventArgs eventArgs)
        {
            // Asks the calling parent to open this screen's own master type in EDIT mode with no
            // key; this handler adds no row to the grid itself.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                // 処理メニュー親画面に連携
                await this.c010.MeishoMasterRequest(this.masterShubetu, FnCommonConstant.YOBIDASHI_MODE.EDIT, null);
            }
            else
            {
                // 親画面に連携
                this.b010.MeishoMasterRequest(this.masterShubetu, FnCommonConstant.YOBIDASHI_MODE.EDIT, null);
            }
        }
        #endregion

    }
}
