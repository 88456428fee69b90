/*
 * Fills a ParapetDanmen from one row of string fields by copying 40 elements, in a fixed order,
 * into 40 string properties without conversion. The constructor stores an item number in the
 * inherited _itemNumber, but setDataObj does not look at it, so every instance reads the same
 * layout. Properties are declared in read order, so list position equals column index.
 */
namespace GALBELOR.DataObject
{
    /// <summary>
    /// Derives from Base.DataObjectBase and overrides setDataObj; every property is a public
    /// string.
    /// </summary>
    public class ParapetDanmen : Base.DataObjectBase
    {
        /// <summary>
        /// Records the item number only; all properties remain null until setDataObj is called.
        /// </summary>
        public ParapetDanmen(int itemNumber)
        {
            // _itemNumber is not declared here and comes from the base class; no code in this file
            // reads it.
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Reads value[0] to value[39], so the array needs at least 40 elements; trailing extras
        /// are ignored. A short array throws IndexOutOfRangeException at the first missing index
        /// with the earlier properties already set, and a null array throws NullReferenceException
        /// on the first read. Each call overwrites all 40 properties.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Cursor into value that each assignment reads and then advances; reordering the lines
            // below changes which column each property receives.
            var elementCount = 0;
            /// <summary>
            /// パラペット断面-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// パラペット断面-部位区分
            /// </summary>
            buiKbn = value[elementCount++];
            /// <summary>
            /// パラペット断面-断面No
            /// </summary>
            danmenNo = value[elementCount++];
            /// <summary>
            /// パラペット断面-記号
            /// </summary>
            kigo = value[elementCount++];
            /// <summary>
            /// パラペット断面-階表示コード
            /// </summary>
            brimenixHyojiCd = value[elementCount++];
            /// <summary>
            /// パラペット断面-コンクリート強度
            /// </summary>
            concreteKyodo = value[elementCount++];
            /// <summary>
            /// パラペット断面-型枠種別（前面）
            /// </summary>
            katawakuShubetuZenmen = value[elementCount++];
            /// <summary>
            /// パラペット断面-型枠種別（背面）
            /// </summary>
            katawakuShubetuHaimen = value[elementCount++];
            /// <summary>
            /// パラペット断面-寸法情報タイプ
            /// </summary>
            type = value[elementCount++];
            /// <summary>
            /// パラペット断面-高さ寸法
            /// </summary>
            height = value[elementCount++];
            /// <summary>
            /// パラペット断面-幅寸法
            /// </summary>
            habaLength = value[elementCount++];
            /// <summary>
            /// パラペット断面-壁厚
            /// </summary>
            kabeAtu = value[elementCount++];
            /// <summary>
            /// パラペット断面-あごＡ寸法
            /// </summary>
            agoA = value[elementCount++];
            /// <summary>
            /// パラペット断面-あごＢ寸法
            /// </summary>
            agoB = value[elementCount++];
            /// <summary>
            /// パラペット断面-あごＣ寸法
            /// </summary>
            agoC = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦筋１材種
            /// </summary>
            tatekin1Zaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦筋１径
            /// </summary>
            tatekin1Kei = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦筋１ピッチ
            /// </summary>
            tatekin1Pitch = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦筋２材種
            /// </summary>
            tatekin2Zaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦筋２径
            /// </summary>
            tatekin2Kei = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦筋２ピッチ
            /// </summary>
            tatekin2Pitch = value[elementCount++];
            /// <summary>
            /// パラペット断面-横筋１材種
            /// </summary>
            yokokin1Zaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-横筋１径
            /// </summary>
            yokokin1Kei = value[elementCount++];
            /// <summary>
            /// パラペット断面-横筋１ピッチ
            /// </summary>
            yokokin1Pitch = value[elementCount++];
            /// <summary>
            /// パラペット断面-横筋２材種
            /// </summary>
            yokokin2Zaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-横筋２径
            /// </summary>
            yokokin2Kei = value[elementCount++];
            /// <summary>
            /// パラペット断面-横筋２ピッチ
            /// </summary>
            yokokin2Pitch = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦補強筋材種
            /// </summary>
            tatehokyokinZaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦補強筋径
            /// </summary>
            tatehokyokinKei = value[elementCount++];
            /// <summary>
            /// パラペット断面-縦補強筋本数
            /// </summary>
            tatehokyokinHonsu = value[elementCount++];
            /// <summary>
            /// パラペット断面-横補強筋材種
            /// </summary>
            yokohokyokinZaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-横補強筋径
            /// </summary>
            yokohokyokinKei = value[elementCount++];
            /// <summary>
            /// パラペット断面-横補強筋本数
            /// </summary>
            yokohokyokinHonsu = value[elementCount++];
            /// <summary>
            /// パラペット断面-あご補強筋１材種
            /// </summary>
            agohokyokin1Zaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-あご補強筋１径
            /// </summary>
            agohokyokin1Kei = value[elementCount++];
            /// <summary>
            /// パラペット断面-あご補強筋１本数
            /// </summary>
            agohokyokin1Honsu = value[elementCount++];
            /// <summary>
            /// パラペット断面-あご補強筋２材種
            /// </summary>
            agohokyokin2Zaishu = value[elementCount++];
            /// <summary>
            /// パラペット断面-あご補強筋２径
            /// </summary>
            agohokyokin2Kei = value[elementCount++];
            /// <summary>
            /// パラペット断面-あご補強筋２本数
            /// </summary>
            agohokyokin2Honsu = value[elementCount++];
            /// <summary>
            /// パラペット断面-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string danmenNo { get; set; }
        public string kigo { get; set; }
        /// <summary>
        /// Column 4 here, ahead of concreteKyodo; KisoDanmen and NunoKisoDanmen read the same
        /// property near the end of their rows, so column positions cannot be shared between these
        /// types.
        /// </summary>
        public string brimenixHyojiCd { get; set; }
        public string concreteKyodo { get; set; }
        /// <summary>
        /// Columns 6 and 7, suffixed Zenmen and Haimen, read in that order.
        /// </summary>
        public string katawakuShubetuZenmen { get; set; }
        public string katawakuShubetuHaimen { get; set; }
        /// <summary>
        /// Column 8, read as an ordinary string like the rest; setDataObj does not use it to choose
        /// which later dimension columns are read, so columns 9 to 14 are read in every case.
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// Columns 9 to 11, height, habaLength and kabeAtu, come before the three ago values.
        /// </summary>
        public string height { get; set; }
        public string habaLength { get; set; }
        public string kabeAtu { get; set; }
        /// <summary>
        /// Columns 12 to 14, read as agoA, agoB, agoC.
        /// </summary>
        public string agoA { get; set; }
        public string agoB { get; set; }
        public string agoC { get; set; }
        /// <summary>
        /// Columns 15 to 26 are four groups of three (Zaishu, Kei, Pitch): tatekin1 from 15,
        /// tatekin2 from 18, yokokin1 from 21, yokokin2 from 24.
        /// </summary>
        public string tatekin1Zaishu { get; set; }
        public string tatekin1Kei { get; set; }
        public string tatekin1Pitch { get; set; }
        public string tatekin2Zaishu { get; set; }
        public string tatekin2Kei { get; set; }
        public string tatekin2Pitch { get; set; }
        public string yokokin1Zaishu { get; set; }
        public string yokokin1Kei { get; set; }
        public string yokokin1Pitch { get; set; }
        public string yokokin2Zaishu { get; set; }
        public string yokokin2Kei { get; set; }
        public string yokokin2Pitch { get; set; }
        /// <summary>
        /// Columns 27 to 38 are four groups of three that end in Honsu instead of Pitch:
        /// tatehokyokin from 27, yokohokyokin from 30, agohokyokin1 from 33, agohokyokin2 from 36.
        /// </summary>
        public string tatehokyokinZaishu { get; set; }
        public string tatehokyokinKei { get; set; }
        public string tatehokyokinHonsu { get; set; }
        public string yokohokyokinZaishu { get; set; }
        public string yokohokyokinKei { get; set; }
        public string yokohokyokinHonsu { get; set; }
        public string agohokyokin1Zaishu { get; set; }
        public string agohokyokin1Kei { get; set; }
        public string agohokyokin1Honsu { get; set; }
        public string agohokyokin2Zaishu { get; set; }
        public string agohokyokin2Kei { get; set; }
        public string agohokyokin2Honsu { get; set; }
        /// <summary>
        /// Column 39, the last element read.
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
