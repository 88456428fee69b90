/*
 * Shows a modal dialog that asks the server to copy detail rows from one finish category to
 * another for a named building record. Execute creates the window, stores the caller's context in
 * its properties and shows it modally. The Loaded handler fetches category names, puts a blank
 * entry first and binds it to both lists. OK runs exec, which confirms with the user, checks the
 * selections, derives the processing kind and inner/outer code, fills a WsSaimokuCopyInf and posts
 * it to the service, then closes. The static saimokucopy_execution_cancel_Flg is set true on load
 * and false once a request has been sent.
 */
#region using

using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using RALVELOR;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;

#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_003_CopySaimoku.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_003_CopySaimoku : KXamRibbonWindow
    {
        #region Enum

        /// <summary>
        /// 処理区分
        /// </summary>
        private enum SHORI_KBN
        {
            /// <summary>
            /// Cast to int and sent as SaimokuCopyInf; the ALL_ values are chosen when all four
            /// source kinds are checked, and the SHITEI_ values only for SHUKEI or MOKUZAI callers
            /// whose buiCdKbn is not -1.
            /// </summary>
            ALL_NAIGAI = 1,
            NAIGAI = 2,
            SHITEI_ALL_NAIGAI = 3,
            SHITEI_NAIGAI = 4
        }

        #endregion

        #region Constants

        /// <summary>
        /// 最終利用者
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// 各建具区分に紐付く名称情報
        /// </summary>
        private IEnumerable<UdtMstShiageKbnNmInf> shiageKbnNmInf { get; set; }

        /// <summary>
        /// 物件名称
        /// </summary>
        private string bukenNm { get; set; }

        /// <summary>
        /// 機能種類
        /// </summary>
        private FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE targetKino { get; set; }

        /// <summary>
        /// 建具着手区分
        /// </summary>
        private FnCommonConstant.SAIMOKU_COPY_TATEGU_OPTION? kidouKbn { get; set; }

        /// <summary>
        /// 部位の場合の部位コード
        /// </summary>
        private int? buiCdKbn { get; set; }

        /// <summary>
        /// 開閉系かどうか
        /// </summary>
        private bool kaibetsuFlg { get; set; }
        #endregion

        /// <summary>
        /// タイプ別かどうか
        /// </summary>
        private bool typebetsuFlg { get; set; }

        #region WebService

        /// <summary>
        /// 細目コピー処理に渡すパラメータ
        /// </summary>
        private WsSaimokuCopyInf saimokuCopyInfWeb { get; set; }
        #endregion

        /// <summary>
        /// Static, so one value is shared by every instance: it stays true when the dialog is
        /// closed with Cancel after loading, and becomes false only after exec has sent the copy
        /// request, whatever the server's answer.
        /// </summary>
        public static bool saimokucopy_execution_cancel_Flg;


        /// <summary>
        /// 処理の実行
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="bukenName">物件名称</param>
        /// <param name="kicker">呼出元機能</param>
        /// <param name="tateguOption">建具着手区分</param>
        /// <param name="buiCode">部位コード</param>
        public static void Execute(Window owner, string bukenName, FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE kicker, FnCommonConstant.SAIMOKU_COPY_TATEGU_OPTION? tateguOption = null, int? buiCode = null)
        {
            // The constructor is private, so this is the only way to open the dialog; every
            // property must be set before ShowDialog, because the Loaded handler and exec read
            // them.
            E010_003_CopySaimoku copySaimoku = new E010_003_CopySaimoku();
            copySaimoku.bukenNm = bukenName;
            copySaimoku.targetKino = kicker;
            copySaimoku.kidouKbn = tateguOption;
            copySaimoku.buiCdKbn = buiCode;
            // Both flags start true to match sourceBrimenix and sourceType, which the Loaded
            // handler checks by default; for non-TATEGU callers exec ignores them and sends false.
            copySaimoku.kaibetsuFlg = true;
            copySaimoku.typebetsuFlg = true;

            copySaimoku.Owner = owner;
            // Blocks until the dialog closes, so a caller can read
            // saimokucopy_execution_cancel_Flg straight after this returns.
            copySaimoku.ShowDialog();
        }
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private E010_003_CopySaimoku()
        {
            this.InitializeComponent();
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Loadedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //// 建具表編集以外
            if (this.targetKino != FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {
                // Only the fittings-table caller can change these two options; exec sends
                // BrimenixBetsu and TypeBetsu as false for the other callers.
                this.sourceBrimenix.IsEnabled = false;
                this.sourceType.IsEnabled = false;
            }

            // All four source kinds start checked (naigaiCount 4, the all-kinds case), while every
            // destination kind starts unchecked, so the user must tick at least one before exec
            // will proceed.
            this.sourceOuter.IsChecked = true;
            this.sourceOther.IsChecked = true;
            this.sourceBrimenix.IsChecked = true;
            this.sourceInner.IsChecked = true;
            this.sourceNone.IsChecked = true;
            this.sourceType.IsChecked = true;
            this.destinationOuter.IsChecked = false;
            this.destinationInner.IsChecked = false;
            this.destinationOther.IsChecked = false;
            this.destinationNone.IsChecked = false;

            // 最終利用者の取得
            this.clientUserInfo = DObjClientUserInfo.Instance;

            // Carries the connection, user name and building name that the server needs to look up
            // the category names for this building.
            WsQueryBukenBase wsQueryBukenBase = new WsQueryBukenBase();
            wsQueryBukenBase.DBConnection = this.clientUserInfo.DBConnection;
            wsQueryBukenBase.SystemUserName = this.clientUserInfo.SystemUserInfo.USER_NM;
            wsQueryBukenBase.BukenName = this.bukenNm;

            // サーバーから各建具区分に紐付く名称情報を取得
            this.shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(wsQueryBukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.GET_STANDARD_MASTER);

            // 各建具区分に紐付く名称情報が取得できなかった場合は終了する
            if (this.shiageKbnNmInf == null)
            {
                // Returning here leaves both lists unbound with SelectedIndex -1 and leaves the
                // static flag as it was; pressing OK then fails the equal-index check in exec,
                // because -1 equals -1.
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // ブランクを先頭に追加
            var udtCmInfBlank = new List<UdtMstShiageKbnNmInf>();
            // A blank entry with SHIAGE_KBN 0 goes first, so index 0 means nothing chosen; both
            // lists start on it, and the equal-index check blocks OK until the user moves at least
            // one of them.
            var item = new UdtMstShiageKbnNmInf();
            item.SHIAGE_KBN = 0;
            udtCmInfBlank.Add(item);
            foreach (UdtMstShiageKbnNmInf udtItem in this.shiageKbnNmInf)
            {
                udtCmInfBlank.Add(udtItem);
            }
            this.shiageKbnNmInf = udtCmInfBlank;

            // Both lists share one sequence, so the same index points at the same category in
            // each, which is what the index comparison in exec relies on.
            this.sourceList.ItemsSource = this.shiageKbnNmInf;
            this.destList.ItemsSource = this.shiageKbnNmInf;
            this.sourceList.SelectedIndex = 0;
            this.destList.SelectedIndex = 0;

            // Set only after a successful load; exec resets it after the request, so a value still
            // true after ShowDialog means no copy request was sent.
            saimokucopy_execution_cancel_Flg = true;

        }
        #endregion

        /// <summary>
        /// 画面表示文字列を設定
        /// </summary>
        public override void setWindowText()
        {
            //画面表示文字列設定	
            Title = Resource.Display.WIN_E010_003;
            sourceGroup.Content = Resource.Display.TXT_MOTO;
            destinationGroup.Content = Resource.Display.TXT_SAKI;
            sourceLabel.Content = Resource.Display.TXT_SHIAGE_KUBUN;
            destinationLabel.Content = Resource.Display.TXT_SHIAGE_KUBUN;
            sourceOuter.Content = Resource.Display.TXT_GAIBU;
            sourceOther.Content = Resource.Display.TXT_ZATSU;
            sourceBrimenix.Content = Resource.Display.TXT_KAIBETSU;
            sourceInner.Content = Resource.Display.TXT_NAIBU;
            sourceNone.Content = Resource.Display.TXT_NAIGAI_NONE;
            sourceType.Content = Resource.Display.TXT_TYPEBETSU;
            destinationOuter.Content = Resource.Display.TXT_GAIBU;
            destinationOther.Content = Resource.Display.TXT_ZATSU;
            destinationInner.Content = Resource.Display.TXT_NAIBU;
            destinationNone.Content = Resource.Display.TXT_NAIGAI_NONE;
            ok.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.BTN_CANCEL;
            // Called with the client's reference-mode setting after all captions have been set.
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // The bool result is discarded; exec shows its own messages and closes the window
            // itself only after a request has been sent.
            await this.exec();
        }


        /// <summary>
        /// 建具表・集計表・部位別枚数表のコピー処理を実行
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> exec()
        {

            // Used only in the confirmation text; it stays empty for any caller type other than
            // the three handled below.
            string functionName = string.Empty;
            int naigaiCount = 0;
            SHORI_KBN processKBN = SHORI_KBN.ALL_NAIGAI;
            if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {
                functionName = Resource.Display.TXT_TATEGU_LANDANIA;
            }
            else if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.SHUKEI)
            {
                functionName = Resource.Display.TXT_SHIAGELIST;
            }
            else if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.MOKUZAI)
            {
                functionName = Resource.Display.TXT_MOKUZAI_LANDANIA;
            }

            // コピー処理を開始するか
            if (MessageBox.Show(string.Format(Message.IE010_001, functionName), this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                // The user's refusal is checked before any validation, so a warning never follows
                // a No answer.
                return false;
            }

            // チェック処理

            // コピー先選択のチェック
            if (this.sourceList.SelectedIndex == this.destList.SelectedIndex)
            {
                // Catches the same category on both sides, including both lists left on the blank
                // entry (0 and 0) or both unbound (-1 and -1).
                MessageBox.Show(Message.IE010_005, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // コピー先未選択チェック
            if (this.destList.SelectedIndex < 0)
            {
                // Checks only the destination list for no selection; a source of -1 with a valid
                // destination passes this and fails later when SelectedValue is unboxed.
                MessageBox.Show(Message.IE010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // コピー先両方外されているとき対象外
            if (this.destinationInner.IsChecked == false && this.destinationOuter.IsChecked == false && this.destinationNone.IsChecked == false && this.destinationOther.IsChecked == false)
            {
                // At least one destination kind must be ticked; the four IsChecked values are
                // later sent to the server as separate flags.
                MessageBox.Show(Message.IE010_002, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Counts how many of the four source kinds are ticked; the total decides both the
            // processing kind and the source code sent.
            if (this.sourceInner.IsChecked == true)
            {
                naigaiCount++;
            }
            if (this.sourceOuter.IsChecked == true)
            {
                naigaiCount++;
            }
            if (this.sourceNone.IsChecked == true)
            {
                naigaiCount++;
            }
            if (this.sourceOther.IsChecked == true)
            {
                naigaiCount++;
            }

            // Only 1 (a single kind) or 4 (all kinds) are accepted; for example, ticking inner and
            // outer gives 2 and is rejected.
            if (naigaiCount == 0 || naigaiCount == 2 || naigaiCount == 3)
            {
                MessageBox.Show(Message.IE010_003, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 引数の整理
            // 建具表は基本的に内外を見て、コピー先は指定なのでそのまま引数とする。
            if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {
                // The fittings table has no part code, so only the count matters: 4 gives
                // ALL_NAIGAI, 1 gives NAIGAI.
                if (naigaiCount == 4)
                {
                    processKBN = SHORI_KBN.ALL_NAIGAI;
                }
                else
                {
                    processKBN = SHORI_KBN.NAIGAI;
                }
            }
            else if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.SHUKEI)
            {
                // 集計の場合対象行がないときのコピー処理の流れ
                if (this.buiCdKbn == -1)
                {
                    // A part code of -1 uses the unspecified kinds; any other value, including
                    // null, falls to the else branch and picks a SHITEI_ kind.
                    if (naigaiCount == 4)
                    {
                        processKBN = SHORI_KBN.ALL_NAIGAI;
                    }
                    else
                    {
                        processKBN = SHORI_KBN.NAIGAI;
                    }
                }
                else
                {
                    if (naigaiCount == 4)
                    {
                        processKBN = SHORI_KBN.SHITEI_ALL_NAIGAI;
                    }
                    else
                    {
                        processKBN = SHORI_KBN.SHITEI_NAIGAI;
                    }
                }
            }
            else if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.MOKUZAI)
            {
                // 集計の場合対象行がないときのコピー処理の流れ
                if (this.buiCdKbn == -1)
                {
                    // Same choice as for SHUKEI, but MOKUZAI never sends buiCdKbn to the server;
                    // it only affects the processing kind chosen here.
                    if (naigaiCount == 4)
                    {
                        processKBN = SHORI_KBN.ALL_NAIGAI;
                    }
                    else
                    {
                        processKBN = SHORI_KBN.NAIGAI;
                    }
                }
                else
                {
                    if (naigaiCount == 4)
                    {
                        processKBN = SHORI_KBN.SHITEI_ALL_NAIGAI;
                    }
                    else
                    {
                        processKBN = SHORI_KBN.SHITEI_NAIGAI;
                    }
                }
            }

            // When the dialog was opened from the finish list window, that window's data is saved
            // first; if saving fails, the copy is abandoned and the static flag stays unchanged.
            if (Owner is E010_001_ShiageList)
            {
                // コピー元が集計表の時
                if (!await (Owner as E010_001_ShiageList).writeShiageListData())
                {
                    return false;
                }
            }

            // A new parameter object is built on every run, so nothing carries over from an
            // earlier attempt.
            this.saimokuCopyInfWeb = new WsSaimokuCopyInf();
            this.saimokuCopyInfWeb.DBConnection = this.clientUserInfo.DBConnection;
            this.saimokuCopyInfWeb.SystemUserName = this.clientUserInfo.SystemUserInfo.USER_NM;
            this.saimokuCopyInfWeb.BukenName = this.bukenNm;
            this.saimokuCopyInfWeb.SaimokuCopyInf = (int)processKBN;
            // SelectedValue is unboxed straight to int, so both lists must hold an int-valued
            // selection here.
            this.saimokuCopyInfWeb.CopyMotoShiageKbn = (int)this.sourceList.SelectedValue;
            this.saimokuCopyInfWeb.CopySakiShiageKbn = (int)this.destList.SelectedValue;
            // Four ticked kinds send 0. For a single kind, outer sends 1, inner 2, other 3 and
            // none 0. Both the all-kinds case and the none-only case therefore send 0, and only
            // the processing kind (ALL_NAIGAI versus NAIGAI, or their SHITEI_ forms) tells them
            // apart.
            if (naigaiCount == 4)
            {
                this.saimokuCopyInfWeb.CopyMotoNaigaiKbn = 0;
            }
            else
            {
                if (this.sourceOuter.IsChecked == true)
                {
                    this.saimokuCopyInfWeb.CopyMotoNaigaiKbn = 1;
                }
                else if (this.sourceInner.IsChecked == true)
                {
                    this.saimokuCopyInfWeb.CopyMotoNaigaiKbn = 2;
                }
                else if (this.sourceOther.IsChecked == true)
                {
                    this.saimokuCopyInfWeb.CopyMotoNaigaiKbn = 3;
                }
                else if (this.sourceNone.IsChecked == true)
                {
                    this.saimokuCopyInfWeb.CopyMotoNaigaiKbn = 0;
                }
            }
            // Nullable<bool>.Value throws when a checkbox is indeterminate, so these checkboxes
            // must stay two-state.
            this.saimokuCopyInfWeb.CopySakiNaigaiKbn_Naibu = this.destinationInner.IsChecked.Value;
            this.saimokuCopyInfWeb.CopySakiNaigaiKbn_Gaibu = this.destinationOuter.IsChecked.Value;
            this.saimokuCopyInfWeb.CopySakiNaigaiKbn_Zatsu = this.destinationOther.IsChecked.Value;
            this.saimokuCopyInfWeb.CopySakiNaigaiKbn_None = this.destinationNone.IsChecked.Value;
            this.saimokuCopyInfWeb.FuncType = (int)this.targetKino;


            // The fittings-table options come from the flags the checkbox handlers keep up to
            // date; other callers always send false, false and 0.
            if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {
                this.saimokuCopyInfWeb.BrimenixBetsu = this.kaibetsuFlg;
                this.saimokuCopyInfWeb.TypeBetsu = this.typebetsuFlg;
                // Throws InvalidOperationException if Execute was called for TATEGU without a
                // tateguOption, because kidouKbn would then be null.
                this.saimokuCopyInfWeb.KidoKubun = (int)this.kidouKbn.Value;
            }
            else
            {
                this.saimokuCopyInfWeb.BrimenixBetsu = false;
                this.saimokuCopyInfWeb.TypeBetsu = false;
                this.saimokuCopyInfWeb.KidoKubun = 0;
            }

            if (this.targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.SHUKEI)
            {
                // Only the finish-list caller passes its part code (possibly -1 or null); every
                // other caller sends null.
                this.saimokuCopyInfWeb.BuiCodeKbn = this.buiCdKbn;
            }else{
                this.saimokuCopyInfWeb.BuiCodeKbn = null;
            }

            // サーバーへコピー処理を依頼
            var client = KHttpClient.Instance;
            // Posts the whole parameter object to the copy service and waits for the reply before
            // giving feedback.
            var response = await client.SendAbsoluteRequestAsync("E010_CopySaimoku.svc/WriteSaimokuCopyInf",
                this.saimokuCopyInfWeb
                );

            // The reply is read as a bool; false shows an error and true shows the completion
            // message, and either way the flag is reset and the window closes.
            if (!ServiceUtility.GetResponseObject<bool>(response))
            {
                MessageBox.Show(Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                MessageBox.Show(Message.IE010_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
            }

            saimokucopy_execution_cancel_Flg = false;
            this.Close();

            return true;
        }

        /// <summary>
        /// Leaves saimokucopy_execution_cancel_Flg as the Loaded handler set it, so the caller sees
        /// that no copy was sent.
        /// </summary>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 開閉、タイプ別に対する処理チェックボックスのEVENT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void brimenixChecked(object sender, RoutedEventArgs e)
        {
            // Acts only for the fittings table. Ticking either option re-enables OK, and OK is
            // disabled only when both are unticked, so at least one of the two must be on to copy.
            if (targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {
                this.kaibetsuFlg = true;

                if (this.ok.IsEnabled == false)
                {
                    this.ok.IsEnabled = true;
                }
            }
        }
        private void brimenixUnchecked(object sender, RoutedEventArgs e)
        {
            if (targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {


                // Unticking this option disables OK only if the type option is already off; the
                // flag is cleared either way so exec sends the current state.
                if (this.sourceType.IsChecked == false)
                {
                    this.ok.IsEnabled = false;
                }
                this.kaibetsuFlg = false;
            }
        }
        private void typeChecked(object sender, RoutedEventArgs e)
        {
            if (targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {
                this.typebetsuFlg = true;

                if (this.ok.IsEnabled == false)
                {
                    this.ok.IsEnabled = true;
                }
            }
        }
        private void typeUnchecked(object sender, RoutedEventArgs e)
        {
            if (targetKino == FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.TATEGU)
            {
                // Mirrors brimenixUnchecked: OK is disabled only when both options are off.
                if (this.sourceBrimenix.IsChecked == false)
                {
                    this.ok.IsEnabled = false;
                }
                this.typebetsuFlg = false;
            }
        }
    }
}
