/*
 * Keeps the range controls of the print form consistent whenever one of several combo boxes
 * changes its selection. A single SelectionChanged handler branches on the sending KComboBox's
 * Name. The naigaiCombo2, naigaiCombo7 and naigaiCombo8 groups, each with its shiageKbn range
 * pair, decide which follow-on ranges are loaded from getHeyaList or getBrimenixTypeList and which
 * are cleared. The brimenix and type range pairs then narrow the heyaNo lists beneath them. Each
 * range is a label and a rangeSign whose Foreground switches between colorGray and colorBlack,
 * plus a From/To pair whose IsEnabled follows the same choice. A range turns black and enabled
 * only when its pair of check boxes (shiageKeisansho with hani5, mokuzaiShukei with hani11,
 * mokuzaiKeisansho with hani12) both report IsChecked == true. Several branches also consult
 * comOption flags.
 */
using IG_CLIENT_CUSTOM;
using RALVELOR;
using SOLREMEX.DataObject.ViewModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Runtime;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        /// <summary>
        /// Handles selection changes for every combo box routed to it. The sender must be a
        /// KComboBox, or the direct cast throws InvalidCastException. The sender's Name string, not
        /// its reference, picks the branch, so renaming a control in XAML stops its branch from
        /// running without any error. A name that matches no case leaves the form untouched.
        /// Nothing is returned; all effects land on the window's controls.
        /// </summary>
        private void comboBoxValue_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The name is read from the sender because one handler serves all the listed combos,
            // including the shiageKbn range combos whose changes must re-run their group's logic.
            string name = ((KComboBox)sender).Name;
            // These stay null unless a brimenix or type range branch fills them from the selected
            // items. Only those branches pass them to getHeyaList as a trailing filter pair; every
            // other call omits them.
            string brimenixFrom = null;
            string brimenixTo = null;

            // Scratch values reused across branches: flg drives IsEnabled and brush drives
            // Foreground. Some later blocks rely on the values an earlier block left in them
            // rather than setting them again.
            bool flg;
            Color color;
            SolidColorBrush brush;
            // Each fetched list is assigned to both the From and To combo of one range, so both
            // sides offer the same items.
            ObservableCollection<VmCodeNamePair<int?, string>> heyaList;
            ObservableCollection<VmCodeNamePair<string, string>> typeList;

            switch (name)
            {
                // Changing naigaiCombo1 only puts both bui range combos back on their first item.
                // It touches no item sources, colours or enablement.
                case "naigaiCombo1":
                    buiFrom1.SelectedIndex = 0;
                    buiTo1.SelectedIndex = 0;
                    break;
                // The shiageKbn3 combos share this branch with naigaiCombo2 because the brimenix,
                // type and heyaNo lists below are queried with the shiageKbn3 range. Changing that
                // range therefore reloads them exactly as a naigaiCombo2 change would.
                case "shiageKbnFrom3":
                case "shiageKbnTo3":
                case "naigaiCombo2":
                    // Index -1 (nothing selected) and any index above 3 fall to default and change
                    // nothing.
                    switch (naigaiCombo2.SelectedIndex)
                    {
                        // Index 0 empties and grays every dependent range (brimenix1, type,
                        // heyaNo1, heyaNo2) regardless of the check boxes. Only the shiageKbn3
                        // range may be turned on below.
                        case 0:
                            brimenixFrom1.ItemsSource = null;
                            brimenixTo1.ItemsSource = null;
                            typeFrom.ItemsSource = null;
                            typeTo.ItemsSource = null;
                            heyaNoFrom1.ItemsSource = null;
                            heyaNoTo1.ItemsSource = null;
                            heyaNoFrom2.ItemsSource = null;
                            heyaNoTo2.ItemsSource = null;

                            flg = false;
                            color = colorGray;
                            // A new brush is built at each colour switch, and that one instance is
                            // shared by every label and range sign set until the next switch.
                            brush = new SolidColorBrush(color);

                            brimenix1.Foreground = brush;
                            brimenixFrom1.IsEnabled = flg;
                            rangeSign16.Foreground = brush;
                            brimenixTo1.IsEnabled = flg;

                            type.Foreground = brush;
                            typeFrom.IsEnabled = flg;
                            rangeSign17.Foreground = brush;
                            typeTo.IsEnabled = flg;

                            heyaNo1.Foreground = brush;
                            heyaNoFrom1.IsEnabled = flg;
                            rangeSign18.Foreground = brush;
                            heyaNoTo1.IsEnabled = flg;

                            heyaNo2.Foreground = brush;
                            heyaNoFrom2.IsEnabled = flg;
                            rangeSign19.Foreground = brush;
                            heyaNoTo2.IsEnabled = flg;

                            // Here the shiageKbn3 range is only ever turned on, never off. If the
                            // two check boxes are not both checked, it keeps whatever state it
                            // already had.
                            if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                            {
                                flg = true;
                                color = colorBlack;
                                brush = new SolidColorBrush(color);

                                shiageKbn3.Foreground = brush;
                                shiageKbnFrom3.IsEnabled = flg;
                                rangeSign15.Foreground = brush;
                                shiageKbnTo3.IsEnabled = flg;

                            }
                            break;
                        // Indexes 1 and 3 share one path. brimenix1 and type are emptied and
                        // grayed, and both heyaNo ranges get the unfiltered list for the current
                        // naigaiCombo2 index and shiageKbn3 range.
                        case 1:
                        case 3:
                            brimenixFrom1.ItemsSource = null;
                            brimenixTo1.ItemsSource = null;

                            flg = false;
                            color = colorGray;
                            brush = new SolidColorBrush(color);

                            brimenix1.Foreground = brush;
                            brimenixFrom1.IsEnabled = flg;
                            rangeSign16.Foreground = brush;
                            brimenixTo1.IsEnabled = flg;

                            typeFrom.ItemsSource = null;
                            typeTo.ItemsSource = null;
                            type.Foreground = brush;
                            typeFrom.IsEnabled = flg;
                            rangeSign17.Foreground = brush;
                            typeTo.IsEnabled = flg;

                            // These are unboxing casts, so SelectedValue must be null or a boxed
                            // int; any other boxed type throws InvalidCastException. The second
                            // argument is false here, as in every heyaNo1 and brimenix1 query.
                            heyaList = getHeyaList(1, false,
                                naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue);
                            heyaNoFrom1.ItemsSource = heyaList;
                            heyaNoFrom1.DisplayMemberPath = "Name";
                            heyaNoFrom1.SelectedValuePath = "Code";
                            // Clearing SelectedValue after swapping ItemsSource makes the From
                            // combo start with nothing chosen instead of holding a value picked
                            // from the previous list.
                            heyaNoFrom1.SelectedValue = null;

                            heyaNoTo1.ItemsSource = heyaList;
                            heyaNoTo1.DisplayMemberPath = "Name";
                            heyaNoTo1.SelectedValuePath = "Code";
                            heyaNoTo1.SelectedValue = null;

                            // When this gate holds, flg and brush become true and black here. They
                            // stay that way for the heyaNo2 block and the shiageKbn3 block below,
                            // which test the same condition and reuse them.
                            if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                            {
                                flg = true;
                                color = colorBlack;
                                brush = new SolidColorBrush(color);

                                heyaNo1.Foreground = brush;
                                heyaNoFrom1.IsEnabled = flg;
                                rangeSign18.Foreground = brush;
                                heyaNoTo1.IsEnabled = flg;

                            }

                            // This call repeats the heyaNo1 query with the same arguments. heyaNo2
                            // stays unfiltered by type until a typeFrom or typeTo selection
                            // refills it.
                            heyaList = getHeyaList(1, false,
                                naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue);
                            heyaNoFrom2.ItemsSource = heyaList;
                            heyaNoFrom2.DisplayMemberPath = "Name";
                            heyaNoFrom2.SelectedValuePath = "Code";
                            heyaNoFrom2.SelectedValue = null;

                            heyaNoTo2.ItemsSource = heyaList;
                            heyaNoTo2.DisplayMemberPath = "Name";
                            heyaNoTo2.SelectedValuePath = "Code";
                            heyaNoTo2.SelectedValue = null;

                            if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                            {
                                heyaNo2.Foreground = brush;
                                heyaNoFrom2.IsEnabled = flg;
                                rangeSign19.Foreground = brush;
                                heyaNoTo2.IsEnabled = flg;

                            }

                            // For index 1, shiageKbn3 is enabled only when
                            // COM_GAIBU_SHIAGE_SHUKEI_KBN is 1; for index 3, only when
                            // COM_ZATSU_SHIAGE_SHUKEI_KBN is 1. For example, index 3 with that
                            // option at 0 takes the else path, which resets and grays the range.
                            if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                            {
                                if ((naigaiCombo2.SelectedIndex == 1
                                    && comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN == 1) ||
                                    (naigaiCombo2.SelectedIndex == 3
                                    && comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN == 1))
                                {
                                    shiageKbn3.Foreground = brush;
                                    shiageKbnFrom3.IsEnabled = flg;
                                    rangeSign15.Foreground = brush;
                                    shiageKbnTo3.IsEnabled = flg;
                                }
                                else
                                {
                                    // Resetting to the first item before disabling means later
                                    // queries still read the index-0 item's value through
                                    // SelectedValue. A real change of index raises
                                    // SelectionChanged on these combos. Where that event reaches
                                    // this handler, the naigaiCombo2 branch runs again; if both
                                    // combos are already at 0, no event fires.
                                    shiageKbnFrom3.SelectedIndex = 0;
                                    shiageKbnTo3.SelectedIndex = 0;

                                    brush = new SolidColorBrush(colorGray);
                                    shiageKbn3.Foreground = brush;
                                    shiageKbnFrom3.IsEnabled = false;
                                    rangeSign15.Foreground = brush;
                                    shiageKbnTo3.IsEnabled = false;
                                }
                            }
                            break;
                        // Index 2 with COM_BRIMENIX_SHIJI_FLG set loads the brimenix1 and type
                        // ranges and clears both heyaNo ranges until a brimenix or type choice
                        // narrows them. Without the flag, this index behaves like 1 and 3, except
                        // that the shiageKbn3 rule uses COM_NAIBU_SHIAGE_SHUKEI_KBN and
                        // calcKanrenzuke.
                        case 2:

                            if (comOption.COM_BRIMENIX_SHIJI_FLG == true)
                            {
                                // The bool argument is false for the brimenix1 list and true for
                                // the type list. The getHeyaList calls in the brimenix1 and type
                                // branches further down use the same false/true split.
                                typeList = getBrimenixTypeList(1, false,
                                naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue);
                                //階
                                brimenixFrom1.ItemsSource = typeList;
                                brimenixFrom1.DisplayMemberPath = "Name";
                                brimenixFrom1.SelectedValuePath = "Code";
                                brimenixFrom1.SelectedValue = null;

                                brimenixTo1.ItemsSource = typeList;
                                brimenixTo1.DisplayMemberPath = "Name";
                                brimenixTo1.SelectedValuePath = "Code";
                                brimenixTo1.SelectedValue = null;

                                // flg and brush are set before the gate but applied only inside
                                // it. When the check boxes are not both checked, the lists are
                                // still filled while the combos keep their earlier enablement.
                                flg = true;
                                color = colorBlack;
                                brush = new SolidColorBrush(color);

                                if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                                {
                                    brimenix1.Foreground = brush;
                                    brimenixFrom1.IsEnabled = flg;
                                    rangeSign16.Foreground = brush;
                                    brimenixTo1.IsEnabled = flg;

                                }

                                //部材
                                typeList = getBrimenixTypeList(1, true,
                                naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue);

                                typeFrom.ItemsSource = typeList;
                                typeFrom.DisplayMemberPath = "Name";
                                typeFrom.SelectedValuePath = "Code";
                                typeFrom.SelectedValue = null;

                                typeTo.ItemsSource = typeList;
                                typeTo.DisplayMemberPath = "Name";
                                typeTo.SelectedValuePath = "Code";
                                typeTo.SelectedValue = null;

                                // This reuses the black brush and true flag set before the
                                // brimenix1 block, since nothing has changed them in between.
                                if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                                {
                                    type.Foreground = brush;
                                    typeFrom.IsEnabled = flg;
                                    rangeSign17.Foreground = brush;
                                    typeTo.IsEnabled = flg;

                                }

                                // Both heyaNo ranges are emptied and grayed unconditionally. They
                                // come back only through the brimenixFrom1/To1 or typeFrom/To
                                // branches once a non-first item is chosen.
                                heyaNoFrom1.ItemsSource = null;
                                heyaNoTo1.ItemsSource = null;

                                flg = false;
                                color = colorGray;
                                brush = new SolidColorBrush(color);
                                heyaNo1.Foreground = brush;
                                heyaNoFrom1.IsEnabled = flg;
                                rangeSign18.Foreground = brush;
                                heyaNoTo1.IsEnabled = flg;

                                heyaNoFrom2.ItemsSource = null;
                                heyaNoTo2.ItemsSource = null;
                                heyaNo2.Foreground = brush;
                                heyaNoFrom2.IsEnabled = flg;
                                rangeSign19.Foreground = brush;
                                heyaNoTo2.IsEnabled = flg;

                                if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                                {
                                    // calcKanrenzuke must be explicitly unchecked; a null,
                                    // indeterminate state does not count. Together with
                                    // COM_NAIBU_SHIAGE_SHUKEI_KBN equal to 1, this is the only
                                    // combination that enables shiageKbn3 here.
                                    if (comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN == 1 && calcKanrenzuke.IsChecked != null && calcKanrenzuke.IsChecked == false)
                                    {
                                        brush = new SolidColorBrush(colorBlack);
                                        shiageKbn3.Foreground = brush;
                                        shiageKbnFrom3.IsEnabled = true;
                                        rangeSign15.Foreground = brush;
                                        shiageKbnTo3.IsEnabled = true;
                                    }
                                    else
                                    {
                                        shiageKbnFrom3.SelectedIndex = 0;
                                        shiageKbnTo3.SelectedIndex = 0;
                                        brush = new SolidColorBrush(colorGray);
                                        shiageKbn3.Foreground = brush;
                                        shiageKbnFrom3.IsEnabled = false;
                                        rangeSign15.Foreground = brush;
                                        shiageKbnTo3.IsEnabled = false;
                                    }
                                }

                            }
                            else
                            {
                                // Without the brimenix flag, index 2 empties the brimenix1 and
                                // type ranges and offers the unfiltered heyaNo lists, as indexes 1
                                // and 3 do.
                                brimenixFrom1.ItemsSource = null;
                                brimenixTo1.ItemsSource = null;

                                flg = false;
                                color = colorGray;
                                brush = new SolidColorBrush(color);
                                brimenix1.Foreground = brush;
                                brimenixFrom1.IsEnabled = flg;
                                rangeSign16.Foreground = brush;
                                brimenixTo1.IsEnabled = flg;

                                typeFrom.ItemsSource = null;
                                typeTo.ItemsSource = null;
                                type.Foreground = brush;
                                typeFrom.IsEnabled = flg;
                                rangeSign17.Foreground = brush;
                                typeTo.IsEnabled = flg;

                                heyaList = getHeyaList(1, false,
                                naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue);
                                heyaNoFrom1.ItemsSource = heyaList;
                                heyaNoFrom1.DisplayMemberPath = "Name";
                                heyaNoFrom1.SelectedValuePath = "Code";
                                heyaNoFrom1.SelectedValue = null;

                                heyaNoTo1.ItemsSource = heyaList;
                                heyaNoTo1.DisplayMemberPath = "Name";
                                heyaNoTo1.SelectedValuePath = "Code";
                                heyaNoTo1.SelectedValue = null;

                                if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                                {
                                    flg = true;
                                    color = colorBlack;
                                    brush = new SolidColorBrush(color);

                                    heyaNo1.Foreground = brush;
                                    heyaNoFrom1.IsEnabled = flg;
                                    rangeSign18.Foreground = brush;
                                    heyaNoTo1.IsEnabled = flg;

                                }

                                heyaList = getHeyaList(1, false,
                                naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue);
                                heyaNoFrom2.ItemsSource = heyaList;
                                heyaNoFrom2.DisplayMemberPath = "Name";
                                heyaNoFrom2.SelectedValuePath = "Code";
                                heyaNoFrom2.SelectedValue = null;

                                heyaNoTo2.ItemsSource = heyaList;
                                heyaNoTo2.DisplayMemberPath = "Name";
                                heyaNoTo2.SelectedValuePath = "Code";
                                heyaNoTo2.SelectedValue = null;

                                if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                                {
                                    heyaNo2.Foreground = brush;
                                    heyaNoFrom2.IsEnabled = flg;
                                    rangeSign19.Foreground = brush;
                                    heyaNoTo2.IsEnabled = flg;

                                }

                                // This block runs only under the same gate as the heyaNo1 block
                                // above, so brush and flg still hold black and true from there
                                // when the enable path reuses them.
                                if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                                {
                                    if (comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN == 1 && calcKanrenzuke.IsChecked != null && calcKanrenzuke.IsChecked == false)
                                    {
                                        shiageKbn3.Foreground = brush;
                                        shiageKbnFrom3.IsEnabled = flg;
                                        rangeSign15.Foreground = brush;
                                        shiageKbnTo3.IsEnabled = flg;
                                    }
                                    else
                                    {
                                        shiageKbnFrom3.SelectedIndex = 0;
                                        shiageKbnTo3.SelectedIndex = 0;
                                        brush = new SolidColorBrush(colorGray);
                                        shiageKbn3.Foreground = brush;
                                        shiageKbnFrom3.IsEnabled = false;
                                        rangeSign15.Foreground = brush;
                                        shiageKbnTo3.IsEnabled = false;
                                    }
                                }
                            }
                            break;
                        default: //選択なし
                            break;
                    }
                    break;

                // A change in either brimenix1 combo rebuilds the heyaNo1 list, filtered by the
                // chosen range. SelectedIndex > 0 on either side counts as a choice, so both 0 and
                // -1 mean no choice. For example, From at 0 and To at 2 still filters, but both at
                // 0 clear the range.
                case "brimenixFrom1":
                case "brimenixTo1":
                    if (brimenixFrom1.SelectedIndex > 0 || brimenixTo1.SelectedIndex > 0)
                    {
                        heyaNoFrom1.ItemsSource = null;
                        heyaNoTo1.ItemsSource = null;

                        // Enablement is only turned on here. If the check boxes are not both
                        // checked, the heyaNo1 combos keep their current IsEnabled while still
                        // receiving the new list.
                        if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                        {
                            brush = new SolidColorBrush(colorBlack);
                            heyaNo1.Foreground = brush;
                            heyaNoFrom1.IsEnabled = true;
                            rangeSign18.Foreground = brush;
                            heyaNoTo1.IsEnabled = true;

                        }
                        // The filter values are the selected items' ToString results, not their
                        // Code or SelectedValue. A side with no selected item passes null.
                        if (brimenixFrom1.SelectedItem != null) brimenixFrom = brimenixFrom1.SelectedItem.ToString();
                        if (brimenixTo1.SelectedItem != null) brimenixTo = brimenixTo1.SelectedItem.ToString();

                        heyaList = getHeyaList(1, false,
                            naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue, brimenixFrom, brimenixTo);
                        heyaNoFrom1.ItemsSource = heyaList;
                        heyaNoFrom1.DisplayMemberPath = "Name";
                        heyaNoFrom1.SelectedValuePath = "Code";
                        heyaNoFrom1.SelectedValue = null;

                        heyaNoTo1.ItemsSource = heyaList;
                        heyaNoTo1.DisplayMemberPath = "Name";
                        heyaNoTo1.SelectedValuePath = "Code";
                        heyaNoTo1.SelectedValue = null;
                    }
                    else
                    {
                        // With no choice on either side, heyaNo1 is emptied and grayed whatever
                        // the check boxes say.
                        heyaNoFrom1.ItemsSource = null;
                        heyaNoTo1.ItemsSource = null;
                        brush = new SolidColorBrush(colorGray);
                        heyaNo1.Foreground = brush;
                        heyaNoFrom1.IsEnabled = false;
                        rangeSign18.Foreground = brush;
                        heyaNoTo1.IsEnabled = false;
                    }
                    break;

                // This mirrors the brimenix1 branch for the heyaNo2 range, but its getHeyaList
                // call passes true as the second argument, matching the type list it filters by.
                case "typeFrom":
                case "typeTo":
                    if (typeFrom.SelectedIndex > 0 || typeTo.SelectedIndex > 0)
                    {
                        heyaNoFrom2.ItemsSource = null;
                        heyaNoTo2.ItemsSource = null;

                        if (shiageKeisansho.IsChecked == true && hani5.IsChecked == true)
                        {
                            brush = new SolidColorBrush(colorBlack);
                            heyaNo2.Foreground = brush;
                            heyaNoFrom2.IsEnabled = true;
                            rangeSign19.Foreground = brush;
                            heyaNoTo2.IsEnabled = true;

                        }
                        // The type selections travel in the variables named brimenixFrom and
                        // brimenixTo, because getHeyaList takes the filter as the same trailing
                        // pair in both branches.
                        if (typeFrom.SelectedItem != null) brimenixFrom = typeFrom.SelectedItem.ToString();
                        if (typeTo.SelectedItem != null) brimenixTo = typeTo.SelectedItem.ToString();

                        heyaList = getHeyaList(1, true,
                            naigaiCombo2.SelectedIndex, (int?)shiageKbnFrom3.SelectedValue, (int?)shiageKbnTo3.SelectedValue, brimenixFrom, brimenixTo);
                        heyaNoFrom2.ItemsSource = heyaList;
                        heyaNoFrom2.DisplayMemberPath = "Name";
                        heyaNoFrom2.SelectedValuePath = "Code";
                        heyaNoFrom2.SelectedValue = null;

                        heyaNoTo2.ItemsSource = heyaList;
                        heyaNoTo2.DisplayMemberPath = "Name";
                        heyaNoTo2.SelectedValuePath = "Code";
                        heyaNoTo2.SelectedValue = null;
                    }
                    else
                    {
                        heyaNoFrom2.ItemsSource = null;
                        heyaNoTo2.ItemsSource = null;
                        brush = new SolidColorBrush(colorGray);
                        heyaNo2.Foreground = brush;
                        heyaNoFrom2.IsEnabled = false;
                        rangeSign19.Foreground = brush;
                        heyaNoTo2.IsEnabled = false;
                    }
                    break;

                // The naigaiCombo7 group governs only the brimenix2 range. Its query passes 4 as
                // the first argument together with the shiageKbn9 range.
                case "shiageKbnFrom9":
                case "shiageKbnTo9":
                case "naigaiCombo7":
                    switch (naigaiCombo7.SelectedIndex)
                    {
                        // Indexes 0 and 1 empty and gray brimenix2 regardless of the mokuzaiShukei
                        // and hani11 boxes.
                        case 0:
                        case 1:
                            brimenixFrom2.ItemsSource = null;
                            brimenixTo2.ItemsSource = null;

                            flg = false;
                            color = colorGray;
                            brush = new SolidColorBrush(color);

                            brimenix2.Foreground = brush;
                            brimenixFrom2.IsEnabled = flg;
                            rangeSign27.Foreground = brush;
                            brimenixTo2.IsEnabled = flg;

                            break;

                        case 2:

                            // ItemsSource is cleared before the new list is assigned. The list is
                            // rebuilt on every change of naigaiCombo7 or the shiageKbn9 range.
                            brimenixFrom2.ItemsSource = null;
                            brimenixTo2.ItemsSource = null;

                            typeList = getBrimenixTypeList(4, false,
                                naigaiCombo7.SelectedIndex, (int?)shiageKbnFrom9.SelectedValue, (int?)shiageKbnTo9.SelectedValue);
                            //階
                            brimenixFrom2.ItemsSource = typeList;
                            brimenixFrom2.DisplayMemberPath = "Name";
                            brimenixFrom2.SelectedValuePath = "Code";
                            brimenixFrom2.SelectedValue = null;

                            brimenixTo2.ItemsSource = typeList;
                            brimenixTo2.DisplayMemberPath = "Name";
                            brimenixTo2.SelectedValuePath = "Code";
                            brimenixTo2.SelectedValue = null;

                            // Inside case 2 the index is always 2, so this test always picks true
                            // and black. The result is applied only when mokuzaiShukei and hani11
                            // are both checked; otherwise brimenix2 keeps its earlier state but
                            // shows the new list.
                            flg = false;
                            color = colorGray;
                            if (naigaiCombo7.SelectedIndex > 0)
                            {
                                flg = true;
                                color = colorBlack;
                            }

                            if (mokuzaiShukei.IsChecked == true && hani11.IsChecked == true)
                            {
                                brush = new SolidColorBrush(color);
                                brimenix2.Foreground = brush;
                                brimenixFrom2.IsEnabled = flg;
                                rangeSign27.Foreground = brush;
                                brimenixTo2.IsEnabled = flg;

                            }
                            break;
                        default: //選択なし
                            break;
                    }
                    break;
                // The naigaiCombo8 group follows the naigaiCombo2 pattern with one brimenix range
                // and one heyaNo range. It is gated by mokuzaiKeisansho and hani12, queries with 4
                // as the first argument and the shiageKbn10 range, and has no shiageKbn enablement
                // rule.
                case "shiageKbnFrom10":
                case "shiageKbnTo10":
                case "naigaiCombo8":
                    switch (naigaiCombo8.SelectedIndex)
                    {
                        // Index 0 empties and grays both brimenix3 and heyaNo3 unconditionally.
                        case 0:
                            brimenixFrom3.ItemsSource = null;
                            brimenixTo3.ItemsSource = null;
                            heyaNoFrom3.ItemsSource = null;
                            heyaNoTo3.ItemsSource = null;

                            flg = false;
                            color = colorGray;
                            brush = new SolidColorBrush(color);

                            brimenix3.Foreground = brush;
                            brimenixFrom3.IsEnabled = flg;
                            rangeSign29.Foreground = brush;
                            brimenixTo3.IsEnabled = flg;

                            heyaNo3.Foreground = brush;
                            heyaNoFrom3.IsEnabled = flg;
                            rangeSign30.Foreground = brush;
                            heyaNoTo3.IsEnabled = flg;

                            break;
                        // Indexes 1 and 3 disable brimenix3 and load heyaNo3 with the unfiltered
                        // list for the current naigaiCombo8 index and shiageKbn10 range.
                        case 1:
                        case 3:
                            brimenixFrom3.ItemsSource = null;
                            brimenixTo3.ItemsSource = null;

                            flg = false;
                            color = colorGray;
                            brush = new SolidColorBrush(color);

                            brimenix3.Foreground = brush;
                            brimenixFrom3.IsEnabled = flg;
                            rangeSign29.Foreground = brush;
                            brimenixTo3.IsEnabled = flg;

                            heyaList = getHeyaList(4, false,
                                naigaiCombo8.SelectedIndex, (int?)shiageKbnFrom10.SelectedValue, (int?)shiageKbnTo10.SelectedValue);
                            heyaNoFrom3.ItemsSource = heyaList;
                            heyaNoFrom3.DisplayMemberPath = "Name";
                            heyaNoFrom3.SelectedValuePath = "Code";
                            heyaNoFrom3.SelectedValue = null;

                            heyaNoTo3.ItemsSource = heyaList;
                            heyaNoTo3.DisplayMemberPath = "Name";
                            heyaNoTo3.SelectedValuePath = "Code";
                            heyaNoTo3.SelectedValue = null;

                            if (mokuzaiKeisansho.IsChecked == true && hani12.IsChecked == true)
                            {
                                flg = true;
                                color = colorBlack;
                                brush = new SolidColorBrush(color);
                                heyaNo3.Foreground = brush;
                                heyaNoFrom3.IsEnabled = flg;
                                rangeSign30.Foreground = brush;
                                heyaNoTo3.IsEnabled = flg;

                            }
                            break;
                        // With COM_BRIMENIX_SHIJI_FLG, brimenix3 is loaded, and heyaNo3 is cleared
                        // and grayed until the brimenix3 branch below refills it. Without the
                        // flag, index 2 behaves like indexes 1 and 3.
                        case 2:

                            if (comOption.COM_BRIMENIX_SHIJI_FLG == true)
                            {
                                typeList = getBrimenixTypeList(4, false,
                                naigaiCombo8.SelectedIndex, (int?)shiageKbnFrom10.SelectedValue, (int?)shiageKbnTo10.SelectedValue);
                                //階
                                brimenixFrom3.ItemsSource = typeList;
                                brimenixFrom3.DisplayMemberPath = "Name";
                                brimenixFrom3.SelectedValuePath = "Code";
                                brimenixFrom3.SelectedValue = null;

                                brimenixTo3.ItemsSource = typeList;
                                brimenixTo3.DisplayMemberPath = "Name";
                                brimenixTo3.SelectedValuePath = "Code";
                                brimenixTo3.SelectedValue = null;

                                if (mokuzaiKeisansho.IsChecked == true && hani12.IsChecked == true)
                                {
                                    flg = true;
                                    color = colorBlack;
                                    brush = new SolidColorBrush(color);

                                    brimenix3.Foreground = brush;
                                    brimenixFrom3.IsEnabled = flg;
                                    rangeSign29.Foreground = brush;
                                    brimenixTo3.IsEnabled = flg;
                                }

                                // Setting flg and brush back to false and gray is what keeps
                                // heyaNo3 disabled after the gated block above may have made them
                                // true and black.
                                heyaNoFrom3.ItemsSource = null;
                                heyaNoTo3.ItemsSource = null;

                                flg = false;
                                color = colorGray;
                                brush = new SolidColorBrush(color);
                                heyaNo3.Foreground = brush;
                                heyaNoFrom3.IsEnabled = flg;
                                rangeSign30.Foreground = brush;
                                heyaNoTo3.IsEnabled = flg;

                            }
                            else
                            {
                                brimenixFrom3.ItemsSource = null;
                                brimenixTo3.ItemsSource = null;

                                flg = false;
                                color = colorGray;
                                brush = new SolidColorBrush(color);

                                brimenix3.Foreground = brush;
                                brimenixFrom3.IsEnabled = flg;
                                rangeSign29.Foreground = brush;
                                brimenixTo3.IsEnabled = flg;

                                heyaList = getHeyaList(4, false,
                                naigaiCombo8.SelectedIndex, (int?)shiageKbnFrom10.SelectedValue, (int?)shiageKbnTo10.SelectedValue);

                                heyaNoFrom3.ItemsSource = heyaList;
                                heyaNoFrom3.DisplayMemberPath = "Name";
                                heyaNoFrom3.SelectedValuePath = "Code";
                                heyaNoFrom3.SelectedValue = null;

                                heyaNoTo3.ItemsSource = heyaList;
                                heyaNoTo3.DisplayMemberPath = "Name";
                                heyaNoTo3.SelectedValuePath = "Code";
                                heyaNoTo3.SelectedValue = null;
                                if (mokuzaiKeisansho.IsChecked == true && hani12.IsChecked == true)
                                {
                                    flg = true;
                                    color = colorBlack;
                                    brush = new SolidColorBrush(color);

                                    heyaNo3.Foreground = brush;
                                    heyaNoFrom3.IsEnabled = flg;
                                    rangeSign30.Foreground = brush;
                                    heyaNoTo3.IsEnabled = flg;

                                }
                            }
                            break;
                        default: //選択なし
                            break;
                    }
                    break;

                // A choice here refills heyaNo3 before enablement is decided. The no-choice path
                // only grays and disables heyaNo3 without emptying it, so its previous items stay
                // loaded while the combos are disabled.
                case "brimenixFrom3":
                case "brimenixTo3":
                    if (brimenixFrom3.SelectedIndex > 0 || brimenixTo3.SelectedIndex > 0)
                    {
                        if (brimenixFrom3.SelectedItem != null) brimenixFrom = brimenixFrom3.SelectedItem.ToString();
                        if (brimenixTo3.SelectedItem != null) brimenixTo = brimenixTo3.SelectedItem.ToString();

                        // The filtered query also takes the naigaiCombo8 index and the shiageKbn10
                        // range. A later change to either of those reloads or clears heyaNo3
                        // without this brimenix3 filter.
                        heyaList = getHeyaList(4, false,
                            naigaiCombo8.SelectedIndex, (int?)shiageKbnFrom10.SelectedValue, (int?)shiageKbnTo10.SelectedValue, brimenixFrom, brimenixTo);

                        heyaNoFrom3.ItemsSource = heyaList;
                        heyaNoFrom3.DisplayMemberPath = "Name";
                        heyaNoFrom3.SelectedValuePath = "Code";
                        heyaNoFrom3.SelectedValue = null;

                        heyaNoTo3.ItemsSource = heyaList;
                        heyaNoTo3.DisplayMemberPath = "Name";
                        heyaNoTo3.SelectedValuePath = "Code";
                        heyaNoTo3.SelectedValue = null;

                        // As in the other range branches, a failed gate leaves heyaNo3's
                        // enablement as it was while its list is replaced.
                        if (mokuzaiKeisansho.IsChecked == true && hani12.IsChecked == true)
                        {
                            flg = true;
                            color = colorBlack;
                            brush = new SolidColorBrush(color);
                            heyaNo3.Foreground = brush;
                            heyaNoFrom3.IsEnabled = flg;
                            rangeSign30.Foreground = brush;
                            heyaNoTo3.IsEnabled = flg;

                        }
                    }
                    else
                    {
                        color = colorGray;
                        brush = new SolidColorBrush(color);
                        heyaNo3.Foreground = brush;
                        heyaNoFrom3.IsEnabled = false;
                        rangeSign30.Foreground = brush;
                        heyaNoTo3.IsEnabled = false;
                    }
                    break;
            }

        }
    }
}
