// 物件概要：旧Webサービスアダプタ（KWebServiceAdapter / KUrlList / B010_001_BukenGaiyoConstant）と UdtHanyoNameRet.KEY_CD で書かれた処理の元の形。
// ビルド対象外（K_BH_CLIENT.csproj で除外）。呼ばれる処理は B010_001_BukenGaiyo.TranslateRcData.cs で B010_001_BukenGaiyo.cs の BhHttpClient 経由の処理に置き換え済み。GetBuiNm はどこからも呼ばれない。
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Ribbon;
using ZENRARIA.DataObject.UserDataType;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using JALNOLIO.DataObject.WebService.RC;
using JALNOLIO.DataObject.WebService.FN;
using QUARIDOR.DataObject.UserDataType;
namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// 部位CD名称を取得する
        /// </summary>
        /// <param name="Input_Kbn">入力された値</param>
        /// <returns></returns>
        private string GetBuiNm(int Input_Kbn)
        {
            foreach (var rent in retHanyoNameList.Where(x => (int.Parse(x.KEY_CD)) == Input_Kbn).Where(y => y.KAISO_LEVEL == 1))
            {
                return rent.HANYO_NM;
            }

            return null;
        }

        /// <summary>
        /// 階別部材で利用する躯体数量情報を取得する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns></returns>
        private async Task<WsKutaiSuryo> getKutaiSuryoDataBrimenixBuiBetsu(int? Buken_No)
        {
            var adapterKutaiSuryoData = new KWebServiceAdapter(KUrlList.UrlInfos.K_BH_SERVICE_STATION_URL_INFO, B010_001_BukenGaiyoConstant.WS_K_BH_COMMON_SEARCH_KUTAI_SURYO_SERVICE_ID);
            var parameterKutaiSuryoData = new WsKutaiSuryo();

            // パラメータ(WS)の生成
            parameterKutaiSuryoData.BUKEN_NO = Buken_No ?? -1;

            // Webサービス呼び出し
            var retKutaiSuryoData = await adapterKutaiSuryoData.GetResponseAsync(parameterKutaiSuryoData);

            return retKutaiSuryoData;

        }

        /// <summary>
        /// 鉄骨階別部材で利用する躯体数量情報を取得する
        /// </summary>
        /// <param name="Buken_No"></param>
        /// <returns></returns>
        private async Task<WsKutaiSuryo> getKutaiSuryoDataTekotsuBuiBrimenixBetsu(int? Buken_No)
        {
            var adapterKutaiSuryoData = new KWebServiceAdapter(KUrlList.UrlInfos.K_BH_SERVICE_STATION_URL_INFO, B010_001_BukenGaiyoConstant.WS_K_BH_COMMON_SEARCH_KUTAI_SURYO_SERVICE_ID);
            var parameterKutaiSuryoData = new WsKutaiSuryo();

            // パラメータ(WS)の生成
            parameterKutaiSuryoData.BUKEN_NO = Buken_No ?? -1;

            // Webサービス呼び出し
            var retKutaiSuryoData = await adapterKutaiSuryoData.GetResponseAsync(parameterKutaiSuryoData);

            return retKutaiSuryoData;
        }

    }
}
