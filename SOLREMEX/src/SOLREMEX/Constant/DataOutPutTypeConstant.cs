/*
 * The COMPASS export's data output kind (VmCompassExportInf.DataOutputType), as R100's output
 * switches on it: 4 is the per-part, per-room file (P010_025 asks for it).
 */
namespace SOLREMEX.Constant
{
    /// <summary>
    /// データ出力形式定数
    /// </summary>
    public static class DataOutPutTypeConstant
    {
        /// <summary>データ出力形式</summary>
        public enum DATA_OUTPUT_TYPE
        {
            /// <summary>部位別部屋別（物件）</summary>
            COMPASS_EXPORT__BUKEN = 4,
        }
    }
}
