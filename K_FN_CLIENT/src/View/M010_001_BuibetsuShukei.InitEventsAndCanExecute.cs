/*
 * Assigns the vmBuibetsuShukei view model's commands, each to a CanExecute/Execute handler pair,
 * and seeds the grid column widths. It then handles the window's load, resize, state change,
 * activation and close. Editing commands route by vmBuibetsuShukei.LogicalFocus: the finish list,
 * a MultiRow grid hosted in winFormsHostShiageList, uses its cell editor helper or MultiRow
 * editing actions, while the room list DataGrid builds tab-separated clipboard text itself. Many
 * CanExecute handlers share the same gates: showingFlg set, paramCallKbn not KAMOKU, and
 * shiageListIkatsuHenkoFlg not set. Closing releases the info area's view model, notifies
 * paramProcessMenu, records the Enter move mode in settings and disposes the forms host.
 */
using K_FN_CLIENT.Command;
using GALBELOR.Constant;
using K_FN_CLIENT;
using K_FN_CLIENT.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using Infragistics.Windows.Helpers;
using GrapeCity.Win.MultiRow;
using System.Reflection;
using System.Windows.Resources;
using System.Windows.Markup;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Interop;
using K_FN_CLIENT.WindowsForm;
using SOLRADOR;
using System.Text;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.IO.Compression;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_001_BuibetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_001_BuibetsuShukei
    {
        /// <summary>
        /// コントロールのデータコンテキストを初期化する
        /// </summary>
        private void initializeDataContext()
        {
            // ウィンドウを閉じる
            vmBuibetsuShukei.WindowToCloseCommand = new RelayCommand
            {
                CanExecuteHandler = WindowToCloseCommand_CanExecute,
                ExecuteHandler = WindowToCloseCommand_Execute
            };

            // 切取り
            vmBuibetsuShukei.EditCommandCut = new RelayCommand
            {
                CanExecuteHandler = EditCommandCut_CanExecute,
                ExecuteHandler = EditCommandCut_Execute
            };

            // コピー
            vmBuibetsuShukei.EditCommandCopy = new RelayCommand
            {
                CanExecuteHandler = EditCommandCopy_CanExecute,
                ExecuteHandler = EditCommandCopy_Execute
            };

            // 貼付け
            vmBuibetsuShukei.EditCommandPaste = new RelayCommand
            {
                CanExecuteHandler = EditCommandPaste_CanExecute,
                ExecuteHandler = EditCommandPaste_Execute
            };

            // クリア
            vmBuibetsuShukei.EditCommandClear = new RelayCommand
            {
                CanExecuteHandler = EditCommandClear_CanExecute,
                ExecuteHandler = EditCommandClear_Execute
            };

            // 呼び出し
            vmBuibetsuShukei.KickCommandMasterReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandMasterReference_CanExecute,
                ExecuteHandler = KickCommandMasterReference_Execute
            };

            // 挿入モードを右下から下下に変更
            vmBuibetsuShukei.SwitchMoveCommandEditRightUnderAllow = new RelayCommand
            {
                CanExecuteHandler = SwitchMoveCommandEditRightUnderAllow_CanExecute,
                ExecuteHandler = SwitcMoveCommandEditRightUnderAllow_Execute
            };

            // 仕上表示
            vmBuibetsuShukei.DispShiageListCommand = new RelayCommand
            {
                CanExecuteHandler = DispShiageListCommand_CanExecute,
                ExecuteHandler = DispShiageListCommand_Execute
            };

            // 数量なしの行削除
            vmBuibetsuShukei.DeleteSuryoNotInputCommand = new RelayCommand
            {
                CanExecuteHandler = DeleteSuryoNotInputCommand_CanExecute,
                ExecuteHandler = DeleteSuryoNotInputCommand_Execute
            };

            // 仕上部屋選択
            vmBuibetsuShukei.EditShiageRoomCommand = new RelayCommand
            {
                CanExecuteHandler = EditShiageRoomCommand_CanExecute,
                ExecuteHandler = EditShiageRoomCommand_Execute
            };

            // 仕上編集
            vmBuibetsuShukei.EditShiageListCommand = new RelayCommand
            {
                CanExecuteHandler = EditShiageListCommand_CanExecute,
                ExecuteHandler = EditShiageListCommand_Execute
            };

            // 仕上削除
            vmBuibetsuShukei.DeleteShiageListCommand = new RelayCommand
            {
                CanExecuteHandler = DeleteShiageListCommand_CanExecute,
                ExecuteHandler = DeleteShiageListCommand_Execute
            };

            // 仕上選択
            vmBuibetsuShukei.SelectShiageListCommand = new RelayCommand
            {
                CanExecuteHandler = SelectShiageListCommand_CanExecute,
                ExecuteHandler = SelectShiageListCommand_Execute
            };

            // 仕上解除
            vmBuibetsuShukei.DeSelectShiageListCommand = new RelayCommand
            {
                CanExecuteHandler = DeSelectShiageListCommand_CanExecute,
                ExecuteHandler = DeSelectShiageListCommand_Execute
            };

            // 仕上集計
            vmBuibetsuShukei.TotalShiageListCommand = new RelayCommand
            {
                CanExecuteHandler = TotalShiageListCommand_CanExecute,
                ExecuteHandler = TotalShiageListCommand_Execute
            };

            // 数量編集
            vmBuibetsuShukei.EditSuryoCommand = new RelayCommand
            {
                CanExecuteHandler = EditSuryoCommand_CanExecute,
                ExecuteHandler = EditSuryoCommand_Execute
            };

            // 数量選択
            vmBuibetsuShukei.SelectSuryoCommand = new RelayCommand
            {
                CanExecuteHandler = SelectSuryoCommand_CanExecute,
                ExecuteHandler = SelectSuryoCommand_Execute
            };

            // 数量解除
            vmBuibetsuShukei.DeSelectSuryoCommand = new RelayCommand
            {
                CanExecuteHandler = DeSelectSuryoCommand_CanExecute,
                ExecuteHandler = DeSelectSuryoCommand_Execute
            };

            // 数量移動
            vmBuibetsuShukei.MoveSuryoCommand = new RelayCommand
            {
                CanExecuteHandler = MoveSuryoCommand_CanExecute,
                ExecuteHandler = MoveSuryoCommand_Execute
            };

            // 仕上新規追加
            vmBuibetsuShukei.InsertShiageListCommand = new RelayCommand
            {
                CanExecuteHandler = InsertShiageListCommand_CanExecute,
                ExecuteHandler = InsertShiageListCommand_Execute
            };

            // 名称マスタ参照呼出
            vmBuibetsuShukei.KickCommandMeishoMasterReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandMeishoMasterReference_CanExecute,
                ExecuteHandler = KickCommandMeishoMasterReference_Execute
            };

            // 追加名称マスタ参照呼出
            vmBuibetsuShukei.KickCommandAppendMeishoReference = new RelayCommand
            {
                CanExecuteHandler = KickCommandAppendMeishoReference_CanExecute,
                ExecuteHandler = KickCommandAppendMeishoReference_Execute
            };

            // 工事情報反映
            vmBuibetsuShukei.ReloadMasterDataCommand = new RelayCommand
            {
                CanExecuteHandler = ReloadMasterDataCommand_CanExecute,
                ExecuteHandler = ReloadMasterDataCommand_Execute
            };

            // 拾いモードの切り替え
            vmBuibetsuShukei.SwitchLandaniaModeCommand = new RelayCommand
            {
                CanExecuteHandler = SwitchLandaniaModeCommand_CanExecute,
                ExecuteHandler = SwitchLandaniaModeCommand_Execute
            };

            // ヘッダーボタン

            // 送る
            vmBuibetsuShukei.ForwardCommand = new RelayCommand
            {
                CanExecuteHandler = ForwardCommand_CanExecute,
                ExecuteHandler = ForwardCommand_Execute
            };

            // 戻る
            vmBuibetsuShukei.BackwardCommand = new RelayCommand
            {
                CanExecuteHandler = BackwardCommand_CanExecute,
                ExecuteHandler = BackwardCommand_Execute
            };

            // 仕上一括変更
            vmBuibetsuShukei.BatchChangeCommand = new RelayCommand
            {
                CanExecuteHandler = BatchChangeCommand_CanExecute,
                ExecuteHandler = BatchChangeCommand_Execute
            };

            // 仕上コードを検索
            vmBuibetsuShukei.BuiShiageCodeCommand = new RelayCommand
            {
                CanExecuteHandler = BuiShiageCodeCommand_CanExecute,
                ExecuteHandler = BuiShiageCodeCommand_Execute
            };

            // Starting column width given to the view model; none of the widths set below is
            // derived from it.
            vmBuibetsuShukei.ColumnWidth = 140;  // カラム幅の初期値は140

            // This fixed header width is also used two steps below to compute the margin of the
            // right-hand finish table.
            vmBuibetsuShukei.ShiageListGridHeaderWidth = 118;  // 右の仕上げ表のヘッダーの列幅を固定化する(スクロールさせないため)

            // These four fixed-column widths of the left room list are summed into
            // HeyaListGridFixedColumnsWidth, so changing any of them also changes that total and
            // the right table's margin.
            vmBuibetsuShukei.HeyaListGridColumnWidth_BrimenixCode = 30;      // 左の部別明細表の開のカラム幅初期値は30 
            vmBuibetsuShukei.HeyaListGridColumnWidth_HeyaNo = 40;       // 左の部別明細表の開の部屋Noの幅初期値は40 
            vmBuibetsuShukei.HeyaListGridColumnWidth_HeyaMeisho = 180;  // 左の部別明細表の開の部屋名称の幅初期値は180 
            vmBuibetsuShukei.HeyaListGridColumnWidth_Kasho = 35;        // 左の部別明細表の開の加勢の幅初期値は35
            // With the initial values the total is 30 + 40 + 180 + 35 = 285; the sum is taken once
            // at this point from the four properties just assigned.
            vmBuibetsuShukei.HeyaListGridFixedColumnsWidth =
                vmBuibetsuShukei.HeyaListGridColumnWidth_BrimenixCode
              + vmBuibetsuShukei.HeyaListGridColumnWidth_HeyaNo
              + vmBuibetsuShukei.HeyaListGridColumnWidth_HeyaMeisho
              + vmBuibetsuShukei.HeyaListGridColumnWidth_Kasho;     // 左の部別明細表の固定列の合計幅を保持

            // With the initial values this margin is 285 - 118 = 167; it would turn negative if
            // the header width were made larger than the fixed-column total.
            vmBuibetsuShukei.ShiageListGridMarginWidth = vmBuibetsuShukei.HeyaListGridFixedColumnsWidth - vmBuibetsuShukei.ShiageListGridHeaderWidth; //  右の仕上げ表の右よせ表示の余白

            // Starting at zero, the grid position adjustment area takes no horizontal space until
            // it is set elsewhere.
            vmBuibetsuShukei.GridAdjusterAreaWidth = 0;  // グリッド位置調整エリアの横幅

        }

        /// <summary>
        /// ウィンドウ読み込み時の処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント発生時の状態を含むイベント データ</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 部別明細表の区分切り替えコンボボックスは「部屋+品名」で固定
            cbHeaderDisplayType.SelectedIndex = 3;

            // 画面下の仕上げ表DataGridの行番号の列をスクロール同期
            synchronizeScrollView();

            // ウィンドウサイズ変更・状態変更時の処理
            onWindowSizeOrStateChanged();

            // ヘッダーボタン制御
            headerButtonIsEnabled(false);

        }

        /// <summary>
        /// ウィンドウのサイズ変更時の処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント発生時の状態を含むイベント データ</param>
        private void KXamRibbonWindow_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A size change runs the layout update at once, whereas a state change such as
            // maximize or restore queues the same update at SystemIdle priority so that it runs
            // after the new size has settled.
            onWindowSizeOrStateChanged();
        }

        /// <summary>
        /// ウィンドウの状態変更時の処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント発生時の状態を含むイベント データ</param>
        private void KXamRibbonWindow_StateChanged(object sender, EventArgs e)
        {
            // 最終的なタイミングでウィンドウサイズ変更時の処理を実行するため行わせる
            this.Dispatcher.BeginInvoke(new Action(onWindowSizeOrStateChanged), System.Windows.Threading.DispatcherPriority.SystemIdle);
        }

        /// <summary>
        /// ウィンドウがアクティブになった時の処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント発生時の状態を含むイベント データ</param>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // Functionsｸﾗｽへｱｸﾃｨﾌﾞなったﾌｫｰﾑ名を通知(ｱｸﾃｨﾌﾞ画面の判定に使用する為)
            this.paramProcessMenu.ActivateNotification(this.Title, this);

        }

        /// <summary>
        /// ウィンドウを閉じた時の処理
        /// </summary>
        /// <param name="sender">イベントのソース</param>
        /// <param name="e">イベント発生時の状態を含むイベント データ</param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
            // Both checks guard the cleanup. When the area or its content is absent, releasing and
            // detaching are skipped, and closing continues with the notification below.
            if ((bukenInfArea != null) && (bukenInfArea.Content != null))
            {
                // Only content of type D010_003_BukenInfo has its view model released; any other
                // content is just detached on the next step.
                if (bukenInfArea.Content is D010_003_BukenInfo)
                {
                    (bukenInfArea.Content as D010_003_BukenInfo).ReleaseVm();
                }
                bukenInfArea.Content = null;    // 空にしておくとuserControl_Unloaded発火しないので本画面で明示的に制御しておく
            }

            // Functionsｸﾗｽ側へ画面を閉じたことを通知(ｱｸﾃｨﾌﾞ画面の判定に使用する為)
            this.paramProcessMenu.ClosedNotification(this.Title, this);

            // 左の明細表の挿入モード取得
            if (vmBuibetsuShukei.EnterMoveMode == M010_SWITCH_MOVE_ENTER_MODE.BILATERAL)
            {
                // 左右貫通なら保存する
                Properties.Settings.Default.M010_BUIBETSU_SHUKEI_SWITCH_ENTER_MODE = true;
            }
            else
            {
                // 下下降下なら保存する
                Properties.Settings.Default.M010_BUIBETSU_SHUKEI_SWITCH_ENTER_MODE = false;
            }

            // https://stackoverflow.com/questions/1114086/wpf-and-windowsformshost-memory-leak
            object child = typeof(WindowsFormsHost).GetProperty("HostContainerInternal", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetProperty)
                                                   .GetValue(winFormsHostShiageList, null);
            // The object read by reflection from the host's non-public HostContainerInternal
            // property is disposed only when it implements IDisposable, and this happens before
            // winFormsHostShiageList itself is disposed.
            if (child is IDisposable)
            {
                ((IDisposable)child).Dispose();
            }

            // マネージリソースを破棄
            winFormsHostShiageList.Dispose();


        }

        /// <summary>
        /// 集計処理
        /// </summary>
        private async Task<bool?> shukeiShori()
        {
            // 部位別集計（計算チェック画面を部位別集計の呼出区分で呼び出す）
            return await L010_010_CheckCalculation.Execute(this.paramProcessMenu, L010_YOBIDASI_KBN.BUIBETSU_SHUKEI, false);
        }

        /// <summary>
        /// ウィンドウを閉じるコマンドの可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>コマンドが実行できるかどうか</returns>
        private bool WindowToCloseCommand_CanExecute(object parameter)
        {
            // 常にtrueを返す
            return true;
        }

        /// <summary>
        /// ウィンドウを閉じるコマンドの処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private void WindowToCloseCommand_Execute(object parameter)
        {
            // Closing raises the window's Closed event unless closing is cancelled, so the cleanup
            // and the settings update in KXamRibbonWindow_Closed run as part of this command.
            this.Close();
        }

        /// <summary>
        /// 切取りコマンドの可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>コマンドが実行できるかどうか</returns>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            // 表示中かつ科目別集計呼び出しじゃない場合は実行可能
            if (showingFlg && paramCallKbn != CALL_KBN.KAMOKU && !shiageListIkatsuHenkoFlg)
            {
                // Picks the editor helper of the grid with logical focus: the finish list when
                // LogicalFocus is SHIAGE_LIST, otherwise the room list. The Execute handlers make
                // the same choice, so the check and the action target the same grid.
                CellValueEditorUtility editHelper = vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST ? shiageListGridCellValueEditorHelper : heyaListGridCellValueEditorHelper;
                // Outside cell editing, cut is allowed; while a cell is being edited, the result
                // depends on whether that editor reports it can cut or copy.
                return !editHelper.InEditing() || editHelper.CanCutOrCopy();
            }

            // Reached when data is not shown, the call mode is KAMOKU, or a batch change of the
            // finish list is in progress.
            return false;
        }

        /// <summary>
        /// 切取りコマンドの処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private async void EditCommandCut_Execute(object parameter)
        {
            // Same focus-based choice of helper as in EditCommandCut_CanExecute.
            CellValueEditorUtility editHelper = vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST ? shiageListGridCellValueEditorHelper : heyaListGridCellValueEditorHelper;
            // An in-progress cell edit takes priority: the cut acts on the editor, and neither
            // grid-level path below runs.
            if (editHelper.InEditing())
            {
                // 切り取り で クリア(削除キー押下)処理
                editHelper.Cut();
                return;
            }

            // Outside editing, the finish list uses the MultiRow built-in Cut action on the hosted
            // grid, which removes the cell values.
            if (vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST)
            {
                // 切り取り で クリア(削除キー押下)処理
                // 切取りの場合はセルの値を消去します
                GrapeCity.Win.MultiRow.EditingActions.Cut.Execute(shiageListGrid.MultiRow);
                return;
            }

            // 部別明細表：コピーしてからクリアする
            EditCommandCopy_Execute(parameter);
            // The room list has no built-in cut, so cut is built as copy followed by clear on the
            // same selection. Copy runs first so that the clipboard holds the values before clear
            // runs. Both handlers read LogicalFocus again, and since it is not SHIAGE_LIST here,
            // both act on the room list.
            EditCommandClear_Execute(parameter);
        }

        /// <summary>
        /// コピーコマンドの可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>コマンドが実行できるかどうか</returns>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            // 表示中なら実行可能
            if (showingFlg)
            {
                // 編集中ならセルに実行可能か、編集中でないなら実行可能
                CellValueEditorUtility editHelper = vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST ? shiageListGridCellValueEditorHelper : heyaListGridCellValueEditorHelper;
                // In this branch showingFlg is already true, so outside editing copy is enabled.
                // Unlike cut, copy is not blocked by the KAMOKU call mode or by a batch change.
                return editHelper.InEditing() ? editHelper.CanCutOrCopy() : showingFlg;
            }
            // Copy is disabled while data is not shown.
            return false;
        }

        /// <summary>
        /// コピーコマンドの処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private void EditCommandCopy_Execute(object parameter)
        {
            // Same focus-based choice of helper as in the CanExecute handlers.
            CellValueEditorUtility editHelper = vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST ? shiageListGridCellValueEditorHelper : heyaListGridCellValueEditorHelper;
            if (editHelper.InEditing())
            {
                // Copies from the active cell editor only; the grid-level copy paths below are not
                // used while editing.
                editHelper.Copy();
            }
            else if (vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST)
            {
                // コピー
                GrapeCity.Win.MultiRow.EditingActions.Copy.Execute(shiageListGrid.MultiRow);
            }
            else        // heyaList
            {
                // The selected room-list cells come with row and column indexes. A line break is
                // written each time a cell's row index differs from the previous cell's, so cells
                // of one row stay on one line only if they arrive next to each other.
                List<GridCellInfo> indexedCells = heyaListDataGrid.GetIndexedCells(null);
                // With no selection, whether null or empty, the method returns and the clipboard
                // is left unchanged.
                if (indexedCells == null || indexedCells.Count() == 0)
                    return;

                // Collects the selection as tab-separated fields with CRLF between rows.
                StringBuilder sb = new StringBuilder();

                // -1 marks that nothing has been written yet, so no separator comes before the
                // first value.
                int rowIdx = -1;
                foreach (GridCellInfo cell in indexedCells)
                {
                    // When the row item is not a VmBuibetsuHeyaList, value is null; that cell
                    // still gets its separator but adds an empty field.
                    VmBuibetsuHeyaList value = heyaListDataGrid.Items[cell.RowIndex] as VmBuibetsuHeyaList;

                    // 整形
                    if (rowIdx != -1)
                    {
                        // Example: selecting cells in rows 0, 0 and 1 with values A, B and C
                        // yields "A\tB\r\nC", with a tab between cells of the same row and CRLF
                        // where the row changes.
                        if (rowIdx != cell.RowIndex)
                        {
                            sb.Append("\r\n");
                        }
                        else
                        {
                            sb.Append("\t");
                        }
                    }
                    // Updated after the separator is written, so the next cell is compared with
                    // this cell's row.
                    rowIdx = cell.RowIndex;

                    if (value != null)
                    {
                        // setValueToString supplies the text for the cell's column, or an empty
                        // string if no column matches.
                        sb.Append(setValueToString(cell, value));
                    }
                }

                // クリップボードに保存
                CopyAndPasteUtility.SaveClipboard(sb.ToString());
            }
        }

        /// <summary>
        /// Maps one selected room-list cell to text. The four fixed columns brimenixMeisai,
        /// heyaNoMeisai, heyaNmMeisai and kashoMeisai are matched either by the cell's DataGridCell
        /// column or, when there is no DataGridCell, by comparing ColumnIndex with that column's
        /// index in heyaListDataGrid. Any other column is read as a quantity column counted from
        /// firstDynamicColIndex.
        /// </summary>
        private string setValueToString(GridCellInfo cell, VmBuibetsuHeyaList value)
        {
            // Returned unchanged when the cell matches no fixed column and its quantity offset
            // falls outside SuInf.
            string result = string.Empty;
            // Set inside the last condition to the cell's offset among the quantity columns.
            int colIdxBuf;
            // Because && binds tighter than ||, each test reads as "has a DataGridCell whose
            // column matches" or "has no DataGridCell and its index matches".
            if (cell.DataGridCell != null && cell.DataGridCell.Column == brimenixMeisai
                || cell.DataGridCell == null && cell.ColumnIndex == heyaListDataGrid.Columns.IndexOf(brimenixMeisai))
            {
                // The fixed columns are tested in order, and the first match decides the text.
                result = value.BRIMENIX_CD.ToString();
            }
            else if (cell.DataGridCell != null && cell.DataGridCell.Column == heyaNoMeisai
                   || cell.DataGridCell == null && cell.ColumnIndex == heyaListDataGrid.Columns.IndexOf(heyaNoMeisai))
            {
                result = value.HEYA_NO.ToString();
            }
            else if (cell.DataGridCell != null && cell.DataGridCell.Column == heyaNmMeisai
                   || cell.DataGridCell == null && cell.ColumnIndex == heyaListDataGrid.Columns.IndexOf(heyaNmMeisai))
            {
                result = value.HEYA_NM.ToString();
            }
            else if (cell.DataGridCell != null && cell.DataGridCell.Column == kashoMeisai
                   || cell.DataGridCell == null && cell.ColumnIndex == heyaListDataGrid.Columns.IndexOf(kashoMeisai))
            {
                result = value.KASHO.ToString();
            }
            else if (0 <= (colIdxBuf = cell.ColumnIndex - firstDynamicColIndex) && colIdxBuf < value.SuInf.Count)
            {
                // Example: with firstDynamicColIndex 4 and ColumnIndex 6, colIdxBuf is 2 and the
                // SU of SuInf[2] is copied. ColumnIndex 3 gives -1, and an offset at or beyond
                // SuInf.Count gives an empty field.
                result = value.SuInf[colIdxBuf].SuRec.SU.ToString();
            }
            return result;
        }

        /// <summary>
        /// 貼付けコマンドの可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>コマンドが実行できるかどうか</returns>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            // 表示中かつ科目別集計呼び出しじゃない場合は実行可能
            if (!showingFlg || paramCallKbn == CALL_KBN.KAMOKU || !CopyAndPasteUtility.HasClipboardTextData())
            {
                // Paste requires shown data, a call mode other than KAMOKU, and text on the
                // clipboard. Unlike cut and clear, a batch change of the finish list is not
                // checked here.
                return false;
            }

            return true;
        }

        /// <summary>
        /// クリアコマンドの可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>コマンドが実行できるかどうか</returns>
        private bool EditCommandClear_CanExecute(object parameter)
        {
            // 表示中かつ科目別集計呼び出しじゃない場合は実行可能
            if (showingFlg && paramCallKbn != CALL_KBN.KAMOKU && !shiageListIkatsuHenkoFlg)
            {
                // Clear uses the same gate as cut but does not consult the cell editor state.
                return true;
            }

            // Reached when data is not shown, the call mode is KAMOKU, or a batch change is in
            // progress.
            return false;
        }

        /// <summary>
        /// マスタ参照呼出の可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>マスタ参照呼出コマンドが実行できるかどうか</returns>
        private bool KickCommandMasterReference_CanExecute(object parameter)
        {
            // When the finish list has no Template, the checks are skipped and the command reports
            // executable. referenceMasterType reads the template's named cells, so it is called
            // only once a template exists.
            if (shiageListGrid.Template != null)
            {
                // 一括変更中かどうか
                if (shiageListIkatsuHenkoFlg)
                {
                    // A batch change of the finish list blocks master reference before the master
                    // type is even looked up.
                    return false;
                }

                // A null master type means the focused cell has no master to reference.
                if (referenceMasterType() == null || paramCallKbn == CALL_KBN.KAMOKU)
                {
                    return false;
                }
            }

            // Reached when there is no template or when every check above passed.
            return true;
        }

        /// <summary>
        /// 選択中のセルから参照するマスタの種別を取得する
        /// </summary>
        /// <returns>参照するマスタの種別(参照できない場合はnull)</returns>
        private M010_MASTER_SHUBETSU? referenceMasterType()
        {
            // --- 仕上げ表 ---
            if (vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST && shiageListGrid.CurrentCell != null)
            {
                // Cells are matched by Name against the template's named cells, in this order:
                // place, finish name (upper and lower), spec name (upper and lower), then
                // base-material fields.
                Cell currentCell = shiageListGrid.CurrentCell;

                // 場所
                if (currentCell.Name == shiageListGrid.Template.BashoCell.Name)
                {
                    return M010_MASTER_SHUBETSU.BASHO;
                }

                // 仕上名称(上段・下段)
                if (currentCell.Name == shiageListGrid.Template.ShiageNmJodanCell.Name || currentCell.Name == shiageListGrid.Template.ShiageNmGedanCell.Name)
                {
                    return M010_MASTER_SHUBETSU.SHIAGE;
                }

                // 規格名称(上段・下段)
                if (currentCell.Name == shiageListGrid.Template.KikakuNmJodanCell.Name || currentCell.Name == shiageListGrid.Template.KikakuNmGedanCell.Name)
                {
                    return M010_MASTER_SHUBETSU.KIKAKU;
                }

                // 下地材
                int shitajizaiIdx = -1;
                // judgeShitajizaiField receives shitajizaiIdx and kikakuFlg by reference; -1 and
                // false are their starting values before the call.
                bool kikakuFlg = false;
                if (judgeShitajizaiField(currentCell, ref shitajizaiIdx, ref kikakuFlg))
                {
                    // A base-material cell flagged through kikakuFlg refers to the KIKAKU master;
                    // any other base-material cell refers to SHIAGE.
                    return kikakuFlg ? M010_MASTER_SHUBETSU.KIKAKU : M010_MASTER_SHUBETSU.SHIAGE;
                }
            }

            // --- 部別明細表 ---
            GridCellInfo heyaCell = heyaListDataGrid.GetIndexedCells(null).FirstOrDefault();
            // Also reached when the finish list has focus but its current cell matched nothing;
            // LogicalFocus is then not HEYA_LIST, and null is returned below.
            if (vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.HEYA_LIST && heyaCell != null)
            {
                // Only the first selected room-list cell is considered.
                VmBuibetsuHeyaList heyaRow = heyaListDataGrid.Items[heyaCell.RowIndex] as VmBuibetsuHeyaList;

                // 部屋名称
                if (heyaRow.HeyaInf.SHIAGE_MEISAI_NO >= 0 && heyaCell.DataGridCell.Column == heyaNmMeisai)
                {
                    // The room-name column yields HEYA only when the row's SHIAGE_MEISAI_NO is
                    // zero or more.
                    return M010_MASTER_SHUBETSU.HEYA;
                }
            }

            // No focused cell maps to a master, so master reference is disabled.
            return null;
        }

        /// <summary>
        /// 参照するマスタの種別を名称マスタの種別に変換する
        /// </summary>
        /// <param name="value">参照するマスタの種別</param>
        /// <returns>名称マスタの種別(該当しない場合はnull)</returns>
        private FnCommonConstant.MASTER_SHUBETSU? convertToMeishoMasterShubetsu(M010_MASTER_SHUBETSU value)
        {
            // Spec names (KIKAKU) map to the same SHIAGE name-master category as finish names; any
            // value not listed gives null.
            switch (value)
            {
                case M010_MASTER_SHUBETSU.BASHO:
                    return FnCommonConstant.MASTER_SHUBETSU.BASHO;
                case M010_MASTER_SHUBETSU.SHIAGE:
                    return FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                case M010_MASTER_SHUBETSU.KIKAKU:
                    return FnCommonConstant.MASTER_SHUBETSU.SHIAGE;
                case M010_MASTER_SHUBETSU.HEYA:
                    return FnCommonConstant.MASTER_SHUBETSU.HEYA;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 挿入モードを右下から下下に変更の可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>挿入モードを右下から下下に変更の可否判定処理を実行できるかどうか</returns>
        private bool SwitchMoveCommandEditRightUnderAllow_CanExecute(object parameter)
        {
            // 常にtrueを返す
            return true;
        }

        /// <summary>
        /// 挿入モードを右下から下下に変更の処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        private void SwitcMoveCommandEditRightUnderAllow_Execute(object parameter)
        {
            // A parameter that is not an M010_SWITCH_MOVE_ENTER_MODE is ignored and leaves the
            // mode unchanged.
            if (parameter is M010_SWITCH_MOVE_ENTER_MODE)
            {
                M010_SWITCH_MOVE_ENTER_MODE target = (M010_SWITCH_MOVE_ENTER_MODE)parameter;

                // The property is written only when the mode actually changes.
                if (vmBuibetsuShukei.EnterMoveMode != target)
                {
                    // The mode set here is written to the M010_BUIBETSU_SHUKEI_SWITCH_ENTER_MODE
                    // setting when the window closes: true for BILATERAL, false otherwise.
                    vmBuibetsuShukei.EnterMoveMode = target;
                }
            }
        }

        /// <summary>
        /// 仕上表示コマンドの可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>仕上表示コマンドが実行できるかどうか</returns>
        private bool DispShiageListCommand_CanExecute(object parameter)
        {
            // Enabled only with a current finish-list row, a call mode other than KAMOKU, shown
            // data, and no detail window already open. buibetsuShiageList is non-null while that
            // window is open.
            if (shiageListGrid.CurrentRow == null || paramCallKbn == CALL_KBN.KAMOKU || !showingFlg
                || this.buibetsuShiageList != null)     // 開いてたら禁止
            {
                return false;
            }

            // All conditions passed, so the detail list may be opened.
            return true;
        }

        /// <summary>
        /// 詳細画面が閉じた時の処理
        /// </summary>
        private void onCloseBuibetsuShiageList()
        {
            // Clearing the reference lets DispShiageListCommand_CanExecute return true again, so
            // the detail window can be reopened.
            this.buibetsuShiageList = null;
        }

        /// <summary>
        /// 数量なしの行削除の可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>数量なしの行削除コマンドが実行できるかどうか</returns>
        private bool DeleteSuryoNotInputCommand_CanExecute(object parameter)
        {
            // 科目呼出か、表示中でないか、複数行選択中は機能を制御
            if (paramCallKbn == CALL_KBN.KAMOKU || !showingFlg || shiageListSelYokoNo.HasValue || shukeiSuSelInf != null
                || shiageListIkatsuHenkoFlg)
            {
                // Besides the usual gates, the command is disabled when shiageListSelYokoNo has a
                // value or shukeiSuSelInf is set.
                return false;
            }

            // No selection is active and editing is allowed, so rows without a quantity may be
            // deleted.
            return true;
        }

        /// <summary>
        /// 仕上部屋選択の可否判定処理
        /// </summary>
        /// <param name="parameter">コマンドのパラメータ</param>
        /// <returns>仕上部屋選択コマンドが実行できるかどうか</returns>
        private bool EditShiageRoomCommand_CanExecute(object parameter)
        {
            // 科目呼出か、表示中でないか、複数行選択中もしくは数量選択中は機能を制御
            if (paramCallKbn == CALL_KBN.KAMOKU || !showingFlg || shiageListSelYokoNo.HasValue || shukeiSuSelInf != null
                || shiageListIkatsuHenkoFlg)
            {
                // Uses the same condition as DeleteSuryoNotInputCommand_CanExecute, so both
                // commands are enabled and disabled together.
                return false;
            }

            // Reached when none of the blocking conditions applies.
            return true;
        }

    }

}
