/*
 * Builds the room-by-floor detail rows of the standard text output and appends each one to
 * uchiwakeMeisaiList. Each builder gets a list of rooms or room types and looks up an
 * already-appended parent row with getUpKaisoKey. That lookup fills kaiso1Array and kaiso2Array,
 * which the builder reads right away to get the child level (kaiso1Array[0] + 1) and the output
 * order. It then makes one row per room from the matching temporaryMeisaiList entry.
 * makeNaibuHeyabetsuTypebetsuKaisoData returns the type dictionary that
 * makeNaibuHeyabetsuTypeHeyabetsuKaisoData takes and empties at the end. For patterns P_12 and
 * P_13, the rooms are also recorded in naibuHeyaDic or typeHeyaDic.
 */
namespace K_FN_CLIENT.View
{
    using System.Collections.Generic;
    using System.Linq;
    using K_FN_CLIENT.Utility;
    using SOLREMEX.DataObject;
    using SOLREMEX.DataObject.DObject;
    using SOLREMEX.DataObject.UserDataType;
    using SOLREMEX.DataObject.ViewModel;
    using System;
    using SOLREMEX.Constant;
    using K_FN_CLIENT.Properties;
    
    
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>内部-部屋別-階別データを作成します。</summary>
        private void makeNaibuHeyabetsuKaibetsuKaisoData()
        {
            // The list holds interior finish rooms of the floor-by-floor kind; with no rooms there
            // is no section, so nothing is appended and naibuHeyaDic is left as it was.
            var heyaNmList = this.makeHeyaNmList(R100_001_CompassStandardTextOutput.LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, 0, 0, false, R100_001_CompassStandardTextOutput.TYPE_FLAG.KAIBETSU, string.Empty);
            if (heyaNmList.Any() == false)
            {
                return;
            }

            // The display flag passed to makeSuryoData is "S" under patterns P_12 and P_13 and "M"
            // under every other pattern.
            var hyoJiYm = this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_12 || this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_13 ? "S" : "M";
            // The parent key is 20 blanks followed by the configured KAISO_3 name at index 4. If
            // that setting is null, the concatenation leaves only the 20 blanks as the key.
            var keyBrimenix = BLANK_20_CHARACTERS + this.getKaisoName(index: 4, sectionId: R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_3);
            // If no existing row has this key in BUI_NM, the hierarchy arrays are not refreshed,
            // so the method returns before reading them.
            if (this.getUpKaisoKey(key: keyBrimenix, kbn: R100_001_CompassStandardTextOutput.SEARCH_KBN.BUI_NM) == false)
            {
                return;
            }

            // The new rows sit one level below the parent. For example, a parent with KAISO_CD1 =
            // 2 gives rows at level 3.
            var kaisoCd = this.kaiso1Array[0] + 1;
            var outputJun = this.getOutputJun(kaisoCd);
            this.makeKaisoKey(kaisoCd, heyaNmList.Count, outputJun);

            // ichiban is both the running number and the index into temporaryMeisaiList, so that
            // list needs at least as many entries as there are rooms.
            var ichiban = 0;
            // The dictionary is replaced on each call, so it only holds rooms from the latest run,
            // and only under P_12 or P_13.
            this.naibuHeyaDic = new Dictionary<string, DObjHeyaInfo>();
            foreach (var vmHeya in heyaNmList)
            {
                // The running number starts at 1 and is passed to Space2Zero with width 3.
                var bango = CompassUtility.Space2Zero((ichiban + 1) /* 1～ */, 3);
                var heya = this.makeHeyaInfo(vmHeya.Name, R100_001_CompassStandardTextOutput.TYPE_FLAG.KAIBETSU);
                // The label is a code part ("0" + type code + Brimenix code + room number) padded
                // to 20 characters, followed by the room name. For example, an 8-character code
                // gets 12 trailing spaces. PadRight does not cut codes longer than 20 characters.
                var heyaApp = ("0" + heya.TypeCd + heya.BrimenixCd + heya.HeyaNo).PadRight(20, ' ') + heya.HeyaNm;
                var data = this.makeSuryoData(this.temporaryMeisaiList[ichiban++], kaisoCd, "S", hyoJiYm, "M", "計", true, "室", heyaApp, vmHeya.Code, true, bango, 0);
                // setKaisoData runs on every row right after makeSuryoData, before the row is
                // stored.
                data = this.setKaisoData(data, null);

                if (this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_12 || this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_13)
                {
                    this.appendHeyaDic(this.naibuHeyaDic, R100_001_CompassStandardTextOutput.LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, 0, heya, 0, heyaApp);
                }

                this.uchiwakeMeisaiList.Add(data);
                this.debugOut(data);
            }
        }

        /// <summary>
        /// 内部-部屋別-室種類別-階別データを作成します。
        /// </summary>
        /// <returns>
        /// 部屋DIC
        /// </returns>
        private Dictionary<string, DObjHeyaInfo> makeNaibuHeyabetsuTypebetsuKaisoData()
        {
            // The dictionary maps type keys to room info for interior finish rooms. It is returned
            // even when empty, so the caller can always pass it on to
            // makeNaibuHeyabetsuTypeHeyabetsuKaisoData.
            var typeDic = this.createTypeDic(R100_001_CompassStandardTextOutput.LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, 0, 0, false, null);

            if (typeDic.Any() == false)
            {
                return typeDic;
            }

            // This uses the same parent-key format as the room-by-floor builder, but with the
            // KAISO_3 setting at index 5.
            var keyBrimenix = BLANK_20_CHARACTERS + this.getKaisoName(index: 5, sectionId: R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_3);
            if (this.getUpKaisoKey(key: keyBrimenix, kbn: R100_001_CompassStandardTextOutput.SEARCH_KBN.BUI_NM) == false)
            {
                return typeDic;
            }

            var kaisoCd = this.kaiso1Array[0] + 1;
            var outputJun = this.getOutputJun(kaisoCd);
            // Unlike the other builders, the count passed here is one less than the number of
            // entries in typeDic.
            this.makeKaisoKey(kaisoCd, typeDic.Count - 1, outputJun);

            var ichiban = 0;
            foreach (var key in typeDic.Keys)
            {
                if (typeDic.TryGetValue(key, out var heya) == false)
                {
                    continue;
                }

                var bango = CompassUtility.Space2Zero((ichiban + 1) /* 1～ */, 3);
                // The label is "0" + type key padded to 20 characters, then the type's room name.
                // makeNaibuHeyabetsuTypeHeyabetsuKaisoData builds its parent lookup key in exactly
                // this format.
                var heyaApp = CompassUtility.PadRight("0" + key, 20, ' ') + heya.HeyaNm;
                // These rows use the unit "式" and pass the type's Kasho value as the code, while
                // room rows use "室" and the room code.
                var data = this.makeSuryoData(this.temporaryMeisaiList[ichiban++], kaisoCd, "S", "S", "M", "計", true, "式", heyaApp, heya.Kasho, false, bango, 0);
                data = this.setKaisoData(data, null);
                this.uchiwakeMeisaiList.Add(data);
                this.debugOut(data);
            }

            return typeDic;
        }

        /// <summary>内部-部屋別-型式別-部屋別-階別データを作成します。</summary>
        /// <param name="typeDic">型式DIC</param>
        private void makeNaibuHeyabetsuTypeHeyabetsuKaisoData(Dictionary<string, DObjHeyaInfo> typeDic)
        {
            // The display flag is chosen the same way as in makeNaibuHeyabetsuKaibetsuKaisoData:
            // "S" for P_12 and P_13, otherwise "M".
            var hyoJiYmLabor = this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_12 || this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_13 ? "S" : "M";
            this.typeHeyaDic = new Dictionary<string, DObjHeyaInfo>();
            foreach (var key in typeDic.Keys)
            {
                // Gets the rooms of just this type. A type with no rooms, or a key missing from
                // the dictionary, is skipped.
                var heyaNmList = this.makeHeyaNmList(R100_001_CompassStandardTextOutput.LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, 0, 0, false, R100_001_CompassStandardTextOutput.TYPE_FLAG.TYPE_TYPE, key);
                if (heyaNmList.Any() == false || typeDic.TryGetValue(key, out var heya) == false)
                {
                    continue;
                }

                // The parent key repeats the label format of the type rows built in
                // makeNaibuHeyabetsuTypebetsuKaisoData. If no row with that BUI_NM exists, the
                // type is skipped.
                var keyBrimenix = CompassUtility.PadRight("0" + key, 20, ' ') + heya.HeyaNm;
                if (this.getUpKaisoKey(key: keyBrimenix, kbn: R100_001_CompassStandardTextOutput.SEARCH_KBN.BUI_NM) == false)
                {
                    continue;
                }

                // The hierarchy arrays were just refreshed for this type, so each type's rooms
                // nest under their own parent.
                var kaisoCd = this.kaiso1Array[0] + 1;
                var outputJun = this.getOutputJun(kaisoCd);
                this.makeKaisoKey(kaisoCd, heyaNmList.Count, outputJun);

                // The numbering and the temporaryMeisaiList index restart at 0 for each type.
                var ichiban = 0;
                foreach (var vmHeya in heyaNmList)
                {
                    var bango = CompassUtility.Space2Zero((ichiban + 1) /* 1～ */, 3);

                    // Reuses the heya variable. Its dictionary value is no longer needed, because
                    // keyBrimenix was already built from it.
                    heya = this.makeHeyaInfo(vmHeya.Name, R100_001_CompassStandardTextOutput.TYPE_FLAG.TYPE_TYPE);
                    var heyaApp = ("0" + heya.TypeCd + heya.BrimenixCd + heya.HeyaNo).PadRight(20, ' ') + heya.HeyaNm;
                    var data = this.makeSuryoData(this.temporaryMeisaiList[ichiban++], kaisoCd, "S", hyoJiYmLabor, "M", "計", true, "室", heyaApp, vmHeya.Code, true, bango, 0);
                    data = this.setKaisoData(data, null);

                    if (this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_12 || this.shukeiPattern == R100_001_CompassStandardTextOutput.PATTERN.P_13)
                    {
                        this.appendHeyaDic(this.typeHeyaDic, R100_001_CompassStandardTextOutput.LANDANIA_KBN.SHIAGE, FnCommonConstant.NAIGAI_KBN.NAIBU, 0, heya, 0, heyaApp);
                    }

                    this.uchiwakeMeisaiList.Add(data);
                    this.debugOut(data);
                }
            }

            // Empties the caller's dictionary, so the same instance cannot be reused after this
            // call.
            typeDic.Clear();
        }

        /// <summary>
        /// その他-部屋別-階別データを作成します。
        /// </summary>
        /// <param name="kojiValue">工事区分値</param>
        private void makeOtherHeyaBetuKaisoData(int kojiValue)
        {
            // Enum.ToObject accepts values outside the cases handled below. In that case
            // landaniaKbn stays null, and landaniaKbn.Value throws InvalidOperationException.
            var landaniaKbn = default(LANDANIA_KBN?);
            var naigaiKbn = default(FnCommonConstant.NAIGAI_KBN?);
            var bubanValue = 0;
            string sheetJun = null;
            switch ((KOJI)Enum.ToObject(typeof(KOJI), kojiValue))
            {
                // The outdoor case uses finish rooms of the outdoor kind with buban value 6, and
                // is skipped when there is no outdoor data.
                case KOJI.OKUGAI:
                    if (this.isExistOkugai == false)
                    {
                        return;
                    }

                    landaniaKbn = R100_001_CompassStandardTextOutput.LANDANIA_KBN.SHIAGE;
                    naigaiKbn = FnCommonConstant.NAIGAI_KBN.OKUGAI;
                    bubanValue = 6;
                    sheetJun = OTHER_KEY_OKUGAI;
                    break;
                // For the wood case, only the category is set here. The inside/outside value and
                // the sheet prefix are assigned on each pass of the loop below.
                case KOJI.MOKU:
                    if (this.isExistMokuzai == false)
                    {
                        return;
                    }

                    landaniaKbn = R100_001_CompassStandardTextOutput.LANDANIA_KBN.MOKUZAI;
                    break;
                // The miscellaneous case keeps buban value 0 and uses the ZATSU sheet prefix.
                case KOJI.ZATSU:
                    if (this.isExistZatsu == false)
                    {
                        return;
                    }

                    landaniaKbn = R100_001_CompassStandardTextOutput.LANDANIA_KBN.SHIAGE;
                    naigaiKbn = FnCommonConstant.NAIGAI_KBN.ZASSHU;
                    sheetJun = OTHER_KEY_ZATSU;
                    break;
            }

            // The KAISO_1 setting index is 3 + kojiValue, so kojiValue 1 reads KAISO1_4. Indexes
            // above 5 get null from getKaisoName, which leaves a blank-only key.
            var keyBrimenix = BLANK_20_CHARACTERS + this.getKaisoName(index: 3 + kojiValue, sectionId: R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_1);
            if ((KOJI)Enum.ToObject(typeof(KOJI), kojiValue) == KOJI.MOKU)
            {
                // 内外区分ごとに、部屋名が存在する場合のみ出力する
                for (int iCntNaigai = 1; iCntNaigai <= 3; iCntNaigai++)
                {
                    naigaiKbn = (FnCommonConstant.NAIGAI_KBN)Enum.ToObject(typeof(FnCommonConstant.NAIGAI_KBN), iCntNaigai);
                    // Each inside/outside value 1 to 3 gets its own prefix, "M1" to "M3".
                    sheetJun = "M" + iCntNaigai.ToString();

                    var heyaNmList = this.makeHeyaNmList(landaniaKbn.Value, naigaiKbn, bubanValue, 0, false, R100_001_CompassStandardTextOutput.TYPE_FLAG.KAIBETSU, string.Empty);
                    if (heyaNmList.Any() == false)
                    {
                        continue;
                    }

                    // The same parent key is searched on each pass, and the arrays are refreshed
                    // before every makeKaisoKey call.
                    if (this.getUpKaisoKey(key: keyBrimenix, kbn: R100_001_CompassStandardTextOutput.SEARCH_KBN.BUI_NM) == false)
                    {
                        continue;
                    }

                    var kaisoCd = this.kaiso1Array[0] + 1;
                    var outputJun = this.getOutputJun(kaisoCd);
                    this.makeKaisoKey(kaisoCd, heyaNmList.Count, outputJun);

                    var ichiban = 0;
                    foreach (var vmHeya in heyaNmList)
                    {
                        var bango = CompassUtility.Space2Zero((ichiban + 1) /* 1～ */, 3);

                        // A two-character prefix plus 12 spaces gives a 14-character field. This
                        // matches the PadRight(sheetJun, 14) label in the other branch.
                        var textData = sheetJun + string.Empty.PadLeft(12, ' ') + vmHeya.Name;
                        var data = this.makeSuryoData(this.temporaryMeisaiList[ichiban++], kaisoCd, "S", "M", "M", SHOKEI, true, "室", textData, vmHeya.Code, true, bango, 0);
                        data = this.setKaisoData(data, null);
                        this.uchiwakeMeisaiList.Add(data);
                        this.debugOut(data);
                    }
                }
            }
            else
            {
                // Here naigaiKbn is OKUGAI or ZASSHU, and sheetJun is the matching OTHER_KEY
                // constant.
                var heyaNmList = this.makeHeyaNmList(landaniaKbn.Value, naigaiKbn, bubanValue, 0, false, R100_001_CompassStandardTextOutput.TYPE_FLAG.KAIBETSU, string.Empty);
                if (heyaNmList.Any() == false)
                {
                    return;
                }

                if (this.getUpKaisoKey(key: keyBrimenix, kbn: R100_001_CompassStandardTextOutput.SEARCH_KBN.BUI_NM) == false)
                {
                    return;
                }

                var kaisoCd = this.kaiso1Array[0] + 1;
                var outputJun = this.getOutputJun(kaisoCd);
                this.makeKaisoKey(kaisoCd, heyaNmList.Count, outputJun);

                var ichiban = 0;
                foreach (var vmHeya in heyaNmList)
                {
                    var bango = CompassUtility.Space2Zero((ichiban + 1) /* 1～ */, 3);

                    var textData = CompassUtility.PadRight(sheetJun, 14, ' ') + vmHeya.Name;
                    var data = this.makeSuryoData(this.temporaryMeisaiList[ichiban++], kaisoCd, "S", "M", "M", SHOKEI, true, "室", textData, vmHeya.Code, true, bango, 0);
                    data = this.setKaisoData(data, null);
                    this.uchiwakeMeisaiList.Add(data);
                    this.debugOut(data);
                }
            }
        }

        /// <summary>階層名を取得します。</summary>
        /// <param name="index">インデックス</param>
        /// <param name="sectionId">セクションID</param>
        /// <returns>階層名</returns>
        private string getKaisoName(int index, SECTION_ID sectionId)
        {
            // Returns the configured name for a section and index. It returns null for any
            // combination not listed, for example index 0 under KAISO_3 or index 6 under KAISO_1.
            switch (sectionId)
            {
                case R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_1:
                    switch (index)
                    {
                        case 0: return Settings.Default.BUIBETSU_HEYABETSU_KAISO1_0;
                        case 1: return Settings.Default.BUIBETSU_HEYABETSU_KAISO1_1;
                        case 2: return Settings.Default.BUIBETSU_HEYABETSU_KAISO1_2;
                        case 3: return Settings.Default.BUIBETSU_HEYABETSU_KAISO1_3;
                        case 4: return Settings.Default.BUIBETSU_HEYABETSU_KAISO1_4;
                        case 5: return Settings.Default.BUIBETSU_HEYABETSU_KAISO1_5;
                    }

                    break;
                case R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_2:
                    switch (index)
                    {
                        case 0: return Settings.Default.BUIBETSU_HEYABETSU_KAISO2_0;
                        case 1: return Settings.Default.BUIBETSU_HEYABETSU_KAISO2_1;
                        case 2: return Settings.Default.BUIBETSU_HEYABETSU_KAISO2_2;
                        case 3: return Settings.Default.BUIBETSU_HEYABETSU_KAISO2_3;
                        case 4: return Settings.Default.BUIBETSU_HEYABETSU_KAISO2_4;
                        case 5: return Settings.Default.BUIBETSU_HEYABETSU_KAISO2_5;
                        case 6: return Settings.Default.BUIBETSU_HEYABETSU_KAISO2_6;
                    }

                    break;
                case R100_001_CompassStandardTextOutput.SECTION_ID.KAISO_3:
                    switch (index)
                    {
                        case 1: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_1;
                        case 2: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_2;
                        case 3: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_3;
                        case 4: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_4;
                        case 5: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_5;
                        case 6: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_6;
                        case 7: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_7;
                        case 8: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_8;
                        case 9: return Settings.Default.BUIBETSU_HEYABETSU_KAISO3_9;
                    }

                    break;
            }

            return null;
        }

        /// <summary>内訳明細データのうち、「階層1」「階層2」を取得し、印刷メインデータ._階層1・印刷メインデータ._階層2にセットします。</summary>
        /// <param name="key">key</param>
        /// <param name="kbn">検索区分</param>
        /// <param name="heyaKey">部屋KEY</param>
        /// <returns>true:一致データの取得に成功, false:一致なし</returns>
        private bool getUpKaisoKey(string key, SEARCH_KBN kbn, string heyaKey = null)
        {
            // Returns false without touching the arrays when nothing matches, so callers must stop
            // before reading kaiso1Array.
            UdtUchiwakeMeisai findMeisai = null;
            if (kbn == SEARCH_KBN.BUI_NM)
            {
                // Matching is exact, including the 20-character padding. When several rows share
                // the key, the earliest-appended row wins.
                findMeisai = this.uchiwakeMeisaiList.Where(a => a.BUI_NM == key).FirstOrDefault();
            }
            else
            {
                if (string.IsNullOrEmpty(heyaKey) == false)
                {
                    // When a room key is given, a row whose KEI_HYOGEN_ATO is "OYA" + room key is
                    // preferred. Otherwise the first row with the matching SHIAGE_LIST_CO is used.
                    findMeisai = this.uchiwakeMeisaiList.Where(a => a.SHIAGE_LIST_CO == key && a.KEI_HYOGEN_ATO == "OYA" + heyaKey).FirstOrDefault();
                }

                if (findMeisai == null)
                {
                    findMeisai = this.uchiwakeMeisaiList.Where(a => a.SHIAGE_LIST_CO == key).FirstOrDefault();
                }
            }

            if (findMeisai == null)
            {
                return false;
            }

            // Copies the parent's level code and the 12 level-1 breakdown values into slots 0 to
            // 12. Each nullable column must hold a value, or .Value throws.
            this.kaiso1Array[0] = findMeisai.KAISO_CD1.Value;
            this.kaiso1Array[1] = findMeisai.D1_KAISO1.Value;
            this.kaiso1Array[2] = findMeisai.D2_KAISO1.Value;
            this.kaiso1Array[3] = findMeisai.D3_KAISO1.Value;
            this.kaiso1Array[4] = findMeisai.D4_KAISO1.Value;
            this.kaiso1Array[5] = findMeisai.D5_KAISO1.Value;
            this.kaiso1Array[6] = findMeisai.D6_KAISO1.Value;
            this.kaiso1Array[7] = findMeisai.D7_KAISO1.Value;
            this.kaiso1Array[8] = findMeisai.D8_KAISO1.Value;
            this.kaiso1Array[9] = findMeisai.D9_KAISO1.Value;
            this.kaiso1Array[10] = findMeisai.D10_KAISO1.Value;
            this.kaiso1Array[11] = findMeisai.D11_KAISO1.Value;
            this.kaiso1Array[12] = findMeisai.D12_KAISO1.Value;

            // Slots 0 to 11 take the level-2 code and its first 11 values, and slot 12 takes the
            // parent's KAISO_OUTPUT_JUN instead of a D12 value.
            this.kaiso2Array[0] = findMeisai.KAISO_CD2.Value;
            this.kaiso2Array[1] = findMeisai.D1_KAISO2.Value;
            this.kaiso2Array[2] = findMeisai.D2_KAISO2.Value;
            this.kaiso2Array[3] = findMeisai.D3_KAISO2.Value;
            this.kaiso2Array[4] = findMeisai.D4_KAISO2.Value;
            this.kaiso2Array[5] = findMeisai.D5_KAISO2.Value;
            this.kaiso2Array[6] = findMeisai.D6_KAISO2.Value;
            this.kaiso2Array[7] = findMeisai.D7_KAISO2.Value;
            this.kaiso2Array[8] = findMeisai.D8_KAISO2.Value;
            this.kaiso2Array[9] = findMeisai.D9_KAISO2.Value;
            this.kaiso2Array[10] = findMeisai.D10_KAISO2.Value;
            this.kaiso2Array[11] = findMeisai.D11_KAISO2.Value;
            this.kaiso2Array[12] = findMeisai.KAISO_OUTPUT_JUN.Value;

            return true;
        }
    }
}
