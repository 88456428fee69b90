/*
 * Reads the print options and the list data for a per-part summary report. ReadOption fetches
 * calculation option rows for the summary process and maps fixed OPT_KBN/OPT_CD pairs into a fresh
 * buiShukeiOption, also copying the sort order into shiageListOutJun.
 * ReadShiageKikakuPrintListAsync builds a query from the given bukenBase, adding a part range only
 * when chohyoOutInf enables one, and posts it to the print web service. ReadBuiShukeiYokoListAsync
 * first fetches comparison-target rows into its request when hikakuFlg is set, then posts that
 * request for the main horizontal rows. All three methods return null or false on failure, so
 * callers must check.
 */
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SOLREMEX.DataObject.WebService;
using BRATEFEN;
using BRATEFEN.Utility;
using Infragistics.Windows.Editors;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using System.Net.Http;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
	public partial class P010_002_PrintBuiShukeiHyo
	{
		/// <summary>
		/// オプション設定のデータを読み込むメソッド
		/// </summary>
		public async Task<bool> ReadOption()
		{
			//オプション設定データ取得
			IEnumerable<UdtMstCalcOptionInf> calcOptionInfs = await DataLoader.GetCalcOptionInf(bukenBase, FnCommonConstant.CAL_OPTION_SHORI_KBN.BUI_SHUKEI, null, null);

			// When no option rows come back, the method returns false and any earlier
			// buiShukeiOption is kept as it was.
			if (calcOptionInfs != null)
			{
				// Every lookup below uses First(), so a missing OPT_KBN/OPT_CD pair throws
				// InvalidOperationException, and int.Parse throws on non-numeric text; only a
				// complete, numeric option set reaches return true.
				buiShukeiOption = new WsBuiShukeiOption();

				// No
				buiShukeiOption.ShiageListOutColumns = int.Parse(calcOptionInfs.Where(item => item.OPT_KBN == 24
                                                                                    && item.OPT_CD == 1).Select(item => item.OPT_VALUE_1).First());

                // タイプ集計数量クリアの有無
                // 1:する  2:しない
                string buiShukeiHantei = calcOptionInfs.Where(item => item.OPT_KBN == 24
                                                                          && item.OPT_CD == 2).Select(item => item.OPT_VALUE_1).First();

                // Only the exact string "1" turns the flag on; "2", an empty string or any other
                // value leaves it false.
                if (buiShukeiHantei == "1")
                {
                    buiShukeiOption.KuhakuColumFlg = true;
                }
                else
                {
                    buiShukeiOption.KuhakuColumFlg = false;
                }
                // 表入力の並び順
                buiShukeiOption.ShiageListOutJun = int.Parse(calcOptionInfs.Where(item => item.OPT_KBN == 24
                                                                                    && item.OPT_CD == 3).Select(item => item.OPT_VALUE_1).First());
                // 後々の処理が被るので、初期化
                shiageListOutJun = buiShukeiOption.ShiageListOutJun.Value;

                // 記事の改行
                // 1:空白行を行う  2:行わない
                string kijiKaihan = calcOptionInfs.Where(item => item.OPT_KBN == 24
                                                                        && item.OPT_CD == 4).Select(item => item.OPT_VALUE_1).First();
                // As above, only "1" enables the blank line; every other value disables it.
                if (kijiKaihan == "1")
                {
                    buiShukeiOption.SuryoKuhakuGyoFlg = true;
                }
                else
                {
                    buiShukeiOption.SuryoKuhakuGyoFlg = false;
                }

                // 部材数量表規画複数個出力の有無
				// 2：規画

                int kikakuFukusu = int.Parse(calcOptionInfs.Where(item => item.OPT_KBN == 24
                                                                                    && item.OPT_CD == 5).Select(item => item.OPT_VALUE_1).First());
                // Only the value 2 sets the flag; for example, a stored 1 or 3 gives false.
                if (kikakuFukusu == 2)
                {
                    // 複数個出力をする場合はtrue
                    buiShukeiOption.KikakuFukusuOutFlg = true;
                }
                else
                {
                    // 複数個出力をしない場合はfalse
                    buiShukeiOption.KikakuFukusuOutFlg = false;
                }
                // 部材数量表場所名出力位置
                // 1:左　2：中央 3：右
                buiShukeiOption.BashoNmOut = int.Parse(calcOptionInfs.Where(item => item.OPT_KBN == 24
                                                                                    && item.OPT_CD == 7).Select(item => item.OPT_VALUE_1).First());

                // B部材並び順
                buiShukeiOption.ShiageCdSort = int.Parse(calcOptionInfs.Where(item => item.OPT_KBN == 26
                                                                                    && item.OPT_CD == 4).Select(item => item.OPT_VALUE_1).First());
                // Reached only after all seven option values have been read and parsed.
                return true;
            }

            return false;
        }

        public async Task<IEnumerable<UdtShiageListKikakuInf>> ReadShiageKikakuPrintListAsync(WsQueryBukenBase bukenBase)
        {
			// 物件管理名を取得
			int? BUI_S = null;
			// Both bounds stay null unless a range is enabled, so the request then carries no part
			// range.
			int? BUI_E = null;

			// The comparison is against true, so a null or false flag skips the range entirely.
			if (chohyoOutInf.PrintInf.BUI_SHU_RG_FLG == true)
			{
				BUI_S = chohyoOutInf.PrintInf.BUI_SHU_RG_BUI_S;
				BUI_E = chohyoOutInf.PrintInf.BUI_SHU_RG_BUI_E;
			}

            var wsQueryShiageList = new WsQueryShiageList()
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                BukenName = bukenBase.BukenName,
                REFERENCE_DB_FLG = false,
                BUI_S = BUI_S,
                BUI_E = BUI_E
            };
            // 集計表の規画の印刷
            var client = KHttpClient.Instance;
            // The absolute base URL comes from the instance name of the query's own DB connection.
            var response = await client.SendAbsoluteRequestAsync<WsQueryShiageList>(WebServiceCallUtility.GetBaseURL(wsQueryShiageList.DBConnection.InstanceName), "P010_PrintCsv.svc/ReadShiageKikakuPrintList", wsQueryShiageList);
            string ret = ServiceUtility.GetStatus(response);
            // The deserialized list is returned only for an OK status; any other status yields
            // null.
            if (ret.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU>() == ServiceStatusConstant.P010_PRINT_CSV_READ_SHIAGE_LIST_KIKAKU.OK)
            {
                return ServiceUtility.GetResponseObject<IEnumerable<UdtShiageListKikakuInf>>(response);
            }
            return null;
        }

        /// <summary>
        /// 集計表の横持ちデータの取得
        /// </summary>
        public async Task<IEnumerable<UdtBuiShukeiYokoPrintInf>> ReadBuiShukeiYokoListAsync(WsBuiShukeiHyoYoko buiShukeiYoko)
		{
            // 比較対象があれば取得する
			if (hikakuFlg)
			{
                // The comparison request goes to the instance of BuiBetsuBukenDB, while its body
                // carries the comparison target's own DB connection and property name.
                string URL = WebServiceCallUtility.GetBaseURL(chohyoOutInf.BuiBetsuBukenDB.DBConnection.InstanceName);

                var hikakuReq = new WsBuiShukeiHyoYokoHikaku();
                hikakuReq.ShiageListOutJun = buiShukeiYoko.HikakuSakiInf.ShiageListOutJun;
                hikakuReq.TypeBetsuFlg = buiShukeiYoko.HikakuSakiInf.TypeBetsuFlg;
                hikakuReq.BukenName = buiShukeiYoko.HikakuSakiInf.BukenName;
                hikakuReq.DBConnection = buiShukeiYoko.HikakuSakiInf.DBConnection;
                // printInf is taken from the class state rather than from the incoming request.
                hikakuReq.PrintInf = printInf;

                var HikakuResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsBuiShukeiHyoYokoHikaku>(URL, "P010_PrintCsv.svc/ReadBuiShukeiYokoListHikakuSaki", hikakuReq);
                string retHikaku = ServiceUtility.GetStatus(HikakuResponse);

                // On a non-OK status HikakusakiDataInf is left untouched and the main request
                // below still runs.
                if (retHikaku.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST_HIKAKU>()
                    == ServiceStatusConstant.P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST_HIKAKU.OK)
                {
                    // The comparison rows are stored on the same request object, so they are sent
                    // along with the main call that follows.
                    buiShukeiYoko.HikakusakiDataInf = ServiceUtility.GetResponseObject<IEnumerable<UdtBuiShukeiYokoPrintInf>>(HikakuResponse);
                }
            }

			// 取得したデータを集計表用の横持ちデータに格納
			// 比較対象が指定されている場合は集計用表用データリストに比較対象データ格納されている
			KHttpClient client = KHttpClient.Instance;
			// This call passes no base URL, unlike the two absolute calls in this file.
			var response = await client.SendAbsoluteRequestAsync<WsBuiShukeiHyoYoko>("P010_PrintCsv.svc/ReadBuiShukeiYokoList", buiShukeiYoko);
			string retE1 = ServiceUtility.GetStatus(response);
            // Only an NG status returns null; every other status falls through to deserializing
            // the response.
            if (retE1.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_BUI_SHUKEI_YOKO_LIST.NG)
			{
				return null;
            }
			return ServiceUtility.GetResponseObject<IEnumerable<UdtBuiShukeiYokoPrintInf>>(response);
        }
	}
}
