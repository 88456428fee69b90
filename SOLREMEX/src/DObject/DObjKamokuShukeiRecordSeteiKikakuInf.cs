using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    /// <summary>
    /// 概　要：科目集計表格一覧入力画面データオブジェクトクラス
    /// 説　明：科目集計表格一覧入力画面データオブジェクトクラス
    /// 
    /// </summary>
    public class DObjKamokuShukeiRecordSeteiKikakuInf : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 科目のコード
        /// </summary>
        public int? KikakuCodeKamoku { get; set; }

        /// <summary>
        /// 規格のコード
        /// </summary>
        public int? KikakuCodeKikaku { get; set; }

        /// <summary>
        /// 規格名
        /// </summary>
        public string KikakuNm { get; set; }

        #endregion
    }
}
