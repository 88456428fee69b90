/*
 * Computes row, block and room totals for one room's detail rows. It walks the alive rows in order
 * and splits them into blocks, each opened by a header row. Each row's formula is expanded by
 * ReplaceShiki and evaluated by CheckCommon.calculateString; the results feed block totals, minus
 * amounts and memory-symbol values, and per-row errors go into errorList keyed by row number.
 * After that pass it closes the last block, adds warnings and empty-block errors, and folds minus
 * totals into the first block of each matching header. Block totals are then summed by the
 * category QueryBuiShukeiBunrui returns into five room totals and their ratios on shiageRoom.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;

namespace SOLREMEX.CheckCalc
{
    public partial class ShiageLandania
    {
        /// <summary>
        /// Returns 1 when errorList holds any entry after the run and 0 otherwise. shiageRoom, the
        /// rows and memoryKigoList entries are changed in place, and each row's result fields are
        /// cleared before anything is recomputed.
        /// </summary>
        public static int CalcShiageMeisai(
          UdtShiageHeyaInf shiageRoom,
          IEnumerable<VmShiageLandaniaInf> vmShiageLandania,
          List<VmCodeNamePair<string, Decimal>> memoryKigoList,
          List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList,
          int naigaiKbn,
          Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> shiryoBuiCategoryRangeInf,
          Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiCategoryRangeInf,
          int tateguKeisan,
          int fixturesQuantitySubtractMethod,
          int tateguZogenCalcKbn,
          int tateguSunopShosuKbn,
          int kobaiKeisu,
          UdtMstComOptionInf comOption,
          IEnumerable<UdtShotZahyoInf> shotZahyoInf = null,
          IEnumerable<UdtHeyaKeijoInf> heyaKeijo = null,
          IEnumerable<UdtMemoryBukenInf> memoryBuken = null,
          IEnumerable<UdtHashiraGataInf> hasira = null,
          IEnumerable<UdtTateguHontaiInf> tateguHontaiInf = null,
          IEnumerable<UdtMstAutoEnzanInf> autoEnzanInf = null,
          ShiageLandania.CALL_KBN? callKbn = null)
        {
            int result = 0;
            int ret = 0;
            int blockCount = 0;
            Decimal? rowKei = new Decimal?(0M);
            // blockKei starts null, not 0. Rows before the first header add to it only once a
            // nonzero row total appears, and each header resets it to 0.
            Decimal? blockKei = new Decimal?();
            Decimal? minusKei = new Decimal?(0M);
            Decimal? autoEnzanKei = new Decimal?(0M);
            Decimal? memoryKei = new Decimal?(0M);
            Decimal? shiageSum = new Decimal?(0M);
            Decimal? habakiSum = new Decimal?(0M);
            Decimal? mawaribuchiSum = new Decimal?(0M);
            Decimal? tenjoSum = new Decimal?(0M);
            Decimal? kabeSum = new Decimal?(0M);
            string currentShikiStr1 = null;
            string currentShikiStr2 = null;
            string currentShikiStr3 = null;
            string currentShikiStr4 = null;
            string currentShikiStr5 = null;
            string workMemoryKigo = null;
            string autoEnzanShiki = null;
            string befShiki = null;
            bool isBlockTop = true;
            bool shiryoUmu = false;
            bool hasMinus = false;
            bool minusFound = false;
            List<L010_CAL_ERROR> err1 = new List<L010_CAL_ERROR>();
            // The caller's value is replaced, so every ReplaceShiki call below receives 3.
            tateguSunopShosuKbn = 3;
            // Only rows that FilterAlivedLandaniaList returns take part in the calculation; the
            // dead-row loop further down clears the results of every other row.
            List<VmShiageLandaniaInf> aliveList = ShiageLandaniaModeler.FilterAlivedLandaniaList(vmShiageLandania).ToList<VmShiageLandaniaInf>();
            List<UdtBuiShiage> udtBuiShiageList = new List<UdtBuiShiage>();
            List<VmShiageLandaniaInf> blockTopList = new List<VmShiageLandaniaInf>();
            // Header rows are the alive rows with a ShiageCode or a BuiCodeKbn. The main loop
            // pairs the n-th header with the n-th entry of blockTopList through blockCount - 1.
            VmShiageLandaniaInf[] headerRows = aliveList.Where<VmShiageLandaniaInf>(x => !string.IsNullOrEmpty(x.ShiageCode) || x.BuiCodeKbn.HasValue).ToArray<VmShiageLandaniaInf>();
            int rowIndex = 0;
            int buiShiageIndex = 0;
            string prevShiageCd = null;
            int? prevBuiCdKbn = new int?();
            // This pass marks block boundaries. blockTopList gets the row just before each row
            // that opens a new block, plus the last alive row, so every entry ends a block. For
            // example, if only the headers at rows 1 and 4 of six rows match, the entries are rows
            // 3 and 6.
            foreach (VmShiageLandaniaInf shiageInf in aliveList)
            {
                // prevShiageCd and prevBuiCdKbn stay empty until a row with a ShiageCode or
                // BuiCodeKbn has been passed. Until then the first row and every row before the
                // first header take this branch.
                if (string.IsNullOrEmpty(prevShiageCd) && !prevBuiCdKbn.HasValue)
                {
                    udtBuiShiageList.Add(new UdtBuiShiage()
                    {
                        SHIAGE_CD = shiageInf.MeisaiInfo.SHIAGE_CD,
                        BUI_CD_KBN = shiageInf.MeisaiInfo.BUI_CD_KBN
                    });
                    // The first row has no predecessor, so it only records its codes. Later rows
                    // make the previous row the end of the block that is now closing.
                    if (rowIndex != 0)
                    {
                        VmShiageLandaniaInf shiageLandaniaInf = aliveList[rowIndex - 1];
                        blockTopList.Add(shiageLandaniaInf);
                        if (buiShiageIndex != 0)
                        {
                            // The closing row takes the codes of the entry before the one just
                            // added, which belong to the block being closed. The room-sum pass at
                            // the end classifies blocks by these copied codes.
                            shiageLandaniaInf.MeisaiInfo.SHIAGE_CD = udtBuiShiageList[buiShiageIndex - 1].SHIAGE_CD;
                            shiageLandaniaInf.MeisaiInfo.BUI_CD_KBN = udtBuiShiageList[buiShiageIndex - 1].BUI_CD_KBN;
                        }
                    }
                    ++buiShiageIndex;
                }
                else
                {
                    // After the first header, a row opens a new block only when MatchShiageBuiCd
                    // pairs it with some header row.
                    if (headerRows.Any<VmShiageLandaniaInf>(x => ShiageLandania.MatchShiageBuiCd(x, shiageInf)))
                    {
                        udtBuiShiageList.Add(new UdtBuiShiage()
                        {
                            SHIAGE_CD = shiageInf.MeisaiInfo.SHIAGE_CD,
                            BUI_CD_KBN = shiageInf.MeisaiInfo.BUI_CD_KBN
                        });
                        if (rowIndex != 0)
                        {
                            VmShiageLandaniaInf shiageLandaniaInf = aliveList[rowIndex - 1];
                            blockTopList.Add(shiageLandaniaInf);
                            if (buiShiageIndex != 0)
                            {
                                shiageLandaniaInf.MeisaiInfo.SHIAGE_CD = udtBuiShiageList[buiShiageIndex - 1].SHIAGE_CD;
                                shiageLandaniaInf.MeisaiInfo.BUI_CD_KBN = udtBuiShiageList[buiShiageIndex - 1].BUI_CD_KBN;
                            }
                        }
                        ++buiShiageIndex;
                    }
                }
                ++rowIndex;
                // Results from an earlier run are cleared before any block is computed, so fields
                // this run does not set end up null rather than holding old values.
                shiageInf.ResultSumBuiShiage = new bool?();
                shiageInf.ResultSumMinusShiage = new bool?();
                shiageInf.ResultSumMinusShiageKei = new Decimal?();
                shiageInf.ResultSumRow = new bool?();
                shiageInf.MeisaiInfo.BUI_SHIAGE_KEI = new Decimal?();
                shiageInf.MeisaiInfo.MINUS_SHIAGE_KEI = new Decimal?();
                shiageInf.MeisaiInfo.GYO_KEI = new Decimal?();
                // The last alive row always closes the final block. It takes the codes of the last
                // row with a non-blank ShiageCode or a BuiCodeKbn, if there is one.
                if (aliveList.LastOrDefault<VmShiageLandaniaInf>() == shiageInf)
                {
                    blockTopList.Add(shiageInf);
                    VmShiageLandaniaInf shiageLandaniaInf = aliveList.LastOrDefault<VmShiageLandaniaInf>(x => !string.IsNullOrWhiteSpace(x.ShiageCode) || x.BuiCodeKbn.HasValue);
                    if (shiageLandaniaInf != null)
                    {
                        shiageInf.MeisaiInfo.BUI_CD_KBN = shiageLandaniaInf.MeisaiInfo.BUI_CD_KBN;
                        shiageInf.MeisaiInfo.SHIAGE_CD = shiageLandaniaInf.MeisaiInfo.SHIAGE_CD;
                    }
                }
                // Only rows with a ShiageCode or BuiCodeKbn update the previous codes; rows
                // without them leave the first-branch test as it was.
                if (string.IsNullOrEmpty(shiageInf.ShiageCode) && !shiageInf.BuiCodeKbn.HasValue)
                    continue;
                prevShiageCd = shiageInf.ShiageCode;
                prevBuiCdKbn = shiageInf.BuiCodeKbn;
            }
            // Rows the filter dropped get the same result fields cleared, so they carry no totals
            // from an earlier run.
            foreach (VmShiageLandaniaInf deadRow in vmShiageLandania.Except<VmShiageLandaniaInf>(aliveList))
            {
                deadRow.ResultSumBuiShiage = new bool?();
                deadRow.ResultSumMinusShiage = new bool?();
                deadRow.ResultSumMinusShiageKei = new Decimal?();
                deadRow.ResultSumRow = new bool?();
                deadRow.MeisaiInfo.BUI_SHIAGE_KEI = new Decimal?();
                deadRow.MeisaiInfo.MINUS_SHIAGE_KEI = new Decimal?();
                deadRow.MeisaiInfo.GYO_KEI = new Decimal?();
            }
            rowIndex = 0;
            string curZogenCalcKbn = string.Empty;
            int? currentBuiCodeKbn = new int?();
            string currentShiageCd = null;
            int? blockTopMinusBuiCdKbn = new int?();
            string blockTopMinusShiageCd = null;
            int gyoNo = 1;
            // Rows are numbered from 1 in list order, and the main loop writes the same numbers
            // again. The block check after the loop uses GYO_NO values as counts into aliveList.
            foreach (VmShiageLandaniaInf row in aliveList)
                row.MeisaiInfo.GYO_NO = new int?(gyoNo++);
            foreach (VmShiageLandaniaInf item in aliveList)
            {
                item.MeisaiInfo.GYO_NO = new int?(++rowIndex);
                if (item.ShiageInfo != null)
                {
                    item.ShiageInfo.GYO_NO = new int?(rowIndex);
                }
                // isBlockTop is true only while the row that opens a block is being processed.
                isBlockTop = false;
                // Before each row, the running block total and shiryoUmu are written to the
                // current block's closing row and to its header. When a new block starts, they
                // therefore already hold the previous block's complete values; the last block is
                // written after the loop.
                if (blockCount != 0)
                {
                    blockTopList.ElementAt<VmShiageLandaniaInf>(blockCount - 1).MeisaiInfo.BUI_SHIAGE_KEI = blockKei;
                    if (headerRows.ElementAt<VmShiageLandaniaInf>(blockCount - 1).ShiageInfo != null)
                        headerRows.ElementAt<VmShiageLandaniaInf>(blockCount - 1).ShiageInfo.SHIRYO_UMU_FLG = new bool?(shiryoUmu);
                }
                // A row opens a block when it has its own ShiageCode or BuiCodeKbn and matches a
                // header. Opening a block resets the block total to 0 and takes TANI_CD, the
                // block's codes and its minus-target codes from this row, preferring ShiageInfo
                // over MeisaiInfo where both exist.
                if (headerRows.Any<VmShiageLandaniaInf>(x => ShiageLandania.MatchShiageBuiCd(x, item))
                    && (!string.IsNullOrEmpty(item.ShiageCode) || item.BuiCodeKbn.HasValue))
                {
                    item.ResultSumBuiShiage = new bool?(true);
                    blockKei = new Decimal?(0M);
                    isBlockTop = true;
                    shiryoUmu = false;
                    ++blockCount;
                    curZogenCalcKbn = item.ShiageInfo != null ? item.ShiageInfo.TANI_CD : string.Empty;
                    currentBuiCodeKbn = item.ShiageInfo == null ? (item.MeisaiInfo == null ? new int?() : item.MeisaiInfo.BUI_CD_KBN) : item.ShiageInfo.BUI_CD_KBN;
                    currentShiageCd = item.ShiageInfo != null ? item.ShiageInfo.SHIAGE_CD : (item.MeisaiInfo != null ? item.MeisaiInfo.SHIAGE_CD : null);
                    blockTopMinusBuiCdKbn = item.MeisaiInfo != null ? item.MeisaiInfo.MINUS_BUI_CD_KBN : new int?();
                    blockTopMinusShiageCd = item.MeisaiInfo != null ? item.MeisaiInfo.MINUS_SHIAGE_CD : null;
                }
                // Per-row values are reset here, so a row whose formula fails leaves rowKei at 0
                // and adds nothing to the block.
                rowKei = new Decimal?(0M);
                minusKei = new Decimal?(0M);
                autoEnzanKei = new Decimal?(0M);
                currentShikiStr1 = null;
                currentShikiStr2 = null;
                currentShikiStr3 = null;
                currentShikiStr4 = null;
                currentShikiStr5 = null;
                err1 = new List<L010_CAL_ERROR>();
                // shiryoUmu turns true once any row in the current block has SHIRYO_UMU_FLG set,
                // and it stays true until the next block starts.
                if (item.ShiageInfo != null && item.ShiageInfo.SHIRYO_UMU_FLG == true)
                    shiryoUmu = true;
                hasMinus = false;
                // hasMinus follows the block's header, not the current row, so every row in a
                // block with a minus target passes true to ReplaceShiki.
                if (blockTopMinusBuiCdKbn.HasValue || ShiageLandania.chkMinusShiageCd(blockTopMinusShiageCd))
                    hasMinus = true;
                string autoEnzanPrefix = string.Empty;
                // An auto-calculation number is accepted only on the row that opens a block. On
                // any other row it is recorded as AUTO_ENZAN_ERROR.
                if (naigaiKbn == 1 && item.MeisaiInfo.AUTO_ENZAN_NO.HasValue)
                {
                    if (!isBlockTop)
                        err1.Add(L010_CAL_ERROR.AUTO_ENZAN_ERROR);
                    else
                    {
                        autoEnzanShiki = null;
                        // ReplaceAutoEnzan must succeed before the stored formula is looked up. On
                        // failure the row formula is used without a prefix.
                        ret = ShiageLandania.ReplaceAutoEnzan(item.MeisaiInfo.AUTO_ENZAN_NO, shiageRoom, autoEnzanInf, kobaiKeisu, err1, ref autoEnzanShiki, false);
                        if (ret == 0)
                        {
                            autoEnzanPrefix = autoEnzanInf.Where<UdtMstAutoEnzanInf>(x => x.AUTO_ENZAN_NO == item.MeisaiInfo.AUTO_ENZAN_NO).Select<UdtMstAutoEnzanInf, string>(x => x.ENZAN_SHIKI).FirstOrDefault<string>();
                            // A row formula that does not start with +, -, * or / is joined to the
                            // stored formula with +, while one starting with an operator is
                            // appended as is. For example, a row formula 2*3 becomes the stored
                            // formula followed by +2*3.
                            if (!string.IsNullOrWhiteSpace(item.MeisaiInfo.ZOGEN_SHIKI))
                            {
                                string cStyleOperatorString = item.MeisaiInfo.ZOGEN_SHIKI.Substring(0, 1);
                                if (cStyleOperatorString != "+" && cStyleOperatorString != "-" && cStyleOperatorString != "*" && cStyleOperatorString != "/")
                                    autoEnzanPrefix += "+";
                            }
                        }
                    }
                }
                // ReplaceShiki expands the formula into five strings. The first is evaluated as
                // the row total, the second to fourth are stored in ZOGEN_SHIKI_KEISAN to
                // ZOGEN_SHIKI_KEISAN3, and the fifth is evaluated as the minus amount.
                ret = ShiageLandania.ReplaceShiki(autoEnzanPrefix + (item.MeisaiInfo.ZOGEN_SHIKI ?? string.Empty), ref currentShikiStr1, ref currentShikiStr2, ref currentShikiStr3, ref currentShikiStr4, ref currentShikiStr5, kobaiKeisu, err1, shiageRoom, buiCategoryRangeInf, tateguKeisan, currentBuiCodeKbn, fixturesQuantitySubtractMethod, tateguZogenCalcKbn, tateguSunopShosuKbn, curZogenCalcKbn, comOption, hasMinus, memoryKigoList, shotZahyoInf, heyaKeijo, memoryBuken, hasira, tateguHontaiInf, callKbn);
                if (ret == 0)
                {
                    // When CheckStrLenB reports -1 against the 1024 limit, only SIKI_OVER_WARNING
                    // is added; the strings are still stored and the row is still totalled.
                    if (currentShikiStr2 != null && CommonUtility.CheckStrLenB(currentShikiStr2, 1024) == -1 || currentShikiStr3 != null && CommonUtility.CheckStrLenB(currentShikiStr3, 1024) == -1 || currentShikiStr4 != null && CommonUtility.CheckStrLenB(currentShikiStr4, 1024) == -1)
                        err1.Add(L010_CAL_ERROR.SIKI_OVER_WARNING);
                    item.MeisaiInfo.ZOGEN_SHIKI_KEISAN = currentShikiStr2;
                    item.MeisaiInfo.ZOGEN_SHIKI_KEISAN2 = currentShikiStr3;
                    item.MeisaiInfo.ZOGEN_SHIKI_KEISAN3 = currentShikiStr4;
                    var rowValue = CheckCommon.calculateString(currentShikiStr1);
                    // An empty expansion counts as a valid zero row. The exception is a row that
                    // sets a memory symbol but has no formula of its own, which is reported as
                    // ZOGEN_SHIKI_ERROR.
                    if (string.IsNullOrWhiteSpace(currentShikiStr1))
                    {
                        if (!string.IsNullOrWhiteSpace(item.MeisaiInfo.MEMORY_KIGO) && string.IsNullOrWhiteSpace(item.MeisaiInfo.ZOGEN_SHIKI))
                        {
                            item.ResultSumRow = new bool?(false);
                            err1.Add(L010_CAL_ERROR.ZOGEN_SHIKI_ERROR);
                        }
                        else
                            item.ResultSumRow = new bool?(true);
                    }
                    else if (rowValue == null)
                    {
                        item.ResultSumRow = new bool?(false);
                        err1.Add(L010_CAL_ERROR.FOUR_OPERATIONS_OPERATOR_ERROR);
                    }
                    else
                    {
                        // The evaluated value goes through EffectiveDigit with 2 and CEILING
                        // before it is stored as GYO_KEI and added to the block total.
                        rowKei = CommonUtility.EffectiveDigit(new Decimal?(rowValue.ToDecimal()), 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
                        item.MeisaiInfo.GYO_KEI = rowKei;
                        // While blockKei is still null (rows before any header), a zero total
                        // leaves it null and the first nonzero total starts it. Once a header has
                        // set it to 0, the else branch simply adds.
                        if (!blockKei.HasValue && rowKei != 0M)
                            blockKei = rowKei;
                        else
                            blockKei = blockKei + rowKei;
                        item.ResultSumRow = new bool?(true);
                    }
                }
                else
                    item.ResultSumRow = new bool?(false);
                // Minus amounts apply only in blocks whose header names a minus target. The amount
                // starts at 0 when the row total succeeded and at null when it failed, and a value
                // from the fifth expansion replaces either.
                if (blockTopMinusBuiCdKbn.HasValue || ShiageLandania.chkMinusShiageCd(blockTopMinusShiageCd))
                {
                    minusFound = false;
                    if (item.ResultSumRow == true)
                        minusKei = new Decimal?(0M);
                    else
                        minusKei = new Decimal?();
                    var minusValue = CheckCommon.calculateString(currentShikiStr5);
                    if (minusValue != null)
                        minusKei = CommonUtility.EffectiveDigit(new Decimal?(minusValue.ToDecimal()), 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
                    // Rows matching the current row are grouped by their MeisaiInfo codes, and
                    // only the first row of each group carries the accumulated minus total.
                    IEnumerable<VmShiageLandaniaInf> minusTargets = aliveList.Where<VmShiageLandaniaInf>(x => ShiageLandania.MatchShiageBuiCd(x, item));
                    foreach (var group in minusTargets.GroupBy(x => new
                    {
                        BUI_CD_KBN = x.MeisaiInfo.BUI_CD_KBN,
                        SHIAGE_CD = x.MeisaiInfo.SHIAGE_CD
                    }))
                    {
                        VmShiageLandaniaInf groupTop = group.First<VmShiageLandaniaInf>();
                        // A group top already marked false keeps that mark and receives no further
                        // amounts.
                        if (groupTop.ResultSumMinusShiage != false)
                        {
                            groupTop.ResultSumMinusShiage = new bool?(true);
                            Decimal currentMinusKei = groupTop.ResultSumMinusShiageKei ?? 0M;
                            // The amount is subtracted from the running total, but a null amount
                            // resets it to 0. For example, a running 5 and an amount of 2 give (5
                            // + 2 × -1) × 1 = 3, while a failed row gives (5 + 0) × 0 = 0.
                            groupTop.ResultSumMinusShiageKei = new Decimal?((currentMinusKei + (minusKei ?? 0M) * -1M) * (minusKei.HasValue ? 1M : 0M));
                        }
                        minusFound = true;
                    }
                    // Two cases mark a header-matching row as having no valid minus total: no row
                    // matched, or the block's own codes equal its minus-target codes. Shiage codes
                    // are compared after trimAndZeroSuppress, and two null BuiCodeKbn values count
                    // as equal.
                    if (!minusFound || currentBuiCodeKbn == blockTopMinusBuiCdKbn && ShiageLandania.trimAndZeroSuppress(currentShiageCd) == ShiageLandania.trimAndZeroSuppress(blockTopMinusShiageCd))
                    {
                        if (headerRows.Any<VmShiageLandaniaInf>(x => ShiageLandania.MatchShiageBuiCd(x, item)))
                        {
                            item.ResultSumMinusShiage = new bool?(false);
                            item.ResultSumMinusShiageKei = new Decimal?();
                        }
                    }
                }
                // A minus target given on a row that does not open a block is marked false,
                // because only the header's target drives the minus amounts above.
                if (!isBlockTop)
                {
                    if (item.MeisaiInfo.MINUS_BUI_CD_KBN.HasValue || ShiageLandania.chkMinusShiageCd(item.MeisaiInfo.MINUS_SHIAGE_CD))
                    {
                        item.ResultSumMinusShiage = new bool?(false);
                        item.ResultSumMinusShiageKei = new Decimal?();
                    }
                }
                // The second auto-calculation call passes true, and its formula is evaluated into
                // autoEnzanKei, which memory modes 1 and 3 use. The first call's result only
                // decided whether the prefix was added.
                if (naigaiKbn == 1 && item.MeisaiInfo.AUTO_ENZAN_NO.HasValue)
                {
                    if (!isBlockTop)
                        err1.Add(L010_CAL_ERROR.AUTO_ENZAN_ERROR);
                    else
                    {
                        autoEnzanShiki = null;
                        ret = ShiageLandania.ReplaceAutoEnzan(item.MeisaiInfo.AUTO_ENZAN_NO, shiageRoom, autoEnzanInf, kobaiKeisu, err1, ref autoEnzanShiki, true);
                        if (ret == 0)
                        {
                            var autoEnzanValue = CheckCommon.calculateString(autoEnzanShiki);
                            if (autoEnzanValue != null)
                                autoEnzanKei = CommonUtility.EffectiveDigit(new Decimal?(autoEnzanValue.ToDecimal()), 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
                        }
                    }
                }
                // A memory symbol is a mode digit followed by the symbol name. CheckMemoryKigo
                // checks it together with the formula and the auto-calculation number before
                // anything is stored.
                if (!string.IsNullOrWhiteSpace(item.MeisaiInfo.MEMORY_KIGO))
                {
                    workMemoryKigo = null;
                    if (rowKei.HasValue)
                    {
                        ret = ShiageLandania.CheckMemoryKigo(item.MeisaiInfo.MEMORY_KIGO, item.MeisaiInfo.ZOGEN_SHIKI, item.MeisaiInfo.AUTO_ENZAN_NO, err1);
                        if (ret == 0)
                        {
                            // The symbol name without its mode digit is the key in memoryKigoList.
                            workMemoryKigo = item.MeisaiInfo.MEMORY_KIGO.Substring(1);
                            VmCodeNamePair<string, Decimal> memoryKigo = null;
                            // If the caller passed null, a new list is created here. The later
                            // ReplaceShiki calls in this run use it, while the caller's own
                            // reference stays null.
                            if (memoryKigoList != null)
                                memoryKigo = memoryKigoList.FirstOrDefault<VmCodeNamePair<string, Decimal>>(x => x.Code == workMemoryKigo);
                            else
                                memoryKigoList = new List<VmCodeNamePair<string, Decimal>>();
                            // Existing entries are added to rather than replaced, so rows sharing
                            // a symbol accumulate: 10 stored plus a new 2.5 leaves 12.5. The
                            // rewrites of the expansion strings below do not affect
                            // ZOGEN_SHIKI_KEISAN, which was already copied.
                            switch (int.Parse(item.MeisaiInfo.MEMORY_KIGO.Substring(0, 1)))
                            {
                                case 0:
                                    befShiki = null;
                                    // Mode 0 takes the text after the last opening parenthesis up
                                    // to the next closing one, so 2*(3+4) yields 3+4. With no
                                    // parenthesis, LastIndexOf gives -1, nothing is skipped and
                                    // only the first character is dropped, so 12+3 yields 2+3.
                                    item.MeisaiInfo.ZOGEN_SHIKI.Skip<char>(item.MeisaiInfo.ZOGEN_SHIKI.LastIndexOf("(")).TakeWhile<char>(x => x.ToString() != ")").Skip<char>(1).ToList<char>().ForEach(x => befShiki += x);
                                    currentShikiStr1 = null;
                                    currentShikiStr2 = null;
                                    currentShikiStr3 = null;
                                    currentShikiStr4 = null;
                                    currentShikiStr5 = null;
                                    memoryKei = new Decimal?();
                                    ret = ShiageLandania.ReplaceShiki(befShiki, ref currentShikiStr1, ref currentShikiStr2, ref currentShikiStr3, ref currentShikiStr4, ref currentShikiStr5, kobaiKeisu, err1, shiageRoom, buiCategoryRangeInf, tateguKeisan, currentBuiCodeKbn, fixturesQuantitySubtractMethod, tateguZogenCalcKbn, tateguSunopShosuKbn, curZogenCalcKbn, comOption, hasMinus, memoryKigoList, shotZahyoInf, heyaKeijo, memoryBuken, hasira, tateguHontaiInf, new ShiageLandania.CALL_KBN?());
                                    if (ret == 0)
                                    {
                                        var memoryValue = CheckCommon.calculateString(currentShikiStr1);
                                        if (memoryValue != null)
                                            memoryKei = CommonUtility.EffectiveDigit(new Decimal?(memoryValue.ToDecimal()), 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
                                    }
                                    // Mode 0 stores nothing when the extracted text fails to
                                    // evaluate.
                                    if (memoryKei.HasValue)
                                    {
                                        if (memoryKigo != null)
                                            memoryKigo.Name = memoryKigo.Name + memoryKei.Value;
                                        else
                                            memoryKigoList.Add(new VmCodeNamePair<string, Decimal>()
                                            {
                                                Code = workMemoryKigo,
                                                Name = memoryKei.Value
                                            });
                                    }
                                    break;
                                // Mode 1 re-evaluates the row formula without the auto-calculation
                                // prefix and stores the result plus autoEnzanKei, counting a
                                // failed evaluation as 0.
                                case 1:
                                    if (autoEnzanKei.HasValue)
                                    {
                                        currentShikiStr1 = null;
                                        currentShikiStr2 = null;
                                        currentShikiStr3 = null;
                                        currentShikiStr4 = null;
                                        currentShikiStr5 = null;
                                        memoryKei = new Decimal?();
                                        ret = ShiageLandania.ReplaceShiki(item.MeisaiInfo.ZOGEN_SHIKI ?? string.Empty, ref currentShikiStr1, ref currentShikiStr2, ref currentShikiStr3, ref currentShikiStr4, ref currentShikiStr5, kobaiKeisu, err1, shiageRoom, buiCategoryRangeInf, tateguKeisan, currentBuiCodeKbn, fixturesQuantitySubtractMethod, tateguZogenCalcKbn, tateguSunopShosuKbn, curZogenCalcKbn, comOption, hasMinus, memoryKigoList, shotZahyoInf, heyaKeijo, memoryBuken, hasira, tateguHontaiInf, new ShiageLandania.CALL_KBN?());
                                        if (ret == 0)
                                        {
                                            var memoryValue = CheckCommon.calculateString(currentShikiStr1);
                                            if (memoryValue != null)
                                                memoryKei = CommonUtility.EffectiveDigit(new Decimal?(memoryValue.ToDecimal()), 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
                                        }
                                        if (memoryKigo != null)
                                            memoryKigo.Name = memoryKigo.Name + ((memoryKei ?? 0M) + (autoEnzanKei ?? 0M));
                                        else
                                            memoryKigoList.Add(new VmCodeNamePair<string, Decimal>()
                                            {
                                                Code = workMemoryKigo,
                                                Name = (memoryKei ?? 0M) + (autoEnzanKei ?? 0M)
                                            });
                                    }
                                    break;
                                // Mode 2 stores the re-evaluated row formula alone, using 0 when
                                // it fails, so the symbol is created even then.
                                case 2:
                                    currentShikiStr1 = null;
                                    currentShikiStr2 = null;
                                    currentShikiStr3 = null;
                                    currentShikiStr4 = null;
                                    currentShikiStr5 = null;
                                    memoryKei = new Decimal?();
                                    ret = ShiageLandania.ReplaceShiki(item.MeisaiInfo.ZOGEN_SHIKI ?? string.Empty, ref currentShikiStr1, ref currentShikiStr2, ref currentShikiStr3, ref currentShikiStr4, ref currentShikiStr5, kobaiKeisu, err1, shiageRoom, buiCategoryRangeInf, tateguKeisan, currentBuiCodeKbn, fixturesQuantitySubtractMethod, tateguZogenCalcKbn, tateguSunopShosuKbn, curZogenCalcKbn, comOption, hasMinus, memoryKigoList, shotZahyoInf, heyaKeijo, memoryBuken, hasira, tateguHontaiInf, new ShiageLandania.CALL_KBN?());
                                    if (ret == 0)
                                    {
                                        var memoryValue = CheckCommon.calculateString(currentShikiStr1);
                                        if (memoryValue != null)
                                            memoryKei = CommonUtility.EffectiveDigit(new Decimal?(memoryValue.ToDecimal()), 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
                                    }
                                    if (memoryKigo != null)
                                        memoryKigo.Name = memoryKigo.Name + (memoryKei ?? 0M);
                                    else
                                        memoryKigoList.Add(new VmCodeNamePair<string, Decimal>()
                                        {
                                            Code = workMemoryKigo,
                                            Name = memoryKei ?? 0M
                                        });
                                    break;
                                // Mode 3 stores only the auto-calculation value. Any other mode
                                // digit matches no case and stores nothing.
                                case 3:
                                    if (autoEnzanKei.HasValue)
                                    {
                                        if (memoryKigo != null)
                                            memoryKigo.Name += autoEnzanKei.Value;
                                        else
                                            memoryKigoList.Add(new VmCodeNamePair<string, Decimal>()
                                            {
                                                Code = workMemoryKigo,
                                                Name = autoEnzanKei.Value
                                            });
                                    }
                                    break;
                            }
                        }
                    }
                }
                // All errors of one row are reported together under its row number.
                if (err1.Any<L010_CAL_ERROR>())
                {
                    errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>>()
                    {
                        Code = item.MeisaiInfo.GYO_NO.Value,
                        Name = err1
                    });
                }
            }
            // No later row writes the last block's values, so its total and shiryoUmu are written
            // here; the total may still be null if that block never got a value.
            if (blockTopList.Any<VmShiageLandaniaInf>())
            {
                blockTopList.Last<VmShiageLandaniaInf>().MeisaiInfo.BUI_SHIAGE_KEI = blockKei;
                if (headerRows.Any<VmShiageLandaniaInf>() && headerRows.Last<VmShiageLandaniaInf>().ShiageInfo != null)
                    headerRows.Last<VmShiageLandaniaInf>().ShiageInfo.SHIRYO_UMU_FLG = new bool?(shiryoUmu);
            }
            foreach (VmShiageLandaniaInf item in aliveList)
            {
                List<L010_CAL_ERROR> warningList = new List<L010_CAL_ERROR>();
                // A negative block total always warns. A negative row total warns only when the
                // row has no block total and is the sole alive row that MatchShiageBuiCd pairs
                // with it. Null values compare false, so rows without totals never warn.
                if (item.MeisaiInfo.BUI_SHIAGE_KEI < 0M
                    || item.MeisaiInfo.GYO_KEI < 0M && !item.MeisaiInfo.BUI_SHIAGE_KEI.HasValue && aliveList.Where<VmShiageLandaniaInf>(x => ShiageLandania.MatchShiageBuiCd(x, item)).Count<VmShiageLandaniaInf>() == 1)
                    warningList.Add(L010_CAL_ERROR.RET_CALC_WARNING);
                if (warningList.Any<L010_CAL_ERROR>())
                {
                    errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>>()
                    {
                        Code = item.MeisaiInfo.GYO_NO.Value,
                        Name = warningList
                    });
                }
            }
            if (blockTopList.Any<VmShiageLandaniaInf>())
            {
                int skipCount = 0;
                for (int index3 = 0; index3 < blockTopList.Count; ++index3)
                {
                    // Each closing row's GYO_NO marks where its block ends, so the block runs from
                    // the previous end up to and including that row. For example, closing rows 3
                    // and 7 give rows 1 to 3 and then 4 to 7.
                    int takeCount = blockTopList[index3].GYO_NO.Value - skipCount;
                    IEnumerable<VmShiageLandaniaInf> blockRows = aliveList.Skip<VmShiageLandaniaInf>(skipCount).Take<VmShiageLandaniaInf>(takeCount);
                    // A block with no formula, no memory symbol and, when naigaiKbn is 1, no
                    // auto-calculation number is an empty block, and its first row fails with
                    // ZOGEN_SHIKI_ERROR. The last row is set false after the first is set true, so
                    // a one-row block ends up false.
                    if (!blockRows.Where<VmShiageLandaniaInf>(x => !string.IsNullOrEmpty(x.ZOGEN_SHIKI)).Any<VmShiageLandaniaInf>())
                    {
                        if (!blockRows.Where<VmShiageLandaniaInf>(x => !string.IsNullOrWhiteSpace(x.MEMORY_KIGO)).Any<VmShiageLandaniaInf>())
                        {
                            if (naigaiKbn == 1)
                            {
                                if (!blockRows.Where<VmShiageLandaniaInf>(x => x.AUTO_ENZAN_NO.HasValue).Any<VmShiageLandaniaInf>())
                                {
                                    List<L010_CAL_ERROR> err2 = new List<L010_CAL_ERROR>();
                                    blockRows.First<VmShiageLandaniaInf>().ResultSumRow = new bool?(false);
                                    blockRows.First<VmShiageLandaniaInf>().ResultSumBuiShiage = new bool?(true);
                                    blockRows.Last<VmShiageLandaniaInf>().ResultSumBuiShiage = new bool?(false);
                                    err2.Add(L010_CAL_ERROR.ZOGEN_SHIKI_ERROR);
                                    errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>>()
                                    {
                                        Code = blockRows.First<VmShiageLandaniaInf>().GYO_NO.Value,
                                        Name = err2
                                    });
                                }
                            }
                            else
                            {
                                List<L010_CAL_ERROR> err2 = new List<L010_CAL_ERROR>();
                                blockRows.First<VmShiageLandaniaInf>().ResultSumRow = new bool?(false);
                                blockRows.First<VmShiageLandaniaInf>().ResultSumBuiShiage = new bool?(true);
                                blockRows.Last<VmShiageLandaniaInf>().ResultSumBuiShiage = new bool?(false);
                                err2.Add(L010_CAL_ERROR.ZOGEN_SHIKI_ERROR);
                                errorList.Add(new VmCodeNamePair<int, List<L010_CAL_ERROR>>()
                                {
                                    Code = blockRows.First<VmShiageLandaniaInf>().GYO_NO.Value,
                                    Name = err2
                                });
                            }
                        }
                    }
                    // Any failed row in a block makes the closing row's ResultSumBuiShiage false.
                    if (blockRows.Where<VmShiageLandaniaInf>(x => x.ResultSumRow == false).Any<VmShiageLandaniaInf>())
                        blockTopList[index3].ResultSumBuiShiage = new bool?(false);
                    skipCount = blockTopList[index3].GYO_NO.Value;
                }
            }
            // Header rows still marked true add their accumulated, already negated minus total to
            // MINUS_SHIAGE_KEI. That field was cleared at the start, so it ends as 0 plus that
            // total.
            foreach (VmShiageLandaniaInf vmShiageLandaniaInf in headerRows)
            {
                if (vmShiageLandaniaInf.ResultSumMinusShiage == true)
                {
                    UdtShiageLandaniaInf meisaiInfo = vmShiageLandaniaInf.MeisaiInfo;
                    Decimal minusShiageKei = vmShiageLandaniaInf.MeisaiInfo.MINUS_SHIAGE_KEI ?? 0M;
                    Decimal resultMinusKei = vmShiageLandaniaInf.ResultSumMinusShiageKei ?? 0M;
                    meisaiInfo.MINUS_SHIAGE_KEI = new Decimal?(minusShiageKei + resultMinusKei);
                }
            }
            foreach (VmShiageLandaniaInf item in blockTopList)
            {
                IEnumerable<VmShiageLandaniaInf> sameHeaders = headerRows.Where<VmShiageLandaniaInf>(x => ShiageLandania.MatchShiageBuiCd(x, item));
                // Only the block with the smallest MEISAI_NARABI_JUN for a code pair receives the
                // minus totals, so they are added once even when the same codes close several
                // blocks.
                bool isFirstBlock = blockTopList.Where<VmShiageLandaniaInf>(x => ShiageLandania.MatchShiageBuiCd(x, item)).OrderBy<VmShiageLandaniaInf, int?>(x => x.MeisaiInfo.MEISAI_NARABI_JUN).FirstOrDefault<VmShiageLandaniaInf>() == item;
                if (isFirstBlock)
                {
                    item.MeisaiInfo.BUI_SHIAGE_KEI = new Decimal?(item.MeisaiInfo.BUI_SHIAGE_KEI ?? 0M);
                    // A missing block total counts as 0. For example, a block total of 20 and
                    // header minus totals summing to -3 give 17; Sum skips null minus totals.
                    item.MeisaiInfo.BUI_SHIAGE_KEI = item.MeisaiInfo.BUI_SHIAGE_KEI + sameHeaders.Sum<VmShiageLandaniaInf>(x => x.MeisaiInfo.MINUS_SHIAGE_KEI);
                }
                // Block totals reach the room sums only when the first matching header has
                // SHIRYO_UMU_FLG true. The category is looked up in shiryoBuiCategoryRangeInf, and
                // categories outside the five cases are not summed.
                if (sameHeaders.Any<VmShiageLandaniaInf>() && sameHeaders.FirstOrDefault<VmShiageLandaniaInf>().ShiageInfo != null)
                {
                    if (sameHeaders.FirstOrDefault<VmShiageLandaniaInf>().ShiageInfo.SHIRYO_UMU_FLG == true)
                    {
                        FnCommonConstant.BUI_SHUKEI_BUNRUI buiShukeiBunrui = ShiageLandania.QueryBuiShukeiBunrui(shiryoBuiCategoryRangeInf, item.MeisaiInfo.BUI_CD_KBN);
                        switch (buiShukeiBunrui)
                        {
                            // The sums are nullable, so a null block total makes that sum null for
                            // every later block.
                            case FnCommonConstant.BUI_SHUKEI_BUNRUI.YUKA_YANE:
                                shiageSum = shiageSum + item.MeisaiInfo.BUI_SHIAGE_KEI;
                                break;
                            case FnCommonConstant.BUI_SHUKEI_BUNRUI.HABAKI_SHUCHO:
                                habakiSum = habakiSum + item.MeisaiInfo.BUI_SHIAGE_KEI;
                                break;
                            case FnCommonConstant.BUI_SHUKEI_BUNRUI.KABE:
                                kabeSum = kabeSum + item.MeisaiInfo.BUI_SHIAGE_KEI;
                                break;
                            case FnCommonConstant.BUI_SHUKEI_BUNRUI.TENJO:
                                tenjoSum = tenjoSum + item.MeisaiInfo.BUI_SHIAGE_KEI;
                                break;
                            case FnCommonConstant.BUI_SHUKEI_BUNRUI.MAWARI_FUCHI:
                                mawaribuchiSum = mawaribuchiSum + item.MeisaiInfo.BUI_SHIAGE_KEI;
                                break;
                        }
                    }
                }
            }
            shiageRoom.YUKA_SU = shiageSum;
            // Dividing by a zero YUKA_MENSEKI throws, and the catch leaves this ratio null. A null
            // area makes the quotient null without an exception, and that null is passed on to
            // EffectiveDigit.
            try
            {
                shiageRoom.YUKA_YUKA_MENSEKI_ATARI = CommonUtility.EffectiveDigit(shiageSum / shiageRoom.YUKA_MENSEKI, 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
            }
            catch
            {
                shiageRoom.YUKA_YUKA_MENSEKI_ATARI = new Decimal?();
            }
            shiageRoom.HABAKI_SU = habakiSum;
            try
            {
                // Unlike the floor-area ratios, a failed perimeter ratio falls back to 0.
                shiageRoom.HABAKI_SHUCHO_ATARI = CommonUtility.EffectiveDigit(habakiSum / shiageRoom.SHUCHO, 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
            }
            catch
            {
                shiageRoom.HABAKI_SHUCHO_ATARI = new Decimal?(0M);
            }
            shiageRoom.MAWARIBUCHI_SU = mawaribuchiSum;
            try
            {
                shiageRoom.MAWARIBUCHI_SHUCHO_ATARI = CommonUtility.EffectiveDigit(mawaribuchiSum / shiageRoom.SHUCHO, 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
            }
            catch
            {
                shiageRoom.MAWARIBUCHI_SHUCHO_ATARI = new Decimal?(0M);
            }
            shiageRoom.TENJO_SU = tenjoSum;
            try
            {
                shiageRoom.TENJO_YUKA_MENSEKI_ATARI = CommonUtility.EffectiveDigit(tenjoSum / shiageRoom.YUKA_MENSEKI, 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
            }
            catch
            {
                shiageRoom.TENJO_YUKA_MENSEKI_ATARI = new Decimal?();
            }
            shiageRoom.KABE_SU = kabeSum;
            try
            {
                shiageRoom.KABE_YUKA_MENSEKI_ATARI = CommonUtility.EffectiveDigit(kabeSum / shiageRoom.YUKA_MENSEKI, 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
            }
            catch
            {
                shiageRoom.KABE_YUKA_MENSEKI_ATARI = new Decimal?();
            }
            try
            {
                // This ratio divides by KABE_MENSEKI_HABAKI_GEN and, like the other area ratios,
                // becomes null when the division or rounding throws.
                shiageRoom.KABE_KABE_MENSEKI_ATARI = CommonUtility.EffectiveDigit(kabeSum / shiageRoom.KABE_MENSEKI_HABAKI_GEN, 2, CommonUtility.EFFECTIVE_TYPE.CEILING);
            }
            catch
            {
                shiageRoom.KABE_KABE_MENSEKI_ATARI = new Decimal?();
            }
            // errorList is counted as a whole, so warnings, empty-block errors and entries added
            // before this call all make the result 1.
            if (errorList.Count<VmCodeNamePair<int, List<L010_CAL_ERROR>>>() > 0)
                result = 1;
            return result;
        }
    }
}
