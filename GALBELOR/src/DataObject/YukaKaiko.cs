/*
 * Carries one row as 13 string properties. The constructor records the item number in the
 * inherited _itemNumber, and setDataObj copies value[0] through value[12] into the properties in
 * declaration order.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 床開口マスターデータオブジェクトクラス
    /// </summary>
    public class YukaKaiko : DataObjectBase
    {
        // 75 出力対象チェック
        public string touKbn { get; set; }

        // 76 出力部位名
        public string buiKbn { get; set; }

        // 77 階符号
        public string danmenNo{ get; set; }

        // 85 開口符号
        public string kaikoKoseiNo{ get; set; }

        // 86 立性管理符号
        public string tateguKaikoNo{ get; set; }

        // 87 絶対座標X
        public string zettaiZahyoX{ get; set; }

        // 88 絶対座標Y
        public string zettaiZahyoY{ get; set; }

        // 89 絶対座標Z
        public string zettaiZahyoZ{ get; set; }

        // 90 相対座標X
        public string sotaiZahyoX{ get; set; }

        // 91 相対座標Y
        public string sotaiZahyoY{ get; set; }

        // 92 開口回転角度
        public string kaitenKakudo{ get; set; }

        // 100 開口位置補正量（並び方向）
        public string kaikoIchi{ get; set; }

        // 258 要素ID
        public string ifcIdentifier{ get; set; }

        /// <summary>
        /// Only the item number is stored here; properties stay null until setDataObj runs.
        /// </summary>
        public YukaKaiko(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // At least 13 entries are needed. With fewer, a read throws IndexOutOfRangeException
            // after the earlier properties are assigned, and entries past the thirteenth are
            // ignored.
            int i = 0;
            this.touKbn = value[i++];
            this.buiKbn = value[i++];
            this.danmenNo = value[i++];
            this.kaikoKoseiNo = value[i++];
            this.tateguKaikoNo = value[i++];
            // The three zettaiZahyo values take value[5] to value[7], the two sotaiZahyo values
            // take value[8] and value[9], and kaitenKakudo takes value[10]. All stay strings, so
            // no number conversion happens here.
            this.zettaiZahyoX = value[i++];
            this.zettaiZahyoY = value[i++];
            this.zettaiZahyoZ = value[i++];
            this.sotaiZahyoX = value[i++];
            this.sotaiZahyoY = value[i++];
            this.kaitenKakudo = value[i++];
            this.kaikoIchi = value[i++];
            this.ifcIdentifier = value[i++];
        }
    }
}
