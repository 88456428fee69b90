using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using GALBELOR;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using System.Windows.Threading;
using K_FN_CLIENT.Utility;
using System.Threading.Tasks;
using SOLREMEX.DataObject.UserDataType;
using AxCADBuilderLib;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region Copy Methods
        private async Task<bool> PasteInserted(bool isInsertCopy, IList<VmTateguLandaniaViewContent> copyContent)
        {
            int? activeRecord = this.getActiveRecord(this.tateguHontaiGrid.MultiRow);
            if (activeRecord == null)
            {
                this.isInsertCopiedRow = false;
                return false;
            }
            try
            {
                if (this.inputKikaku != null)
                {
                    var valid = this.inputKikaku.saveKikaku();
                    this.saveAfterKikaku(valid, false);
                }
                this.switchEnabled(false);
                this.insertIndex = 0;

                var activeRecordData = this.tateguHontaiGrid.MultiRow.Rows[activeRecord.Value].DataBoundItem as VmTateguHontaiMergeInf;
                if (activeRecordData == null)
                {
                    this.isInsertCopiedRow = false;
                    return false;
                }
                if (isInsertCopy)
                {
                    if (!this.vmTateguLandania.IsEditModeAll)
                    {
                        if (!await this.saveEditData(this.vmTateguLandania.LogicalFocus))
                        {
                            this.isInsertCopiedRow = false;
                            return false;
                        }
                    }
                }

                int currentRecord = (int)activeRecord;

                this.insertIndex = currentRecord;

                //Grid上部から挿入行までのDetail情報
                var dicDataBefore =
                    this.queryRemainRowDataFromGrid<VmTateguHontaiMergeInf>(
                        tateguHontaiGrid.MultiRow, new List<int>(), currentRecord - 1);

                var beforeNarabi = dicDataBefore.Keys.OrderBy(x => x)
                    .Where(key => dicDataBefore[key].HontaiCopy != null)
                    .ToDictionary(key => key,
                        key => TateguLandaniaModeler.ConvertHontaiInfToNarabi(dicDataBefore[key].HontaiCopy, null));


                if (tateguHontaiInsertWrited)
                {
                    var insertNarabi = TateguLandaniaModeler.ConvertHontaiInfToNarabi(activeRecordData.HontaiInfo, null);
                    insertNarabi.TYPE_BETSU_FLG = currentHontaiKey.TYPE_BETSU_FLG;
                    insertNarabi.TATEGU_HONTAI_NO = currentHontaiKey.TATEGU_HONTAI_NO;
                    if (beforeNarabi.ContainsKey(currentRecord))
                    {
                        beforeNarabi[currentRecord] = insertNarabi;
                    }
                    else
                    {
                        beforeNarabi.Add(currentRecord, insertNarabi);
                    }
                }

                int narabiJun = (int)activeRecordData.HontaiInfo.NARABI_JUN;
                var narabiList = new List<UdtTateguHontaiNarabiJunInf>();
                #region 置換中身
                if (isInsertCopy)
                {
                    foreach (var content in copyContent)
                    {
                        content.Hontai.NARABI_JUN = narabiJun;
                        narabiJun++;
                    }

                    foreach (var key in beforeNarabi.Keys.OrderBy(x => x))
                    {
                        beforeNarabi[key].NARABI_JUN = narabiJun;
                        narabiList.Add(beforeNarabi[key]);
                        narabiJun++;
                    }
                }
                else
                {
                    var count = 0;
                    foreach (var key in dicDataBefore.Keys.OrderBy(x => x))
                    {
                        if (beforeNarabi.ContainsKey(key))
                        {
                            beforeNarabi[key].NARABI_JUN = narabiJun;
                            narabiList.Add(beforeNarabi[key]);
                            narabiJun++;
                        }
                        if (count < copyContent.Count)
                        {
                            var content = copyContent[count];
                            content.Hontai.NARABI_JUN = narabiJun;
                            narabiJun++;
                            count++;
                        }
                    }

                    while (count < copyContent.Count)
                    {
                        var content = copyContent[count];
                        content.Hontai.NARABI_JUN = narabiJun;
                        narabiJun++;
                        count++;
                    }

                }
                #endregion

                var hontaiList = new List<UdtTateguHontaiInf>();
                var kikakuList = new List<UdtTateguHontaiKikakuInf>();
                var mawariList = new List<UdtTateguMawariInf>();
                var mawariKikakuList = new List<UdtTateguMawariKikakuInf>();

                foreach (var content in copyContent)
                {

                    content.Hontai.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(content.Hontai.SHIAGE_NM_JODAN, this.vmTateguLandania.ShiageJodanLength);

                    content.Hontai.SHIAGE_NM_GEDAN =
                        this.vmTateguLandania.ShiageGedanLength > 0
                            ? CopyAndPasteUtility.CutByteStrings(content.Hontai.SHIAGE_NM_GEDAN, this.vmTateguLandania.ShiageGedanLength)
                            : string.Empty;

                    content.HontaiKikaku = content.HontaiKikaku.ToList();
                    foreach (var kikaku in content.HontaiKikaku)
                    {
                        kikaku.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(kikaku.KIKAKU_NM_JODAN, this.vmTateguLandania.KikakuJodanLength);
                        kikaku.KIKAKU_NM_GEDAN = this.vmTateguLandania.KikakuGedanLength > 0
                            ? CopyAndPasteUtility.CutByteStrings(kikaku.KIKAKU_NM_GEDAN, this.vmTateguLandania.KikakuGedanLength)
                            : string.Empty;
                    }


                    content.Mawari = content.Mawari.ToList();
                    foreach (var mawari in content.Mawari)
                    {
                        mawari.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(mawari.SHIAGE_NM_JODAN, this.vmTateguLandania.ShiageJodanLength);
                        mawari.SHIAGE_NM_GEDAN = this.vmTateguLandania.ShiageGedanLength > 0
                            ? CopyAndPasteUtility.CutByteStrings(mawari.SHIAGE_NM_GEDAN, this.vmTateguLandania.ShiageGedanLength)
                            : string.Empty;
                        mawari.GYO_NO = null;
                    }


                    content.MawariKikaku = content.MawariKikaku.ToList();
                    foreach (var mawariKikaku in content.MawariKikaku)
                    {
                        mawariKikaku.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(mawariKikaku.KIKAKU_NM_JODAN, this.vmTateguLandania.KikakuJodanLength);
                        mawariKikaku.KIKAKU_NM_GEDAN = this.vmTateguLandania.KikakuGedanLength > 0
                            ? CopyAndPasteUtility.CutByteStrings(mawariKikaku.KIKAKU_NM_GEDAN, this.vmTateguLandania.KikakuGedanLength)
                            : string.Empty;
                    }

                    //入力者はユーザー情報から
                    content.Hontai.USER_NM = this.vmTateguLandania.LoginUserName;
                    hontaiList.Add(content.Hontai);
                    kikakuList = kikakuList.Concat(content.HontaiKikaku).ToList();
                    mawariList = mawariList.Concat(content.Mawari).ToList();
                    mawariKikakuList = mawariKikakuList.Concat(content.MawariKikaku).ToList();
                }
                this.resetRedoUndoBuffer();


                var writeResult = await this.writeTateguData(hontaiList, kikakuList,
                        mawariList, mawariKikakuList, narabiList);

                this.isInsertCopiedRow = true;
                // 消えた際に復元しようとするデータ
                this.vmBeforeReload = new DObjTateguLandaniaEditData();
                this.vmBeforeReload.HontaiMerge = this.vmTateguLandania.HontaiData;

                if (writeResult == null)
                {
                    // データなし
                    await this.atEditDataWriteFail(activeRecord, WRITE_EIDT_DATA_RESULT.FAIL_WRITE);
                    return false;
                }
                // 共通して再読込
                if (!await this.refreshTateguHontaiData())
                {
                    return await this.atEditDataReadFail();
                }
                if (this.inputKikaku != null)
                {
                    var activedata = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
                    if (activedata == null) return false;
                    this.inputKikaku.inputKikakuRefresh(activedata.HontaiInfo,activedata.KikakuList);
                }


                return true;
            }
            finally
            {
                if (!isInsertCopy)
                    this.tateguHontaiGrid.MultiRow.CurrentCell = this.getMostLeftTateguHontaiCell(this.tateguHontaiGrid.CurrentCell.RowIndex);
                this.tateguHontaiGrid.SetDataSource(false);
                if (!this.vmTateguLandania.IsEditModeAll)
                {

                    this.tateguMawariGrid.SetDataSource(false);
                    if (isInsertCopy && activeRecord == 0)
                    {
                        this.onTateguHontaiGridActiveRecordChanged2(1, 0)
                            .ContinueWith(t =>
                            {
                                if (this.inputKikaku!=null)
                                {
                                    var newcurrentRow = this.tateguHontaiGrid.MultiRow.CurrentCell.RowIndex;
                                    var activeItem = this.tateguHontaiGrid.MultiRow.Rows[newcurrentRow].DataBoundItem as SOLREMEX.DataObject.ViewModel.VmTateguHontaiMergeInf;
                                    if (activeItem == null) return;
                                    this.inputKikaku.inputKikakuRefresh(activeItem.HontaiInfo,activeItem.KikakuList);
                                }
                            }, TaskScheduler.FromCurrentSynchronizationContext());
                        if (this.inputKikaku != null)
                        {
                            var currentRow = this.tateguHontaiGrid.MultiRow.CurrentCell.RowIndex;
                            var currentItem = this.tateguHontaiGrid.MultiRow.Rows[currentRow].DataBoundItem as SOLREMEX.DataObject.ViewModel.VmTateguHontaiMergeInf;
                            if (currentItem != null)
                            {
                                this.inputKikaku.inputKikakuRefresh(currentItem.HontaiInfo, currentItem.KikakuList);
                            }
                        }
                    }
                    else
                    {
                        this.switchEnabled(true);
                    }
                }
                else
                {
                    this.switchEnabled(true);
                }
            }
        }
        #endregion
    }
}
