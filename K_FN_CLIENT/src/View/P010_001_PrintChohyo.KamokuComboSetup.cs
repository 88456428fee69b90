/*
 * Sets up and maintains the cascading From/To combo box ranges of the two summary sections in this
 * print window, five levels for 科目別集計 and six for 科別科目別集計. setupComboBoxDictionary must run before
 * setupShukeiCodeSelection and the per-level setup helpers, because they look each combo box up in
 * the dictionaries it builds. Each level's list is filled from the code selected at the level
 * above. The saved value from printInf is reselected, or the first entry is used, and the chosen
 * code then flows on to the next level. The enable helpers turn a level on only when it has more
 * than one entry and the level above has a selection, graying its label otherwise, and adjustment
 * codes can make a level depend on the level two above.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using RALVELOR;
using System.Windows.Media;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region Private SetUp Method
        /// <summary>
        /// Builds both lookups keyed by false for the From boxes and true for the To boxes, where
        /// list index 0 is level 1, so a caller reads box N of a side as dictionary[side][N - 1];
        /// each call creates fresh dictionaries, so repeating it does not collide on the Add keys.
        /// </summary>
        private void setupComboBoxDictionary()
        {
            // 科目別集計
            kamokuShukeiComboBoxs = new Dictionary<bool, IList<KComboBox>>();
            kamokuShukeiComboBoxs.Add(
                false, new List<KComboBox> {
                    kamokuShukeiFrom1, kamokuShukeiFrom2, kamokuShukeiFrom3, kamokuShukeiFrom4, kamokuShukeiFrom5 });
            kamokuShukeiComboBoxs.Add(
                true, new List<KComboBox> {
                    kamokuShukeiTo1, kamokuShukeiTo2, kamokuShukeiTo3, kamokuShukeiTo4, kamokuShukeiTo5 });

            // 科別科目別集計
            kaikamokuShukeiComboBoxs = new Dictionary<bool, IList<KComboBox>>();
            kaikamokuShukeiComboBoxs.Add(
                false, new List<KComboBox> {
                    brimenixShukeiFrom1, brimenixShukeiFrom2, brimenixShukeiFrom3, brimenixShukeiFrom4, brimenixShukeiFrom5, brimenixShukeiFrom6 });
            kaikamokuShukeiComboBoxs.Add(
                true, new List<KComboBox> {
                    brimenixShukeiTo1, brimenixShukeiTo2, brimenixShukeiTo3, brimenixShukeiTo4, brimenixShukeiTo5, brimenixShukeiTo6 });
        }

        private void setupShukeiCodeSelection()
        {
            // code carries the selected code of the previous From level and newCode that of the
            // previous To level; both start null, so level 1 is filled with no parent code.
            int? code = null;
            int? newCode = null;

            // --------------------
            // 科目別集計
            // --------------------
            code = setupKamokuComboBox(1, code, printInf.KMK_SHU_RG_S1, false);
            // The From and To chains run independently. For example, if From level 1 ends up on
            // code 10, level 2's From list is built with 10 as its parent, while To level 2 is
            // built from whatever To level 1 selected.
            newCode = setupKamokuComboBox(1, newCode, printInf.KMK_SHU_RG_E1, true);
            code = setupKamokuComboBox(2, code, printInf.KMK_SHU_RG_S2, false);
            newCode = setupKamokuComboBox(2, newCode, printInf.KMK_SHU_RG_E2, true);
            code = setupKamokuComboBox(3, code, printInf.KMK_SHU_RG_S3, false);
            newCode = setupKamokuComboBox(3, newCode, printInf.KMK_SHU_RG_E3, true);
            code = setupKamokuComboBox(4, code, printInf.KMK_SHU_RG_S4, false);
            newCode = setupKamokuComboBox(4, newCode, printInf.KMK_SHU_RG_E4, true);
            code = setupKamokuComboBox(5, code, printInf.KMK_SHU_RG_S5, false);
            newCode = setupKamokuComboBox(5, newCode, printInf.KMK_SHU_RG_E5, true);

            // --------------------
            // 科別科目別集計
            // --------------------
            code = null;
            newCode = null;
            code = setupBrimenixKamokuComboBox(1, code, printInf.BRIMENIX_SHU_RG_S1, false);
            newCode = setupBrimenixKamokuComboBox(1, newCode, printInf.BRIMENIX_SHU_RG_E1, true);
            code = setupBrimenixKamokuComboBox(2, code, printInf.BRIMENIX_SHU_RG_S2, false);
            newCode = setupBrimenixKamokuComboBox(2, newCode, printInf.BRIMENIX_SHU_RG_E2, true);
            code = setupBrimenixKamokuComboBox(3, code, printInf.BRIMENIX_SHU_RG_S3, false);
            newCode = setupBrimenixKamokuComboBox(3, newCode, printInf.BRIMENIX_SHU_RG_E3, true);
            code = setupBrimenixKamokuComboBox(4, code, printInf.BRIMENIX_SHU_RG_S4, false);
            newCode = setupBrimenixKamokuComboBox(4, newCode, printInf.BRIMENIX_SHU_RG_E4, true);
            code = setupBrimenixKamokuComboBox(5, code, printInf.BRIMENIX_SHU_RG_S5, false);
            newCode = setupBrimenixKamokuComboBox(5, newCode, printInf.BRIMENIX_SHU_RG_E5, true);
            code = setupBrimenixKamokuComboBox(6, code, printInf.BRIMENIX_SHU_RG_S6, false);
            newCode = setupBrimenixKamokuComboBox(6, newCode, printInf.BRIMENIX_SHU_RG_E6, true);
        }

        /// <summary>
        /// shukei is the 1-based level and fromToKind picks From (false) or To (true). The list is
        /// filled with the parent code, then the saved selectCode is applied; the returned code is
        /// null when nothing could be selected, and that null becomes the next level's parent code.
        /// </summary>
        private int? setupKamokuComboBox(int shukei, int? code, int? selectCode, bool fromToKind)
        {
            KComboBox comboBox = this.kamokuShukeiComboBoxs[fromToKind][shukei - 1];
            getKamokuShukeihyoComboList(shukei, code, fromToKind, comboBox);
            var selectedItem = querySelectedItem(comboBox, selectCode);
            comboBox.SelectedItem = selectedItem;
            return selectedItem?.Code;
        }

        /// <summary>
        /// Same steps as setupKamokuComboBox, but against the 科別科目 dictionary and its own list
        /// builder, with levels 1 to 6.
        /// </summary>
        private int? setupBrimenixKamokuComboBox(int shukei, int? code, int? selectCode, bool fromToKind)
        {
            KComboBox comboBox = this.kaikamokuShukeiComboBoxs[fromToKind][shukei - 1];
            getBrimenixKamokuShukeihyoComboList(shukei, code, fromToKind, comboBox);
            var selectedItem = querySelectedItem(comboBox, selectCode);
            comboBox.SelectedItem = selectedItem;
            return selectedItem?.Code;
        }

        /// <summary>
        /// Returns the item whose Code equals code, else the first item, else null. For example,
        /// with codes 10, 20 and 30, asking for 20 gives 20, asking for 99 gives 10, and an empty
        /// list gives null. An ItemsSource of any other type also gives null.
        /// </summary>
        private VmCodeNamePair<int?, string> querySelectedItem(KComboBox comboBox, int? code)
        {
            var itemList = comboBox.ItemsSource as ObservableCollection<VmCodeNamePair<int?, string>>;
            if (itemList != null)
            {
                // 一致する科目を探す
                var selected = itemList.Where(x => x.Code == code).FirstOrDefault();
                if (selected != null)
                    return selected;
                // 見つからなかった場合は最初の値を返す
                if (itemList.Count > 0)
                    return itemList[0];
            }
            // 科目が一つもない場合は null を返す
            return null;
        }
        #endregion

        #region Private Method
        /// <summary>
        /// 科目コンボボックスの変更イベントの登録解除/登録を行う。
        /// </summary>
        /// <param name="register"> true:登録 / false:登録解除 </param>
        private void registerSelectionChangedEvent(bool register)
        {
            // 科目コンボボックスの変更イベントの登録解除
            SelectionChangedEventHandler handler = new SelectionChangedEventHandler(this.kamokuShukeiFromTo_SelectionChanged);
            // Removing before adding keeps a handler from being attached twice when this is called
            // repeatedly; the freshly created delegate still removes the earlier one because
            // delegates compare equal by target and method. Levels 1 to 4 of each side are listed
            // here.
            kamokuShukeiFrom1.SelectionChanged -= handler;
            kamokuShukeiFrom2.SelectionChanged -= handler;
            kamokuShukeiFrom3.SelectionChanged -= handler;
            kamokuShukeiFrom4.SelectionChanged -= handler;
            kamokuShukeiTo1.SelectionChanged -= handler;
            kamokuShukeiTo2.SelectionChanged -= handler;
            kamokuShukeiTo3.SelectionChanged -= handler;
            kamokuShukeiTo4.SelectionChanged -= handler;
            // With register false the listed boxes are left with no handler, so selection changes
            // made until the next register(true) call run no handler.
            if (register)
            {
                // 科目コンボボックスの変更イベントの登録
                kamokuShukeiFrom1.SelectionChanged += handler;
                kamokuShukeiFrom2.SelectionChanged += handler;
                kamokuShukeiFrom3.SelectionChanged += handler;
                kamokuShukeiFrom4.SelectionChanged += handler;
                kamokuShukeiTo1.SelectionChanged += handler;
                kamokuShukeiTo2.SelectionChanged += handler;
                kamokuShukeiTo3.SelectionChanged += handler;
                kamokuShukeiTo4.SelectionChanged += handler;
            }

            // 科別科目コンボボックスの変更イベントの登録解除
            SelectionChangedEventHandler handler2 = new SelectionChangedEventHandler(this.brimenixShukeiFromTo_SelectionChanged);
            // Same remove-then-add pattern for the 科別科目 boxes, covering levels 1 to 5 of each
            // side.
            brimenixShukeiFrom1.SelectionChanged -= handler2;
            brimenixShukeiFrom2.SelectionChanged -= handler2;
            brimenixShukeiFrom3.SelectionChanged -= handler2;
            brimenixShukeiFrom4.SelectionChanged -= handler2;
            brimenixShukeiFrom5.SelectionChanged -= handler2;
            brimenixShukeiTo1.SelectionChanged -= handler2;
            brimenixShukeiTo2.SelectionChanged -= handler2;
            brimenixShukeiTo3.SelectionChanged -= handler2;
            brimenixShukeiTo4.SelectionChanged -= handler2;
            brimenixShukeiTo5.SelectionChanged -= handler2;
            if (register)
            {
                // 科別科目コンボボックスの変更イベントの登録
                brimenixShukeiFrom1.SelectionChanged += handler2;
                brimenixShukeiFrom2.SelectionChanged += handler2;
                brimenixShukeiFrom3.SelectionChanged += handler2;
                brimenixShukeiFrom4.SelectionChanged += handler2;
                brimenixShukeiFrom5.SelectionChanged += handler2;
                brimenixShukeiTo1.SelectionChanged += handler2;
                brimenixShukeiTo2.SelectionChanged += handler2;
                brimenixShukeiTo3.SelectionChanged += handler2;
                brimenixShukeiTo4.SelectionChanged += handler2;
                brimenixShukeiTo5.SelectionChanged += handler2;
            }
        }

        /// <summary>
        /// 科目別集計・部位別集計に連動するオプションの活性化状態を再設定する。
        /// </summary>
        /// <param name="checkState"> true:活性 / false:非活性 </param>
        private void resetKamokubetsuBuibetsuRendoState(bool checkState)
        {
            this.kamokuOptionPanel.IsEnabled = checkState;
        }

        /// <summary>
        /// チェックボックスによる科目範囲の活性化状態を再設定する。
        /// </summary>
        /// <param name="checkState"> true:活性 / false:非活性 </param>
        /// <param name="setColor"> 文字色 </param>
        private void resetKamokubetsuShukeiRangeState(bool checkState, System.Windows.Media.Brush setColor)
        {
            // Level 1, its range signs and the start page always follow checkState and setColor
            // directly; only levels 2 to 5 depend on the branch below.
            this.kamokuShukeiFrom1.IsEnabled = checkState;
            this.kamokuShukeiTo1.IsEnabled = checkState;
            this.startPage2.IsEnabled = checkState;
            this.kamokuShukei1.Foreground = setColor;
            this.rangeSign3.Foreground = setColor;
            this.rangeSign4.Foreground = setColor;
            this.startPage2Lbl.Foreground = setColor;
            this.startPage2.Foreground = setColor;


            // When enabling, levels 2 to 5 are not simply switched on but judged by their contents
            // through setKamokubetsuShukeiRangeState; when disabling, every level is forced off
            // with setColor.
            if (checkState)
            {
                this.setKamokubetsuShukeiRangeState();
            }
            else
            {
                // These set IsEnabled and the label color directly rather than through
                // setEnabledState. A later enable run will therefore see the From boxes as
                // disabled and recolor any level it turns on with colorBlack.
                this.kamokuShukeiFrom2.IsEnabled = checkState;
                this.kamokuShukeiTo2.IsEnabled = checkState;
                this.kamokuShukei2.Foreground = setColor;
                this.kamokuShukeiFrom3.IsEnabled = checkState;
                this.kamokuShukeiTo3.IsEnabled = checkState;
                this.kamokuShukei3.Foreground = setColor;
                this.kamokuShukeiFrom4.IsEnabled = checkState;
                this.kamokuShukeiTo4.IsEnabled = checkState;
                this.kamokuShukei4.Foreground = setColor;
                this.kamokuShukeiFrom5.IsEnabled = checkState;
                this.kamokuShukeiTo5.IsEnabled = checkState;
                this.kamokuShukei5.Foreground = setColor;
            }
        }

        /// <summary>
        /// チェックボックスによる科別科目範囲の活性化状態を再設定する。
        /// </summary>
        /// <param name="checkState"> true:活性 / false:非活性 </param>
        /// <param name="setColor"> 文字色 </param>
        private void resetKaikamokubetsuShukeiRangeState(bool checkState, System.Windows.Media.Brush setColor)
        {
            // Level 1 and the start page of the 科別科目 section follow checkState and setColor
            // directly, as in the 科目 version.
            this.brimenixShukeiFrom1.IsEnabled = checkState;
            this.brimenixShukeiTo1.IsEnabled = checkState;
            this.startPage3.IsEnabled = checkState;
            this.brimenixShukei1.Foreground = setColor;
            this.rangeSign9.Foreground = setColor;
            this.startPage3Lbl.Foreground = setColor;
            this.startPage3.Foreground = setColor;

            // Enabling judges levels 2 to 6 by their contents; disabling forces them all off with
            // setColor.
            if (checkState)
            {
                this.setKaikamokubetsuShukeiRangeState();
            }
            else
            {
                this.brimenixShukeiFrom2.IsEnabled = checkState;
                this.brimenixShukeiTo2.IsEnabled = checkState;
                this.brimenixShukei2.Foreground = setColor;
                this.brimenixShukeiFrom3.IsEnabled = checkState;
                this.brimenixShukeiTo3.IsEnabled = checkState;
                this.brimenixShukei3.Foreground = setColor;
                this.brimenixShukeiFrom4.IsEnabled = checkState;
                this.brimenixShukeiTo4.IsEnabled = checkState;
                this.brimenixShukei4.Foreground = setColor;
                this.brimenixShukeiFrom5.IsEnabled = checkState;
                this.brimenixShukeiTo5.IsEnabled = checkState;
                this.brimenixShukei5.Foreground = setColor;
                this.brimenixShukeiFrom6.IsEnabled = checkState;
                this.brimenixShukeiTo6.IsEnabled = checkState;
                this.brimenixShukei6.Foreground = setColor;
            }
        }

        /// <summary>
        /// 科目範囲の活性化状態を設定する。
        /// </summary>
        private void setKamokubetsuShukeiRangeState()
        {
            // Level n is judged against level n - 1 on the same side. For example, state3 is true
            // if From3 has more than one entry and From2 has a selection, or if the same holds for
            // To3 and To2.
            bool state2 = queryEnabledState(kamokuShukeiFrom2, kamokuShukeiFrom1, kamokuShukeiTo2, kamokuShukeiTo1);
            bool state3 = queryEnabledState(kamokuShukeiFrom3, kamokuShukeiFrom2, kamokuShukeiTo3, kamokuShukeiTo2);
            bool state4 = queryEnabledState(kamokuShukeiFrom4, kamokuShukeiFrom3, kamokuShukeiTo4, kamokuShukeiTo3);
            bool state5 = queryEnabledState(kamokuShukeiFrom5, kamokuShukeiFrom4, kamokuShukeiTo5, kamokuShukeiTo4);
            // A positive adjustment makes level 4 depend on level 2 instead of level 3, replacing
            // the state4 computed just above.
            if (adjustCodeShukeiKamokubetsu > 0)
            {
                state4 = queryEnabledState(kamokuShukeiFrom4, kamokuShukeiFrom2, kamokuShukeiTo4, kamokuShukeiTo2);
            }
            setEnabledState(state2, kamokuShukei2, kamokuShukeiFrom2, kamokuShukeiTo2);
            setEnabledState(state3, kamokuShukei3, kamokuShukeiFrom3, kamokuShukeiTo3);
            setEnabledState(state4, kamokuShukei4, kamokuShukeiFrom4, kamokuShukeiTo4);
            setEnabledState(state5, kamokuShukei5, kamokuShukeiFrom5, kamokuShukeiTo5);
        }

        /// <summary>
        /// 科別科目範囲の活性化状態を設定する。
        /// </summary>
        private void setKaikamokubetsuShukeiRangeState()
        {
            bool state2 = queryEnabledState(brimenixShukeiFrom2, brimenixShukeiFrom1, brimenixShukeiTo2, brimenixShukeiTo1);
            bool state3 = queryEnabledState(brimenixShukeiFrom3, brimenixShukeiFrom2, brimenixShukeiTo3, brimenixShukeiTo2);
            bool state4 = queryEnabledState(brimenixShukeiFrom4, brimenixShukeiFrom3, brimenixShukeiTo4, brimenixShukeiTo3);
            bool state5 = queryEnabledState(brimenixShukeiFrom5, brimenixShukeiFrom4, brimenixShukeiTo5, brimenixShukeiTo4);
            bool state6 = queryEnabledState(brimenixShukeiFrom6, brimenixShukeiFrom5, brimenixShukeiTo6, brimenixShukeiTo5);
            // Each code 4, 5 or 6 makes that level depend on the level two above it instead of the
            // one directly above. Any other value changes nothing, and a repeated code only
            // recomputes the same state.
            foreach (int adjustCode in adjustCodeShukeiKaibetsu)
            {
                switch (adjustCode)
                {
                    case 4:
                        state4 = queryEnabledState(brimenixShukeiFrom4, brimenixShukeiFrom2, brimenixShukeiTo4, brimenixShukeiTo2);
                        break;
                    case 5:
                        state5 = queryEnabledState(brimenixShukeiFrom5, brimenixShukeiFrom3, brimenixShukeiTo5, brimenixShukeiTo3);
                        break;
                    case 6:
                        state6 = queryEnabledState(brimenixShukeiFrom6, brimenixShukeiFrom4, brimenixShukeiTo6, brimenixShukeiTo4);
                        break;
                }
            }
            setEnabledState(state2, brimenixShukei2, brimenixShukeiFrom2, brimenixShukeiTo2);
            setEnabledState(state3, brimenixShukei3, brimenixShukeiFrom3, brimenixShukeiTo3);
            setEnabledState(state4, brimenixShukei4, brimenixShukeiFrom4, brimenixShukeiTo4);
            setEnabledState(state5, brimenixShukei5, brimenixShukeiFrom5, brimenixShukeiTo5);
            setEnabledState(state6, brimenixShukei6, brimenixShukeiFrom6, brimenixShukeiTo6);
        }

        /// <summary>
        /// 範囲の開始・終了のいずれかに選択肢があるかを判定する。
        /// </summary>
        private bool queryEnabledState(KComboBox frComboBox, KComboBox fpComboBox, KComboBox toComboBox, KComboBox tpComboBox)
        {
            // Either side is enough: the level is enabled if its From pair or its To pair
            // qualifies.
            return hasComboItem(frComboBox, fpComboBox) || hasComboItem(toComboBox, tpComboBox);
        }

        /// <summary>
        /// コンボボックスに選択肢があり、前段が選択済みかを判定する。
        /// </summary>
        private bool hasComboItem(KComboBox cComboBox, KComboBox pComboBox)
        {
            var itemList = cComboBox.ItemsSource as ObservableCollection<VmCodeNamePair<int?, string>>;
            // More than one entry is required, so a list holding a single entry counts as having
            // no choice. For example, Count 1 gives false even when the parent is selected, and a
            // null SelectedValue on the parent also gives false.
            return itemList != null && itemList.Count > 1 && pComboBox.SelectedValue != null;
        }

        /// <summary>
        /// 範囲の活性化状態と文字色を設定する。
        /// </summary>
        private void setEnabledState(bool setState, KLabel label, KComboBox frComboBox, KComboBox toComboBox)
        {
            // Only the From box's current state is compared, and the To box and the label simply
            // follow it. When From already matches setState, nothing is touched, including the
            // label color.
            if (frComboBox.IsEnabled != setState)
            {
                frComboBox.IsEnabled = setState;
                toComboBox.IsEnabled = setState;
                // A new brush is built on each change from colorBlack or colorGray, depending on
                // the new state.
                label.Foreground = new SolidColorBrush(setState ? colorBlack : colorGray);
            }
        }
        #endregion

        /// <summary>
        /// Private auto-properties, so only members of this class can read or set them.
        /// </summary>
        private C010_001_ProcessMenu processMenu { get; set; }

        private string kaibetsuKamokubetuTitle { get; set; }
    }
}
