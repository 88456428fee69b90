namespace K_BIM_ACT.Constant
{
    /// <summary>
    /// K-BIM・for・Steel連携起動制御クラス：定数
    /// </summary>
    class BimActConstant
    {
        internal const string SPACE = " ";

        // 変換モード
        internal const string FKSRCV8 = "FKSRC80"; // V8i
        /// <summary>
        /// Each mode string is its prefix plus the version digit and a 0, so V9 becomes FKSRC90,
        /// while FKSST4 has no such suffix.
        /// </summary>
        internal const string FKSRCV9 = "FKSRC90"; // V9i
        internal const string FKSFNV7 = "FKSFN70"; // V7i
        internal const string FKSFNV8 = "FKSFN80"; // V8i
        internal const string FKSST4 = "FKSST4"; // ST4


        /// <summary>
        /// Bare executable file names, with no directory path.
        /// </summary>
        internal const string A000_EXE = "K-BIM_ACT.exe";
        internal const string A001_EXE = "K-BIM_MAIN.exe";

        internal const int NORMAL = 0;
        internal const int ERROR = 1;

        /// <summary>
        /// These have the same values as NORMAL and ERROR, so the two pairs cannot be told apart by
        /// value alone.
        /// </summary>
        internal const int A001CD = 0;
        internal const int A002CD = 1;
    }
}
