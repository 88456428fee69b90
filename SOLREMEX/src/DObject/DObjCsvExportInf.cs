/*
 * Carries the inputs of one CSV export: a processing kind as an int, a record name and an output
 * file name, with no behavior of its own.
 */
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    public class DObjCsvExportInf : KDataObjectBase
    {
        #region プロパティ

        /// <summary>
        /// 処理区分
        /// </summary>
        public int ShoriKubun { get; set; }

        /// <summary>
        /// 物件名称
        /// </summary>
        public string BukenName { get; set; }

        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileNm { get; set; }
        #endregion
    }
}
