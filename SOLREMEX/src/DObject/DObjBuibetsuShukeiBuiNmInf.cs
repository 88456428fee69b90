/*
 * Carries one row of a building-part name lookup: a part code division and a part name, both
 * strings.
 */
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 
    /// 取得データ：工事物件部位昇順部位名称情報(DBのviewで取得)
    /// 
    /// 概要：
    ///      工事物件部位昇順部位名称情報(DBのviewで取得)
    /// 
    /// </summary>
    public class DObjBuibetsuShukeiBuiNmInf : KDataObjectBase
    {
        #region -----メンバー変数-----
        private string _BUI_NM;
        #endregion

        #region -----プロパティ-----
        /// <summary>
        /// This public auto-property is the real storage behind BUI_CD_KBN, so reading or setting
        /// either name sees the same value, unlike BUI_NM, which is backed by the private _BUI_NM.
        /// </summary>
        public string _BUI_CD_KBN { set; get; }
        /// <summary>
        /// 部位CD区分
        /// </summary>
        public string BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                if (_BUI_CD_KBN != value)
                {
                    _BUI_CD_KBN = value;
                }
            }
        }
        /// <summary>
        /// 部位名
        /// </summary>
        public string BUI_NM
        {
            get { return _BUI_NM; }
            set
            {
                if (_BUI_NM != value)
                {
                    _BUI_NM = value;
                }
            }
        }
        #endregion
    }
}
