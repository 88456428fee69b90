using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概要（個室部屋数別・共用部屋数別）科目
    /// </summary>
    public class DObjGaiyo3Kamoku : KDataObjectBase
    {
        /// <summary>
        /// GAIYO3_NO
        /// </summary>
        public int? GAIYO3_NO { get; set; }

        /// <summary>
        /// データID
        /// </summary>
        public string DATA_ID { get; set; }

        /// <summary>
        /// 集計コード区分1
        /// </summary>
        public int? SHUKEI_CD_KBN_1 { get; set; }

        /// <summary>
        /// 集計名1
        /// </summary>
        public string SHUKEI_NM_1 { get; set; }

        /// <summary>
        /// 集計コード区分2
        /// </summary>
        public int? SHUKEI_CD_KBN_2 { get; set; }

        /// <summary>
        /// 集計名2
        /// </summary>
        public string SHUKEI_NM_2 { get; set; }
        
        /// <summary>
        /// 集計コード区分3
        /// </summary>
        public int? SHUKEI_CD_KBN_3 { get; set; }
        
        /// <summary>
        /// 集計名3
        /// </summary>
        public string SHUKEI_NM_3 { get; set; }
        
        /// <summary>
        /// 集計コード区分4
        /// </summary>
        public int? SHUKEI_CD_KBN_4 { get; set; }
        
        /// <summary>
        /// 集計名4
        /// </summary>
        public string SHUKEI_NM_4 { get; set; }
        
        /// <summary>
        /// 集計コード区分5
        /// </summary>
        public int? SHUKEI_CD_KBN_5 { get; set; }
        
        /// <summary>
        /// 集計名5
        /// </summary>
        public string SHUKEI_NM_5 { get; set; }
        
        /// <summary>
        /// 内外集計フラグ
        /// </summary>
        public bool? NAIGAI_SHUKEI_FLG { get; set; }
        
        /// <summary>
        /// 仕上区分集計フラグ
        /// </summary>
        public bool? SHIAGE_SHUKEI_FLG { get; set; }

        /// <summary>
        /// 行No
        /// </summary>
        public int? GYO_NO { get; set; }
    }
}
