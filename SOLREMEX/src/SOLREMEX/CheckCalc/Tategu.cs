using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ZENRARIA.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace SOLREMEX.CheckCalc
{
    /// <summary>
    /// 躯最適化の共通Checker、計算クラス
    /// </summary>
    public class Tategu
    {
        /// <summary>
        /// データチェック結果
        /// </summary>
        public enum TATEGU_CO_CHECKER_CHECK_RESULT
        {
            /// <summary>
            /// 正常終了
            /// </summary>
            SUCCESS = 0,
            /// <summary>
            /// 数式不正エラー
            /// </summary>
            INPUT_ERROR = 1,

            /// <summary>
            /// 形状不正エラー
            /// </summary>
            KEIJO_ERROR_2 = 2,
            /// <summary>
            /// 形状エラー
            /// </summary>
            KEIJO_ERROR_3 = 3
        }

        /// <summary>
        /// 計算結果
        /// </summary>
        public enum TATEGU_HONTAI_CALC_RESULT
        {
            /// <summary>
            /// 正常終了
            /// </summary>
            SUCCESS = 0,
            /// <summary>
            /// 英字エラー
            /// </summary>
            EIJI_ERROR = 1,
            /// <summary>
            /// 計算エラー
            /// </summary>
            CALC_ERROR = 2,
            /// <summary>
            /// エラー
            /// </summary>
            ERROR = 3
        }

        /// <summary>
        /// 計算結果
        /// </summary>
        public enum TATEGU_MAWARI_CALC_RESULT
        {
            /// <summary>
            /// 正常終了
            /// </summary>
            SUCCESS = 0,
            /// <summary>
            /// 形状エラー（H・W・A・B以外の英字が入力されている場合のエラー）
            /// </summary>
            EIJI_ERROR_KEIJO_UNEVEN = 1,
            /// <summary>
            /// 形状エラー（H・W以外の英字が入力されている場合のエラー）
            /// </summary>
            EIJI_ERROR_KEIJO_SQUARE = 2,
            /// <summary>
            /// 形状エラー（マルは英字使用不可のエラー）
            /// </summary>
            EIJI_ERROR_KEIJO_CIRCLE = 3,
            /// <summary>
            /// 計算エラー(数式が入力されていない場合)
            /// </summary>
            CALC_ERROR_EMPTY_FORMULA=4,
            /// <summary>
            /// 計算エラー
            /// </summary>
            CALC_ERROR = 5,
            /// <summary>
            /// エラー
            /// </summary>
            ERROR = 6,

        }

        /// <summary>
        /// チェックタイプ
        /// </summary>
        public enum TATEGU_CALC_CHECK_TYPE
        {
            /// <summary>
            /// 画面編集
            /// </summary>
            GAMEN = 0,
            /// <summary>
            /// チェック
            /// </summary>
            CHECK = 1
        }
        /// <summary>
        /// 演算子リスト
        /// </summary>
        public static readonly List<string> OperatorOrBrackets = new List<string> { "+", "-", "/", "*", "(", ")" };

        #region CheckTateguHontai 躯情報チェック


        /// <summary>
        /// 躯本体情報リストチェック
        /// </summary>
        /// <param name="tateguHontai">躯本体情報リスト</param>
        /// <param name="brimenix">QO Code Name リスト</param>
        public static IList<UdtProofErrorInf> CheckTateguHontai(bool tateguChofukuFlg, bool tateguKaibetuFlg, IEnumerable<VmTateguHontaiMergeInf> tateguHontaiArg, IEnumerable<VmCodeNamePair<string, string>> brimenix, UdtMstComOptionInf mstComOption, IEnumerable<UdtGaiyo3TypeInf> gaiyo3Type, int shosuKbn, IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSetei)
        {
            // ToArray fixes the filtered set once, so the GYO_NO values written below stay on the
            // same objects that the later loop and CheckTateguKigoChofuku read. Rows filtered out
            // here get no key entry, no error and no renumbering.
            IEnumerable<VmTateguHontaiMergeInf> tateguHontai = tateguHontaiArg.Where(x => !TateguLandaniaModeler.IsNoInputValueHontaiMergeInf(x)).ToArray();
            bool sunpoErr = false;
            int count = 1;
            // The count is taken on the unfiltered argument. A call with exactly one row keeps
            // that row's existing GYO_NO. With two rows where one is filtered out, the remaining
            // row is still renumbered to 1.
            if (tateguHontaiArg.Count() != 1)
            {
                foreach (VmTateguHontaiMergeInf item in tateguHontai)
                {
                    // GYO_NO is written on the caller's row objects, and createProofError copies
                    // it into every error raised for the row. Numbering starts at 1 and follows
                    // the filtered order.
                    item.HontaiInfo.GYO_NO = count++;
                }
            }

            // Holds both the per-row key entries from createErrorKey and the error entries. The
            // key entries are added even for rows with no error at all.
            IList<UdtProofErrorInf> errorList = new List<UdtProofErrorInf>();

            // リスト変換
            foreach (VmTateguHontaiMergeInf item in tateguHontai)
            {
                // エラーキー作成
                errorList.Add(createErrorKey(item));

                // 躯記号入力チェック
                if (string.IsNullOrWhiteSpace(item.HontaiInfo.TATEGU_KIGO_CD) || !Char.IsLetter(item.HontaiInfo.TATEGU_KIGO_CD.First()))
                {
                    // This error is raised for a null, empty or whitespace code, or when the first
                    // character is not a letter under Char.IsLetter. For example, "1A" gets
                    // C10001, and a code starting with a non-ASCII letter passes this test.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10001.ToString()));
                }

                // 躯記号文字数チェック
                if (item.HontaiInfo.TATEGU_KIGO_CD?.Length == 1)
                {
                    // The null-conditional makes a null code skip this test, so a null code gets
                    // only C10001. A one-letter code "A" gets only C10002, while "1" gets both
                    // C10001 and C10002.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10002.ToString()));
                }


                // 躯記号記号禁止文字チェック
                if (CheckCommon.CheckShotKigo(item.HontaiInfo.TATEGU_KIGO_CD, 0, null) == 1)
                {
                    // Only a return of 1 from CheckCommon.CheckShotKigo is reported; any other
                    // value adds nothing. These checks run even when the earlier checks on the
                    // same code have already failed, so one row can collect several errors.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10004.ToString()));
                }

                // 躯記号使用禁止文字チェック
                if (CheckCommon.CheckUsageProhibitedStr(item.HontaiInfo.TATEGU_KIGO_CD, 0) == 1)
                {
                    // As above, only the result 1 of CheckUsageProhibitedStr is turned into
                    // C10005.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10005.ToString()));
                }

                // 階入力チェック
                int checkBrimenix = CheckCommon.CheckFloorConfiguration(item.HontaiInfo.BRIMENIX_CD_S, brimenix, tateguKaibetuFlg, null);

                // The result of CheckFloorConfiguration is mapped as follows: 1 gives C10006 and 2
                // gives C10007. For 3, C10009 is added only when TYPE_BETSU_FLG is false and
                // TYPE_CD is blank. Any other value adds nothing.
                if (checkBrimenix == 1)
                {
                    // 躯階入力なし
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10006.ToString()));
                }
                else if (checkBrimenix == 2)
                {
                    // 躯階名称未登録
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10007.ToString()));
                }
                else if (checkBrimenix == 3)
                {
                    // The comparison is with the literal false, so it is the TYPE_BETSU_FLG value
                    // together with a blank TYPE_CD that decides whether C10009 is raised for
                    // result 3.
                    if (item.HontaiInfo.TYPE_BETSU_FLG == false && string.IsNullOrWhiteSpace(item.HontaiInfo.TYPE_CD))
                    {
                        // Type分割無しの時は型式CDは必須
                        errorList.Add(createProofError(item, L010_ERROR_CD.C10009.ToString()));
                    }
                }

                // 階・Type・部材の入力状態チェック
                if (tateguKaibetuFlg)
                {
                    // When tateguKaibetuFlg is set, filling both BRIMENIX_CD_S and TYPE_CD is
                    // reported as C10008, and either one alone passes. Without the flag, any
                    // TYPE_CD at all is reported as C10031.
                    if (!string.IsNullOrWhiteSpace(item.HontaiInfo.BRIMENIX_CD_S) && !string.IsNullOrWhiteSpace(item.HontaiInfo.TYPE_CD))
                    {
                        //階・Type入力
                        errorList.Add(createProofError(item, L010_ERROR_CD.C10008.ToString()));
                    }
                }
                else
                {
                    // This branch is reached only when tateguKaibetuFlg is false. A
                    // whitespace-only TYPE_CD counts as empty and passes.
                    if (!string.IsNullOrWhiteSpace(item.HontaiInfo.TYPE_CD))
                    {
                        //Type入力
                        errorList.Add(createProofError(item, L010_ERROR_CD.C10031.ToString()));
                    }
                }

                // 仕上名称チェック
                if (shiageKbnSetei != null)
                {
                    // Skipped entirely when shiageKbnSetei is null or SHIAGE_KBN has no value.
                    // Otherwise a return of 1 from CheckCommon.CheckShiageKbn raises C10030.
                    if (item.HontaiInfo.SHIAGE_KBN.HasValue && CheckCommon.CheckShiageKbn(item.HontaiInfo.SHIAGE_KBN, shiageKbnSetei) == 1)
                    {
                        // 仕上名称入力なし
                        errorList.Add(createProofError(item, L010_ERROR_CD.C10030.ToString()));
                    }
                }
                // 型式CDチェック
                if (!string.IsNullOrWhiteSpace(item.HontaiInfo.TYPE_CD) && CheckCommon.CheckTypeCd(item.HontaiInfo.TYPE_CD, gaiyo3Type) == 1)
                {
                    // 型式CD未登録
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10010.ToString()));
                }

                // 躯形状による寸法未入力チェック
                //幅
                if (CheckTateguSunpoHaba(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.HABA)== (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR)
                {
                    // CheckTateguSunpoHaba returns only SUCCESS or INPUT_ERROR. INPUT_ERROR
                    // happens only when HABA is null, whatever the shape code.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10011.ToString()));
                    // Setting sunpoErr makes the CalcTateguHontai call below return ERROR before
                    // computing any dimension formula. Dimension problems are then reported
                    // through the codes here and not again as a calculation error.
                    sunpoErr = true;
                }

                // The height rule depends on the shape code. A null TAKASA is INPUT_ERROR for
                // every shape except 13, and a TAKASA given with shape 13 is KEIJO_ERROR_2.
                int check=CheckTateguSunpoTakasa(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.TAKASA);
                //高さ
                if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR)
                {
                    // This is the missing-TAKASA case, for a shape code other than 13 or a null
                    // shape code.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10012.ToString()));
                    sunpoErr = true;
                }
                else if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_2)
                {
                    // This is a TAKASA filled in while the shape code is 13.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10013.ToString()));
                    sunpoErr = true;
                }

                // ZOGEN_HABA is required for shape codes 1 to 12, is INPUT_ERROR when missing, is
                // KEIJO_ERROR_2 when given with shape 13, and is KEIJO_ERROR_3 when given with a
                // null shape. Other shape codes accept either.
                check = CheckTateguSunpoZougenHaba(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.ZOGEN_HABA);
                // 増減幅
                if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR)
                {
                    // ZOGEN_HABA is missing while the shape code is between 1 and 12.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10014.ToString()));
                    sunpoErr = true;
                }
                else if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_2)
                {
                    // ZOGEN_HABA is filled while the shape code is 13.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10015.ToString()));
                    sunpoErr = true;
                }
                else if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_3)
                {
                    // ZOGEN_HABA is filled while no shape code is set.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10016.ToString()));
                    sunpoErr = true;
                }

                // ZOGEN_TAKASA follows the same three rules as ZOGEN_HABA, with its own error
                // codes C10017 to C10019.
                check = CheckTateguSunpoZougenTakasa(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.ZOGEN_TAKASA);
                // 増減高さ
                if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR)
                {
                    // ZOGEN_TAKASA is missing while the shape code is between 1 and 12.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10017.ToString()));
                    sunpoErr = true;
                }
                else if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_2)
                {
                    // ZOGEN_TAKASA is filled while the shape code is 13.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10018.ToString()));
                    sunpoErr = true;
                }
                else if (check == (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_3)
                {
                    // ZOGEN_TAKASA is filled while no shape code is set.
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10019.ToString()));
                    sunpoErr = true;
                }


                // 仕上名称チェック
                if (string.IsNullOrWhiteSpace(item.HontaiInfo.SHIAGE_NM_JODAN) && string.IsNullOrWhiteSpace(item.HontaiInfo.SHIAGE_NM_GEDAN))
                {
                    // 仕上名称上段未入力チェック
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10020.ToString()));
                }

                // Wraps the current row in a one-element sequence so that CalcTateguHontai works
                // on this row only. An early return there cannot then skip other rows.
                IEnumerable<VmTateguHontaiMergeInf> updateHontai = Enumerable.Repeat(1, 1).Select(x => item);

                // In CHECK mode, only EIJI_ERROR and CALC_ERROR become errors here, as C10022 and
                // C10023. ERROR, which follows a set sunpoErr, and SUCCESS add nothing. The call
                // also overwrites TATEGU_MENSEKI, GOKEI_SU, HYOJI_KEISAN_SHIKI and CalcResult on
                // the row.
                TATEGU_HONTAI_CALC_RESULT result = (TATEGU_HONTAI_CALC_RESULT)CalcTateguHontai(updateHontai, (int)TATEGU_CALC_CHECK_TYPE.CHECK, shosuKbn,sunpoErr);
                // Both the alphabetic check and the token check in CalcTateguHontai return
                // EIJI_ERROR, so C10022 covers a letters-only formula and any token that is
                // neither an operator, a bracket nor a decimal.
                if (result == TATEGU_HONTAI_CALC_RESULT.EIJI_ERROR)
                {
                    // 英字エラー
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10022.ToString()));
                }
                else if (result == TATEGU_HONTAI_CALC_RESULT.CALC_ERROR)
                {
                    // 計算エラー
                    errorList.Add(createProofError(item, L010_ERROR_CD.C10023.ToString()));
                }
                

            }

                // The duplicate check runs once after the loop over the whole filtered set, not
                // row by row. It therefore compares rows with each other.
                if (tateguChofukuFlg)
                {
                    // Each row returned by CheckTateguKigoChofuku gets C10003, built from that
                    // row's own GYO_NO and keys.
                    CheckTateguKigoChofuku(tateguHontai, mstComOption).ForEach(x => errorList.Add(createProofError(x, L010_ERROR_CD.C10003.ToString())));
                }

            // Distinct uses UdtProofErrorInf's equality. The key entries made by createErrorKey
            // stay in the result next to the error entries.
            return errorList.Distinct().ToList();
        }

        #endregion
        #region CheckTateguMawari 躯周り情報チェック

        /// <summary>
        /// 躯情報周りリストチェック
        /// </summary>
        /// <param name="tateguMawari">躯情報周り</param>
        /// <param name="tateguHontai">躯情報本体</param>
        /// <param name="taniList">単位様式情報</param>
        public static IList<UdtProofErrorInf> CheckTateguMawari(IEnumerable<VmTateguHontaiMergeInf> tateguHontai, IEnumerable<VmTateguMawariMergeInf> tateguMawariArg, IEnumerable<UdtMstTaniInf> taniList)
        {
            // Unlike the body check, the surrounding rows are always renumbered, even when only
            // one row is passed. The filter uses the one-argument IsNoInputValueMawariMergeInf,
            // while the checks below use the overload with true.
            IEnumerable<VmTateguMawariMergeInf> tateguMawari = tateguMawariArg.Where(x => !TateguLandaniaModeler.IsNoInputValueMawariMergeInf(x)).ToArray();
            int count = 1;
            foreach (VmTateguMawariMergeInf item in tateguMawari)
            {
                // GYO_NO on the MawariInfo objects becomes the GYO_NO of every error raised for
                // the row. It also drives the GYO_NO == 1 test for C90004 below.
                item.MawariInfo.GYO_NO = count++;
            }

            // Collects key and error entries in the same way as CheckTateguHontai.
            IList<UdtProofErrorInf> errorList = new List<UdtProofErrorInf>();

            // Every surrounding row is checked against tateguHontai.First(). First throws when the
            // sequence is empty, and any further body rows are ignored.
            foreach (VmTateguMawariMergeInf item in tateguMawari)
            {
                // エラーキー作成
                errorList.Add(createErrorKey(tateguHontai.First(), item));

                // 区分チェック
                if (!item.MawariInfo.BUNRUI_KBN.HasValue && !TateguLandaniaModeler.IsNoInputValueMawariMergeInf(item, true))
                {
                    // C90001 needs both a missing BUNRUI_KBN and a row that
                    // IsNoInputValueMawariMergeInf(item, true) does not treat as empty.
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90001.ToString()));
                }

                //仕上名称チェック
                if (string.IsNullOrWhiteSpace(item.MawariInfo.SHIAGE_NM_JODAN) && string.IsNullOrWhiteSpace(item.MawariInfo.SHIAGE_NM_GEDAN) && !TateguLandaniaModeler.IsNoInputValueMawariMergeInf(item, true))
                {
                    // 仕上名称上段未入力チェック
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90002.ToString()));
                }
                // C90004 is raised only when both KikakuInfo names are blank,
                // IsNoInputValueMawariMergeInf(item, true) returns true and the row is the first
                // one by GYO_NO. So it can only ever apply to row number 1.
                if (string.IsNullOrWhiteSpace(item.KikakuInfo.KIKAKU_NM_GEDAN) && string.IsNullOrWhiteSpace(item.KikakuInfo.KIKAKU_NM_JODAN) && TateguLandaniaModeler.IsNoInputValueMawariMergeInf(item, true) && item.MawariInfo.GYO_NO == 1)
                {
                    // 仕上名称上段は必須入力
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90004.ToString()));
                }

                // 単位チェック
                if (string.IsNullOrWhiteSpace(item.MawariInfo.TANI_CD))
                {
                    // 単位未入力
                    if (!TateguLandaniaModeler.IsNoInputValueMawariMergeInf(item, true))
                        errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90005.ToString()));
                }
                else if (taniList != null && taniList.Where(x => x.TANI_CD == item.MawariInfo.TANI_CD).Count() == 0)
                {
                    // 単位未登録
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90005.ToString()));
                }


                // A one-item list, so that the CHECK run of CalcTateguMawari returns the result
                // for this row alone.
                IEnumerable<VmTateguMawariMergeInf> updateMawari = new List<VmTateguMawariMergeInf> { item };

                // The formula is checked against the first body row's shape code and dimensions.
                // EMPTY_FORMULA becomes C90009 only when the row is not empty under the
                // two-argument test, while ERROR and SUCCESS add nothing. Letters outside the
                // shape's allowed set give C90006, C90007 or C90008.
                TATEGU_MAWARI_CALC_RESULT tmr = (TATEGU_MAWARI_CALC_RESULT)CalcTateguMawari(updateMawari, tateguHontai.First().HontaiInfo, (int)TATEGU_CALC_CHECK_TYPE.CHECK);

                // 計算式チェック
                if (tmr == TATEGU_MAWARI_CALC_RESULT.EIJI_ERROR_KEIJO_UNEVEN)
                {
                    // 形状にない英字使用エラー：アンエヴン
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90006.ToString()));
                }
                else if (tmr == TATEGU_MAWARI_CALC_RESULT.EIJI_ERROR_KEIJO_SQUARE)
                {
                    // 形状にない英字使用エラー：トルク
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90007.ToString()));
                }
                else if (tmr == TATEGU_MAWARI_CALC_RESULT.EIJI_ERROR_KEIJO_CIRCLE)
                {
                    // 形状にない英字使用エラー：丸
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90008.ToString()));
                }
                else if (tmr == TATEGU_MAWARI_CALC_RESULT.CALC_ERROR_EMPTY_FORMULA&&!TateguLandaniaModeler.IsNoInputValueMawariMergeInf(item, true))
                {
                    // 計算エラー：数式入力なし
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90009.ToString()));
                }
                else if (tmr == TATEGU_MAWARI_CALC_RESULT.CALC_ERROR)
                {
                    // 計算エラー
                    errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90010.ToString()));
                }

                // 躯周備考チェック
                if (!string.IsNullOrWhiteSpace(item.MawariInfo.MEMO))
                {
                    // 備考欄以外が空
                    if (isBlankExceptMemo(item))
                    {
                        // 躯周備考入力
                        errorList.Add(createProofError(tateguHontai.First(), item, L010_ERROR_CD.C90011.ToString()));
                    }
                }
            }

            // The same Distinct as in CheckTateguHontai. It depends on UdtProofErrorInf's equality
            // and keeps the key entries.
            return errorList.Distinct().ToList();

        }

        #endregion Checker

        #region CalcTateguHontai 躯情報の計算

        /// <summary>
        /// 躯情報の仕上面積と仕上数サーバーからの続き
        /// </summary>
        /// <param name="tateguHontaiArg">単項目チェック後の躯本体情報</param>
        /// <param name="checkShubetu">0:画面計算、1:チェック</param>
        /// <param name="sunpoFlg">寸法チェック結果</param>
        public static int CalcTateguHontai(IEnumerable<VmTateguHontaiMergeInf> tateguHontaiArg, int checkShubetu, int tateguSunopShosuKbn,bool? sunpoFlg = null)
        {
            // Every row in the argument, including rows skipped below, is reset first. A skipped
            // row ends with CalcResult true and null TATEGU_MENSEKI and GOKEI_SU.
            foreach (VmTateguHontaiMergeInf item in tateguHontaiArg)
            {
                item.CalcResult = true;
                item.HontaiInfo.TATEGU_MENSEKI = null;
                item.HontaiInfo.GOKEI_SU = null;
            }
            // Rows with no input are dropped. An early return below leaves the remaining rows at
            // the reset values from the loop above.
            IEnumerable<VmTateguHontaiMergeInf> tateguHontai = tateguHontaiArg.Where(x => !TateguLandaniaModeler.IsNoInputValueHontaiMergeInf(x)).ToArray();
            foreach (VmTateguHontaiMergeInf item in tateguHontai)
            {
                // Stays 0 when KEISAN_SHIKI is blank, so that only the dimension formula is
                // counted. Otherwise it holds the formula's value, and the dimension result is
                // added to it.
                decimal openValue = 0;

                //計算式がnullでないなら
                if (!string.IsNullOrWhiteSpace(item.HontaiInfo.KEISAN_SHIKI))
                {
                    //計算式が英字だけの場合はエラー
                    if (CheckCommon.CheckAlphaCharacter(item.HontaiInfo.KEISAN_SHIKI) == 0)
                    {
                        // A return of 0 from CheckAlphaCharacter ends the whole call. With a
                        // checkShubetu value other than 0 or 1, neither branch returns and
                        // processing continues.
                        if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                        {
                            // 計算式に英字のみ入力されている場合は、エラーとする。
                            return (int)TATEGU_HONTAI_CALC_RESULT.EIJI_ERROR;
                        }
                        else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                        {
                            // 計算表示用計算式
                            item.CalcResult = false;
                            // In GAMEN mode any failure returns at once, so in a multi-row screen
                            // call the rows after the failing one keep null TATEGU_MENSEKI and
                            // GOKEI_SU.
                            return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                        }
                    }

                    // The token list is used for screening and bracket counting. The value itself
                    // is later computed from the original string.
                    List<string> workShiki = CheckCommon.shikiDisassembly(item.HontaiInfo.KEISAN_SHIKI);                    

                    //全角入力値チェック
                    foreach (var moji in workShiki)
                    {
                        // Every token must be one of the six entries of OperatorOrBrackets or
                        // parse with decimal.TryParse under the current culture. For example, the
                        // tokens of 1.5*(2+3) pass, while a token holding a letter or a full-width
                        // character fails.
                        if (!OperatorOrBrackets.Any(x => x.Equals(moji)) && !decimal.TryParse(moji, out decimal num))
                        {
                            if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                            {
                                // 計算式に使用禁止文字が入力されている場合は、エラーとする。
                                return (int)TATEGU_HONTAI_CALC_RESULT.EIJI_ERROR;
                            }
                            else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                            {
                                // 計算表示用計算式
                                item.CalcResult = false;
                                return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                            }
                        }
                    }


                    // ( と )をそれぞれを配列に入れて、数を数える
                    int open = workShiki.Count(x => x.Equals("("));
                    // Only the counts are compared, so ")(" passes here and is left to
                    // checkFormula. A formula such as (1+2 fails here with one opening and no
                    // closing bracket.
                    int close = workShiki.Count(x => x.Equals(")"));
                    // 数が合わない場合はエラーとする。
                    if (open != close)
                    {
                        // Bracket imbalance is reported as CALC_ERROR, not EIJI_ERROR, in CHECK
                        // mode.
                        if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                        {
                            // 上記以外は計算エラーとする
                            return (int)TATEGU_HONTAI_CALC_RESULT.CALC_ERROR;
                        }
                        else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                        {
                            // 計算表示用計算式
                            item.CalcResult = false;
                            return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                        }
                    }
                    // 計算式が適切かチェック
                    if (!checkFormula(workShiki))
                    {
                        // checkFormula rejects badly placed operators, brackets, leading zeros and
                        // literal zero divisors, and these are reported as CALC_ERROR.
                        if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                        {
                            // 上記以外は計算エラーとする
                            return (int)TATEGU_HONTAI_CALC_RESULT.CALC_ERROR;
                        }
                        else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                        {
                            // 計算表示用計算式
                            item.CalcResult = false;
                            return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                        }
                    }

                    // A null result from calculateString is taken as a failed evaluation.
                    // Screening above does not guarantee success here.
                    var openValueCalc = CheckCommon.calculateString(item.HontaiInfo.KEISAN_SHIKI);
                    if (openValueCalc is null)
                    {
                        if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                        {
                            //入力された計算式によってエラーならば、計算エラーを返す。
                            return (int)TATEGU_HONTAI_CALC_RESULT.CALC_ERROR;
                        }
                        else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                        {
                            // 計算表示用計算式
                            item.CalcResult = false;
                            return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                        }
                    }
                    else
                    {
                        // This is the formula part of the total. The dimension formula value is
                        // added to it below.
                        openValue = openValueCalc.ToDecimal();
                    }
                }

                // 寸法チェックでエラーがある場合
                if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                {
                    // The formula is still validated before this point, so formula errors are
                    // reported even for rows with dimension errors. A null or false sunpoFlg lets
                    // the calculation go on.
                    if (sunpoFlg == true)
                    {
                        return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                    }
                }
                // 寸法チェック残メソッド
                if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                {
                    // In GAMEN mode no sunpoFlg is trusted, so all four dimension checks are
                    // repeated here in order. The first one that is not SUCCESS stops the call.
                    // The value cleared is the row's HYOJI_KEISAN_SHIKI, not the one on
                    // HontaiInfo.
                    if (CheckTateguSunpoHaba(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.HABA) != (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS)
                    {
                        item.CalcResult = false;
                        item.HYOJI_KEISAN_SHIKI = string.Empty;
                        return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                    }
                    // Fails for a missing TAKASA with a shape code other than 13, or for a TAKASA
                    // given with shape 13.
                    if (CheckTateguSunpoTakasa(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.TAKASA) != (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS)
                    {
                        item.CalcResult = false;
                        item.HYOJI_KEISAN_SHIKI = string.Empty;
                        return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                    }
                    // Fails under the same ZOGEN_HABA rules that give C10014 to C10016 in
                    // CheckTateguHontai.
                    if (CheckTateguSunpoZougenHaba(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.ZOGEN_HABA) != (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS)
                    {
                        item.CalcResult = false;
                        item.HYOJI_KEISAN_SHIKI = string.Empty;
                        return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                    }
                    // Fails under the same ZOGEN_TAKASA rules that give C10017 to C10019 in
                    // CheckTateguHontai.
                    if (CheckTateguSunpoZougenTakasa(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.ZOGEN_TAKASA) != (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS)
                    {
                        item.CalcResult = false;
                        item.HYOJI_KEISAN_SHIKI = string.Empty;
                        return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                    }
                }

                //計算式に入力値をあてはめて計算式化
                item.HontaiInfo.HYOJI_KEISAN_SHIKI = GetCalcTateguHontai(item.HontaiInfo.TATEGU_KEIJO_TYPE_CD, item.HontaiInfo.HABA, item.HontaiInfo.TAKASA, item.HontaiInfo.ZOGEN_HABA, item.HontaiInfo.ZOGEN_TAKASA, tateguSunopShosuKbn);
                // The formula text was built on the line above by GetCalcTateguHontai from the
                // shape code and dimensions. It is null for shape codes outside null and 1 to 13,
                // and calculateString then returning null is treated like a failed user formula.
                var details = CheckCommon.calculateString(item.HontaiInfo.HYOJI_KEISAN_SHIKI);
                if (details is null)
                {
                    if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                    {
                        // 入力された計算式によってエラーならば、計算エラーを返す。
                        return (int)TATEGU_HONTAI_CALC_RESULT.CALC_ERROR;
                    }
                    else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                    {
                        // 計算表示用計算式
                        item.CalcResult = false;
                        return (int)TATEGU_HONTAI_CALC_RESULT.ERROR;
                    }
                }
                else
                {
                    // Worked example: with no shape code, HABA 1800, TAKASA 2000 and two digits,
                    // the text is 1.80*2.00, which gives 3.6. Together with a KEISAN_SHIKI of 0.5,
                    // the total is 4.1.
                    openValue += details.ToDecimal();
                }
                item.CalcResult = true;
                // The area is the sum of the user formula and the dimension formula, and
                // CalcResult is set back to true for the finished row.
                item.HontaiInfo.TATEGU_MENSEKI = openValue;
                // A missing KASHO counts as 1. Continuing the example, 4.1 with KASHO 3 gives a
                // GOKEI_SU of 12.3.
                item.HontaiInfo.GOKEI_SU = openValue * (item.HontaiInfo.KASHO ?? 1);

            }
            return (int)TATEGU_HONTAI_CALC_RESULT.SUCCESS;
        }

        /// <summary>
        /// The screen overload always uses GAMEN mode and passes false for sunpoFlg. The int result
        /// is discarded, so callers read CalcResult and the row fields instead.
        /// </summary>
        public static void CalcTateguHontai(IEnumerable<VmTateguHontaiMergeInf> tateguHontai, int shosuKbn)
        {
            CalcTateguHontai(tateguHontai, (int)TATEGU_CALC_CHECK_TYPE.GAMEN, shosuKbn, false);
        }
        public static void CalcTateguHontai(VmTateguHontaiMergeInf tateguHontai, int shosuKbn)
        {
            // A convenience wrapper that calculates a single row through the list overload.
            CalcTateguHontai(new List<VmTateguHontaiMergeInf> { tateguHontai }, shosuKbn);
        }

        /// <summary>
        /// 仕上計算式取得
        /// </summary>
        /// <param name="tateguKeijoTypeCd">躯形状区分</param>
        /// <param name="habaArg">寸法（幅）</param>
        /// <param name="takasaArg">寸法（高さ）</param>
        /// <param name="zogenHabaArg">増減 幅</param>
        /// <param name="zogenTakasaArg">増減 高さ</param>
        public static string GetCalcTateguHontai(int? tateguKeijoTypeCd, decimal? habaArg, decimal? takasaArg, decimal? zogenHabaArg, decimal? zogenTakasaArg, int tateguSunopShosuKbn)
        {
            // Stays null and is returned for shape codes outside null, 1 to 8, 9 to 12 and 13, for
            // example 0 or 14.
            string ret = null;

            decimal? haba=null;
            decimal? takasa=null;
            decimal? zogenHaba=null;
            decimal? zogenTakasa=null;

            string strHaba=null;
            string strTakasa=null;
            string strZogenHaba=null;
            string strZogenTakasa=null;
            
            //寸法は小数点2位 (夢JOが小数点2位表示の場合2とそれ以外の場合は3となる)
            if (tateguSunopShosuKbn==2)
            {
                // Each input is divided by 1000, and a null input stays null through the division.
                // The result goes to EffectiveDigit with 2 digits and is then formatted with 0.00,
                // so 1850 becomes 1.85 and 1800 becomes 1.80.
                haba = CommonUtility.EffectiveDigit((habaArg / 1000), 2);
                takasa = CommonUtility.EffectiveDigit((takasaArg / 1000), 2);
                zogenHaba = CommonUtility.EffectiveDigit((zogenHabaArg / 1000), 2);
                zogenTakasa = CommonUtility.EffectiveDigit((zogenTakasaArg / 1000), 2);
                // A null dimension gives a null string, and string concatenation below treats it
                // as empty text. For example, a null TAKASA with no shape code produces 1.80*.
                strHaba = haba?.ToString("0.00");
                strTakasa = takasa?.ToString("0.00");
                strZogenHaba = zogenHaba?.ToString("0.00");
                strZogenTakasa = zogenTakasa?.ToString("0.00");
            }
            else//小数点以下2桁が0で終わる寸法でも3桁以下の表示にする
            {
                // For any shosuKbn other than 2, three digits with 0.000 formatting are used, so
                // 1800 becomes 1.800 and 1850 becomes 1.850.
                haba = CommonUtility.EffectiveDigit((habaArg / 1000), 3);
                takasa = CommonUtility.EffectiveDigit((takasaArg / 1000), 3);
                zogenHaba = CommonUtility.EffectiveDigit((zogenHabaArg / 1000), 3);
                zogenTakasa = CommonUtility.EffectiveDigit((zogenTakasaArg / 1000), 3);
                strHaba = haba?.ToString("0.000");
                strTakasa = takasa?.ToString("0.000");
                strZogenHaba = zogenHaba?.ToString("0.000");
                strZogenTakasa = zogenTakasa?.ToString("0.000");
            }

            if (tateguKeijoTypeCd == null)
            {
                // With no shape code the formula is HABA times TAKASA, and the ZOGEN values are
                // not used.
                return strHaba + "*" + strTakasa;
            }
            else if (1 <= tateguKeijoTypeCd && tateguKeijoTypeCd <= 8)
            {
                // For shape codes 1 to 8 the formula is HABA*TAKASA-ZOGEN_HABA*ZOGEN_TAKASA. For
                // example, 1.80*2.00-0.50*0.40 gives 3.6-0.2, which is 3.4.
                return strHaba + "*" + strTakasa + "-" + strZogenHaba + "*" + strZogenTakasa;
            }
            else if (tateguKeijoTypeCd == 9 ||
              tateguKeijoTypeCd == 11)
            {
                // For shape codes 9 and 11 the formula is
                // HABA*(TAKASA-ZOGEN_TAKASA)+ZOGEN_HABA*ZOGEN_TAKASA. For example,
                // 1.80*(2.00-0.40)+0.50*0.40 gives 2.88+0.2, which is 3.08.
                return strHaba + "*(" + strTakasa + "-" + strZogenTakasa + ")+" + strZogenHaba + "*" + strZogenTakasa;
            }
            else if (tateguKeijoTypeCd == 10 ||
              tateguKeijoTypeCd == 12)
            {
                // For shape codes 10 and 12 the formula is
                // (HABA-ZOGEN_HABA)*TAKASA+ZOGEN_HABA*ZOGEN_TAKASA. For example,
                // (1.80-0.50)*2.00+0.50*0.40 gives 2.6+0.2, which is 2.8.
                return "(" + strHaba + "-" + strZogenHaba + ")*" + strTakasa + "+" + strZogenHaba + "*" + strZogenTakasa;
            }
            else if (tateguKeijoTypeCd == 13)
            {
                // Shape code 13 uses only HABA, squared and multiplied by the literal 3.14. For
                // example, 1.00 gives 3.14, and TAKASA and the ZOGEN values are ignored.
                return strHaba + "*" + strHaba + "*3.14";
            }

            // Reached only for shape codes not matched above, returning null.
            return ret;
        }

        #endregion

        #region CalcTateguMawari 躯周り情報の計算

        /// <summary>
        /// 躯周り情報の仕上面積と仕上数の計算
        /// </summary>
        /// <param name="tateguMawariData">単項目チェック後の躯周り情報</param>
        /// <param name="tateguHontai">仕上面積計算リザルトが1つも無し=計算できていない状態となっている躯本体情報</param>
        /// <param name="checkShubetu">0:画面計算、1:チェック</param>

        public static int CalcTateguMawari(IEnumerable<VmTateguMawariMergeInf> tateguMawariArg, UdtTateguHontaiInf tateguHontai, int checkShubetu)
        {
            // SU and GOKEI_SU are cleared on every row, including rows filtered out below.
            // CalcResult is not reset here, so an unreached row keeps its earlier value.
            foreach (VmTateguMawariMergeInf item in tateguMawariArg)
            {
                item.MawariInfo.SU=null;
                item.MawariInfo.GOKEI_SU = null;
            }
            // The filter here uses the two-argument IsNoInputValueMawariMergeInf with true, unlike
            // the one-argument filter in CheckTateguMawari.
            IEnumerable<VmTateguMawariMergeInf> tateguMawari = tateguMawariArg.Where(x => !TateguLandaniaModeler.IsNoInputValueMawariMergeInf(x,true)).ToArray();
            foreach (VmTateguMawariMergeInf item in tateguMawari)
            {
                // IsNullOrEmpty is used, so a whitespace-only formula is not caught here and goes
                // on to tokenising.
                if (String.IsNullOrEmpty(item.MawariInfo.KEISAN_SHIKI))
                {
                    // In CHECK mode an empty formula is reported as its own result so that the
                    // caller can raise C90009 separately from other calculation errors.
                    if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                    {
                        // 計算式がなければエラー
                        return (int)TATEGU_MAWARI_CALC_RESULT.CALC_ERROR_EMPTY_FORMULA;
                    }
                    else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                    {
                        // 計算表示用計算式
                        item.CalcResult = false;
                        // In GAMEN mode an empty formula only marks this row and moves on to the
                        // next row. Every other failure below returns and stops the remaining
                        // rows.
                        continue;
                    }
                }

                // The row's formula text, which is screened for letters against the body row's
                // shape code.
                String tateguMawariMoji = item.MawariInfo.KEISAN_SHIKI;

                // The body row's shape code decides which letters are allowed. null allows W and
                // H, 1 to 12 allow W, H, A and B, and 13 allows only W.
                int? tateguHontaiMoji = tateguHontai.TATEGU_KEIJO_TYPE_CD;

                // 計算式が半角英字かつW・H・A・B以外の時
                // 計算式が半角英字かつWだけの時
                // 計算式が半角英字かつ円形でWだけでない時

                //計算式が英字だったら
                if (CheckCommon.CheckAlphaCharacter(tateguMawariMoji) == 0)
                {
                    // 形状区分がnull
                    if (!tateguHontaiMoji.HasValue)
                    {
                        // 使用不可英字
                        if (!tateguMawariMoji.Where(x => System.Text.RegularExpressions.Regex.IsMatch(x.ToString(), @"[a-zA-Z]")).All(y => y.Equals('W') || y.Equals('H')))
                        {
                            // Each character matching [a-zA-Z] must be uppercase W or H, so
                            // lowercase w is rejected. For example, W*H*2 passes and W*A fails
                            // with EIJI_ERROR_KEIJO_SQUARE.
                            if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                            {
                                // 形状に無い英字が入力されている場合はエラーとする。
                                return (int)TATEGU_MAWARI_CALC_RESULT.EIJI_ERROR_KEIJO_SQUARE;
                            }
                            else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                            {
                                // 計算表示用計算式
                                item.CalcResult = false;
                                return (int)TATEGU_MAWARI_CALC_RESULT.ERROR;
                            }
                        }
                    }
                    // 形状区分が1～12の時
                    else if (1 <= tateguHontaiMoji && tateguHontaiMoji <= 12)
                    {
                        // 使用不可英字
                        if (!tateguMawariMoji.Where(x => System.Text.RegularExpressions.Regex.IsMatch(x.ToString(), @"[a-zA-Z]")).All(y => y.Equals('W') || y.Equals('H') || y.Equals('A') || y.Equals('B')))
                        {
                            // For shape codes 1 to 12, W*H-A*B passes, while a formula using C
                            // returns EIJI_ERROR_KEIJO_UNEVEN in CHECK mode.
                            if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                            {
                                // 形状に無い英字が入力されている場合はエラーとする。
                                return (int)TATEGU_MAWARI_CALC_RESULT.EIJI_ERROR_KEIJO_UNEVEN;
                            }
                            else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                            {
                                // 計算表示用計算式
                                item.CalcResult = false;
                                return (int)TATEGU_MAWARI_CALC_RESULT.ERROR;
                            }
                        }
                    }
                    // 形状区分が13の時
                    else if (tateguHontaiMoji == 13)
                    {
                        // 使用不可英字
                        if (!tateguMawariMoji.Where(x => System.Text.RegularExpressions.Regex.IsMatch(x.ToString(), @"[a-zA-Z]")).All(y => y.Equals('W')))
                        {
                            // For shape code 13 any letter other than W fails. For example, W*H
                            // returns EIJI_ERROR_KEIJO_CIRCLE. Shape codes outside null and 1 to
                            // 13 skip letter screening here.
                            if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                            {
                                // 形状に無い英字が入力されている場合はエラーとする。
                                return (int)TATEGU_MAWARI_CALC_RESULT.EIJI_ERROR_KEIJO_CIRCLE;
                            }
                            else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                            {
                                // 計算表示用計算式
                                item.CalcResult = false;
                                return (int)TATEGU_MAWARI_CALC_RESULT.ERROR;
                            }
                        }
                    }
                }

                // The formula is split into tokens so that the dimension letters can be replaced
                // one token at a time.
                List<string> workShiki = CheckCommon.shikiDisassembly(item.MawariInfo.KEISAN_SHIKI);

                //寸法を置き換え
                workShiki = workShiki.Select(x =>
                {
                    // Only tokens equal to exactly W, H, A or B are replaced. Each is the body
                    // row's dimension divided by 1000 through EffectiveDigit with 2 digits, so
                    // HABA 1800 becomes the text of 1.8 processed that way.
                    if (x == 'W'.ToString())
                    {
                        // A null dimension counts as 0, so a formula using W with no HABA
                        // evaluates with 0. A later division by that token is not caught by
                        // checkFormula, because the token was not a literal 0 before substitution.
                        x = CommonUtility.EffectiveDigit((tateguHontai.HABA ?? 0) / 1000, 2).ToString();
                    }
                    else if (x == ('H').ToString())
                    {
                        // H takes TAKASA, always at two digits whatever the dimension digit
                        // setting used on the body side.
                        x = CommonUtility.EffectiveDigit((tateguHontai.TAKASA ?? 0) / 1000, 2).ToString();
                    }
                    else if (x == 'A'.ToString())
                    {
                        // A takes ZOGEN_HABA.
                        x = CommonUtility.EffectiveDigit((tateguHontai.ZOGEN_HABA ?? 0) / 1000, 2).ToString();
                    }
                    else if (x == 'B'.ToString())
                    {
                        // B takes ZOGEN_TAKASA.
                        x = CommonUtility.EffectiveDigit((tateguHontai.ZOGEN_TAKASA ?? 0) / 1000, 2).ToString();
                    }
                    return x;
                }).ToList();

                //全角入力値チェック
                foreach (var moji in workShiki)
                {
                    // After substitution every token must be an operator, a bracket or a decimal.
                    // Any other leftover, for example a full-width character, returns
                    // EIJI_ERROR_KEIJO_UNEVEN whatever the shape code.
                    if (!OperatorOrBrackets.Any(x => x.Equals(moji)) && !decimal.TryParse(moji, out decimal num))
                    {
                        if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                        {
                            // 計算式に使用禁止文字が入力されている場合は、エラーとする。
                            return (int)TATEGU_MAWARI_CALC_RESULT.EIJI_ERROR_KEIJO_UNEVEN;
                        }
                        else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                        {
                            // 計算表示用計算式
                            item.CalcResult = false;
                            return (int)TATEGU_MAWARI_CALC_RESULT.ERROR;
                        }
                    }
                }


                // ( と )をそれぞれを配列に入れて、数を数える
                int open = workShiki.Count(x => x.Equals("("));
                // As on the body side, only the counts of ( and ) are compared, and the order is
                // left to checkFormula.
                int close = workShiki.Count(x => x.Equals(")"));
                // 数が合わない場合はエラーとする。
                if (open != close)
                {
                    // Unequal bracket counts are reported as CALC_ERROR.
                    if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                    {
                        // 上記以外は計算エラーとする
                        return (int)TATEGU_MAWARI_CALC_RESULT.CALC_ERROR;
                    }
                    else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                    {
                        // 計算表示用計算式
                        item.CalcResult = false;
                        return (int)TATEGU_MAWARI_CALC_RESULT.ERROR;
                    }
                }
                // 計算式が適切かチェック
                if (!checkFormula(workShiki))
                {
                    // The checks run on the substituted tokens, so the leading-zero and
                    // zero-divisor rules see the dimension values, not the letters.
                    if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                    {
                        // 上記以外は計算エラーとする
                        return (int)TATEGU_MAWARI_CALC_RESULT.CALC_ERROR;
                    }
                    else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                    {
                        // 計算表示用計算式
                        item.CalcResult = false;
                        return (int)TATEGU_MAWARI_CALC_RESULT.ERROR;
                    }
                }

                
                // 計算
                string mozi = null;
                // The tokens are joined without separators into the text that is evaluated.
                // checkFormula has already rejected an empty list, so mozi is not null here.
                foreach (var moji in workShiki)
                {
                    mozi += moji;
                }

                // A null result from calculateString is taken as a failed evaluation.
                var openValueCalc = CheckCommon.calculateString(mozi);
                if (openValueCalc is null)
                {
                    if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.CHECK)
                    {
                        //入力された計算式によってエラーならば、計算エラーを返す。
                        return (int)TATEGU_MAWARI_CALC_RESULT.CALC_ERROR;
                    }
                    else if (checkShubetu == (int)TATEGU_CALC_CHECK_TYPE.GAMEN)
                    {
                        // 計算表示用計算式
                        item.CalcResult = false;
                        return (int)TATEGU_MAWARI_CALC_RESULT.ERROR;
                    }
                }
                // The value of the substituted formula, before the TATEGU_BAISU multiplier and the
                // KASHO count are applied.
                var openValue = openValueCalc.ToDecimal();

                // 躯倍数が入力されてたら、値に掛ける。
                if (item.MawariInfo.TATEGU_BAISU != null)
                {
                    // For example, a value of 3.4 with a TATEGU_BAISU of 2 gives an SU of 6.8.
                    item.MawariInfo.SU = openValue * item.MawariInfo.TATEGU_BAISU;
                }
                else
                {
                    // Without TATEGU_BAISU the formula value is used as SU unchanged.
                    item.MawariInfo.SU = openValue;
                }

                // 躯周り情報の仕上面積 （小数点第3位を四捨五入） に 仕上数 （小数点第3位を四捨五入） をかけて、M画面の躯情報の面積に加算する。
                // 仕上数が無い場合は、仕上数 の 初期値は、 M画面 で入力した躯本体の仕上数 }
                // 仕上数が無い場合は、仕上数が未入力したら、M画面の躯情報の仕上面積を計算して、１倍する初期値

                // 仕上数が入っているか
                if (item.MawariInfo.KASHO != null)
                {
                    // The row's own KASHO has priority. For example, an SU of 6.8 with KASHO 3
                    // gives a GOKEI_SU of 20.4.
                    item.MawariInfo.GOKEI_SU = (item.MawariInfo.SU ?? 0) * (decimal)(item.MawariInfo.KASHO ?? 0);
                }
                // 仕上数が入っておらず、躯情報の方に入っているかどうか
                else if (tateguHontai.KASHO != null)
                {
                    // Without its own KASHO, the row takes the body row's KASHO, cast to int
                    // before the multiplication.
                    item.MawariInfo.GOKEI_SU = item.MawariInfo.SU * (int)tateguHontai.KASHO;
                }
                else
                {
                    int kashoWk = 1;
                    // When neither row has KASHO, GOKEI_SU equals SU.
                    item.MawariInfo.GOKEI_SU = item.MawariInfo.SU * kashoWk;
                }

                //区切りを入れて表示に引き渡すと心配なので
                item.MawariInfo.SU = CommonUtility.EffectiveDigit(item.MawariInfo.SU, 2);
                // GOKEI_SU is computed from SU before SU is passed through EffectiveDigit, so both
                // values are reduced to two digits separately.
                item.MawariInfo.GOKEI_SU = CommonUtility.EffectiveDigit(item.MawariInfo.GOKEI_SU, 2);

                // Set only for a fully calculated row. Rows skipped by the empty-formula continue
                // keep false.
                item.CalcResult = true;

            }
            // SUCCESS is also returned in GAMEN mode when rows were skipped for empty formulas, so
            // callers must read CalcResult on each row.
            return (int)TATEGU_MAWARI_CALC_RESULT.SUCCESS;
        }

        public static int CalcTateguMawari(IEnumerable<VmTateguMawariMergeInf> tateguMawari, UdtTateguHontaiInf tateguHontai)
        {
            // The screen overload returns the GAMEN result, which is ERROR, not a specific error
            // code, when any non-empty formula fails.
            return CalcTateguMawari(tateguMawari, tateguHontai, (int)TATEGU_CALC_CHECK_TYPE.GAMEN);
        }
        public static void CalcTateguMawari(VmTateguMawariMergeInf tateguMawari, UdtTateguHontaiInf tateguHontai)
        {
            // A single-row wrapper whose result is discarded.
            CalcTateguMawari(new List<VmTateguMawariMergeInf> { tateguMawari }, tateguHontai);
        }

        #endregion

        #region　CheckTateguSunpo　躯寸法チェック

        /// <summary>
        /// 躯寸法チェック 幅
        /// </summary>
        /// <param name="tateguKeijoTypeCd">躯形状区分</param>
        /// <param name="haba">寸法 幅</param>
        public static int CheckTateguSunpoHaba(int? tateguKeijoTypeCd, decimal? haba)
        {
            // The shape code is not used. Only a null HABA fails, and any value, including 0 or a
            // negative number, passes.
            if (haba == null)
            {
                return (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR;
            }

            return (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS;
        }

        /// <summary>
        /// 躯寸法チェック 高さ
        /// </summary>
        /// <param name="tateguKeijoTypeCd">躯形状区分</param>
        /// <param name="takasa">寸法 高さ</param>
        public static int CheckTateguSunpoTakasa(int? tateguKeijoTypeCd, decimal? takasa)
        {
            if (takasa == null)
            {
                // For a null shape code the condition is already true through the inequality, so a
                // missing TAKASA fails for every shape except 13.
                if (tateguKeijoTypeCd != 13 || tateguKeijoTypeCd == null)
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR;
                }
            }

            if (takasa != null)
            {
                // Shape 13 needs TAKASA empty. Giving it returns KEIJO_ERROR_2, so shape 13 passes
                // only with a null TAKASA.
                if (tateguKeijoTypeCd == 13)
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_2;
                }
            }

            return (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS;
        }

        /// <summary>
        /// 躯寸法チェック 増減 幅
        /// </summary>
        /// <param name="tateguKeijoTypeCd">躯形状区分</param>
        /// <param name="zogenHaba">増減 幅</param>
        public static int CheckTateguSunpoZougenHaba(int? tateguKeijoTypeCd, decimal? zogenHaba)
        {
            if (zogenHaba == null)
            {
                // A lifted comparison with a null shape code is false, so a missing ZOGEN_HABA is
                // accepted when there is no shape code. It is required only for shape codes 1 to
                // 12.
                if ((1 <= tateguKeijoTypeCd && (int)tateguKeijoTypeCd <= 12))
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR;
                }
            }

            if (zogenHaba != null)
            {
                // Shape 13 must not have ZOGEN_HABA.
                if (tateguKeijoTypeCd == 13)
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_2;
                }

                // With no shape code, any ZOGEN_HABA is KEIJO_ERROR_3. The order of the checks
                // means shape 13 is tested first and gives KEIJO_ERROR_2.
                if (tateguKeijoTypeCd == null)
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_3;
                }
            }

            return (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS;
        }

        /// <summary>
        /// 躯寸法チェック 増減 高さ
        /// </summary>
        /// <param name="tateguKeijoTypeCd">躯形状区分</param>
        /// <param name="zogenTakasa">増減 高さ</param>
        public static int CheckTateguSunpoZougenTakasa(int? tateguKeijoTypeCd, decimal? zogenTakasa)
        {
            if (zogenTakasa == null)
            {
                // Follows the same rules as CheckTateguSunpoZougenHaba: ZOGEN_TAKASA is required
                // only for shape codes 1 to 12.
                if ((1 <= tateguKeijoTypeCd && (int)tateguKeijoTypeCd <= 12))
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.INPUT_ERROR;
                }
            }

            if (zogenTakasa != null)
            {
                // Shape 13 must not have ZOGEN_TAKASA.
                if (tateguKeijoTypeCd == 13)
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_2;
                }

                // ZOGEN_TAKASA without a shape code is KEIJO_ERROR_3.
                if (tateguKeijoTypeCd == null)
                {
                    return (int)TATEGU_CO_CHECKER_CHECK_RESULT.KEIJO_ERROR_3;
                }
            }

            return (int)TATEGU_CO_CHECKER_CHECK_RESULT.SUCCESS;
        }


        #endregion

        #region private 必要なエラーキー、形状区分、内外区分等を取得
        /// <summary>
        /// Builds a body-row error under DATA_ID C1, keyed by TATEGU_HONTAI_NO with the row's
        /// current GYO_NO. The ERROE_KASHO_INF fields copy the row's code, NAIGAI_KBN, SHIAGE_KBN
        /// and either BRIMENIX_CD_S or TYPE_CD.
        /// </summary>
        private static UdtProofErrorInf createProofError(VmTateguHontaiMergeInf tateguInfo, string ErrorCode)
        {
            UdtProofErrorInf udtProofError = new UdtProofErrorInf();
            udtProofError.GYO_NO = tateguInfo.HontaiInfo.GYO_NO;
            udtProofError.ERROR_CD = ErrorCode;
            udtProofError.DATA_ID = L010_DATA_ID.C1.ToString();
            udtProofError.TYPE_BETSU_FLG = tateguInfo.HontaiInfo.TYPE_BETSU_FLG;
            udtProofError.ERROR_KEY_1 = tateguInfo.HontaiInfo.TATEGU_HONTAI_NO;
            udtProofError.ERROR_KEY_2 = null;
            udtProofError.ERROR_KEY_3 = null;
            udtProofError.ERROE_KASHO_INF_1 = tateguInfo.HontaiInfo.TATEGU_KIGO_CD;
            udtProofError.ERROE_KASHO_INF_2 = tateguInfo.HontaiInfo.NAIGAI_KBN.ToString();
            udtProofError.ERROE_KASHO_INF_3 = tateguInfo.HontaiInfo.SHIAGE_KBN.ToString();
            // BRIMENIX_CD_S is copied when TYPE_BETSU_FLG is false, otherwise TYPE_CD.
            udtProofError.ERROE_KASHO_INF_4 = tateguInfo.HontaiInfo.TYPE_BETSU_FLG == false ? tateguInfo.HontaiInfo.BRIMENIX_CD_S : tateguInfo.HontaiInfo.TYPE_CD;
            return udtProofError;
        }
        /// <summary>
        /// Builds a surrounding-row error under DATA_ID C9. GYO_NO, TYPE_BETSU_FLG and the keys
        /// TATEGU_HONTAI_NO and TATEGU_MAWARI_EDA_NO come from the surrounding row, while the
        /// ERROE_KASHO_INF fields come from the body row passed in.
        /// </summary>
        private static UdtProofErrorInf createProofError(VmTateguHontaiMergeInf hontaiInfo, VmTateguMawariMergeInf mawariInfo, string ErrorCode)
        {
            UdtProofErrorInf udtProofError = new UdtProofErrorInf();
            udtProofError.GYO_NO = mawariInfo.MawariInfo.GYO_NO;
            udtProofError.ERROR_CD = ErrorCode;
            udtProofError.DATA_ID = L010_DATA_ID.C9.ToString();
            udtProofError.TYPE_BETSU_FLG = mawariInfo.MawariInfo.TYPE_BETSU_FLG;
            udtProofError.ERROR_KEY_1 = mawariInfo.MawariInfo.TATEGU_HONTAI_NO;
            udtProofError.ERROR_KEY_2 = mawariInfo.MawariInfo.TATEGU_MAWARI_EDA_NO;
            udtProofError.ERROR_KEY_3 = null;
            udtProofError.ERROE_KASHO_INF_1 = hontaiInfo.HontaiInfo.TATEGU_KIGO_CD;
            udtProofError.ERROE_KASHO_INF_2 = hontaiInfo.HontaiInfo.NAIGAI_KBN.ToString();
            udtProofError.ERROE_KASHO_INF_3 = hontaiInfo.HontaiInfo.SHIAGE_KBN.ToString();
            // Chooses between BRIMENIX_CD_S and TYPE_CD by the body row's TYPE_BETSU_FLG, not the
            // surrounding row's.
            udtProofError.ERROE_KASHO_INF_4 = hontaiInfo.HontaiInfo.TYPE_BETSU_FLG == false ? hontaiInfo.HontaiInfo.BRIMENIX_CD_S : hontaiInfo.HontaiInfo.TYPE_CD;
            return udtProofError;
        }

        /// <summary>
        /// A key entry with DATA_ID, TYPE_BETSU_FLG and keys but no ERROR_CD or GYO_NO. One is
        /// added for each checked body row before its errors.
        /// </summary>
        private static UdtProofErrorInf createErrorKey(VmTateguHontaiMergeInf tateguInfo)
        {
            UdtProofErrorInf udtProofError = new UdtProofErrorInf();
            udtProofError.DATA_ID = L010_DATA_ID.C1.ToString();
            udtProofError.TYPE_BETSU_FLG = tateguInfo.HontaiInfo.TYPE_BETSU_FLG;
            udtProofError.ERROR_KEY_1 = tateguInfo.HontaiInfo.TATEGU_HONTAI_NO;
            udtProofError.ERROR_KEY_2 = null;
            udtProofError.ERROR_KEY_3 = null;
            return (udtProofError);
        }
        /// <summary>
        /// The key entry for a surrounding row, keyed by TATEGU_HONTAI_NO and TATEGU_MAWARI_EDA_NO
        /// under DATA_ID C9.
        /// </summary>
        private static UdtProofErrorInf createErrorKey(VmTateguHontaiMergeInf hontaiInfo, VmTateguMawariMergeInf mawariInfo)
        {
            UdtProofErrorInf udtProofError = new UdtProofErrorInf();
            udtProofError.DATA_ID = L010_DATA_ID.C9.ToString();
            udtProofError.TYPE_BETSU_FLG = mawariInfo.MawariInfo.TYPE_BETSU_FLG;
            udtProofError.ERROR_KEY_1 = mawariInfo.MawariInfo.TATEGU_HONTAI_NO;
            udtProofError.ERROR_KEY_2 = mawariInfo.MawariInfo.TATEGU_MAWARI_EDA_NO;
            udtProofError.ERROR_KEY_3 = null;
            return udtProofError;
        }

        /// <summary>
        /// Returns true only when every listed MawariInfo and KikakuInfo field is empty. MEMO is
        /// not among them, and strings are tested with IsNullOrEmpty, so a single space counts as
        /// entered.
        /// </summary>
        private static bool isBlankExceptMemo(VmTateguMawariMergeInf merge)
        {
            // 分類
            if (merge.MawariInfo.BUNRUI_KBN != null)
                return false;
            // 科目区分
            if (merge.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU != null)
                return false;
            // 仕上名称
            if (merge.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE != null)
                return false;
            // 仕上名称 上段
            if (!string.IsNullOrEmpty(merge.MawariInfo.SHIAGE_NM_JODAN))
                return false;
            // 仕上名称 下段
            if (!string.IsNullOrEmpty(merge.MawariInfo.SHIAGE_NM_GEDAN))
                return false;
            // 企画名称
            if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != null)
                return false;
            // 企画名称 区分
            if (merge.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != null)
                return false;
            // 企画名称 上段
            if (!string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_JODAN))
                return false;
            // 企画名称 下段
            if (!string.IsNullOrEmpty(merge.KikakuInfo.KIKAKU_NM_GEDAN))
                return false;
            // 単位
            if (!string.IsNullOrEmpty(merge.MawariInfo.TANI_CD))
                return false;
            // 科目区分
            if (merge.MawariInfo.KAMOKU_CD_KBN != null)
                return false;
            // 集計CD区分
            if (merge.MawariInfo.SHUKEI_CD_KBN != null)
                return false;
            // 計算式
            if (!string.IsNullOrEmpty(merge.MawariInfo.KEISAN_SHIKI))
                return false;
            // 躯倍数
            if (merge.MawariInfo.TATEGU_BAISU != null)
                return false;
            // 仕上数
            if (merge.MawariInfo.KASHO != null)
                return false;

            // All fields other than MEMO are empty, which CheckTateguMawari reports as C90011 when
            // MEMO is filled.
            return true;
        }
        #endregion

        #region 計算式から寸法を抜いた状態の計算式チェック

        /// <summary>
        /// 計算式が適切であるかのチェック
        /// </summary>
        /// <param name="workShiki"></param>
        /// <returns></returns>
        private static bool checkFormula(List<string> workShiki)
        {
            // The byte count under Shift_JIS separates one-byte tokens, such as a single ASCII
            // digit or symbol, from the rest. For example, "7" is 1 byte, but "12", "0.5" and any
            // full-width character take the multi-byte branch below.
            Encoding enc = Encoding.GetEncoding("Shift_JIS");

            // An empty token list is invalid, which also covers a formula that split into no
            // tokens.
            if (workShiki.Count == 0 || workShiki.First() == null)
            {
                // 式がない場合は不正
                return false;
            }

            // A first token containing + or - is allowed, so a leading sign such as -1*2 passes.
            // Any other first token for which CheckKigo returns true, or a leading ), is rejected.
            if (!Regex.IsMatch(workShiki.First(), "[+\\-]"))
            {
                if (CheckCommon.CheckKigo(workShiki.First()) || workShiki.First() == ")")
                {
                    //式の先頭が演算子もしくは括弧の場合は不正
                    return false;
                }
            }

            // The formula may not end with a token for which CheckKigo returns true, or with an
            // opening bracket. For example, 2* and (2 both fail.
            if (CheckCommon.CheckKigo(workShiki.Last()) || workShiki.Last() == "(")
            {
                //式の末尾が演算子もしくは括弧の場合は不正
                return false;
            }

            // Each token is checked against its neighbours. A single false ends the check, and
            // true is returned only when no rule fires.
            for (int i = 0; i < workShiki.Count(); i++)
            {
                // 1バイトの場合
                if (enc.GetByteCount(workShiki[i]) == 1)
                {
                    // 数字単体の場合
                    if (CheckCommon.CheckSuchi(workShiki[i]))
                    {
                        // 数字の前が空白でないかのチェック
                        if (i - 1 > 0)
                        {
                            // 数字の前の文字が閉じ括弧（)の場合、不正
                            if (workShiki[i - 1] == ")")
                            {
                                // A one-digit number right after a closing bracket, such as
                                // (1+2)3, is invalid.
                                return false;
                            }
                            else if (workShiki[i - 1] == "/")
                            {
                                // A one-digit divisor is checked for zero, so 5/0 is invalid,
                                // while a divisor that is an expression, such as 5/(1-1), is not
                                // caught here.
                                if (Decimal.TryParse(workShiki[i], out decimal val))
                                {
                                    if (val == 0)
                                    {
                                        //　数字のときのみ、除数0は不正
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // For a digit whose previous token is neither ) nor /, the check
                                // of the following token is skipped.
                                continue;
                            }
                        }

                        // 数字の後が空白でないかのチェック
                        if (i + 1 < workShiki.Count() - 1)
                        {
                            // 「数字(」は不正な式
                            if (workShiki[i + 1] == "(")
                            { return false; }
                        }
                    }
                    // 演算子か括弧単体の場合
                    else if (CheckCommon.CheckKigo(workShiki[i]))
                    {
                        // 演算子の前が空白でないかのチェック
                        if (i - 1 > 0)
                        {
                            // 演算子の前の文字が演算子もしくは開き括弧(の場合、不正
                            if (CheckCommon.CheckKigo(workShiki[i - 1]))
                            {
                                // Two operators in a row, such as 2*+3, fail when CheckKigo
                                // accepts the previous token.
                                return false;
                            }
                            else if (workShiki[i - 1] == "(")
                            {
                                // An operator right after an opening bracket, such as (*2, is
                                // invalid.
                                return false;
                            }
                        }
                        else if (i + 1 < workShiki.Count() - 1)
                        {
                            // 演算子の後が演算子もしくは閉じ括弧)の場合、不正
                            if (CheckCommon.CheckKigo(workShiki[i + 1]))
                            {
                                // The check of the following token runs only when the
                                // previous-token branch above was not taken. For example, it
                                // rejects an operator followed by another operator.
                                return false;
                            }
                            else if (workShiki[i + 1] == ")")
                            {
                                // An operator followed by a closing bracket, such as (1+), is
                                // invalid here.
                                return false;
                            }

                            //  除数に0を入れる
                            if (workShiki[i] == "/")
                            {
                                // After a division sign, a following token that parses to 0, such
                                // as 0 or 0.0, makes the formula invalid.
                                if (Decimal.TryParse(workShiki[i + 1], out decimal val))
                                {
                                    if (val == 0)
                                    {
                                        //　数字のときのみ、除数0は不正
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    // 開き括弧(単体の場合
                    else if (workShiki[i] == '('.ToString())
                    {
                        // 前が空白でないかのチェック
                        if (i - 1 > 0)
                        {
                            // 開き括弧の前の文字が閉じ括弧)の場合、不正
                            if (workShiki[i - 1] == ")")
                            {
                                // Two bracket groups side by side, such as (1)(2), are invalid
                                // because there is no operator between them.
                                return false;
                            }
                        }
                        // 後が空白でないかのチェック
                        else if (i + 1 < workShiki.Count() - 1)
                        {
                            // 開き括弧の後が演算子もしくは閉じ括弧)の場合、不正
                            if (CheckCommon.CheckKigo(workShiki[i + 1]))
                            {
                                // An opening bracket followed by a token for which CheckKigo
                                // returns true is invalid.
                                return false;
                            }
                            else if (workShiki[i + 1] == ")")
                            {
                                // Empty brackets () are invalid.
                                return false;
                            }
                        }
                    }
                    // 閉じ括弧)単体の場合
                    else if (workShiki[i] == ")")
                    {
                        // 前が空白でないかのチェック
                        if (i - 1 > 0)
                        {
                            // 閉じ括弧の前の文字が演算子もしくは開き括弧(の場合、不正
                            if (CheckCommon.CheckKigo(workShiki[i - 1]))
                            {
                                // A closing bracket right after an operator, such as (1+), is
                                // invalid.
                                return false;
                            }
                            else if (workShiki[i - 1] == "(")
                            {
                                // An opening bracket followed directly by a closing bracket is
                                // invalid here as well.
                                return false;
                            }
                        }
                        // 後が空白でないかのチェック
                        else if (i + 1 < workShiki.Count() - 1)
                        {
                            // 閉じ括弧の後の文字が演算子の場合、不正
                            if (CheckCommon.CheckKigo(workShiki[i + 1]))
                            {
                                // A closing bracket followed by a token for which CheckKigo
                                // returns true is invalid in this branch.
                                return false;
                            }
                        }
                    }
                    // 上記以外
                    else
                    {
                        // Any other one-byte token, for example a single letter or a space, makes
                        // the formula invalid.
                        return false;
                    }
                }
                else
                {
                    if (workShiki[i] != null)
                    {
                        // Multi-byte tokens with a leading zero not followed by a decimal point
                        // are invalid. For example, 012 fails, while 0.5 and 10 pass.
                        if (workShiki[i].Length > 1 && workShiki[i].Substring(0, 1) == "0" && workShiki[i].Substring(1, 1) != ".")
                        {
                            return false;
                        }
                    }

                    if (i - 1 > 0)
                    {
                        // 数値の前の文字が閉じ括弧）の場合、不正
                        if (workShiki[i - 1] == ")")
                        {
                            // A multi-digit number right after a closing bracket, such as (1+2)12,
                            // is invalid.
                            return false;
                        }
                        else if (workShiki[i - 1] == "/")
                        {
                            // A multi-character divisor that parses to zero, such as 0.00 after /,
                            // is invalid.
                            if (Decimal.TryParse(workShiki[i], out decimal val))
                            {
                                if (val == 0)
                                {
                                    //　数字のときのみ、除数0は不正
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            // None of the position rules fired, so the formula is treated as valid.
            return true;

        }
        #endregion

        #region 躯記号チェック

        /// <summary>
        /// 躯記号のチェック
        /// </summary>
        /// <param name="meiSaiData"></param>
        /// <returns></returns>
        public static List<VmTateguHontaiMergeInf> CheckTateguKigoChofuku(IEnumerable<VmTateguHontaiMergeInf> tateguHontai, UdtMstComOptionInf mstComOption)
        {
            // 返し値
            List<VmTateguHontaiMergeInf> errors = new List<VmTateguHontaiMergeInf>();

            // オプションマスタ情報を元に
            Func<VmTateguHontaiMergeInf, int?> queryShiageKubun = item =>
            {
                // 外部
                if (item.HontaiInfo.NAIGAI_KBN == 1)
                {
                    //　（外部）仕上集計区分の設定により分類に対して、
                    if (mstComOption.COM_GAIBU_SHIAGE_SHUKEI_KBN != 2)
                    {
                        //　（外部）仕上集計区分が０．仕上ありの場合は
                        //　分類内の仕上込みフラグが仕上ありのものについては（外部）仕上区分を参照

                        return item.HontaiInfo.SHIAGE_KBN ?? mstComOption.COM_SHIAGE_DEF_GAIBU;
                    }
                    // For an NAIGAI_KBN of 1, a COM_GAIBU_SHIAGE_SHUKEI_KBN of 2 gives a null key.
                    // SHIAGE_KBN is then ignored when grouping these rows, and rows differing only
                    // in SHIAGE_KBN count as duplicates.
                    return default(int?);
                }
                else
                {

                    // （内部）仕上集計区分の設定により必要項目に対して
                    if (mstComOption.COM_NAIBU_SHIAGE_SHUKEI_KBN != 2)
                    {
                        //　（内部）仕上集計区分が 0．仕上ありの場合は
                        //　分類内の仕上込みフラグが仕上ありのものについては（内部）仕上区分を参照
                        return item.HontaiInfo.SHIAGE_KBN ?? mstComOption.COM_SHIAGE_DEF_NAIBU;
                    }
                    // Every NAIGAI_KBN other than 1 uses the NAIBU options. A missing SHIAGE_KBN
                    // falls back to COM_SHIAGE_DEF_NAIBU unless the NAIBU total setting is 2.
                    return default(int?);
                }
            };

            // （外部）の場合、躯記号　　「（１）内外区分」、「（３）仕上区分」のマスタ定義純
            // （内部）の場合、躯記号	　「（２）内外区分」、「（３）仕上区分」のマスタ定義順

            var errorQuery1 = tateguHontai
                .GroupBy(x => new { ShiageKubun = queryShiageKubun(x), x.HontaiInfo.NAIGAI_KBN, x.HontaiInfo.TATEGU_KIGO_CD }) // 上記条件で集計を行い
                .Where(count => count.Count() > 1); // エラーデータを集計するデータ群
            // Rows sharing a SHIAGE key, NAIGAI_KBN and TATEGU_KIGO_CD are flagged as a whole
            // group only when TYPE_BETSU_FLG differs inside the group. For example, two rows with
            // the same code, one split by type and one not, are both flagged.
            foreach (var items in errorQuery1)
            {
                // 個数を取得
                bool existsWithType = items.GroupBy(x => x.HontaiInfo.TYPE_BETSU_FLG).Count() > 1;

                // 出現回数が２以上の場合は べつの info を一緒にしている可能性がある
                // さらに絞り込んでエラーを出力する
                if (existsWithType)
                {
                    // 同じ内外区分、 同じ躯記号、仕上区分で同じ Typeが違うため、エラーリストにいれる
                    errors.AddRange(items);
                }
            }

            // 型分割の場合

            // 「型分割:有の場合のor複数件存在するデータ」
            var errorQuery2 = tateguHontai
                .Where(y => y.HontaiInfo.TYPE_BETSU_FLG == true)
                .GroupBy(x => new { ShiageKubun = queryShiageKubun(x), x.HontaiInfo.NAIGAI_KBN, x.HontaiInfo.TATEGU_KIGO_CD, x.HontaiInfo.TYPE_CD })
                .Where(count => count.Count() > 1);
            // Among rows whose TYPE_BETSU_FLG is true, the rows that also share TYPE_CD are
            // flagged. A row can also appear in the first query's results.
            errors.AddRange(errorQuery2.SelectMany(element => element.Select(hontai => hontai))); // ２以上件数のデータが存在するaのVOを保持する






            // 「型分割:無の場合」

            // 「型分割:無の場合のor複数件存在するデータ」
            var errorQuery3 = tateguHontai
                .Where(y => y.HontaiInfo.TYPE_BETSU_FLG == false)
                .GroupBy(x => new { ShiageKubun = queryShiageKubun(x), x.HontaiInfo.NAIGAI_KBN, x.HontaiInfo.TATEGU_KIGO_CD, x.HontaiInfo.BRIMENIX_CD_S })
                .Where(count => count.Count() > 1);
            // Among rows whose TYPE_BETSU_FLG is false, the rows that share BRIMENIX_CD_S instead
            // of TYPE_CD are flagged.
            errors.AddRange(errorQuery3.SelectMany(element => element.Select(hontai => hontai))); // ２以上件数のデータが存在するaのVOを保持する


            // Distinct removes rows added by more than one query, using VmTateguHontaiMergeInf's
            // equality, so each row gets C10003 at most once in CheckTateguHontai.
            return errors.Distinct().ToList();
        }
        #endregion
    }
}
