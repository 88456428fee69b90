/*
 * Loads the master data the finish-schedule window needs and copies it into the window's fields
 * and its view model's lists. The lookups are awaited one at a time. If any of the nine checked
 * results is null, the window shows a warning and reports failure before anything is assigned. The
 * floor and type lists get a blank first row. The gakushu data is then loaded and getShotBui runs,
 * and its result decides the overall outcome.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN.Utility;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Windows;
using System.Windows.Threading;
using static SOLREMEX.Constant.FnCommonConstant;
using WinForm = System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// J010_001_ShiageHyo.xaml の相互作用ロジック
    /// </summary>
    public partial class J010_001_ShiageHyo : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns true only when every checked lookup succeeded and getShotBui also returned true.
        /// The caller gets false both for a missing lookup and for a getShotBui failure.
        /// </summary>
        private async Task<bool> loadMasterData()
        {
            #region 各種統合マスタ特定のデータ取得

            // Each await finishes before the next lookup starts, so the loads run one after
            // another rather than in parallel.
            var calcConditonOptionInfo = await DataLoader.GetCalcOptionInf(null, CAL_OPTION_SHORI_KBN.CalcSpec);
            var commonOptionInfo = await DataLoader.GetComOptionInf();
            var buiMeishoList = await DataLoader.GetBuiNmInf(null, MASTER_KETSUGO_KBN.KIHON);
            var taniList = await DataLoader.GetTaniInf(null);
            var shiageKubunSeteiList = await DataLoader.GetShiageKbnSeteiInf(null);
            var floorList = await DataLoader.GetBrimenix(null);
            var typeList = await DataLoader.GetGaiyo3TypeInf(null);

            var hanyoMeishoUtility = HanyoMeishoUtility.Instance;
            var buiFilterList = await hanyoMeishoUtility.GetShuyakuBui();
            var displayTypeList = await hanyoMeishoUtility.GetShiagehyoHyojiType();

            // Every result is checked before any assignment, so a null from one lookup leaves the
            // window's existing fields and view-model lists as they were.
            if (calcConditonOptionInfo == null || commonOptionInfo == null || buiMeishoList == null || taniList == null || shiageKubunSeteiList == null || floorList == null || typeList == null || buiFilterList == null || displayTypeList == null)
            {
                MessageBox.Show(this.messageBoxOwner, Resource.Message.EZ999_008, messageBoxTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            this.calcConditonOptionInfo = calcConditonOptionInfo;
            this.commonOptionInfo = commonOptionInfo;
            this.buiMeishoList = buiMeishoList.ToList();
            this.vmShiageHyo.TaniList = new ObservableCollection<UdtMstTaniInf>(taniList);
            this.shiageKubunSeteiList = shiageKubunSeteiList.ToList();

            // 階・種別の取得します
            this.vmShiageHyo.FloorList = new ObservableCollection<VmCodeNamePair<string, string>>(floorList.InsertBlankAtTop());
            // First() is the row that InsertBlankAtTop added, so only that row is changed and the
            // loaded floors keep their codes.
            this.vmShiageHyo.FloorList.First().Code = string.Empty; // 'InsertBlankAtTopしているため

            this.vmShiageHyo.TypeList = new ObservableCollection<UdtGaiyo3TypeInf>(typeList.InsertBlankAtTop());
            this.vmShiageHyo.TypeList.First().TYPE_CD = string.Empty; // 'InsertBlankAtTopしているため

            // 部位のフィルターを追加
            this.vmShiageHyo.BuiFilterList = new ObservableCollection<UdtMstHanyoNmInf>(buiFilterList);

            // 仕上表表示種別
            this.vmShiageHyo.DisplayTypeList = new ObservableCollection<UdtMstHanyoNmInf>(displayTypeList);

            // 学習情報を取得
            this.BukenGakushuMst = await DataLoader.GetGakushuInf();
            #endregion


            // Runs only after every list above has been assigned, and its false result is passed
            // straight through.
            if (!await this.getShotBui())
            {
                return false;
            }

            return true;
        }
    }
}
