/*
 * Lets the user pick one part to add and returns its name record, or null when cancelled. Execute
 * passes in the selectable records, keeping only those with a non-null, non-zero BUI_CD_KBN, along
 * with the codes already present. On OK, checkBuiToroku rejects a code that is already present.
 * Otherwise it copies the chosen record's fields into buiNameReturn, which Execute hands back only
 * when DialogResult is true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_002_AppendBui.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_002_AppendBui : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        public static UdtMstBuiNmInf Execute(Window owner, IEnumerable<UdtMstBuiNmInf> mstBuiNmInf, IEnumerable<UdtShiageListBuiRet> shiageListBuiRet)
        {
            // The Where is deferred, so buiComboElements re-runs the filter over mstBuiNmInf each
            // time it is enumerated, both by the combo binding and by checkBuiToroku.
            var dialog = new E010_002_AppendBui
            {
                buiComboElements = mstBuiNmInf.Where(x => x.BUI_CD_KBN != null && x.BUI_CD_KBN != 0),
                buiCodeKekka = shiageListBuiRet,
                buiNameReturn = new UdtMstBuiNmInf(),
                Owner = owner,
            };
            var result = dialog.ShowDialog();
            // A null or false DialogResult, from Cancel or from closing the window, gives null;
            // true gives buiNameReturn.
            return result == null || result == false ? null : dialog.buiNameReturn;
        }

        #region Private Field/Property

        private IEnumerable<UdtMstBuiNmInf> buiComboElements { get; set; }

        private IEnumerable<UdtShiageListBuiRet> buiCodeKekka { get; set; }

        private UdtMstBuiNmInf buiNameReturn { get; set; }

        #endregion

        #region Constructor

        private E010_002_AppendBui()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Private Event Method

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.bui.ItemsSource = this.buiComboElements;
            this.bui.SelectedIndex = 0;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// コントロールに表示されている文字列を設定します。
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_E010_002;
            this.buiTitle.Content = Display.TXT_BUI;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// OKボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            // 選択された部位が既に登録されていないか確認。
            var check = checkBuiToroku();
            // On a duplicate the warning is shown and the dialog stays open, so another part can
            // be chosen.
            if (!check)
            {
                MessageBox.Show(this, Message.EE010_032, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // ここまで到達した場合は、ダイアログをOKで戻る
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// キャンセルボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        /// <summary>
        /// 選択された部位が登録済みでないか確認し、戻り値の部位情報を設定する。
        /// </summary>
        private bool checkBuiToroku()
        {
            // With no records or no selection the check passes without filling buiNameReturn, so
            // OK returns the empty record created in Execute.
            if (this.buiComboElements == null) return true;

            if (this.bui.SelectedIndex == -1) return true;

            // Codes are compared as strings: a selected value of 3 becomes "3" and matches any
            // record whose BUI_CD_KBN prints as "3".
            var buiCd = this.bui.SelectedValue.ToString();

            // 重複チェック
            if (this.buiCodeKekka != null)
                foreach (var row in this.buiCodeKekka)
                    if (row.BUI_CD_KBN.ToString() == buiCd) return false;

            // The first record whose code matches is copied field by field into the existing
            // buiNameReturn object rather than returned directly.
            foreach (var buiNm in this.buiComboElements)
            {
                if (buiNm.BUI_CD_KBN.ToString() == buiCd)
                {
                    this.buiNameReturn.BUI_CD_KBN = buiNm.BUI_CD_KBN;
                    this.buiNameReturn.BUI_NM     = buiNm.BUI_NM;
                    this.buiNameReturn.MEISHO_CD_ID = buiNm.MEISHO_CD_ID;
                    this.buiNameReturn.UPDATE_CD    = buiNm.UPDATE_CD;

                    break;
                }
            }

            return true;
        }

        #endregion
    }
}
