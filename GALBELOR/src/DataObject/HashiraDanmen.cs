/*
 * Copies one row of already-split string fields into the properties of a HashiraDanmen, one
 * element per property in a fixed order, with no parsing or trimming, so every value stays a
 * string. The constructor records an item number in the inherited _itemNumber, and setDataObj
 * later uses that number to choose between two row layouts. Callers therefore have to construct
 * with the right item number before calling setDataObj, and must supply an array at least as long
 * as the chosen layout.
 */
namespace GALBELOR.DataObject
{
    /// <summary>
    /// Derives from Base.DataObjectBase and overrides its setDataObj; every property is a string
    /// with a public setter, so callers can also change values after loading.
    /// </summary>
    public class HashiraDanmen : Base.DataObjectBase
    {
        /// <summary>
        /// The item number is the only constructor input; no property is filled here, so a new
        /// instance holds null in every property until setDataObj runs.
        /// </summary>
        public HashiraDanmen(int itemNumber)
        {
            // _itemNumber is not declared in this class, so it comes from the base class;
            // setDataObj compares it with 63 to decide whether five extra columns sit before the
            // last field.
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Reads value strictly by position: element 0 goes to touKbn, element 1 to buiKbn, and so
        /// on through zokusei at index 56, then ifcIdentifier at index 57 or 62. Elements past the
        /// last one read are ignored. A null array throws NullReferenceException, and an array that
        /// is too short throws IndexOutOfRangeException partway through, leaving the properties
        /// already assigned in place. Calling it again on the same instance overwrites every
        /// property it reads.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Running cursor into value; each read uses the current index and then advances it by
            // one, so swapping any two assignment lines below swaps which columns land in which
            // properties.
            var elementCount = 0;
            /// <summary>
            /// 柱断面-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 柱断面-部位区分
            /// </summary>
            buiKbn = value[elementCount++];
            /// <summary>
            /// 柱断面-階表示コード
            /// </summary>
            brimenixHyojiCd = value[elementCount++];
            /// <summary>
            /// 柱断面-断面No
            /// </summary>
            danmenNo = value[elementCount++];
            /// <summary>
            /// 柱断面-記号
            /// </summary>
            kigo = value[elementCount++];
            /// <summary>
            /// 柱断面-コンクリート強度
            /// </summary>
            concreteKyodo = value[elementCount++];
            /// <summary>
            /// 柱断面-形状
            /// </summary>
            keijo = value[elementCount++];
            /// <summary>
            /// 柱断面-X方向寸法
            /// </summary>
            danmenLengthX = value[elementCount++];
            /// <summary>
            /// 柱断面-Y方向寸法
            /// </summary>
            danmenLengthY = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋１材種
            /// </summary>
            tyutoShukin1Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋１径
            /// </summary>
            tyutoShukin1Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋１本数
            /// </summary>
            tyutoShukin1Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋２材種
            /// </summary>
            tyutoShukin2Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋２径
            /// </summary>
            tyutoShukin2Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋２本数
            /// </summary>
            tyutoShukin2Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋３材種
            /// </summary>
            tyutoShukin3Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋３径
            /// </summary>
            tyutoShukin3Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋３本数
            /// </summary>
            tyutoShukin3Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋４材種
            /// </summary>
            tyutoShukin4Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋４径
            /// </summary>
            tyutoShukin4Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱頭主筋４本数
            /// </summary>
            tyutoShukin4Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋１材種
            /// </summary>
            tyukyakuShukin1Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋１径
            /// </summary>
            tyukyakuShukin1Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋１本数
            /// </summary>
            tyukyakuShukin1Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋２材種
            /// </summary>
            tyukyakuShukin2Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋２径
            /// </summary>
            tyukyakuShukin2Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋２本数
            /// </summary>
            tyukyakuShukin2Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋３材種
            /// </summary>
            tyukyakuShukin3Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋３径
            /// </summary>
            tyukyakuShukin3Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋３本数
            /// </summary>
            tyukyakuShukin3Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋４材種
            /// </summary>
            tyukyakuShukin4Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋４径
            /// </summary>
            tyukyakuShukin4Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-柱脚主筋４本数
            /// </summary>
            tyukyakuShukin4Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋材種
            /// </summary>
            hoopkinZaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋径
            /// </summary>
            hoopkinKei = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋ピッチ
            /// </summary>
            hoopkinPitch = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋Ｘ方向本数
            /// </summary>
            hoopkinXHonsu = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋Ｙ方向本数
            /// </summary>
            hoopkinYHonsu = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋（仕口部）材種
            /// </summary>
            hoopkinShigutiZaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋（仕口部）径
            /// </summary>
            hoopkinShigutiKei = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋（仕口部）ピッチ
            /// </summary>
            hoopkinShigutiPitch = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋（仕口部）Ｘ方向本数
            /// </summary>
            hoopkinShigutiXHonsu = value[elementCount++];
            /// <summary>
            /// 柱断面-帯筋（仕口部）Ｙ方向本数
            /// </summary>
            hoopkinShigutiYHonsu = value[elementCount++];
            /// <summary>
            /// 柱断面-ダイア帯筋材種
            /// </summary>
            daiaHoopkinZaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-ダイア帯筋径
            /// </summary>
            daiaHoopkinKei = value[elementCount++];
            /// <summary>
            /// 柱断面-ダイア帯筋ピッチ
            /// </summary>
            daiaHoopkinPitch = value[elementCount++];
            /// <summary>
            /// 柱断面-ダイア帯筋Ｘ方向本数
            /// </summary>
            daiaHoopkinXHonsu = value[elementCount++];
            /// <summary>
            /// 柱断面-ダイア帯筋Ｙ方向本数
            /// </summary>
            daiaHoopkinYHonsu = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋１材種
            /// </summary>
            hokyokin1Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋１径
            /// </summary>
            hokyokin1Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋１長さ
            /// </summary>
            hokyokin1Length = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋１本数
            /// </summary>
            hokyokin1Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋２材種
            /// </summary>
            hokyokin2Zaishu = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋２径
            /// </summary>
            hokyokin2Kei = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋２長さ
            /// </summary>
            hokyokin2Length = value[elementCount++];
            /// <summary>
            /// 柱断面-補強筋２本数
            /// </summary>
            hokyokin2Honsu = value[elementCount++];
            /// <summary>
            /// 柱断面-属性
            /// </summary>
            zokusei = value[elementCount++];

            // Only an object constructed with item number 63 takes this branch. Example: after
            // zokusei the cursor is 57; with 63 it is moved to 62 and ifcIdentifier reads
            // value[62], so the array needs at least 63 elements; with any other item number
            // ifcIdentifier reads value[57] and 58 elements are enough.
            if (_itemNumber == 63)
            {
                // These five increments step over the elements at indices 57 to 61 without storing
                // them anywhere; their contents are not kept on this object.
                elementCount++;
                elementCount++;
                elementCount++;
                elementCount++;
                // Fifth and last skip; after it the cursor stands at 62.
                elementCount++;
            }


            /// <summary>
            /// 柱断面-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        /// <summary>
        /// Properties are declared in the same order as setDataObj reads them, so up to zokusei
        /// this list doubles as the column map: touKbn is column 0 and zokusei column 56.
        /// </summary>
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        /// <summary>
        /// Column 2 here; the same property name is read at column 44 in KisoDanmen, 35 in
        /// NunoKisoDanmen and 4 in ParapetDanmen, so column positions differ between record types.
        /// </summary>
        public string brimenixHyojiCd { get; set; }
        public string danmenNo { get; set; }
        public string kigo { get; set; }
        public string concreteKyodo { get; set; }
        public string keijo { get; set; }
        public string danmenLengthX { get; set; }
        public string danmenLengthY { get; set; }
        /// <summary>
        /// Columns 9 to 20 are four groups of three (Zaishu, Kei, Honsu), numbered 1 to 4; group n
        /// starts at column 9 + 3 × (n − 1), so group 3 begins at column 15.
        /// </summary>
        public string tyutoShukin1Zaishu { get; set; }
        public string tyutoShukin1Kei { get; set; }
        public string tyutoShukin1Honsu { get; set; }
        public string tyutoShukin2Zaishu { get; set; }
        public string tyutoShukin2Kei { get; set; }
        public string tyutoShukin2Honsu { get; set; }
        public string tyutoShukin3Zaishu { get; set; }
        public string tyutoShukin3Kei { get; set; }
        public string tyutoShukin3Honsu { get; set; }
        public string tyutoShukin4Zaishu { get; set; }
        public string tyutoShukin4Kei { get; set; }
        public string tyutoShukin4Honsu { get; set; }
        /// <summary>
        /// Columns 21 to 32 repeat the same four three-column groups; tyukyakuShukin4Honsu at
        /// column 32 is the last of them.
        /// </summary>
        public string tyukyakuShukin1Zaishu { get; set; }
        public string tyukyakuShukin1Kei { get; set; }
        public string tyukyakuShukin1Honsu { get; set; }
        public string tyukyakuShukin2Zaishu { get; set; }
        public string tyukyakuShukin2Kei { get; set; }
        public string tyukyakuShukin2Honsu { get; set; }
        public string tyukyakuShukin3Zaishu { get; set; }
        public string tyukyakuShukin3Kei { get; set; }
        public string tyukyakuShukin3Honsu { get; set; }
        public string tyukyakuShukin4Zaishu { get; set; }
        public string tyukyakuShukin4Kei { get; set; }
        public string tyukyakuShukin4Honsu { get; set; }
        /// <summary>
        /// Columns 33 to 47 are three groups of five (Zaishu, Kei, Pitch, XHonsu, YHonsu): hoopkin
        /// from 33, hoopkinShiguti from 38, daiaHoopkin from 43.
        /// </summary>
        public string hoopkinZaishu { get; set; }
        public string hoopkinKei { get; set; }
        public string hoopkinPitch { get; set; }
        public string hoopkinXHonsu { get; set; }
        public string hoopkinYHonsu { get; set; }
        public string hoopkinShigutiZaishu { get; set; }
        public string hoopkinShigutiKei { get; set; }
        public string hoopkinShigutiPitch { get; set; }
        public string hoopkinShigutiXHonsu { get; set; }
        public string hoopkinShigutiYHonsu { get; set; }
        public string daiaHoopkinZaishu { get; set; }
        public string daiaHoopkinKei { get; set; }
        public string daiaHoopkinPitch { get; set; }
        public string daiaHoopkinXHonsu { get; set; }
        public string daiaHoopkinYHonsu { get; set; }
        /// <summary>
        /// Columns 48 to 55 are two groups of four which, unlike the groups above, include a Length
        /// value (Zaishu, Kei, Length, Honsu).
        /// </summary>
        public string hokyokin1Zaishu { get; set; }
        public string hokyokin1Kei { get; set; }
        public string hokyokin1Length { get; set; }
        public string hokyokin1Honsu { get; set; }
        public string hokyokin2Zaishu { get; set; }
        public string hokyokin2Kei { get; set; }
        public string hokyokin2Length { get; set; }
        public string hokyokin2Honsu { get; set; }
        /// <summary>
        /// Column 56, the last value read before the item-number check.
        /// </summary>
        public string zokusei { get; set; }
        /// <summary>
        /// Read from column 57, or from column 62 when the item number is 63; stays null on a fresh
        /// object if setDataObj throws before reaching it.
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
