/*
 * Holds one row of nine string fields. The constructor records the item number in the inherited
 * _itemNumber. setDataObj then copies value[0] through value[8] into the properties in declaration
 * order, so touKbn takes value[0] and ifcIdentifier takes value[8].
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 床付け構成マスターデータオブジェクトクラス
    /// </summary>
    public class BrimenixKosei : DataObjectBase
    {
        // 75 出力対象チェック
        public string touKbn { get; set; }

        // 95 階表示符号
        public string brimenixHyojiCd{ get; set; }

        // 255 階名
        public string brimenixName{ get; set; }

        // 259 階高
        public string brimenixDaka{ get; set; }

        // 264 階区分
        public string brimenixKbn{ get; set; }

        // 72 基礎階区分
        public string tyukanBrimenixKbn{ get; set; }

        // 81 階レベル
        public string concreteKyodo{ get; set; }

        // 350 レベル
        public string floorLevel{ get; set; }

        // 260 要素ID
        public string ifcIdentifier{ get; set; }

        /// <summary>
        /// Only the item number is stored here, and every property stays null until setDataObj
        /// runs.
        /// </summary>
        public BrimenixKosei(int itemNumber)
        {
            this._itemNumber = itemNumber;
        }

        public override void setDataObj(string[] value)
        {
            // One post-incremented index ties each property to its column, so value needs at least
            // nine entries or a read throws IndexOutOfRangeException; entries past the ninth are
            // ignored.
            int i = 0;
            this.touKbn = value[i++];
            this.brimenixHyojiCd = value[i++];
            this.brimenixName = value[i++];
            this.brimenixDaka = value[i++];
            this.brimenixKbn = value[i++];
            this.tyukanBrimenixKbn = value[i++];
            this.concreteKyodo = value[i++];
            this.floorLevel = value[i++];
            this.ifcIdentifier = value[i++];
        }
    }
}
