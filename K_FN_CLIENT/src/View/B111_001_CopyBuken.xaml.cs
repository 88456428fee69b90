/*
 * Shows a modal dialog that copies one UdtBukenKanri record under a new name typed by the user.
 * Execute first asks ExclusionUtility whether another terminal is using the record. Statuses 1 to
 * 3 only show a warning and return false; status 0 opens the dialog. Inside the dialog, the
 * CopyBuken command checks the name and calls BukenUtility.BukenOperation with the Copy type, and
 * its outcome comes back to Execute as the DialogResult. After the dialog closes, Execute calls
 * ExclusionControl again with ReleaseMeishoLock and warns if status 3 comes back.
 */
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Shapes;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B111_001_CopyBuken.xaml の相互作用ロジック
    /// </summary>
    public partial class B111_001_CopyBuken : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>物件のコピーコマンド</summary>
        public static readonly RoutedCommand CopyBuken = new RoutedCommand("CopyBuken", typeof(B111_001_CopyBuken));
        /// <summary>キャンセルコマンド</summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B111_001_CopyBuken));

        /// <summary>
        /// The record being copied, set by Execute before ShowDialog; the Loaded handler binds it
        /// to motoBukenName, and it becomes the only item in the list passed to BukenOperation.
        /// </summary>
        public UdtBukenKanri bukenInf { get; set; }

        /// <summary>
        /// Holds the new name typed by the user; it is created in the Loaded handler and bound to
        /// the bukenName field, and both command handlers read its Value.
        /// </summary>
        public SOLREMEX.DataObject.ViewModel.VmStringValue newBukenNM { get; set; }

        /// <summary>
        /// 物件コピー画面を表示するための共通関数
        /// </summary>
        private B111_001_CopyBuken()
        {

            InitializeComponent();
            // The bindings are registered right after construction so the OK and Cancel commands
            // resolve on this window from the first time they are queried.
            initCommandBindings();
        }

        /// <summary>
        /// Returns true only when the exclusion check gives status 0 and the dialog then closes
        /// with a successful copy; every other path returns false.
        /// </summary>
        public static async Task<bool> Execute(B010_001_BukenMenu owner, UdtBukenKanri udtBukenInf)
        {
            //他端末使用状況確認
            UdtHaitaStatus returnStatus = await ExclusionUtility.ExclusionControl(
                              FnCommonConstant.EXCUSION_KBN.BukenMenuExcuse,
                              SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, udtBukenInf.BUKEN_NM, FnCommonConstant.LOCK_KBN.None);
            UdtHaitaStatus tmpHaitaStatus = returnStatus;
            // A null status opens no dialog and reports no message.
            if (tmpHaitaStatus == null)
            {
                return false;
            }

            string tmpMessageOthrUsr = String.Empty;
            bool bResult = false;
            // A status value outside 0 to 3 matches no case, so bResult stays false and no message
            // is shown.
            switch (tmpHaitaStatus.Status)
            {
                case 1:  // 非排他
                    tmpMessageOthrUsr = Resource.Message.IZ999_009;
                    MessageBox.Show(owner,
                        string.Format(tmpMessageOthrUsr, tmpHaitaStatus.UserName),
                        Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    bResult = false;
                    break;

                case 2:  // 配信元名称マスタテーブルロック(他ユーザ)
                    tmpMessageOthrUsr = Resource.Message.IZ999_010;
                    MessageBox.Show(owner,
                        string.Format(tmpMessageOthrUsr, tmpHaitaStatus.UserName),
                        Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    bResult = false;
                    break;

                case 3:  // 物件キーロック（他ユーザ）照会モード側
                    tmpMessageOthrUsr = Resource.Message.IZ999_015;
                    MessageBox.Show(owner, tmpMessageOthrUsr,
                        Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    bResult = false;
                    break;

                case 0:
                    B111_001_CopyBuken window = new B111_001_CopyBuken();
                    window.Owner = owner;
                    window.bukenInf = udtBukenInf;
                    window.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
                    // ShowDialog blocks until CopyBukenExecute or CancelExecute sets DialogResult,
                    // so the second exclusion call below runs only after the dialog has closed.
                    window.ShowDialog();
                    //物件明示のユーザが使用不可かどうかチェック（配信元の名称マスタ）
                    returnStatus = await ExclusionUtility.ExclusionControl(
                                   FnCommonConstant.EXCUSION_KBN.BukenMenuExcuse,
                                   SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM, udtBukenInf.BUKEN_NM, FnCommonConstant.LOCK_KBN.ReleaseMeishoLock);
                    tmpHaitaStatus = returnStatus;

                    //配信元の名称マスタが他端末使用の場合
                    if (tmpHaitaStatus != null && tmpHaitaStatus.Status == 3)
                    {
                        tmpMessageOthrUsr = Resource.Message.IZ999_016;
                        MessageBox.Show(owner, tmpMessageOthrUsr,
                            Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                    // DialogResult is true only when BukenOperation succeeded; Cancel and a failed
                    // copy both set it to false.
                    bResult = window.DialogResult.Value;
                    break;
            }

            return bResult;
        }

        /// <summary>
        /// Loadedイベント
        /// </summary>
        /// <param name="sender">inherit</param>
        /// <param name="e">inherit</param>
        private void KXamRibbonWindow_Loade(object sender, RoutedEventArgs e)
        {
            motoBukenName.DataContext = bukenInf;
            newBukenNM = new SOLREMEX.DataObject.ViewModel.VmStringValue();
            bukenName.DataContext = newBukenNM;
            bukenName.Focus();
        }

        /// <summary>
        /// 画面に表示する文言の設定
        /// </summary>
        public override void setWindowText()
        {
            Title = Resource.Display.WIN_B111_001;
            this.copySource.Content = Resource.Display.TXT_COPY_MOTO_BUKEN_MEISHO;
            this.destination.Content = Resource.Display.TXT_BUKEN_MEISHO;
            this.ok.Content = Resource.Display.BTN_OK;
            this.cancelButton.Content = Resource.Display.BTN_CANCEL;

            base.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        private void CopyBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // TrimEnd makes a name made only of spaces, such as "   ", leave OK disabled, while
            // "ab " keeps it enabled.
            if (newBukenNM.Value == null || newBukenNM.Value.TrimEnd() == "")
            {
                e.CanExecute = false;
                return;
            }
            else
            {
                e.CanExecute = true;
            }
        }

        private async void CopyBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            try
            {
                // The window is disabled while the copy is awaited so the command cannot be
                // started a second time during the operation.
                this.IsEnabled = false;
                IList<UdtBukenKanri> bukenList = new List<UdtBukenKanri>();
                bukenList.Add(bukenInf);

                // 禁止文字を定義する。
                var invalidFileChars = new string(System.IO.Path.GetInvalidFileNameChars());
                // The extra characters include a half-width space, so a name containing a space
                // anywhere, such as "A B", is rejected.
                var invalidChars = invalidFileChars + "\"'*,./:;<>?[\\]| ";

                // 新しい名前を、入力チェックを行う。
                if (false.Equals(string.IsNullOrWhiteSpace(newBukenNM.Value)))
                {
                    // 禁止文字を利用しているかどうかチェック
                    string targetName = newBukenNM.Value;
                    // The scan stops at the first forbidden character and reports only that one;
                    // for "A/B:C" the message names '/'.
                    for (int checkCnt = 0; checkCnt < targetName.Length; checkCnt++)
                    {
                        char checkTarget = targetName[checkCnt];
                        if (invalidChars.IndexOf(checkTarget) >= 0)
                        {
                            string changeSpace = checkTarget.ToString();
                            // A rejected space would not be visible in the message, so it is
                            // replaced with the display text defined for the half-width blank.
                            if (changeSpace == Resource.Display.TXT_HALF_BLANK)
                            {
                                changeSpace = Resource.Display.TXT_HALF_BLANK_MOJI;
                            }
                            MessageBox.Show(this, string.Format(Resource.Message.EC000_010, Resource.Display.TXT_BUKEN_MEISHO, changeSpace),
                                this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }

                    // 文字エンコードできな文字を利用しているかどうかチェック
                    System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");
                    string strData = newBukenNM.Value;
                    byte[] bEnc = enc.GetBytes(strData);
                    // Characters that have no Shift_JIS mapping are replaced during encoding, so
                    // decoding gives a different string and the name is rejected; a name made only
                    // of Shift_JIS characters comes back unchanged.
                    string sDec = enc.GetString(bEnc);
                    if (sDec != strData)
                    {
                        MessageBox.Show(this, string.Format(Resource.Message.EC000_015, Resource.Display.TXT_BUKEN_MEISHO),
                            this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }

                // 物件メニューで選択中のタブの物件を処理
                bool blnResult =
                    await BukenUtility.BukenOperation(
                        FnCommonConstant.BUKEN_FUNCTION_TYPE.Copy
                        , bukenList
                        , newBukenNM.Value);

                // On failure the warning is shown, and the false result is then assigned below,
                // which also closes the dialog.
                if (!blnResult)
                {
                    MessageBox.Show(this, Resource.Message.IZ999_011, Resource.Display.WIN_B111_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                }

                // Assigning DialogResult on a modal window closes it and returns control to
                // ShowDialog in Execute.
                this.DialogResult = blnResult;
            }
            finally
            {
                // Validation errors return early without setting DialogResult, and this block
                // re-enables the window so the user can correct the name and try again.
                this.IsEnabled = true;
            }
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // Setting false closes the dialog, so Execute returns false once its second exclusion
            // call finishes.
            DialogResult = false;
        }

        /// <summary>
        /// CommandBindingsの登録
        /// </summary>
        private void initCommandBindings()
        {
            // CopyBukenCanExecute enables the OK command only when the name has non-blank text.
            this.CommandBindings.Add(new CommandBinding(CopyBuken, CopyBukenExecute, CopyBukenCanExecute));
            this.CommandBindings.Add(new CommandBinding(Cancel, CancelExecute));
        }
    }
}
