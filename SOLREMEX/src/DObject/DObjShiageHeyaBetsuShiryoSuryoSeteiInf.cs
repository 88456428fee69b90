using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 仕上げ内訳.資料数量設定取得DTO
    /// </summary>
    public class DObjShiageHeyaBetsuShiryoSuryoSeteiInf : KDataObjectBase
    {
        /// <summary>
        /// 部位略号
        /// </summary>
        public string BuiMoji { get; set; }

        /// <summary>
        /// 開始部位№
        /// </summary>
        public int StartBui { get; set; }

        /// <summary>
        /// 終了部位№
        /// </summary>
        public int EndBui { get; set; }
    }
}
