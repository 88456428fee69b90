/*
 * Base for row objects built from string arrays. A subclass constructor stores the expected column
 * count in _itemNumber. setValue compares each row with that count before handing it to the
 * subclass's setDataObj, and returns CommonConstant.NORMAL (0) or ERROR (1), logging each failure
 * with the row number count.
 */
using System;
using GALBELOR.Constant;
using GALBELOR.Utility;

namespace GALBELOR.Base
{
    /// <summary>
    /// クラスDataObjectBaseです。
    /// テーブルの項目が増えた場合はtsvファイルと同じ列順になるようにしてください。
    /// </summary>
    public abstract class DataObjectBase
    {
        public int _itemNumber;

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public abstract void setDataObj(string[] value);

        /// <summary>
        /// データオブジェクトをセットします。
        /// </summary>
        /// <param name="fileCode">ファイル形式</param>
        /// <param name="value">セット値</param>
        /// <param name="count">行数</param>
        public int setValue(int fileCode, string[] value, long count)
        {
            try
            {
                int blnFlag;
                blnFlag = CommonConstant.NORMAL;

                // Any fileCode other than 0 skips both the length check and setDataObj, yet still
                // returns NORMAL.
                if (fileCode == 0)
                {
                    // Only an exact length match is accepted; for example, a 12-column row checked
                    // against an _itemNumber of 13 is logged and rejected.
                    if (_itemNumber == value.Length)
                    {
                        setDataObj(value);
                    }
                    else
                    {
                        string strMsg = string.Format(Properties.Resources.EA002_001, count, Properties.Resources.EA002_002);
                        LogUtility.WriteLog(CommonConstant.LOG_LEVEL_ERROR, strMsg, true);
                        blnFlag = CommonConstant.ERROR;
                    }
                }
                return blnFlag;
            }
            catch (Exception ex)
            {
                // Failures inside setDataObj, such as reading past the end of the row, end up here
                // and become ERROR instead of propagating to the caller.
                string strMsg = string.Format(Properties.Resources.EA002_001, count, ex.Message);
                LogUtility.WriteLog(CommonConstant.LOG_LEVEL_ERROR, strMsg, true);
                return CommonConstant.ERROR;
            }
        }
    }
}
