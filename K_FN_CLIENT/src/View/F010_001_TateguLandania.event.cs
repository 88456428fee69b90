/*
 * Gathers the helpers of a WPF window built around two GrapeCity MultiRow grids, tateguHontaiGrid
 * and tateguMawariGrid, and several docked Infragistics panes. Row helpers turn grid rows into
 * dictionaries of bound objects keyed by row index. Undo/redo checks, enable switches and focus
 * logic pick a grid from vmTateguLandania.LogicalFocus. The active-row-change check runs the
 * hontai validation before the mawari validation and stops at the first error. Shape-category
 * changes, the upper spec name and W/H substitution in mawari formulas write straight into the
 * bound view-model objects, and the save, delete, insert, copy, clear and colour actions await
 * other methods of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// ウィンドウ
    /// </summary>
    public partial class F010_001_TateguLandania
    {
        #region 内部メソッド

        /// <summary>
        /// 与えられた行オブジェクトをキーに対応する例外処理済みの複数行の全てのセルを返却する
        /// </summary>
        /// <param name="dataRecord">データ行</param>
        /// <param name="exceptFieldNames">例外処理を行う全てのセル</param>
        /// <returns>指定された行の全てのセル</returns>
        private IEnumerable<Cell> queryAlivedCells(Row dataRecord, IEnumerable<Cell> exceptFieldNames)
        {
            // 例外処理用セル情報がある場合
            if (exceptFieldNames != null)
            {
                // 指定された行の全てのセル
                var cells = ((Section)dataRecord).Cells.Cast<Cell>();
                // 指定された行のセルのうち、折りたたまれておらず例外処理用セルに名前が含まれるセルを返却する
                return cells.Where(c => (!c.IsCollapsed && exceptFieldNames.Where(x => x.Name == c.Name).Any())).OrderBy(c => c.CellIndex);
            }
            // 例外処理用セル情報が無い場合
            else
            {
                // 指定された行の全てのセルのうち折りたたまれていないセルを返却する
                return ((Section)dataRecord).Cells.Cast<Cell>().Where(c => !c.IsCollapsed).OrderBy(c => c.CellIndex);
            }
        }

        /// <summary>
        /// 与えられた一覧のアクティブ選択範囲を解除する。
        /// </summary>
        /// <param name="grid">与えられた一覧</param>
        private void clearActiveSeclect(GcMultiRow grid)
        {
            // Hands the work entirely to the grid's own ClearSelection; the method reads or
            // changes no other state of the window.
            grid.ClearSelection();
        }

        /// <summary>
        /// 与えられた一覧の選択されたデータ行を、行インデックスをキーにデータオブジェクト化して返却する
        /// </summary>
        /// <typeparam name="TDataObject">データオブジェクトの型</typeparam>
        /// <param name="grid">与えられた一覧</param>
        /// <returns>与えられた一覧の選択されたデータ行</returns>
        private Dictionary<int, TDataObject> querySelectRowDataFromGrid<TDataObject>(GcMultiRow grid)
            where TDataObject : class
        {
            // Keys are row indexes, so a caller can map each bound object back to its grid row.
            // The dictionary is empty when nothing is selected or when no selected row is bound to
            // a TDataObject.
            var ret = new Dictionary<int, TDataObject>();

            // SelectedRows is read in the grid's order, but a Dictionary promises no enumeration
            // order, so sort by key if order matters.
            foreach (Row row in grid.SelectedRows)
            {
                if (row != null)
                {
                    // The as-cast yields null for a row bound to another type or to nothing, and
                    // such rows are skipped rather than raising an error.
                    TDataObject rowObj = row.DataBoundItem as TDataObject;
                    if (rowObj != null)
                    {
                        ret.Add(row.Index, rowObj);
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// 与えられた一覧の除外対象を除くデータ行を、行インデックスをキーにデータオブジェクト化して返却する
        /// </summary>
        /// <typeparam name="TDataObject">データオブジェクトの型</typeparam>
        /// <param name="grid">与えられた一覧</param>
        /// <returns>与えられた一覧の除外対象を除くデータ行</returns>
        private Dictionary<int, TDataObject> queryRemainRowDataFromGrid<TDataObject>(GcMultiRow grid, IEnumerable<int> refuseIndexes, int startAdmítIndex = -1)
          where TDataObject : class
        {
            // Same shape of result as querySelectRowDataFromGrid, but built from every row that
            // survives the exclusions, not from the selection.
            var ret = new Dictionary<int, TDataObject>();
            // Rows are read from tateguHontaiGrid.MultiRow, and every row in it is visited.
            foreach (Row row in this.tateguHontaiGrid.MultiRow.Rows)
            {
                // A row is kept only when its index is not in refuseIndexes and is greater than
                // startAdmítIndex. Example: over rows 0–4 with refuseIndexes {2} and
                // startAdmítIndex 0, rows 1, 3 and 4 are kept. With the default -1 no row index is
                // that low, so only refuseIndexes excludes rows.
                if (!(refuseIndexes.Contains(row.Index) || (row.Index <= startAdmítIndex)))
                {
                    if (row != null)
                    {
                        TDataObject rowObj = row.DataBoundItem as TDataObject;
                        if (rowObj != null)
                        {
                            ret.Add(row.Index, rowObj);
                        }
                    }
                }
            }

            return ret;
        }
        /// <summary>
        /// ビューモデルとセルバッファに対するアンドゥリドゥ実施可否を返却する
        /// </summary>
        /// <param name="doRedo">アンドゥ/リドゥの真偽値</param>
        /// <returns>ビューモデルとセルバッファに対するアンドゥリドゥの実施可否</returns>
        private bool canRedoUndo(bool doRedo)
        {
            // 諸元処理中の場合
            if (this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus))
            {
                // HONTAI uses hontaiRedoUndoBuffer and the hontai cell editor helper, and any
                // other focus value uses the mawari pair. Either a poppable buffer entry, or a
                // cell edit in progress whose editor can undo or redo, is enough to return true.
                if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
                {
                    // 立具本体一覧に設定されているアンドゥ/リドゥバッファ
                    var buffer = this.hontaiRedoUndoBuffer;
                    // 立具本体一覧に設定されているアンドゥ/リドゥバッファの真偽値が真 or セル値編集中でアンドゥ/リドゥ可能の場合
                    return (doRedo ? buffer.CanRedoPop() : buffer.CanUndoPop()) || (this.tateguHontaiGridCellValueEditorHelper.InEditing() && this.tateguHontaiGridCellValueEditorHelper.CanRedoUndo(doRedo));
                }
                else
                {
                    // 立具巻一覧に設定されているアンドゥ/リドゥバッファ
                    var buffer = this.mawariRedoUndoBuffer;
                    // 立具巻一覧に設定されているアンドゥ/リドゥバッファの真偽値が真 or セル値編集中でアンドゥ/リドゥ可能の場合
                    return (doRedo ? buffer.CanRedoPop() : buffer.CanUndoPop()) || (this.tateguMawariGridCellValueEditorHelper.InEditing() && this.tateguMawariGridCellValueEditorHelper.CanRedoUndo(doRedo));
                }
            }
            else
            {
                // When isKickableCoProcess rejects the current logical focus, undo and redo are
                // reported unavailable whatever the buffers hold.
                return false;
            }
        }

        /// <summary>
        /// 立具本体一覧と(略図以外の)立具本体枠関連オブジェクト群の活性状態を切替する
        /// </summary>
        /// <param name="isEnabled">切替活性状態</param>
        private void switchEnabled(bool isEnabled)
        {
            // 前回と同じ方向の場合
            if (this.tateguHontaiGrid.Enabled == isEnabled)
            {
                // 処理終了
                return;
            }
            //立具本体一覧に引数を適用
            this.tateguHontaiGrid.Enabled = isEnabled;

            //立具パターングループに引数を適用
            this.tateguPatternGroup.IsEnabled = isEnabled;
            //幅木欠如グループに引数を適用
            this.habakiKetsujoGroup.IsEnabled = isEnabled;
            //立具巻一覧に引数を適用
            this.tateguMawariGrid.SetReadOnly(isEnabled);
            //立具巻一覧挿入内訳・立具巻連動挿入内訳の適用
            this.insertMawariDataCommands.IsEnabled = isEnabled;
            //長さ形状グループに引数を適用
            this.nagasaKeijoGroup.IsEnabled = isEnabled;
            //ガラスシールグループに引数を適用
            this.glassSealingGroup.IsEnabled = isEnabled;
        }

        /// <summary>
        /// 立具本体一覧・立具巻一覧のセルの初期状態を指定する
        /// </summary>
        private void initDataGridCellState()
        {
            // initHontaiRowIndex works as a one-shot request, and -1 means nothing is pending.
            if (this.initHontaiRowIndex > -1)
            {
                var rowIndex = this.initHontaiRowIndex;
                // The index is copied to a local and the field reset before any grid work, so the
                // request is used once and later calls find -1 and do nothing.
                this.initHontaiRowIndex = -1;
                //立具巻一覧に選択行がある場合
                if (this.tateguMawariGrid.SelectedRowCount > 0)
                {
                    //立具巻一覧の先頭行のインデックス
                    var rowIndexes = new int?(((Section)this.tateguMawariGrid.MultiRow.Rows[0]).Index);
                    if (rowIndexes != null)
                        //立具巻一覧の現在のセルを行内先頭可視列のセルに設定
                        this.tateguMawariGrid.MultiRow.CurrentCell = this.getMostLeftTateguMawariCell(rowIndexes);
                }
                // An index at or beyond the current row count is dropped without effect; the
                // request was already cleared above.
                if (this.tateguHontaiGrid.MultiRow.RowCount > rowIndex)
                {
                    //立具本体一覧の対象行のインデックス
                    var rowIndexes = new int?(((Section)this.tateguHontaiGrid.MultiRow.Rows[rowIndex]).Index);
                    if (rowIndexes != null)
                    {
                        //立具本体一覧の現在のセルを行内先頭可視列のセルに設定
                        this.tateguHontaiGrid.MultiRow.CurrentCell = this.getMostLeftTateguHontaiCell(rowIndexes);
                        // BeginEdit is queued at SystemIdle, the lowest dispatcher priority, so it
                        // runs only after pending higher-priority work, such as the current-cell
                        // assignment just made, has been processed.
                        this.Dispatcher.BeginInvoke(
                (Action)(() =>
                {
                    //立具本体一覧の編集を開始
                    this.tateguHontaiGrid.MultiRow.BeginEdit(true);
                }), System.Windows.Threading.DispatcherPriority.SystemIdle);
                    }
                }
            }
        }

        /// <summary>
        /// ビューモデルとセルバッファをデータに沿う形で反映する
        /// </summary>
        /// <param name="data">反映するデータ</param>
        /// <param name="rowChanged">行変更の有無</param>
        /// <param name="oldRowIndex">変更前の行インデックス</param>
        /// <param name="newColIndex">変更後の列インデックス</param>
        /// <param name="newRowIndex">変更後の行インデックス</param>
        private void replaceEditData(DObjTateguLandaniaEditData data, bool rowChanged, int oldRowIndex, int newColIndex, int newRowIndex)
        {
            // 論理フォーカス
            var focus = vmTateguLandania.LogicalFocus;
            //反映したデータをビューモデルに反映
            this.gridData_SelectedCellsChanged(data, rowChanged, oldRowIndex, newColIndex, newRowIndex);

            // 諸元処理中の場合
            if (this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus))
            {
                // 立具巻一覧の編集中を取消
                this.tateguMawariGrid.MultiRow.CancelEdit();
                // 立具本体一覧の編集中ならば
                if (tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode)
                    // 立具本体一覧の編集中を取消
                    this.tateguHontaiGrid.MultiRow.CancelEdit();

                // フォーカスの再設定を行う
                // 論理フォーカスに該当する一覧
                var grid = focus == F010_LOGICAL_FOCUS.HONTAI ? this.tateguHontaiGrid.MultiRow : this.tateguMawariGrid.MultiRow;
                // フォーカス設定フラグ初期化
                this.logicalFocusChanged = false;
                // 再反映した論理フォーカスが反映前の論理フォーカスと異なる場合
                if (this.vmTateguLandania.LogicalFocus != focus)
                {
                    //フォーカスの切替
                    this.focusToXamDataGrid(grid);
                }

                //立具本体一覧にフォーカスが無い場合
                if (focus == F010_LOGICAL_FOCUS.HONTAI
                && !this.tateguHontaiGrid.Focused)
                    //立具本体一覧のホストにキーボードフォーカスを設定
                    Keyboard.Focus(this.windowsFormHostTateguHontai);

                //編集中でない場合
                if (!grid.IsCurrentCellInEditMode
                && grid.SelectedRows.Count <= 1 //行選択が複数ならば再編集不要
                )
                    //セルの編集を開始
                    grid.BeginEdit(true);
                //コマンドの実行可否を再評価
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// データ反映に伴うビューモデルからのフォーカス設定
        /// </summary>
        /// <param name="focus">論理フォーカス</param>
        private void setFocusAfterReplaceEditData(F010_LOGICAL_FOCUS focus)
        {
            // 論理フォーカスに該当する一覧
            var grid = focus == F010_LOGICAL_FOCUS.HONTAI ? this.tateguHontaiGrid.MultiRow : this.tateguMawariGrid.MultiRow;
            // フォーカス設定フラグ初期化
            this.logicalFocusChanged = false;
            // 現在の論理フォーカスが指定された論理フォーカスと異なる場合
            if (this.vmTateguLandania.LogicalFocus != focus)
            {
                //フォーカスの切替
                this.focusToXamDataGrid(grid);
            }

            //立具本体一覧にフォーカスが無い場合
            if (focus == F010_LOGICAL_FOCUS.HONTAI
            && !this.tateguHontaiGrid.Focused)
                //立具本体一覧のホストにキーボードフォーカスを設定
                Keyboard.Focus(this.windowsFormHostTateguHontai);

            //編集中でない場合
            if (!grid.IsCurrentCellInEditMode
            && grid.SelectedRows.Count <= 1 //行選択が複数ならば再編集不要
            )
                //セルの編集を開始
                grid.BeginEdit(true);
            //コマンドの実行可否を再評価
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// 立具本体の行変更に伴う編集一覧のアクティブを設定する
        /// </summary>
        /// <param name="newKey">変更後の立具本体キー</param>
        /// <param name="newRowIndex">変更後の行インデックス</param>
        /// <param name="newColIndex">変更後の列インデックス</param>
        private void tateguHontaiGridRenewActive(UdtTateguHontaiKeyInf newKey, int newRowIndex, int newColIndex)
        {
            // Walks the tateguHontaiGrid rows and acts only on the first row whose bound object
            // meets the condition, then leaves the loop. If no row matches, nothing changes.
            Action<Func<VmTateguHontaiMergeInf, bool>> selectRowMatchCondition = (conditon) =>
            {
                foreach (Row row in this.tateguHontaiGrid.MultiRow.Rows)
                {
                    int rowIndex = this.tateguHontaiGrid.MultiRow.Rows[row.Index].Index;
                    var rowObj = this.tateguHontaiGrid.MultiRow.Rows[rowIndex].DataBoundItem as VmTateguHontaiMergeInf;
                    // The condition gets the row's DataBoundItem as a VmTateguHontaiMergeInf. A
                    // newColIndex of -1 targets the leftmost visible cell of that row instead of a
                    // fixed column, and when the row has no visible cell the search stops.
                    if (conditon(rowObj))
                    {
                        //指定行の対象セル
                        var cell = newColIndex == -1 ? this.getMostLeftTateguHontaiCell(new int?(rowIndex))
                            : this.tateguHontaiGrid.MultiRow.Rows[rowIndex].Cells[newColIndex];

                        //行内に可視セルがない場合
                        if (cell == null)
                            break;

                        //立具本体一覧の現在行が対象セルの行と異なる場合
                        if (this.tateguHontaiGrid.CurrentRow != null
                        && ((Section)this.tateguHontaiGrid.CurrentRow).Index != cell.RowIndex)
                            //立具本体一覧の行の選択をクリア
                            this.tateguHontaiGrid.MultiRow.ClearSelection();
                        //現在のセルが無いか対象セルと一致している場合は処理終了
                        if (this.tateguHontaiGrid.CurrentCell == null
                        || this.tateguHontaiGrid.CurrentCell == cell)
                            break;

                        //編集中ならば
                        if (this.tateguHontaiGrid.MultiRow.IsCurrentCellInEditMode)
                            //立具本体一覧の編集を終了
                            this.tateguHontaiGrid.MultiRow.EndEdit();

                        // Reached only when a current cell exists and differs from the target: any
                        // edit in progress has just been ended with EndEdit, the selection is
                        // cleared, and break ends the search after this first match.
                        this.tateguHontaiGrid.MultiRow.ClearSelection();
                        break;
                    }
                }
            };
            // A row counts as blank when HontaiInfo.UPDATE_CD equals "Z". That row is the target
            // searched for when no key is given.
            Func<UdtTateguHontaiInf, bool> isBlankInf = (UdtTateguHontaiInf inf) =>
            {
                return inf.UPDATE_CD == "Z";
            };
            // Both TYPE_BETSU_FLG and TATEGU_HONTAI_NO must match; one matching field alone is not
            // enough.
            Func<UdtTateguHontaiInf, UdtTateguHontaiKeyInf, bool> isMatchKey = (UdtTateguHontaiInf inf, UdtTateguHontaiKeyInf key) =>
            {
                return (inf.TYPE_BETSU_FLG == key.TYPE_BETSU_FLG) //登録区分
                    && (inf.TATEGU_HONTAI_NO == key.TATEGU_HONTAI_NO); //本体番号
            };

            //立具本体一覧の変更予定行
            var newRow = tateguHontaiGrid.MultiRow.Rows[newRowIndex];
            // The row at newRowIndex is checked first, and the grid is searched only when that row
            // is not already the wanted one. A null newKey looks for the blank row, any other key
            // looks for the row matching it, and the two ifs below never both run.
            var newRowObj = newRow.DataBoundItem as VmTateguHontaiMergeInf;

            //変更先キーが無く、変更予定行が空白行ではない場合
            if (newKey == null && !isBlankInf(newRowObj.HontaiInfo))
                selectRowMatchCondition((d) => isBlankInf(d.HontaiInfo));
            //変更先キーがあり、変更予定行が対象キーではない場合
            if (newKey != null && !isMatchKey(newRowObj.HontaiInfo, newKey))
                selectRowMatchCondition((d) => isMatchKey(d.HontaiInfo, newKey));
        }

        /// <summary>
        /// フローティング中の編集オブジェクトを非活性にしてメッセージボックスを表示
        /// </summary>
        /// <param name="messageBoxText">メッセージ</param>
        /// <param name="button">ボタン</param>
        /// <param name="icon">アイコン</param>
        /// <returns>メッセージボックスの結果</returns>
        private MessageBoxResult showMessageBox(string messageBoxText, MessageBoxButton button, MessageBoxImage icon)
        {
            // Only panes that are floating are disabled while the modal box is open. finally runs
            // switchEnabledOnFloating(true) even if Show throws, and on a normal return it runs
            // after the result has been taken.
            try
            {
                // 本体枠オブジェクト群の活性状態を偽に設定
                this.switchEnabledOnFloating(false);
                // 確認メッセージの表示
                return MessageBox.Show(this, messageBoxText, this.Title, button, icon);
            }
            finally
            {
                // 本体枠オブジェクト群の活性状態を真に設定
                this.switchEnabledOnFloating(true);
            }
        }

        /// <summary>
        /// フローティング -> 編集エリアの場合は編集オブジェクトの活性状態を切り替える
        /// </summary>
        /// <param name="isEnabled">活性切替</param>
        private void switchEnabledOnFloating(bool isEnabled)
        {
            //立具巻一覧ペインがフローティングの場合
            if (tateguMawariPane.PaneLocation == PaneLocation.Floating)
                //立具巻一覧に引数を適用
                tateguMawariGrid.SetReadOnly(isEnabled);
            //本体形状設定ペインがフローティングの場合
            if (hontaiKeijouPane.PaneLocation == PaneLocation.Floating)
            {
                //立具パターングループに引数を適用
                tateguPatternGroup.IsEnabled = isEnabled;
                //幅木欠如グループに引数を適用
                habakiKetsujoGroup.IsEnabled = isEnabled;
                //立具巻一覧挿入内訳・立具巻連動挿入内訳の適用
                insertMawariDataCommands.IsEnabled = isEnabled;
                //長さ形状グループに引数を適用
                nagasaKeijoGroup.IsEnabled = isEnabled;
                //ガラスシールグループに引数を適用
                glassSealingGroup.IsEnabled = isEnabled;
            }
        }

        #endregion

        #region 内部メソッド

        /// <summary>
        /// 立具本体一覧のアクティブ変更に伴い、変更前の行の立具本体及び立具巻のチェックを実施し、
        /// チェック結果とエラーのあるセルを返却する
        /// </summary>
        /// <param name="oldRecord">アクティブ変更前の行インデックス</param>
        /// <param name="newRecord">アクティブ変更後の行インデックス</param>
        /// <returns>立具本体チェック結果、立具巻チェック結果、エラーのあるセル</returns>
        public Tuple<int, int, Cell> onTateguHontaiGridActiveRecordChanged1(int? oldRecord, int? newRecord)
        {
            // Starts as NO_ERROR, so when AllowEditHontai is false the hontai check is skipped and
            // counts as passed.
            VALIDATE_HONTAI_RESULT hontaiValid = VALIDATE_HONTAI_RESULT.NO_ERROR;
            // 立具本体の編集が可能な場合
            if (vmTateguLandania.AllowEditHontai)
            {
                Cell lastCell = null;
                // lastCell is passed by reference so validationHontaiData can hand back the cell
                // tied to the error it reports.
                var valid = this.validationHontaiData(oldRecord, ref lastCell, false);
                if (valid != VALIDATE_HONTAI_RESULT.NO_ERROR)
                {
                    hontaiValid = valid;
                    // The first failure wins: a hontai error returns at once, the mawari check is
                    // not run, and Item2 reports NO_ERROR.
                    return new Tuple<int, int, Cell>((int)hontaiValid, (int)VALIDATE_MAWARI_RESULT.NO_ERROR, lastCell);
                }
            }

            VALIDATE_MAWARI_RESULT mawariValid = VALIDATE_MAWARI_RESULT.NO_ERROR;
            // The mawari check runs only after the hontai check passed or was skipped, and only
            // when AllowEditMawari is true.
            if (vmTateguLandania.AllowEditMawari)
            {
                Cell lastCell = null;
                var valid = this.validationMawariData(oldRecord, ref lastCell);
                if (valid != VALIDATE_MAWARI_RESULT.NO_ERROR)
                {
                    mawariValid = valid;
                    // Item1 is NO_ERROR here in every case, because a hontai error would already
                    // have returned above.
                    return new Tuple<int, int, Cell>((int)hontaiValid, (int)mawariValid, lastCell);
                }
            }

            // Both enum results go back as ints, and with no error on either side the cell is
            // null.
            return new Tuple<int, int, Cell>((int)hontaiValid, (int)mawariValid, null);
        }

        /// <summary>
        /// 立具本体一覧のアクティブ変更に伴う立具本体リソースの保存処理を実施する
        /// </summary>
        /// <param name="oldRecord">アクティブ変更前の行インデックス</param>
        /// <param name="newRecord">アクティブ変更後の行インデックス</param>
        /// <returns>保存処理の結果</returns>
        public async Task<bool> onTateguHontaiGridActiveRecordChanged2(int? oldRecord, int? newRecord)
        {
            // 立具本体の編集データを保存し、移動先の編集データを読み込む
            return await this.gridData_PreviewSelectionChanged(oldRecord, newRecord);
        }

        /// <summary>
        /// 保存処理等の実行中の真偽値
        /// </summary>
        private bool isProcessing { get; set; }
        /// <summary>
        /// ウィンドウ終了時に立具本体リソースを保存する
        /// </summary>
        private async Task<bool> onWindowClosing()
        {
            // Returns the bool result of saveOnWindowClose as it is; the close-time work itself
            // happens there.
            return await this.saveOnWindowClose();
        }

        /// <summary>
        /// 立具本体リソースのタグ色を変更する
        /// </summary>
        /// <param name="value">タグ色値</param>
        public async Task<bool> onTagColorChanged(int? value)
        {
            // value may be null and is passed to setShiteiColor unchanged.
            return await this.setShiteiColor(value);
        }

        /// <summary>
        /// 論理フォーカスに応じて立具本体または立具巻の一時保存データをコピーして取り込む
        /// </summary>
        private async Task<bool> kickSaimokuCopy(F010_LOGICAL_FOCUS logicalFocus)
        {
            // logicalFocus picks the copy target inside executeTateguSaimokuCopy; this method only
            // awaits it.
            return await this.executeTateguSaimokuCopy(logicalFocus);
        }

        /// <summary>
        /// 論理フォーカスに応じて立具本体または立具巻のクリア処理を実施する
        /// </summary>
        private void kickSaimokuClear(F010_LOGICAL_FOCUS logicalFocus)
        {
            // Synchronous, unlike the copy path: executeTateguSaimokuClear is called and nothing
            // is returned.
            this.executeTateguSaimokuClear(logicalFocus);
        }
        #endregion

        /// <summary>
        /// 立具本体形状コード変更に伴う処理を実施する
        /// </summary>
        /// <param name="data">変更対象</param>
        /// <param name="oldCode">古い形状コード</param>
        /// <param name="newCode">新しい形状コード</param>
        /// <param name="index">本体一覧の行インデックス</param>
        /// <returns>形状の種類によって高さ、増減幅、増減高さの値を変更したか</returns>

        public bool setShuchoFromTateguKeijoChanged(VmTateguHontaiMergeInf data, int? oldCode, int? newCode, int? index = null)
        {
            //変更前と変更後のカテゴリが等しいならば
            var oldCategory = TateguLandaniaModeler.TateguKeijoCategorize(oldCode);
            // Only a change of category matters. Two different codes that fall in the same
            // category leave every size untouched and return false.
            var newCategory = TateguLandaniaModeler.TateguKeijoCategorize(newCode);
            if (oldCategory == newCategory)
                return false; //以降の処理無視して終了する

            // Set true only for the transitions that null out size fields: SQUARE→CIRCLE,
            // UNEVEN→SQUARE and UNEVEN→CIRCLE. SQUARE→UNEVEN, CIRCLE→SQUARE and CIRCLE→UNEVEN only
            // switch the grid row and return false.
            bool sizesChanged = false;

            // A category value outside the three handled cases falls through with no change and
            // returns false.
            switch (oldCategory)
            {
                //変更前が矩形コードのとき
                case F010_TATEGUKEIJO_CATEGORY.SQUARE:
                    switch (newCategory)
                    {
                        //変更後がイビツコードのとき
                        case F010_TATEGUKEIJO_CATEGORY.UNEVEN:

                            //立具本体形状コードをイビツに変更する処理
                            this.tateguHontaiGrid.keijoIsUneven(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            // The grid row is looked up only when index has a value, and otherwise
                            // null is passed to the keijo methods.
                            break;

                        //変更後が円形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.CIRCLE:

                            // 立具本体情報の高さプロパティにnullを設定
                            data.HontaiInfo.TAKASA = null;
                            // TAKASA is cleared before keijoIsCircle is called, so the grid switch
                            // already sees the null height.
                            sizesChanged = true;

                            //立具本体形状コードを円形に変更する処理
                            this.tateguHontaiGrid.keijoIsCircle(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;
                    }
                    break;
                //変更前がイビツコードのとき
                case F010_TATEGUKEIJO_CATEGORY.UNEVEN:

                    switch (newCategory)
                    {
                        //変更後が矩形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.SQUARE:
                            // 立具本体情報の増減幅プロパティ及び増減高さプロパティにnullを設定
                            data.HontaiInfo.ZOGEN_HABA = null;
                            data.HontaiInfo.ZOGEN_TAKASA = null;
                            // Leaving UNEVEN drops both ZOGEN_HABA and ZOGEN_TAKASA before the row
                            // is switched to square.
                            sizesChanged = true;

                            //立具本体形状コードを矩形に変更する処理
                            this.tateguHontaiGrid.keijoIsSqaure(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;

                        //変更後が円形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.CIRCLE:

                            // 立具本体情報の高さプロパティにnullを設定
                            data.HontaiInfo.TAKASA = null;
                            //立具本体情報の増減幅プロパティ及び増減高さプロパティにnullを設定
                            data.HontaiInfo.ZOGEN_HABA = null;
                            // UNEVEN→CIRCLE combines both clearings, so TAKASA, ZOGEN_HABA and
                            // ZOGEN_TAKASA all become null.
                            data.HontaiInfo.ZOGEN_TAKASA = null;
                            sizesChanged = true;

                            //立具本体形状コードを円形に変更する処理
                            this.tateguHontaiGrid.keijoIsCircle(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;
                    }
                    break;
                //変更前が円形コードのとき
                case F010_TATEGUKEIJO_CATEGORY.CIRCLE:

                    switch (newCategory)
                    {
                        //変更後が矩形コードのとき
                        case F010_TATEGUKEIJO_CATEGORY.SQUARE:

                            //立具本体形状コードを矩形に変更する処理
                            this.tateguHontaiGrid.keijoIsSqaure(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            // No size value is set or restored on this path, so sizesChanged stays
                            // false.
                            break;

                        //変更後がイビツコードのとき
                        case F010_TATEGUKEIJO_CATEGORY.UNEVEN:

                            //立具本体形状コードをイビツに変更する処理
                            this.tateguHontaiGrid.keijoIsUneven(data, index.HasValue ? this.tateguHontaiGrid.MultiRow.Rows[index.Value] : null);
                            break;
                    }
                    break;
            }

            // true tells the caller that size fields on data.HontaiInfo were nulled by this call.
            return sizesChanged;
        }

        /// <summary>
        /// 立具本体の幅及び高さの値から規格名称上段を設定する
        /// </summary>
        /// <param name="data">取得データ群</param>
        public void setKikakuJodanFromSunpo(VmTateguHontaiMergeInf data)
        {
            // 計算オプションのW及びHの表示の有無が偽の場合
            if (!this.calcOptionViewKikakuMeishoWH) return;
            //計算オプションを条件に" W"及び" H"を作成する
            var w = " ";
            // w and h start as a single space. With calcOptionWithPrefixWH they become " W" and "
            // H".
            var h = " ";
            if (this.calcOptionWithPrefixWH)
            {
                w += 'W';
                h += 'H';
            }
            // Trimming then removes the leading space, so the parts become "W" and "H", or empty
            // strings when no prefix was added.
            if (this.calcOptionTrimingBlank)
            {
                w = w.Trim();
                h = h.Trim();
            }
            //立具本体の幅及び高さの値を指定フォーマットで繋げ、1件目の規格名称上段へ設定
            var value = $"{w}{data.HontaiInfo.HABA:0}{calcOptionCrossMark}{h}{data.HontaiInfo.TAKASA:0}";
            // Example: HABA 1800, TAKASA 900, prefix on and trim off give " W1800", then
            // calcOptionCrossMark, then " H900". The :0 format rounds to whole numbers and a null
            // size prints as empty. Only the first KikakuList entry is written, so the list needs
            // at least one element.
            data.KikakuList[0].KIKAKU_NM_JODAN = value;
        }

        /// <summary>
        /// 編集行の計算式を'*'で前後に分け、対象の立具巻リストの計算式に含まれる'W'を前部、'H'を後部に置き換える
        /// </summary>
        /// <param name="current">変更後の立具巻リストが適用された対象</param>
        /// <param name="targets">更新対象の立具巻リストを適用された対象</param>
        private void replaceWidthHeightInFormula(VmTateguMawariMergeInf current, IEnumerable<VmTateguMawariMergeInf> targets)
        {
            //編集行の立具巻リストの計算式を取得する
            var val = current.MawariInfo.KEISAN_SHIKI;
            //空白なら終了
            if (string.IsNullOrEmpty(val)) return;

            //'*'の位置を取得する
            var key = val.IndexOf('*');
            //'*'が見つからなかったら終了
            if (key < 0) return;

            //'*'より前の文字列を取得する
            var widthPart = key > 0 ? val.Substring(0, key) : string.Empty;
            //'*'より後の文字列を取得する
            var heightPart = key < val.Length - 1 ? val.Substring(key + 1) : string.Empty;

            //計算式の最大長
            var maxLength = this.tateguMawariGrid.template.mawariKeisanShikiColumnName.Length;

            //立具巻リストの行数分繰り返す
            foreach (var d in targets)
            {
                //立具巻リストの計算式を取得する
                val = d.MawariInfo.KEISAN_SHIKI;
                //空白なら次の行へ
                if (string.IsNullOrEmpty(val))
                    continue;

                //'W'及び'H'を置き換えた文字列を作成
                var builder = new StringBuilder();
                // Every 'W' becomes widthPart and every 'H' becomes heightPart, case-sensitively,
                // and other characters are copied. Example: current formula "1200*600" and target
                // "W+H/2" give "1200+600/2". Only the first '*' splits, so "2*3*4" gives width "2"
                // and height "3*4", and a leading or trailing '*' leaves that part empty.
                foreach (var s in val.ToCharArray())
                {
                    if (s == 'W')
                        builder.Append(widthPart);
                    else if (s == 'H')
                        builder.Append(heightPart);
                    else
                        builder.Append(s);
                }
                // The length check uses CheckStrLenB against maxLength. On a negative result only
                // the first piece from SplitString is kept, or an empty string if SplitString
                // yields none. Targets whose formula is empty were skipped above and keep it.
                val = builder.ToString();

                //最大長を超える場合
                if (ZENRARIA.Utility.CommonUtility.CheckStrLenB(val, maxLength) < 0)
                    //最大長で切り詰める
                    val = ZENRARIA.Utility.CommonUtility.SplitString(val, maxLength).DefaultIfEmpty(string.Empty).First();

                //立具巻リストの計算式を設定
                d.MawariInfo.KEISAN_SHIKI = val;
            }
        }


        /// <summary>
        /// 選択された立具本体行を削除する
        /// </summary>
        private async Task<bool> deleteTateguHontaiRecord()
        {
            // The parameterless overload leaves the choice of rows to deleteSelectRow and returns
            // its bool result.
            return await this.deleteSelectRow();
        }

        /// <summary>
        /// 指定された立具本体及び関連する立具巻を削除する
        /// </summary>
        private async Task<bool> deleteTateguHontaiRecord(IList<VmTateguHontaiMergeInf> delHontiList)
        {
            // This overload deletes the rows in the given list through delTateguHhontaiData
            // instead of the current selection.
            return await this.delTateguHhontaiData(delHontiList);
        }

        /// <summary>
        /// 立具本体リストをローカル保存後に新規に挿入する処理
        /// </summary>
        private async Task<bool> insertTateguHontaiBlankRows()
        {
            // Awaits insertTateguHontaiRowNonData and returns its bool result unchanged.
            return await this.insertTateguHontaiRowNonData();
        }

        /// <summary>
        /// 立具本体リストをローカル保存し、コピーした立具本体の行を挿入する処理
        /// </summary>
        private async Task<bool> insertHontaiCopiedRows()
        {
            // Awaits insertTateguHontaiRowClipboardData and returns its bool result unchanged.
            return await this.insertTateguHontaiRowClipboardData();
        }
    }
}
