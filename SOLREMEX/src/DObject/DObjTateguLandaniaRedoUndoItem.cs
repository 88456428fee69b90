using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：立ち型グリッドのデータ保持するクラス
    /// 説　明：立ち型グリッドのデータ保持するクラス
    /// 
    /// </summary>
    public class DObjTateguLandaniaRedoUndoItem : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 本体による操作か
        /// </summary>
        public Boolean ProvideByHontai { get; set; }

        /// <summary>
        /// 本体のインデックス
        /// </summary>
        public int HontaiFieldIndex { get; set; }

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
        /// 開始時の状態データ
        /// </summary>
        public VmTateguHontaiMergeInf HontaiData { get; set; }

        /// <summary>
        /// 処理後部屋リスト
        /// </summary>
        public IList<VmTateguMawariMergeInf> MawariData { get; set; }
        #endregion
    }
}
