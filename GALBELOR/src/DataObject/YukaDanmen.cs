/*
 * Carries one row as string properties and fills them by position from a string array. The
 * constructor fixes the item number in the inherited _itemNumber, and that number later decides
 * how long the row must be. setDataObj always reads 76 columns, and reads a 77th into domaFlgStr
 * only when the item number is 77. Every value keeps the text it arrived with; nothing here parses
 * or validates it.
 */
using GALBELOR.Base;
using GALBELOR.Utility;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 床断面マスターデータオブジェクトクラス
    /// </summary>
    public class YukaDanmen : DataObjectBase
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

        // 120 断面コード
        public string katawakuShubetu{ get; set; }

        // 101 サーフェス形状
        public string yukaAtu{ get; set; }

        // 50 厚１
        public string hukasiAtuUe{ get; set; }

        // 51 厚2
        public string hukasiAtuShita{ get; set; }

        // 144 入力補足欄3
        public string haikinType{ get; set; }

        // 145～163
        // 上端主筋
        public string ueTanpenTanbu1Zaishu{ get; set; }
        /// <summary>
        /// With the Zaishu property above, this opens the first of three five-value sub-blocks:
        /// Tanbu, Tyuo and Tyuretu. Each sub-block holds Zaishu, Kei, a second Zaishu and Kei, and
        /// a Pitch. All four bar groups in this class repeat this 15-column shape, one after
        /// another in setDataObj.
        /// </summary>
        public string ueTanpenTanbu1Kei{ get; set; }
        public string ueTanpenTanbu2Zaishu{ get; set; }
        public string ueTanpenTanbu2Kei{ get; set; }
        public string ueTanpenTanbuPitch{ get; set; }
        public string ueTanpenTyuo1Zaishu{ get; set; }
        public string ueTanpenTyuo1Kei{ get; set; }
        public string ueTanpenTyuo2Zaishu{ get; set; }
        public string ueTanpenTyuo2Kei{ get; set; }
        public string ueTanpenTyuoPitch{ get; set; }
        public string ueTanpenTyuretu1Zaishu{ get; set; }
        public string ueTanpenTyuretu1Kei{ get; set; }
        public string ueTanpenTyuretu2Zaishu{ get; set; }
        public string ueTanpenTyuretu2Kei{ get; set; }
        public string ueTanpenTyuretuPitch{ get; set; }

        // 169～187
        // 上端副筋
        public string ueTyohenTanbu1Zaishu{ get; set; }
        public string ueTyohenTanbu1Kei{ get; set; }
        public string ueTyohenTanbu2Zaishu{ get; set; }
        public string ueTyohenTanbu2Kei{ get; set; }
        public string ueTyohenTanbuPitch{ get; set; }
        public string ueTyohenTyuo1Zaishu{ get; set; }
        public string ueTyohenTyuo1Kei{ get; set; }
        public string ueTyohenTyuo2Zaishu{ get; set; }
        public string ueTyohenTyuo2Kei{ get; set; }
        public string ueTyohenTyuoPitch{ get; set; }
        public string ueTyohenTyuretu1Zaishu{ get; set; }
        public string ueTyohenTyuretu1Kei{ get; set; }
        public string ueTyohenTyuretu2Zaishu{ get; set; }
        public string ueTyohenTyuretu2Kei{ get; set; }
        public string ueTyohenTyuretuPitch{ get; set; }

        // 193～211
        // 下端主筋
        public string shitaTanpenTanbu1Zaishu{ get; set; }
        public string shitaTanpenTanbu1Kei{ get; set; }
        public string shitaTanpenTanbu2Zaishu{ get; set; }
        public string shitaTanpenTanbu2Kei{ get; set; }
        public string shitaTanpenTanbuPitch{ get; set; }
        public string shitaTanpenTyuo1Zaishu{ get; set; }
        public string shitaTanpenTyuo1Kei{ get; set; }
        public string shitaTanpenTyuo2Zaishu{ get; set; }
        public string shitaTanpenTyuo2Kei{ get; set; }
        public string shitaTanpenTyuoPitch{ get; set; }
        public string shitaTanpenTyuretu1Zaishu{ get; set; }
        public string shitaTanpenTyuretu1Kei{ get; set; }
        public string shitaTanpenTyuretu2Zaishu{ get; set; }
        public string shitaTanpenTyuretu2Kei{ get; set; }
        public string shitaTanpenTyuretuPitch{ get; set; }

        // 217～235
        // 下端副筋
        public string shitaTyohenTanbu1Zaishu{ get; set; }
        public string shitaTyohenTanbu1Kei{ get; set; }
        public string shitaTyohenTanbu2Zaishu{ get; set; }
        public string shitaTyohenTanbu2Kei{ get; set; }
        public string shitaTyohenTanbuPitch{ get; set; }
        public string shitaTyohenTyuo1Zaishu{ get; set; }
        public string shitaTyohenTyuo1Kei{ get; set; }
        public string shitaTyohenTyuo2Zaishu{ get; set; }
        public string shitaTyohenTyuo2Kei{ get; set; }
        public string shitaTyohenTyuoPitch{ get; set; }
        public string shitaTyohenTyuretu1Zaishu{ get; set; }
        public string shitaTyohenTyuretu1Kei{ get; set; }
        public string shitaTyohenTyuretu2Zaishu{ get; set; }
        public string shitaTyohenTyuretu2Kei{ get; set; }
        public string shitaTyohenTyuretuPitch{ get; set; }

        // 241～243
        // 先端補強筋
        public string sentanHokyokinZaishu{ get; set; }
        /// <summary>
        /// This group ends in Honsu instead of Pitch and takes three columns.
        /// </summary>
        public string sentanHokyokinKei{ get; set; }
        public string sentanHokyokinHonsu{ get; set; }

        // 255 階表示符号
        public string brimenixHyojiCd{ get; set; }

        // 256 属性
        public string zokusei{ get; set; }

        // 258 要素ID
        public string ifcIdentifier{ get; set; }

        // WK
        public string domaFlgStr { get; set; }

        /// <summary>
        /// setDataObj branches on _itemNumber, so the number passed here fixes the row length
        /// before any row is read. An object built with 77 expects one more column than any other.
        /// Properties stay null until setDataObj runs.
        /// </summary>
        public YukaDanmen(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // The index starts at 0: touKbn takes value[0], haikinType takes value[9] and
            // ifcIdentifier takes value[75]. The array therefore needs at least 76 entries, or 77
            // when _itemNumber is 77. With fewer, a read throws IndexOutOfRangeException after the
            // earlier properties are already set.
            int i = 0;
            this.touKbn = value[i++];
            this.buiKbn = value[i++];
            this.danmenNo = value[i++];
            this.kigo = value[i++];
            this.concreteKyodo = value[i++];
            this.katawakuShubetu = value[i++];
            this.yukaAtu = value[i++];
            this.hukasiAtuUe = value[i++];
            this.hukasiAtuShita = value[i++];
            this.haikinType = value[i++];
            // ueTanpen takes value[10] to value[24], split as Tanbu 10-14, Tyuo 15-19 and Tyuretu
            // 20-24, each read as Zaishu, Kei, Zaishu, Kei, Pitch.
            this.ueTanpenTanbu1Zaishu = value[i++];
            this.ueTanpenTanbu1Kei = value[i++];
            this.ueTanpenTanbu2Zaishu = value[i++];
            this.ueTanpenTanbu2Kei = value[i++];
            this.ueTanpenTanbuPitch = value[i++];
            this.ueTanpenTyuo1Zaishu = value[i++];
            this.ueTanpenTyuo1Kei = value[i++];
            this.ueTanpenTyuo2Zaishu = value[i++];
            this.ueTanpenTyuo2Kei = value[i++];
            this.ueTanpenTyuoPitch = value[i++];
            this.ueTanpenTyuretu1Zaishu = value[i++];
            this.ueTanpenTyuretu1Kei = value[i++];
            this.ueTanpenTyuretu2Zaishu = value[i++];
            this.ueTanpenTyuretu2Kei = value[i++];
            this.ueTanpenTyuretuPitch = value[i++];
            // ueTyohen takes value[25] to value[39], in the same Tanbu, Tyuo, Tyuretu order.
            this.ueTyohenTanbu1Zaishu = value[i++];
            this.ueTyohenTanbu1Kei = value[i++];
            this.ueTyohenTanbu2Zaishu = value[i++];
            this.ueTyohenTanbu2Kei = value[i++];
            this.ueTyohenTanbuPitch = value[i++];
            this.ueTyohenTyuo1Zaishu = value[i++];
            this.ueTyohenTyuo1Kei = value[i++];
            this.ueTyohenTyuo2Zaishu = value[i++];
            this.ueTyohenTyuo2Kei = value[i++];
            this.ueTyohenTyuoPitch = value[i++];
            this.ueTyohenTyuretu1Zaishu = value[i++];
            this.ueTyohenTyuretu1Kei = value[i++];
            this.ueTyohenTyuretu2Zaishu = value[i++];
            this.ueTyohenTyuretu2Kei = value[i++];
            this.ueTyohenTyuretuPitch = value[i++];
            // shitaTanpen takes value[40] to value[54].
            this.shitaTanpenTanbu1Zaishu = value[i++];
            this.shitaTanpenTanbu1Kei = value[i++];
            this.shitaTanpenTanbu2Zaishu = value[i++];
            this.shitaTanpenTanbu2Kei = value[i++];
            this.shitaTanpenTanbuPitch = value[i++];
            this.shitaTanpenTyuo1Zaishu = value[i++];
            this.shitaTanpenTyuo1Kei = value[i++];
            this.shitaTanpenTyuo2Zaishu = value[i++];
            this.shitaTanpenTyuo2Kei = value[i++];
            this.shitaTanpenTyuoPitch = value[i++];
            this.shitaTanpenTyuretu1Zaishu = value[i++];
            this.shitaTanpenTyuretu1Kei = value[i++];
            this.shitaTanpenTyuretu2Zaishu = value[i++];
            this.shitaTanpenTyuretu2Kei = value[i++];
            this.shitaTanpenTyuretuPitch = value[i++];
            // shitaTyohen takes value[55] to value[69].
            this.shitaTyohenTanbu1Zaishu = value[i++];
            this.shitaTyohenTanbu1Kei = value[i++];
            this.shitaTyohenTanbu2Zaishu = value[i++];
            this.shitaTyohenTanbu2Kei = value[i++];
            this.shitaTyohenTanbuPitch = value[i++];
            this.shitaTyohenTyuo1Zaishu = value[i++];
            this.shitaTyohenTyuo1Kei = value[i++];
            this.shitaTyohenTyuo2Zaishu = value[i++];
            this.shitaTyohenTyuo2Kei = value[i++];
            this.shitaTyohenTyuoPitch = value[i++];
            this.shitaTyohenTyuretu1Zaishu = value[i++];
            this.shitaTyohenTyuretu1Kei = value[i++];
            this.shitaTyohenTyuretu2Zaishu = value[i++];
            this.shitaTyohenTyuretu2Kei = value[i++];
            this.shitaTyohenTyuretuPitch = value[i++];
            // sentanHokyokin fills value[70] to value[72]. brimenixHyojiCd, zokusei and
            // ifcIdentifier then take value[73] to value[75], so in this row brimenixHyojiCd sits
            // near the end rather than near the start.
            this.sentanHokyokinZaishu = value[i++];
            this.sentanHokyokinKei = value[i++];
            this.sentanHokyokinHonsu = value[i++];
            this.brimenixHyojiCd = value[i++];
            this.zokusei = value[i++];
            this.ifcIdentifier = value[i++];
            // Only an item number of 77 reads the extra column value[76] into domaFlgStr. For any
            // other number the method stops after ifcIdentifier and leaves domaFlgStr unchanged.
            // For example, an 80-entry array read with item number 77 fills domaFlgStr from
            // value[76] and ignores value[77] to value[79]. A 76-entry array with item number 77
            // throws on this read after every other property is already set.
            if (_itemNumber == 77)
            {
                this.domaFlgStr = value[i++];
            }
        }
    }
}
