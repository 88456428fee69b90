using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IP = IG_CLIENT_CUSTOM;
using FP = K_FN_CLIENT;
using SOLREMEX.DataObject.ViewModel;
using System.Collections.Generic;
using RALVELOR;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010-001-PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 勘定科目別集計コンボボックスリスト

        /// <summary>
        /// 勘定科目別集計コンボボックスリストの取得
        /// </summary>
        /// <param name="shukei">集計数</param>
        /// <param name="selectValue">フォーカス対象</param>
        /// <param name="fromToKind">開始の指定</param>
        private void getKamokuShukeihyoComboList(int shukei, int? selectValue, bool fromToKind, KComboBox tgtCombo)
        {
            IEnumerable<UdtKamokuKagamiInf> items = null;
            ObservableCollection<VmCodeNamePair<int?, string>> kamokuShukeiList =
                new ObservableCollection<VmCodeNamePair<int?, string>>();
            VmCodeNamePair<int?, string> comboBlank = new VmCodeNamePair<int?, string>();
            comboBlank.Code = null;
            comboBlank.Name = string.Empty;
            kamokuShukeiList.Add(comboBlank);

            int?[] shukeiCodes = { null, null, null };
            for (int i = 0; i < (shukei - 2); i++)
            {
                shukeiCodes[i] =
                    kamokuShukeiComboBoxs[fromToKind][i].SelectedValue as int?;
            }

            switch (shukei)
            {
                case 1:
                    items = this.kamokuKagamiList.Where(
                        item => item.KAISO_KBN == shukei).OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 2:
                    items = this.kamokuKagamiList.Where(
                        item => item.KAISO_KBN == shukei && item.SHUKEI_CD_KBN_1 == selectValue).OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 3:
                    items = this.kamokuKagamiList.Where(
                        item => item.KAISO_KBN == shukei
                               && item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0)
                               && item.SHUKEI_CD_KBN_2 == selectValue).OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 4:
                    items = this.kamokuKagamiList.Where(
                        item => item.KAISO_KBN == shukei
                               && item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0)
                               && item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0)
                               && item.SHUKEI_CD_KBN_3 == selectValue).OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
                case 5:
                    items = this.kamokuKagamiList.Where(
                        item => item.KAISO_KBN == shukei
                               && item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0)
                               && item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0)
                               && item.SHUKEI_CD_KBN_3 == (shukeiCodes[2] ?? 0)
                               && item.SHUKEI_CD_KBN_4 == selectValue).OrderBy(item => item.KAISO_OUTPUT_JUN);
                    break;
            }

            if (adjustCodeShukeiKamokubetsu > 0 && adjustCodeShukeiKamokubetsu == shukei && !selectValue.HasValue)
            {
                //判定用の(3番目のコンボ)の(前の)インデックス
                int prevShukei = shukei - 1;

                //判定用の(2番目のコンボ)のリスト[0] はブランクの+1した2件目を判定
                ObservableCollection<VmCodeNamePair<int?, string>> vmCodeNameList =
                    this.kamokuShukeiComboBoxs[fromToKind][prevShukei - 1].ItemsSource as ObservableCollection<VmCodeNamePair<int?, string>>;
                //2番目のが2件目がある場合の3番目のコンボリストには科目別集計表で表示する科目情報を格納しない為のif文
                if (vmCodeNameList == null || vmCodeNameList.Count < 2)
                {
                    items = kamokuKagamiList.Where(
                            item => item.KAISO_KBN == shukei
                                   && item.SHUKEI_CD_KBN_1 == (shukeiCodes[0] ?? 0)
                                   && item.SHUKEI_CD_KBN_2 == (shukeiCodes[1] ?? 0)
                                   && item.SHUKEI_CD_KBN_3 == 0).OrderBy(item => item.KAISO_OUTPUT_JUN);
                }
            }

            foreach (UdtKamokuKagamiInf item in items)
            {
                VmCodeNamePair<int?, string> data = new VmCodeNamePair<int?, string>();
                switch (shukei)
                {
                    case 1:
                        data.Code = item.SHUKEI_CD_KBN_1;
                        break;
                    case 2:
                        data.Code = item.SHUKEI_CD_KBN_2;
                        break;
                    case 3:
                        data.Code = item.SHUKEI_CD_KBN_3;
                        break;
                    case 4:
                        data.Code = item.SHUKEI_CD_KBN_4;
                        break;
                    case 5:
                        data.Code = item.SHUKEI_CD_KBN_5;
                        break;
                }
                data.Name = item.SHUKEI_SAIKASO_NM;
                kamokuShukeiList.Add(data);
            }
            tgtCombo.ItemsSource = kamokuShukeiList;
            tgtCombo.DisplayMemberPath = "Name";
            tgtCombo.SelectedValuePath = "Code";
        }
        #endregion

        #region コンボボックスのイベント

        /// <summary>
        /// 貸借対照表 開始集計・終了集計 項目変更イベント
        /// 次の集計のコンボボックスに値に連動した選択肢を表示する
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">SelectionChangedイベント</param>
        private void brimenixShukeiFromTo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int? nextShukei = null;
            KComboBox tgtCombo = (KComboBox)sender;
            KComboBox nextCombo = new KComboBox();
            bool fromToKind = false;

            //貸借対照表 開始集計、終了集計の切替
            switch (((KComboBox)sender).Name)
            {
                case "brimenixShukeiFrom1":
                    nextCombo = this.brimenixShukeiFrom2;
                    nextShukei = 2;
                    break;
                case "brimenixShukeiTo1":
                    nextCombo = this.brimenixShukeiTo2;
                    nextShukei = 2;
                    fromToKind = true;
                    break;
                case "brimenixShukeiFrom2":
                    nextCombo = this.brimenixShukeiFrom3;
                    nextShukei = 3;
                    break;
                case "brimenixShukeiTo2":
                    nextCombo = this.brimenixShukeiTo3;
                    nextShukei = 3;
                    fromToKind = true;
                    break;
                case "brimenixShukeiFrom3":
                    nextCombo = this.brimenixShukeiFrom4;
                    nextShukei = 4;
                    break;
                case "brimenixShukeiTo3":
                    nextCombo = this.brimenixShukeiTo4;
                    nextShukei = 4;
                    fromToKind = true;
                    break;
                case "brimenixShukeiFrom4":
                    nextCombo = this.brimenixShukeiFrom5;
                    nextShukei = 5;
                    break;
                case "brimenixShukeiTo4":
                    nextCombo = this.brimenixShukeiTo5;
                    nextShukei = 5;
                    fromToKind = true;
                    break;
                case "brimenixShukeiFrom5":
                    nextCombo = this.brimenixShukeiFrom6;
                    nextShukei = 6;
                    break;
                case "brimenixShukeiTo5":
                    nextCombo = this.brimenixShukeiTo6;
                    nextShukei = 6;
                    fromToKind = true;
                    break;
            }

            if (!nextShukei.HasValue)
            {
                return;
            }

            int? selectedValue = null;
            if (tgtCombo.SelectedItem != null)
            {
                selectedValue = ((VmCodeNamePair<int?, string>)tgtCombo.SelectedItem).Code;
            }

            //次コンボの選択肢として、科目ツリーコンボを作成
            this.getBrimenixKamokuShukeihyoComboList(nextShukei.Value, selectedValue, fromToKind, nextCombo);

            //前後のコンボが入力が無い場合に押下不可にする処理
            this.setKaikamokubetsuShukeiRangeState();

            //前後コンボで1件目のデータを選択状態に
            ObservableCollection<VmCodeNamePair<int?, string>> nextList =
                nextCombo.ItemsSource as ObservableCollection<VmCodeNamePair<int?, string>>;
            if (nextList != null && nextList.Count > 0)
            {
                nextCombo.SelectedItem = nextList[0];
            }
        }
        #endregion
    }
}
