/*
 * Validates and calculates the rows of a wood-detail entry form: rooms, detail rows and each
 * detail row's painting rows. Each check method drops blank rows through MokuzaiLandaniaModeler
 * and writes a 1-based GYO_NO onto the surviving objects. It then adds one key record per row from
 * createErrorKey, plus error records whose code is chosen by naigaiKbn 1, 2 or 3.
 * IsBlankLandaniaMergeInf and IsBlankTosoMergeInf report whether a row is empty apart from chosen
 * EXCEPT_FIELD groups; the checks use this to find rows holding a single value. The two calc
 * methods clear their outputs on the same view-model objects and then recompute quantities from
 * dimensions divided by 1000.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;

using ZENRARIA.Utility;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// Every member is static, so callers use it without an instance; the nested enums appear in
    /// the public signatures of the check, blank-test and calc methods.
    /// </summary>
    public class MokuzaiLandania
    {
        // 除外フィールド
        public enum EXCEPT_FIELD
        {
            /// <summary>
            /// KIKAU makes IsBlankLandaniaMergeInf skip the four KikakuInfo fields; every call in
            /// CheckMokuzaiMeisai includes it, so those fields never make a detail row count as
            /// filled there.
            /// </summary>
            KIKAU,
            /// <summary>
            /// TANI lets IsBlankLandaniaMergeInf ignore TANI_CD; IsBlankTosoMergeInf has no TANI
            /// branch and tests TANI_CD whatever the list holds.
            /// </summary>
            TANI,
            /// <summary>
            /// SUNPO_TATE, SUNPO_YOKO and SUNPO_CHO each exempt one dimension, so the detail check
            /// can find a row whose only entry is that dimension.
            /// </summary>
            SUNPO_TATE,
            SUNPO_YOKO,
            SUNPO_CHO,
            /// <summary>
            /// MEMO exempts HontaiInfo.MEMO from the detail blank test.
            /// </summary>
            MEMO,
            /// <summary>
            /// KAMOKU exempts KAMOKU_CD_KBN from the detail blank test; it is combined with MEMO to
            /// find rows holding only those two.
            /// </summary>
            KAMOKU,
            /// <summary>
            /// TOSO_KEIJO and TOSO_SUNPO are read only by IsBlankTosoMergeInf, and only on a row
            /// whose IsShiageRow is true; on other rows they change nothing.
            /// </summary>
            TOSO_KEIJO,
            /// <summary>
            /// SHIAGE exempts four fields at once: both finish code fields and the upper and lower
            /// finish names.
            /// </summary>
            SHIAGE,
            TOSO_SUNPO
        }
        // 木材明細計算の計算種別
        public enum MOKUZAI_CALC_CHECK_TYPE
        {
            /// <summary>
            /// GAMEN is the type the bool overloads of MokuzaiMeisaiCalc and MokuzaiTosoCalc pass
            /// in.
            /// </summary>
            GAMEN, // 画面
            CHECK  // チェック
        }

        // 木材明細計算の結果
        public enum MOKUZAI_CALC_RESULT
        {
            /// <summary>
            /// The calc methods shown return SUCCESS on every path, so their bool overloads return
            /// true whenever they complete without an exception.
            /// </summary>
            SUCCESS,
            ERROR,
            WARNING
        }

        #region 木材部屋チェック処理

        /// <summary>
        /// 木材部屋チェック(木材部屋入力チェック)
        /// </summary>
        /// <param name="heyaNoChofukuFlg">部屋No重複チェック有無引数</param>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="kaibetsuFlg">階別有無フラグ</param>
        /// <param name="brimenix">※Sender.GetBrimenixDataSource() </param>
        /// <param name="mokuzaiHeyaArg">※Sender.GetMokuzaiHeyaInfoAll() </param>
        /// <param name="shiageKbnSetei">※Sender.GetShiageKbnDataSource() </param>
        /// <returns>エラー情報リスト</returns>
        public static IEnumerable<UdtProofErrorInf> CheckMokuzaiHeya
            (bool heyaNoChofukuFlg, int naigaiKbn, bool kaibetsuFlg, IEnumerable<VmCodeNamePair<string, string>> brimenix
            , IEnumerable<UdtMokuzaiHeyaInf> mokuzaiHeyaArg
            , IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSetei)
        {
            // 返却用リスト
            IList<UdtProofErrorInf> errList = new List<UdtProofErrorInf>();

            // 空白行の除外
            IEnumerable<UdtMokuzaiHeyaInf> mokuzaiHeya =
                from x in mokuzaiHeyaArg
                where !SOLREMEX.Modeler.MokuzaiLandaniaModeler.IsBlankHeyaInf(x, (H100_NAIGAI_KBN)naigaiKbn, false)
                select x;

            // 行番号を生成する
            foreach (var x in
                mokuzaiHeya.Select((x, i) => new { Value = x, Index = i }))
            {
                // 行番号セット
                x.Value.GYO_NO = x.Index + 1;
            }

            // 部屋No重複チェック有無 = True
            if (heyaNoChofukuFlg)
            {
                // リストの初期化
                IEnumerable<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>> decompositionList
                    = new List<VmCodeNamePair<int?, VmCodeNamePair<string, int?>>>();

                // 内外区分 = 2(内部)
                if (naigaiKbn == 2)
                {
                    // 階ごとの部屋情報リストを生成する
                    foreach (var x in mokuzaiHeya)
                    {
                        // For naigaiKbn 2, CheckCommon.FloorDecomposition expands each non-blank
                        // room from its start and end codes, HEYA_NO, GYO_NO and brimenix, and the
                        // results are concatenated. Duplicates are then grouped on the inner Name
                        // pair and traced back to a room by matching Code against GYO_NO.
                        // mokuzaiHeya is a deferred query that reruns IsBlankHeyaInf on each
                        // enumeration, so the GYO_NO values written above hold only while every
                        // pass yields the same rows in the same order.
                        decompositionList
                            = decompositionList.Concat(CheckCommon.FloorDecomposition
                            (x.BRIMENIX_CD_S, x.BRIMENIX_CD_E, x.HEYA_NO, x.GYO_NO, brimenix));
                    }

                    // 部屋情報ごとにデータを取得する
                    // 部屋情報が重複する場合、行番号を取得する
                    foreach (var errorGroup
                        in decompositionList.GroupBy(x => new { x.Name.Code, x.Name.Name })
                                            .Where(x => x.Count() > 1))
                    {
                        // flg records that the group's first qualifying room has been seen; that
                        // room is left unflagged and each later qualifying entry gets E11001.
                        // Example: rooms on rows 1, 3 and 5 decompose to the same pair, so rows 3
                        // and 5 get E11001 and row 1 does not.
                        bool flg = false;

                        // The errList lookup below skips an entry whose row already has an error,
                        // so a room flagged by an earlier group is neither flagged again nor taken
                        // as this group's first. An entry whose Code matches no GYO_NO (data null)
                        // is skipped as well.
                        foreach (var errorItem in errorGroup)
                        {
                            // 行番号に該当する部屋情報を取得する
                            UdtMokuzaiHeyaInf data =
                                mokuzaiHeya.Where(x => x.GYO_NO == errorItem.Code).FirstOrDefault();

                            // エラーリストに同じ行番号があるか
                            if (data != null && (errList.Any(x => x.GYO_NO == data.GYO_NO) == false))
                            {
                                // E11001 is added with brimenixCdSFlg true, so the record's
                                // ERROE_KASHO_INF_2 carries the room's BRIMENIX_CD_S.
                                if (flg)
                                {
                                    // 木材部屋のエラー
                                    addHeyaErrorInf(errList, data, L010_ERROR_CD.E11001, naigaiKbn, true);
                                }
                                else
                                {
                                    flg = true;
                                }
                            }
                        }
                    }
                }
                // 内外区分 == 1(外部) or 3(雑)
                else
                {
                    // For any naigaiKbn other than 2, rooms are compared on HEYA_NO alone. errorCD
                    // starts at E10001, so a value that is neither 1 nor 3 still reports E10001.
                    L010_ERROR_CD errorCD = L010_ERROR_CD.E10001;

                    // 内外区分 = 1(外部)
                    if (naigaiKbn == 1)
                    {
                        errorCD = L010_ERROR_CD.E10001;
                    }
                    // 内外区分 = 3(雑)
                    else if (naigaiKbn == 3)
                    {
                        // Value 3 switches the duplicate code to E15001; floor codes play no part
                        // in this branch.
                        errorCD = L010_ERROR_CD.E15001;
                    }

                    // 部屋NOのグループを取得して、その数が2つ以上存在するもの
                    foreach (var value in
                        mokuzaiHeya.GroupBy(x => x.HEYA_NO).Where(x => x.Count() > 1))
                    {
                        // Within each HEYA_NO group the first room in enumeration order is kept
                        // and every later one is reported. For three rooms with HEYA_NO 7 on rows
                        // 2, 4 and 6, rows 4 and 6 get the code. No errList lookup is needed
                        // because each room belongs to exactly one HEYA_NO group.
                        bool flg = false;

                        foreach (UdtMokuzaiHeyaInf errorItem in value)
                        {
                            // These records pass brimenixCdSFlg false, so ERROE_KASHO_INF_2 stays
                            // null for HEYA_NO duplicates.
                            if (flg)
                            {
                                // 木材部屋のエラー
                                addHeyaErrorInf(errList, errorItem, errorCD, naigaiKbn, false);
                            }
                            else
                            {
                                flg = true;
                            }
                        }
                    }
                }
            }

            //　全てチェック
            // 木材部屋をループする
            foreach (UdtMokuzaiHeyaInf dataInf in mokuzaiHeya)
            {
                // エラーキー行情報を作成し、返却用のリストに追加する
                errList.Add(createErrorKey(dataInf));

                // 内外区分 = 2(内部) の場合のみチェック
                if (naigaiKbn == 2)
                {
                    // 階S
                    string brimenixS = dataInf.BRIMENIX_CD_S;

                    // 階Sのチェック
                    int codeCheckS = CheckCommon.CheckFloorConfiguration
                        (dataInf.BRIMENIX_CD_S, brimenix, kaibetsuFlg, null);

                    // 階コードチェック(S) = 1
                    if (codeCheckS == 1)
                    {
                        // 木材部屋のエラー
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11002, naigaiKbn, false);
                        // Each room first receives its key record, then its errors.
                        // CheckFloorConfiguration is called with the start code, brimenix,
                        // kaibetsuFlg and no start value. A result of 1, 2 or 3 adds E11002,
                        // E11003 or E11004 and sets brimenixS to null, so the end check below is
                        // called with null instead of the rejected start code.
                        brimenixS = null;
                    }

                    // 階コードチェック(S) = 2
                    if (codeCheckS == 2)
                    {
                        // 木材部屋のエラー
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11003, naigaiKbn, true);
                        // A single int result matches at most one of these separate ifs. Of the
                        // three start codes, only E11003 passes brimenixCdSFlg true and so records
                        // BRIMENIX_CD_S.
                        brimenixS = null;
                    }

                    // 階コードチェック(S) = 3
                    if (codeCheckS == 3)
                    {
                        // 木材部屋のエラー
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11004, naigaiKbn, false);
                        // A start result other than 1, 2 or 3 leaves brimenixS as entered, and it
                        // is passed to the end check. For the end code, results 1, 2 and 4 give
                        // E11005, E11006 and E11012; the last two carry the start code.
                        brimenixS = null;
                    }

                    // 階Eのチェック
                    int codeCheckE = CheckCommon.CheckFloorConfiguration
                        (dataInf.BRIMENIX_CD_E, brimenix, kaibetsuFlg, brimenixS);

                    // 階コードチェック(E) = 1
                    if (codeCheckE == 1)
                    {
                        // 木材部屋のエラー
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11005, naigaiKbn, false);
                    }
                    // 階コードチェック(E) = 2
                    else if (codeCheckE == 2)
                    {
                        // 木材部屋のエラー
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11006, naigaiKbn, true);
                    }
                    // 階コードチェック(E) = 4
                    else if (codeCheckE == 4)
                    {
                        // 木材部屋のエラー
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11012, naigaiKbn, true);
                    }
                }

                // 箇所 = 0 の場合
                if (dataInf.KASHO == 0 && dataInf.KASHO != null)
                {
                    // A KASHO of 0 is reported; a null KASHO is not, because a lifted comparison
                    // with null is false. naigaiKbn 1 adds E10002 and 3 adds E15002, both without
                    // the floor code; 2 adds E11007 with it. Other values add nothing.
                    if (naigaiKbn == 1) // 内外区分 = 1(外部)
                    {
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E10002, naigaiKbn, false);
                    }
                    else if (naigaiKbn == 2) // 内外区分 = 2(内部)
                    {
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11007, naigaiKbn, true);
                    }
                    else if (naigaiKbn == 3) // 内外区分 = 3(雑)
                    {
                        addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E15002, naigaiKbn, false);
                    }
                }

                // 仕上区分
                if (shiageKbnSetei != null)
                {
                    // 仕上区分が入力されている場合のみチェックする
                    if (
                        (dataInf.SHIAGE_KBN.HasValue) &&

                        // 仕上区分をチェックする
                        (CheckCommon.CheckShiageKbn(dataInf.SHIAGE_KBN, shiageKbnSetei) == 1))
                    {
                        // This runs only when shiageKbnSetei is non-null and SHIAGE_KBN has a
                        // value, and only a CheckShiageKbn result of 1 is reported. naigaiKbn 1, 2
                        // and 3 give E10006, E11011 (with the start floor code) and E15006.
                        if (naigaiKbn == 1) // 内外区分 = 1(外部)
                        {
                            addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E10006, naigaiKbn, false);
                        }
                        else if (naigaiKbn == 2) // 内外区分 = 2(内部)
                        {
                            addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E11011, naigaiKbn, true);
                        }
                        else if (naigaiKbn == 3) // 内外区分 = 3(雑)
                        {
                            addHeyaErrorInf(errList, dataInf, L010_ERROR_CD.E15006, naigaiKbn, false);
                        }
                    }
                }
            } // 木材部屋をループする

            // 一覧を返却する
            return errList;
        }

        #endregion

        #region 木材明細チェック

        /// <summary>
        /// 木材明細チェック処理
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="mokuzaiLandaniaArg">表示している明細情報</param>
        /// <param name="heyaInf">木材部屋情報</param>
        /// <param name="taniList">単位情報リスト</param>
        /// <returns>エラー情報リスト</returns>
        public static IList<UdtProofErrorInf> CheckMokuzaiMeisai
            (int naigaiKbn,
             IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandaniaArg,
             IEnumerable<UdtMokuzaiHeyaInf> heyaInf, IEnumerable<UdtMstTaniInf> taniList)
        {
            // 返却用リスト
            IList<UdtProofErrorInf> errList = new List<UdtProofErrorInf>();

            // 木材明細画面 の 表示情報リスト
            IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandania =
                from x in mokuzaiLandaniaArg
                where !SOLREMEX.Modeler.MokuzaiLandaniaModeler.IsBlankLandaniaMergeInf(x, false)
                select x;

            // 行番号を生成する
            foreach (var x in mokuzaiLandania.Select((x, i) => new { Value = x, Index = i }))
            {
                // 行番号を設定する
                x.Value.HontaiInfo.GYO_NO = x.Index + 1;
            }

            // エラー情報セット用ファンクション
            Action<VmMokuzaiLandaniaMergeInf, L010_ERROR_CD> FC_SetErrorInf = (meisai, code) =>
            {
                // FC_SetErrorInf captures errList and naigaiKbn and writes each detail error with
                // DATA_ID E9, keyed on the detail's MOKUZAI_HEYA_NO and MOKUZAI_MEISAI_EDA_NO. The
                // room context fields always come from heyaInf.First(), not from the room the
                // detail belongs to. First throws InvalidOperationException on an empty sequence,
                // so heyaInf must hold a room whenever any error is raised. Only naigaiKbn 2 adds
                // the first room's start floor code.
                errList.Add(new UdtProofErrorInf()
                {
                    GYO_NO = meisai.HontaiInfo.GYO_NO,
                    ERROR_CD = code.ToString(),
                    DATA_ID = L010_DATA_ID.E9.ToString(),
                    ERROR_KEY_1 = meisai.HontaiInfo.MOKUZAI_HEYA_NO,
                    ERROR_KEY_2 = meisai.HontaiInfo.MOKUZAI_MEISAI_EDA_NO,
                    ERROR_KEY_3 = null,
                    ERROE_KASHO_INF_1 = naigaiKbn.ToString(),
                    ERROE_KASHO_INF_2 = naigaiKbn == 2 ? heyaInf.First().BRIMENIX_CD_S : null,
                    ERROE_KASHO_INF_3 = heyaInf.First().HEYA_NO.ToString(),
                    ERROE_KASHO_INF_4 = heyaInf.First().HEYA_NM,
                    NAIGAI_KBN = naigaiKbn
                });
            };

            // 木材明細画面 の 表示情報リスト の 行数分ループする
            foreach (var x in mokuzaiLandania)
            {
                // エラー情報を作成し、一覧に追加する
                errList.Add(createErrorKey(x));

                // 仕上名(上段) || 仕上名(下段) != null の場合、
                if (!string.IsNullOrWhiteSpace(x.HontaiInfo.SHIAGE_NM_JODAN)
                  || !string.IsNullOrWhiteSpace(x.HontaiInfo.SHIAGE_NM_GEDAN))
                {
                    // 単位が空白であるのならば、
                    if (string.IsNullOrWhiteSpace(x.HontaiInfo.TANI_CD))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // A row with either finish name filled but no unit gets E90001, E91001
                            // or E95001 by naigaiKbn 1, 2 or 3. Throughout this loop, a naigaiKbn
                            // outside 1 to 3 adds no error, only the key record.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90001);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91001);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95001);
                        }
                    }
                }

                // 単位が空白でないとき
                if (!string.IsNullOrWhiteSpace(x.HontaiInfo.TANI_CD))
                {
                    // 単位以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.KIKAU, EXCEPT_FIELD.TANI }))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // With KIKAU and TANI exempt, the blank test is true when TANI_CD is
                            // the row's only entry apart from kikaku. Such a row gets E90002,
                            // E91002 or E95002, and the master lookup in the else branch runs only
                            // when other fields are filled too.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90002);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91002);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95002);
                        }
                    }
                    // 単位マスタを単位CDで絞り込み、件数が0件の場合
                    else if (taniList != null
                        && taniList.Where(tani => tani.TANI_CD == x.HontaiInfo.TANI_CD).Count() == 0)
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // The master lookup runs only when taniList is non-null. A unit code
                            // with no equal TANI_CD in the list reuses the blank-unit codes
                            // E9x001. Matching is exact string equality, so case and padding must
                            // agree with the master.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90001);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91001);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95001);
                        }
                    }
                }

                // 寸法(縦)が1000以上の場合、
                if (x.HontaiInfo.SUNPO_TATE >= 1000)
                {
                    // 内外区分 = 1(外部)
                    if (naigaiKbn == 1)
                    {
                        // SUNPO_TATE of 1000 or more is reported with E9x003: 1000 is reported and
                        // 999 passes. A null value compares false and is never reported here.
                        FC_SetErrorInf(x, L010_ERROR_CD.E90003);
                    }
                    // 内外区分 = 2(内部)
                    else if (naigaiKbn == 2)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E91003);
                    }
                    // 内外区分 = 3(雑)
                    else if (naigaiKbn == 3)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E95003);
                    }
                }

                // 寸法(縦)が空白でないとき
                if (x.HontaiInfo.SUNPO_TATE != null)
                {
                    // 寸法(縦)以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.KIKAU, EXCEPT_FIELD.SUNPO_TATE }))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // SUNPO_TATE as the row's only entry, kikaku aside, gives E9x004.
                            // Place fields, SHUKEI_CD_KBN, KASHO and a true YOCHO_KASHO_FLG always
                            // make the row count as filled, since IsBlankLandaniaMergeInf cannot
                            // exempt them.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90004);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91004);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95004);
                        }
                    }
                }

                // 寸法(横)が1000以上である場合、
                if (x.HontaiInfo.SUNPO_YOKO >= 1000)
                {
                    // 内外区分 = 1(外部)
                    if (naigaiKbn == 1)
                    {
                        // SUNPO_YOKO uses the same bound: 1000 or more gives E9x005 and null never
                        // does.
                        FC_SetErrorInf(x, L010_ERROR_CD.E90005);
                    }
                    // 内外区分 = 2(内部)
                    else if (naigaiKbn == 2)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E91005);
                    }
                    // 内外区分 = 3(雑)
                    else if (naigaiKbn == 3)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E95005);
                    }
                }

                // 寸法(横)が空白でないとき
                if (x.HontaiInfo.SUNPO_YOKO != null)
                {
                    // 寸法(横)以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.KIKAU, EXCEPT_FIELD.SUNPO_YOKO }))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // SUNPO_YOKO as the row's only entry gives E9x006, tested the same way
                            // as the SUNPO_TATE case.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90006);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91006);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95006);
                        }
                    }
                }

                // 寸法(長さ)が10000以上のとき、
                if (x.HontaiInfo.SUNPO_CHO >= 10000)
                {
                    // 内外区分 = 1(外部)
                    if (naigaiKbn == 1)
                    {
                        // SUNPO_CHO has a bound ten times the other two dimensions: 10000 gives
                        // E9x007 and 9999 passes.
                        FC_SetErrorInf(x, L010_ERROR_CD.E90007);
                    }
                    // 内外区分 = 2(内部)
                    else if (naigaiKbn == 2)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E91007);
                    }
                    // 内外区分 = 3(雑)
                    else if (naigaiKbn == 3)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E95007);
                    }
                }

                // 単位マスタから単位名が㎡と一致するものを取得する
                IList<UdtMstTaniInf> taniNameIsUnits
                    = taniList.Where
                    (tani =>
                    "㎡" == tani.TANI_NM ||
                    "m2" == tani.TANI_NM ||
                    "ｍ２" == tani.TANI_NM)

                    .ToList();

                // 寸法(長さ)が空白でないとき
                if (x.HontaiInfo.SUNPO_CHO != null)
                {
                    // 単位CDが㎡の単位であるとき、
                    if (
                      taniNameIsUnits.Any(tani => tani.TANI_CD == x.HontaiInfo.TANI_CD))
                    {
                        // 寸法(縦)と寸法(横)が両方とも入力されているとき
                        if (x.HontaiInfo.SUNPO_TATE != null
                            && x.HontaiInfo.SUNPO_YOKO != null)
                        {
                            // 内外区分 = 1(外部)
                            if (naigaiKbn == 1)
                            {
                                // taniNameIsUnits holds the master units whose TANI_NM is one of
                                // three square-metre spellings, rebuilt for every row. E9x008 is
                                // added when SUNPO_CHO is entered, TANI_CD is one of those units,
                                // and both SUNPO_TATE and SUNPO_YOKO are entered too. If either of
                                // those two is missing, the row passes this rule.
                                FC_SetErrorInf(x, L010_ERROR_CD.E90008);
                            }
                            // 内外区分 = 2(内部)
                            else if (naigaiKbn == 2)
                            {
                                FC_SetErrorInf(x, L010_ERROR_CD.E91008);
                            }
                            // 内外区分 = 3(雑)
                            else if (naigaiKbn == 3)
                            {
                                FC_SetErrorInf(x, L010_ERROR_CD.E95008);
                            }
                        }
                    }
                }

                // 寸法(長さ)が空白でないとき
                if (x.HontaiInfo.SUNPO_CHO != null)
                {
                    // 寸法(長さ)以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.KIKAU, EXCEPT_FIELD.SUNPO_CHO }))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // SUNPO_CHO as the row's only entry, kikaku aside, gives E9x009.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90009);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91009);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95009);
                        }
                    }
                }

                // 箇所 = 0 の場合
                if (x.HontaiInfo.KASHO == 0 && x.HontaiInfo.KASHO != null)
                {
                    // 内外区分 = 1(外部)
                    if (naigaiKbn == 1)
                    {
                        // A detail KASHO of 0 gives E9x010; null passes, as in the room check.
                        FC_SetErrorInf(x, L010_ERROR_CD.E90010);
                    }
                    // 内外区分 = 2(内部)
                    else if (naigaiKbn == 2)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E91010);
                    }
                    // 内外区分 = 3(雑)
                    else if (naigaiKbn == 3)
                    {
                        FC_SetErrorInf(x, L010_ERROR_CD.E95010);
                    }
                }

                // 仕上名(上段)、仕上名(下段)が両方とも空白のとき
                if (string.IsNullOrWhiteSpace(x.HontaiInfo.SHIAGE_NM_JODAN)
                  && string.IsNullOrWhiteSpace(x.HontaiInfo.SHIAGE_NM_GEDAN))
                {
                    // 科目が入力されているとき、
                    if (x.HontaiInfo.KAMOKU_CD_KBN != null)
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // Both finish names blank (null, empty or spaces) with KAMOKU_CD_KBN
                            // set gives E9x013. The two KAMOKU checks below raise the same code,
                            // so one row can collect E9x013 up to three times.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90013);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91013);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95013);
                        }
                    }
                }

                // 仕上名(上段) || 仕上名(下段) != null の場合、
                if (!string.IsNullOrWhiteSpace(x.HontaiInfo.SHIAGE_NM_JODAN)
                  || !string.IsNullOrWhiteSpace(x.HontaiInfo.SHIAGE_NM_GEDAN))
                {
                    // 仕上以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.KIKAU, EXCEPT_FIELD.SHIAGE }))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // A finish name present with every other field empty gives E9x011; the
                            // exempt SHIAGE group also hides the two finish code fields.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90011);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91011);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95011);
                        }
                    }
                }

                // 備考が空白でないとき
                if (!string.IsNullOrWhiteSpace(x.HontaiInfo.MEMO))
                {
                    // 備考以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.KIKAU, EXCEPT_FIELD.MEMO }))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // MEMO as the row's only entry gives E9x012. A MEMO made only of
                            // spaces never enters this branch.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90012);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91012);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95012);
                        }
                    }
                }

                // 科目が入力されているとき
                if (x.HontaiInfo.KAMOKU_CD_KBN != null)
                {
                    // 科目以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.KIKAU, EXCEPT_FIELD.KAMOKU }))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // KAMOKU_CD_KBN as the row's only entry gives E9x013.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90013);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91013);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95013);
                        }
                    }
                }

                // 科目がnull ではない and 備考が空白でない
                if ((x.HontaiInfo.KAMOKU_CD_KBN != null)
                    && !string.IsNullOrWhiteSpace(x.HontaiInfo.MEMO))
                {
                    // 科目・備考以外が空白であるのならば、
                    if (IsBlankLandaniaMergeInf(
                        x, new List<EXCEPT_FIELD>()
                        { EXCEPT_FIELD.KIKAU,
                        EXCEPT_FIELD.KAMOKU,
                        EXCEPT_FIELD.MEMO}))
                    {
                        // 内外区分 = 1(外部)
                        if (naigaiKbn == 1)
                        {
                            // KAMOKU_CD_KBN and MEMO together with nothing else also give E9x013;
                            // the KAMOKU-only test above misses this row because MEMO makes it
                            // non-blank. The list is returned through Distinct, so whether
                            // repeated E9x013 records collapse depends on UdtProofErrorInf's
                            // equality.
                            FC_SetErrorInf(x, L010_ERROR_CD.E90013);
                        }
                        // 内外区分 = 2(内部)
                        else if (naigaiKbn == 2)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E91013);
                        }
                        // 内外区分 = 3(雑)
                        else if (naigaiKbn == 3)
                        {
                            FC_SetErrorInf(x, L010_ERROR_CD.E95013);
                        }
                    }
                }
            }

            // 返却用リストを編集する
            return errList.Distinct().ToList();
        }

        /// <summary>
        /// 明細の空白チェック
        /// </summary>
        /// <param name="merge">木材明細表示用情報</param>
        /// <param name="except">特定フィールド(除外対象)</param>
        public static bool IsBlankLandaniaMergeInf(VmMokuzaiLandaniaMergeInf merge, IEnumerable<EXCEPT_FIELD> except)
        {
            // 木材明細チェック(科目)
            if (!except.Any(x => x == EXCEPT_FIELD.KAMOKU) && merge.HontaiInfo.KAMOKU_CD_KBN != null)
            {
                // Returns false at the first filled field it meets, and true only if every field
                // not covered by except is empty. except must not be null, because Any throws
                // ArgumentNullException on a null source.
                return false;
            }

            // 木材明細チェック(場所)
            if (merge.HontaiInfo.BASHO_NM_CD_KBN != null)
            {
                // The place fields BASHO_NM_CD_KBN and BASHO_NM have no EXCEPT_FIELD member, so a
                // filled place always makes the row non-blank.
                return false;
            }
            // Strings here are tested with IsNullOrEmpty, so a value made only of spaces counts as
            // filled; CheckMokuzaiMeisai tests the same fields with IsNullOrWhiteSpace.
            if (!String.IsNullOrEmpty(merge.HontaiInfo.BASHO_NM))
            {
                return false;
            }

            // 木材明細チェック(仕上)
            if (!except.Any(x => x == EXCEPT_FIELD.SHIAGE))
            {
                // With SHIAGE absent from except, any of the four finish fields makes the row
                // non-blank.
                if (merge.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU != null)
                {
                    return false;
                }
                if (merge.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE != null)
                {
                    return false;
                }
                if (!String.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_JODAN))
                {
                    return false;
                }
                if (!String.IsNullOrEmpty(merge.HontaiInfo.SHIAGE_NM_GEDAN))
                {
                    return false;
                }
            }

            // 木材明細チェック(規格)
            if (!except.Any(x => x == EXCEPT_FIELD.KIKAU))
            {
                // The kikaku group is read from merge.KikakuInfo rather than HontaiInfo; KIKAU
                // skips all four of its fields.
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != null)
                {
                    return false;
                }
                if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != null)
                {
                    return false;
                }
                if (!String.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_JODAN))
                {
                    return false;
                }
                if (!String.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_GEDAN))
                {
                    return false;
                }
            }

            // 木材明細チェック(共通)
            if (merge.HontaiInfo.SHUKEI_CD_KBN != null)
            {
                // SHUKEI_CD_KBN, KASHO and YOCHO_KASHO_FLG cannot be exempted. A KASHO of 0 still
                // counts as filled, since only null is blank.
                return false;
            }
            if (!except.Any(x => x == EXCEPT_FIELD.MEMO)
                && !String.IsNullOrEmpty(merge.HontaiInfo.MEMO))
            {
                return false;
            }
            if (!except.Any(x => x == EXCEPT_FIELD.TANI)
                && !String.IsNullOrEmpty(merge.HontaiInfo.TANI_CD))
            {
                return false;
            }
            if (!except.Any(x => x == EXCEPT_FIELD.SUNPO_TATE)
                && merge.HontaiInfo.SUNPO_TATE != null)
            {
                return false;
            }
            if (!except.Any(x => x == EXCEPT_FIELD.SUNPO_YOKO)
                && merge.HontaiInfo.SUNPO_YOKO != null)
            {
                return false;
            }
            if (!except.Any(x => x == EXCEPT_FIELD.SUNPO_CHO)
                && merge.HontaiInfo.SUNPO_CHO != null)
            {
                return false;
            }
            if (merge.HontaiInfo.KASHO != null)
            {
                return false;
            }
            // Only a true YOCHO_KASHO_FLG counts as filled; false and null are both blank.
            if ((merge.HontaiInfo.YOCHO_KASHO_FLG != null) && (merge.HontaiInfo.YOCHO_KASHO_FLG == true))
            {
                return false;
            }

            // Reached only when every tested field is empty. Even a list naming every EXCEPT_FIELD
            // leaves the place fields, SHUKEI_CD_KBN, KASHO and YOCHO_KASHO_FLG in the test.
            return true;
        }

        /// <summary>
        /// 塗装明細の空白チェック
        /// </summary>
        /// <param name="merge">木材塗装表示用情報</param>
        /// <param name="except">除外フィールド</param>
        public static bool IsBlankTosoMergeInf(VmMokuzaiTosoMergeInf merge, IEnumerable<EXCEPT_FIELD> except)
        {
            // When IsShiageRow is false, only the four TosoKikaku fields below decide the result;
            // the TosoInfo fields count only on the shiage row.
            if (merge.IsShiageRow) // 塗装入力の一行目の場合は上段含めてチェック
            {
                // 木材明細チェック(塗装)
                if (merge.TosoInfo.KAMOKU_CD_KBN != null)
                {
                    return false;
                }
                if (merge.TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU != null)
                {
                    return false;
                }

                if (merge.TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE != null)
                {
                    return false;
                }
                if (!String.IsNullOrEmpty(merge.TosoInfo.SHIAGE_NM_JODAN))
                {
                    return false;
                }
                if (!String.IsNullOrEmpty(merge.TosoInfo.SHIAGE_NM_GEDAN))
                {
                    return false;
                }
                if (merge.TosoInfo.SHUKEI_CD_KBN != null)
                {
                    return false;
                }

                // TOSO_KEIJO exempts TOSO_KEIJO_TYPE_CD; the KAMOKU, finish and SHUKEI fields on
                // this row have no exemption.
                if (!except.Any(x => x == EXCEPT_FIELD.TOSO_KEIJO)
                    && !String.IsNullOrEmpty(merge.TosoInfo.TOSO_KEIJO_TYPE_CD))
                {
                    return false;
                }

                // TANI_CD is tested whatever except holds, since this method has no TANI branch.
                if (!String.IsNullOrEmpty(merge.TosoInfo.TANI_CD))
                {
                    return false;
                }

                // TOSO_SUNPO exempts TOSO_SUNPO_CHO and TOSO_SUNPO_TAKA together, never one
                // without the other.
                if (!except.Any(x => x == EXCEPT_FIELD.TOSO_SUNPO))
                {
                    if (merge.TosoInfo.TOSO_SUNPO_CHO != null)
                    {
                        return false;
                    }
                    if (merge.TosoInfo.TOSO_SUNPO_TAKA != null)
                    {
                        return false;
                    }
                }
            }

            // 木材明細チェック(規格)
            if (merge.TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU != null)
            {
                return false;
            }
            if (merge.TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU != null)
            {
                return false;
            }
            if (!String.IsNullOrEmpty(merge.TosoKikaku.KIKAKU_NM_JODAN))
            {
                return false;
            }
            if (!String.IsNullOrEmpty(merge.TosoKikaku.KIKAKU_NM_GEDAN))
            {
                return false;
            }
            // True only when every tested field is null or empty; as in the detail test, a string
            // of spaces counts as filled.
            return true;
        }
        #endregion

        #region 木材明細塗装チェック

        /// <summary>
        /// 木材明細塗装チェック(木材明細塗装入力チェック)
        /// </summary>
        /// <param name="naigaiKbn">内外区分</param>
        /// <param name="mokuzaiTosoListArg">表示している明細情報</param>
        /// <param name="mokuzaiHeya">木材部屋情報</param>
        /// <param name="taniList">単位情報リスト</param>
        public static IEnumerable<UdtProofErrorInf> MokuzaiTosoCheck
            (FnCommonConstant.NAIGAI_KBN naigaiKbn,
             IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiTosoListArg,
             IEnumerable<UdtMokuzaiHeyaInf> mokuzaiHeya,
             IEnumerable<UdtMstTaniInf> taniList)
        {
            // 返却用リスト
            IList<UdtProofErrorInf> errList = new List<UdtProofErrorInf>();

            // 空白行の除外
            // 木材明細画面の行リスト
            IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiTosoList
                = from x in mokuzaiTosoListArg
                  where !SOLREMEX.Modeler.MokuzaiLandaniaModeler.IsBlankLandaniaMergeInf(x, false)
                  select x;

            // 行番号を生成する
            int i = 0;

            // Painting rows are numbered across the whole form, not per detail row, because i
            // keeps counting from one detail row to the next. Example: two non-blank painting rows
            // under the first non-blank detail row and three under the second get GYO_NO 1, 2,
            // then 3, 4, 5. Painting rows under a blank detail row get no number. The error loop
            // below applies the same two blank filters, so the rows it checks are exactly the rows
            // numbered here.
            foreach (var landania in mokuzaiTosoList)
            {
                // 空白行の除外
                // 木材明細画面の行ごとの塗装リスト
                IEnumerable<VmMokuzaiTosoMergeInf> mokuzaiTosoList2 =
                    from x in landania.TosoList
                    where !SOLREMEX.Modeler.MokuzaiLandaniaModeler.IsBlankTosoMergeInf(x)
                    select x;

                // 行番号を生成する
                foreach (var toso in mokuzaiTosoList2)
                {
                    // 行番号を設定する
                    toso.TosoInfo.GYO_NO = i + 1;
                    i++;
                }
            }

            // エラー情報セット用ファンクション
            Action<VmMokuzaiTosoMergeInf, L010_ERROR_CD> SetErrorInf = (toso, code) =>
            {
                // SetErrorInf writes painting errors with DATA_ID E5 and stores the enum naigaiKbn
                // as its int value. As in the detail check, the room context comes from
                // mokuzaiHeya.First(), which throws InvalidOperationException when the sequence is
                // empty. Only NAIBU adds the first room's start floor code.
                errList.Add(new UdtProofErrorInf()
                {
                    GYO_NO = toso.TosoInfo.GYO_NO,
                    ERROR_CD = code.ToString(),
                    DATA_ID = L010_DATA_ID.E5.ToString(),
                    ERROR_KEY_1 = toso.TosoInfo.MOKUZAI_HEYA_NO,
                    ERROR_KEY_2 = toso.TosoInfo.MOKUZAI_MEISAI_EDA_NO,
                    ERROR_KEY_3 = null,
                    ERROE_KASHO_INF_1 = ((int)naigaiKbn).ToString(),
                    ERROE_KASHO_INF_2 = (naigaiKbn == SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIBU) ? mokuzaiHeya.First().BRIMENIX_CD_S : null,
                    ERROE_KASHO_INF_3 = mokuzaiHeya.First().HEYA_NO.ToString(),
                    ERROE_KASHO_INF_4 = mokuzaiHeya.First().HEYA_NM.ToString(),
                    NAIGAI_KBN = (int)(naigaiKbn)
                });
            };

            // 木材明細画面の行リスト分ループする
            foreach (var x in mokuzaiTosoList)
            {
                // 塗装行の件数
                int tosoToEda = 0;

                // 空白でない塗装行をループする
                foreach (var toso in
                    x.TosoList.Where(t => !SOLREMEX.Modeler.MokuzaiLandaniaModeler.IsBlankTosoMergeInf(t)))
                {
                    // エラー情報を作成し、返却用のリストに追加する
                    errList.Add(createErrorKey(toso));

                    // 一行目のみチェックする
                    if (tosoToEda < 1)
                    {
                        // 仕上名(上段)、仕上名(下段)が両方とも空白のとき
                        if (string.IsNullOrWhiteSpace(toso.TosoInfo.SHIAGE_NM_JODAN)
                            && string.IsNullOrWhiteSpace(toso.TosoInfo.SHIAGE_NM_GEDAN))
                        {
                            // 科目が入力されているとき
                            if (toso.TosoInfo.KAMOKU_CD_KBN != null)
                            {
                                // tosoToEda counts the non-blank painting rows already visited
                                // under this detail row, so every check here runs only for the
                                // first of them; later rows contribute just their key record. Both
                                // finish names blank with KAMOKU_CD_KBN set gives E5x016. A
                                // naigaiKbn outside GAIBU, NAIBU and ZATSU matches no case and
                                // adds nothing.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50016);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51016);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55016);
                                        break;
                                }
                            }
                        }

                        // 塗装形状CDが空白でないとき
                        if (!string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                        {
                            // 塗装形状以外が空白であるのならば、
                            if (IsBlankTosoMergeInf(toso, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.TOSO_KEIJO }))
                            {
                                // TOSO_KEIJO_TYPE_CD as the row's only entry, judged with
                                // TOSO_KEIJO exempt, gives E5x002. When the row's IsShiageRow is
                                // false, that test sees only the TosoKikaku fields.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50002);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51002);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55002);
                                        break;
                                }
                            }
                        }

                        // 単位マスタから単位名が㎡と一致するものを取得する
                        var taniNameIsUnits
                            = taniList.Where(tani =>
                                "㎡" == tani.TANI_NM ||
                                "m2" == tani.TANI_NM ||
                                "ｍ２" == tani.TANI_NM)
                            .ToList();

                        // 塗装形状CDが空白でないとき
                        if (!string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                        {
                            // 単位が㎡の単位でない場合
                            if (!taniNameIsUnits.Any(tani => tani.TANI_CD == toso.TosoInfo.TANI_CD))
                            {
                                // With a shape code entered, TANI_CD must equal the code of one of
                                // the square-metre units; any other unit gives E5x003, whether or
                                // not it exists in the master.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50003);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51003);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55003);
                                        break;
                                }
                            }
                        }

                        // 塗装形状CDが入力され、仕上名が空白のとき
                        if (!string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD)
                            && string.IsNullOrEmpty(toso.TosoInfo.SHIAGE_NM_JODAN)
                            && string.IsNullOrWhiteSpace(toso.TosoInfo.SHIAGE_NM_GEDAN))
                        {
                            // 科目が未入力のとき
                            if (toso.TosoInfo.KAMOKU_CD_KBN == null)
                            {
                                // A shape code entered while both finish names are empty and
                                // KAMOKU_CD_KBN is null gives E5x004.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50004);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51004);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55004);
                                        break;
                                }
                            }
                        }

                        // 単位と塗装形状CDが両方とも空白のとき
                        if (string.IsNullOrWhiteSpace(toso.TosoInfo.TANI_CD)
                            && string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                        {
                            // 単位・塗装形状以外が入力されているのならば、
                            if (!IsBlankTosoMergeInf(toso, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.TANI, EXCEPT_FIELD.TOSO_KEIJO }))
                            {
                                // Unit and shape code both blank while some other tested field is
                                // filled gives E5x005.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50005);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51005);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55005);
                                        break;
                                }
                            }
                        }

                        // 単位が空白でないとき
                        if (!string.IsNullOrWhiteSpace(toso.TosoInfo.TANI_CD) && taniList != null)
                        {
                            // 単位マスタを単位CDで絞り込み、件数が0件の場合
                            if (taniList.Where(tani => tani.TANI_CD == toso.TosoInfo.TANI_CD).Count() == 0)
                            {
                                // A unit code absent from a non-null taniList reuses E5x005,
                                // decided by exact string equality on TANI_CD.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50005);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51005);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55005);
                                        break;
                                }
                            }
                        }

                        // 塗装寸法(長さ)と塗装形状CDが両方とも入力されているとき
                        if (toso.TosoInfo.TOSO_SUNPO_CHO != null
                            && !string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                        {
                            switch (naigaiKbn)
                            {
                                // 内外区分 = 1(外部)
                                case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                    // A shape code together with TOSO_SUNPO_CHO gives E5x006;
                                    // further down, TOSO_SUNPO_TAKA with a shape code gives
                                    // E5x009. MokuzaiTosoCalc declines to calculate rows with
                                    // these same combinations.
                                    SetErrorInf(toso, L010_ERROR_CD.E50006);
                                    break;

                                // 内外区分 = 2(内部)
                                case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                    SetErrorInf(toso, L010_ERROR_CD.E51006);
                                    break;

                                // 内外区分 = 3(雑)
                                case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                    SetErrorInf(toso, L010_ERROR_CD.E55006);
                                    break;
                            }
                        }

                        // 塗装寸法(長さ)が空白でないとき
                        if (toso.TosoInfo.TOSO_SUNPO_CHO != null)
                        {
                            // 塗装寸法(長さ)が10以上である場合、
                            if (toso.TosoInfo.TOSO_SUNPO_CHO >= 10)
                            {
                                // TOSO_SUNPO_CHO of 10 or more gives E5x007. The value is compared
                                // as entered, and MokuzaiTosoCalc also uses it without dividing by
                                // 1000.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50007);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51007);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55007);
                                        break;
                                }
                            }
                        }

                        // 塗装寸法(長さ)と塗装形状CDが両方とも空白のとき
                        if (toso.TosoInfo.TOSO_SUNPO_CHO == null
                            && string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                        {
                            // 塗装寸法(高さ)が空白であるのならば、
                            if (toso.TosoInfo.TOSO_SUNPO_TAKA == null)
                            {
                                // 塗装寸法以外が入力されているのならば、
                                if (!IsBlankTosoMergeInf(toso, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.TOSO_SUNPO }))
                                {
                                    // Both painting sizes and the shape code empty while other
                                    // tested fields are filled gives E5x008. With both sizes null,
                                    // exempting TOSO_SUNPO does not change the blank test.
                                    switch (naigaiKbn)
                                    {
                                        // 内外区分 = 1(外部)
                                        case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                            SetErrorInf(toso, L010_ERROR_CD.E50008);
                                            break;

                                        // 内外区分 = 2(内部)
                                        case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                            SetErrorInf(toso, L010_ERROR_CD.E51008);
                                            break;

                                        // 内外区分 = 3(雑)
                                        case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                            SetErrorInf(toso, L010_ERROR_CD.E55008);
                                            break;
                                    }
                                }
                            }
                        }

                        // 塗装寸法(高さ)と塗装形状CDが両方とも入力されているとき
                        if (toso.TosoInfo.TOSO_SUNPO_TAKA != null
                            && !string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                        {
                            // TOSO_SUNPO_TAKA together with a shape code gives E5x009.
                            switch (naigaiKbn)
                            {
                                // 内外区分 = 1(外部)
                                case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                    SetErrorInf(toso, L010_ERROR_CD.E50009);
                                    break;

                                // 内外区分 = 2(内部)
                                case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                    SetErrorInf(toso, L010_ERROR_CD.E51009);
                                    break;

                                // 内外区分 = 3(雑)
                                case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                    SetErrorInf(toso, L010_ERROR_CD.E55009);
                                    break;
                            }
                        }

                        // 塗装寸法(高さ)が空白でないとき
                        if (toso.TosoInfo.TOSO_SUNPO_TAKA != null)
                        {
                            // 塗装寸法(高さ)が10以上である場合、
                            if (toso.TosoInfo.TOSO_SUNPO_TAKA >= 10)
                            {
                                // TOSO_SUNPO_TAKA uses the same bound of 10 and gives E5x010.
                                switch (naigaiKbn)
                                {
                                    // 内外区分 = 1(外部)
                                    case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E50010);
                                        break;

                                    // 内外区分 = 2(内部)
                                    case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                        SetErrorInf(toso, L010_ERROR_CD.E51010);
                                        break;

                                    // 内外区分 = 3(雑)
                                    case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                        SetErrorInf(toso, L010_ERROR_CD.E55010);
                                        break;
                                }
                            }
                        }

                        // 塗装寸法(高さ)と塗装形状CDが両方とも空白のとき
                        if (toso.TosoInfo.TOSO_SUNPO_TAKA == null
                            && string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                        {
                            // 塗装寸法(長さ)が空白であるのならば、
                            if (toso.TosoInfo.TOSO_SUNPO_CHO == null)
                            {
                                // 塗装寸法以外が入力されているのならば、
                                if (!IsBlankTosoMergeInf(toso, new List<EXCEPT_FIELD>() { EXCEPT_FIELD.TOSO_SUNPO }))
                                {
                                    // These conditions are those of the E5x008 block with the two
                                    // size tests swapped, so a row meeting one meets the other and
                                    // receives both E5x008 and E5x011.
                                    switch (naigaiKbn)
                                    {
                                        // 内外区分 = 1(外部)
                                        case FnCommonConstant.NAIGAI_KBN.GAIBU:
                                            SetErrorInf(toso, L010_ERROR_CD.E50011);
                                            break;

                                        // 内外区分 = 2(内部)
                                        case FnCommonConstant.NAIGAI_KBN.NAIBU:
                                            SetErrorInf(toso, L010_ERROR_CD.E51011);
                                            break;

                                        // 内外区分 = 3(雑)
                                        case FnCommonConstant.NAIGAI_KBN.ZATSU:
                                            SetErrorInf(toso, L010_ERROR_CD.E55011);
                                            break;
                                    }
                                }
                            }
                        }
                    }

                    // 塗装行の件数を加算
                    tosoToEda++;
                }
            }

            // The list is returned without Distinct, so every record added stays, including one
            // key record per non-blank painting row.
            return errList;
        }
        #endregion

        #region 木材明細計算

        /// <summary>
        /// 木材明細計算
        /// </summary>
        /// <param name="mokuzaiLandaniaList">明細情報</param>
        /// <returns>計算結果</returns>
        public static bool MokuzaiMeisaiCalc(IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandaniaList)
        {
            // Runs the full calculation with GAMEN and reports whether it returned SUCCESS.
            return MokuzaiMeisaiCalc(mokuzaiLandaniaList, MOKUZAI_CALC_CHECK_TYPE.GAMEN)
                == MOKUZAI_CALC_RESULT.SUCCESS;
        }

        /// <summary>
        /// 木材明細計算
        /// </summary>
        /// <param name="mokuzaiLandaniaList">明細情報</param>
        /// <param name="checkShubetu">計算種別</param>
        /// <returns>計算結果</returns>
        public static MOKUZAI_CALC_RESULT MokuzaiMeisaiCalc
            (IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandaniaList, MOKUZAI_CALC_CHECK_TYPE checkShubetu)
        {
            // 計算結果をクリアする
            foreach (var x in mokuzaiLandaniaList)
            {
                // All three outputs are cleared on every row, blank or not, so blank rows end with
                // null and a row that has become blank loses its earlier values.
                x.HontaiInfo.NAGASA_KEI = null;
                x.HontaiInfo.ZAISEKI = null;
                x.HontaiInfo.MENSEKI = null;
            }

            // 空白でない明細をループする
            foreach (var x in
                mokuzaiLandaniaList.Where(m => !SOLREMEX.Modeler.MokuzaiLandaniaModeler.IsBlankLandaniaMergeInf(m, false)))
            {
                // 寸法をm単位に換算する(未入力は1)
                decimal? sunpoTate = x.HontaiInfo.SUNPO_TATE == null ? 1m : x.HontaiInfo.SUNPO_TATE / 1000;
                // A missing dimension counts as 1, not 0, so it drops out of a product instead of
                // zeroing it. A row with only SUNPO_CHO 3000 still gets ZAISEKI 1 × 1 × 3 × 1 = 3
                // and MENSEKI 3.
                decimal? sunpoYoko = x.HontaiInfo.SUNPO_YOKO == null ? 1m : x.HontaiInfo.SUNPO_YOKO / 1000;
                // A missing KASHO likewise defaults to 1 on the next statement.
                decimal? sunpoCho = x.HontaiInfo.SUNPO_CHO == null ? 1m : x.HontaiInfo.SUNPO_CHO / 1000;

                // 箇所(未入力は1)
                int kasho = x.HontaiInfo.KASHO ?? 1;

                // 長さ計 = 長さ x 箇所
                decimal? nagasa = sunpoCho * kasho;
                // Example: SUNPO_TATE 1000, SUNPO_YOKO 2000, SUNPO_CHO 3000 and KASHO 2 become 1,
                // 2 and 3 after division. That gives NAGASA_KEI 3 × 2 = 6, ZAISEKI 1 × 2 × 3 × 2 =
                // 12 and MENSEKI 2 × 3 × 2 = 12. With YOCHO_KASHO_FLG true each is multiplied by
                // 1.1, giving 6.6, 13.2 and 13.2. A KASHO of 0 makes every product 0, which is
                // stored as null.
                if (nagasa == 0)
                {
                    x.HontaiInfo.NAGASA_KEI = null;
                }
                else if (x.HontaiInfo.YOCHO_KASHO_FLG == true)
                {
                    // 余長箇所の場合は1.1倍
                    x.HontaiInfo.NAGASA_KEI = nagasa * 1.1m;
                }
                else
                {
                    x.HontaiInfo.NAGASA_KEI = nagasa;
                }

                // 材積 = 縦 x 横 x 長さ x 箇所
                decimal? zaiseki = sunpoTate * sunpoYoko * sunpoCho * kasho;
                // No rounding is applied to any of the three results. With missing dimensions set
                // to 1, a row with no SUNPO_TATE gets equal ZAISEKI and MENSEKI.
                if (zaiseki == 0)
                {
                    x.HontaiInfo.ZAISEKI = null;
                }
                else if (x.HontaiInfo.YOCHO_KASHO_FLG == true)
                {
                    // 余長箇所の場合は1.1倍
                    x.HontaiInfo.ZAISEKI = zaiseki * 1.1m;
                }
                else
                {
                    x.HontaiInfo.ZAISEKI = zaiseki;
                }

                // 面積 = 横 x 長さ x 箇所
                decimal? menseki = sunpoYoko * sunpoCho * kasho;
                // MENSEKI leaves out SUNPO_TATE, so it depends only on width, length, KASHO and
                // the 1.1 factor.
                if (menseki == 0)
                {
                    x.HontaiInfo.MENSEKI = null;
                }
                else if (x.HontaiInfo.YOCHO_KASHO_FLG == true)
                {
                    // 余長箇所の場合は1.1倍
                    x.HontaiInfo.MENSEKI = menseki * 1.1m;
                }
                else
                {
                    x.HontaiInfo.MENSEKI = menseki;
                }
            }

            // SUCCESS is returned whatever the rows contain.
            return MOKUZAI_CALC_RESULT.SUCCESS;
        }
        #endregion

        #region 木材明細塗装計算

        /// <summary>
        /// 木材明細塗装計算
        /// </summary>
        /// <param name="mokuzaiLandaniaList">明細情報</param>
        /// <returns>計算結果</returns>
        public static bool MokuzaiTosoCalc(IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandaniaList)
        {
            // Runs the full painting calculation with GAMEN and reports whether it returned
            // SUCCESS.
            return MokuzaiTosoCalc(mokuzaiLandaniaList, MOKUZAI_CALC_CHECK_TYPE.GAMEN)
                == MOKUZAI_CALC_RESULT.SUCCESS;
        }

        /// <summary>
        /// 木材明細塗装計算
        /// </summary>
        /// <param name="mokuzaiLandaniaList">明細情報</param>
        /// <param name="checkShubetu">計算種別</param>
        /// <returns>計算結果</returns>
        public static MOKUZAI_CALC_RESULT MokuzaiTosoCalc
            (IEnumerable<VmMokuzaiLandaniaMergeInf> mokuzaiLandaniaList, MOKUZAI_CALC_CHECK_TYPE checkShubetu)
        {
            // Works detail row by detail row: first each painting row's TOSO_SU is cleared, then
            // the non-blank painting rows are calculated in order. Blank detail rows are not
            // filtered out here, unlike in MokuzaiMeisaiCalc.
            foreach (var x in mokuzaiLandaniaList)
            {
                // 塗装数量をクリアする
                foreach (var x2 in x.TosoList)
                {
                    // TOSO_SU is cleared on every painting row, blank ones included, and
                    // OnPropertyChanged is raised with the name of the TOSO_SU property.
                    x2.TosoInfo.TOSO_SU = null;
                    x2.OnPropertyChanged(CommonUtility.GetPropertyName(() => x2.TOSO_SU));
                }

                // 計算されなかった行の件数
                int skipCount = 0;

                // 空白でない塗装行をループする
                foreach (var toso in
                    (from x2 in x.TosoList
                     where false == SOLREMEX.Modeler.MokuzaiLandaniaModeler.IsBlankTosoMergeInf(x2)
                     select x2))
                {
                    // skipCount is per detail row. Once one painting row has been counted as
                    // skipped (an unknown shape code, or neither size nor shape entered), every
                    // later non-blank painting row under the same detail row is passed over. Those
                    // rows keep the null TOSO_SU and do not have CalcResult assigned.
                    if (skipCount >= 1)
                    {
                        skipCount++;
                        continue;
                    }

                    // 寸法(長さ)をm単位に換算する(未入力は1000)
                    decimal? toso_sunpoChoKasho
                           = CommonUtility.EffectiveDigit((toso.HontaiInfo.SUNPO_CHO ?? 1000) / 1000, 3, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                    // 寸法(縦)をm単位に換算する(未入力は1000)
                    decimal? toso_sunpoTak
                           = CommonUtility.EffectiveDigit((toso.HontaiInfo.SUNPO_TATE ?? 1000) / 1000, 3, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                    // 寸法(横)をm単位に換算する(未入力は1000)
                    decimal? toso_sunpoYok
                           = CommonUtility.EffectiveDigit((toso.HontaiInfo.SUNPO_YOKO ?? 1000) / 1000, 3, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                    // 塗装寸法(長さ)(未入力は0)
                    decimal? toso_sunpoCho
                           = CommonUtility.EffectiveDigit(toso.TosoInfo.TOSO_SUNPO_CHO ?? 0, 3, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                    // 塗装寸法(高さ)(未入力は0)
                    decimal? toso_sunpoTaka
                           = CommonUtility.EffectiveDigit(toso.TosoInfo.TOSO_SUNPO_TAKA ?? 0, 3, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                    // 箇所が未入力の場合の係数
                    int ks = 1;

                    // The three sizes come from the painting row's HontaiInfo; a missing one
                    // defaults to 1000 before the division, so it becomes 1, and each goes through
                    // EffectiveDigit with 3. The TOSO_SUNPO values are used as entered and default
                    // to 0. KASHO falls back to ks, which is 1.
                    if (!string.IsNullOrWhiteSpace(toso.TosoInfo.TOSO_KEIJO_TYPE_CD))
                    {
                        // 塗装形状指定時に塗装寸法が入力されている場合は計算しない
                        if (toso.TosoInfo.TOSO_SUNPO_CHO != null
                            || toso.TosoInfo.TOSO_SUNPO_TAKA != null)
                        {
                            // A shape code combined with any painting size is not calculated:
                            // CalcResult becomes false and TOSO_SU stays null. skipCount is not
                            // raised, so later painting rows under this detail row are still
                            // calculated.
                            toso.CalcResult = false;

                            continue;
                        }

                        // 塗装形状ごとの周長
                        decimal? shucho;

                        // Shape codes A to H are matched against the names of the L010_TOSO_KEIJO
                        // members; each picks a sum of the converted SUNPO_TATE and SUNPO_YOKO.
                        // That sum is multiplied by the converted SUNPO_CHO and KASHO. Example
                        // with A: TATE 1000, YOKO 2000, CHO 3000 and KASHO 2 give 1 × 2 + 2 × 2 =
                        // 6, then 6 × 3 × 2 = 36, which goes to EffectiveDigit with 2.
                        if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.A.ToString())
                        {
                            // 縦 x 2 + 横 x 2
                            shucho = toso_sunpoTak * 2 + toso_sunpoYok * 2;
                        }
                        else if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.B.ToString())
                        {
                            // 縦 x 2 + 横
                            shucho = toso_sunpoTak * 2 + toso_sunpoYok;
                        }
                        else if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.C.ToString())
                        {
                            // 縦 + 横 x 2
                            shucho = toso_sunpoTak + toso_sunpoYok * 2;
                        }
                        else if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.D.ToString())
                        {
                            // 縦 + 横
                            shucho = toso_sunpoTak + toso_sunpoYok;
                        }
                        else if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.E.ToString())
                        {
                            // 縦 x 2
                            shucho = toso_sunpoTak * 2;
                        }
                        else if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.F.ToString())
                        {
                            // 横 x 2
                            shucho = toso_sunpoYok * 2;
                        }
                        else if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.G.ToString())
                        {
                            // 縦
                            shucho = toso_sunpoTak;
                        }
                        else if (toso.TosoInfo.TOSO_KEIJO_TYPE_CD == L010_TOSO_KEIJO.H.ToString())
                        {
                            // 横
                            shucho = toso_sunpoYok;
                        }
                        else
                        {
                            // 対象外の塗装形状
                            skipCount++;
                            // Any other shape code counts as skipped, so every later non-blank
                            // painting row under this detail row is passed over and this row's
                            // TOSO_SU stays null.
                            continue;
                        }

                        // 塗装数量 = 周長 x 長さ x 箇所
                        toso.TosoInfo.TOSO_SU = CommonUtility.EffectiveDigit(
                                               shucho * toso_sunpoChoKasho * (toso.HontaiInfo.KASHO ?? ks)
                                               , 2, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                        // 計算結果を変更
                        toso.CalcResult = true;
                    }
                    else
                    {
                        // 塗装数量 = 塗装寸法(長さ) x 塗装寸法(高さ) x 箇所
                        if (toso.TosoInfo.TOSO_SUNPO_CHO != null
                            && toso.TosoInfo.TOSO_SUNPO_TAKA != null)
                        {
                            // Without a shape code, both painting sizes entered give
                            // TOSO_SUNPO_CHO × TOSO_SUNPO_TAKA × KASHO on the unconverted values.
                            // For example, 2 and 3 with a null KASHO give 6 before EffectiveDigit.
                            toso.TosoInfo.TOSO_SU = CommonUtility.EffectiveDigit(
                                                  toso_sunpoCho * toso_sunpoTaka * (toso.HontaiInfo.KASHO ?? ks)
                                                  , 2, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                            // 計算結果を変更
                            toso.CalcResult = true;
                        }
                        // 塗装数量 = 塗装寸法(長さ) x 箇所
                        else if (toso.TosoInfo.TOSO_SUNPO_CHO != null
                            && toso.TosoInfo.TOSO_SUNPO_TAKA == null)
                        {
                            // Length alone gives TOSO_SUNPO_CHO × KASHO. A KASHO of 0 stores 0
                            // here, whereas MokuzaiMeisaiCalc turns zero results into null.
                            toso.TosoInfo.TOSO_SU = CommonUtility.EffectiveDigit(
                                                  toso_sunpoCho * (toso.HontaiInfo.KASHO ?? ks)
                                                  , 2, ZENRARIA.Utility.CommonUtility.EFFECTIVE_TYPE.ROUND);

                            // 計算結果を変更
                            toso.CalcResult = true;
                        }
                        // 塗装寸法(高さ)のみ入力されている場合は計算しない
                        else if (toso.TosoInfo.TOSO_SUNPO_CHO == null
                            && toso.TosoInfo.TOSO_SUNPO_TAKA != null)
                        {
                            // 計算結果を変更
                            toso.CalcResult = false;
                        }
                        else
                        {
                            // With no painting size and no shape code nothing is calculated and
                            // CalcResult is not assigned. The raised count makes later painting
                            // rows under this detail row be passed over.
                            skipCount++;
                        }
                    }
                }
            }

            // SUCCESS is returned on every path; per-row outcomes are carried by CalcResult and
            // TOSO_SU instead.
            return MOKUZAI_CALC_RESULT.SUCCESS;
        }
        #endregion

        #region プライベート

        /// <summary>
        /// エラーリストに追加
        /// </summary>
        /// <param name="errList">エラーリスト</param>
        /// <param name="heyaInf">木材部屋情報</param>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="naiGaiKbn">内外区分</param>
        /// <param name="brimenixCdSFlg">階Sありなしフラグ</param>
        private static void addHeyaErrorInf(
            IList<UdtProofErrorInf> errList,
            UdtMokuzaiHeyaInf heyaInf,
            L010_ERROR_CD errorCode,
            int naiGaiKbn,
            bool brimenixCdSFlg)
        {
            // エラー情報を作成し、一覧に追加する
            errList.Add(new UdtProofErrorInf()
            {
                GYO_NO = heyaInf.GYO_NO,
                ERROR_CD = errorCode.ToString(),
                DATA_ID = L010_DATA_ID.E1.ToString(),
                ERROR_KEY_1 = heyaInf.MOKUZAI_HEYA_NO,
                ERROR_KEY_2 = null,
                ERROR_KEY_3 = null,
                ERROE_KASHO_INF_1 = naiGaiKbn.ToString(),
                ERROE_KASHO_INF_2 = brimenixCdSFlg ? heyaInf.BRIMENIX_CD_S : null,
                ERROE_KASHO_INF_3 = heyaInf.HEYA_NO.ToString(),
                ERROE_KASHO_INF_4 = heyaInf.HEYA_NM,
                NAIGAI_KBN = naiGaiKbn
            });
        }

        /// <summary>
        /// エラーキー用の情報を作成
        /// </summary>
        /// <param name="mokuzaiHeyaInf">木材部屋情報</param>
        /// <returns>エラー情報</returns>
        private static UdtProofErrorInf createErrorKey
            (UdtMokuzaiHeyaInf mokuzaiHeyaInf)
        {
            // Key records set only DATA_ID and keys, with no ERROR_CD, GYO_NO or location fields,
            // so they mark a checked row rather than a fault. E1 is also the DATA_ID
            // addHeyaErrorInf writes on room errors, with MOKUZAI_HEYA_NO as the only key. That
            // helper fills the location fields from the room and adds BRIMENIX_CD_S only when
            // brimenixCdSFlg is true.
            return new UdtProofErrorInf()
            {
                DATA_ID = L010_DATA_ID.E1.ToString(),
                ERROR_KEY_1 = mokuzaiHeyaInf.MOKUZAI_HEYA_NO,
                ERROR_KEY_2 = null,
                ERROR_KEY_3 = null
            };
        }

        /// <summary>
        /// エラーキー用の情報を作成
        /// </summary>
        /// <param name="mokuzaiLandaniaInf">木材明細情報</param>
        /// <returns>エラー情報</returns>
        private static UdtProofErrorInf createErrorKey
            (VmMokuzaiLandaniaMergeInf mokuzaiLandaniaInf)
        {
            // The detail key uses DATA_ID E9 with the room and branch numbers, the same keys
            // FC_SetErrorInf writes on detail errors. The painting overload below does the same
            // with E5 and the TosoInfo keys, one record per non-blank painting row.
            return new UdtProofErrorInf()
            {
                DATA_ID = L010_DATA_ID.E9.ToString(),
                ERROR_KEY_1 = mokuzaiLandaniaInf.HontaiInfo.MOKUZAI_HEYA_NO,
                ERROR_KEY_2 = mokuzaiLandaniaInf.HontaiInfo.MOKUZAI_MEISAI_EDA_NO,
                ERROR_KEY_3 = null
            };
        }

        /// <summary>
        /// エラーキー用の情報を作成
        /// </summary>
        /// <param name="tosoInf">塗装情報</param>
        /// <returns>エラー情報</returns>
        private static UdtProofErrorInf createErrorKey
            (VmMokuzaiTosoMergeInf tosoInf)
        {
            // エラー情報を作成する
            return new UdtProofErrorInf()
            {
                DATA_ID = L010_DATA_ID.E5.ToString(),
                ERROR_KEY_1 = tosoInf.TosoInfo.MOKUZAI_HEYA_NO,
                ERROR_KEY_2 = tosoInf.TosoInfo.MOKUZAI_MEISAI_EDA_NO,
                ERROR_KEY_3 = null
            };
        }
        #endregion
    }
}
