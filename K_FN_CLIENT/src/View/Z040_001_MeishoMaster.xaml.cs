/*
 * Runs a name-master window that is opened non-modally from either a process menu or a property
 * menu. It loads the name data of one master kind and lets the user switch kinds from ribbon items
 * or shortcut keys. masterShubetu and meishoTableKubun are set together before each load, and
 * callerMemberNum decides which caller window receives a picked row. In reference mode the loaded
 * list can be filtered, and a double-click or Enter on a row hands that row back through
 * SelectDataNotification. In append mode, closing with pending changes asks for confirmation and
 * can commit the changes before the window closes.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;

using K_FN_CLIENT.Resource;
using Infragistics.Windows.DataPresenter;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z040_001_MeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class Z040_001_MeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {

        #region プロパティ、メンバ変数
        // ユーザ情報
        private DObjClientUserInfo userInfo; // 読み込み完了フラグ
        /// <summary>
        /// Set to true by the Loaded handler once the first load attempt has finished, even when
        /// the name fetch failed and only a warning was shown.
        /// </summary>
        private bool isLoadedFlg;
        // 終了時の登録が済み、閉じてよい場合はtrue
        private bool canClosing;
        #endregion

        #region 静的生成メソッド
        /// <summary>
        /// フォームを新規に生成し、表示します。
        /// ★processMenuには初めから遷移元インスタンスを渡してください。
        /// </summary>

        public static Z040_001_MeishoMaster Execute(K_FN_CLIENT.View.C010_001_ProcessMenu processMenu, FnCommonConstant.MASTER_SHUBETSU shubetu)
        {
            // Order matters here: the Loaded handler and OnSourceInitialized both read the fields
            // assigned below, so every one of them must be set before Show is called.
            var retForm = new Z040_001_MeishoMaster();

            // 名称取得区分を設定します。
            retForm.masterShubetu = shubetu;

            // The table division is derived from the master kind here, so the two start in step;
            // the menu handlers later assign both directly.
            retForm.meishoTableKubun = SetMeishoTableKubun(shubetu);

            // Keeping this reference lets selectDataNotification hand a picked row back to this
            // process-menu instance; b010 is left unset on this path.
            retForm.c010 = processMenu;
            // A new window starts with no pending additions or updates, so switching masters skips
            // inputValueCheck and closing skips the confirmation until the flag is raised.
            retForm.addUpdateFlg = false;
            // SHORI_MENU makes selectDataNotification route selections to c010 instead of b010.
            retForm.callerMemberNum = CALLER_MEMBER_NUM.SHORI_MENU;
            // hyojimotoWindow is the window that OnSourceInitialized uses as the anchor when it
            // places this window.
            retForm.hyojimotoWindow = processMenu;

            retForm.preShow();

            // Show is non-modal and returns at once; the data load runs later in the Loaded
            // handler, so the returned window may not hold any rows yet.
            retForm.Show();
            return retForm;
        }

        /// <summary>
        /// フォームを新規に生成し、表示します。
        /// ★bukenMenuには初めから遷移元インスタンスを渡してください。
        /// </summary>
        public static Z040_001_MeishoMaster Execute(K_FN_CLIENT.View.B010_001_BukenMenu bukenMenu, FnCommonConstant.MASTER_SHUBETSU shubetu)
        {
            // Same steps as the process-menu overload, except that the caller is stored in b010
            // and the caller number differs.
            var retForm = new Z040_001_MeishoMaster();

            // 名称取得区分を設定します。
            retForm.masterShubetu = shubetu;

            retForm.meishoTableKubun = SetMeishoTableKubun(shubetu);

            // Only b010 is set on this path, so callerMemberNum must not be SHORI_MENU, or
            // selectDataNotification would send the row to c010 instead.
            retForm.b010 = bukenMenu;
            retForm.addUpdateFlg = false;
            // Any value other than SHORI_MENU sends selections to b010 in selectDataNotification.
            retForm.callerMemberNum = CALLER_MEMBER_NUM.BUKEN_SELECT_MENU;
            // The property menu becomes the anchor for placing this window in OnSourceInitialized.
            retForm.hyojimotoWindow = bukenMenu;

            retForm.preShow();

            retForm.Show();
            return retForm;
        }
        #endregion


        #region コンストラクタ
        public Z040_001_MeishoMaster()
        {
            // InitializeComponent builds the XAML tree, and named controls such as grid and the
            // menu items are null until it has run.
            InitializeComponent();
        }
        #endregion

        #region ウインド表示テキスト取得
        /// <summary>
        /// ウィンドウのテキストを設定
        /// </summary>
        public override void setWindowText()
        {
            // メニュー
            close.Header = Display.MENU_CLOSE_C;
            // Each menu item gets its display text from the Display resources, which keeps all
            // labels outside the code.
            kamoku.Header = Display.MENU_KAMOKU_K;
            shumoku.Header = Display.MENU_SHUMOKU_S;
            shiageMeisho.Header = Display.MENU_SHIAGE_MEISHO_Z;
            kikakuMeisho.Header = Display.MENU_KIKAKU_MEISHO_T;
            appendMeisho.Header = Display.MENU_APPEND_MEISHO_M;

            // 参照 or 追加ラジオボタン
            reference.Content = Display.TXT_SANSHO;
            append.Content = Display.TXT_APPEND;
            // 検索条件
            zenpo.Content = Display.TXT_ZENPO;
            aimai.Content = Display.TXT_AIMAI;
            // 検索ボタン
            search.Content = Display.BTN_SEARCH;

            // グリッドメニュー
            menuCut.Header = Display.MENU_CUT_X;
            menuCopy.Header = Display.MENU_COPY_C;
            menuPast.Header = Display.MENU_PASTE_V;
            menuInsertSpaceLine.Header = Display.MENU_INS_SPACE_LINE_H;
            menuInsertCopyLine.Header = Display.MENU_INS_COPY_LINE_I;
            menuClear.Header = Display.MENU_CLEAR_K;
            menuDeleteRow.Header = Display.MENU_DEL_LINE_D;

            // 内外区分のメニュー無効化
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.NAIGAI)
            {
                // masterShubetu is read at the moment this runs, so for the NAIGAI kind the insert
                // and delete row items are disabled while cut, copy, paste and clear stay
                // available; nothing here enables them again for other kinds.
                this.menuInsertSpaceLine.IsEnabled = false;
                this.menuInsertCopyLine.IsEnabled = false;
                this.menuDeleteRow.IsEnabled = false;
            }

            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region イベント
        /// <summary>
        /// ウィンドウ表示時のイベント定義
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // ユーザ情報取得
            this.userInfo = DObjClientUserInfo.Instance;

            // プロパティの初期化
            this.search.FocusVisualStyle = null;

            // 名称データ読み込み
            await this.loadMeishoDataAsync();

            // Reached only after the awaited load returns, whether it filled the grid or stopped
            // at the fetch warning.
            this.isLoadedFlg = true;
        }

        protected override void OnSourceInitialized(EventArgs e)
        {
            // The base handler runs first; the window is then placed next to hyojimotoWindow,
            // which Execute assigns before Show.
            base.OnSourceInitialized(e);

            // 右寄せにして、編集画面を並べる
            K_FN_CLIENT.Utility.MasterSanshoUtility.UpperRightJustification(this, this.hyojimotoWindow);
        }

        /// <summary>
        /// フォームを表示する直前の処理
        /// </summary>
        private void preShow()
        {
        }

        /// <summary>
        /// 名称データを読み込み、画面に表示する
        /// </summary>
        private async System.Threading.Tasks.Task loadMeishoDataAsync()
        {
            // 画面タイトル設定
            GetTitle(this.masterShubetu);

            // GetTitle runs before the fetch so the warning already carries the title of the
            // chosen master; on failure dispScreen is skipped and the grid keeps its previous
            // contents.
            if (!await this.名称取得())
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 画面表示処理
            dispScreen();
        }

        /// <summary>
        /// 表示するマスタを切り替える前の処理
        /// </summary>
        /// <returns>true:切り替え可、false:切り替え不可</returns>
        private bool beforeMoveMaster()
        {
            // 追加・更新中のデータは入力チェックを通ったものだけ切り替える
            return !this.addUpdateFlg || this.inputValueCheck();
        }

        /// <summary>
        /// 終了前の確認が必要かを判定する
        /// </summary>
        /// <returns>true:確認が必要(追加モード)、false:不要</returns>
        private bool isBeforeClosed()
        {
            // Only append mode needs a check before closing; in reference mode the window closes
            // with no prompt, even when addUpdateFlg is set.
            return this.append.IsChecked == true;
        }

        /// <summary>
        /// 名称マスタの変更を登録する
        /// </summary>
        /// <param name="isClosing">終了時の登録か</param>
        /// <returns>true:正常、false:異常</returns>
        private async System.Threading.Tasks.Task<bool> commitMeishoMasterAsync(bool isClosing)
        {
            // Validation runs first, and a failed check returns false with no message from this
            // method; the write is attempted only after the check passes.
            if (!this.inputValueCheck())
            {
                return false;
            }

            // A failed write shows EZ999_004 and returns before the unlock, so after a failed
            // close-time commit the exclusion information stays in place and the window stays
            // open.
            if (!await this.WriteMeishoMaster())
            {
                MessageBox.Show(Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            // The exclusion information is released only for a close-time commit and only after
            // the write has succeeded.
            if (isClosing)
            {
                // 排他情報削除
                await this.exclusionUnlock();
            }

            return true;
        }

        /// <summary>
        /// ウィンドウが閉じる際のイベント定義
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The second Close call further down re-enters this handler with canClosing true and
            // returns at once, so that close completes; reference mode also returns here with no
            // prompt.
            if (this.canClosing || !this.isBeforeClosed())
            {
                return;
            }

            // 変更があった場合
            if (this.addUpdateFlg)
            {
                // With no pending changes (addUpdateFlg false) the close goes ahead without this
                // dialog; with changes, Cancel keeps the window open and OK commits first.
                var winDialog = Z010_001_MsgBox.Show(Message.CONFIRM_EXIT_MASTER_DATA_CHANGE, Display.TITLE_CONFIRM, MessageBoxButton.OKCancel, MessageBoxImage.Question, MessageBoxResult.Cancel);

                if (winDialog.Result == MessageBoxResult.Cancel)
                {
                    // 閉じるイベントをキャンセルします。
                    e.Cancel = true;
                    return;
                }

                // 他モードからの遷移確認ウィンドウで「はい」が押された場合
                if (winDialog.Result == MessageBoxResult.OK)
                {
                    // 更新が終わるまで閉じるイベントを保留します。
                    e.Cancel = true;
                    // 更新する
                    if (!await this.commitMeishoMasterAsync(true))
                    {
                        // 更新が失敗した場合は閉じない
                        return;
                    }
                    // 更新できたので閉じ直します。
                    this.canClosing = true;
                    // Cancel had to be set before the await, because an async void handler returns
                    // to WPF at its first await and WPF reads Cancel at that point; the window is
                    // closed again here, and canClosing lets the re-entered handler pass through.
                    this.Close();
                }
            }


        }

        /// <summary>
        /// 閉じるメニューのイベント定義
        /// </summary>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Close raises the Closing handler, so the append-mode confirmation applies to menu
            // and shortcut closes alike.
            this.Close();
        }

        /// <summary>
        /// 科目マスタメニューのイベント定義
        /// </summary>
        private async void kamoku_Click(object sender, RoutedEventArgs e)
        {
            // 名称取得区分を設定
            this.masterShubetu = FnCommonConstant.MASTER_SHUBETSU.KAMOKU;

            // Both fields are assigned before the check; loadMeishoDataAsync reads them for the
            // title and for the fetch.
            this.meishoTableKubun = FnCommonConstant.MEISHO_MASTER_KBN.KAMOKU;

            // beforeMoveMaster blocks the reload only while addUpdateFlg is set and
            // inputValueCheck fails.
            if (!this.beforeMoveMaster())
            {
                return;
            }

            // The awaited load keeps this handler running until the grid is refilled; callers that
            // invoke it directly, such as the shortcut handlers, do not wait for it.
            await this.loadMeishoDataAsync();
        }

        /// <summary>
        /// 種目マスタメニューのイベント定義
        /// </summary>
        private async void shumoku_Click(object sender, RoutedEventArgs e)
        {
            // 名称取得区分を設定
            this.masterShubetu = FnCommonConstant.MASTER_SHUBETSU.SHUMOKU;

            // The SHUMOKU division is paired with the SHUMOKU kind, in the same way as in the
            // kamoku handler.
            this.meishoTableKubun = FnCommonConstant.MEISHO_MASTER_KBN.SHUMOKU;

            // Same switch guard as the other master handlers: pending changes must pass the input
            // check first.
            if (!this.beforeMoveMaster())
            {
                return;
            }

            await this.loadMeishoDataAsync();
        }
        /// <summary>
        /// 施工名称マスタメニューのイベント定義
        /// </summary>
        private async void shiageMeisho_Click(object sender, RoutedEventArgs e)
        {
            // 名称取得区分を設定
            this.masterShubetu = FnCommonConstant.MASTER_SHUBETSU.SHIAGE_MEISHO;

            // kikakuMeisho_Click also ends up here, so both menus load the SHIAGE_MEISHO kind and
            // division.
            this.meishoTableKubun = FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE_MEISHO;

            if (!this.beforeMoveMaster())
            {
                return;
            }

            await this.loadMeishoDataAsync();
        }

        /// <summary>
        /// 規格名称マスタメニューのイベント定義
        /// </summary>
        private void kikakuMeisho_Click(object sender, RoutedEventArgs e)
        {
            // Delegates with the same arguments; no path in this window sets the KIKAKU_MEISHO
            // division.
            this.shiageMeisho_Click(sender, e);
        }

        /// <summary>
        /// 追加名称マスタメニューのイベント定義
        /// </summary>
        private async void appendMeisho_Click(object sender, RoutedEventArgs e)
        {
            // 名称取得区分を設定
            this.masterShubetu = FnCommonConstant.MASTER_SHUBETSU.APPEND_MEISHO;

            // APPEND_MEISHO pairs the kind and the division in the same way as the other master
            // handlers.
            this.meishoTableKubun = FnCommonConstant.MEISHO_MASTER_KBN.APPEND_MEISHO;

            if (!this.beforeMoveMaster())
            {
                return;
            }

            // The load reuses the shared path: title, fetch, and then the screen display.
            await this.loadMeishoDataAsync();
        }

        /// <summary>
        /// ウィンドウ終了ショートカットキーのイベント定義
        /// </summary>
        private void CloseWindow_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The null arguments are harmless because close_Click uses neither of them.
            close_Click(null, null);
        }

        /// <summary>
        /// 科目マスタメニューショートカットキーのイベント定義
        /// </summary>
        private void OpenKamoku_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // This shortcut acts only while SHUMOKU is shown; from any other kind, KAMOKU
            // included, it does nothing.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.SHUMOKU)
            {
                kamoku_Click(null, null);
            }
        }

        /// <summary>
        /// 種目マスタメニューショートカットキーのイベント定義
        /// </summary>
        private void OpenShumoku_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // The SHUMOKU shortcut acts only from KAMOKU; from SHUMOKU or any other kind the key
            // is ignored.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.KAMOKU)
            {
                shumoku_Click(null, null);
            }
        }

        /// <summary>
        /// 施工名称マスタメニューショートカットキーのイベント定義
        /// </summary>
        private void OpenShiageMeisho_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Also guarded on KAMOKU, so from SHUMOKU this shortcut has no effect.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.KAMOKU)
            {
                shiageMeisho_Click(null, null);
            }
        }

        /// <summary>
        /// 規格名称マスタメニューショートカットキーのイベント定義
        /// </summary>
        private void OpenKikakuMeisho_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Guarded on KAMOKU as well; the call ends in shiageMeisho_Click and loads
            // SHIAGE_MEISHO.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.KAMOKU)
            {
                kikakuMeisho_Click(null, null);
            }
        }

        /// <summary>
        /// 追加名称マスタメニューショートカットキーのイベント定義
        /// </summary>
        private void OpenAppendMeisho_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // This shortcut has no guard and reloads even when the append-name master is already
            // shown.
            appendMeisho_Click(null, null);
        }

        /// <summary>
        /// 参照メニューのイベント定義
        /// </summary>
        private async void reference_Click(object sender, RoutedEventArgs e)
        {
            // 名称テーブル区分に応じて再表示
            switch (this.meishoTableKubun)
            {
                // Switching to reference mode reloads the current master by reusing its menu
                // handler; the four divisions in this group all reload through kamoku_Click, which
                // resets both fields, so ATSUAKU_SONOTA_KASHO, for example, becomes KAMOKU.
                case FnCommonConstant.MEISHO_MASTER_KBN.KAMOKU:
                case FnCommonConstant.MEISHO_MASTER_KBN.ATSUAKU_SONOTA_KASHO:
                case FnCommonConstant.MEISHO_MASTER_KBN.HIYOU_OSAME_NIIRU_MONO:
                case FnCommonConstant.MEISHO_MASTER_KBN.YOTEI_TAIJO:
                    this.kamoku_Click(null, null);
                    break;

                case FnCommonConstant.MEISHO_MASTER_KBN.SHUMOKU:
                    this.shumoku_Click(null, null);
                    break;

                // KIKAKU_MEISHO reloads through shiageMeisho_Click and becomes SHIAGE_MEISHO
                // afterwards.
                case FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE_MEISHO:
                case FnCommonConstant.MEISHO_MASTER_KBN.KIKAKU_MEISHO:
                    this.shiageMeisho_Click(null, null);
                    break;

                case FnCommonConstant.MEISHO_MASTER_KBN.APPEND_MEISHO:
                    this.appendMeisho_Click(null, null);
                    break;

                // Any other division returns without reloading, and the grid keeps what it showed.
                default:
                    return;
            }
        }

        /// <summary>
        /// 追加メニューのイベント定義
        /// </summary>
        private async void append_Click(object sender, RoutedEventArgs e)
        {
            // テーブル区分に応じて再表示
            switch (this.meishoTableKubun)
            {
                // The same mapping as reference_Click; the two modes differ only in the radio
                // state, which search, closing and selection read later.
                case FnCommonConstant.MEISHO_MASTER_KBN.KAMOKU:
                case FnCommonConstant.MEISHO_MASTER_KBN.ATSUAKU_SONOTA_KASHO:
                case FnCommonConstant.MEISHO_MASTER_KBN.HIYOU_OSAME_NIIRU_MONO:
                case FnCommonConstant.MEISHO_MASTER_KBN.YOTEI_TAIJO:
                    this.kamoku_Click(null, null);
                    break;

                case FnCommonConstant.MEISHO_MASTER_KBN.SHUMOKU:
                    this.shumoku_Click(null, null);
                    break;

                case FnCommonConstant.MEISHO_MASTER_KBN.SHIAGE_MEISHO:
                case FnCommonConstant.MEISHO_MASTER_KBN.KIKAKU_MEISHO:
                    this.shiageMeisho_Click(null, null);
                    break;

                case FnCommonConstant.MEISHO_MASTER_KBN.APPEND_MEISHO:
                    this.appendMeisho_Click(null, null);
                    break;

                default:
                    return;
            }
        }

        /// <summary>
        /// 検索ボタンのイベント定義
        /// </summary>
        private void search_Click(object sender, RoutedEventArgs e)
        {
            // 参照モードの場合
            if (this.reference.IsChecked == true)
            {
                // Search acts only in reference mode, so in append mode the button does nothing;
                // null or empty text restores the full bashoNmInf list.
                if (string.IsNullOrEmpty(this.searchText.Text))
                {
                    // 検索文字列が空の場合データソース全て
                   this.grid.DataSource = this.bashoNmInf;
                   return;
                }

                // 検索が前方一致の場合
                if (this.zenpo.IsChecked == true)
                {
                    // 検索文字列と名称が前方一致させ、絞った名称を表示
                    this.grid.DataSource = this.bashoNmInf.Where(basho => (basho.BASHO_NM != null ? basho.BASHO_NM.StartsWith(this.searchText.Text) : false));
                    // Rows whose BASHO_NM is null are dropped by both filters; for example, the
                    // text AB keeps ABC with the prefix filter above but not XABC, which only the
                    // partial filter keeps.
                    return;
                }
                else
                {
                    // 検索文字列と名称が部分一致させ、絞った名称を表示
                    this.grid.DataSource = this.bashoNmInf.Where(basho => (basho.BASHO_NM != null ? basho.BASHO_NM.Contains(this.searchText.Text) : false));
                    // String.Contains compares ordinally, while StartsWith above uses the current
                    // culture, so the two modes can treat culturally equal text differently.
                    return;
                }
            }
        }

        /// <summary>
        /// 検索テキストボックスのイベント定義
        /// </summary>
        private void searchText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enterキーが押下された場合、検索を実行
            if (e.Key == Key.Return)
            {
                // Enter runs the same search, and the reference-mode check inside search_Click
                // still applies.
                this.search_Click(null, null);
            }
        }

        /// <summary>
        /// グリッドのダブルクリック時イベント定義
        /// </summary>
        private void grid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // 参照モードの場合、データを受け渡して画面を閉じる
            if (this.reference.IsChecked == true)
            {
                // ダブルクリックしたセルを取得
                var cell = Infragistics.Windows.Utilities.GetAncestorFromType(((DependencyObject)e.OriginalSource), typeof(CellValuePresenter), false) as CellValuePresenter;
                // GetAncestorFromType walks up from the clicked element, so a double-click on a
                // header or on empty grid space finds no cell and is ignored.
                if (cell == null)
                {
                    return;
                }

                // ここまで来た場合は選択
                this.selectDataNotification();
            }
        }

        /// <summary>
        /// グリッドのプレビューキーダウン時イベント定義
        /// </summary>
        private void grid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // 参照モードの場合、Enterキーでデータを受け渡して画面を閉じる
            if (this.reference.IsChecked == true)
            {
                // Only Enter is acted on, and the event is not marked handled, so the grid still
                // receives the key after the row is handed back.
                if (e.Key == Key.Return)
                {
                    this.selectDataNotification();
                    return;
                }
            }
        }
        #endregion

        #region 名称など
        /// <summary>
        /// 名称選択後の処理
        /// </summary>
        private void selectDataNotification()
        {
            // 選択されたセルを取る。
            var selected = this.grid.SelectedItems;
            
            // 格納用の変数
            object selectData = null;

            // 通知するマスタ種別
            var mstShu = this.masterShubetu;

            // The active data item of the grid is used, not the SelectedItems entries; with no
            // active row nothing is sent.
            if (selected.DataPresenter.ActiveDataItem == null)
            {
                return;
            }

            switch (this.masterShubetu)
            {
                // 科目名称
                case FnCommonConstant.MASTER_SHUBETSU.KAMOKU:
                    // Each case reads the active item as the row type of the current kind and
                    // sends nothing when the code field of that row is null.
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstKamokuNmInf;
                    if (((UdtMstKamokuNmInf)selectData).KAMOKU_CD_KBN == null)
                    {
                        return;
                    }
                    break;
                // 種目名称
                case FnCommonConstant.MASTER_SHUBETSU.SHUMOKU:
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstShumokuNmInf;
                    if (((UdtMstShumokuNmInf)selectData).SHUMOKU_CD_KBN == null)
                    {
                        return;
                    }
                    break;
                // 部位名称
                case FnCommonConstant.MASTER_SHUBETSU.BUI:
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstBuiNmInf;
                    if (((UdtMstBuiNmInf)selectData).BUI_CD_KBN == null)
                    {
                        return;
                    }
                    break;
                // 集計名称
                case FnCommonConstant.MASTER_SHUBETSU.SHUKEI:
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstShukeiNmInf;
                    if (((UdtMstShukeiNmInf)selectData).SHUKEI_CD_KBN == null)
                    {
                        return;
                    }
                    break;
                // 部屋分類名称
                case FnCommonConstant.MASTER_SHUBETSU.HEYATYPE:
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstHeyaTypeNmInf;
                    if (((UdtMstHeyaTypeNmInf)selectData).HEYA_TYPE_CD_KBN == null)
                    {
                        return;
                    }
                    break;
                // 部屋名称
                case FnCommonConstant.MASTER_SHUBETSU.HEYANM:
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstHeyaNmInf;
                    if (((UdtMstHeyaNmInf)selectData).HEYA_NM_CD_KBN == null)
                    {
                        return;
                    }
                    break;
                // 場所名称
                case FnCommonConstant.MASTER_SHUBETSU.BASHO:
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstBashoNmInf;
                    if (((UdtMstBashoNmInf)selectData).BASHO_NM_CD_KBN == null)
                    {
                        return;
                    }
                    break;
                // 施工区分名称
                case FnCommonConstant.MASTER_SHUBETSU.SHIAGEKBN:
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstShiageKbnNmInf;
                    if (((UdtMstShiageKbnNmInf)selectData).SHIAGE_KBN == null)
                    {
                        return;
                    }
                    break;
                // 内外区分名称
                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI:
                    // A NAIGAI row is sent as the UdtMstNaigaiNmInf shown, under the NAIGAI kind.
                    selectData = selected.DataPresenter.ActiveDataItem as UdtMstNaigaiNmInf;
                    if (((UdtMstNaigaiNmInf)selectData).NAIGAI_KBN == null)
                    {
                        return;
                    }
                    break;
                // 内外施区分の名称は、上部の名称が施工区分通知のため処理を分ける
                case FnCommonConstant.MASTER_SHUBETSU.NAIGAI_SHIAGE_CLASS:

                    // The row position chooses the target: records 0 to 2 are repackaged as
                    // UdtMstNaigaiNmInf under NAIGAI, and index 3 onward as UdtMstShiageKbnNmInf
                    // under SHIAGEKBN; for example, index 2 gives NAIGAI and index 3 gives
                    // SHIAGEKBN.
                    if (selected.DataPresenter.ActiveRecord.Index < 3)
                    {
                        // 内外施区分のセル
                        DObjNaigaiShiageKbnInf naigaiShiageKubunSelectData  = selected.DataPresenter.ActiveDataItem as DObjNaigaiShiageKbnInf;
                        
                        // 内施区分もしくは外施区分の名称が空の場合は処理をしない
                        if (naigaiShiageKubunSelectData.NAIGAI_SHIAGE_CD_KBN == null)
                        {
                            return;
                        }
                        
                        // M200 : 内外施区分テーブルの名称データクラスにDObjNaigaiShiageKbnInfクラスから値を入れる
                        var naigaiData = new UdtMstNaigaiNmInf
                        {
                            UPDATE_CD = naigaiShiageKubunSelectData.UPDATE_CD,
                            NAIGAI_KBN = naigaiShiageKubunSelectData.NAIGAI_SHIAGE_CD_KBN,
                            NAIGAI_NM = naigaiShiageKubunSelectData.NAIGAI_SHIAGE_NM,
                            MEISHO_CD_ID = naigaiShiageKubunSelectData.MEISHO_CD_ID
                        };

                        // 名称をM200の値に入れる
                        selectData = naigaiData;

                        // Only the local mstShu changes; masterShubetu stays NAIGAI_SHIAGE_CLASS,
                        // so the window keeps its kind.
                        mstShu = FnCommonConstant.MASTER_SHUBETSU.NAIGAI;
                    }
                    else
                    {
                        // 施工区分のセル
                        DObjNaigaiShiageKbnInf shiageKubunSelectData = selected.DataPresenter.ActiveDataItem as DObjNaigaiShiageKbnInf;
                        // The same null-code rule as for the upper rows: a row without a code
                        // sends nothing.
                        if (shiageKubunSelectData.NAIGAI_SHIAGE_CD_KBN == null)
                        {
                            return;
                        }

                        // M502 : 施工区分テーブルの名称データクラスにDObjNaigaiShiageKbnInfクラスから値を入れる
                        var shiageData = new UdtMstShiageKbnNmInf
                        {
                            UPDATE_CD = shiageKubunSelectData.UPDATE_CD,
                            SHIAGE_KBN = shiageKubunSelectData.NAIGAI_SHIAGE_CD_KBN,
                            SHIAGE_KBN_NM = shiageKubunSelectData.NAIGAI_SHIAGE_NM,
                            MEISHO_CD_ID = shiageKubunSelectData.MEISHO_CD_ID
                        };

                        // 名称をM502の値に入れる
                        selectData = shiageData;

                        mstShu = FnCommonConstant.MASTER_SHUBETSU.SHIAGEKBN;
                    }


                    // For a kind with no case here, selectData stays null and mstShu keeps
                    // masterShubetu, and both are passed on as they are.
                    break;
            }

            // コールアップメンバ番号によって処理を切り分け
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                // Every selection goes out in SANSHO mode; any caller number other than SHORI_MENU
                // goes to b010, which only the property-menu Execute sets.
                c010.SelectDataNotification(mstShu, selectData,FnCommonConstant.YOBIDASHI_MODE.SANSHO);
            }
            else
            {
                b010.SelectDataNotification(mstShu, selectData,FnCommonConstant.YOBIDASHI_MODE.SANSHO);
            }
        }
        #endregion
    }
}
