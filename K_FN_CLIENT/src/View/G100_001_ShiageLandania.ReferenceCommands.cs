/*
 * Supplies the handlers for this window's edit and reference ribbon commands, plus the callbacks
 * that child reference windows use to hand data back. Each CanExecute predicate gates its command
 * on vmShiageLandania.LogicalFocus, the display mode in DispInfSuchValue and the
 * shiageLandaniaReadOnlyFlg field. The Execute handlers either dispatch on focus or forward
 * through async void wrappers to awaitable methods. The two list extradition methods check the
 * rows picked in another window against the active grid row and insert them into LandaniaListData
 * at that row. They then push a before/after pair of row snapshots to shiageRedoUndoBuffer, set
 * isChanged and highlight the new rows, while the tategu extradition appends a fragment to the
 * active row's ZOGEN_SHIKI, may rerun the calculation, and records a cell-edit undo step from
 * values captured in meisaiEditStartValues beforehand.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Constant;
using Infragistics.Windows.DockManager;
using System.Windows;
using ZENRARIA.Utility;
using Infragistics.Windows.DataPresenter.Events;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using SOLREMEX.ShiageUtility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using System.Collections;
using K_FN_CLIENT.WindowsForm;
using GrapeCity.Win.MultiRow;
using System.Data.Common;
using System.Threading.Tasks;
using System.Collections.Concurrent;
using System.Windows.Controls;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow
    {
        /// <summary>
        /// 行追加コマンド実行可能判定
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool EditCommandAppendRows_CanExecute(object parameter)
        {
            // フォーカス位置によって判定
            switch (vmShiageLandania.LogicalFocus)
            {
                // Neither template pane accepts appended rows, so the command is disabled while
                // either has logical focus.
                case G100_FOCUS_POSITION.G100_FOCUS_POSITION_TEMPLATE_LIST:
                case G100_FOCUS_POSITION.G100_FOCUS_POSITION_TEMPLATE_MEISAI:
                    {
                        return false;
                    }

                case G100_FOCUS_POSITION.G100_FOCUS_POSITION_ROOM_LIST:
                    {
                        // Appending to the room list is refused while heyaListData is filtered;
                        // with no filter the command is enabled.
                        return !heyaListData.IsFiltered;
                    }
                case G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI:
                    {
                        // In the landania meisai pane the view model's AllowEditLandania flag
                        // alone decides.
                        return vmShiageLandania.AllowEditLandania;
                    }
                // The size list, like every focus value not named above, disables the command.
                case G100_FOCUS_POSITION.G100_FOCUS_POSITION_SIZE_LIST:
                    {
                        return false;
                    }
                default:
                    {
                        return false;
                    }
            }
        }
        /// <summary>
        /// 行追加コマンド実行
        /// </summary>
        /// <param name="parameter">未使用</param>
        private void EditCommandAppendRows_Execute(object parameter)
        {
            // Only the two focus values that CanExecute can approve are handled; any other focus
            // falls through the switch and the command does nothing.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.G100_FOCUS_POSITION_ROOM_LIST:
                    {
                        shiageLandaniaRoomListAddBlank();
                        break;
                    }
                case G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI:
                    {
                        shiageLandaniaListAddBlank();
                        break;
                    }
            }
        }
        /// <summary>
        /// 元に戻すコマンド実行可能判定
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool EditCommandUndo_CanExecute(object parameter)
        {
            // 元に戻せるならTrue、元に戻せないならFalseを返す
            return canRedoUndo(false);
        }
        /// <summary>
        /// 元に戻すコマンド実行
        /// </summary>
        /// <param name="parameter">未使用</param>
        private void EditCommandUndo_Execute(object parameter)
        {
            // Passing false selects the undo direction, the same flag value that
            // EditCommandUndo_CanExecute gives to canRedoUndo, so the check and the action agree.
            shiageEditCommandRedoUndo(false);
        }
        /// <summary>
        /// 繰り返すコマンド実行可能判定
        /// </summary>
        /// <param name="parameter">未使用</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool EditCommandRedo_CanExecute(object parameter)
        {
            // 繰り返せるならTrue、繰り返せないならFalseを返す
            return canRedoUndo(true);
        }
        /// <summary>
        /// 繰り返すコマンド実行
        /// </summary>
        /// <param name="parameter">未使用</param>
        private void EditCommandRedo_Execute(object parameter)
        {
            // Passing true selects the redo direction, matching canRedoUndo(true) in
            // EditCommandRedo_CanExecute.
            shiageEditCommandRedoUndo(true);
        }

        /// <summary>
        /// 施主向け図部屋一覧の他者が編集しているかのチェック処理
        /// </summary>
        /// <returns>他者編集中の有無</returns>
        private async Task<bool> heyaListOtherUserCheck()
        {
            // 部屋一覧を他のユーザーが編集していないか排他情報で確認する
            bool? result = await callHaiaControl(this, FnCommonConstant.LOCK_KBN.CHECK, FnCommonConstant.EXCUSION_KBN.LIST, (int)vmShiageLandania.NaigaiKbnSave);
            // callHaiaControl yields a nullable bool; only an explicit true is returned as true,
            // while both false and null give false.
            return result == true;
        }

        /// <summary>
        /// 親画面図面基本情報更新コマンド実行可能判定
        /// </summary>
        /// <param name="parameter">本画面の施主向け図・基幹からのパッケージ処理への引数を想定した引数</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool KickCommandMasterReference_CanExecute(object parameter)
        {
            // フォーカス位置によって判定
            if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.G100_FOCUS_POSITION_SIZE_LIST)
            {
                // The size list is excluded first, before any read-only or master-type check runs.
                return false;
            }

            //入力可能判定
            if (ItemReadOnlyJudg())
            {
                // When ItemReadOnlyJudg reports the items as read-only, the command is off
                // whatever the master type.
                return false;
            }

            // 外部参照マスタ種別判定
            if (RefMstSyubetuJudg() == FnCommonConstant.MASTER_SHUBETSU.SHUBETSU_12)
            {
                // F1起動時条件判定
                if (!F1StartUpJudg())
                {
                    // Only for master type SHUBETSU_12 must the F1 start-up condition also hold;
                    // every other master type skips this check.
                    return false;
                }
            }
            // Reached only when none of the earlier checks turned the command off.
            return true;
        }

        /// <summary>
        /// 表示画面（施主向け図）から親が基本情報（設計情報）画面起動コマンド実行 or 親の単独起動コマンド実行
        /// </summary>
        /// <param name="parameter">本画面の施主向け図・基幹からのパッケージ処理への引数を想定した引数</param>
        private async void KickCommandMasterReference_Execute(object parameter)
        {
            // The async void handler lets the command binding call an awaitable method, but the
            // binding gets no Task, so completion and any exception of
            // KickCommandMasterReference_ExecuteAsync are not reported back to it.
            await KickCommandMasterReference_ExecuteAsync(parameter); // 非同期メソッド呼出
        }

        /// <summary>
        /// 施工一覧フォームから施工内容取得コマンド実行可能判定
        /// </summary>
        /// <param name="obj">未使用</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool KickCommandShiageListReference_CanExecute(object obj)
        {
            // 編集作業停止中・施主向け図非表示の場合は処理不可
            if (isSwitchFalse)
            {
                // isSwitchFalse is checked before anything else and disables the command outright.
                // Otherwise the meisai host must be visible and either the display mode is
                // READ_ONLY or the read-only flag is clear, so READ_ONLY mode admits the command
                // even while shiageLandaniaReadOnlyFlg is set.
                return false;
            }

            // 施工一覧参照・部屋参照状態の場合はコマンド呼出不可
            return winFormsHostLandaniaMeisai.Visibility == Visibility.Visible && (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.READ_ONLY || !shiageLandaniaReadOnlyFlg);
        }
        /// <summary>
        /// 施工一覧フォームから施工内容取得コマンド実行
        /// </summary>
        /// <param name="obj">未使用</param>
        private async void KickCommandShiageListReference_Execute(object obj)
        {
            // Same async void forwarding as the master reference command, here with no argument
            // passed on.
            await KickCommandShiageListReference_ExecuteAsync(); // 非同期メソッド呼出
        }

        /// <summary>
        /// モード変更可能判定（編集画面⇔参照画面への移動可否判定）
        /// </summary>
        /// <param name="switchingType">スイッチング移行先値</param>
        /// <param name="keyList">施主向け図のキーリスト</param>
        /// <returns>モード変更可否</returns>
        internal async Task<bool> ModeChangeAdvisability(int switchingType, List<UdtBuiShiage> keyList)
        {
            // Both arguments go unchanged to DeleteAwaitLight, whose result is returned as the
            // mode-change verdict.
            return await DeleteAwaitLight(switchingType, keyList);
        }

        /// <summary>
        /// 【施主向け図】施工一覧から施工取得コマンドでの施主向け図施工情報データ抽出
        /// </summary>
        /// <param name="vmShiageListInf">選択された施工一覧</param>
        public void ShiageListRefDataExtradition(IEnumerable<VmShiageListInf> vmShiageListInf)
        {
            // 参照だったら何もしない 本来対応した挙動ではないので、念のため
            if (shiageLandaniaReadOnlyFlg)
            {
                // Returning here leaves the list, the undo buffer and isChanged untouched.
                return;
            }

            // The active record is fetched as the typed view model; its blankness and ShiageCode
            // decide below whether insertion may proceed.
            VmShiageLandaniaInf activeViewModel = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
            // CurrentRow is cast to Section to read its Index, which becomes both the insertion
            // point and the start of both undo snapshots.
            int activeRowIndex = ((Section)landaniaMeisaiData.CurrentRow).Index;
            // With no active record, or no current row (index -1), the method ends silently
            // without a message.
            if (activeViewModel == null || activeRowIndex == -1) { return; }

            // 追加対象の行が空白以外のとき施工コード入力義務エラー
            if (!ShiageLandaniaModeler.IsBlankLandaniaMergeInf(activeViewModel, false) && string.IsNullOrEmpty(activeViewModel.ShiageCode))
            {
                // A non-blank active row must carry a ShiageCode before rows are inserted at its
                // position; otherwise IG100_002 is shown and nothing changes.
                MessageBox.Show(Message.IG100_002, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 内外区分が外部の施工一覧に対して★マーク＋施工の取得がされた場合
            if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIBU && vmShiageListInf.FirstOrDefault().BuiCodeKbn != null)
            {
                // Only the first selected item's BuiCodeKbn is examined: for a GAIBU list a
                // non-null value is rejected with IG100_047.
                MessageBox.Show(Message.IG100_047, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 内外区分が内部の施工一覧に対して外部の施工の取得がされた場合
            if (vmShiageLandania.NaigaiKbnSave != G100_NAIGAI_KBN.GAIBU &&
                vmShiageListInf.FirstOrDefault().BuiCodeKbn == null)
            {
                // For any non-GAIBU list the opposite applies: a null BuiCodeKbn on the first item
                // is rejected with IG100_046.
                MessageBox.Show(Message.IG100_046, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 変更前の表示件数をセット    
            int beforecnt = ShiageLandaniaModeler.FilterAlivedLandaniaList(vmShiageLandania.LandaniaListData).Count();
            // beforecntLog counts every item in LandaniaListData, not only those
            // FilterAlivedLandaniaList keeps, and sets how many grid rows the snapshots cover:
            // with 10 items and active row 3, rows 3 through 9, seven rows.
            int beforecntLog = vmShiageLandania.LandaniaListData.Count();

            // 更新後の表示位置を確認し、Insertする対象の件数を算出する
            IEnumerable<GrapeCity.Win.MultiRow.Row> insertTargets = landaniaMeisaiData.MultiRow.Rows.Skip(activeRowIndex).Take(beforecntLog - activeRowIndex);

            // ここで現在行以降のデータを取得し保存しておく
            IList<VmShiageLandaniaInf> beforeList = new List<VmShiageLandaniaInf>();
            // Skip and Take are deferred, so enumerating insertTargets here, before the insertion,
            // is what makes beforeList hold the rows as they were.
            foreach (GrapeCity.Win.MultiRow.Row row in insertTargets)
            {
                // DataBoundItem is read with as, so a row bound to some other type adds null to
                // the snapshot.
                beforeList.Add(row.DataBoundItem as VmShiageLandaniaInf);
            }

            // The undo record keeps the pre-insert rows from activeRowIndex onward, tagged as a
            // ROW_CLEAR operation in the landania meisai pane.
            DObjShiageLandaniaRedoUndoItem undoItem = new DObjShiageLandaniaRedoUndoItem()
            {
                Provider = G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI,
                StartIndex = activeRowIndex,
                LandaniaList = CommonUtility.DeepCopy(beforeList),
                Operation = G100_OPERATION.ROW_CLEAR
            };

            // 施主向け図施工情報の取得
            IEnumerable<VmShiageLandaniaInf> heyaList = ShiageCommon.convertShiageLandaniaData(vmShiageListInf);
            // shiageKikakuNameCut edits the converted items in place and returns the same
            // sequence, so the name fields are trimmed before any item reaches the list.
            heyaList = shiageKikakuNameCut(heyaList);

            // 行挿入
            int calcStartRowIndex = activeRowIndex;
            foreach (VmShiageLandaniaInf data in heyaList)
            {
                // The post-increment keeps the selection order: with active row 3 and two items,
                // the first goes to index 3, the second to index 4, and the former row 3 moves to
                // index 5.
                vmShiageLandania.LandaniaListData.Insert(calcStartRowIndex++, data);
            }

            // ここまでの処理で影響を受ける行の情報
            List<int> changedRowIndexes = new List<int>();
            // The indexes run from activeRowIndex to activeRowIndex plus the item count minus one,
            // for example [3, 4] for two items at row 3; these are the rows highlighted at the
            // end.
            for (int i = activeRowIndex; i < activeRowIndex + System.Linq.Enumerable.Count(heyaList); i++)
            {
                changedRowIndexes.Add(i);
            }

            // 行挿入で影響を受ける行の情報を取得する
            IEnumerable<GrapeCity.Win.MultiRow.Row> redoTargets = landaniaMeisaiData.MultiRow.Rows.Skip(activeRowIndex).Take(beforecntLog - activeRowIndex);

            // ここで挿入した行以降の情報を取得し保存しておく
            IList<VmShiageLandaniaInf> afterList = new List<VmShiageLandaniaInf>();
            // redoTargets is enumerated only now, after the insertion, so afterList reflects the
            // grid as it stands then, over the same count of rows (beforecntLog - activeRowIndex)
            // as beforeList.
            foreach (GrapeCity.Win.MultiRow.Row row in redoTargets)
            {
                afterList.Add(row.DataBoundItem as VmShiageLandaniaInf);
            }
            // The redo record mirrors the undo record in pane, start index and operation, but
            // carries the post-insert rows.
            DObjShiageLandaniaRedoUndoItem redoItem = new DObjShiageLandaniaRedoUndoItem()
            {
                Provider = G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI,
                StartIndex = activeRowIndex,
                LandaniaList = CommonUtility.DeepCopy(afterList),
                Operation = G100_OPERATION.ROW_CLEAR
            };

            // The undo record goes to UndoPushReserve before its redo partner goes to
            // UndoPushCollect, each wrapped in a one-element array.
            shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { undoItem });
            shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { redoItem });

            // 変更があったのでフラグを変更
            isChanged = true;

            // 蛍光ペン設定（施主向「図施工設定情報タブ」に挿入した行を黄色に変更する
            landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS, changedRowIndexes);
        }

        /// <summary>
        /// 【施主向け図】施工一覧（施主向け図参照）画面クローズ通知
        /// </summary>
        public void ShiageListRefClosedNotification()
        {
            // The null check makes a repeated close notification harmless; Owner is cleared before
            // the reference is dropped, so the child window is detached from this one first.
            if (ShiageListRef is not null)
            {
                ShiageListRef.Owner = null;
                ShiageListRef = null;
            }
        }

        /// <summary>
        /// 【施主向け図】施工一覧フォームから施工内容ファイル（施工DB外）取得コマンド実行可能判定
        /// </summary>
        /// <param name="obj">未使用</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool KickCommandShiageListFileReference_CanExecute(object obj)
        {
            // 施主向け図参照・部屋参照状態の場合はコマンド呼出不可
            return vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI &&
                (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.READ_ONLY || !shiageLandaniaReadOnlyFlg);
        }

        /// <summary>
        /// 【施主向け図】施工一覧フォームから施工内容ファイル（施工DB外）取得コマンド実行
        /// </summary>
        /// <param name="obj">未使用</param>
        private async void KickCommandShiageListFileReference_Execute(object obj)
        {
            // Forwards to the file-reference async method without an argument; as an async void
            // handler it gives the command binding no Task to observe.
            await KickCommandShiageListFileReference_ExecuteAsync(); // 非同期メソッド呼出
        }

        /// <summary>
        /// 【施主向け図】施工一覧ファイルから施工取得コマンドでの施主向け図施工情報データ抽出
        /// </summary>
        /// <param name="vmShiageListInf">選択された施工一覧</param>
        public void ShiageListFileDataExtradition(IEnumerable<VmShiageListInf> vmShiageListInf)
        {
            // 参照だったら何もしない 本来対応した挙動ではないので、念のため
            if (shiageLandaniaReadOnlyFlg)
            {
                return;
            }

            // From here the method repeats the checks, insertion and undo recording of
            // ShiageListRefDataExtradition line for line, so a change to that sequence has to be
            // made in both.
            VmShiageLandaniaInf activeViewModel = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
            // As in the list-reference path, this row index is the insertion point and the start
            // of both snapshots.
            int activeRowIndex = ((Section)landaniaMeisaiData.CurrentRow).Index;
            if (activeViewModel == null || activeRowIndex == -1) { return; }

            // 追加対象の行が空白以外のとき施工コード入力義務エラー
            if (!ShiageLandaniaModeler.IsBlankLandaniaMergeInf(activeViewModel, false) && string.IsNullOrEmpty(activeViewModel.ShiageCode))
            {
                // The same ShiageCode rule applies: a non-blank active row without a code blocks
                // the insertion with IG100_002.
                MessageBox.Show(Message.IG100_002, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 内外区分が外部の施工一覧に対して★マーク＋施工の取得がされた場合
            if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIBU && vmShiageListInf.FirstOrDefault().BuiCodeKbn != null)
            {
                MessageBox.Show(Message.IG100_047, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 内外区分が内部の施工一覧に対して外部の施工の取得がされた場合
            if (vmShiageLandania.NaigaiKbnSave != G100_NAIGAI_KBN.GAIBU &&
                vmShiageListInf.FirstOrDefault().BuiCodeKbn == null)
            {
                MessageBox.Show(Message.IG100_046, Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 変更前の表示件数をセット    
            int beforecnt = ShiageLandaniaModeler.FilterAlivedLandaniaList(vmShiageLandania.LandaniaListData).Count();
            // The total item count fixes the snapshot span; with 5 items and active row 0, all 5
            // grid rows are captured.
            int beforecntLog = vmShiageLandania.LandaniaListData.Count();

            // 更新後の表示位置を確認し、Insertする対象の件数を算出する
            IEnumerable<GrapeCity.Win.MultiRow.Row> insertTargets = landaniaMeisaiData.MultiRow.Rows.Skip(activeRowIndex).Take(beforecntLog - activeRowIndex);

            // ここで現在行以降のデータを取得し保存しておく
            IList<VmShiageLandaniaInf> beforeList = new List<VmShiageLandaniaInf>();
            foreach (GrapeCity.Win.MultiRow.Row row in insertTargets)
            {
                beforeList.Add(row.DataBoundItem as VmShiageLandaniaInf);
            }

            DObjShiageLandaniaRedoUndoItem undoItem = new DObjShiageLandaniaRedoUndoItem()
            {
                Provider = G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI,
                StartIndex = activeRowIndex,
                LandaniaList = CommonUtility.DeepCopy(beforeList),
                Operation = G100_OPERATION.ROW_CLEAR
            };

            // 施主向け図施工情報の取得
            IEnumerable<VmShiageLandaniaInf> heyaList = ShiageCommon.convertShiageLandaniaData(vmShiageListInf);
            heyaList = shiageKikakuNameCut(heyaList);

            // 行挿入
            int calcStartRowIndex = activeRowIndex;
            foreach (VmShiageLandaniaInf data in heyaList)
            {
                // Each inserted item takes the next index, so the file rows appear as one block at
                // the active row, in the order the converted sequence yields them.
                vmShiageLandania.LandaniaListData.Insert(calcStartRowIndex++, data);
            }

            // ここまでの処理で影響を受ける行の情報
            List<int> changedRowIndexes = new List<int>();
            // heyaList is counted again through Enumerable.Count, so the highlight span equals the
            // number of inserted items.
            for (int i = activeRowIndex; i < activeRowIndex + System.Linq.Enumerable.Count(heyaList); i++)
            {
                changedRowIndexes.Add(i);
            }

            // 行挿入で影響を受ける行の情報を取得する
            IEnumerable<GrapeCity.Win.MultiRow.Row> redoTargets = landaniaMeisaiData.MultiRow.Rows.Skip(activeRowIndex).Take(beforecntLog - activeRowIndex);

            // ここで挿入した行以降の情報を取得し保存しておく
            IList<VmShiageLandaniaInf> afterList = new List<VmShiageLandaniaInf>();
            foreach (GrapeCity.Win.MultiRow.Row row in redoTargets)
            {
                afterList.Add(row.DataBoundItem as VmShiageLandaniaInf);
            }
            DObjShiageLandaniaRedoUndoItem redoItem = new DObjShiageLandaniaRedoUndoItem()
            {
                Provider = G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI,
                StartIndex = activeRowIndex,
                LandaniaList = CommonUtility.DeepCopy(afterList),
                Operation = G100_OPERATION.ROW_CLEAR
            };

            shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { undoItem });
            // Undo and redo records are pushed in the same order as in the list-reference path.
            shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { redoItem });

            // 変更があったのでフラグを変更
            isChanged = true;

            // 蛍光ペン設定（施主向「図施工設定情報タブ」に挿入した行を黄色に変更する
            landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS, changedRowIndexes);

        }

        /// <summary>
        /// 【施主向け図】施工一覧（施主向け図ファイル参照）画面クローズ通知
        /// </summary>
        public void ShiageListFileClosedNotification()
        {
            // Same detach-then-drop sequence as the list-reference close notification, guarded
            // against repeated calls.
            if (ShiageListFile is not null)
            {
                ShiageListFile.Owner = null;
                ShiageListFile = null;
            }
        }

        /// <summary>
        /// 【施主向け図】施工一覧から施工取得コマンド COMMON_CUT_自動カット 対応
        /// </summary>
        /// <param name="convData">入力データ</param>
        /// <returns>出力データ</returns>
        private IEnumerable<VmShiageLandaniaInf> shiageKikakuNameCut(IEnumerable<VmShiageLandaniaInf> convData)
        {
            // Items are changed in place, so the caller's objects carry the trimmed names and the
            // returned sequence is the input itself.
            foreach (VmShiageLandaniaInf data in convData)
            {
                // 施主向施工登録画面のコントロールの変数を代入してバイト数のカットを行う
                data.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(data.SHIAGE_NM_JODAN ?? string.Empty, vmShiageLandania.ShiageJodanLength);
                // Null fields are turned into string.Empty before CutByteStrings runs, and each of
                // the four fields uses its own byte limit from vmShiageLandania.
                data.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(data.SHIAGE_NM_GEDAN ?? string.Empty, vmShiageLandania.ShiageGedanLength);
                data.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(data.KIKAKU_NM_JODAN ?? string.Empty, vmShiageLandania.KikakuJodanLength);
                data.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(data.KIKAKU_NM_GEDAN ?? string.Empty, vmShiageLandania.KikakuGedanLength);
            }
            // Returning convData lets the caller reassign its sequence variable straight from this
            // call.
            return convData;
        }

        /// <summary>
        /// 【施主向け図】建具参照コマンド実行可能判定
        /// </summary>
        /// <param name="obj">未使用</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool KickCommandTateguReference_CanExecute(object obj)
        {
            // Only SINGLE display mode with the read-only flag clear enables the tategu reference.
            return vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE && !shiageLandaniaReadOnlyFlg;
        }

        /// <summary>
        /// 【施主向け図】建具参照コマンド実行
        /// </summary>
        /// <param name="obj">未使用</param>
        private async void KickCommandTateguReference_Execute(object obj)
        {
            // Same async void forwarding as the other reference commands, with no argument passed
            // on.
            await KickCommandTateguReference_ExecuteAsync(); // 非同期メソッド呼出
        }

        /// <summary>
        /// 【施主向け図】建具参照情報データ抽出
        /// </summary>
        /// <param name="addCalStr">入力データ</param>
        private void TateguSanshoDataExtradition(string addCalStr)
        {
            // 表示が参照の場合は処理を行わない
            if (shiageLandaniaReadOnlyFlg)
            {
                // In read-only display nothing is appended and no undo step is recorded.
                return;
            }

            // isCellEdit remembers whether an edit on the ZogenShiki cell was ended here, so edit
            // mode can be reopened at the end.
            bool isCellEdit = false;

            // 増減列が現在セルであり、入力状態かの判定
            if (this.landaniaMeisaiData.CurrentCell.Name == this.landaniaMeisaiData.template.ZogenShikiColumnName &&
                this.landaniaMeisaiData.CurrentCell.IsInEditMode)
            {
                // The open edit on the ZogenShiki cell is ended before the view model is read and
                // changed.
                landaniaMeisaiData.MultiRow.EndEdit();
                isCellEdit = true;
            }

            VmShiageLandaniaInf activeViewModel = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
            int activeRowIndex = ((Section)landaniaMeisaiData.CurrentRow).Index;
            // No active record, or a current row index of -1, ends the method here.
            if (activeViewModel == null || activeRowIndex == -1) { return; }

            // 現在行のデータを取得しておく
            Section section = landaniaMeisaiData.MultiRow.Rows[activeRowIndex];
            CellCollection cells = section.Cells;
            // Every cell value of the active row is stored in the shared meisaiEditStartValues
            // array, in cell order, and later passed with the live cells to
            // landaniaRedoUndoBufferCreate as the before-state; the array needs at least cnt
            // slots.
            int cnt = cells.Count;
            int i = 0;
            while (i < cnt)
            {
                // cells[i++] reads cell i and then advances i, so slot i always receives the value
                // of cell i.
                meisaiEditStartValues[i] = cells[i++].Value;
            }

            // 選択建具の「建具寸法」データを増減式に追加しVMにセットする
            // 増減式が未入力の場合は追加した値をそのままセットする
            if (string.IsNullOrEmpty(activeViewModel.MeisaiInfo.ZOGEN_SHIKI))
            {
                // An empty or null formula takes the fragment exactly as given.
                activeViewModel.MeisaiInfo.ZOGEN_SHIKI = addCalStr;
            }
            else
            {
                // 増減式にデータが存在する場合、追加した増減式＋追加分である増減式？を行う
                string calcStr = activeViewModel.MeisaiInfo.ZOGEN_SHIKI + addCalStr;
                // The existing formula and the fragment are joined with no separator, so "A" plus
                // "+B" gives "A+B"; when CheckStrLenB against 1024 returns anything but -1, the
                // joined string is kept whole.
                if (CommonUtility.CheckStrLenB(calcStr, 1024) != -1)
                {
                    activeViewModel.MeisaiInfo.ZOGEN_SHIKI = calcStr;
                }
                else
                {
                    // Otherwise only the first piece that SplitString yields for the 1024 limit is
                    // kept, and the rest of the joined text is dropped.
                    activeViewModel.MeisaiInfo.ZOGEN_SHIKI =
                        CommonUtility.SplitString(calcStr, 1024).FirstOrDefault();
                }
            }

            // The recalculation runs only when the menu's IsGamenHeyaKeisanAri flag is set;
            // without it the formula changes but nothing is recomputed here.
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // 部屋詳細情報を取得
                VmShiageRoomInf xamRoomInfModel = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();

                // A new, empty list is handed to CalcShiageMeisai to receive error entries.
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> calErrorKbnsIdsMap = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                // 計算図形数算
                SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(
                    xamRoomInfModel,                       // 施主向け部屋データ
                    vmShiageLandania.LandaniaListData,                 // 施主向け図明細データ
                    vmShiageLandania.MemoryKigo,              // 記号情報
                    calErrorKbnsIdsMap,                          // 図形番号エラーID配列
                    (int)vmShiageLandania.NaigaiKbnSave,            // 内外区分
                    this.buiCategoryRangeInf,                    // 分類情報
                    this.shiageListBuiCodeCondition,             // 施工一覧条件付き分類情報 
                    this.tateguFormulaSetting,                   // 建具一覧計算用式 ※OPT情報
                    this.tateguQuantitySubtractMethod,           // 建具一覧数量小数差引方法 ※OPT情報
                    this.tateguCalcKbn,                          // 建具一覧計算区分 ※OPT情報
                    this.teteguSunpoShosuKbn,                    // 建具一覧寸法小数処理区分 ※OPT情報
                    this.kobaiKeisuKetaSu,
                    vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,   // 撮影座標座標
                    vmShiageLandania.EditShiageLandaniaRoom.Figure,            // 間取図形情報
                    vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,     // 記憶式情報
                    vmShiageLandania.EditShiageLandaniaRoom.PillarShape, // 柱壁形状情報
                    this.vmShiageLandania.TateguHontaiInf,                      //建具本体情報
                    this.vmShiageLandania.AutoEnzanList,                   // 自動演算処理リスト
                    this.vmShiageLandania.MstComOptionInf                  // オプション設定
                );

                // setErrorWord sits inside the same branch, so it runs only after a recalculation.
                this.setErrorWord();
            }

            DObjShiageLandaniaRedoUndoItem undoItem;
            DObjShiageLandaniaRedoUndoItem redoItem;
            // landaniaRedoUndoBufferCreate receives the before-values and the live cells of the
            // active row and, through its return value, decides whether undo and redo items were
            // produced.
            if (landaniaRedoUndoBufferCreate(
                    G100_FOCUS_POSITION.G100_FOCUS_POSITION_LANDANIA_MEISAI,
                    G100_OPERATION.CELL_EDIT,
                    activeRowIndex,
                    meisaiEditStartValues,
                    cells,
                    out undoItem,
                    out redoItem))
            // 元に戻すバッファ・繰り返すバッファに保存
            {
                // Only a true result records the step and marks the screen as changed; otherwise
                // the buffers and isChanged stay as they were.
                setRedoUndoBuffer(landaniaMeisaiData.CurrentRow, undoItem, redoItem);
                isChanged = true;
            }

            if (isCellEdit)
            {
                // Edit mode is reopened only if an edit was ended at the start of the method.
                landaniaMeisaiData.MultiRow.BeginEdit(false);
            }

            // Refresh and the ALL_CALC highlight run whether or not an undo step was recorded;
            // ALL_CALC takes no index list, hence null.
            landaniaMeisaiData.Refresh();
            landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
        }

        /// <summary>
        /// 【施主向け図】建具参照画面クローズ通知
        /// </summary>
        private void TateguSanshoColsedNotification()
        {
            // Same detach-then-drop sequence as the other close notifications, guarded against
            // repeated calls.
            if (tateguSansho is not null)
            {
                tateguSansho.Owner = null;
                tateguSansho = null;
            }
        }

        /// <summary>
        /// 【施主向け図】建具持出参照コマンド実行可能判定
        /// </summary>
        /// <param name="obj">未使用</param>
        /// <returns>全ての条件を満たすなら可能であることを表すtrue、そうではないならfalse</returns>
        private bool KickCommandTateguKaikoReference_CanExecute(object obj)
        {
            // Same gate as the tategu reference command: SINGLE display mode and the read-only
            // flag clear.
            return vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE && !shiageLandaniaReadOnlyFlg;
        }

        /// <summary>
        /// 【施主向け図】建具持出参照コマンド実行
        /// </summary>
        /// <param name="obj">未使用</param>
        private async void KickCommandTateguKaikoReference_Execute(object obj)
        {
            // Forwards to the tategu kaiko async method without an argument, as the other async
            // void handlers do.
            await KickCommandTateguKaikoReference_ExecuteAsync(); // 非同期メソッド呼出
        }
    }
}
