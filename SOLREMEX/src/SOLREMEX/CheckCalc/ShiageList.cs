/*
 * Checks the rows of a finishing list and turns each rule violation into an error record.
 * CheckShiageList numbers the rows 1..n through GYO_NO. It walks them in order, treating each row
 * with a non-blank ShiageCode, and always the first row, as the head of a group whose following
 * rows are its sub-rows. Each row is passed to CommonChecShiageList with its position in the group
 * and the head's SaveShiageInf. That method returns (code, line) pairs whose line equals the row's
 * GYO_NO; the caller maps each pair back to its row and builds records with
 * CheckCommon.makeErroInf, then adds checks that compare rows across the whole list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// Holds only static methods and no state, so every result is carried in the returned lists.
    /// </summary>
    public class ShiageList
    {
        /// <summary>
        /// 仕上げページのチェックを行う
        /// </summary>
        /// <param name="listInfoList"></param>
        /// <returns></returns>
        public static IList<UdtProofErrorInf> CheckShiageList(IEnumerable<VmShiageListInf> shiageList, IEnumerable<UdtMstTaniInf> taniList)
        {
            // Final result: the pair-based errors from the row loop come first, followed by the
            // cross-row checks of the last loop, grouped by row.
            IList<UdtProofErrorInf> returnErrorList = new List<UdtProofErrorInf>();

            // Overwritten by every makeErroInf call below; this initial instance is never added to
            // the list.
            UdtProofErrorInf errorInfo = new UdtProofErrorInf();

            IList<VmShiageListInf> listInfoList = new List<VmShiageListInf>();

            // Per-row result of CommonChecShiageList, replaced on each iteration; null when that
            // row was skipped as blank.
            IList<VmCodeNamePair<string, int>> codeNamePairError = new List<VmCodeNamePair<string, int>>();

            // Accumulates (error code, line) pairs from all rows; Name carries the 1-based line,
            // which must later match a row's GYO_NO.
            IList<VmCodeNamePair<string, int>> codeNamePairErrorRireki = new List<VmCodeNamePair<string, int>>();

            int listInfoCount = 0;
            // Lines start at 1, so the row at index i gets GYO_NO i + 1; the line lookups below
            // depend on this.
            int upperIndex = 1;

            // Position of the current row inside its group: 0 for the head row, 1 for the first
            // row under it, 2 for the next, and so on.
            int koteiNo = 0;

            // Head row of the current group; its SaveShiageInf is passed as the head data for
            // every row of the group.
            VmShiageListInf parentInfo = null;

            // Numbering runs on shiageList before ToList, so the rows read later through
            // listInfoList must carry these GYO_NO values for the line lookups to find them.
            foreach (VmShiageListInf listInfoInfo in shiageList)
            {
                listInfoInfo.ShiageInf.GYO_NO = upperIndex;
                upperIndex++;
            }

            // Indexed copy, so each row can be compared with its neighbour; its order is the order
            // in which GYO_NO was assigned.
            listInfoList = shiageList.ToList();

            listInfoCount = listInfoList.Count;

            for (int i = 0; i < listInfoCount; i++)
            {
                // A row with a non-blank ShiageCode starts a new group; a blank or whitespace-only
                // code makes the row part of the group above it.
                bool AddFlg = (!string.IsNullOrWhiteSpace(listInfoList[i].ShiageCode));

                // The first row always starts a group, even without a ShiageCode, so parentInfo is
                // set before the first call below and is never null there.
                if (i == 0)
                {//〆で始まっているかチェック
                    AddFlg = true;
                }
                if (0 < i)
                {
                    // Index of the previous row, used for the B10026 check.
                    int upper = i - 1;
                    if (i > 0)
                    {
                        // B10026: when two consecutive rows both have a ShiageCode, the earlier
                        // one must not have GOSEI_FLG true without KETSUGO_FLG true. Such a row
                        // therefore needs at least one sub-row after it.
                        if (AddFlg && !string.IsNullOrWhiteSpace(listInfoList[upper].ShiageCode))
                        {
                            if (listInfoList[upper].ShiageInf.GOSEI_FLG == true && listInfoList[upper].ShiageInf.KETSUGO_FLG != true)
                            {
                                codeNamePairErrorRireki.Add(new VmCodeNamePair<string, int>
                                {
                                    Code = L010_ERROR_CD.B10026.ToString(),
                                    Name = i,
                                });
                            }
                        }
                    }
                }

                if (AddFlg)
                {//品番欄が飛んでいたら再始動
                    // Restarting the count gives the head row shitajiLineNo 0 and its first
                    // sub-row 1, which is what the B10008 and B10009 checks test for.
                    parentInfo = listInfoList[i];
                    koteiNo = 0;
                }

                // checkKbn 0 selects the B-series codes, and naigaiKbn is not consulted then.
                // shuShiageFlg tells the callee whether this row heads its group. The callee
                // reports on line i + 1, which equals this row's GYO_NO.
                codeNamePairError = CommonChecShiageList(listInfoList[i].ShiageInf, listInfoList[i].KikakuInf, i, koteiNo, 0, AddFlg, parentInfo == null ? null : parentInfo.SaveShiageInf, null, taniList);

                // Null means the row was blank and was not checked at all.
                if (codeNamePairError != null)
                {
                    // Union keeps the earlier entries in order and appends the new ones, leaving
                    // out any element that VmCodeNamePair's default equality treats as already
                    // present.
                    codeNamePairErrorRireki = codeNamePairErrorRireki.Union(codeNamePairError).ToList();
                }

                // Incremented after the call, so the value passed is the row's position within its
                // group.
                koteiNo++;

            }
            // The loop checks a row only when the row after it is reached, so the last row is
            // checked here separately.
            int maxIndex = listInfoCount - 1;
            if (listInfoCount > 0)
            {
                VmShiageListInf maxInfo = listInfoList[maxIndex];

                if (!string.IsNullOrEmpty(maxInfo.ShiageCode))
                {
                    // A last row with a ShiageCode and GOSEI_FLG true but KETSUGO_FLG not true has
                    // no sub-row after it. It gets B10026 on line listInfoCount, which is its own
                    // GYO_NO.
                    if (maxInfo.ShiageInf.GOSEI_FLG == true && maxInfo.ShiageInf.KETSUGO_FLG != true)
                    {
                        codeNamePairErrorRireki.Add(new VmCodeNamePair<string, int>
                        {
                            Code = L010_ERROR_CD.B10026.ToString(),
                            Name = listInfoCount,
                        });
                    }
                }
            }

            // Converts each pair into an error record, filling SHIAGE_LIST_NO, BUI_CD_KBN and
            // SHIAGE_CD from the row whose GYO_NO equals the pair's line.
            foreach (VmCodeNamePair<string, int> item in codeNamePairErrorRireki)
            {
                // Every line produced above lies in 1..listInfoCount, the range numbered at the
                // start.
                VmShiageListInf ShiageListError = listInfoList.Where(x => x.ShiageInf.GYO_NO == item.Name).FirstOrDefault();

                // Passes the line, the error code, data kind B1, the list number, BUI_CD_KBN as
                // text and SHIAGE_CD; the null slots are left empty.
                errorInfo = CheckCommon.makeErroInf(
                                  item.Name,
                                  item.Code,
                                  L010_DATA_ID.B1.ToString(),
                                  null,
                                  ShiageListError.ShiageInf.SHIAGE_LIST_NO,
                                  null,
                                  null,
                                  ShiageListError.ShiageInf.BUI_CD_KBN.ToString(),
                                  ShiageListError.ShiageInf.SHIAGE_CD
                                  );
                // BUI_CD_KBN is also stored on the record in its own type, alongside the string
                // form passed above.
                errorInfo.BUI_CD_KBN = ShiageListError.ShiageInf.BUI_CD_KBN;
                returnErrorList.Add(errorInfo);
            }
            // Cross-row checks that need the whole list; each appends records directly rather than
            // going through pairs.
            foreach (VmShiageListInf listInfoInfo in listInfoList)
            {
                // B10016: a row whose SHUKEISAKI_BUI_CD_KBN is set fails when no row in the list
                // has that value as its BUI_CD_KBN.
                if (listInfoInfo.ShiageInf.SHUKEISAKI_BUI_CD_KBN != null)
                {
                    // The search includes the row itself; CommonChecShiageList already reports
                    // B10015 when a row's SHUKEISAKI_BUI_CD_KBN equals its own BUI_CD_KBN.
                    bool match = shiageList.Any(x => x.ShiageInf.BUI_CD_KBN == listInfoInfo.ShiageInf.SHUKEISAKI_BUI_CD_KBN);
                    if (!match)
                    {
                        // The error is reported on the row that names the missing value, not on
                        // any other row.
                        errorInfo = CheckCommon.makeErroInf(
                                          listInfoInfo.ShiageInf.GYO_NO,
                                          L010_ERROR_CD.B10016.ToString(),
                                          L010_DATA_ID.B1.ToString(),
                                          null,
                                          listInfoInfo.ShiageInf.SHIAGE_LIST_NO,
                                          null,
                                          null,
                                          listInfoInfo.ShiageInf.BUI_CD_KBN.ToString(),
                                          listInfoInfo.ShiageInf.SHIAGE_CD
                                          );
                        errorInfo.BUI_CD_KBN = listInfoInfo.ShiageInf.BUI_CD_KBN;
                        returnErrorList.Add(errorInfo);
                    }
                }

                // B10022: a row with TANKA set is reported when IsBlankShiageList, called with
                // this flag combination, finds it blank.
                if (listInfoInfo.ShiageInf.TANKA != null)
                {
                    // Only the four flag arguments differ between the IsBlankShiageList calls in
                    // this file.
                    if (ShiageLandaniaModeler.IsBlankShiageList(
                            listInfoInfo.ShiageInf,
                            listInfoInfo.KikakuInf
                            , true, false, true, false))
                    {
                        //値段が入力されているのに仕上げ名が入っていない場合はエラー
                        errorInfo = CheckCommon.makeErroInf(
                                          listInfoInfo.ShiageInf.GYO_NO,
                                          L010_ERROR_CD.B10022.ToString(),
                                          L010_DATA_ID.B1.ToString(),
                                          null,
                                          listInfoInfo.ShiageInf.SHIAGE_LIST_NO,
                                          null,
                                          null,
                                          listInfoInfo.ShiageInf.BUI_CD_KBN.ToString(),
                                          listInfoInfo.ShiageInf.SHIAGE_CD
                                          );
                        errorInfo.BUI_CD_KBN = listInfoInfo.ShiageInf.BUI_CD_KBN;
                        returnErrorList.Add(errorInfo);

                    }
                }

                //備考欄に文字列が入力されている場合、仕上げ詳細に入力がある場合はエラー
                if (!string.IsNullOrEmpty(listInfoInfo.ShiageInf.BIKO))
                {
                    // B10023 applies to rows whose BIKO is non-empty and uses the same blank test
                    // as B10022, but with the last two flags swapped.
                    if (ShiageLandaniaModeler.IsBlankShiageList(
                        listInfoInfo.ShiageInf,
                        listInfoInfo.KikakuInf
                        , true, false, false, true))
                    {
                        errorInfo = CheckCommon.makeErroInf(
                                          listInfoInfo.ShiageInf.GYO_NO,
                                          L010_ERROR_CD.B10023.ToString(),
                                          L010_DATA_ID.B1.ToString(),
                                          null,
                                          listInfoInfo.ShiageInf.SHIAGE_LIST_NO,
                                          null,
                                          null,
                                          listInfoInfo.ShiageInf.BUI_CD_KBN.ToString(),
                                          listInfoInfo.ShiageInf.SHIAGE_CD
                                          );
                        errorInfo.BUI_CD_KBN = listInfoInfo.ShiageInf.BUI_CD_KBN;
                        returnErrorList.Add(errorInfo);
                    }
                }


                //枝番号1以上の場合、資料集あり商品がある場合はエラー
                if (listInfoInfo.ShiageInf.EDA_NO != 1)
                {
                    if (listInfoInfo.ShiageInf.SHIRYO_UMU_FLG == true)
                    {
                        // Earlier means a smaller GYO_NO, so the first flagged row of a set is
                        // never reported.
                        if (listInfoList.Where(x =>
                            x.ShiageInf.BUI_CD_KBN == listInfoInfo.ShiageInf.BUI_CD_KBN
                            && x.ShiageInf.SHIAGE_CD == listInfoInfo.ShiageInf.SHIAGE_CD
                            && x.ShiageInf.GYO_NO < listInfoInfo.ShiageInf.GYO_NO
                            && x.ShiageInf.SHIRYO_UMU_FLG == true
                            ).Count() > 0)
                        {
                            errorInfo = CheckCommon.makeErroInf(
                                              listInfoInfo.ShiageInf.GYO_NO,
                                              L010_ERROR_CD.B10024.ToString(),
                                              L010_DATA_ID.B1.ToString(),
                                              null,
                                              listInfoInfo.ShiageInf.SHIAGE_LIST_NO,
                                              null,
                                              null,
                                              listInfoInfo.ShiageInf.BUI_CD_KBN.ToString(),
                                              listInfoInfo.ShiageInf.SHIAGE_CD
                                              );
                            errorInfo.BUI_CD_KBN = listInfoInfo.ShiageInf.BUI_CD_KBN;
                            returnErrorList.Add(errorInfo);
                        }
                    }

                }

            }
            // Empty when no rule fired; never null.
            return returnErrorList;
        }

        /// <summary>
        /// 仕上げページチェック
        /// </summary>
        /// <param name="shiageInfo"></param>
        /// <param name="kikakuInfo"></param>
        /// <param name="lienNo"></param>
        /// <param name="checkKbn"></param>
        /// <returns></returns>
        public static IList<VmCodeNamePair<string, int>> CommonChecShiageList(UdtShiageListInf shiageInfo, UdtShiageListKikakuInf kikakuInfo, int lienNo, int shitajiLineNo, int checkKbn, bool shuShiageFlg, UdtShiageListInf shuShiageInf, int? naigaiKbn, IEnumerable<UdtMstTaniInf> taniList)
        {
            // Checks one row and returns (error code, line) pairs with line = lienNo + 1, or null
            // when the row is blank. With checkKbn 0 each rule yields a B-series code. With
            // checkKbn 1 it yields the D90, D91 or D95 code chosen by naigaiKbn 1, 2 or 3.
            // shitajiLineNo is the row's position in its group, shuShiageFlg marks a group head,
            // and shuShiageInf carries the head's data for sub-rows.
            IList<VmCodeNamePair<string, int>> errorList = new List<VmCodeNamePair<string, int>>();

            string shukeisakiTaniCd = string.Empty;
            // The head's TANI_CD and GOSEI_FLG stay empty and false for a head row, or when no
            // head data is given. A sub-row without head data therefore skips the GOSEI-head rules
            // and falls through to the B10004 check.
            bool? shukeiGoseiFlg = false;
            if (ShiageLandaniaModeler.IsBlankShiageList(shiageInfo, kikakuInfo, true, false, false, false))
            {//項目名も、指定の循環資料番号もなければチェックを行わない
                // Blank rows return null rather than an empty list, and callers must treat null as
                // no errors.
                return null;
            }

            // Only sub-rows take values from the head; a head row is not compared with anything.
            if (!shuShiageFlg)
            {//修正仕上げチェックなら工程番号と集計先の情報を取る
                if (shuShiageInf != null)
                {//下仕上げ情報が入っているかどうか
                    shukeisakiTaniCd = shuShiageInf.TANI_CD;
                    shukeiGoseiFlg = shuShiageInf.GOSEI_FLG;
                }
            }

            // Declared once and reassigned per rule; each rule creates its own pair before filling
            // it.
            VmCodeNamePair<string, int> error;

            // B10017: a non-blank TANI_CD must exist in taniList; passing a null taniList skips
            // this rule entirely.
            if (taniList != null)
            {
                if (!string.IsNullOrWhiteSpace(shiageInfo.TANI_CD)
                    && taniList.Where(x => x.TANI_CD == shiageInfo.TANI_CD).Count() == 0)
                {
                    // The pair is added only when a code is chosen, so with checkKbn 1 and an
                    // unmatched naigaiKbn this rule reports nothing.
                    error = new VmCodeNamePair<string, int>();
                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10017.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        // CheckShiageList passes checkKbn 0 and a null naigaiKbn, so it never
                        // reaches this switch; null or any value other than 1 to 3 matches no
                        // case.
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90016.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91016.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95016.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
            }
            //合せと結合はどちらかが付いていなければならない
            if (shiageInfo.GOSEI_FLG == false && shiageInfo.KETSUGO_FLG == true)
            {
                // B10011: KETSUGO_FLG true while GOSEI_FLG is false. The method returns right
                // after this rule, so a B10017 found above is still returned but no later rule
                // runs.
                error = new VmCodeNamePair<string, int>();
                if (checkKbn == 0)
                {
                    error.Code = L010_ERROR_CD.B10011.ToString();
                    error.Name = lienNo + 1;
                    errorList.Add(error);
                }
                else if (checkKbn == 1)
                {
                    switch (naigaiKbn)
                    {
                        case 1:
                            error.Code = L010_ERROR_CD.D90010.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                        case 2:
                            error.Code = L010_ERROR_CD.D91010.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                        case 3:
                            error.Code = L010_ERROR_CD.D95010.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                    }
                }
                return errorList;
            }

            if (shuShiageFlg)
            {//修正仕上げなら

                // For a group head, at most one of the unit rules below fires and the method then
                // returns. The name, KAMOKU_CD_KBN and SHUKEISAKI_BUI_CD_KBN checks further down
                // therefore run only for sub-rows.
                error = new VmCodeNamePair<string, int>();

                // The chain splits on GOSEI_FLG, blank TANI_CD and null HENKAN_KEISU. With
                // GOSEI_FLG true, every combination except TANI_CD set with HENKAN_KEISU null is
                // reported (B10005, B10006, B10007). Without it, the same combination is the only
                // one that passes; the others give B10001, B10002 or B10003.
                if (shiageInfo.GOSEI_FLG == true && string.IsNullOrWhiteSpace(shiageInfo.TANI_CD) && shiageInfo.HENKAN_KEISU == null)
                {//単位欄が空白の時要尺換算係数を入力する必要がある

                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10005.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90005.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91005.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95005.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }

                else if (shiageInfo.GOSEI_FLG == true && string.IsNullOrWhiteSpace(shiageInfo.TANI_CD) && shiageInfo.HENKAN_KEISU != null)
                {//単位欄が空白の時要尺換算係数を入力する必要がない

                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10006.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90006.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91006.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95006.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
                else if (shiageInfo.GOSEI_FLG == true && !string.IsNullOrWhiteSpace(shiageInfo.TANI_CD) && shiageInfo.HENKAN_KEISU != null)
                {//単位欄が空白の時要尺換算係数を入力する必要がない

                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10007.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90007.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91007.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95007.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }

                else if (string.IsNullOrWhiteSpace(shiageInfo.TANI_CD) && shiageInfo.HENKAN_KEISU == null)
                {//単位欄が空白時の工程数欄、段数、切売欄、寸詰取り欄はそれぞれ入力が必要。
                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10001.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90001.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91001.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95001.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(shiageInfo.TANI_CD) && shiageInfo.HENKAN_KEISU != null)
                {//単位欄が空白時の工程数欄、段数、切売欄、寸詰取り欄はそれぞれ入力が必要。
                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10003.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90003.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91003.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95003.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
                else if (string.IsNullOrWhiteSpace(shiageInfo.TANI_CD) && shiageInfo.HENKAN_KEISU != null)
                {//単位欄が空白の時要尺換算係数を入力する必要がない

                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10002.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90002.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91002.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95002.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
                // Head rows stop here.
                return errorList;
            }

            // Sub-rows under a head with GOSEI_FLG true: the first sub-row needs a TANI_CD, and
            // needs HENKAN_KEISU when its TANI_CD differs from the head's. Later sub-rows need
            // HENKAN_KEISU whenever they have a TANI_CD.
            if (shukeiGoseiFlg == true)
            {//工程ページチェック

                // The three conditions below cannot hold together, so this single pair is added at
                // most once.
                error = new VmCodeNamePair<string, int>();

                if (shitajiLineNo == 1 && string.IsNullOrWhiteSpace(shiageInfo.TANI_CD))
                {//単位欄が空白の時厚欄か寸 巾欄か段数欄か先染欄は値を設定する必要がある。

                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10008.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90008.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91008.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95008.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
                // For example, with head TANI_CD A, a first sub-row with TANI_CD B and no
                // HENKAN_KEISU gives B10009, while the same sub-row with TANI_CD A passes.
                if (!string.IsNullOrWhiteSpace(shiageInfo.TANI_CD) && shitajiLineNo == 1 && shiageInfo.TANI_CD != shukeisakiTaniCd)
                {//単位欄が空白の時厚欄か寸 巾欄か段数欄か先染欄は値を設定する必要がある。
                    if (shiageInfo.HENKAN_KEISU == null)
                    {
                        if (checkKbn == 0)
                        {
                            error.Code = L010_ERROR_CD.B10009.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                        }
                        else if (checkKbn == 1)
                        {
                            switch (naigaiKbn)
                            {
                                case 1:
                                    error.Code = L010_ERROR_CD.D90009.ToString();
                                    error.Name = lienNo + 1;
                                    errorList.Add(error);
                                    break;
                                case 2:
                                    error.Code = L010_ERROR_CD.D91009.ToString();
                                    error.Name = lienNo + 1;
                                    errorList.Add(error);
                                    break;
                                case 3:
                                    error.Code = L010_ERROR_CD.D95009.ToString();
                                    error.Name = lienNo + 1;
                                    errorList.Add(error);
                                    break;
                            }
                        }
                    }
                }
                // Covers every sub-row from the second on, whether or not its TANI_CD matches the
                // head's.
                if (shitajiLineNo >= 2 && !string.IsNullOrWhiteSpace(shiageInfo.TANI_CD))
                {//2工程以上で単位欄が記入されている場合は厚欄か寸 巾欄か段数欄か切売欄のどれかには値が入っていなければならない
                    if (shiageInfo.HENKAN_KEISU == null)
                    {
                        if (checkKbn == 0)
                        {
                            error.Code = L010_ERROR_CD.B10010.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                        }
                        else if (checkKbn == 1)
                        {
                            switch (naigaiKbn)
                            {
                                case 1:
                                    error.Code = L010_ERROR_CD.D90010.ToString();
                                    error.Name = lienNo + 1;
                                    errorList.Add(error);
                                    break;
                                case 2:
                                    error.Code = L010_ERROR_CD.D91010.ToString();
                                    error.Name = lienNo + 1;
                                    errorList.Add(error);
                                    break;
                                case 3:
                                    error.Code = L010_ERROR_CD.D95010.ToString();
                                    error.Name = lienNo + 1;
                                    errorList.Add(error);
                                    break;
                            }
                        }
                    }
                }
            }
            else if (!string.IsNullOrWhiteSpace(shiageInfo.TANI_CD))
            {//データ欄が空白時の工程数欄、段数、切売欄、寸詰取り欄はそれぞれ入力が必要。

                // Sub-rows whose head does not have GOSEI_FLG true, or that have no head data, are
                // reported with B10004 when they have a TANI_CD but no HENKAN_KEISU.
                if (shiageInfo.HENKAN_KEISU == null)
                {
                    error = new VmCodeNamePair<string, int>();

                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10004.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90004.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91004.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95004.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
            }

            // B10013: SHIAGE_NM_JODAN must be neither null nor empty; a whitespace-only value
            // passes, since IsNullOrEmpty is used.
            if (string.IsNullOrEmpty(shiageInfo.SHIAGE_NM_JODAN))
            {

                error = new VmCodeNamePair<string, int>();

                if (checkKbn == 0)
                {
                    error.Code = L010_ERROR_CD.B10013.ToString();
                    error.Name = lienNo + 1;
                    errorList.Add(error);
                }
                else if (checkKbn == 1)
                {
                    switch (naigaiKbn)
                    {
                        case 1:
                            error.Code = L010_ERROR_CD.D90013.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                        case 2:
                            error.Code = L010_ERROR_CD.D91013.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                        case 3:
                            error.Code = L010_ERROR_CD.D95013.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                    }
                }
            }

            // B10014: KAMOKU_CD_KBN 999 is rejected. For checkKbn 1, the D-series codes for this
            // rule do not share one numbering (D90031, D91031, D95022).
            if (shiageInfo.KAMOKU_CD_KBN == 999)
            {

                error = new VmCodeNamePair<string, int>();

                if (checkKbn == 0)
                {
                    error.Code = L010_ERROR_CD.B10014.ToString();
                    error.Name = lienNo + 1;
                    errorList.Add(error);
                }
                else if (checkKbn == 1)
                {
                    switch (naigaiKbn)
                    {
                        case 1:
                            error.Code = L010_ERROR_CD.D90031.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                        case 2:
                            error.Code = L010_ERROR_CD.D91031.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                        case 3:
                            error.Code = L010_ERROR_CD.D95022.ToString();
                            error.Name = lienNo + 1;
                            errorList.Add(error);
                            break;
                    }
                }
            }

            if (shiageInfo.SHUKEISAKI_BUI_CD_KBN == shiageInfo.BUI_CD_KBN)
            {//集計先コードと項目番号に値があり、集計先コードと項目番号が一致していたらエラー
                // B10015: a row whose SHUKEISAKI_BUI_CD_KBN equals its own BUI_CD_KBN; the null
                // test keeps rows where both are null from matching.
                if (shiageInfo.BUI_CD_KBN != null)
                {


                    error = new VmCodeNamePair<string, int>();

                    if (checkKbn == 0)
                    {
                        error.Code = L010_ERROR_CD.B10015.ToString();
                        error.Name = lienNo + 1;
                        errorList.Add(error);
                    }
                    else if (checkKbn == 1)
                    {
                        switch (naigaiKbn)
                        {
                            case 1:
                                error.Code = L010_ERROR_CD.D90014.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 2:
                                error.Code = L010_ERROR_CD.D91014.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                            case 3:
                                error.Code = L010_ERROR_CD.D95014.ToString();
                                error.Name = lienNo + 1;
                                errorList.Add(error);
                                break;
                        }
                    }
                }
            }
            // Non-null here even when empty, unlike the blank-row return.
            return errorList;
        }
    }
}
