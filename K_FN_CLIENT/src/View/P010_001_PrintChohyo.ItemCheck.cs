/*
 * Validates the print-settings screen before reports are produced, and returns true only when
 * every check passes. It first copies the screen into printInf through readScreenToPrintInf. It
 * may then force one report checkbox off based on comOption. The checks run in a fixed order and
 * stop at the first failure with an error dialog and false. They cover an empty report selection,
 * a missing date type, reversed From/To combo ranges for each report, and empty comparison names.
 * Only after all checks pass does this method write the formatted print date into
 * printInf.OUTPUT_HIZUKE, so a failed call leaves that field untouched here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Serialization;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN;
using K_FN_CLIENT.Resource;
using PRINELIX;
using SOLREMEX;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using System.Net.Http;
using Message = K_FN_CLIENT.Resource.Message;
using System.Windows.Input;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {

        /// <summary>
        /// 項目チェック
        /// </summary>
        /// <param name="simpleCheck"></param>
        /// <returns></returns>
        private bool itemCheck(Boolean? simpleCheck = false)
        {
            // Runs before any check, so printInf is refreshed from the screen even when validation
            // then fails.
            readScreenToPrintInf();

            #region 回指示なし又は回科目集計なしの時

            // When either option flag is false, the per-round subject summary is turned off here,
            // before the empty-selection test below sees it.
            if (comOption.COM_BRIMENIX_SHIJI_FLG == false || comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == false)
            {
                // This changes the visible checkbox and stays changed after the method returns,
                // even if a later check fails. Because it runs before the selection test, a user
                // whose only choice was this report gets the EP010_041 error.
                kaikamokubetsuShukei.IsChecked = false;

            }
            #endregion 回指示なし又は回科目集計なしの時


            #region 帳票が何も選択されていない時

            // simpleCheck is nullable, so this test is true only for false; passing true or null
            // skips both this check and the date-type check. IsChecked is also bool?, so a
            // checkbox in the indeterminate (null) state is not equal to false and counts as
            // selected here.
            if (simpleCheck == false
                && buiBetsuSiryo.IsChecked==false
                && kamokubetsuShukei.IsChecked == false
                && kaikamokubetsuShukei.IsChecked == false
                && buiBetsuShukei.IsChecked == false
                && shiageKeisansho.IsChecked == false
                && shiageHeyaSuryoHikaku.IsChecked == false
                && tateguHontaiShukei.IsChecked == false
                && tateguShukei.IsChecked == false
                && tateguKaibetsuShukei.IsChecked == false
                && tateguKeisansho.IsChecked == false
                && mokuzaiShukei.IsChecked == false
                && mokuzaiKeisansho.IsChecked == false
                && shiageList.IsChecked == false
                && shiageHyo.IsChecked == false
                && errorList.IsChecked == false)
            {
                // Shown when every report checkbox is unchecked; the caller gets false and no
                // later check runs.
                MessageBox.Show(Message.EP010_041, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            #endregion 帳票が何も選択されていない時

            //印刷日付
            #region 日付種類が選択されていない
            if (simpleCheck == false && isDatePrint.IsChecked==true && dateTypeSelect.SelectedIndex < 0)
            {
                // Date printing is on but no date type is chosen; SelectedIndex is -1 when the
                // combo has no selection.
                MessageBox.Show(Message.WP010_057, this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            #endregion 日付種類が選択されていない

            //部位別資料①
            #region 検索条件チェック
            if (buiBetsuSiryo.IsChecked == true && hani1.IsChecked==true)
            {
                // Every range check below uses this rule: it fails only when From's index is past
                // To's and To's index is above 0. For example, From 3 and To 2 fails, while From 3
                // with To 0 or To -1 passes, as does From -1 with any To.
                if (shiageKbnFrom1.SelectedIndex > shiageKbnTo1.SelectedIndex && shiageKbnTo1.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, buiBetsuSiryo.Content + Display.TXT_COLON + shiageKbn1.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    // The format argument joins the report caption, a colon and the field label,
                    // so the dialog names both the report and the reversed field.
                    return false;
                }
            }
            #endregion 検索条件チェック

            //部位別集計④
            #region 検索条件チェック
            if (buiBetsuShukei.IsChecked == true && hani4.IsChecked==true)
            {


                // Range combos are validated only when the report is checked and its range option
                // (hani4) is on; otherwise reversed values are ignored.
                if (shiageKbnFrom2.SelectedIndex > shiageKbnTo2.SelectedIndex && shiageKbnTo2.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, buiBetsuShukei.Content + Display.TXT_COLON + shiageKbn2.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                // Runs after the finish-category check, so when both pairs are reversed only the
                // first one is reported.
                if (buiFrom1.SelectedIndex > buiTo1.SelectedIndex && buiTo1.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, buiBetsuShukei.Content + Display.TXT_COLON + bui1.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //仕上計算書
            #region 検索条件チェック
            if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
            {


                // This report has five range pairs, tested in the order shown; the first reversed
                // pair decides the message.
                if (shiageKbnFrom3.SelectedIndex > shiageKbnTo3.SelectedIndex && shiageKbnTo3.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, shiageKeisansho.Content + Display.TXT_COLON + shiageKbn3.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (brimenixFrom1.SelectedIndex > brimenixTo1.SelectedIndex && brimenixTo1.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, shiageKeisansho.Content + Display.TXT_COLON + brimenix1.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                // First of two room-number pairs for this report; each pair is checked on its own.
                if (heyaNoFrom1.SelectedIndex > heyaNoTo1.SelectedIndex && heyaNoTo1.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, shiageKeisansho.Content + Display.TXT_COLON + heyaNo1.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (typeFrom.SelectedIndex > typeTo.SelectedIndex && typeTo.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, shiageKeisansho.Content + Display.TXT_COLON + type.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                // Checked independently of heyaNoFrom1/heyaNoTo1; no comparison is made between
                // the two room-number pairs.
                if (heyaNoFrom2.SelectedIndex > heyaNoTo2.SelectedIndex && heyaNoTo2.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, shiageKeisansho.Content + Display.TXT_COLON + heyaNo2.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }
            #endregion 検索条件チェック

            //仕上げ別部屋数量比較表⑥
            #region 検索条件チェック
            if (shiageHeyaSuryoHikaku.IsChecked == true && hani6.IsChecked == true)
            {


                // Same rule as above, so selecting index 0 in shiageKbnTo4 turns this check off
                // whatever From holds.
                if (shiageKbnFrom4.SelectedIndex > shiageKbnTo4.SelectedIndex && shiageKbnTo4.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, shiageHeyaSuryoHikaku.Content + Display.TXT_COLON + shiageKbn4.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //建具本体集計⑩
            #region 検索条件チェック
            if (tateguHontaiShukei.IsChecked == true && hani7.IsChecked == true)
            {


                // Only the finish-category range is validated for this report.
                if (shiageKbnFrom5.SelectedIndex > shiageKbnTo5.SelectedIndex && shiageKbnTo5.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, tateguHontaiShukei.Content + Display.TXT_COLON + shiageKbn5.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //建具集計⑫
            #region 検索条件チェック
            if (tateguShukei.IsChecked == true && hani8.IsChecked == true)
            {


                // Finish category is checked first, then classification, so a reversed
                // classification surfaces only once this pair is valid.
                if (shiageKbnFrom6.SelectedIndex > shiageKbnTo6.SelectedIndex && shiageKbnTo6.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, tateguShukei.Content + Display.TXT_COLON + shiageKbn6.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (bunruiFrom.SelectedIndex > bunruiTo.SelectedIndex && bunruiTo.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, tateguShukei.Content + Display.TXT_COLON + bunrui.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //建具回別集計⑭
            #region 検索条件チェック
            if (tateguKaibetsuShukei.IsChecked == true && hani9.IsChecked == true)
            {


                // Uses the seventh finish-category pair; each report has its own combos, so fixing
                // one report's range does not affect another's.
                if (shiageKbnFrom7.SelectedIndex > shiageKbnTo7.SelectedIndex && shiageKbnTo7.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, tateguKaibetsuShukei.Content + Display.TXT_COLON + shiageKbn7.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //建具計算書⑯
            #region 検索条件チェック
            if (tateguKeisansho.IsChecked == true && hani10.IsChecked == true)
            {


                // Only enforced when hani10 is checked along with this report.
                if (shiageKbnFrom8.SelectedIndex > shiageKbnTo8.SelectedIndex && shiageKbnTo8.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, tateguKeisansho.Content + Display.TXT_COLON + shiageKbn8.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //木材集計⑱
            #region 検索条件チェック
            if (mokuzaiShukei.IsChecked == true && hani11.IsChecked==true)
            {


                // Two pairs for this report: finish category, then the brimenix range.
                if (shiageKbnFrom9.SelectedIndex > shiageKbnTo9.SelectedIndex && shiageKbnTo9.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, mokuzaiShukei.Content + Display.TXT_COLON + shiageKbn9.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                if (brimenixFrom2.SelectedIndex > brimenixTo2.SelectedIndex && brimenixTo2.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, mokuzaiShukei.Content + Display.TXT_COLON + brimenix2.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //木材計算書⑳
            #region 検索条件チェック
            if (mokuzaiKeisansho.IsChecked == true && hani12.IsChecked == true)
            {


                // This report checks three pairs in sequence: finish category, brimenix, then room
                // number.
                if (shiageKbnFrom10.SelectedIndex > shiageKbnTo10.SelectedIndex && shiageKbnTo10.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, mokuzaiKeisansho.Content + Display.TXT_COLON + shiageKbn10.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                if (brimenixFrom3.SelectedIndex > brimenixTo3.SelectedIndex && brimenixTo3.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, mokuzaiKeisansho.Content + Display.TXT_COLON + brimenix3.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                if (heyaNoFrom3.SelectedIndex > heyaNoTo3.SelectedIndex && heyaNoTo3.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, mokuzaiKeisansho.Content + Display.TXT_COLON + heyaNo3.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            //仕上表21
            #region 検索条件チェック
            if (shiageList.IsChecked == true && hani13.IsChecked==true)
            {


                // Only the part range is validated here, using buiFrom2/buiTo2, which are separate
                // from the pair used by the part summary.
                if (buiFrom2.SelectedIndex > buiTo2.SelectedIndex && buiTo2.SelectedIndex > 0)
                {
                    //fromが大きい
                    MessageBox.Show(String.Format(Message.EP010_042, shiageList.Content + Display.TXT_COLON + bui2.Content), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion 検索条件チェック

            #region 帳票：科目別集計が選択されているとき、比較工事名が入力されているかチェック②
            // When the comparison option is on, a comparison project name is required.
            // IsNullOrEmpty accepts whitespace-only text, so a name of spaces passes.
            if(kamokubetsuShukei.IsChecked==true && hikaku1.IsChecked == true)
            {
                if (string.IsNullOrEmpty(bukenName1.Text))
                {
                    // EP010_043 gets only the report caption and a colon, with no field label.
                    MessageBox.Show(string.Format(Message.EP010_043, kamokubetsuShukei.Content + Display.TXT_COLON), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion
            #region 帳票：回科目別集計が選択されているとき、比較工事名が入力されているかチェック③
            // Skipped when the option check at the top has already cleared this report's checkbox.
            if (kaikamokubetsuShukei.IsChecked == true && hikaku2.IsChecked == true)
            {
                if (string.IsNullOrEmpty(bukenName2.Text))
                {
                    MessageBox.Show(string.Format(Message.EP010_043, kaikamokubetsuShukei.Content + Display.TXT_COLON), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion
            #region 帳票：部位別集計が選択されているとき、比較工事名が入力されているかチェック⑤
            // Last comparison-name check; the range checks for this report above have already
            // passed by this point.
            if (buiBetsuShukei.IsChecked == true && hikaku3.IsChecked == true)
            {
                if (string.IsNullOrEmpty(bukenName3.Text))
                {
                    MessageBox.Show(string.Format(Message.EP010_043, buiBetsuShukei.Content + Display.TXT_COLON), this.Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            #endregion

            // 印刷日付表記設定
            #region 「yyyy年MM月dd日」表示用
            if (this.printDate.SelectedDate == null)
            {
                // With no date picked, OUTPUT_HIZUKE is set to null instead of keeping a value
                // from an earlier call.
                printInf.OUTPUT_HIZUKE = null;
            }
            else
            {
                // The cast cannot fail because the null case is handled just above.
                DateTime vTime = (DateTime)this.printDate.SelectedDate;
                // The printed layout depends entirely on the pattern in printInf.HIZUKE_FORMAT,
                // converted to a string and passed to DateTime.ToString.
                printInf.OUTPUT_HIZUKE = vTime.ToString(Convert.ToString(printInf.HIZUKE_FORMAT));
            }
            #endregion

            // True means every applicable check passed and OUTPUT_HIZUKE matches the current date
            // picker.
            return true;

        }


    }
}
