/*
 * Sets up a report-printing window and handles its main events. On load it binds each range and
 * category combo box to one of several shared lists, runs the summary-combo setup and
 * linked-change setup, and then binds the window to printInf and fills the screen from it.
 * Switching tabs is allowed only when input validation passes; a failed check sends the user back
 * to the last accepted tab. Select-all and clear-all buttons toggle the report checkboxes, and
 * clear-all also resets the start pages in printInf to 1. Changing a level of the kamokuShukei
 * cascade rebuilds the next level's list and selects its first entry.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using SOLREMEX.DataObject.ViewModel;
using RALVELOR;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow {
        #region 初期化(イベント登録)

        /// <summary>
        /// Every From/To pair below shares one list instance, so both ends of a range always offer
        /// the same choices. Code/Name lists show Name and return Code as SelectedValue. The HANYO
        /// lists show HANYO_NM and return HANYO_MEISHO_KBN. Changing a path string to a property
        /// that the item type lacks gives no compile error; the combo just shows or returns
        /// nothing.
        /// </summary>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e) {
            //日付出力種別
            this.dateTypeSelect.ItemsSource = this.dateTypeList;
            // Display and value paths are both HANYO_NM, so SelectedValue for this combo is the
            // displayed name itself, not a code.
            this.dateTypeSelect.DisplayMemberPath = "HANYO_NM";
            this.dateTypeSelect.SelectedValuePath = "HANYO_NM";
            this.printDate.SelectedDateFormat = DatePickerFormat.Short;

            // The print date starts as today's date, with the time part at midnight, every time
            // the window loads. Any date held in printInf is applied later by
            // setupScreenFromPrintInf.
            this.printDate.SelectedDate = DateTime.Today;

            //印刷する帳票タブ
            //集計表
            this.shiageKbnFrom1.ItemsSource = this.shiageKbnList;
            // From and To read the same shiageKbnList, so a From value and a To value can be
            // compared by their Code.
            this.shiageKbnFrom1.DisplayMemberPath = "Name";
            this.shiageKbnFrom1.SelectedValuePath = "Code";

            this.shiageKbnTo1.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo1.DisplayMemberPath = "Name";
            this.shiageKbnTo1.SelectedValuePath = "Code";

            // This combo is bound to the same field as every other use of outputSuryoList, just
            // without the this. prefix. Its value path is HANYO_MEISHO_KBN, like the other
            // HANYO-based combos.
            this.suryo.ItemsSource = outputSuryoList;
            this.suryo.DisplayMemberPath = "HANYO_NM";
            this.suryo.SelectedValuePath = "HANYO_MEISHO_KBN";

            //建具コピー
            this.shiageKbnFrom2.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom2.DisplayMemberPath = "Name";
            this.shiageKbnFrom2.SelectedValuePath = "Code";

            this.shiageKbnTo2.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo2.DisplayMemberPath = "Name";
            this.shiageKbnTo2.SelectedValuePath = "Code";

            this.naigaiCombo1.ItemsSource = this.naigaiList;
            this.naigaiCombo1.DisplayMemberPath = "HANYO_NM";
            // naigaiCombo1 and naigaiCombo7 use naigaiList, naigaiCombo2 and naigaiCombo8 use
            // naigaiZList, 3 to 6 use naigaiKList, and 9 uses naigaiTList. Check which list a tab
            // needs before copying a block from another tab.
            this.naigaiCombo1.SelectedValuePath = "HANYO_MEISHO_KBN";

            this.buiFrom1.ItemsSource = this.buiList;
            this.buiFrom1.DisplayMemberPath = "Name";
            this.buiFrom1.SelectedValuePath = "Code";

            this.buiTo1.ItemsSource = this.buiList;
            this.buiTo1.DisplayMemberPath = "Name";
            this.buiTo1.SelectedValuePath = "Code";

            //建具明細
            this.shiageKbnFrom3.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom3.DisplayMemberPath = "Name";
            this.shiageKbnFrom3.SelectedValuePath = "Code";

            this.shiageKbnTo3.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo3.DisplayMemberPath = "Name";
            this.shiageKbnTo3.SelectedValuePath = "Code";

            // naigaiCombo2 reads naigaiZList rather than the naigaiList used by naigaiCombo1, so
            // the two tabs can offer different choices.
            this.naigaiCombo2.ItemsSource = this.naigaiZList;
            this.naigaiCombo2.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo2.SelectedValuePath = "HANYO_MEISHO_KBN";

            //幅木集計
            this.shiageKbnFrom4.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom4.DisplayMemberPath = "Name";
            this.shiageKbnFrom4.SelectedValuePath = "Code";

            this.shiageKbnTo4.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo4.DisplayMemberPath = "Name";
            this.shiageKbnTo4.SelectedValuePath = "Code";

            //台所ｸﾛｰｾﾞｯﾄ 集計
            this.shiageKbnFrom5.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom5.DisplayMemberPath = "Name";
            this.shiageKbnFrom5.SelectedValuePath = "Code";

            this.shiageKbnTo5.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo5.DisplayMemberPath = "Name";
            this.shiageKbnTo5.SelectedValuePath = "Code";

            this.naigaiCombo3.ItemsSource = this.naigaiKList;
            this.naigaiCombo3.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo3.SelectedValuePath = "HANYO_MEISHO_KBN";

            //そで壁 集計
            this.shiageKbnFrom6.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom6.DisplayMemberPath = "Name";
            this.shiageKbnFrom6.SelectedValuePath = "Code";

            this.shiageKbnTo6.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo6.DisplayMemberPath = "Name";
            this.shiageKbnTo6.SelectedValuePath = "Code";

            this.naigaiCombo4.ItemsSource = this.naigaiKList;
            this.naigaiCombo4.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo4.SelectedValuePath = "HANYO_MEISHO_KBN";

            //部材別材料集計
            this.bunruiFrom.ItemsSource = this.bunruiList;
            this.bunruiFrom.DisplayMemberPath = "HANYO_NM";
            this.bunruiFrom.SelectedValuePath = "HANYO_MEISHO_KBN";

            this.bunruiTo.ItemsSource = this.bunruiList;
            this.bunruiTo.DisplayMemberPath = "HANYO_NM";
            this.bunruiTo.SelectedValuePath = "HANYO_MEISHO_KBN";

            this.shiageKbnFrom7.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom7.DisplayMemberPath = "Name";
            this.shiageKbnFrom7.SelectedValuePath = "Code";

            this.shiageKbnTo7.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo7.DisplayMemberPath = "Name";
            this.shiageKbnTo7.SelectedValuePath = "Code";

            this.naigaiCombo5.ItemsSource = this.naigaiKList;
            this.naigaiCombo5.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo5.SelectedValuePath = "HANYO_MEISHO_KBN";

            this.shiageKbnFrom8.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom8.DisplayMemberPath = "Name";
            this.shiageKbnFrom8.SelectedValuePath = "Code";

            this.shiageKbnTo8.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo8.DisplayMemberPath = "Name";
            this.shiageKbnTo8.SelectedValuePath = "Code";

            this.naigaiCombo6.ItemsSource = this.naigaiKList;
            this.naigaiCombo6.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo6.SelectedValuePath = "HANYO_MEISHO_KBN";

            //建具部材別
            this.shiageKbnFrom9.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom9.DisplayMemberPath = "Name";
            this.shiageKbnFrom9.SelectedValuePath = "Code";

            this.shiageKbnTo9.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo9.DisplayMemberPath = "Name";
            this.shiageKbnTo9.SelectedValuePath = "Code";

            this.naigaiCombo7.ItemsSource = this.naigaiList;
            this.naigaiCombo7.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo7.SelectedValuePath = "HANYO_MEISHO_KBN";

            this.shiageKbnFrom10.ItemsSource = this.shiageKbnList;
            this.shiageKbnFrom10.DisplayMemberPath = "Name";
            this.shiageKbnFrom10.SelectedValuePath = "Code";

            this.shiageKbnTo10.ItemsSource = this.shiageKbnList;
            this.shiageKbnTo10.DisplayMemberPath = "Name";
            this.shiageKbnTo10.SelectedValuePath = "Code";

            this.naigaiCombo8.ItemsSource = this.naigaiZList;
            this.naigaiCombo8.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo8.SelectedValuePath = "HANYO_MEISHO_KBN";

            //面集建具コピー
            this.buiFrom2.ItemsSource = buiList;
            this.buiFrom2.DisplayMemberPath = "Name";
            this.buiFrom2.SelectedValuePath = "Code";

            this.buiTo2.ItemsSource = buiList;
            this.buiTo2.DisplayMemberPath = "Name";
            this.buiTo2.SelectedValuePath = "Code";

            this.naigaiCombo9.ItemsSource = this.naigaiTList;
            this.naigaiCombo9.DisplayMemberPath = "HANYO_NM";
            this.naigaiCombo9.SelectedValuePath = "HANYO_MEISHO_KBN";
            #endregion

            #region 印刷する集計表の集計コンボボックス設定
            // Runs only after every ItemsSource above has been assigned, so the summary combo
            // setup starts from combos that are already populated.
            this.shukeiComboSetei();

            #endregion

            #region SelectionChanged用の初期処理
            // The adjust flags and the combo dictionary are prepared before codes are selected.
            // The linked-change events are registered only after that initial selection, so the
            // first codes are set before those handlers are attached.
            this.setupShukeiCodeAdjustFlags();
            this.setupComboBoxDictionary();
            //集計コンボボックスにコードを設定
            this.setupShukeiCodeSelection();
            //集計コンボボックスに連動変更イベントを登録
            this.registerSelectionChangedEvent(register: true);
            #endregion
            // バインド
            this.DataContext = printInf;
            // Runs after DataContext points at printInf, so the screen is filled while the
            // bindings already target the same object that the handlers below change.
            this.setupScreenFromPrintInf();

        }

        /// <summary>
        /// タブを切り替えたときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KFnTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // SelectionChanged is a bubbling routed event, so changes in combo boxes inside the
            // tabs also arrive here. Only changes raised by tabControl itself go through the tab
            // logic.
            if (!e.Source.Equals(this.tabControl)) {
                return;
            }
            //エラーチェック
            if (this.initFlg && !this.itemCheck(true)) {
                this.tabControl.SelectedCancelItem(this.selectTab);
                return;
            }
            if (!this.initFlg) {
                this.initFlg = true;
            }
            // Index 0 is recorded as printChohyo1 and any other index as printChohyo2. That
            // recorded tab is the one restored on the next failed check.
            if (this.tabControl.SelectedIndex == 0) {
                this.selectTab = this.printChohyo1;
                return;
            }
            this.selectTab = this.printChohyo2;
        }

        /// <summary>
        /// 印刷順設定をクリックしたときのイベント
        /// </summary>
        /// <param name="sender">イベントの発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void printJunSetei_Click(object sender, RoutedEventArgs e) {
            // calcOption and printJunSeteiInf are passed by ref, so after the call these fields
            // may hold values set by the order-setting screen.
            P010_002_PrintOrderChouhyouIshiki.Execute(this, printInf, kaibetsuKamokubetuTitle, ref calcOption, ref printJunSeteiInf);
        }

        /// <summary>
        /// 終了をクリックしたときのイベントの処理
        /// </summary>
        /// <param name="sender">イベントの発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void end_Click(object sender, RoutedEventArgs e) {
            // Only closes the window. Nothing here writes printInf or the order settings back
            // anywhere.
            this.Close();
        }
        #region 全選択、全解除のクリックイベント
        /// <summary>
        /// 全選択ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void allSelect_Click(object sender, RoutedEventArgs e) {
            // Checks the report checkboxes only. The hani checkboxes keep their state, while
            // clear-all unchecks them as well.
            this.buiBetsuSiryo.IsChecked = true;
            this.kamokubetsuShukei.IsChecked = true;
            this.kaikamokubetsuShukei.IsChecked = true;
            this.buiBetsuShukei.IsChecked = true;
            this.shiageKeisansho.IsChecked = true;
            this.shiageHeyaSuryoHikaku.IsChecked = true;
            this.tateguHontaiShukei.IsChecked = true;
            this.tateguShukei.IsChecked = true;
            this.tateguKaibetsuShukei.IsChecked = true;
            this.tateguKeisansho.IsChecked = true;
            this.mokuzaiShukei.IsChecked = true;
            this.mokuzaiKeisansho.IsChecked = true;
            this.shiageList.IsChecked = true;
            this.shiageHyo.IsChecked = true;
            this.errorList.IsChecked = true;
        }
        /// <summary>
        /// 全解除ボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void allReset_Click(object sender, RoutedEventArgs e) {
            // Clears each report checkbox together with the hani checkbox listed right after it,
            // then resets the start pages below.
            this.buiBetsuSiryo.IsChecked = false;
            this.hani1.IsChecked = false;
            this.kamokubetsuShukei.IsChecked = false;
            this.hani2.IsChecked = false;
            this.kaikamokubetsuShukei.IsChecked = false;
            this.hani3.IsChecked = false;
            this.buiBetsuShukei.IsChecked = false;
            this.hani4.IsChecked = false;
            this.shiageKeisansho.IsChecked = false;
            this.hani5.IsChecked = false;
            this.shiageHeyaSuryoHikaku.IsChecked = false;
            this.hani6.IsChecked = false;
            this.tateguHontaiShukei.IsChecked = false;
            this.hani7.IsChecked = false;
            this.tateguShukei.IsChecked = false;
            this.hani8.IsChecked = false;
            this.tateguKaibetsuShukei.IsChecked = false;
            this.hani9.IsChecked = false;
            this.tateguKeisansho.IsChecked = false;
            this.hani10.IsChecked = false;
            this.mokuzaiShukei.IsChecked = false;
            this.hani11.IsChecked = false;
            this.mokuzaiKeisansho.IsChecked = false;
            this.hani12.IsChecked = false;
            this.shiageList.IsChecked = false;
            this.hani13.IsChecked = false;
            this.shiageHyo.IsChecked = false;
            this.hani14.IsChecked = false;
            this.errorList.IsChecked = false;

            //該当帳票を印刷する範囲  印刷する頁[From]の設定
            printInf.BUI_SR_S_PAGE = 1;
            // The start page of each report is set back to 1 through printInf, the object the
            // window is bound to.
            printInf.KMK_SHU_S_PAGE = 1;
            printInf.BRIMENIX_SHU_S_PAGE = 1;
            printInf.BUI_SHU_S_PAGE = 1;
            printInf.SAG_KEI_S_PAGE = 1;
            printInf.SAG_CMP_S_PAGE = 1;
            printInf.TAT_H_SHU_S_PAGE = 1;
            printInf.TAT_BRIMENIX_SHU_S_PAGE = 1;
            printInf.TAT_BRIMENIX_SHU_S_PAGE = 1;
            printInf.TAT_KEI_S_PAGE = 1;
            printInf.MOK_SHU_S_PAGE = 1;
            printInf.MOK_KEI_S_PAGE = 1;
            printInf.SAG_LIST_RG_S_PAGE = 1;
            printInf.SAG_HYO_S_PAGE = 1;
            printInf.BUI_HEYA_SHU_S_PAGE = 1;
        }
        #endregion

        #region 印刷順設定以外のタブのコンボボックスの挙動設定

        /// <summary>
        /// 集計表、建具明細のコンボボックスの集計コードから集計コードを取得し
        /// 県内工事費内訳表のコンボボックスの生成設定を呼び出す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kamokuShukeiFromTo_SelectionChanged(object sender, SelectionChangedEventArgs e) {

            // nextIndex stays null for any sender name the switch does not list, which ends the
            // handler early. kamokuShukeiFrom5 and To5 are not listed, so level 5 is the end of
            // the cascade.
            int? nextIndex = null;
            // This placeholder is replaced in every matched case and is never used when no case
            // matches.
            KComboBox nextCombo = new KComboBox();
            // Set to true only for To combos and passed unchanged to getKamokuShukeihyoComboList.
            bool minus1Flg = false;
            // Each level feeds the next level on the same side. For example, kamokuShukeiTo2 gives
            // nextCombo = kamokuShukeiTo3, nextIndex = 3 and minus1Flg = true, while
            // kamokuShukeiFrom2 gives From3, 3 and false.
            switch (((KComboBox)sender).Name) {
                case "kamokuShukeiFrom1":
                    nextCombo = this.kamokuShukeiFrom2;
                    nextIndex = 2;
                    break;
                case "kamokuShukeiTo1":
                    nextCombo = this.kamokuShukeiTo2;
                    nextIndex = 2;
                    minus1Flg = true;
                    break;
                case "kamokuShukeiFrom2":
                    nextCombo = this.kamokuShukeiFrom3;
                    nextIndex = 3;
                    break;
                case "kamokuShukeiTo2":
                    nextCombo = this.kamokuShukeiTo3;
                    nextIndex = 3;
                    minus1Flg = true;
                    break;
                case "kamokuShukeiFrom3":
                    nextCombo = this.kamokuShukeiFrom4;
                    nextIndex = 4;
                    break;
                case "kamokuShukeiTo3":
                    nextCombo = this.kamokuShukeiTo4;
                    nextIndex = 4;
                    minus1Flg = true;
                    break;
                case "kamokuShukeiFrom4":
                    nextCombo = this.kamokuShukeiFrom5;
                    nextIndex = 5;
                    break;
                case "kamokuShukeiTo4":
                    nextCombo = this.kamokuShukeiTo5;
                    nextIndex = 5;
                    minus1Flg = true;
                    break;
            }
            // Stops here before any cast or rebuild when the sender is not part of the cascade.
            if (!nextIndex.HasValue) {
                return;
            }

            int? tmpCode = null;

            // When nothing is selected, tmpCode stays null and the next level's list is rebuilt
            // with a null code.
            if (((KComboBox)sender).SelectedItem != null) {
                // The selected item must be a VmCodeNamePair<int?, string>. Any other item type
                // throws InvalidCastException at this cast.
                tmpCode = ((VmCodeNamePair<int?, string>)((KComboBox)sender).SelectedItem).Code;
            }
            //１つ下のコンボボックスに現在のコードのひとつ下のコードを設定
            getKamokuShukeihyoComboList(nextIndex.Value, tmpCode, minus1Flg, nextCombo);
            // 科目別集計Toの制御
            this.setKamokubetsuShukeiRangeState();
            //科目別集計表のコンボボックスの１つ下のコンボボックスの先頭の項目を初期値に設定する
            //DinamicComboBoxから呼び出し元のコンボボックスのコード設定で連動変更イベントが作動するので、
            //スタックオーバーフローが発生する可能性があるため、下記処理を入れている
            var nextList = nextCombo.ItemsSource as ObservableCollection<VmCodeNamePair<int?, string>>;
            // The as-cast yields null when nextCombo holds another collection type, and an empty
            // list gives nothing to pick; in both cases no selection is made. If this handler is
            // attached to nextCombo, choosing nextList[0] raises its SelectionChanged and repeats
            // the rebuild one level lower, down to level 5.
            if (nextList != null && nextList.Count > 0) {
                nextCombo.SelectedItem = nextList[0];
            }

        }
        #endregion
    }
}
