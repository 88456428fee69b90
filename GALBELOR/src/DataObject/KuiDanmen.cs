/*
 * Holds one row of 50 raw string columns. setDataObj copies them by position into the properties
 * in declaration order, ending with ifcIdentifier at index 49. The count matches
 * IfcConvertConstant.SKUIDANMEN_NUMBER. Unlike HariDanmen, there is no brimenixHyojiCd column and
 * no count-dependent skip, so danmenNo sits at index 2. Every read succeeds only when _itemNumber,
 * and therefore the accepted row length, is at least 50.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 断面情報（杭）
    /// </summary>
    public class KuiDanmen : DataObjectBase
    {
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string danmenNo { get; set; }
        public string kigo { get; set; }
        public string concreteKyodo { get; set; }
        public string keijo { get; set; }
        /// <summary>
        /// Indices 6–12: three tyokkei values, zuko, two sokodaka values and yomoridaka.
        /// </summary>
        public string tyokkei1 { get; set; }
        public string tyokkei2 { get; set; }
        public string tyokkei3 { get; set; }
        public string zuko { get; set; }
        public string sokodaka1 { get; set; }
        public string sokodaka2 { get; set; }
        public string yomoridaka { get; set; }
        /// <summary>
        /// Indices 13–18: the kuito and kuikyaku Shukin triples, each in Zaishu, Kei, Honsu order.
        /// The Honsu properties are spelled kuitoSHukinHonsu and kuikyakuSHukinHonsu, with a
        /// capital H.
        /// </summary>
        public string kuitoShukinZaishu { get; set; }
        public string kuitoShukinKei { get; set; }
        public string kuitoSHukinHonsu { get; set; }
        public string kuikyakuShukinZaishu { get; set; }
        public string kuikyakuShukinKei { get; set; }
        public string kuikyakuSHukinHonsu { get; set; }
        /// <summary>
        /// Indices 19–20, Ue first, then Shita.
        /// </summary>
        public string shukinUeTeityaku { get; set; }
        public string shukinShitaTeityaku { get; set; }
        /// <summary>
        /// Indices 21–29: three Hoopkin triples (kuito, kuikyaku, hokyo), each in Zaishu, Kei,
        /// Pitch order, so the third slot is a Pitch where the Shukin triples have Honsu.
        /// </summary>
        public string kuitoHoopkinZaishu { get; set; }
        public string kuitoHoopkinKei { get; set; }
        public string kuitoHoopkinPitch { get; set; }
        public string kuikyakuHoopkinZaishu { get; set; }
        public string kuikyakuHoopkinKei { get; set; }
        public string kuikyakuHoopkinPitch { get; set; }
        public string hokyoHoopkinZaishu { get; set; }
        public string hokyoHoopkinKei { get; set; }
        public string hokyoHoopkinPitch { get; set; }
        /// <summary>
        /// Indices 30–31.
        /// </summary>
        public string spacerKasho { get; set; }
        public string spacerPitch { get; set; }
        /// <summary>
        /// Indices 32–47: four sonotaTekkin groups of four columns each, ordered Zaishu, Kei,
        /// Length, Honsu. Group n starts at 32 + 4×(n−1); for example, group 3 starts at 40.
        /// </summary>
        public string sonotaTekkin1Zaishu { get; set; }
        public string sonotaTekkin1Kei { get; set; }
        public string sonotaTekkin1Length { get; set; }
        public string sonotaTekkin1Honsu { get; set; }
        public string sonotaTekkin2Zaishu { get; set; }
        public string sonotaTekkin2Kei { get; set; }
        public string sonotaTekkin2Length { get; set; }
        public string sonotaTekkin2Honsu { get; set; }
        public string sonotaTekkin3Zaishu { get; set; }
        public string sonotaTekkin3Kei { get; set; }
        public string sonotaTekkin3Length { get; set; }
        public string sonotaTekkin3Honsu { get; set; }
        public string sonotaTekkin4Zaishu { get; set; }
        public string sonotaTekkin4Kei { get; set; }
        public string sonotaTekkin4Length { get; set; }
        public string sonotaTekkin4Honsu { get; set; }
        /// <summary>
        /// Index 48, the last column before ifcIdentifier.
        /// </summary>
        public string tugiteLength { get; set; }
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// Stored as _itemNumber for setValue's exact-length check. A count below 50 lets shorter
        /// rows through, and setDataObj then throws on the first missing index, which setValue
        /// turns into ERROR.
        /// </summary>
        public KuiDanmen(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // i advances by one after each assignment, so inserting a property anywhere shifts
            // every later column.
            int i = 0;

            touKbn = value[i];
            i = i + 1;

            buiKbn = value[i];
            i = i + 1;

            danmenNo = value[i];
            i = i + 1;

            kigo = value[i];
            i = i + 1;

            concreteKyodo = value[i];
            i = i + 1;
            keijo = value[i];
            i = i + 1;

            // Index 6 begins the three tyokkei columns.
            tyokkei1 = value[i];
            i = i + 1;

            tyokkei2 = value[i];
            i = i + 1;

            tyokkei3 = value[i];
            i = i + 1;

            zuko = value[i];
            i = i + 1;

            sokodaka1 = value[i];
            i = i + 1;

            sokodaka2 = value[i];
            i = i + 1;

            yomoridaka = value[i];
            i = i + 1;

            kuitoShukinZaishu = value[i];
            i = i + 1;

            kuitoShukinKei = value[i];
            i = i + 1;

            kuitoSHukinHonsu = value[i];
            i = i + 1;

            kuikyakuShukinZaishu = value[i];
            i = i + 1;

            kuikyakuShukinKei = value[i];
            i = i + 1;

            kuikyakuSHukinHonsu = value[i];
            i = i + 1;

            shukinUeTeityaku = value[i];
            i = i + 1;

            shukinShitaTeityaku = value[i];
            i = i + 1;

            // Index 21 begins the Hoopkin triples, whose third column is a Pitch.
            kuitoHoopkinZaishu = value[i];
            i = i + 1;

            kuitoHoopkinKei = value[i];
            i = i + 1;

            kuitoHoopkinPitch = value[i];
            i = i + 1;

            kuikyakuHoopkinZaishu = value[i];
            i = i + 1;

            kuikyakuHoopkinKei = value[i];
            i = i + 1;

            kuikyakuHoopkinPitch = value[i];
            i = i + 1;

            hokyoHoopkinZaishu = value[i];
            i = i + 1;

            hokyoHoopkinKei = value[i];
            i = i + 1;

            hokyoHoopkinPitch = value[i];
            i = i + 1;

            spacerKasho = value[i];
            i = i + 1;

            spacerPitch = value[i];
            i = i + 1;

            // Index 32 begins sonotaTekkin1; each sonotaTekkin group takes four columns, with
            // Length before Honsu.
            sonotaTekkin1Zaishu = value[i];
            i = i + 1;

            sonotaTekkin1Kei = value[i];
            i = i + 1;

            sonotaTekkin1Length = value[i];
            i = i + 1;

            sonotaTekkin1Honsu = value[i];
            i = i + 1;

            sonotaTekkin2Zaishu = value[i];
            i = i + 1;

            sonotaTekkin2Kei = value[i];
            i = i + 1;

            sonotaTekkin2Length = value[i];
            i = i + 1;

            sonotaTekkin2Honsu = value[i];
            i = i + 1;

            sonotaTekkin3Zaishu = value[i];
            i = i + 1;

            sonotaTekkin3Kei = value[i];
            i = i + 1;

            sonotaTekkin3Length = value[i];
            i = i + 1;

            sonotaTekkin3Honsu = value[i];
            i = i + 1;

            // Index 44 begins the fourth and last sonotaTekkin group.
            sonotaTekkin4Zaishu = value[i];
            i = i + 1;

            sonotaTekkin4Kei = value[i];
            i = i + 1;

            sonotaTekkin4Length = value[i];
            i = i + 1;

            sonotaTekkin4Honsu = value[i];
            i = i + 1;

            tugiteLength = value[i];
            i = i + 1;

            // Index 49, the last column of a 50-column row.
            ifcIdentifier = value[i];
            i = i + 1;
        }
    }
}
