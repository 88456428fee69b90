using System.Collections.Generic;
using System.Linq;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 木材拾い画面：グリッド（部屋リスト・部屋情報・明細・塗装）から呼ばれる処理
    /// </summary>
    public partial class H100_001_MokuzaiLandania
    {
        /// <summary>
        /// キックできるコプロ（入力・マスタ参照など）かどうか
        /// </summary>
        /// <param name="focus">論理フォーカス位置</param>
        /// <returns>true:キックする／false:キックしない</returns>
        internal bool isKickableCoProcess(H100_LOGICAL_FOCUS focus)
        {
            switch (focus)
            {
                // 部屋リスト
                case H100_LOGICAL_FOCUS.HEYA_LIST:
                    return this.vmMokuzaiLandania.AllowEditHeya;

                // 部屋情報・木材拾い明細・塗装
                case H100_LOGICAL_FOCUS.HEYA:
                case H100_LOGICAL_FOCUS.LANDANIA:
                case H100_LOGICAL_FOCUS.TOSO:
                case H100_LOGICAL_FOCUS.MOKUZAI_TOSO_GRID_FOCUS:
                    return this.vmMokuzaiLandania.AllowEditLandania;

                default:
                    return true;
            }
        }

        /// <summary>
        /// 明細の計算（長さ計・材積・面積）
        /// </summary>
        internal void meisaiGridMeisaiCalc()
        {
            SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiMeisaiCalc(this.vmMokuzaiLandania.LandaniaList);
        }

        /// <summary>
        /// 明細の計算と、明細に付く塗装の計算
        /// </summary>
        internal void meisaiGridMeisaiTosoCalc()
        {
            SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiMeisaiCalc(this.vmMokuzaiLandania.LandaniaList);
            SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiTosoCalc(this.vmMokuzaiLandania.LandaniaList);
        }

        /// <summary>
        /// 塗装の計算（塗装グリッドは選択中の明細の塗装を表示する）
        /// </summary>
        internal void tosoGridTosoCalc()
        {
            SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiTosoCalc(this.vmMokuzaiLandania.LandaniaList);
        }

        /// <summary>
        /// 編集前の値と編集後の行のセルから、REDO・UNDOデータを作成する
        /// </summary>
        /// <param name="provider">編集した領域</param>
        /// <param name="operation">操作</param>
        /// <param name="rowIndex">編集した行</param>
        /// <param name="startValues">編集開始時のセルの値（セルIndex順）</param>
        /// <param name="cells">編集後の行のセル</param>
        /// <param name="before">編集前の値（UNDO用）</param>
        /// <param name="after">編集後の値（REDO用）</param>
        /// <returns>true:値が変わったセルがある／false:変更なし</returns>
        internal bool landaniaRedoUndoBufferCreate(H100_LOGICAL_FOCUS provider, H100_OPERATION operation, int rowIndex,
            IList<object> startValues, CellCollection cells,
            out DObjMokuzaiLandaniaRedoUndoItem before, out DObjMokuzaiLandaniaRedoUndoItem after)
        {
            before = null;
            after = null;

            var fieldIndex = new List<int>();
            var beforeValues = new List<object>();
            var afterValues = new List<object>();
            for (int i = 0; i < cells.Count && startValues != null && i < startValues.Count; i++)
            {
                if (object.Equals(startValues[i], cells[i].Value))
                {
                    continue;
                }
                fieldIndex.Add(i);
                beforeValues.Add(startValues[i]);
                afterValues.Add(cells[i].Value);
            }

            // 変更なし
            if (fieldIndex.Count == 0)
            {
                return false;
            }

            before = new DObjMokuzaiLandaniaRedoUndoItem()
            {
                Provider = provider,
                Operation = operation,
                RowIndex = new List<int>() { rowIndex },
                StartIndex = rowIndex,
                StartFieldIndex = fieldIndex.First(),
                FieldIndex = fieldIndex,
                CellValue = beforeValues,
            };
            after = new DObjMokuzaiLandaniaRedoUndoItem()
            {
                Provider = provider,
                Operation = operation,
                RowIndex = new List<int>() { rowIndex },
                StartIndex = rowIndex,
                StartFieldIndex = fieldIndex.First(),
                FieldIndex = fieldIndex.ToList(),
                CellValue = afterValues,
            };
            return true;
        }
    }
}
