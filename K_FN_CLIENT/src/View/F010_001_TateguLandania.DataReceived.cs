/*
 * Handles data that child windows send back to the window: picks from the name masters, results
 * from the figure (sugatazu) master, and rows copied or inserted from the mawari reference window.
 * SelectDataReceived checks the logical focus and the type of the selection. It then finds which
 * master the focused column refers to, writes the values into the active record of the hontai or
 * mawari grid, and puts focus back on that grid. The sugatazu handlers first build a flag set of
 * sections to request, asking the user before anything is overwritten. They then merge the reply
 * into the active hontai record and insert the converted mawari rows, bracketed by the undo buffer
 * reserve/collect calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using WPF4 = Infragistics.Windows.Controls;
using WPF5 = Infragistics.Windows.DataPresenter;
using WF = System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {





        #region - IReceivableFromParent メンバ -

        /// <summary>
        /// Work happens only when three guards pass: the co-process check for the current logical
        /// focus, a selection of one of the handled master types, and a focused column that maps to
        /// a reference master.
        /// </summary>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, object selectData)
        {
            // 共通・妥当性検証処理開始可否
            if(!isKickableCoProcess(this.vmTateguLandania.LogicalFocus))
            {
                return;
            }

            // Only these six master row types are handled; any other object leaves the grids
            // untouched.
            if (!(selectData is UdtMstShiageNmInf)
                && !(selectData is UdtMstKikakuNmInf)
                && !(selectData is UdtMstKamokuNmInf)
                && !(selectData is UdtMstShukeiNmInf)
                && !(selectData is UdtMstTaniInf)
                && !(selectData is UdtMstHeyaTypeNmInf))
            {
                return;
            }

            // The kind of master is taken from the column that has the logical focus. Null means
            // the focused place takes no master value, so nothing is written.
            F010_MASTER_SHUBETSU? referenceMasterType = this.referenceMasterType(this.vmTateguLandania.LogicalFocus);
            if(referenceMasterType == null)
            {
                return;
            }

            // Finishing and spec names share one branch. The switch goes by the runtime type of
            // selectData, not by referenceMasterType. The return after the switch keeps the later
            // branches from running.
            if(referenceMasterType==F010_MASTER_SHUBETSU.仕上 || referenceMasterType==F010_MASTER_SHUBETSU.規格)
            {
                switch(selectData)
                {
                    case UdtMstShiageNmInf shiageNmInf:
                        if(this.vmTateguLandania.LogicalFocus==F010_LOGICAL_FOCUS.HONTAI)
                        {
                            // RowEnter is detached while the active hontai record is written and
                            // focus moves back to the grid. It is attached again afterwards, so
                            // this programmatic change does not run the row-enter handler.
                            this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
                            this.setActiveRecordDataItem<VmTateguHontaiMergeInf>(this.tateguHontaiGrid.MultiRow, (item) =>
                            {
                                // Names are cut to the byte lengths set on the view model, with
                                // null turned into an empty string. The lower line is filled only
                                // when its length is above zero. For example, with
                                // ShiageGedanLength 0, SHIAGE_NM_GEDAN becomes "" whatever the
                                // master holds.
                                item.HontaiInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiageNmInf.SHIAGE_NM_JODAN ?? string.Empty, this.vmTateguLandania.ShiageJodanLength);
                                item.HontaiInfo.SHIAGE_NM_GEDAN = this.vmTateguLandania.ShiageGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(shiageNmInf.SHIAGE_NM_GEDAN ?? string.Empty, this.vmTateguLandania.ShiageGedanLength) : string.Empty;
                            });
                            this.focusToXamDataGrid(this.tateguHontaiGrid.MultiRow);
                            this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
                        }
                        else
                        {
                            // On the mawari side the code categories of the picked name are copied
                            // too, and RowEnter is not detached.
                            this.setActiveRecordDataItem<VmTateguMawariMergeInf>(this.tateguMawariGrid.MultiRow, (item) =>
                            {
                                item.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = shiageNmInf.KAMOKU_CD_KBN;
                                item.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = shiageNmInf.SHIAGE_NM_CD_KBN;
                                item.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiageNmInf.SHIAGE_NM_JODAN ?? string.Empty, this.vmTateguLandania.ShiageJodanLength);
                                item.MawariInfo.SHIAGE_NM_GEDAN = this.vmTateguLandania.ShiageGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(shiageNmInf.SHIAGE_NM_GEDAN ?? string.Empty, this.vmTateguLandania.ShiageGedanLength) : string.Empty;

                                // Only an empty category is filled here, so a category already set
                                // on the row is kept.
                                if (item.MawariInfo.KAMOKU_CD_KBN == null)
                                {
                                    // #133681 29型アルミエッジ見付35の扉設定で下框開き設定不可。科目区分の自動割当処理が漏れていました。
                                    item.MawariInfo.KAMOKU_CD_KBN = shiageNmInf.KAMOKU_CD_KBN;
                                }
                            });
                            this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
                        }
                        break;
                    case UdtMstKikakuNmInf kikakuNmInf:
                        if(this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                        {
                            this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
                            this.setActiveRecordDataItem<VmTateguHontaiMergeInf>(this.tateguHontaiGrid.MultiRow, (item) =>
                            {
                                // On the hontai side only the first entry of KikakuList receives
                                // the picked spec name.
                                item.KikakuList[0].KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikakuNmInf.KIKAKU_NM_JODAN ?? string.Empty, this.vmTateguLandania.KikakuJodanLength);
                                item.KikakuList[0].KIKAKU_NM_GEDAN = this.vmTateguLandania.KikakuGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(kikakuNmInf.KIKAKU_NM_GEDAN ?? string.Empty, this.vmTateguLandania.KikakuGedanLength) : string.Empty;
                            });
                            this.focusToXamDataGrid(this.tateguHontaiGrid.MultiRow);
                            this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
                        }
                        else
                        {
                            this.setActiveRecordDataItem<VmTateguMawariMergeInf>(this.tateguMawariGrid.MultiRow, (item) =>
                            {
                                // For mawari rows the spec name and its code categories go into
                                // KikakuInfo rather than a list.
                                item.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = kikakuNmInf.KAMOKU_CD_KBN;
                                item.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = kikakuNmInf.KIKAKU_CD_KBN;
                                item.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikakuNmInf.KIKAKU_NM_JODAN ?? string.Empty, this.vmTateguLandania.KikakuJodanLength);
                                item.KikakuInfo.KIKAKU_NM_GEDAN = this.vmTateguLandania.KikakuGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(kikakuNmInf.KIKAKU_NM_GEDAN ?? string.Empty, this.vmTateguLandania.KikakuGedanLength) : string.Empty;
                            });
                            this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
                        }
                        break;
                }

                return;
            }

            // Subject picks are applied only while the hontai grid has the logical focus; with
            // mawari focus they are dropped.
            if (referenceMasterType == F010_MASTER_SHUBETSU.科目)
            {
                if(!(selectData is UdtMstKamokuNmInf data))
                {
                    return;
                }

                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
                    this.setActiveRecordDataItem<VmTateguHontaiMergeInf>(this.tateguHontaiGrid.MultiRow, (item) =>
                    {
                        item.HontaiInfo.KAMOKU_CD_KBN = data.KAMOKU_CD_KBN;
                    });
                    this.focusToXamDataGrid(this.tateguHontaiGrid.MultiRow);
                    this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
                }
            }

            // Totals category picks, like subject picks, change only the active hontai record.
            if (referenceMasterType == F010_MASTER_SHUBETSU.集計)
            {
                if(!(selectData is UdtMstShukeiNmInf data))
                {
                    return;
                }

                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
                    this.setActiveRecordDataItem<VmTateguHontaiMergeInf>(this.tateguHontaiGrid.MultiRow, (item) =>
                    {
                        item.HontaiInfo.SHUKEI_CD_KBN = data.SHUKEI_CD_KBN;
                    });
                    this.focusToXamDataGrid(this.tateguHontaiGrid.MultiRow);
                    this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
                }
            }

            // Unit picks are the one case applied only to the mawari grid.
            if (referenceMasterType == F010_MASTER_SHUBETSU.単位)
            {
                if(!(selectData is UdtMstTaniInf data))
                {
                    return;
                }

                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
                {
                    this.setActiveRecordDataItem<VmTateguMawariMergeInf>(this.tateguMawariGrid.MultiRow, (item) =>
                    {
                        item.MawariInfo.TANI_CD = data.TANI_CD;
                    });
                    this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
                }
            }

            // The room type category is stored as its string form in the hontai TYPE_CD.
            if (referenceMasterType == F010_MASTER_SHUBETSU.間取詳細)
            {
                if(!(selectData is UdtMstHeyaTypeNmInf data))
                {
                    return;
                }

                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
                    this.setActiveRecordDataItem<VmTateguHontaiMergeInf>(this.tateguHontaiGrid.MultiRow, (item) =>
                    {
                        item.HontaiInfo.TYPE_CD = data.HEYA_TYPE_CD_KBN.ToString();
                    });
                    this.focusToXamDataGrid(this.tateguHontaiGrid.MultiRow);
                    this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
                }
            }
        }

        /// <summary>
        /// Passes the proof error on to atJumpToCorrespondingMawari, which moves to the matching
        /// mawari data.
        /// </summary>
        public async void Jump(UdtProofErrorInf proofErrorInf)
        {
            this.atJumpToCorrespondingMawari(proofErrorInf);
        }

        /// <summary>
        /// Reloads master names only when the reload command reports that it can run.
        /// </summary>
        public void UpdateMeishoData()
        {
            if (ReloadMasterDataCommand_CanExecute(null))
            {
                ReloadMasterDataCommand_Execute(null);
            }
        }

        #endregion

        #region - 定規表連携との共有クライアントパーツ -

        /// <summary>
        /// Returns the sections to request from the figure master as bit flags, starting from 0,
        /// which requests nothing. For example, say hontai is editable and already has names, and
        /// the user answers OK. If mawari is editable and has no live rows, the result is Hontai |
        /// Mawari.
        /// </summary>
        private FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE onSugatazuMasterRequestTypeResponse(bool hasMawariData)
        {
            FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE requestTaget = 0;

            // Hontai can be requested only when it is editable and the active record is not
            // mawari-locked.
            if(this.vmTateguLandania.AllowEditHontai && !this.activeRecordIsMawariLocked())
            {
                var hontaiItem = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

                if (hontaiItem != null)
                {
                    var updatedHontai = hontaiItem.HontaiInfo;
                    var updatedKikakuList = hontaiItem.KikakuList;

                    // The user is asked only when existing finishing or spec text would be
                    // overwritten; blank names are requested without a prompt. When there is no
                    // active hontai record, hontai is not requested.
                    if (!string.IsNullOrEmpty(updatedHontai.SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(updatedHontai.SHIAGE_NM_GEDAN) || updatedKikakuList.Where(i => !string.IsNullOrEmpty(i.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(i.KIKAKU_NM_GEDAN)).Any())
                    {
                        var result = this.showMessageBox(Message.QF010_001, MessageBoxButton.OKCancel, MessageBoxImage.Question);

                        if (result == MessageBoxResult.OK)
                        {
                            requestTaget |= FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.Hontai;
                        }
                    }
                    else
                    {
                        requestTaget |= FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.Hontai;
                    }
                }
            }
            else
            {
                // In the locked or read-only case the user is told who is editing. The stored
                // editor name is used, replaced by the active record's USER_NM when hontai is
                // editable.
                var hontaiUserName = this.hontaiEditingUserName;
                if (this.vmTateguLandania.AllowEditHontai)
                {
                    var hontaiItem = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

                    if(hontaiItem != null)
                    {
                        hontaiUserName = hontaiItem.HontaiInfo.USER_NM;
                    }
                }

                this.showMessageBox(string.Format(Message.IF010_024, hontaiUserName), MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }

            // Mawari is decided on its own, whatever happened with hontai.
            if (this.vmTateguLandania.AllowEditMawari)
            {
                // A result of -1 means no live mawari rows, so there is nothing to overwrite and
                // no prompt is needed. When hasMawariData is false, mawari is also requested
                // without asking.
                if (hasMawariData && TateguLandaniaModeler.QueryLastAlivedMawariRowIndex(this.vmTateguLandania.MawariData) != -1)
                {
                    var result = this.showMessageBox(Message.QF010_002, MessageBoxButton.OKCancel, MessageBoxImage.Question);

                    if (result == MessageBoxResult.OK)
                    {
                        requestTaget |= FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.Mawari;
                    }
                }
                else
                {
                    requestTaget |= FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.Mawari;
                }
            }

            return requestTaget;
        }

        /// <summary>
        /// Merges a figure master reply into the active hontai record and the mawari rows. Without
        /// an active hontai record nothing is done.
        /// </summary>
        private void onSugatazuMasterDataReceived(DObjSugatazuMasterInf info)
        {
            var trgItem = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

            if(trgItem == null)
            {
                return;
            }

            // sugatazuSansyoFlg is set while the reply is merged and cleared at the end of the
            // method.
            this.sugatazuSansyoFlg = true;

            if (this.vmTateguLandania.AllowEditHontai && info.SugatazuHontaiInf != null)
            {
                // EndEdit commits any open cell edit first. An explicit false means validation
                // failed and the merge stops; null is treated as success.
                var isValid = this.tateguHontaiGrid.MultiRow.EndEdit();

                if (isValid != null && isValid == false)
                {
                    return;
                }

                // The undo buffer is reserved and later collected only when the hontai grid has
                // focus, so the merge becomes one undo step.
                if(this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    this.hontaiRedoUndoBufferReserve();
                }

                trgItem.HontaiInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(info.SugatazuHontaiInf.SHIAGE_NM_JODAN ?? string.Empty, this.vmTateguLandania.ShiageJodanLength);
                trgItem.HontaiInfo.SHIAGE_NM_GEDAN = this.vmTateguLandania.ShiageGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(info.SugatazuHontaiInf.SHIAGE_NM_GEDAN ?? string.Empty, this.vmTateguLandania.ShiageGedanLength) : string.Empty;

                // Received specs are merged by position. Existing entries get only their name text
                // replaced, and extra entries are appended. For example, with 2 existing and 3
                // received, the first two are updated and the third is added. With 1 received,
                // only the first is updated and the rest stay.
                var hontaiKikakuList = TateguLandaniaModeler.ConvertToHontaiKikakuList(info.SugatazuHontaiKikakuInf, trgItem.HontaiInfo);

                for (var i = 0; i < hontaiKikakuList.Count; i++)
                {
                    hontaiKikakuList[i].KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(hontaiKikakuList[i].KIKAKU_NM_JODAN, this.vmTateguLandania.KikakuJodanLength);
                    hontaiKikakuList[i].KIKAKU_NM_GEDAN = this.vmTateguLandania.KikakuGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(hontaiKikakuList[i].KIKAKU_NM_GEDAN, this.vmTateguLandania.KikakuGedanLength) : string.Empty;
                    if (i < trgItem.KikakuList.Count)
                    {
                        trgItem.KikakuList[i].KIKAKU_NM_JODAN = hontaiKikakuList[i].KIKAKU_NM_JODAN;
                        trgItem.KikakuList[i].KIKAKU_NM_GEDAN = hontaiKikakuList[i].KIKAKU_NM_GEDAN;
                    }
                    else
                    {
                        trgItem.KikakuList.Add(hontaiKikakuList[i]);
                    }
                }

                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    this.hontaiRedoUndoBufferCollect(false);
                }
            }

            // Mawari rows are merged only when mawari is editable and the reply has at least one
            // row.
            if (this.vmTateguLandania.AllowEditMawari && info.SugatazuMawariInf.Any())
            {
                var isValid = this.tateguMawariGrid.MultiRow.EndEdit();

                if (isValid != null && isValid == false)
                {
                    return;
                }

                if(this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
                {
                    this.mawariRedoUndoBufferReserve();
                }

                // New rows go right after the last live mawari row; when there is none, -1 + 1
                // puts them at position 0.
                var no = TateguLandaniaModeler.QueryLastAlivedMawariRowIndex(this.vmTateguLandania.MawariData) + 1;

                // The rows are converted with the hontai's type flag and number, so they belong to
                // the active hontai record.
                var converted = TateguLandaniaModeler.ConvertToMawariMerge(info.SugatazuMawariInf, info.SugatazuMawariKikakuInf, trgItem.HontaiInfo.TYPE_BETSU_FLG.Value, trgItem.HontaiInfo.TATEGU_HONTAI_NO, null);

                // Converted rows have their upper/lower name lengths adjusted and are calculated
                // before insertion. The grid is then re-bound so it shows the new rows.
                if (converted.Any())
                {
                    this.adjustTateguMawariJoGedanLength(converted);

                    this.calcTateguMawari(converted);

                    TateguLandaniaModeler.InsertToMawariMerge(this.vmTateguLandania.MawariData, no, converted);

                    this.tateguMawariGrid.SetDataSource();
                }

                // The current cell is moved to the top cell even when nothing was converted.
                this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();

                if(this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
                {
                    this.mawariRedoUndoBufferCollect(false);
                }
            }

            this.sugatazuSansyoFlg = false;

            // Focus goes back to whichever grid matches the logical focus.
            if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                this.focusToXamDataGrid(this.tateguHontaiGrid.MultiRow);
            }
            else
            {
                this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
            }
        }

        /// <summary>
        /// Drops the reference to the figure master window when that window closes.
        /// </summary>
        private void onSugatazuMasterClosingEventReceived()
        {
            this.sugatazuMaster = null;
        }

        /// <summary>
        /// Rows copied in the mawari reference window are saved to the clipboard under this
        /// window's type.
        /// </summary>
        private void onTateguMawariSanshoCopiesDataReceived(IEnumerable<VmTateguMawariMergeInf> mawari)
        {
            CopyAndPasteUtility.SaveClipboard(this.GetType(), mawari);
        }

        /// <summary>
        /// Inserts rows chosen in the mawari reference window. This is ignored while the hontai
        /// grid has the logical focus.
        /// </summary>
        private void onTateguMamariSanshoInsertDataReceived(IEnumerable<VmTateguMawariMergeInf> mawari)
        {
            if(this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
            {
                return;
            }

            // When mawari work cannot start, the user is told who is editing the hontai, and
            // nothing is inserted.
            if (!this.isKickableCoProcess(F010_LOGICAL_FOCUS.MAWARI))
            {
                var hontaiUserName = this.hontaiEditingUserName;
                if (this.vmTateguLandania.AllowEditHontai)
                {
                    var hontaiItem = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();

                    if (hontaiItem != null)
                    {
                        hontaiUserName = hontaiItem.HontaiInfo.USER_NM;
                    }
                }

                this.showMessageBox(string.Format(Message.IF010_031, hontaiUserName), MessageBoxButton.OK, MessageBoxImage.Asterisk);

                return;
            }

            // Rows are inserted at the active mawari row index; with no active row nothing
            // happens.
            var rowIndex = this.getActiveRecord(this.tateguMawariGrid.MultiRow);

            if (rowIndex != null)
            {
                var isValid = this.tateguMawariGrid.MultiRow.EndEdit();

                if (isValid != null && isValid == false)
                {
                    return;
                }

                var no = rowIndex.Value;

                // Focus is known to be on mawari here, so the undo step is always reserved, unlike
                // the figure master path.
                this.mawariRedoUndoBufferReserve();

                // The rows are copied into a list, so the length adjustment and calculation act on
                // the same objects that are then inserted.
                var converted = mawari.ToList();

                this.adjustTateguMawariJoGedanLength(converted);

                this.calcTateguMawari(converted);

                TateguLandaniaModeler.InsertToMawariMerge(this.vmTateguLandania.MawariData, no, converted);

                this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();

                this.mawariRedoUndoBufferCollect(false);

                this.focusToXamDataGrid(this.tateguMawariGrid.MultiRow);
            }
        }

        /// <summary>
        /// Drops the reference to the mawari reference window when that window closes.
        /// </summary>
        private void onTateguMawariSanshoClosingEventReceived()
        {
            this.tateguMawariSansho = null;
        }

        #endregion

        #region -  Private プロパティ（Visible 等の他プロパティ） -

        /// <summary>
        /// Marks the hontai grid as the logical focus when it receives WPF focus.
        /// </summary>
        private void tateguHontaiGrid_GotFocus(object sender, RoutedEventArgs e)
        {
            this.setLogicalFocusValue(F010_LOGICAL_FOCUS.HONTAI);
        }
        #endregion

    }

    #region ------------------------ 建具本体のフォーカスを取る挙動を抑制 ------------------------
    public partial class F010_001_TateguLandania
    {
        /// <summary>
        /// Sets the hontai logical focus with RowEnter detached, so taking focus does not run the
        /// row-enter handler.
        /// </summary>
        private void tateguHontaiGrid_GotFocus_1(object sender, EventArgs e)
        {
            this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;
            this.setLogicalFocusValue(F010_LOGICAL_FOCUS.HONTAI);
            this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
        }
    }
    #endregion
}
