/*
 * Builds the breakdown sections of a standard text output. Each section method queries aggregated
 * part and room data with LANDANIA_KBN.SHIAGE, an inside/outside flag and a sort flag. When a
 * result list is not empty, it goes first to the awaited makeUchiwakeMeisaiData and then to
 * makeBeshiMeisaiData, both tagged with the section's MAKE_FLAG. The methods read shared state:
 * categoryList for [01] and kamokuShukeiCdKbnList for [11], which is read after getKamokuShukeiCd
 * runs.
 */
using System;
using System.Linq;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        ///[01] 登録外
        /// </summary>
        private async System.Threading.Tasks.Task makeUch_Out()
        {
            // Keeps only the category entries whose HANYO_MEISHO_CD is in the set that setJouSec
            // returns for that entry's own HANYO_MEISHO_KBN.
            var jouSec = this.categoryList.Where(x => this.setJouSec(x.HANYO_MEISHO_KBN).Contains(x.HANYO_MEISHO_CD.Value));

            // Each kept entry triggers its own query, including entries that share a KBN. OrderBy
            // is stable, so ties keep their order from categoryList.
            foreach ( var buiType in jouSec.OrderBy( x => x.HANYO_MEISHO_KBN))
            {
                // This is the only section that queries the inside (NAI) data, and it filters by
                // the category's KBN instead of 0.
                var buiHeyaShukeiDataList = this.getBuibetsuHeyabetsuData(
                    LANDANIA_KBN.SHIAGE
                   , FnCommonConstant.NAIGAI_KBN.NAI
                   , buiType.HANYO_MEISHO_KBN.Value
                   , SORT_FLAG.SORT00
                   , null
                   , null
                   , null
                   , null
                   , null
                   , null
                   , false
                    );

                // An empty list skips both outputs. Otherwise the detail output is awaited before
                // the separate-sheet output starts.
                if (buiHeyaShukeiDataList.Any())
                {
                    await makeUchiwakeMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE07, "  ", false);
                    makeBeshiMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE07, "  ");
                }
            }

        }

        /// <summary>
        ///[02] 建具明細
        /// </summary>
        private async System.Threading.Tasks.Task make02_T_TatGrpMearu()
        {
            // Unlike the other queries, this one passes string.Empty instead of null in the ninth
            // argument and true as the last flag, with SORT09.
            var buiHeyaShukeiDataList = this.getBuibetsuHeyabetsuData(
                LANDANIA_KBN.SHIAGE
               , FnCommonConstant.NAIGAI_KBN.GAI
               , 0
               , SORT_FLAG.SORT09
               , null
               , null
               , null
               , null
               , string.Empty
               , null
               , true
                );

            if (buiHeyaShukeiDataList.Any())
            {
                await this.makeUchiwakeMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE02, "  ", false);
                this.makeBeshiMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE02, "  ");
            }
        }

        /// <summary>
        /// [04] 部屋種類
        /// </summary>
        private async System.Threading.Tasks.Task make04_BuiHeyaShu()
        {
            // The first pass walks the individual (KAIBETSU) room names; a second pass below walks
            // the room types. Both write under MAKE04.
            foreach (VmCodeNamePair<int?, string> naigai 
                in this.makeHeyaNmList(LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.GAI, 0, 0, false, TYPE_FLAG.KAIBETSU, string.Empty))
            {

                var heyaInfo = this.makeHeyaInfo(naigai.Name, TYPE_FLAG.KAIBETSU);

                // The parsed HeyaNo becomes the seventh query argument. For example, "12" gives
                // 12, while a non-numeric or null HeyaNo gives 0.
                var brimenixCd = 0;

                // A failed int.TryParse already leaves 0 in the out value, so the reset only makes
                // the fallback explicit.
                if (!int.TryParse(heyaInfo.HeyaNo, out brimenixCd))
                {
                    brimenixCd = 0;
                }

                // BrimenixCd from the parsed room info goes in the sixth position and the TypeCd
                // slot stays null. The type pass reverses this.
                var buiHeyaShukeiDataList = this.getBuibetsuHeyabetsuData(
                    LANDANIA_KBN.SHIAGE
                   , FnCommonConstant.NAIGAI_KBN.GAI
                   , 0
                   , SORT_FLAG.SORT04
                   , null
                   , heyaInfo.BrimenixCd
                   , brimenixCd
                   , null
                   , null
                   , null
                   , false
                    );

                if (buiHeyaShukeiDataList.Any())
                {
                    await this.makeUchiwakeMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE04, "  ", false);
                    this.makeBeshiMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE04, "  ");

                }
            }

            // This pass runs only after every individual room has been written, so type sections
            // follow all room sections.
            foreach (VmCodeNamePair<int?, string> type 
                in this.makeHeyaNmList(LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.GAI, 0, 0, false, TYPE_FLAG.HEYA_TYPE, string.Empty))
            {

                var heyaInfo = this.makeHeyaInfo(type.Name, TYPE_FLAG.HEYA_TYPE);

                var typeCdIra = 0;
                
                if (!int.TryParse(heyaInfo.HeyaNo, out typeCdIra))
                {
                    typeCdIra = 0;
                }

                var buiHeyaShukeiDataList = this.getBuibetsuHeyabetsuData(
                    LANDANIA_KBN.SHIAGE
                   , FnCommonConstant.NAIGAI_KBN.GAI
                   , 0
                   , SORT_FLAG.SORT07
                   , heyaInfo.TypeCd
                   , null
                   , typeCdIra
                   , null
                   , null
                   , null
                   , false
                    );

                if (buiHeyaShukeiDataList.Any())
                {

                    await this.makeUchiwakeMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE04, "  ", false);
                    this.makeBeshiMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE04, "  ");

                }
            }
        }

        /// <summary>
        /// [11] 部位種類別積算科目
        /// </summary>
        private async System.Threading.Tasks.Task make11_Bui_Syu()
        {
            // The return value is ignored. The loop below walks kamokuShukeiCdKbnList as it stands
            // after this call.
            this.getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.GAI, 0, null, null, 0, 0, false, true);

            foreach (var kamokuShukei 
                in this.kamokuShukeiCdKbnList)
            {

                // Each summary code and name pair gets its own detail query, with both trailing
                // flags true.
                var buiHeyaShukeiDataList = this.getBuibetsuHeyabetsuKamokubetsuData(
                    LANDANIA_KBN.SHIAGE
                   , FnCommonConstant.NAIGAI_KBN.GAI
                   , 0
                   , SORT_FLAG.SORT00
                   , null
                   , null
                   , null
                   , null
                   , kamokuShukei.Code.Value
                   , kamokuShukei.Name.Value
                   , true
                   , true);

                if (buiHeyaShukeiDataList.Any())
                {
                    // Per-code results produce only detail output under MAKE08. The separate-sheet
                    // output is built once below from a single combined query.
                    await this.makeUchiwakeMeisaiData(buiHeyaShukeiDataList, MAKE_FLAG.MAKE08, "  ", false);
                }
            }

            // Codes of 0 and false flags request one list across all codes, sorted by SORT10 and
            // written under MAKE11.
            var beshiDataList = this.getBuibetsuHeyabetsuKamokubetsuData(
                LANDANIA_KBN.SHIAGE
               , FnCommonConstant.NAIGAI_KBN.GAI
               , 0
               , SORT_FLAG.SORT10
               , null
               , null
               , null
               , null
               , 0
               , 0
               , false
               , false);

            if (beshiDataList.Any())
            {
                this.makeBeshiMeisaiData(beshiDataList, MAKE_FLAG.MAKE11, "  ");
            }
        }
    }
}
