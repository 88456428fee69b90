using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

using BRATEFEN.Utility;

using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;

using K_FN_CLIENT.Properties;


namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        private async Task<bool> getCommonData()
        {
            var userInfo = DObjClientUserInfo.Instance;
            var data = new WsMokuzaiLandaniaCommonData
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken == null ? null : userInfo.SelectedBuken.BUKEN_NM,
            };
            data.CalcOption = new List<UdtMstCalcOptionInf>();
            data.ComOption = new UdtMstComOptionInf();
            data.HeyaNameList = new List<UdtMstHeyaNmInf>();
            data.BashoNmList = new List<UdtMstBashoNmInf>();
            data.ShiageNameList = new List<UdtMstShiageNmInf>();
            data.KikakuNameList = new List<UdtMstKikakuNmInf>();
            data.TaniList = new List<UdtMstTaniInf>();
            data.ShiageKubunList = new List<UdtShiageKbnSeteiInf>();
            data.Gaiyo1 = new List<UdtGaiyo1Inf>();
            data.UserList = new List<string>();
            data.GakushuList = new List<UdtMstGakushuInf>();
            data.CalcOptionKeyInf = DataLoader.GetPrmCalcOptionInf(data, FnCommonConstant.CAL_OPTION_SHORI_KBN.MOKUZAI_LANDANIA, null, null);
            data.MeishoMasterInf = new WsMeishoMasterInf();
            data.GakushuDBConnectionInfo = DObjClientUserInfo.Instance.DBConnection;

            var http = KHttpClient.Instance;

            var request = http.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/GetMokuzaiLandaniaCommonData", data);
            var response = await request;
            var responseStatus = ServiceUtility.GetStatus(response);       // 戻り値ステータスの取得
            switch (EnumExtensions.ToEnum<H100_GET_MOKUZAI_LANDANIA_COMMON_DATA>(responseStatus))
            {
                case H100_GET_MOKUZAI_LANDANIA_COMMON_DATA.NORMAL:
                    var Data = ServiceUtility.GetResponseObject<WsMokuzaiLandaniaCommonData>(response);

                    var brimenixList = DataLoader.CreateBrimenixList(Data.Gaiyo1);  // 計算チェックボタンFL階選択リスト作成
                    calcConditonOptionInfo = Data.CalcOption;
                    comOption = await DataLoader.GetComOptionInf(null);
                    comOption = Data.ComOption;

                    //木材配置処理
                    this.vmMokuzaiLandania.HeyaNameList = Data.HeyaNameList.ToList();             // 部屋（一般名情報）
                    this.vmMokuzaiLandania.BashoNameList = new ObservableCollection<UdtMstBashoNmInf>(Data.BashoNmList);                  // 場所名称
                    this.vmMokuzaiLandania.ShiageNameList = new ObservableCollection<UdtMstShiageNmInf>(Data.ShiageNameList);             // 仕上名称
                    this.vmMokuzaiLandania.KikakuNameList = new ObservableCollection<UdtMstKikakuNmInf>(Data.KikakuNameList);             // 規格名称
                    var taniList = Data.TaniList.Where(x => (!string.IsNullOrEmpty(x.TANI_NM))).ToList();               // 単位
                    var shiageList = Data.ShiageKubunList;                                                                                // 仕仕上区分
                    this.checkCalcFloorList = brimenixList.ToList();

                    var userList = Data.UserList.ToList();                                                      // 担当者
                    this.vmMokuzaiLandania.TosoPattern = ViewStorage.Instance.MokuzaiTosoHaniKeijo;                             // 塗装範囲
                    this.mstErrorFile = await DataLoader.GetErrorFileList();                                   // エラーファイルリスト

                    if (this.calcConditonOptionInfo == null || this.comOption == null)
                        return false;

                    if (this.vmMokuzaiLandania.HeyaNameList == null ||
                        this.vmMokuzaiLandania.BashoNameList == null ||
                        this.vmMokuzaiLandania.ShiageNameList == null ||
                        this.vmMokuzaiLandania.KikakuNameList == null ||
                        taniList == null ||
                        shiageList == null ||
                        this.checkCalcFloorList == null ||
                        userList == null ||
                        this.vmMokuzaiLandania.TosoPattern == null ||
                        this.mstErrorFile == null)
                        return false;

                    this.vmMokuzaiLandania.TaniList = taniList.InsertBlankAtTop().ToList();                          // 単位
                    this.vmMokuzaiLandania.OriginalShiageKubunList = shiageList.ToList().InsertBlankAtTop();
                    this.vmMokuzaiLandania.MatomeShiageKubunList = new List<UdtShiageKbnSeteiInf>().InsertBlankAtTop().ToList();


                    this.vmMokuzaiLandania.OriginalFloorList = this.checkCalcFloorList.InsertBlankAtTop();                                  // FL階選択リスト
                    this.vmMokuzaiLandania.OriginalFloorList.First().Code = string.Empty;
                    this.vmMokuzaiLandania.NashiFloorList = new List<VmCodeNamePair<string, string>>().InsertBlankAtTop().ToList();          // FL階選択リスト
                    this.vmMokuzaiLandania.NashiFloorList.First().Code = string.Empty;

                    this.vmMokuzaiLandania.TantoshaList =
                        userList.Select((name, index) => new VmCodeNamePair<int?, string>() { Code = index, Name = name }).ToList().InsertBlankAtTop().ToList();              // 担当者

                    this.vmMokuzaiLandania.GakushuList = new ObservableCollection<UdtMstGakushuInf>(await DataLoader.GetGakushuInf());                 // 学習データリスト

                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 計算条件（仕上・規格名称の上段／下段の文字数）を画面に設定する
        /// </summary>
        private void readCalcOption()
        {
            int shiageJodan = 0, shiageGedan = 0, kikakuJodan = 0, kikakuGedan = 0;
            CalcOptionUtility.GetJogedanLength(this.calcConditonOptionInfo, ref shiageJodan, ref shiageGedan, ref kikakuJodan, ref kikakuGedan);
            this.vmMokuzaiLandania.ShiageJodanLength = shiageJodan;
            this.vmMokuzaiLandania.ShiageGedanLength = shiageGedan;
            this.vmMokuzaiLandania.ShiageJodanMaxLength = shiageJodan + shiageGedan;
            this.vmMokuzaiLandania.ShiageGedanMaxLength = shiageGedan;
            this.vmMokuzaiLandania.KikakuJodanLength = kikakuJodan;
            this.vmMokuzaiLandania.KikakuGedanLength = kikakuGedan;
            this.vmMokuzaiLandania.KikakuJodanMaxLength = kikakuJodan + kikakuGedan;
            this.vmMokuzaiLandania.KikakuGedanMaxLength = kikakuGedan;
        }

    }      // class
}          // namespace
