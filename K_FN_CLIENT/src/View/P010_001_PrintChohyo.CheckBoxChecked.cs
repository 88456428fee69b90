/*
 * Keeps the print-settings window's option controls in step with its check boxes. One handler is
 * shared by many check boxes and switches on the sender's Name. For each box it enables or
 * disables the controls that belong to it, and paints their labels black or gray. Most report
 * groups use two levels. A report box enables its range box (hani*), and the range inputs open
 * only while both boxes are checked; unchecking either box closes them. A few branches also read a
 * naigai combo's SelectedIndex and flags on comOption to decide which floor, type and room-number
 * ranges may open.
 */
using System.Windows;
using System.Windows.Media;
using IG_CLIENT_CUSTOM;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        /// <summary>
        /// CheckBox CheckedUnChecked
        /// </summary>
        private void checkBox_CheckedUnChecked(object sender, RoutedEventArgs e)
        {
            // The sender is cast to KCheckBox, so every control wired to this handler must be one.
            // Its IsChecked is unwrapped to bool, so the box is expected to hold true or false and
            // never an indeterminate null. is_Checked then drives both the IsEnabled values and
            // the brush colour in the branches below.
            var is_Checked = (bool)((KCheckBox)sender).IsChecked;
            // Checked maps to colorBlack and unchecked to colorGray. Every Foreground assignment
            // in this event that uses colorBrush shares the one new brush built here. The labels
            // touched by one event therefore end up in one colour that matches the clicked box.
            var color = is_Checked ? colorBlack : colorGray;
            var colorBrush = new SolidColorBrush(color);
            // The cases compare the sender's Name with nameof of the generated field names, so the
            // field and the XAML Name must stay identical. A sender whose Name matches no case
            // falls through the switch and changes nothing.
            switch (((KCheckBox)sender).Name)
            {
                // This case uses a string literal instead of nameof, so it matches only while the
                // control's Name is exactly this text. The date type selector and the print date
                // field follow the box directly; there is no second range box for this group.
                case "isDatePrint":
                    this.dateTypeSelect.IsEnabled = is_Checked;
                    this.dateType.Foreground = colorBrush;
                    this.printDate.IsEnabled = is_Checked;
                    break;

                // This is the report box for the first group, and its range box hani1 follows it
                // directly. The range inputs change when the report is unchecked, or when it is
                // checked while hani1 is already checked. Example: hani1 unchecked and the report
                // checked gives is_Checked true and hani1.IsChecked false, so the block is
                // skipped. hani1 becomes enabled and black, and shiageKbnFrom1, shiageKbnTo1 and
                // startPage1 are left as they were.
                case nameof(buiBetsuSiryo):
                    this.hani1.IsEnabled = is_Checked;
                    if (!is_Checked || hani1.IsChecked == true)
                    {
                        this.shiageKbnFrom1.IsEnabled = is_Checked;
                        this.shiageKbnTo1.IsEnabled = is_Checked;
                        this.shiageKbn1.Foreground = colorBrush;
                        this.rangeSign1.Foreground = colorBrush;
                        this.startPage1.IsEnabled = is_Checked;
                        this.startPage1Lbl.Foreground = colorBrush;
                        this.startPage1.Foreground = colorBrush;
                    }
                    // hani1's own colour is set outside the condition. The range box therefore
                    // greys with the report even while it is still checked, matching its IsEnabled
                    // set above.
                    this.hani1.Foreground = colorBrush;
                    break;

                // This mirrors the report case. The range box can open the inputs only while
                // buiBetsuSiryo is checked, and unchecking it closes them whatever the report
                // state is. Between the two cases, the inputs are enabled only when both boxes are
                // checked.
                case nameof(hani1):
                    if (!is_Checked || buiBetsuSiryo.IsChecked == true)
                    {
                        this.shiageKbnFrom1.IsEnabled = is_Checked;
                        this.shiageKbnTo1.IsEnabled = is_Checked;
                        this.shiageKbn1.Foreground = colorBrush;
                        this.rangeSign1.Foreground = colorBrush;
                        this.startPage1.IsEnabled = is_Checked;
                        this.startPage1Lbl.Foreground = colorBrush;
                        this.startPage1.Foreground = colorBrush;
                    }
                    break;

                // This report box has two dependents, the range box hani2 and the comparison box
                // hikaku1, and both follow it directly. Its range inputs are not set inline. They
                // go through resetKamokubetsuShukeiRangeState with the current state and brush,
                // under the same both-checked rule used for hani1.
                case nameof(kamokubetsuShukei):
                    this.hani2.IsEnabled = is_Checked;
                    this.hikaku1.IsEnabled = is_Checked;
                    if (!is_Checked || hani2.IsChecked == true)
                    {
                        // The helper receives the same is_Checked and colorBrush as the inline
                        // blocks elsewhere. Unchecking always passes false and gray. Checking
                        // passes true and black, but only when hani2 is already checked.
                        this.resetKamokubetsuShukeiRangeState(is_Checked, colorBrush);
                    }
                    // 価格比較外部図面にチェックがついているの場合、物件選択ボタン、入力表示欄は有効
                    if ((is_Checked == true && hikaku1.IsChecked == true) || !is_Checked)
                    {
                        // The condition above reduces to: unchecking, or hikaku1 is checked.
                        // bukenSelect1 and the bukenName1 label therefore open only when the
                        // report and its comparison box are both on, and they close whenever the
                        // report goes off.
                        this.bukenSelect1.IsEnabled = is_Checked;
                        this.bukenName1.Foreground = colorBrush;
                    }

                    this.hani2.Foreground = colorBrush;
                    this.hikaku1.Foreground = colorBrush;

                    // The option panel follows the report box alone; hani2 and hikaku1 play no
                    // part in it.
                    this.kamokuOptionPanel.IsEnabled = is_Checked;
                    // オプションパネルも連動して制御
                    var isChecked = is_Checked || kamokubetsuShukei.IsChecked == true;
                    // isChecked is is_Checked combined with the current IsChecked of
                    // kamokubetsuShukei. It is handed to resetKamokubetsuBuibetsuRendoState after
                    // the panel's IsEnabled has already been set for this event.
                    this.resetKamokubetsuBuibetsuRendoState(isChecked);
                    break;

                // This is the range box for the kamokubetsuShukei report. It calls the same range
                // helper as the report case, but only when unchecking or when the report box is
                // checked. Checking hani2 under an unchecked report leaves the range untouched.
                case nameof(hani2):
                    if (!is_Checked || kamokubetsuShukei.IsChecked == true)
                    {
                        this.resetKamokubetsuShukeiRangeState(is_Checked, colorBrush);
                    }
                    break;

                case nameof(hikaku1):
                    // 物件選択ボタン、入力表示欄の有効・無効を、チェックボックスのチェック状態に合わせて変更する
                    if (!is_Checked || kamokubetsuShukei.IsChecked == true)
                    {
                        // Unchecking hikaku1 closes the property selection whatever the report
                        // state is. Checking it opens the selection only while kamokubetsuShukei
                        // is on; otherwise the selection keeps the disabled state the report case
                        // gave it.
                        this.bukenSelect1.IsEnabled = is_Checked;
                        this.bukenName1.Foreground = colorBrush;
                    }
                    break;

                // This group has the same structure as kamokubetsuShukei, using hani3, hikaku2,
                // bukenSelect2 and resetKaikamokubetsuShukeiRangeState. It has no option panel
                // step and no second helper call.
                case nameof(kaikamokubetsuShukei):
                    this.hani3.IsEnabled = is_Checked;
                    this.hikaku2.IsEnabled = is_Checked;
                    if (!is_Checked || hani3.IsChecked == true)
                    {
                        this.resetKaikamokubetsuShukeiRangeState(is_Checked, colorBrush);
                    }
                    // 価格比較外部図面にチェックがついているの場合、物件選択ボタン、入力表示欄は有効
                    if ((is_Checked == true && hikaku2.IsChecked == true) || !is_Checked)
                    {
                        // This condition reduces to: unchecking, or hikaku2 is checked. Example:
                        // report checked and hikaku2 unchecked skips the block, so bukenSelect2
                        // stays disabled even though hikaku2 itself is now enabled.
                        this.bukenSelect2.IsEnabled = is_Checked;
                        this.bukenName2.Foreground = colorBrush;
                    }

                    this.hani3.Foreground = colorBrush;
                    this.hikaku2.Foreground = colorBrush;
                    break;

                case nameof(hani3):
                    if (!is_Checked || kaikamokubetsuShukei.IsChecked == true)
                    {
                        // Same both-checked rule as hani2, delegating the range inputs to the
                        // group's own helper.
                        this.resetKaikamokubetsuShukeiRangeState(is_Checked, colorBrush);
                    }
                    break;

                case nameof(hikaku2):
                    // 物件選択ボタン、入力表示欄の有効・無効を、チェックボックスのチェック状態に合わせて変更する
                    if (!is_Checked || kaikamokubetsuShukei.IsChecked == true)
                    {
                        // This mirrors the hikaku1 case for the second group: the comparison box
                        // opens bukenSelect2 only while kaikamokubetsuShukei is checked.
                        this.bukenSelect2.IsEnabled = is_Checked;
                        this.bukenName2.Foreground = colorBrush;
                    }
                    break;

                // This report box has three dependents that follow it directly: hani4, hikaku3 and
                // calcKanrenzuke. Unchecking it disables calcKanrenzuke without changing that
                // box's IsChecked, so a checked calcKanrenzuke stays checked while greyed.
                case nameof(buiBetsuShukei):
                    this.hani4.IsEnabled = is_Checked;
                    this.hikaku3.IsEnabled = is_Checked;
                    this.calcKanrenzuke.IsEnabled = is_Checked;

                    if (!is_Checked || hani4.IsChecked == true)
                    {
                        // This range block covers the finishing division range, naigaiCombo1, the
                        // bui range and the start page. The block runs when unchecking, or when
                        // hani4 is already checked. Unlike the shiageKeisansho group,
                        // naigaiCombo1's selection does not gate any of these inputs.
                        this.shiageKbnFrom2.IsEnabled = is_Checked;
                        this.shiageKbnTo2.IsEnabled = is_Checked;
                        this.naigaiCombo1.IsEnabled = is_Checked;
                        this.buiFrom1.IsEnabled = is_Checked;
                        this.buiTo1.IsEnabled = is_Checked;
                        this.startPage4.IsEnabled = is_Checked;

                        this.shiageKbn2.Foreground = colorBrush;
                        this.rangeSign13.Foreground = colorBrush;
                        this.naigai1.Foreground = colorBrush;
                        this.bui1.Foreground = colorBrush;
                        this.rangeSign14.Foreground = colorBrush;
                        this.startPage4Lbl.Foreground = colorBrush;
                        this.startPage4.Foreground = colorBrush;
                    }
                    // 価格比較外部図面にチェックがついているの場合、物件選択ボタン、入力表示欄は有効
                    if ((is_Checked == true && hikaku3.IsChecked == true) || !is_Checked)
                    {
                        // This reduces to: unchecking, or hikaku3 is checked. It uses the same
                        // pattern as the other two comparison boxes.
                        this.bukenSelect3.IsEnabled = is_Checked;
                        this.bukenName3.Foreground = colorBrush;
                    }

                    this.hani4.Foreground = colorBrush;
                    this.hikaku3.Foreground = colorBrush;
                    // hani4, hikaku3 and calcKanrenzuke take the report's colour whatever their
                    // own checked state is.
                    this.calcKanrenzuke.Foreground = colorBrush;
                    break;

                case nameof(hani4):
                    if (!is_Checked || buiBetsuShukei.IsChecked == true)
                    {
                        // This mirrors the buiBetsuShukei range block. The assignments are ordered
                        // differently, but they set the same controls and values under the
                        // both-checked rule.
                        this.shiageKbnFrom2.IsEnabled = is_Checked;
                        this.shiageKbnTo2.IsEnabled = is_Checked;
                        this.shiageKbn2.Foreground = colorBrush;
                        this.rangeSign13.Foreground = colorBrush;
                        this.naigaiCombo1.IsEnabled = is_Checked;
                        this.naigai1.Foreground = colorBrush;
                        this.buiFrom1.IsEnabled = is_Checked;
                        this.buiTo1.IsEnabled = is_Checked;
                        this.bui1.Foreground = colorBrush;
                        this.rangeSign14.Foreground = colorBrush;
                        this.startPage4.IsEnabled = is_Checked;
                        this.startPage4Lbl.Foreground = colorBrush;
                        this.startPage4.Foreground = colorBrush;
                    }
                    break;

                case nameof(hikaku3):
                    // 物件選択ボタン、入力表示欄の有効・無効を、チェックボックスのチェック状態に合わせて変更する
                    if (!is_Checked || buiBetsuShukei.IsChecked == true)
                    {
                        // hikaku3 opens bukenSelect3 only while buiBetsuShukei is checked;
                        // unchecking it closes the selection.
                        this.bukenSelect3.IsEnabled = is_Checked;
                        this.bukenName3.Foreground = colorBrush;
                    }
                    break;

                // Checking calcKanrenzuke while buiBetsuShukei is on forces the shiageKeisansho
                // report on and locks that report's range. hani5 is cleared and disabled, and
                // every range input under it is disabled and greyed with a fresh gray brush,
                // whatever is_Checked is. Any other change, such as unchecking or checking with
                // buiBetsuShukei off, only re-enables hani5 when shiageKeisansho is checked. It
                // leaves the range inputs untouched.
                case nameof(calcKanrenzuke):
                    // 関連付時材料仕上表チェック確認
                    if (is_Checked && buiBetsuShukei.IsChecked == true)
                    {
                        // 材料仕上表
                        this.shiageKeisansho.IsChecked = true;
                        // フォントグレーに変更
                        var colorBursh = new SolidColorBrush(colorGray);
                        // 材料仕上表に表示範囲を無効
                        this.hani5.IsChecked = false;
                        // hani5 is unchecked before it is disabled. The lock therefore also drops
                        // any earlier range choice rather than only hiding it.
                        this.hani5.IsEnabled = false;
                        this.hani5.Foreground = colorBursh;
                        // 仕上区分
                        this.shiageKbn3.Foreground = colorBursh;
                        this.shiageKbnFrom3.IsEnabled = false;
                        this.rangeSign15.Foreground = colorBursh;
                        this.shiageKbnTo3.IsEnabled = false;
                        // 内外
                        this.naigai2.Foreground = colorBursh;
                        this.naigaiCombo2.IsEnabled = false;
                        // 階
                        this.brimenix1.Foreground = colorBursh;
                        this.brimenixFrom1.IsEnabled = false;
                        this.rangeSign16.Foreground = colorBursh;
                        this.brimenixTo1.IsEnabled = false;
                        // タイプ
                        this.type.Foreground = colorBursh;
                        this.typeFrom.IsEnabled = false;
                        this.rangeSign17.Foreground = colorBursh;
                        this.typeTo.IsEnabled = false;
                        // 部屋番号
                        this.heyaNo1.Foreground = colorBursh;
                        this.heyaNoFrom1.IsEnabled = false;
                        this.rangeSign18.Foreground = colorBursh;
                        this.heyaNoTo1.IsEnabled = false;
                        this.heyaNo2.Foreground = colorBursh;
                        this.heyaNoFrom2.IsEnabled = false;
                        this.rangeSign19.Foreground = colorBursh;
                        this.heyaNoTo2.IsEnabled = false;
                        // 開始ページ
                        this.startPage5Lbl.Foreground = colorBursh;
                        this.startPage5.IsEnabled = false;
                        this.startPage5.Foreground = colorBursh;
                    }
                    else
                    {
                        // 材料仕上表チェック確認
                        var is_shiageKeisansho_Checked = this.shiageKeisansho.IsChecked;
                        // Only hani5 itself is restored here: it is enabled and turned black but
                        // stays unchecked. Its finishing division, naigai, floor, type, room and
                        // start page inputs keep the disabled state left by the lock until hani5
                        // is checked again.
                        if (is_shiageKeisansho_Checked == true)
                        {
                            // 材料仕上表に表示範囲を有効
                            this.hani5.IsEnabled = true;
                            // A new black brush is built here because colorBrush is gray whenever
                            // this branch runs after unchecking.
                            this.hani5.Foreground = new SolidColorBrush(colorBlack);
                        }
                    }
                    break;

                case nameof(shiageKeisansho):
                    // hani5 follows the report directly. The block below recomputes the whole
                    // range when unchecking, or when checking with hani5 already checked. That
                    // covers the finishing division, naigaiCombo2, the start page, and the floor,
                    // type and room-number ranges.
                    this.hani5.IsEnabled = is_Checked;
                    // 表示範囲
                    if (!is_Checked || this.hani5.IsChecked == true)
                    {
                        if (!is_Checked)
                        {
                            // Unchecking simply disables and greys the finishing division range.
                            this.shiageKbnFrom3.IsEnabled = is_Checked;
                            this.shiageKbnTo3.IsEnabled = is_Checked;
                            this.shiageKbn3.Foreground = colorBrush;
                            this.rangeSign15.Foreground = colorBrush;
                        }
                        else
                        {
                            // 表示区分未入力チェック
                            if ((this.naigaiCombo2.SelectedIndex < 1)
                                || ((this.naigaiCombo2.SelectedIndex == 1) && (this.comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN == 1))
                                || ((this.naigaiCombo2.SelectedIndex == 2) && (this.comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN == 1))
                                || ((this.naigaiCombo2.SelectedIndex == 3) && (this.comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN == 1)))
                            {
                                // This is reached when naigaiCombo2 has no real selection (index
                                // -1 or 0), or when index 1, 2 or 3 is selected and its matching
                                // comOption flag (GAIBU, NAIBU, ZATSU in that order) equals 1.
                                // Example: index 2 with COM_NAIBU_SHIAGE_SHUKEI_KBN = 1 opens the
                                // range.
                                this.shiageKbnFrom3.IsEnabled = is_Checked;
                                this.shiageKbnTo3.IsEnabled = is_Checked;
                                this.shiageKbn3.Foreground = colorBrush;
                                this.rangeSign15.Foreground = colorBrush;
                            }
                            else
                            {
                                // This is reached when index 1, 2 or 3 is selected but its flag is
                                // not 1, or when the index is 4 or above. The range is closed with
                                // its own gray brush, because colorBrush is black on this path.
                                // Example: index 2 with COM_NAIBU_SHIAGE_SHUKEI_KBN = 0 ends here.
                                var mColorBursh = new SolidColorBrush(colorGray);
                                this.shiageKbnFrom3.IsEnabled = false;
                                this.shiageKbnTo3.IsEnabled = false;
                                this.shiageKbn3.Foreground = mColorBursh;
                                this.rangeSign15.Foreground = mColorBursh;
                            }
                        }
                        // 表示区分
                        this.naigaiCombo2.IsEnabled = is_Checked;
                        this.naigai2.Foreground = colorBrush;
                        // naigaiCombo2 and the start page follow is_Checked without any combo or
                        // flag test. Only the ranges beneath them depend on the selection.
                        this.startPage5.IsEnabled = is_Checked;
                        this.startPage5Lbl.Foreground = colorBrush;
                        this.startPage5.Foreground = colorBrush;
                        if (!is_Checked)
                        {
                            // Unchecking closes all eight floor, type and room-number inputs and
                            // greys their labels and range signs.
                            this.brimenixFrom1.IsEnabled = is_Checked;
                            this.brimenixTo1.IsEnabled = is_Checked;
                            this.typeFrom.IsEnabled = is_Checked;
                            this.typeTo.IsEnabled = is_Checked;
                            this.heyaNoFrom1.IsEnabled = is_Checked;
                            this.heyaNoTo1.IsEnabled = is_Checked;
                            this.heyaNoFrom2.IsEnabled = is_Checked;
                            this.heyaNoTo2.IsEnabled = is_Checked;
                            this.brimenix1.Foreground = colorBrush;
                            this.rangeSign16.Foreground = colorBrush;
                            this.type.Foreground = colorBrush;
                            this.rangeSign17.Foreground = colorBrush;
                            this.heyaNo1.Foreground = colorBrush;
                            this.rangeSign18.Foreground = colorBrush;
                            this.heyaNo2.Foreground = colorBrush;
                            this.rangeSign19.Foreground = colorBrush;
                        }
                        else
                        {
                            // 表示範囲ﾁｪｯｸ
                            var value = this.hani5.IsChecked;
                            if (value == true)
                            {
                                var colorBlackBrush = new SolidColorBrush(colorBlack);
                                var colorGrayBrush = new SolidColorBrush(colorGray);
                                // An index below 1 means no naigai selection, so all four floor,
                                // type and room ranges are closed and greyed.
                                if (this.naigaiCombo2.SelectedIndex < 1)
                                {
                                    this.brimenixFrom1.IsEnabled = false;
                                    this.brimenixTo1.IsEnabled = false;
                                    this.typeFrom.IsEnabled = false;
                                    this.typeTo.IsEnabled = false;
                                    this.heyaNoFrom1.IsEnabled = false;
                                    this.heyaNoTo1.IsEnabled = false;
                                    this.heyaNoFrom2.IsEnabled = false;
                                    this.heyaNoTo2.IsEnabled = false;
                                    this.brimenix1.Foreground = colorGrayBrush;
                                    this.rangeSign16.Foreground = colorGrayBrush;
                                    this.type.Foreground = colorGrayBrush;
                                    this.rangeSign17.Foreground = colorGrayBrush;
                                    this.heyaNo1.Foreground = colorGrayBrush;
                                    this.rangeSign18.Foreground = colorGrayBrush;
                                    this.heyaNo2.Foreground = colorGrayBrush;
                                    this.rangeSign19.Foreground = colorGrayBrush;
                                }
                                else if (this.naigaiCombo2.SelectedIndex == 2)
                                {
                                    // In this block, index 2 is the only selection under which the
                                    // floor (brimenix) and type ranges can open, and then only
                                    // when COM_BRIMENIX_SHIJI_FLG is true.
                                    if (comOption.COM_BRIMENIX_SHIJI_FLG == true)
                                    {
                                        this.brimenixFrom1.IsEnabled = true;
                                        this.brimenixTo1.IsEnabled = true;
                                        this.typeFrom.IsEnabled = true;
                                        this.typeTo.IsEnabled = true;
                                        this.brimenix1.Foreground = colorBlackBrush;
                                        this.rangeSign16.Foreground = colorBlackBrush;
                                        this.type.Foreground = colorBlackBrush;
                                        this.rangeSign17.Foreground = colorBlackBrush;

                                        // Room range 1 depends on the floor range. It opens once
                                        // either floor combo has an item past index 0 selected.
                                        // Example: brimenixFrom1 at 0 and brimenixTo1 at 3 enables
                                        // heyaNoFrom1 and heyaNoTo1; both at 0 keeps them closed.
                                        if (this.brimenixFrom1.SelectedIndex > 0 || this.brimenixTo1.SelectedIndex > 0)
                                        {
                                            this.heyaNoFrom1.IsEnabled = true;
                                            this.heyaNoTo1.IsEnabled = true;
                                            this.heyaNo1.Foreground = colorBlackBrush;
                                            this.rangeSign18.Foreground = colorBlackBrush;
                                        }
                                        else
                                        {
                                            this.heyaNoFrom1.IsEnabled = false;
                                            this.heyaNoTo1.IsEnabled = false;
                                            this.heyaNo1.Foreground = colorGrayBrush;
                                            this.rangeSign18.Foreground = colorGrayBrush;
                                        }

                                        // Room range 2 depends on the type range in the same way.
                                        // Either typeFrom or typeTo past index 0 opens it.
                                        if (this.typeFrom.SelectedIndex > 0 || this.typeTo.SelectedIndex > 0)
                                        {
                                            this.heyaNoFrom2.IsEnabled = true;
                                            this.heyaNoTo2.IsEnabled = true;
                                            this.heyaNo2.Foreground = colorBlackBrush;
                                            this.rangeSign19.Foreground = colorBlackBrush;
                                        }
                                        else
                                        {
                                            this.heyaNoFrom2.IsEnabled = false;
                                            this.heyaNoTo2.IsEnabled = false;
                                            this.heyaNo2.Foreground = colorGrayBrush;
                                            this.rangeSign19.Foreground = colorGrayBrush;
                                        }
                                    }
                                    else
                                    {
                                        // With the flag off, the floor and type ranges stay closed
                                        // and both room ranges open directly, without needing a
                                        // floor or type choice.
                                        this.brimenixFrom1.IsEnabled = false;
                                        this.brimenixTo1.IsEnabled = false;
                                        this.typeFrom.IsEnabled = false;
                                        this.typeTo.IsEnabled = false;
                                        this.heyaNoFrom1.IsEnabled = true;
                                        this.heyaNoTo1.IsEnabled = true;
                                        this.heyaNoFrom2.IsEnabled = true;
                                        this.heyaNoTo2.IsEnabled = true;
                                        this.brimenix1.Foreground = colorGrayBrush;
                                        this.rangeSign16.Foreground = colorGrayBrush;
                                        this.type.Foreground = colorGrayBrush;
                                        this.rangeSign17.Foreground = colorGrayBrush;
                                        this.heyaNo1.Foreground = colorBlackBrush;
                                        this.rangeSign18.Foreground = colorBlackBrush;
                                        this.heyaNo2.Foreground = colorBlackBrush;
                                        this.rangeSign19.Foreground = colorBlackBrush;
                                    }
                                }
                                else
                                {
                                    // Any other index (1, 3 and above) gives the same result as
                                    // the flag-off case: floor and type are closed and both room
                                    // ranges are open.
                                    this.brimenixFrom1.IsEnabled = false;
                                    this.brimenixTo1.IsEnabled = false;
                                    this.typeFrom.IsEnabled = false;
                                    this.typeTo.IsEnabled = false;
                                    this.heyaNoFrom1.IsEnabled = true;
                                    this.heyaNoTo1.IsEnabled = true;
                                    this.heyaNoFrom2.IsEnabled = true;
                                    this.heyaNoTo2.IsEnabled = true;
                                    this.brimenix1.Foreground = colorGrayBrush;
                                    this.rangeSign16.Foreground = colorGrayBrush;
                                    this.type.Foreground = colorGrayBrush;
                                    this.rangeSign17.Foreground = colorGrayBrush;
                                    this.heyaNo1.Foreground = colorBlackBrush;
                                    this.rangeSign18.Foreground = colorBlackBrush;
                                    this.heyaNo2.Foreground = colorBlackBrush;
                                    this.rangeSign19.Foreground = colorBlackBrush;
                                }
                            }
                        }
                        // 材料仕上表ﾁｪｯｸOFFのとき、関連付時材料仕上表チェックを解除する。
                        if (!is_Checked)
                        {
                            // Unchecking the report also clears calcKanrenzuke. The lock set in
                            // the calcKanrenzuke case cannot stay checked while its report is off.
                            this.calcKanrenzuke.IsChecked = false;
                        }
                    }
                    // hani5's colour follows the report unless calcKanrenzuke is checked. In that
                    // case the gray set by the calcKanrenzuke lock is kept. The test is == false,
                    // so a null IsChecked on calcKanrenzuke also skips the recolour.
                    if (!is_Checked || this.calcKanrenzuke.IsChecked == false)
                    {
                        this.hani5.Foreground = colorBrush;
                    }
                    break;

                case nameof(hani5):
                    // Checking hani5 while the shiageKeisansho report is off changes nothing.
                    // Unchecking hani5 always passes this test and goes on to close its inputs.
                    if (is_Checked && this.shiageKeisansho.IsChecked != true)
                    {
                        break;
                    }
                    // 表示範囲ﾁｪｯｸ
                    {
                        if (!is_Checked)
                        {
                            // Unchecking closes the finishing division range with the gray
                            // colorBrush.
                            this.shiageKbnFrom3.IsEnabled = is_Checked;
                            this.shiageKbnTo3.IsEnabled = is_Checked;
                            this.shiageKbn3.Foreground = colorBrush;
                            this.rangeSign15.Foreground = colorBrush;
                        }
                        else
                        {
                            if (this.naigaiCombo2.SelectedIndex >= 1)
                            {
                                // For indices 1 and above, this test is true when no index and
                                // flag pair matches: not index 1 with GAIBU at 1, not index 2 with
                                // NAIBU at 1, and not index 3 with ZATSU at 1. It is the
                                // shiageKeisansho test written in negated form, so both cases grey
                                // the finishing division under the same selections. Example: index
                                // 1 with COM_GAIBU_SHIAGE_SHUKEI_KBN = 0 enters here and greys it.
                                if (((this.naigaiCombo2.SelectedIndex != 1) || ((this.comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN == 1) == false)) && (((this.naigaiCombo2.SelectedIndex != 2) || ((this.comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN == 1) == false)) && ((this.naigaiCombo2.SelectedIndex != 3) || ((this.comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN == 1) == false))))
                                {
                                    var colorGrayBrush = new SolidColorBrush(this.colorGray);
                                    this.shiageKbnFrom3.IsEnabled = false;
                                    this.shiageKbnTo3.IsEnabled = false;
                                    this.shiageKbn3.Foreground = colorGrayBrush;
                                    this.rangeSign15.Foreground = colorGrayBrush;
                                }
                                else
                                {
                                    // Reached for index 1, 2 or 3 with its flag at 1; the range
                                    // opens in black.
                                    this.shiageKbnFrom3.IsEnabled = is_Checked;
                                    this.shiageKbnTo3.IsEnabled = is_Checked;
                                    this.shiageKbn3.Foreground = colorBrush;
                                    this.rangeSign15.Foreground = colorBrush;
                                }
                            }
                            else
                            {
                                // No selection (index below 1) leaves the finishing division range
                                // open.
                                this.shiageKbnFrom3.IsEnabled = is_Checked;
                                this.shiageKbnTo3.IsEnabled = is_Checked;
                                this.shiageKbn3.Foreground = colorBrush;
                                this.rangeSign15.Foreground = colorBrush;
                            }
                        }
                    }
                    // The naigai combo and the start page follow hani5 directly once the early
                    // exit above has been passed.
                    this.naigaiCombo2.IsEnabled = is_Checked;
                    this.naigai2.Foreground = colorBrush;
                    this.startPage5.IsEnabled = is_Checked;
                    this.startPage5Lbl.Foreground = colorBrush;
                    this.startPage5.Foreground = colorBrush;
                    // Unchecking closes every floor, type and room range and leaves the case here,
                    // so the selection logic below runs only when checking.
                    if (!is_Checked)
                    {
                        this.brimenixFrom1.IsEnabled = is_Checked;
                        this.brimenixTo1.IsEnabled = is_Checked;
                        this.typeFrom.IsEnabled = is_Checked;
                        this.typeTo.IsEnabled = is_Checked;
                        this.heyaNoFrom1.IsEnabled = is_Checked;
                        this.heyaNoTo1.IsEnabled = is_Checked;
                        this.heyaNoFrom2.IsEnabled = is_Checked;
                        this.heyaNoTo2.IsEnabled = is_Checked;
                        this.brimenix1.Foreground = colorBrush;
                        this.rangeSign16.Foreground = colorBrush;
                        this.type.Foreground = colorBrush;
                        this.rangeSign17.Foreground = colorBrush;
                        this.heyaNo1.Foreground = colorBrush;
                        this.rangeSign18.Foreground = colorBrush;
                        this.heyaNo2.Foreground = colorBrush;
                        this.rangeSign19.Foreground = colorBrush;
                        break;
                    }
                    {
                        // From here hani5 is checked and the report is on. The logic matches the
                        // shiageKeisansho case, but each leaf exits with break instead of nesting
                        // else blocks.
                        var colorBlackBrush = new SolidColorBrush(this.colorBlack);
                        var colorGrayBrush = new SolidColorBrush(this.colorGray);
                        // Index below 1 closes all four ranges, as in the shiageKeisansho case.
                        if (this.naigaiCombo2.SelectedIndex < 1)
                        {
                            this.brimenixFrom1.IsEnabled = false;
                            this.brimenixTo1.IsEnabled = false;
                            this.typeFrom.IsEnabled = false;
                            this.typeTo.IsEnabled = false;
                            this.heyaNoFrom1.IsEnabled = false;
                            this.heyaNoTo1.IsEnabled = false;
                            this.heyaNoFrom2.IsEnabled = false;
                            this.heyaNoTo2.IsEnabled = false;
                            this.brimenix1.Foreground = colorGrayBrush;
                            this.rangeSign16.Foreground = colorGrayBrush;
                            this.type.Foreground = colorGrayBrush;
                            this.rangeSign17.Foreground = colorGrayBrush;
                            this.heyaNo1.Foreground = colorGrayBrush;
                            this.rangeSign18.Foreground = colorGrayBrush;
                            this.heyaNo2.Foreground = colorGrayBrush;
                            this.rangeSign19.Foreground = colorGrayBrush;
                            break;
                        }
                        // is_separation is true only for index 2, the one selection under which
                        // floor and type ranges may open.
                        var is_separation = this.naigaiCombo2.SelectedIndex == 2;
                        if (is_separation)
                        {
                            if (this.comOption.COM_BRIMENIX_SHIJI_FLG == true)
                            {
                                this.brimenixFrom1.IsEnabled = true;
                                this.brimenixTo1.IsEnabled = true;
                                this.typeFrom.IsEnabled = true;
                                this.typeTo.IsEnabled = true;
                                this.brimenix1.Foreground = colorBlackBrush;
                                this.rangeSign16.Foreground = colorBlackBrush;
                                this.type.Foreground = colorBlackBrush;
                                this.rangeSign17.Foreground = colorBlackBrush;
                                // Room range 1 opens once either floor combo has a selection past
                                // index 0.
                                if ((this.brimenixFrom1.SelectedIndex > 0) || (this.brimenixTo1.SelectedIndex > 0))
                                {
                                    this.heyaNoFrom1.IsEnabled = true;
                                    this.heyaNoTo1.IsEnabled = true;
                                    this.heyaNo1.Foreground = colorBlackBrush;
                                    this.rangeSign18.Foreground = colorBlackBrush;
                                }
                                else
                                {
                                    this.heyaNoFrom1.IsEnabled = false;
                                    this.heyaNoTo1.IsEnabled = false;
                                    this.heyaNo1.Foreground = colorGrayBrush;
                                    this.rangeSign18.Foreground = colorGrayBrush;
                                }
                                if ((this.typeFrom.SelectedIndex > 0) || (this.typeTo.SelectedIndex > 0))
                                {
                                    this.heyaNoFrom2.IsEnabled = true;
                                    this.heyaNoTo2.IsEnabled = true;
                                    this.heyaNo2.Foreground = colorBlackBrush;
                                    this.rangeSign19.Foreground = colorBlackBrush;
                                    // This break skips the lines below. Those lines run only when
                                    // neither type combo has a selection past index 0, and they
                                    // close room range 2.
                                    break;
                                }
                                this.heyaNoFrom2.IsEnabled = false;
                                this.heyaNoTo2.IsEnabled = false;
                                this.heyaNo2.Foreground = colorGrayBrush;
                                this.rangeSign19.Foreground = colorGrayBrush;
                                break;
                            }
                            else
                            {
                                // With COM_BRIMENIX_SHIJI_FLG off, floor and type stay closed and
                                // both room ranges open.
                                this.brimenixFrom1.IsEnabled = false;
                                this.brimenixTo1.IsEnabled = false;
                                this.typeFrom.IsEnabled = false;
                                this.typeTo.IsEnabled = false;
                                this.heyaNoFrom1.IsEnabled = true;
                                this.heyaNoTo1.IsEnabled = true;
                                this.heyaNoFrom2.IsEnabled = true;
                                this.heyaNoTo2.IsEnabled = true;
                                this.brimenix1.Foreground = colorGrayBrush;
                                this.rangeSign16.Foreground = colorGrayBrush;
                                this.type.Foreground = colorGrayBrush;
                                this.rangeSign17.Foreground = colorGrayBrush;
                                this.heyaNo1.Foreground = colorBlackBrush;
                                this.rangeSign18.Foreground = colorBlackBrush;
                                this.heyaNo2.Foreground = colorBlackBrush;
                                this.rangeSign19.Foreground = colorBlackBrush;
                                break;
                            }

                        }
                        else
                        {
                            // Indices 1, 3 and above close floor and type and open both room
                            // ranges, the same as the flag-off path.
                            this.brimenixFrom1.IsEnabled = false;
                            this.brimenixTo1.IsEnabled = false;
                            this.typeFrom.IsEnabled = false;
                            this.typeTo.IsEnabled = false;
                            this.heyaNoFrom1.IsEnabled = true;
                            this.heyaNoTo1.IsEnabled = true;
                            this.heyaNoFrom2.IsEnabled = true;
                            this.heyaNoTo2.IsEnabled = true;
                            this.brimenix1.Foreground = colorGrayBrush;
                            this.rangeSign16.Foreground = colorGrayBrush;
                            this.type.Foreground = colorGrayBrush;
                            this.rangeSign17.Foreground = colorGrayBrush;
                            this.heyaNo1.Foreground = colorBlackBrush;
                            this.rangeSign18.Foreground = colorBlackBrush;
                            this.heyaNo2.Foreground = colorBlackBrush;
                            this.rangeSign19.Foreground = colorBlackBrush;
                        }
                    }
                    break;
                case nameof(shiageHeyaSuryoHikaku):
                    // This is a plain report and range pair with hani6. The report enables hani6,
                    // and both must be checked for the finishing division and start page inputs to
                    // open.
                    this.hani6.IsEnabled = is_Checked;
                    if (!is_Checked || hani6.IsChecked == true)
                    {
                        this.shiageKbnFrom4.IsEnabled = is_Checked;
                        this.shiageKbnTo4.IsEnabled = is_Checked;
                        this.shiageKbn4.Foreground = colorBrush;
                        this.rangeSign20.Foreground = colorBrush;
                        this.startPage6.IsEnabled = is_Checked;
                        this.startPage6Lbl.Foreground = colorBrush;
                        this.startPage6.Foreground = colorBrush;
                    }

                    // hani6 greys with its report whatever hani6's own checked state is.
                    this.hani6.Foreground = colorBrush;
                    break;
                case nameof(hani6):
                    // This mirrors the shiageHeyaSuryoHikaku case under the both-checked rule.
                    if (!is_Checked || shiageHeyaSuryoHikaku.IsChecked == true)
                    {
                        this.shiageKbnFrom4.IsEnabled = is_Checked;
                        this.shiageKbnTo4.IsEnabled = is_Checked;
                        this.shiageKbn4.Foreground = colorBrush;
                        this.rangeSign20.Foreground = colorBrush;
                        this.startPage6.IsEnabled = is_Checked;
                        this.startPage6Lbl.Foreground = colorBrush;
                        this.startPage6.Foreground = colorBrush;
                    }
                    break;
                case nameof(tateguHontaiShukei):
                    // brimenixType1 and its bracket labels follow the report box alone. The
                    // division range, naigaiCombo3 and start page also need hani7.
                    this.hani7.IsEnabled = is_Checked;
                    this.brimenixType1.IsEnabled = is_Checked;
                    if (!is_Checked || hani7.IsChecked == true)
                    {
                        this.shiageKbnFrom5.IsEnabled = is_Checked;
                        this.shiageKbnTo5.IsEnabled = is_Checked;
                        this.shiageKbn5.Foreground = colorBrush;
                        this.rangeSign21.Foreground = colorBrush;
                        this.naigaiCombo3.IsEnabled = is_Checked;
                        this.naigai3.Foreground = colorBrush;
                        this.startPage7.IsEnabled = is_Checked;
                        this.startPage7Lbl.Foreground = colorBrush;
                        this.startPage7.Foreground = colorBrush;
                    }

                    // The bracket labels around brimenixType1 are coloured with it so the group
                    // greys as one.
                    this.hani7.Foreground = colorBrush;
                    this.openBrackets1.Foreground = colorBrush;
                    this.brimenixType1.Foreground = colorBrush;
                    this.closeBrackets1.Foreground = colorBrush;
                    break;
                case nameof(hani7):
                    // This mirrors the tateguHontaiShukei range block; brimenixType1 is not
                    // touched by the range box.
                    if (!is_Checked || tateguHontaiShukei.IsChecked == true)
                    {
                        this.shiageKbnFrom5.IsEnabled = is_Checked;
                        this.shiageKbnTo5.IsEnabled = is_Checked;
                        this.shiageKbn5.Foreground = colorBrush;
                        this.rangeSign21.Foreground = colorBrush;
                        this.naigaiCombo3.IsEnabled = is_Checked;
                        this.naigai3.Foreground = colorBrush;
                        this.startPage7.IsEnabled = is_Checked;
                        this.startPage7Lbl.Foreground = colorBrush;
                        this.startPage7.Foreground = colorBrush;
                    }
                    break;
                case nameof(tateguShukei):
                    // This has the same two-level layout as tateguHontaiShukei, plus the bunrui
                    // range inside the hani8 block. brimenixType2 follows the report box only.
                    this.hani8.IsEnabled = is_Checked;
                    this.brimenixType2.IsEnabled = is_Checked;
                    if (!is_Checked || hani8.IsChecked == true)
                    {
                        this.shiageKbnFrom6.IsEnabled = is_Checked;
                        this.shiageKbnTo6.IsEnabled = is_Checked;
                        this.shiageKbn6.Foreground = colorBrush;
                        this.rangeSign22.Foreground = colorBrush;
                        this.naigaiCombo4.IsEnabled = is_Checked;
                        this.naigai4.Foreground = colorBrush;
                        this.bunruiFrom.IsEnabled = is_Checked;
                        this.bunruiTo.IsEnabled = is_Checked;
                        this.bunrui.Foreground = colorBrush;
                        this.rangeSign23.Foreground = colorBrush;
                        this.startPage8.IsEnabled = is_Checked;
                        this.startPage8Lbl.Foreground = colorBrush;
                        this.startPage8.Foreground = colorBrush;
                    }

                    this.hani8.Foreground = colorBrush;
                    this.openBrackets2.Foreground = colorBrush;
                    this.brimenixType2.Foreground = colorBrush;
                    this.closeBrackets2.Foreground = colorBrush;
                    break;
                case nameof(hani8):
                    // This mirrors the tateguShukei range block, including the bunrui range.
                    if (!is_Checked || tateguShukei.IsChecked == true)
                    {
                        this.shiageKbnFrom6.IsEnabled = is_Checked;
                        this.shiageKbnTo6.IsEnabled = is_Checked;
                        this.shiageKbn6.Foreground = colorBrush;
                        this.rangeSign22.Foreground = colorBrush;
                        this.naigaiCombo4.IsEnabled = is_Checked;
                        this.naigai4.Foreground = colorBrush;
                        this.bunruiFrom.IsEnabled = is_Checked;
                        this.bunruiTo.IsEnabled = is_Checked;
                        this.bunrui.Foreground = colorBrush;
                        this.rangeSign23.Foreground = colorBrush;
                        this.startPage8.IsEnabled = is_Checked;
                        this.startPage8Lbl.Foreground = colorBrush;
                        this.startPage8.Foreground = colorBrush;
                    }
                    break;
                case nameof(tateguKaibetsuShukei):
                    // This is a report and range pair with hani9, covering the finishing division,
                    // naigaiCombo5 and the start page.
                    this.hani9.IsEnabled = is_Checked;
                    if (!is_Checked || hani9.IsChecked == true)
                    {
                        this.shiageKbnFrom7.IsEnabled = is_Checked;
                        this.shiageKbnTo7.IsEnabled = is_Checked;
                        this.shiageKbn7.Foreground = colorBrush;
                        this.rangeSign24.Foreground = colorBrush;
                        this.naigaiCombo5.IsEnabled = is_Checked;
                        this.naigai5.Foreground = colorBrush;
                        this.startPage9.IsEnabled = is_Checked;
                        this.startPage9Lbl.Foreground = colorBrush;
                        this.startPage9.Foreground = colorBrush;
                    }

                    this.hani9.Foreground = colorBrush;
                    break;
                case nameof(hani9):
                    // This mirrors the tateguKaibetsuShukei range block under the both-checked
                    // rule.
                    if (!is_Checked || tateguKaibetsuShukei.IsChecked == true)
                    {
                        this.shiageKbnFrom7.IsEnabled = is_Checked;
                        this.shiageKbnTo7.IsEnabled = is_Checked;
                        this.shiageKbn7.Foreground = colorBrush;
                        this.rangeSign24.Foreground = colorBrush;
                        this.naigaiCombo5.IsEnabled = is_Checked;
                        this.naigai5.Foreground = colorBrush;
                        this.startPage9.IsEnabled = is_Checked;
                        this.startPage9Lbl.Foreground = colorBrush;
                        this.startPage9.Foreground = colorBrush;
                    }
                    break;
                case nameof(tateguKeisansho):
                    // This is a report and range pair with hani10, covering the finishing
                    // division, naigaiCombo6 and the start page.
                    this.hani10.IsEnabled = is_Checked;
                    if (!is_Checked || hani10.IsChecked == true)
                    {
                        this.shiageKbnFrom8.IsEnabled = is_Checked;
                        this.shiageKbnTo8.IsEnabled = is_Checked;
                        this.shiageKbn8.Foreground = colorBrush;
                        this.rangeSign25.Foreground = colorBrush;
                        this.naigaiCombo6.IsEnabled = is_Checked;
                        this.naigai6.Foreground = colorBrush;
                        this.startPage10.IsEnabled = is_Checked;
                        this.startPage10Lbl.Foreground = colorBrush;
                        this.startPage10.Foreground = colorBrush;
                    }

                    this.hani10.Foreground = colorBrush;
                    break;
                case nameof(hani10):
                    // This mirrors the tateguKeisansho range block.
                    if (!is_Checked || tateguKeisansho.IsChecked == true)
                    {
                        this.shiageKbnFrom8.IsEnabled = is_Checked;
                        this.shiageKbnTo8.IsEnabled = is_Checked;
                        this.shiageKbn8.Foreground = colorBrush;
                        this.rangeSign25.Foreground = colorBrush;
                        this.naigaiCombo6.IsEnabled = is_Checked;
                        this.naigai6.Foreground = colorBrush;
                        this.startPage10.IsEnabled = is_Checked;
                        this.startPage10Lbl.Foreground = colorBrush;
                        this.startPage10.Foreground = colorBrush;
                    }
                    break;
                case nameof(mokuzaiShukei):
                    // This is a report and range pair with hani11, plus a floor range whose
                    // opening also depends on naigaiCombo7.
                    this.hani11.IsEnabled = is_Checked;
                    if (!is_Checked || hani11.IsChecked == true)
                    {
                        this.shiageKbnFrom9.IsEnabled = is_Checked;
                        this.shiageKbnTo9.IsEnabled = is_Checked;
                        this.shiageKbn9.Foreground = colorBrush;
                        this.rangeSign26.Foreground = colorBrush;
                        this.naigaiCombo7.IsEnabled = is_Checked;
                        this.naigai7.Foreground = colorBrush;
                        this.startPage11.IsEnabled = is_Checked;
                        this.startPage11Lbl.Foreground = colorBrush;
                        this.startPage11.Foreground = colorBrush;
                    }

                    // The floor range opens only when the report and hani11 are both checked,
                    // naigaiCombo7 has an ItemsSource, and its SelectedIndex is 2. Unchecking
                    // closes it. Checking under any other combo state leaves the floor controls as
                    // an earlier event left them. Example: report checked, hani11 checked and
                    // index 1 skips this block.
                    if ((is_Checked == true && this.hani11.IsChecked == true && this.naigaiCombo7.ItemsSource != null && this.naigaiCombo7.SelectedIndex == 2) || !is_Checked)
                    {
                        // 階
                        this.brimenixFrom2.IsEnabled = is_Checked;
                        this.brimenixTo2.IsEnabled = is_Checked;
                        this.brimenix2.Foreground = colorBrush;
                        this.rangeSign27.Foreground = colorBrush;
                    }

                    // hani11 greys with its report whatever its own state is.
                    this.hani11.Foreground = colorBrush;
                    break;
                case nameof(hani11):
                    if (!is_Checked || mokuzaiShukei.IsChecked == true)
                    {
                        this.shiageKbnFrom9.IsEnabled = is_Checked;
                        this.shiageKbnTo9.IsEnabled = is_Checked;
                        this.shiageKbn9.Foreground = colorBrush;
                        this.rangeSign26.Foreground = colorBrush;
                        this.naigaiCombo7.IsEnabled = is_Checked;
                        this.naigai7.Foreground = colorBrush;
                        this.startPage11.IsEnabled = is_Checked;
                        this.startPage11Lbl.Foreground = colorBrush;
                        this.startPage11.Foreground = colorBrush;
                    }

                    // This uses the same floor rule as the report case, with the roles of the two
                    // boxes swapped: it reads mokuzaiShukei, where the report case reads hani11.
                    if ((is_Checked == true && this.mokuzaiShukei.IsChecked == true && this.naigaiCombo7.ItemsSource != null && this.naigaiCombo7.SelectedIndex == 2) || !is_Checked)
                    {
                        // 階
                        this.brimenixFrom2.IsEnabled = is_Checked;
                        this.brimenixTo2.IsEnabled = is_Checked;
                        this.brimenix2.Foreground = colorBrush;
                        this.rangeSign27.Foreground = colorBrush;
                    }

                    break;
                case nameof(mokuzaiKeisansho):
                    // This is a report and range pair with hani12. Inside the both-checked block,
                    // naigaiCombo8 and COM_BRIMENIX_SHIJI_FLG decide the floor range and a single
                    // room range.
                    this.hani12.IsEnabled = is_Checked;
                    if (!is_Checked || hani12.IsChecked == true)
                    {
                        this.shiageKbnFrom10.IsEnabled = is_Checked;
                        this.shiageKbnTo10.IsEnabled = is_Checked;
                        this.shiageKbn10.Foreground = colorBrush;
                        this.rangeSign28.Foreground = colorBrush;
                        this.naigaiCombo8.IsEnabled = is_Checked;
                        this.naigai8.Foreground = colorBrush;
                        this.startPage12.IsEnabled = is_Checked;
                        this.startPage12Lbl.Foreground = colorBrush;
                        this.startPage12.Foreground = colorBrush;

                        // 表示欄ﾁｪｯｸ確認
                        if (!is_Checked)
                        {
                            // 階
                            this.brimenixFrom3.IsEnabled = is_Checked;
                            this.brimenixTo3.IsEnabled = is_Checked;
                            this.brimenix3.Foreground = colorBrush;
                            this.rangeSign29.Foreground = colorBrush;
                            // 部屋号
                            this.heyaNoFrom3.IsEnabled = is_Checked;
                            this.heyaNoTo3.IsEnabled = is_Checked;
                            this.heyaNo3.Foreground = colorBrush;
                            this.rangeSign30.Foreground = colorBrush;
                        }
                        else
                        {
                            // With both boxes checked, naigaiCombo8 decides the outcome. Index
                            // below 1 closes the floor and room ranges. Index 2 with
                            // COM_BRIMENIX_SHIJI_FLG true opens the floor range, and opens the
                            // room range only once a floor bound past index 0 is chosen. Index 2
                            // with the flag off, or any other index, closes the floor range and
                            // opens the room range directly.
                            var colorBlackBrush = new SolidColorBrush(this.colorBlack);
                            var colorGrayBrush = new SolidColorBrush(this.colorGray);
                            if (this.naigaiCombo8.SelectedIndex < 1)
                            {
                                // 階
                                this.brimenixFrom3.IsEnabled = false;
                                this.brimenixTo3.IsEnabled = false;
                                this.brimenix3.Foreground = colorGrayBrush;
                                this.rangeSign29.Foreground = colorGrayBrush;
                                // 部屋号
                                this.heyaNoFrom3.IsEnabled = false;
                                this.heyaNoTo3.IsEnabled = false;
                                this.heyaNo3.Foreground = colorGrayBrush;
                                this.rangeSign30.Foreground = colorGrayBrush;
                            }
                            else if (this.naigaiCombo8.SelectedIndex == 2)
                            {
                                if (this.comOption.COM_BRIMENIX_SHIJI_FLG == true)
                                {
                                    // 階
                                    this.brimenixFrom3.IsEnabled = true;
                                    this.brimenixTo3.IsEnabled = true;
                                    this.brimenix3.Foreground = colorBlackBrush;
                                    this.rangeSign29.Foreground = colorBlackBrush;
                                    if ((this.brimenixFrom3.SelectedIndex > 0) || (this.brimenixTo3.SelectedIndex > 0))
                                    {
                                        // 部屋号
                                        this.heyaNoFrom3.IsEnabled = true;
                                        this.heyaNoTo3.IsEnabled = true;
                                        this.heyaNo3.Foreground = colorBlackBrush;
                                        this.rangeSign30.Foreground = colorBlackBrush;
                                    }
                                    else
                                    {
                                        // 部屋号
                                        this.heyaNoFrom3.IsEnabled = false;
                                        this.heyaNoTo3.IsEnabled = false;
                                        this.heyaNo3.Foreground = colorGrayBrush;
                                        this.rangeSign30.Foreground = colorGrayBrush;
                                    }
                                }
                                else
                                {
                                    // 階
                                    this.brimenixFrom3.IsEnabled = false;
                                    this.brimenixTo3.IsEnabled = false;
                                    this.brimenix3.Foreground = colorGrayBrush;
                                    this.rangeSign29.Foreground = colorGrayBrush;
                                    // 部屋号
                                    this.heyaNoFrom3.IsEnabled = true;
                                    this.heyaNoTo3.IsEnabled = true;
                                    this.heyaNo3.Foreground = colorBlackBrush;
                                    this.rangeSign30.Foreground = colorBlackBrush;
                                }

                            }
                            else
                            {
                                // 階
                                this.brimenixFrom3.IsEnabled = false;
                                this.brimenixTo3.IsEnabled = false;
                                this.brimenix3.Foreground = colorGrayBrush;
                                this.rangeSign29.Foreground = colorGrayBrush;
                                // 部屋号
                                this.heyaNoFrom3.IsEnabled = true;
                                this.heyaNoTo3.IsEnabled = true;
                                this.heyaNo3.Foreground = colorBlackBrush;
                                this.rangeSign30.Foreground = colorBlackBrush;
                            }
                        }
                    }

                    // hani12 greys with its report whatever hani12's own state is.
                    this.hani12.Foreground = colorBrush;
                    break;
                case nameof(hani12):
                    // This mirrors the mokuzaiKeisansho case. When checking, it reads
                    // mokuzaiKeisansho again before applying the same naigaiCombo8 and flag rules
                    // to the floor and room ranges.
                    if (!is_Checked || mokuzaiKeisansho.IsChecked == true)
                    {
                        this.shiageKbnFrom10.IsEnabled = is_Checked;
                        this.shiageKbnTo10.IsEnabled = is_Checked;
                        this.shiageKbn10.Foreground = colorBrush;
                        this.rangeSign28.Foreground = colorBrush;
                        this.naigaiCombo8.IsEnabled = is_Checked;
                        this.naigai8.Foreground = colorBrush;
                        this.startPage12.IsEnabled = is_Checked;
                        this.startPage12Lbl.Foreground = colorBrush;
                        this.startPage12.Foreground = colorBrush;

                        // 表示欄ﾁｪｯｸ確認
                        if (!is_Checked)
                        {
                            // 階
                            this.brimenixFrom3.IsEnabled = is_Checked;
                            this.brimenixTo3.IsEnabled = is_Checked;
                            this.brimenix3.Foreground = colorBrush;
                            this.rangeSign29.Foreground = colorBrush;
                            // 部屋号
                            this.heyaNoFrom3.IsEnabled = is_Checked;
                            this.heyaNoTo3.IsEnabled = is_Checked;
                            this.heyaNo3.Foreground = colorBrush;
                            this.rangeSign30.Foreground = colorBrush;
                        }
                        else
                        {
                            var is_mokuzaiKeisansho_Checked = this.mokuzaiKeisansho.IsChecked;
                            if (is_mokuzaiKeisansho_Checked == true)
                            {
                                var colorBlackBrush = new SolidColorBrush(this.colorBlack);
                                var colorGrayBrush = new SolidColorBrush(this.colorGray);
                                if (this.naigaiCombo8.SelectedIndex < 1)
                                {
                                    // 階
                                    this.brimenixFrom3.IsEnabled = false;
                                    this.brimenixTo3.IsEnabled = false;
                                    this.brimenix3.Foreground = colorGrayBrush;
                                    this.rangeSign29.Foreground = colorGrayBrush;
                                    // 部屋号
                                    this.heyaNoFrom3.IsEnabled = false;
                                    this.heyaNoTo3.IsEnabled = false;
                                    this.heyaNo3.Foreground = colorGrayBrush;
                                    this.rangeSign30.Foreground = colorGrayBrush;
                                }
                                else if (this.naigaiCombo8.SelectedIndex == 2)
                                {
                                    if (this.comOption.COM_BRIMENIX_SHIJI_FLG == true)
                                    {
                                        // 階
                                        this.brimenixFrom3.IsEnabled = true;
                                        this.brimenixTo3.IsEnabled = true;
                                        this.brimenix3.Foreground = colorBlackBrush;
                                        this.rangeSign29.Foreground = colorBlackBrush;
                                        if ((this.brimenixFrom3.SelectedIndex > 0) || (this.brimenixTo3.SelectedIndex > 0))
                                        {
                                            // 部屋号
                                            this.heyaNoFrom3.IsEnabled = true;
                                            this.heyaNoTo3.IsEnabled = true;
                                            this.heyaNo3.Foreground = colorBlackBrush;
                                            this.rangeSign30.Foreground = colorBlackBrush;
                                        }
                                        else
                                        {
                                            // 部屋号
                                            this.heyaNoFrom3.IsEnabled = false;
                                            this.heyaNoTo3.IsEnabled = false;
                                            this.heyaNo3.Foreground = colorGrayBrush;
                                            this.rangeSign30.Foreground = colorGrayBrush;
                                        }
                                    }
                                    else
                                    {
                                        // 階
                                        this.brimenixFrom3.IsEnabled = false;
                                        this.brimenixTo3.IsEnabled = false;
                                        this.brimenix3.Foreground = colorGrayBrush;
                                        this.rangeSign29.Foreground = colorGrayBrush;
                                        // 部屋号
                                        this.heyaNoFrom3.IsEnabled = true;
                                        this.heyaNoTo3.IsEnabled = true;
                                        this.heyaNo3.Foreground = colorBlackBrush;
                                        this.rangeSign30.Foreground = colorBlackBrush;
                                    }

                                }
                                else
                                {
                                    // 階
                                    this.brimenixFrom3.IsEnabled = false;
                                    this.brimenixTo3.IsEnabled = false;
                                    this.brimenix3.Foreground = colorGrayBrush;
                                    this.rangeSign29.Foreground = colorGrayBrush;
                                    // 部屋号
                                    this.heyaNoFrom3.IsEnabled = true;
                                    this.heyaNoTo3.IsEnabled = true;
                                    this.heyaNo3.Foreground = colorBlackBrush;
                                    this.rangeSign30.Foreground = colorBlackBrush;
                                }
                            }
                        }
                    }
                    break;
                case nameof(shiageList):
                    // This is a report and range pair with hani13. The gated inputs are the bui
                    // range and the start page; there is no finishing division range in this
                    // group.
                    this.hani13.IsEnabled = is_Checked;
                    if (!is_Checked || hani13.IsChecked == true)
                    {
                        this.buiFrom2.IsEnabled = is_Checked;
                        this.buiTo2.IsEnabled = is_Checked;
                        this.bui2.Foreground = colorBrush;
                        this.rangeSign31.Foreground = colorBrush;
                        this.startPage13.IsEnabled = is_Checked;
                        this.startPage13Lbl.Foreground = colorBrush;
                        this.startPage13.Foreground = colorBrush;
                    }

                    this.hani13.Foreground = colorBrush;
                    break;
                case nameof(hani13):
                    // This mirrors the shiageList range block under the both-checked rule.
                    if (!is_Checked || shiageList.IsChecked == true)
                    {
                        this.buiFrom2.IsEnabled = is_Checked;
                        this.buiTo2.IsEnabled = is_Checked;
                        this.bui2.Foreground = colorBrush;
                        this.rangeSign31.Foreground = colorBrush;
                        this.startPage13.IsEnabled = is_Checked;
                        this.startPage13Lbl.Foreground = colorBrush;
                        this.startPage13.Foreground = colorBrush;
                    }
                    break;
                case nameof(shiageHyo):
                    // This is a report and range pair with hani14. Only naigaiCombo9 and the start
                    // page are gated by it.
                    this.hani14.IsEnabled = is_Checked;
                    if (!is_Checked || hani14.IsChecked == true)
                    {
                        this.naigai9.Foreground = colorBrush;
                        this.naigaiCombo9.IsEnabled = is_Checked;
                        this.startPage14.IsEnabled = is_Checked;
                        this.startPage14Lbl.Foreground = colorBrush;
                        this.startPage14.Foreground = colorBrush;
                    }

                    this.hani14.Foreground = colorBrush;
                    break;
                case nameof(hani14):
                    // This mirrors the shiageHyo range block; unchecking closes naigaiCombo9 and
                    // the start page whatever the report state is.
                    if (!is_Checked || shiageHyo.IsChecked == true)
                    {
                        this.naigai9.Foreground = colorBrush;
                        this.naigaiCombo9.IsEnabled = is_Checked;
                        this.startPage14.IsEnabled = is_Checked;
                        this.startPage14Lbl.Foreground = colorBrush;
                        this.startPage14.Foreground = colorBrush;
                    }
                    break;
            }
        }
    }
}
