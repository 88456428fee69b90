using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using GrapeCity.Win.MultiRow;

using Infragistics.Calculations.Engine;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;

using K_FN_CLIENT.Utility;

using PRINELIX.Utility;

using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;

using BRATEFEN.Utility;

using static SOLREMEX.DataObject.UserDataType.UdtGaiyo3TypeInf;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010-001-TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : IReceivableFromParent
    {
        #region メインメソッド

        /// <summary>
        /// データを作成する
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> LoadData()
        {
            var dbDObj = DObjClientUserInfo.Instance;
            var tmd = new WsTateguLandaniaMasterData
            {
                DBConnection = dbDObj.DBConnection,
                SystemUserName = dbDObj.SystemUserInfo.USER_NM,
                BukenName = dbDObj.SelectedBuken?.BUKEN_NM,
                CalcOption = new List<UdtMstCalcOptionInf>(),
                ComOption = new UdtMstComOptionInf(),
                Gaiyo1 = new List<UdtGaiyo1Inf>(),
                ShiageKubunList = new List<UdtShiageKbnSeteiInf>(),
                TypeList = new List<UdtGaiyo3TypeInf>(),
                ShiageNameList = new List<UdtMstShiageNmInf>(),
                KikakuNameList = new List<UdtMstKikakuNmInf>(),
                KamokuList = new List<UdtMstKamokuNmInf>(),
                ShukeiList = new List<UdtMstShukeiNmInf>(),
                TaniList = new List<UdtMstTaniInf>(),
                UserList = new List<string>(),
            };

            // 汎用名称汎用の取得
            var hanNmUtl = HanyoMeishoUtility.Instance;
            if (hanNmUtl.RefHanyoNmInf() == null)
            {
                tmd.HanyoNmList  = new List<UdtMstHanyoNmInf>();
            }

            tmd.CalcOptionKeyInf = DataLoader.GetPrmCalcOptionInf(tmd, FnCommonConstant.CAL_OPTION_SHORI_KBN.料金算出モード);
            tmd.MeishoMasterInf = new WsMeishoMasterInf();

            // 建具拾いマスタデータのステータスと戻り値を取得
            var webClient = KHttpClient.Instance;
            var res = await webClient.SendAbsoluteRequestAsync("F010_TateguLandania.svc/GetTateguLandaniaMasterData", tmd);
            var status = res.GetStatus();
            if (status.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_LANDANIA_MASTER_DATA>() != ServiceStatusConstant.F010_GET_TATEGU_LANDANIA_MASTER_DATA.更新成功)
            {
                return false;
            }

            var ans = res.GetResponseObject<WsTateguLandaniaMasterData>();
            ans.HanyoNmList = ans.HanyoNmList ?? hanNmUtl.RefHanyoNmInf();
            if (ans.CalcOption == null ||
                ans.ComOption == null ||
                ans.Gaiyo1 == null || !ans.Gaiyo1.Any() ||
                ans.ShiageKubunList == null ||
                ans.TypeList == null ||
                ans.ShiageNameList == null ||
                ans.KikakuNameList == null ||
                ans.KamokuList == null ||
                ans.ShukeiList == null ||
                ans.TaniList == null ||
                ans.UserList == null ||
                ans.HanyoNmList == null)
            {
                return false;
            }

            var floorList = DataLoader.CreateBrimenixList(ans.Gaiyo1);

            this.calcConditonOptionInfo = ans.CalcOption;
            this.commonOptionInfo = ans.ComOption;
            this.gaiyo1Info = ans.Gaiyo1.First();
            this.gaiyo3TypeInfo = new ObservableCollection<UdtGaiyo3TypeInf>(ans.TypeList);
            
            this.floorInfo = new ObservableCollection<VmCodeNamePair<string, string>>(floorList);
            this.vmTateguLandania.ShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>(ans.ShiageKubunList.InsertBlankAtTop());
            this.vmTateguLandania.FloorList = new ObservableCollection<VmCodeNamePair<string, string>>(floorList.InsertBlankAtTop());
            this.vmTateguLandania.FloorList.First().Code = string.Empty;
            this.vmTateguLandania.TypeList =
                new ObservableCollection<UdtGaiyo3TypeInf>(
                    ans.TypeList.Where(x => !string.IsNullOrWhiteSpace(x.TYPE_CD)).ToList().InsertBlankAtTop());
            this.vmTateguLandania.TypeList.First().TYPE_CD = string.Empty;
            this.vmTateguLandania.ShiageNameList = new ObservableCollection<UdtMstShiageNmInf>(ans.ShiageNameList.InsertBlankAtTop());
            this.vmTateguLandania.KikakuNameList = new ObservableCollection<UdtMstKikakuNmInf>(ans.KikakuNameList.InsertBlankAtTop());
            this.vmTateguLandania.KamokuNameList = new ObservableCollection<UdtMstKamokuNmInf>(ans.KamokuList.InsertBlankAtTop());
            this.vmTateguLandania.ShukeiNameList = new ObservableCollection<UdtMstShukeiNmInf>(ans.ShukeiList.InsertBlankAtTop());
            this.vmTateguLandania.TaniList = new ObservableCollection<UdtMstTaniInf>(ans.TaniList.Where(x => !string.IsNullOrEmpty(x.TANI_NM)).ToList().InsertBlankAtTop());
            this.vmTateguLandania.TaniList.First().TANI_CD = string.Empty;
            this.vmTateguLandania.UserList = ans.UserList.ToList();

            var hontaiKamokulist = TateguLandaniaModeler.MakeKamokuListUseHontai(ans.KamokuList, this.commonOptionInfo);
            this.vmTateguLandania.HontaiKamokuList = new ObservableCollection<UdtMstKamokuNmInf>(hontaiKamokulist.InsertBlankAtTop());

            this.vmTateguLandania.NakgaiKubunList = new ObservableCollection<UdtMstHanyoNmInf>(ans.HanyoNmList.Where(x => x.CATEGORY_NO == HanyoMeishoUtility.Instance.G_CATEGORY_BUNRUI && x.HANYO_MEISHO_KBN >= 0).ToList().InsertBlankAtTop());

            var bunruiList = TateguLandaniaModeler.MakeBunruiListMappedKamoku(ans.HanyoNmList.Where(x => x.CATEGORY_NO == HanyoMeishoUtility.Instance.G_CATEGORY_BUNRUI && x.HANYO_MEISHO_KBN >= 0).ToList(), this.commonOptionInfo);
            this.vmTateguLandania.MawariBunruiList = new ObservableCollection<VmBunruiMappedKamoku>(bunruiList.InsertBlankAtTop());
            this.vmTateguLandania.GakushuList = new ObservableCollection<UdtMstGakushuInf>(await DataLoader.GetGakushuInf());

            return true;
        }

        /// <summary>
        /// 画像付き選択肢の固定データを設定する
        /// </summary>
        private void loadStaticData()
        {
            this.vmTateguLandania.TateguPattern = ViewStorage.Instance.TateguKeijoLandania;
            this.vmTateguLandania.HabakiKetsujo = ViewStorage.Instance.HabakiKetsujo;
            this.vmTateguLandania.NagasaKeijo = ViewStorage.Instance.NagasaKeijo;
            this.vmTateguLandania.GlassSealing = ViewStorage.Instance.GlassSealing;
        }

        /// <summary>
        /// 計算オプションからシステム設定値を読み込む
        /// </summary>
        private void readCalcOption()
        {
            this.calcOptionKaibetsuShukei = CalcOptionUtility.GetBoolean(this.calcConditonOptionInfo, 21, 3);
            this.calcOptionViewKikakuMeishoWH = CalcOptionUtility.GetBoolean(this.calcConditonOptionInfo, 21, 4);
            this.calcOptionCrossMark = CalcOptionUtility.GetJozanMark(this.calcConditonOptionInfo);
            this.calcOptionSunpoShosuKbn = CalcOptionUtility.GetTateguSunpoShosuKbn(this.calcConditonOptionInfo);
        }

        #endregion

    }
}
