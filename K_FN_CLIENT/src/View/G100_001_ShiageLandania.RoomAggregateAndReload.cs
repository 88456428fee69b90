/*
 * Room-level commands for the fittings detail window: re-aggregate a room's figures, insert
 * selected items into the detail list, re-sort rooms, and reload room data when the tree selection
 * changes. Aggregation reloads the fittings list, recalculates every detail row, syncs the
 * modeless room window, saves, re-reads the room and rebinds before opening the aggregate screen.
 * Sorting saves with reordering, rebuilds the room list and tree, then rebinds. reloadHeyaInf
 * captures the tree node and grid cell, re-reads the tree, and restores the selection. Around each
 * save, LogUtility.LogInfo is set and then cleared, and switchEnabled locks the UI during reloads.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using static K_FN_CLIENT.WindowsForm.G100_001_LandaniaMeisaiDataGrid;
using Button = System.Windows.Controls.Button;
using ButtonBase = System.Windows.Controls.Primitives.ButtonBase;
using CheckBox = System.Windows.Controls.CheckBox;
using ComboBox = System.Windows.Controls.ComboBox;
using ListBox = System.Windows.Controls.ListBox;
using MessageBox = System.Windows.MessageBox;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using Row = GrapeCity.Win.MultiRow.Row;
using TabControl = System.Windows.Controls.TabControl;
using TextBox = System.Windows.Controls.TextBox;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具明細入力のウィンドウクラスです。
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 「部屋片集計処理クリックイベント」コマンドを実行します。
        /// </summary>
        private async void ReCalcRoomAggregateKickCommand_Execute()
        {
            // A false result from the reload ends the whole command before any calculation or save
            // takes place.
            if (!await this.ReloadGetTateguList(true)) return;

            //表面積集計処理を実施する。
            var heyaHyomenSekiData = this.heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
            // This collects calculation errors keyed by an int; it is filled by CalcShiageMeisai
            // and not read again in this method.
            List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> resultErr = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

            // The calculation combines the active room area records with the detail rows and the
            // window's calculation settings. A non-zero result signals an error.
            var calcErr = SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(heyaHyomenSekiData,            //部屋面積、回数Inf
                                                                 this.vmShiageLandania.LandaniaListData,      //建具明細Inf
                                                                 this.vmShiageLandania.MemoryKigo,         //記号計算結果
                                                                 resultErr,
                                                                 (int)vmShiageLandania.NaigaiKbnSave,      //内外区分
                                                                 buiCategoryRangeInf,                   //商品の品種範囲
                                                                 shiageListBuiCodeCondition,            //商品表示条件
                                                                 tateguFormulaSetting,           //建具数式設定
                                                                 tateguQuantitySubtractMethod,   //建具数量 控除方法
                                                                 this.tateguCalcKbn,                     //建具計算区分
                                                                 this.teteguSunpoShosuKbn,               //建具寸法小数
                                                                 this.kobaiKeisuKetaSu,                  //小梅係数桁数
                                                                 this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, // 転記座標データ
                                                                 this.vmShiageLandania.EditShiageLandaniaRoom.Figure, // 図形データ
                                                                 this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula, // 記憶計算式
                                                                 this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape, // 柱形状
                                                                 this.vmShiageLandania.TateguHontaiInf,      // 建具本体フラグ
                                                                 this.vmShiageLandania.AutoEnzanList,        // 演算順指示設定リスト
                                                                 this.vmShiageLandania.MstComOptionInf      // 共通補正
                                                                 );

            // This is called whether or not the calculation failed, so the error wording is
            // refreshed before the result is checked.
            setErrorWord();

            if (calcErr != 0)
            {
                // Only the first row whose ResultSumRow is false is taken. If no such row exists,
                // errLines is null and the command carries on to the save even though calcErr was
                // non-zero.
                var errLines = this.vmShiageLandania.LandaniaListData
                                    .Where(x => x.ResultSumRow == false)
                                    .Select(x => x.MeisaiInfo.GYO_NO)
                                    .FirstOrDefault();
                
                if (errLines != null )
                {
                    // The warning shows that row's GYO_NO together with the TXT_LINE_KEI label.
                    MessageBox.Show(
                        string.Format(Resource.Message.IG100_003, errLines,Resource.Display.TXT_LINE_KEI),
                        this.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    // Returning here skips the sync and the save, so nothing is written while a
                    // row is in error.
                    return;
                }   
            }

            //建具部屋情報画面の同期終了が不可の場合。
            if (!this.SyncModelessDisp(G100_CLOSE_TIMING.NO_SAVE))
            {
                // If the modeless room window cannot finish syncing under NO_SAVE, the command
                // stops before saving.
                return;
            }

            try
            {
                // Log info exists only for the duration of the save. The finally block clears it
                // even when the save returns false or throws.
                LogUtility.InitializeLogInfo(this.GetType().Name, "KickCommandRoomAggregate_Execute");
                // 建具合計数の集計等を行って保存する
                if (!await this.SaveInputData(false, isNarabiKae: false)) return;
            }
            finally
            {
                LogUtility.LogInfo = null;
            }

            // This assumes RoomData has at least one entry with non-null TYPE_BETSU_FLG and
            // SHIAGE_HEYA_NO. These two values form the key used to re-read the saved room.
            bool tateguSetchiKbn = this.vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_BETSU_FLG.Value;
            int room_no = this.vmShiageLandania.RoomData.FirstOrDefault().Room.SHIAGE_HEYA_NO.Value;
            var udtShiageHeyaKeyInf = new UdtShiageHeyaKeyInf()
            {
                TYPE_BETSU_FLG = tateguSetchiKbn,
                SHIAGE_HEYA_NO = room_no,
            };
            // The re-read uses a null first argument and the room key. If it fails, rebinding and
            // the aggregate screen are skipped.
            if (!await GetShiageLandaniaInf(null, udtShiageHeyaKeyInf)) return;

            //建具明細情報の取得。
            await SetDataBind(true);

            // The sort order comes from the calculation options and is passed to the aggregate
            // screen along with the type flag and room number.
            int shiageCodeNarabijun = CalcOptionUtility.GetShiageCodeNarabijun(this.vmShiageLandania.MstCalcOptionInf);
            G100_009_IshitsuShukei.Execute(this, tateguSetchiKbn, room_no, shiageCodeNarabijun);
        }

        /// <summary>
        /// 「商品明細更新処理クリックイベント」コマンドを実行します。
        /// </summary>
        private async void KickCmdShiageMeisaiUpdate_Execute()
        {
            //商品一覧取得
            var buiList =
                await G100_014_ShiageListSelect.Execute(this,
                                                        (int)this.vmShiageLandania.NaigaiKbnSave,
                                                        this.vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_BETSU_FLG.Value);

            // A null list from the selection dialog means nothing was chosen, so nothing is
            // inserted.
            if (buiList == null) return;
            
            //前後の空白を削除
            foreach (var item in buiList)
            {
                // Codes are trimmed in place on the returned items before they reach the
                // insertion.
                item.SHIAGE_CD = item.SHIAGE_CD.Trim();
            }

            //挿入位置は現在カーソルより後ろ
            int insertBasePositon = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.vmShiageLandania.LandaniaListData, -1,false, false) + 1;
            
            //建具明細情報挿入
            var fusen = new List<int>();
         
            // Insertion starts one past the index returned for the last live row. A return of 9
            // inserts at 10; a return of -1 inserts at 0. The same fusen list passed in here is
            // then handed to SetFusenColor in SELECTED_ROWS mode.
            await this.InsertShiageLandaniaMeisai(insertBasePositon, buiList,false, fusen);

            this.landaniaMeisaiData.SetFusenColor(G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS, fusen);
        }

        /// <summary>
        /// 「部屋並替処理クリックイベント」コマンドを実行します。
        /// </summary>
        private async void KickCommandHeyaSorting_Execute()
        {
            // Only an explicit No cancels; a Yes proceeds to save and re-sort.
            if (MessageBox.Show(this, Resource.Message.QG100_002, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return;
            }

            try
            {
                // The UI stays disabled for the whole sequence. The outer finally re-enables it
                // and requeries command state even after an early return or exception.
                this.switchEnabled(false);

                // Both sort filter flags are cleared before the save and reload.
                this.ascFilter = false;
                this.descFilter = false;

                try
                {
                    // This save passes isNarabiKae true, unlike the aggregate command, and is
                    // wrapped in the same set-then-clear log pattern.
                    LogUtility.InitializeLogInfo(this.GetType().Name, "KickCommandHeyaSorting_Execute");
                    // 建具合計数の集計等を行って保存する
                    if (!await this.SaveInputData(false, isNarabiKae: true)) return;
                }
                finally
                {
                    LogUtility.LogInfo = null;
                }

                //部屋リストの作成
                if (!await ReloadShiageRoomListSortAsync()) return;

                //建具部屋情報の取得
                if (!await ReadHeyaListData(G100_TREE_SYUTOKU_KBN.HEYA_GROUP, vmShiageLandania.NaigaiKbnSave, G100_SHIBORIKOMI_KBN.NONE)) return;

                // Detail rebinding reloads room data unless the display setting is
                // DISP_INF_UMU_NASHI.
                bool heyaReloadFlg = true;

                if (this.vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.DISP_INF_UMU_NASHI)
                {
                    heyaReloadFlg = false;
                }

                //建具明細情報の取得
                await SetDataBind(heyaReloadFlg);

                // On success, the UI is enabled here and again in the finally block.
                this.switchEnabled(true);
            }
            finally
            {
                this.switchEnabled(true);
                CommandManager.InvalidateRequerySuggested();
            }
        }


        /// <summary>
        /// 部屋情報を再読み込みし、ツリーと部屋リストの選択状態を復元します。
        /// </summary>
        /// <returns>true：正常終了、false：異常終了は該当データなし</returns>
        private async System.Threading.Tasks.Task<bool> reloadHeyaInf()
        {
            try
            {
                // This deep-copies the selected tree node so its NO can still be compared after
                // ReadHeyaListData rebuilds the tree.
                ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> selectionTree = CommonUtility.DeepCopy(this.vmShiageLandania.SelectedTreeInf);

                // The row index defaults to the current row, or 0 when there is none; the column
                // defaults to 0.
                int recordIndex = this.heyaListData.CurrentRow != null ? this.heyaListData.CurrentRow.Index : 0;
                int fieldIndex = 0;
                bool selectRowFlg = false;
                // The active cell position and the row-selected state are captured only when room
                // editing is allowed; otherwise they keep their defaults.
                if (this.vmShiageLandania.AllowEditHeya)
                {
                    if (this.heyaListData.CurrentCell != null)
                    {
                        // アクティブのフィールドを取得する
                        fieldIndex = this.heyaListData.CurrentCell.CellIndex;
                        // アクティブのレコードを取得する
                        recordIndex = this.heyaListData.CurrentCell.RowIndex;
                    }

                    if (this.heyaListData.CurrentRow != null)
                    {
                        selectRowFlg = this.heyaListData.CurrentRow.Selected;
                    }
                }

                // The UI is re-enabled right after the read only if this call reports having
                // disabled it. The finally block re-enables it in every case.
                bool switchedFlg = this.switchEnabled(false);

                // Returning false still runs the finally block, so the UI is not left disabled.
                if (!await ReadHeyaListData(G100_TREE_SYUTOKU_KBN.HEYA_GROUP, vmShiageLandania.NaigaiKbnSave, G100_SHIBORIKOMI_KBN.NONE)) return false;

                if (switchedFlg)
                {
                    this.switchEnabled(true);
                }

                // When the node was reselected with the same NO, the matching node is searched
                // from the root and marked selected. A snapshot NO of int.MinValue instead selects
                // the root.
                if (this.selectionTreeItem != null && this.selectionTreeItem.Tree.NO == selectionTree.Tree.NO && selectionTree.Tree.NO != int.MinValue)
                {
                    ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> workItem = searchNode(this.vmShiageLandania.TreeInfo[0], null, selectionTree.Tree.NO);
                    if ((object)workItem != null)
                        workItem.IsSelected = true;
                }
                else if (this.selectionTreeItem != null && selectionTree.Tree.NO == int.MinValue)
                {
                    this.vmShiageLandania.TreeInfo[0].IsSelected = true;
                }

                // SystemIdle is the lowest dispatcher priority, so the grid restore runs after
                // pending layout and binding work. The await waits until the delegate has run.
                await this.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // If the room count shrank, the stale index is dropped; for example, index 5
                    // with only 3 rows resets to row 0.
                    if (recordIndex >= this.heyaListData.RowCount)
                    {
                        //部屋数リセットのときの考慮
                        recordIndex = 0;
                    }

                    // An editable grid whose row was not selected returns to the same cell in edit
                    // mode. Otherwise the whole row is reselected.
                    if (this.vmShiageLandania.AllowEditHeya && selectRowFlg == false)
                    {
                        this.heyaListData.setNewCurrentVisibleCell(this.heyaListData.MultiRow.Rows[recordIndex].Index, fieldIndex);
                        this.heyaListData.MultiRow.BeginEdit(true);
                        return;
                    }

                    this.heyaListData.MultiRow.Rows[recordIndex].Selected = true;

                }), System.Windows.Threading.DispatcherPriority.SystemIdle);

                return true;
            }
            finally
            {
                this.switchEnabled(true);
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 「TreeViewカレント変更イベント」を処理します。
        /// </summary>
        private async void TreeView_CurrentChangedSelect()
        {
            // This is async void, so the true/false result of the reload is discarded.
            await this.reloadHeyaInf();
        }
    }
}
