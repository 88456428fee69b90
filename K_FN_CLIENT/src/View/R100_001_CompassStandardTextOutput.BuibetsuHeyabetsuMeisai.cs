/*
 * Builds the data for the per-part, per-room detail output. When shukeiPattern is 0 it first loads
 * the part definitions and categories from services and records which representative parts are in
 * use. It then builds the per-level master lists and detail rows, which read the state these steps
 * leave on the instance.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using PRINELIX.Utility;
using Infragistics.Windows.DataPresenter;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        #region Public

        #region メソッド

        #region 非同期データ取得
        /// <summary>
        /// データ取得
        /// </summary>
        public async Task<bool> makeBuibetsuHeyabetsuMeisai()
        {
            // コーナー別集計表の場合は代表物件のCDを取得
            if (this.shukeiPattern == 0)
            {
                this.confirmShukeiPattern();
                this.existOkugaiMokuzaiZatsu();
                // Any failed load stops the build here, so the level and detail steps never run on
                // missing masters.
                if (!await this.getDaibuiCd())
                {
                    return false;
                }

                if (!await this.settingCategory())
                {
                    return false;
                }

                // A null DELETE_FLG counts as not deleted. For example, flags true/null/false with
                // kbn 3/5/2 give 5. At least one non-deleted category is needed, because Max over
                // an empty sequence throws.
                this.categoryMaxKbn = this.categoryList.Where(a => a.DELETE_FLG != true).Max(a => a.HANYO_MEISHO_KBN.Value);

                // 使われてる代表物件CDから
                // 代表部位名称と代表部位枝番を取得
                this.usedDaibuiNm();
            }

            // 解層ごとにMST一覧を作成
            await this.makeKaisoData();

            // 階層ごとの明細を作成
            await this.makeBuiHeyaMeisaiData();
            // The results of the two build steps are not checked, so true is returned whenever the
            // loading above succeeded or was skipped.
            return true;
        }

        /// <summary>
        /// 大部位定義のマスタを取得
        /// </summary>
        /// <returns></returns>
        public async Task<bool> getDaibuiCd()
        {
            //サービス処理
            var httpClient = BRATEFEN.Utility.KHttpClient.Instance;
            var responseMessage = await httpClient.SendAbsoluteRequestAsync("W030_SettingCondition.svc/ReadDaiShoBuiTeigiList", this.wsQuery);

            // サービス終了情報取得（終了コード取得）
            var status = ServiceUtility.GetStatus(responseMessage);

            // Only status W030001 counts as success. On any other status daishoBuiList keeps its
            // previous value.
            if (status.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.W030_SETTING_CONDITION>() 
                != SOLREMEX.Constant.ServiceStatusConstant.W030_SETTING_CONDITION.W030001)
            {
                return false;
            }

            //大部位の一覧
            this.daishoBuiList = ServiceUtility.GetResponseObject<ObservableCollection<UdtMstDaiShoBuiInf>>(responseMessage);

            return true;
        }

        #endregion

        #endregion

        #endregion

        #region Private
        #region メソッド

        /// <summary>
        /// カテゴリー名リストを作成
        /// </summary>
        /// <returns></returns>
        private async Task<bool> settingCategory()
        {
            this.categoryList = (await HanyoMeishoUtility.Instance.GetCategory()).ToList();
            // A null list gives false, which makes makeBuibetsuHeyabetsuMeisai return false.
            return this.categoryList != null;
        }

        #endregion
        #endregion

    }
}
