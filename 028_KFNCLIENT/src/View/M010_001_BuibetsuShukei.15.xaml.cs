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
        private async Task<bool> readMasterData(bool reloadFlg = false)
        {
            UdtMstComOptionInf commonOptionInfo = await DataLoader.GetComOptionInf();
            IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo = await DataLoader.GetCalcOptionInf(shoriKbn: CAL_OPTION_SHORI_KBN.M010_BUIBETSUKEI);
            ObservableCollection<UdtMstBuiNmInf> buiNmList = await DataLoader.GetBuiNmInf(shutokuKbn: MASTER_KETSUGO_KBN.KETSUGO);
            List<DObjBuibetsuShukeiBuiNmInf> buiNmInfos = new List<DObjBuibetsuShukeiBuiNmInf>();
            foreach (UdtMstBuiNmInf buiNm in buiNmList)
            {
                DObjBuibetsuShukeiBuiNmInf buiNmInfo = new DObjBuibetsuShukeiBuiNmInf();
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

            naigaiShiageKbnInf = null;
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage result = await client.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/GetNaigaiShiageList", naigaiShiageQuery);
            string status = ServiceUtility.GetStatus(result);
            if (status.ToEnum<ServiceStatusConstant.M010_GET_NAIGAI_SHIAGE_LIST>() == ServiceStatusConstant.M010_GET_NAIGAI_SHIAGE_LIST.OK)
            {
                naigaiShiageKbnInf = ServiceUtility.GetResponseObject<IEnumerable<UdtNaigaiShiageKbnInf>>(result);
            }
            #endregion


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
            taniList = taniList.Where(x => x.KANJO_KBN == "0");

            this.vmBuibetsuShukei.TaniList = new ObservableCollection<UdtMstTaniInf>(taniList.Where(x => x.KANJO_KBN == KANJO_KBN.KANJO.GetCode()).InsertBlankAtTop());
            this.vmBuibetsuShukei.TaniList.First().TANI_CD = string.Empty;

            this.vmBuibetsuShukei.BuiNmList = new ObservableCollection<DObjBuibetsuShukeiBuiNmInf>(buiNms);
            this.vmBuibetsuShukei.ShiagehyoHyojiType = await HanyoMeishoUtility.Instance.GetShiagehyoHyojiType();

            #region 集計条件情報設定

            //合計計算順の情報取得
            int shiageCodeNarabijun = CalcOptionUtility.GetShiageCodeNarabijun(this.calcConditonOptionInfo);
            this.vmBuibetsuShukei.ShiageCodeAlignment = CalcOptionUtility.GetShiageCodeHorizontalAlignment(shiageCodeNarabijun);

            int shiageJodanLength = 0;
            int kikakuJodanLength = 0;
            int shiageGedanLength = 0;
            int kikakuGedanLength = 0;

            CalcOptionUtility.GetJogedanLength(this.calcConditonOptionInfo, ref shiageJodanLength, ref shiageGedanLength, ref kikakuJodanLength, ref kikakuGedanLength);

            // 「集計値_上段」最大設定可能文字数セット
            this.vmBuibetsuShukei.ShiageJodanLength = shiageJodanLength;
            this.vmBuibetsuShukei.ShiageGedanLength = shiageGedanLength;
            this.vmBuibetsuShukei.ShiageJodanMaxLength = this.vmBuibetsuShukei.ShiageJodanLength + this.vmBuibetsuShukei.ShiageGedanLength;
            this.vmBuibetsuShukei.ShiageGedanMaxLength = this.vmBuibetsuShukei.ShiageGedanLength;

            // 「規格単位計」最大設定可能文字数セット
            this.vmBuibetsuShukei.KikakuJodanLength = kikakuJodanLength;
            this.vmBuibetsuShukei.KikakuGedanLength = kikakuGedanLength;

            this.vmBuibetsuShukei.KikakuJodanMaxLength = this.vmBuibetsuShukei.KikakuJodanLength + this.vmBuibetsuShukei.KikakuGedanLength;
            this.vmBuibetsuShukei.KikakuGedanMaxLength = this.vmBuibetsuShukei.KikakuGedanLength;

            this.vmBuibetsuShukei.ShiageGedanEditable = this.vmBuibetsuShukei.ShiageGedanLength > 0;
            this.vmBuibetsuShukei.KikakuGedanEditable = this.vmBuibetsuShukei.KikakuGedanLength > 0;

            #endregion

            if (!reloadFlg)
            {
                this.vmBuibetsuShukei.NaigaiShiageKbnInf = naigaiShiageKbnInf.Where(x => x.NAIGAI_KBN_CD != NAIGAI_KBN_CD.NAIGAI.GetCode());
            }

            this.autoEnzan = await DataLoader.GetAutoEnzanInf();

            this.vmBuibetsuShukei.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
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
            var kamokuBetsuShukeiInf = this.curSelShopInf.Clone();
            if (!this.isFirstLoad)
            {
                kamokuBetsuShukeiInf.KAISO_KUBUN = ((UdtNaigaiShiageKbnInf)cmbNaigaiShiageKbn.SelectedValue).KAISO_KBN;
                kamokuBetsuShukeiInf.NAIGAI_KBN = ((UdtNaigaiShiageKbnInf)cmbNaigaiShiageKbn.SelectedValue).NAIGAI_KBN_CD;
                kamokuBetsuShukeiInf.CHOSEI_TANI_CD = ((UdtMstTaniInf)cmbSouTaniCode.SelectedValue).TANI_CD;
                kamokuBetsuShukeiInf.CHOSEI_TANI_NM = ((UdtMstTaniInf)cmbSouTaniCode.SelectedValue).TANI_NM;
            }
            else
            {
                kamokuBetsuShukeiInf.KAISO_KUBUN = KAISO_KBN.ICHIBU.DefaultWithDisplay;
                kamokuBetsuShukeiInf.NAIGAI_KBN = NAIGAI_KBN_CD.NAIGAI.DefaultWithDisplay;
                kamokuBetsuShukeiInf.BAIKA_FINAL_SERCH_KBN = BAIKA_FINAL_SERCH_KBN.BAIKA_FINAL_SERCH.DefaultWithDisplay;
            }

            var query = new WsQueryBuibetsuTateYoko();
            query.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            query.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            query.KamokuBetsuShukeiInf = kamokuBetsuShukeiInf;

            this.curSelShopInf = kamokuBetsuShukeiInf.Clone();

            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage result = await client.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/GetDataList", query);
            string status = ServiceUtility.GetStatus(result);
            if (status.ToEnum<ServiceStatusConstant.M010_GET_LIST>() != ServiceStatusConstant.M010_GET_LIST.OK)
            {
                MessageBox.Show(Message.EZ999_013, Display.WIN_M010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            WsBuibetsuTateYokoData resultValue = ServiceUtility.GetResponseObject<WsBuibetsuTateYokoData>(result);
            var shiageInfReturn = resultValue.UdtShiageInfo.OrderBy(x => int.Parse(x.BUI_CD)).ToList();
            // 上限を超える場合は黄色で表示
            foreach (UdtShiage3TypeInf item in shiageInfReturn)
            {
                if (int.TryParse(item.KEIJYO1_TANKA, out int keijyo) && Math.Abs(keijyo) > this.shiageJodanLength)
                {
                    item.CSS_KEIJYO1 = CssConstant.KeisanBushoHyojiIroTokusei_Warning;
                }
                if (int.TryParse(item.KEIJYO2_TANKA, out keijyo) && Math.Abs(keijyo) > this.shiageGedanLength)
                {
                    item.CSS_KEIJYO2 = CssConstant.KeisanBushoHyojiIroTokusei_Warning;
                }
                if (int.TryParse(item.KIKAKU_TANKA_JOGE, out keijyo) && Math.Abs(keijyo) > this.kikakuJodanLength)
                {
                    item.CSS_KIKAKU_JO = CssConstant.KeisanBushoHyojiIroTokusei_Warning;
                }
                if (int.TryParse(item.KIKAKU_TANKA_GEGE, out keijyo) && Math.Abs(keijyo) > this.kikakuGedanLength)
                {
                    item.CSS_KIKAKU_GE = CssConstant.KeisanBushoHyojiIroTokusei_Warning;
                }
            }

            vmBuibetsuShukei.ShiageInfBackUp = new ObservableCollection<UdtShiage3TypeInf>(shiageInfReturn);

            // 文字数分には満たないが集計値が大きいものは警告表示
            if (resultValue.YokojikuListData.Count() > 0)
            {
                if (resultValue.YokojikuListData.Max(x => double.Parse(x.SHIAGE_DATA.SHIAGE_TANKA_GAKU_SOU.Replace(",", string.Empty))) > 10000000 && !isCreateLinkedColumn)
                {
                    MessageBoxResult result2 = MessageBox.Show(Message.EZ101_028, Display.WIN_M010_001, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (result2 == MessageBoxResult.Yes)
                    {
                        this.vmBuibetsuShukei.ReCreateHeyaColumn = true;
                        this.vmBuibetsuShukei.KeepCellPotision = true;
                        isCreateLinkedColumn = true;
                    }
                }
            }

            #region 集計設定
            // 部屋集計設定ダイアログによる選択により表示するようにするため加工
            // このままだと、グレーアウトした状態で表示される可能性があるので通信成功後にコピー作成（連動表示チェックボックスは、別途、手動でセットしている）
            IEnumerable<UdtBuiShukeiYokoInf> heyaLinkedCols = new List<UdtBuiShukeiYokoInf>();
            // 初めて表示するときは入れ替え表示時のソート設定を取得
            if (this.isFirstLoad)
            {
                heyaLinkedCols = this.vmBuibetsuShukei.YokoSortList;
            }
            else
            {
                heyaLinkedCols = resultValue.YokojikuListData;
            }

            cbHeyaLinkedView.IsEnabled = this.commonOptionInfo.HEYA_SHUKEI_PRINT_KBN == "0" ? false : true;

            #endregion

            if ((isFirstLoad && isDefaultUsageGeneral) || isCreateLinkedColumn)
            {
                gridControlInit(reCreateHeyaColumn, keepCellPotision, isFirstLoad);
            }

            #region フラグ初期化

            this.isCreateLinkedColumn = false;
            this.isDefaultUsageGeneral = false;

            #endregion

            return true;
        }
    }
}
