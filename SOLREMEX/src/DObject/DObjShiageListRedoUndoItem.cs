using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：支上明細一覧グリッドのデータ保持するクラス
    /// 説　明：支上明細一覧グリッドのデータ保持するクラス
    /// 
    /// </summary>
    public class DObjShiageListRedoUndoItem : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 行index
        /// </summary>
        public int RecordIndex { get; set; }

        /// <summary>
        /// 列index
        /// </summary>
        public int FieldIndex { get; set; }

        /// <summary>
        /// 行TOP
        /// </summary>
        public int RecordIndexMin { get; set; }

        /// <summary>
        /// 列LEFT
        /// </summary>
        public int FieldIndexMin { get; set; }

        /// <summary>
        /// 行BOTTOM
        /// </summary>
        public int RecordIndexMax { get; set; }

        /// <summary>
        /// 列RIGHT
        /// </summary>
        public int FieldIndexMax { get; set; }

        /// <summary>
        /// 列のデータリスト
        /// </summary>
        public IList<VmShiageListInf> Data { get; set; }

        /// <summary>
        /// 処理種別
        /// </summary>
        public E010_OPERATION Operation { get; set; }

        /// <summary>
        /// 貼り付けセルの値リスト
        /// </summary>
        public Dictionary<string, object> CellValue { get; set; }
        #endregion
    }
}
