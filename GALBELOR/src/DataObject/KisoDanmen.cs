/*
 * Fills a KisoDanmen from one row of string fields by copying 46 elements, in fixed order, into 46
 * string properties without parsing or trimming. The constructor stores an item number in the
 * inherited _itemNumber, but setDataObj here does not consult it, so every KisoDanmen reads the
 * same layout whatever number it was built with. The property list below follows the read order,
 * so a property's position in the list is its column index.
 */
namespace GALBELOR.DataObject
{
    /// <summary>
    /// Derives from Base.DataObjectBase and overrides setDataObj; all values are public strings
    /// that callers can reassign after loading.
    /// </summary>
    public class KisoDanmen : Base.DataObjectBase
    {
        /// <summary>
        /// Stores only the item number; every property stays null until setDataObj runs.
        /// </summary>
        public KisoDanmen(int itemNumber)
        {
            // _itemNumber is inherited, since this class does not declare it; no code in this file
            // reads it back.
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// Reads value[0] through value[45] and nothing more, so the array must hold at least 46
        /// elements; extra trailing elements are ignored. A shorter array throws
        /// IndexOutOfRangeException at the first missing index, after the earlier properties have
        /// already been assigned, and a null array throws NullReferenceException on the first read.
        /// Repeated calls overwrite every property.
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // Cursor into value, advanced by one after each read; the order of the assignments
            // below is the column layout, so inserting or moving a line shifts every later column.
            var elementCount = 0;
            /// <summary>
            /// 基礎断面-棟区分
            /// </summary>
            touKbn = value[elementCount++];
            /// <summary>
            /// 基礎断面-部位区分
            /// </summary>
            buiKbn = value[elementCount++];
            /// <summary>
            /// 基礎断面-断面No
            /// </summary>
            danmenNo = value[elementCount++];
            /// <summary>
            /// 基礎断面-記号
            /// </summary>
            kigo = value[elementCount++];
            /// <summary>
            /// 基礎断面-コンクリート強度
            /// </summary>
            concreteKyodo = value[elementCount++];
            /// <summary>
            /// 基礎断面-型枠種別
            /// </summary>
            katawakuShubetu = value[elementCount++];
            /// <summary>
            /// 基礎断面-形状
            /// </summary>
            keijo = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向寸法１
            /// </summary>
            danmenLengthX1 = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向寸法１
            /// </summary>
            danmenLengthY1 = value[elementCount++];
            /// <summary>
            /// 基礎断面-高さ寸法１
            /// </summary>
            height1 = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向寸法２
            /// </summary>
            danmenLengthX2 = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向寸法２
            /// </summary>
            danmenLengthY2 = value[elementCount++];
            /// <summary>
            /// 基礎断面-高さ寸法２
            /// </summary>
            height2 = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向ベース筋１材種
            /// </summary>
            basekinX1Zaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向ベース筋１径
            /// </summary>
            basekinX1Kei = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向ベース筋２材種
            /// </summary>
            basekinX2Zaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向ベース筋２径
            /// </summary>
            basekinX2Kei = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向ベース筋本数
            /// </summary>
            basekinXHonsu = value[elementCount++];
            /// <summary>
            /// 基礎断面-X方向ベース筋ピッチ
            /// </summary>
            basekinXPitch = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向ベース筋１材種
            /// </summary>
            basekinY1Zaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向ベース筋１径
            /// </summary>
            basekinY1Kei = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向ベース筋２材種
            /// </summary>
            basekinY2Zaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向ベース筋２径
            /// </summary>
            basekinY2Kei = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向ベース筋本数
            /// </summary>
            basekinYHonsu = value[elementCount++];
            /// <summary>
            /// 基礎断面-Y方向ベース筋ピッチ
            /// </summary>
            basekinYPitch = value[elementCount++];
            /// <summary>
            /// 基礎断面-斜め筋材種
            /// </summary>
            nanamekinZaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-斜め筋径
            /// </summary>
            nanamekinKei = value[elementCount++];
            /// <summary>
            /// 基礎断面-斜め筋本数
            /// </summary>
            nanamekinHonsu = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋X方向材種
            /// </summary>
            hakamakinXZaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋X方向径
            /// </summary>
            hakamakinXKei = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋X方向本数
            /// </summary>
            hakamakinXHonsu = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋X方向ピッチ
            /// </summary>
            hakamakinXPitch = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋Y方向材種
            /// </summary>
            hakamakinYZaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋Y方向径
            /// </summary>
            hakamakinYKei = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋Y方向本数
            /// </summary>
            hakamakinYHonsu = value[elementCount++];
            /// <summary>
            /// 基礎断面-はかま筋Y方向ピッチ
            /// </summary>
            hakamakinYPitch = value[elementCount++];
            /// <summary>
            /// 基礎断面-横筋材種
            /// </summary>
            yokokinZaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-横筋径
            /// </summary>
            yokokinKei = value[elementCount++];
            /// <summary>
            /// 基礎断面-横筋本数
            /// </summary>
            yokokinHonsu = value[elementCount++];
            /// <summary>
            /// 基礎断面-横筋ピッチ
            /// </summary>
            yokokinPitch = value[elementCount++];
            /// <summary>
            /// 基礎断面-幅止筋材種
            /// </summary>
            habadomekinZaishu = value[elementCount++];
            /// <summary>
            /// 基礎断面-幅止筋径
            /// </summary>
            habadomekinKei = value[elementCount++];
            /// <summary>
            /// 基礎断面-幅止筋本数
            /// </summary>
            habadomekinHonsu = value[elementCount++];
            /// <summary>
            /// 基礎断面-幅止筋ピッチ
            /// </summary>
            habadomekinPitch = value[elementCount++];
            /// <summary>
            /// 基礎断面-階表示コード
            /// </summary>
            brimenixHyojiCd = value[elementCount++];
            /// <summary>
            /// 基礎断面-IFC固有番号
            /// </summary>            
            ifcIdentifier = value[elementCount++];
        }

        /// <summary>
        /// Column 0; the first value of every record type in this folder is read into touKbn.
        /// </summary>
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string danmenNo { get; set; }
        public string kigo { get; set; }
        public string concreteKyodo { get; set; }
        public string katawakuShubetu { get; set; }
        public string keijo { get; set; }
        /// <summary>
        /// Columns 7 to 12 hold two sets of X, Y and height values, suffixed 1 and 2, in the order
        /// X1, Y1, height1, X2, Y2, height2.
        /// </summary>
        public string danmenLengthX1 { get; set; }
        public string danmenLengthY1 { get; set; }
        public string height1 { get; set; }
        public string danmenLengthX2 { get; set; }
        public string danmenLengthY2 { get; set; }
        public string height2 { get; set; }
        /// <summary>
        /// Columns 13 to 18 describe the X-direction basekin: two Zaishu and Kei pairs (1 and 2)
        /// followed by a single Honsu and a single Pitch.
        /// </summary>
        public string basekinX1Zaishu { get; set; }
        public string basekinX1Kei { get; set; }
        public string basekinX2Zaishu { get; set; }
        public string basekinX2Kei { get; set; }
        public string basekinXHonsu { get; set; }
        public string basekinXPitch { get; set; }
        /// <summary>
        /// Columns 19 to 24 repeat the same six-column pattern for the Y direction, so
        /// basekinY1Zaishu sits six columns after basekinX1Zaishu.
        /// </summary>
        public string basekinY1Zaishu { get; set; }
        public string basekinY1Kei { get; set; }
        public string basekinY2Zaishu { get; set; }
        public string basekinY2Kei { get; set; }
        public string basekinYHonsu { get; set; }
        public string basekinYPitch { get; set; }
        /// <summary>
        /// Columns 25 to 27: this group has Zaishu, Kei and Honsu but no Pitch column, unlike the
        /// groups that follow.
        /// </summary>
        public string nanamekinZaishu { get; set; }
        public string nanamekinKei { get; set; }
        public string nanamekinHonsu { get; set; }
        /// <summary>
        /// Columns 28 to 43 are four groups of four (Zaishu, Kei, Honsu, Pitch): hakamakinX from
        /// 28, hakamakinY from 32, yokokin from 36, habadomekin from 40.
        /// </summary>
        public string hakamakinXZaishu { get; set; }
        public string hakamakinXKei { get; set; }
        public string hakamakinXHonsu { get; set; }
        public string hakamakinXPitch { get; set; }
        public string hakamakinYZaishu { get; set; }
        public string hakamakinYKei { get; set; }
        public string hakamakinYHonsu { get; set; }
        public string hakamakinYPitch { get; set; }
        public string yokokinZaishu { get; set; }
        public string yokokinKei { get; set; }
        public string yokokinHonsu { get; set; }
        public string yokokinPitch { get; set; }
        public string habadomekinZaishu { get; set; }
        public string habadomekinKei { get; set; }
        public string habadomekinHonsu { get; set; }
        public string habadomekinPitch { get; set; }
        /// <summary>
        /// Column 44, read after all the reinforcement groups; in HashiraDanmen the same property
        /// is column 2, so positions are specific to each record type.
        /// </summary>
        public string brimenixHyojiCd { get; set; }
        /// <summary>
        /// Column 45, the last element read; a row of exactly 46 values ends here.
        /// </summary>
        public string ifcIdentifier { get; set; }
    }
}
