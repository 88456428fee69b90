/*
 * Keeps the print options consistent when a radio button is checked or unchecked. Choosing
 * shukeiKanrenzukePrint forces buiBetsuShukei on and locks it, clears and locks hani4 and hikaku3,
 * locks calcKanrenzuke, and grays their text. Clearing that choice unlocks these controls again.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using RALVELOR;
using SOLREMEX;
using GALBELOR;
using ZENRARIA;
using IG_CLIENT_CUSTOM;
using JALNOLIO;
using SOLRADOR;
using Infragistics.Windows.DockManager;
using BRATEFEN;
using K_FN_CLIENT_USER;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        /// <summary>
        /// ラジオボタンのチェック状態の変更処理
        /// </summary>
        private void radioButton_CheckedUnChecked(object sender, RoutedEventArgs e)
        {
            // Assumes the sender has a definite checked state; reading Value on a null IsChecked
            // throws.
            bool isChecked = ((KRadioButton)sender).IsChecked.Value;

            // Only shukeiKanrenzukePrint has a case; a sender with any other name changes nothing.
            switch (((KRadioButton)sender).Name)
            {
                case "shukeiKanrenzukePrint":
                    if (isChecked)
                    {
                        buiBetsuShukei.IsChecked = true;
                        buiBetsuShukei.IsEnabled = false;
                        SolidColorBrush brushGray = new SolidColorBrush(this.colorGray);
                        // Unchecked before being disabled, so a locked option is never left
                        // selected.
                        hani4.IsChecked = false;
                        hani4.IsEnabled = false;
                        hani4.Foreground = brushGray;

                        hikaku3.IsChecked = false;
                        hikaku3.IsEnabled = false;
                        hikaku3.Foreground = brushGray;

                        calcKanrenzuke.IsEnabled = false;
                        calcKanrenzuke.Foreground = brushGray;
                    }
                    else
                    {
                        // Only the enabled state and black text come back; hani4 and hikaku3 stay
                        // unchecked and buiBetsuShukei stays checked.
                        buiBetsuShukei.IsEnabled = true;
                        SolidColorBrush brushBlack = new SolidColorBrush(colorBlack);
                        hani4.IsEnabled = true;
                        hani4.Foreground = brushBlack;

                        hikaku3.IsEnabled = true;
                        hikaku3.Foreground = brushBlack;

                        calcKanrenzuke.IsEnabled = true;
                        calcKanrenzuke.Foreground = brushBlack;
                    }
                    break;
            }
        }
    }
}
