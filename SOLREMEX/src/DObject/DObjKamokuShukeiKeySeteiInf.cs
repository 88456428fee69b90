using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 科目集計.キー情報設定取得DTO
    /// </summary>
    public class DObjKamokuShukeiKeySeteiInf : KDataObjectBase
    {
        /// <summary>
        /// 集計コード区分１
        /// </summary>
        public int? ShukeiCodeKbn1 { get; set; }

        /// <summary>
        /// 集計コード区分２
        /// </summary>
        public int? ShukeiCodeKbn2 { get; set; }

        /// <summary>
        /// 集計コード区分３
        /// </summary>
        public int? ShukeiCodeKbn3 { get; set; }

        /// <summary>
        /// 集計コード区分４
        /// </summary>
        public int? ShukeiCodeKbn4 { get; set; }

        /// <summary>
        /// 集計コード区分５
        /// </summary>
        public int? ShukeiCodeKbn5 { get; set; }

        /// <summary>
        /// 集計コード区分６
        /// </summary>
        public int? ShukeiCodeKbn6 { get; set; }

        /// <summary>
        /// 下場区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        public int? NaigaiKbn { get; set; }

        /// <summary>
        ///  タイプ別フラグ
        /// </summary>
        public bool? TypeBetsuFlg { get; set; }
    }
}
