using System.Collections.Generic;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 鉄筋コピー情報を保持するDataObject
    /// </summary>
    /// <example>DObjLandaniaCopyInf</example>
    public class DObjLandaniaCopyInf<T1, T2, T3> : KDataObjectBase
    {
        /// <summary>
        /// 行当たりコピー判定
        /// </summary>
        public bool GyoCopyFlg { get; set; }

        /// <summary>
        /// コピーデータ区分
        /// </summary>
        public string CopyDataKbn { get; set; }

        /// <summary>
        /// コピー元のおとり情報データ
        /// </summary>
        public IEnumerable<T1> CopyDataTori { get; set; }

        /// <summary>
        /// コピー元の開口情報データ
        /// </summary>
        public IEnumerable<T2> CopyDataLandania { get; set; }

        /// <summary>
        /// コピー元の階段情報データ
        /// </summary>
        public IEnumerable<T3> CopyDataKaiko { get; set; }

        /// <summary>
        /// クリップボードに設定するデータ
        /// </summary>
        public object ClipboardData { get; set; }

        /// <summary> [取り]で選択されているKEY </summary>
        public int SelectToriKey { get; set; }

    }
}
