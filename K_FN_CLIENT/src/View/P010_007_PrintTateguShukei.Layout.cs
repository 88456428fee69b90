using JalvoRia.ExcelCreator;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Linq;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具集計表のレイアウト（見出し・材料見出し・項目名・明細行）を出力するパートクラスです。
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {
        /// <summary>
        /// 材料列の開始列からのずれ（材料１つにつき１列）
        /// </summary>
        /// <param name="index">側内の材料の順番</param>
        /// <param name="isSuryo">数量の出力かどうか</param>
        /// <returns>開始列からの列数</returns>
        private int getOutZairyoShiftCol(int index, bool isSuryo)
        {
            return index;
        }

        /// <summary>
        /// ページ見出し（帳票名、工事名、日付、ページ、区分名）を出力します。
        /// </summary>
        private void outHeader()
        {
            // 帳票タイトル
            setCellStr(CHOHYO_TITLE_COLUMN_POS, CHOHYO_TITLE_ROW_POS, getZairyoKbnTytle());

            // 工事名
            setCellStr(KOJI_NM_TITLE_COLUMN_POS, KOJI_NM_TITLE_ROW_POS, printLabelTitleStart + chohyoOutInf.KojiNm + printLabelTitleEnd);

            // 日付印刷指示が「する」の場合のみ印刷
            if (chohyoOutInf.HizukePrintShiji == true)
            {
                setCellStr(sidePageNo == 1 ? DATE_COLUMN_POS : DATE_SIDE_2_COLUMN_POS, DATE_ROW_POS, printDate);
            }

            // ページ印刷
            string pageTitle = Resource.Print.PRT_LBL_PAGE_TITLE + pageNo.ToString().PadLeft(4);
            switch (chohyoOutInf.PagePosition)
            {
                case 1:
                    // 右上
                    setCellStr(sidePageNo == 1 ? PAGE_COLUMN_POS : PAGE_SIDE_2_COLUMN_POS, PAGE_ROW_POS, pageTitle);
                    break;
                case 2:
                    setCellStr(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, pageTitle);
                    setCellHorizontalAlignment(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, HorizontalAlignment.LeftErea);
                    break;
                case 3:
                    setCellStr(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, pageTitle);
                    setCellHorizontalAlignment(PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, PAGE_BUTTOM_COLUMN_POS, PAGE_BUTTOM_ROW_POS, HorizontalAlignment.CenterErea);
                    break;
                default:
                    break;
            }

            pageNo++;

            // 区分名
            setCellStr(KUBUN_NM_COLUMN_POS, KUBUN_NM_ROW_POS, printKbnNm);
        }

        /// <summary>
        /// この側に出力する材料の見出し（仕上名・規格名）を出力します。
        /// </summary>
        private void outZairyoHead()
        {
            int startCol = sidePageNo == 1 ? SIDE_1_ZAIRYO_OUT_START_COLUMN : SIDE_OTHER_ZAIRYO_OUT_START_COLUMN;
            int index = 0;
            foreach (var zairyo in dispZairyoHeadder)
            {
                int headRow = ZAIRYO_HEAD_START_ROW_POS;
                foreach (string headNm in zairyo.First().DISP_HEAD_NM)
                {
                    setCellStr(startCol + getOutZairyoShiftCol(index, false), headRow, headNm);
                    headRow++;
                }

                index++;
            }
        }

        /// <summary>
        /// 明細の項目名を出力し、明細の出力行を項目名の次の行にします。
        /// </summary>
        private void outLabel()
        {
            int labelRow = ZAIRYO_HEAD_START_ROW_POS + maxHeadRowCount;
            setCellStr(BRIMENIX_TYPE_OUT_COLUMN_POS, labelRow, typeBetsuFlg == true ? Resource.Print.PRT_LBL_TYPE : Resource.Print.PRT_LBL_BRIMENIX);
            setCellStr(TATEGU_KIGO_OUT_COLUMN_POS, labelRow, Resource.Print.PRT_LBL_TATEGU_KIGO);
            if (sidePageNo == 1)
            {
                setCellStr(TATEGU_KEIJO_OUT_COLUMN_POS, labelRow, Resource.Print.PRT_LBL_TATEGU_KEIJO);
                setCellStr(SUNPO_OUT_COLUMN_POS, labelRow, Resource.Print.PRT_LBL_SUNPO);
                setCellStr(TATEGU_MENSEKI_SHUCHO_OUT_COLUMN_POS, labelRow,
                    currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING ? Resource.Print.PRT_LBL_TATEGU_MENSEKI : Resource.Print.PRT_LBL_SHUCHO);
                setCellStr(KASHO_OUT_COLUMN_POS, labelRow, Resource.Print.PRT_LBL_KASHO);
                setCellStr(KEISANSHIKI_OUT_COLUMN_POS, labelRow, Resource.Print.PRT_LBL_KEISAN_SIKI);
            }

            row = labelRow + 1;
        }

        /// <summary>
        /// 建具集計の１件を出力します（本体は本体情報、見切は計算式と材料列の数量）。
        /// </summary>
        /// <param name="item">建具集計情報</param>
        /// <returns>見切を出力した場合 true</returns>
        private bool outTateguData(UdtTateguShukeiInf item)
        {
            if (item.TATEGU_MAWARI_EDA_NO == null)
            {
                outHontai(item);
                return false;
            }

            outMawari(item);

            // この側に出力する材料なら数量を出力（面積または周長×倍数×か所）
            var zairyo = dispZairyoHeadder.FirstOrDefault(x => x.Any(p => p.TATEGU_SHUKEI_DATA == item));
            if (zairyo != null)
            {
                decimal? su = currentZairyoKbn != ZAIRYOKUBUN.MORUTARU && currentZairyoKbn != ZAIRYOKUBUN.KOKING ? item.TATEGU_MENSEKI : item.SHUCHO;
                outZairyoSuryo(zairyo.First().INDEX, su * (item.TATEGU_BAISU ?? 1) * (item.TATEGU_MAWARI_KASHO ?? item.KASHO ?? 1));
            }

            return true;
        }
    }
}
