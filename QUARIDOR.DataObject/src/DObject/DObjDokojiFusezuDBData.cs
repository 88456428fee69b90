using System.Collections.Generic;

using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 土壇ファイル作成時に使用するDB情報
    /// 後方互換のためテーブル名はDOKOJIのままにしておき、項目名は新尺用のものにます
    /// </summary>
    public class DObjDokojiFusezuDBData : KDataObjectBase
    {
        /// <summary> 事業基準 </summary>
        public IEnumerable<UdtJigyoKijun> JigyoKijun { get; set; }
        /// <summary> 事業部位・スラブ </summary>
        public IEnumerable<UdtJigyoBuiSlab> JigyoBuiSlab { get; set; }
        /// <summary> 土壇オプション </summary>
        public UdtDokojiOption DokojiOption { get; set; }
        /// <summary> 階基準 </summary>
        public IEnumerable<UdtBrimenixKijun> BrimenixKijun { get; set; }
        /// <summary> 独立基礎インデックス </summary>
        public IEnumerable<UdtDokuritsuKisoListIndex> DokuritsuKisoListIndex { get; set; }
        /// <summary> 連続基礎インデックス </summary>
        public IEnumerable<UdtRenzokuKisoListIndex> RenzokuKisoListIndex { get; set; }
        /// <summary> 柱インデックス </summary>
        public IEnumerable<UdtHashiraListIndex> HashiraListIndex { get; set; }
        /// <summary> 梁インデックス </summary>
        public IEnumerable<UdtHariListIndex> HariListIndex { get; set; }
        /// <summary> 床インデックス </summary>
        public IEnumerable<UdtYukaListIndex> YukaListIndex { get; set; }
        /// <summary> 壁インデックス </summary>
        public IEnumerable<UdtKabeListIndex> KabeListIndex { get; set; }
        /// <summary> 地下階壁インデックス </summary>
        public IEnumerable<UdtChikakabeListIndex> ChikakabeListIndex { get; set; }
        /// <summary> 計算条件 </summary>
        public UdtKeisanJoken KeisanJoken { get; set; }
        /// <summary> 土壇図追加図面明細 </summary>
        public IEnumerable<UserDataTypeSS.UdtDokojiTsuikaMeisai> DokojiTsuikaMeisai { get; set; }    // 20080326 add
    }
}
