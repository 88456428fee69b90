using System.Collections.Generic;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 土壇ファイル作成時に使用するXML情報
    /// </summary>
    public class DObjDokojiFusezuXMLData : KDataObjectBase
    {
        /// <summary> 捨てコン厚さKEY information(厚さの個数、KEY,記号) </summary>
        public Dictionary<int, int> DicSuteConAtsuCnt { get; set; }
        /// <summary> ジャリ厚さKEY information(厚さの個数、KEY,記号) </summary>
        public Dictionary<int, int> DicJyariAtsuCnt { get; set; }
        /// <summary> 捨てコンKEY別厚み別記号 </summary>
        public Dictionary<int, Dictionary<int, string>> DicSuteConKigo { get; set; }
        /// <summary> ジャリKEY別厚み別記号 </summary>
        public Dictionary<int, Dictionary<int, string>> DicJyariKigo { get; set; }
    }
}
