using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：グリッドのデータ保持するクラス
    /// 説　明：グリッドのデータ保持するクラス
    /// 
    /// </summary>
    public class DobjShiageRoomListRedoUndoItem : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 支上部屋一覧グリッド操作
        /// </summary>
        public G100_OPERATION Operation { get; set; }

        /// <summary>
        /// 選択行index
        /// </summary>
        public IList<int> RowIndex { get; set; }

        /// <summary>
        /// 処理前部屋リスト
        /// </summary>
        public IEnumerable<VmShiageRoomInf> HeyaList { get; set; }

        /// <summary>
        /// 選択開始インデックス
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// 選択開始列インデックス
        /// </summary>
        public int StartFieldIndex { get; set; }

        /// <summary>
        /// 列インデックス
        /// </summary>
        public IList<int> FieldIndex { get; set; }

        /// <summary>
        /// 貼り付けセルの値リスト
        /// </summary>
        public IList<object> CellValue { get; set; }
        #endregion
    }
}
