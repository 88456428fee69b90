/*
 * Carries one row as 31 string properties, filled by position from a string array. The constructor
 * records the item number in the inherited _itemNumber. setDataObj copies value[0] through
 * value[30] into the properties in declaration order without parsing any of them.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 階段断面マスターデータオブジェクトクラス
    /// </summary>
    public class KaidanDanmen : DataObjectBase
    {
        // 75 出力対象チェック
        public string touKbn { get; set; }

        // 76 出力部位名
        public string buiKbn { get; set; }

        // 77 部位名部材名等断面等符号
        public string danmenNo{ get; set; }

        // 95 部材名等断面等符号
        public string kigo{ get; set; }

        // 255 階表示符号
        public string brimenixHyojiCd{ get; set; }

        // 93 注釈符号
        public string concreteKyodo{ get; set; }

        // 108 断面コード 床筋
        public string katawakuShubetuSoko{ get; set; }

        // 109 断面コード 踏み面
        public string katawakuShubetuHumimen{ get; set; }

        // 110 断面コード 蹴上
        public string katawakuShubetuKeriage{ get; set; }

        // 111 断面コード 桁
        public string katawakuShubetuSasara{ get; set; }

        // 134 形状寸法2
        public string habaLength{ get; set; }

        // 132 形状寸法1
        public string keriageLength{ get; set; }

        // 133 形状寸法3
        public string humimenLength{ get; set; }

        // 138 形状寸法4
        public string dansu{ get; set; }

        // 135 主材料定数1
        public string kaidanYukaAtu{ get; set; }

        // 174 桁部主筋 本数
        public string dannbiShukinZaishu{ get; set; }
        /// <summary>
        /// Each bar group in this class is a triple of Zaishu, Kei and either Honsu or Pitch, read
        /// from three consecutive columns.
        /// </summary>
        public string dannbiShukinKei{ get; set; }
        public string dannbiShukinHonsu{ get; set; }

        // 195 段下補強筋
        public string dansitaHukukinZaishu{ get; set; }
        public string dansitaHukukinKei{ get; set; }
        public string dansitaHukukinHonsu{ get; set; }

        // 205 稲妻筋
        public string inazumakinZaishu{ get; set; }
        public string inazumakinKei{ get; set; }
        public string inazumakinPitch{ get; set; }

        // 216 配力筋
        public string hairyokukinZaishu{ get; set; }
        public string hairyokukinKei{ get; set; }
        public string hairyokukinPitch{ get; set; }

        // 255 段受補強筋
        public string danukekinZaishu{ get; set; }
        public string danukekinKei{ get; set; }
        public string danukekinHonsu{ get; set; }

        // 258 要素ID
        public string ifcIdentifier{ get; set; }

        /// <summary>
        /// Only the item number is stored here; properties stay null until setDataObj runs.
        /// </summary>
        public KaidanDanmen(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // The index starts at 0, so the array needs at least 31 entries. With fewer, a read
            // throws IndexOutOfRangeException after the earlier properties are set, and extra
            // entries are ignored.
            int i = 0;
            this.touKbn = value[i++];
            this.buiKbn = value[i++];
            this.danmenNo = value[i++];
            this.kigo = value[i++];
            // Here brimenixHyojiCd comes fifth, at value[4], while the wall-style class reads it
            // from value[34]; each class keeps its own column layout.
            this.brimenixHyojiCd = value[i++];
            this.concreteKyodo = value[i++];
            this.katawakuShubetuSoko = value[i++];
            this.katawakuShubetuHumimen = value[i++];
            this.katawakuShubetuKeriage = value[i++];
            this.katawakuShubetuSasara = value[i++];
            // The three lengths and dansu take value[10] to value[13], and kaidanYukaAtu takes
            // value[14].
            this.habaLength = value[i++];
            this.keriageLength = value[i++];
            this.humimenLength = value[i++];
            this.dansu = value[i++];
            this.kaidanYukaAtu = value[i++];
            // The five bar triples fill value[15] to value[29] in the order dannbiShukin,
            // dansitaHukukin, inazumakin, hairyokukin, then danukekin.
            this.dannbiShukinZaishu = value[i++];
            this.dannbiShukinKei = value[i++];
            this.dannbiShukinHonsu = value[i++];
            this.dansitaHukukinZaishu = value[i++];
            this.dansitaHukukinKei = value[i++];
            this.dansitaHukukinHonsu = value[i++];
            this.inazumakinZaishu = value[i++];
            this.inazumakinKei = value[i++];
            this.inazumakinPitch = value[i++];
            this.hairyokukinZaishu = value[i++];
            this.hairyokukinKei = value[i++];
            this.hairyokukinPitch = value[i++];
            this.danukekinZaishu = value[i++];
            this.danukekinKei = value[i++];
            this.danukekinHonsu = value[i++];
            // ifcIdentifier is the last column read, value[30].
            this.ifcIdentifier = value[i++];
        }
    }
}
