/*
 * Rewrites the place and name fields of the "M" detail rows in uchiwakeMeisaiList according to
 * vmCompassExport.BashoSetType. It takes text from KEI_HYOGEN_MAE, BUI_NM, MEISHO_UE and
 * MEISHO_SHITA and cuts it into pieces with CompassUtility.SplitString at MEISHO_HALF_BYTES. In
 * the three overwrite modes, text that does not fit in a row's two name lines spills into the next
 * row of the same KAISO2 group. That next row is either an existing row with GYOSHA_CD1 of -1,
 * which is reused, or a deep copy of the row with its values cleared, which is appended; later
 * rows then move down in KAISO_OUTPUT_JUN and in the counter for the row's level. GYOSHA_CD2 = -1
 * marks rows that received spilled text, so they are not processed again. The method edits the
 * shared list in place and ends by emptying KEI_HYOGEN_MAE on every "M" row, so its source text is
 * used up by one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// Takes no parameters and returns nothing; it reads the vmCompassExport settings and
        /// changes uchiwakeMeisaiList in place, both by editing fields and by adding rows.
        /// </summary>
        private void editBuiNm()
        {
            // Holds one 16-element entry per KAISO2 group: indices 0–7 are the group's largest
            // D1..D8_KAISO1, index 8 is KAISO_CD2, and indices 9–15 are D1..D7_KAISO2, which the
            // insertion step later compares against.
            IList<int[]> kaisoGroupByTani4List = new List<int[]>();

            // Groups the "M" rows by the whole upper hierarchy key, KAISO_CD2 plus D1..D7_KAISO2,
            // so each group is the block of rows under the same upper level.
            var datas = uchiwakeMeisaiList.Where(a =>
                    a.DATA_SHUBETSU == "M")
                .GroupBy(a => new
                {
                    a.KAISO_CD2,
                    a.D1_KAISO2,
                    a.D2_KAISO2,
                    a.D3_KAISO2,
                    a.D4_KAISO2,
                    a.D5_KAISO2,
                    a.D6_KAISO2,
                    a.D7_KAISO2
                });


            foreach (var group in datas)
            {
                // Each .Value here throws InvalidOperationException when a key is null, or when
                // every row of the group has null for that level, so every "M" row needs these
                // levels set.
                int[] ary = new int[] 
                {
                    group.Max(a => a.D1_KAISO1).Value,
                    group.Max(a => a.D2_KAISO1).Value,
                    group.Max(a => a.D3_KAISO1).Value,
                    group.Max(a => a.D4_KAISO1).Value,
                    group.Max(a => a.D5_KAISO1).Value,
                    group.Max(a => a.D6_KAISO1).Value,
                    group.Max(a => a.D7_KAISO1).Value,
                    group.Max(a => a.D8_KAISO1).Value,
                    group.Key.KAISO_CD2.Value,
                    group.Key.D1_KAISO2.Value,
                    group.Key.D2_KAISO2.Value,
                    group.Key.D3_KAISO2.Value,
                    group.Key.D4_KAISO2.Value,
                    group.Key.D5_KAISO2.Value,
                    group.Key.D6_KAISO2.Value,
                    group.Key.D7_KAISO2.Value
                };

                kaisoGroupByTani4List.Add(ary);
            }




            IEnumerable<UdtUchiwakeMeisai> list;          // データリスト
            // When BashoNashiType is 1, rows with no KEI_HYOGEN_MAE are kept; any other value
            // limits the edit to rows that have one. The query is deferred and is evaluated as the
            // loop below walks it, so a GYOSHA_CD2 flag set on a later row during the loop is seen
            // when that row is reached.
            if (vmCompassExport.BashoNashiType == 1)
            {
                list = uchiwakeMeisaiList.Where(a =>
                    a.DATA_SHUBETSU == "M");
            }
            else
            {
                list = uchiwakeMeisaiList.Where(a =>
                    a.DATA_SHUBETSU == "M" &&
                    !string.IsNullOrWhiteSpace(a.KEI_HYOGEN_MAE));
            }
            // Separator placed between BUI_NM and the name text whenever the two are joined.
            string bashoSpace = vmCompassExport.BashoBuiSpace;

            // A BashoSetType value with no case leaves the names as they are; only the final
            // clearing of KEI_HYOGEN_MAE runs.
            switch (vmCompassExport.BashoSetType)
            {
                case (int)BASHO_SET.DataArray:
                case (int)BASHO_SET.OverwriteKoujiName:
                case (int)BASHO_SET.OverwriteN:
                    {
                        string meisho = null;
                        string bui = null;

                        string newBui = null;
                        string newMeisho_ue = null;
                        string newMeisho_shita = null;
                        string newMeisho_jun = null;
                        // splitString is only filled in OverwriteN mode, and only that mode reads
                        // it in the no-spill branch.
                        IList<string> splitString = null;
                        // Rows to insert are collected here and added after the loop, because list
                        // is a live query over uchiwakeMeisaiList, and adding to that source while
                        // enumerating it would change what is being walked.
                        IList<UdtUchiwakeMeisai> sasikomiList = new List<UdtUchiwakeMeisai>();

                        foreach (var meisai in list)
                        {
                            // -1 marks a row that was reused below to hold text spilled from the
                            // row before it; it must keep that text.
                            if (meisai.GYOSHA_CD2 == -1)
                            {
                                continue;
                            }

                            bool isMeishoNull;
                            bool isFirst;

                            // isFirst says whether the row may need a spill row, and isMeishoNull
                            // says whether it actually gets one.
                            isMeishoNull = false;
                            isFirst = true;
                            // A blank MEISHO_UE normally rules out a spill. In OverwriteN mode it
                            // does so only when CheckStrLenB of BUI_NM against MEISHO_HALF_BYTES
                            // returns something other than -1.
                            if (string.IsNullOrWhiteSpace(meisai.MEISHO_UE))
                            {
                                if (vmCompassExport.BashoSetType == (int)BASHO_SET.OverwriteN)
                                {
                                    if (CommonUtility.CheckStrLenB(meisai.BUI_NM, MEISHO_HALF_BYTES) != -1)
                                    {
                                        isFirst = false;
                                    }
                                }
                                else
                                {
                                    isFirst = false;
                                }
                            }
                            // Outside OverwriteN, every row whose MEISHO_UE is not blank spills.
                            // In OverwriteN, the same joined text that is built as bui below is
                            // checked against MEISHO_BYTES, and the row spills only when
                            // CheckStrLenB returns -1.
                            if (isFirst)
                            {
                                isMeishoNull = true;
                                if (vmCompassExport.BashoSetType == (int)BASHO_SET.OverwriteN)
                                {
                                    if (string.IsNullOrWhiteSpace(meisai.BUI_NM))
                                    {
                                        if (CommonUtility.CheckStrLenB((meisai.MEISHO_UE ?? string.Empty).Trim() + (meisai.MEISHO_SHITA ?? string.Empty).Trim(), MEISHO_BYTES) != -1)
                                        {
                                            isMeishoNull = false;
                                        }
                                    }
                                    else
                                    {
                                        if (CommonUtility.CheckStrLenB(meisai.BUI_NM.Trim() + bashoSpace + (meisai.MEISHO_UE ?? string.Empty).Trim() + (meisai.MEISHO_SHITA ?? string.Empty).Trim(), MEISHO_BYTES) != -1)
                                        {
                                            isMeishoNull = false;
                                        }
                                    }
                                }
                            }

                            // In OverwriteN, KEI_HYOGEN_MAE becomes BUI_NM, and the joined text is
                            // cut into at most four used pieces: two for this row's lines and two
                            // for the spill row; any pieces after the fourth are dropped. Example:
                            // pieces P1, P2 and P3 give this row P1 and P2, and give the spill row
                            // P3 and an empty line.
                            if (vmCompassExport.BashoSetType == (int)BASHO_SET.OverwriteN)
                            {
                                meisho = meisai.KEI_HYOGEN_MAE;
                                if (string.IsNullOrWhiteSpace(meisai.BUI_NM))
                                {
                                    bui = (meisai.MEISHO_UE ?? string.Empty).Trim() + (meisai.MEISHO_SHITA ?? string.Empty).Trim();
                                }
                                else
                                {
                                    bui = meisai.BUI_NM.Trim() + bashoSpace + (meisai.MEISHO_UE ?? string.Empty).Trim() + (meisai.MEISHO_SHITA ?? string.Empty).Trim();
                                }
                                // Reading splitString[0] needs SplitString to return at least one
                                // piece, even for empty text.
                                splitString = CompassUtility.SplitString(bui, MEISHO_HALF_BYTES);
                                newMeisho_ue = splitString[0];
                                newMeisho_shita = splitString.Count > 1 ? splitString[1] : string.Empty;
                                newMeisho_jun = splitString.Count > 2 ? splitString[2] : string.Empty;

                                newBui = splitString.Count > 3 ? splitString[3] : string.Empty;
                            }
                            else if (vmCompassExport.BashoSetType == (int)BASHO_SET.OverwriteKoujiName)
                            {
                                // In OverwriteKoujiName, KEI_HYOGEN_MAE replaces BUI_NM, the first
                                // piece of the old BUI_NM goes to the top line, and the old two
                                // name lines move down by one, so the old MEISHO_SHITA is what
                                // spills.
                                meisho = meisai.KEI_HYOGEN_MAE;

                                // 文字列を分割して置換える（1つより後ろは無視）
                                newMeisho_ue = CompassUtility.SplitString((meisai.BUI_NM ?? string.Empty).Trim(), MEISHO_HALF_BYTES).First();

                                newMeisho_shita = meisai.MEISHO_UE;
                                newMeisho_jun = meisai.MEISHO_SHITA;
                                newBui = string.Empty;
                            }
                            else
                            {
                                // In DataArray, BUI_NM stays, the first piece of KEI_HYOGEN_MAE
                                // goes to the top line, and the old two lines move down by one,
                                // with the old MEISHO_SHITA spilling.
                                meisho = meisai.BUI_NM;

                                // 文字列を分割して置換える（1つより後ろは無視）
                                newMeisho_ue = CompassUtility.SplitString(meisai.KEI_HYOGEN_MAE, MEISHO_HALF_BYTES).First();

                                newMeisho_shita = meisai.MEISHO_UE;
                                newMeisho_jun = meisai.MEISHO_SHITA;
                                newBui = string.Empty;
                            }

                            // Spill path: this row takes its two new lines now, and newMeisho_jun
                            // and newBui go to the following row.
                            if (isMeishoNull)
                            {
                                meisai.BUI_NM = meisho;
                                meisai.MEISHO_UE = newMeisho_ue;
                                meisai.MEISHO_SHITA = newMeisho_shita;

                                // ary[0] is the row's level KAISO_CD1 and ary[1..12] are its
                                // counters D1..D12_KAISO1, so ary[ary[0]] is the counter for the
                                // row's own level. KAISO_CD1 must lie in 1–12, or the indexing
                                // below throws IndexOutOfRangeException.
                                int[] ary = new int[13];

                                ary[0] = meisai.KAISO_CD1.Value;
                                ary[1] = meisai.D1_KAISO1.Value;
                                ary[2] = meisai.D2_KAISO1.Value;
                                ary[3] = meisai.D3_KAISO1.Value;
                                ary[4] = meisai.D4_KAISO1.Value;
                                ary[5] = meisai.D5_KAISO1.Value;
                                ary[6] = meisai.D6_KAISO1.Value;
                                ary[7] = meisai.D7_KAISO1.Value;
                                ary[8] = meisai.D8_KAISO1.Value;
                                ary[9] = meisai.D9_KAISO1 ?? 0;
                                ary[10] = meisai.D10_KAISO1 ?? 0;
                                ary[11] = meisai.D11_KAISO1 ?? 0;
                                ary[12] = meisai.D12_KAISO1 ?? 0;

                                // Searches the whole list, not only "M" rows, for the row directly
                                // after this one in output order within the same KAISO2 group.
                                var w = uchiwakeMeisaiList.Where(a =>
                                a.KAISO_CD2 == meisai.KAISO_CD2 &&
                                a.D1_KAISO2 == meisai.D1_KAISO2 &&
                                a.D2_KAISO2 == meisai.D2_KAISO2 &&
                                a.D3_KAISO2 == meisai.D3_KAISO2 &&
                                a.D4_KAISO2 == meisai.D4_KAISO2 &&
                                a.D5_KAISO2 == meisai.D5_KAISO2 &&
                                a.D6_KAISO2 == meisai.D6_KAISO2 &&
                                a.D7_KAISO2 == meisai.D7_KAISO2 &&
                                a.KAISO_OUTPUT_JUN == (meisai.KAISO_OUTPUT_JUN + 1)).FirstOrDefault();

                                if (w != null)
                                {
                                    // A following row with GYOSHA_CD1 of -1 takes the spilled text
                                    // instead of a new row being inserted. Marking its GYOSHA_CD2
                                    // makes the main loop skip it, and continue skips the
                                    // insertion.
                                    if (w.GYOSHA_CD1 == -1)
                                    {
                                        w.MEISHO_UE = newMeisho_jun;
                                        w.MEISHO_SHITA = newBui;
                                        w.GYOSHA_CD2 = -1;
                                        continue;
                                    }
                                }

                                // Takes the first entry whose D1..D7_KAISO2 equal this row's and
                                // raises both that group's maximum for the row's level and the
                                // row's own counter. If no entry matches, ary keeps the row's
                                // counter unchanged.
                                foreach (var t4 in kaisoGroupByTani4List)
                                {
                                    if (t4[9] == meisai.D1_KAISO2 && t4[10] == meisai.D2_KAISO2 &&
                                        t4[11] == meisai.D3_KAISO2 && t4[12] == meisai.D4_KAISO2 &&
                                        t4[13] == meisai.D5_KAISO2 && t4[14] == meisai.D6_KAISO2 &&
                                        t4[15] == meisai.D7_KAISO2)
                                    {

                                        // Example: with KAISO_CD1 3 and D3_KAISO1 5, t4[2], the
                                        // group's largest D3_KAISO1, goes up by one, and ary[3]
                                        // becomes 6, which is the counter the inserted row
                                        // receives.
                                        t4[ary[0] - 1]++;
                                        ary[ary[0]]++;

                                        break;
                                    }
                                }

                                // Every later row of the same KAISO2 group moves one step down in
                                // KAISO_OUTPUT_JUN, and its counter for this row's level goes up
                                // by one, to make room for the inserted row. Example: with this
                                // row at 4 and later rows at 5 and 6, those become 6 and 7, and
                                // the new row takes 5.
                                var x = uchiwakeMeisaiList.Where(a =>
                                a.KAISO_CD2 == meisai.KAISO_CD2 &&
                                a.D1_KAISO2 == meisai.D1_KAISO2 &&
                                a.D2_KAISO2 == meisai.D2_KAISO2 &&
                                a.D3_KAISO2 == meisai.D3_KAISO2 &&
                                a.D4_KAISO2 == meisai.D4_KAISO2 &&
                                a.D5_KAISO2 == meisai.D5_KAISO2 &&
                                a.D6_KAISO2 == meisai.D6_KAISO2 &&
                                a.D7_KAISO2 == meisai.D7_KAISO2 &&
                                a.KAISO_OUTPUT_JUN > meisai.KAISO_OUTPUT_JUN
                                    );

                                foreach (var xx in x)
                                {
                                    xx.KAISO_OUTPUT_JUN += 1;


                                    // += on a nullable counter leaves a null counter null.
                                    switch (ary[0])
                                    {
                                        case 1:
                                            xx.D1_KAISO1 += 1;
                                            break;
                                        case 2:
                                            xx.D2_KAISO1 += 1;
                                            break;
                                        case 3:
                                            xx.D3_KAISO1 += 1;
                                            break;
                                        case 4:
                                            xx.D4_KAISO1 += 1;
                                            break;
                                        case 5:
                                            xx.D5_KAISO1 += 1;
                                            break;
                                        case 6:
                                            xx.D6_KAISO1 += 1;
                                            break;
                                        case 7:
                                            xx.D7_KAISO1 += 1;
                                            break;
                                        case 8:
                                            xx.D8_KAISO1 += 1;
                                            break;
                                        case 9:
                                            xx.D9_KAISO1 += 1;
                                            break;
                                        case 10:
                                            xx.D10_KAISO1 += 1;
                                            break;
                                        case 11:
                                            xx.D11_KAISO1 += 1;
                                            break;
                                        case 12:
                                            xx.D12_KAISO1 += 1;
                                            break;
                                    }

                                }


                                // The copy is taken after this row's BUI_NM and name lines were
                                // overwritten, so it starts from the edited row.
                                UdtUchiwakeMeisai temp = CommonUtility.DeepCopy(meisai);
                                switch (ary[0])
                                {
                                    case 1:
                                        temp.D1_KAISO1 = ary[ary[0]];
                                        break;
                                    case 2:
                                        temp.D2_KAISO1 = ary[ary[0]];
                                        break;
                                    case 3:
                                        temp.D3_KAISO1 = ary[ary[0]];
                                        break;
                                    case 4:
                                        temp.D4_KAISO1 = ary[ary[0]];
                                        break;
                                    case 5:
                                        temp.D5_KAISO1 = ary[ary[0]];
                                        break;
                                    case 6:
                                        temp.D6_KAISO1 = ary[ary[0]];
                                        break;
                                    case 7:
                                        temp.D7_KAISO1 = ary[ary[0]];
                                        break;
                                    case 8:
                                        temp.D8_KAISO1 = ary[ary[0]];
                                        break;
                                    case 9:
                                        temp.D9_KAISO1 = ary[ary[0]];
                                        break;
                                    case 10:
                                        temp.D10_KAISO1 = ary[ary[0]];
                                        break;
                                    case 11:
                                        temp.D11_KAISO1 = ary[ary[0]];
                                        break;
                                    case 12:
                                        temp.D12_KAISO1 = ary[ary[0]];
                                        break;
                                }


                                // The inserted row sits directly after its source row and carries
                                // only the spilled name text. Its text, unit, decimal, quantity,
                                // unit price and amount fields are blanked or zeroed, so it adds
                                // no values.
                                temp.KAISO_OUTPUT_JUN = meisai.KAISO_OUTPUT_JUN + 1;
                                temp.MEISHO_UE = newMeisho_jun;
                                temp.MEISHO_SHITA = newBui;
                                temp.SHITA_KAISO = null;
                                temp.SHITA_DATA_SHUBETSU = string.Empty;

                                temp.BUI_NM = temp.TANI1 =
                                   temp.TANI2 = temp.TANI3 = temp.TANI4 = temp.TEKIYO_UE =
                                   temp.TEKIYO_SHITA = temp.BIKO_UE = temp.BIKO_SHITA = temp.KEI_HYOGEN_MAE = string.Empty;

                                temp.TANI_CD4 = temp.TANI_CD3 = temp.TANI_CD2 = temp.TANI_CD1 =
                                    temp.SHOSU_HYOGEN4 = temp.SHOSU_HYOGEN3 = temp.SHOSU_HYOGEN2 = temp.SHOSU_HYOGEN1 = 0;

                                temp.UCHI_SURYO4 = temp.UCHI_SURYO3 = temp.UCHI_SURYO2 = temp.UCHI_SURYO1 = 0M;
                                temp.KINGAKU4 = temp.KINGAKU3 = temp.KINGAKU2 = temp.KINGAKU1 = 0M;

                                temp.TANKA4 = temp.TANKA3 = temp.TANKA2 = temp.TANKA1 = 0M;

                                // Same marker as a reused spill row.
                                temp.GYOSHA_CD2 = -1;

                                sasikomiList.Add(temp);

                                // debugOut is given each inserted row.
                                debugOut(temp);
                            }
                            else
                            {
                                // No-spill path: the row keeps only what fits in two lines. In
                                // OverwriteN, a single piece goes to MEISHO_SHITA with MEISHO_UE
                                // left empty; otherwise the first two pieces are used.
                                if (vmCompassExport.BashoSetType == (int)BASHO_SET.OverwriteN)
                                {
                                    if (splitString.Count == 1)
                                    {
                                        newMeisho_ue = string.Empty;
                                        newMeisho_shita = splitString[0];
                                    }
                                    else
                                    {
                                        newMeisho_ue = splitString[0];
                                        newMeisho_shita = splitString[1];
                                    }
                                }

                                else if (vmCompassExport.BashoSetType == (int)BASHO_SET.OverwriteKoujiName)
                                {
                                    // In OverwriteKoujiName without a spill, the old MEISHO_UE is
                                    // dropped and MEISHO_SHITA stays as it was.
                                    newMeisho_ue = CompassUtility.SplitString((meisai.BUI_NM ?? string.Empty).Trim(), MEISHO_HALF_BYTES).First();
                                    newMeisho_shita = meisai.MEISHO_SHITA;
                                }
                                else
                                {
                                    // In DataArray without a spill, the first piece of
                                    // KEI_HYOGEN_MAE replaces MEISHO_UE, and MEISHO_SHITA stays as
                                    // it was.
                                    newMeisho_ue = CompassUtility.SplitString(meisai.KEI_HYOGEN_MAE, MEISHO_HALF_BYTES).First();
                                    newMeisho_shita = meisai.MEISHO_SHITA;
                                }

                                // meisho was chosen above, so BUI_NM becomes KEI_HYOGEN_MAE in the
                                // two overwrite modes and stays unchanged in DataArray.
                                meisai.BUI_NM = meisho;
                                meisai.MEISHO_UE = newMeisho_ue;
                                meisai.MEISHO_SHITA = newMeisho_shita;
                            }
                        }

                        // Inserted rows go to the end of the list; only their KAISO_OUTPUT_JUN and
                        // level counters tie them to their source rows.
                        foreach (var item in sasikomiList)
                        {
                            uchiwakeMeisaiList.Add(item);
                        }
                    }
                    break;
                // Joins KEI_HYOGEN_MAE, bashoSpace and BUI_NM, then keeps the first
                // MEISHO_HALF_BYTES piece; no rows are added. Example: "A", " " and "B" give "A B"
                // if that fits in one piece.
                case (int)BASHO_SET.CombineNameWitnInterval:
                    {
                        foreach (UdtUchiwakeMeisai meisai in list)
                        {
                            // IsNullOrEmpty, unlike the whitespace filter used for list, lets a
                            // whitespace-only KEI_HYOGEN_MAE still be prefixed with the separator;
                            // such a value can occur when BashoNashiType is 1.
                            string meisho = string.IsNullOrEmpty(meisai.KEI_HYOGEN_MAE) ? string.Empty : (meisai.KEI_HYOGEN_MAE + bashoSpace);
                            meisai.BUI_NM = CompassUtility.SplitString(meisho + meisai.BUI_NM, MEISHO_HALF_BYTES).First();
                        }
                    }
                    break;
                // BUI_NM is replaced by the first piece of KEI_HYOGEN_MAE, and the old BUI_NM is
                // not kept.
                case (int)BASHO_SET.OnlyOverflowKoujiName:
                    {
                        foreach (UdtUchiwakeMeisai meisai in list)
                        {
                            meisai.BUI_NM = CompassUtility.SplitString(meisai.KEI_HYOGEN_MAE, MEISHO_HALF_BYTES).First();
                        }
                    }
                    break;
            }

            // Runs in every mode and on all "M" rows, including those left out of list, so
            // KEI_HYOGEN_MAE is empty afterwards and a second call finds no source text.
            foreach (UdtUchiwakeMeisai meisai in uchiwakeMeisaiList.Where(a =>
                a.DATA_SHUBETSU == "M" &&
                !string.IsNullOrEmpty(a.KEI_HYOGEN_MAE)))
            {
                meisai.KEI_HYOGEN_MAE = string.Empty;
            }
        }
    }
}
