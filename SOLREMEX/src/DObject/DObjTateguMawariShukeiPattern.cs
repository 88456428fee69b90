/*
 * Plain data holder derived from KDataObjectBase. Every member is an auto-property with no logic,
 * so nothing links the paired string fields, the list fields and their COMBINE strings,
 * TATEGU_SHUKEI_DATA or INDEX.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.DObject
{
    public class DObjTateguMawariShukeiPattern : KDataObjectBase
    {
        public string SHIAGE_NM_JODAN { get; set; }

        public string SHIAGE_NM_GEDAN { get; set; }

        /// <summary>
        /// The lists have no initializer, so they stay null until assigned, and readers must check
        /// for null.
        /// </summary>
        public System.Collections.Generic.List<string> KIKAKU_NM_JODAN { get; set; }

        public System.Collections.Generic.List<string> KIKAKU_NM_GEDAN { get; set; }

        public string KIKAKU_NM_JODAN_COMBINE { get; set; }

        public string KIKAKU_NM_GEDAN_COMBINE { get; set; }

        public string TANI_CD { get; set; }

        /// <summary>
        /// 建具集計情報UDT
        /// </summary>
        public UdtTateguShukeiInf TATEGU_SHUKEI_DATA { get; set; }

        /// <summary>
        /// 表計算シートに表示する 集計項目名
        /// </summary>
        public System.Collections.Generic.List<string> DISP_HEAD_NM { get; set; }

        /// <summary>
        /// パターンインデックス値
        /// </summary>
        public int INDEX { get; set; }
    }
}
