using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data;
using System.Threading.Tasks;

using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;

using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;

using IG = IG_CLIENT_CUSTOM;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania
    {
        #region

        public async Task<bool> initYaneHontai()
        {
            bool ret = false;
            var data = new DObjTateguLandaniaEditData();
            data.HontaiKey = null;
            data.HontaiIndex = -1;
            data.MawariEditable = null;

            if (await this.makeHontaiEditData(data))
            {
                if (await this.setHontaiListData(data))
                {
                    ret = true;
                }
            }
            if (ret)
            {
                this.calcTateguHontai(data, true);

                this.initHontaiRowIndex = data.HontaiIndex;
                this.currentHontaiKey = data.HontaiKey;

                this.requestHontaiResult = data.HontaiQuery;
                this.vmTateguLandania.HontaiData = new ObservableCollection<VmTateguHontaiMergeInf>(data.HontaiMerge);

                this.vmTateguLandania.AllowEditMawari = data.MawariEditable.HasValue ? data.MawariEditable.Value : this.vmTateguLandania.AllowEditHontai;

                this.requestMawariResult = data.MawariQuery;
                this.vmTateguLandania.MawariData = new ObservableCollection<VmTateguMawariMergeInf>(data.MawariMerge);

                this.tateguHontaiGrid.SetData(this.vmTateguLandania);
                this.tateguMawariGrid.SetData(this.vmTateguLandania);

                this.tateguPattern.SelectedValue = (this.tateguHontaiGrid.MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf).TATEGU_KEIJO_TYPE_CD;
                this.habakiKetsujo.SelectedValue = (this.tateguHontaiGrid.MultiRow.CurrentRow.DataBoundItem as VmTateguHontaiMergeInf).HABAKI_KETSUJO_FLG;
                this.performedRecal = false;
            }
            return ret;
        }

        public async Task<bool> changeYaneHontai(int? oldRecord, int? newRecord)
        {
            bool ret = false;
            int oldRec = -1;
            int oldSel = -1;

            if (oldRecord.HasValue)
            {
                oldRec = oldRecord.Value;
            }

            System.Drawing.Point pt = this.tateguHontaiGrid.MultiRow.PointToClient(System.Windows.Forms.Cursor.Position);
            Cell hitTest = this.tateguHontaiGrid.MultiRow.HitTestCell(pt);
            if (hitTest?.CellIndex == 0)
            {
                oldSel = -1;
            }
            else if (this.tateguHontaiGrid.CurrentCell != null)
            {
                oldSel = this.tateguHontaiGrid.CurrentCell.CellIndex;
            }

            int newRec = newRecord.Value;
            var data = new DObjTateguLandaniaEditData();
            data.HontaiKey = null;
            data.MawariEditable = null;

            VmTateguHontaiMergeInf vmHonInf = this.tateguHontaiGrid.MultiRow.Rows[newRecord.Value].DataBoundItem as VmTateguHontaiMergeInf;

            ROW_LOCK_MODE lockMode = ROW_LOCK_MODE.NO_LOCK;

            if (vmHonInf.HontaiCopy == null)
            {   // HontaiBlankLine

                lockMode = this.currentHontaiKey == null ? ROW_LOCK_MODE.NO_LOCK : ROW_LOCK_MODE.ONLY_UNLOCK;
            }
            else
            {   // HontaiLine

                lockMode = this.currentHontaiKey == null ? ROW_LOCK_MODE.ONLY_LOCK : ROW_LOCK_MODE.UNLOCK_LOCK;

                data.HontaiKey = TateguLandaniaModeler.ConvertHontaiInfToKey(vmHonInf.HontaiCopy);
            }
            if (lockMode != ROW_LOCK_MODE.NO_LOCK)
            {
                if (await this.makeMawariEditData(data, lockMode, this.currentHontaiKey, data.HontaiKey, true))
                {
                    ret = true;
                }
                data.MawariEditable = (ret && data.MawariQuery != null) ? data.MawariQuery.Editable : false;
            }
            else
            {
                data.MawariQuery = null;
                data.MawariMerge = TateguLandaniaModeler.MakeMawariMerge(null, Settings.Default.TATEGU_MAWARI_BLANK_LINES);

                data.MawariEditable = true;
                ret = true;

                if (!await this.makeHontaiEditData(data))
                {
                    ret = false;
                }
            }
            if (ret)
            {
                this.calcTateguHontai(data, false);

                if (this.vmTateguLandania.IsEditModeAll && this.isDeleteRowProcess)
                {
                    this.vmBeforeReload = new DObjTateguLandaniaEditData();
                    this.vmBeforeReload.HontaiMerge = this.vmTateguLandania.HontaiData;
                    DObjTateguLandaniaEditData vmPrevData = null;
                    var prevData = new DObjTateguLandaniaEditData();
                    prevData.HontaiMerge = data.HontaiMerge;

                    if ((vmPrevData = this.dataCompare(this.vmBeforeReload, prevData)) == null)
                    {
                        return false;
                    }
                    data.HontaiMerge = vmPrevData.HontaiMerge;
                }

                this.replaceEditData(data, true, oldRec, oldSel, newRec);

                await Dispatcher.BeginInvoke(new Action(() => this.setFocusAfterReplaceEditData(this.vmTateguLandania.LogicalFocus)), System.Windows.Threading.DispatcherPriority.SystemIdle);

                this.tateguMawariPane.Header = string.Format("{0}  {1}：{2} × {3}",
                    Display.TXT_TATEGU_MAWARI,
                    vmHonInf.TATEGU_KIGO_CD,
                    vmHonInf.HABA == null ? null : (decimal?)Math.Truncate((decimal)vmHonInf.HABA),
                    vmHonInf.TAKASA == null ? null : (decimal?)Math.Truncate((decimal)vmHonInf.TAKASA));
            }
            return ret;
        }

        public async Task<bool> changeYaneHontaiTaiShort()
        {
            bool ret = false;
            int oldSel = -1;
            int newRecord = 0;

            if (this.tateguHontaiGrid.CurrentCell != null)
            {
                oldSel = this.tateguHontaiGrid.CurrentCell.CellIndex;
                newRecord = this.tateguHontaiGrid.CurrentCell.RowIndex;
            }
            else if (this.tateguHontaiGrid.CurrentRow != null)
            {
                Cell currentCell = this.getMostLeftTateguHontaiCell(this.tateguHontaiGrid.CurrentRow.Index);
                if (currentCell != null)
                {
                    oldSel = currentCell.CellIndex;
                }
                newRecord = this.tateguHontaiGrid.CurrentRow.Index;
            }

            var data = new DObjTateguLandaniaEditData();
            data.HontaiIndex = -1;
            data.HontaiKey = this.currentHontaiKey;
            data.MawariEditable = null;

            if (await this.makeHontaiEditData(data))
            {
                UdtTateguHontaiInf currentHontaiInfo = null;

                // 現行データがあれば取得
                if (data.HontaiKey != null)
                {
                    currentHontaiInfo = data.HontaiMerge.Where(x => (x.HontaiInfo.TYPE_BETSU_FLG == data.HontaiKey.TYPE_BETSU_FLG && x.HontaiInfo.TATEGU_HONTAI_NO == data.HontaiKey.TATEGU_HONTAI_NO)).Select(x => x.HontaiInfo).FirstOrDefault();
                }

                if (currentHontaiInfo != null)
                {
                    if (await this.makeMawariEditData(data, ROW_LOCK_MODE.ONLY_LOCK, null, data.HontaiKey, false))
                    {
                        ret = true;
                    }
                    data.MawariEditable = (ret && data.MawariQuery != null) ? data.MawariQuery.Editable : false;
                }
                else
                {
                    VmTateguHontaiMergeInf firstInf = data.HontaiMerge.Where(x => x.HontaiCopy == null).FirstOrDefault();
                    if (firstInf != null)
                    {
                        newRecord = data.HontaiMerge.IndexOf(firstInf);
                    }

                    data.MawariMerge = TateguLandaniaModeler.MakeBlankMawariMerge(null, Settings.Default.TATEGU_MAWARI_BLANK_LINES);

                    data.MawariEditable = true;
                    ret = true;
                }
            }
            if (ret)
            {
                this.calcTateguHontai(data, false);
                var logicalFocus = this.vmTateguLandania.LogicalFocus;

                if (this.vmBeforeReload != null)
                {
                    DObjTateguLandaniaEditData vmPrevData = null;
                    var prevData = new DObjTateguLandaniaEditData();
                    prevData.HontaiMerge = data.HontaiMerge;

                    if ((vmPrevData = this.dataCompare(this.vmBeforeReload, prevData)) == null)
                    {
                        return false;
                    }
                    data.HontaiMerge = vmPrevData.HontaiMerge;
                }

                this.replaceEditData(data, false, -1, oldSel, newRecord);

                await Dispatcher.BeginInvoke(new Action(() =>
                {
                    this.switchEnabled(true);
                    this.setFocusAfterReplaceEditData(logicalFocus);
                }), System.Windows.Threading.DispatcherPriority.SystemIdle);
            }
            return ret;
        }
        #endregion

        #region Hontai

        private async Task<bool> makeHontaiEditData(DObjTateguLandaniaEditData data)
        {
            bool ret = false;
            WsQueryTateguHontaiResult wsResult;

            if ((wsResult = await this.readHontaiData()) != null)
            {
                data.HontaiQuery = wsResult;

                int argEmptyLine = this.vmTateguLandania.AllowEditHontai ? Settings.Default.TATEGU_HONTAI_BLANK_LINES : 0;
                data.HontaiMerge = TateguLandaniaModeler.MakeHontaiMerge(
                    data.HontaiQuery.HontaiList, data.HontaiQuery.HontaiKikakuList, argEmptyLine);

                ret = true;
            }
            return ret;
        }
        #endregion
    }
}
