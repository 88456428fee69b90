/*
 * Builds detail rows for a tiered quantity output and appends each one to the shared
 * uchiwakeMeisaiList. Each method first asks getKamokuShukeiCd for codes. It then finds a parent
 * tier with getUpKaisoKey, using a key name whose first 20 columns are padded. Next it numbers a
 * child tier with makeKaisoKey and emits one row per code or category through makeSuryoData and
 * setKaisoData. The per-room method also gathers sub-total codes per subject code and passes them
 * to makeShukeiKaisoData once per room.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using K_FN_CLIENT.Utility;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// コンパススタンダード用テキスト出力
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region 工事共通

        /// <summary>
        /// 電気属性ごとに集計情報を作成する
        /// </summary>
        /// <param name="dic"></param>
        /// <param name="isDaibui"></param>
        private async System.Threading.Tasks.Task makeHeyabetuKamokuKaisoData(Dictionary<string, DObjHeyaInfo> dic, bool isDaibui = false)
        {
            // A null dictionary produces no rows.
            if (dic == null) return;

            int? oldkamokuCd = null;
            string str = null;
            // shukeiDic maps a subject code to the non-zero Name values listed under it.
            // nameShukeiCdList gathers those values for the code currently being emitted.
            Dictionary<int?, IList<int>> shukeiDic = new Dictionary<int?, IList<int>>();
            IList<int> nameShukeiCdList = new List<int>();

            foreach (string key in dic.Keys)
            {
                DObjHeyaInfo heyaInfo;
                if (!dic.TryGetValue(key, out heyaInfo))
                {
                    continue;
                }

                // The stored integers are cast to the enums without a range check, so an undefined
                // value still reaches getKamokuShukeiCd.
                LANDANIA_KBN landaniaKbn = (LANDANIA_KBN)Enum.ToObject(typeof(LANDANIA_KBN), heyaInfo.LandaniaKbn);
                FnCommonConstant.NAIGAI_KBN naigaiKbn = (FnCommonConstant.NAIGAI_KBN)Enum.ToObject(typeof(FnCommonConstant.NAIGAI_KBN), heyaInfo.NaigaiKbn);

                int daibuiCdKbn;
                // A room number that is not numeric after trimming gives 0. For example, " 12 "
                // gives 12 and "A1" gives 0.
                if (!int.TryParse(trim(heyaInfo.HeyaNo), out daibuiCdKbn))
                {
                    daibuiCdKbn = 0;
                }

                // Fills the shared kamokuShukeiCdKbnList, which is read below. A room with no
                // codes is skipped before any row or sub-total is made.
                getKamokuShukeiCd(landaniaKbn, naigaiKbn, heyaInfo.CategoryKbn, heyaInfo.TypeCd, heyaInfo.BrimenixCd, daibuiCdKbn, heyaInfo.DaibuiCdKbn, isDaibui, true);
                if (kamokuShukeiCdKbnList.Any() == false)
                {
                    continue;
                }

                // Row-name prefix built by joining the room's category, type code, code and
                // number.
                str = heyaInfo.CategoryKbn + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo;
                // Reset per room so that the first code of each room always starts a new row.
                oldkamokuCd = null;
                foreach (VmCodeNamePair<int?, int?> kamokuCd in kamokuShukeiCdKbnList)
                {
                    // One row is emitted per run of equal consecutive codes. For example, codes 5,
                    // 5, 7 yield rows for 5 and 7, while both entries under 5 still add their Name
                    // to the sub-total list for 5.
                    if (oldkamokuCd == null || oldkamokuCd.Value != kamokuCd.Code.Value)
                    {
                        // If the room's parent tier is not found, the entry is skipped along with
                        // its Name. oldkamokuCd is left unchanged, so the next entry with the same
                        // code retries the lookup.
                        if (getUpKaisoKey(key, SEARCH_KBN.BUI_NM) == false)
                        {
                            continue;
                        }

                        // The new tier level is the value getUpKaisoKey leaves in kaiso1Array[0],
                        // plus one.
                        int outKaiso1Ko = kaiso1Array[0] + 1;
                        int outputJun = getOutputJun(outKaiso1Ko);
                        makeKaisoKey(outKaiso1Ko, 0, outputJun);

                        string kamokuNm = await getKamokuNm((int)kamokuCd.Code);
                        // The room prefix and the code are filled out to 20 columns before the
                        // subject name. For example, prefix "1A01" and code 5 give "1A015" padded
                        // to 20.
                        string buiNm = CompassUtility.PadRight(str + kamokuCd.Code.Value, 20, ' ') + kamokuNm;
                        // An entry with no sub-total code (null or 0) is marked "M"; any other
                        // entry is marked "S".
                        string kamokuKubun = kamokuCd.Name == null || kamokuCd.Name == 0 ? "M" : "S";
                        string daibuiCd = CompassUtility.Space2Zero(kamokuCd.Code, 3);
                        // 数量データ
                        UdtUchiwakeMeisai meisaiItem = makeSuryoData(temporaryMeisaiList[0], outKaiso1Ko, "S", kamokuKubun,
                                                                     "M", "計", true, "式", buiNm, null, false,
                                                                     daibuiCd);
                        // The first temporary row serves as the template for every subject row
                        // here.
                        meisaiItem = setKaisoData(meisaiItem);
                        uchiwakeMeisaiList.Add(meisaiItem);
                        debugOut(meisaiItem);

                        // 小計クリア
                        if (nameShukeiCdList.Any())
                        {
                            // Files the Names gathered for the previous code. This must run before
                            // oldkamokuCd is overwritten below, or those Names would be filed
                            // under the new code.
                            shukeiDic.Add(oldkamokuCd, nameShukeiCdList);
                            nameShukeiCdList = new List<int>();
                        }

                        oldkamokuCd = kamokuCd.Code;
                    }

                    if (kamokuCd.Name != null && kamokuCd.Name != 0)
                        nameShukeiCdList.Add((int)kamokuCd.Name);
                }
                // Files the last code's Names, which no later change of code would otherwise
                // trigger.
                if (nameShukeiCdList.Any())
                {
                    shukeiDic.Add(oldkamokuCd, nameShukeiCdList);
                    nameShukeiCdList = new List<int>();
                }

                // Sub-total rows are written right after the room's subject rows. The map is then
                // emptied so the next room starts fresh.
                await makeShukeiKaisoData(str, shukeiDic);
                shukeiDic.Clear();
            }

            // Empties the caller's dictionary once all rooms are processed.
            dic.Clear();
        }

        /// <summary>
        /// 特別集計 電気属性ごとに集計情報を作成する
        /// </summary>
        /// <param name="naigai"></param>
        /// <param name="isGeneral"></param>
        private async Task makeTateguKaibetsuCategoryKaisoData(FnCommonConstant.NAIGAI_KBN naigai, bool isGeneral)
        {
            // Requests the main-body subject codes for inside or outside. Unlike
            // makeTateguCategoryKaisoData, an empty result does not stop this method.
            getKamokuShukeiCd(LANDANIA_KBN.HONTAI, 
                naigai, 0, null, null, 0, 0, false, true);

            // Each category yields one row below, so temporaryMeisaiList must hold at least this
            // many entries.
            IList<typeTateguCategory> typeTateguCategoryList = await makeTateguCategory();

            // General output puts the inside/outside prefix in the first 20 columns and uses tier
            // name 6. Otherwise the first 20 columns are blank and tier name 1 (inside) or 2
            // (outside) is used.
            string keyNm;
            if (naigai == FnCommonConstant.NAIGAI_KBN.NAI)
            {
                if (isGeneral) keyNm = "01".PadRight(20, ' ') + getKaisoName(6, SECTION_ID.KAISO_3);
                else keyNm = BLANK_20_CHARACTERS + getKaisoName(1, SECTION_ID.KAISO_3);
            }
            else
            {
                if (isGeneral) keyNm = OTHER_KEY_OKUGAI.PadRight(20, ' ') + getKaisoName(6, SECTION_ID.KAISO_3);
                else keyNm = BLANK_20_CHARACTERS + getKaisoName(2, SECTION_ID.KAISO_3);
            }

            //数量データ
            if (getUpKaisoKey(keyNm, SEARCH_KBN.BUI_NM) == false)
            {
                return;
            }
            int outKaiso1Ko = kaiso1Array[0] + 1;
            int outputJun = getOutputJun(outKaiso1Ko);
            // makeKaisoKey receives the number of category rows that follow.
            makeKaisoKey(outKaiso1Ko, typeTateguCategoryList.Count, outputJun);

            string strShuturyokuKbn;
            if(naigai == FnCommonConstant.NAIGAI_KBN.NAI)
            {
                strShuturyokuKbn = "01";
            }
            else
            {
                strShuturyokuKbn = OTHER_KEY_OKUGAI;
            }

            string buiNm;
            int i = 0;
            foreach (typeTateguCategory item in typeTateguCategoryList)
            {
                buiNm = strShuturyokuKbn.PadRight(20, ' ') + item.CategoryNm;

                // Each category takes its template row by position and carries its own subject and
                // sub-total codes into the row.
                UdtUchiwakeMeisai meisaiItem = makeSuryoData(
                    temporaryMeisaiList[i++], outKaiso1Ko, "S", "M", "M", "計", true, "式", buiNm, null, false,
                    item.KamokuCd, 
                    item.ShukeiCd);

                meisaiItem = setKaisoData(meisaiItem);
                uchiwakeMeisaiList.Add(meisaiItem);
                debugOut(meisaiItem);
            }
        }


        /// <summary>
        ///  特別集計対象品番
        /// </summary>
        /// <param name="naigai"></param>
        /// <param name="dic"></param>
        private async Task makeTateguTypebetsuCategoryKaisoDato(FnCommonConstant.NAIGAI_KBN naigai, Dictionary<string, DObjHeyaInfo> dic)
        {
            string strShuturyokuKbn;
            if(naigai == FnCommonConstant.NAIGAI_KBN.NAI)
            {
                strShuturyokuKbn = "01";
            }
            else
            {
                strShuturyokuKbn = OTHER_KEY_OKUGAI;
            }

            // Each room entry gets its own parent lookup and category list, and rooms whose parent
            // tier is missing are skipped. This method leaves the dictionary unchanged.
            foreach (string key in dic.Keys)
            {
                DObjHeyaInfo heyaInfo;
                if (!dic.TryGetValue(key, out heyaInfo))
                {
                    continue;
                }

                // Parent key: the prefix plus the room key, padded to 20 columns, followed by the
                // room name.
                string keyNm = CompassUtility.PadRight(strShuturyokuKbn + key, 20, ' ') + heyaInfo.HeyaNm;
                if (getUpKaisoKey(keyNm, SEARCH_KBN.BUI_NM) == false)
                {
                    continue;
                }

                int outKaiso1Ko = kaiso1Array[0] + 1;
                int outputJun = getOutputJun(outKaiso1Ko);

                // Codes are requested per room, with the room key passed as the type code, so the
                // category list is rebuilt for each room.
                getKamokuShukeiCd(LANDANIA_KBN.TYPE_HONTAI,
                    naigai, 0, key, null, 0, 0, false, true);

                IList<typeTateguCategory> typeTateguCategoryList = await makeTateguCategory();

                makeKaisoKey(outKaiso1Ko, typeTateguCategoryList.Count, outputJun);

                int i = 0;
                foreach (typeTateguCategory item in typeTateguCategoryList)
                {
                    string buiNm = (strShuturyokuKbn + key).PadRight(20, ' ') + item.CategoryNm;

                    UdtUchiwakeMeisai meisaiItem = makeSuryoData(
                        temporaryMeisaiList[i++], 
                        outKaiso1Ko,
                        "S", "M", "M", "計",
                        true, "式",
                        buiNm, null, false,
                        item.KamokuCd,
                        item.ShukeiCd);

                    meisaiItem = setKaisoData(meisaiItem);
                    uchiwakeMeisaiList.Add(meisaiItem);

                    debugOut(meisaiItem);
                }
            }
        }

        /// <summary>
        /// 特別集計 電気全般の集計情報を作成する
        /// </summary>
        /// <param name="naigai"></param>
        private async Task makeTateguCategoryKaisoData(FnCommonConstant.NAIGAI_KBN naigai)
        {
            getKamokuShukeiCd(LANDANIA_KBN.HONTAI,
                naigai, 0, null, null, 0, 0, false, true);
            // No rows are made when there are no subject codes.
            if (kamokuShukeiCdKbnList.Any() == false)
            {
                return;
            }

            IList<typeTateguCategory> typeTateguCategoryList = await makeTateguCategory();

            string kaisoNm;
            if (naigai == FnCommonConstant.NAIGAI_KBN.NAI)
            {
                kaisoNm = getKaisoName(1, SECTION_ID.KAISO_3);
            }
            else
            {
                kaisoNm = getKaisoName(2, SECTION_ID.KAISO_3);
            }
            // Parent key: 20 blank columns, then tier name 1 for inside or 2 for outside.
            string keyNm = BLANK_20_CHARACTERS + kaisoNm;

            //数量データ
            if (getUpKaisoKey(keyNm, SEARCH_KBN.BUI_NM) == false)
            {
                return;
            }
            int outKaiso1Ko = kaiso1Array[0] + 1;
            int outputJun = getOutputJun(outKaiso1Ko);
            makeKaisoKey(outKaiso1Ko, typeTateguCategoryList.Count, outputJun);

            string strShuturyokuKbn;
            if (naigai == FnCommonConstant.NAIGAI_KBN.NAI)
            {
                strShuturyokuKbn = "01";
            }
            else
            {
                strShuturyokuKbn = OTHER_KEY_OKUGAI;
            }

            int i = 0;
            foreach (typeTateguCategory item in typeTateguCategoryList)
            {
                string buiNm = strShuturyokuKbn.PadRight(20, ' ') + item.CategoryNm;

                UdtUchiwakeMeisai meisaiItem = makeSuryoData(
                    temporaryMeisaiList[i++], outKaiso1Ko, "S", "M", "M", "計", true, "式", buiNm, null, false,
                    item.KamokuCd,
                    item.ShukeiCd);

                meisaiItem = setKaisoData(meisaiItem);
                uchiwakeMeisaiList.Add(meisaiItem);
                debugOut(meisaiItem);
            }
        }

        #endregion
    }
}
