/*
 * Handles three actions on the timber screen's grids. A double-click on a code cell opens a
 * name-master lookup, chosen by which grid holds logical focus and which cell is current. A
 * quantity conversion runs a check and then opens the detail-copy screen. A clear action sends the
 * keys of the selected detail rows to a web service. The methods share the view model's focus
 * state and row list, the grids and the query service's connection settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// The list grid only supplies the current cell name, which is matched to a master after
        /// the switch. The other three focus cases ask their grid for the master kind and return
        /// directly. Any other focus leaves the cell name empty, so the method stops at the
        /// empty-name check.
        /// </summary>
        private async void MeisaiCellCodeDblClick()
        {
            Infragistics.Windows.DataPresenter.Field field = null;
            string cellName = string.Empty;
            SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU masterShubetsu = SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NOW_EDIT;
            int? cod_kbn = null;
            bool isReadOnly = false;
            switch (this.vmMokuzaiLandania.LogicalFocus)
            {
                // 木割分類
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST:
                    cellName = this.heyaListGrid.CurrentCell.Name;
                    break;

                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.HEYA:
                    masterShubetsu = this.heyaGrid.GetCellShubetsu();
                    // NOW_EDIT is the starting value and means the cell has no master, so no
                    // request is made.
                    if (masterShubetsu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NOW_EDIT) return;

                    await this.processMenu.MeishoMasterRequest(masterShubetsu, SOLREMEX.Constant.FnCommonConstant.YOBIDASHI_MODE.MASTER, cod_kbn);
                    return;

                // 木材明細
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:
                    // The out flag marks cells with no category code of their own; for them the
                    // option's body category is passed instead of null.
                    masterShubetsu = this.meisaiGrid.GetCellShubetsu(out isReadOnly);
                    if (masterShubetsu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NOW_EDIT) return;

                    // 区分Cdの無い項目はマスタ取得の区分を付与しなおす。
                    if (isReadOnly)
                    {
                        cod_kbn = this.comOption.COM_MOK_HONTAI_KMK_CD_KBN;
                    }

                    await this.processMenu.MeishoMasterRequest(masterShubetsu, SOLREMEX.Constant.FnCommonConstant.YOBIDASHI_MODE.MASTER, cod_kbn);
                    return;
                case SOLREMEX.ViewEnum.H100_LOGICAL_FOCUS.TOSO:
                    // The same pattern as the detail grid, but read-only cells take the coating
                    // category from the options.
                    masterShubetsu = this.tosoGrid.GetCellShubetsu(out isReadOnly);
                    if (masterShubetsu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NOW_EDIT) return;

                    // 区分Cdの無い項目はマスタ取得の区分を付与しなおす。
                    if (isReadOnly)
                    {
                        cod_kbn = this.comOption.COM_MOK_TOSO_KMK_CD_KBN;
                    }

                    await this.processMenu.MeishoMasterRequest(masterShubetsu, SOLREMEX.Constant.FnCommonConstant.YOBIDASHI_MODE.MASTER, cod_kbn);
                    return;
                default:
                    break;
            }

            // Reaching this point with an empty cell name, as under the default focus, ends the
            // method without a request.
            if (field == null && cellName == string.Empty) return;

            // The category column and the name column of a location both map to the location
            // master; the room columns likewise share one master.
            if (cellName == this.heyaListGrid.template.BashoNmKbnColumnName　|| cellName == this.heyaListGrid.template.BashoNmColumnName)
            {
                masterShubetsu = SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.MOKUZAI_BASHO;
            }
            else if (cellName == this.heyaListGrid.template.HeyaNmKbnColumnName　|| cellName == this.heyaListGrid.template.HeyaNmColumnName)
            {
                masterShubetsu = SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.MOKUZAI_HEYA_RYAKU;
            }

            // Any other list-grid column keeps NOW_EDIT and stops here.
            if (masterShubetsu == SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NOW_EDIT) return;

            // 名称マスタ
            await this.processMenu.MeishoMasterRequest(masterShubetsu, SOLREMEX.Constant.FnCommonConstant.YOBIDASHI_MODE.MASTER, cod_kbn);
        }

        private async void MeisaiKosuConvert()
        {
            // The copy screen opens only when this awaited check returns true.
            bool result = await this.HaitaChkHeyaIchiran();

            if (!result) return;

            E010_003_CopySaimoku.Execute(this, DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, SOLREMEX.Constant.FnCommonConstant.SAIMOKU_COPY_KICKER_TYPE.SELF_CHANGE);
        }

        private async void ClearSaimokuComplete()
        {
            // Only a No answer cancels; any other result goes on to clear.
            if (MessageBox.Show(this, Message.QH100_003, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) { return; }
            IEnumerable<int> indexs = null;
            // When only cells are selected, their distinct row indexes, in ascending order,
            // replace the selection with whole rows. For example, cells in rows 5, 2 and 5 give
            // rows 2 and 5 selected, which the next step then reads.
            if (this.meisaiGrid.SelectedRowCount == 0 && this.meisaiGrid.SelectedCellCount > 0)
            {
                indexs = CommonUtility.DeepCopy(this.meisaiGrid.SelectedCells.Cast<GrapeCity.Win.MultiRow.Cell>().OrderBy(a => a.RowIndex).Select(a => a.RowIndex).Distinct());
                this.meisaiGrid.MultiRow.ClearSelection();
                foreach (int index in indexs)
                {
                    this.meisaiGrid.MultiRow.Rows[index].Selected = true;
                }
            }

            var rows = this.meisaiGrid.MultiRow.SelectedRows;
            // Each grid row index i is read as item i of the view model's detail list, so grid
            // rows and list items must stay in the same order.
            indexs = rows.Select(a => a.Index).Distinct();

            UdtMokuzaiHontaiInf udMokuzaiHontaiInf = null;

            IList<UdtMokuzaiSaimokuClearKeyInf> clearKeys = new List<UdtMokuzaiSaimokuClearKeyInf>();

            UdtMokuzaiSaimokuClearKeyInf clearKey = null;

            foreach (int index in indexs)
            {
                udMokuzaiHontaiInf = this.vmMokuzaiLandania.LandaniaList[index].HontaiInfo;

                // Rows missing either the room number or the detail branch number are skipped and
                // send no key.
                if (udMokuzaiHontaiInf.MOKUZAI_HEYA_NO != null && udMokuzaiHontaiInf.MOKUZAI_MEISAI_EDA_NO != null)
                {
                    clearKey = new UdtMokuzaiSaimokuClearKeyInf()
                    {
                        MOKUZAI_HEYA_NO = udMokuzaiHontaiInf.MOKUZAI_HEYA_NO,
                        MOKUZAI_MEISAI_EDA_NO = udMokuzaiHontaiInf.MOKUZAI_MEISAI_EDA_NO
                    };
                    clearKeys.Add(clearKey);
                }
            }

            // With no keys collected, no request is sent. Otherwise the service reuses the query
            // service's connection, user name and property name.
            if (clearKeys.Any())
            {
                var service = new WsMokuzaiSaimokuClearInf
                {
                    DBConnection = this.wsLandaniaQuery.DBConnection,
                    SystemUserName = this.wsLandaniaQuery.SystemUserName,
                    BukenName = this.wsLandaniaQuery.BukenName,
                    SaimokuClearKey = clearKeys
                };
                var httpClient = KHttpClient.Instance;
                // The call is awaited, but its result is not read here.
                await httpClient.SendAbsoluteRequestAsync("H100_MokuzaiLandania.svc/UpdateMokuzaiSaimokuClear", service);
            }
        }

    }
}
