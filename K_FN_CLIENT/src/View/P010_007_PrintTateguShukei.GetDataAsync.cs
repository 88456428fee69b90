using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Data;
using System.Text;

using BRATEFEN.Utility;

using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using Infragistics.Controls.Editors;
using System.Net.Http;

namespace K_FN_CLIENT.View
{
    public partial class P010_007_PrintTateguShukei
    {
        #region メソッド

        #region getter setter

        #region 初期処理

        /// <summary>
        /// 概要3タイプ情報取得
        /// </summary>
        private async Task<bool> GetGaiyo3TypeDataAsync()
        {
            this.gaiyo3Type = await DataLoader.GetGaiyo3TypeInf(this.chohyoOutInf.BukenDB);
            if (this.gaiyo3Type == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 階構成情報取得
        /// </summary>
        private async Task<bool> GetBrimenixKoseiDataAsync()
        {
            this.brimenixKoseiInf = await DataLoader.GetBrimenixKoseiInf(this.chohyoOutInf.BukenDB);
            if (this.brimenixKoseiInf == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 内外名称情報取得
        /// </summary>
        private async Task<bool> GetNaigaiNmDataAsync()
        {
            this.mstNaigaiNmInf = await DataLoader.GetNaigaiNmInf(this.chohyoOutInf.BukenDB, FnCommonConstant.MASTER_KETSUGO_KBN.NASHI);
            if (this.mstNaigaiNmInf == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 仕上区分情報取得
        /// </summary>
        private async Task<bool> GetShiageKbnNmDataAsync()
        {
            this.mstShiageKbnNmInf = await DataLoader.GetShiageKbnNmInf(this.chohyoOutInf.BukenDB, FnCommonConstant.MASTER_KETSUGO_KBN.NASHI);
            if (this.mstShiageKbnNmInf == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 計算オプション情報取得
        /// </summary>
        private async Task<bool> GetCoptDataAsync()
        {
            IEnumerable<UdtMstCalcOptionInf> mstCalcOptionJogedan = await DataLoader.GetCalcOptionInf(this.chohyoOutInf.BukenDB, FnCommonConstant.CAL_OPTION_SHORI_KBN.JOGEDAN, null, null);
            if (mstCalcOptionJogedan == null || !mstCalcOptionJogedan.Any())
            {
                return false;
            }

            // 建具記号変換フラグ
            if (mstCalcOptionJogedan.Where(x => x.OPT_KBN == 21 && x.OPT_CD == 2).Select(x => x.OPT_VALUE_1).FirstOrDefault() == "0")
            {
                tateguKigoCnvFlg = false;
            }
            else
            {
                tateguKigoCnvFlg = true;
            }

            this.buiOption_isOutSuryoKuhaku = true;                  // 数量　案分調整クハク表記
            this.buiOption_isOutKikakuHukusu = false;                // 規格　案分調整クハク表記

            //規格寸法上下限設定の桁数を取得する
            int keta_jodan = 0;
            int keta_jo = 0;
            int keta_dummy_jodan = 0;
            int keta_dummy_gedan = 0;

            K_FN_CLIENT.Utility.CalcOptionUtility.GetJogedanLength(mstCalcOptionJogedan, ref keta_jodan, ref keta_jo, ref keta_dummy_jodan, ref keta_dummy_gedan);

            StringBuilder s = new StringBuilder();
            for (int i = 0; i < keta_dummy_jodan; i++)
            {
                s.Append(" ");
            }
            this.kikakuJodanDummyString = s.ToString();
            s.Clear();
            for (int i = 0; i < keta_dummy_gedan; i++)
            {
                s.Append(" ");
            }
            this.kikakuGedanDummyString = s.ToString();
            return true;
        }
        #endregion

        #region WEBサービスから建具集計情報取得
        /// <summary>
        /// 建具集計表一覧取得
        /// </summary>
        /// <returns>帳票ﾉﾝﾌﾟﾙﾃﾞｰﾀ</returns>
        private async Task<bool> GetTateguListDataAsync()
        {
            string status;

            var param = new WsPrintTypeBetsuFlgInf
            {
                DBConnection = this.chohyoOutInf.BukenDB.DBConnection,
                BukenName = this.chohyoOutInf.BukenDB.BukenName,
                TypeBetsuFlg = typeBetsuFlg.Value
            };

            var client = KHttpClient.Instance;
            //建具集計表一覧取得
            HttpResponseMessage response = await client.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetTateguShukeiPrintList", param);
            status = ServiceUtility.GetStatus(response);

            if (
                status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_TATEGU_SHUKEI_PRINT_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_GET_TATEGU_SHUKEI_PRINT_LIST.TATEGU_SHUKEI_DATA_NOT_FOUND
                )
            {
                // 印刷対象データなし
                this.chohyoOutInf.ResultFlg = RESULT_KBN.CHOHYO_ERROR;
                MessageBox.Show(Message.EP010_023, this.chohyoNm,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 戻り値を設定(建具集計表一覧)
            this.tateguShukeiInf = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguShukeiInf>>(response);

            //建具系部材間隔寸法取得
            response = await client.SendAbsoluteRequestAsync("P010_PrintCsv.svc/GetTateguMawariKikakuList", param);
            status = ServiceUtility.GetStatus(response);

            if (
                status.ToEnum<ServiceStatusConstant.P010_PRINT_CSV_GET_TATEGU_MAWARI_KIKAKU_LIST>() == ServiceStatusConstant.P010_PRINT_CSV_GET_TATEGU_MAWARI_KIKAKU_LIST.TATEGU_MAWARI_KIKAKU_DATA_NOT_FOUND
                )
            {
                // 印刷対象データなし
                this.chohyoOutInf.ResultFlg = RESULT_KBN.CHOHYO_ERROR;
                MessageBox.Show(Message.EP010_021, this.chohyoNm,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            // 戻り値を設定(取付金物)
            tateguMawariKikakuInf = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguMawariKikakuInf>>(response);


            return true;
        }
        #endregion

        #endregion

        /// <summary>
        /// 削除予定
        /// </summary>
        /// <returns></returns>
        public async Task<bool> GetMstTaniDataAsync()
        {
            ObservableCollection<UdtMstTaniInf> rtnMstTaniInf;
            rtnMstTaniInf = await DataLoader.GetTaniInf(this.chohyoOutInf.BukenDB, false);
            this.mstTaniInf = rtnMstTaniInf;
            if (this.mstTaniInf == null || !this.mstTaniInf.Any())
            {
                return false;
            }
            return true;
        }
        #endregion
    }
}
