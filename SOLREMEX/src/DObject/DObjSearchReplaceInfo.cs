using System.Windows;
using System.Windows.Controls;
using SOLREMEX.Constant;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 一括置換情報DTO
    /// </summary>
    public class DObjSearchReplaceInfo : KDataObjectBase
    {

        /// <summary>
        /// 置換結果フラグ
        /// </summary>
        public FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG SearchReplaceFlg { get; set; }

        /// <summary>
        /// 検索対象
        /// </summary>
        public FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM SearchForItem { get; set; }

        /// <summary>
        /// 検索語
        /// </summary>
        public string SearchStr { get; set; }

        /// <summary>
        /// 置換語
        /// </summary>
        public string ReplaceStr { get; set; }

        /// <summary>
        /// 半角/全角区分
        /// </summary>
        public FnCommonConstant.HALF_FULL_REPLACE_KBN HanZenReplaceKbn { get; set; }

        /// <summary>
        /// カナ置換フラグ
        /// </summary>
        public bool ReplaceKanaFlg { get; set; }

        /// <summary>
        /// 数値置換フラグ
        /// </summary>
        public bool ReplaceNumFlg { get; set; }

        /// <summary>
        /// 英字置換フラグ
        /// </summary>
        public bool ReplaceEngFlg { get; set; }

        /// <summary>
        /// 記号置換フラグ
        /// </summary>
        public bool ReplaceKigoFlg { get; set; }

        /// <summary>
        /// 連番リセットフラグ
        /// </summary>
        public bool CounterReset { get; set; }


    }
}
