/*
 * Fetches print rows for the vertical part summary from the P010_PrintCsv web service and puts
 * them into print order. The request is built from the property passed in and from instance state:
 * typeBetsuFlg, buiShukeiOption, printInf, sidePageNo, shiageListOutJun and the finish list
 * shiageList. Only the finish columns meant for the side being read, comparison source or target,
 * are sent. An ERROR status returns null. A successful reply is cut to the rows whose
 * TYPE_BETSU_FLG equals typeBetsuFlg, then returned either empty or as a deferred multi-key
 * ordering whose keys depend on delivery-destination grouping, type classification and the
 * finish-code sort option.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using BRATEFEN.Utility;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// PrintBuiShukeiHyoクラス
    /// </summary>
    public partial class P010_002_PrintBuiShukeiHyo
    {
        /// <summary>
        /// 部位集計縦印刷(CSV)Webサービスを直接読み上げ部位集計(縦)用の印刷データを取得します
        /// </summary>
        /// <param name="queryBukenBase">読込む物件情報</param>
        /// <param name="hikakuMoto">比較元の読込時true、比較先の読込時false</param>
        /// <returns></returns>
        public async Task<IEnumerable<UdtBuiShukeiTatePrintInf>> ReadBuiShukeiTateListByWebServiceObject(WsQueryBukenBase queryBukenBase, bool hikakuMoto)
        {
            #region WSパラメータ設定処理
            IEnumerable<UdtBuiShukeiTatePrintInf> buiShukeiTatePrintInfList = null;

            // Web通信(システム管理サーバ←→クライアント)用オブジェクト格納用変数
            WsBuiShukeiHyoTate wsObject = new WsBuiShukeiHyoTate();

            // 部位過不足(総量＋定尺)行付き出力時フラグ
            // 部位集計(定尺以外)で見積書出力時はTrue
            // 部位集計(定尺以外)で仮階段書出力の場合もTrue
            Boolean suryoKuhakuGyoFlg = false;
            // Only an explicit true in the option sets the flag here; any other option value falls
            // through to the sidePageNo check.
            if (this.buiShukeiOption.SuryoKuhakuGyoFlg == true && this.buiShukeiOption.SuryoKuhakuGyoFlg != null)
            {
                suryoKuhakuGyoFlg = true;
            }
            else
            {
                // 仮見積書または仮階段+他注文のみ合算を出力する場合もtrueにする
                if (this.sidePageNo == 0)
                {
                    // Side page 0 also turns the flag on while the option is off. The flag is read
                    // only by the sort selection below and is never sent to the service.
                    suryoKuhakuGyoFlg = true;
                }
            }

            wsObject.DBConnection = queryBukenBase.DBConnection;
            wsObject.BukenName = queryBukenBase.BukenName;
            // The .Value reads here and on the next line need typeBetsuFlg and the option flag to
            // hold a value before any request is built.
            wsObject.TypeBetsuFlg = this.typeBetsuFlg.Value;
            // The service receives the option value itself, not the local suryoKuhakuGyoFlg, so
            // the sidePageNo 0 case does not reach the server.
            wsObject.SuryoKuhakuGyoFlg = this.buiShukeiOption.SuryoKuhakuGyoFlg.Value;
            wsObject.PrintInf = this.printInf;

            // ＷＳ引き渡し用の仕上情報リスト
            DObjBuiShukeiPrintShiageListInf[] shiageListInf = this.shiageList;
            // Receives one UdtBuiShiage for each finish column that belongs in the data rows of
            // the side being read.
            ObservableCollection<UdtBuiShiage> buiShiageInf = new ObservableCollection<UdtBuiShiage>();
            UdtBuiShiage dArrShiage = null;
            // Only columns with RetsuType 1 are sent. OutputDataKbn 2 is dropped when reading the
            // comparison source, and 1 when reading the target, so another value such as 0 is sent
            // for both sides.
            for (Int32 i = 0; i < shiageListInf.Count(); i++)
            {
                // 行タイプ:データ行に出力するもののみ出力
                if (shiageListInf[i].RetsuType == 1 &&
                    ((hikakuMoto == true && shiageListInf[i].OutputDataKbn != 2) ||
                    (hikakuMoto == false && shiageListInf[i].OutputDataKbn != 1)))
                {
                    dArrShiage = new UdtBuiShiage();

                    dArrShiage.BUI_CD_KBN = shiageListInf[i].BuiCdKbn;
                    dArrShiage.SHIAGE_CD = shiageListInf[i].ShiageCd;
                    dArrShiage.SHIAGE_KBN = shiageListInf[i].ShiageKbn;
                    if (shiageListInf[i].RetsuType != 2)
                    {
                        // RETSU_NO is the 1-based position in the full shiageList and counts
                        // skipped entries: if only entries 0 and 2 pass the filter, they get
                        // RETSU_NO 1 and 3.
                        dArrShiage.RETSU_NO = i + 1;
                    }

                    buiShiageInf.Add(dArrShiage);
                }
            }
            wsObject.BuiShiageInf = buiShiageInf;
            #endregion

            #region Webサービス呼び出し部分

            // The base URL is looked up from the instance name of the connection passed in, and is
            // combined with the service path in the call below.
            String baseURL = WebServiceCallUtility.GetBaseURL(queryBukenBase.DBConnection.InstanceName, null);

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(baseURL, "P010_PrintCsv.svc/ReadBuiShukeiTateList", wsObject);

            // レスポンスから結果ステータス取得
            String status = ServiceUtility.GetStatus(response);

            // ステータスによる処理分岐
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_READ_BUI_SHUKEI_TATE_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_READ_BUI_SHUKEI_TATE_LIST.ERROR)
            {
                // エラーならnullを返して終了する
                return null;
            }

            // レスポンスから戻り値取得
            buiShukeiTatePrintInfList = ServiceUtility.GetResponseObject<IEnumerable<UdtBuiShukeiTatePrintInf>>(response);
            // Keeps only the rows whose TYPE_BETSU_FLG matches typeBetsuFlg. ToArray materializes
            // them once, so the count below and the later sort do not run the filter again.
            buiShukeiTatePrintInfList = buiShukeiTatePrintInfList.Where(dRes => dRes.TYPE_BETSU_FLG == this.typeBetsuFlg).ToArray();

            // データ件数ゼロなら終了
            if (buiShukeiTatePrintInfList.Count() == 0)
            {
                // Returns an empty array here, not the null used for ERROR, so callers can tell a
                // call with no rows from a failed one.
                return buiShukeiTatePrintInfList;
            }

            #endregion

            // CSV出力、並び順切り替え対応　開始 --------------------------------------->>

            #region 部位集計用表示仕上情報切り替え対応
            IOrderedEnumerable<UdtBuiShukeiTatePrintInf> buiShukeiTatePrintInfList_index = null;
            // Every path below assigns buiShukeiTatePrintInfList_index, so it is never null at the
            // end. OrderBy and ThenBy are stable, so rows that are equal on every key keep the
            // order the service returned them in.
            if (suryoKuhakuGyoFlg)
            {
                // Value 1 groups rows by NohinsakiIndex first. Any other value sorts without the
                // delivery-destination key.
                if (this.shiageListOutJun == 1)//納品先ごとの場合
                {
                    if (this.typeBetsuFlg == false)//種別区分付きで出力しない場合
                    {
                        // ShiageCdSort 1 ranks by finish-code order before part-mark order. Two
                        // rows in one destination with ShiageCdSortIndex 1 and 2 stay in that
                        // order even if their BuiMarkSortIndex runs the other way.
                        if (this.buiShukeiOption.ShiageCdSort == 1)
                        {
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.NohinsakiIndex)
                                .ThenBy(d => d.ShiageCdSortIndex)
                                .ThenBy(d => d.BuiMarkSortIndex)
                                .ThenBy(d => d.BUI_MARK)
                                .ThenBy(d => d.SHIAGE_CD)
                                ;
                        }
                        else
                        {
                            // Without finish-code sorting, part-mark order and then
                            // KigoKakoSortIndex decide the order inside a destination. BUI_MARK
                            // and SHIAGE_CD only break the remaining ties.
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.NohinsakiIndex)
                                .ThenBy(d => d.BuiMarkSortIndex)
                                .ThenBy(d => d.KigoKakoSortIndex)
                                .ThenBy(d => d.BUI_MARK)
                                .ThenBy(d => d.SHIAGE_CD);
                        }
                    }
                    else
                    {
                        // With type classification shown, SHU_KBN comes right after the
                        // destination, so each type forms its own block within a destination.
                        // KigoKakoSortIndex is not a key in these chains.
                        if (this.buiShukeiOption.ShiageCdSort == 1)
                        {
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.NohinsakiIndex)
                                .ThenBy(d => d.SHU_KBN)
                                .ThenBy(d => d.ShiageCdSortIndex)
                                .ThenBy(d => d.BUI_MARK)
                                .ThenBy(d => d.SHIAGE_CD);
                        }
                        else
                        {
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.NohinsakiIndex)
                                .ThenBy(d => d.SHU_KBN)
                                .ThenBy(d => d.BuiMarkSortIndex)
                                .ThenBy(d => d.BUI_MARK)
                                .ThenBy(d => d.SHIAGE_CD);
                        }
                    }
                }
                else
                {
                    // Without destination grouping, the chain has only three keys and does not
                    // fall back to BUI_MARK or SHIAGE_CD, so rows equal on all three keep service
                    // order.
                    if (this.typeBetsuFlg == false)//種別区分付きで出力しない場合
                    {
                        buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                            .OrderBy(d => d.BuiMarkSortIndex)
                            .ThenBy(d => d.KigoKakoSortIndex)
                            .ThenBy(d => d.ShiageCdSortIndex);
                    }
                    else
                    {
                        // SHU_KBN leads here, so all rows of one type come before the next type.
                        // ShiageCdSortIndex is not a key in this chain.
                        buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                            .OrderBy(d => d.SHU_KBN)
                            .ThenBy(d => d.BuiMarkSortIndex)
                            .ThenBy(d => d.KigoKakoSortIndex);
                    }
                }
            }
            else
            {
                // When the flag is false, the same three settings pick the key chains, in the same
                // nesting as the branch above.
                if (this.shiageListOutJun == 1)//納品先ごとの場合
                {
                    if (this.typeBetsuFlg == false)//種別区分付きで出力しない場合
                    {
                        if (this.buiShukeiOption.ShiageCdSort == 1)
                        {
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.NohinsakiIndex)
                                .ThenBy(d => d.ShiageCdSortIndex)
                                .ThenBy(d => d.BuiMarkSortIndex)
                                .ThenBy(d => d.BUI_MARK)
                                .ThenBy(d => d.SHIAGE_CD);
                        }
                        else
                        {
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                    .OrderBy(d => d.NohinsakiIndex)
                                    .ThenBy(d => d.BuiMarkSortIndex)
                                    .ThenBy(d => d.KigoKakoSortIndex)
                                    .ThenBy(d => d.BUI_MARK)
                                    .ThenBy(d => d.SHIAGE_CD);
                        }
                    }
                    else
                    {
                        if (this.buiShukeiOption.ShiageCdSort == 1)
                        {
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.NohinsakiIndex)
                                .ThenBy(d => d.SHU_KBN)
                                .ThenBy(d => d.ShiageCdSortIndex)
                                .ThenBy(d => d.BUI_MARK)
                                .ThenBy(d => d.SHIAGE_CD);
                        }
                        else
                        {
                            buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.NohinsakiIndex)
                                .ThenBy(d => d.SHU_KBN)
                                .ThenBy(d => d.BuiMarkSortIndex)
                                .ThenBy(d => d.BUI_MARK)
                                .ThenBy(d => d.SHIAGE_CD);
                        }
                    }
                }
                else
                {
                    if (this.typeBetsuFlg == false)//種別区分付きで出力しない場合
                    {
                        buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                                .OrderBy(d => d.BuiMarkSortIndex)
                                .ThenBy(d => d.KigoKakoSortIndex)
                                .ThenBy(d => d.ShiageCdSortIndex);
                    }
                    else
                    {
                        buiShukeiTatePrintInfList_index = buiShukeiTatePrintInfList
                            .OrderBy(d => d.SHU_KBN)
                            .ThenBy(d => d.BuiMarkSortIndex)
                            .ThenBy(d => d.KigoKakoSortIndex)
                            ;
                    }
                }
            }
            #endregion

            // Stores the ordered query, not a sorted copy. Sorting runs when the caller enumerates
            // the result, and runs again on each later enumeration.
            buiShukeiTatePrintInfList = buiShukeiTatePrintInfList_index;

            // CSV出力、並び順切り替え対応　終了 <<---------------------------------------

            return buiShukeiTatePrintInfList;
        }
    }
}
