/*
 * Builds the item list for one level (1 to 6) of a cascading account-hierarchy combo box from the
 * in-memory kamokuBrimenixKagamiList. A row is kept when its KAISO_KBN equals the requested level,
 * its codes for the levels above the parent match the values now selected in the sibling combos of
 * the same fromToKind group, and its parent-level code matches selectValue. For levels 4 to 6,
 * when no parent value is given and the parent combo offers no real choice, the parent code is
 * matched against 0 instead. The filtered rows, ordered by KAISO_OUTPUT_JUN, follow a leading
 * blank entry and are bound to tgtCombo as Code/Name pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Microsoft.Win32;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Controls;

using KY = RALVELOR;
using SOLREMEX;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;



namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 帳票出力　画面
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 科目階層の取得＆コンボ作成
        /// <summary>
        /// 階層選択コンボボックスのリスト
        /// </summary>
        /// <param name="shukei"></param>
        /// <param name="selectValue"></param>
        /// <param name="fromToKind"></param>
        /// <param name="tgtCombo"></param>
        private void getBrimenixKamokuShukeihyoComboList(int shukei, int? selectValue, bool fromToKind, RALVELOR.KComboBox tgtCombo)
        {
            // Stays null unless shukei is 1 to 6, and the foreach below then has nothing to
            // enumerate, so callers must pass a level in that range.
            IEnumerable<UdtKamokuBrimenixKagamiInf> shuckeiWhere = null;

            //空白の集計条件作成
            ObservableCollection<VmCodeNamePair<int?, string>> comboList = new ObservableCollection<VmCodeNamePair<int?, string>>();
            // The first entry has a null Code and an empty Name, so the bound combo always offers
            // a blank choice ahead of the filtered rows; a list with fewer than two entries
            // therefore holds no real choice, which the parent-list check further down relies on.
            VmCodeNamePair<int?, string> comboItem = new VmCodeNamePair<int?, string>();
            comboItem.Code = null;
            comboItem.Name = string.Empty;
            comboList.Add(comboItem);

            //空白用集計区分を初期化
            int?[] shukeiCodes = new int?[4] { null, null, null, null };

            //上位の集計区分
            for (var i = 0; i < shukei - 2; i++)
            {
                // Copies the selections of the combos for levels 1 to shukei-2, that is every
                // level above the parent, since the parent itself arrives as selectValue. For
                // shukei 5 this reads indices 0, 1 and 2; levels 1 and 2 copy nothing. A selection
                // that is not an int? becomes null.
                shukeiCodes[i] = kaikamokuShukeiComboBoxs[fromToKind][i].SelectedValue as int?;
            }

            //指示集計より上位の集計区分が選択されている場合は取得条件にセット
            switch (shukei)
            {
                // Level 1 has no parent, so selectValue is not used and every level-1 row is
                // listed.
                case 1:
                    shuckeiWhere = kamokuBrimenixKagamiList.Where(item => item.KAISO_KBN == shukei)
                                                      .OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 2:
                    shuckeiWhere = kamokuBrimenixKagamiList.Where(item => item.KAISO_KBN == shukei && item.SHUKEI_CD_KBN_1 == selectValue)
                                                      .OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                // An unselected upper level is matched against code 0 rather than null, through
                // the ?? 0.
                case 3:
                    shuckeiWhere = kamokuBrimenixKagamiList.Where(item => item.KAISO_KBN == shukei &&
                                                                    item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_2 == selectValue)
                                                      .OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 4:
                    shuckeiWhere = kamokuBrimenixKagamiList.Where(item => item.KAISO_KBN == shukei &&
                                                                    item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_3 == selectValue)
                                                      .OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 5:
                    shuckeiWhere = kamokuBrimenixKagamiList.Where(item => item.KAISO_KBN == shukei &&
                                                                    item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_3 == (shukeiCodes[2] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_4 == selectValue)
                                                      .OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 6:
                    shuckeiWhere = kamokuBrimenixKagamiList.Where(item => item.KAISO_KBN == shukei &&
                                                                    item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_3 == (shukeiCodes[2] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_4 == (shukeiCodes[3] ?? 0) &&
                                                                    item.SHUKEI_CD_KBN_5 == selectValue)
                                                      .OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
            }

            // adjustShukei - 1 below equals shukei - 2, the index of the parent level's combo
            // within the fromToKind group.
            var adjustShukei = shukei - 1;

            // Applies only to levels listed in adjustCodeShukeiKaibetsu, and only when no parent
            // value was passed.
            if (adjustCodeShukeiKaibetsu.Contains(shukei) && selectValue == null)
            {
                var upComList = kaikamokuShukeiComboBoxs[fromToKind][adjustShukei - 1].ItemsSource as ObservableCollection<VmCodeNamePair<int?, string>>;

                // A count below 2 means the parent list holds at most the blank entry built at the
                // top of this method, so the parent code is matched against 0 in place of
                // selectValue.
                if (upComList == null || upComList.Count < 2)
                {
                    switch (shukei)
                    {
                        case 4:
                            // 集計区分① ～ 集計区分③、集計区分④
                            shuckeiWhere = kamokuBrimenixKagamiList
                                .Where(item => item.KAISO_KBN == shukei &&
                                        item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0) &&
                                        item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0) &&
                                        item.SHUKEI_CD_KBN_3 == 0)
                                .OrderBy(item => item.KAISO_OUTPUT_JUN);
                            break;

                        // Example: shukei 5 with an empty level-4 combo keeps level-5 rows whose
                        // codes 1 to 3 equal the upper selections (or 0) and whose SHUKEI_CD_KBN_4
                        // is 0. A level in adjustCodeShukeiKaibetsu other than 4, 5 or 6 passes
                        // this switch with the earlier query unchanged.
                        case 5:
                            // 集計区分① ～ 集計区分③、集計区分④、集計区分⑤
                            shuckeiWhere = kamokuBrimenixKagamiList
                                .Where(item => item.KAISO_KBN == shukei &&
                                        item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0) &&
                                        item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0) &&
                                        item.SHUKEI_CD_KBN_3 == (shukeiCodes[2] ?? 0) &&
                                        item.SHUKEI_CD_KBN_4 == 0)
                                .OrderBy(item => item.KAISO_OUTPUT_JUN);

                            break;

                        case 6:
                            // 集計区分① ～ 集計区分③、集計区分④、集計区分⑤、事業区分⑥
                            shuckeiWhere = kamokuBrimenixKagamiList
                                .Where(item => item.KAISO_KBN == shukei &&
                                        item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0) &&
                                        item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0) &&
                                        item.SHUKEI_CD_KBN_3 == (shukeiCodes[2] ?? 0) &&
                                        item.SHUKEI_CD_KBN_4 == (shukeiCodes[3] ?? 0) &&
                                        item.SHUKEI_CD_KBN_5 == 0)
                                .OrderBy(item => item.KAISO_OUTPUT_JUN);

                            break;
                    }
                }
            }

            // The LINQ query is deferred and first runs here, reading the captured shukeiCodes and
            // selectValue, neither of which changes after it is built.
            foreach (var item in shuckeiWhere)
            {
                VmCodeNamePair<int?, string> shukeiItem = new VmCodeNamePair<int?, string>();
                // The code shown for a row is its own level's column, SHUKEI_CD_KBN_1 to _6 chosen
                // by shukei, while its name always comes from SHUKEI_SAIKASO_NM.
                switch (shukei)
                {
                    case 1: shukeiItem.Code = item.SHUKEI_CD_KBN_1; break;
                    case 2: shukeiItem.Code = item.SHUKEI_CD_KBN_2; break;
                    case 3: shukeiItem.Code = item.SHUKEI_CD_KBN_3; break;
                    case 4: shukeiItem.Code = item.SHUKEI_CD_KBN_4; break;
                    case 5: shukeiItem.Code = item.SHUKEI_CD_KBN_5; break;
                    case 6: shukeiItem.Code = item.SHUKEI_CD_KBN_6; break;
                }
                shukeiItem.Name = item.SHUKEI_SAIKASO_NM;
                comboList.Add(shukeiItem);
            }

            // Each call replaces the combo's items with a new collection; binding Name for display
            // and Code as the selected value makes SelectedValue yield the row's code, which the
            // copy loop near the top reads back as int? when this combo is a parent level.
            tgtCombo.ItemsSource = comboList;
            tgtCombo.DisplayMemberPath = "Name";
            tgtCombo.SelectedValuePath = "Code";
        }

        #endregion
    }
}
