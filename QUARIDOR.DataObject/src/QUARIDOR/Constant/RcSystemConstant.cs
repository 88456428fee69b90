/*
 * Fixes names for the current data set: the table prefix "R110_", a work prefix formed by putting
 * "WK" before it, the CAD extensions, and a folder format string whose {0} takes a folder name.
 */
namespace QUARIDOR.Constant
{
    public class RcSystemConstant
    {

        /// <summary>
        /// 物件データ実体
        /// </summary>
        #region データベース実体

        public const string DB_PREFIX = "R110_";

        public const string EXT_CAD = ".k10r";
        public const string EXT_CAD_D = ".k10d";

        //作業用のテーブルプレフィックス
        public const string WKDB_PREFIX = "WKR110_";

        //ESCORT連携を見据えて
        public const string FORMAT_BUKEN_FOLDER = "SELVODOR_SS_2_SERVER\\RC_SS_SERVER\\{0}\\DATA\\";

        #endregion
    }
}
