/*
 * Builds the layered "Kaiso" data for the standard text output by running a fixed sequence of
 * builder methods, with shukeiPattern choosing which builders run at each stage. The stages go
 * outer miscellaneous layers, external category, external rooms, external kamoku, external kaiko,
 * external tategu, then the internal counterparts and finally other-room layers. Every awaited
 * builder finishes before the next one starts, so the stages never overlap. The steps share the
 * uCd, uCd2 and uCd3 fields and the gaibuHeyaDic, naibuHeyaDic and typeHeyaDic dictionaries.
 * makeCategorybetsuKamokuKaisoData builds kamoku layers per category for the external side, or as
 * one layer for the internal side.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        #region privateメソッド
        /// <summary>
        /// Starts from initialKaisoData and resets uCd3 to 0 before any builder runs.
        /// </summary>
        private async Task makeKaisoData()
        {
            initialKaisoData();
            uCd3 = 0;

            // Only P_01 and P_06 start uCd at 2; every other pattern, for example P_14, starts it
            // at 3.
            uCd = (shukeiPattern == PATTERN.P_01 || shukeiPattern == PATTERN.P_06) ? 2 : 3;
            // Runs makeOkugaiMokuZatsuKaiso three times, with i = 0, 1 and 2.
            for (int i = 0; i <= 2; ++i)
            {
                makeOkugaiMokuZatsuKaiso(i);
            }

            //GAIBU_CATEGORY
            if (shukeiPattern != PATTERN.P_14)
                makeGaibuCategoryKaisoData();

            // Only P_04, P_09, P_11, P_12 and P_13 build external room layers; P_14 and any other
            // pattern skip this stage.
            switch (shukeiPattern)
            {
                case PATTERN.P_04:
                case PATTERN.P_09:
                case PATTERN.P_11:
                case PATTERN.P_12:
                case PATTERN.P_13:
                    makeGaibuHeyabetsuKaisoData();
                    break;
                case PATTERN.P_14:
                    break;
            }

            //GAIBU_KAMOKU
            switch (shukeiPattern)
            {
                // P_09, P_12 and P_13 build external kamoku from gaibuHeyaDic. P_06 to P_08 build
                // it per category. Any other pattern builds no external kamoku layer.
                case PATTERN.P_09:
                    await makeHeyabetuKamokuKaisoData(gaibuHeyaDic);
                    break;

                case PATTERN.P_12:
                    await makeHeyabetuKamokuKaisoData(gaibuHeyaDic);
                    break;

                case PATTERN.P_13:
                    await makeHeyabetuKamokuKaisoData(gaibuHeyaDic);
                    break;

                case PATTERN.P_06:
                case PATTERN.P_07:
                case PATTERN.P_08:
                    await makeCategorybetsuKamokuKaisoData(FnCommonConstant.NAIGAI_KBN.GAIBU);
                    break;
                default:
                    break;
            }

            //GAIBU_NAIBUKAIKO
            makeGaibuNaibuKaikoKaisoData(FnCommonConstant.NAIGAI_KBN.GAIBU);

            //TATEGU
            switch (shukeiPattern)
            {
                // P_13 builds tategu layers by level and by type. The dictionary returned by
                // makeTateguTypebetsuKaisoData is passed to the next call, so these two calls must
                // stay in this order.
                case PATTERN.P_13:
                    makeTateguKaibetsuTypebetsuKaisoData(FnCommonConstant.NAIGAI_KBN.GAIBU);
                    await makeTateguKaibetsuCategoryKaisoData(FnCommonConstant.NAIGAI_KBN.GAIBU, true);

                    var dicGaibu = makeTateguTypebetsuKaisoData(FnCommonConstant.NAIGAI_KBN.GAIBU);
                    await makeTateguTypebetsuCategoryKaisoDato(FnCommonConstant.NAIGAI_KBN.GAIBU, dicGaibu);
                    break;
                default:
                    await makeTateguCategoryKaisoData(FnCommonConstant.NAIGAI_KBN.GAIBU);
                    break;
            }

            //NAIBU_CATEGORY
            switch (shukeiPattern)
            {
                // P_11 to P_13 build shared and exclusive layers. The listed patterns P_03, P_04,
                // P_06 to P_09 and P_14 build nothing here. Every unlisted pattern, such as P_01,
                // builds the internal category layer.
                case PATTERN.P_11:
                case PATTERN.P_12:
                case PATTERN.P_13:
                    makeNaibuKyoyuSenyoKaisoData();
                    break;

                case PATTERN.P_03:
                    break;
                case PATTERN.P_04:
                    break;
                case PATTERN.P_06:
                    break;
                case PATTERN.P_07:
                    break;
                case PATTERN.P_08:
                    break;
                case PATTERN.P_09:
                    break;
                case PATTERN.P_14:
                    break;
                default:
                    makeNaibuCategoryKaisoData();
                    break;
            }

            //NAIBU_HEYA
            switch (shukeiPattern)
            {
                // P_11 to P_13 build room layers in three steps. The dictionary from the type step
                // feeds the type-and-room step, so the order matters.
                case PATTERN.P_03:
                case PATTERN.P_04:
                case PATTERN.P_08:
                case PATTERN.P_09:
                case PATTERN.P_14:
                    makeNaibuHeyabetsuKaisoData();
                    break;
                case PATTERN.P_11:
                case PATTERN.P_12:
                case PATTERN.P_13:
                    makeNaibuHeyabetsuKaibetsuKaisoData();
                    var dicNaibu = makeNaibuHeyabetsuTypebetsuKaisoData();
                    makeNaibuHeyabetsuTypeHeyabetsuKaisoData(dicNaibu);
                    break;
                default:
                    break;
            }

            //NAIBU_KYOYU_KAMOKU
            switch (shukeiPattern)
            {
                // P_12 and P_13 run the room kamoku builder twice, first with naibuHeyaDic and
                // then with typeHeyaDic.
                case PATTERN.P_06:
                case PATTERN.P_07:
                    await makeCategorybetsuKamokuKaisoData(FnCommonConstant.NAIGAI_KBN.NAIBU);
                    break;
                case PATTERN.P_08:
                case PATTERN.P_09:
                    await makeHeyabetuKamokuKaisoData(naibuHeyaDic);
                    break;
                case PATTERN.P_12:
                case PATTERN.P_13:
                    await makeHeyabetuKamokuKaisoData(naibuHeyaDic);
                    await makeHeyabetuKamokuKaisoData(typeHeyaDic);
                    break;
                default:
                    break;
            }

            // NAIBU_NAIBUKAIKO
            if (shukeiPattern == PATTERN.P_06)
            {
                //NOUKA_DOUKI
                uCd2 = 0;
            }

            // Only for P_06 is uCd2 set to 0 just before this call; other patterns keep the value
            // it already had.
            makeGaibuNaibuKaikoKaisoData(FnCommonConstant.NAIGAI_KBN.NAIBU);

            //TATEGU
            switch (shukeiPattern)
            {
                case PATTERN.P_13:
                    makeTateguKaibetsuTypebetsuKaisoData(FnCommonConstant.NAIGAI_KBN.NAIBU);
                    await makeTateguKaibetsuCategoryKaisoData(FnCommonConstant.NAIGAI_KBN.NAIBU, true);

                    var dicNaibu = makeTateguTypebetsuKaisoData(FnCommonConstant.NAIGAI_KBN.NAIBU);
                    await makeTateguTypebetsuCategoryKaisoDato(FnCommonConstant.NAIGAI_KBN.NAIBU, dicNaibu);
                    break;
                default:
                    await makeTateguCategoryKaisoData(FnCommonConstant.NAIGAI_KBN.NAIBU);
                    break;
            }

            //その他部屋別
            for (int i = 0; i <= 2; ++i)
            {
                // Runs the other-room builder three times, with i = 0, 1 and 2.
                makeOtherHeyaBetuKaisoData(i);
            }
        }

        /// <summary>
        /// 開層名を作成します。
        /// </summary>
        /// <param name="naigai"></param>
        private async Task makeCategorybetsuKamokuKaisoData(FnCommonConstant.NAIGAI_KBN naigai)
        {
            // On the external side each category is its own layer. On any other side a single
            // layer is built, with kbn 0.
            if (naigai == FnCommonConstant.NAIGAI_KBN.GAIBU)
            {
                // Categories with a null HANYO_MEISHO_KBN are dropped, and the rest are processed
                // in ascending order of that value.
                var query = categoryList.Where(dto => dto.HANYO_MEISHO_KBN != null);
                var hanyoList = query.OrderBy(dto => dto.HANYO_MEISHO_KBN);

                foreach (var temp in hanyoList)
                {
                    int iKbn = temp.HANYO_MEISHO_KBN.Value; //Fn値を戸入り情報区分にしている
                    // kamokuShukeiCdKbnList is tested right after this call for each category, so
                    // the call must come before the check.
                    this.getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, naigai, iKbn);

                    //「最初の連続空白を除く」処理
                    //構造物科目では構造種別別に工事項目集計開層がNothingになる可能性があります。
                    if (kamokuShukeiCdKbnList.Any())
                    {
                        // A category whose list is empty gets no layer, so it leaves no blank
                        // entry in the output.
                        await makeKamokuKaisoData(string.Empty, temp.HANYO_NM, iKbn);
                    }
                }
            }
            else
            {
                // The internal side has no category value, so 0 is passed as the kbn.
                int iKbn = 0;
                this.getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, naigai, iKbn);

                if (kamokuShukeiCdKbnList.Any())
                {
                    // The layer name comes from getKaisoName for level 2 instead of from a
                    // category name.
                    var kaisoName = getKaisoName(2, SECTION_ID.KAISO_2);
                    await makeKamokuKaisoData(string.Empty, kaisoName, iKbn);
                }
            }
        }
        #endregion
    }
}
