/*
 * Part of a ribbon window's code-behind that drives editing of a fittings grid and checks and
 * saves its rows. isMovableKeyAssign decides whether an arrow key may leave the current cell.
 * getActiveUpDownCell then picks the target for up and down moves, skipping rows whose shape
 * category does not use the current size column, and setNewMawariActiveCell activates that cell
 * and starts editing it. validationCheck walks every row, stops at the first rule it breaks, then
 * asks about duplicate marks; editHontaiData runs it before it writes the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows;
using IG_CLIENT_CUSTOM;
using GALBELOR.Constant;
using K_FN_CLIENT.Common;
using K_FN_CLIENT.Resource;
using SOLRADOR;
using SOLRADOR.ValueEditor;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using RALVELOR;
using ZENRARIA;
using ZENRARIA.DataObject;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// F010_003_TateguKigo.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_003_TateguKigo : KXamRibbonWindow {

        #region デリゲート


        #endregion

        #region メソッド

        /// <summary>
        /// アクティブセルを設定する
        /// </summary>
        /// <param name="cell">セル</param>
        private void setNewMawariActiveCell(Cell cell) {
            // A null target, such as when getActiveUpDownCell finds no row to move to, leaves the
            // active cell unchanged.
            if (cell == null) return;

            // Queued on the dispatcher rather than run inline, so the switch happens after the
            // current key or edit event has finished.
            Dispatcher.BeginInvoke(new Action(() => {
                // If the cell being left cannot commit its value, the move is abandoned so the
                // cell stays in edit mode rather than losing the entry.
                if (cell.IsInEditMode && !cell.EndEditMode())
                    return;

                tateguHontaiGrid.ActiveCell = cell;
                tateguHontaiGrid.BringCellIntoView(cell);
                // Editing starts at once on the new cell, so arrow-key movement behaves like
                // moving through input fields.
                tateguHontaiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }));
        }

        /// <summary>
        /// 非表示列以外のセルのコレクションを返す。
        /// </summary>
        /// <param name="dataRecord"></param>
        /// <returns></returns>
        private IEnumerable<Cell> queryAlivedCells(DataRecord dataRecord) {
            // Hidden fields are dropped and the rest are sorted by field index, so neighbouring
            // items in the sequence are the visible columns in field order.
            return dataRecord.Cells.Cast<Cell>()
                    .Where(c => c.Field.Visibility == System.Windows.Visibility.Visible)
                    .OrderBy(c => c.Field.Index);
        }

        /// <summary>
        /// 指定されたキー移動アサインが現在のセルで有効かどうかを返す。
        /// </summary>
        /// <param name="assign"></param>
        /// <returns></returns>
        private bool isMovableKeyAssign(XamDataGrid grid, FnCommonConstant.MOVE_CELL_KEY_ASSIGN assign, object source) {
            // The key is only restricted while a cell is being edited; outside editing every
            // direction is allowed.
            if (cellValueEditorHelper.InEditing()) {
                if (assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.LEFT || assign == FnCommonConstant.MOVE_CELL_KEY_ASSIGN.RIGHT) {
                    if (source != null) {
                        // The event source may be an element nested inside the editor, so the code
                        // walks up the visual tree within this grid to the owning
                        // CellValuePresenter.
                        var parent = Utilities.GetAncestorFromType(source as DependencyObject, typeof(CellValuePresenter), false, grid) as CellValuePresenter;
                        if (parent != null) {
                            // While a single- or multi-column combo has its drop-down open, left
                            // and right belong to the list, so the cell must not be left.
                            if (!(parent.Editor is KFnSingleColumnComboEditor scb && scb.IsDropDownOpen) &&
                                !(parent.Editor is KFnMultiColumnComboEditor mcb && mcb.IsDropDownOpen)) {
                                // 左右専用の判定処理：
                                // ドロップダウン表示中でなければ移動可能とする。
                                return true;
                            }
                            // ドロップダウン表示中はキー操作を無視する。
                            return false;
                        }
                    }
                } else {
                    // 上下専用の判定処理：
                    // 編集中セルがあればキー操作を無視するように。
                    return false;
                }
            }
            // Also reached when editing left or right but the source is null or has no
            // CellValuePresenter ancestor.
            return true;
        }

        /// <summary>
        /// 上下方向に移動したものと見なして次の移動対象セルを取得する。
        /// </summary>
        /// <returns></returns>
        private Cell getActiveUpDownCell(XamDataGrid grid, bool direction) {
            if (grid.ActiveCell != null) {

                var record = grid.ActiveCell.Record;
                // direction true means down (next row) and false means up (previous row).
                var move = direction ? 1 : -1; // + :次、- :前

                // 現在操作対象のカラム
                var activeField = grid.ActiveCell.Field;

                // 全ての建具で入力対象となる列
                if (activeField == this.tateguHontaiGridField_TateguKigo || activeField == this.tateguHontaiGridField_Keijo || activeField == this.tateguHontaiGridField_W || activeField == this.tateguHontaiGridField_HabakiKetsujo) {

                    // 隣の行の同じ列を移動対象とする
                    var nextrecord = record.Index + (direction ? 1 : -1);
                    // At the first or last row there is no neighbour, and the method returns null.
                    if (-1 < nextrecord && nextrecord < grid.Records.Count) {
                        record = grid.Records[nextrecord] as DataRecord;
                        if (record != null)
                            return record.Cells.Where(x => x.Field == grid.ActiveCell.Field).FirstOrDefault();
                    }
                } else {
                    // 現在の列が入力対象となる行が見つかるまで進める
                    var nextrecord = record.Index + move;
                    // Scanning continues in the chosen direction until a row accepts the column or
                    // the grid edge is reached. For example, with H active on row 2 moving down,
                    // where row 3 is ONE_SAIZU and row 4 is H_SAIZU, row 3 is skipped and row 4's
                    // H cell is returned.
                    while (-1 < nextrecord && nextrecord < grid.Records.Count) {
                        record = grid.Records[nextrecord] as DataRecord;

                        // 表示対象とならないデータの場合は次の行を取得
                        var viewModel = record.DataItem as VmTateguKigoInf;

                        // The shape category decides which size columns a row uses, so this switch
                        // acts as the per-row filter for size columns.
                        switch (TateguLandaniaModeler.TateguKeijoCategorize(viewModel.HontaiInfo.TATEGU_KEIJO_TYPE_CD)) {
                            // 割引き戸2種
                            case F010_TATEGUKEIJO_CATEGORY.WH_SAIZU:
                                // WH_SAIZU rows accept every size column, so the first such row is
                                // always a stop.
                                if (record != null)
                                    return record.Cells.Where(x => x.Field == grid.ActiveCell.Field).FirstOrDefault();
                                break;

                            // 片引き戸3種
                            case F010_TATEGUKEIJO_CATEGORY.H_SAIZU:
                                // H_SAIZU rows accept only the H column among the size fields, so
                                // a move from any other size column passes over them.
                                if (activeField == this.tateguHontaiGridField_H)
                                    if (record != null)
                                        return record.Cells.Where(x => x.Field == grid.ActiveCell.Field).FirstOrDefault();
                                break;

                            // 引き違い戸
                            case F010_TATEGUKEIJO_CATEGORY.ONE_SAIZU:
                                // ONE_SAIZU rows and unknown categories use no extra size columns
                                // and are always passed over.
                                break;

                            default:
                                break;
                        }
                        nextrecord += move;
                    }
                }
            }
            // Null tells the caller there is no target cell, and setNewMawariActiveCell then does
            // nothing.
            return null;
        }

        /// <summary>
        /// アクティブレコードのデータに設定処理を行う
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <param name="grid"></param>
        /// <param name="setAction"></param>
        private void setActiveRecordDataItem<TDataObject>(KFnXamDataGrid grid, Action<TDataObject> setAction) where TDataObject : class {
            // 編集中のセルを確定できなければ処理しない
            var isEditCommited = grid.CollectEditingCell();
            // A null result from CollectEditingCell does not block the action; only an explicit
            // false, where the pending edit could not be committed, stops it.
            if (isEditCommited.HasValue && !isEditCommited.Value) return;

            // The action runs only when the active record of tateguHontaiGrid holds an item of the
            // requested type; otherwise nothing happens.
            if (tateguHontaiGrid.ActiveRecord is DataRecord active) {
                if (active.DataItem is TDataObject td) {
                    setAction(td);
                }
            }
        }

        /// <summary>
        /// 建具本体情報の入力チェックを行い、入力規則を満たしているかを返す。
        /// </summary>
        /// <returns></returns>
        private bool validationCheck() {
            // Gives the position of a row in HontaiData using ==, or -1 when the row is not found.
            Func<VmTateguKigoInf, int> findIndex = target => {
                var i = 0;
                foreach (var t in vmTateguKigo.HontaiData) {
                    if (t == target) {
                        return i;
                    }
                    i++;
                }
                return -1;
            };

            // 入力不正アラート＋第一引数の値に一致するvmの番号返却
            Func<VmTateguKigoInf, string, bool, int> alert = (target, message, isEmbedded) => {
                // The message shows a 1-based row number, so the third row (index 2) appears as 3.
                var index = findIndex(target);

                if (isEmbedded) {
                    // IF010_008 takes only the row number; the other embedded messages also take
                    // the row's shape code.
                    if (message == Message.IF010_008) {
                        message = string.Format(message, index + 1);
                    } else {
                        message = string.Format(message, index + 1, target.HontaiInfo.TATEGU_KEIJO_TYPE_CD);
                    }
                }

                // Each failure shows a single information box, and validation stops at the first
                // bad row.
                MessageBox.Show(this, message, Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return index;
            };

            // 入力不正の行番号は保持しておく
            var badRowIndex = int.MinValue;

            // The duplicate-mark question is asked only when this menu setting is on.
            var isDuplicationCheck = processMenu.VmMenu.IsTateguDuplicationCheckAri;

            UdtTateguHontaiInf hontaiInfo = null;

            // 文字重複チェック用データ保存リスト
            IList<UdtTateguHontaiInf> hontaiInfoList = new List<UdtTateguHontaiInf>();

            foreach (var vm in vmTateguKigo.HontaiData) {
                hontaiInfo = vm.HontaiInfo;

                // 削除中は何もしない
                if (hontaiInfo.UPDATE_CD == "Z" && isBlankInf(vm)) {
                    // A row marked Z that is also fully blank is ignored, so emptied rows do not
                    // trigger required-field errors.
                    continue;
                }

                // 建具記号(必ず入っている想定)
                if (string.IsNullOrEmpty(hontaiInfo.TATEGU_KIGO_CD)) { badRowIndex = alert(vm, Message.IF010_004, false); break; }


                // Which size fields are required or forbidden depends on the row's shape category;
                // unknown categories skip this check.
                switch (TateguLandaniaModeler.TateguKeijoCategorize(hontaiInfo.TATEGU_KEIJO_TYPE_CD)) {
                    // 片引き戸3種(w,h必須)
                    case F010_TATEGUKEIJO_CATEGORY.H_SAIZU:
                        if (hontaiInfo.HABA == null || hontaiInfo.TAKASA == null) { badRowIndex = alert(vm, Message.IF010_008, true); break; }
                        break;

                    // 割引き戸2種(差し額込み総幅 総高必須)
                    case F010_TATEGUKEIJO_CATEGORY.WH_SAIZU:
                        if (hontaiInfo.HABA == null || hontaiInfo.TAKASA == null || hontaiInfo.ZOGEN_HABA == null || hontaiInfo.ZOGEN_TAKASA == null) { badRowIndex = alert(vm, Message.IF010_009, true); break; }
                        break;

                    // 引き違い戸(w必須、それ以外は入力不可)
                    case F010_TATEGUKEIJO_CATEGORY.ONE_SAIZU:
                        if (hontaiInfo.HABA == null) { badRowIndex = alert(vm, Message.IF010_010, true); break; }
                        // ONE_SAIZU takes only a width, so any height or adjusted size is rejected
                        // even when the width is present.
                        if (hontaiInfo.TAKASA != null || hontaiInfo.ZOGEN_HABA != null || hontaiInfo.ZOGEN_TAKASA != null) { badRowIndex = alert(vm, Message.IF010_021, true); break; }
                        break;
                    default:
                        break;
                }

                // A break inside a switch case only leaves the switch, so this check is what
                // actually ends the row loop after a failure.
                if (badRowIndex != int.MinValue) { break; }

                // 建具記号が2文字とも英小文字の場合は不正と判定する
                if (hontaiInfo.TATEGU_KIGO_CD.Length == 2)
                {
                    // Only two-character marks are checked: "ab" is rejected, while "Ab" or "a1"
                    // pass.
                    char[] moji = hontaiInfo.TATEGU_KIGO_CD.ToCharArray();

                    if ('a' <= moji[0] && moji[0] <= 'z' && 'a' <= moji[1] && moji[1] <= 'z')
                    {
                        badRowIndex = alert(vm, Message.IF010_022, false);
                        break;
                    }
                }


                // 文字重複チェック用にデータをリストに格納する
                if (isDuplicationCheck) {
                    // Only rows that passed every check are gathered, and only when duplicate
                    // checking is on.
                    hontaiInfoList.Add(hontaiInfo);
                }

            }
            // 入力不正エラーが出ていたら
            if (badRowIndex != int.MinValue && -1 < badRowIndex && badRowIndex < tateguHontaiGrid.Records.Count) {
                // 本体情報グリッドを不正情報の行番号にかける
                tateguHontaiGrid.ActiveCell = getTateguHontaiGridSidesCell(badRowIndex, true);
                // Any rule failure returns false, so the duplicate question is never asked for
                // data with an invalid row.
                return false;
            }

            if (!isDuplicationCheck) {
                // With duplicate checking off, passing the row checks is enough.
                return true;
            }

            // 文字重複チェック
            // 同じ階・種別・建具記号で重複している場合は続行するかを確認する
            foreach (var groupedHontaiinfo in hontaiInfoList.GroupBy(a => new { a.BRIMENIX_CD_S, a.TYPE_CD, a.TATEGU_KIGO_CD })) {
                // The anonymous-type key compares floor, type and mark by value, so two rows with
                // the same three values form one group of two.
                if (groupedHontaiinfo.Count() > 1) {
                    if (MessageBox.Show(
                                this, Message.QF010_009, Title, MessageBoxButton.YesNo, MessageBoxImage.Question) ==
                            MessageBoxResult.Yes) {
                        // One Yes accepts all duplicates; later duplicate groups are not asked
                        // about and the method returns true.
                        break;
                    }

                    // Answering No cancels the whole operation.
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 指定したデータに表示上入力がされていないかを判定
        /// </summary>
        /// <returns></returns>
        private bool isBlankInf(VmTateguKigoInf tateguKigoInf) {
            // A row counts as blank when it has no mark, no shape, no sizes and a flag that is set
            // and false.
            var hontaiInfo = tateguKigoInf.HontaiInfo;

            if (string.IsNullOrEmpty(hontaiInfo.TATEGU_KIGO_CD) &&
                hontaiInfo.TATEGU_KEIJO_TYPE_CD == null &&
                hontaiInfo.HABA == null &&
                hontaiInfo.TAKASA == null &&
                hontaiInfo.ZOGEN_HABA == null &&
                hontaiInfo.ZOGEN_TAKASA == null &&
                hontaiInfo.HABAKI_KETSUJO_FLG != null &&
                !(bool)hontaiInfo.HABAKI_KETSUJO_FLG) {
                // A null HABAKI_KETSUJO_FLG makes the row non-blank, so a Z row in that state
                // still goes through validation.
                return true;
            }
            // Any single entered value makes the row non-blank.
            return false;
        }

        #endregion

    }
}
