using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：支上広保留のデータ保持するクラス
    /// 説　明：支上広保留のデータ保持するクラス
    /// 
    /// </summary>
    public class DObjShiageLandaniaRedoUndoItem : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 処理提供画面のフォーカス位置
        /// </summary>
        public G100_FOCUS_POSITION Provider { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        public G100_OPERATION Operation { get; set; }

        /// <summary>
        /// 選択行index
        /// </summary>
        public IList<int> RowIndex { get; set; }

        /// <summary>
        /// 処理前部屋リスト
        /// </summary>
        public IEnumerable<UdtShiageHeyaInf> HeyaList { get; set; }

        /// <summary>
        /// 処理前広保留リスト
        /// </summary>
        public IEnumerable<VmShiageLandaniaInf> LandaniaList { get; set; }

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
