/*
 * The COMPASS export record's version numbers (VmCompassExportInf.CompassVer): 8 is the Ver8 text
 * file R100 writes.
 */
namespace ZENRARIA.DataObject.DataTable.SCP
{
    /// <summary>
    /// COMPASS出力情報
    /// </summary>
    public class ScpKhb0100Inf
    {
        /// <summary>COMPASSバージョン</summary>
        public enum COMPASS_VER
        {
            /// <summary>Ver8</summary>
            Q8 = 8,
        }
    }
}
