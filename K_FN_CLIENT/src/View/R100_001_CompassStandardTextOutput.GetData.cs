/*
 * Loads the reference lists, option settings and summary data for the standard text CSV output
 * into instance fields, in a fixed sequence of DataLoader calls and HTTP service requests. The
 * first fetch that fails or comes back empty ends the method with that step's message string, and
 * null is returned only when every step succeeded. Option rows, matched by OPT_KBN and OPT_CD,
 * fill a freshly created WsKamokuBetsuOption. Then vmCompassExport.DataOutputType selects which
 * summary dataset is fetched: 1, 3 and 4 each take their own service path, and any other value
 * fetches none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;
using SOLREMEX.Utility;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.ServiceStatusConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 複合単価明細出力Class
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 複合単価表標準ﾃｷｽﾄ出力CSV情報一覧を取得する
        /// </summary>
        /// <returns>処理結果メッセージ</returns>
        public async Task<string> getData()
        {
            // 単位情報の取得処理
            taniList = await DataLoader.GetTaniInf(wsQuery, true);
            // A null result from DataLoader counts as failure, and the method returns at once.
            // Fields not yet reached keep whatever they held before this call.
            if (taniList == null)
            {
                return Message.ER100_001;
            }
            // 内外注名称情報一覧の取得処理
            naigaiNmList = await DataLoader.GetNaigaiNmInf(wsQuery);
            if (naigaiNmList == null)
            {
                return Message.ER100_002;
            }

            // 仕上区分名称情報一覧を取得する
            shiageKbnNmList = await DataLoader.GetShiageKbnNmInf(wsQuery);
            if (shiageKbnNmList == null)
            {
                return Message.ER100_003;
            }

            // This load and the one near the end both report ER100_014 on failure, so the message
            // alone does not tell which of the two failed.
            comOption = await DataLoader.GetComOptionInf(wsQuery);
            if (comOption == null)
            {
                return Message.ER100_014;
            }

            // 複合単価オプション情報を取得する
            var httpClient = KHttpClient.Instance;
            // The status is turned into an enum and compared with NORMAL. Any other status returns
            // before the response body is read.
            var ingCompassOption = await httpClient.SendAbsoluteRequestAsync("R100_CompassStandardTextFile.svc/GetCompassOptionInf", wsQuery);
            if (ingCompassOption.GetStatus().ToEnum<R100_GET_COMPASS_OPTION_INF>() != R100_GET_COMPASS_OPTION_INF.NORMAL)
            {
                return Message.ER100_026;
            }
            compassOption = ingCompassOption.GetResponseObject<UdtMstCompassOptionInf>();

            // オプション基本マスタ情報を取得する
            var optionlist = await DataLoader.GetCalcOptionInf(wsQuery, CAL_OPTION_SHORI_KBN.COMPASS);

            if (optionlist == null)
            {
                return Message.ER100_013;
            }

            // A new object is built on every call. Any setting with no matching option row keeps
            // the value the constructor gave it.
            wsKamokubetsuOption = new WsKamokuBetsuOption();

            // The value variable is shared by all the parse blocks below. Each assignment sits
            // inside its own successful TryParse, so a value parsed by one block cannot leak into
            // a later setting.
            int value;
            IEnumerable<UdtMstCalcOptionInf> options;

            //単位名出力区分(0:標準名称出力 1:拡張名称出力)
            options = optionlist.Where(a => a.OPT_KBN == OPTION_KBN_25 && a.OPT_CD == 1);
            // Only the first matching row is used. If OPT_VALUE_1 is not an integer, TryParse
            // fails and BuiNmOutKbn is left unchanged. For example, a row with OPT_KBN_25, OPT_CD
            // 1 and OPT_VALUE_1 "1" sets BuiNmOutKbn to 1.
            if (options.Any() && int.TryParse(options.First().OPT_VALUE_1, out value))
            {
                wsKamokubetsuOption.BuiNmOutKbn = value;
            }

            //部位積算明細出力科目(1:概要書科目　2:複合単価科目)
            options = optionlist.Where(a => a.OPT_KBN == OPTION_KBN_25 && a.OPT_CD == 2);
            if (options.Any() && int.TryParse(options.First().OPT_VALUE_1, out value))
            {
                wsKamokubetsuOption.BuiOutputKamoku = value;
            }

            //TAT本体企画
            wsKamokubetsuOption.TatHontaiKikaku = CalcOptionUtility.GetBoolean(optionlist, OPTION_KBN_25, 3);

            //TATまわり企画
            wsKamokubetsuOption.TatMawariKikaku = CalcOptionUtility.GetBoolean(optionlist, OPTION_KBN_25, 4);

            //木企画
            wsKamokubetsuOption.MokKikaku = CalcOptionUtility.GetBoolean(optionlist, OPTION_KBN_25, 5);

            //木TOSO企画
            wsKamokubetsuOption.MokTosoKikaku = CalcOptionUtility.GetBoolean(optionlist, OPTION_KBN_25, 6);

            //TAT小数端数処理(0:四捨五入 1:繰上げ 2:繰下げ)
            options = optionlist.Where(a => a.OPT_KBN == OPTION_KBN_21 && a.OPT_CD == 1);
            // This follows the same first-row, parse-or-skip rule, but under OPTION_KBN_21.
            if (options.Any() && int.TryParse(options.First().OPT_VALUE_1, out value))
            {
                wsKamokubetsuOption.TatSunpoShosu = value;
            }

            //T.A.T.記号変換
            wsKamokubetsuOption.TatKigoHenkan = CalcOptionUtility.GetBoolean(optionlist, OPTION_KBN_21, 2);

            //小区分集計
            wsKamokubetsuOption.BrimenixBetsuShukei = CalcOptionUtility.GetBoolean(optionlist, OPTION_KBN_21, 3);

            //TAT範囲記入
            wsKamokubetsuOption.TatWHFlg = CalcOptionUtility.GetBoolean(optionlist, OPTION_KBN_21, 4);

            //仕上リスト書式(0:標準(科目コード昇順,専門工事コード昇順) 1:科目別(専門工事コード昇順) )
            options = optionlist.Where(a => a.OPT_KBN == OPTION_KBN_26 && a.OPT_CD == 4);
            // This reads OPT_CD 4 of OPTION_KBN_26 into ShiageSortJun, with the same parse-or-skip
            // rule.
            if (options.Any() && int.TryParse(options.First().OPT_VALUE_1, out value))
            {
                wsKamokubetsuOption.ShiageSortJun = value;
            }

            //科目集計情報一覧を取得する
            if (vmCompassExport.DataOutputType == 1)
            {
                // 科目鑑
                var ingKamokuKagamiList = await httpClient.SendAbsoluteRequestAsync("P010_PrintChohyo.svc/ReadKamokuKagamiList", wsQuery);
                if (ingKamokuKagamiList.GetStatus().ToEnum<P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST>() != P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST.NORMAL)
                {
                    return Message.ER100_004;
                }
                kamokuKagamiList = ingKamokuKagamiList.GetResponseObject<IEnumerable<UdtKamokuKagamiInf>>();
                // An empty kagami list is reported separately (ER100_008) from a failed request
                // (ER100_004).
                if (kamokuKagamiList.Count() == 0)
                {
                    return Message.ER100_008;
                }

                var ingKamokubetsuShukeiData = await httpClient.SendAbsoluteRequestAsync("R100_CompassExport.svc/GetKamokubetsuData", wsQuery);
                if (ingKamokubetsuShukeiData.GetStatus().ToEnum<R100_GET_KAMOKU_SHUKEI_DATA>() != R100_GET_KAMOKU_SHUKEI_DATA.NORMAL)
                {
                    return Message.ER100_005;
                }
                kamokubetsuShukeiOriginal = ingKamokubetsuShukeiData.GetResponseObject<IEnumerable<UdtKamokuBetsuShukeiInf>>();
                // Rows without SEQ_NO are dropped. The rest are sorted by the six code levels and
                // then by OUTPUT_JUN, so a row coded (1,2,…) comes before one coded (1,3,…).
                // ToList fixes this result, so later enumerations reuse the same filtered and
                // sorted rows.
                kamokubetsuShukeiData = kamokubetsuShukeiOriginal.Where(a => a.SEQ_NO.HasValue).OrderBy(a => a.SHUKEI_CD_KBN_1).ThenBy(a => a.SHUKEI_CD_KBN_2).ThenBy(a => a.SHUKEI_CD_KBN_3).ThenBy(a => a.SHUKEI_CD_KBN_4).ThenBy(a => a.SHUKEI_CD_KBN_5).ThenBy(a => a.SHUKEI_CD_KBN_6).ThenBy(a => a.OUTPUT_JUN).ToList();

                foreach (var item in kamokubetsuShukeiData)
                {
                    // Only output type 1 clears TYPE_BETSU_FLG. Type 3 keeps whatever the service
                    // returned.
                    item.TYPE_BETSU_FLG = false;
                }
                // The emptiness check runs after filtering, so a response whose rows all lack
                // SEQ_NO also ends with ER100_009.
                if (kamokubetsuShukeiData.Count() == 0)
                {
                    return Message.ER100_009;
                }
            }
            else if (vmCompassExport.DataOutputType == 3)
            {
                // 科目階鑑
                var ingKamokuKagamiList = await httpClient.SendAbsoluteRequestAsync("P010_PrintChohyo.svc/ReadKamokuBrimenixKagamiList", wsQuery);
                // This uses the same status enum as type 1 but returns its own message, ER100_006.
                if (ingKamokuKagamiList.GetStatus().ToEnum<P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST>() != P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST.NORMAL)
                {
                    return Message.ER100_006;
                }
                kamokuBrimenixKagamiList = ingKamokuKagamiList.GetResponseObject<IEnumerable<UdtKamokuBrimenixKagamiInf>>();
                if (kamokuBrimenixKagamiList.Count() == 0)
                {
                    return Message.ER100_008;
                }

                var ingKamokubetsuShukeiData = await httpClient.SendAbsoluteRequestAsync("R100_CompassExport.svc/GetKamokuBetsuBrimenixShukei", wsQuery);
                if (ingKamokubetsuShukeiData.GetStatus().ToEnum<R100_GET_KAMOKU_SHUKEI_DATA>() != R100_GET_KAMOKU_SHUKEI_DATA.NORMAL)
                {
                    return Message.ER100_007;
                }
                kamokubetsuShukeiOriginal = ingKamokubetsuShukeiData.GetResponseObject<IEnumerable<UdtKamokuBetsuShukeiInf>>();
                kamokubetsuShukeiData = kamokubetsuShukeiOriginal.Where(a => a.SEQ_NO.HasValue).OrderBy(a => a.SHUKEI_CD_KBN_1).ThenBy(a => a.SHUKEI_CD_KBN_2).ThenBy(a => a.SHUKEI_CD_KBN_3).ThenBy(a => a.SHUKEI_CD_KBN_4).ThenBy(a => a.SHUKEI_CD_KBN_5).ThenBy(a => a.SHUKEI_CD_KBN_6).ThenBy(a => a.OUTPUT_JUN).ToList();

                if (kamokubetsuShukeiData.Count() == 0)
                {
                    return Message.ER100_009;
                }
            }
            else if (vmCompassExport.DataOutputType == 4)
            {
                // 部位別部屋集計
                var wsBuiBetsuHeyaShukei = new WsQueryBuiBetsuHeyaShukeiKikaku
                {
                    DBConnection = wsQuery.DBConnection,
                    SystemUserName = wsQuery.SystemUserName,
                    BukenName = wsQuery.BukenName,
                };

                // The request object carries only the connection, user name and BukenName copied
                // from wsQuery, not the whole query.
                var ingBuiBetsuHeyaShukei = await httpClient.SendAbsoluteRequestAsync("R100_CompassExport.svc/GetBuiBetsuHeyaKikaku", wsBuiBetsuHeyaShukei);
                // The response object is read before the status check because the failure branch
                // below needs its list to choose a message.
                var cwsBuiBetsuHeyaShukei = ingBuiBetsuHeyaShukei.GetResponseObject<WsQueryBuiBetsuHeyaShukeiKikaku>();

                if (ingBuiBetsuHeyaShukei.GetStatus().ToEnum<R100_GET_BUI_HEYA_SHUKEI_KIKAKU>() != R100_GET_BUI_HEYA_SHUKEI_KIKAKU.NORMAL)
                {
                    // A missing list gives ER100_011, and a list that is present with a non-NORMAL
                    // status gives ER100_025.
                    return (cwsBuiBetsuHeyaShukei.BuibetsuHeyaShukeiList == null) ? Message.ER100_011 : Message.ER100_025;
                }
                // Only rows with a non-null, positive KAMOKU_CD_KBN are kept. Where is deferred,
                // so buiHeyaShukeiList re-filters the same response objects each time it is
                // enumerated. The changes made in the loop below stay on those objects.
                buiHeyaShukeiList = cwsBuiBetsuHeyaShukei.BuibetsuHeyaShukeiList.Where(a => a.KAMOKU_CD_KBN != null && a.KAMOKU_CD_KBN > 0);
                //-------共通化↓-------
                foreach (UdtBuiBetsuHeyaShukeiInf c in buiHeyaShukeiList)
                {
                    // Null codes are skipped. Other codes are trimmed at the end and passed to
                    // Space2Zero with a length of 3.
                    if (c.SHIAGE_LIST_BUI_CD_KBN != null)
                        c.SHIAGE_LIST_BUI_CD_KBN = CompassUtility.Space2Zero(trimEnd(c.SHIAGE_LIST_BUI_CD_KBN), 3);
                    // BASHO_NM_CD_KBN is forced to 0 for every kept row, whatever the service
                    // sent.
                    c.BASHO_NM_CD_KBN = 0;
                }
                //-------共通化↑-------
                buiHeyaShukeiKikakuList = cwsBuiBetsuHeyaShukei.BuibetsuHeyaShukeiKikakuList;
            }
            // This call uses the overload without wsQuery, unlike the earlier
            // GetComOptionInf(wsQuery).
            UdtMstComOptionInf udtMstComOptionInf = await DataLoader.GetComOptionInf();
            if (udtMstComOptionInf == null)
            {
                return Message.ER100_014;
            }
            else
            {
                // kamokuShukeiPattern is taken from COM_KMK_SHU_TYPE_KBN of this second
                // common-option result.
                kamokuShukeiPattern = udtMstComOptionInf.COM_KMK_SHU_TYPE_KBN;
            }
            // Null is returned only on success. Every failure path above returns a message
            // instead.
            return null;
        }

    }
}
