/*
 * Builds the parent-and-child row tree for the standard text output by appending UdtUchiwakeMeisai
 * rows to uchiwakeMeisaiList, one branch at a time: exterior, wood and miscellaneous work,
 * exterior and interior categories, rooms, and split blocks. Every builder follows the same
 * sequence. It asks getUpKaisoKey for the parent row by its 20-character-prefixed name and stops
 * or skips if that returns false. It then takes seq from kaiso1Array[0] + 1, registers the child
 * count with makeKaisoKey, and clones rows from temporaryMeisaiList through makeSuryoData and
 * setKaisoData. The counters uCd, uCd2 and uCd3 and the room dictionaries are shared fields, so
 * the order in which the caller runs these builders affects row numbering.
 */
namespace K_FN_CLIENT.View
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;
    using SOLREMEX.Constant;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using K_FN_CLIENT.Utility;

    /// <summary>
    /// [Note: 標準テキスト出力画面]
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region メソッド

        #region 共通

        /// <summary>
        /// [Note: 屋外、木材、雑項目の明細を作成]
        /// </summary>
        /// <param name="kojiValue">工事の列挙型</param>
        /// <returns>明細作成の成功・失敗</returns>
        private bool makeOkugaiMokuZatsuKaiso(int kojiValue)
        {
            // The int is mapped back to KOJI here. The three cases below each pick a name index:
            // 3, 4 or 5. Any other value leaves naigaiVal at 0 and uCd unchanged.
            KOJI koji = (KOJI)Enum.ToObject(typeof(KOJI), kojiValue);
            int naigaiVal = 0;

            switch (koji)
            {
                case KOJI.OKUGAI:
                    // If the work type has no data, the method returns true rather than false, so
                    // "nothing to output" counts as success and writes no row.
                    if (!this.isExistOkugai)
                    {
                        return true;
                    }

                    naigaiVal = 3;
                    // uCd is advanced only for a type that will actually be output, so the
                    // numbering stays continuous across the three work types.
                    this.uCd++;
                    break;
                case KOJI.MOKU:
                    if (!this.isExistMokuzai)
                    {
                        return true;
                    }

                    naigaiVal = 4;
                    this.uCd++;
                    break;
                case KOJI.ZATSU:
                    if (!this.isExistZatsu)
                    {
                        return true;
                    }

                    naigaiVal = 5;
                    this.uCd++;
                    break;
            }

            // The counter text is taken after the switch so it reflects the increment just made;
            // for example, the second existing type gets uCd's second value.
            string counterVal = CompassUtility.Space2Zero(this.uCd, 3);
            string aim = BLANK_20_CHARACTERS + this.getKaisoName(0, SECTION_ID.KAISO_1);
            // A false result here is the only way this method returns false, and no row is added
            // in that case.
            if (!this.getUpKaisoKey(aim, SEARCH_KBN.BUI_NM))
            {
                return false;
            }

            // seq is read from kaiso1Array only after getUpKaisoKey has succeeded. The same seq is
            // passed both to makeKaisoKey and to the row, tying the row to the key just
            // registered.
            int seq = this.kaiso1Array[0] + 1;
            int kaiso1Seq = this.getOutputJun(seq);
            // The child count is 0 because this branch gets a single summary row in units of "式".
            this.makeKaisoKey(seq, 0, kaiso1Seq);

            string mKeyNameAim = BLANK_20_CHARACTERS + this.getKaisoName(naigaiVal, SECTION_ID.KAISO_1);
            // The first entry of temporaryMeisaiList serves as the template. The list must
            // therefore hold at least one entry, or this indexing throws.
            UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[0], seq, "S", "S", "M", "計", true, "式", mKeyNameAim, null, false, counterVal);
            udtUM = this.setKaisoData(udtUM);
            this.uchiwakeMeisaiList.Add(udtUM);
            this.debugOut(udtUM);

            return true;
        }

        /// <summary>
        /// [Note: 外部カテゴリーの階層を作成]
        /// </summary>
        private void makeGaibuCategoryKaisoData()
        {
            string aim = BLANK_20_CHARACTERS + this.getKaisoName(1, SECTION_ID.KAISO_1);
            if (!this.getUpKaisoKey(aim, SEARCH_KBN.BUI_NM))
            {
                return;
            }

            // The child count registered is two fewer than the category list, while the loop below
            // writes one row per template in temporaryMeisaiList.
            const int SEQ_OFFSET = 2;
            int seq = this.kaiso1Array[0] + 1;
            int kaiso1Seq = this.getOutputJun(seq);
            this.makeKaisoKey(seq, this.categoryList.Count - SEQ_OFFSET, kaiso1Seq);

            string motai = string.Empty;
            // Only patterns P_00, P_01, P_02, P_03 and P_14 get "M" as the fourth argument; all
            // others get "S".
            switch (this.shukeiPattern)
            {
                case PATTERN.P_00:
                case PATTERN.P_01:
                case PATTERN.P_02:
                case PATTERN.P_03:
                case PATTERN.P_14:
                    motai = "M";
                    break;
                default:
                    motai = "S";
                    break;
            }

            int id = 0;
            // Rows are driven by temporaryMeisaiList but named from categoryList at the same
            // index. categoryList needs at least as many entries as there are templates, or the
            // indexing throws.
            foreach (UdtUchiwakeMeisai item in this.temporaryMeisaiList)
            {
                string counterId = CompassUtility.Space2Zero(id + 1, 3);
                // The post-increment advances id after the name is read, so the counter text and
                // the category name both refer to the same index.
                string mKeyNameCat = BLANK_20_CHARACTERS + this.categoryList[id++].HANYO_NM;
                UdtUchiwakeMeisai udtUM = this.makeSuryoData(item, seq, "S", motai, "M", "計", true, "式", mKeyNameCat, null, false, counterId);
                udtUM = this.setKaisoData(udtUM);
                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }

            // uCd2 is left at the template count minus one; for example, 5 templates give uCd2 =
            // 4. makeGaibuNaibuKaikoKaisoData pre-increments it, so that method's next counter
            // would be 5. An empty template list leaves uCd2 at -1.
            this.uCd2 = id - 1;
        }

        /// <summary>
        /// [Note: 外部部屋別の階層を作成]
        /// </summary>
        private void makeGaibuHeyabetsuKaisoData()
        {
            string motai = string.Empty;
            // Here the pattern mapping is reversed from the category builder: only P_09, P_12 and
            // P_13 get "S". These are also the only patterns whose rooms are recorded in
            // gaibuHeyaDic below.
            switch (this.shukeiPattern)
            {
                case PATTERN.P_09:
                case PATTERN.P_12:
                case PATTERN.P_13:
                    motai = "S";
                    break;
                default:
                    motai = "M";
                    break;
            }

            // The dictionary is replaced on every call, so rooms from a previous run are not
            // carried over.
            this.gaibuHeyaDic = new Dictionary<string, DObjHeyaInfo>();
            // Categories that are deleted are skipped; a null DELETE_FLG passes the "!= true"
            // test. The category whose code equals categoryMaxKbn is also skipped. The rest are
            // processed in DISP_NO order.
            foreach (UdtMstHanyoNmInf item in this.categoryList.Where(a => a.DELETE_FLG != true && a.HANYO_MEISHO_KBN != this.categoryMaxKbn).OrderBy(a => a.DISP_NO))
            {
                // HANYO_MEISHO_KBN.Value throws if a remaining category has a null code.
                IList<VmCodeNamePair<int?, string>> heyaList = this.makeHeyaNmList(LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.GAIBU, item.HANYO_MEISHO_KBN.Value, 0, false, TYPE_FLAG.KAIBETSU);
                // A category with no exterior rooms writes no parent key and no rows; the loop
                // just moves on to the next category.
                if (!heyaList.Any())
                {
                    continue;
                }

                string aim = BLANK_20_CHARACTERS + item.HANYO_NM;
                if (!this.getUpKaisoKey(aim, SEARCH_KBN.BUI_NM))
                {
                    continue;
                }

                int seq = this.kaiso1Array[0] + 1;
                int kaiso1Seq = this.getOutputJun(seq);
                // Each category registers its own room count as its child count.
                this.makeKaisoKey(seq, heyaList.Count, kaiso1Seq);

                // numCat restarts at 0 for every category, so every category reuses the template
                // list from its start. temporaryMeisaiList must hold at least as many entries as
                // the largest room list.
                int numCat = 0;
                foreach (VmCodeNamePair<int?, string> heyaItem in heyaList)
                {
                    UdtUchiwakeMeisai udtUM = this.temporaryMeisaiList[numCat++];

                    // The room counter is the post-incremented index, so it is 1-based and
                    // zero-padded; for example, the first room gives "001" and the twelfth gives
                    // "012".
                    string numRoom = string.Format("{0:D3}", numCat);
                    DObjHeyaInfo heya = this.makeHeyaInfo(heyaItem.Name, TYPE_FLAG.KAIBETSU);
                    // The key text is the category code, type code, BrimenixCd and room number,
                    // padded to 20 characters, followed by the room name. The unit is "室", and the
                    // room code is passed along with the true flag.
                    string mKeyNameRoom = CompassUtility.PadRight(item.HANYO_MEISHO_KBN.Value.ToString() + heya.TypeCd + heya.BrimenixCd + heya.HeyaNo, 20, ' ') + heya.HeyaNm;
                    udtUM = this.makeSuryoData(udtUM, seq, "S", motai, "M", "計", true, "室", mKeyNameRoom, heyaItem.Code, true, numRoom);
                    udtUM = this.setKaisoData(udtUM);
                    if (this.shukeiPattern == PATTERN.P_09 || this.shukeiPattern == PATTERN.P_12 || this.shukeiPattern == PATTERN.P_13)
                    {
                        this.appendHeyaDic(this.gaibuHeyaDic, LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.GAIBU, item.HANYO_MEISHO_KBN.Value, heya, 0, mKeyNameRoom);
                    }

                    this.uchiwakeMeisaiList.Add(udtUM);
                    this.debugOut(udtUM);
                }
            }
        }

        /// <summary>
        /// [Note: 外部か内部の区切りブロック作成]
        /// </summary>
        /// <param name="naigai">内部か外部の区切</param>
        private void makeGaibuNaibuKaikoKaisoData(FnCommonConstant.NAIGAI_KBN naigai)
        {
            string nm = string.Empty;
            string mKeyNameAim = string.Empty;
            string counterId = string.Empty;
            // Under P_00, P_01 and P_06, the parent is a KAISO_1 name (index 1 for exterior, 2 for
            // interior) and the counter is uCd2, which the category builders set. Every other
            // pattern uses KAISO_2 index 3 and the uCd3 counter.
            switch (this.shukeiPattern)
            {
                case PATTERN.P_00:
                case PATTERN.P_01:
                case PATTERN.P_06:
                    nm = naigai == FnCommonConstant.NAIGAI_KBN.GAIBU ? this.getKaisoName(1, SECTION_ID.KAISO_1) : this.getKaisoName(2, SECTION_ID.KAISO_1);
                    mKeyNameAim = BLANK_20_CHARACTERS + nm;
                    // The counter is incremented before the parent lookup, so it advances even
                    // when the lookup fails and no row is written.
                    ++this.uCd2;
                    counterId = CompassUtility.Space2Zero(this.uCd2, 3);
                    break;
                default:
                    nm = this.getKaisoName(3, SECTION_ID.KAISO_2);
                    mKeyNameAim = BLANK_20_CHARACTERS + nm;
                    ++this.uCd3;
                    counterId = CompassUtility.Space2Zero(this.uCd3, 3);
                    break;
            }

            if (!this.getUpKaisoKey(mKeyNameAim, SEARCH_KBN.BUI_NM))
            {
                return;
            }

            int seq = this.kaiso1Array[0] + 1;
            int kaiso1Seq = this.getOutputJun(seq);
            this.makeKaisoKey(seq, 0, kaiso1Seq);

            // The child name comes from KAISO_3 index 1 for exterior and 2 for interior, which is
            // the same index pair used for the parent under the first branch.
            nm = naigai == FnCommonConstant.NAIGAI_KBN.GAIBU ? this.getKaisoName(1, SECTION_ID.KAISO_3) : this.getKaisoName(2, SECTION_ID.KAISO_3);
            string mKeyName = BLANK_20_CHARACTERS + nm;
            UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[0], seq, "S", "S", "M", "計", true, "式", mKeyName, null, false, counterId);
            udtUM = this.setKaisoData(udtUM);
            this.uchiwakeMeisaiList.Add(udtUM);
            this.debugOut(udtUM);
        }

        /// <summary>
        /// [Note: 縦軸 外部 or 内部 部本体・付属 区分で分ける場合の処理]
        /// </summary>
        /// <param name="naigai">内部か外部の区切</param>
        private void makeTateguKaibetsuTypebetsuKaisoData(FnCommonConstant.NAIGAI_KBN naigai)
        {
            string ketsuban = string.Empty;
            string aim = string.Empty;
            // Exterior rows use the literal key prefix "01"; interior rows use OTHER_KEY_OKUGAI.
            // The prefix is placed in the 20-character code area in place of blanks.
            if (naigai == FnCommonConstant.NAIGAI_KBN.GAIBU)
            {
                aim = this.getKaisoName(1, SECTION_ID.KAISO_3);
                ketsuban = "01";
            }
            else
            {
                aim = this.getKaisoName(2, SECTION_ID.KAISO_3);
                ketsuban = OTHER_KEY_OKUGAI;
            }

            string mKeyNameAim = BLANK_20_CHARACTERS + aim;
            // Two sibling rows are written under the same parent, named by KAISO_3 indexes 6 and 7
            // with counters "001" and "002"-style numbering. The parent lookup is repeated on each
            // pass, and a failed lookup skips only that row.
            for (int i = 0; i < 2; i++)
            {
                string counterId = CompassUtility.Space2Zero(i + 1, 3);
                if (!this.getUpKaisoKey(mKeyNameAim, SEARCH_KBN.BUI_NM))
                {
                    continue;
                }

                int seq = this.kaiso1Array[0] + 1;
                int kaiso1Seq = this.getOutputJun(seq);
                this.makeKaisoKey(seq, 0, kaiso1Seq);

                aim = i == 0 ? this.getKaisoName(6, SECTION_ID.KAISO_3) : this.getKaisoName(7, SECTION_ID.KAISO_3);
                // string.PadRight fills the prefix out to 20 characters before the name. For i = 1
                // this yields exactly the text that makeTateguTypebetsuKaisoData later searches
                // for as its parent.
                string mKeyName = ketsuban.PadRight(20, ' ') + aim;
                UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[0], seq, "S", "S", "M", "計", true, "式", mKeyName, null, false, counterId);
                udtUM = this.setKaisoData(udtUM);
                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }
        }

        #endregion 共通

        #region 外部

        /// <summary>
        /// [Note: 縦軸 外部 or 内部 部本体・付属 区分で分ける場合の部本体・付属 区分ごとの部屋別明細作成]
        /// </summary>
        /// <param name="naigai">内部か外部区分</param>
        /// <returns>完全部屋情報一次格納用Dictonary</returns>
        private Dictionary<string, DObjHeyaInfo> makeTateguTypebetsuKaisoData(FnCommonConstant.NAIGAI_KBN naigai)
        {
            // The prefix and the KAISO_3 index 7 name are built the same way as the second row of
            // makeTateguKaibetsuTypebetsuKaisoData, so this parent name matches that row's key
            // text.
            string ketsuban = naigai == FnCommonConstant.NAIGAI_KBN.GAIBU ? "01" : OTHER_KEY_OKUGAI;
            string hooktsuke = ketsuban.PadRight(20, ' ') + this.getKaisoName(7, SECTION_ID.KAISO_3);

            // The dictionary is built before any row is written and is returned on every path,
            // including when the parent lookup fails, so the caller always receives the collected
            // room data.
            Dictionary<string, DObjHeyaInfo> resultDic = this.createTypeDic(LANDANIA_KBN.TYPE_HONTAI, naigai, 0, 0, false, LANDANIA_KBN.TYPE_MAWARI);
            // An empty dictionary returns immediately without looking up a parent or registering a
            // key.
            if (!resultDic.Any())
            {
                return resultDic;
            }

            if (!this.getUpKaisoKey(hooktsuke, SEARCH_KBN.BUI_NM))
            {
                return resultDic;
            }

            int seq = this.kaiso1Array[0] + 1;
            int kaiso1Seq = this.getOutputJun(seq);
            // The child count registered is one less than the dictionary size, while the loop
            // writes one row per dictionary entry.
            this.makeKaisoKey(seq, resultDic.Count - 1, kaiso1Seq);

            int counter = 0;
            // Enumeration follows the dictionary's key order. TryGetValue is called with a key
            // taken from the same dictionary, and one template from temporaryMeisaiList is
            // consumed per entry.
            foreach (string key in resultDic.Keys)
            {
                DObjHeyaInfo value;
                if (resultDic.TryGetValue(key, out value))
                {
                    // The code area is the prefix plus the dictionary key, padded to 20
                    // characters, followed by the room name. Kasho is passed in the position the
                    // room builders use for the room code, with false, and KEY_NASHI replaces a
                    // numbered counter.
                    string mKeyName = CompassUtility.PadRight(ketsuban + key, 20, ' ') + value.HeyaNm;
                    UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[counter++], seq, "S", "S", "M", "計", true, "式", mKeyName, value.Kasho, false, KEY_NASHI);
                    udtUM = this.setKaisoData(udtUM);
                    this.uchiwakeMeisaiList.Add(udtUM);
                    this.debugOut(udtUM);
                }
            }

            return resultDic;
        }

        #endregion 外部

        #region 内部

        /// <summary>
        /// [Note: 部間共有部等の明細を作成 ※一曲線面積は別途(16番印刷)]
        /// </summary>
        private void makeNaibuKyoyuSenyoKaisoData()
        {
            // The parent is looked up only once, using KAISO_2 index 2, which is the same name
            // makeNaibuHeyabetsuKaisoData uses. If the lookup fails, neither child row is written.
            string mKeyNameAim = BLANK_20_CHARACTERS + this.getKaisoName(2, SECTION_ID.KAISO_2);
            if (!this.getUpKaisoKey(mKeyNameAim, SEARCH_KBN.BUI_NM))
            {
                return;
            }

            string counterId = string.Empty;
            int seq = 0;
            int kaiso1Seq = 0;
            int max = 2;
            // Two child rows are written, named by KAISO_3 indexes 4 and 5. seq and the key are
            // recomputed from kaiso1Array on each pass instead of being reused from the first
            // pass.
            for (int i = 0; i < max; i++)
            {
                counterId = CompassUtility.Space2Zero(i + 1, 3);
                seq = this.kaiso1Array[0] + 1;
                kaiso1Seq = this.getOutputJun(seq);
                this.makeKaisoKey(seq, 0, kaiso1Seq);

                mKeyNameAim = BLANK_20_CHARACTERS + this.getKaisoName(4 + i, SECTION_ID.KAISO_3);
                UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[0], seq, "S", "S", "M", "計", true, "式", mKeyNameAim, null, false, counterId);
                udtUM = this.setKaisoData(udtUM);
                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }
        }

        /// <summary>
        /// [Note: 部本体の内部カテゴリーの明細を作成]
        /// </summary>
        private void makeNaibuCategoryKaisoData()
        {
            // The child count registered is the number of major areas only; the optional "other
            // category" row written later is not included in it.
            int countBui = this.daishoBuiList.Count;
            string mKeyNameAim = BLANK_20_CHARACTERS + this.getKaisoName(2, SECTION_ID.KAISO_1);
            if (!this.getUpKaisoKey(mKeyNameAim, SEARCH_KBN.BUI_NM))
            {
                return;
            }

            int seq = this.kaiso1Array[0] + 1;
            int kaiso1Seq = this.getOutputJun(seq);
            this.makeKaisoKey(seq, countBui, kaiso1Seq);

            int id = 0;
            string motai = string.Empty;
            // Only P_01 and P_02 get "M" here; all other patterns get "S".
            switch (this.shukeiPattern)
            {
                case PATTERN.P_01:
                case PATTERN.P_02:
                    motai = "M";
                    break;
                default:
                    motai = "S";
                    break;
            }

            id = 0;
            // id is declared outside the loop so that its final value, countBui, carries into the
            // optional extra row and into uCd2.
            for (; id < countBui; id++)
            {
                UdtMstDaiShoBuiInf daiShoBuiInf = id < this.daishoBuiList.Count ? this.daishoBuiList[id] : new UdtMstDaiShoBuiInf();
                string counterId = CompassUtility.Space2Zero(id + 1, 3);
                // The code area is DAI_BUI_CD_KBN converted to text and padded to 20 characters,
                // followed by DAI_BUI_NM.
                string mKeyNameDaiBui = daiShoBuiInf.DAI_BUI_CD_KBN.ToString().PadRight(20, ' ') + daiShoBuiInf.DAI_BUI_NM;
                UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[id], seq, "S", motai, "M", "計", true, "式", mKeyNameDaiBui, null, false, counterId);
                udtUM = this.setKaisoData(udtUM);
                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }

            // The extra row consumes the next template, at index countBui, so temporaryMeisaiList
            // needs countBui + 1 entries when isExistOtherCategory is set.
            if (this.isExistOtherCategory)
            {
                string counterId = CompassUtility.Space2Zero(id + 1, 3);
                string mKeyNameDaiBui = "                    その他ｶﾃｺﾞﾘ";
                UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[id++], seq, "S", motai, "M", "計", true, "式", mKeyNameDaiBui, null, false, counterId);
                udtUM = this.setKaisoData(udtUM);
                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }

            // uCd2 is set to one more than the rows written; for example, 3 areas plus the other
            // row give id = 4 and uCd2 = 5. The exterior category builder instead leaves uCd2 at
            // count minus one.
            this.uCd2 = id + 1;
        }

        /// <summary>
        /// [Note: 部本体の部屋別明細を作成]
        /// </summary>
        private void makeNaibuHeyabetsuKaisoData()
        {
            IList<VmCodeNamePair<int?, string>> heyaListShiage = this.makeHeyaNmList(
                                                                    LANDANIA_KBN.SHIAGE,
                                                                    FnCommonConstant.NAIGAI_KBN.NAIBU,
                                                                    0,
                                                                    0,
                                                                    false,
                                                                    TYPE_FLAG.KAIBETSU);
            IList<VmCodeNamePair<int?, string>> heyaListTypebetsu = this.makeHeyaNmList(
                                                                    LANDANIA_KBN.SHIAGE,
                                                                    FnCommonConstant.NAIGAI_KBN.NAIBU,
                                                                    0,
                                                                    0,
                                                                    false,
                                                                    TYPE_FLAG.HEYA_TYPE);
            // The individual-room list and the room-type list are combined. If both are empty, the
            // method returns before any lookup, so naibuHeyaDic keeps whatever it held before.
            int count = heyaListShiage.Count + heyaListTypebetsu.Count;
            if (count == 0)
            {
                return;
            }

            // When both lists have entries, one extra slot is added to the count; for example, 3
            // rooms and 2 types register 6.
            if (heyaListShiage.Any() && heyaListTypebetsu.Any())
            {
                ++count;
            }

            // Only P_08 and P_09 get "S", and they are also the only patterns whose rooms are
            // added to naibuHeyaDic.
            string motai = this.shukeiPattern == PATTERN.P_08 || this.shukeiPattern == PATTERN.P_09 ? "S" : "M";
            string mKeyNameAim = BLANK_20_CHARACTERS + this.getKaisoName(2, SECTION_ID.KAISO_2);
            if (!this.getUpKaisoKey(mKeyNameAim, SEARCH_KBN.BUI_NM))
            {
                return;
            }

            int seq = this.kaiso1Array[0] + 1;
            int kaiso1Seq = this.getOutputJun(seq);
            this.makeKaisoKey(seq, count, kaiso1Seq);

            // counterId and numCat are shared by both loops, so numbering continues across them.
            // With 3 rooms and 2 types, the counters run 1 to 3 and then 4 to 5, and templates 0
            // to 4 are used.
            int counterId = 0;
            int numCat = 0;
            // The dictionary is reset only after the parent lookup succeeds.
            this.naibuHeyaDic = new Dictionary<string, DObjHeyaInfo>();
            foreach (VmCodeNamePair<int?, string> item in heyaListShiage)
            {
                string numRoom = CompassUtility.Space2Zero(++counterId, 3);
                DObjHeyaInfo heya = this.makeHeyaInfo(item.Name, TYPE_FLAG.KAIBETSU);
                // Interior keys begin with a literal "0" in the position where exterior room keys
                // put the category code. This matches the 0 passed as the category argument to
                // makeHeyaNmList and appendHeyaDic.
                string aimOutput = ("0" + heya.TypeCd + heya.BrimenixCd + heya.HeyaNo).PadRight(20, ' ') + heya.HeyaNm;
                UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[numCat++], seq, "S", motai, "M", "計", true, "室", aimOutput, item.Code, true, numRoom);
                udtUM = this.setKaisoData(udtUM);
                if (this.shukeiPattern == PATTERN.P_08 || this.shukeiPattern == PATTERN.P_09)
                {
                    this.appendHeyaDic(this.naibuHeyaDic, LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, 0, heya, 0, aimOutput);
                }

                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }

            foreach (VmCodeNamePair<int?, string> item in heyaListTypebetsu)
            {
                string numRoom = CompassUtility.Space2Zero(++counterId, 3);
                // Type entries are parsed with TYPE_FLAG.HEYA_TYPE but keyed and recorded exactly
                // like individual rooms.
                DObjHeyaInfo heya = this.makeHeyaInfo(item.Name, TYPE_FLAG.HEYA_TYPE);
                string aimOutput = ("0" + heya.TypeCd + heya.BrimenixCd + heya.HeyaNo).PadRight(20, ' ') + heya.HeyaNm;
                UdtUchiwakeMeisai udtUM = this.makeSuryoData(this.temporaryMeisaiList[numCat++], seq, "S", motai, "M", "計", true, "室", aimOutput, item.Code, true, numRoom);
                udtUM = this.setKaisoData(udtUM);
                if (this.shukeiPattern == PATTERN.P_08 || this.shukeiPattern == PATTERN.P_09)
                {
                    this.appendHeyaDic(this.naibuHeyaDic, LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, 0, heya, 0, aimOutput);
                }

                this.uchiwakeMeisaiList.Add(udtUM);
                this.debugOut(udtUM);
            }
        }

        #endregion 内部

        #endregion メソッド
    }
}
