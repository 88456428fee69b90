/*
 * Runs a modal dialog that edits one record's name, management number, update date and remarks,
 * guarded by an exclusion lock. Execute asks ExclusionUtility for a lock on the record name. A
 * busy, deleted or limit-reached status shows a warning and returns false. On success it opens the
 * dialog on a copy of the record, then sends a DELETE lock request under the pre-edit name once
 * the dialog closes. OkExecute sends an unchanged name to the update web service, and a changed
 * name first passes character and Shift_JIS checks before going to BukenUtility.BukenOperation.
 * Text and date change events set boolValue, which backs the OK button's DataContext.
 */
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B120_001_HenkoBuken.xaml の相互作用ロジック
    /// </summary>
    public partial class B120_001_HenkoBuken : KXamRibbonWindow
    {
        /// <summary>
        /// 物件情報
        /// </summary>
        public UdtBukenKanri bukenInf { get; set; }

        /// <summary>
        /// 値
        /// </summary>
        public VmBoolValue boolValue { get; set; }

        /// <summary>
        /// 物件名
        /// </summary>
        private string bukenNm { get; set; }

        /// <summary>
        /// 物件情報を変更する。
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="udtBukenInf">物件情報</param>
        /// <returns>変更した場合true</returns>
        public static async Task<bool> Execute(B010_001_BukenMenu owner, UdtBukenKanri udtBukenInf)
        {
            // The lock request is made with the caller's record name before any window exists; a
            // null status returns false without any message.
            UdtHaitaStatus haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_MASTER, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, udtBukenInf.BUKEN_NM, FnCommonConstant.LOCK_KBN.UNLOCK);
            if (haitaStatus == null)
            {
                return false;
            }

            // 画面を開く前にクローズされているかをチェック
            string message = "";
            // result is only returned when the status matches none of the four cases below, so
            // such a status yields false.
            bool result = false;
            switch (haitaStatus.Status)
            {
                case FnCommonConstant.EXCUSION_STATUS.AN_USER_IS_USING_TARGET:
                    message = Message.IZ999_009;
                    // The exclusion message is filled with the user name that the lock status
                    // reports.
                    MessageBox.Show(owner, string.Format(message, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;

                case FnCommonConstant.EXCUSION_STATUS.ALREADY_DELETED:
                    message = Message.IZ999_010;
                    MessageBox.Show(owner, string.Format(message, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;

                case FnCommonConstant.EXCUSION_STATUS.MAXIMUN:
                    message = Message.IZ999_015;
                    // This message takes no format argument, unlike the two cases above.
                    MessageBox.Show(owner, message, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;

                case FnCommonConstant.EXCUSION_STATUS.SUCCESS:
                    B120_001_HenkoBuken henkoBuken = new B120_001_HenkoBuken();
                    henkoBuken.Owner = owner;
                    // The dialog binds to the value CommonUtility.DeepCopy returns rather than to
                    // udtBukenInf itself.
                    henkoBuken.bukenInf = CommonUtility.DeepCopy(udtBukenInf);
                    // bukenNm keeps the pre-edit name. The lock release after ShowDialog uses it
                    // because the bound bukenInf.BUKEN_NM may have been edited.
                    henkoBuken.bukenNm = udtBukenInf.BUKEN_NM;
                    henkoBuken.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    // ShowDialog blocks until OkExecute or CancelExecute sets DialogResult or the
                    // window is closed, so the release below always follows the dialog.
                    henkoBuken.ShowDialog();

                    // 修正確定時に排他解除
                    haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_MASTER, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, henkoBuken.bukenNm, FnCommonConstant.LOCK_KBN.DELETE);
                    // 自分以外が保持していたならば排他取得失敗
                    if (haitaStatus != null && haitaStatus.Status == FnCommonConstant.EXCUSION_STATUS.MAXIMUN)
                    {
                        message = Message.IZ999_016;
                        MessageBox.Show(owner, message, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }

                    // The dialog result is returned even when the release reported MAXIMUN; that
                    // case only shows a warning.
                    return henkoBuken.DialogResult.Value;
            }

            return result;
        }

        private B120_001_HenkoBuken()
        {
            InitializeComponent();
            // bukenInf is still null here because Execute assigns it after construction.
            // KXamRibbonWindow_Loaded sets DataContext again once the record is present.
            this.DataContext = this.bukenInf;
            // boolValue starts false and only the change handlers set it to true.
            this.boolValue = new VmBoolValue();
            this.boolValue.Value = false;
        }

        /// <summary>
        /// 各コントロールのテキストを設定する。
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_B120_001;
            this.orgNameLabel.Content = Display.TXT_BUKEN_MEISHO;
            this.fileNameLabel.Content = Display.TXT_NEW_BUKEN_MEISHO;
            this.managementNoLabel.Content = Display.TXT_KANRI_NO;
            // setWindowText dereferences bukenInf, so it needs the record to be assigned before it
            // runs.
            this.managementNo.Text = this.bukenInf.BUKEN_KANRI_NO;
            this.updateLabel.Content = Display.TXT_UPDATE_DATE;
            this.update.Text = this.bukenInf.UPDATE_DT.ToString();
            this.remarksLabel.Content = Display.TXT_BIKO;
            this.remarks.Text = this.bukenInf.BIKO;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            // Passes the client's reference-mode flag to the base window.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// 画面ロード完了時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">RoutedEvemtArgs</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 戻る
            this.boolValue.Value = false;
            // The OK button binds to boolValue rather than to the record.
            this.ok.DataContext = this.boolValue;

            // 物件情報
            this.DataContext = this.bukenInf;
        }
        /// <summary>
        /// テキスト変更時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">TextChangedEventArgs</param>
        private void TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any edit in a bound text box sets the change flag, even if the text is typed back to
            // its old value.
            this.boolValue.Value = true;
        }

        /// <summary>
        /// 日付選択変更時
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">RoutedEventArgs</param>
        private void SelectedDateChanged(object sender, RoutedEventArgs e)
        {
            // Date picker changes set the same flag as text edits.
            this.boolValue.Value = true;
        }

        /// <summary>
        /// OK押下
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">RoutedEventArgs</param>
        private async void OkExecute(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window stays disabled for the whole handler. The finally block re-enables it
                // on every exit, including early returns and exceptions.
                this.IsEnabled = false;
                // Answering No leaves the dialog open with nothing sent.
                if (MessageBox.Show(this, string.Format(Message.QB120_001, this.orgName.Text), Display.WIN_B120_001, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // udt takes BUKEN_NM from bukenInf, not from fileName, so it carries the name
                    // as bound on the record.
                    UdtMstBukenKanriInf udt = new UdtMstBukenKanriInf();
                    udt.UPDATE_CD = "U";
                    udt.BUKEN_NO = this.bukenInf.BUKEN_NO;
                    udt.BUKEN_NM = this.bukenInf.BUKEN_NM;
                    udt.UPDATE_DT = this.bukenInf.UPDATE_DT;
                    udt.BUKEN_KANRI_NO = this.bukenInf.BUKEN_KANRI_NO;
                    udt.BIKO = this.bukenInf.BIKO;

                    // 変更前と物件名が同じ場合
                    if (this.orgName.Text == this.fileName.Text)
                    {
                        WsBukenHenshuKey data = new WsBukenHenshuKey();
                        DObjClientUserInfo clientUserInfo = DObjClientUserInfo.Instance;

                        data.DBConnection = clientUserInfo.DBConnection;
                        data.ShoriKubun = (int)FnCommonConstant.HENSHU_KUBUN.BUKEN_KANRI_INF_HENKO;
                        data.UdtMstBukenKanriInf = udt;

                        // HttpClientインスタンス取得
                        KHttpClient client = KHttpClient.Instance;
                        // Posts the key data to the relative service path UpdateBukenKanriInf on
                        // the shared client.
                        System.Net.Http.HttpResponseMessage response = await client.SendAbsoluteRequestAsync("Z010_BukenKanri.svc/UpdateBukenKanriInf", data);
                        // 処理結果取得
                        string result = ServiceUtility.GetStatus(response);

                        // Enum.Parse throws if the status string names no enum member. Only ERROR
                        // counts as failure; every other member is treated as success.
                        if ((ServiceStatusConstant.B120_UPDATE_BUKEN_KANRI_INF)Enum.Parse(typeof(ServiceStatusConstant.B120_UPDATE_BUKEN_KANRI_INF), result) == ServiceStatusConstant.B120_UPDATE_BUKEN_KANRI_INF.ERROR)
                        {
                            // エラー
                            MessageBox.Show(this, Message.EZ999_004, Display.WIN_B120_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                            // Assigning DialogResult closes the modal window, so Execute resumes.
                            this.DialogResult = false;
                            return;
                        }

                        // 成功
                        MessageBox.Show(this, Message.IB120_002, Display.WIN_B120_001, MessageBoxButton.OK, MessageBoxImage.Information);

                        this.DialogResult = true;
                    }
                    else
                    {
                        // 物件情報リストを生成
                        IList<UdtBukenKanri> udtBukenInfList = new List<UdtBukenKanri>();

                        // The rename record takes its name from fileName and also carries
                        // BUKEN_FOLDER, which udt does not.
                        UdtBukenKanri udtBukenInf = new UdtBukenKanri();
                        udtBukenInf.UPDATE_CD = "U";
                        udtBukenInf.BUKEN_NO = this.bukenInf.BUKEN_NO;
                        udtBukenInf.BUKEN_NM = this.fileName.Text;
                        udtBukenInf.UPDATE_DT = this.bukenInf.UPDATE_DT;
                        udtBukenInf.BUKEN_KANRI_NO = this.bukenInf.BUKEN_KANRI_NO;
                        udtBukenInf.BIKO = this.bukenInf.BIKO;
                        udtBukenInf.BUKEN_FOLDER = this.bukenInf.BUKEN_FOLDER;
                        udtBukenInfList.Add(udtBukenInf);

                        // 禁止文字
                        string fuguaiMoji = new string(Path.GetInvalidFileNameChars());
                        // Adds quotes, asterisk, comma, period, slash, colon, semicolon, angle
                        // brackets, question mark, square brackets, backslash, pipe and space to
                        // the OS invalid file name characters. For example, "A.B" is rejected at
                        // the period.
                        string userProhibited = @"""'*,./:;<>?[\]| ";
                        string prohibitedCharacter = fuguaiMoji + userProhibited;

                        // A blank or whitespace-only new name returns silently with no message and
                        // leaves the dialog open.
                        if (false.Equals(string.IsNullOrWhiteSpace(this.fileName.Text)))
                        {
                            string tmp = this.fileName.Text;
                            // 禁止文字判定
                            for (int i = 0; i < tmp.Length; i++)
                            {
                                char c = tmp[i];
                                // Only the first prohibited character is reported, and scanning
                                // stops there.
                                if (prohibitedCharacter.IndexOf(c) >= 0)
                                {
                                    string kinsokuMoji = c.ToString();
                                    // A half-width space would be invisible in the message, so it
                                    // is replaced by its display text.
                                    if (kinsokuMoji == Display.TXT_HALF_BLANK)
                                    {
                                        kinsokuMoji = Display.TXT_HALF_BLANK_MOJI;
                                    }

                                    MessageBox.Show(this, string.Format(Message.EC000_010, Display.TXT_BUKEN_MEISHO, kinsokuMoji), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                    return;
                                }
                            }

                            // 文字コード取得
                            Encoding encoding = Encoding.GetEncoding("Shift_JIS");
                            string original = this.fileName.Text;
                            byte[] bytes = encoding.GetBytes(original);
                            // Characters Shift_JIS cannot encode come back as a replacement
                            // character, so the round trip differs from the original and the name
                            // is rejected.
                            string roundtrip = encoding.GetString(bytes);
                            if (roundtrip != original)
                            {
                                MessageBox.Show(this, string.Format(Message.EC000_015, Display.TXT_BUKEN_MEISHO), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                                return;
                            }
                        }
                        else
                        {
                            return;
                        }

                        // The single-record list goes in with orgName.Text as the existing name; a
                        // false result is treated as failure.
                        if ((await BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.UPDATE, udtBukenInfList, this.orgName.Text)) == false)
                        {
                            MessageBox.Show(this, Message.IZ999_011, Display.WIN_B120_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                            // Failure also closes the dialog with false, and Execute then returns
                            // false.
                            this.DialogResult = false;
                        }
                        else
                        {
                            MessageBox.Show(this, Message.IB120_002, Display.WIN_B120_001, MessageBoxButton.OK, MessageBoxImage.Information);

                            // Success closes the dialog, and Execute returns true after releasing
                            // the lock.
                            this.DialogResult = true;
                        }

                    }
                }
            }
            finally
            {
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// キャンセル押下
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">RoutedEventArgs</param>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // Cancel closes with false, and Execute still sends the DELETE lock request
            // afterwards.
            this.DialogResult = false;
        }
    }
}
