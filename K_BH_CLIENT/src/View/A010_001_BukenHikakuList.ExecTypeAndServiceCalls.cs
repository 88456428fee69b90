/*
 * Declares the window's processing-branch enum and private async helpers that each wrap one
 * web-service call. Every helper builds its request, sends it through a singleton HTTP client and
 * reads the status string with ServiceUtility.GetStatus. That string is parsed into a status enum:
 * an NG or ERROR member ends the call with null or false, and otherwise the body is deserialized
 * into the expected type. EsHttpClient calls pass null and the signed-in user's WebServiceProvider
 * address, while BhHttpClient calls pass the window and a path only. A null or false result
 * therefore covers a rejected call as well as an empty body.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Windows.SpreadGrid;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.DObject;
using System.Runtime.CompilerServices;
using System.Net.Http;
using BRATEFEN.Utility;
using K_BH_CLIENT.Resource;
using GridArea = GrapeCity.Windows.SpreadGrid.GridArea;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : KXamRibbonWindow
    {
        /// <summary>
        /// 処理分岐種別
        /// </summary>
        public enum EXEC_TYPE : int
        {
            /// <summary> ファイルを閉じる </summary>
            TYPE_CLOSE,
            /// <summary> 新規作成 </summary>
            TYPE_NEW,
            /// <summary> 物件概要 </summary>
            TYPE_BUKEN_GAIYO,
            /// <summary> CPデータ読み込み </summary>
            TYPE_CP_TORIKOMI,
            /// <summary> CPデータ読み込み（TXT） </summary>
            TYPE_CP_TXT_INPUT,
            /// <summary> 工事工区別 </summary>
            TYPE_KOJI_KG,
            /// <summary> 工事工区別比較 </summary>
            TYPE_KOJI_KG_HIKAKU,
            /// <summary> 工事工区別数量等 </summary>
            TYPE_KOJI_KOMOKU_MASTER,
            /// <summary> 物件取込（ファンクション） </summary>
            TYPE_BUKEN_TORIKOMI_FN,
            /// <summary> 物件取込（比較） </summary>
            TYPE_BUKEN_TORIKOMI_RC,
            /// <summary> 物件取消 </summary>
            TYPE_BUKEN_DELETE,
            /// <summary> エクスポート </summary>
            TYPE_BUKEN_EXPORT,
            /// <summary> インポート </summary>
            TYPE_BUKEN_IMPORT,
            /// <summary> 表示切替 </summary>
            TYPE_BUKEN_HYOJI_PATTERN,
            /// <summary> 抽出条件 </summary>
            TYPE_BUKEN_KENSAKU_JOUKEN,
            /// <summary> 仕上数量コードマスタ登録 </summary>
            TYPE_BUKEN_SHIAGE_SURYO,
            /// <summary> 物件一括Excel出力 </summary>
            TYPE_BUKEN_IKKATSU_EXCEL_OUTPUT,
            /// <summary> 汎用名称マスタ登録 </summary>
            TYPE_HANYO_MEOSHO_MST,
            /// <summary> 集計部位CD名称マスタ登録 </summary>
            TYPE_SHUKEI_BUI_CD_MST,
            /// <summary> 工区数量単位 </summary>
            TYPE_KUTAI_SURYO,
            /// <summary> 工区数量単位比較 </summary>
            TYPE_KUTAI_SURYO_HIKAKU,
            /// <summary> 物件コピー </summary>
            TYPE_BUKEN_COPY,
            /// <summary> 物件切取 </summary>
            TYPE_BUKEN_CUT,
            /// <summary> 物件貼付 </summary>
            TYPE_BUKEN_INSERT,
            /// <summary> 帳票出力 </summary>
            TYPE_CHOHYO_OUTPUT,
            /// <summary> 選択セルON </summary>
            TYPE_CHECK_ON,
            /// <summary> 選択セルOFF </summary>
            TYPE_CHECK_OFF,
        }

        /// <summary>
        /// Fetches the collection records for one property number, which is sent as the request
        /// body as given, null included, and returns null when the service reports NG.
        /// </summary>
        private async Task<WsCPCollection> GetCollectionBukenRecords(int? bukenNo)
        {
            var client = EsHttpClient.Instance;
            // The first argument is null here, where the BhHttpClient calls pass the window, and
            // the path is resolved against the provider address from DObjClientUserInfo.
            var response = await client.SendAbsoluteRequestAsync(
                null,
                DObjClientUserInfo.Instance.WebServiceProvider,
                "C000_Common.svc/ReadCollectionBukenRecords",
                bukenNo);

            var status = ServiceUtility.GetStatus(response);
            // Enum.Parse throws when the status text names no STATUS_OK_NG member, or when it is
            // null, so an unexpected status surfaces as an exception rather than as a null result.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG) return null;

            return ServiceUtility.GetResponseObject<WsCPCollection>(response);
        }

        /// <summary>
        /// Same request, status check and deserialization as GetCollectionBukenRecords, but sent
        /// through BhHttpClient with the window as sender; returns the overview data or null on NG.
        /// </summary>
        private async Task<WsBukenGaiyo> GetBukenGaiyoData(int? bukenNo)
        {
            var client = BhHttpClient.Instance;
            var response = await client.SendRequestAsync(this,"B010_BukenGaiyo.svc/GetBukenGaiyoData", bukenNo);
            var status = ServiceUtility.GetStatus(response);
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.NG) return null;

            return ServiceUtility.GetResponseObject<WsBukenGaiyo>(response);
        }

        /// <summary>
        /// Success is decided by the status alone; no response body is read.
        /// </summary>
        private async Task<bool> DeleteProjectBukenTree(WsCompassBuken bukenInf)
        {
            var prm = new WsIOProjectBuken
                          {
                              ProjectBukenInfo = new[]
                                                     {
                                                         new TELMETIA.DataObject.UserDataType.UdtIOProjectBukenInf
                                                             {
                                                                 // The tree to delete is addressed by the record's
                                                                 // TORIKOMI_PROJECT_NO and TORIKOMI_BUKEN_NO; exactly
                                                                 // one entry is sent, with OptionCode 0.
                                                                 PROJECT_NO = bukenInf.TORIKOMI_PROJECT_NO,
                                                                 BUKEN_NO = bukenInf.TORIKOMI_BUKEN_NO,
                                                             }
                                                     },
                              OptionCode = 0,
                          };

            var client = EsHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync(
                null,
                DObjClientUserInfo.Instance.WebServiceProvider,
                "C050_Trash.svc/DeleteProjectBukenTree",
                prm);

            var status = ServiceUtility.GetStatus(response);
            // For example, a status that parses to OK gives true, NG gives false, and text that is
            // no member of the enum throws instead of returning.
            return ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) != ServiceStatusConstant.STATUS_OK_NG.NG);
        }

        /// <summary>
        /// Resolves general names for all the given category parameters in a single request; the
        /// sequence is wrapped in WsHanyoMeisho unchanged.
        /// </summary>
        private async Task<IEnumerable<UdtHanyoNameRet>> GetHanyoNameList(IEnumerable<UdtHanyoNamePrm> kbnMeiList)
        {
            var prm = new WsHanyoMeisho
                          {
                              HanyoMeishoList = kbnMeiList,
                          };

            var client = BhHttpClient.Instance;
            var response = await client.SendRequestAsync(this, "Z010_HanyoName.svc/GetHanyoNameList", prm);

            var status = ServiceUtility.GetStatus(response);
            // This service reports through its own status enum, Z010_GET_HANYO_NAME_LIST, and only
            // its ERROR member yields null, so every other member counts as success and the body
            // is deserialized.
            if ((ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST)Enum.Parse(typeof(ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST), status) == ServiceStatusConstant.Z010_GET_HANYO_NAME_LIST.ERROR) return null;

            return ServiceUtility.GetResponseObject<IEnumerable<UdtHanyoNameRet>>(response);
        }

        /// <summary>
        /// 共通レイアウト情報を取得する
        /// </summary>
        /// <returns>true:成功 false:失敗</returns>
        private async Task<bool> ReadExcelCommon()
        {
            return true;
        }

    }
}
