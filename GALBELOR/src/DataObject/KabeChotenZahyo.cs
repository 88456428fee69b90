/*
 * Holds one row of 19 raw string columns. setDataObj copies them position by position into the
 * properties in declaration order, ending with ifcIdentifier at index 18. The count 19 equals
 * IfcConvertConstant.SKABECHOTENZAHYO_NUMBER.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 壁頂点座標
    /// </summary>
    public class KabeChotenZahyo : DataObjectBase
    {
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string buzaiNo { get; set; }
        public string zahyoKoseNo { get; set; }
        /// <summary>
        /// Indices 4–6 hold the first X/Y/Z triple and 7–9 the shuten triple. The first triple is
        /// spelled sitenZahyoX and sitenZahyoY but shitenZahyoZ, so searches need both spellings.
        /// </summary>
        public string sitenZahyoX { get; set; }
        public string sitenZahyoY { get; set; }
        public string shitenZahyoZ { get; set; }
        public string shutenZahyoX { get; set; }
        public string shutenZahyoY { get; set; }
        public string shutenZahyoZ { get; set; }
        /// <summary>
        /// setsuzokuBuiKbn (10) and setsuzokuBuzaiNo (12) are separated by brimenixHyojiCd at 11,
        /// so this order is not grouped by prefix.
        /// </summary>
        public string setsuzokuBuiKbn { get; set; }
        public string brimenixHyojiCd { get; set; }
        public string setsuzokuBuzaiNo { get; set; }
        /// <summary>
        /// Indices 13–17: tyushinX, tyushinY, hankei, hankeiHoko, enkoFlg; the tyushin pair has no
        /// Z.
        /// </summary>
        public string tyushinX { get; set; }
        public string tyushinY { get; set; }
        public string hankei { get; set; }
        public string hankeiHoko { get; set; }
        public string enkoFlg { get; set; }
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// The expected column count checked by setValue; a value below 19 leads to an index error
        /// inside setDataObj, which setValue reports as ERROR.
        /// </summary>
        public KabeChotenZahyo(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Each assignment consumes the next column, so the order of these steps defines the
            // file layout.
            int i = 0;
            touKbn = value[i];
            i = i + 1;

            buiKbn = value[i];
            i = i + 1;

            buzaiNo = value[i];
            i = i + 1;

            zahyoKoseNo = value[i];
            i = i + 1;

            sitenZahyoX = value[i];
            i = i + 1;

            sitenZahyoY = value[i];
            i = i + 1;

            shitenZahyoZ = value[i];
            i = i + 1;

            shutenZahyoX = value[i];
            i = i + 1;

            shutenZahyoY = value[i];
            i = i + 1;

            shutenZahyoZ = value[i];
            i = i + 1;

            setsuzokuBuiKbn = value[i];
            i = i + 1;

            brimenixHyojiCd = value[i];
            i = i + 1;

            setsuzokuBuzaiNo = value[i];
            i = i + 1;

            tyushinX = value[i];
            i = i + 1;

            tyushinY = value[i];
            i = i + 1;

            hankei = value[i];
            i = i + 1;

            hankeiHoko = value[i];
            i = i + 1;

            enkoFlg = value[i];
            i = i + 1;

            // Index 18, the last column of a 19-column row.
            ifcIdentifier = value[i];
            i = i + 1;
        }
    }
}
