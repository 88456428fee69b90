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
            CommandBindings.Add(new CommandBinding(FileStatus, FileStatus_Executed));
            CommandBindings.Add(new CommandBinding(bZumen, (s, e) => zumenBr(), refZumenCanExecute));
            CommandBindings.Add(new CommandBinding(bTorikomi, bTorikomiMenu_Click, refModeCanExecute));
            CommandBindings.Add(new CommandBinding(ShowFAQ, ShowFAQ_Executed));
            CommandBindings.Add(new CommandBinding(StartCalculationCostBim, CostBimCalculation_Executed, this.IsLandaniaClosed));
        }

        /// <summary>
        /// 画面が読み込まれた際に呼ばれる処理です
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // ユーザ情報の読み込み
            await GetUserInfo(); //画面が読み込まれてから実行すると演算中メニューが表示されているので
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
            FAQ.Content = FnCResource.Display.BTN_FAQ;

            // 参照モード
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ウィンドウ情報をロードします。
        /// </summary>
        private void loadWindowInfo()
        {
            double? left = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.C010_001_LEFT));
            double? top = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.C010_001_TOP));
            if (left.HasValue && top.HasValue)
            {
                this.Top = Properties.Settings.Default.C010_001_TOP;
                this.Left = Properties.Settings.Default.C010_001_LEFT;
            }
            else
            {
                this.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }
        }

        /// <summary>
        /// ウィンドウ情報を保存します。
        /// </summary>
        private void saveWindowInfo()
        {
            Properties.Settings.Default.C010_001_TOP = this.Top;
            Properties.Settings.Default.C010_001_LEFT = this.Left;
            Properties.Settings.Default.Save();
        }

        #region イベント

        /// <summary>
        /// 終了ボタン押下イベントです。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">EventArgs</param>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // 画面が立ち上がり切る前に実行した場合、画面がまだnullのため
            if (!this.Visibility.Equals(System.Windows.Visibility.Visible)) 
            {
                return;
            }

            if (!await EndLandania(sender))
            {
                return;
            }
            //もっている対象ファイルの排他を解除する。
            DObject dObjTaishoFile = DObjCacheManager.Instance.GetDomain<DObject>(DomainConstant.DObjTaishoFileKey);
            if (dObjTaishoFile.TaishoFile != null)
            {
                CommonFunction.ExecFileChange(dObjTaishoFile.TaishoFile.FILE_PATH, FunctionMode.Exclution, false);
            }

            this.saveWindowInfo();
        }

        /// <summary>
        /// 閉じるメニューを選択した際の処理です。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 終了メニューを選択した際の処理です。
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">EventArgs</param>
        private async void end_Click(object sender, RoutedEventArgs e)
        {
            if (await EndLandania(sender))
            {
                System.Windows.Application.Current.Shutdown();
            }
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
                System.Drawing.Rectangle area = screen.WorkingArea;

                int displayPointX = area.X;   //左上X座標
                int displayPointY = area.Y;   //左上Y座標
                int height = area.Height / activeGamenHistory.Count;  //高さ
                int width = area.Width;      //幅

                /* 開いているウインドウのサイズを上下に並び替えます。 */
                foreach (string key in activeGamenHistory.ToArray())
                {
                    //Minimize状態の場合、Noに戻す
                    kanriGamenDic[key].WindowState = WindowState.Normal;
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
                foreach (string key in activeGamenHistory.ToArray().Reverse())
                {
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
                int width = area.Width / activeGamenHistory.Count; //幅

                /* 開いているウインドウのサイズを左右に並び替えます。 */
                foreach (string key in activeGamenHistory.ToArray())
                {
                    //Minimize状態の場合、Noに戻す
                    kanriGamenDic[key].WindowState = WindowState.Normal;
                    kanriGamenDic[key].Top = displayPointX;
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
                foreach (string key in activeGamenHistory.ToArray().Reverse())
                {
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
            System.Drawing.Rectangle area = screen.WorkingArea;
            int displayPointX = area.X;   //左上X座標
            int displayPointY = area.Y;   //左上Y座標
            /* ウインドウ生成時はウインドウの各位置が高さと幅が異なるため、
                * カスケードで表示された際にどのウインドウが選択状態かを見分けやすくすために
                * activeGamenHistory.ToArray().Reverse()で生成順を逆転させてウインドウを作成している */
            foreach (string key in activeGamenHistory.ToArray().Reverse())
            {
                //Minimize状態の場合、Noに戻す
                kanriGamenDic[key].WindowState = WindowState.Normal;
                kanriGamenDic[key].Height = 612;
                kanriGamenDic[key].Width = 1616;
                kanriGamenDic[key].Top = displayPointX;
                kanriGamenDic[key].Left = displayPointY;
                kanriGamenDic[key].Activate();
                displayPointY += CASCADE_HEIGHT_PLUS;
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
            if (btn != null && kanriGamenDic[btn.Header.ToString()] != null)
            {
                kanriGamenDic[btn.Header.ToString()].Activate();
            }
        }

        /// <summary>
        /// 画面終了時の未入力チェックを行います。
        /// </summary>
        /// <returns>UdtEditCheckInfo</returns>
        private async Task<UdtEditCheckInf> getEditCheckInfo()
        {
            DObjShiagedata dObjShiagedata =W999_BackgroundProcess.Instance.GetDObjectShiageData();

            // チェック共通。対象物未選択の場合、処理終了
            if (DObjCacheManager.Instance.GetDomain<DObjClientUserInfo>(CommonConstant.DOBJ_FACT_NAME).SelectedBuken == null)
            {
                return null;
            }

            // チェック共通クラスのインスタンスを取得
            CheckBase check = CheckBase.newCheckBase(DObjClientUserInfo.Instance.SelectedBuken);
            bool Chk = check.mitannyuuryokuchk();
            if (Chk == false)
            {
                // //エラーの有無で実行するか判定するフラグ、加算では使用しない
                bool isErr = false;

                //未入力チェックフラグ、未入力(true)
                bool checkFlg = !Chk;

                String checkMessage = "";

                //部位のチェックをするかで使用するメッセージが変わる
                if (DObjCommonInfo.Instance.Optiondata.OPTION_SGM_MITANSAN == "1")
                {
                    checkMessage += FnCResource.Message.MSG_Q_CHECK_NOINPUT_BUI;
                }
                else
                {
                    checkMessage += FnCResource.Message.MSG_Q_CHECK_NOINPUT_BUI_NOT_SGM;
                }

                //加算クラスのメッセージを追加する
                if (DObjCommonInfo.Instance.Optiondata.OPTION_KASANKBN == "2")
                {
                    checkMessage += FnCResource.Message.MSG_Q_CHECK_NOINPUT_KASAN_FS;
                }
                else if (DObjCommonInfo.Instance.Optiondata.OPTION_KASANKBN == "1")
                {
                    checkMessage += FnCResource.Message.MSG_Q_CHECK_NOINPUT_KASAN_B;
                }

                isErr = if_kasaninitiate();
                return new UdtEditCheckInf(checkFlg, checkMessage, isErr);

            }
            else
            {
                // //エラーの有無で実行するか判定するフラグ、加算では使用しない
                bool isErr = false;

                //未入力チェックフラグ、入力済み(false)
                bool checkFlg = !Chk;

                isErr = if_kasaninitiate();

                String checkMessage = "";

                return new UdtEditCheckInf(checkFlg, checkMessage, isErr);
            }
        }

        /// <summary>
        /// 全てのウィンドウの表示状態を切り替えます。
        /// </summary>
        /// <param name="displayState">ウィンドウに設定する表示状態</param>
        private void switchVisibility(System.Windows.Visibility displayState)
        {
            foreach (string key in activeGamenHistory.ToArray().Reverse())
            {
                if (kanriGamenDic[key] != null)
                {
                    kanriGamenDic[key].Visibility = displayState;
                }
            }
        }

        /// <summary>
        /// 排他制御を実施します。
        /// </summary>
        /// <param name="owner">画面</param>
        /// <param name="haitaKbn">排他区分</param>
        /// <param name="lockKbn">排他処理用ロック区分</param>
        /// <returns>成功した場合True、失敗した場合False</returns>
        private static async Task<bool> callHaiaControl(
            Window owner,
            EXCUSION_KBN haitaKbn,
            LOCK_KBN lockKbn)
        {
            if (DObjClientUserInfo.Instance.LockWindow != null)
            {
                await DObjClientUserInfo.Instance.LockWindow.Close();
            }
            if (DObjClientUserInfo.Instance.ProcessingWindow != null)
            {
                await DObjClientUserInfo.Instance.ProcessingWindow.Close();
            }
            if (FuncKHJSH100_HAITA.Instance.Excution(DObjCommonInfo.Instance.Branch.BUKEN_NO, haitaKbn))
            {
                DObjClientUserInfo.Instance.LockWindow = new W920_LockProcessing(owner, lockKbn);
                await DObjClientUserInfo.Instance.LockWindow.Show();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 演算中フラグにより画面の状態を切り替えます
        /// </summary>
        /// <param name="value">trueで演算中を表す</param>
        private void switchEnabled(Boolean value)
        {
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
                return false;
            }
            else
            {
                return kanriGamenDic[FnCResource.Display.WIN_D010_001] == null;
            }
        }
        /// <summary>
        /// 全体メインメニュー【概要】実行 指定された対象物の概要情報の登録画面を表示し戻り値を返します。
        /// (D010-001:概要画面を開き)
        /// </summary>
        /// <returns>True:起動成功   False:起動拒否</returns>
        public async Task<Boolean> Gaiyo_Executed()
        {
            IG_ERR_ERRINFO err;
            // CAD
            if (!(await AttendDrawing(C010_001_ProcessMenu.EVENT_KBN_GAIYO, null, out err)))
            {
                errorMassageHandler(err);
                return false;
            }

            // CAD使用可能チェック
            if (CadClass == null)
            {
                DialogResult result = showMessage(
                    String.Empty,
                    "INFO_CAD_KENGEN_KAKUNIN_M5020",
                    String.Empty,
                    CCValCommon.MsgBoxStyle.Information,
                    CCValCommon.MsgBoxStyle.OkCancel);
                //キャンセルなら呼び出し元へ戻る
                if (result == DialogResult.Cancel)
                {
                    return false;
                }
                else // OKボタンを押した場合は編集モード
                {
                    DObjClientUserInfo.Instance.CadEditMode = true;
                }
            }
            if (needAutoSave) {
                CadClass.AutoSave(false);
            }

            if(needAutoSave) {
                // データベースから対象物情報を取得する
                initialDobject(CommonConstant.SELECT_GAIYO);
                W920_LockProcessing lockForm = null;
                // 排他処理・プロセス
                try
                {
                    //全体メインメニュー【概要】親表示非活動化
                    switchEnabled(false);
                    DObjClientUserInfo.Instance.LockWindow = new W920_LockProcessing(this, LOCK_KBN.Gaiyo);
                    DObjClientUserInfo.Instance.ProcessingWindow = new W940_Processing(this, C010_001_ProcessMenu.EVENT_KBN_GAIYO);
                    lockForm = DObjClientUserInfo.Instance.LockWindow as W920_LockProcessing;
                    await DObjClientUserInfo.Instance.ProcessingWindow.Show();
                    await W999_BackgroundProcess.Instance.InitializeProc(DObjClientUserInfo.Instance.ProcessingWindow);
                }
                catch (Exception)
                {
                    if (lockForm != null)
                    {
                        W999_BackgroundProcess.Instance.Haita(lockForm.HaitaProcessNextMethod);
                    }
                    errorMassageHandler(showMessage(
                             M_MSG_E,
                             IG_ERR_SYS_ERR_M1000_SQLERROR,
                             FnCResource.Message.MBX_INIT_ERROR));
                    return false;
                }
                finally
                {
                    // 親画面活動化
                    switchEnabled(true);
                    DObjClientUserInfo.Instance.ProcessingWindow = null;
                    DObjClientUserInfo.Instance.LockWindow = null;
                }
                Boolean Flag = initCheck();
                if (!Flag)
                {
                    errorMassageHandler(showMessage(
                        M_MSG_E,
                        "IG_INIT_COMMON_INFO_NOT_EXISTS_M1011_INFO",
                        FnCResource.Message.MBX_INIT_ERROR));
                    return false;
                }

                UdtEditCheckInf GetEditCheckInfo = await getEditCheckInfo();
                if(GetEditCheckInfo != null)
                {
                    dobjEditCheckInf.CheckFlg.Value = GetEditCheckInfo.CheckFlg;
                    dobjEditCheckInf.CheckMessage.Value = GetEditCheckInfo.CheckMessage;
                    dobjEditCheckInf.IsErr.Value = GetEditCheckInfo.IsErr;
                }
                
            }

            // ロック画面を開く
            Boolean haitaRet = await callHaiaControl(this, EXCUSION_KBN.Tateguhiroi, LOCK_KBN.Tateguhiroi);
            if (haitaRet == false)
            {
                return false;
            }

            // 再度対象物ファイルの占有チェック、データベースから対象物情報を取得する
            initialDobject(CommonConstant.SELECT_GAIYO);

            // 整合性チェック
            String seigoseiCheckResult = CommonFunction.seigoseiCheck();
            if (seigoseiCheckResult.Length != 0 && needAutoSave)
            {
                W999_BackgroundProcess.Instance.Haita(proessFinish);
                IG_ERR_ERRMSG errorMassage = new IG_ERR_ERRMSG();
                errorMassage.emShoriMsg = "";
                errorMassage.emSysErrMsg = "";
                errorMassage.emKijutsKoteNM = FnCResource.Message.MBX_SEIGOSEI_ERROR;
                errorMassage.emDetailErrMsg = seigoseiCheckResult;
                errorMassageHandler(errorMassage);
                return false;
            }

            DObjClientUserInfo.Instance.ProcessingWindow = new W940_Processing(this, C010_001_ProcessMenu.EVENT_KBN_GAIYO);
            await DObjClientUserInfo.Instance.ProcessingWindow.Show();
 
            // DB読み込みがある場合のみKXG010_001_PROCESS_PROGRESS;を表示
            

#pragma warning disable 0612
            InitializeResult ret = await W999_BackgroundProcess.Instance.InitializeProc(
                DObjClientUserInfo.Instance.ProcessingWindow);
#pragma warning restore 0612
            if (ret.Result == false)
            {
                W999_BackgroundProcess.Instance.Haita(proessFinish);
                // システムエラー
                if (CommonConstant.RESULT_SYSTEM_ERROR == ret.ResultType)
                {
                    this.loadingState = LOADER_KBN.None;
                    errorMassageHandler(ret.ErrorMsg);
                    return false;
                }
                // 対象物情報読込警告
                else if (CommonConstant.RESULT_TAISHOBUTSU_WARNING == ret.ResultType)
                {
                    DialogResult warningRet = showMessage(
                        kanriGamenDic[CommonConstant.GAMEN_ID_PROCESS_MENU],
                        String.Empty,
                        FnCResource.Message.CAPTION_ERROR_QUESTION,
                        CCValCommon.MsgBoxStyle.Critical,
                        CCValCommon.MsgBoxStyle.RetryCancel);

                    // 再試行
                    if (warningRet == DialogResult.Retry)
                    {
                        // 概要メニューに移動するので、表示を元に戻す
                        return false;
                    }
                    // 中止
                    else
                    {
                        this.loadingState = LOADER_KBN.None;
                        return false;
                    }
                }
                else
                {
                    errorMassageHandler(W999_BackgroundProcess.Instance.GetErrorMsg());
                    return false;
                }
            }
#pragma warning restore 0612

            // 調整列
            var gaiyoRetKbn = W999_BackgroundProcess.Instance.GetResultKBN();
            if (gaiyoRetKbn == GAIYO_RET.PROC_SUCCESS)
            {
                // 調整列の表示制御
                DObjClientUserInfo.Instance.PreFixedFlg = DObjPreGgroundAuthority.Instance.Get_SeigyoKengen(sbKb_Chousei.sbKb, sbKb_Chousei.ctlKb);
            }
            else if (gaiyoRetKbn == GAIYO_RET.CONF_STATUS_CANCEL
                || gaiyoRetKbn == GAIYO_RET.CONF_STATUS_CANCEL_FILECLOSE)
            {
                return false;
            }

            //P20000279対応 概要画面で振動荷重の値が歯抜けだった場合に作図が発生する対応　STR 2020/08/17
            if (DObjCommonInfo.Instance.Kihondata.KEIKOKU == "3" && W999_BackgroundProcess.Instance.GetDObjectFactInfo().COMMON_INFO.KEIKOKU == "1" && DObjCommonInfo.Instance.Kihondata.KENTIKU_KBN != "2")
            {
                //COMMON_INFOの振動荷重フラグ情報を使い回すと開くたびに作図がかかってしまう為IS_FLGという新たなフラグを作って対応　STR 2020/08/17
                DObjClientUserInfo.Instance.IS_FLG = checkDBSK();
            }
            //P20000279対応 概要画面で振動荷重の値が歯抜けだった場合に作図が発生する対応　END 2020/08/17

            if (DObjCommonInfo.Instance.Kihondata.KEIKOKU == "3" &&
                W999_BackgroundProcess.Instance.GetDObjectFactInfo().COMMON_INFO.KEIKOKU == "3" &&
                DObjCommonInfo.Instance.Kihondata.KENTIKU_KBN != "2" &&
                DObjClientUserInfo.Instance.IS_FLG == 1) //P20000279対応
            {
                // [CRA-00652 202107] 作図処理の為に実行されてから呼出し OPTION②57623_2.0対応
                if (Convert.ToInt32(DObjCommonInfo.Instance.Optiondata.OPTION_KASANKBN) > 0)
                {
                    W999_BackgroundProcess.Instance.SeigyosyoriSippai();
                }
                // データベースに振動荷重成功のデータがあった場合かつ詳細計算シート以外作図
                if (DObjClientUserInfo.Instance.LockWindow != null)
                {
                    await DObjClientUserInfo.Instance.LockWindow.Close();
                }
                if (DObjClientUserInfo.Instance.ProcessingWindow != null)
                {
                    await DObjClientUserInfo.Instance.ProcessingWindow.Close();
                }
                W999_DrawProcess.Instance.DrawQSheets(W999_BackgroundProcess.Instance.GetDObjectShiageData().UDT_HEYA);
            }
            // データファイルが開いている場合は閉じる
            if (CadClass != null) {
                CadClass.Write = false;
                if (CadClass.DataFileExist()) {
                    CadClass.DataFileClose();
                    CadClass.Write = true;
                }
            }

            DObjClientUserInfo.Instance.LockWindow = new W920_LockProcessing(this, LOCK_KBN.Gaiyo);
            await DObjClientUserInfo.Instance.LockWindow.Show();

            //全体メインメニュー【概要】親表示非活動化
            switchEnabled(false);

            try
            {
                //一覧作成
                shiageIchiran shige = new shiageIchiran();

                Boolean result = await shige.createShiageData(shigeshowType.Show);

                // [CRA-00036 202106 共通不具合修正 Change]
                if (!result)
                {
                    W999_BackgroundProcess.Instance.Haita(null);

                    if (DObjClientUserInfo.Instance.LockWindow != null)
                    {
                        await DObjClientUserInfo.Instance.LockWindow.Close();
                    }

                    //全体メインメニュー【概要】親表示活動化
                    switchEnabled(true);
                    return false;
                }
                //犬走なし、外周寸法補正無しでチェックをした場合は、保存しない仕様
                if (chkfuncsave())
                {
                    CommonFunction.saveShiageDataInsert();
                }
            }
            catch (Exception ex)
            {
                MobjLog.WriteError(IG_SYSTEM_NAME, this.GetType().FullName, ex);
                // システムエラー
                return false;
            }
            finally
            {
                //プロ具排他（プロ具処理中の場合は閉じない）
                if (proguHaita)
                {
                    W999_BackgroundProcess.Instance.Haita(null);
                }

                if (DObjClientUserInfo.Instance.LockWindow != null)
                {
                    await DObjClientUserInfo.Instance.LockWindow.Close();
                }

                //全体メインメニュー【概要】親表示活動化
                switchEnabled(true);
            }

            if (this.kanriGamenDic.ContainsKey(FnCResource.Display.WIN_D010_001))
            {
                // D010-001:概要　画面が存在している場合
                // ExecKillWindowGaiyo
                ((KXamWindow)this.kanriGamenDic[FnCResource.Display.WIN_D010_001]).Close();
            }

            Boolean ret2 = await this.executeWindow(typeof(D010_001_Gaiyo));

            // 概要で保存のクリックを実行した際の処理
            if (W999_BackgroundProcess.Instance.saveCondition)
            {
                W999_BackgroundProcess.Instance.saveCondition = false;
                await ShiageList_Executed();
            }

            return ret2;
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
                return kanriGamenDic[FnCResource.Display.WIN_F010_001] == null;
            }
        }

        /// <summary>
        /// 全体メインメニュー【秘匿設計】実行 指定された対象物の秘匿設計強度計算書画面を呼び出し、終了後は戻り値を返す
        /// </summary>
        /// <returns>True:起動成功   False:起動拒否</returns>
        public async Task<Boolean> TateguLandania_Executed()
        {
            CCAC100_Robot.Instance.AcRobot(CCAC100_Robot.Process.B0_CadDataSet);

            // ロック画面を開く
            Boolean haitaRet = await callHaiaControl(this, EXCUSION_KBN.Tateguhiroi, LOCK_KBN.Tateguhiroi);

            if (haitaRet == false) return false;

            //全体メインメニュー【秘匿設計】親表示非活動化
            switchEnabled(false);

            // 再度対象物ファイルの占有チェック
            initialDobject(CommonConstant.SELECT_TATEHIRO);
            DObjClientUserInfo.Instance.ShamShieldFlag = exe.checkSSIK();  //　構造計算書食い違いチェック　追加

                // 荷重外力共通情報メニューの現在の求め方を取得
                UdtNodeInfo NodeInfo = new UdtNodeInfo();
                Save_NodeInfo kslist = new Save_NodeInfo(NodeInfo);

                Boolean RetNode = await kslist.GetNodeInfo();
                if (!RetNode)
                {
                    DialogResult result = showMessage(
                                this,
                                string.Empty,
                                FnCResource.Message.CAPTION_ERROR_QUESTION,
                                CCValCommon.MsgBoxStyle.Critical,
                                CCValCommon.MsgBoxStyle.OkOnly);

                    // モードをすべて16節点に移行
                    DObjCommonInfo.Instance.Kihondata.KIHON_STEP_INFO1 = KSMODE1_16;
                    DObjCommonInfo.Instance.Kihondata.KIHON_STEP_INFO2 = KSMODE2_16;
                }
                else
                {
                    if (NodeInfo.KIHON_STEP_INFO1 != DObjCommonInfo.Instance.Kihondata.KIHON_STEP_INFO1 ||
                    NodeInfo.KIHON_STEP_INFO2 != DObjCommonInfo.Instance.Kihondata.KIHON_STEP_INFO2)
                    {
                        // モード変更を行う場合
                        Boolean result = await ufunc.ChangeMode(NodeInfo, DObjShiagedata);
                        if (!result)
                        {
                            DialogResult modeRet = showMessage(
                                this,
                                string.Empty,
                                FnCResource.Message.CAPTION_ERROR_QUESTION,
                                CCValCommon.MsgBoxStyle.Critical,
                                CCValCommon.MsgBoxStyle.OkOnly);

                            // モードをすべて16節点に移行
                            DObjCommonInfo.Instance.Kihondata.KIHON_STEP_INFO1 = KSMODE1_16;
                            DObjCommonInfo.Instance.Kihondata.KIHON_STEP_INFO2 = KSMODE2_16;
                        }
                    }
                }

            // 非表示処理をFalseに
            DObjClientUserInfo.Instance.hiddenObj = false;

            DObjClientUserInfo.Instance.ProcessingWindow = new W940_Processing(this, EVENT_KBN_TATEHIRO);

#pragma warning disable 0612
            InitializeResult ret = await W999_BackgroundProcess.Instance.InitializeProc(DObjClientUserInfo.Instance.ProcessingWindow);
#pragma warning restore 0612
            if (!ret.Result)
            {
                W999_BackgroundProcess.Instance.Haita(proessFinish);
                // システムエラー
                if (CommonConstant.RESULT_SYSTEM_ERROR == ret.ResultType)
                {
                    this.loadingState = LOADER_KBN.None;
                    errorMassageHandler(ret.ErrorMsg);
                    return false;
                }
                // 対象物情報読込警告
                else if (CommonConstant.RESULT_TAISHOBUTSU_WARNING == ret.ResultType)
                {
                    DialogResult warningRet = showMessage(
                        kanriGamenDic[CommonConstant.GAMEN_ID_PROCESS_MENU],
                        String.Empty,
                        FnCResource.Message.CAPTION_ERROR_QUESTION,
                        CCValCommon.MsgBoxStyle.Critical,
                        CCValCommon.MsgBoxStyle.RetryCancel);
                    // 再試行
                    if (warningRet == DialogResult.Retry)
                    {
                        // 概要メニューに移動するので、表示を元に戻す
                        this.switchEnabled(true);

                        return false;
                    }
                    // 中止
                    else
                    {
                        this.loadingState = LOADER_KBN.None;

                        return false;
                    }
                }
            }

            UdtNodeInfo shieldInfo = W999_BackgroundProcess.Instance.GetnodeInfo();
            if ((KIHON_STEP_INFO1_BASE == shieldInfo.KIHON_STEP_INFO1 && KIHON_STEP_INFO2_16 == shieldInfo.KIHON_STEP_INFO2) ||
                (KIHON_STEP_INFO1_16 == shieldInfo.KIHON_STEP_INFO1 && KIHON_STEP_INFO2_16 == shieldInfo.KIHON_STEP_INFO2) ||
                (KIHON_STEP_INFO1_9 == shieldInfo.KIHON_STEP_INFO1 && KIHON_STEP_INFO2_16 == shieldInfo.KIHON_STEP_INFO2))
            {

                // データファイルが開いている場合は閉じる
                if (CadClass.DataFileExist())
                {
                    CadClass.Write = false;
                    CadClass.DataFileClose();
                }
                W999_BackgroundProcess.Instance.SeigyosyoriSippai();
            }
            else
            {
                if (KIHON_STEP_INFO2_9 == shieldInfo.KIHON_STEP_INFO2)
                {
                    // 施工用リストを作成するが、非表示で作成
                    DObjClientUserInfo.Instance.hiddenObj = true;

                    // 演算通常起動時のみ
                    if (DObjCacheManager.Instance.GetDomain<DObjClientUserInfo>(CommonConstant.DOBJ_FACT_NAME).ReferenceMode == false)// 参照モード KENGCM30781対応
                    {
                        DObjClientUserInfo.Instance.LockWindow = new W920_LockProcessing(this, LOCK_KBN.Gaiyo);
                        await DObjClientUserInfo.Instance.LockWindow.Show();
                        shiageIchiran shige = new shiageIchiran();

                        Boolean ret2 = await shige.createShiageData(shigeshowType.Hidden);
                        if (!ret2)
                        {
                            return false;
                        }

                        if (DObjClientUserInfo.Instance.LockWindow != null)
                        {
                            await DObjClientUserInfo.Instance.LockWindow.Close();
                        }
                    }
                    
                }
                else
                {
                    //iniファイルのロードを行う。
                    //lbファイルの設定がない、もしくは解析済みのlbファイルがない時は秘匿遷移時に入力を促す
                    DObjKoufuku koufuku = W999_BackgroundProcess.Instance.GetDObjectKoufukuData();

                    //不要になったCADデータは閉じる
                    if (CadClass != null)
                    {
                        CadClass.Write = false;
                        CadClass.DataFileClose();
                    }
                    KoufukuIni koufukuIni = new KoufukuIni(koufuku);

                    //レビュー時の耐風圧秘匿の大臣認定構造計算システムが起動しないバグの修正
                    Boolean loadRet = koufukuIni.loadRenyukuIni();

                    //ファイル名の指定のためのフォルダダイアログを出力
                    if (loadRet == false)
                    {
                        //「保存」あるいは「キャンセル」の返り値を取得
                        DialogResult kekka = DialogResult.Retry;
                        while (kekka != DialogResult.Cancel)
                        {
                            kekka = showMessage(
                                kanriGamenDic[CommonConstant.GAMEN_ID_PROCESS_MENU],
                                FnCResource.Message.INFO_KONFUU_SETTEIFILE_SELECT_M5021,
                                FnCResource.ProcessMenu.BTN_TATEGU_LANDANIA,
                                CCValCommon.MsgBoxStyle.Information,
                                CCValCommon.MsgBoxStyle.RetryCancel);
                            if (kekka == DialogResult.Retry)
                            {
                                Memo frm = new Memo(false);
                                frm.ShowDialog(this);

                                System.Windows.Forms.OpenFileDialog oldlg = new System.Windows.Forms.OpenFileDialog();

                                // デフォルトのファイル名をセット
                                oldlg.FileName = "Default.lb";
                                // フィルタ条件に「＊.lb」を追加
                                oldlg.Filter = FnCResource.ProcessMenu.CMB_LB_FORMAT;
                                // フィルタの初期値を決める。既定は0で、インデックス順は「Lb(*.lb)」「すべてのファイル(*.*)」
                                oldlg.FilterIndex = 0;
                                // ダイアログを開くときのフォルダ位置の初期値を決める
                                oldlg.InitialDirectory = ".";
                                DialogResult result = oldlg.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    String lbfile = oldlg.FileName;
                                    // [CRA-00580 202107]  device='' により名称変更 OPTION②57623_2.0対応
                                    iniWrite.AddIni("NewSelect", "Path" + DObjClientUserInfo.Instance.DeviceNo, lbfile);
                                    shiageIchiran shige = new shiageIchiran();

                                    await shige.createShiageData(shigeshowType.Show);
                                }
                                break;
                            }
                            else if (kekka == DialogResult.Cancel)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        //KSBK_001_010_DLGの保存フラグの値を取得
                        //変数を使って取れるようにする
                        DialogResult shinpoFlg = DObjClientUserInfo.Instance.SaveClickKensaku == true && DObjClientUserInfo.Instance.SaveOverWriteFlg == false ? DialogResult.Yes : DialogResult.No;
                        if (shinpoFlg == DialogResult.No)
                        {
                            //入力時確認メッセージ「実行しますか」（W001-050）メッセージボックスを開く
                            shinpoFlg = messageBox("問い合わせメッセージと確認する対象のボタンからメッセージを取得して表示", FnCResource.Message.MM_I4000, FnCResource.Message.MBX_VIBRATION_CALC);
                        }
                        if (shinpoFlg == DialogResult.Yes)
                        {
                            Memo frm = new Memo(false);
                            frm.ShowDialog(this);

                            DObjClientUserInfo.Instance.SaveClickKensaku = false;
                            DObjClientUserInfo.Instance.SaveOverWriteFlg = false;
                            DObjClientUserInfo.Instance.SaveKenchikuShin = false;
                            frm.Close();
                            //入力ダイヤログを表示する
                            ISupport supforkns = this as ISupport;

                            W008_007_KNSParent_P4 f = new W008_007_KNSParent_P4(supforkns, DObjClientUserInfo.Instance.SelectedBuken.UNCHIN_KUMI_SECTION_CD == 3);
                            f.ShowDialog(this);

                        }

                        //登録情報を見て、データベースに書き込み行う
                        DspKoufu koufukuIniInfo = new DspKoufu();

                        //秘匿計算後の「SSLBファイル処理・プログラム！B00037_waT」射線部の作画処理を呼び出しているが、
                        //「C010_001_ProcessMenu→W002_001_GaiyoW」を起動→「工事監理システム指摘」を起動

                        if (DObjCacheManager.Instance.GetDomain<DObjClientUserInfo>(CommonConstant.DOBJ_FACT_NAME).SaveKenchikuShin == false)
                        {
                            DObjClientUserInfo.Instance.SaveKenchikuShin = true;
                            ulong fileErrorCode = 0;
                            bool hasFileOpenError = false;
                            if (this.CadClass != null)
                            {
                                this.CadClass.GetKaizoFileOpenInfo(out fileErrorCode, out hasFileOpenError);
                            }
                            if (fileErrorCode != (uint)CCValCommon.OpenFileError.NoError || hasFileOpenError)
                            {
                                this.CadClass.MsgBoxForCcin004804Error(W999_BackgroundProcess.Instance.GetDObjectShiageData(), FnCResource.Caption.MSG_KOUFU_TITLE);
                            }
                        }
                    }
                    // 風圧計算書の場合、スマート構造計算書4で計算書を作成するので処理を終了する
                    this.loadingState = LOADER_KBN.None;
                    DObjClientUserInfo.Instance.ProcessRet = false;
                }
            }
            // データファイルが開いている場合閉じる
            if (CadClass != null)
            {
                CadClass.Write = false;
                if (CadClass.DataFileExist())
                {
                    CadClass.DataFileClose();
                    CadClass.Write = true;
                }
            }


            if (DObjClientUserInfo.Instance.LockWindow != null)
            {
                await DObjClientUserInfo.Instance.LockWindow.Close();
            }

            //全体メインメニュー【秘匿設計】親表示活動化
            switchEnabled(true);

            //プロ具排他（プロ具処理中の場合は閉じない）
            if (proguHaita)
            {
                // 占有解除
                W999_BackgroundProcess.Instance.Haita(null);
            }

            // 終了フラグが立っていないのにfalseを戻した場合は、ロード画面終了フラグを無条件でたっている状態にもっていく
            if (ret.Result == false)
            {
                DObjClientUserInfo.Instance.ProcessRet = true;
            }

            return DObjClientUserInfo.Instance.ProcessRet;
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
                if (kanriGamenDic[FnCResource.Display.WIN_E010_001] == null
                    && kanriGamenDic[FnCResource.Display.WIN_G100_001] == null
                    && kanriGamenDic[FnCResource.Display.WIN_J010_001] == null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 全体メインメニュー【施工】【確認】リスト実行処理です。
        /// </summary>
        /// <param name="costbim">印刷も含めて走っているか</param>
        /// <returns>true:実行成功 false:実行失敗</returns>
        public async Task<Boolean> ShiageList_Executed(bool costbim = false)
        {
            //全体メインメニュー【施工】親表示非活動化
            switchEnabled(false);

            W940_Processing procWindow = null;
            Boolean retCheckShiresyo = false;
            try
            {
                //一覧作成
                shiageIchiran shige = new shiageIchiran();

                procWindow = new W940_Processing(this, SHIAGETYPE_REQ);
                var taskProc = procWindow.Show();
                var taskSiageCreate = shige.createShiageData(shigeshowType.kakunin);
                retCheckShiresyo = await taskSiageCreate;
                await taskProc;
                if (retCheckShiresyo == false)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                //システムエラー
                MobjLog.WriteError(IG_SYSTEM_NAME, this.GetType().FullName, ex);
                return false;
            }
            finally
            {
                if (procWindow != null)
                {
                    await procWindow.Close();
                }
            }

            //KYOEI施工リスト送付情報作成B
            CCVC620_CREATE_COMMUNICATE com = new CCVC620_CREATE_COMMUNICATE();

            try
            {
                //印刷もあり
                if (costbim == true)
                {
                    Boolean comretCheck = com.createCom(SHIAGE_KAKUNIN, PRINT_KBN.PRINT_COST);
                }
                //それ以外
                else
                {
                    Boolean comretCheck = com.createCom(SHIAGE_OKURI, PRINT_KBN.PRINT_NORMAL);
                }
            }
            catch (Exception ex)
            {
                //対象建具施工リスト確認用の帳票データ作成処理に失敗しました。
                MobjLog.WriteError(IG_SYSTEM_NAME, this.GetType().FullName, ex);
                this.showMessage(kanriGamenDic[CommonConstant.GAMEN_ID_PROCESS_MENU],
                        string.Empty,
                        "WIN_W960_001",
                        CCValCommon.MsgBoxStyle.Critical,
                        CCValCommon.MsgBoxStyle.OkOnly);
            }
            finally
            {
                //プロ具排他（プロ具処理中の場合は閉じない）
                if (proguHaita)
                {
                    // 占有解除
                    W999_BackgroundProcess.Instance.Haita(null);
                }

                //全体メインメニュー【施工】親表示活動化
                switchEnabled(true);
            }

            UchiwakeErrorMessage uchiwake = new UchiwakeErrorMessage();

            if (!costbim)
            {
                if (this.RequestAddShowIYLstError(uchiwake))
                {
                    return true;
                }
                if(this.RequestAddShowIYLstDetailInfo(uchiwake))
                {
                    return true;
                }
            }
            //入力不備情報を単体表示
            if (this.RequestAddShowIYErrorMessage(uchiwake))
                return true;

            //入力不備情報を詳細表示
            if (this.RequestAddShowIYErrorDetail(uchiwake))
                return true;

            //データ不整合情報
            if (this.RequestAddShowFISErrorDetail(uchiwake))
                return true;

            return true;
        }

        #endregion

        #region 全体メインメニュー【施工表】
        /// <summary>
        /// 全体メインメニュー【施工表】実行処理です。
        /// </summary>
        /// <returns>true:実行成功 false:実行失敗</returns>
        public async Task<Boolean> ShiageLandania_Executed()
        {

            //全体メインメニュー【施工】親表示非活動化
            switchEnabled(false);

            //ロック画面を開く
            DObjClientUserInfo.Instance.LockWindow = new W920_LockProcessing(this, LOCK_KBN.Gaiyo);
            await DObjClientUserInfo.Instance.LockWindow.Show();

            Boolean retCheck = false;
            try
            {
                Boolean isPrint = true;
                //issue#44137	「全体メインメニュー【施工】→【施工表】起動時の突合チェック処理」での性能改善
                shiageIchiran shige = new shiageIchiran();
                retCheck = await shige.createShiageData(shigeshowType.Print, isPrint);
            }
            catch (Exception e)
            {
                MobjLog.WriteError(this.IG_SYSTEM_NAME, this.GetType().FullName, e);
                return false;
            }
            finally
            {
                if (DObjClientUserInfo.Instance.LockWindow != null)
                {
                    await DObjClientUserInfo.Instance.LockWindow.Close();
                }

                //全体メインメニュー【施工】親表示活動化
                switchEnabled(true);
            }

            if (!retCheck)
            {
                errorMassageHandler(showMessage(
                        "",
                        "F6000102",
                                    FnCResource.ProcessMenu.BTN_SHIAGEHYO,
                                    CCValCommon.MsgBoxStyle.Critical,
                                    CCValCommon.MsgBoxStyle.OkOnly), true);
                return false;
            }

            return true;
        }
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
                return kanriGamenDic[FnCResource.Display.WIN_H100_001] == null;
            }
        }

        /// <summary>
        /// 全体メインメニュー【木材秘匿】実行処理です。
        /// </summary>
        /// <param name="fromProofError">from.setProofErrorMessage()を経由してきたか</param>
        /// <returns>true:実行成功 false:実行失敗</returns>
        public async Task<Boolean> MokuzaiLandania_Executed(bool fromProofError = false)
        {
            IG_ERR_ERRINFO err;
            //excelパス取得・存在チェック
            if (!exe.checkExcelonServer())
                return false;

            if (!(await AttendDrawing(C010_001_ProcessMenu.EVENT_KBN_MOKUZAI, null, out err)))
            {
                errorMassageHandler(err);
                return false;
            }

            //木材秘匿DLL存在チェック
            if (!exe.checkMokuzaiLandaniaDll())
                return false;

            String seigoseiCheckResult = CommonFunction.seigoseiCheck();
            if (seigoseiCheckResult.Length != 0 && needAutoSave)
            {
                W999_BackgroundProcess.Instance.Haita(proessFinish);
                IG_ERR_ERRMSG errorMassage = new IG_ERR_ERRMSG();
                errorMassage.emShoriMsg = "";
                errorMassage.emSysErrMsg = "";
                errorMassage.emKijutsKoteNM = FnCResource.Message.MBX_SEIGOSEI_ERROR;
                errorMassage.emDetailErrMsg = seigoseiCheckResult;
                errorMassageHandler(errorMassage);
                return false;
            }

            Boolean retProof = exe.checkProofCalculation();
            if (!retProof && needAutoSave)
            {
                switch (System.Windows.Forms.MessageBox.Show(FnCResource.Message.QST_MOKUZAIHIROI_PROOF_CALC_M3010, this.Title, MessageBoxButtons.YesNo))
                {
                    //「いいえ」ボタンを押した時の処理
                    case System.Windows.Forms.DialogResult.No:
                        return false;
                }
                if (DObjClientUserInfo.Instance.LockWindow != null)
                {
                    await DObjClientUserInfo.Instance.LockWindow.Close();
                }

                if (DObjClientUserInfo.Instance.ProcessingWindow != null)
                {
                    await DObjClientUserInfo.Instance.ProcessingWindow.Close();
                }

                W996_CalcSetting.Instance.Landania = false;

                W996_CalcSetting.Instance.CalculateStart_SekkeiHaba_Oya37();

                if (W996_CalcSetting.Instance.CalcRetInf.RetKBN != CALC_RET_INF.RET_NORMAL_CONFIRM)
                {
                    this.errorMassageHandler(W996_CalcSetting.Instance.CalcRetInf.ErrInf, fromProofError);
                    return false;
                }
                //演算メモ表示
                await this.ConfirmMemoDisplay();
                exe.checkProofCalculation(true);
                return false;
            }
            else
            {
                if (!fromProofError)
                {
                    if (this.CadClass != null)
                    {
                        this.CadClass.AutoSave(false);
                    }
                }
            }

            // ロック画面を開く
            Boolean haitaRet = await callHaiaControl(this, EXCUSION_KBN.Mokuzaihiroi, LOCK_KBN.Mokuzaihiroi);
            if (haitaRet == false) return false;

            //全体メインメニュー【施工】親表示非活動化
            switchEnabled(false);

            // データベースから対象物情報を取得する
            initialDobject(CommonConstant.SELECT_SYOUSAI);

            // 木材秘匿
            DObjClientUserInfo.Instance.ProcessingWindow = new W940_Processing(this, EVENT_KBN_MOKUZAI);
            await DObjClientUserInfo.Instance.ProcessingWindow.Show();
              
            DObjCacheManager.Instance.GetDomain<DObj_Process>(CommonConstant.DOBJ_PROCESS_NAME).ProcessFinish = false;
            await W999_BackgroundProcess.Instance.InitializeProc(DObjClientUserInfo.Instance.ProcessingWindow);
            //プロ具排他（プロ具処理中の場合は閉じない）
            if (proguHaita)
            {
                W999_BackgroundProcess.Instance.Haita(proessFinish);
            }
            // 風工特殊読込
            var ret = W999_BackgroundProcess.Instance.GetKakushuSSection();
            if (ret == MOKUZAI_RET.SPECIAL_SCALE_NUM_3_ERR)
            {
                // 登録済みのパス情報がなくなった場合は終了する
                // データファイルが開いている場合は閉じる
                if (CadClass != null)
                {
                    this.CadClass.Write = false;
                    if (CadClass.DataFileExist())
                    {
                        CadClass.DataFileClose();
                        CadClass.Write = true;
                    }
                }
            }

            //全体メインメニュー【施工】親表示活動化
            switchEnabled(true);

            return true;
            }


        #endregion

        #region 全体メインメニュー【施工編集履歴】
        /// <summary>
        /// 全体メインメニュー【施工編集履歴】実行可否判断処理です。
        /// </summary>
        /// <returns>true:実行可能 false:実行不可</returns>
        public bool AppendMeisho_CanExecute()
        {
            return !this.isCalculating;
        }

        /// <summary>
        /// 【施工編集履歴】実行
        /// </summary>
        public async void AppendMeisho_Executed()
        {
            IG_ERR_ERRINFO err;
            if (!(await AttendDrawing(C010_001_ProcessMenu.EVENT_KBN_EDIT_SHIAGE_RIREKI, null, out err)))
            {
                errorMassageHandler(err);
                return;
            }

            #region 排他処理・実処理
            // プロセス
            W920_LockProcessing lockForm = new W920_LockProcessing(this, LOCK_KBN.Appendmeisho);
            DObjClientUserInfo.Instance.LockWindow = lockForm;
            DObjClientUserInfo.Instance.ProcessingWindow = new W940_Processing(this, EVENT_KBN_EDIT_SHIAGE_RIREKI);
            await DObjClientUserInfo.Instance.ProcessingWindow.Show();

            // メニュー画面はロック表示しない
            this.switchEnabled(false);

            //ロック画面を開く
            await DObjClientUserInfo.Instance.LockWindow.Show();

            //初期処理
            InitializeResult resultInit = await W999_BackgroundProcess.Instance.InitializeProc(DObjClientUserInfo.Instance.ProcessingWindow);

            if (resultInit.ResultType == Result_Kbn.システムエラー)
            {
                this.errorMassageHandler(W999_BackgroundProcess.Instance.GetErrorMsg());

                //ロック解除
                if (DObjClientUserInfo.Instance.LockWindow != null)
                {
                    await DObjClientUserInfo.Instance.LockWindow.Close();
                }

                //メニュー画面ロック解除
                this.switchEnabled(true);

                return;
            }
            #endregion
            this.showAppendTeisei();

            //ロック解除
            if (DObjClientUserInfo.Instance.LockWindow != null)
            {
                await DObjClientUserInfo.Instance.LockWindow.Close();
            }

            //メニュー画面ロック解除
            this.switchEnabled(true);
        }
        #endregion

        #region 全体メインメニュー【施工表】

        /// <summary>
        /// 全体メインメニュー【施工表】実行処理です。
        /// </summary>
        /// <param name="costbim">印刷も含めて走っているか</param>
        /// <returns>true:正常印刷終了 false:エラー終了</returns>
        public async Task<Boolean> ShiageHyo_Executed(bool costbim = false)
        {
            Boolean check = true;

            #region 非フォーカスアウトで編集中のセル内容を確定
            MultiRow multiRowShiage = this.KanriGamenStack.FirstOrDefault(window => window is W005_002_ShiageGamenW) is W005_002_ShiageGamenW wShiageGamen
                                         ? wShiageGamen.multiShiageList
                                         : (MultiRow)null;
            if (multiRowShiage != null) {
                multiRowShiage.CommitEdit();
            }
            MultiRow multiRowRefCalc = this.KanriGamenStack.FirstOrDefault(window => window is W004_002_ShiageKeisanGamenW) is W004_002_ShiageKeisanGamenW wKeisanGamen
                                         ? wKeisanGamen.multiKeisanList
                                         : (MultiRow)null;
            if (multiRowRefCalc != null) {
                multiRowRefCalc.CommitEdit();
            }
            #endregion

            switchEnabled(false);

            Boolean visible = true;
            DObjClientUserInfo.Instance.PrintCount = 0;

            W940_Processing procWindow = null;

            try
            {
                bool isPrint = true;

                //一覧作成
                //issue#44137	「全体メインメニュー【施工】→【施工表】起動時の突合チェック処理」での性能改善
                procWindow = new W940_Processing(this, SHIAGETYPE_LANDANIA);

                var taskProc = procWindow.Show();
                shiageIchiran shige = new shiageIchiran();
                var taskSiageCreate = shige.createShiageData(shigeshowType.Print, isPrint);
                check = await taskSiageCreate;
                await taskProc;
                if (!check)
                {
                    DialogResult messageRet = showMessage(
                                    this,
                                    FnCResource.Message.NOR_E_SO_M5021_TITLE,
                                    FnCResource.Message.NOR_E_SO_M5021_CAPTION,
                                    CCValCommon.MsgBoxStyle.SystemModal | CCValCommon.MsgBoxStyle.Critical,
                                    CCValCommon.MsgBoxStyle.OkOnly,
                                    CCValCommon.MsgBoxResult.Ok);
                    return false;
                }

                visible = await W998_NyuuryokuFushiHyoji.Instance.showMessage(null);
                check = await W996_ShiageTabe.Instance.printShiageTabe(!visible);

                //印刷が取り消されたとき
                if (!check)
                {
                    W999_BackgroundProcess.Instance.Haita(null);

                    //全体メインメニュー【施工】親表示活動化
                    switchEnabled(true);
                    return false;
                }
            }
            catch (Exception e)
            {
                MobjLog.WriteError(this.IG_SYSTEM_NAME, this.GetType().FullName, e);

                //excel系で落ちたときダイアログを閉じて終了する
                CommonFunction.CloseModalDialogs<BookClass>("C_W005_027_Print");

                switchEnabled(true);

                return false;
            }
            finally
            {
                if (procWindow != null)
                {
                    await procWindow.Close();
                }
            }

            //経過メッセージ非表示を行う
            busy.IsBusy = false;

            //プロ具排他（プロ具処理中の場合は閉じない）
            if (proguHaita)
            {
                W999_BackgroundProcess.Instance.Haita(null);
            }

            switchEnabled(true);

            return check;
        }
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
                return kanriGamenDic[FnCResource.Display.WIN_D010_002] == null;
            }
        }

        /// <summary>
        /// 全体メインメニュー【集計】実行処理です。
        /// </summary>
        /// <returns>true:実行成功 false:実行失敗</returns>
        public async Task<Boolean> ShukeiPattern_Executed()
        {
            //ロック画面を開く
            Boolean haitaRet = await callHaiaControl(this, EXCUSION_KBN.ShukeiPattern, LOCK_KBN.ShukeiPattern);
            if (haitaRet == false) { return false; }

            //全体メインメニュー【集計】親表示非活動化
            switchEnabled(false);

            try
            {
                //一覧作成
                shiageIchiran shige = new shiageIchiran();

                Boolean result = await shige.createShiageData(shigeshowType.Show);
                if (!result) return false;
            }
            catch (Exception e)
            {
                MobjLog.WriteError(this.IG_SYSTEM_NAME, this.GetType().FullName, e);

                switchEnabled(true);
                return false;
            }
            finally
            {
                //ロック解除
                if (DObjClientUserInfo.Instance.LockWindow != null)
                {
                    await DObjClientUserInfo.Instance.LockWindow.Close();
                }
            }

            Boolean ret = await this.executeWindow(typeof(D010_002_Shukei));

            //全体メインメニュー【集計】親表示活動化
            switchEnabled(true);

            return ret;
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
                return kanriGamenDic[FnCResource.Display.WIN_W380_001] == null;
            }
        }

        #endregion

        #endregion
    }
}
