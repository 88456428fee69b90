using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// R上部図作成時に使用する事業情報DB情報
    /// </summary>
    public class DobjDokojiRCJigyoDBData : KDataObjectBase
    {
        /// <summary> 事業部位・スラブ </summary>
        public IEnumerable<UdtJigyoBuiSlab> JigyoBuiSlab { get; set; }

        /// <summary> 上部図オプション </summary>
        public IEnumerable<UdtDokojiOption> DokojiOption { get; set; }

        /// <summary> 事業基準 </summary>
        public IEnumerable<UdtJigyoKijun> JigyoKijun { get; set; }

        /// <summary> 階基準 </summary>
        public IEnumerable<UdtBrimenixKijun> BrimenixKijun { get; set; }

        /// <summary> 独立基礎インデックス </summary>
        public IEnumerable<UdtDokuritsuKisoListIndex> DokuritsuKisoListSakuin { get; set; }

        /// <summary> 連続基礎インデックス </summary>
        public IEnumerable<UdtRenzokuKisoListIndex> RenzokuKisoListSakuin { get; set; }

        /// <summary> 柱インデックス </summary>
        public IEnumerable<UdtHashiraListIndex> HashiraListSakuin { get; set; }

        /// <summary> 梁インデックス </summary>
        public IEnumerable<UdtHariListIndex> HariListSakuin { get; set; }

        /// <summary> 床インデックス </summary>
        public IEnumerable<UdtYukaListIndex> YukaListSakuin { get; set; }

        /// <summary> 壁インデックス </summary>
        public IEnumerable<UdtKabeListIndex> KabeListSakuin { get; set; }

        /// <summary> 事業データ 基礎 開口(実寸:分数)</summary>
        public IEnumerable<UdtDokojiJigyoKisoLandania> JigyoKisoLandania { get; set; }

        /// <summary> 事業データ 梁 開口(実寸:分数)</summary>
        public IEnumerable<UdtDokojiJigyoHariLandania> JigyoHariLandania { get; set; }

        /// <summary> 事業データ 床 開口(実寸:分数)</summary>
        public IEnumerable<UdtDokojiJigyoYukaLandania> JigyoYukaLandania { get; set; }

        /// <summary> 事業データ 雑 開口(実寸:分数)</summary>
        public IEnumerable<UdtDokojiJigyoZatsuLandania> JigyoZatsuLandania { get; set; }

        /// <summary> 上部図追加図面明細 </summary>
        public IEnumerable<UserDataTypeSS.UdtDokojiTsuikaMeisai> DokojiTsuikaMeisai { get; set; }    // 20080326 add
    }
}
