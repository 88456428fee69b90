/*
 * Asks the user to confirm, then collects the active rows of the body grid and either discards or
 * saves them. With isCancelFlg set, a Yes answer puts back the stored ordering numbers and removes
 * the selected rows from the view model. It then adds blank lines or moves the cursor up, reloads
 * the grid and drops deleted entries from the cached query result. Without the flag, a Yes answer
 * writes the body data through the service and refreshes the view model from a new query.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Properties;
using SOLRADOR;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns true only when the dialog is cancelled or the write result is not correct. A No
        /// answer, an empty selection, a discard and a successful save all return false.
        /// </summary>
        private async Task<bool> UpdateHontaiAllMerge(bool isCancelFlg)
        {
            var ans = UxMessageBox.Show(this, Constants.QUESTION_MSG, "確認", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

            if (ans == MessageBoxResult.Cancel)
            {
                return true;
            }

            // 退避用
            Dictionary<int, VmTateguHontaiMergeInf> selects = new Dictionary<int, VmTateguHontaiMergeInf>();

            // Keyed by RecordIndex, so a record listed twice overwrites its entry instead of
            // adding a second one.
            foreach (IGMultiRowRecord record in this.activeHontaiRecords)
            {
                selects[record.RecordIndex] = record.Tag as VmTateguHontaiMergeInf;
            }

            // This check runs before the Yes test, so a No answer with nothing selected also shows
            // this message.
            if (selects.Count < 1)
            {
                UxMessageBox.Show(this, Constants.INFO_NO_SELECT_RECORDS, "情報", MessageBoxButton.OK, MessageBoxImage.Information);

                return false;
            }

            if (ans == MessageBoxResult.Yes)
            {
                // Rows flagged deleted are gathered before any removal, so the cached-result
                // filter below still sees them after they leave HontaiData.
                IList<UdtTateguHontaiInf> deletes = this.vmTateguLandania.HontaiData.Where(x => x.HontaiInfo.DELETE_FLG).Select(x => x.HontaiInfo).ToList();
                Dictionary<int, UdtTateguHontaiNarabiJunInf> narabi = GetHontaiNarabiJun();

                if (isCancelFlg)
                {
                    this.clearActiveSeclect(this.tateguHontaiGrid.MultiRow);
                    this.clearActiveSeclect(this.tateguMawariGrid.MultiRow);

                    // The keys are positions in HontaiData taken before removal, so this loop must
                    // run before the removals below. The restored NARABI_JUN is also what the
                    // lookup for rows without a body number matches on.
                    foreach (var pair in narabi)
                    {
                        VmTateguHontaiMergeInf merge = this.vmTateguLandania.HontaiData[pair.Key];

                        if (merge.HontaiCopy != null)
                        {
                            merge.HontaiCopy.NARABI_JUN = pair.Value.NARABI_JUN;
                        }

                        merge.HontaiInfo.NARABI_JUN = pair.Value.NARABI_JUN;
                    }

                    foreach (VmTateguHontaiMergeInf item in selects.Values)
                    {
                        if (item.hontaiNo == null)
                        {
                            // A row with no body number is matched by type flag plus ordering
                            // number, and only the first match is removed.
                            VmTateguHontaiMergeInf entity = this.vmTateguLandania.HontaiData.FirstOrDefault(x => x.typeBetsuflg == item.typeBetsuflg && x.HontaiInfo.NARABI_JUN == item.HontaiInfo.NARABI_JUN);

                            if (entity != null)
                            {
                                this.vmTateguLandania.HontaiData.Remove(entity);
                            }
                        }
                        else
                        {
                            VmTateguHontaiMergeInf entity = this.vmTateguLandania.HontaiData.FirstOrDefault(x => x.typeBetsuflg == item.typeBetsuflg && x.hontaiNo == item.hontaiNo);

                            if (entity != null)
                            {
                                this.vmTateguLandania.HontaiData.Remove(entity);
                            }
                        }
                    }

                    // For example, if 5 rows remain and getActiveRecord returns 5, the stored
                    // position moves to the current row minus one. With 0 rows left, the
                    // configured number of blank lines is added instead.
                    int cnt = this.vmTateguLandania.HontaiData.Count();

                    if (cnt < 1)
                    {
                        // 空行挿入
                        TateguLandaniaModeler.AddBlankHontaiMerge(this.vmTateguLandania.HontaiData, Settings.Default.TATEGU_HONTAI_BLANK_LINES);
                    }
                    else if (cnt == this.getActiveRecord(this.tateguHontaiGrid.MultiRow))
                    {
                        // 最終行削除なら位置補正
                        this.RowCellPosition = new CellPosition((this.tateguHontaiGrid.CurrentCell.RowIndex - 1), this.tateguHontaiGrid.MultiRow.CurrentCell.CellIndex);
                    }

                    // 表示リロード
                    if (!this.vmTateguLandania.IsEditModeAll)
                    {
                        // Skipped in edit-all mode, where the grid is not rebound here.
                        this.tateguHontaiGrid.SetDataSource(false);
                    }

                    // 現在選択中の本体種別KEYをクリア
                    this.currentHontaiKey = null;

                    if (this.requestHontaiResult != null)
                    {
                        var param = this.requestHontaiResult;

                        // Keeps only entries whose TYPE_BETSU_FLG and TATEGU_HONTAI_NO pair
                        // matches no row in deletes. For example, an entry of type 1, body 3 is
                        // dropped if deletes holds type 1, body 3.
                        param.HontaiList = param.HontaiList.Where(src => !deletes.Where(tag =>
                        {
                            return tag.TYPE_BETSU_FLG == src.TYPE_BETSU_FLG
                                && tag.TATEGU_HONTAI_NO == src.TATEGU_HONTAI_NO;
                        }).Any()).ToList();

                        param.HontaiKikakuList = param.HontaiKikakuList.Where(src => !deletes.Where(tag =>
                        {
                            return tag.TYPE_BETSU_FLG == src.TYPE_BETSU_FLG
                                && tag.TATEGU_HONTAI_NO == src.TATEGU_HONTAI_NO;
                        }).Any()).ToList();

                        // 次回分の参照を挿げ替え
                        this.requestMawariResult = null;

                        // The surrounding data is cleared along with its cached result, so the
                        // next request loads it again.
                        this.vmTateguLandania.MawariData = new ObservableCollection<VmTateguMawariMergeInf>();
                    }
                }
                else
                {
                    // 保存
                    SetInfoTaisho();
                    SetTextBox();

                    // This timestamp is passed into the write parameter built on the next line.
                    DateTime sysDate = this.GetSystemDateTime(MiscConst.CommunicationKbn.ENTITY);

                    WsQueryTateguWriteParameter parameter = this.vmTateguLandania.CreateHontaiRequestParameter(sysDate);

                    WsQueryTateguWriteResult result = await this.insertTateguMultiData(parameter);

                    if (result.IsCorrect)
                    {
                        // The view model and targetTatemonoInfo change only when the query returns
                        // a result. A null result leaves the current data as it is, but the method
                        // still returns false.
                        WsQueryTateguResult refresh_result = await GetTateguQueryResultAsync();
                        if (refresh_result != null)
                        {
                            this.vmTateguLandania.Refresh(refresh_result);
                            this.targetTatemonoInfo = this.vmTateguLandania.TatemonoEntryInfo;
                        }

                        // 先頭にフォーカスを移す。
                        tateguTaishoGrid.Focus();

                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
