using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：積上のデータ保持するクラス
    /// 説　明：積上のデータ保持するクラス
    /// 
    /// </summary>
    public class DObjMokuzaiLandaniaRedoUndoItem : KDataObjectBase
    {
        #region -----プロパティ-----

        /// <summary>
        /// 積上広保留の処理提供画面判定
        /// </summary>
        public H100_LOGICAL_FOCUS Provider { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        public H100_OPERATION Operation { get; set; }

        /// <summary>
        /// 選択行index
        /// </summary>
        public IList<int> RowIndex { get; set; }

        /// <summary>
        /// 処理前部屋リスト
        /// </summary>
        public IEnumerable<UdtMokuzaiHeyaInf> HeyaList { get; set; }

        /// <summary>
        /// 処理前システム部位
        /// </summary>
        public IEnumerable<VmMokuzaiLandaniaMergeInf> LandaniaList { get; set; }

        /// <summary>
        /// システム部位親明細
        /// </summary>
        public VmMokuzaiLandaniaMergeInf Parent { get; set; }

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
        /// <summary>
        /// 対象部屋
        /// </summary>
        public UdtMokuzaiHeyaInf Heya { get; set; }
        /// <summary>
        /// 処理前塗装リスト
        /// </summary>
        public IEnumerable<VmMokuzaiTosoMergeInf> TosoList { get; set; }
        #endregion
    }
}
