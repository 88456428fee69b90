/*
 * Builds rows for the shared output list uchiwakeMeisaiList for the standard-text export.
 * appendChildMeisaiRecord expands a parent detail row into child rows taken from
 * kamokubetsuShukeiOriginal, matched through the finishing entries in shiageList. It then hands
 * each child's matching rows to appendChildMeisaiKikaku, which writes their names, packed upward
 * two per record when KikakuUeTsume is set. The naigai, shiage-kbn and daibui helpers compare the
 * current group code with a previous value held by the caller. When the group changes they emit
 * blank rows and bracketed heading rows; ref flags and isTop stop a blank row from being written
 * between stacked headings. Each row built here gets its keys from prepKey followed by
 * setMeisaiKey on the shared key1/key2 arrays, so rows appear in the list in call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// データ出力（コンパス定型テキスト）機能
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        #region 個別メソッド
        /// <summary>
        /// 明細行の作成およびキーの設定
        /// </summary>
        /// <param name="meisai"></param>
        /// <param name="kamokuShukei"></param>
        /// <param name="shori"></param>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="outKflg"></param>
        /// <returns></returns>
        private bool appendChildMeisaiRecord(UdtUchiwakeMeisai meisai, UdtKamokuBetsuShukeiInf kamokuShukei, SHORI_SHUBETSU shori, int[] key1, int[] key2, ref bool outKflg)
        {
            // These hold the current child row's codes and are passed on to
            // appendChildMeisaiKikaku; the initial zeros are never read.
            int? shumoku = 0;
            int? kamoku = 0;
            int? shukei = 0;

            //企画項目のみが対象
            if (kamokuShukei.SHIAGE_LIST_EDA_NO != 1 || kamokuShukei.SHIAGE_LIST_EDA_NO == null)
            {
                // Rows whose SHIAGE_LIST_EDA_NO is not 1, including null, add nothing and leave
                // outKflg unchanged.
                return true;
            }

            //加工リストの件数分ループしてキーの作成およびレコードを書き込み
            foreach (var shiageObj in shiageList.Where(a => a.EDA_NO == 1))
            {
                // 下部企画項目のリストを作成
                var kikakuGyoListShitaAll = kamokubetsuShukeiOriginal.Where(a => shiageObj.SHIAGE_ID == 0
                                              || (a.SHIAGE_KBN == shiageObj.SHIAGE_KBN &&
                                                  a.TEKIYO_KBN == shiageObj.TEKIYO_KBN &&
                                                  a.TEKIYO_CD == shiageObj.TEKIYO_CD));

                // 下部企画項目がある場合のみ
                if (kikakuGyoListShitaAll.Any())
                {
                    //上部企画項目のレコードを書き込み
                    meisai.SHITA_KAISO = key1[0] + 1;
                    // kikakuGyoListShitaAll is a deferred query, so Any and the loop below each
                    // re-run it; a finishing entry with SHIAGE_ID 0 matches every row. The parent
                    // is marked "B", one level below key1[0]: for example, key1[0] = 2 gives
                    // SHITA_KAISO 3.
                    meisai.SHITA_DATA_SHUBETSU = "B";
                    // The caller's meisai instance itself is added; if several finishing entries
                    // match, the same instance is added again with the same level.
                    uchiwakeMeisaiList.Add(meisai);
                    // key1[0] is raised for the children and lowered after their loop, so each
                    // finishing entry leaves key1[0] as it found it.
                    debugOut(meisai);

                    //書き込みキーインクリメント
                    key1[0]++;

                    // 下部企画項目のリストを作成
                    foreach (var gyoShitaKikakuShiagekbn in kikakuGyoListShitaAll.Where(a => a.EDI_ROW_POS_KBN == 0).OrderBy(a => a.EDI_ROW_POS))
                    {
                        //科目別集計項目取得とキーの取得
                        shumoku = gyoShitaKikakuShiagekbn.SHUMOKU_CD_KBN;
                        // Only rows with EDI_ROW_POS_KBN 0 become children, taken in EDI_ROW_POS
                        // order.
                        kamoku = gyoShitaKikakuShiagekbn.KAMOKU_CD_KBN;
                        shukei = gyoShitaKikakuShiagekbn.SHUKEI_CD_KBN;
                        // A null DAI_BUI_NM becomes an empty string before trimming.
                        var daiBuiNm = (gyoShitaKikakuShiagekbn.DAI_BUI_NM ?? string.Empty).Trim();

                        //明細レコードの書き込み
                        prepKey(key1, key2);

                        //出力用明細オブジェクトにキーセット
                        var childMeisai = setMeisaiKey(key1, key2);

                        // 下部企画項目を作る
                        appendMeisaiRecord(childMeisai, gyoShitaKikakuShiagekbn,
                            SHORI_SHUBETSU.KETSUGO_KO_MEISAI, shumoku, kamoku, shukei,
                            gyoShitaKikakuShiagekbn.NAIGAI_KBN, daiBuiNm, false, ref outKflg);

                        // The child is added after appendMeisaiRecord has filled it as
                        // KETSUGO_KO_MEISAI with the last flag false.
                        uchiwakeMeisaiList.Add(childMeisai);
                        debugOut(childMeisai);

                        //下部企画項目のリストを取得
                        var kikakuGyoList = new List<UdtKamokuBetsuShukeiInf>();
                        // The child's own finishing keys select the rows whose names go beneath
                        // it, ordered by EDI_ROW_POS; EDI_ROW_POS_KBN is not filtered here, and
                        // SHIAGE_ID 0 selects every row.
                        kikakuGyoList.AddRange(kamokubetsuShukeiOriginal.Where(a => gyoShitaKikakuShiagekbn.SHIAGE_ID == 0 || (a.SHIAGE_KBN == gyoShitaKikakuShiagekbn.SHIAGE_KBN && a.TEKIYO_KBN == gyoShitaKikakuShiagekbn.TEKIYO_KBN && a.TEKIYO_CD == gyoShitaKikakuShiagekbn.TEKIYO_CD)).OrderBy(a => a.EDI_ROW_POS));


                        // This is only a second name for the same list.
                        var naigaiNullChecked = kikakuGyoList;

                        //下部企画項目が存在する場合
                        if (naigaiNullChecked.Any())
                        {
                            //下部企画項目を作成
                            appendChildMeisaiKikaku(naigaiNullChecked.First(), key1, key2, shumoku, kamoku, shukei, ref outKflg, naigaiNullChecked);
                        }

                    }
                    //書き込みキーデクリメント
                    key1[0]--;
                }

                // outKflg becomes true for every finishing entry with EDA_NO 1, whether or not any
                // rows matched it.
                outKflg = true;
            }
            // The result is true on every path.
            return true;
        }


        /// <summary>
        /// 下部企画項目を作成
        /// </summary>
        /// <param name="kamokuShukei"></param>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        /// <param name="outKflg"></param>
        /// <param name="kikakuGyoList"></param>
        /// <returns></returns>
        private bool appendChildMeisaiKikaku(UdtKamokuBetsuShukeiInf kamokuShukei, int[] key1, int[] key2, int? shumoku, int? kamoku, int? shukei, ref bool outKflg, IEnumerable<UdtKamokuBetsuShukeiInf> kikakuGyoList)
        {

            UdtUchiwakeMeisai meisai;
            // The first row's DAI_BUI_NM is used for every record written below.
            var daiBuiNm = kamokuShukei.DAI_BUI_NM == null ? string.Empty : kamokuShukei.DAI_BUI_NM.Trim();
            // 企画項目を 32 文字区切り単位で分割後のオブジェクトを作成
            var appendKikakuUeDown = new Func<string, UdtKamokuBetsuShukeiInf, IList<UdtKamokuBetsuShukeiInf>, UdtKamokuBetsuShukeiInf>((str, obj, objList) =>
            {
                // Fills the upper name slot first, then the lower one, skipping empty strings.
                // isKikakuUeSetting and isKikakuShitaSetting are class fields that carry this
                // state across calls.
                if (!string.IsNullOrEmpty(str))
                {
                    if (!isKikakuUeSetting)
                    {
                        // Names are padded to MEISHO_HALF_BYTES with CompassUtility.PadRight.
                        obj.KIKAKU_NM_JODAN = K_FN_CLIENT.Utility.CompassUtility.PadRight(str, MEISHO_HALF_BYTES);
                        isKikakuUeSetting = true;
                    }
                    else if (!isKikakuShitaSetting)
                    {
                        obj.KIKAKU_NM_GEDAN = K_FN_CLIENT.Utility.CompassUtility.PadRight(str, MEISHO_HALF_BYTES);
                        isKikakuShitaSetting = true;
                    }
                }
                if (isKikakuUeSetting && isKikakuShitaSetting)
                {
                    // Once both slots are filled, the object goes into objList and a fresh object
                    // is returned for the next names.
                    objList.Add(obj);
                    obj = new UdtKamokuBetsuShukeiInf();
                    isKikakuUeSetting = isKikakuShitaSetting = false;
                }
                return obj;
            });
            // Both flags must start false for each call, because the lambda only reads them as
            // they stand.
            isKikakuUeSetting = false;
            isKikakuShitaSetting = false;

            IList<UdtKamokuBetsuShukeiInf> kikakuNmListData;

            // When KikakuUeTsume is true, empty names are squeezed out so that the remaining names
            // fill slots upward; otherwise each row keeps its own pair.
            if (vmCompassExport.KikakuUeTsume == true)
            {
                kikakuNmListData = new List<UdtKamokuBetsuShukeiInf>();
                string nmTmp = null;
                var outObj = new UdtKamokuBetsuShukeiInf();

                // 32 文字区切りにして、項目を上に詰めて名称を分割
                foreach (var item in kikakuGyoList)
                {
                    // trimEnd turns null into an empty string, so null names and whitespace-only
                    // names are both skipped by the lambda.
                    nmTmp = trimEnd(item.KIKAKU_NM_JODAN);
                    outObj = appendKikakuUeDown(nmTmp, outObj, kikakuNmListData);

                    nmTmp = trimEnd(item.KIKAKU_NM_GEDAN);
                    outObj = appendKikakuUeDown(nmTmp, outObj, kikakuNmListData);
                }
                // Adds a last, half-filled object. Example: the pairs ("A","") and ("B","C") give
                // ("A","B"), then C in the upper slot with the lower slot never set.
                if (isKikakuUeSetting || isKikakuShitaSetting)
                {
                    kikakuNmListData.Add(outObj);
                }
            }
            else
            {
                // 32 文字区切りにはせず、そのまま名称を出力
                kikakuNmListData = kikakuGyoList.ToList();
            }


            // Becomes true at the first record written only in KikakuUeTsume mode, then stays
            // true.
            var isKikakuFUKUSU = false;
            foreach (var item in kikakuNmListData)
            {
                // The names are written onto the first row object so appendMeisaiRecord reads
                // them; that object is changed in place and ends up holding the last pair.
                kamokuShukei.KIKAKU_NM_JODAN = item.KIKAKU_NM_JODAN;
                kamokuShukei.KIKAKU_NM_GEDAN = item.KIKAKU_NM_GEDAN;

                //重複チェック
                prepKey(key1, key2);
                // After prepKey, the record is written only if no existing record has KAISO_CD1
                // equal to key1[0] and D1 to D8_KAISO1 equal to key1[1..8]; otherwise this name
                // pair is skipped. Each check scans the whole list.
                if (uchiwakeMeisaiList.Where(a => a.KAISO_CD1 == key1[0] &&
                                             a.D1_KAISO1 == key1[1] &&
                                             a.D2_KAISO1 == key1[2] &&
                                             a.D3_KAISO1 == key1[3] &&
                                             a.D4_KAISO1 == key1[4] &&
                                             a.D5_KAISO1 == key1[5] &&
                                             a.D6_KAISO1 == key1[6] &&
                                             a.D7_KAISO1 == key1[7] &&
                                             a.D8_KAISO1 == key1[8]).Any() == false)
                {
                    //下部企画レコードを書き込む
                    meisai = setMeisaiKey(key1, key2);

                    if (vmCompassExport.KikakuUeTsume == true)
                    {
                        isKikakuFUKUSU = true;
                    }

                    // The record is a KIKAKU_FUKUSU row, using the child's codes and the first
                    // row's NAIGAI_KBN.
                    appendMeisaiRecord(meisai, kamokuShukei, SHORI_SHUBETSU.KIKAKU_FUKUSU,
                            shumoku, kamoku, shukei, kamokuShukei.NAIGAI_KBN, daiBuiNm,
                            isKikakuFUKUSU, ref outKflg);

                    uchiwakeMeisaiList.Add(meisai);
                    debugOut(meisai);
                }
            }
            return true;
        }

        /// <summary>
        /// strの後にある空白と改行コードを取り除きます
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string trimEnd(string str)
        {
            // A null input gives an empty string.
            string ret = string.Empty;
            if (str != null)
            {
                // TrimEnd with no arguments removes all trailing Unicode white space, including
                // line breaks and full-width spaces.
                ret = str.TrimEnd();
            }
            return ret;
        }

        /// <summary>
        /// strの前後にある空白と改行コードを取り除きます
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string trim(string str)
        {
            string ret = string.Empty;
            if (str != null)
            {
                // Same as trimEnd, but white space is removed from both ends.
                ret = str.Trim();
            }
            return ret;
        }
        /// <summary>
        /// 内外計の行出力
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        /// <param name="naigai"></param>
        /// <returns></returns>
        private bool appendNaigaiKei(int[] key1, int[] key2, int? shumoku, int? kamoku, int? shukei, int? naigai)
        {
            // A null or 0 naigai writes nothing and returns false; true means a total row was
            // added.
            if ((naigai ?? 0) == 0)
            {
                return false;
            }

            //加工リストの入力キーを取得
            prepKey(key1, key2);

            //出力用明細オブジェクトにキーセット
            UdtUchiwakeMeisai meisai = setMeisaiKey(key1, key2);

            //セット制御属性
            meisai.DATA_SHUBETSU = "M";
            // Total rows carry attribute "S"; blank rows use "M" and comment rows use "C", all
            // with DATA_SHUBETSU "M".
            meisai.RECORD_ZOKUSEI = "S";

            meisai.MEISAI_TYPE = 1;

            meisai.SHUMOKU_CD_KBN = shumoku;
            // kamoku is formatted by Space2Zero with width 3, as in the blank and comment rows.
            meisai.KAMOKU_CD = CompassUtility.Space2Zero(kamoku, 3);
            meisai.SHUKEI_CD_KBN = shukei;

            //直接入力に値を作らないと、メモリに値をセットできないので、空白をセットする
            meisai.BUI_CD = string.Empty;
            meisai.SHIAGE_NM_CD_KBN = 0;
            meisai.TEKIYO_CD_KBN = 0;
            // convertNaigaiKbn gives the code string; blank rows use the literal "0" instead.
            meisai.NAIGAI_KBN = convertNaigaiKbn(naigai);

            meisai.MEISHO_SHITA = naigaiNmList.Where((a) => a.NAIGAI_KBN == naigai).FirstOrDefault().NAIGAI_NM + "　計";

            //明細レコードを書き込み
            uchiwakeMeisaiList.Add(meisai);
            debugOut(meisai);

            return true;
        }

        /// <summary>
        /// 内訳・部位別
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="beforeNaigai"></param>
        /// <param name="naigai"></param>
        /// <param name="isTop"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        /// <param name="naigaiOutFlag"></param>
        /// <returns></returns>
        private bool appendNaibuGaibu(int[] key1, int[] key2, ref int beforeNaigai, int? naigai, ref bool isTop, int? shumoku, int? kamoku, int? shukei, ref bool naigaiOutFlag)
        {
            // A zero in key1[13] disables naigai headings entirely, and beforeNaigai is not
            // updated.
            if (key1[13] == 0)
            {
                return true;
            }

            if (isTop)
            {
                // Resetting to 0 makes the first non-zero naigai count as a change.
                beforeNaigai = 0;
            }
            // A null naigai always counts as a change and is remembered as 0.
            if (beforeNaigai != naigai || naigai == null)
            {
                beforeNaigai = naigai ?? 0;

                // Only patterns 1 and 4 get headings. beforeNaigai is already updated, so a
                // skipped change is not retried.
                if (kamokuShukeiPattern != 1 && kamokuShukeiPattern != 4)
                {
                    return true;
                }
                if (vmCompassExport.DataOutputType == 3)
                {
                    return true;
                }
                // naigai != 0 is also true for null.
                if (naigai != 0 || naigai == null)
                {
                    // No blank row is written before the first heading, nor when naigai is -1,
                    // since beforeNaigai was just set to naigai.
                    if (isTop || beforeNaigai == -1)
                    {
                        isTop = false;
                    }
                    else
                    {
                        appendBlankLine(key1, key2, shumoku, kamoku, shukei);
                    }
                    // Naigai 3 still gets the blank row but no heading, and naigaiOutFlag stays
                    // unchanged.
                    if (naigai != 3 || naigai == null)
                    {
                        naigaiOutFlag = true;
                        // Only the first MEISHO_HALF_BYTES chunk of the name is used; the brackets
                        // are added after it, and flag false stops the comment from being split
                        // again.
                        string naigaiNm = CompassUtility.SplitString(naigaiNmList.Where(a => a.NAIGAI_KBN == naigai).FirstOrDefault().NAIGAI_NM, MEISHO_HALF_BYTES).First();
                        string comment = vmCompassExport.NaiGaiKbnKakko1 + naigaiNm + vmCompassExport.NaiGaiKbnKakko2;
                        appendCommentLine(key1, key2, shumoku, kamoku, shukei, naigai, comment, false);
                    }

                }

            }
            return true;
        }


        /// <summary>
        /// 仕上げ区分
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="beforeShiageKbn"></param>
        /// <param name="shiageKbn"></param>
        /// <param name="isTop"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        /// <param name="naigai"></param>
        /// <param name="naigaiOutFlag"></param>
        /// <param name="shiageOutFlag"></param>
        /// <returns></returns>
        private bool appendShiageKbn(int[] key1, int[] key2, ref int beforeShiageKbn, int? shiageKbn, ref bool isTop, int? shumoku, int? kamoku, int? shukei, int? naigai, bool naigaiOutFlag, ref bool shiageOutFlag)
        {
            // Null becomes 0, so the null tests below never match and .Value always has a value.
            shiageKbn = shiageKbn ?? 0;
            if (isTop)
            {
                beforeShiageKbn = 0;
            }
            if (beforeShiageKbn != shiageKbn || shiageKbn == null)
            {
                beforeShiageKbn = shiageKbn.Value;

                // This check comes after beforeShiageKbn is updated, so the change is consumed
                // even when no heading is written.
                if (key1[14] == 0)
                {
                    return true;
                }

                // Only pattern 1 gets finishing-category headings.
                if (kamokuShukeiPattern != 1)
                {
                    return true;
                }

                if (shiageKbn != 0 || shiageKbn == null)
                {
                    // No blank row is written when a naigai heading was just written, so the two
                    // headings stack without a gap.
                    if (isTop)
                    {
                        isTop = false;
                    }
                    else if (naigaiOutFlag == false)
                    {
                        appendBlankLine(key1, key2, shumoku, kamoku, shukei);
                    }
                    shiageOutFlag = true;
                    string shiageKbnNm = CompassUtility.SplitString(shiageKbnNmList.Where(a => a.SHIAGE_KBN == shiageKbn).FirstOrDefault().SHIAGE_KBN_NM, MEISHO_HALF_BYTES).First();
                    string comment = vmCompassExport.ShiageKbnKakko1 + shiageKbnNm + vmCompassExport.ShiageKbnKakko2;
                    // Flag true splits the comment over MEISHO_SHITA and TEKIYO_SHITA.
                    appendCommentLine(key1, key2, shumoku, kamoku, shukei, naigai, comment, true);
                }
            }
            return true;
        }


        /// <summary>
        /// 大分類 直接入力
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="beforeDaibui"></param>
        /// <param name="daibuiCd"></param>
        /// <param name="daibuiNm"></param>
        /// <param name="isTop"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        /// <param name="naigai"></param>
        /// <param name="naigaiShiageOutFlag"></param>
        /// <param name="daibuiOutFlag"></param>
        /// <returns></returns>
        private bool appendDaibuiLine(int[] key1, int[] key2, ref string beforeDaibui, string daibuiCd, string daibuiNm, ref bool isTop, int? shumoku, int? kamoku, int? shukei, int? naigai, bool naigaiShiageOutFlag, ref bool daibuiOutFlag)
        {
            // The flag is reset on each call, so it reports only whether this call wrote a
            // heading.
            daibuiOutFlag = false;
            if (isTop)
            {
                beforeDaibui = KEY_NASHI;
            }
            if (beforeDaibui != daibuiCd)
            {
                beforeDaibui = daibuiCd;

                // KEY_NASHI is remembered as the previous value but never gets a heading.
                if (daibuiCd != KEY_NASHI)
                {
                    if (isTop)
                    {
                        isTop = false;
                    }
                    else if (naigaiShiageOutFlag == false)
                    {
                        // A naigai or finishing heading written just before suppresses the blank
                        // row.
                        appendBlankLine(key1, key2, shumoku, kamoku, shukei);
                    }
                    daibuiOutFlag = true;
                    // The name is wrapped in full-width angle brackets and split by length.
                    appendCommentLine(key1, key2, shumoku, kamoku, shukei, naigai, "＜" + daibuiNm + "＞", true);
                }
            }
            return true;
        }

        /// <summary>
        /// 空行出力
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        private void appendBlankLine(int[] key1, int[] key2, int? shumoku, int? kamoku, int? shukei)
        {
            //加工リストの入力キーを取得
            prepKey(key1, key2);

            //出力用明細オブジェクトにキーセット
            UdtUchiwakeMeisai meisai = setMeisaiKey(key1, key2);

            //セット制御属性
            meisai.DATA_SHUBETSU = "M";
            // Blank rows carry attribute "M" and have no name text set.
            meisai.RECORD_ZOKUSEI = "M";

            meisai.MEISAI_TYPE = 1;

            meisai.SHUMOKU_CD_KBN = shumoku;
            meisai.KAMOKU_CD = CompassUtility.Space2Zero(kamoku, 3);
            meisai.SHUKEI_CD_KBN = shukei;

            //直接入力に値を作らないと、メモリに値をセットできないので、空白をセットする
            meisai.BUI_CD = string.Empty;
            meisai.SHIAGE_NM_CD_KBN = 0;
            meisai.TEKIYO_CD_KBN = 0;
            // The literal "0" is used here, not convertNaigaiKbn.
            meisai.NAIGAI_KBN = "0";

            //明細レコードを書き込み
            uchiwakeMeisaiList.Add(meisai);
            debugOut(meisai);
        }

        /// <summary>
        /// コメント行出力
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <param name="shumoku"></param>
        /// <param name="kamoku"></param>
        /// <param name="shukei"></param>
        /// <param name="naigai"></param>
        /// <param name="comment"></param>
        /// <param name="flag"></param>
        private void appendCommentLine(int[] key1, int[] key2, int? shumoku, int? kamoku, int? shukei, int? naigai, string comment, bool flag)
        {
            //加工リストの入力キーを取得
            prepKey(key1, key2);

            //出力用明細オブジェクトにキーセット
            UdtUchiwakeMeisai meisai = setMeisaiKey(key1, key2);

            //セット制御属性
            meisai.DATA_SHUBETSU = "M";
            // Comment rows carry attribute "C".
            meisai.RECORD_ZOKUSEI = "C";

            meisai.MEISAI_TYPE = 1;

            meisai.SHUMOKU_CD_KBN = shumoku;
            meisai.KAMOKU_CD = CompassUtility.Space2Zero(kamoku, 3);
            meisai.SHUKEI_CD_KBN = shukei;

            //直接入力に値を作らないと、メモリに値をセットできないので、空白をセットする
            meisai.BUI_CD = string.Empty;
            meisai.SHIAGE_NM_CD_KBN = 0;
            meisai.TEKIYO_CD_KBN = 0;
            meisai.NAIGAI_KBN = convertNaigaiKbn(naigai);

            if (flag)
            {
                // The first chunk goes to MEISHO_SHITA and the second to TEKIYO_SHITA; any further
                // chunks are dropped, and at least one chunk is read.
                IList<string> parts = CompassUtility.SplitString(comment, MEISHO_HALF_BYTES);
                meisai.MEISHO_SHITA = parts[0];
                meisai.TEKIYO_SHITA = parts.Count > 1 ? parts[1] : string.Empty;
            }
            else
            {
                // The whole string goes to MEISHO_SHITA with no length split.
                meisai.MEISHO_SHITA = comment;
            }

            //明細レコードを書き込み
            uchiwakeMeisaiList.Add(meisai);
            debugOut(meisai);
        }
        #endregion
    }
}
