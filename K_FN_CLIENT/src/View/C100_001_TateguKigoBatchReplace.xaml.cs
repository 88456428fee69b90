/*
 * A modeless search form for batch-replacing a tategu kigo, opened over a shiageLandania window.
 * Execute first takes an exclusion lock and returns no window if that fails. Loaded fills the
 * combo boxes through getData, and the search button queries the service, hands the matching rows
 * to a result window, then hides this form. When the result window closes, resultClosed shows the
 * form again unless it is already closing. Closing releases the lock, closes any open result
 * window and runs the caller's close callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;

namespace K_FN_CLIENT
{
    /// <summary>
    /// C100_001_TateguKigoBatchReplace.xaml の相互作用ロジック
    /// </summary>
    public partial class C100_001_TateguKigoBatchReplace
    {
        /// <summary>
        /// 建具記号選択の値
        /// </summary>
        private Func<UdtShiageHeyaInf, Task> selectCallBack;

        /// <summary>
        /// 画面クローズ時のコールバック
        /// </summary>
        private Action closeCallBack;

        /// <summary>
        /// 建具記号一括置換のコールバックメソッド
        /// </summary>
        private Func<IList<UdtTateguIkatsuShiageLandaniaInf>, string, string, IList<UdtTateguIkatsuShiageLandaniaInf>> replaceCallBack;

        /// <summary>
        /// Initializes a new instance of the <see cref="C100_001_TateguKigoBatchReplace" /> class.
        /// </summary>
        private C100_001_TateguKigoBatchReplace()
        {
            this.InitializeComponent();

            //フラグ
            this.isClosed = false;

            //サイズ変更
            this.WindowStartupLocation = System.Windows.WindowStartupLocation.Manual;
            // Left and Top only take effect because the startup location above is Manual;
            // otherwise WPF would choose the position itself.
            this.Left = 250;
            this.Top = 160;
        }

        /// <summary>
        /// 画面生成メソッド
        /// </summary>
        /// <param name="shiageLandania">仕上拾い画面のインスタンス</param>
        /// <param name="selectCallBack">建具記号選択の値</param>
        /// <param name="closeCallBack">画面クローズ時のコールバック</param>
        /// <param name="replaceCallBack">建具記号一括置換のコールバックメソッド</param>
        /// <returns>建具記号置換画面のインスタンス</returns>
        public static async Task<C100_001_TateguKigoBatchReplace> Execute(Window shiageLandania, Func<UdtShiageHeyaInf, Task> selectCallBack, Action closeCallBack, Func<IList<UdtTateguIkatsuShiageLandaniaInf>, string, string, IList<UdtTateguIkatsuShiageLandaniaInf>> replaceCallBack)
        {
            //排他制御
            if (!await callHaiaControl(FnCommonConstant.LOCK_KBN.LOCK))
            {
                // When the lock fails (a null status, or a status that callHaiaControl reports to
                // the user), no window is created and the caller gets null, so callers must check
                // the result.
                return null;
            }

            // The object initializer runs after the private constructor, so the callbacks are not
            // set during InitializeComponent; they are first read by the search and Closing
            // handlers.
            var win = new C100_001_TateguKigoBatchReplace
            {
                shiageLandaniaInstance = shiageLandania,
                selectCallBack = selectCallBack,
                closeCallBack = closeCallBack,
                replaceCallBack = replaceCallBack,
            };

            // Owner keeps this form above the shiageLandania window; resultClosed later casts this
            // same instance to G100_001_ShiageLandania, so the window passed in must be of that
            // type.
            win.Owner = shiageLandania;
            // Show does not block, so Execute returns the open window; the Loaded handler and its
            // data loading run after this.
            win.Show();

            return win;
        }

        /// <summary>
        /// 仕上拾い画面のインスタンス
        /// </summary>
        private Window shiageLandaniaInstance
        {
            // Set once by Execute; also passed as owner to the result window and read by
            // resultClosed.
            get;
            set;
        }
        /// <summary>
        /// 建具記号リスト
        /// </summary>
        private IList<UdtTateguKigoInfo> tateguKigoList
        {
            // Filled by getData with one entry per TATEGU_KIGO_CD; doSearch reuses it to build the
            // replacement choices.
            get;
            set;
        }

        /// <summary>
        /// 階コンボデータ
        /// </summary>
        private IEnumerable<VmCodeNamePair<string, string>> brimenixComboData
        {
            // Items for brimenixTypeList when the BRIMENIX option is chosen, with a blank first
            // entry, bound by Code and Name.
            get;
            set;
        }

        /// <summary>
        /// タイプコンボデータ
        /// </summary>
        private IEnumerable<UdtGaiyo3TypeInf> typeComboData
        {
            // Items for brimenixTypeList when the TYPE option is chosen, bound by TYPE_CD and
            // HEYA_TYPE_NM.
            get;
            set;
        }

        /// <summary>
        /// 置換結果画面
        /// </summary>
        public View.C100_002_TateguKigoBatchReplaceResult resultWindow
        {
            // Non-null only while a result window opened by doSearch is open; resultClosed clears
            // it and Closing closes it.
            get;
            set;
        }

        /// <summary>
        /// 結果のViewModel
        /// </summary>
        private VmTateguKigoBatchReplace vmTateguKigoResult
        {
            // Created in the Loaded handler before getData, which writes ShiageKbnList into it;
            // doSearch adds the target list and code before passing it to the result window.
            get;
            set;
        }

        /// <summary>
        /// Windowを完全に閉じるかどうかのフラグ
        /// </summary>
        private bool isClosed
        {
            // Becomes true once Closing runs, so resultClosed does not show a form that is being
            // closed.
            get;
            set;
        }

        /// <summary>
        /// 階タイプ
        /// </summary>
        private enum BRIMENIX_TYPE
        {
            /// <summary>
            /// These values are compared with brimenixType.SelectedValue, which is bound to
            /// HANYO_MEISHO_KBN, so 1 and 2 must match those code values.
            /// </summary>
            BRIMENIX = 1,
            TYPE = 2,
        }

        /// <summary>
        /// 画面のテキストをセットします
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_C100_001;
            this.tateguKigoLabel.Content = Display.TXT_TATEGU_KIGO;
            this.shiageKubunLabel.Content = Display.TXT_SHIAGE_KUBUN;
            this.naigaiLabel.Content = Display.TXT_NAIGAI;
            this.brimenixTypeLabel.Content = Display.TXT_KAIBETSU_TYPEBETSU;
            this.doSearch.Content = Display.BTN_SEARCH;
            this.doClose.Content = Display.BTN_CLOSE;

            //参照か更新かのテキスト表示
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 画面Loadedイベントハンドラ
        /// </summary>
        /// <param name="sender">コントロール</param>
        /// <param name="e">イベント</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The view model must exist before getData is awaited, because getData stores the
                // shiage kubun list in it.
                this.Cursor = Cursors.Wait;
                this.vmTateguKigoResult = new VmTateguKigoBatchReplace();

                var result = await this.getData();

                // The wait cursor is reset before any message box so it does not stay during the
                // dialog.
                this.Cursor = null;

                if (!result)
                {
                    // Every failed load (a null name list, a null DataLoader result or a non-OK
                    // service status) ends here; closing the form also runs Closing, which
                    // releases the lock.
                    MessageBox.Show(this, Message.EZ999_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                    return;
                }
            }
            catch (Exception)
            {
                // The cursor is restored and the exception rethrown; from an async void handler it
                // reaches the dispatcher as an unhandled exception.
                this.Cursor = null;
                throw;
            }
        }

        /// <summary>
        /// 階タイプComboBoxのSelectionChangedイベントです。
        /// </summary>
        /// <param name="sender">イベント発生サンダー</param>
        /// <param name="e">イベントパラメータ</param>
        private void brimenixType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any value other than 1 or 2, including null when nothing is selected, takes the
            // default branch and disables the second combo.
            switch ((int?)this.brimenixType.SelectedValue)
            {
                case (int)BRIMENIX_TYPE.BRIMENIX:
                    this.brimenixTypeList.IsEnabled = true;
                    // Display and value paths are set in each branch because the two sources use
                    // different property names.
                    this.brimenixTypeList.ItemsSource = this.brimenixComboData;
                    this.brimenixTypeList.DisplayMemberPath = "Name";
                    this.brimenixTypeList.SelectedValuePath = "Code";
                    break;

                case (int)BRIMENIX_TYPE.TYPE:
                    this.brimenixTypeList.IsEnabled = true;
                    this.brimenixTypeList.ItemsSource = this.typeComboData;
                    this.brimenixTypeList.DisplayMemberPath = "HEYA_TYPE_NM";
                    this.brimenixTypeList.SelectedValuePath = "TYPE_CD";
                    break;

                default:
                    // Clearing ItemsSource also drops the previous selection, so switching back
                    // starts with no floor or type chosen.
                    this.brimenixTypeList.ItemsSource = null;
                    this.brimenixTypeList.IsEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// 検索ボタンのClickイベントです。
        /// </summary>
        /// <param name="sender">イベント発生サンダー</param>
        /// <param name="e">イベントパラメータ</param>
        private async void doSearch_Click(object sender, RoutedEventArgs e)
        {
            // The tategu kigo is the only required field; the other filters go to the service as
            // null when nothing is selected.
            if (this.tateguKigo.SelectedValue == null)
            {
                MessageBox.Show(this, Message.EC100_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Shiage kubun and naigai are cast straight from SelectedValue, so those combos must
            // hold int values or nothing.
            var ws = new WsQueryTateguKigoList
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                TateguKigo = this.tateguKigo.SelectedValue.ToString(),
                ShiageKubun = (int?)this.shiageKubun.SelectedValue,
                Naigai = (int?)this.naigai.SelectedValue,
            };

            // BrimenixBetsuTypeBetsu false filters by brimenix and true by type; when neither
            // option is chosen, the flag and both filters keep the request's defaults.
            switch ((int?)this.brimenixType.SelectedValue)
            {
                case (int)BRIMENIX_TYPE.BRIMENIX:
                    ws.BrimenixBetsuTypeBetsu = false;
                    if (this.brimenixTypeList.SelectedValue != null)
                    {
                        ws.Brimenix = this.brimenixTypeList.SelectedValue.ToString();
                    }

                    break;

                case (int)BRIMENIX_TYPE.TYPE:
                    ws.BrimenixBetsuTypeBetsu = true;
                    if (this.brimenixTypeList.SelectedValue != null)
                    {
                        ws.Type = this.brimenixTypeList.SelectedValue.ToString();
                    }

                    break;
            }

            var httpClient = KHttpClient.Instance;

            // The request is started here and awaited below, so the UI thread stays free while the
            // service runs.
            var result = httpClient.SendAbsoluteRequestAsync(
                "C100_TateguKigoBatchReplace.svc/ReadTateguKigoBatchReplaceList",
                ws);

            var response = await result;
            var status = ServiceUtility.GetStatus(response);

            // Every status other than OK, whatever the failure code, shows the EZ999_008 warning
            // and keeps this form open.
            switch (status.ToEnum<ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_READ>())
            {
                case ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_READ.OK:
                    this.vmTateguKigoResult.TargetList = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguIkatsuShiageLandaniaInf>>(response);

                    // An empty result shows WZ999_012 and stays on this form so the user can
                    // change the filters.
                    if (this.vmTateguKigoResult.TargetList.Count() == 0)
                    {
                        MessageBox.Show(this, Message.WZ999_012, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    this.vmTateguKigoResult.TargetKigo = ws.TateguKigo;
                    // A code cannot replace itself; for example, with codes A, B and C loaded and
                    // A searched, the result window offers B and C as replacements.
                    this.vmTateguKigoResult.TateguKigoList = this.tateguKigoList.Where(x => x.TATEGU_KIGO_CD != ws.TateguKigo);

                    // resultClosed is the result window's close callback, so this form can
                    // reappear when that window closes.
                    this.resultWindow = View.C100_002_TateguKigoBatchReplaceResult.Execute(this.shiageLandaniaInstance, this.selectCallBack, this.resultClosed, this.replaceCallBack, this.vmTateguKigoResult);

                    // Hide rather than Close keeps the lock held and the form alive, so
                    // resultClosed can show it again.
                    this.Hide();
                    break;

                default:
                    MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    break;
            }
        }

        /// <summary>
        /// 閉じるボタンのClickイベントです。
        /// </summary>
        /// <param name="sender">イベント発生サンダー</param>
        /// <param name="e">イベントパラメータ</param>
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            // Close raises Closing, which releases the lock and runs closeCallBack.
            this.Close();
        }

        /// <summary>
        /// 画面Closingイベントハンドラ
        /// </summary>
        /// <param name="sender">コントロール</param>
        /// <param name="e">イベント</param>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            try
            {
                // Because the handler is async void, the window keeps closing as soon as this
                // await yields; e.Cancel is never set, so closing cannot be stopped here.
                await callHaiaControl(FnCommonConstant.LOCK_KBN.UNLOCK);

                // Set before the result window is closed, so that resultClosed, passed to it as
                // close callback, does not show this form again.
                this.isClosed = true;

                if (this.resultWindow != null)
                {
                    this.resultWindow.Close();
                }

                // Invoked without a null check, so callers of Execute must supply a close
                // callback.
                this.closeCallBack();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// データを取得します
        /// </summary>
        /// <returns>Task判定</returns>
        private async Task<bool> getData()
        {
            // Each source is loaded in turn and any null result makes getData return false, which
            // the Loaded handler turns into a warning and a close.
            var hanyoMeishoBrimenixType = await HanyoMeishoUtility.Instance.GetBrimenixType();
            var meisho = hanyoMeishoBrimenixType;

            if (meisho == null)
            {
                return false;
            }

            var hanyoMeishoNaigaiNGZ = await HanyoMeishoUtility.Instance.GetNaigaiNGZ();
            var hanyoList = hanyoMeishoNaigaiNGZ;

            if (hanyoList == null)
            {
                return false;
            }

            // The setting list is kept in the view model and so travels to the result window as
            // well.
            var nullList = await DataLoader.GetShiageKbnSeteiInf(null);
            this.vmTateguKigoResult.ShiageKbnList = nullList;
            var brimenixList = await DataLoader.GetBrimenix(null);
            var gaiyoList = await DataLoader.GetGaiyo3TypeInf(null);

            if (this.vmTateguKigoResult.ShiageKbnList == null || brimenixList == null || gaiyoList == null)
            {
                return false;
            }

            //データは常に新規作成のため入力前の選択肢が存在しない
            this.brimenixComboData = brimenixList.InsertBlankAtTop();
            this.typeComboData = gaiyoList.InsertBlankAtTop();

            // The tategu kigo list request carries only the user and buken identity, with no
            // filters.
            var ws = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
            };

            var httpClient = KHttpClient.Instance;

            var result = httpClient.SendAbsoluteRequestAsync(
                "C100_TateguKigoBatchReplace.svc/ReadTateguKigoList",
                ws);

            var response = await result;
            var status = ServiceUtility.GetStatus(response);

            //コンボボックスにセットする値の格納
            switch (status.ToEnum<ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_READ_TATEGU_KIGO_LIST>())
            {
                case ServiceStatusConstant.C100_TATEGU_KIGO_BATCH_REPLACE_READ_TATEGU_KIGO_LIST.OK:
                    var responseList = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguKigoInfo>>(response);
                    this.tateguKigoList = new List<UdtTateguKigoInfo>();
                    // Rows are grouped by code and only the first row of each group is kept, e.g.
                    // rows A, A, B give A, B; grouping uses the code before trimming.
                    var query = responseList.GroupBy(x => x.TATEGU_KIGO_CD);

                    foreach (var item in query)
                    {
                        var firstItem = item.FirstOrDefault();

                        if (firstItem != null)
                        {
                            // Trailing spaces are trimmed on the kept row itself, so the combo
                            // value and the code sent by doSearch carry no padding.
                            firstItem.TATEGU_KIGO_CD = firstItem.TATEGU_KIGO_CD.TrimEnd(' ');
                            this.tateguKigoList.Add(firstItem);
                        }
                    }

                    //コンボボックスに値の代入
                    this.tateguKigo.ItemsSource = this.tateguKigoList;
                    // The code is both the display text and the value that doSearch reads through
                    // SelectedValue.ToString().
                    this.tateguKigo.SelectedValuePath = "TATEGU_KIGO_CD";
                    this.tateguKigo.DisplayMemberPath = "TATEGU_KIGO_CD";

                    this.shiageKubun.ItemsSource = this.vmTateguKigoResult.ShiageKbnList.InsertBlankAtTop();
                    this.shiageKubun.SelectedValuePath = "SHIAGE_KBN";
                    this.shiageKubun.DisplayMemberPath = "SHIAGE_KBN_NM";

                    this.naigai.ItemsSource = hanyoList.InsertBlankAtTop();
                    this.naigai.SelectedValuePath = "HANYO_MEISHO_KBN";
                    this.naigai.DisplayMemberPath = "HANYO_NM";

                    // brimenixType gets its items last; its SelectionChanged handler then fills
                    // brimenixTypeList from the stored combo data.
                    this.brimenixType.ItemsSource = meisho.InsertBlankAtTop();
                    this.brimenixType.SelectedValuePath = "HANYO_MEISHO_KBN";
                    this.brimenixType.DisplayMemberPath = "HANYO_NM";

                    return true;
                default:
                    // Any status other than OK leaves the combos empty and reports failure.
                    return false;
            }
        }

        /// <summary>
        /// 置換結果画面終了時のイベントです
        /// </summary>
        private void resultClosed()
        {
            //置換結果画面の参照をnullに
            this.resultWindow = null;

            //処理メニューがnullでない＝Windowsが閉じられていない場合にこの画面を再表示する
            if (!this.isClosed && ((View.G100_001_ShiageLandania)this.shiageLandaniaInstance).processMenu != null)
            {
                // The cast expects the owner to be a G100_001_ShiageLandania; a null processMenu
                // is read as that window having closed, and this form then stays hidden.
                this.Show();
            }
        }

        /// <summary>
        /// 排他制御処理
        /// </summary>
        /// <param name="lockKbn">ロック区分 ロック=1か、アンロック=2</param>
        /// <returns>判定</returns>
        private static async Task<bool> callHaiaControl(FnCommonConstant.LOCK_KBN lockKbn)
        {
            //一括建具記号置換
            var status = await ExclusionUtility.ExclusionControl((FnCommonConstant.EXCUSION_KBN)2308, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, lockKbn);
            // A null status counts as failure and shows no message.
            if (status == null)
            {
                return false;
            }
            var message = (string)null;
            var messageBoxImage = MessageBoxImage.Exclamation;

            // Statuses 1 and 2 name another user (status.UserName) through IZ999_009 and
            // IZ999_010; 3 picks the lock or unlock error; any other value shows nothing and
            // succeeds.
            switch (status.Status)
            {
                case 1:
                    message = string.Format(Message.IZ999_009, status.UserName);
                    break;

                case 2:
                    message = string.Format(Message.IZ999_010, status.UserName);
                    break;

                case 3:
                    message = lockKbn == FnCommonConstant.LOCK_KBN.LOCK ? Message.EZ999_015 : Message.EZ999_016;
                    messageBoxImage = MessageBoxImage.Exclamation;
                    break;
            }

            if (message != null)
            {
                // The message box has no owner because the method is static and also runs from
                // Execute, before any window exists.
                MessageBox.Show(message, Display.WIN_C100_001, MessageBoxButton.OK, messageBoxImage);
                return false;
            }
            else
            {
                // Only a status that matches no case reaches here, and it is treated as a
                // successful lock or unlock.
                return true;
            }
        }
    }
}
