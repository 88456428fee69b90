namespace SOLREMEX.Constant
{
    /// <summary>
    /// 建具拾い定数
    /// </summary>
    public static class FnTateguLandaniaConstant
    {
        /// <summary>EXIT_CODE</summary>
        public enum EXIT_CODE
        {
            OK = 0,
            ACCEPT = 1,
            CANCEL = 2,
            ERROR = 3,
            EXCLUSION = 4,
            EXIT2 = 5,
            KAIBETSUSURYO = 6,
            NG = 7,
            NORMAL = 8,
            QUIT = 9,
            VIEW = 10,
        }

        /// <summary>SUGATAZU_REQUEST_TYPE</summary>
        public enum SUGATAZU_REQUEST_TYPE
        {
            NONE = 0,
            All = 1,
            HONTAI = 2,
            Hontai = HONTAI,
            MAWARI = 4,
            Mawari = MAWARI,
            Selected = 6,
        }
    }
}
