/*
 * Fills a TateguKaiko from one row of string fields, copying 24 elements in fixed order into 24
 * string properties with no parsing. The constructor stores an item number in the inherited
 * _itemNumber, which setDataObj does not read, so the layout is the same for every instance. The
 * property list follows the read order, so position in the list is the column index.
 */
namespace GALBELOR.DataObject
{
    /// <summary>
    /// Derives from Base.DataObjectBase; all properties are public strings.
    /// </summary>
    public class TateguKaiko : Base.DataObjectBase
    {
        public TateguKaiko(int itemNumber)
        {
            // _itemNumber is inherited from the base class; nothing in this file reads it.
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Reads value[0] to value[23], so the array needs 24 or more elements; extras are ignored,
        /// a shorter array throws IndexOutOfRangeException with the earlier properties already set,
        /// and a null array throws NullReferenceException.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Cursor advanced by one after each read; moving an assignment line changes the column
            // it receives.
            var elementCount = 0;
            /// <summary>
            /// 建具開口-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口No
            /// </summary>
            tateguKaikoNo = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口SubNo
            /// </summary>
            tateguKaikoSubNo = value[elementCount++];
            /// <summary>
            /// 建具開口-内外区分
            /// </summary>
            naigaiKbn = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口区分
            /// </summary>
            tateguKaikoKbn = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口材質区分
            /// </summary>
            tateguKaikoZaisituKbn = value[elementCount++];
            /// <summary>
            /// 建具開口-記号
            /// </summary>
            kigo = value[elementCount++];
            /// <summary>
            /// 建具開口-幅寸法
            /// </summary>
            lengthW = value[elementCount++];
            /// <summary>
            /// 建具開口-高さ寸法
            /// </summary>
            lengthH = value[elementCount++];
            /// <summary>
            /// 建具開口-形状
            /// </summary>
            keijo = value[elementCount++];
            /// <summary>
            /// 建具開口-部材コード
            /// </summary>
            buzaiCd = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口面積
            /// </summary>
            tateguKaikoMenseki = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口出張
            /// </summary>
            tateguKaikoShutyo = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口掃出し
            /// </summary>
            tateguKaikoHakidasi = value[elementCount++];
            /// <summary>
            /// 建具開口-建具数量
            /// </summary>
            tateguSuryo = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口面積計算式
            /// </summary>
            mensekiKeisanshiki = value[elementCount++];
            /// <summary>
            /// 建具開口-建具開口出張計算式
            /// </summary>
            shutyoKeisanshiki = value[elementCount++];
            /// <summary>
            /// 建具開口-A寸法
            /// </summary>
            lengthA = value[elementCount++];
            /// <summary>
            /// 建具開口-B寸法
            /// </summary>
            lengthB = value[elementCount++];
            /// <summary>
            /// 建具開口-部屋情報No
            /// </summary>
            heyaInfoNo = value[elementCount++];
            /// <summary>
            /// 建具開口-部位情報No
            /// </summary>
            buiInfoNo = value[elementCount++];
            /// <summary>
            /// 建具開口-建具記号
            /// </summary>
            tateguKigo = value[elementCount++];
            /// <summary>
            /// 建具開口-建具番号
            /// </summary>
            tateguBango = value[elementCount++];
            /// <summary>
            /// 建具開口-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        public string touKbn { get; set; }
        public string tateguKaikoNo { get; set; }
        public string tateguKaikoSubNo { get; set; }
        public string naigaiKbn { get; set; }
        public string tateguKaikoKbn { get; set; }
        public string tateguKaikoZaisituKbn { get; set; }
        public string kigo { get; set; }
        /// <summary>
        /// Columns 7 and 8; lengthA and lengthB are read much later, at columns 17 and 18, after
        /// the two Keisanshiki values.
        /// </summary>
        public string lengthW { get; set; }
        public string lengthH { get; set; }
        public string keijo { get; set; }
        public string buzaiCd { get; set; }
        public string tateguKaikoMenseki { get; set; }
        public string tateguKaikoShutyo { get; set; }
        public string tateguKaikoHakidasi { get; set; }
        public string tateguSuryo { get; set; }
        /// <summary>
        /// Columns 15 and 16 are kept as raw strings; this class does not evaluate them or check
        /// them against tateguKaikoMenseki or tateguKaikoShutyo.
        /// </summary>
        public string mensekiKeisanshiki { get; set; }
        public string shutyoKeisanshiki { get; set; }
        public string lengthA { get; set; }
        public string lengthB { get; set; }
        /// <summary>
        /// Columns 19 and 20, heyaInfoNo then buiInfoNo, the same pair of property names that
        /// BuiInfo reads at its columns 1 and 2.
        /// </summary>
        public string heyaInfoNo { get; set; }
        public string buiInfoNo { get; set; }
        public string tateguKigo { get; set; }
        public string tateguBango { get; set; }
        /// <summary>
        /// Column 23, the last element read.
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
