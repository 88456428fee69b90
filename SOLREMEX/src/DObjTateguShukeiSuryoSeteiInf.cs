using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject
{
    /// <summary>
    /// 立ち木集計 寸法入力エリアの設定内容取得用
    /// </summary>
    public class DObjTateguShukeiSuryoSeteiInf : KDataObjectBase
    {
        /// <summary>
        /// 内外区分
        /// </summary>
        public int NaigaiKbn { get; set; }
        /// <summary>
        /// 下場区分
        /// </summary>
        public int? ShiageKbn { get; set; }
        /// <summary>
        /// 階名
        /// </summary>
        public string BrimenixCode { get; set; }
        /// <summary>
        /// 立ち位置記号
        /// </summary>
        public string TateguKigo { get; set; }
        /// <summary>
        /// シート位置
        /// </summary>
        public int SidePage { get; set; }
        /// <summary>
        /// 列開始位置
        /// </summary>
        public int YokoPoint { get; set; }
        /// <summary>
        /// 列記入
        /// </summary>
        public int RetsuNo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Suryo { get; set; }

        /// <summary>
        /// 設定フラグ
        /// </summary>
        public bool SeteiFlg { get; set; }
    }
}
