/*
 * Loads the master data and the grid data for this part-based aggregation window. readMasterData
 * gathers option settings, part names, units, finish category names and the inner/outer finish
 * list from loaders and a web service, checks them, and fills the view model and grid template.
 * getDataSetGrid then uses the inner/outer finish entry selected in the header combo box to fetch
 * the horizontal and vertical aggregation lists and builds both grids from them. readMasterData
 * must succeed first, because getDataSetGrid reads vmBuibetsuShukei.NaigaiShiageKbnInf and returns
 * false while it is null.
 */
using System;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System.Collections.Generic;
using System.Linq;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Interaction logic for M010_001_BuibetsuShukei.xaml
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns false after a warning when a required list is missing. commonOptionInfo and
        /// calcConditonOptionInfo are only replaced on success, but the naigaiShiageKbnInf field is
        /// overwritten either way.
        /// </summary>
        private async Task<bool> readMasterData(bool reloadFlg = false)
        {
            UdtMstComOptionInf commonOptionInfo = await DataLoader.GetComOptionInf();
            IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo = await DataLoader.GetCalcOptionInf(shoriKbn: CAL_OPTION_SHORI_KBN.M010_BUIBETSUKEI);
            ObservableCollection<UdtMstBuiNmInf> buiNmList = await DataLoader.GetBuiNmInf(shutokuKbn: MASTER_KETSUGO_KBN.KETSUGO);
            List<DObjBuibetsuShukeiBuiNmInf> buiNmInfos = new List<DObjBuibetsuShukeiBuiNmInf>();
            foreach (UdtMstBuiNmInf buiNm in buiNmList)
            {
                DObjBuibetsuShukeiBuiNmInf buiNmInfo = new DObjBuibetsuShukeiBuiNmInf();
                // The D3 format pads the part code to three digits, so a code of 7 is stored as
                // "007".
                buiNmInfo.BUI_CD_KBN = String.Format("{0:D3}", buiNm.BUI_CD_KBN);
                buiNmInfo.BUI_NM = buiNm.BUI_NM;
                buiNmInfos.Add(buiNmInfo);
            }
            IEnumerable<DObjBuibetsuShukeiBuiNmInf> buiNms = buiNmInfos;
            IEnumerable<UdtMstTaniInf> taniList = await DataLoader.GetTaniInf(isAll: false);
            ObservableCollection<UdtMstShiageKbnNmInf> shiageKbnNmList = await DataLoader.GetShiageKbnNmInf(shutokuKbn: MASTER_KETSUGO_KBN.KETSUGO);

            #region 内外幅区分取得処理

            var naigaiShiageQuery = new WsQueryNaigaiShiageList();
            naigaiShiageQuery.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            naigaiShiageQuery.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            naigaiShiageQuery.KamokuBetsuShukeiInf = paramKamokuBetsuShukeiInf;

            // Cleared before the request, so a non-OK response leaves it null and the null check
            // below rejects the load instead of keeping an older list.
            naigaiShiageKbnInf = null;
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage result = await client.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/GetNaigaiShiageList", naigaiShiageQuery);
            string status = ServiceUtility.GetStatus(result);
            // The response body is deserialized only when the status is OK.
            if (status.ToEnum<ServiceStatusConstant.M010_GET_NAIGAI_SHIAGE_LIST>() == ServiceStatusConstant.M010_GET_NAIGAI_SHIAGE_LIST.OK)
            {
                naigaiShiageKbnInf = ServiceUtility.GetResponseObject<IEnumerable<UdtNaigaiShiageKbnInf>>(result);
            }
            #endregion


            // All loads finish before this check, so the option fields and view model lists are
            // not touched when any of these is null.
            if (commonOptionInfo == null ||
                calcConditonOptionInfo == null ||
                taniList == null ||
                shiageKbnNmList == null ||
                naigaiShiageKbnInf == null)
            {
                MessageBox.Show(Message.EZ999_008, Display.WIN_M010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            this.commonOptionInfo = commonOptionInfo;
            this.calcConditonOptionInfo = calcConditonOptionInfo;

            this.vmBuibetsuShukei.TaniList = new ObservableCollection<UdtMstTaniInf>(taniList.InsertBlankAtTop());
            // The first entry of the copied list gets an empty unit code.
            this.vmBuibetsuShukei.TaniList.First().TANI_CD = string.Empty;

            this.vmBuibetsuShukei.BuiNmList = new ObservableCollection<DObjBuibetsuShukeiBuiNmInf>(buiNms);
            this.vmBuibetsuShukei.ShiagehyoHyojiType = await HanyoMeishoUtility.Instance.GetShiagehyoHyojiType();

            #region 集計条件情報設定

            //合計計算順の情報取得
            int shiageCodeNarabijun = CalcOptionUtility.GetShiageCodeNarabijun(this.calcConditonOptionInfo);
            // The finish code alignment is derived from the sort-order value read from the
            // calculation options.
            this.vmBuibetsuShukei.ShiageCodeAlignment = CalcOptionUtility.GetShiageCodeHorizontalAlignment(shiageCodeNarabijun);

            int shiageJodanLength = 0;
            int kikakuJodanLength = 0;
            int shiageGedanLength = 0;
            int kikakuGedanLength = 0;

            // The ref arguments come in the order finish upper, finish lower, spec upper, spec
            // lower, which differs from the declaration order above.
            CalcOptionUtility.GetJogedanLength(this.calcConditonOptionInfo, ref shiageJodanLength, ref shiageGedanLength, ref kikakuJodanLength, ref kikakuGedanLength);

            // 「集計値_上段」最大設定可能文字数セット
            this.vmBuibetsuShukei.ShiageJodanLength = shiageJodanLength;
            this.vmBuibetsuShukei.ShiageGedanLength = shiageGedanLength;
            // The upper field may hold both parts, so upper 10 and lower 4 give an upper maximum
            // of 14 and a lower maximum of 4.
            this.vmBuibetsuShukei.ShiageJodanMaxLength = this.vmBuibetsuShukei.ShiageJodanLength + this.vmBuibetsuShukei.ShiageGedanLength;
            this.vmBuibetsuShukei.ShiageGedanMaxLength = this.vmBuibetsuShukei.ShiageGedanLength;

            // 「規格単位計」最大設定可能文字数セット
            this.vmBuibetsuShukei.KikakuJodanLength = kikakuJodanLength;
            this.vmBuibetsuShukei.KikakuGedanLength = kikakuGedanLength;

            this.vmBuibetsuShukei.KikakuJodanMaxLength = this.vmBuibetsuShukei.KikakuJodanLength + this.vmBuibetsuShukei.KikakuGedanLength;
            this.vmBuibetsuShukei.KikakuGedanMaxLength = this.vmBuibetsuShukei.KikakuGedanLength;

            // The lower fields are editable only when their configured length is above zero.
            this.vmBuibetsuShukei.ShiageGedanEditable = this.vmBuibetsuShukei.ShiageGedanLength > 0;
            this.vmBuibetsuShukei.KikakuGedanEditable = this.vmBuibetsuShukei.KikakuGedanLength > 0;

            #endregion

            // On reload, the combo box list is left as it was. On the first load, entries whose
            // NAIGAI_KBN_CD equals the string form of the NAIGAI enum value are dropped.
            if (!reloadFlg)
            {
                this.vmBuibetsuShukei.NaigaiShiageKbnInf = naigaiShiageKbnInf.Where(x => x.NAIGAI_KBN_CD != ((int)NAIGAI_KBN_CD.NAIGAI).ToString());
            }

            this.autoEnzan = await DataLoader.GetAutoEnzanInf();

            this.vmBuibetsuShukei.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            // The shiage grid template is built from the same calculation options used for the
            // length limits.
            shiageListGrid.setTemplate(calcConditonOptionInfo);
           

            return true;
        }

        /// <summary>
        /// 部位別集計表データ検索
        /// </summary>
        /// <param name="reCreateHeyaColumn"></param>
        /// <param name="keepCellPotision"></param>
        /// <returns></returns>
        private async Task<bool> getDataSetGrid(bool reCreateHeyaColumn = true, bool keepCellPotision = false)
        {
            // 選択中の内外仕上区分（未選択なら表示しない）
            if (this.vmBuibetsuShukei.NaigaiShiageKbnInf == null || this.cbHeaderNaigaiList.SelectedIndex < 0)
            {
                // Returns false without a message when there is no list or no selection.
                return false;
            }
            // The combo box index is used directly as the position in the filtered list, so both
            // must keep the same order.
            UdtNaigaiShiageKbnInf naigaiShiage = this.vmBuibetsuShukei.NaigaiShiageKbnInf.ElementAt(this.cbHeaderNaigaiList.SelectedIndex);

            var query = new WsBuibetsuTateYokoData();
            query.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            query.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            // The mode switch is sent as the type-based flag, and the service result depends on
            // it.
            query.TYPE_BETSU_FLG = this.vmBuibetsuShukei.SwitchLandaniaMode;
            query.NAIGAI_KBN = naigaiShiage.NAIGAI_KBN;
            query.SHIAGE_KBN = naigaiShiage.SHIAGE_KBN;

            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage result = await client.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/GetBuibetsuData", query);
            string status = ServiceUtility.GetStatus(result);
            // Any status other than Success shows a warning and returns false, leaving yokoInf and
            // tateInf as they were.
            if (status.ToEnum<ServiceStatusConstant.M010_GET_BUIBETSU_DATA>() != ServiceStatusConstant.M010_GET_BUIBETSU_DATA.Success)
            {
                MessageBox.Show(Message.EZ999_013, Display.WIN_M010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            WsBuibetsuTateYokoData resultValue = ServiceUtility.GetResponseObject<WsBuibetsuTateYokoData>(result);
            // Missing lists become empty lists, so the grid builders below receive empty data
            // rather than null.
            this.yokoInf = (resultValue.YokoList ?? Enumerable.Empty<UdtBuiShukeiYokoInf>()).ToList();
            this.tateInf = (resultValue.TateList ?? Enumerable.Empty<UdtBuiShukeiTateInf>()).ToList();

            // タイプ別（拾いモード）はタイプの個数で数量を掛けるためタイプ情報を読む
            if (this.vmBuibetsuShukei.SwitchLandaniaMode == true)
            {
                // Type information is fetched only in this mode; otherwise gaiyo3TypeInf keeps
                // whatever it held before.
                this.gaiyo3TypeInf = await DataLoader.GetGaiyo3TypeInf();
            }

            // 仕上げ表（上段）と部別明細表（下段）の作成
            this.makeBuibetsuShiageList();
            // Both lists are built into the view model before SetData, which reads
            // vmBuibetsuShukei.
            this.makeBuibetsuHeyaList();
            this.shiageListGrid.SetData(this.vmBuibetsuShukei, keepCellPotision);
            if (reCreateHeyaColumn)
            {
                // Room value columns are rebuilt only when requested; keepCellPotision only
                // affects SetData above.
                this.heyaSuchiAddColumn();
            }

            // Header buttons are enabled only after a successful fetch and grid build.
            this.headerButtonIsEnabled(true);

            return true;
        }
    }
}
