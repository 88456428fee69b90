/*
 * Fills a ShiageList by copying the first five elements of a string array, in order, into five
 * string properties; the stored item number is not consulted.
 */
namespace GALBELOR.DataObject
{
    public class ShiageList : Base.DataObjectBase
    {
        public ShiageList(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Needs at least five elements; a shorter array throws IndexOutOfRangeException after the
        /// earlier properties are set, and any further elements are ignored.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            var elementCount = 0;
            /// <summary>
            /// 仕上リスト-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 仕上リスト-仕上下地No
            /// </summary>
            shiageShitaziNo = value[elementCount++];
            /// <summary>
            /// 仕上リスト-仕上下地構成No
            /// </summary>
            shiageShitaziKoseNo = value[elementCount++];
            /// <summary>
            /// 仕上リスト-部材コード
            /// </summary>
            buzaiCd = value[elementCount++];
            /// <summary>
            /// 仕上リスト-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        public string touKbn { get; set; }
        public string shiageShitaziNo { get; set; }
        public string shiageShitaziKoseNo { get; set; }
        public string buzaiCd { get; set; }
        /// <summary>
        /// Column 4, the last one read.
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
