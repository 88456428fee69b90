/*
 * Carries one row as 66 string properties and fills them by position from a string array. The
 * constructor records the item number in the inherited _itemNumber. setDataObj then reads the
 * array with one post-incremented index, so only the order of its assignments decides which column
 * each property receives. Nothing is parsed or checked, and thicknesses, counts and pitches all
 * keep the text they arrived with.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 壁断面マスターデータオブジェクトクラス
    /// </summary>
    public class KabeDanmen : DataObjectBase
    {
        // 75 出力対象チェック
        public string touKbn { get; set; }

        // 76 出力部位名
        public string buiKbn { get; set; }

        // 77 部位名部材名等断面等符号
        public string danmenNo{ get; set; }

        // 95 部材名等断面等符号
        public string kigo{ get; set; }

        // 93 注釈符号
        public string concreteKyodo{ get; set; }

        // 110 断面等形状表示符号前面
        public string katawakuShubetuZenmen{ get; set; }

        // 113 断面等形状表示符号背面
        public string katawakuShubetuHaimen{ get; set; }

        // 100 厚１
        public string kabeAtu{ get; set; }

        // 101 サーフェス形状前面
        public string hukashiAtuZenmen{ get; set; }

        // 104 サーフェス形状背面
        public string hukashiAtuHaimen{ get; set; }

        // 144 配筋タイプ
        public string haikinType{ get; set; }

        // 145～155
        // 縦筋１
        public string tatekin1ZenmenZaishu{ get; set; }
        /// <summary>
        /// With the Zaishu property above, this opens a five-value block: Zaishu, Kei, a second
        /// Zaishu and Kei, and one Pitch. setDataObj reads each such block from five consecutive
        /// columns, and the seven other blocks of this shape in the class use the same layout.
        /// </summary>
        public string tatekin1ZenmenKei{ get; set; }
        public string tatekin2ZenmenZaishu{ get; set; }
        public string tatekin2ZenmenKei{ get; set; }
        public string tatekinZenmenPitch{ get; set; }

        // 159～169
        // 横筋１
        public string yokokin1ZenmenZaishu{ get; set; }
        public string yokokin1ZenmenKei{ get; set; }
        public string yokokin2ZenmenZaishu{ get; set; }
        public string yokokin2ZenmenKei{ get; set; }
        public string yokokinZenmenPitch{ get; set; }

        // 173～183
        // 縦筋２
        public string tatekin1HaimenZaishu{ get; set; }
        public string tatekin1HaimenKei{ get; set; }
        public string tatekin2HaimenZaishu{ get; set; }
        public string tatekin2HaimenKei{ get; set; }
        public string tatekinHaimenPitch{ get; set; }

        // 187～197
        // 横筋２
        public string yokokin1HaimenZaishu{ get; set; }
        public string yokokin1HaimenKei{ get; set; }
        public string yokokin2HaimenZaishu{ get; set; }
        public string yokokin2HaimenKei{ get; set; }
        public string yokokinHaimenPitch{ get; set; }

        // 201～203
        // 端部縦補強筋
        public string habadomekinZaishu{ get; set; }
        /// <summary>
        /// This group has a single Zaishu and Kei pair plus a Pitch, so it takes three columns
        /// rather than five.
        /// </summary>
        public string habadomekinKei{ get; set; }
        public string habadomekinPitch{ get; set; }

        // 255 階表示符号
        public string brimenixHyojiCd{ get; set; }

        // 213～215
        // 開口補強　横
        public string kaikoHokyoTateZaishu{ get; set; }
        /// <summary>
        /// The opening groups end in Honsu instead of Pitch, and each takes three consecutive
        /// columns.
        /// </summary>
        public string kaikoHokyoTateKei{ get; set; }
        public string kaikoHokyoTateHonsu{ get; set; }

        // 219～221
        // 開口補強　縦
        public string kaikoHokyoYokoZaishu{ get; set; }
        public string kaikoHokyoYokoKei{ get; set; }
        public string kaikoHokyoYokoHonsu{ get; set; }

        // 225～227
        // 開口補強　斜め
        public string kaikoHokyoNanameZaishu{ get; set; }
        public string kaikoHokyoNanameKei{ get; set; }
        public string kaikoHokyoNanameHonsu{ get; set; }

        // 232～242
        // 必要縦筋１
        public string tatekin1YohekiZenmenZaishu{ get; set; }
        public string tatekin1YohekiZenmenKei{ get; set; }
        public string tatekin2YohekiZenmenZaishu{ get; set; }
        public string tatekin2YohekiZenmenKei{ get; set; }
        public string tatekinYohekiZenmenPitch{ get; set; }

        // 246～256
        // 必要横筋１
        public string yokokin1YohekiZenmenZaishu{ get; set; }
        public string yokokin1YohekiZenmenKei{ get; set; }
        public string yokokin2YohekiZenmenZaishu{ get; set; }
        public string yokokin2YohekiZenmenKei{ get; set; }
        public string yokokinYohekiZenmenPitch{ get; set; }

        // 260～270
        // 必要縦筋２
        public string tatekin1YohekiHaimenZaishu{ get; set; }
        public string tatekin1YohekiHaimenKei{ get; set; }
        public string tatekin2YohekiHaimenZaishu{ get; set; }
        public string tatekin2YohekiHaimenKei{ get; set; }
        public string tatekinYohekiHaimenPitch{ get; set; }

        // 274～284
        // 必要横筋２
        public string yokokin1YohekiHaimenZaishu{ get; set; }
        public string yokokin1YohekiHaimenKei{ get; set; }
        public string yokokin2YohekiHaimenZaishu{ get; set; }
        public string yokokin2YohekiHaimenKei{ get; set; }
        public string yokokinYohekiHaimenPitch{ get; set; }

        // 256 属性
        public string zokusei{ get; set; }

        // 258 要素ID
        public string ifcIdentifier{ get; set; }

        /// <summary>
        /// Only the item number is stored here; all properties stay null until setDataObj fills
        /// them.
        /// </summary>
        public KabeDanmen(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // The index starts at 0: touKbn takes value[0], haikinType takes value[10], the first
            // bar block takes value[11] to value[15], and ifcIdentifier takes value[65]. The array
            // therefore needs at least 66 entries. With fewer, a read throws
            // IndexOutOfRangeException after the earlier properties are already assigned, and
            // entries beyond the 66th are ignored.
            int i = 0;
            // Assignments follow declaration order, and moving any line changes the column that
            // every later property receives.
            this.touKbn = value[i++];
            this.buiKbn = value[i++];
            this.danmenNo = value[i++];
            this.kigo = value[i++];
            this.concreteKyodo = value[i++];
            this.katawakuShubetuZenmen = value[i++];
            this.katawakuShubetuHaimen = value[i++];
            this.kabeAtu = value[i++];
            this.hukashiAtuZenmen = value[i++];
            this.hukashiAtuHaimen = value[i++];
            this.haikinType = value[i++];
            // The four face blocks run back to back: tatekin Zenmen takes 11-15, yokokin Zenmen
            // 16-20, tatekin Haimen 21-25 and yokokin Haimen 26-30.
            this.tatekin1ZenmenZaishu = value[i++];
            this.tatekin1ZenmenKei = value[i++];
            this.tatekin2ZenmenZaishu = value[i++];
            this.tatekin2ZenmenKei = value[i++];
            this.tatekinZenmenPitch = value[i++];
            this.yokokin1ZenmenZaishu = value[i++];
            this.yokokin1ZenmenKei = value[i++];
            this.yokokin2ZenmenZaishu = value[i++];
            this.yokokin2ZenmenKei = value[i++];
            this.yokokinZenmenPitch = value[i++];
            this.tatekin1HaimenZaishu = value[i++];
            this.tatekin1HaimenKei = value[i++];
            this.tatekin2HaimenZaishu = value[i++];
            this.tatekin2HaimenKei = value[i++];
            this.tatekinHaimenPitch = value[i++];
            this.yokokin1HaimenZaishu = value[i++];
            this.yokokin1HaimenKei = value[i++];
            this.yokokin2HaimenZaishu = value[i++];
            this.yokokin2HaimenKei = value[i++];
            this.yokokinHaimenPitch = value[i++];
            // The three-column habadomekin group takes value[31] to value[33]. brimenixHyojiCd
            // follows at value[34], between the bar groups and the opening groups rather than near
            // the start of the row.
            this.habadomekinZaishu = value[i++];
            this.habadomekinKei = value[i++];
            this.habadomekinPitch = value[i++];
            this.brimenixHyojiCd = value[i++];
            // The three opening groups fill value[35] to value[43], in the order Tate, Yoko, then
            // Naname.
            this.kaikoHokyoTateZaishu = value[i++];
            this.kaikoHokyoTateKei = value[i++];
            this.kaikoHokyoTateHonsu = value[i++];
            this.kaikoHokyoYokoZaishu = value[i++];
            this.kaikoHokyoYokoKei = value[i++];
            this.kaikoHokyoYokoHonsu = value[i++];
            this.kaikoHokyoNanameZaishu = value[i++];
            this.kaikoHokyoNanameKei = value[i++];
            this.kaikoHokyoNanameHonsu = value[i++];
            // The four Yoheki blocks repeat the five-column shape from value[44] to value[63], in
            // the same Zenmen-then-Haimen and tatekin-then-yokokin order as the blocks above.
            this.tatekin1YohekiZenmenZaishu = value[i++];
            this.tatekin1YohekiZenmenKei = value[i++];
            this.tatekin2YohekiZenmenZaishu = value[i++];
            this.tatekin2YohekiZenmenKei = value[i++];
            this.tatekinYohekiZenmenPitch = value[i++];
            this.yokokin1YohekiZenmenZaishu = value[i++];
            this.yokokin1YohekiZenmenKei = value[i++];
            this.yokokin2YohekiZenmenZaishu = value[i++];
            this.yokokin2YohekiZenmenKei = value[i++];
            this.yokokinYohekiZenmenPitch = value[i++];
            this.tatekin1YohekiHaimenZaishu = value[i++];
            this.tatekin1YohekiHaimenKei = value[i++];
            this.tatekin2YohekiHaimenZaishu = value[i++];
            this.tatekin2YohekiHaimenKei = value[i++];
            this.tatekinYohekiHaimenPitch = value[i++];
            this.yokokin1YohekiHaimenZaishu = value[i++];
            this.yokokin1YohekiHaimenKei = value[i++];
            this.yokokin2YohekiHaimenZaishu = value[i++];
            this.yokokin2YohekiHaimenKei = value[i++];
            this.yokokinYohekiHaimenPitch = value[i++];
            // zokusei and ifcIdentifier close the row at value[64] and value[65]; adding or
            // removing any assignment above shifts both to other columns.
            this.zokusei = value[i++];
            this.ifcIdentifier = value[i++];
        }
    }
}
