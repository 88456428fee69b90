/*
 * Handles the server traffic for the aggregation pattern settings window. It sends the
 * outsourcing-cost subject rows and the common options to a service, refreshes the selected
 * property's update date through a second service, and loads the lookup lists the view model binds
 * to. Both update methods build a request from the logged-in user singleton, send it through the
 * shared HTTP client, and return true only when the response status parses to that service's
 * SUCCEED value. The loader awaits each source in turn and assigns nothing unless every result is
 * non-null.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using System.Collections;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;

using System.Windows.Threading;
using GrapeCity.Win.MultiRow;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_002_ShukeiPattern.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        //[#727]D010_主な工事科目設定 外注費2項目設定をローカルからサーバーへ変更
        #region private methods

        /// <summary>
        /// 集計パターンリスト更新処理
        /// </summary>
        /// <returns>true : 成功,false  ：　失敗</returns>
        private async Task<Boolean> updateGaiyo3Kamoku(IEnumerable<UdtGaiyo3KamokuInf> gaiyo3Kamoku, UdtMstComOptionInf comOption)
        {
            //ログイン情報の呼出
            DObjClientUserInfo loginInfo = DObjClientUserInfo.Instance;

            //「WsGaiyo3KamokuInf」をインスタンス化
            WsGaiyo3KamokuInf wsGaiyo3KamokuInf = new WsGaiyo3KamokuInf();

            //DB取得用のプロパティへ値を設定
            wsGaiyo3KamokuInf.DBConnection = loginInfo.DBConnection;
            // The user name and property name are read from the login singleton, so a property
            // must already be selected; a null SelectedBuken throws here.
            wsGaiyo3KamokuInf.SystemUserName = loginInfo.SystemUserInfo.USER_NM;
            wsGaiyo3KamokuInf.BukenName = loginInfo.SelectedBuken.BUKEN_NM;
            //外注費内訳情報を設定
            wsGaiyo3KamokuInf.Gaiyo3KamokuInf = gaiyo3Kamoku;
            //共通オプション情報を設定
            wsGaiyo3KamokuInf.UdtMstComOptionInf = comOption;

            KHttpClient client = KHttpClient.Instance;
            // The relative service path names the endpoint, and the populated request object
            // travels as the payload.
            var response = await client.SendAbsoluteRequestAsync("D010_ShukeiPattern.svc/UpdateGaiyo3Kamoku", wsGaiyo3KamokuInf);

            string status = ServiceUtility.GetStatus(response);

            // Any status other than SUCCEED gives false, so the caller learns only that the update
            // failed, not which failure status came back.
            if (status.ToEnum<ServiceStatusConstant.D010_UPDATE_GAIYO3_KAMOKU>() != ServiceStatusConstant.D010_UPDATE_GAIYO3_KAMOKU.SUCCEED)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 物件情報UpdateDate更新処理
        /// </summary>
        /// <returns></returns>
        private async Task<Boolean> UpdateBukenDataTime()
        {
            //HTTP通信用インスタンスを取得
            KHttpClient http = KHttpClient.Instance;

            //ログイン情報の呼出
            DObjClientUserInfo loginInfo = DObjClientUserInfo.Instance;

            WsCalcInitial wsCalcInitial = new WsCalcInitial();

            // The request holds just the selected property's number, connection and name; no row
            // data is sent to this endpoint.
            wsCalcInitial.BUKEN_NO = loginInfo.SelectedBuken.BUKEN_NO;
            wsCalcInitial.DBConnection = loginInfo.DBConnection;
            wsCalcInitial.BukenName = loginInfo.SelectedBuken.BUKEN_NM;

            var response = await http.SendAbsoluteRequestAsync("Z010_BukenKanri.svc/UpdateBukenUpdateDate", wsCalcInitial);

            string status = ServiceUtility.GetStatus(response);

            // This is the same success test as the subject update, checked against this service's
            // own status enum.
            if (status.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>() != ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.SUCCEED)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> loadViewData()
        {

            //共通オプション情報を取得
            UdtMstComOptionInf comOption = await DataLoader.GetComOptionInf();

            //外注経費科目リストを取得
            IEnumerable<UdtGaiyo3KamokuInf> gaiyo3Kamoku = await getGaiyo3Kamoku();

            //集計パターン区分初期化
            var shukeiPatternList = await HanyoMeishoUtility.Instance.GetShukeiPattern();

            //集計有無区分初期化
            var shukeiUmuList = await HanyoMeishoUtility.Instance.GetShukeiUmu();

            //種目名称初期化
            var shumokuNmInf = await DataLoader.GetShumokuNmInf();

            //科目名称初期化
            var kamokuNmInf = await DataLoader.GetKamokuNmInf();

            //集計名称初期化
            var shukeiNmInf = await DataLoader.GetShukeiNmInf();

            //内外区分名称初期化
            var naigaiNmInf = await DataLoader.GetNaigaiNmInf();

            //仕上区分名称初期化
            var shiageKbnNmInf = await DataLoader.GetShiageKbnNmInf();

            // If any one of the nine loads returns null, the method returns false before touching
            // the view model, so the lists bound earlier stay as they were.
            if (comOption == null || gaiyo3Kamoku == null || shukeiPatternList == null || shukeiUmuList == null || shumokuNmInf == null || kamokuNmInf == null || shukeiNmInf == null || naigaiNmInf == null || shiageKbnNmInf == null)
            {
                return false;
            }


            this.vmShukeiPatternSettei.ShukeiPatternList = shukeiPatternList;
            this.vmShukeiPatternSettei.ShukeiUmuList = shukeiUmuList;
            // The subject rows pass through makeGridBindingData before binding, while the other
            // lists are assigned as loaded.
            this.vmShukeiPatternSettei.Gaiyo3KamokuInf = this.makeGridBindingData(gaiyo3Kamoku);
            this.vmShukeiPatternSettei.ShumokuNmInf = shumokuNmInf;
            this.vmShukeiPatternSettei.KamokuNmInf = kamokuNmInf;
            this.vmShukeiPatternSettei.ShukeiNmInf = shukeiNmInf;
            this.vmShukeiPatternSettei.NaigaiNmInf = naigaiNmInf;
            this.vmShukeiPatternSettei.ShiageKbnNmInf = shiageKbnNmInf;


            //共通オプション情報を初期化
            initComOption(comOption);



            // The common options are applied only after every list is assigned, and this point is
            // reached only when all nine loads succeeded.
            return true;
        }
        #endregion

    }
}
