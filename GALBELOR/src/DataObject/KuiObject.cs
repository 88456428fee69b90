/*
 * Fills a KuiObject by copying the first 13 elements of a string array, in fixed order, into 13
 * string properties; the stored item number is not consulted while reading.
 */
namespace GALBELOR.DataObject
{
    public class KuiObject : Base.DataObjectBase
    {
        /// <summary>
        /// Only records the item number; properties are null until setDataObj runs.
        /// </summary>
        public KuiObject(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Needs at least 13 elements, value[0] to value[12]; a shorter array throws
        /// IndexOutOfRangeException after the earlier properties are set, and extra elements are
        /// ignored.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Cursor advanced after each read, so the line order here is the column order.
            var elementCount = 0;
            /// <summary>
            /// 杭-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 杭-部位区分
            /// </summary>
            buiKbn = value[elementCount++];
            /// <summary>
            /// 杭-部材No
            /// </summary>
            buzaiNo = value[elementCount++];
            /// <summary>
            /// 杭-記号
            /// </summary>
            kigo = value[elementCount++];
            /// <summary>
            /// 杭-断面No
            /// </summary>
            danmenNo = value[elementCount++];
            /// <summary>
            /// 杭-杭先端状態
            /// </summary>
            kuiSentan = value[elementCount++];
            /// <summary>
            /// 杭-杭天場状態
            /// </summary>
            kuiTenba = value[elementCount++];
            /// <summary>
            /// 杭-X方向偏心量
            /// </summary>
            offsetX = value[elementCount++];
            /// <summary>
            /// 杭-Y方向偏心量
            /// </summary>
            offsetY = value[elementCount++];
            /// <summary>
            /// 杭-X座標
            /// </summary>
            zahyoX = value[elementCount++];
            /// <summary>
            /// 杭-Y座標
            /// </summary>
            zahyoY = value[elementCount++];
            /// <summary>
            /// 杭-Z座標
            /// </summary>
            zahyoZ = value[elementCount++];
            /// <summary>
            /// 杭-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string buzaiNo { get; set; }
        public string kigo { get; set; }
        public string danmenNo { get; set; }
        public string kuiSentan { get; set; }
        public string kuiTenba { get; set; }
        /// <summary>
        /// Columns 7 and 8, read before the three coordinates at columns 9 to 11; all five stay
        /// strings, so any numeric use has to parse them.
        /// </summary>
        public string offsetX { get; set; }
        public string offsetY { get; set; }
        public string zahyoX { get; set; }
        public string zahyoY { get; set; }
        public string zahyoZ { get; set; }
        /// <summary>
        /// Column 12, the last value read.
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
