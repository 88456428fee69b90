using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：科目集計画面の情報保存クラス
    /// 説　明：科目集計画面の画面情報を保存する為使用するクラス
    /// 
    /// </summary>
    public class DObjSaimokuColmunInf : KDataObjectBase
    {
        #region -----プロパティー-----
        /// <summary>
        /// 支上区分
        /// </summary>
        public int? ShiageKbn { get; set; }

        /// <summary>
        /// 内外区分
        /// </summary>
        public int? NaigaiKbn { get; set; }
        
        /// <summary>
        /// 支上区分名
        /// </summary>
        public string ShiageKbnNm { get; set; }

        /// <summary>
        /// 内外区分名
        /// </summary>
        public string NaigaiKbnNm { get; set; }

        #endregion

    }
}
