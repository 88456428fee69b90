/*
 * Pastes copied or cut buildings into the comparison grid in front of the first selected row, and
 * fetches the building list. InsertPaste drives the flow. It sends every grid row's number and
 * names to the ExportBuken service through GetCopyData, then renumbers the returned records'
 * DISP_NO so the CopyCutBuken buildings sit just before the selected one. It then fills the shared
 * list fields that ImportBuken sends to the CopyBuken service. CutFlg, CopyFlg and CopyCutBuken
 * must be set before InsertPaste runs, and it clears both flags and refreshes the spread
 * afterwards.
 */
using IG_CLIENT_CUSTOM;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Data;
using System.Linq;
using System.ComponentModel;
using QUARIDOR.DataObject.WebService;
using TELMETIA.DataObject.DObject;
using BRATEFEN.Utility;
using K_BH_CLIENT.Common.Utility;
using System.Collections;
using GrapeCity.Windows.SpreadGrid;
using Infragistics.Controls.Editors;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Windows.Documents;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : KXamRibbonWindow
    {
        /// <summary>
        /// 建物一覧データを取得
        /// <returns>建物一覧データ</returns>
        /// </summary>
        public async Task<IEnumerable<UdtExtraBukenInf>> GetBukenInfList()
        {
            // 建物一覧取得webService呼出用パラメータ作成
            var webServiceParameters = new WsBukenListKey
            {
                DBConnectionBH = new QUARIDOR.DataObject.DObject.DObjDBConnectionInfo()
                {
                    InstanceName = DObjClientUserInfo.Instance.InstanceName,
                    Password = DObjClientUserInfo.Instance.Password,
                    UserName = DObjClientUserInfo.Instance.UserName

                },
                BukenFolder = null,
                BukenName = null
            };

            // 建物一覧情報取得サービス呼出
            var response = await RcHttpClient
                                        .Instance
                                        .SendAbsoluteRequestAsync<WsBukenListKey>(null,
                                                     DObjClientUserInfo.Instance.WebServiceProvider,
                                                     "B010_SystemShoriMenu.svc/GetBukenList",
                                                     webServiceParameters);

            // 処理状態取得
            var status = ServiceUtility.GetStatus(response);

            // 処理状態判定
            if ((SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(
                    typeof(SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG), status)
                == SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                // An NG status returns null and leaves UdtBukenInf_Extra unchanged, while a status
                // string that is not a name or value of STATUS_OK_NG makes Enum.Parse throw. On
                // success the field is overwritten, so other members see the same list that is
                // returned.
                return null;
            }

            // 建物一覧情報取得
            UdtBukenInf_Extra = ServiceUtility.GetResponseObject<List<UdtExtraBukenInf>>(response);

            // 建物一覧情報返却
            return UdtBukenInf_Extra;
        }

        /// <summary>
        /// 貼り付け挿入処理
        /// </summary>
        /// <returns></returns>
        public async Task<bool> InsertPaste()
        {
            // With nothing copied or cut there is nothing to paste, so this reports success
            // without calling any service.
            if (CopyCutBuken == null)
            {
                return true;
            }

            // 移動元一覧作成
            var updtBukenInfListPrm = new UdtBukenInfListPrm();
            // Holds one parameter per grid row in the grid's current order, so the export covers
            // every displayed building, not only the copied ones.
            var toriListPrm = new List<UdtBukenInfListPrm>();

            // Cast throws InvalidCastException if any ItemsSource element is not a
            // UdtBukenInfDisp.
            foreach (var item in ((GcSpreadGrid)bukenHikakuSpread).ItemsSource.Cast<UdtBukenInfDisp>())
            {
                updtBukenInfListPrm = new UdtBukenInfListPrm()
                {
                    BUKEN_NO = item.BUKEN_NO,
                    BUKEN_NM_1 = item.BUKEN_NM_1,
                    BUKEN_NM_2 = item.BUKEN_NM_2
                };
                toriListPrm.Add(updtBukenInfListPrm);
            }

            // bh
            var exportBukenInf = new WsExportBuken() { BukenInfOnlyFlg = true, BukenList = toriListPrm };
            // BukenInfOnlyFlg is set on the export request. A null result means the service
            // reported NG, and the paste stops with false before any field changes.
            var copyData = await GetCopyData(exportBukenInf);

            if (copyData == null)
            {
                return false;
            }

            // The loop below reads SelectBukenInfDisp right after this call and takes the
            // selection as the paste target.
            GetSelectData();

            // 移動位置
            int? MoveCol = null;
            var dispNo = new int?(0);
            // Only the selected row with the lowest DISP_NO is used: its BUKEN_NO becomes the
            // target and its DISP_NO the first slot for the pasted buildings.
            foreach (var stpos in SelectBukenInfDisp.OrderBy(x => x.DISP_NO))
            {
                MoveCol = stpos.BUKEN_NO;
                dispNo = stpos.DISP_NO;
                break;
            }
            // With no selected row there is no insertion point, so the paste is skipped but still
            // reports true, and the flags and CopyCutBuken stay as they were.
            if (!MoveCol.HasValue)
            {
                return true;
            }

            // 移動元件数
            var fromListCnt = 0;

            // 移動先件数
            var toriListCnt = 0;

            //　画面表示用リストに並び変えを設定
            foreach (var item in copyData.BukenInf.OrderBy(x => x.DISP_NO))
            {
                // 更新区分
                item.UPDATE_CD = "U";

                // コピー、カット対象の建物の場合
                if (CopyCutBuken.Where(x => x.BUKEN_NO == item.BUKEN_NO).Any() is true)
                {
                    // 移動先表示順番判定
                    toriListCnt = CopyCutBuken.Count();
                    // fromListCnt becomes nonzero only once the target row has been passed. Pasted
                    // buildings after the target take dispNo directly. Those before it take dispNo
                    // minus the copied count, because the rows between them and the target shift
                    // up by that count. Example: rows A1 to E5, D and E copied, B selected (dispNo
                    // 2): A stays 1, B and C become 4 and 5, D takes 2 and E 3.
                    if (fromListCnt != 0)
                    {
                        item.DISP_NO = dispNo;
                    }
                    else
                    {
                        // Example: rows A1 B2 C3 D4, A copied, C selected (dispNo 3): A gets
                        // 3−1=2, B shifts to 2−1=1, and C keeps 3+1−1=3, giving B, A, C, D.
                        item.DISP_NO = dispNo - toriListCnt;
                    }
                    dispNo = dispNo + 1;
                }
                else
                {
                    // Rows not being pasted shift by fromListCnt − toriListCnt. They move down by
                    // the copied count once past the target, up by it after a pasted row seen
                    // before the target, and not at all once both apply. toriListCnt is set to the
                    // whole CopyCutBuken count at the first pasted row, not incremented per row.
                    if (item.BUKEN_NO == MoveCol)
                    {
                        // 移動元件数取得
                        fromListCnt = CopyCutBuken.Count();
                        // The target moves down by the copied count when the pasted rows lie after
                        // it (toriListCnt still 0) and keeps its number when they lie before it.
                        item.DISP_NO = item.DISP_NO + fromListCnt - toriListCnt;
                    }
                    else
                    {
                        //カット・コピーのある建物数を足して並び変える
                        item.DISP_NO = item.DISP_NO + fromListCnt - toriListCnt;
                    }
                }
            }

            // 登録処理前に設定
            if (CutFlg == true)
            {
                // 建物情報
                BukenInfList = copyData.BukenInf;
                // 改定基準
                BrimenixKijunList = null;
                // 仕上げ数量
                ShiageSuryoList = null;
                // 建具数量
                TateguSuryoList = null;
                // 外部別
                BrimenixBuiBetsuList = null;
                // 手摺外部別
                TekotsuBrimenixBuiBetsuList = null;
                // 内訳情報
                uchiwakeInfList = null;
                // 内訳明細
                uchiwakeDetailList = null;
            }
            else if (CopyFlg == true)
            {
                // 建物情報
                BukenInfList = copyData.BukenInf;
                // 改定基準
                BrimenixKijunList = copyData.BrimenixKijun;
                // 仕上げ数量
                ShiageSuryoList = copyData.ShiageSuryo;
                // 建具数量
                TateguSuryoList = copyData.TateguSuryo;
                // 外部別
                BrimenixBuiBetsuList = copyData.BrimenixBuiBetsu;
                // 手摺外部別
                TekotsuBrimenixBuiBetsuList = copyData.TekotsuBrimenixBuiBetsu;
                // 内訳情報
                uchiwakeInfList = copyData.UchiwakeInf;
                // 内訳明細
                uchiwakeDetailList = copyData.UchiwakeDetail;
            }
            else
            {
                // 建物情報
                BukenInfList = null;
                // 改定基準
                BrimenixKijunList = null;
                // 仕上げ数量
                ShiageSuryoList = null;
                // 建具数量
                TateguSuryoList = null;
                // 外部別
                BrimenixBuiBetsuList = null;
                // 手摺外部別
                TekotsuBrimenixBuiBetsuList = null;
                // 内訳情報
                uchiwakeInfList = null;
                // 内訳明細
                uchiwakeDetailList = null;
            }

            // 処理実行
            await InsertData();

            // コピー、カットフラグの戻す
            CopyFlg = false;
            // Above, a cut hands only the reordered building records to the later import, while a
            // copy also hands over the related lists from copyData. The cut branch wins if both
            // flags are set. Both flags are cleared only after InsertData has finished.
            CutFlg = false;
            //更新フラグの判定
            GetDataFlg = true;

            // スプレッド更新
            await refleshSpread(bukenHikakuSpread);

            // True here means the paste ran through to the grid refresh.
            return true;
        }

        /// <summary>
        /// データ取得処理
        /// </summary>
        /// <param name="webServiceParameter">API呼出パラメータ</param>
        /// <returns>データ</returns>
        public async Task<WsExportBuken> GetCopyData(WsExportBuken webServiceParameter)
        {
            // Httpリクエスト送信
            var response = await BhHttpClient
                .Instance
                .SendRequestAsync(this, "A010_BukenHikakuList.svc/ExportBuken", webServiceParameter);

            // 処理状態取得
            var status = ServiceUtility.GetStatus(response);

            // 処理状態判定
            if ((SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA)Enum.Parse(
                    typeof(SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA), status)
                == SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA.NG)
            {
                // Uses the same status handling as GetBukenInfList but against
                // A010_GET_EXPORT_BUKEN_DATA. NG yields null, which InsertPaste treats as failure.
                return null;
            }

            // The whole body is deserialized as a WsExportBuken. InsertPaste reads its BukenInf
            // and, for a copy, its other lists.
            var webServiceResponse = ServiceUtility.GetResponseObject<WsExportBuken>(response);

            return webServiceResponse;
        }

        /// <summary>
        /// 内訳データをインポート実行
        /// </summary>
        /// <returns></returns>
        public async Task<bool> ImportBuken()
        {
            // 移動元一覧作成
            var webServiceParameters = new WsImportBuken()
            {
                SystemName = DObjClientUserInfo.Instance.SysName,
                UserID = DObjClientUserInfo.Instance.UserId,
                BukenInf = BukenInfList,
                BrimenixKijun = BrimenixKijunList,
                ShiageSuryo = ShiageSuryoList,
                TateguSuryo = TateguSuryoList,
                BrimenixBuiBetsu = BrimenixBuiBetsuList,
                TekotsuBrimenixBuiBetsu = TekotsuBrimenixBuiBetsuList,
                UchiwakeInf = uchiwakeInfList,
                UchiwakeDetail = uchiwakeDetailList,

            };
            // Only the first building record is stamped with the user ID and system name. First()
            // throws if BukenInfList is null or empty, so it must first have been assigned by the
            // cut or copy branch of InsertPaste.
            webServiceParameters.BukenInf.First().UPDATE_LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            webServiceParameters.BukenInf.First().UPDATE_PG = DObjClientUserInfo.Instance.SysName;

            // Httpクライアントを取得
            var httpClient = BhHttpClient.Instance;
            // Httpリクエスト送信
            var response = await httpClient.SendRequestAsync(this, "A010_BukenHikakuList.svc/CopyBuken",
                webServiceParameters);

            // 処理状態取得
            var status = ServiceUtility.GetStatus(response);

            // 処理状態判定
            if ((SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA)Enum.Parse(
                    typeof(SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA), status)
                == SOLREMEX.Constant.ServiceStatusConstant.A010_GET_EXPORT_BUKEN_DATA.NG)
            {
                // The CopyBuken status is checked against the same A010_GET_EXPORT_BUKEN_DATA enum
                // as the export, and NG gives false.
                return false;
            }

            return true;
        }

    }
}
