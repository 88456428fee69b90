/*
 * Which quantity the COMPASS export writes (VmCompassExportInf.OutputSu): R100's output takes
 * HENKANGO_SU when it is 1, HENKANGO_SU_2 otherwise.
 */
namespace SOLREMEX.Constant
{
    /// <summary>
    /// 調整表数量定数
    /// </summary>
    public static class ChoseihyoSuConstant
    {
        /// <summary>出力数量</summary>
        public enum CHOSEIHYO_SU
        {
            /// <summary>数量１</summary>
            ONE = 1,
        }
    }
}
