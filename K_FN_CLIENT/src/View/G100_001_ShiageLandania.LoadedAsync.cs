using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using static SOLREMEX.Constant.FnCommonConstant;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;

using K_FN_CLIENT.Properties;

using IG_CLIENT_CUSTOM;
using System.Net.Http;
using DRAROVO;
using PRINELIX.Utility;
using Microsoft.CSharp.RuntimeBinder;
using GrapeCity.Win.MultiRow;
using System.Collections.ObjectModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 屋上改装計算シート作成
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster, System.Windows.Markup.IComponentConnector
    {
        private async Task<bool> G100_001_ShiageLandania_LoadedAsync() {
            var list = await DataLoader.GetShiageKbnSeteiInf(vmShiageLandania.QueryBukenBase);
            vmShiageLandania.OrgShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>(list.InsertBlankAtTop());
            var list2 = new List<UdtShiageKbnSeteiInf>();
            vmShiageLandania.MatomeShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>(list2.InsertBlankAtTop());

            vmShiageLandania.CalFloorList = await DataLoader.GetBrimenix(vmShiageLandania.QueryBukenBase);
            vmShiageLandania.OrgFloorList = new ObservableCollection<VmCodeNamePair<string, string>>(vmShiageLandania.CalFloorList.InsertBlankAtTop());
            vmShiageLandania.OrgFloorList.FirstOrDefault().Code = string.Empty;

            // 初期化だけしておく
            var nashiFloorList = new ObservableCollection<VmCodeNamePair<string, string>>();
            vmShiageLandania.NashiFloorList = new ObservableCollection<VmCodeNamePair<string, string>>(nashiFloorList.InsertBlankAtTop());
            vmShiageLandania.NashiFloorList.FirstOrDefault().Code = string.Empty;

            // 耐風計算で外装3データを解析、取込ため、取込で設定した値を参照して、「タイプ」コンボボックスに設定
            vmShiageLandania.TypeList = new ObservableCollection<UdtGaiyo3TypeInf>((await DataLoader.GetGaiyo3TypeInf(vmShiageLandania.QueryBukenBase)).InsertBlankAtTop());
            vmShiageLandania.TypeList.FirstOrDefault().TYPE_CD = string.Empty;

            vmShiageLandania.HeyaNameList = await DataLoader.GetHeyaNmInf(vmShiageLandania.QueryBukenBase);
            vmShiageLandania.BashoNmList = await DataLoader.GetBashoNmInf(vmShiageLandania.QueryBukenBase);

            vmShiageLandania.BuiNmList = new ObservableCollection<UdtMstBuiNmInf>((await DataLoader.GetBuiNmInf(vmShiageLandania.QueryBukenBase)).InsertBlankAtTop());

            vmShiageLandania.ShiageNameList = await DataLoader.GetShiageNmInf(null, vmShiageLandania.QueryBukenBase);

            vmShiageLandania.KikakuNameList = await DataLoader.GetKikakuNmInf(null, vmShiageLandania.QueryBukenBase);

            vmShiageLandania.TaniList = new ObservableCollection<UdtMstTaniInf>((await DataLoader.GetTaniInf(vmShiageLandania.QueryBukenBase)).InsertBlankAtTop());
            vmShiageLandania.BindTaniList = new ObservableCollection<UdtMstTaniInf>(vmShiageLandania.TaniList.Where(a => a.TANI_NM != null && a.TANI_NM != string.Empty).InsertBlankAtTop());

            switch (vmShiageLandania.NaigaiKbnSave)
            {
                case G100_NAIGAI_KBN.GAIBU:
                    vmShiageLandania.ShiageKubunList = vmShiageLandania.MstComOptionInf.COM_GAIBU_SHIAGE_SHUKEI_KBN == 2 ? vmShiageLandania.MatomeShiageKubunList : vmShiageLandania.OrgShiageKubunList;
                    break;
                case G100_NAIGAI_KBN.NAIBU:
                    vmShiageLandania.ShiageKubunList = vmShiageLandania.MstComOptionInf.COM_NAIBU_SHIAGE_SHUKEI_KBN == 2 ? vmShiageLandania.MatomeShiageKubunList : vmShiageLandania.OrgShiageKubunList;
                    vmShiageLandania.FloorList = vmShiageLandania.MstComOptionInf.COM_BRIMENIX_SHIJI_FLG == false ? vmShiageLandania.NashiFloorList : vmShiageLandania.OrgFloorList;
                    break;
                case G100_NAIGAI_KBN.ZATSU:
                    vmShiageLandania.ShiageKubunList = vmShiageLandania.MstComOptionInf.COM_ZATSU_SHIAGE_SHUKEI_KBN == 2 ? vmShiageLandania.MatomeShiageKubunList : vmShiageLandania.OrgShiageKubunList;
                    break;
            }

            if (string.IsNullOrEmpty(anotherBukenNm))
            {
                if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SUCH)
                {
                    heyaListData.SetDataSource();
                }
                else
                {
                    landaniaMeisaiData.SetDataSource();
                }
            }


            return true;
        }

        private async Task<IEnumerable<UdtShiageTypeLinkInf>> vmShiageLandania_TypeLinkInfDownLoad()
        {
            // Type連動データを取得する
            return await this.GetShiageTypeLink();
        }
    }
}
