/*
 * Closes the finish-quantity list window and runs the ribbon commands, each through a
 * CanExecute/Execute pair. On close it saves column widths and filter display, closes any modeless
 * child windows, releases the project-info panel and then notifies whichever window opened it.
 * When a process menu is set, it also drops the view model's data and command references and
 * clears the undo buffer. Most CanExecute handlers combine the call kind (paramCallKbn), the
 * edit/refer mode toggles, the display mode and isKickableCoProcess. Execute handlers hand the
 * work to helper methods.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Windows;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using GALBELOR.Constant;
using GALBELOR.DataObject;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System.Drawing;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 出来形一覧画面
    /// </summary>
    /// <remarks>Class Identifier:E010_001_ShiageList</remarks>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region イベント

        /// <summary>
        /// Window Closedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            //セルの列幅と、フィルター表示の設定をRegistryに保存。
            synchronizedToColumnConfig(displayModeSetting);
            // The column configuration has already been synchronised for the current display mode
            // just above. That order means the ALL save writes the current widths and filter
            // display, not values from before the sync.
            saveConfig(SAVE_CONFIG_TYPE.ALL);

            //検索画面が表示されていれば、
            if (winSearchReplace != null)
            {
                // Each modeless child window is tracked in a field and is closed here explicitly,
                // as part of closing this window.
                winSearchReplace.Close();
            }

            //modalless表示されている場合
            if (winShiageListFile != null)
            {
                // The list-file window opened through KickCommandShiageListFile is closed along
                // with this one.
                winShiageListFile.Close();
            }

            //modalless表示されている場合(他物件参照)
            if (winShiageListOtherBuken != null)
            {
                // The other-project reference window, tracked in its own field, is closed the same
                // way.
                winShiageListOtherBuken.Close();
            }

            //物件情報を解放
            if (bukenInfArea != null && bukenInfArea.Content != null)
            {
                // Only a D010_003_BukenInfo panel gets ReleaseVm. Content of any other type is
                // just detached by the assignment below.
                if (bukenInfArea.Content is D010_003_BukenInfo)
                {
                    D010_003_BukenInfo bukeninfuserControl = bukenInfArea.Content as D010_003_BukenInfo;
                    bukeninfuserControl.ReleaseVm();
                }

                // Detaching the content happens for every content type, so the panel holds no
                // control once the window has closed.
                bukenInfArea.Content = null;
            }

            //呼出し元に応じて処理を切分け
            if (paramParent is B010_001_BukenMenu)
            {
                // When the project menu opened this window, that menu is only notified. The
                // view-model release, timer stop and process-menu notification below belong to the
                // other branch, so they do not run on this path.
                B010_001_BukenMenu buken = paramParent as B010_001_BukenMenu;
                buken.ClosedNotification(msgTitle, this);
            }
            else if (paramProcessMenu != null)
            {
                // When another list window is the parent, the parent's own call kind is checked,
                // not this window's. The parent is made visible again only when it was itself
                // opened as SHIAGE_REF.
                if (paramParent is E010_001_ShiageList)
                {
                    E010_001_ShiageList shiage = paramParent as E010_001_ShiageList;
                    if (shiage.paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_REF)
                    {
                        shiage.Visibility = Visibility.Visible;
                    }
                }
                else if (paramParent is G100_001_ShiageLandania)
                {
                    // A takeoff-window parent is re-enabled if it was disabled. It is then
                    // notified according to this window's call kind: SHIAGE_REF and SHIAGE_FILE
                    // each get their own notification, and any other call kind gets none.
                    G100_001_ShiageLandania kanfu = paramParent as G100_001_ShiageLandania;
                    if (!kanfu.IsEnabled)
                    {
                        kanfu.IsEnabled = true;
                    }

                    if (paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_REF)
                    {
                        kanfu.ShiageListRefClosedNotification();
                    }
                    else if (paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_FILE)
                    {
                        kanfu.ShiageListFileClosedNotification();
                    }
                }

                // Every collection and command on the view model is set to null, and then the view
                // model itself. From that point vmShiageList is null, so no code later in this
                // handler may use it.
                if (paramProcessMenu != null)
                {
                    #region メモリ解放
                    vmShiageList.ShiageListInf = null;
                    vmShiageList.ShiageListKikakuInf = null;
                    vmShiageList.SaimokuInf = null;
                    vmShiageList.ShiageListBuiRet = null;
                    vmShiageList.ShiageListGridInf = null;
                    vmShiageList.BuiNmInf = null;
                    vmShiageList.BashoNmInf = null;
                    vmShiageList.ShiageNameList = null;
                    vmShiageList.KikakuNameList = null;
                    vmShiageList.TaniList = null;
                    vmShiageList.ShiageKbnSeteiInf = null;
                    vmShiageList.ShiageKbnNmInf = null;
                    vmShiageList.ShiageKbnNmComboInf = null;
                    vmShiageList.GakushuInf = null;
                    vmShiageList.SaimokuNaigaiKbn = null;
                    vmShiageList.CBKbnCdList = null;
                    vmShiageList.CBTaniList = null;

                    vmShiageList.EditCommandCut = null;
                    vmShiageList.EditCommandCopy = null;
                    vmShiageList.EditCommandPaste = null;
                    vmShiageList.EditCommandInsertBlankRow = null;
                    vmShiageList.EditCommandInsertCopiedRows = null;
                    vmShiageList.EditCommandClear = null;
                    vmShiageList.EditCommandDeleteRows = null;
                    vmShiageList.EditCommandAppendRows = null;
                    vmShiageList.EditCommandUndo = null;
                    vmShiageList.EditCommandRedo = null;
                    vmShiageList.FilterCommand = null;
                    vmShiageList.SearchCommand = null;
                    vmShiageList.ReplaceCommand = null;
                    vmShiageList.KickCommandMasterReference = null;
                    vmShiageList.KickCommandShiageListFile = null;
                    vmShiageList.KickCommandOtherBukenSanshou = null;

                    vmShiageList.AppendBuiCommand = null;
                    vmShiageList.ShiageTransferCommand = null;
                    vmShiageList.KetsugoSetCommand = null;
                    vmShiageList.LandaniaUnusedListSearchCommand = null;
                    vmShiageList.ShiageListInfUpdateCommand = null;

                    vmShiageList.AttachTagCommand = null;
                    vmShiageList.DetachTagCommand = null;
                    vmShiageList.SaimokuCopyCommand = null;
                    vmShiageList.SaimokuClearCommand = null;

                    vmShiageList.SwitchDisplayModeCommand = null;
                    vmShiageList.SwitchDisplayModeSaimokuCommand = null;
                    vmShiageList.KickCommandGridFieldSetting = null;
                    vmShiageList.ResetGridFieldWidthCommand = null;
                    vmShiageList.KoSaimokuDispCommand = null;

                    vmShiageList.KickCommandMeishoMasterReference = null;
                    vmShiageList.KickCommandAppendMeishoReference = null;
                    vmShiageList.KickCommandTaniMaster = null;
                    vmShiageList.ReloadMasterDataCommand = null;

                    vmShiageList.LandaniaCommandGaiyo = null;
                    vmShiageList.LandaniaCommandTateguLandania = null;
                    vmShiageList.LandaniaCommandShiageList = null;
                    vmShiageList.LandaniaCommandShiageLandania = null;
                    vmShiageList.LandaniaCommandMokuzaiLandania = null;
                    vmShiageList.LandaniaCommandAppendMeisho = null;
                    vmShiageList.LandaniaCommandShiageHyo = null;
                    vmShiageList.LandaniaCommandError = null;

                    vmShiageList.KickCommandPrint = null;

                    vmShiageList.SwitchLandaniaModeCommand = null;
                    vmShiageList.WindowToCloseCommand = null;

                    vmShiageList.MasterOutputCommand = null;

                    // After this assignment any CanExecute handler that reads vmShiageList would
                    // throw. This release therefore belongs only at the end of the window's life.
                    vmShiageList = null;
                    // The undo/redo history is discarded together with the view model whose rows
                    // it refers to.
                    resetRedoUndoBuffer();
                    #endregion
                }

                // The timer is stopped before the field is cleared, because clearing the reference
                // alone does not stop a running timer.
                if (timer != null)
                {
                    timer.Stop();
                    timer = null;
                }
                // The process menu is told of the close last, after the view model, buffer and
                // timer have been released.
                paramProcessMenu.ClosedNotification(msgTitle, this);
            }

            //■速報対応 2014/06/14 障害No.QP00383 表示途中で画面を閉じるとフォーカスが残って再表示できない不具合対応 追加
            GC.Collect();
            //■速報対応 2014/06/14 障害No.QP00383 表示途中で画面を閉じるとフォーカスが残って再表示できない不具合対応 追加
        }

        #endregion

        #region コマンド

        #region 編集コマンド

        #region Cut(拡張付き)

        /// <summary>
        /// 切取(拡張付き)コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正

            if (vmShiageList.DisplayMode == E010_DISPLAY_MODE.SAIMOKU && vmShiageList.SaimokuAllowEdit)
            {
                // In SAIMOKU display mode with SaimokuAllowEdit set, cut is enabled without the
                // child-process check. In every other case isKickableCoProcess alone decides. Copy
                // and clear use the same rule.
                return true;
            }

            // Reached when not in editable SAIMOKU mode, for example in the normal list mode. Here
            // the child-process control check is the only condition.
            return isKickableCoProcess();

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正
        }

        /// <summary>
        /// 切取(拡張付き)コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandCut_Execute(object parameter)
        {
            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正

            editCommandCut(null);

            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正
        }

        #endregion

        #region Copy(拡張付き)

        /// <summary>
        /// コピー(拡張付き)コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正

            if (vmShiageList.DisplayMode == E010_DISPLAY_MODE.SAIMOKU && vmShiageList.SaimokuAllowEdit)
            {
                // Same bypass as cut: editable SAIMOKU mode enables copy even when the
                // child-process check would refuse it.
                return true;
            }

            // Outside editable SAIMOKU mode, copy follows the child-process control check.
            return isKickableCoProcess();

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正
        }

        /// <summary>
        /// コピー(拡張付き)コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandCopy_Execute(object parameter)
        {
            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正

            editCommandCopy(null);

            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正
        }

        #endregion

        #region Paste(拡張付き)

        /// <summary>
        /// 貼付コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            //貼り付け可能な条件を満たしていれば使用可能とする
            return isPastable();
        }

        /// <summary>
        /// 貼付コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandPaste_Execute(object parameter)
        {
            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正

            editCommandPaste(null);

            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正
        }

        #endregion

        #region InsertBlankRow(下方へ挿入)
        /// <summary>
        /// 下方へ挿入（空行挿入）：CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            // Blank-row insertion and row deletion share the same isRowEditable rule, called
            // without an argument.
            return isRowEditable();
        }

        /// <summary>
        /// 下方へ挿入（空行挿入）：Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandInsertBlankRow_Execute(object parameter)
        {
            // The inserted rows are blank; the copied-row variant below inserts copies instead.
            insertShiageListBlankRows();
        }
        #endregion

        #region InsertCopiedRow(下方へ挿入)
        /// <summary>
        /// 下方へ挿入（コピー行挿入）：CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            // Passes true, unlike blank-row insertion and deletion, so copied-row insertion is
            // judged by the flagged variant of isRowEditable.
            return isRowEditable(true);
        }

        /// <summary>
        /// 下方へ挿入（コピー行挿入）：Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            // Inserts rows built from copied data, as opposed to the blank rows of the command
            // above.
            insertShiageListCopiedRows();
        }
        #endregion

        #region Clear(クリア)
        /// <summary>
        /// クリアコマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandClear_CanExecute(object parameter)
        {
            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正

            if (vmShiageList.DisplayMode == E010_DISPLAY_MODE.SAIMOKU && vmShiageList.SaimokuAllowEdit)
            {
                // Clear follows the same rule as cut and copy: editable SAIMOKU mode enables it
                // outright.
                return true;
            }

            // Otherwise clear is enabled only when the child-process control check passes.
            return isKickableCoProcess();

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正
        }

        /// <summary>
        /// クリアコマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandClear_Execute(object parameter)
        {
            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正

            editCommandClear(null);

            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正
        }
        #endregion

        #region DeleteRows(行削除)
        /// <summary>
        /// 行削除コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandDeleteRows_CanExecute(object parameter)
        {
            // Uses the same isRowEditable rule as blank-row insertion, so deletion and insertion
            // are always enabled together.
            return isRowEditable();
        }

        /// <summary>
        /// 行削除コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandDeleteRows_Execute(object parameter)
        {
            // Deletion asks for confirmation first, using the shared message resource and this
            // window's title.
            MessageBoxResult result = MessageBox.Show(K_FN_CLIENT.Resource.Message.QE010_033, msgTitle, MessageBoxButton.YesNo, MessageBoxImage.Question);
            // With YesNo buttons the result is either Yes or No, so every answer other than No
            // goes on to delete.
            if (result == MessageBoxResult.No)
            {
                return;
            }
            // Only reached after the user confirms the deletion.
            deleteRecord();
        }
        #endregion

        #region 空行を追加
        /// <summary>
        /// 空行を追加コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandAppendRows_CanExecute(object parameter)
        {
            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正

            return isKickableCoProcess();

            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正
        }

        /// <summary>
        /// 空行を追加コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandAppendRows_Execute(object parameter)
        {
            //行を末尾に100行追加
            for (int i = 0; i < 100; i++)
            {
                // addBlankline is called once for each of the 100 passes, and each result is
                // appended to the end of ShiageListGridInf. The current selection or position
                // plays no part in where the rows go.
                vmShiageList.ShiageListGridInf.Add(addBlankline());
            }
        }
        #endregion

        #region Undo(取消し)

        /// <summary>
        /// 取消しコマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandUndo_CanExecute(object parameter)
        {
            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正

            if (isKickableCoProcess() ||
                vmShiageList.SaimokuAllowEdit)
            {
                // Unlike cut, this condition accepts SaimokuAllowEdit in any display mode. The
                // buffered history is checked first.
                if (redoUndoBuffer.CanUndoPop())
                {
                    return true;
                }

                // When the buffer has nothing to undo, the active cell editor is asked. The false
                // argument selects the undo direction, and the redo handler passes true.
                if (canRedoUndoToActiveCellEditor(shiageListGrid, false))
                {
                    return true;
                }
            }

            // Reached when neither the buffer nor the cell editor can undo, or when neither the
            // child-process check nor SaimokuAllowEdit allows editing.
            return false;

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正
        }

        /// <summary>
        /// 取消しコマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandUndo_Execute(object parameter)
        {
            // Called without the second argument, this runs an undo. The redo handler passes true
            // for the other direction.
            editCommandRedoUndo(shiageListGrid);
        }

        #endregion

        #region Redo(再実行)

        /// <summary>
        /// 再実行コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandRedo_CanExecute(object parameter)
        {
            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正

            if (isKickableCoProcess() ||
                vmShiageList.SaimokuAllowEdit)
            {
                // Mirrors undo: redo is enabled when the buffer has an entry to redo.
                if (redoUndoBuffer.CanRedoPop())
                {
                    return true;
                }

                // When the buffer has nothing to redo, the active cell editor is checked, with
                // true selecting the redo direction.
                if (canRedoUndoToActiveCellEditor(shiageListGrid, true))
                {
                    return true;
                }
            }

            // Redo is disabled when neither source can redo or editing is not allowed.
            return false;

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正
        }

        /// <summary>
        /// 再実行コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandRedo_Execute(object parameter)
        {
            // Passing true makes the shared redo/undo routine perform a redo.
            editCommandRedoUndo(shiageListGrid, true);
        }

        #endregion

        #endregion

        #region フィルタリング
        /// <summary>
        /// フィルタリングコマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool FilterCommand_CanExecute(object parameter)
        {
            // Filtering is available only in a reference window that has refer mode checked, or in
            // a SUMMARY call. For example, a MENU call always returns false here.
            if ((paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_REF && (bool)referMode.IsChecked)
                || paramCallKbn == FnCommonConstant.CALL_KBN.SUMMARY)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// フィルタリングコマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void FilterCommand_Execute(object parameter)
        {
            //ディープコピー
            vmShiageList.FilterShiageListGridInf = ZENRARIA.Utility.CommonUtility.DeepCopy<ObservableCollection<VmShiageListInf>>(vmShiageList.ShiageListGridInf);
            // Filtering works on a deep copy, so the grid's own rows are never changed by
            // grouping. If grouping fails, the handler returns before the filter panel is shown or
            // FilterModeFlg is set.
            if (!setGroupShiageCode(vmShiageList.FilterShiageListGridInf))
            {
                return;
            }

            //選択邸当初値の自動選択
            vmShiageList.filterBSK = E010_BSK_FILTER.SENTAKUTEI;

            // The filter group is shown only after grouping has succeeded.
            bashoZairyoKikakuFilterGroup.Visibility = Visibility.Visible;
            // FilterModeFlg is set together with showing the filter group, after the grouping
            // step.
            vmShiageList.FilterModeFlg = true;
            // The header row is set to 85 at the same time as the filter group is shown.
            headerHeight.Height = new System.Windows.GridLength(85);
        }
        #endregion

        /// <summary>
        /// フィルタ用に各行の所属する仕上コードを設定する（仕上コードのない継続行は直前の仕上コード）
        /// </summary>
        /// <param name="list">仕上リスト</param>
        /// <returns>true:設定済</returns>
        private bool setGroupShiageCode(IEnumerable<VmShiageListInf> list)
        {
            if (list == null)
            {
                return false;
            }

            string groupCode = null;
            foreach (VmShiageListInf inf in list)
            {
                if (!string.IsNullOrWhiteSpace(inf.ShiageCode))
                {
                    groupCode = inf.ShiageCode;
                }
                inf.FilterShiageCode = groupCode;
            }
            return true;
        }

        #region 検索置換
        /// <summary>
        /// 検索（検索のみ）コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SearchCommand_CanExecute(object parameter)
        {
            //検索ウィンドウ表示中
            if (winSearchReplace != null) { return false; }

            // Search requires that no search/replace window is already open. The call kind must be
            // MENU or SHIAGE_REF with edit mode checked, and the child-process check must pass.
            // For example, a SUMMARY call falls into the default branch and returns false.
            switch (paramCallKbn)
            {
                case FnCommonConstant.CALL_KBN.MENU:
                case FnCommonConstant.CALL_KBN.SHIAGE_REF:
                    if ((bool)editMode.IsChecked)
                    {
                        break;
                    }

                    return false;

                default:
                    return false;
            }

            if (!isKickableCoProcess()) { return false; }

            return true;
        }

        /// <summary>
        /// 検索（検索のみ）コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void SearchCommand_Execute(object parameter)
        {
            // Opens the shared search/replace window in search-only mode, and its field blocks a
            // second one while it is open.
            dispSearchReplace(FnCommonConstant.SEARCH_REPLACE_FLAG.SEARCH_ONLY);
        }

        /// <summary>
        /// 置換コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool ReplaceCommand_CanExecute(object parameter)
        {
            //検索ウィンドウ表示中
            if (winSearchReplace != null) { return false; }

            // Replace is gated exactly like search, so the two commands are always enabled
            // together.
            switch (paramCallKbn)
            {
                case FnCommonConstant.CALL_KBN.MENU:
                case FnCommonConstant.CALL_KBN.SHIAGE_REF:
                    if ((bool)editMode.IsChecked)
                    {
                        break;
                    }

                    return false;

                default:
                    return false;
            }

            if (!isKickableCoProcess()) { return false; }

            return true;
        }

        /// <summary>
        /// 置換コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void ReplaceCommand_Execute(object parameter)
        {
            // Opens the same window as search, but in find-and-replace mode.
            dispSearchReplace(FnCommonConstant.SEARCH_REPLACE_FLAG.REPLACE);
        }

        /// <summary>
        /// 検索置換画面を表示する（結果はSearchReplaceReceivedで受け取る）
        /// </summary>
        /// <param name="flag">検索置換制御フラグ</param>
        private void dispSearchReplace(FnCommonConstant.SEARCH_REPLACE_FLAG flag)
        {
            this.winSearchReplace = Z650_001_SearchReplace.Execute(
                FnCommonConstant.SEARCH_REPLACE_TYPE.KBH,
                flag,
                FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.SHIAGE_MESHO_NM,
                new Action<SOLREMEX.DataObject.DObject.DObjSearchReplaceInfo>(this.SearchReplaceReceived));
        }
        #endregion

        #region 明細書参照
        /// <summary>
        /// 明細書参照コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandMasterReference_CanExecute(object parameter)
        {
            // A null result from referenceMasterType means there is nothing to reference, so the
            // command is disabled before the child-process check runs.
            if (referenceMasterType() == null)
            {
                return false;
            }

            //子プロセス実行制御チェック
            if (!isKickableCoProcess()) { return false; }

            return true;
        }

        /// <summary>
        /// 明細書参照コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>参照モードを呼び出し</remarks>
        private async void KickCommandMasterReference_Execute(object parameter)
        {
            // 参照は画面のマスタ参照ボタンと同じ処理で行う
            this.MasterReference_Click(null, null);
            await System.Threading.Tasks.Task.CompletedTask;
        }
        #endregion

        #region 出来形一覧ファイル呼出し
        /// <summary>
        /// 出来形一覧ファイル呼出しコマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandShiageListFile_CanExecute(object parameter)
        {
            //自分の親画面が編集モード又は、
            switch (paramCallKbn)
            {
                // MENU and SHIAGE_REF calls need edit mode checked. The two CLOSED call kinds pass
                // without a mode check, and every other call kind is disabled.
                case FnCommonConstant.CALL_KBN.MENU:
                case FnCommonConstant.CALL_KBN.SHIAGE_REF:
                    if ((bool)editMode.IsChecked)
                    {
                        break;
                    }

                    return false;

                // Windows opened as a closed reference or a closed file skip the edit-mode
                // requirement.
                case FnCommonConstant.CALL_KBN.SHIAGE_REF_CLOSED:
                case FnCommonConstant.CALL_KBN.SHIAGE_FILE_CLOSED:
                    break;

                default:
                    return false;
            }

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正

            if (vmShiageList.DisplayMode == E010_DISPLAY_MODE.SAIMOKU && vmShiageList.SaimokuAllowEdit)
            {
                // Editable SAIMOKU mode enables the command even when the child-process check
                // would refuse it.
                return true;
            }

            // Otherwise the child-process control check decides.
            return isKickableCoProcess();

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正
        }

        /// <summary>
        /// 出来形一覧ファイル呼出しコマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>他物件出来形一覧ファイルを呼出し</remarks>
        private async void KickCommandShiageListFile_Execute(object parameter)
        {
            // 仕上リストファイルは画面の仕上リストファイルボタンと同じ処理で開く
            this.ShiageListFile_Click(null, null);
            await System.Threading.Tasks.Task.CompletedTask;
        }
        #endregion

        #region 出来形一覧参照(他物件参照)
        /// <summary>
        /// 出来形一覧（他物件参照）呼出しコマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandOtherBukenSanshou_CanExecute(object parameter)
        {
            // A MENU call always passes this switch, and SHIAGE_REF passes only in refer mode. The
            // CLOSED kinds pass too; any other call kind disables the command.
            switch (paramCallKbn)
            {
                case FnCommonConstant.CALL_KBN.MENU:
                    break;

                case FnCommonConstant.CALL_KBN.SHIAGE_REF:
                    if ((bool)referMode.IsChecked)
                    {
                        break;
                    }

                    return false;

                case FnCommonConstant.CALL_KBN.SHIAGE_REF_CLOSED:
                case FnCommonConstant.CALL_KBN.SHIAGE_FILE_CLOSED:
                    break;

                default:
                    return false;
            }

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正

            if (vmShiageList.DisplayMode == E010_DISPLAY_MODE.SAIMOKU && vmShiageList.SaimokuAllowEdit)
            {
                return true;
            }

            // A reference window in refer mode is enabled here without the child-process check,
            // which all remaining cases still require.
            if (paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_REF &&
                (bool)referMode.IsChecked)
            {
                return true;
            }

            // Reached by MENU, by the CLOSED kinds outside editable SAIMOKU mode, and by any case
            // the earlier checks did not settle.
            return isKickableCoProcess();

            //■速報対応 2014/06/30 障害No.QP00432 小計行以外の項目が編集不可(2) 修正
        }

        /// <summary>
        /// 出来形一覧（他物件参照）呼出しコマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>他物件出来形一覧ファイルを呼出し</remarks>
        private async void KickCommandOtherBukenSanshou_Execute(object parameter)
        {
            // 他物件参照は画面の他物件参照ボタンと同じ処理で行う
            this.OtherBukenReference_Click(null, null);
            await System.Threading.Tasks.Task.CompletedTask;
            return;
        }
        #endregion

        #region ショートカットキー編集
        /// <summary>
        /// ショートカットキー編集コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandEditShortCutKey_CanExecute
            (object parameter)
        {
            // Always enabled. A second editor cannot open because Execute first checks whether the
            // editShortCutKey field is null.
            return true;
        }

        /// <summary>
        /// ショートカットキー編集コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>ショートカットキー編集画面を呼出し</remarks>
        private void KickCommandEditShortCutKey_Execute
            (object parameter)
        {
            //ショートカットキー編集画面が呼び出されていない場合のみ処理実施。
            if (editShortCutKey == null)
            {
                //ショートカットキー編集画面呼出し
                editShortCutKey = Z680_001_EditShortCutKey.Execute(this, vmEditShortCutKeyList,
                                                                 onEditShortCutKeySavingEventReceived, onEditShortCutKeyClosingEventReceived,
                                                                 FnCommonConstant.CALLER_EDIT_SHORT_CUT.SHIAGE_LIST);
            }
        }

        /// <summary>
        /// ショートカットキー編集子画面の保存イベントハンドラー
        /// </summary>
        private void onEditShortCutKeySavingEventReceived(List<VmEditShortCutKeyInf> saveList)
        {
            //保存なのでアプリ保存まで行う
            //一覧の中身が無ければ終了
            if (saveList.Count() == 0)
            {
                // An empty list returns before anything is saved, so both the stored setting and
                // the registered keys stay as they were.
                return;
            }

            //一覧の中身があれば保存
            //HISがいつ保存しているのか分からないので現在
            //の情報でなくアプリ再起動時に読出し。
            Properties.Settings.Default.SHIAGE_LIST_SHORT_CUT_KEY_LIST =
                PRINELIX.Utility.XmlSerializerUtility.InstanceToString(saveList);

            // The list is serialised to XML and persisted. It is then read back from the setting,
            // so the in-memory list matches what was stored.
            Properties.Settings.Default.Save();

            //一度文字列に戻し、エラー時は処理飛ばし。
            //2019/02/01【K-PJT】【上期対応】ショートカットキーチェック
            string readShortCutKeyList = Properties.Settings.Default.SHIAGE_LIST_SHORT_CUT_KEY_LIST;
            // Re-reading the stored string before using it means a blank or unreadable value does
            // not replace the current list.
            if (!string.IsNullOrWhiteSpace(readShortCutKeyList) == true)
            {
                // If deserialisation throws, vmEditShortCutKeyList keeps its previous contents.
                // Keys are still registered from that list.
                try
                {
                    // On success, the list used for key registration becomes exactly what was
                    // stored in the settings.
                    vmEditShortCutKeyList =
                        PRINELIX.Utility.XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(readShortCutKeyList);
                }
                catch
                {
                    //エラー無し。処理を飛ばす。
                }
            }

            //ショートカットキーアサイン処理を呼出し。
            registShortCutKey();
        }

        /// <summary>
        /// ショートカットキー編集子画面の終了イベントハンドラー
        /// </summary>
        private void onEditShortCutKeyClosingEventReceived()
        {
            // Clearing the field lets the editor be opened again by the next Execute.
            editShortCutKey = null;
        }

        #endregion

        #region 編集モード　下方向移動制御コマンド
        /// <summary>
        /// 編集モード　下方向移動制御コマンド：CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SwitchMoveCommandEditRightUnderAllow_CanExecute
            (object parameter)
        {
            // Always enabled; invalid parameters are filtered out in Execute instead.
            return true;
        }

        /// <summary>
        /// 編集モード　右移動制御コマンド：Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void SwitcMoveCommandEditRightUnderAllow_Execute
            (object parameter)
        {
            // Only an E010_SWITCH_MOVE_ENTER_MODE value has any effect. Any other parameter,
            // including null, is ignored.
            if (parameter is E010_SWITCH_MOVE_ENTER_MODE)
            {
                E010_SWITCH_MOVE_ENTER_MODE mode = (E010_SWITCH_MOVE_ENTER_MODE)parameter;
                // The mode is assigned only when it differs from the current mode.
                if (vmShiageList.EnterMoveMode != mode)
                {
                    vmShiageList.EnterMoveMode = mode;
                }
            }
        }
        #endregion

        #region 出来形一覧部位追加コマンド
        /// <summary>
        /// 出来形一覧部位追加コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool AppendBuiCommand_CanExecute(object parameter)
        {
            //部位が選択されていなければ使用不可とする
            if (vmShiageList.intBuiCdKbn == -1)
            {
                // A value of -1 means no part is selected, so appending a part is disabled.
                return false;
            }

            //子プロセス実行制御チェック
            if (!isKickableCoProcess()) { return false; }

            return true;
        }

        /// <summary>
        /// 出来形一覧部位追加コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>出来形一覧部位追加</remarks>
        private async void AppendBuiCommand_Execute(object parameter)
        {
            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正

            this.AppendBui_Click(null, null);
            await System.Threading.Tasks.Task.CompletedTask;

            //■速報対応 2014/06/10 障害No.QP00377 Excel取込みバッチ運用対応(Impexp.exe) 修正
        }
        #endregion

        #region 出来形一覧転記ツールコマンド
        /// <summary>
        /// 出来形一覧転記ツールコマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool ShiageTransferCommand_CanExecute(object parameter)
        {
            //部位が選択されていなければ使用不可とする
            if (vmShiageList.intBuiCdKbn == -1)
            {
                // Transfer needs a selected part, just like appending a part.
                return false;
            }

            //読込専用の出来形一覧ファイルであれば、使用不可とする
            if (paramCallKbn == FnCommonConstant.CALL_KBN.SHIAGE_REF &&
                (bool)referMode.IsChecked)
            {
                // A reference window in refer mode is read-only, so transfer is disabled even when
                // the child-process check would pass.
                return false;
            }

            //子プロセス実行制御チェック
            if (!isKickableCoProcess()) { return false; }

            return true;
        }

        /// <summary>
        /// 出来形一覧転記ツールコマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>出来形一覧転記ツール起動</remarks>
        private async void ShiageTransferCommand_Execute(object parameter)
        {
            // Opens the transfer tool for the current list.
            this.FurikaeMode_Click(this, new RoutedEventArgs());
        }
        #endregion

        #region 決定図からの出来形集計寸法/形状反映
        /// <summary>
        /// 決定図からの出来形集計寸法/形状反映コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KetsugoSetCommand_CanExecute(object parameter)
        {
            //子プロセス実行制御チェック
            return (paramCallKbn == FnCommonConstant.CALL_KBN.MENU && isKickableCoProcess());
        }

        /// <summary>
        /// 決定図からの出来形集計寸法/形状反映コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void KetsugoSetCommand_Execute(object parameter)
        {
            // Only available to MENU calls. Every grid row is visited, including rows not shown by
            // a filter.
            foreach (VmShiageListInf inf in vmShiageList.ShiageListGridInf)
            {
                //確定フラグ
                if (inf.ShiageInf.GOSEI_FLG == true)
                {
                    // The flag is only ever copied when GOSEI_FLG is true. A row with GOSEI_FLG
                    // false or null keeps its existing KETSUGO_FLG, so this command never clears
                    // that flag.
                    inf.ShiageInf.KETSUGO_FLG = inf.ShiageInf.GOSEI_FLG;
                }
            }
        }
        #endregion

        #region 検査データ一括転記コマンド
        /// <summary>
        /// 検査データ一括転記コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool LandaniaUnusedListSearchCommand_CanExecute(object parameter)
        {
            // Uses the same call-kind and edit-mode rule as search, but without the open-window
            // check.
            switch (paramCallKbn)
            {
                case FnCommonConstant.CALL_KBN.MENU:
                case FnCommonConstant.CALL_KBN.SHIAGE_REF:
                    if ((bool)editMode.IsChecked)
                    {
                        break;
                    }

                    // MENU or SHIAGE_REF without edit mode disables the command.
                    return false;
                default:
                    return false;
            }

            //子プロセス実行制御チェック
            return isKickableCoProcess();
        }

        /// <summary>
        /// 検査データ一括転記コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>拾い未使用リスト検索</remarks>
        private async void LandaniaUnusedListSearchCommand_Execute(object parameter)
        {
            // 拾い未使用の仕上コードを検索して一覧で選択する
            await displayAllInspectionData();
        }

        /// <summary>
        /// 拾い未使用リスト検索：現在の部位で拾いに使われていない仕上コードの行を選択する
        /// </summary>
        private async System.Threading.Tasks.Task displayAllInspectionData()
        {
            var response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync(
                K_FN_CLIENT.Utility.WebServiceCallUtility.GetBaseURL(this.QueryBukenBase.DBConnection.InstanceName, null),
                PRINELIX.Constant.ServiceConstant.E010_SHIAGE_LIST_GET_SHIAGE_LANDANIA_NOT_DATA, this.QueryBukenBase);
            if (!response.IsSuccessStatusCode)
            {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var mishiyoList = BRATEFEN.Utility.ServiceUtility.GetResponseObject<List<UdtShiageListLandaniaMishiyoRet>>(response)
                .Where(this.IsTargetBuiCdKbnMishiyo).ToList();

            this.shiageListGrid.SelectedItems.Records.Clear();
            foreach (var record in this.shiageListGrid.Records.OfType<Infragistics.Windows.DataPresenter.DataRecord>())
            {
                var item = record.DataItem as VmShiageListInf;
                if (item != null && mishiyoList.Any(x => x.BUI_CD_KBN == item.BuiCodeKbn && this.compShiageCd(SelectMishiyoShiageCd(x), item.ShiageCode)))
                {
                    this.shiageListGrid.SelectedItems.Records.Add(record);
                }
            }
        }
        #endregion

        #region 出来形一覧情報の更新コマンド
        /// <summary>
        /// 出来形一覧情報の更新コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool ShiageListInfUpdateCommand_CanExecute(object parameter)
        {
            // Always enabled. When there is no process menu, Execute does nothing.
            return true;
        }

        /// <summary>
        /// 出来形一覧情報の更新コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>出来形一覧値更新</remarks>
        public async void ShiageListInfUpdateCommand_Execute(object parameter)
        {
            //出来形一覧値を更新
            if (paramProcessMenu != null)
            {
                // The update is handed to the process menu that opened this window.
                await paramProcessMenu.ShiageListValueUpdate();
            }
        }
        #endregion

        #region 出来形一覧タグ付けコマンド
        /// <summary>
        /// 出来形一覧タグ付けコマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool AttachTagCommand_CanExecute(object parameter)
        {
            // Tagging and untagging follow the child-process control check only.
            return isKickableCoProcess();
        }

        /// <summary>
        /// 出来形一覧タグ付けコマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        /// <remarks>タグ付けボタンクリック時アクションイベント</remarks>
        private void AttachTagCommand_Execute(object parameter)
        {
            // A parameter that is not a Color gives null. The call below then clears the tag, just
            // as detach does.
            System.Nullable<System.Windows.Media.Color> tagColor = parameter as System.Nullable<System.Windows.Media.Color>;

            // The colour is converted to a 24-bit integer for the tag. A null colour passes null
            // instead.
            onTagColorChanged(tagColor == null ? null : (int?)K_FN_CLIENT.Utility.ColorUtility.ColorToInt24((System.Windows.Media.Color)tagColor));

            //State保存処理
            if (tagColor != null)
            {
                // Only a real colour is remembered as the colour picker default and stored on the
                // view model. Clearing a tag leaves both unchanged.
                Properties.Settings.Default.COLORPICKER_DEFAULT_COLOR = (System.Windows.Media.Color)parameter;
                Properties.Settings.Default.Save();
                // The view model's TagColor is set to the same colour that was saved as the picker
                // default.
                vmShiageList.TagColor = (System.Windows.Media.Color)parameter;
            }
        }
        #endregion

        #region 出来形一覧タグ解除コマンド
        /// <summary>
        /// 出来形一覧タグ解除コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool DetachTagCommand_CanExecute(object parameter)
        {
            return isKickableCoProcess();
        }

        /// <summary>
        /// 出来形一覧タグ解除コマンド:Execute
        /// </summary>
        /// <param name="parameter"></param>
        private void DetachTagCommand_Execute(object parameter)
        {
            // Detach is the same as attaching with a null colour, but it leaves the saved default
            // colour alone.
            onTagColorChanged(null);
        }
        #endregion

        #region 面積集計補助コマンド
        /// <summary>
        /// 面積集計補助コマンド:CanExecute
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SaimokuCopyCommand_CanExecute(object parameter)
        {
            // This reads the displayModeSetting field rather than vmShiageList.DisplayMode.
            // SAIMOKU mode enables the command even when the child-process check fails.
            if (isKickableCoProcess() ||
                displayModeSetting == E010_DISPLAY_MODE.SAIMOKU)
            {
                return true;
            }

            // Disabled only when the child-process check fails and the display mode setting is not
            // SAIMOKU.
            return false;
        }

        #endregion

        #endregion

    }
}
