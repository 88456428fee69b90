/*
 * Supports the manual batch fitting-entry window: keyboard movement between grid cells, clearing
 * the record lock when the window closes, and opening the window modally. Execute drives the flow.
 * It first takes a database lock through exclusion(LOCK), then builds the window, loads static
 * data, loads column settings, loads the main list and initializes edit data. Only after all of
 * these succeed does it show the window and return its exit code. Every failed load goes through
 * close(), which releases the lock before closing. Smaller helpers resolve an account-code kind
 * for a master category, find neighbouring cells for arrow-key moves, and forward zoom slider
 * changes to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using Infragistics.Controls.Editors;
using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLRADOR;
using SOLRADOR.ValueEditor;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 手動建具一括入力 - F010-006
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary> 「マスタ区分より取込」の一項目に対応する共通オプション情報から勘定コード区分を解決する。 </summary>
        /// <param name="kind">マスタ区分</param>
        /// <returns>解決した勘定コード区分</returns>
        private int? queryMasterReferenceKickOption(FnCommonConstant.MASTER_SHUBETSU kind) {
            // Only the BUNRUI category resolves a code; any other kind returns null.
            if (kind == FnCommonConstant.MASTER_SHUBETSU.BUNRUI) {
                VmTateguMawariMergeInf mawari = this.tateguMawariGrid.QueryActiveRecordData<VmTateguMawariMergeInf>();
                if (mawari != null && mawari.MawariInfo.BUNRUI_KBN != null) {
                    // Takes the first mapping entry whose HANYO_MEISHO_KBN equals the active
                    // record's BUNRUI_KBN. If no entry matches, or its KamokuCodeKbn is null, the
                    // code falls through to the common option value.
                    int? kind2 = vmTateguIkatsuInput.MawariBunruiList.Where((VmBunruiMappedKamoku x) => x.HANYO_MEISHO_KBN== mawari.MawariInfo.BUNRUI_KBN).Select(x => x.KamokuCodeKbn).FirstOrDefault();
                    if (kind2 != null) return kind2;
                }
                // Fallback used when there is no active record, the record has no category, or no
                // mapped code was found.
                return commonOptionInfo.COM_TAT_HONTAI_KMK_CD_KBN;
            }
            return null;
        }

        #region 建具間の移動を鍵盤でサポートする処理
        /// <summary>
        /// 間単位（建具間部材のグリッド左端から右端まで）で移動可能なセル群を左から順に列挙する。
        /// </summary>
        /// <param name="dataRecord">対象データレコード（間ごと）</param>
        /// <returns>列挙したセル</returns>
        private IEnumerable<Cell> queryMovableTateguMawariCells(DataRecord dataRecord) {
            // isMovableTateguMawariCell accepts every field, so this returns all cells of the
            // record ordered by field index. Hidden fields are included, unlike queryAlivedCells.
            return dataRecord.Cells.Cast<Cell>()
                .Where(c => this.isMovableTateguMawariCell(c.Field))
                .OrderBy(c => c.Field.Index);
        }

        /// <summary>
        /// 指定したフィールドが建具間単位で移動可能なフィールドであるかチェックする。
        /// </summary>
        /// <param name="field">対象フィールド</param>
        /// <returns>常に true</returns>
        private bool isMovableTateguMawariCell(Field field) {
            // 建具間部材の全フィールドを移動可能とする。
            return true;
        }

        /// <summary>
        /// グリッド内のアクティブレコードにおいて、建具間単位で移動可能なセルのうち最も左側に位置するセルを取得する。
        /// </summary>
        /// <param name="dataRecord">間ごとのデータレコード</param>
        /// <returns>一番左にあるセル（無ければ null）</returns>
        private Cell getMostLeftTateguMawariCell(DataRecord dataRecord) {
            // Null when the record has no cells.
            Cell mostLeftCell = this.queryMovableTateguMawariCells(dataRecord).FirstOrDefault();
            return mostLeftCell;
        }

        /// <summary>
        /// 建具間単位で移動するデータターゲットセルを決定する。
        /// </summary>
        /// <param name="cell">移動対象のセル</param>
        private void setNewMawariActiveCell(Cell cell) {
            // マルチレコードでは不要
        }
        #endregion 建具間の移動を鍵盤でサポートする処理

        #region 高さ・面押さえを上下するときの処理
        /// <summary>
        /// 残存するセルのうち、除外ターゲット以外のセルを、左端から右端の順序で取得します。
        /// </summary>
        /// <param name="dataRecord">間列ごと</param>
        /// <param name="exceptFieldNames">除外するフィールド名</param>
        /// <returns>該当するセル群</returns>
        private IEnumerable<Cell> queryAlivedCells(DataRecord dataRecord, FieldNameCollection exceptFieldNames) {
            // When exceptFieldNames is null the condition is false for every cell, so the result
            // is empty rather than all visible cells. Ordering is by Field.Index, not by on-screen
            // position.
            return dataRecord.Cells.Cast<Cell>().Where(c =>
                  (c.Field.Visibility == Visibility.Visible && exceptFieldNames != null && !exceptFieldNames.Contains(c.Field.Name)))
                .OrderBy(c => c.Field.Index);
        }

        /// <summary>
        /// カーソル上下キーを押して間列を移動できるケースであるかチェック
        /// </summary>
        /// <param name="grid">対象グリッド</param>
        /// <param name="assign">対象キーの割当</param>
        /// <param name="source">押されたキーのイベントソース</param>
        /// <returns>移動できる場合 true</returns>
        private bool isMovableKeyAssign(XamDataGrid grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign, object source) {
            // セルが編集状態にある場合
            if (tateguMawariGridCellValueEditorHelper.InEditing()) {
                // While a cell is being edited, only up and down are candidates for moving; every
                // other key assignment returns false.
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_UP || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.MOVE_DOWN) {
                    // エディタコンボ内かチェック
                    if (source != null) {
                        // Walks up the visual tree from the key event source to the enclosing cell
                        // presenter, stopping at the grid.
                        CellValuePresenter presenter = Utilities.GetAncestorFromType(source as DependencyObject, typeof(CellValuePresenter), false, grid) as CellValuePresenter;
                        if (presenter != null) {
                            // With a combo drop-down open, the up and down keys belong to the
                            // drop-down list, so moving to another row is refused.
                            if ((presenter.Editor is KFnSingleColumnComboEditor && ((KFnSingleColumnComboEditor)presenter.Editor).IsDropDownOpen) ||
                                (presenter.Editor is KFnMultiColumnComboEditor && ((KFnMultiColumnComboEditor)presenter.Editor).IsDropDownOpen))
                                return false;
                        }
                    }
                } else {
                    return false;
                }
            }
            // Reached when nothing is being edited (any assignment is allowed), or when up or down
            // is pressed and no drop-down is open.
            return true;
        }

        /// <summary>
        /// 行と同じ位置、且つアクティブなセルと同じフィールドの総称へ移動できるかどうか判断する
        /// </summary>
        /// <param name="grid">対象グリッド</param>
        /// <param name="direction">判定方向 /パラメーター「false: 上」,「true: 下」</param>
        /// <returns>該当するセル, 存在しなかった場合は null</returns>
        private Cell getActiveUpDownCell(XamDataGrid grid, bool direction) {
            if (grid.ActiveCell != null) {
                DataRecord dataRecord = grid.ActiveCell.Record;
                // For example, an active record at index 2 gives 3 when moving down and 1 when
                // moving up.
                int activeIndex = dataRecord.Index + (direction ? 1 : -1);
                // Moving up from index 0 gives -1, and moving down from the last record gives
                // Records.Count; both are rejected and the method returns null.
                if (-1 < activeIndex && activeIndex < grid.Records.Count) {
                    // A record that is not a DataRecord makes the cast yield null, so no cell is
                    // returned.
                    dataRecord = grid.Records[activeIndex] as DataRecord;
                    if (dataRecord != null) {
                        // Matches the same Field object as the active cell; null if the target
                        // record has no such cell.
                        return dataRecord.Cells.Where(x => x.Field == grid.ActiveCell.Field).FirstOrDefault();
                    }
                }
            }
            return null;
        }
        #endregion 高さ・面押さえを上下するときの処理

        /// <summary>
        /// 対象グリッド内の現行データに対して、指定した処理を実行する。
        /// </summary>
        /// <typeparam name="TDataObject">データレコード型</typeparam>
        /// <param name="grid">対象グリッド</param>
        /// <param name="setAction">実行する処理</param>
        private void setActiveRecordDataItem<TDataObject>(F010_006_TateguMawariGrid grid, Action<TDataObject> setAction) where TDataObject : class {
            // 編集中のデータを現行レコードに反映する。
            if (grid.MultiRow.EndEdit() == false) {
                // If the pending edit cannot be committed, the action is skipped entirely.
                return;
            }
            // 現行データに対して処理を実行
            var currentRow = this.tateguMawariGrid.CurrentRow;

            // The action runs only when a current row exists and its bound item is a TDataObject;
            // otherwise nothing happens and no error is raised.
            if (currentRow is not null) {
                if (currentRow.DataBoundItem is TDataObject list) {
                    setAction(list);
                }
            }
        }
        /// <summary>
        /// 間部材のコンボセルのコンボ候補アイテムをクリックしたタイミングでイベントを設定する
        /// </summary>
        private void tateguMawariGridComboEditor_ItemClicked(object sender, RoutedEventArgs e) {
            // 処理が抜けるケースがあるため、Disatpatcherを使用して非同期で実施
            this.Dispatcher.BeginInvoke(new Action(() => {
                this.onMawariComboItemClicked();
            }), null);
        }

        private void onMawariComboItemClicked() {
        }

        private void winFormsKigoSelectGrid_Loaded(object sender, RoutedEventArgs e) {
            this.kigoSelectGrid.SetFusenColorInit();
        }

        private void winFormsTateguMawariGrid_Loaded(object sender, RoutedEventArgs e) {
            this.tateguMawariGrid.SetFusenColorInit();
        }

        /// <summary>
        /// ズーム用つまみの値変更イベント
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void KXamNumericSlider_ThumbValueChanged(object sender, ThumbValueChangedEventArgs<double> e) {
            // The slider can raise this before the view model or grid exists, so both are checked
            // before zooming.
            if (vmTateguIkatsuInput == null) return;
            if (this.tateguMawariGrid == null) return;

            this.tateguMawariGrid.SetZoomPersent(e.NewValue);
        }

        /// <summary>
        /// 手動建具一括入力画面を表示する。
        /// </summary>
        /// <param name="processMenu">プロセスメニュー</param>
        /// <param name="caller">呼出元のWindow</param>
        /// <returns>終了コード</returns>
        public static async Task<FnTateguLandaniaConstant.EXIT_CODE> Execute(C010_001_ProcessMenu processMenu, F010_001_TateguLandania caller) {
            // 編集モードチェック
            bool? editResult = await F010_006_TateguIkatsuInput.exclusion(caller, FnCommonConstant.LOCK_KBN.LOCK);
            // A null result means the lock status could not be obtained (NG). False means another
            // user holds the data (CANCEL). No window is created in either case.
            if (editResult is null) {
                return FnTateguLandaniaConstant.EXIT_CODE.NG;
            } else if (!(bool)editResult) {
                return FnTateguLandaniaConstant.EXIT_CODE.CANCEL;
            }

            F010_006_TateguIkatsuInput window = new F010_006_TateguIkatsuInput();
            window.processMenu = processMenu;
            // ビューモデルの値を設定する。
            window.vmTateguIkatsuInput.AllowEdit = true;
            // 終了コード初期化
            window.exitCode = FnTateguLandaniaConstant.EXIT_CODE.OK;
            // Shows the signed-in user's name on the screen.
            window.vmTateguIkatsuInput.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            // 呼出元画面を設定
            window.Owner = caller;

            // Wait cursor for the loading steps below; close() resets Cursor to null on the
            // failure paths.
            window.Cursor = Cursors.Wait;

            // Only an explicit false aborts here. A null result compares unequal to false, so
            // loading continues.
            bool? staticData = await window.InitializeValuesAsync(); // 静的データのロード
            if (staticData == false) {
                // 読み込み失敗時は終了
                await window.close();
                // close() also releases the lock taken at the start, so an aborted open leaves
                // nothing locked.
                return FnTateguLandaniaConstant.EXIT_CODE.NG; // 画面は開かない
            }

            // Column settings are loaded before the list and data are initialized, and applied
            // only afterwards, just before the window is shown.
            window.loadColumnConfig(true);

            // A false result from loading the main list aborts the open in the same way as a
            // static-data failure.
            if (!(await window.OnLoadHontaiList())) {
                await window.close();
                return FnTateguLandaniaConstant.EXIT_CODE.NG; // 画面は開かない
            }

            window.initEditData();

            window.WindowState = WindowState.Normal;
            window.applyColumnConfig();
            // Blocks until the window closes. exitCode starts as OK and can be changed while the
            // window is open.
            window.ShowDialog();

            return window.exitCode;
        }

        private async Task close() {
            // Removing both handlers means the Close call below does not run the window's normal
            // closing and closed handling.
            Closing -= KXamRibbonWindow_Closing; // ここに達した後はなにがなんでも終了するため登録解除
            Closed -= KXamRibbonWindow_Closed;
            Cursor = null;
            // The result is not checked; exclusion always returns true for UNLOCK.
            bool? editResult = await F010_006_TateguIkatsuInput.exclusion(this, FnCommonConstant.LOCK_KBN.UNLOCK);
            this.Close();
        }

        /// <summary>
        /// データベースに対して、データの排他制御を行う、又はデータの排他制御を解除する。
        /// </summary>
        /// <param name="owner">メッセージの親Window</param>
        /// <param name="kubun">モード
        /// ・LOCK：排他する
        /// ・UNLOCK：排他を解除する
        /// </param>
        /// <returns>
        /// ○指定するモードによって、処理できるかどうか返します。
        /// ・true：処理できる
        /// ・false：処理できない
        /// ・null：データベースエラー
        /// ○指定するモードによって返す値が異なります。
        /// ・モード：LOCKの場合
        /// 編集可能な場合はtrueを返す
        /// 編集できない場合はfalseを返す
        /// ・モード：UNLOCKの場合
        /// 排他制御を解除した場合はtrueを返す
        /// </returns>
        private static async Task<bool?> exclusion(Window owner, FnCommonConstant.LOCK_KBN kubun) {
            // The lock is keyed by this screen's exclusion kind, the user's name and the selected
            // property's name.
            var cInfo = DObjClientUserInfo.Instance;
            // 建具一括入力画面の排他制御
            UdtHaitaStatus UdtHaitaStatus = await ExclusionUtility.ExclusionControl(
                FnCommonConstant.EXCUSION_KBN.TATEGU_IKATSU_INPUT, cInfo.SystemUserInfo.USER_NM, cInfo.SelectedBuken.BUKEN_NM, kubun);

            // For UNLOCK, the returned status is never inspected, even if it is null.
            if (kubun == FnCommonConstant.LOCK_KBN.UNLOCK) {
                // 排他解除ならば何も判断せず成功とする。
                return true;
            } else if (UdtHaitaStatus is null || UdtHaitaStatus.Status is null || UdtHaitaStatus.Status == 3) {
                // 排他の値に誤りがある場合
                return null;
            } else {
                // 排他状態を取得出来た場合
                string message = null;
                // EDITABLE returns true straight away; EDITING and CHECKING pick a warning text
                // that names the user holding the lock.
                switch (UdtHaitaStatus.Status) {
                    case FnCommonConstant.EXCLUSION_STATUS_KBN.EDITABLE:
                        // 編集可能の場合
                        return true;
                    case FnCommonConstant.EXCLUSION_STATUS_KBN.EDITING:
                        // 編集中の場合
                        message = Message.IZ999_009;
                        break;
                    case FnCommonConstant.EXCLUSION_STATUS_KBN.CHECKING:
                        // チェック中の場合
                        message = Message.IZ999_010;
                        break;
                }

                // 編集できない旨のメッセージを表示する。
                MessageBox.Show(owner, string.Format(message, UdtHaitaStatus.UserName), Display.WIN_F010_006, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
        }
    }
}
