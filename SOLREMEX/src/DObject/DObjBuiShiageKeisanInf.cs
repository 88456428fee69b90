/*
 * Holds the selection for one building-part finish calculation page: a nullable inside/outside
 * flag, a finish division, floor and type codes as strings, a room number and a page number.
 */
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 
    /// 概　要：支柱等計算画面データオブジェクトクラス
    /// 説　明：支柱等計算画面データオブジェクトクラス
    /// 
    /// </summary>
    public class DObjBuiShiageKeisanInf : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 外内区分
        /// </summary>
        public bool? TypeBetsuFlg { get; set; }

        /// <summary>
        /// 支柱区分
        /// </summary>
        public string ShiageKbn { get; set; }

        /// <summary>
        /// 階CD
        /// </summary>
        public string BrimenixCd { get; set; }

        /// <summary>
        /// TypeCd
        /// </summary>
        public string TypeCd { get; set; }
        
        /// <summary>
        /// An int that defaults to 0 when unset, whereas the floor and type codes are strings that
        /// default to null.
        /// </summary>
        public int HeyaNo { get; set; }

        /// <summary>
        /// ページ番号
        /// </summary>
        public int PageNo { get; set; }

        #endregion
    }
}
