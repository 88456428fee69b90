/*
 * Writes the rows of a per-account summary print into spreadsheet cells, one row type per call,
 * and decides which row type comes next. After a page is formatted, atPageFormatted picks the
 * first row type. Each private writeRow method then fills cells of currentRowNo through
 * setCellValue, returns false as soon as a cell write fails, and on success updates nextRowType
 * and the related flags for the next call. Detail rows add their quantities into suryo1 and
 * suryo2, which the subtotal row prints and then resets to zero. makeShukeiMeisho builds a
 * slash-joined label from names looked up in kamokuKagamiList for summary code levels 2 to 6.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;
using JalvoRia.ExcelCreator;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    public partial class P010_011_PrintKamokuShukei : P010_011_PrintKamokuShukeiFormatBase
    {
        #region オーバライドメソッド
        /// <summary>
        /// ページ書式設定後、次に出力する行の種類を決める。
        /// </summary>
        internal override void atPageFormatted()
        {
            // Once the end of data is reached nothing is chosen; otherwise the per-page state
            // below is reset before the next row type is picked.
            if (!isEof)
            {
                isBlankRow = false;
                // The saved finishing and inside/outside categories are cleared to 0 at the start
                // of each page; writeRowShiage and writeRowNaigai set them again when they print
                // those rows.
                saveShiageKubun = 0;
                saveNaigaiKubun = 0;

                if (isBreakPage)
                {
                    isBreakPage = false;
                }

                // When shukeiCheck is true for the current record, the page starts with an
                // inside/outside or finishing row; otherwise it starts with a detail row, which
                // updateNextRowTypeToBasho is then given the chance to change.
                if (shukeiCheck(currentKamokuBetsuShukeiInf) == true)
                {
                    updateNextRowTypeToNaigaiShiage();
                }
                else
                {
                    nextRowType = ROW_CONTROL_TYPE.MEISAI;
                    updateNextRowTypeToBasho(false);
                }
            }
        }

        /// <summary>
        /// 明細集計
        /// </summary>
        /// <returns></returns>
        internal override string makeShukeiMeisho()
        {
            // Level 2's name is added even when the lookup returns empty, so the result can start
            // with an empty segment; levels 3 to 6 add a name only when it is non-empty.
            UdtKamokuBetsuShukeiPrintInf current = currentKamokuBetsuShukeiInfCached;
            IList<string> shukeiList = new List<string>();
            // 集計コード２
            if (current.SHUKEI_CD_KBN_2 != 0 || current.SHUKEI_CD_KBN_2 == null)
            {
                // A null code also passes the test above, since null != 0 is true for a nullable
                // int.
                shukeiList.Add(searchShukeiName(current, 2));
            }

            // 集計コード３
            if (current.SHUKEI_CD_KBN_3 != 0 || current.SHUKEI_CD_KBN_3 == null)
            {
                string shukeiName = searchShukeiName(current, 3);
                if (!string.IsNullOrEmpty(shukeiName))
                {
                    shukeiList.Add(shukeiName);
                }
                else
                {
                    // マッチしなかった場合、別集計フラグをNOTにして再検索
                    var newCurrent = CommonUtility.DeepCopy(current);
                    // The flag is inverted on the DeepCopy result rather than on current, and a
                    // null flag stays null, so in that case the retry searches with the same flag;
                    // only level 3 retries this way.
                    newCurrent.TYPE_BETSU_FLG = current.TYPE_BETSU_FLG == null ? null : !current.TYPE_BETSU_FLG;
                    shukeiName = searchShukeiName(newCurrent, 3);
                    if (!string.IsNullOrEmpty(shukeiName))
                    {
                        shukeiList.Add(shukeiName);
                    }
                }
            }

            // 集計コード４
            if (current.SHUKEI_CD_KBN_4 != 0 || current.SHUKEI_CD_KBN_4 == null)
            {
                string shukeiName = searchShukeiName(current, 4);
                if (!string.IsNullOrEmpty(shukeiName))
                {
                    shukeiList.Add(shukeiName);
                }
            }

            // 集計コード５
            if (current.SHUKEI_CD_KBN_5 != 0 || current.SHUKEI_CD_KBN_5 == null)
            {
                string shukeiName = searchShukeiName(current, 5);
                if (!string.IsNullOrEmpty(shukeiName))
                {
                    shukeiList.Add(shukeiName);
                }
            }

            // 集計コード６
            if (current.SHUKEI_CD_KBN_6 != 0 || current.SHUKEI_CD_KBN_6 == null)
            {
                string shukeiName = searchShukeiName(current, 6);
                if (!string.IsNullOrEmpty(shukeiName))
                {
                    shukeiList.Add(shukeiName);
                }
            }

            // With names A, B and C found at levels 2, 3 and 5, the result is A, B and C joined by
            // the PRT_LBL_SLASH resource text; an empty list gives an empty string.
            return string.Join(Resource.Print.PRT_LBL_SLASH, shukeiList);
        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// Returns the ShukeiNm of the first kamokuKagamiList entry whose level 2 to 6 codes match
        /// the record's codes up to codeNo, with deeper levels compared to 0 and null entry codes
        /// counted as 0; for example codeNo 3 compares levels 2 and 3 to the record and levels 4 to
        /// 6 to 0. A null code on the record matches no entry, because a lifted int comparison with
        /// null is false.
        /// </summary>
        private string searchShukeiName(UdtKamokuBetsuShukeiPrintInf current, int codeNo)
        {
            int? shukeiCodeKbn2 = current.SHUKEI_CD_KBN_2;
            int? shukeiCodeKbn3 = codeNo >= 3 ? current.SHUKEI_CD_KBN_3 : 0;
            int? shukeiCodeKbn4 = codeNo >= 4 ? current.SHUKEI_CD_KBN_4 : 0;
            int? shukeiCodeKbn5 = codeNo >= 5 ? current.SHUKEI_CD_KBN_5 : 0;
            int? shukeiCodeKbn6 = codeNo == 6 ? current.SHUKEI_CD_KBN_6 : 0;
            bool? typeBetsuFlg = current.TYPE_BETSU_FLG;
            IList<DObjKamokuShukeiKamokuKagamiSeteiInf> list = kamokuKagamiList;

            // In the NAIRYO_MEISAI program the type flag is ignored; in every other program an
            // entry with the same TypeBetsuFlg wins, and only if none exists is an entry with a
            // different flag taken.
            if (programKubun == KAMOKU_SHUKEI_PROGRAM_KBN.NAIRYO_MEISAI)
            {
                foreach (DObjKamokuShukeiKamokuKagamiSeteiInf entity in list)
                {
                    if ((entity.ShukeiCodeKbn2 ?? 0) == shukeiCodeKbn2 &&
                        (entity.ShukeiCodeKbn3 ?? 0) == shukeiCodeKbn3 &&
                        (entity.ShukeiCodeKbn4 ?? 0) == shukeiCodeKbn4 &&
                        (entity.ShukeiCodeKbn5 ?? 0) == shukeiCodeKbn5 &&
                        (entity.ShukeiCodeKbn6 ?? 0) == shukeiCodeKbn6)
                    {
                        return entity.ShukeiNm;
                    }
                }
            }
            else
            {
                foreach (DObjKamokuShukeiKamokuKagamiSeteiInf entity in list)
                {
                    if ((entity.ShukeiCodeKbn2 ?? 0) == shukeiCodeKbn2 &&
                        (entity.ShukeiCodeKbn3 ?? 0) == shukeiCodeKbn3 &&
                        (entity.ShukeiCodeKbn4 ?? 0) == shukeiCodeKbn4 &&
                        (entity.ShukeiCodeKbn5 ?? 0) == shukeiCodeKbn5 &&
                        (entity.ShukeiCodeKbn6 ?? 0) == shukeiCodeKbn6 &&
                        entity.TypeBetsuFlg == typeBetsuFlg)
                    {
                        return entity.ShukeiNm;
                    }
                }

                // 別集計フラグを判断せず
                foreach (DObjKamokuShukeiKamokuKagamiSeteiInf entity in list)
                {
                    // With bool? comparison, null against true or false counts as different, so
                    // this second pass takes any entry whose flag is not equal, including null
                    // against a value.
                    if ((entity.ShukeiCodeKbn2 ?? 0) == shukeiCodeKbn2 &&
                        (entity.ShukeiCodeKbn3 ?? 0) == shukeiCodeKbn3 &&
                        (entity.ShukeiCodeKbn4 ?? 0) == shukeiCodeKbn4 &&
                        (entity.ShukeiCodeKbn5 ?? 0) == shukeiCodeKbn5 &&
                        (entity.ShukeiCodeKbn6 ?? 0) == shukeiCodeKbn6 &&
                        entity.TypeBetsuFlg != typeBetsuFlg)
                    {
                        return entity.ShukeiNm;
                    }
                }
            }
            // Empty rather than null, which makeShukeiMeisho tests with IsNullOrEmpty.
            return string.Empty;
        }

        /// <summary>
        /// 内外行を書き出す。
        /// </summary>
        /// <param name="current"></param>
        private bool writeRowNaigai(UdtKamokuBetsuShukeiPrintInf current)
        {
            // NAIGAI_KBN 3 leaves the column 3 cell unwritten, but the state updates below still
            // run.
            if (current.NAIGAI_KBN != 3)
            {
                if (!setCellValue(currentRowNo, 3, formatNaigaiKubunMeisho(current.NAIGAI_KBN_NM)))
                {
                    return false;
                }
            }
            isNaigaiKubunChanged = false;
            // Records the inside/outside summary value just printed, 0 when null.
            saveNaigaiKubun = current.NAIGAI_KBN_SHUKEI.GetValueOrDefault();
            // If the finishing category also changed, its row is printed next; otherwise the next
            // row type is chosen from the record and then passed to updateNextRowTypeToBasho.
            if (isShiageKubunChanged)
            {
                isShiageKubunChanged = false;
                nextRowType = ROW_CONTROL_TYPE.SHIAGE_KUBUN;
            }
            else
            {
                updateNextRowTypeToMeisaiKikaku(current);
                updateNextRowTypeToBasho(false);
            }
            isBlankRow = false;
            return true;
        }

        /// <summary>
        /// 明細行を書き出す。
        /// </summary>
        /// <param name="current"></param>
        /// <param name="currentList"></param>
        private bool writeRowMeisai(UdtKamokuBetsuShukeiPrintInf current, IList<UdtKamokuBetsuShukeiPrintInf> currentList)
        {
            // 大分類
            if (!hasBashoMeisho)
            {
                // Columns 0 to 2 are written here only when hasBashoMeisho is false, since
                // writeRowBasho writes the same three columns, and only when SAIMOKU_KIKAKU_JUN is
                // 0; a null value skips them.
                if (current.SAIMOKU_KIKAKU_JUN == 0)
                {
                    if (!setCellValue(currentRowNo, 0, formatSaimoku(current.SAIMOKU)))
                    {
                        return false;
                    }
                    string first, second;
                    splitShiageListCode(current.SHIAGE_LIST_CD, out first, out second);
                    if (!setCellValue(currentRowNo, 1, first))
                    {
                        return false;
                    }
                    if (!setCellValue(currentRowNo, 2, second))
                    {
                        return false;
                    }
                }
            }

            // 部位名称
            string buiMeisho = null;
            // A non-empty TATEGU_KIGO_CD selects formatBuiTategu for column 3; without one the
            // part name is printed unless BuiNmOutKbn is 1 and BuiOutputKamoku is not below
            // saveKamokuCode, in which case column 3 is left empty.
            string buiKigou = trimEnd(current.TATEGU_KIGO_CD);
            if (!string.IsNullOrEmpty(buiKigou))
            {
                buiMeisho = formatBuiTategu(current);
            }
            else
            {
                if (wsKamokuBetsuOption.BuiNmOutKbn != 1 || wsKamokuBetsuOption.BuiOutputKamoku < saveKamokuCode)
                {
                    buiMeisho = appendMeishoSpacePrefix(current.BUI_NM);
                }
            }
            if (buiMeisho != null)
            {
                if (!setCellValue(currentRowNo, 3, buiMeisho))
                {
                    return false;
                }
            }

            // 仕上名称
            string shiageMeisho = trimEnd(current.SHIAGE_NM_JODAN) + string.Empty.PadLeft(1) + trimEnd(current.SHIAGE_NM_GEDAN);
            // The upper and lower finishing names are joined with one space before
            // cutKigoFromShiageMeisho processes the whole text.
            shiageMeisho = cutKigoFromShiageMeisho(shiageMeisho);
            if (!setCellValue(currentRowNo, 4, shiageMeisho))
            {
                return false;
            }

            // 規格名称
            string kikakuMeisho = getKikakuMeisho(current.SAIMOKU_KIKAKU_JUN == 0 && current.SAIMOKU_KIKAKU_JUN != null,
                                                   current.DATA_SHUBETSU_KBN,
                                                   current.KIKAKU_NM_JODAN,
                                                   current.KIKAKU_NM_GEDAN,
                                                   current.TETEGU_SUNPO_MAE,
                                                   current.TATEGU_MAWARI_SBT_FLG,
                                                   current.MOKUZAI_HONTAI_SBT_FLG,
                                                   current.MOKUZAI_TOSO_SBT_FLG,
                                                   (meisho) => { return cutKigoFromKikakuMeisho(meisho); });
            // 意地悪をしているわけではないです、NULL場合のみ出力されないですので
            if (kikakuMeisho != null)
            {
                // A null specification name leaves column 5 unwritten, while an empty string is
                // still written.
                if (!setCellValue(currentRowNo, 5, kikakuMeisho))
                {
                    return false;
                }
            }
            // number1 comes from the source-side data and number2 from the matched record or,
            // outside SRC_ALIVED mode, from current; without compareFlag only number1 is set, and
            // a quantity setting other than 1 or 2 leaves both null.
            Decimal? number1 = null;
            Decimal? number2 = null;
            // 数量
            if (compareFlag)
            {
                if (processMode == PROCESS_MODE.SRC_ALIVED)
                {
                    switch (compareState)
                    {
                        // 数量は同じ単位
                        case COMPARE_STATE.HAS_BOTH:
                            // HAS_BOTH reads both quantities from the source record and its
                            // matched record rather than from current, passes each through
                            // EffectiveDigit with 2, and marks the matched record with DIFFED_FLG;
                            // any other compare state leaves both quantities null.
                            UdtKamokuBetsuShukeiPrintInf current3 = currentKamokuBetsuShukeiInfSrc;
                            UdtKamokuBetsuShukeiPrintInf current4 = currentKamokuBetsuShukeiInfSrcMatched;

                            if (ChohyoOutInf.KamokuShukeiSuryo == 1) //数量
                            {
                                number1 = CommonUtility.EffectiveDigit(current3.HENKANGO_SU, 2);
                                number2 = CommonUtility.EffectiveDigit(current4.HENKANGO_SU, 2);
                            }
                            if (ChohyoOutInf.KamokuShukeiSuryo == 2) //数量
                            {
                                number1 = CommonUtility.EffectiveDigit(current3.HENKANGO_SU_2, 2);
                                number2 = CommonUtility.EffectiveDigit(current4.HENKANGO_SU_2, 2);
                            }

                            current4.DIFFED_FLG = true;
                            break;
                        // 右にのみデータ有り
                        case COMPARE_STATE.HAS_ONLY_SRC:
                            // Only source data exists, so the other side is 0.
                            if (ChohyoOutInf.KamokuShukeiSuryo == 1) //数量
                            {
                                number1 = CommonUtility.EffectiveDigit(current.HENKANGO_SU, 2);
                                number2 = 0;
                            }
                            if (ChohyoOutInf.KamokuShukeiSuryo == 2) //数量
                            {
                                number1 = CommonUtility.EffectiveDigit(current.HENKANGO_SU_2, 2);
                                number2 = 0;
                            }
                            break;
                    }
                }
                else
                {
                    // Outside SRC_ALIVED the source side is 0 and the quantity goes to number2; in
                    // DST_SERACH mode the record is also marked DIFFED_FLG.
                    if (ChohyoOutInf.KamokuShukeiSuryo == 1) //数量
                    {
                        number1 = 0;
                        number2 = CommonUtility.EffectiveDigit(current.HENKANGO_SU, 2);
                    }
                    if (ChohyoOutInf.KamokuShukeiSuryo == 2) //数量
                    {
                        number1 = 0;
                        number2 = CommonUtility.EffectiveDigit(current.HENKANGO_SU_2, 2);
                    }
                    if (processMode == PROCESS_MODE.DST_SERACH)
                    {
                        current.DIFFED_FLG = true;
                    }
                }
            }
            else
            {
                if (ChohyoOutInf.KamokuShukeiSuryo == 1) //数量
                {
                    number1 = CommonUtility.EffectiveDigit(current.HENKANGO_SU, 2);
                }
                if (ChohyoOutInf.KamokuShukeiSuryo == 2) //数量
                {
                    number1 = CommonUtility.EffectiveDigit(current.HENKANGO_SU_2, 2);
                }
            }
            string csuryo = string.Empty;
            if (compareFlag)
            {
                csuryo = formatSuryoDiff(number1, number2);
            }
            else
            {
                csuryo = formatSuryo(number1);
            }
            // The text from appendKakoToSuryoView is added only to a non-empty quantity text and
            // only when isAddSuryoKako returns true for this record in its list.
            if (!string.IsNullOrEmpty(csuryo)
                && isAddSuryoKako(currentList, current))
            {
                csuryo = appendKakoToSuryoView(csuryo);
            }
            if (!setCellValue(currentRowNo, 6, csuryo))
            {
                return false;
            }

            // 単位
            if (!setCellValue(currentRowNo, 7, current.TANI_NM))
            {
                return false;
            }

            // 変換係数
            Decimal? hencho = null;
            if (ChohyoOutInf.KamokuShukeiSuryo == 1) //数量
            {
                hencho = current.HENKAN_KEISU;
            }
            if (ChohyoOutInf.KamokuShukeiSuryo == 2) //数量
            {
                // For quantity setting 2 the second conversion factor is converted to decimal,
                // keeping null as null.
                hencho = current.HENKAN_KEISU_2 == null ? (decimal?)null : Convert.ToDecimal(current.HENKAN_KEISU_2);
            }
            // A null or zero factor leaves column 8 empty; other factors go through EffectiveDigit
            // with 3 before formatting.
            if (hencho.GetValueOrDefault(0) != 0)
            {
                hencho = CommonUtility.EffectiveDigit(hencho, 3);
                if (!setCellValue(currentRowNo, 8, formatHenkanKeisu(hencho)))
                {
                    return false;
                }
            }

            // 備考欄
            string biko = null;
            // Remarks setting 1 calls makeBikoBySuAndKeisu with true and the record's BIKO, 3
            // calls it with false and null, 2 uses getShukeiKanrentukeBiko; any other setting
            // leaves column 9 empty.
            switch (ChohyoOutInf.KamokuShukeiBiko)
            {
                case 1: //数式
                    if (ChohyoOutInf.KamokuShukeiSuryo == 1) //数量
                    {
                        biko = makeBikoBySuAndKeisu(true, current.BIKO, current.SU, current.HENKAN_KEISU);
                    }
                    if (ChohyoOutInf.KamokuShukeiSuryo == 2) //数量
                    {
                        biko = makeBikoBySuAndKeisu(true, current.BIKO, current.SU_2, current.HENKAN_KEISU_2 == null ? (decimal?)null : Convert.ToDecimal(current.HENKAN_KEISU_2));
                    }
                    break;
                case 2: //集計条件
                    biko = getShukeiKanrentukeBiko(current);
                    break;
                case 3: //なし
                    if (ChohyoOutInf.KamokuShukeiSuryo == 1) //数量
                    {
                        biko = makeBikoBySuAndKeisu(false, null, current.SU, current.HENKAN_KEISU);
                    }
                    if (ChohyoOutInf.KamokuShukeiSuryo == 2) //数量
                    {
                        biko = makeBikoBySuAndKeisu(false, null, current.SU_2, current.HENKAN_KEISU_2 == null ? (decimal?)null : Convert.ToDecimal(current.HENKAN_KEISU_2));
                    }
                    break;
            }
            if (biko != null)
            {
                if (!setCellValue(currentRowNo, 9, biko))
                {
                    return false;
                }
            }

            // 整理番号
            if (current.SAIMOKU_KIKAKU_JUN == 0)
            {
                // The sequence number is written only when SAIMOKU_KIKAKU_JUN is 0, the same test
                // that guards columns 0 to 2 above.
                if (!setCellValue(currentRowNo, 10, formatSeqNo(current.SEQ_NO)))
                {
                    return false;
                }
            }

            // 数量積算
            if (number1 != null)
            {
                // Running totals for the subtotal row; null quantities add nothing. For example,
                // details of 1.5 and 2.25 leave suryo1 at 3.75 for writeRowShokei.
                suryo1 += number1.Value;
            }

            if (number2 != null)
            {
                suryo2 += number2.Value;
            }

            // 場所名称を表示済みかどうか
            if (hasBashoMeisho)
            {
                // Clearing the flag means only the first detail after a place-name row skips
                // columns 0 to 2.
                hasBashoMeisho = false;
            }
            // The previous record is looked up with IndexOf, so a record at position 0 or one not
            // in the list (index -1) gives a null prev.
            int index = currentList.IndexOf(current);

            UdtKamokuBetsuShukeiPrintInf prev = null;
            if (index > 0)
            {
                prev = currentList[index - 1];
            }
            nextRowMiesaiKikaku(current, prev, false);

            return true;
        }

        /// <summary>
        /// 集計行を書き出す。
        /// </summary>
        /// <param name="current"></param>
        private bool writeRowShokei(UdtKamokuBetsuShukeiPrintInf current)
        {
            // Writes the subtotal label left-aligned in column 5, then the summed quantities and
            // saveTaniMeisho2 as the unit.
            if (!setCellValue(currentRowNo, 5, Resource.Print.PRT_LBL_KEI_ASUTA, JalvoRia.ExcelCreator.HorizontalAlignment.Left))
            {
                return false;
            }

            string csuryo = string.Empty;
            if (compareFlag)
            {
                csuryo = formatSuryoDiff(suryo1, suryo2);
            }
            else
            {
                csuryo = formatSuryo(suryo1);
            }
            if (!setCellValue(currentRowNo, 6, csuryo))
            {
                return false;
            }

            if (!setCellValue(currentRowNo, 7, saveTaniMeisho2))
            {
                return false;
            }

            // The totals restart at zero for the next group only after they have been printed.
            suryo1 = 0;
            suryo2 = 0;
            // A blank row follows unless rowCounter is 44.
            if (rowCounter != 44)
            {
                isBlankRow = true;
            }

            // 現在行が存在しなければ（末尾）
            if (current == null)
            {
                // A null current marks the end of the records, so a blank row is queued.
                nextRowType = ROW_CONTROL_TYPE.BLANK;
            }
            else
            {
                // 内外、仕上を集計する場合、 内外・仕上がこの明細で発生の可能性がある。
                if (isNaigaiKubunChanged || isShiageKubunChanged)
                {
                    // A pending inside/outside or finishing category change is printed before the
                    // next detail.
                    updateNextRowTypeToNaigaiShiage();
                }
                else
                {
                    updateNextRowTypeToMeisaiKikaku(current);
                }
            }

            updateNextRowTypeToBasho(false);
            // The final choice, including any change made by updateNextRowTypeToBasho, is also
            // kept in backupNextRowType.
            backupNextRowType = nextRowType;
            return true;
        }

        /// <summary>
        /// 規格行を書き出す。
        /// </summary>
        /// <param name="current"></param>
        private bool writeRowKikaku(UdtKamokuBetsuShukeiPrintInf current)
        {
            // The upper and lower specification names are joined by one space and passed through
            // cutKigoFromKikakuMeisho, the same filter writeRowMeisai hands to getKikakuMeisho.
            string kikakuMeisho = trimEnd(current.KIKAKU_NM_JODAN) + string.Empty.PadLeft(1) + trimEnd(current.KIKAKU_NM_GEDAN);
            kikakuMeisho = cutKigoFromKikakuMeisho(kikakuMeisho);

            if (!setCellValue(currentRowNo, 5, kikakuMeisho))
            {
                return false;
            }
            // Unlike writeRowMeisai, this passes a null previous record and true to
            // nextRowMiesaiKikaku.
            nextRowMiesaiKikaku(current, null, true);

            return true;
        }

        /// <summary>
        /// 場所名称行を書き出す。
        /// </summary>
        /// <param name="current"></param>
        private bool writeRowBasho(UdtKamokuBetsuShukeiPrintInf current)
        {
            // Writes the same columns 0 to 2 as writeRowMeisai, then the trimmed place name in
            // column 3.
            if (!setCellValue(currentRowNo, 0, formatSaimoku(current.SAIMOKU)))
            {
                return false;
            }
            string first;
            string second;
            splitShiageListCode(current.SHIAGE_LIST_CD, out first, out second);
            if (!setCellValue(currentRowNo, 1, first))
            {
                return false;
            }
            if (!setCellValue(currentRowNo, 2, second))
            {
                return false;
            }
            string bashoMeisho = trimEnd(current.BASHO_NM);
            if (!setCellValue(currentRowNo, 3, bashoMeisho))
            {
                return false;
            }

            // The next row is chosen from this record; updateNextRowTypeToBasho is not called
            // here, unlike in writeRowNaigai, writeRowShokei and writeRowShiage.
            updateNextRowTypeToMeisaiKikaku(current);
            isBlankRow = false;
            return true;
        }

        /// <summary>
        /// 仕上区分行を書き出す。
        /// </summary>
        /// <param name="current"></param>
        private bool writeRowShiage(UdtKamokuBetsuShukeiPrintInf current)
        {
            // Follows the same steps as writeRowNaigai: prints the finishing category name in
            // column 3, clears its change flag and saves SHIAGE_KBN_SHUKEI, 0 when null, before
            // choosing the next row type.
            if (!setCellValue(currentRowNo, 3, formatShiageKubunMeisho(current.SHIAGE_KBN_NM)))
            {
                return false;
            }
            isShiageKubunChanged = false;
            saveShiageKubun = current.SHIAGE_KBN_SHUKEI.GetValueOrDefault();
            updateNextRowTypeToMeisaiKikaku(current);
            updateNextRowTypeToBasho(false);
            isBlankRow = false;
            return true;
        }
        #endregion
    }
}
