/*
 * Holds one row of 13 raw string columns. setDataObj copies indices 0–12 into the properties in
 * declaration order, with ifcIdentifier last at 12. The count 13 equals
 * IfcConvertConstant.SHARIKAIKO_NUMBER, and the column layout is identical to KabeKaiko's.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 梁開口
    /// </summary>
    public class HariKaiko : DataObjectBase
    {
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string danmenNo { get; set; }
        public string kaikoKoseiNo { get; set; }
        public string tateguKaikoNo { get; set; }
        public string zettaiZahyoX { get; set; }
        public string zettaiZahyoY { get; set; }
        public string zettaiZahyoZ { get; set; }
        public string sotaiZahyoX { get; set; }
        public string sotaiZahyoY { get; set; }
        public string kaitenKakudo { get; set; }
        public string kaikoIchi { get; set; }
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// With an itemNumber below 13, setValue admits only short rows, and setDataObj then throws
        /// on the missing index; setValue reports that as ERROR.
        /// </summary>
        public HariKaiko(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Indices 5–7 hold the zettaiZahyo X/Y/Z triple and 8–9 the sotaiZahyo X/Y pair, which
            // has no Z.
            int i = 0;

            touKbn = value[i];
            i = i + 1;

            buiKbn = value[i];
            i = i + 1;

            danmenNo = value[i];
            i = i + 1;

            kaikoKoseiNo = value[i];
            i = i + 1;

            tateguKaikoNo = value[i];
            i = i + 1;

            zettaiZahyoX = value[i];
            i = i + 1;

            zettaiZahyoY = value[i];
            i = i + 1;

            zettaiZahyoZ = value[i];
            i = i + 1;

            sotaiZahyoX = value[i];
            i = i + 1;

            sotaiZahyoY = value[i];
            i = i + 1;

            kaitenKakudo = value[i];
            i = i + 1;

            kaikoIchi = value[i];
            i = i + 1;

            // Index 12, the final column of a 13-column row.
            ifcIdentifier = value[i];
            i = i + 1;
        }
    }
}
