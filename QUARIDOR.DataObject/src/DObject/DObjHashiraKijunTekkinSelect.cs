using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 柱鉄筋基準のチェックされている項目
    /// </summary>
    public class DObjHashiraKijunTekkinSelect : KDataObjectBase
    {
        /// <summary> I版パン底 </summary>
        public bool IPAN_TEI { get; set; }
        /// <summary> 柱外端 ダブル </summary>
        public bool SAIKA_TEI_DB { get; set; }
        /// <summary> 柱外端 リング </summary>
        public bool SAIKA_TEI_RB { get; set; }
        /// <summary> 柱外端 I版 </summary>
        public bool SAIKA_TEI_IPAN { get; set; }
        /// <summary> 継ぎ手あり </summary>
        public bool TGT { get; set; }
        /// <summary> 用途柱上部 ダブル </summary>
        public bool YOT_DB { get; set; }
        /// <summary> 用途柱上部 リング </summary>
        public bool YOT_RB { get; set; }
        /// <summary> 中央柱･隅柱 補強 </summary>
        public bool CHUTO_CHUKYAKU_HOKYO_TYPE { get; set; }
    }
}
