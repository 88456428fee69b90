using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using SOLRADOR;

namespace K_FN_CLIENT.View
{
    public partial class E010_001_ShiageList : KXamRibbonWindow
    {
        /// <summary>
        /// 仕上リストグリッドのアクティブセルの次（前）の移動先セルを返します。
        /// 行の端では次（前）の行の先頭（末尾）のセルを返します。
        /// </summary>
        /// <param name="direction">移動方向(true:次のセル/false:前のセル)</param>
        /// <returns>移動先セル（なければnull）</returns>
        private Cell getShiageListGridNextCell(bool direction)
        {
            Cell activeCell = this.shiageListGrid.ActiveCell;
            if (activeCell == null)
            {
                return this.getShukeiEditGridSidesCell(0, true);
            }

            Field nowField = activeCell.Field;
            DataRecord dataRecord = activeCell.Record;
            IEnumerable<Cell> cells = this.queryAlivedCells(dataRecord);

            if (direction)
            {
                Cell next = cells.Where(c => c.Field.Index > nowField.Index).FirstOrDefault();
                if (next == null && dataRecord.Index < this.shiageListGrid.Records.Count - 1)
                {
                    next = this.getShukeiEditGridSidesCell(dataRecord.Index + 1, true);
                }
                return next;
            }
            else
            {
                Cell next = cells.Where(c => c.Field.Index < nowField.Index).LastOrDefault();
                if (next == null && dataRecord.Index > 0)
                {
                    next = this.getShukeiEditGridSidesCell(dataRecord.Index - 1, false);
                }
                return next;
            }
        }

        /// <summary>
        /// 仕上リストグリッドの先頭行の左端セルを返します。
        /// </summary>
        private Cell getShiageListGridFirstCell()
        {
            return this.getShukeiEditGridSidesCell(0, true);
        }

        /// <summary>
        /// 仕上リストグリッドの最終行の右端セルを返します。
        /// </summary>
        private Cell getShiageListGridLastCell()
        {
            return this.getShukeiEditGridSidesCell(this.shiageListGrid.Records.Count - 1, false);
        }

        /// <summary>
        /// アクティブ行の左端セルを返します（アクティブ行がなければnull）。
        /// </summary>
        private Cell getShiageListGridLeftCell()
        {
            Record nowRecord = this.shiageListGrid.ActiveRecord;
            return nowRecord == null ? null : this.getShukeiEditGridSidesCell(nowRecord.Index, true);
        }

        /// <summary>
        /// アクティブ行の右端セルを返します（アクティブ行がなければnull）。
        /// </summary>
        private Cell getShiageListGridRightCell()
        {
            Record nowRecord = this.shiageListGrid.ActiveRecord;
            return nowRecord == null ? null : this.getShukeiEditGridSidesCell(nowRecord.Index, false);
        }

        /// <summary>
        /// グリッドのアクティブレコード（なければアクティブセルのレコード）を返します。
        /// </summary>
        /// <param name="grid">対象グリッド</param>
        /// <returns>アクティブレコード（なければnull）</returns>
        private Record getActiveRecord(XamDataGrid grid)
        {
            if (grid.ActiveRecord != null)
            {
                return grid.ActiveRecord;
            }
            return grid.ActiveCell == null ? null : grid.ActiveCell.Record;
        }

        /// <summary>
        /// 仕上リストグリッドのレコードで、カーソル移動できるセル（表示中で選択対象外でないセル）を列順に返します。
        /// </summary>
        /// <param name="dataRecord">データレコード</param>
        private IEnumerable<Cell> queryMovableShiageListCells(DataRecord dataRecord)
        {
            return this.queryAlivedCells(dataRecord);
        }

        /// <summary>
        /// アクティブレコードのデータに設定処理を行う
        /// </summary>
        /// <typeparam name="TDataObject"></typeparam>
        /// <param name="grid"></param>
        /// <param name="setAction"></param>
        private void setActiveRecordDataItem<TDataObject>(KFnXamDataGrid grid, Action<TDataObject> setAction) where TDataObject : class
        {
            // 編集中のセルを確定できなければ処理しない
            var isEditCommited = grid.CollectEditingCell();
            if (isEditCommited.HasValue && !isEditCommited.Value) return;

            if (grid.ActiveRecord is DataRecord active)
            {
                if (active.DataItem is TDataObject td)
                {
                    setAction(td);
                }
            }
        }

        /// <summary>
        /// 引数で与えられたセルを仕上リストグリッドのアクティブセルにセットし、表示範囲に入れます。
        /// </summary>
        /// <param name="cell">アクティブにするセル</param>
        private async Task setNewShiageListActiveCell(Cell cell)
        {
            if (cell == null)
            {
                return;
            }
            if (this.shiageListGrid.ActiveCell != null && this.shiageListGrid.ActiveCell.IsInEditMode)
            {
                return;
            }

            this.shiageListGrid.ActiveCell = cell;

            // フォーカスを得てからスクロールするため非同期で実行する
            await Task.Delay(0);
            this.shiageListGrid.BringCellIntoView(cell);
        }

        /// <summary>
        /// アクティブ行の仕上の先頭行（アクティブ行から上に見て仕上コードのある行）のインデックスを返します（なければ-1）。
        /// </summary>
        private int getShiageCodeFirstLine()
        {
            Record nowRecord = this.getActiveRecord(this.shiageListGrid);
            for (int index = nowRecord == null ? -1 : nowRecord.Index; 0 <= index; index--)
            {
                var inf = (this.shiageListGrid.Records[index] as DataRecord)?.DataItem as SOLREMEX.DataObject.ViewModel.VmShiageListInf;
                if (inf != null && !string.IsNullOrEmpty(inf.ShiageCode))
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// アクティブ行より下で仕上コードのある次の行のインデックスを返します（なければアクティブ行）。
        /// </summary>
        private int getShiageCodeDownNextLineIndex()
        {
            return this.getShiageCodeNextLineIndex(1);
        }

        /// <summary>
        /// アクティブ行より上で仕上コードのある次の行のインデックスを返します（なければアクティブ行）。
        /// </summary>
        private int getShiageCodeUpNextLineIndex()
        {
            return this.getShiageCodeNextLineIndex(-1);
        }

        /// <summary>
        /// アクティブ行から指定方向に仕上コードのある行を探します。
        /// </summary>
        /// <param name="step">1:下方向 -1:上方向</param>
        private int getShiageCodeNextLineIndex(int step)
        {
            Record nowRecord = this.shiageListGrid.ActiveRecord;
            int current = nowRecord == null ? 0 : nowRecord.Index;
            for (int index = current + step; 0 <= index && index < this.shiageListGrid.Records.Count; index += step)
            {
                var inf = (this.shiageListGrid.Records[index] as DataRecord)?.DataItem as SOLREMEX.DataObject.ViewModel.VmShiageListInf;
                if (inf != null && !string.IsNullOrWhiteSpace(inf.ShiageCode))
                {
                    return index;
                }
            }
            return current;
        }

        /// <summary>
        /// 校正エラーの行（仕上行ＮＯ）の左端セルをアクティブにします。
        /// </summary>
        private void setCursolErrorCell()
        {
            if (this.proofErrorInf == null)
            {
                return;
            }
            foreach (DataRecord record in this.shiageListGrid.Records.OfType<DataRecord>())
            {
                var inf = record.DataItem as SOLREMEX.DataObject.ViewModel.VmShiageListInf;
                if (inf != null && inf.ShiageInf != null && inf.ShiageInf.GYO_NO == this.proofErrorInf.ERROR_SHIAGE_GYO_NO)
                {
                    Cell cell = this.getShukeiEditGridSidesCell(record.Index, true);
                    if (cell != null)
                    {
                        this.shiageListGrid.ActiveCell = cell;
                        this.shiageListGrid.BringCellIntoView(cell);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// 画面の編集モードを切り替えます。
        /// </summary>
        /// <param name="editMode">true:編集可 false:参照のみ</param>
        private void changeSelectEditMode(bool editMode)
        {
            this.vmShiageList.EditModeFlg = editMode;
            this.vmShiageList.AllowEdit = editMode;
        }

        /// <summary>
        /// キャンセルボタンで閉じるとき（保存しない）
        /// </summary>
        private bool cancelClosing;

        /// <summary>
        /// 閉じる前の保存（プロセスメニューの終了通知 catchClosingShiageList から呼ばれる）。
        /// OK（保存済み）・キャンセルで閉じるときは保存しません。保存できたら閉じる前処理完了とします。
        /// </summary>
        /// <returns>true:閉じてよい</returns>
        internal async Task<bool> SaveBeforeClosing()
        {
            // キャンセルでも、プロセスメニューから編集に切り替えて取った排他ロックは解除する（okProc の保存後と同じ）
            if (this.cancelClosing && this.paramCallKbn == SOLREMEX.Constant.FnCommonConstant.CALL_KBN._2 && this.editMode.IsChecked == true)
            {
                await Exclusion(this.paramCallKbn, SOLREMEX.Constant.FnCommonConstant.LOCK_KBN._2);
            }
            this.closingEndFlg = this.tempDialogResult || this.cancelClosing || await this.okProc();
            return this.closingEndFlg;
        }

        /// <summary>
        /// 場所で絞り込む（場所名称で絞り込む FILTER_SHIAGE を選ぶ）
        /// </summary>
        private void filterBasho_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.vmShiageList.filterBSK = SOLREMEX.ViewEnum.E010_BSK_FILTER.FILTER_SHIAGE;
        }

        /// <summary>
        /// 仕上名称で絞り込む（上段・下段の仕上名称で絞り込む FILTER_SHIAGE_AND_ZAISHITSU を選ぶ）
        /// </summary>
        private void filterShiage_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.vmShiageList.filterBSK = SOLREMEX.ViewEnum.E010_BSK_FILTER.FILTER_SHIAGE_AND_ZAISHITSU;
        }

        /// <summary>
        /// 規格名称で絞り込む（FILTER_KIKAKU を選ぶ）
        /// </summary>
        private void filterKikaku_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.vmShiageList.filterBSK = SOLREMEX.ViewEnum.E010_BSK_FILTER.FILTER_KIKAKU;
        }

        /// <summary>
        /// 編集・参照の切替（編集ラジオボタンで編集モード、参照ラジオボタンで参照モード）
        /// </summary>
        private void editMode_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.editModeChangeExecute(sender == this.editMode);
        }

        /// <summary>
        /// OKボタン：保存して閉じる
        /// </summary>
        private void ok_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.paramProcessMenu_Save(null);
        }

        /// <summary>
        /// キャンセルボタン：保存せずに閉じる
        /// </summary>
        private void cancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            this.cancelClosing = true;
            this.Close();
        }
    }
}
