/*
 * Provides a modeling-info window that edits one finishing-table room row and shows or hides its
 * height, thickness and memo inputs according to the row's ShuyakuCode. SetData must run before
 * the data is bound: it calls ctrlSeigyo to set each control's enabled state and visibility, and
 * only then sets DataContext. FocusSet runs on Loaded and reads the visibility that ctrlSeigyo
 * leaves behind, so whichever input is showing receives first focus. Keyboard handlers make Enter
 * and Shift+Enter move focus forward and back, and make Tab return to an owning J010_001_ShiageHyo
 * window.
 */
using SOLREMEX.DataObject.ViewModel;
using System.Windows;
using System.Windows.Input;
using System.Collections.Generic;
using System.ComponentModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// J010_003_ModelingInfo.xaml の相互作用ロジック
    /// </summary>
    public partial class J010_003_ModelingInfo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public J010_003_ModelingInfo()
        {
            InitializeComponent();
            // The memo list offers three fixed choices, and they are the same for every row.
            List<string> lst = new List<string>();
            lst.Add("RC面");
            lst.Add("LGS面");
            lst.Add("性能壁面");
            this.memo.ItemsSource = lst;
            // Only plain Enter and Shift+Enter move focus. Enter with any other modifier, such as
            // Ctrl+Enter, does nothing here. The event is not marked handled, so the focused
            // control still receives the key.
            this.KeyDown += (sender, e) =>
            {
                // Enter押下時はネクストへ
                if (e.Key == Key.Return)
                {
                    // コントロールを取得
                    var element = FocusManager.GetFocusedElement(this) as FrameworkElement;
                    // No element has focus inside this window, so there is nowhere to move from.
                    if (element == null) return;
                    if (Keyboard.Modifiers == ModifierKeys.None)
                    {
                        // Enterのみ押下時はネクスト
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    }
                    else if (Keyboard.Modifiers == ModifierKeys.Shift)
                    {
                        // Shift+Enter押下時はプレビュー
                        element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    }
                }
            };

            // The preview phase runs before the focused control sees Tab. Marking it handled stops
            // the usual move to the next control and sends the user back to the owner window
            // instead. With any other owner, Tab behaves normally.
            this.PreviewKeyDown += (sender, e) =>
            {
                if (e.Key == Key.Tab && this.Owner is J010_001_ShiageHyo)
                {
                    var owner = this.Owner as J010_001_ShiageHyo;
                    owner.Activate();
                    e.Handled = true;
                }
            };
        }

        /// <summary>
        /// 画面文言を設定
        /// </summary>
        public override void setWindowText()
        {
            // The reference-mode flag from the client connection info is passed straight through
            // to the base window's SetSanshoString.
            SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// データ設定
        /// </summary>
        /// <param name="data">施工表部屋行</param>
        public void SetData(VmShiagehyoHeyaListCheckColumn data)
        {
            // Called before DataContext is set, so the controls already have their final enabled
            // state and visibility when the bindings attach.
            ctrlSeigyo(data);
            this.DataContext = data;
        }
        /// <summary>
        /// 入力項目制御
        /// </summary>
        /// <param name="data">施工表部屋行</param>
        private void ctrlSeigyo(VmShiagehyoHeyaListCheckColumn data)
        {
            // nullなら制御なし
            if (data == null)
            {
                // With no row, all eight controls are disabled. Their Visibility is left as the
                // previous call or the XAML set it.
                this.memo.IsEnabled = false;
                this.memolbl.IsEnabled = false;
                this.takasa.IsEnabled = false;
                this.takasalbl.IsEnabled = false;
                this.mmlbl1.IsEnabled = false;
                this.atsusa.IsEnabled = false;
                this.atsusalbl.IsEnabled = false;
                this.mmlbl2.IsEnabled = false;
                return;
            }

            // Everything is re-enabled first, because an earlier call with null may have disabled
            // it.
            this.memo.IsEnabled = true;
            this.memolbl.IsEnabled = true;
            this.takasa.IsEnabled = true;
            this.takasalbl.IsEnabled = true;
            this.mmlbl1.IsEnabled = true;
            this.atsusa.IsEnabled = true;
            this.atsusalbl.IsEnabled = true;
            this.mmlbl2.IsEnabled = true;

            // 面付コードによる制御
            switch (data.ShiageListItem.ShuyakuCode)
            {
                // 断熱・遮音
                case 1:
                // Codes 1 and 4 show the memo and thickness inputs and hide the height input with
                // its label and unit.
                case 4:
                    // メモ活性
                    this.memo.Visibility = Visibility.Visible;
                    this.memolbl.Visibility = Visibility.Visible;
                    // 高さ不活性
                    this.takasa.Visibility = Visibility.Hidden;
                    this.takasalbl.Visibility = Visibility.Hidden;
                    this.mmlbl1.Visibility = Visibility.Hidden;
                    // 厚さ活性
                    this.atsusa.Visibility = Visibility.Visible;
                    this.atsusalbl.Visibility = Visibility.Visible;
                    this.mmlbl2.Visibility = Visibility.Visible;
                    // Every branch except 5 resets the label text. Otherwise a row with code 5
                    // shown earlier would leave its label on a later row.
                    this.takasalbl.Content = "高さ";
                    break;
                // Code 5 shows all inputs and is the only case that relabels the height field.
                case 5:
                    this.memo.Visibility = Visibility.Visible;
                    this.memolbl.Visibility = Visibility.Visible;
                    this.takasa.Visibility = Visibility.Visible;
                    this.takasalbl.Visibility = Visibility.Visible;
                    this.mmlbl1.Visibility = Visibility.Visible;
                    this.atsusa.Visibility = Visibility.Visible;
                    this.atsusalbl.Visibility = Visibility.Visible;
                    this.mmlbl2.Visibility = Visibility.Visible;
                    this.takasalbl.Content = "天井高";
                    break;
                // 間仕切CLG・EXP
                case 2:
                // Codes 2 and 3 show all inputs under the plain height label.
                case 3:
                    this.memo.Visibility = Visibility.Visible;
                    this.memolbl.Visibility = Visibility.Visible;
                    this.takasa.Visibility = Visibility.Visible;
                    this.takasalbl.Visibility = Visibility.Visible;
                    this.mmlbl1.Visibility = Visibility.Visible;
                    this.atsusa.Visibility = Visibility.Visible;
                    this.atsusalbl.Visibility = Visibility.Visible;
                    this.mmlbl2.Visibility = Visibility.Visible;
                    this.takasalbl.Content = "高さ";
                    break;
                //システム天井
                case 6:
                    // Code 6 shows only the memo. Any code not listed keeps whatever visibility
                    // the previous row left.
                    this.memo.Visibility = Visibility.Visible;
                    this.memolbl.Visibility = Visibility.Visible;
                    this.takasa.Visibility = Visibility.Hidden;
                    this.takasalbl.Visibility = Visibility.Hidden;
                    this.mmlbl1.Visibility = Visibility.Hidden;
                    this.atsusa.Visibility = Visibility.Hidden;
                    this.atsusalbl.Visibility = Visibility.Hidden;
                    this.mmlbl2.Visibility = Visibility.Hidden;
                    this.takasalbl.Content = "高さ";
                    break;
            }
        }

        /// <summary>
        /// フォーカスが来たら全選択
        /// </summary>
        /// <param name="sender">イベントトリガー</param>
        /// <param name="e">イベントトリガー</param>
        private void txtbox_GotFocus(object sender, RoutedEventArgs e)
        {
            // Only numeric inputs are selected; any other sender is ignored.
            var sendertxtb = sender as IG_CLIENT_CUSTOM.ValueInput.KXamNumericInput;
            if (sendertxtb != null)
            {
                sendertxtb.SelectAll();
            }
        }

        /// <summary>
        /// 描画終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Puts initial focus on the first visible input once the window has been laid out.
            this.FocusSet();
        }

        /// <summary>
        /// フォーカスのセット
        /// </summary>
        public void FocusSet()
        {
            // Focus order is height, then thickness, then memo. For example, code 1 hides the
            // height input, so focus goes to the thickness input, and code 6 leaves only the memo.
            if (takasa.Visibility == Visibility.Visible)
            {
                takasa.Focus();
            }
            else if (atsusa.Visibility == Visibility.Visible)
            {
                atsusa.Focus();
            }
            else
            {
                memo.Focus();
            }
        }
    }
}
