/*
 * Loads the lookup lists for the window's pull-down fields into the view model and looks up the
 * related surrounding fittings for the row selected in the main grid. initPullDownItemDataAsync
 * awaits seven DataLoader calls one after another and only touches the view model once every
 * result is non-null. The two grids are refreshed from the view model after all lists are
 * assigned. SearchTateguMawariMergeInf builds a key from the selected main row, posts it to a web
 * service and converts the reply into merge rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using Microsoft.VisualBasic;
using System.Collections.ObjectModel;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using PRINELIX.Utility;
using SOLREMEX.DataObject.WebService;
using System.Net.Http;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.ViewModel;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region 初期化処理

        #region メソッド

        /// <summary>
        /// 特定項目の名前一覧情報を取得します。
        /// </summary>
        /// <returns>処理成否(true:成功、false:失敗)</returns>
        private async Task<bool> initPullDownItemDataAsync()
        {
            //施工区分設定情報を取得
            IEnumerable<UdtShiageKbnSeteiInf> lShiageKbnSetei = await DataLoader.GetShiageKbnSeteiInf();

            //図面立体要素区分情報を取得
            ObservableCollection<UdtGaiyo3TypeInf> lGaiyo3Type = await DataLoader.GetGaiyo3TypeInf();

            //マスター名称情報(施工名)を取得
            ObservableCollection<UdtMstShiageNmInf> lShiageName = await DataLoader.GetShiageNmInf();

            //マスター名称情報(規格名)を取得
            ObservableCollection<UdtMstKikakuNmInf> lKikakuName = await DataLoader.GetKikakuNmInf();

            //マスター名称情報(科目名)を取得
            ObservableCollection<UdtMstKamokuNmInf> lKamokuName = await DataLoader.GetKamokuNmInf();

            //マスター名称情報(集計名)を取得
            ObservableCollection<UdtMstShukeiNmInf> lShukeiName = await DataLoader.GetShukeiNmInf();

			//単位情報を取得
			ObservableCollection<UdtMstTaniInf> lTani = await DataLoader.GetTaniInf();

            //取得失敗
            if (lShiageKbnSetei == null ||
				lGaiyo3Type == null ||
				lShiageName == null || 
				lKikakuName == null || 
				lKamokuName == null || 
				lShukeiName == null ||
				lTani == null)
            {
                // A null from any single loader aborts the whole load, so the view model keeps its
                // previous lists rather than ending up partly filled.
                this.showMessageBox(Message.EZ999_008,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                // False tells the caller that initialisation failed after the warning has already
                // been shown.
                return false;
            }

            //取得
			gaiyo3TypeInfo = new ObservableCollection<UdtGaiyo3TypeInf>(lGaiyo3Type);
            // Each view model list is built from the InsertBlankAtTop result, while gaiyo3TypeInfo
            // above keeps the raw type list without that added first element.
            this.vmTateguLandania.ShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>(lShiageKbnSetei.InsertBlankAtTop());
			this.vmTateguLandania.TypeList = new ObservableCollection<UdtGaiyo3TypeInf>(lGaiyo3Type.InsertBlankAtTop());
			// The first element of TypeList gets its TYPE_CD cleared, so that entry carries an
			// empty code.
			this.vmTateguLandania.TypeList.First().TYPE_CD = string.Empty;
			this.vmTateguLandania.ShiageNameList = new ObservableCollection<UdtMstShiageNmInf>(lShiageName.InsertBlankAtTop());
            this.vmTateguLandania.KikakuNameList = new ObservableCollection<UdtMstKikakuNmInf>(lKikakuName.InsertBlankAtTop());
            this.vmTateguLandania.KamokuNameList = new ObservableCollection<UdtMstKamokuNmInf>(lKamokuName.InsertBlankAtTop());
            this.vmTateguLandania.ShukeiNameList = new ObservableCollection<UdtMstShukeiNmInf>(lShukeiName.InsertBlankAtTop());
			this.vmTateguLandania.TaniList = new ObservableCollection<UdtMstTaniInf>(lTani.InsertBlankAtTop());
			// The first TaniList element gets its TANI_CD set to empty in the same way as
			// TypeList.
			this.vmTateguLandania.TaniList.First().TANI_CD = string.Empty;
			// HontaiKamokuList is derived from the raw subject list and commonOptionInfo by the
			// modeler, rather than reusing KamokuNameList.
			var source = TateguLandaniaModeler.MakeKamokuListUseHontai(lKamokuName, commonOptionInfo);
            this.vmTateguLandania.HontaiKamokuList =
                new ObservableCollection<UdtMstKamokuNmInf>(source.InsertBlankAtTop());

            //受け取った帳票(建具設計書)データを画面項目に反映
            this.tateguHontaiGrid.updateListData(this.vmTateguLandania);
            // Both grids read from the now-complete view model, so this must stay after every list
            // assignment.
            this.tateguMawariGrid.updateListData(this.vmTateguLandania);

            //戻り値
            return true;
        }
        
        #endregion

        #endregion

        #region 履歴ファイル作成処理

        #region 関連建具検索メソッド

        /// <summary>
        /// 左右の建具を取得します
        /// </summary>
        /// <param name="glassFlag">ガラスフラグ</param>
        /// <returns>左右の建具(取得できない場合はnull)</returns>
        public async Task<IEnumerable<VmTateguMawariMergeInf>> SearchTateguMawariMergeInf(bool glassFlag)
        {
            // 本体に選択があるか
            var hontai = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            // Without an active row in the main grid, null is returned silently with no message.
            if (hontai == null)
                return null;

            // The database connection and the selected property's name for the request come from
            // the shared client user info.
            var commonInfo = DObjClientUserInfo.Instance;

            var info = new WsMstTateguKanrenKeyInf();
            info.DBConnection = commonInfo.DBConnection;
            info.BukenName = commonInfo.SelectedBuken.BUKEN_NM;
			info.GlassFlag = glassFlag;
			// Null fields fall back to defaults: 2 here, the common option value for the subject
			// code kind, and 0 for the two codes below.
			info.NaigaiKbn = hontai.HontaiInfo.NAIGAI_KBN ?? 2;
			info.KamokuCodeKbn = hontai.HontaiInfo.KAMOKU_CD_KBN ?? commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN;
			info.ShukeiCode = hontai.HontaiInfo.SHUKEI_CD_KBN ?? 0;
			info.TateguKeijoType = hontai.HontaiInfo.TATEGU_KEIJO_TYPE_CD ?? 0;
			// No fallback here; the cast needs HABAKI_KETSUJO_FLG to have a value.
			info.HabakiKetujoFlag = (bool)hontai.HontaiInfo.HABAKI_KETSUJO_FLG;

			// 左右建具を取得します
			var httpClient = KHttpClient.Instance;
            var response = await httpClient.SendAbsoluteRequestAsync<WsMstTateguKanrenKeyInf>(
                "S180_TateguKanrenMasterMaintenance.svc/GetTateguKanrenInf", info);
            var status = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // Any status other than NORMAL_END shows EF010_004 and returns null, so callers get
            // null both for no selection and for a failed request.
            if (status.ToEnum<ServiceStatusConstant.S180_GET_TATEGU_KANREN_INF>() !=
                ServiceStatusConstant.S180_GET_TATEGU_KANREN_INF.NORMAL_END)
            {
                this.showMessageBox(Message.EF010_004, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }
            // The response body is read as the list of related fitting records only after the
            // status check passes.
            var mawariList = BRATEFEN.Utility.ServiceUtility.GetResponseObject<
                IEnumerable<UdtMstTateguKanrenInf>>(response);

			// The row's TYPE_BETSU_FLG must have a value, and its TATEGU_HONTAI_NO is passed with
			// a null last argument to build the merge rows.
			var mawari = TateguLandaniaModeler.ConvertToMawariMerge(
				mawariList, hontai.HontaiInfo.TYPE_BETSU_FLG.Value, hontai.HontaiInfo.TATEGU_HONTAI_NO, null);
			return mawari;
        }

        #endregion
        #endregion
    }
}
