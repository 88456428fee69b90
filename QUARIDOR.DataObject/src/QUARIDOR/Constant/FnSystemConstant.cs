/*
 * Holds fixed data-folder paths, table-name prefixes and one table name for three data layouts;
 * every path ends in a backslash so a file name can follow directly, and FN_VER numbers its
 * members 0 to 2 by position.
 */
namespace QUARIDOR.Constant
{
    public class FnSystemConstant
    {
        public const string DIR_FNV8_DATA = "SELVODOR8SVFN\\FN\\DATA\\";
        public const string DB_PREFIX_FNV8 = "F80_";
        public const string TABLE_TATEGU_FNV8 = "O_建具拾１";

        public const string DIR_FNSS_DATA = "SELVODOR_SS_2_SERVER\\FN_SS_SERVER\\F100_\\DATA\\";
        public const string DB_PREFIX_FNSS = "F100_";

        public const string DIR_FNS_DATA = "FN_SS_SERVER\\F90_\\DATA\\";
        public const string DB_PREFIX_FNS = "F90_";

        public enum FN_VER
        {
            FNV8,
            FNS,
            FNSS
        }
    }
}
