/*
 * Part of the class that prints the fittings summary table, holding its column-number constants
 * and the enums for total level, border side and material category. Column 3 serves both as the
 * total heading's formula column and as the first quantity column from page 2, while page 1 puts
 * the first quantity in column 9. keiPropInitialize zeros the subtotal, middle-total and
 * grand-total accumulator fields level by level. getZairyoKbnTytle picks the report title from
 * currentZairyoKbn and typeBetsuFlg.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using SOLREMEX.DataObject;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using System.Linq.Expressions;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具集計表印刷
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {

        #region 集計表の出力列（KSC_列番号）
        /// <summary>建具記号</summary>
        private const int KSC_01_TATEGU_KIGO = 1;
        /// <summary>形状タイプ（２頁目以降：計の見出し）</summary>
        private const int KSC_02 = 2;
        /// <summary>計算式（計の見出し）</summary>
        private const int KSC_03 = 3;
        /// <summary>２頁目以降の数量１列</summary>
        private const int KSC_03_RYO1 = 3;
        /// <summary>面積・周長</summary>
        private const int KSC_05 = 5;
        /// <summary>箇所</summary>
        private const int KSC_06 = 6;
        /// <summary>周り計算式</summary>
        private const int KSC_07_MAWARI_KEISAN_SHIKI = 7;
        /// <summary>１頁目の数量１列</summary>
        private const int KSC_09_RYO1 = 9;
        #endregion

        /// <summary>
        /// Names which accumulator group keiPropInitialize clears, with ALL clearing all three
        /// groups in one call.
        /// </summary>
        private enum KEI_TYPE
        {
            // 全印刷
            ALL,
            // 小計印刷
            SHOKEI,
            // 中計印刷
            CHUKEI,
            // 合計印刷
            GOUKEI,
        }

        /// <summary>
        /// 小計・中計・合計の集計値を初期化する
        /// </summary>
        /// <param name="keiType">初期化する集計（ALL：全て）</param>
        private void keiPropInitialize(KEI_TYPE keiType)
        {
            // Each group holds ten values: count of places, area, perimeter and seven quantity
            // columns, so a new quantity column needs a field reset in all three blocks.
            if (keiType == KEI_TYPE.ALL || keiType == KEI_TYPE.SHOKEI)
            {
                shokeiKasho = 0;
                shokeiMenseki = 0;
                shokeiShucho = 0;
                shokeiSuryo1 = 0;
                shokeiSuryo2 = 0;
                shokeiSuryo3 = 0;
                shokeiSuryo4 = 0;
                shokeiSuryo5 = 0;
                shokeiSuryo6 = 0;
                shokeiSuryo7 = 0;
            }
            // Independent if statements rather than else-if let ALL fall through every block,
            // while a single level such as CHUKEI clears only its own ten fields.
            if (keiType == KEI_TYPE.ALL || keiType == KEI_TYPE.CHUKEI)
            {
                chukeiKasho = 0;
                chukeiMenseki = 0;
                chukeiShucho = 0;
                chukeiSuryo1 = 0;
                chukeiSuryo2 = 0;
                chukeiSuryo3 = 0;
                chukeiSuryo4 = 0;
                chukeiSuryo5 = 0;
                chukeiSuryo6 = 0;
                chukeiSuryo7 = 0;
            }
            // A GOUKEI call leaves the subtotal and middle total untouched, so the grand total can
            // be cleared without losing running lower-level sums.
            if (keiType == KEI_TYPE.ALL || keiType == KEI_TYPE.GOUKEI)
            {
                goukeiKasho = 0;
                goukeiMenseki = 0;
                goukeiShucho = 0;
                goukeiSuryo1 = 0;
                goukeiSuryo2 = 0;
                goukeiSuryo3 = 0;
                goukeiSuryo4 = 0;
                goukeiSuryo5 = 0;
                goukeiSuryo6 = 0;
                goukeiSuryo7 = 0;
            }
        }

        /// <summary>
        /// 現在の材料区分の帳票名を取得する
        /// </summary>
        /// <returns>帳票名（タイプ別の場合はタイプ別の帳票名）</returns>
        private string getZairyoKbnTytle()
        {
            // Comparing with true gives false for anything but true, and isType then selects the
            // per-type variant of every title resource below.
            bool isType = typeBetsuFlg == true;
            switch (currentZairyoKbn)
            {
                case ZAIRYOKUBUN.TOSO:
                    return isType ? Resource.Print.PRT_LBL_TYPE_TOSO_SHUKEIHYO : Resource.Print.PRT_LBL_TOSO_SHUKEIHYO;
                case ZAIRYOKUBUN.GARASU:
                    return isType ? Resource.Print.PRT_LBL_TYPE_GARASU_SHUKEIHYO : Resource.Print.PRT_LBL_GARASU_SHUKEIHYO;
                // Mortar and caulking share one title, so either category prints the same heading.
                case ZAIRYOKUBUN.MORUTARU:
                case ZAIRYOKUBUN.KOKING:
                    return isType ? Resource.Print.PRT_LBL_TYPE_MORTAR_CAULKING_SHUKEIHYO : Resource.Print.PRT_LBL_MORTAR_CAULKING_SHUKEIHYO;
                case ZAIRYOKUBUN.KANAMONO:
                    return isType ? Resource.Print.PRT_LBL_TYPE_KANAMONO_SHUKEIHYO : Resource.Print.PRT_LBL_KANAMONO_SHUKEIHYO;
                case ZAIRYOKUBUN.NAISO:
                    return isType ? Resource.Print.PRT_LBL_TYPE_NAISOU_SHUKEIHYO : Resource.Print.PRT_LBL_NAISOU_SHUKEIHYO;
                // Reached for SONOTA and for any value not listed above, including the unused
                // numbers 7 and 8.
                default:
                    return isType ? Resource.Print.PRT_LBL_TYPE_SONOTA_SHUKEIHYO : Resource.Print.PRT_LBL_SONOTA_SHUKEIHYO;
            }
        }

        //枠線の位置
        private enum BORDER_POS
        {
            TOP,
            BOTTOM,
            LEFT,
            RIGHT
        }

        //材料区分
        private enum ZAIRYOKUBUN
        {
            /// <summary>
            /// The explicit numbers fix each category's value; SONOTA is 9, not 7.
            /// </summary>
            TOSO = 1,
            GARASU = 2,
            MORUTARU = 3,
            KOKING = 4,
            KANAMONO = 5,
            NAISO = 6,
            SONOTA = 9,
        }

        /// <summary>
        /// Awaits DataLoader.GetComOptionInf with a null argument and stores the result in
        /// defaultShiageName. Being async void, the caller cannot await it, so the field may still
        /// hold its old value right after the call returns.
        /// </summary>
        private async void test()
        {
            defaultShiageName = await DataLoader.GetComOptionInf(null);
            if (defaultShiageName == null)
                return;
        }
    }
}
