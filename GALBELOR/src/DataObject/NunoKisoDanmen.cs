/*
 * Fills a NunoKisoDanmen from a row of string fields, copying each element in fixed order into a
 * string property with no conversion. The constructor stores an item number in the inherited
 * _itemNumber, and setDataObj uses it to decide whether the row carries two extra trailing values.
 * Construct with the item number that matches the row before calling setDataObj, since the array
 * length it needs depends on that number.
 */
namespace GALBELOR.DataObject
{
    /// <summary>
    /// Derives from Base.DataObjectBase; all 39 properties are public strings.
    /// </summary>
    public class NunoKisoDanmen: Base.DataObjectBase
    {
        /// <summary>
        /// Stores the item number only; nothing is read from a row until setDataObj is called.
        /// </summary>
        public NunoKisoDanmen(int itemNumber)
        {
            // _itemNumber is inherited; setDataObj compares it with 39 after reading
            // ifcIdentifier.
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Reads value[0] through value[36] for every item number, and also value[37] and value[38]
        /// when the item number is 39. A null array throws NullReferenceException, and a short one
        /// throws IndexOutOfRangeException at the first missing index with the earlier properties
        /// already set. Extra trailing elements are ignored.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Cursor into value, moved on by one after each read; the assignment order below
            // defines the column layout.
            var elementCount = 0;
            /// <summary>
            /// 布基礎断面-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 布基礎断面-部位区分
            /// </summary>
            buiKbn = value[elementCount++];
            /// <summary>
            /// 布基礎断面-断面No
            /// </summary>
            danmenNo = value[elementCount++];
            /// <summary>
            /// 布基礎断面-記号
            /// </summary>
            kigo = value[elementCount++];
            /// <summary>
            /// 布基礎断面-コンクリート強度
            /// </summary>
            concreteKyodo = value[elementCount++];
            /// <summary>
            /// 布基礎断面-型枠種別
            /// </summary>
            katawakuShubetu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-形状
            /// </summary>
            keijo = value[elementCount++];
            /// <summary>
            /// 布基礎断面-寸法１
            /// </summary>
            danmenLength1 = value[elementCount++];
            /// <summary>
            /// 布基礎断面-寸法２
            /// </summary>
            danmenLength2 = value[elementCount++];
            /// <summary>
            /// 布基礎断面-高さ寸法１
            /// </summary>
            height1 = value[elementCount++];
            /// <summary>
            /// 布基礎断面-高さ寸法２
            /// </summary>
            height2 = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋１材種
            /// </summary>
            basekin1Zaishu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋１径
            /// </summary>
            basekin1Kei = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋１本数
            /// </summary>
            basekin1Honsu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋１ピッチ
            /// </summary>
            basekin1Pitch = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋２材種
            /// </summary>
            basekin2Zaishu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋２径
            /// </summary>
            basekin2Kei = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋２本数
            /// </summary>
            basekin2Honsu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-ベース筋２ピッチ
            /// </summary>
            basekin2Pitch = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋１材種
            /// </summary>
            hakamakin1Zaishu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋１径
            /// </summary>
            hakamakin1Kei = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋１本数
            /// </summary>
            hakamakin1Honsu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋１ピッチ
            /// </summary>
            hakamakin1Pitch = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋２材種
            /// </summary>
            hakamakin2Zaishu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋２径
            /// </summary>
            hakamakin2Kei = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋２本数
            /// </summary>
            hakamakin2Honsu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-はかま筋２ピッチ
            /// </summary>
            hakamakin2Pitch = value[elementCount++];
            /// <summary>
            /// 布基礎断面-横筋材種
            /// </summary>
            yokokinZaishu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-横筋径
            /// </summary>
            yokokinKei = value[elementCount++];
            /// <summary>
            /// 布基礎断面-横筋本数
            /// </summary>
            yokokinHonsu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-横筋ピッチ
            /// </summary>
            yokokinPitch = value[elementCount++];
            /// <summary>
            /// 布基礎断面-幅止筋材種
            /// </summary>
            habadomekinZaishu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-幅止筋径
            /// </summary>
            habadomekinKei = value[elementCount++];
            /// <summary>
            /// 布基礎断面-幅止筋本数
            /// </summary>
            habadomekinHonsu = value[elementCount++];
            /// <summary>
            /// 布基礎断面-幅止筋ピッチ
            /// </summary>
            habadomekinPitch = value[elementCount++];
            /// <summary>
            /// 布基礎断面-階表示コード
            /// </summary>
            brimenixHyojiCd = value[elementCount++];
            /// <summary>
            /// 布基礎断面-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];

            // The two optional values come after ifcIdentifier, so the columns before them are the
            // same in both layouts. Example: with item number 39 the cursor is 37 here, shukinKei2
            // reads value[37] and hairyokukinKei2 reads value[38], needing 39 elements; with any
            // other number the method returns with 37 elements consumed.
            if (_itemNumber == 39)
            {
                shukinKei2 = value[elementCount++];
                hairyokukinKei2 = value[elementCount++];
            }
        }

        /// <summary>
        /// Declared in read order, so each property's position in this list is its column: touKbn
        /// is column 0 and ifcIdentifier column 36.
        /// </summary>
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string danmenNo { get; set; }
        public string kigo { get; set; }
        public string concreteKyodo { get; set; }
        public string katawakuShubetu { get; set; }
        public string keijo { get; set; }
        /// <summary>
        /// Columns 7 to 10 in the order danmenLength1, danmenLength2, height1, height2, which
        /// differs from KisoDanmen, where each set's X, Y and height sit together.
        /// </summary>
        public string danmenLength1 { get; set; }
        public string danmenLength2 { get; set; }
        public string height1 { get; set; }
        public string height2 { get; set; }
        /// <summary>
        /// Columns 11 to 34 are six groups of four (Zaishu, Kei, Honsu, Pitch): basekin1 from 11,
        /// basekin2 from 15, hakamakin1 from 19, hakamakin2 from 23, yokokin from 27, habadomekin
        /// from 31.
        /// </summary>
        public string basekin1Zaishu { get; set; }
        public string basekin1Kei { get; set; }
        public string basekin1Honsu { get; set; }
        public string basekin1Pitch { get; set; }
        public string basekin2Zaishu { get; set; }
        public string basekin2Kei { get; set; }
        public string basekin2Honsu { get; set; }
        public string basekin2Pitch { get; set; }
        public string hakamakin1Zaishu { get; set; }
        public string hakamakin1Kei { get; set; }
        public string hakamakin1Honsu { get; set; }
        public string hakamakin1Pitch { get; set; }
        public string hakamakin2Zaishu { get; set; }
        public string hakamakin2Kei { get; set; }
        public string hakamakin2Honsu { get; set; }
        public string hakamakin2Pitch { get; set; }
        public string yokokinZaishu { get; set; }
        public string yokokinKei { get; set; }
        public string yokokinHonsu { get; set; }
        public string yokokinPitch { get; set; }
        public string habadomekinZaishu { get; set; }
        public string habadomekinKei { get; set; }
        public string habadomekinHonsu { get; set; }
        public string habadomekinPitch { get; set; }
        /// <summary>
        /// Column 35, directly before ifcIdentifier.
        /// </summary>
        public string brimenixHyojiCd { get; set; }
        public string ifcIdentifier { get; set; }
        /// <summary>
        /// Filled only when the item number is 39; otherwise setDataObj leaves this and
        /// hairyokukinKei2 as they were, which is null on a fresh instance.
        /// </summary>
        public string shukinKei2 { get; set; }
        public string hairyokukinKei2 { get; set; }
    }
}
