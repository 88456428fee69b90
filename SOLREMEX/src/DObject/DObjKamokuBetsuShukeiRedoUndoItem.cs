using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：科目別積上集計グリッドのデータ保持するクラス
    /// 説　明：科目別積上集計グリッドのデータ保持するクラス
    /// 
    /// </summary>
    public class DObjKamokuBetsuShukeiRedoUndoItem : KDataObjectBase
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
        /// 処理前部屋リスト
        /// </summary>
        public IList<VmKamokuBetsuShukeiInf> GridData { get; set; }

        #endregion
    }
}
