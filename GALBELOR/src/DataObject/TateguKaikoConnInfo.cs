/*
 * Fills a TateguKaikoConnInfo by copying the first 12 elements of a string array, in fixed order,
 * into 12 string properties; the item number stored by the constructor is not consulted while
 * reading.
 */
namespace GALBELOR.DataObject
{
    /// <summary>
    /// 建具開口-コネクタ情報
    /// </summary>
    public class TateguKaikoConnInfo : Base.DataObjectBase
    {
        public TateguKaikoConnInfo(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Needs at least 12 elements, value[0] to value[11]; a shorter array throws
        /// IndexOutOfRangeException after the earlier properties are set, a null array throws
        /// NullReferenceException, and extra elements are ignored.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Cursor advanced after each read, so the line order here is the column order.
            var elementCount = 0;
            /// <summary>
            /// 建具開口-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 建具開口-コネクタ区分
            /// </summary>
            connKbn = value[elementCount++];
            /// <summary>
            /// 建具開口-コネクタ情報No
            /// </summary>
            ConnInfoNo = value[elementCount++];
            /// <summary>
            /// 建具開口-部位情報No
            /// </summary>
            buiInfoNo = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口コネクタSEQ
            /// </summary>
            tateguKaikoConnSEQ = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口情報No
            /// </summary>
            tateguKaikoInfoNo = value[elementCount++];
            /// <summary>
            /// 建具開口-建具タイプ区分
            /// </summary>
            tateguTypeKbn = value[elementCount++];
            /// <summary>
            /// 建具開口-X座標
            /// </summary>
            zahyoX = value[elementCount++];
            /// <summary>
            /// 建具開口-Y座標
            /// </summary>
            zahyoY = value[elementCount++];
            /// <summary>
            /// 建具開口-表面裏面
            /// 0:表
            /// 1:裏
            /// </summary>
            hyomenUramenType = value[elementCount++];
            /// <summary>
            /// 建具開口-分割開口面積
            /// </summary>
            bunkatsuKaikoMenseki = value[elementCount++];
            /// <summary>
            /// 建具開口-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        public string touKbn { get; set; }
        public string connKbn { get; set; }
        public string ConnInfoNo { get; set; }
        public string buiInfoNo { get; set; }
        public string tateguKaikoConnSEQ { get; set; }
        public string tateguKaikoInfoNo { get; set; }
        public string tateguTypeKbn { get; set; }
        /// <summary>
        /// Columns 7 and 8; there is no Z value in this record, unlike KuiObject, which reads
        /// zahyoZ.
        /// </summary>
        public string zahyoX { get; set; }
        public string zahyoY { get; set; }
        /// <summary>
        /// Column 9, stored as read; setDataObj does not check it against the two codes listed in
        /// its comment, so any string is kept.
        /// </summary>
        public string hyomenUramenType { get; set; }
        public string bunkatsuKaikoMenseki { get; set; }
        /// <summary>
        /// Column 11, the last one read.
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
