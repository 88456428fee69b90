/*
 * Keeps undo/redo history for the body grid (tateguHontaiGrid) and the surrounding grid
 * (tateguMawariGrid), recalculates both through CheckCalc.Tategu, and answers whether copy, clear,
 * paste and row-edit operations are enabled. Each history works in pairs: a Reserve call hands its
 * buffer a snapshot of the active row, and a later Collect call either hands it a second snapshot
 * through UndoPushCollect or ends the pair with UndoPushCancel. The recalculation methods run the
 * body pass only while vmTateguLandania.AllowEditHontai is set, and the surrounding pass only for
 * rows linked to one body record. The enable checks build on one another: isOperatable, then
 * isKickableCoProcess, then the per-operation checks, all reading the active records of the two
 * grids. The lock check in that chain can also switch the surrounding grid to read-only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Ribbon;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;
using SOLREMEX.CheckCalc;
using K_FN_CLIENT.Resource;
using RALVELOR;
using GrapeCity.Win.MultiRow;
using CheckCalc = SOLREMEX.CheckCalc;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {

        /// <summary>
        /// Clears both buffers together, so neither grid keeps history that the other has dropped.
        /// </summary>
        public void resetRedoUndoBuffer()
        {
            hontaiRedoUndoBuffer.Clear();
            mawariRedoUndoBuffer.Clear();
        }

        /// <summary>
        /// When there is no active body record, the snapshot is null and nothing reaches the
        /// buffer, so no reserve is recorded.
        /// </summary>
        public void hontaiRedoUndoBufferReserve()
        {
            var pushData = makeHontaiRedoUndoBufferPush();
            if (pushData != null)
            {
                hontaiRedoUndoBuffer.UndoPushReserve(pushData);
            }
        }

        /// <summary>
        /// Unless cancel is true, a fresh snapshot of the active record goes to UndoPushCollect. A
        /// cancel request, or a null snapshot because no record is active, falls through to
        /// UndoPushCancel, so every call closes the pending pair one way or the other.
        /// </summary>
        public void hontaiRedoUndoBufferCollect(bool cancel = false)
        {
            if (!cancel)
            {
                var pushData = makeHontaiRedoUndoBufferPush();
                if (pushData != null)
                {
                    hontaiRedoUndoBuffer.UndoPushCollect(pushData);
                    return;
                }
            }

            hontaiRedoUndoBuffer.UndoPushCancel();
        }

        /// <summary>
        /// Takes a snapshot the caller has already built, such as one from the row-indexed
        /// makeHontaiRedoUndoBufferPush. A null pushData is handled the same as cancel = true.
        /// </summary>
        public void hontaiRedoUndoBufferCollect(DObjTateguLandaniaRedoUndoItem pushData, bool cancel = false)
        {
            if (!cancel && pushData != null)
            {
                hontaiRedoUndoBuffer.UndoPushCollect(pushData);
                return;
            }

            hontaiRedoUndoBuffer.UndoPushCancel();
        }

        /// <summary>
        /// Surrounding-grid counterpart of hontaiRedoUndoBufferReserve. A null result from
        /// makeMawariRedoUndoBufferPush leaves the buffer untouched.
        /// </summary>
        public void mawariRedoUndoBufferReserve()
        {
            var pushData = makeMawariRedoUndoBufferPush();
            if (pushData != null)
            {
                mawariRedoUndoBuffer.UndoPushReserve(pushData);
            }
        }

        /// <summary>
        /// Same collect-or-cancel rule as the body version, applied to mawariRedoUndoBuffer.
        /// </summary>
        public void mawariRedoUndoBufferCollect(bool cancel = false)
        {
            if (!cancel)
            {
                var pushData = makeMawariRedoUndoBufferPush();
                if (pushData != null)
                {
                    mawariRedoUndoBuffer.UndoPushCollect(pushData);
                    return;
                }
            }

            mawariRedoUndoBuffer.UndoPushCancel();
        }

        /// <summary>
        /// Snapshots the active body record with MakeSnapshotTateguHontai(hontai, false). It also
        /// records which cell had focus: HontaiFieldIndex stays -1 when the grid has no current
        /// cell, and otherwise holds that cell's CellIndex. Returns null when no record is active.
        /// </summary>
        private DObjTateguLandaniaRedoUndoItem makeHontaiRedoUndoBufferPush()
        {
            var hontai = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            if (hontai == null)
            {
                return null;
            }

            var pushData = new DObjTateguLandaniaRedoUndoItem()
            {
                HontaiData = TateguLandaniaModeler.MakeSnapshotTateguHontai(hontai, false),
                HontaiFieldIndex = -1
            };
            if (tateguHontaiGrid.CurrentCell != null)
            {
                pushData.HontaiFieldIndex = tateguHontaiGrid.CurrentCell.CellIndex;
            }

            return pushData;
        }

        /// <summary>
        /// Row-indexed variant that also returns the bound record through the out parameter; the
        /// out value is null when the row is not bound to a VmTateguHontaiMergeInf. The field index
        /// comes from the cell named TateguHabakiKetsujoColumnName, not from the current cell. It
        /// stays -1 if the row has no such cell.
        /// </summary>
        private DObjTateguLandaniaRedoUndoItem makeHontaiRedoUndoBufferPush(int row, out VmTateguHontaiMergeInf hontai)
        {
            hontai = tateguHontaiGrid.MultiRow.Rows[row].DataBoundItem as VmTateguHontaiMergeInf;
            if (hontai == null)
            {
                return null;
            }

            var pushData = new DObjTateguLandaniaRedoUndoItem()
            {
                HontaiData = TateguLandaniaModeler.MakeSnapshotTateguHontai(hontai, false),
                HontaiFieldIndex = -1
            };
            // The loop does not stop at a match, so if several cells carried that name the last
            // one's index would be kept.
            foreach (var c in tateguHontaiGrid.MultiRow.Rows[row].Cells)
            {
                if (c.Name == tateguHontaiGrid.template.TateguHabakiKetsujoColumnName)
                {
                    var cIndex = c.CellIndex;
                    pushData.HontaiFieldIndex = cIndex;
                }
            }

            return pushData;
        }

        #region "データ編集"

        /// <summary>
        /// 建具本体データに対して計算を行い、合わせて建具周りデータに対しても計算を行う
        /// </summary>
        /// <param name="hontai">本体マージ情報</param>
        private void calcTateguHontaiAll(VmTateguHontaiMergeInf hontai)
        {
            // The body pass recalculates the whole HontaiData collection whatever record is passed
            // in. The hontai argument only chooses which surrounding rows are recalculated, so a
            // null hontai still runs the body pass and skips only the surrounding one.
            if (vmTateguLandania.AllowEditHontai)
            {
                // 建具本体の各欄を計算する
                CheckCalc.Tategu.CalcTateguHontai(vmTateguLandania.HontaiData, calcOptionSunpoShosuKbn);
            }

            // 建具周りの各欄を計算する
            // 指定された本体に紐づく周り一覧要素のみを計算する
            if (hontai != null && vmTateguLandania.AllowEditMawari)
            {
                CheckCalc.Tategu.CalcTateguMawari(vmTateguLandania.MawariData, hontai.HontaiInfo);
            }
        }

        /// <summary>
        /// 1件だけの建具本体データに対して計算を行い、合わせて対応する建具周りデータに対しても計算を行う
        /// </summary>
        /// <param name="hontai">計算対象建具本体データ</param>
        /// <param name="doWithCalcMawari">対応する建具周りデータに対しても計算を行うフラグ</param>
        /// <param name="refreshFlg">画面を再描画するフラグ</param>
        public void calcTateguHontaiOne(VmTateguHontaiMergeInf hontai, bool doWithCalcMawari, bool refreshFlg = true)
        {
            // Only the given record is recalculated here. The null check below guards only the
            // surrounding pass, which also needs doWithCalcMawari.
            if (vmTateguLandania.AllowEditHontai)
            {
                // 建具本体の各欄を計算する
                CheckCalc.Tategu.CalcTateguHontai(hontai, calcOptionSunpoShosuKbn);
            }

            // 建具周りの各欄を計算する
            if (hontai != null && vmTateguLandania.AllowEditMawari)
            {
                if (doWithCalcMawari)
                {
                    // 指定された建具本体に対応する周りデータの行のみを計算する
                    CheckCalc.Tategu.CalcTateguMawari(vmTateguLandania.MawariData, hontai.HontaiInfo);
                }
            }

            // Both grids are repainted because the body and surrounding values may both have
            // changed. Passing false leaves the repaint to the caller.
            if (refreshFlg)
            {
                this.tateguHontaiGrid.Refresh();
                this.tateguMawariGrid.Refresh();
            }
        }

        /// <summary>
        /// 編集データを元に本体・周り情報の再計算
        /// </summary>
        /// <param name="dataSet">対象行Vm保持</param>
        /// <param name="all">true:全本体行を計算, false:当該行だけ計算</param>
        private void calcTateguHontai(DObjTateguLandaniaEditData dataSet, bool all)
        {
            // Nothing is calculated without a HontaiKey. The record h is found by matching both
            // TYPE_BETSU_FLG and TATEGU_HONTAI_NO, and FirstOrDefault yields null when no
            // HontaiMerge entry matches.
            if (dataSet.HontaiKey != null)
            {
                var h = dataSet.HontaiMerge.Where(x =>
                    x.HontaiInfo.TYPE_BETSU_FLG == dataSet.HontaiKey.TYPE_BETSU_FLG &&
                    x.HontaiInfo.TATEGU_HONTAI_NO == dataSet.HontaiKey.TATEGU_HONTAI_NO).FirstOrDefault();

                if (vmTateguLandania.AllowEditHontai)
                {
                    // With all = true the whole HontaiMerge set is recalculated even if no record
                    // matched the key. With all = false a missing match skips the body pass.
                    if (all)
                    {
                        CheckCalc.Tategu.CalcTateguHontai(dataSet.HontaiMerge, calcOptionSunpoShosuKbn);
                    }
                    else if (h != null)
                    {
                        CheckCalc.Tategu.CalcTateguHontai(h, calcOptionSunpoShosuKbn);
                    }
                }

                if (h != null)
                {
                    // MawariEditable is nullable. When it holds no value, AllowEditHontai decides,
                    // not AllowEditMawari. For example, MawariEditable null with AllowEditHontai
                    // true runs CalcTateguMawari, and MawariEditable false blocks it regardless of
                    // either flag.
                    if (dataSet.MawariEditable.GetValueOrDefault(vmTateguLandania.AllowEditHontai))
                    {
                        CheckCalc.Tategu.CalcTateguMawari(dataSet.MawariMerge, h.HontaiInfo);
                    }
                }
            }
        }

        /// <summary>
        /// The active body record is the link for the surrounding calculation. With no active
        /// record the given rows are left unchanged.
        /// </summary>
        public void calcTateguMawari(IEnumerable<VmTateguMawariMergeInf> mawari)
        {
            var hontai = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            if (hontai != null)
            {
                CheckCalc.Tategu.CalcTateguMawari(mawari, hontai.HontaiInfo);
            }
        }
        #endregion

        #region 操作ユーティリティ
        
        /// <summary>
        /// Maps the column of the focused grid's current cell to a master kind. HONTAI focus
        /// inspects the body grid and any other focus inspects the surrounding grid. Returns null
        /// when that grid has no current cell or the column is not listed. Example: HONTAI focus on
        /// TateguKamokuColumnName gives KAMOKU. The body grid never yields TANI, and the
        /// surrounding grid never yields TYPE.
        /// </summary>
        private F010_MASTER_SHUBETSU? referenceMasterType(F010_LOGICAL_FOCUS logicalFocus)
        {
            switch (logicalFocus)
            {
                case F010_LOGICAL_FOCUS.HONTAI:
                    if (tateguHontaiGrid.CurrentCell != null)
                    {
                        var column = tateguHontaiGrid.CurrentCell.Name;
                        if (column == tateguHontaiGrid.template.TateguShiageMeishoUpperColumnName ||
                            column == tateguHontaiGrid.template.TateguShiageMeishoLowerColumnName)
                        {
                            return F010_MASTER_SHUBETSU.SHIAGE;
                        }

                        if (column == tateguHontaiGrid.template.TateguKikakuMeishoUpperColumnName ||
                            column == tateguHontaiGrid.template.TateguKikakuMeishoLowerColumnName)
                        {
                            return F010_MASTER_SHUBETSU.KIKAKU;
                        }

                        if (column == tateguHontaiGrid.template.TateguKamokuColumnName)
                        {
                            return F010_MASTER_SHUBETSU.KAMOKU;
                        }

                        if (column == tateguHontaiGrid.template.TateguShukeiCodeColumnName)
                        {
                            return F010_MASTER_SHUBETSU.SHUKEI;
                        }

                        if (column == tateguHontaiGrid.template.TateguTypeColumnName)
                        {
                            return F010_MASTER_SHUBETSU.TYPE;
                        }
                    }

                    break;
                default:
                    if (tateguMawariGrid.CurrentCell != null)
                    {
                        var column = tateguMawariGrid.CurrentCell.Name;
                        if (column == tateguMawariGrid.template.mawariShiageNMcdKamokuColumnName ||
                            column == tateguMawariGrid.template.mawariShiageNMcdShiageColumnName ||
                            column == tateguMawariGrid.template.mawariShiageMeishoUpperColumnName ||
                            column == tateguMawariGrid.template.mawariShiageMeishoLowerColumnName)
                        {
                            return F010_MASTER_SHUBETSU.SHIAGE;
                        }

                        if (column == tateguMawariGrid.template.mawariKikakuMeishoKodoColumnName1 ||
                            column == tateguMawariGrid.template.mawariKikakuMeishoKodoColumnName2 ||
                            column == tateguMawariGrid.template.mawariKikakuMeishoUpperColumnName ||
                            column == tateguMawariGrid.template.mawariKikakuMeishoLowerColumnName)
                        {
                            return F010_MASTER_SHUBETSU.KIKAKU;
                        }

                        if (column == tateguMawariGrid.template.mawariTaniKodoColumnName ||
                            column == tateguMawariGrid.template.mawariTaniColumnName)
                        {
                            return F010_MASTER_SHUBETSU.TANI;
                        }

                        if (column == tateguMawariGrid.template.mawariKamokuKodoColumnName)
                        {
                            return F010_MASTER_SHUBETSU.KAMOKU;
                        }

                        if (column == tateguMawariGrid.template.mawariShukeiKodoColumnName)
                        {
                            return F010_MASTER_SHUBETSU.SHUKEI;
                        }
                    }

                    break;
            }

            return null;
        }

        /// <summary>
        /// SHIAGE and KIKAKU both become NEWKAMOKU, so queryMasterReferenceKickOption resolves them
        /// through the same path. The other listed kinds map one to one, and any unlisted value,
        /// including KUMI and HANPU counterparts not present, gives null for the default case.
        /// </summary>
        private FnCommonConstant.MASTER_SHUBETSU? convertToMeishoMasterShubetsu(F010_MASTER_SHUBETSU value)
        {
            switch (value)
            {
                case F010_MASTER_SHUBETSU.KAMOKU:
                    return FnCommonConstant.MASTER_SHUBETSU.KAMOKU;
                case F010_MASTER_SHUBETSU.SHUKEI:
                    return FnCommonConstant.MASTER_SHUBETSU.SHUKEI;
                case F010_MASTER_SHUBETSU.TYPE:
                    return FnCommonConstant.MASTER_SHUBETSU.TYPE;
                case F010_MASTER_SHUBETSU.KUMI:
                    return FnCommonConstant.MASTER_SHUBETSU.KUMI;
                case F010_MASTER_SHUBETSU.TANI:
                    return FnCommonConstant.MASTER_SHUBETSU.TANI;
                case F010_MASTER_SHUBETSU.HANPU:
                    return FnCommonConstant.MASTER_SHUBETSU.HANPU;
                case F010_MASTER_SHUBETSU.SHIAGE:
                case F010_MASTER_SHUBETSU.KIKAKU:
                    return FnCommonConstant.MASTER_SHUBETSU.NEWKAMOKU;
                case F010_MASTER_SHUBETSU.SHIAGE_KUBUN:
                    return FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KUBUN;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns a code-kind option for the given master kind, or null. With isMasterReference
        /// true, KAMOKU yields COM_TAT_HONTAI_KMK_CD_KBN only under HONTAI focus, and NEWKAMOKU
        /// goes through the fallback chain below. With isMasterReference false, only NEWKAMOKU is
        /// resolved. Every other kind returns null.
        /// </summary>
        private int? queryMasterReferenceKickOption(FnCommonConstant.MASTER_SHUBETSU kind, bool isMasterReference)
        {
            if (isMasterReference)
            {
                switch (kind)
                {
                    case FnCommonConstant.MASTER_SHUBETSU.KAMOKU:
                        if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                        {
                            return this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN;
                        }

                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.NEWKAMOKU:
                        {
                            // Fallback chain: first the KamokuCodeKbn of the MawariBunruiList
                            // entry whose HANYO_MEISHO_KBN equals the active surrounding row's
                            // BUNRUI_KBN; then the active body record's KAMOKU_CD_KBN; then the
                            // common option. Example: under MAWARI focus, a row whose BUNRUI_KBN
                            // matches an entry with a null KamokuCodeKbn falls through to the body
                            // record.
                            if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
                            {
                                var mawari = tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>();
                                if (mawari != null)
                                {
                                    if (mawari.MawariInfo.BUNRUI_KBN.HasValue)
                                    {
                                        var rst = vmTateguLandania.MawariBunruiList.Where(x =>
                                                x.HANYO_MEISHO_KBN == mawari.MawariInfo.BUNRUI_KBN)
                                            .Select(x => x.KamokuCodeKbn).FirstOrDefault();
                                        if (rst.HasValue)
                                        {
                                            return rst.Value;
                                        }
                                    }
                                }
                            }

                            var h = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
                            if (h != null && h.HontaiInfo.KAMOKU_CD_KBN.HasValue)
                            {
                                return h.HontaiInfo.KAMOKU_CD_KBN;
                            }

                            return this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN;
                        }
                }
            }
            else
            {
                // Without master reference, KAMOKU gets no special case and returns null.
                // NEWKAMOKU uses the same chain as above.
                switch (kind)
                {
                    case FnCommonConstant.MASTER_SHUBETSU.NEWKAMOKU:
                        {
                            if (vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.MAWARI)
                            {
                                var mawari = tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>();
                                if (mawari != null)
                                {
                                    if (mawari.MawariInfo.BUNRUI_KBN.HasValue)
                                    {
                                        var rst = vmTateguLandania.MawariBunruiList.Where(x =>
                                                x.HANYO_MEISHO_KBN == mawari.MawariInfo.BUNRUI_KBN)
                                            .Select(x => x.KamokuCodeKbn).FirstOrDefault();
                                        if (rst.HasValue)
                                        {
                                            return rst.Value;
                                        }
                                    }
                                }
                            }

                            var h = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
                            if (h != null && h.HontaiInfo.KAMOKU_CD_KBN.HasValue)
                            {
                                return h.HontaiInfo.KAMOKU_CD_KBN;
                            }

                            return this.commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN;
                        }
                }
            }

            return null;
        }

        /// <summary>
        /// An empty HontaiData list blocks operations, while a null list does not. Operations are
        /// also blocked unless tateguHontaiGrid.GetReadOnly() reports true.
        /// </summary>
        public bool isOperatable()
        {
            if (vmTateguLandania.HontaiData != null && vmTateguLandania.HontaiData.Count == 0)
            {
                return false;
            }

            if (!tateguHontaiGrid.GetReadOnly())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Layers the per-target permissions on top of isOperatable. For the body,
        /// activeRecordIsMawariLocked also returns true when there is no active record, so body
        /// operations are blocked then too. That call can set the surrounding grid to read-only as
        /// a side effect.
        /// </summary>
        private bool isKickableCoProcess(F010_LOGICAL_FOCUS focus = F010_LOGICAL_FOCUS.HONTAI)
        {
            if (!isOperatable())
            {
                return false;
            }

            if (focus == F010_LOGICAL_FOCUS.HONTAI)
            {
                if (!vmTateguLandania.AllowEditHontai)
                {
                    return false;
                }

                if (activeRecordIsMawariLocked())
                {
                    return false;
                }
            }
            else
            {
                if (!vmTateguLandania.AllowEditMawari)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds one rule to isKickableCoProcess: the requested target must be the current
        /// LogicalFocus.
        /// </summary>
        private bool isDataEditExecutable(F010_LOGICAL_FOCUS focus)
        {
            if (vmTateguLandania.LogicalFocus != focus)
            {
                return false;
            }

            // 対象に応じた可のチェック一式
            return isKickableCoProcess(focus);
        }

        /// <summary>
        /// Both edit-mode branches return true, so the result is decided by isKickableCoProcess
        /// alone.
        /// </summary>
        private bool isCopyable(F010_LOGICAL_FOCUS focus)
        {
            if (!isKickableCoProcess(focus))
            {
                return false;
            }

            var multi = focus == F010_LOGICAL_FOCUS.HONTAI ? tateguHontaiGrid.MultiRow : tateguMawariGrid.MultiRow;
            if (multi.IsCurrentCellInEditMode && multi.IsCurrentCellInEditMode)
            {
                return true;
            }
            else
            {
                // 明示的に行選択に入った状態の場合は許可する（実体はクリアになる）
                return true;
            }
        }

        /// <summary>
        /// While the target's cell editor helper is editing, its CanEdit decides. Outside editing,
        /// the body refuses a clear when any rows are selected, while the surrounding grid allows
        /// it.
        /// </summary>
        private bool isClearable(F010_LOGICAL_FOCUS focus)
        {
            if (!isKickableCoProcess(focus))
            {
                return false;
            }

            var helper = focus == F010_LOGICAL_FOCUS.HONTAI
                ? tateguHontaiGridCellValueEditorHelper
                : tateguMawariGridCellValueEditorHelper;
            if (helper.InEditing())
            {
                return helper.CanEdit();
            }

            if (focus == F010_LOGICAL_FOCUS.HONTAI)
            {
                if (tateguHontaiGrid.SelectedRowCount > 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Row selection is checked before cell selection, so when both exist the clipboard must
        /// hold row data of the matching type. With only cells selected, text on the clipboard is
        /// enough. With nothing selected, paste is refused.
        /// </summary>
        private bool isPastable(F010_LOGICAL_FOCUS focus)
        {
            if (!isKickableCoProcess(focus))
            {
                return false;
            }

            var multi = focus == F010_LOGICAL_FOCUS.HONTAI ? tateguHontaiGrid.MultiRow : tateguMawariGrid.MultiRow;
            if (multi.SelectedRows.Count > 0)
            {
                if (focus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    return hasClipboardRowData(F010_LOGICAL_FOCUS.HONTAI);
                }

                return hasClipboardRowData(F010_LOGICAL_FOCUS.MAWARI);
            }

            if (multi.SelectedCells.Count > 0)
            {
                return CopyAndPasteUtility.HasClipboardTextData();
            }

            return false;
        }

        /// <summary>
        /// A reference-mode client blocks body row edits unless IsEditModeAll is set, but
        /// surrounding rows still pass this first test. At least one selected row is always
        /// required. insertCopy additionally requires row data on the clipboard for the same
        /// target.
        /// </summary>
        private bool isRowEditable(F010_LOGICAL_FOCUS focus, bool insertCopy = false)
        {
            if (DObjDBConnectionInfo.IsReferenceModeClient && vmTateguLandania.IsEditModeAll == false &&
                focus == F010_LOGICAL_FOCUS.HONTAI)
            {
                return false;
            }

            if (!isKickableCoProcess(focus))
            {
                return false;
            }

            var multi = focus == F010_LOGICAL_FOCUS.HONTAI ? tateguHontaiGrid.MultiRow : tateguMawariGrid.MultiRow;
            if (multi.SelectedRows.Count == 0)
            {
                return false;
            }

            if (insertCopy)
            {
                // クリップボード
                return hasClipboardRowData(focus);
            }

            return true;
        }

        /// <summary>
        /// A record counts as locked only when USER_NM is non-empty and differs from LoginUserName.
        /// Locking switches the surrounding grid to read-only with the read-only background color.
        /// The unlocked path leaves ReadOnly and BackColor as they are.
        /// </summary>
        private bool isMawariLocked(VmTateguHontaiMergeInf item)
        {
            if (!string.IsNullOrEmpty(item.HontaiInfo.USER_NM))
            {
                if (item.HontaiInfo.USER_NM != vmTateguLandania.LoginUserName)
                {
                    tateguMawariGrid.MultiRow.ReadOnly = true;
                    tateguMawariGrid.MultiRow.BackColor =
                        ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// No active body record is reported as locked, which blocks body operations in
        /// isKickableCoProcess.
        /// </summary>
        public bool activeRecordIsMawariLocked()
        {
            var hontai = tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            if (hontai == null)
            {
                return true;
            }

            return isMawariLocked(hontai);
        }

        /// <summary>
        /// Returns false and shows message IF010_012 while either sub-window field is set. When
        /// sugatazuMaster is set the message names WIN_F010_009, even if tateguMawariSansho is also
        /// set; otherwise it names WIN_F010_007.
        /// </summary>
        private bool checkShowingCoWindow()
        {
            if (tateguMawariSansho != null || sugatazuMaster != null)
            {
                var disp = sugatazuMaster != null ? Display.WIN_F010_009 : Display.WIN_F010_007;
                this.showMessageBox(string.Format(Message.IF010_012, disp), MessageBoxButton.OK,
                    MessageBoxImage.Asterisk);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Normalizes a unit code to two ASCII digits. Empty or null input gives an empty string,
        /// while invalid input gives null, so callers can tell the two apart. Examples: "5" becomes
        /// "05", "123" becomes "12", and "A1" becomes null.
        /// </summary>
        private string formatTaniCode(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            string formatted = value;
            if (value.Length < 2)
            {
                formatted = value.PadLeft(2, '0');
            }

            if (formatted.Length > 2)
            {
                formatted = formatted.Substring(0, 2);
            }

            if (formatted[0] < '0' || '9' < formatted[0] || formatted[1] < '0' || '9' < formatted[1])
            {
                return null;
            }

            return formatted;
        }

        /// <summary>
        /// True when either plain text or row data for the given target is on the clipboard.
        /// </summary>
        private bool hasClipboard(F010_LOGICAL_FOCUS focus)
        {
            return CopyAndPasteUtility.HasClipboardTextData() ||
                   hasClipboardRowData(focus);
        }

        /// <summary>
        /// Row data is recognized by this window's type together with the row type:
        /// VmTateguLandaniaViewContent for the body and VmTateguMawariMergeInf for the surrounding
        /// grid. Data copied for one target therefore does not count for the other.
        /// </summary>
        private bool hasClipboardRowData(F010_LOGICAL_FOCUS focus)
        {
            if (focus == F010_LOGICAL_FOCUS.HONTAI)
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(),
                    typeof(VmTateguLandaniaViewContent));
            }
            else
            {
                return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(VmTateguMawariMergeInf));
            }
        }

        #endregion
    }
}
