using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_06_T建具一括入力.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        public async Task<bool> OnLoadHontaiList()
        {
            DObjClientUserInfo si;
            WsQueryTateguHontai wsHontai;
            KHttpClient http;
            HttpResponseMessage response;
            string status;
            IEnumerable<UdtTateguHontaiInf> hontaiDtl;
            IList<VmTateguBatchViewHontaiInf> hontaiVm;
            IEnumerable<UdtMstKamokuNmInf> divideKamoku;
            IEnumerable<UdtMstShukeiNmInf> divideShukei;
            IEnumerable<VmCodeNamePair<string, string>> divideFloor;
            IEnumerable<UdtGaiyo3TypeInf> divideType;

            si = DObjClientUserInfo.Instance;
            wsHontai = new WsQueryTateguHontai
            {
                DBConnection = si.DBConnection,
                SystemUserName = si.SystemUserInfo.USER_NM,
                BukenName = si.SelectedBuken.BUKEN_NM,
            };

            http = KHttpClient.Instance;
            response = await http.SendAbsoluteRequestAsync("F010_TateguCommon.svc/GetTateguHontaiListIkatsu", wsHontai);
            status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.F010_GET_TATEGU_HONTAI_LIST_IKATSU>() != ServiceStatusConstant.F010_GET_TATEGU_HONTAI_LIST_IKATSU.EF010_NONE)
            {
                MessageBox.Show(this.Owner, K_FN_CLIENT.Resource.Message.EF010_001, K_FN_CLIENT.Resource.Display.WIN_F010_006, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            hontaiDtl = ServiceUtility.GetResponseObject<IEnumerable<UdtTateguHontaiInf>>(response);
            if (!hontaiDtl.Any())
            {
                MessageBox.Show(this.Owner, K_FN_CLIENT.Resource.Message.IF010_013, K_FN_CLIENT.Resource.Display.WIN_F010_006, MessageBoxButton.OK, MessageBoxImage.Information);
                return false;
            }

            // add status in hontai.
            hontaiVm = hontaiDtl.Select(x => new VmTateguBatchViewHontaiInf
            {
                TateguKigo = x.TATEGU_KIGO_CD,
                BrimenixCode = x.BRIMENIX_CD_S,
                TypeCode = x.TYPE_CD,
                HontaiInfo = x,
                IsSelected = false
            }).ToList();

            // merge master.
            foreach (var elem in hontaiVm)
            {
                var naigai = this.vmTateguIkatsuInput.NaigaiKubunList.Where(a => a.HANYO_MEISHO_KBN == elem.HontaiInfo.NAIGAI_KBN).FirstOrDefault();
                if (naigai != null)
                    elem.NaigaiKubunName = naigai.HANYO_NM;

                var shiage = this.vmTateguIkatsuInput.ShiageKubunList.Where(a => int.TryParse(a.SHIAGE_KBN_CD, out var shiageKbnCd) && shiageKbnCd == elem.HontaiInfo.SHIAGE_PAINT_KBN).FirstOrDefault();
                elem.ShiageKubunName = shiage != null ? shiage.SHIAGE_KBN_NM : string.Empty;
            }

            var divideKamokuDtl = hontaiDtl.Select(x => x.KAMOKU_CD_KBN).Distinct().ToArray();
            divideKamoku = vmTateguIkatsuInput.KamokuNameList.Where( x => divideKamokuDtl.Contains(x.KAMOKU_CD_KBN));
            vmTateguIkatsuInput.HontaiKamokuList = new ObservableCollection<UdtMstKamokuNmInf>(divideKamoku);

            var divideShukeiDtl = hontaiDtl.Select(x => x.SHUKEI_CD_KBN).Distinct().ToArray();
            divideShukei = vmTateguIkatsuInput.ShukeiNameList.Where(x => divideShukeiDtl.Contains(x.SHUKEI_CD));
            vmTateguIkatsuInput.HontaiShukeiNameList = new ObservableCollection<UdtMstShukeiNmInf>(divideShukei);

            var divideFloorDtl = hontaiDtl.Select(x => x.BRIMENIX_CD_S).Distinct().ToArray();
            divideFloor = vmTateguIkatsuInput.FloorList.Where(x => divideFloorDtl.Contains(x.Code));
            vmTateguIkatsuInput.FloorList = new ObservableCollection<VmCodeNamePair<string, string>>(divideFloor);

            var divideTypeCdDtl = hontaiDtl.Select(x => x.TYPE_CD).Distinct().ToArray();
            divideType = vmTateguIkatsuInput.TypeList.Where(x => divideTypeCdDtl.Contains(x.TYPE_CD));
            vmTateguIkatsuInput.TypeList = new ObservableCollection<UdtGaiyo3TypeInf>(divideType);

            this.requestHontaiResult = hontaiVm;

            this.vmTateguIkatsuInput.HontaiData = hontaiVm.ToList();

            return true;
        }
        private async Task<IList<VmTateguMawariMergeInf>> OnBatchMawari()
        {
            var hontaiview = this.vmTateguIkatsuInput.HontaiData.Where(a => a.IsSelected);

            if (!hontaiview.Any())
            {
                return null;
            }

            // Get from Selected Hontai.
            var hontaiInf = hontaiview.First().HontaiInfo;

            // Query input values.
            var userInf = DObjClientUserInfo.Instance;
            var wsInput = new WsMstTateguKanrenKeyInf
            {
                DBConnection = userInf.DBConnection,
                SystemUserName = userInf.SystemUserInfo.USER_NM,
                BukenName = userInf.SelectedBuken.BUKEN_NM,
                GlassFlag = true,
                NaigaiKbn = hontaiInf.NAIGAI_KBN,
                KamokuCodeKbn = hontaiInf.KAMOKU_CD_KBN,
                ShukeiCode = hontaiInf.SHUKEI_CD_KBN,
                TateguKeijoType = hontaiInf.TATEGU_KEIJO_TYPE_CD,
                HabakiKetujoFlag = hontaiInf.HABAKI_KETSUJO_FLG,
            };

            var http = KHttpClient.Instance;
            var response = await http.SendAbsoluteRequestAsync("S180_TateguKanrenMasterMaintenance.svc/GetTateguKanrenInf", wsInput);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.S180_GET_TATEGU_KANREN_INF>() != ServiceStatusConstant.S180_GET_TATEGU_KANREN_INF.ES180_NONE)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EF010_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            var resultData = ServiceUtility.GetResponseObject<IEnumerable<UdtMstTateguKanrenInf>>(response);

            var mawariMerge = TateguLandaniaModeler.ConvertToMawariMerge(resultData, hontaiInf.TYPE_BETSU_FLG ?? false, hontaiInf.TATEGU_HONTAI_NO, null);

            return mawariMerge;
        }
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (this.isSugatazuShowing)
            {
                e.Cancel = true;
                return;
            }

            //閉じて良いフラグが立っていないときは確認画面を表示する
            if (!canClosing)
            {
                e.Cancel = true;

                //フラグを立てて画面を閉じても良いと思われる状態にする
                canClosing = true;

                if (exitCode == FnTateguLandaniaConstant.EXIT_CODE.QUIT)
                {
                    if (TateguLandaniaModeler.FilterAlivedMawariMerge(this.vmTateguIkatsuInput.MawariData).Any())
                    {
                        var q = MessageBox.Show(this, K_FN_CLIENT.Resource.Message.QF010_007, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (q != MessageBoxResult.Yes)
                        {
                            canClosing = false;
                            return;
                        }
                    }
                }
            }

            if (canClosing)
            {
                await exclusion(this, FnCommonConstant.LOCK_KBN.CATEGORY_LOCK);
                this.Close();
            }
        }
        private async void doUpdate_Click(object sender, RoutedEventArgs e)
        {
            this.windowContent.IsEnabled = false;

            var isFinish = await this.writeEditData();
            if (isFinish)
            {
                this.exitCode = FnTateguLandaniaConstant.EXIT_CODE.ACCEPT;
                canClosing = true;
                this.Close();
            }
            else
            {
                this.windowContent.IsEnabled = true;
            }
        }
    }
}
