using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using GALBELOR;
using K_FN_CLIENT.Resource;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using Infragistics.Windows.Ribbon;

using DObj = SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 壁_棚縦 配置編集
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        async void gridData_SelectedCellsChanged(DObj.DObjTateguLandaniaEditData data, bool rowChanged, int oldRowIndex, int newColIndex, int newRowIndex)
        {
            try
            {
                if (data.HontaiKey != null && rowChanged)
                {
                    var vm = data.HontaiMerge.Where(x => x.HontaiInfo.TYPE_BETSU_FLG == data.HontaiKey.TYPE_BETSU_FLG && x.HontaiInfo.TATEGU_HONTAI_NO == data.HontaiKey.TATEGU_HONTAI_NO).FirstOrDefault();

                    if (vm == null || (!string.IsNullOrWhiteSpace(vm.USER_NM) && vm.USER_NM != vmTateguLandania.LoginUserName))
                    {
                        await readMawariData(1, new List<UdtTateguHontaiKeyInf>(), new List<UdtTateguHontaiKeyInf>() { currentHontaiKey }, false);

                        var msg = string.Empty;

                        if (vm == null)
                        {
                            msg = Message.IF010_013;
                        }
                        else
                        {
                            msg = string.Format(Message.IZ999_009, vm.USER_NM);
                        }

                        MessageBox.Show(
                            this,
                            msg,
                            Display.WIN_F010_001,
                            MessageBoxButton.OK,
                            MessageBoxImage.Warning
                        );

                        await reloadAfterCoProcess();

                        tateguHontaiGrid.SetDataSource(false);

                        return;
                    }
                }

                currentHontaiKey = data.HontaiKey;

                tateguHontaiInsertWrited = false;

                requestHontaiResult = data.HontaiQuery;

                if (data.HontaiKey != null)
                {
                    newRowIndex = vmTateguLandania.HontaiData.IndexOf(vmTateguLandania.HontaiData.Where(x => (x.HontaiInfo.TYPE_BETSU_FLG == data.HontaiKey.TYPE_BETSU_FLG && x.HontaiInfo.TATEGU_HONTAI_NO == data.HontaiKey.TATEGU_HONTAI_NO)).First());
                }

                ReplaceGridDataWrapper(() =>
                {

                }, tateguHontaiGrid.MultiRow, oldRowIndex);

                tateguHontaiGrid.MultiRow.ClearSelection();

                if (newColIndex == -1)
                {
                    tateguHontaiGrid.isRowSelected = true;
                    RowCellPosition = new CellPosition(newRowIndex, 1);
                    tateguHontaiGrid.MultiRow.CurrentCellPosition = new CellPosition((int)newRowIndex,
                        tateguHontaiGrid.MultiRow.CurrentCell.CellIndex);
                }
                else if (sortFlag)
                {
                    SortCellPosition = new CellPosition(newRowIndex, (int)newColIndex);
                }
                else
                {
                    RowCellPosition = new CellPosition(newRowIndex, (int)newColIndex);
                }

                tateguHontaiGridRenewActive(
                    data.HontaiKey,
                    newRowIndex,
                    newColIndex);

                vmTateguLandania.AllowEditMawari = (data.MawariEditable != null) ? data.MawariEditable.Value : vmTateguLandania.AllowEditHontai;

                requestMawariResult = data.MawariQuery;

                if (rowChanged)
                {
                    if (tateguMawariGrid.CurrentCell != null
                        && tateguMawariGrid.MultiRow.IsCurrentCellInEditMode)
                    {
                        tateguMawariGrid.MultiRow.EndEdit();
                    }

                    tateguMawariGrid.MultiRow.ClearSelection();

                    vmTateguLandania.MawariData = new ObservableCollection<VmTateguMawariMergeInf>(data.MawariMerge);

                    if (tateguMawariGrid.SelectedRowCount > 0)
                    {
                        var oldMawariRecord = (int?)tateguMawariGrid.MultiRow.Rows[0].Index;

                        if (oldMawariRecord != null)
                        {
                            var mostLeft = getMostLeftTateguMawariCell(oldMawariRecord);
                            (tateguMawariGrid.MultiRow.Rows[mostLeft.CellIndex]).Selected = true;
                        }
                    }
                }
                else
                {
                    ReplaceGridDataWrapper(() =>
                    {

                    }, tateguMawariGrid.MultiRow, -1);
                }
            }
            finally
            {
                if (!vmTateguLandania.IsEditModeAll)
                {
                    tateguHontaiGrid.RefreshDataSource(false);
                    tateguMawariGrid.SetDataSource(false);
                }
                else
                {
                    tateguHontaiGrid.RefreshDataSource(false);
                }
            }
        }

        async Task<bool> gridData_PreviewSelectionChanged(int? oldRecord, int? newRecord)
        {
            var vm = tateguHontaiGrid.MultiRow.Rows[(int)oldRecord].DataBoundItem as VmTateguHontaiMergeInf;

            calcTateguHontaiOne(vm, true, false);

            try
            {
                switchEnabled(false);

                if (sugatazuSansyoFlg) return true;

                var data = await writeEditData(oldRecord, WRITE_EDIT_DATA_REASON.ON_HONTAI_MOVED, null);

                if (data != WRITE_EIDT_DATA_RESULT.SUCCESS &&
                    data != WRITE_EIDT_DATA_RESULT.ZERO_DATA &&
                    data != WRITE_EIDT_DATA_RESULT.INVALID_HONTAI)
                {
                    if (!(vmTateguLandania.IsEditModeAll))
                    {
                        await atEditDataWriteFail(oldRecord, data);
                    }
                    return true;
                }
                var isSuccessRead = await changeYaneHontai(oldRecord, newRecord);

                if (!isSuccessRead)
                {
                    await atEditDataReadFail();
                }

            }
            finally
            {
                tateguPattern.SelectedValue = (tateguHontaiGrid.MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD;
                habakiKetsujo.SelectedValue = (tateguHontaiGrid.MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf).HABAKI_KETSUJO_FLG;

                switchEnabled(true);
            }

            return true;
        }
    }
}
