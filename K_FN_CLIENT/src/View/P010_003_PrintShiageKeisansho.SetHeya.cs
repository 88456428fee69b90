 /*
  * Fills one room's block of a printed calculation sheet, writing five rows in order: header
  * labels, unit labels, a type row, a data row and a border row. The shared field currentRow is
  * reset to a fixed start row on each call and moves down one row after each step.
  * GAIBU_KEIJO_TYPE picks the label set and which columns hold which values. Later steps overwrite
  * or blank cells filled earlier, so the order of the blocks matters. The class fields
  * typeBetsuFlg, heyaKeijoFlg and shiageKeisanOption decide which optional parts appear.
  */
 using System;

namespace K_FN_CLIENT.View
{
    public partial class P010_003_PrintShiageKeisansho
    {
        /// <summary>
        /// 部屋データ1行　セットメソッド
        /// </summary>
        /// <param name="heya"></param>
        private void setHeya(SOLREMEX.DataObject.UserDataType.UdtShiageKeisanHeyaInf heya)
        {
            //見出しセット
            string numFormat = "##0.00";
            // The start row is absolute, not relative to earlier output: with heyaKeijoFlg false
            // the block spans rows 4 to 8, otherwise rows 25 to 29, so a second call with the same
            // flag writes over the same cells.
            if (!heyaKeijoFlg)
            {
                currentRow = 4;
            }
            else
            {
                currentRow = 25;
            }

            // The class-level typeBetsuFlg adds headings in columns 5 and 7; the values under them
            // are written further down only when the record's own TYPE_BETSU_FLG is true, so the
            // two flags can differ.
            if (typeBetsuFlg)
            {
                setCellStr(5, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TYPE_NM);
                setCellStr(7, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOSU);
            }

            // Header labels per GAIBU_KEIJO_TYPE; 4 and 5 share a layout, and any value other than
            // 4 to 10 falls to the default layout. Each case writes only the columns its layout
            // uses, so other columns keep whatever they held before.
            switch (heya.GAIBU_KEIJO_TYPE)
            {
                //外部計上35 or 積算再現35
                case 4:
                case 5:
                    //最大寸法X、Y 増減寸法X、Y
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SAIDAI_SUNPO);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_ZOGEN_SUNPO);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TACHIAGARI);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI_S);
                    //周長 立ち上り面積
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SHUCHO_L);
                    setCellStr(20, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TACHIAGARI_MENSEKI);
                    break;

                //外部計上65
                case 6:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_YANE_SUNPO);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_NOKI_SUNPO);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_E);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_E1);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI_S);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SHUCHO_L);
                    break;

                //外部計上75
                case 7:
                    // Type 7 leaves columns 15, 17 and 19 without a heading and uses 20 and 22
                    // instead, matching the cells it keeps and the ones it blanks in the last
                    // switch.
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KABE_SUNPO);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TESURI_SUNPO);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HABAKI_F);
                    setCellStr(20, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KABE_HABAKIGEN_M);
                    setCellStr(22, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KABE_MENSEKI_N);
                    break;

                //外部計上85
                case 8:
                    // Type 8 uses columns 15 to 19 for two pairs of labels and moves the area and
                    // perimeter headings to 21 and 22, which is why its values are rewritten in
                    // the type 8 block further down.
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_YANE_SUNPO);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_NOKI_SUNPO);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_E);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_E1);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_F);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_F1);
                    //床面積
                    setCellStr(21, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI_S);
                    //周長
                    setCellStr(22, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SHUCHO_L);
                    break;

                //外部計上90
                case 9:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_YANE_SUNPO);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_NOKI_SUNPO);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_E);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_E1);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI_S);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SHUCHO_L);
                    break;

                //外部計上95
                case 10:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_YANE_SUNPO);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_NOKI_SUNPO);

                    // Type 10 labels columns 15, 16, 17 and 19, the four cells its own block below
                    // fills with formatted values.
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TAKASA);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI_S);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SOKUMEN_MENSEKI_E);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SHUCHO_L);
                    break;

                //外部計上一般
                default:
                    // The default layout, like type 7, labels column 22, where the KABE_MENSEKI
                    // value is written in the data row.
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SAIDAI_SUNPO);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_ZOGEN_SUNPO);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TENJO_E);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HABAKI_F);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MENSEKI_S);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_SHUCHO_L);
                    setCellStr(20, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KABE_HABAKIGEN_M);
                    setCellStr(22, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KABE_MENSEKI_N);
                    break;
            }

            // Second row of the block: unit and sub-labels under the headings.
            currentRow += 1;

            // Only a blank SHIAGE_KBN_NM clears column 0 on this row; a non-blank one leaves it
            // untouched and is written two rows down instead.
            if (string.IsNullOrWhiteSpace(heya.SHIAGE_KBN_NM))
            {
                setCellStr(0, currentRow, string.Empty);
            }

            // Column 3 is cleared when NAIGAI_KBN is 1 or 3, or when the sheet is in type mode;
            // with NAIGAI_KBN 2 and typeBetsuFlg false it is left as it was.
            if ((heya.NAIGAI_KBN == 1 || heya.NAIGAI_KBN == 3) || typeBetsuFlg)
            {
                setCellStr(3, currentRow, string.Empty);
            }

            // Same type dispatch as the header row. Types 6, 8 and 9 also set Distributed
            // alignment on column 16, and type 8 on column 19 as well, so those labels spread
            // across their cells.
            switch (heya.GAIBU_KEIJO_TYPE)
            {
                case 4:
                case 5:
                    //外部計上35 or 積算再現35
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_A);
                    setCellStr(11, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_B);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_C);
                    setCellStr(14, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_D);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(21, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    break;

                //外部計上65
                case 6:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_A);
                    setCellStr(11, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_B);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_C);
                    setCellStr(14, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_D);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_E2);
                    setCellHorizontalAlignment(16, currentRow, JalvoRia.ExcelCreator.HorizontalAlignment.Distributed);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    break;

                // Type 7 writes no label in columns 15, 17 or 19 on this row and puts its unit
                // labels in 21 and 23, the columns its wall values use.
                case 7:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KABE_HABA_A);
                    setCellStr(11, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KABE_TAKA_B);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TESURI_NAGASA_C);
                    setCellStr(14, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_TESURI_TAKA_D);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MIRI_METER);
                    setCellStr(21, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(23, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    break;

                //外部計上85
                case 8:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_A);
                    setCellStr(11, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_B);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_C);
                    setCellStr(14, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_D);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_E2);
                    setCellHorizontalAlignment(16, currentRow, JalvoRia.ExcelCreator.HorizontalAlignment.Distributed);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_F2);
                    setCellHorizontalAlignment(19, currentRow, JalvoRia.ExcelCreator.HorizontalAlignment.Distributed);
                    setCellStr(21, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(23, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    break;

                //外部計上90
                case 9:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_A);
                    setCellStr(11, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_B);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_C);
                    setCellStr(14, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_D);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_KOBAI_KEISU_E2);
                    setCellHorizontalAlignment(16, currentRow, JalvoRia.ExcelCreator.HorizontalAlignment.Distributed);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    break;

                //外部計上95
                case 10:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_A);
                    setCellStr(11, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_B);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_C);
                    setCellStr(14, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_D);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    break;

                //外部計上一般
                default:
                    setCellStr(9, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_A);
                    setCellStr(11, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_B);
                    setCellStr(12, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_X_HOKO_C);
                    setCellStr(14, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_Y_HOKO_D);
                    setCellStr(15, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(16, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_MIRI_METER);
                    setCellStr(17, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(19, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_METER_ZEN);
                    setCellStr(21, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    setCellStr(23, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_HEIHO);
                    break;
            }

            // Third row: type name and count, plus values the roof layouts show above the main
            // data row.
            currentRow += 1;

            // Uses the record's TYPE_BETSU_FLG, not the class field that controlled the headings;
            // TYPE_KOSU is printed with ToString, so 3 prints as "3".
            if (heya.TYPE_BETSU_FLG == true)
            {
                setCellStr(5, currentRow, heya.HEYA_TYPE_NM);
                setCellStr(7, currentRow, heya.TYPE_KOSU.ToString());
            }


            //屋根タイプの場合使用
            if (heya.GAIBU_KEIJO_TYPE == 6 || heya.GAIBU_KEIJO_TYPE == 8 || heya.GAIBU_KEIJO_TYPE == 9)
            {
                // For types 6, 8 and 9, TENJO is passed through roundNum with 2 places and shown
                // in column 16 with numFormat, one row above where HABAKI divided by 100 goes.
                setCellNum_Format(16, currentRow, roundNum(heya.TENJO, 2), numFormat);
            }

            //屋根85のみ使用
            if (heya.GAIBU_KEIJO_TYPE == 8)
            {
                // Only type 8 shows KOUBAI_KEISU_F1 in column 19 of this row; KOUBAI_KEISU_F2 goes
                // in the same column one row down.
                setCellNum_Format(19, currentRow, roundNum(heya.KOUBAI_KEISU_F1, 2), numFormat);
            }

            // Fourth row: the main data row holding the identifiers and measurements.
            currentRow += 1;

            // The name is written to column 0, and cellMerge is then asked to span columns 0 to 2
            // on this row, with the name as its text.
            if (!string.IsNullOrWhiteSpace(heya.SHIAGE_KBN_NM))
            {
                setCellStr(0, currentRow, heya.SHIAGE_KBN_NM);
                cellMerge(heya.SHIAGE_KBN_NM, 19, 0, currentRow, 2, currentRow);
            }

            // In normal mode column 3 shows a code built from BRIMENIX_CD_S and BRIMENIX_CD_E; in
            // type mode it shows TYPE_CD instead.
            if (!typeBetsuFlg)
            {
                // The trimmed copy is only used for the "GG" and "ZZ" comparisons; the other
                // branches print the untrimmed start code.
                string brimenixCd = stringTrim(heya.BRIMENIX_CD_S, TRIM_PRM.NONE);

                // A non-blank end code takes precedence over the special codes: start "A1" and end
                // "B3" print "A1-B3", and a start of "GG" with an end code also prints as a range.
                if (!string.IsNullOrWhiteSpace(heya.BRIMENIX_CD_E))
                {
                    setCellStr(3, currentRow, heya.BRIMENIX_CD_S + "-" + heya.BRIMENIX_CD_E);
                }
                else if (brimenixCd == "GG")
                {
                    setCellStr(3, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_GAIBU);
                }
                else if (brimenixCd == "ZZ")
                {
                    setCellStr(3, currentRow, K_FN_CLIENT.Resource.Print.PRT_LBL_ZATSU);
                }
                else
                {
                    setCellStr(3, currentRow, heya.BRIMENIX_CD_S);
                }
            }
            else
            {
                setCellStr(3, currentRow, heya.TYPE_CD);
            }

            setCellStr(4, currentRow, heya.HEYA_NO.ToString());
            setCellStr(5, currentRow, heya.HEYA_NM);
            // A missing or zero KASHO prints as "1", so column 7 is never left empty; KASHO 4
            // prints "4".
            if (heya.KASHO == 0 || heya.KASHO == null)
            {
                setCellStr(7, currentRow, "1");
            }
            else
            {
                setCellStr(7, currentRow, heya.KASHO.ToString());
            }
            // The measurement block from column 9 to column 23 is written only when
            // HeyaSunpoOutFlg is true; the type 8 and type 10 blocks after it run either way.
            if (shiageKeisanOption.HeyaSunpoOutFlg == true)
            {
                // For a nullable value, null != 0 is already true, so this test passes for null
                // and for any non-zero value and skips only an exact zero; the same pattern
                // repeats for the other dimensions below.
                if (heya.MAX_SUNPO_X != 0 || heya.MAX_SUNPO_X == null)
                {
                    decimal? x = roundNum(heya.MAX_SUNPO_X, 2);
                    // The value is written first; the merge is requested only when the rounded
                    // value is not null.
                    setCellNum(9, currentRow, x);
                    //マージ
                    if (x != null) cellMerge(((int)Math.Truncate((decimal)x)).ToString(), 0, 9, currentRow, 10, currentRow);
                }
                if (heya.MAX_SUNPO_Y != 0 || heya.MAX_SUNPO_Y == null)
                {
                    setCellNum(11, currentRow, roundNum(heya.MAX_SUNPO_Y, 2));
                }
                if (heya.ZOGEN_SUNPO_X != 0 || heya.ZOGEN_SUNPO_X == null)
                {
                    decimal? x = roundNum(heya.ZOGEN_SUNPO_X, 2);
                    if (x != null)
                    {
                        // The bool returned by cellMerge picks the target: true writes
                        // ZOGEN_SUNPO_X to column 12, false to column 13, so the number lands in
                        // exactly one of the pair.
                        if (cellMerge(((int)Math.Truncate((decimal)x)).ToString(), 3, 12, currentRow, 13, currentRow))
                        {
                            setCellNum(12, currentRow, roundNum(heya.ZOGEN_SUNPO_X, 2));
                        }
                        else
                        {
                            setCellNum(13, currentRow, roundNum(heya.ZOGEN_SUNPO_X, 2));
                        }

                    }

                }
                if (heya.ZOGEN_SUNPO_Y != 0 || heya.ZOGEN_SUNPO_Y == null)
                {
                    setCellNum(14, currentRow, roundNum(heya.ZOGEN_SUNPO_Y, 2));
                }

                // Roof types put a string from getKobaiRt in column 15 instead of the TENJO
                // number. This happens only when TENJO and HABAKI are both present and non-zero;
                // otherwise column 15 stays as it was.
                if (heya.GAIBU_KEIJO_TYPE == 6 || heya.GAIBU_KEIJO_TYPE == 8 || heya.GAIBU_KEIJO_TYPE == 9)
                {
                    if (heya.TENJO != null && heya.TENJO != 0 && heya.HABAKI != null && heya.HABAKI != 0)
                    {
                        // HABAKI is divided by 100 before the call, e.g. TENJO 4 and HABAKI 250
                        // call getKobaiRt(4, 2.5).
                        setCellStr(15, currentRow, getKobaiRt((decimal)heya.TENJO, (decimal)heya.HABAKI / 100));
                    }
                }
                else
                {
                    // Other types print TENJO itself in column 15 and pass its integer part to
                    // cellMerge for the single-column range 15 to 15.
                    if (heya.TENJO != 0 || heya.TENJO == null)
                    {
                        decimal? x = roundNum(heya.TENJO, 2);
                        if (x != null)
                        {
                            setCellNum(15, currentRow, roundNum(heya.TENJO, 2));

                            cellMerge(((int)Math.Truncate((decimal)x)).ToString(), 5, 15, currentRow, 15, currentRow);
                        }
                    }
                }

                if (heya.HABAKI != 0 || heya.HABAKI == null)
                {
                    // Roof types show HABAKI divided by 100 with two decimals, so 250 prints as
                    // 2.50, the same divisor used for getKobaiRt above; other types print the
                    // rounded HABAKI as is.
                    if (heya.GAIBU_KEIJO_TYPE == 6 || heya.GAIBU_KEIJO_TYPE == 8 || heya.GAIBU_KEIJO_TYPE == 9)
                    {
                        setCellNum_Format(16, currentRow, roundNum(heya.HABAKI / 100, 2), numFormat);
                    }
                    else
                    {
                        setCellNum(16, currentRow, roundNum(heya.HABAKI, 2));
                    }
                }

                // Unlike the dimension tests, the area and perimeter checks skip only null, so a
                // zero YUKA_MENSEKI or SHUCHO is still written.
                if (heya.YUKA_MENSEKI != null)
                {
                    decimal? x = roundNum(heya.YUKA_MENSEKI, 2);
                    if (x != null)
                    {
                        setCellNum(17, currentRow, x);
                        int y = (int)Math.Truncate((decimal)x);
                        // The cell format is set after the value, to the same two-decimal pattern
                        // as numFormat.
                        excelCreater.Pos(17, currentRow).Attr.Format = "##0.00";
                        cellMerge(y.ToString(), 5, 17, currentRow, 17, currentRow);
                    }
                }

                if (heya.SHUCHO != null)
                {
                    decimal? x = roundNum(heya.SHUCHO, 2);
                    if (x != null)
                    {
                        setCellNum(19, currentRow, x);
                        int y = (int)Math.Truncate((decimal)x);
                        cellMerge(y.ToString(), 5, 19, currentRow, 19, currentRow);
                    }
                }
                // KABE_MENSEKI_HABAKI_GEN goes to column 21 and passes 4 as cellMerge's numeric
                // argument, where YUKA_MENSEKI and SHUCHO pass 5.
                if (heya.KABE_MENSEKI_HABAKI_GEN != null)
                {
                    decimal? x = roundNum(heya.KABE_MENSEKI_HABAKI_GEN, 2);
                    if (x != null)
                    {
                        setCellNum(21, currentRow, x);
                        int y = (int)Math.Truncate((decimal)x);
                        cellMerge(y.ToString(), 4, 21, currentRow, 21, currentRow);
                    }
                }
                if (heya.KABE_MENSEKI != null)
                {
                    // A zero KABE_MENSEKI is set to null before rounding, so it goes through
                    // roundNum and the null check the same way a missing value does instead of
                    // being written as 0.
                    if (heya.KABE_MENSEKI == 0) heya.KABE_MENSEKI = null;
                    decimal? x = roundNum(heya.KABE_MENSEKI, 2);
                    if (x != null)
                    {
                        int y = (int)Math.Truncate((decimal)x);



                        // As with ZOGEN_SUNPO_X, the cellMerge result chooses column 22 or column
                        // 23 for the value.
                        if (cellMerge(y.ToString(), 2, 22, currentRow, 23, currentRow))
                        {
                            setCellNum(22, currentRow, x);
                        }
                        else
                        {
                            setCellNum(23, currentRow, x);
                        }
                    }
                }
            }

            //外部計上85
            if (heya.GAIBU_KEIJO_TYPE == 8)
            {
                // Type 8 replaces column 17 with a getKobaiRt string built from KOUBAI_KEISU_F1
                // and KOUBAI_KEISU_F2, and only when both are non-null and non-zero; otherwise
                // column 17 keeps what the measurement block wrote.
                if (heya.KOUBAI_KEISU_F1 != null)
                {
                    if (heya.KOUBAI_KEISU_F1 != 0 || heya.KOUBAI_KEISU_F1 == null)
                    {
                        if (heya.KOUBAI_KEISU_F2 != null)
                        {
                            if (heya.KOUBAI_KEISU_F2 != 0 || heya.KOUBAI_KEISU_F2 == null)
                            {
                                excelCreater.Pos(17, currentRow).Attr.Format = "##0.00";
                                setCellStr(17, currentRow, getKobaiRt((decimal)heya.KOUBAI_KEISU_F1, (decimal)heya.KOUBAI_KEISU_F2));
                            }
                        }
                    }
                }
                // KOUBAI_KEISU_F2 is written to column 19 on every type 8 call, replacing any
                // SHUCHO value the measurement block put there; SHUCHO moves to column 23.
                setCellNum_Format(19, currentRow, roundNum(heya.KOUBAI_KEISU_F2, 2), numFormat);

                // YUKA_MENSEKI is rewritten in column 21, the column the type 8 header row labels
                // for it, because column 17 now holds the getKobaiRt string.
                if (heya.YUKA_MENSEKI != null)
                {
                    decimal? x = roundNum(heya.YUKA_MENSEKI, 2);
                    if (x != null)
                    {
                        setCellNum(21, currentRow, x);
                        // Here the truncated value stays a decimal, so 12.75 becomes 12 and is
                        // passed as "12", the same text the int cast gives in the measurement
                        // block.
                        decimal? y = Math.Truncate((decimal)x);
                        cellMerge(y.ToString(), 5, 21, currentRow, 21, currentRow);
                    }
                }

                if (heya.SHUCHO != null)
                {
                    decimal? x = roundNum(heya.SHUCHO, 2);
                    if (x != null)
                    {
                        setCellNum(23, currentRow, x);
                        decimal? y = Math.Truncate((decimal)x);
                        cellMerge(y.ToString(), 5, 23, currentRow, 23, currentRow);
                    }
                }
            }

            // Type 10 writes TAKASA, YUKA_MENSEKI, SOKUMEN_MENSEKI and SHUCHO into columns 15, 16,
            // 17 and 19 with numFormat. This overwrites what the measurement block put there and
            // runs even when HeyaSunpoOutFlg is false.
            if (heya.GAIBU_KEIJO_TYPE == 10)
            {
                if (heya.TAKASA != null)
                {
                    decimal? a = roundNum(heya.TAKASA, 2);
                    if (a != null)
                    {
                        setCellNum_Format(15, currentRow, a, numFormat);
                    }
                }
                if (heya.YUKA_MENSEKI != null)
                {
                    decimal? a = roundNum(heya.YUKA_MENSEKI, 2);
                    if (a != null)
                    {
                        setCellNum_Format(16, currentRow, a, numFormat);
                    }
                }

                if (heya.SOKUMEN_MENSEKI != null)
                {
                    decimal? a = roundNum(heya.SOKUMEN_MENSEKI, 2);
                    if (a != null)
                    {
                        setCellNum_Format(17, currentRow, a, numFormat);
                    }
                }

                if (heya.SHUCHO != null)
                {
                    decimal? a = roundNum(heya.SHUCHO, 2);
                    if (a != null)
                    {
                        setCellNum_Format(19, currentRow, a, numFormat);
                    }
                }
            }



            // The last pass blanks cells this layout does not use, and it runs after all the
            // writes above, so nothing fills those cells again. Types 4 and 5 clear columns 16 and
            // 23, types 6 and 9 clear 21 and 23, and type 7 clears 15, 17 and 19. Types 8 and 10
            // and the default clear nothing.
            switch (heya.GAIBU_KEIJO_TYPE)
            {
                case 4:
                case 5:
                    //外部計上35 or 積算再現35
                    //屋根も外周でも使わないので消しちゃう
                    setCellStr(16, currentRow, string.Empty);
                    setCellStr(23, currentRow, string.Empty);
                    break;
                case 6:
                case 9:
                    //屋根
                    setCellStr(21, currentRow, string.Empty);
                    setCellStr(23, currentRow, string.Empty);

                    break;
                case 7:
                    //外周
                    setCellStr(15, currentRow, string.Empty);
                    setCellStr(17, currentRow, string.Empty);
                    setCellStr(19, currentRow, string.Empty);
                    break;
            }

            // Fifth row of the block, used only for border work.
            currentRow += 1;
            //マイナス線集計出力フラグがfalseの場合のみ使用
            if (shiageKeisanOption.MinusShiageOutFlg == false)
            {
                // When MinusShiageOutFlg is false, column 19 on this row is cleared and vertical
                // borders run from this row down to ROW_KONKYO_GOUKEI_MENSEKI: a right border on
                // column 17 and a left border on COL_MINUS_KEISEN_DEL_ATO.
                setCellStr(19, currentRow, string.Empty);

                setBorder(17, currentRow, 17, ROW_KONKYO_GOUKEI_MENSEKI, BORDER_POS.RIGHT);
                setBorder(COL_MINUS_KEISEN_DEL_ATO, currentRow, COL_MINUS_KEISEN_DEL_ATO, ROW_KONKYO_GOUKEI_MENSEKI, BORDER_POS.LEFT);
            }

            // Leaves currentRow one row past the block, at 9 or 30, for any code that reads it
            // after the call.
            currentRow += 1;
        }
    }
}
