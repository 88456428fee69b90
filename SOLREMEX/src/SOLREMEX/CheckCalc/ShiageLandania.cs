/*
 * Validates the non-blank room rows of a finishing table for one division (naigaiKbn) and returns
 * a list of error records. Blank rows are dropped first, the rest are renumbered from 1 into
 * Room.GYO_NO, and one createErrorKey entry per row is placed at the head of the result. When
 * duplicate checking is requested, rows are grouped by decomposed floor entries, by type code and
 * room number, or by room number and normalized type code, depending on the floor-wise flag and
 * the division. Every member of a group after the first is reported. Each row then gets field
 * checks chosen by naigaiKbn, and a finishing-division check when settings are supplied.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLREMEX.CheckCalc
{
    public partial class ShiageLandania
    {
        /// <summary>
        /// 仕上げ表02.各階別の工事種別させ内訳の部屋情報のチェック
        /// </summary>
        /// <param name="heyaNoChofukuFlg">仕上げ表02重複フラグ</param>
        /// <param name="kaibetuFlg">階情報階別フラグ</param>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="brimenix">仕上げ表02.各階 情報</param>
        /// <param name="shiageRoom">仕上げ表02.各階別入力情報</param>
        /// <param name="gaiyo3Type">概要書面積③工事種別 情報</param>
        public static IList<UdtProofErrorInf> CheckShiageHeyaInf(bool heyaNoChofukuFlg,
                                                                 bool kaibetuFlg,
                                                                 int naigaiKbn,
                                                                 IEnumerable<VmCodeNamePair<string, string>> brimenix,
                                                                 IEnumerable<VmShiageRoomInf> shiageRoom,
                                                                 IEnumerable<UdtGaiyo3TypeInf> gaiyo3Type,
                                                                 bool isCalculatingErrorCheck,
                                                                 IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSetei)
        {
            // Errors accumulate here in the order the checks run, and nothing is removed until the
            // final Distinct.
            IList<UdtProofErrorInf> result = new List<UdtProofErrorInf>();
            // Every makeErroInf call below reassigns errItem before it is added, so this instance
            // is only the starting value.
            UdtProofErrorInf errItem = new UdtProofErrorInf();
            // Gathers the output of FloorDecomposition across rows; each element's Code is later
            // matched against GYO_NO, and its nested Name pair forms the duplicate key.
            IList<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>> errData = new List<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>();

            // Row numbers start at 1 and are assigned after blank rows are removed, so error
            // records count non-blank rows only. Example: rows A, blank, B get GYO_NO 1 and 2.
            int rownum = 1;
            // ToArray fixes the filtered set once. shiageRoom is enumerated several more times
            // below, and every pass must see the same rows carrying the GYO_NO values set next.
            shiageRoom = shiageRoom.Where(x => !ShiageLandaniaModeler.IsBlankHeyaInf(x.Room, (G100_NAIGAI_KBN)naigaiKbn, false)).ToArray();
            foreach (VmShiageRoomInf item in shiageRoom)
            {
                // This writes into the Room object the caller passed in, so the renumbering is
                // visible outside this method.
                item.Room.GYO_NO = rownum;
                rownum++;
                // One createErrorKey entry per non-blank row is added, in row order, before any
                // error from the checks.
                result.Add(createErrorKey(item));
            }

            // Duplicate detection runs when either the duplicate flag or the
            // calculating-error-check flag is set. The per-row checks after this block run
            // regardless.
            if (heyaNoChofukuFlg || isCalculatingErrorCheck)
            {
                // Only floor-wise entry in division 2 uses the floor-based duplicate passes. Every
                // other combination, including division 2 without the floor-wise flag, takes the
                // room-number check in the else branch.
                if (kaibetuFlg && naigaiKbn == 2)
                {
                    // Only rows without a type code are decomposed into floors. Rows with no start
                    // floor code are grouped by type code in the second pass below.
                    foreach (var item in shiageRoom.Where(x => string.IsNullOrWhiteSpace(x.Room.TYPE_CD)))
                    {
                        // The start and end floor codes, room number and row number are passed
                        // with the floor list; a null return adds nothing to errData.
                        var error = CheckCommon.FloorDecomposition(item.Room.BRIMENIX_CD_S, item.Room.BRIMENIX_CD_E, item.Room.HEYA_NO, item.Room.GYO_NO, brimenix);
                        if (error != null)
                        {
                            // Concat followed by ToList rebuilds errData for each row, so it stays
                            // a concrete list for the GroupBy below.
                            errData = errData.Concat(error).ToList();
                        }
                    }

                    // Groups entries by the nested Name pair, and a pair seen more than once is a
                    // collision. Example: if rows 1 and 3 yield the same pair, the group has two
                    // members and only row 3 is reported.
                    foreach (var errorItem in errData
                                                .GroupBy(x => new { x.Name.Code, x.Name.Name })
                                                .Where(x => x.Count() > 1))
                    {
                        // Despite its name, first becomes true after the first member has been
                        // seen, so the first member of each group is the one left unreported.
                        var first = false;
                        foreach (var item in errorItem)
                        {
                            if (first)
                            {
                                // item.Code is used as a row number here, so the reported row is
                                // the one whose GYO_NO equals it.
                                UdtShiageHeyaInf current = shiageRoom
                                                                    .Where(x => x.Room.GYO_NO == item.Code)
                                                                    .Select(x => x.Room)
                                                                    .FirstOrDefault();
                                // The duplicate is reported with code D11001 and the row's start
                                // floor code.
                                errItem = CheckCommon.makeErroInf(current.GYO_NO,
                                    L010_ERROR_CD.D11001.ToString(), L010_DATA_ID.D1.ToString(),
                                    current.TYPE_BETSU_FLG,
                                    current.SHIAGE_HEYA_NO,
                                    null,
                                    null,
                                    naigaiKbn.ToString(),
                                    current.BRIMENIX_CD_S,
                                    current.HEYA_NO.ToString(),
                                    current.HEYA_NM,
                                    naigaiKbn);
                                // Duplicate errors are appended after all createErrorKey entries.
                                result.Add(errItem);
                            }
                            else
                            {
                                // Marks the first group member as passed, so only the second and
                                // later members produce errors.
                                first = true;
                            }
                        }
                    }

                    // Second pass for floor-wise division 2: rows with no start floor code are
                    // grouped by type code and room number, and repeated combinations are flagged.
                    foreach (var errorItem in shiageRoom
                                                .Where(x => string.IsNullOrWhiteSpace(x.Room.BRIMENIX_CD_S))
                                                .GroupBy(x => new { x.Room.TYPE_CD, x.Room.HEYA_NO })
                                                .Where(x => x.Count() > 1))
                    {
                        var first = false;
                        foreach (var item in errorItem)
                        {
                            if (first)
                            {
                                // Uses the same code, D11001, as the floor pass, but the type code
                                // takes the place of the start floor code in the call.
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                    L010_ERROR_CD.D11001.ToString(), L010_DATA_ID.D1.ToString(),
                                    item.Room.TYPE_BETSU_FLG,
                                    item.Room.SHIAGE_HEYA_NO,
                                    null,
                                    null,
                                    naigaiKbn.ToString(),
                                    item.Room.TYPE_CD,
                                    item.Room.HEYA_NO.ToString(),
                                    item.Room.HEYA_NM,
                                    naigaiKbn);
                                result.Add(errItem);
                            }
                            else
                            {
                                // As in the floor pass, the first row of each combination is
                                // accepted.
                                first = true;
                            }
                        }
                    }
                }

                else
                {
                    // The duplicate error code depends on the division: 1 gives D10001, 2 gives
                    // D11001, and 3 gives D15001. Any other value leaves it null, and that null is
                    // passed to makeErroInf.
                    string blankErrorCd = null;
                    if (naigaiKbn == 1)
                    {
                        blankErrorCd = L010_ERROR_CD.D10001.ToString();
                    }
                    else if (naigaiKbn == 2)
                    {
                        blankErrorCd = L010_ERROR_CD.D11001.ToString();
                    }
                    else if (naigaiKbn == 3)
                    {
                        blankErrorCd = L010_ERROR_CD.D15001.ToString();
                    }

                    // Rows are deep-copied before TYPE_CD is rewritten, so the caller's objects
                    // keep their codes. The copy is made after renumbering, so the GYO_NO values
                    // carry over. The Select runs only for its assignment, and the ToList forces
                    // it because Select alone is lazy.
                    var shiage = CommonUtility.DeepCopy(shiageRoom);
                    //仕上げ表.工事種別コード　空白チェック
                    //空白の工事種別コードをnullにする
                    shiage
                        .Where(x => string.IsNullOrWhiteSpace(x.Room.TYPE_CD))
                        .Select(x => x.Room.TYPE_CD = null)
                        .ToList();
                    // Because blank and whitespace type codes were turned into null, rows with the
                    // same room number group together whether their code was null, empty or
                    // spaces. Example: room 101 twice, once with spaces and once with null, forms
                    // one group of two.
                    foreach (var errorItem in shiage.ToList()
                                                .GroupBy(x => new { x.Room.HEYA_NO, x.Room.TYPE_CD })
                                                .Where(x => x.Count() > 1))
                    {
                        var first = false;
                        foreach (var item in errorItem)
                        {
                            if (first)
                            {
                                // Reports each extra row of a room-number and type group with the
                                // division-specific code and the start floor code.
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                    blankErrorCd, L010_DATA_ID.D1.ToString(),
                                    item.Room.TYPE_BETSU_FLG,
                                    item.Room.SHIAGE_HEYA_NO,
                                    null,
                                    null,
                                    naigaiKbn.ToString(),
                                    item.Room.BRIMENIX_CD_S,
                                    item.Room.HEYA_NO.ToString(),
                                    item.Room.HEYA_NM,
                                    naigaiKbn);
                                result.Add(errItem);
                            }
                            else
                            {
                                first = true;
                            }
                        }
                    }
                }
            }
            // Field checks run for every non-blank row, whether or not duplicate checking ran.
            foreach (VmShiageRoomInf item in shiageRoom)
            {
                // brimenixErrCd is passed into several division 2 errors below. It holds the start
                // floor code or the type code, depending on TYPE_BETSU_FLG.
                string brimenixErrCd = null;
                // typeErrCd is reset for each row, so a shape 4 or 5 with a ceiling of at most 3
                // leaves it null and raises no ceiling error.
                string typeErrCd = null;

                // TYPE_BETSU_FLG is nullable. Only an explicit false takes this branch; true and
                // null both use the type code.
                if (item.Room.TYPE_BETSU_FLG == false)
                {
                    brimenixErrCd = item.Room.BRIMENIX_CD_S;
                }
                else
                {
                    // The type code is looked up in gaiyo3Type, and D11007 is raised only when
                    // CheckTypeCd returns NO_EXIST.
                    brimenixErrCd = item.Room.TYPE_CD;
                    //存在チェック
                    if (CheckCommon.CheckTypeCd(brimenixErrCd, gaiyo3Type) == (int)I090_GAIYO3_TYPE_JUDGE.NO_EXIST)
                    {
                        errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                L010_ERROR_CD.D11007.ToString(), L010_DATA_ID.D1.ToString(),
                                item.Room.TYPE_BETSU_FLG,
                                item.Room.SHIAGE_HEYA_NO,
                                null,
                                null,
                                naigaiKbn.ToString(),
                                null,
                                item.Room.HEYA_NO.ToString(),
                                item.Room.HEYA_NM,
                                naigaiKbn);
                        result.Add(errItem);
                    }
                }

                // The remaining field checks depend on the division. Values other than 1, 2 and 3
                // go straight to the finishing-division check.
                switch (naigaiKbn)
                {
                    case 1:
                        // In division 1 a KASHO of zero is reported as D10002.
                        if (item.Room.KASHO == 0)
                        {
                            errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                               L010_ERROR_CD.D10002.ToString(), L010_DATA_ID.D1.ToString(),
                               item.Room.TYPE_BETSU_FLG,
                               item.Room.SHIAGE_HEYA_NO,
                               null,
                               null,
                               naigaiKbn.ToString(),
                               null,
                               item.Room.HEYA_NO.ToString(),
                               item.Room.HEYA_NM,
                               naigaiKbn);
                            result.Add(errItem);
                        }

                        // The ceiling rule applies only when TENJO has a value.
                        if (item.Room.TENJO != null)
                        {
                            // Worked case: shape 4 or 5 with TENJO 4 gives D10008, and with TENJO
                            // 3 gives nothing. Shape 7 gives D10005 for any ceiling value, and
                            // other shapes give nothing.
                            switch (item.Room.GAIBU_KEIJO_TYPE)
                            {
                                case 4:
                                case 5:
                                    if (item.Room.TENJO > 3)
                                    {
                                        typeErrCd = L010_ERROR_CD.D10008.ToString();
                                    }

                                    break;
                                case 7:
                                    typeErrCd = L010_ERROR_CD.D10005.ToString();
                                    break;
                                default:
                                    typeErrCd = null;
                                    break;
                            }

                            if (typeErrCd != null)
                            {
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                   typeErrCd, L010_DATA_ID.D1.ToString(),
                                   item.Room.TYPE_BETSU_FLG,
                                   item.Room.SHIAGE_HEYA_NO,
                                   null,
                                   null,
                                   naigaiKbn.ToString(),
                                   null,
                                   item.Room.HEYA_NO.ToString(),
                                   item.Room.HEYA_NM,
                                   naigaiKbn);
                                result.Add(errItem);
                            }
                        }

                        // Any HABAKI value with shape 4 or 5 is reported as D10006. typeErrCd is
                        // reassigned here, so the ceiling result does not carry over.
                        if (item.Room.HABAKI != null)
                        {
                            switch (item.Room.GAIBU_KEIJO_TYPE)
                            {
                                case 4:
                                case 5:
                                    typeErrCd = L010_ERROR_CD.D10006.ToString();
                                    break;
                                default:
                                    typeErrCd = null;
                                    break;
                            }

                            if (typeErrCd != null)
                            {
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                   typeErrCd, L010_DATA_ID.D1.ToString(),
                                   item.Room.TYPE_BETSU_FLG,
                                   item.Room.SHIAGE_HEYA_NO,
                                   null,
                                   null,
                                   naigaiKbn.ToString(),
                                   null,
                                   item.Room.HEYA_NO.ToString(),
                                   item.Room.HEYA_NM,
                                   naigaiKbn);
                                result.Add(errItem);
                            }
                        }

                        break;

                    case 2:
                        // In floor-wise mode, a row that has a start or end floor and also a type
                        // code gets D11018, reported with brimenixErrCd.
                        if (kaibetuFlg)
                        {
                            if (!string.IsNullOrWhiteSpace(item.Room.BRIMENIX_CD_S)
                            || !string.IsNullOrWhiteSpace(item.Room.BRIMENIX_CD_E))
                            {
                                if (!string.IsNullOrWhiteSpace(item.Room.TYPE_CD))
                                {
                                    errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                       L010_ERROR_CD.D11018.ToString(), L010_DATA_ID.D1.ToString(),
                                       item.Room.TYPE_BETSU_FLG,
                                       item.Room.SHIAGE_HEYA_NO,
                                       null,
                                       null,
                                       naigaiKbn.ToString(),
                                       brimenixErrCd,
                                       item.Room.HEYA_NO.ToString(),
                                       item.Room.HEYA_NM,
                                       naigaiKbn);
                                    result.Add(errItem);
                                }
                            }
                        }

                        // brimenixStart keeps the start floor code only while the start check
                        // passes. Each start error below sets it to null, and the end check
                        // receives this value as its fourth argument.
                        string brimenixStart = item.Room.BRIMENIX_CD_S;
                        //仕上げ表.階下限　-　概要書.階　空白チェック
                        int codeHaniflag = CheckCommon.CheckFloorConfiguration(item.Room.BRIMENIX_CD_S, brimenix, kaibetuFlg, null);
                        // NO_INPUT gives D11002, NO_EXIST gives D11003, and TYPE_BETSU may give
                        // D11004. Any other judgement adds no error and leaves brimenixStart set.
                        switch (codeHaniflag)
                        {
                            case (int)I090_CODE_HANI_JUDGE.NO_INPUT:
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                  L010_ERROR_CD.D11002.ToString(), L010_DATA_ID.D1.ToString(),
                                  item.Room.TYPE_BETSU_FLG,
                                  item.Room.SHIAGE_HEYA_NO,
                                  null,
                                  null,
                                  naigaiKbn.ToString(),
                                  brimenixErrCd,
                                  item.Room.HEYA_NO.ToString(),
                                  item.Room.HEYA_NM,
                                  naigaiKbn);
                                result.Add(errItem);
                                // After a start error, the end check receives null instead of the
                                // start code.
                                brimenixStart = null;
                                break;
                            case (int)I090_CODE_HANI_JUDGE.NO_EXIST:
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                  L010_ERROR_CD.D11003.ToString(), L010_DATA_ID.D1.ToString(),
                                  item.Room.TYPE_BETSU_FLG,
                                  item.Room.SHIAGE_HEYA_NO,
                                  null,
                                  null,
                                  naigaiKbn.ToString(),
                                  brimenixErrCd,
                                  item.Room.HEYA_NO.ToString(),
                                  item.Room.HEYA_NM,
                                  naigaiKbn);
                                result.Add(errItem);
                                brimenixStart = null;
                                break;
                            case (int)I090_CODE_HANI_JUDGE.TYPE_BETSU:
                                // For a TYPE_BETSU judgement, a row flagged type-wise passes when
                                // it has a type code and gets D11004 when it does not. A row whose
                                // flag is false or null always gets D11004.
                                if (item.Room.TYPE_BETSU_FLG ?? false)
                                {
                                    if (string.IsNullOrWhiteSpace(item.Room.TYPE_CD))
                                    {
                                        errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                          L010_ERROR_CD.D11004.ToString(), L010_DATA_ID.D1.ToString(),
                                          item.Room.TYPE_BETSU_FLG,
                                          item.Room.SHIAGE_HEYA_NO,
                                          null,
                                          null,
                                          naigaiKbn.ToString(),
                                          brimenixErrCd,
                                          item.Room.HEYA_NO.ToString(),
                                          item.Room.HEYA_NM,
                                          naigaiKbn);
                                        result.Add(errItem);
                                        brimenixStart = null;
                                    }
                                }
                                else
                                {
                                    errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                          L010_ERROR_CD.D11004.ToString(), L010_DATA_ID.D1.ToString(),
                                          item.Room.TYPE_BETSU_FLG,
                                          item.Room.SHIAGE_HEYA_NO,
                                          null,
                                          null,
                                          naigaiKbn.ToString(),
                                          brimenixErrCd,
                                          item.Room.HEYA_NO.ToString(),
                                          item.Room.HEYA_NM,
                                          naigaiKbn);
                                    result.Add(errItem);
                                    brimenixStart = null;
                                }
                                break;
                        }

                        //仕上げ表.階上限　-　概要書.階　空白チェック
                        int codeHaniflagE = CheckCommon.CheckFloorConfiguration(item.Room.BRIMENIX_CD_E, brimenix, kaibetuFlg, brimenixStart);
                        // These errors report the end floor code itself, unlike the start checks,
                        // which report brimenixErrCd.
                        string kaiend = item.Room.BRIMENIX_CD_E;
                        // NO_INPUT gives D11005, NO_EXIST gives D11006, and HANI_REV gives D11020;
                        // other judgements add nothing.
                        switch (codeHaniflagE)
                        {
                            case (int)I090_CODE_HANI_JUDGE.NO_INPUT:
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                   L010_ERROR_CD.D11005.ToString(), L010_DATA_ID.D1.ToString(),
                                   item.Room.TYPE_BETSU_FLG,
                                   item.Room.SHIAGE_HEYA_NO,
                                   null,
                                   null,
                                   naigaiKbn.ToString(),
                                   kaiend,
                                   item.Room.HEYA_NO.ToString(),
                                   item.Room.HEYA_NM,
                                   naigaiKbn);
                                result.Add(errItem);
                                break;
                            case (int)I090_CODE_HANI_JUDGE.NO_EXIST:
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                   L010_ERROR_CD.D11006.ToString(), L010_DATA_ID.D1.ToString(),
                                   item.Room.TYPE_BETSU_FLG,
                                   item.Room.SHIAGE_HEYA_NO,
                                   null,
                                   null,
                                   naigaiKbn.ToString(),
                                   kaiend,
                                   item.Room.HEYA_NO.ToString(),
                                   item.Room.HEYA_NM,
                                   naigaiKbn);
                                result.Add(errItem);
                                break;

                            //階上限と階下限の範囲が逆転する
                            case (int)I090_CODE_HANI_JUDGE.HANI_REV:
                                errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                   L010_ERROR_CD.D11020.ToString(), L010_DATA_ID.D1.ToString(),
                                   item.Room.TYPE_BETSU_FLG,
                                   item.Room.SHIAGE_HEYA_NO,
                                   null,
                                   null,
                                   naigaiKbn.ToString(),
                                   kaiend,
                                   item.Room.HEYA_NO.ToString(),
                                   item.Room.HEYA_NM,
                                   naigaiKbn);
                                result.Add(errItem);
                                break;
                        }

                        //仕上げ表.個室数の値チェック
                        if (item.Room.KASHO == 0)
                        {
                            // In division 2 a KASHO of zero is reported as D11008, with
                            // brimenixErrCd.
                            errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                               L010_ERROR_CD.D11008.ToString(), L010_DATA_ID.D1.ToString(),
                               item.Room.TYPE_BETSU_FLG,
                               item.Room.SHIAGE_HEYA_NO,
                               null,
                               null,
                               naigaiKbn.ToString(),
                               brimenixErrCd,
                               item.Room.HEYA_NO.ToString(),
                               item.Room.HEYA_NM,
                               naigaiKbn);
                            result.Add(errItem);
                        }
                       

                break;
                    case 3:
                        //仕上げ表.駐車場台数チェック
                        if (item.Room.KASHO == 0)
                        {
                            // In division 3 a KASHO of zero is reported as D15002, with no floor
                            // or type code.
                            errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                L010_ERROR_CD.D15002.ToString(), L010_DATA_ID.D1.ToString(),
                                item.Room.TYPE_BETSU_FLG,
                                item.Room.SHIAGE_HEYA_NO,
                                null,
                                null,
                                naigaiKbn.ToString(),
                                null,
                                item.Room.HEYA_NO.ToString(),
                                item.Room.HEYA_NM,
                                naigaiKbn);
                            result.Add(errItem);
                        }
                        

                        break;
                }

                //仕上げ表.仕上げ区分(自動算)のチェック
                if (shiageKbnSetei != null)
                {
                    // Runs only when settings are supplied and the row has a SHIAGE_KBN. An NG
                    // result from CheckShiageKbn produces one error.
                    if (item.Room.SHIAGE_KBN != null)
                    {
                        if (CheckCommon.CheckShiageKbn(item.Room.SHIAGE_KBN, shiageKbnSetei) == (int)I100_LANDANIA_SHIAGE_KBN_JUDGE.NG)
                        {
                            var errCode = string.Empty;
                            // The error code follows the division: 1 gives D10018, 2 gives D11019,
                            // and 3 gives D15006. For any other division errCode stays empty.
                            switch (naigaiKbn)
                            {
                                case 1:
                                    errCode = L010_ERROR_CD.D10018.ToString();
                                    break;
                                case 2:
                                    errCode = L010_ERROR_CD.D11019.ToString();
                                    break;
                                case 3:
                                    errCode = L010_ERROR_CD.D15006.ToString();
                                    break;
                            }

                            // No floor or type code is passed here; the row number, room number
                            // and name identify the row.
                            errItem = CheckCommon.makeErroInf(item.Room.GYO_NO,
                                errCode, L010_DATA_ID.D1.ToString(),
                                item.Room.TYPE_BETSU_FLG,
                                item.Room.SHIAGE_HEYA_NO,
                                null,
                                null,
                                naigaiKbn.ToString(),
                                null,
                                item.Room.HEYA_NO.ToString(),
                                item.Room.HEYA_NM,
                                naigaiKbn);
                            result.Add(errItem);
                        }
                    }
                }

            }

            // Distinct relies on UdtProofErrorInf's equality. That is reference equality unless
            // the type overrides Equals and GetHashCode, so whether identical errors merge depends
            // on that type.
            return result.Distinct().ToList();


        }
    }
}
