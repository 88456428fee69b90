/*
 * Holds one row of 9 raw string columns. setDataObj copies indices 0–8 into the properties in
 * declaration order. IfcConvertConstant.SKABEOBJECT_NUMBER is also 9.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 壁オブジェクト
    /// </summary>
    public class KabeObject : DataObjectBase
    {
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string buzaiNo { get; set; }
        /// <summary>
        /// kigo sits at index 3 and brimenixHyojiCd at 4, the reverse of HariDanmen, where
        /// brimenixHyojiCd (2) comes before kigo (4).
        /// </summary>
        public string kigo { get; set; }
        public string brimenixHyojiCd { get; set; }
        public string danmenNo { get; set; }
        public string shukeiSakiBuiKbn { get; set; }
        public string kabedaka { get; set; }
        public string ifcIdentifier { get; set; }

        public KabeObject(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public override void setDataObj(string[] value)
        {
            int i = 0;
            touKbn = value[i];
            i = i + 1;

            buiKbn = value[i];
            i = i + 1;

            buzaiNo = value[i];
            i = i + 1;

            kigo = value[i];
            i = i + 1;

            brimenixHyojiCd = value[i];
            i = i + 1;

            danmenNo = value[i];
            i = i + 1;

            shukeiSakiBuiKbn = value[i];
            i = i + 1;

            kabedaka = value[i];
            i = i + 1;

            // Index 8, the final column of a 9-column row.
            ifcIdentifier = value[i];
            i = i + 1;
        }
    }
}
