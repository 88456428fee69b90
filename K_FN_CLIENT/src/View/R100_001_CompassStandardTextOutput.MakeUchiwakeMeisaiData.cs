/*
 * Builds text-export detail records from per-part room aggregation rows, in two variants that
 * differ in which BASHO_NM_CD_KBN rows they take and in whether they use named constants or
 * literal codes. Each method walks its rows in order, and when SHIAGE_LIST_CD changes it builds a
 * 20-character lookup key whose prefix depends on the MAKE_FLAG mode and asks getUpKaisoKey about
 * it. If the lookup succeeds, the level-one number comes from kaiso1Array and the starting order
 * from getOutputJun. Each accepted row then yields one record per specification entry, or one
 * record when there are none, each with the next order number, and appends them to
 * uchiwakeMeisaiList. Because kaiso1, jun and before_key carry across rows, consecutive rows with
 * the same SHIAGE_LIST_CD share a level-one number and continue its numbering.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;


namespace K_FN_CLIENT.View {
    /// <summary>
    /// 100_一般007：TextCompass出力
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput {
        #region //取得クラス

        #region デフォルト【札抜け内訳明細】データ取得処理

        /// <summary>
        /// 札抜け内訳明細を作成する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="make"></param>
        /// <param name="key"></param>
        /// <param name="isSonota"></param>
        /// <returns></returns>
        private async Task makeUchiwakeMeisaiData(IEnumerable<UdtBuiBetsuHeyaShukeiInf> data, MAKE_FLAG make, string key = "  ", bool isSonota = false)
        {
            /// 前回の区分
            var before_key = string.Empty;

            /// 札抜け内訳明細キー
            string uchiwakekey = null;

            /// 【札抜け内訳明細】階層１
            int kaiso1 = 0;

            /// 【札抜け内訳明細】階層２の出力順
            int jun = 0;

            // Only rows whose BASHO_NM_CD_KBN equals BASHO_NM_CD_KBN_TOP are taken, in the order
            // the sequence yields them.
            foreach (var setData in data.Where(a => a.BASHO_NM_CD_KBN == BASHO_NM_CD_KBN_TOP))
            {
                TYPE_FLAG type_flg;
                DObjHeyaInfo heyaInfo;

                // A row with a blank SHIAGE_LIST_CD writes nothing and leaves before_key as it
                // was, so a blank row between two rows with the same code does not split their
                // group.
                if (!string.IsNullOrWhiteSpace(setData.SHIAGE_LIST_CD))
                {
                    var szk_kbn = setData.SHIAGE_LIST_CD;
                    uchiwakekey = null;

                    /* 変わる時に */
                    if (before_key != szk_kbn)
                    {
                        // 仕上げのキー設定
                        type_flg = string.IsNullOrWhiteSpace(setData.TYPE_CD) ? TYPE_FLAG.KAIBETSU : TYPE_FLAG.HEYA_TYPE;
                        // makeHeyaInfo turns the tree name into TypeCd, BrimenixCd and HeyaNo,
                        // which each non-default key mode below appends in that order after its
                        // own prefix.
                        string shiageKey = getTreeNm(setData, type_flg);
                        heyaInfo = makeHeyaInfo(shiageKey, type_flg);

                        // 対象キーを生成
                        switch (make)
                        {
                            case MAKE_FLAG.MAKE00:
                                // When CATEGORY_KBN equals CATEGORY_KBN_SHOWARI_TAISHOGAI no key
                                // is built, so uchiwakekey is still null when it reaches
                                // getUpKaisoKey.
                                if (setData.CATEGORY_KBN != CATEGORY_KBN_SHOWARI_TAISHOGAI)
                                {
                                    // 対象 and 対象外の場合
                                    uchiwakekey = (setData.CATEGORY_KBN + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                }

                                break;
                            case MAKE_FLAG.MAKE02:
                                // Null and zero both take the KEY_DEF branch; either way the
                                // integer value of type_flg follows the prefix, so the same room
                                // gives different keys for the two type flags.
                                if (setData.DAI_BUI_CD_KBN != null && setData.DAI_BUI_CD_KBN != 0)
                                {
                                    // 代表部位設定済点の場合
                                    uchiwakekey = (setData.DAI_BUI_CD_KBN + ((int)type_flg).ToString() + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                }
                                else
                                {
                                    uchiwakekey = (KEY_DEF + ((int)type_flg).ToString() + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                }

                                break;
                            case MAKE_FLAG.MAKE04:
                                // A null GYO_NO adds an empty string to the concatenation.
                                // Example: GYO_NO 12, TypeCd "T", BrimenixCd "B", HeyaNo "5" gives
                                // "12TB5" plus 15 spaces; PadRight only pads, so a key longer than
                                // 20 stays as it is.
                                uchiwakekey = (setData.GYO_NO + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            case MAKE_FLAG.MAKE05:
                            case MAKE_FLAG.MAKE06:
                                uchiwakekey = (setData.CATEGORY_KBN + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            case MAKE_FLAG.MAKE08:
                                // The prefix is the caller's key, two spaces by default, so every
                                // row in one call shares it.
                                uchiwakekey = (key + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            case MAKE_FLAG.MAKE11:
                                // Reading GYO_NO.Value requires GYO_NO to have a value here,
                                // unlike the plain concatenation in MAKE04.
                                uchiwakekey = (setData.GYO_NO.Value.ToString() + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            default:
                                // Any mode not listed searches with an empty key.
                                uchiwakekey = string.Empty;
                                break;
                        }

                        /* 仕上げが見つかるかどうか */
                        if (!getUpKaisoKey(szk_kbn, SEARCH_KBN.SHIAGE_LIST_CD, uchiwakekey))
                        {
                            // On a failed lookup the row is skipped without updating before_key,
                            // so the next row with the same SHIAGE_LIST_CD repeats the key build
                            // and lookup instead of joining an earlier group.
                            continue;
                        }
                        else
                        {
                            // kaiso1Array is read only after a successful lookup; the level-one
                            // number is its first element plus one, and getOutputJun gives the
                            // order number where this level's records resume.
                            kaiso1 = kaiso1Array[0] + 1;
                            jun = getOutputJun(kaiso1);
                        }
                    }

                    // 階層１ ＝【一般】
                    var yuka = makeMeisaiKey(kaiso1, jun++);

                    // Entry 0 of the specification list goes on the main record, and each entry
                    // from index 1 on adds its own record below.
                    var kikakuMultiple = getKikakuMultiple(setData.HASEI_JUN);
                    int? kikakuNo;
                    string uwakiKikaku;
                    string shitakiKikaku;

                    if (kikakuMultiple.Any())
                    {
                        // Any() has just been checked, so FirstOrDefault returns the real first
                        // entry.
                        kikakuNo = kikakuMultiple.FirstOrDefault().KIKAKU_NM_CD_KBN_KIKAKU;
                        uwakiKikaku = kikakuMultiple.FirstOrDefault().KIKAKU_NM_JODAN;
                        shitakiKikaku = kikakuMultiple.FirstOrDefault().KIKAKU_NM_GEDAN;
                    }
                    else
                    {
                        // With no entries the main record is still written with null specification
                        // values, and the loop below does not run.
                        kikakuNo = null;
                        uwakiKikaku = null;
                        shitakiKikaku = null;
                    }

                    // 一般
                    yuka = makeMeisaiSuryoData(yuka, kaiso1, DATA_SHUBETSU_B, string.Empty, RECORD_ZOKUSEI_M, string.Empty, false, string.Empty, false, string.Empty,
                         setData, 0, kikakuNo, uwakiKikaku, shitakiKikaku);
                    yuka = setKaisoData(yuka, null);

                    // リストに追加
                    this.uchiwakeMeisaiList.Add(yuka);

                    debugOut(yuka);

                    // 上端、下端
                    for (int i = 1; i < kikakuMultiple.Count; i++)
                    {
                        // Example: three entries give the main record plus two more, and jun
                        // advances by three, so the next row of the same group numbers on after
                        // them.
                        var kikakuTmp = kikakuMultiple[i];

                        // 内訳残り
                        yuka = makeMeisaiKey(kaiso1, jun++);

                        // 吹き出し
                        var flg = vmCompassExport.KikakuComment == true ? RECORD_ZOKUSEI_C : RECORD_ZOKUSEI_M;
                        // A KikakuComment of anything other than true keeps the extra records at
                        // RECORD_ZOKUSEI_M like the main one; the loop index i goes in as the
                        // entry's position.
                        yuka = makeMeisaiSuryoData(yuka, kaiso1, DATA_SHUBETSU_B, string.Empty, flg, string.Empty, false, string.Empty, false, string.Empty,
                         setData, i, kikakuTmp.KIKAKU_NM_CD_KBN_KIKAKU, kikakuTmp.KIKAKU_NM_JODAN, kikakuTmp.KIKAKU_NM_GEDAN);
                        yuka = setKaisoData(yuka, null);

                        // リストに追加
                        this.uchiwakeMeisaiList.Add(yuka);

                        debugOut(yuka);
                    }

                    // before_key moves forward only after the row's records are written, marking
                    // the group as started.
                    before_key = szk_kbn;
                }
            }
        }

        #endregion

        #region 部位別【札抜け内訳明細】データ作成処理

        /// <summary>
        /// 札抜け内訳明細を作成する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="make"></param>
        /// <param name="key"></param>
        private void makeBeshiMeisaiData(IEnumerable<UdtBuiBetsuHeyaShukeiInf> data, MAKE_FLAG make, string key = "  ")
        {
            /// 前回の区分
            var before_key = string.Empty;

            /// 仕上げのキー
            string shiageKey = null;

            /// 札抜け内訳明細キー
            string uchiwakekey = null;

            /// 【札抜け内訳明細】階層１
            int kaiso1 = 0;

            /// 【札抜け内訳明細】階層２の出力順
            int jun = 0;

            // This variant takes rows whose BASHO_NM_CD_KBN is 2 and writes the literal codes the
            // first method names as constants.
            foreach (var setData in data.Where(a => a.BASHO_NM_CD_KBN == 2))
            {
                TYPE_FLAG type_flg;
                DObjHeyaInfo heyaInfo;

                // As above, blank SHIAGE_LIST_CD rows are passed over without touching before_key.
                if (!string.IsNullOrWhiteSpace(setData.SHIAGE_LIST_CD))
                {
                    var szk_kbn = setData.SHIAGE_LIST_CD;
                    uchiwakekey = null;

                    /* 変わる時に */
                    if (before_key != szk_kbn)
                    {
                        // 仕上げのキー設定
                        type_flg = string.IsNullOrWhiteSpace(setData.TYPE_CD) ? TYPE_FLAG.KAIBETSU : TYPE_FLAG.HEYA_TYPE;
                        // shiageKey is declared at method level but only read right after it is
                        // set, within the same group start.
                        shiageKey = getTreeNm(setData, type_flg);
                        heyaInfo = makeHeyaInfo(shiageKey, type_flg);

                        // 対象キーを生成
                        switch (make)
                        {
                            case MAKE_FLAG.MAKE00:
                                // Rows with CATEGORY_KBN 6 get no key and leave uchiwakekey null
                                // for the lookup.
                                if (setData.CATEGORY_KBN != 6)
                                {
                                    // 対象 and 対象外の場合
                                    uchiwakekey = (setData.CATEGORY_KBN + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                }

                                break;
                            case MAKE_FLAG.MAKE02:
                                // For a set, non-zero code, Value.ToString() produces the same
                                // digits as the direct concatenation in the first method.
                                if (setData.DAI_BUI_CD_KBN != null && setData.DAI_BUI_CD_KBN != 0)
                                {
                                    // 代表部位設定済点の場合
                                    uchiwakekey = (setData.DAI_BUI_CD_KBN.Value.ToString() + ((int)type_flg).ToString() + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                }
                                else
                                {
                                    // A fixed "0" prefix stands for an unset code here, in place
                                    // of KEY_DEF.
                                    uchiwakekey = ("0" + ((int)type_flg).ToString() + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                }

                                break;
                            case MAKE_FLAG.MAKE04:
                                // As in the first method, a null GYO_NO contributes nothing to the
                                // key.
                                uchiwakekey = (setData.GYO_NO + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            case MAKE_FLAG.MAKE05:
                            case MAKE_FLAG.MAKE06:
                                // CATEGORY_KBN.Value requires a non-null category in MAKE05 and
                                // MAKE06, whereas the first method concatenates it directly.
                                uchiwakekey = (setData.CATEGORY_KBN.Value.ToString() + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            case MAKE_FLAG.MAKE08:
                                // The caller's key, two spaces by default, is the only
                                // mode-specific prefix not taken from the row.
                                uchiwakekey = (key + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            case MAKE_FLAG.MAKE11:
                                // GYO_NO must have a value for MAKE11.
                                uchiwakekey = (setData.GYO_NO.Value.ToString() + heyaInfo.TypeCd + heyaInfo.BrimenixCd + heyaInfo.HeyaNo).PadRight(20, ' ');
                                break;
                            default:
                                // Unlisted modes look up an empty key.
                                uchiwakekey = string.Empty;
                                break;
                        }

                        /* 実際に書くのは１回 */
                        if (!getUpKaisoKey(szk_kbn, SEARCH_KBN.SHIAGE_LIST_CD, uchiwakekey))
                        {
                            // A failed lookup skips the row and keeps before_key, so a following
                            // row with the same code retries the lookup.
                            continue;
                        }
                        else
                        {
                            // The level number is the first kaiso1Array element plus one, read
                            // only once the lookup has succeeded.
                            kaiso1 = kaiso1Array[0] + 1;
                            jun = getOutputJun(kaiso1);
                        }
                    }

                    // Rows after the first in a group reuse kaiso1 and continue from the current
                    // jun.
                    var yuka = makeMeisaiKey(kaiso1, jun++);

                    // The specification list for HASEI_JUN decides how many records this row
                    // produces: at least one, plus one for each entry past the first.
                    var kikakuMultiple = getKikakuMultiple(setData.HASEI_JUN);
                    int? kikakuNo;
                    string uwakiKikaku;
                    string shitakiKikaku;

                    if (kikakuMultiple.Any())
                    {
                        kikakuNo = kikakuMultiple.FirstOrDefault().KIKAKU_NM_CD_KBN_KIKAKU;
                        uwakiKikaku = kikakuMultiple.FirstOrDefault().KIKAKU_NM_JODAN;
                        shitakiKikaku = kikakuMultiple.FirstOrDefault().KIKAKU_NM_GEDAN;
                    }
                    else
                    {
                        // An empty list still yields the main record, with null specification
                        // fields.
                        kikakuNo = null;
                        uwakiKikaku = null;
                        shitakiKikaku = null;
                    }

                    // "B" and "M" are the literal data type and record attribute given to the main
                    // record.
                    yuka = makeMeisaiSuryoData(yuka, kaiso1, "B", string.Empty, "M", string.Empty, false, string.Empty, false, string.Empty,
                     setData, 0, kikakuNo, uwakiKikaku, shitakiKikaku);
                    yuka = setKaisoData(yuka, null);

                    this.uchiwakeMeisaiList.Add(yuka);

                    debugOut(yuka);

                    // 上端、下端
                    for (int i = 1; i < kikakuMultiple.Count; i++)
                    {
                        // Entries from index 1 onward each take the next order number after the
                        // main record.
                        var kikakuTmp = kikakuMultiple[i];

                        // 内訳残り
                        yuka = makeMeisaiKey(kaiso1, jun++);

                        // 吹き出し
                        var flg = vmCompassExport.KikakuComment == true ? "C" : "M";
                        // KikakuComment equal to true marks extra records "C"; otherwise they stay
                        // "M" like the main record.
                        yuka = makeMeisaiSuryoData(yuka, kaiso1, "B", string.Empty, flg, string.Empty, false, string.Empty, false, string.Empty,
                         setData, i, kikakuTmp.KIKAKU_NM_CD_KBN_KIKAKU, kikakuTmp.KIKAKU_NM_JODAN, kikakuTmp.KIKAKU_NM_GEDAN);
                        yuka = setKaisoData(yuka, null);

                        // リストに追加
                        this.uchiwakeMeisaiList.Add(yuka);

                        debugOut(yuka);
                    }

                    // Recording the code here lets the next row with the same SHIAGE_LIST_CD skip
                    // the key build and lookup.
                    before_key = szk_kbn;
                }
            }
        }

        #endregion

        #endregion
    }
}
