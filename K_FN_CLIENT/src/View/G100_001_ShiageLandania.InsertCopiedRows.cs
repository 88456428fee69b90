/*
 * Pastes rows from the window's own clipboard into either the room list or the detail list, and
 * deletes rows, choosing the grid from the view model's LogicalFocus. For the room list,
 * editCommandInertCopiedRows compares the kind of the copied rows with the sheet's current kind,
 * refuses to mix the zatsu kind with gaibu or naibu, clears fields the target kind does not hold,
 * then inserts each item through shiageLandaniaRoomListInsert. For the detail list,
 * insertCopiedRows prepares the copied rows, replaces rows from the lowest selected row,
 * optionally recalculates, and records a before and after snapshot of the same row range in the
 * redo/undo buffer. Deletion also branches on focus, checking first for other users' edits on room
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using ZENRARIA.Utility;
using SOLREMEX;
using K_FN_CLIENT.WindowsForm;
using GrapeCity.Win.MultiRow;
using System.Management;
using K_FN_CLIENT.View;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 貼り付け作業
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool>
                         editCommandInertCopiedRows(object parameter)
        {
            // Any focus other than Area goes here; only LandaniaDetail focus pastes into the
            // detail list, and every other focus does nothing but still returns true.
            if (vmShiageLandania.LogicalFocus != G100_FOCUS_POSITION.Area)
            {
                if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LandaniaDetail)
                {
                    await insertCopiedRows();
                }
                return true;
            }

            //切取処理中及び、選択行が存在しない場合は処理終了
            if (this.cutProcFlg || 0 >= this.heyaListData.SelectedRowCount)
            {
                return true;
            }

            // The clipboard is read by this window's type, so only content stored under the same
            // type is returned.
            IList<VmShiageLandaniaViewContent> vmList = CopyAndPasteUtility.LoadClipboard<VmShiageLandaniaViewContent>(this.GetType()).ToList();

            // The kind check below reads the first item's first RoomBase entry, so an empty list
            // or a missing first entry ends the paste here.
            if (vmList == null || vmList.Count == 0 || vmList.FirstOrDefault().RoomBase.FirstOrDefault() == null)
            {
                return true;
            }

            //貼り付け時に選択されている集計表のタイプと、貼り付けたい情報が持っている情報が、
            //外部⇔内部の場合はそのままで良いが、雑⇔外部（内部）の場合、雑のみ持っている情報（外部系統種別など）を削除する仕組みが必要なので、
            //上記へ向かっているかどうか検出
            string pasteBrimenix = vmList.FirstOrDefault().RoomBase.FirstOrDefault().BRIMENIX_CD_S;
            // Any code that is neither the gaibu nor the zatsu code counts as naibu; for example a
            // code equal to Display.TXT_ZATSU_BRIMENIX gives Display.TXT_ZATSU.
            string pasteBrimenixText = pasteBrimenix == Display.TXT_GAIBU_BRIMENIX ? Display.TXT_GAIBU : (pasteBrimenix == Display.TXT_ZATSU_BRIMENIX ? Display.TXT_ZATSU : Display.TXT_NAIBU);
            // The current sheet's kind comes from NaigaiKbnSave, with naibu as the fallback for
            // any other value.
            string nowBrimenix = this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIGAI_KBN_GAIBU ? Display.TXT_GAIBU : (this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.NAIGAI_KBN_ZATSU ? Display.TXT_ZATSU : Display.TXT_NAIBU);
            // The flag is set before the rejection check below, so it also records a kind mismatch
            // for a paste that is then refused.
            if (pasteBrimenixText != nowBrimenix)
            {
                InsertCopiedRowsNaigaiKbnChanged = true;
            }
            else
            {
                InsertCopiedRowsNaigaiKbnChanged = false;
            }

            // Pastes between zatsu and either other kind are refused; for example gaibu into zatsu
            // shows EH100_007 with the two kind texts and returns false, while gaibu into naibu
            // and naibu into gaibu continue.
            if (((pasteBrimenixText == Display.TXT_GAIBU || pasteBrimenixText == Display.TXT_NAIBU) && nowBrimenix == Display.TXT_ZATSU) ||
                (pasteBrimenixText == Display.TXT_ZATSU && (nowBrimenix == Display.TXT_GAIBU || nowBrimenix == Display.TXT_NAIBU)))
            {
                MessageBox.Show(this, string.Format(Message.EH100_007, pasteBrimenixText, nowBrimenix), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }


            // Each clipboard item is inserted with its own call, so a multi-item paste performs
            // one room insert per item.
            foreach (VmShiageLandaniaViewContent vm in vmList)
            {
                // 外部から内部へ貼り付ける場合、外部のみ持つ情報を削除する。
                if ((pasteBrimenixText == Display.TXT_GAIBU && nowBrimenix == Display.TXT_NAIBU) && vm.RoomBase != null && vm.RoomBase.Any())
                {
                    // Only the first RoomBase entry of each item has GAIBU_KEIJO_TYPE cleared.
                    UdtShiageHeyaInf undHeya = vm.RoomBase.FirstOrDefault();
                    if (undHeya != null)
                    {
                        undHeya.GAIBU_KEIJO_TYPE = null;  // 外部のみ持つ情報は指定しない。
                    }
                }
                if ((pasteBrimenixText == Display.TXT_NAIBU && nowBrimenix == Display.TXT_GAIBU) && vm.Figure != null && vm.Figure.Any())
                {
                    clearFigure(vm.Figure);  // 内部から外部へ貼り付ける場合、形状情報を削除する。
                }

                // Log context is set for each item and cleared again in the finally block.
                LogUtility.InitializeLogInfo(this.GetType().Name, "editCommandInertCopiedRows");

                try
                {
                    // Layout stays suspended during the insert; the finally block resumes it and
                    // refreshes the grid even when the insert throws, and the exception is then
                    // rethrown.
                    this.heyaListData.MultiRow.SuspendLayout();
                    await shiageLandaniaRoomListInsert(vm);
                }
                catch
                {
                    throw;
                }
                finally
                {
                    LogUtility.LogInfo = null;
                    this.heyaListData.MultiRow.ResumeLayout(true);
                    this.heyaListData.MultiRow.Refresh();
                }
            }
            return true;
        }

        /// <summary>
        /// 集計表貼り付け作業
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool>
                               insertCopiedRows()
        {
            try
            {
                //選択行が存在しない場合は処理終了
                if (0 >= this.landaniaMeisaiData.SelectedRowCount)
                {
                    return true;
                }

                #region 内蔵クリップボードから情報を取得

                // Detail rows come from the same window-typed clipboard, read as
                // VmShiageLandaniaInf items.
                IList<VmShiageLandaniaInf> landaniaList = CopyAndPasteUtility.LoadClipboard<VmShiageLandaniaInf>(this.GetType()).ToList();

                if (landaniaList == null || landaniaList.Count == 0)
                {
                    return true;
                }

                #region 内蔵クリップボードから取得したVMを何点か更新

                foreach (var vm in landaniaList)
                {
                    // Each pasted row gets update code "I", an empty SHIAGE_MEISAI_NO and no
                    // MeisaiInfoCopy before it is written into the list.
                    vm.MeisaiInfo.UPDATE_CD = "I";
                    vm.MeisaiInfo.SHIAGE_MEISAI_NO = null;
                    vm.MeisaiInfoCopy = null;

                    // When the selected tree node's BRIMENIX_CD_S is "ZZ", the part code kind is
                    // cleared on the row, its MeisaiInfo and, if present, its ShiageInfo.
                    if (this.vmShiageLandania.SelectedTreeInf != null &&
                    this.vmShiageLandania.SelectedTreeInf.Tree != null && this.vmShiageLandania.SelectedTreeInf.Tree.BRIMENIX_CD_S == "ZZ")
                    {
                        vm.BuiCodeKbn = null;
                        vm.MeisaiInfo.BUI_CD_KBN = null;

                        if (vm.ShiageInfo != null)
                        {
                            vm.ShiageInfo.BUI_CD_KBN = null;
                        }
                    }
                }
                #endregion

                #endregion

                

                #region 取り込んだVMから計算に必要なアイテムを集計し、集計表にセット
               
                // 取込対象データ数 = 読込データの最後の行
                int totalCopyCount = ShiageLandaniaModeler.FilterAlivedLandaniaList(this.vmShiageLandania.LandaniaListData).Count() + landaniaList.Count;

                // The paste starts at the lowest selected row index, whatever the order of the
                // selection.
                int minIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min();
                int copyCount = landaniaList.Count();
                // The range end is the smaller of the list's row count and the alive-row count
                // plus the pasted count, and the range covers at least the pasted count; for
                // example, with 10 rows, 8 alive, 3 pasted and selection starting at 4, the end is
                // min(10, 11) = 10 and takeCount is max(6, 3) = 6.
                int maxSedIndex = Math.Min(this.vmShiageLandania.LandaniaListData.Count(), (totalCopyCount));// 貼り付け領域のY軸上限の全体量
                int takeCount = Math.Max(maxSedIndex - minIndex, copyCount); // 取込中の行数を保存する変数
                // These rows, read before the paste, form the undo state.
                IEnumerable<Row> takeRows = this.landaniaMeisaiData.MultiRow.Rows.Skip(minIndex).Take(takeCount);

                IList<VmShiageLandaniaInf> shiageLandaniaInfs = new List<VmShiageLandaniaInf>();
                foreach (Row row in takeRows)
                {

                    shiageLandaniaInfs.Add(row.DataBoundItem as VmShiageLandaniaInf);
                }

                // 複数行貼り付けのRedoUndoデータを作成
                var landaniaUndoitem = new DObjShiageLandaniaRedoUndoItem
                {
                    Operation = G100_OPERATION.CHANGE,
                    Provider = G100_FOCUS_POSITION.LandaniaDetail,
                    StartIndex = this.landaniaMeisaiData.SelectedRows.Select(x => x.Index).Min(),                  // 貼り付け作業スタート行
                    LandaniaList = CommonUtility.DeepCopy(shiageLandaniaInfs)                       // 取込データ
                };

                // DeepCopy keeps the snapshot independent of the bound row objects that the insert
                // below changes.
                DObjShiageLandaniaRedoUndoItem shiageLandaniaRedoUndoData = landaniaUndoitem;

                // The pasted rows are written starting from the selection through
                // shiageLandaniaListInsertReplacement, which also receives the index list.
                List<int> addRowIndex = new List<int>();
                //取り込んだVmListのデータ登録
                this.shiageLandaniaListInsertReplacement(landaniaList.ToList(), 1, addRowIndex);

                //画面計算ありフラグがTrueか
                if (this.processMenu.VmMenu.IsGamenHeyaKeisanAri)
                {
                    // With screen calculation on, the detail list is recalculated against the
                    // active room record and the window's calculation settings, and errors are
                    // then written into the rows by setErrorWord.
                    VmShiageRoomInf shiageRoomList = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                    List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> calResultList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                    SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(shiageRoomList, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.MemoryKigo, calResultList, (int)this.vmShiageLandania.NaigaiKbnSave, buiCategoryRangeInf, shiageListBuiCodeCondition, tateguFormulaSetting, tateguQuantitySubtractMethod, tateguCalcKbn, teteguSunpoShosuKbn, kobaiKeisuKetaSu, this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, this.vmShiageLandania.EditShiageLandaniaRoom.Figure, this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula, this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape, this.vmShiageLandania.TateguHontaiInf, this.vmShiageLandania.AutoEnzanList, this.vmShiageLandania.MstComOptionInf);

                    // エラーContent格納処理
                    this.setErrorWord();
                }

                // Multirow更新
                this.landaniaMeisaiData.Refresh();
                // Editing is ended and restarted after the refresh, and the note colours are
                // recomputed in ALL_CALC mode for the changed rows.
                this.landaniaMeisaiData.MultiRow.EndEdit();
                this.landaniaMeisaiData.MultiRow.BeginEdit(false);
                this.landaniaMeisaiData.SetFusenColor(WindowsForm.G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC);
                #endregion

                #region RedoUndo登録
                // The range is rebuilt from the values computed before the paste, so the after
                // snapshot covers the same start and length as the before snapshot.
                takeCount = Math.Max(maxSedIndex - minIndex, copyCount); // 取込中の行数を保存する変数
                takeRows = this.landaniaMeisaiData.MultiRow.Rows.Skip(minIndex).Take(takeCount);

                shiageLandaniaInfs = new List<VmShiageLandaniaInf>();
                foreach (Row row in takeRows)
                {

                    shiageLandaniaInfs.Add(row.DataBoundItem as VmShiageLandaniaInf);
                }

                //貼り付け後のデータでRedoUndoデータを作成
                var deleteRedoLandaniaUndoData = new DObjShiageLandaniaRedoUndoItem
                {
                    Operation = G100_OPERATION.CHANGE,
                    Provider = G100_FOCUS_POSITION.LandaniaDetail,
                    StartIndex = minIndex,
                    LandaniaList = CommonUtility.DeepCopy(shiageLandaniaInfs)
                };

                // The before snapshot is reserved first and the after snapshot collected second,
                // pairing them as one undo step.
                this.shiageRedoUndoBuffer.UndoPushReserve(new[] { shiageLandaniaRedoUndoData });
                this.shiageRedoUndoBuffer.UndoPushCollect(new[] { deleteRedoLandaniaUndoData });
                #endregion
            }
            catch
            {
                throw;
            }
            return true;
        }

        /// <summary>
        /// 行削除コマンド実行
        /// </summary>
        private async void EditCommandDeleteRows_Execute(object parameter)
        {
            try
            {
                // Log context is set for the whole delete and cleared in finally even when the
                // delete throws.
                LogUtility.InitializeLogInfo(this.GetType().Name, "EditCommandDeleteRows_Execute");
                await editCommandDeleteRows(parameter, null);
            }
            catch
            {
                throw;
            }
            finally
            {
                LogUtility.LogInfo = null;
            }
        }

        /// <summary>
        /// 行削除
        /// </summary>
        /// <returns></returns>
        private async System.Threading.Tasks.Task<bool>
                         editCommandDeleteRows(object parameter, HashSet<int> keys)
        {
            try
            {
                // With no parameter the key stays 0; otherwise the parameter is cast to
                // DATA_EDIT_KEY_ASSIGN, which throws InvalidCastException for a boxed value of
                // another type.
                SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN key = 0;
                if (parameter != null)
                {
                    key = (SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN)parameter;
                }

                if (this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.Area)
                {
                    // 行削除対象チェック - 他ユーザーが選択行データを編集していないかをチェック
                    if (!await heyaListOtherUserCheck())
                    {
                        return true;
                    }
                    // A failed room delete is the only path that returns false.
                    if (!await shiageLandaniaRoomListDelete(key, keys))
                    {
                        return false;
                    }
                }
                else if (this.vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LandaniaDetail)
                {
                    // The detail delete has no return value to check, so this branch always ends
                    // with true.
                    this.shiageLandaniaListDelete();
                }
                return true;
            }
            catch
            {
                throw;
            }
        }
    }
}
