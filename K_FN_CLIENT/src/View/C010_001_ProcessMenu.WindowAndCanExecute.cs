/*
 * Wires the process menu window's ribbon commands to their handlers and enablement checks, fills
 * every menu and button label from the display resources, keeps the window position in user
 * settings, and arranges the child screens this window manages. Child screens are tracked through
 * two shared members: activeGamenHistory holds the keys of the open screens, and kanriGamenDic
 * maps a screen's title key to its window, with a null entry read as "not open" by the CanExecute
 * checks. The arrange, visibility and enable helpers all walk activeGamenHistory and look each key
 * up in kanriGamenDic, so the two must stay in step. The CanExecute methods read isCalculating and
 * kanriGamenDic to forbid opening a screen twice or while a calculation runs.
 */
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Interop;
using Microsoft.Win32;
using K_FN_CLIENT.Utility;
using GrapeCity.Win.MultiRow;
using static SOLREMEX.Constant.FnCommonConstant;
using GrapeCity.Win.Editors;
using ExComboItem = GrapeCity.Win.Editors.ComboItem;
using FnCResource = K_FN_CLIENT.Resource;
using SOLREMEX;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// C010_001_ProcessMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_ProcessMenu : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// コマンドバインディングを初期化します
        /// </summary>
        private void initCommandBindings()
        {
            // 
            // リボンコマンドバインディング
            //
            CommandBindings.Add(new CommandBinding(FileEnableJudge, null, this.IsLandaniaClosed));
            // FileEnableJudge and WindowEnableJudge have no Executed handler, so they only drive
            // enablement of whatever is bound to them; WindowEnableJudge uses IsLandaniaOpened,
            // the opposite check to the IsLandaniaClosed rule shared by most commands here.
            CommandBindings.Add(new CommandBinding(WindowEnableJudge, null, this.IsLandaniaOpened));
            CommandBindings.Add(new CommandBinding(StartCalculation, Calculation_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(EditBuibetsuShukei, BuibetsuShukei_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(EditKamokubetsuShukei, KamokuShukei_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(StartPrint, Print_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(SeteiKeisanJoken, KeisanJoken_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(SeteiOption, Option_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(EditJidoKeisan, JidoKeisan_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(EditMemoryShiki, MemoryShiki_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(TateguKanrenMaster, TateguKanrenMaster_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(TateguMawariIkatsuDelete, TateguMawariIkatsuDelete_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(DockingShiage, DockingShiage_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(TorikomiRcTategu, TorikomiRcTategu_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(EditAppendTani, AppendTani_Executed, this.IsLandaniaClosed));
            // FileStatus and ShowFAQ get no CanExecute handler; a WPF CommandBinding with an
            // Executed handler but no CanExecute handler reports the command as executable, so
            // these stay available whatever IsLandaniaClosed would say.
            CommandBindings.Add(new CommandBinding(FileStatus, FileStatus_Executed));
            // The lambda discards its sender and arguments and just calls zumenBr; this binding
            // and bTorikomi use their own checks, refZumenCanExecute and refModeCanExecute,
            // instead of IsLandaniaClosed.
            CommandBindings.Add(new CommandBinding(bZumen, (s, e) => zumenBr(), refZumenCanExecute));
            CommandBindings.Add(new CommandBinding(bTorikomi, bTorikomiMenu_Click, refModeCanExecute));
            CommandBindings.Add(new CommandBinding(ShowFAQ, ShowFAQ_Executed));
            // StartCalculationCostBim and Mikumo follow the same IsLandaniaClosed rule as the
            // other calculation and edit commands.
            CommandBindings.Add(new CommandBinding(StartCalculationCostBim, CostBimCalculation_Executed, this.IsLandaniaClosed));
            CommandBindings.Add(new CommandBinding(Mikumo, Mikumo_Executed, this.IsLandaniaClosed));
        }

        /// <summary>
        /// 画面が読み込まれた際に呼ばれる処理です
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // ユーザ情報の読み込み
            OpenCurrentPathAsync(sender, null); //画面が読み込まれてから実行すると演算中メニューが表示されているので
        }

        /// <summary>
        /// Windowの各テキストを変更します。
        /// </summary>
        public override void setWindowText()
        {
            //タイトル
            this.Title = string.Format(FnCResource.Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM);
            //ファイルメニュー
            mFile.Header = FnCResource.Display.MENU_FILE_F;
            close.Header = FnCResource.Display.MENU_CLOSE_C;
            end.Header = FnCResource.Display.MENU_END_SELVODOR_X;
            //ウィンドウメニュー
            mWindow.Header = FnCResource.Display.MENU_WINDOW_W;
            arrangesUpDown.Header = FnCResource.Display.MENU_VERTICAL;
            arrangesLeftRight.Header = FnCResource.Display.MENU_HORIZONTAL;
            cascade.Header = FnCResource.Display.MENU_CASCADE;
            //FAQメニュー
            mFAQ.Header = $"{FnCResource.Display.BTN_FAQ}{FnCResource.Display.BTN_KEYTIP_Q}";
            //ログイン情報
            loginInfo.Content = String.Format(FnCResource.Display.TXT_FMT_LOGIN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);

            //全体メインメニュー
            mainTab.Header = FnCResource.Display.TXT_MAIN;
            gaiyo.Content = FnCResource.Display.BTN_GAIYO;
            tateguLandania.Content = FnCResource.Display.BTN_TATEGU_LANDANIA;
            shiageList.Content = FnCResource.Display.BTN_SHIAGELIST;
            shiageLandania.Content = FnCResource.Display.BTN_SHIAGE_LANDANIA;
            mokuzaiLandania.Content = FnCResource.Display.BTN_MOKUZAI_LANDANIA;
            appendMeisho.Content = FnCResource.Display.BTN_APPEND_MEISHO;
            shiageHyo.Content = FnCResource.Display.BTN_SHIAGEHYO;
            shukeiPattern.Content = FnCResource.Display.BTN_SETEI_SHUKEI_PATTERN;
            calculation.Content = FnCResource.Display.BTN_KEISAN;
            // The CB-prefixed buttons reuse the texts of shiageList, shiageHyo and calculation, so
            // changing one of those resources changes both labels.
            CBshiageList.Content = FnCResource.Display.BTN_SHIAGELIST;
            CBmodel.Content = FnCResource.Display.BTN_SHIAGEHYO;
            CBcalculation.Content = FnCResource.Display.BTN_KEISAN;
            CBsetei.Content = FnCResource.Display.BTN_SETEI;
            buibetsu.Content = FnCResource.Display.BTN_BUIBETSU;
            kamakubetsu.Content = FnCResource.Display.BTN_KAMOKUBETSU;
            print.Content = FnCResource.Display.BTN_PRINT;
            error.Content = FnCResource.Display.BTN_ERROR;
            optionTab.Header = FnCResource.Display.TXT_OPTION;
            seteiKeisanJoken.Content = FnCResource.Display.BTN_SETEI_KEISAN_JOKEN;
            seteiOption.Content = FnCResource.Display.BTN_SETEI_OPTION;
            henshuJidoKeisan.Content = FnCResource.Display.BTN_HENSHU_JIDO_KEISAN;
            henshuMemoryShiki.Content = FnCResource.Display.BTN_HENSHU_MEMORY_SHIKI;
            tateguKanren.Content = FnCResource.Display.BTN_TATEGU_KANREN_MASTER;
            tateguMawari.Content = FnCResource.Display.BTN_DEL_TATEGU_IKATSU;
            shiageDocking.Content = FnCResource.Display.BTN_DOCKING_SHIAGE;
            rcTategu.Content = FnCResource.Display.BTN_RC_TATEGU;
            AppendTani.Content = FnCResource.Display.BTN_APPEND_TANI;
            gamenHeyaKeisan.Content = FnCResource.Display.BTN_KEISAN_GAMEN_HEYA;
            gakushuToroku.Content = FnCResource.Display.BTN_TOROKU_GAKUSHU_MASTER;
            duplicationCheckS.Content = FnCResource.Display.BTN_CHECK_SHIAGE_HEYA_DUPLICATION_LF;
            duplicationCheckT.Content = FnCResource.Display.BTN_CHECK_TATEGU_DUPLICATION_LF;
            kakuninMessage.Content = FnCResource.Display.BTN_SHIAGE_KAKUNIN_MESSAGE;
            gamenCheck.Content = FnCResource.Display.BTN_CHECK_GAMEN;
            fileInfo.Content = FnCResource.Display.BTN_FILE_INFO;

            bZumenMenu.Content = FnCResource.Display.BTN_ZUMEN;
            bTorikomiMenu.Content = FnCResource.Display.BTN_TORIKOMI;
            // BTN_FAQ is also used by mFAQ above, where it is followed by its key tip.
            FAQ.Content = FnCResource.Display.BTN_FAQ;

            // 参照モード
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ウィンドウ情報をロードします。
        /// </summary>
        private void loadWindowInfo()
        {
            // Each coordinate is read by the setting's property name, which GetPropertyName takes
            // from the lambda, and comes back nullable; a null for either one sends the window to
            // the centre instead.
            double? left = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.C010_001_LEFT));
            double? top = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.C010_001_TOP));
            if (left.HasValue && top.HasValue)
            {
                // Once both reads succeed the values are taken from Properties.Settings.Default
                // directly; the nullable results only serve as the presence check.
                this.Top = Properties.Settings.Default.C010_001_TOP;
                this.Left = Properties.Settings.Default.C010_001_LEFT;
            }
            else
            {
                // WindowStartupLocation only takes effect before the window is first shown, so
                // loadWindowInfo must run before that for centring to apply.
                this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
        }

        /// <summary>
        /// ウィンドウ情報を保存します。
        /// </summary>
        private void saveWindowInfo()
        {
            // Stores the position under the same two settings loadWindowInfo reads, and Save
            // persists them so the next start restores this spot.
            Properties.Settings.Default.C010_001_TOP = this.Top;
            Properties.Settings.Default.C010_001_LEFT = this.Left;
            Properties.Settings.Default.Save();
        }

        #region イベント

        /// <summary>
        /// 閉じるメニューを選択した際の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // Closes only this window; end_Click below shuts down the whole application once
            // EndLandania allows it.
            this.Close();
        }

        /// <summary>
        /// 終了メニューを選択した際の処理です。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">EventArgs</param>
        private async void end_Click(object sender, RoutedEventArgs e)
        {
            // EndLandania shows its own warning when ending is blocked, so a false result simply
            // stops here.
            if (await EndLandania(sender))
            {
                // Shutdown ends the whole WPF application, not just this window.
                System.Windows.Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// 終了できるかを判定します（子画面を開いている、計算中、外部プログラム起動中の場合は終了不可）。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <returns>true:終了可能 false:終了不可</returns>
        private Task<bool> EndLandania(object sender)
        {
            // Ending is blocked while any managed screen is open, a calculation runs, or either
            // process reference proc or pdfProc is set; for example, one open child screen makes
            // the count 1 and the user gets the warning.
            if (activeGamenHistory.Count > 0 || isCalculating || proc != null || pdfProc != null)
            {
                // The caption uses the same format and property name as the window title built in
                // setWindowText.
                System.Windows.MessageBox.Show(this, FnCResource.Message.WC010_001, string.Format(FnCResource.Display.WIN_C010_001, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM), MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // The task is already completed, so callers awaiting it continue without yielding.
                return Task.FromResult(false);
            }
            return Task.FromResult(true);
        }

        /// <summary>
        /// ウインドウを上下に並び替えます。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void arrangesUpDown_Click(object sender, RoutedEventArgs e)
        {
            if (activeGamenHistory.Count == 1)
            {
                /* 開いているウインドウが1つのみなら、そのウインドウのサイズをフルサイズにします。
                 * （1つの時は、処理が異なる為分岐しています。） */
                kanriGamenDic[activeGamenHistory[0]].Top = this.Top;
                kanriGamenDic[activeGamenHistory[0]].Left = this.Left;
                kanriGamenDic[activeGamenHistory[0]].WindowState = WindowState.Maximized;
            }
            else
            {
                //モニタ情報を取得してサイズを取得します。
                Screen screen = Screen.FromPoint(new System.Drawing.Point((int)Top, (int)Left));
                // WorkingArea excludes the taskbar and docked toolbars, so the tiles fit inside
                // the usable part of the monitor.
                System.Drawing.Rectangle area = screen.WorkingArea;

                int displayPointX = area.X;   //左上X座標
                int displayPointY = area.Y;   //左上Y座標
                // Integer division gives every screen an equal share of the working height; a
                // 1000-pixel area with 3 screens gives 333 each and leaves 1 pixel unused, while
                // width spans the whole area.
                int height = area.Height / activeGamenHistory.Count;  //高さ
                int width = area.Width;      //幅

                /* 開いているウインドウのサイズを上下に並び替えます。 */
                foreach (string key in activeGamenHistory.ToArray())
                {
                    //Minimize状態の場合、Noに戻す
                    kanriGamenDic[key].WindowState = WindowState.Normal;
                    // Iterating a copy of activeGamenHistory keeps changes to the list during the
                    // loop from disturbing it; the value assigned to Top starts at the area origin
                    // and grows by one tile height per screen, so the 333 example gives offsets 0,
                    // 333 and 666.
                    kanriGamenDic[key].Top = displayPointX;
                    kanriGamenDic[key].Left = displayPointY;
                    //MinHeightがデフォルトでない場合はMinHeightも変更(MinHeightの方がHeightより大きいとHeightを変更しても無視されて表示される為)
                    if (kanriGamenDic[key].MinHeight != 0)
                    {
                        kanriGamenDic[key].MinHeight = height;
                    }
                    kanriGamenDic[key].Height = height;
                    kanriGamenDic[key].Width = width;
                    displayPointX += height;
                }
                // 明示的に整列後、開いた順にアクティブ化して一番左上に持ってくるウインドウを最後にアクティブ化できるようにする　
                foreach (string key in activeGamenHistory.ToArray().AsEnumerable().Reverse())
                {
                    // Reverse order brings each screen forward in turn, so the first entry of
                    // activeGamenHistory is activated last and ends up frontmost with focus.
                    kanriGamenDic[key].Activate();
                }
            }
        }

        /// <summary>
        /// ウインドウを左右に並び替えます。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void arrangesLeftRight_Click(object sender, RoutedEventArgs e)
        {
            // Same single-screen shortcut as the vertical arrangement: move to this window's
            // position and maximize instead of tiling.
            if (activeGamenHistory.Count == 1)
            {
                /* 開いているウインドウが1つのみなら、そのウインドウのサイズをフルサイズにします。
                 * （1つの時は、処理が異なる為分岐しています。） */
                kanriGamenDic[activeGamenHistory[0]].Top = this.Top;
                kanriGamenDic[activeGamenHistory[0]].Left = this.Left;
                kanriGamenDic[activeGamenHistory[0]].WindowState = WindowState.Maximized;
            }
            else
            {
                //モニタ情報を取得してサイズを取得します。
                Screen screen = Screen.FromPoint(new System.Drawing.Point((int)Top, (int)Left));
                System.Drawing.Rectangle area = screen.WorkingArea;

                int displayPointX = area.X;   //左上X座標
                int displayPointY = area.Y;   //左上Y座標
                int height = area.Height;  //高さ
                // Here width is split instead of height; a 1920-pixel area with 2 screens gives
                // 960 each, and every screen takes the full working height.
                int width = area.Width / activeGamenHistory.Count; //幅

                /* 開いているウインドウのサイズを左右に並び替えます。 */
                foreach (string key in activeGamenHistory.ToArray())
                {
                    //Minimize状態の場合、Noに戻す
                    kanriGamenDic[key].WindowState = WindowState.Normal;
                    kanriGamenDic[key].Top = displayPointX;
                    // The value assigned to Left starts at the area origin and advances by one
                    // tile width per screen, giving offsets 0 and 960 in that example.
                    kanriGamenDic[key].Left = displayPointY;
                    kanriGamenDic[key].Height = height;
                    //MinWidthがデフォルトでない場合はMinWidthも変更(MinWidthの方がWidthより大きいとWidthを変更しても無視されて表示される為)
                    if (kanriGamenDic[key].MinWidth != 0)
                    {
                        kanriGamenDic[key].MinWidth = width;
                    }
                    kanriGamenDic[key].Width = width;
                    displayPointY += width;
                }
                // 明示的に整列後、開いた順にアクティブ化して一番左上に持ってくるウインドウを最後にアクティブ化できるようにする　
                foreach (string key in activeGamenHistory.ToArray().AsEnumerable().Reverse())
                {
                    // As in the vertical case, the first entry in activeGamenHistory is activated
                    // last and so ends up in front.
                    kanriGamenDic[key].Activate();
                }
            }
        }

        /// <summary>
        /// ウインドウをカスケードで並び替えます。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void cascade_Click(object sender, RoutedEventArgs e)
        {
            // Screenのを全部取ってくる
            var screens = Screen.AllScreens;
            // Point(x,y) 引数はTop、leftの指定位置
            System.Drawing.Point Point = new System.Drawing.Point((int)Top, (int)Left);
            //モニタ情報を取得してサイズを取得します。
            Screen screen = Screen.FromPoint(new System.Drawing.Point((int)Top, (int)Left));
            // Unlike the tiling handlers, cascading has no single-screen case and uses fixed
            // sizes, so it runs the same way for any number of screens; with none open the loop
            // does nothing.
            System.Drawing.Rectangle area = screen.WorkingArea;
            int displayPointX = area.X;   //左上X座標
            int displayPointY = area.Y;   //左上Y座標
            /* ウインドウ生成時はウインドウの各位置が高さと幅が異なるため、
                * カスケードで表示された際にどのウインドウが選択状態かを見分けやすくすために
                * activeGamenHistory.ToArray().Reverse()で生成順を逆転させてウインドウを作成している */
            foreach (string key in activeGamenHistory.ToArray().AsEnumerable().Reverse())
            {
                //Minimize状態の場合、Noに戻す
                kanriGamenDic[key].WindowState = WindowState.Normal;
                // Every screen gets the same fixed CASCADE_HEIGHT by CASCADE_WIDTH size, so only
                // the position differs between them.
                kanriGamenDic[key].Height = CASCADE_HEIGHT;
                kanriGamenDic[key].Width = CASCADE_WIDTH;
                kanriGamenDic[key].Top = displayPointX;
                kanriGamenDic[key].Left = displayPointY;
                // Activating inside the loop brings each screen forward as it is placed, so the
                // one placed last, the first entry of activeGamenHistory, ends on top at the
                // largest offset; with screens listed A, B, C, C lands at the origin and A two
                // steps in.
                kanriGamenDic[key].Activate();
                displayPointY += CASCADE_HEIGHT_PLUS;
                // Both running coordinates advance by fixed steps per screen, which produces the
                // staircase offset between successive windows.
                displayPointX += CASCADE_WIDTH_PLUS;

            }
        }

        /// <summary>
        /// 管理画面リストの画面名をクリックし、選択状態にするイベントです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void gamenList_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.MenuItem btn = sender as System.Windows.Controls.MenuItem;
            // The clicked item's header text is used as the key into kanriGamenDic, so menu items
            // must carry exactly the titles used as keys; a null entry means that screen is not
            // open and the click does nothing.
            if (btn != null && kanriGamenDic[btn.Header.ToString()] != null)
            {
                kanriGamenDic[btn.Header.ToString()].Activate();
            }
        }

        /// <summary>
        /// 全てのウィンドウの表示状態を切り替えます。
        /// </summary>
        /// <param name="displayState">ウィンドウに設定する表示状態</param>
        private void switchVisibility(System.Windows.Visibility displayState)
        {
            // Walks a reversed copy of the open-screen keys and skips any key whose window entry
            // is null, applying the same visibility to each of the rest.
            foreach (string key in activeGamenHistory.ToArray().AsEnumerable().Reverse())
            {
                if (kanriGamenDic[key] != null)
                {
                    kanriGamenDic[key].Visibility = displayState;
                }
            }
        }

        /// <summary>
        /// 演算中フラグにより画面の状態を切り替えます
        /// </summary>
        /// <param name="value">trueで演算中を表す</param>
        private void switchEnabled(Boolean value)
        {
            // Passing true enables this window and every open screen, false disables them all;
            // unlike the arrange handlers, this loop walks activeGamenHistory itself rather than a
            // copy, so the list must not be changed from inside it.
            this.IsEnabled = value;
            //すべての画面に対して、演算中の場合、並べ替えボタン以外をFalseにする、演算終了後画面を触れるようにする
            foreach (string gamen in activeGamenHistory)
            {
                kanriGamenDic[gamen].IsEnabled = value;
            }
        }

        #region 全体メインメニュー【概要】
        /// <summary>
        /// 全体メインメニュー【概要】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public Boolean Gaiyo_CanExecute()
        {
            //演算処理中の場合は起動不可
            if (this.isCalculating || kanriGamenDic == null)
            {
                // A running calculation or a not yet created dictionary both block the launch; the
                // null check also keeps the lookup below from running on a null dictionary.
                return false;
            }
            else
            {
                // Launch is allowed only while the WIN_D010_001 entry is null, meaning that screen
                // is not open, so the same screen cannot be opened twice.
                return kanriGamenDic[FnCResource.Display.WIN_D010_001] == null;
            }
        }
        #endregion

        #region 全体メインメニュー【秘匿設計】

        /// <summary>
        /// 全体メインメニュー【秘匿設計】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public Boolean TateguLandania_CanExecute()
        {
            //演算処理中の場合は起動不可
            if (this.isCalculating || kanriGamenDic == null)
            {
                return false;
            }
            else
            {
                // Same rule, keyed by the WIN_F010_001 title.
                return kanriGamenDic[FnCResource.Display.WIN_F010_001] == null;
            }
        }
        #endregion

        #region 全体メインメニュー【施工】
        /// <summary>
        /// 全体メインメニュー【施工】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public Boolean Shiage_CanExecute()
        {
            //演算処理中の場合は起動不可
            if (this.isCalculating || kanriGamenDic == null)
            {
                return false;
            }
            else
            {
                // All three entries, WIN_E010_001, WIN_G100_001 and WIN_J010_001, must be null; a
                // single open screen among them makes this return false.
                if (kanriGamenDic[FnCResource.Display.WIN_E010_001] == null
                    && kanriGamenDic[FnCResource.Display.WIN_G100_001] == null
                    && kanriGamenDic[FnCResource.Display.WIN_J010_001] == null)
                {
                    return true;
                }
                return false;
            }
        }

        #endregion

        #region 全体メインメニュー【施工表】
        #endregion

        #region 『全体メインメニュー【木材秘匿】』ボタンを実行する
        /// <summary>
        /// 全体メインメニュー【木材秘匿】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public Boolean MokuzaiLandania_CanExecute()
        {
            //演算処理中の場合は起動不可
            if (this.isCalculating || kanriGamenDic == null)
            {
                return false;
            }
            else
            {
                // Same rule, keyed by the WIN_H100_001 title.
                return kanriGamenDic[FnCResource.Display.WIN_H100_001] == null;
            }
        }


        #endregion

        #region 全体メインメニュー【施工編集履歴】
        /// <summary>
        /// 全体メインメニュー【施工編集履歴】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public bool AppendMeisho_CanExecute()
        {
            // Only the calculation flag is checked; kanriGamenDic is not consulted, so this stays
            // executable while any screen is open and before the dictionary exists.
            return !this.isCalculating;
        }
        #endregion

        #region 全体メインメニュー【施工表】
        #endregion
        #region 全体メインメニュー【集計】

        /// <summary>
        /// 全体メインメニュー【集計】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public Boolean ShukeiPattern_CanExecute()
        {
            //演算処理中の場合は起動不可
            if (this.isCalculating || kanriGamenDic == null)
            {
                return false;
            }
            else
            {
                // Keyed by WIN_D010_002, a different entry from the one Gaiyo_CanExecute reads, so
                // the two launch checks are independent of each other.
                return kanriGamenDic[FnCResource.Display.WIN_D010_002] == null;
            }
        }

        #endregion
        #region 全体メインメニュー【エラーチェック】

        /// <summary>
        /// 全体メインメニュー【エラーチェック】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public Boolean ErrorList_CanExecute()
        {
            //演算処理中の場合は起動不可
            if (this.isCalculating || kanriGamenDic == null)
            {
                return false;
            }
            else
            {
                // Keyed by WIN_W380_001; like the other checks, it is never reached while
                // isCalculating is true because the branch above returns false first.
                return kanriGamenDic[FnCResource.Display.WIN_W380_001] == null;
            }
        }

        #endregion

        #endregion
    }
}
