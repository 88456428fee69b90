/*
 * Fills a TatemonoGaiyo by copying the first ten elements of a string array, in order, into ten
 * string properties; the stored item number is not consulted.
 */
namespace GALBELOR.DataObject
{
    public class TatemonoGaiyo : Base.DataObjectBase
    {
        public TatemonoGaiyo(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Needs at least ten elements, value[0] to value[9]; a shorter array throws
        /// IndexOutOfRangeException after the earlier properties are set, and extra elements are
        /// ignored.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            var elementCount = 0;
            /// <summary>
            /// 建物概要-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 建物概要-棟名称
            /// </summary>
            touNm = value[elementCount++];
            /// <summary>
            /// 建物概要-用途
            /// </summary>
            touYoto = value[elementCount++];
            /// <summary>
            /// 建物概要-構造
            /// </summary>
            touKozo = value[elementCount++];
            /// <summary>
            /// 建物概要-地下階数
            /// </summary>
            tikaBrimenixCount = value[elementCount++];
            /// <summary>
            /// 建物概要-地上階数
            /// </summary>
            tijoBrimenixCount = value[elementCount++];
            /// <summary>
            /// 建物概要-塔屋階数
            /// </summary>
            tookuBrimenixCount = value[elementCount++];
            /// <summary>
            /// 建物概要-建築面積
            /// </summary>
            kentikuMenseki = value[elementCount++];
            /// <summary>
            /// 建物概要-延床面積
            /// </summary>
            nobeyukaMenseki = value[elementCount++];
            /// <summary>
            /// 建物概要-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        /// <summary>
        /// The = null initializers give the value a string auto-property already defaults to, so
        /// before setDataObj every property here is null, as in the other record types.
        /// </summary>
        public string touKbn { get; set; } = null;
        public string touNm { get; set; } = null;
        public string touYoto { get; set; } = null;
        public string touKozo { get; set; } = null;
        /// <summary>
        /// Columns 4 to 6 are three counts kept as strings, so any arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string tikaBrimenixCount { get; set; } = null;
        public string tijoBrimenixCount { get; set; } = null;
        public string tookuBrimenixCount { get; set; } = null;
        public string kentikuMenseki { get; set; } = null;
        public string nobeyukaMenseki { get; set; } = null;
        public string ifcIdentifier { get; set; } = null;
    }
}
