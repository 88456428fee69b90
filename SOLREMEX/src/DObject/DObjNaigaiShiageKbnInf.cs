using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 内外区分取得DTO
    /// </summary>
    public class DObjNaigaiShiageKbnInf : KDataObjectBase
    {
        /// <summary>
        /// 更新者
        /// </summary>
        public string UPDATE_CD { get; set; }

        /// <summary>
        /// 内外集計下場区分
        /// </summary>
        public int? NAIGAI_SHIAGE_CD_KBN { get; set; }

        /// <summary>
        /// 内外集計下場名
        /// </summary>
        public string NAIGAI_SHIAGE_NM { get; set; }

        /// <summary>
        /// 名称ID
        /// </summary>
        public string MEISHO_CD_ID { get; set; }
    }
}
