/*
 * Fills the captions of the print screen's subject-aggregation selectors from the common menu
 * options. It picks one row of a fixed caption table by the aggregation type and hides the
 * selector levels that row leaves empty. The type value is turned into a zero-based row index, and
 * that index is used for both the subject-aggregation captions and the per-subject aggregation
 * captions. The per-subject area is collapsed when either of its two option flags is false.
 * Otherwise its captions come from one of two tables, chosen by the per-subject type and the row
 * index.
 */
using System;
using System.Threading.Tasks;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using ZENRARIA;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        /// <summary>
        /// 科目集計指定登録
        /// </summary>
        private void shukeiComboSetei()
        {
            // メニュー・共通オプション項目が取得できなかった場合、処理を抜ける
            if (this.comOption.COM_KMK_SHU_TYPE_KBN == null)
            {
                // Returning here leaves the caption tables unbuilt and every label and visibility
                // as it was before the call.
                return;
            }

            //メニュー・共通オプション.科目集計形式_区分
            int indexNum = this.comOption.COM_KMK_SHU_TYPE_KBN.Value - 1;

            // 科目集計
            this.kamokuShukeiNm = new string[6][];
            // Each row lists the captions of selectors 1 to 5 in display order for one aggregation
            // type, and a null slot means that type has fewer levels. Rows are indexed by type
            // minus one, so the six rows match types 1 to 6: type 1 gives three levels and type 3
            // gives five.
            this.kamokuShukeiNm[0] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, null, null };
            this.kamokuShukeiNm[1] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, K_FN_CLIENT.Resource.Display.TXT_NAIGAI_SHIAGE_KUBUN, null };
            this.kamokuShukeiNm[2] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN };
            this.kamokuShukeiNm[3] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_NAIGAI_SHIAGE_KUBUN, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, null };
            this.kamokuShukeiNm[4] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI };
            this.kamokuShukeiNm[5] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI };

            // 各科目集計
            this.brimenixKamokuShukeiNm1 = new string[6][];
            // Rows here have six slots, one for each per-subject selector. Rows 0, 1 and 3 end in
            // null, so those types show five per-subject levels and the sixth selector is hidden.
            this.brimenixKamokuShukeiNm1[0] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, null };
            this.brimenixKamokuShukeiNm1[1] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN, null };
            this.brimenixKamokuShukeiNm1[2] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN };
            this.brimenixKamokuShukeiNm1[3] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, null };
            this.brimenixKamokuShukeiNm1[4] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI };
            this.brimenixKamokuShukeiNm1[5] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI };

            // This table has only three rows, so it can serve only indexes 0 to 2. The branch
            // below sends any index above 2 to brimenixKamokuShukeiNm1 whatever the per-subject
            // type is, which keeps every lookup inside this array.
            this.brimenixKamokuShukeiNm2 = new string[3][];
            this.brimenixKamokuShukeiNm2[0] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, null };
            this.brimenixKamokuShukeiNm2[1] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN, null };
            this.brimenixKamokuShukeiNm2[2] = new string[] { K_FN_CLIENT.Resource.Display.TXT_SHUMOKU, K_FN_CLIENT.Resource.Display.TXT_KAMOKU, K_FN_CLIENT.Resource.Display.TXT_SHUKEI, K_FN_CLIENT.Resource.Display.TXT_NAIGAI, K_FN_CLIENT.Resource.Display.TXT_BRIMENIX, K_FN_CLIENT.Resource.Display.TXT_SHIAGE_KUBUN };


            // 科目集計１
            this.kamokuShukei1.Content = this.kamokuShukeiNm[indexNum][0];
            // 科目集計２
            this.kamokuShukei2.Content = this.kamokuShukeiNm[indexNum][1];
            // 科目集計３
            this.kamokuShukei3.Content = this.kamokuShukeiNm[indexNum][2];
            // Levels 1 to 3 always get a caption, while levels 4 and 5 depend on the row. Hidden,
            // unlike Collapsed, keeps the control's layout space, so the other selectors stay
            // where they are. Example: type 2 gives index 1, whose row has four captions, so level
            // 4 is labeled and level 5 is hidden together with its FromTo control.
            if (this.kamokuShukeiNm[indexNum][3] == null)
            {
                // The caption and its FromTo control are hidden together, so no FromTo control
                // stays on screen for a level without a caption.
                this.kamokuShukei4.Visibility = System.Windows.Visibility.Hidden;
                this.kamokuShukei4FromTo.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                //  科目集計４
                this.kamokuShukei4.Content = this.kamokuShukeiNm[indexNum][3];
            }
            // The same rule applies to level 5: only rows 2, 4 and 5 fill that slot, so types 1, 2
            // and 4 hide it.
            if (this.kamokuShukeiNm[indexNum][4] == null)
            {
                this.kamokuShukei5.Visibility = System.Windows.Visibility.Hidden;
                this.kamokuShukei5FromTo.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                //  科目集計５
                this.kamokuShukei5.Content = this.kamokuShukeiNm[indexNum][4];
            }
            // Indexes 0 to 3 (types 1 to 4) put the range sign on rangeSign3, and indexes 4 and 5
            // put it on rangeSign4; each call assigns only one of the two.
            if (indexNum == 0 || indexNum == 1 || indexNum == 2 || indexNum == 3)
            {
                // 科目一覧
                this.rangeSign3.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            }
            else
            {
                // 明細（番）科目一覧
                this.rangeSign4.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
            }

            // メニュー・共通オプション.各科目指示_フラグ
            //メニュー・共通オプション.各科目集計有無_フラグ
            if (this.comOption.COM_BRIMENIX_SHIJI_FLG == false || this.comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == false)
            {
                // 各科目集計エリア
                this.brimenixKamokuShukeiArea.Visibility = System.Windows.Visibility.Collapsed;
                // 各科目集計エリアの枠線
                this.brimenixKamokuShukeiAreaBorder.Visibility = System.Windows.Visibility.Collapsed;
                // Collapsed removes the area and its border from layout, so the rest of the screen
                // closes up. Returning here also skips the per-subject captions and rangeSign9
                // below.
                return;
            }

            //メニュー・共通オプション.各科目集計形式_区分（科目集計形式_区分4～6は区分1の見出しだけを持つ）
            if (this.comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN == 1 || indexNum > 2)
            {
                // 各科目集計１
                this.brimenixShukei1.Content = this.brimenixKamokuShukeiNm1[indexNum][0];
                // 各科目集計２
                this.brimenixShukei2.Content = this.brimenixKamokuShukeiNm1[indexNum][1];
                // 各科目集計３
                this.brimenixShukei3.Content = this.brimenixKamokuShukeiNm1[indexNum][2];
                // 各科目集計４
                this.brimenixShukei4.Content = this.brimenixKamokuShukeiNm1[indexNum][3];
                // 各科目集計５
                this.brimenixShukei5.Content = this.brimenixKamokuShukeiNm1[indexNum][4];
                // Example: type 5 gives index 4, which always takes this table whatever the
                // per-subject type is, and that row fills all six captions, so selector 6 keeps
                // its caption. Type 1 gives row 0, whose sixth slot is null, so selector 6 and its
                // FromTo control are hidden.
                if (this.brimenixKamokuShukeiNm1[indexNum][5] == null)
                {
                    this.brimenixShukei6.Visibility = System.Windows.Visibility.Hidden;
                    this.brimenixShukei6FromTo.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    // 各科目集計６
                    this.brimenixShukei6.Content = this.brimenixKamokuShukeiNm1[indexNum][5];
                }
            }
            else
            {
                // 各科目集計１
                this.brimenixShukei1.Content = this.brimenixKamokuShukeiNm2[indexNum][0];
                // 各科目集計２
                this.brimenixShukei2.Content = this.brimenixKamokuShukeiNm2[indexNum][1];
                // 各科目集計３
                this.brimenixShukei3.Content = this.brimenixKamokuShukeiNm2[indexNum][2];
                // 各科目集計４
                this.brimenixShukei4.Content = this.brimenixKamokuShukeiNm2[indexNum][3];
                // 各科目集計５
                this.brimenixShukei5.Content = this.brimenixKamokuShukeiNm2[indexNum][4];
                // This branch is reached only for indexes 0 to 2 with a per-subject type other
                // than 1. Rows 0 and 1 of this table hide selector 6, while row 2 fills it; for
                // example, type 3 with per-subject type 2 uses row 2 and shows six captions.
                if (this.brimenixKamokuShukeiNm2[indexNum][5] == null)
                {
                    this.brimenixShukei6.Visibility = System.Windows.Visibility.Hidden;
                    this.brimenixShukei6FromTo.Visibility = System.Windows.Visibility.Hidden;
                }
                else
                {
                    // 各科目集計６
                    this.brimenixShukei6.Content = this.brimenixKamokuShukeiNm2[indexNum][5];
                }
            }
            // The sign is set for every per-subject type, unlike rangeSign3 and rangeSign4, which
            // depend on the aggregation row.
            this.rangeSign9.Content = K_FN_CLIENT.Resource.Display.TXT_RANGE_SIGN;
        }

    }
}
