/*
 * The COMPASS export's rounding (VmCompassExportInf.RoundMethod), the numbers R100 saves from
 * its CMPS_HASU_MARUME_KBN choice: 3 rounds up.
 */
namespace SOLREMEX.Constant
{
    /// <summary>
    /// 端数処理定数
    /// </summary>
    public static class RoundMethodConstant
    {
        /// <summary>端数処理</summary>
        public enum ROUND_METHOD
        {
            /// <summary>切り上げ</summary>
            ROUND_UP = 3,
        }
    }
}
