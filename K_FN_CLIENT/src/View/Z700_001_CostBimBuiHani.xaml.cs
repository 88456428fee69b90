/*
 * Loads the calculation options for the part-code-to-family mapping when the window opens, and
 * shows each option's two values in a pair of From/To inputs chosen by its option code. When the
 * window closes, it writes the inputs back into the same option objects and sends them to the
 * WriteCalcOption service. Closing takes two passes: the first pass cancels the close, awaits the
 * save, sets canClosing and calls Close again, and the second pass lets the close go through.
 * calcOption is filled by Loaded and read by Closing. The Enter key moves focus between the
 * inputs.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Xml.Serialization;
using BRATEFEN.Utility;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;

using PRINELIX.Utility;

using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.ValueInput;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using Infragistics.Controls.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z700_001_CostBimBuiHani.xaml の相互作用ロジック
    /// </summary>
    public partial class Z700_001_CostBimBuiHani : KXamRibbonWindow
    {

        #region プロパティ
        /// <summary>
        /// コスト計算オプション
        /// </summary>
        private IEnumerable<UdtMstCalcOptionInf> calcOption { get; set; }

        /// <summary>
        /// 画面を閉じて良いかのフラグ
        /// </summary>
        private bool _canClosing;
        /// <summary>
        /// Gate read by the Closing handler. While false, a close attempt triggers a save. It
        /// becomes true only after a successful save, just before Close() is called again. The
        /// setter only assigns when the value changes and has no other side effects.
        /// </summary>
        private bool canClosing
        {
            get { return _canClosing; }
            set
            {
                if (this._canClosing != value)
                {
                    this._canClosing = value;
                }
            }
        }
        #endregion プロパティ

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Z700_001_CostBimBuiHani()
        {
            InitializeComponent();
            // Enter with no modifier moves focus to the next element and Shift+Enter moves it to
            // the previous one. Enter with any other modifier combination, such as Ctrl+Enter, is
            // ignored.
            this.KeyDown += (sender, e) =>
            {
                if (e.Key == Key.Return)
                {
                    // Null when nothing in this window's focus scope has focus or the focused
                    // element is not a FrameworkElement. In that case the key press is dropped.
                    FrameworkElement currentFocus = FocusManager.GetFocusedElement(this) as FrameworkElement;
                    if (currentFocus == null)
                    {
                        return;
                    }

                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        currentFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        currentFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    }
                }
            };
        }
        #endregion コンストラクタ

        #region 画面情報セット
        /// <summary>
        /// ウィンドウ名セット
        /// </summary>
        public override void setWindowText()
        {
            // Two-line guidance text shown above the inputs, joined with the platform newline.
            setsumei.Content = "部位コードとファミリのマッピングを設定します。" + Environment.NewLine + "巾木・立上り、ライニング・腰壁は壁でモデリングされます。";
            base.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion 画面情報セット

        #region ウィンドウイベント
        /// <summary>
        /// KXamRibbonWindow Loaded
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //コスト計算オプション取得
            this.calcOption = await DataLoader.GetCalcOptionInf(
                      shoriKbn: SOLREMEX.Constant.FnCommonConstant.CAL_OPTION_SHORI_KBN.BUI_TO_FAMILY_MAP
                     , optionKbn: 31
                     );

            //一覧へ表示
            foreach (var calcOpt in calcOption)
            {
                // Option codes 1 to 12 each map to one From/To pair. OPT_VALUE_1 goes into the
                // From input and OPT_VALUE_2 into the To input; for example, a record with OPT_CD
                // 3 fills buiCodeHabaki1From and buiCodeHabaki1To. Codes outside 1 to 12 are
                // skipped, and if a code appears twice the later record wins.
                switch (calcOpt.OPT_CD)
                {
                    case 1:
                        buiCodeYuka1From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeYuka1To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 2:
                        buiCodeYuka2From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeYuka2To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 3:
                        buiCodeHabaki1From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeHabaki1To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 4:
                        buiCodeHabaki2From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeHabaki2To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 5:
                        buiCodeLining1From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeLining1To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 6:
                        buiCodeLining2From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeLining2To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 7:
                        buiCodeKabe1From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeKabe1To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 8:
                        buiCodeKabe2From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeKabe2To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 9:
                        buiCodeTenjo1From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeTenjo1To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 10:
                        buiCodeTenjo2From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeTenjo2To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 11:
                        buiCodeZosa1From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeZosa1To.Text = calcOpt.OPT_VALUE_2;
                        break;
                    case 12:
                        buiCodeZosa2From.Text = calcOpt.OPT_VALUE_1;
                        buiCodeZosa2To.Text = calcOpt.OPT_VALUE_2;
                        break;
                }
            }
            // Focus is placed on the first input only after all values are shown, so it lands on a
            // filled field.
            this.buiCodeYuka1From.Focus();
        }

        /// <summary>
        /// KXamRibbonWindow Closing
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // On the second pass canClosing is true, so the close completes. If calcOption is
            // still null because Loaded has not finished its await, the window closes without
            // saving.
            if (this.canClosing == false && this.calcOption != null)
            {
                // Cancel must be set before the first await. WPF reads the event args when this
                // async void handler returns at that await, so a later assignment cannot stop this
                // close.
                e.Cancel = true;

                WsCalcOption parameter = new WsCalcOption();
                parameter.DBConnection = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection;
                // With no selected buken, BukenName is null.
                parameter.BukenName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM;

                //コスト計算オプションデータを編集する
                foreach (UdtMstCalcOptionInf calcOpt in calcOption)
                {
                    // Every loaded record is marked "U". This includes codes outside 1 to 12,
                    // whose values are sent back as loaded.
                    calcOpt.UPDATE_CD = "U";

                    // Same code-to-input mapping as in Loaded, in reverse. A null Text becomes an
                    // empty string, so no option value is sent as null.
                    switch (calcOpt.OPT_CD)
                    {
                        case 1:
                            calcOpt.OPT_VALUE_1 = buiCodeYuka1From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeYuka1To.Text ?? String.Empty;
                            break;
                        case 2:
                            calcOpt.OPT_VALUE_1 = buiCodeYuka2From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeYuka2To.Text ?? String.Empty;
                            break;
                        case 3:
                            calcOpt.OPT_VALUE_1 = buiCodeHabaki1From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeHabaki1To.Text ?? String.Empty;
                            break;
                        case 4:
                            calcOpt.OPT_VALUE_1 = buiCodeHabaki2From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeHabaki2To.Text ?? String.Empty;
                            break;
                        case 5:
                            calcOpt.OPT_VALUE_1 = buiCodeLining1From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeLining1To.Text ?? String.Empty;
                            break;
                        case 6:
                            calcOpt.OPT_VALUE_1 = buiCodeLining2From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeLining2To.Text ?? String.Empty;
                            break;
                        case 7:
                            calcOpt.OPT_VALUE_1 = buiCodeKabe1From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeKabe1To.Text ?? String.Empty;
                            break;
                        case 8:
                            calcOpt.OPT_VALUE_1 = buiCodeKabe2From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeKabe2To.Text ?? String.Empty;
                            break;
                        case 9:
                            calcOpt.OPT_VALUE_1 = buiCodeTenjo1From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeTenjo1To.Text ?? String.Empty;
                            break;
                        case 10:
                            calcOpt.OPT_VALUE_1 = buiCodeTenjo2From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeTenjo2To.Text ?? String.Empty;
                            break;
                        case 11:
                            calcOpt.OPT_VALUE_1 = buiCodeZosa1From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeZosa1To.Text ?? String.Empty;
                            break;
                        case 12:
                            calcOpt.OPT_VALUE_1 = buiCodeZosa2From.Text ?? String.Empty;
                            calcOpt.OPT_VALUE_2 = buiCodeZosa2To.Text ?? String.Empty;
                            break;
                    }
                }
                // Sends the very objects that were loaded and edited in place. After a failed save
                // they keep the edited values, and the next close attempt sends them again.
                parameter.MstCalcOptionInf = this.calcOption;

                try
                {
                    // Blocks input and further close clicks while the request is pending. The
                    // finally block re-enables the window on every path, including the early
                    // returns.
                    this.IsEnabled = false;

                    //設定条件登録画面
                    KHttpClient client = KHttpClient.Instance;
                    HttpResponseMessage response = await client.SendAbsoluteRequestAsync(
                          requestUri: "W030_SettingCondition.svc/WriteCalcOption"
                        , obj: parameter);

                    //レスポンス内容(JSON文字列)のSTATUSを判定
                    string status = ServiceUtility.GetStatus(response);
                    // Only NEED_UPDATE_STORED_PROCEDURE is treated as a failure here. Any other
                    // status falls through and counts as a successful save.
                    if (status.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.W030_SETTING_CONDITION>() ==
                        SOLREMEX.Constant.ServiceStatusConstant.W030_SETTING_CONDITION.NEED_UPDATE_STORED_PROCEDURE)
                    {
                        // The window stays open because this close was already cancelled.
                        // canClosing stays false, so the next close attempt retries the save.
                        MessageBox.Show(Message.EZ999_004, Display.WIN_W030_001,
                            MessageBoxButton.OK, MessageBoxImage.Hand);
                        e.Cancel = true;
                        this.canClosing = false;
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Failures in the request or in reading its status are shown with the
                    // exception text. The window stays open and the next close attempt tries
                    // again.
                    MessageBox.Show(ex.Message, Display.WIN_W030_001,
                        MessageBoxButton.OK, MessageBoxImage.Hand);
                    this.canClosing = false;
                    return;
                }
                finally
                {
                    this.IsEnabled = true;
                }
                // The flag must be set before Close(). Close() raises Closing again, and with
                // canClosing false it would save once more instead of closing.
                this.canClosing = true;
                this.Close();
            }
        }
        #endregion ウィンドウイベント

        #region コントロールイベント

        /// <summary>
        /// TextBox_GotFocus
        /// </summary>
        private void txtbox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Expects the sender to be a KXamNumericInput. Selecting all the content on focus lets
            // typed input replace the current value.
            KXamNumericInput txtbox = sender as KXamNumericInput;
            txtbox.SelectAll();
        }

        #endregion コントロールイベント
    }
}
