using System.Collections.Generic;
using System.Linq;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック（集計グリッドの選択行・フォーカス、ツリーのイベント登録）
    /// </summary>
    public partial class N010_001_KamokubetsuShukei
    {
        /// <summary>
        /// 集計グリッドで選択されている行のレコードを取得する（行選択がなければ現在行）
        /// </summary>
        /// <returns>レコードリスト</returns>
        private IList<VmKamokuBetsuShukeiInf> getSelectedDataRecords()
        {
            var rows = this.shukeiEditGrid.SelectedRows.ToList();
            if (!rows.Any() && this.shukeiEditGrid.CurrentRow != null)
            {
                rows.Add(this.shukeiEditGrid.CurrentRow);
            }
            return this.GetRecordsFromRows(rows.OrderBy(x => x.Index).ToList());
        }

        /// <summary>
        /// 集計グリッドの現在行のレコードを取得する
        /// </summary>
        /// <returns>現在行のレコード（なければ null）</returns>
        private VmKamokuBetsuShukeiInf getActiveRecord()
        {
            return this.shukeiEditGrid.QueryActiveRecordData<VmKamokuBetsuShukeiInf>();
        }

        /// <summary>
        /// 集計グリッドの先頭行の最初の入力セルにフォーカスを置く
        /// </summary>
        private void initializeFocus()
        {
            if (this.shukeiEditGrid.MultiRow.RowCount > 0)
            {
                // セル番号 0 は行ヘッダ
                this.shukeiEditGrid.MultiRow.CurrentCellPosition = new CellPosition(0, 1);
            }
            this.shukeiEditGrid.MultiRow.Focus();
        }

        /// <summary>
        /// 科目鏡ツリーの選択変更イベントを登録（解除）する
        /// </summary>
        /// <param name="register">true:登録、false:解除のみ</param>
        private void registerTreeViewSelectedItemChangedEvent(bool register)
        {
            // 二重登録にならないよう、一度取り外す
            this.shukeiTree.SelectedItemChanged -= this.shukeiTree_SelectedItemChanged;
            if (register)
            {
                this.shukeiTree.SelectedItemChanged += this.shukeiTree_SelectedItemChanged;
            }
        }
    }
}
