/*
 * Holds one CSV output line as a column count and a list of strings. The list starts null, so
 * callers must assign it before reading it.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.DObject
{
    public class DObjCsvExportLineOutInf : KDataObjectBase
    {
        #region プロパティ
        /// <summary>
        /// CSV出力列数
        /// </summary>
        public int OutColumns { get; set; }

        /// <summary>
        /// CSV出力文字列
        /// </summary>
        public IList<string> CsvExportStrInf { get; set; }
        #endregion
    }
}
