using System.Collections.Generic;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 設定テンプレートのコピー情報を保持するDataObject
    /// </summary>
    /// <example>DObjListCopyInf</example>
    public class DObjListCopyInf<T> : KDataObjectBase
    {
        public object[,] copyObject;

        /// <summary>
        /// 行当たりコピー判定
        /// </summary>
        public bool GyoCopyFlg { get; set; }

        /// <summary>
        /// コピー元のデータ
        /// </summary>
        public IEnumerable<T> CopyData { get; set; }

        /// <summary>
        /// クリップボードに設定するデータ
        /// </summary>
        public object ClipboardData { get; set; }
    }
}
