// 物件比較一覧：COMPASS 取込（ComPassTsvUtility / ComPass_SqlConnect / ExcelComPassImportUtil 等、どこにも無い部品を使う）。
// どの画面・コマンドからも呼ばれず、小さな修正では通らないためビルド対象外（K_BH_CLIENT.csproj で除外）。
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
        /// COMPASS取り込み実行
        /// </summary>
        public async Task<bool> ComPassTorikomi(WsCompassBuken compassBuken, bool deleteFlg)
        {
            // COMPASSコレクション（コンポジット）取得
            var COMPASS_Data = await ExcelComPassImportUtil.GetCollectionDataCompass(compassBuken, this,
                DObjClientUserInfo.Instance.OLEDBProvider, deleteFlg);

            // 建物リスト
            var collection_BukenList = COMPASS_Data.BukenInf;

            // 取り込み先建物
            var BukenProjectNo = collection_BukenList.Find(x => x.PROJECT_NO == compassBuken.TORIKOMI_PROJECT_NO &&
                                                                     x.BUKEN_NO == compassBuken.TORIKOMI_BUKEN_NO);

            var response_BukenInfGaiyo = await GetBukenGaiyo(compassBuken);

            // 建物の建物内容を取り込んだかどうかのチェック 建物の建物内容を取り込んだ場合、インポートをやめる
            if ( response_BukenInfGaiyo.UPDATE_CD.Equals("*")) 
            {
                return false;
            }

            BukenProjectNo.ZEINUKI_BUKEN_KIHON_KAKAKU = response_BukenInfGaiyo.ZEINUKI_BUKEN_KIHON_KAKAKU;
            BukenProjectNo.SHOHIZEI = response_BukenInfGaiyo.SHOHIZEI;
            BukenProjectNo.ZEIKOMI_BUKEN_KIHON_KAKAKU = response_BukenInfGaiyo.ZEIKOMI_BUKEN_KIHON_KAKAKU;
            BukenProjectNo.KANRI_SHOHIZEI = response_BukenInfGaiyo.KANRI_SHOHIZEI;
            BukenProjectNo.KANRI_SHOHIZEI_RITSU = response_BukenInfGaiyo.KANRI_SHOHIZEI_RITSU;
            BukenProjectNo.ZENKEN_SEKOKANRI_GEPPI = response_BukenInfGaiyo.ZENKEN_SEKOKANRI_GEPPI;
            BukenProjectNo.SENMON_SEKOKANRI_GEPPI = response_BukenInfGaiyo.SENMON_SEKOKANRI_GEPPI;
            BukenProjectNo.KANRI_HIRITSU = response_BukenInfGaiyo.KANRI_HIRITSU;
            BukenProjectNo.CHUSEN_KIGEN = response_BukenInfGaiyo.CHUSEN_KIGEN;
            BukenProjectNo.ESTIMATOR_NM = response_BukenInfGaiyo.ESTIMATOR_NM;
            BukenProjectNo.BUKKEN_KYOTSU = response_BukenInfGaiyo.BUKKEN_KYOTSU;
            BukenProjectNo.SYAIN_HIRITUKE_RANK = response_BukenInfGaiyo.SYAIN_HIRITUKE_RANK;
            BukenProjectNo.BUKEN_KANRI_NO_2 = response_BukenInfGaiyo.BUKEN_KANRI_NO_2;
            BukenProjectNo.UPDATE_DT = response_BukenInfGaiyo.UPDATE_DT;

            // コレクション(COMPASS)判定が内訳ある/更新にチェックあり/更新有りの場合
            if (compassBuken.TORIKOMI_KUBUN_INT_CD.Equals(2) &&
                compassBuken.TORIKOMI_KUBUN_UPD_CD.Equals(1) &&
                compassBuken.COMPASS_UPD_CD.Equals(1))
            {
                // アップデートなのでカット・コピーは必要なし
                CopyFlg = false;
                CutFlg = false;
                // COMPASS内訳取得
                GetComPassUchiwake(COMPASS_Data);
                // 登録
                await ImportBuken();

                // 作業リスト
                var collection_ShigyoList = COMPASS_Data.ShigyoInf;

                // コレクション -> 作業内容(メイン・サブ)情報に更新
                await ExcelComPassImportUtil.UpdDetail(this, collection_ShigyoList);

                var response_Kaikijun = await GetBrimenixKijunList(BukenProjectNo);
                if (response_Kaikijun.IsOk())
                {
                    // 作業種類選択画面へ
                    SendParamImport = new WsSendParamComPassImport();

                    SendParamImport.KousyuInf = ConvertToKousyuInf(COMPASS_Data.KousyuInf, compassBuken, 2);
                    SendParamImport.ReturnKubun = 2;
                }
                else
                {
                    // 作業種類選択画面へ
                    SendParamImport = new WsSendParamComPassImport();

                    SendParamImport.KousyuInf = ConvertToKousyuInf(COMPASS_Data.KousyuInf, compassBuken, 1);
                    SendParamImport.ReturnKubun = 1;

                    await Show<A010_011_ImportReserve>(true);
                }
            }
            // コレクション(COMPASS)判定が歩掛り/更新にチェックあり/更新有りの場合
            else if (compassBuken.TORIKOMI_KUBUN_INT_CD.Equals(1) &&
                     compassBuken.TORIKOMI_KUBUN_UPD_CD.Equals(1) &&
                     compassBuken.COMPASS_UPD_CD.Equals(1))
            {
                if (BukenProjectNo.HORYU)
                {
                    // COMPASS歩掛り取得(保留案件の場合)
                    var response_Kousyu = await GetKousyuList(BukenProjectNo);

                    // 作業種類選択画面へ
                    SendParamImport = new WsSendParamComPassImport();

                    SendParamImport.KousyuInf = ConvertToKousyuInf(COMPASS_Data.KousyuInf, compassBuken, 1);
                    SendParamImport.ReturnKubun = 1;

                    await Show<A010_011_ImportReserve>(true);
                }
                else
                {
                    // コレクションを更新用リストに変換
                    var wsCompassData = ConvertToWsCompassData_modori(COMPASS_Data, BukenProjectNo);

                    // 更新処理
                    await UpdateFromCompass(wsCompassData);
                }
            }
            // コレクション(COMPASS)判定が両方/内訳あり/更新なしの場合
            else if (compassBuken.TORIKOMI_KUBUN_INT_CD.Equals(0) &&
                     compassBuken.TORIKOMI_KUBUN_UPD_CD.Equals(0))
            {
                // 歩掛り・内訳情報 リストに変換
                var wsCompassData = ConvertToWsCompassData_simpleAdd(COMPASS_Data, BukenProjectNo);

                // 登録処理
                await InsertFromCompass_Simple(wsCompassData);
            }
            // コレクション(COMPASS)判定が内訳ある/更新にチェックなし/更新な>しの場合
            else
            {
                // 情報コピー
                BukenInfList = COMPASS_Data.BukenInf;

                // アップデートなのでカット・コピーは必要なし
                CopyFlg = false;
                CutFlg = false;

                // 作業種類選択画面へ
                SendParamImport = new WsSendParamComPassImport();

                SendParamImport.KousyuInf = ConvertToKousyuInf(COMPASS_Data.KousyuInf, compassBuken, 2);
                SendParamImport.ReturnKubun = 3;

                await Show<A010_011_ImportReserve>(true);
            }

            return true;
        }

        /// <summary>
        /// 指定の建物の情報を取得
        /// </summary>
        /// <param name="compassBuken">建物情報</param>
        /// <returns>建物一覧取得指定</returns>
        public async Task<WsBukenGaiyo> GetBukenGaiyo(
            WsCompassBuken compassBuken)
        {
            var webServiceParameter = new WsBukenGaiyo();
            webServiceParameter.DBConnectionInfo = DObjClientUserInfo.Instance.DBConnectionInfoBH;
            webServiceParameter.ProjectNo = compassBuken.TORIKOMI_PROJECT_NO.Value;
            webServiceParameter.BukenNo = compassBuken.TORIKOMI_BUKEN_NO.Value;
            
            // Httpリクエスト送信
            var response = await BhHttpClient
                            .Instance
                            .SendRequestAsync(this, @"B011_TorikomiJohoIchiran.svc/GetOneBukenGaiyoInformation", webServiceParameter);

            // 処理状態取得
            var status = ServiceUtility.GetStatus(response);
            // 処理状態判定
            if (SOLREMEX.Constant.ServiceStatusConstant.A007_GET_INFO.OK.ToString().Equals(status) == false)
            {
                return null;
            }

            // 建物取得
            return ServiceUtility.GetResponseObject<WsBukenGaiyo>(response);
        }

        /// <summary>
        /// COMPASS接続
        /// </summary>
        /// <param name="DataBaseName">データベース</param>
        public bool ComPassConcent(string DataBaseName)
        {
            // データベースチェックフラグ
            bool IsOk = false;

            // DB接続取得
            var con = new ComPass_SqlConnect() { DB = DataBaseName };
            con.Open();

            // 接続状況判定
            if (con.IsOpen == true)
            {
                try
                {
                    // SQL作成(DATABASENAME)
                    string sql = ComPassTsvUtility.GetSqlString(typeof(ComPassTsvUtility.ConDB));

                    // カタログ取得処理
                    var table = con.GetTable(sql);

                    // ループ
                    foreach (ComPassTsvUtility.ConDB catalog in ComPassTsvUtility.GetConvertedData(table, typeof(ComPassTsvUtility.ConDB)))
                    {
                        switch (catalog.CATALOG_NAME)
                        {
                            // 設定ファイル記載のDB名と一致している場合
                            case "compasskundb01":
                                IsOk = true;
                                // DB切断
                                con.Close();
                                break;
                            // いずれの条件でも無い場合
                            default:
                                break;
                        }
                        break;
                    }
                }
                catch
                {
                }
            }

            return IsOk;
        }

    }
}
