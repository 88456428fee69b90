using System.Windows.Controls;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// 出力先・ページ位置のラジオボタンと、部位・分類・数量のコンボボックスを印刷情報から設定する。
        /// （科目別・回科目別集計のコンボボックスは setupShukeiCodeSelection が設定する）
        /// </summary>
        private void setupScreenFromPrintInf()
        {
            var devices = new KRadioButton[] { preview, printer, excel, pdf };
            var positions = new KRadioButton[] { rightUp, rightDown, centerDown };
            devices[(printInf.OUTPUT_KBN >= 1 && printInf.OUTPUT_KBN <= 4 ? printInf.OUTPUT_KBN : 1) - 1].IsChecked = true;
            positions[(printInf.PAGE_POSITION >= 1 && printInf.PAGE_POSITION <= 3 ? printInf.PAGE_POSITION.Value : 1) - 1].IsChecked = true;
            buiFrom1.SelectedValue = printInf.BUI_SHU_RG_BUI_S;
            buiTo1.SelectedValue = printInf.BUI_SHU_RG_BUI_E;
            buiFrom2.SelectedValue = printInf.SAG_LIST_RG_BUI_S;
            buiTo2.SelectedValue = printInf.SAG_LIST_RG_BUI_E;
            bunruiFrom.SelectedValue = printInf.TAT_SHU_RG_BUN_KBN_E;
            suryo.SelectedValue = printInf.KMK_SHU_OUT_SU_KBN;
        }

        /// <summary>
        /// 出力先・ページ位置・範囲指定のコンボボックスの選択を印刷情報に書き戻す。
        /// </summary>
        private void readScreenToPrintInf()
        {
            printInf.OUTPUT_KBN = printer.IsChecked == true ? 2 : excel.IsChecked == true ? 3 : pdf.IsChecked == true ? 4 : 1;
            printInf.PAGE_POSITION = rightDown.IsChecked == true ? 2 : centerDown.IsChecked == true ? 3 : 1;

            if (kamokuShukeiComboBoxs != null)
            {
                var kmkS = kamokuShukeiComboBoxs[false];
                var kmkE = kamokuShukeiComboBoxs[true];
                printInf.KMK_SHU_RG_S1 = selectedCode(kmkS[0]); printInf.KMK_SHU_RG_E1 = selectedCode(kmkE[0]);
                printInf.KMK_SHU_RG_S2 = selectedCode(kmkS[1]); printInf.KMK_SHU_RG_E2 = selectedCode(kmkE[1]);
                printInf.KMK_SHU_RG_S3 = selectedCode(kmkS[2]); printInf.KMK_SHU_RG_E3 = selectedCode(kmkE[2]);
                printInf.KMK_SHU_RG_S4 = selectedCode(kmkS[3]); printInf.KMK_SHU_RG_E4 = selectedCode(kmkE[3]);
                printInf.KMK_SHU_RG_S5 = selectedCode(kmkS[4]); printInf.KMK_SHU_RG_E5 = selectedCode(kmkE[4]);
            }
            if (kaikamokuShukeiComboBoxs != null)
            {
                var kaiS = kaikamokuShukeiComboBoxs[false];
                var kaiE = kaikamokuShukeiComboBoxs[true];
                printInf.BRIMENIX_SHU_RG_S1 = selectedCode(kaiS[0]); printInf.BRIMENIX_SHU_RG_E1 = selectedCode(kaiE[0]);
                printInf.BRIMENIX_SHU_RG_S2 = selectedCode(kaiS[1]); printInf.BRIMENIX_SHU_RG_E2 = selectedCode(kaiE[1]);
                printInf.BRIMENIX_SHU_RG_S3 = selectedCode(kaiS[2]); printInf.BRIMENIX_SHU_RG_E3 = selectedCode(kaiE[2]);
                printInf.BRIMENIX_SHU_RG_S4 = selectedCode(kaiS[3]); printInf.BRIMENIX_SHU_RG_E4 = selectedCode(kaiE[3]);
                printInf.BRIMENIX_SHU_RG_S5 = selectedCode(kaiS[4]); printInf.BRIMENIX_SHU_RG_E5 = selectedCode(kaiE[4]);
                printInf.BRIMENIX_SHU_RG_S6 = selectedCode(kaiS[5]); printInf.BRIMENIX_SHU_RG_E6 = selectedCode(kaiE[5]);
            }

            // 部位別集計の部位範囲
            printInf.BUI_SHU_RG_BUI_S = selectedCode(buiFrom1);
            printInf.BUI_SHU_RG_BUI_E = selectedCode(buiTo1);
            // 仕上リストの部位範囲（未選択は 0）
            printInf.SAG_LIST_RG_BUI_S = selectedCode(buiFrom2) ?? 0;
            printInf.SAG_LIST_RG_BUI_E = selectedCode(buiTo2) ?? 0;
            // 建具集計の分類（建具集計が PATTERN_NO で絞り込む区分）
            printInf.TAT_SHU_RG_BUN_KBN_E = selectedCode(bunruiFrom);
            // 科目別集計の数量出力区分
            if (selectedCode(suryo) != null)
            {
                printInf.KMK_SHU_OUT_SU_KBN = selectedCode(suryo);
            }
        }

        private static int? selectedCode(ComboBox comboBox)
        {
            var value = comboBox.SelectedValue;
            return value is int ? (int?)value : null;
        }
    }
}
