namespace GALBELOR.Constant
{
    /// <summary>
    /// 共通の定数定義クラスです。
    /// </summary>
    public class CommonConstant
    {
        /// <summary>
        /// IFC変換コマンド
        /// </summary>
        public const int IFC_CONV_CD = 0;

        /// <summary>
        /// IFC変換ファイル名
        /// </summary>
        public const string IFC_CONVERT_FILE_NAME = "BIMCONVERTFILE.tsv";

        /// <summary>
        /// LOGファイル名
        /// </summary>
        public const string LOG_FILE_NAME = "BIM.log";

        /// <summary>
        /// iniファイル名
        /// </summary>
        public const string INI_FILE_NAME = "SELVODOR.ini";

        /// <summary>
        /// FKSファイル（Ver8）
        /// </summary>
        public const string FKSRCV8 = "FKSRC80";

        /// <summary>
        /// FKSファイル（Ver9）
        /// </summary>
        public const string FKSRCV9 = "FKSRC90";

        /// <summary>
        /// FKSファイル（Ver7）
        /// </summary>
        public const string FKSFNV7 = "FKSFN70";

        /// <summary>
        /// FKSファイル（Ver8）
        /// </summary>
        public const string FKSFNV8 = "FKSFN80";

        /// <summary>
        /// RCSSファイル
        /// </summary>
        public const string RCSS = "RCSS";

        /// <summary>
        /// RCSS2ファイル
        /// </summary>
        public const string RCSS2 = "RCSS2";

        /// <summary>
        /// FNSSファイル
        /// </summary>
        public const string FNSS = "FNSS";

        /// <summary>
        /// FNSS2ファイル
        /// </summary>
        public const string FNSS2 = "FNSS2";

        /// <summary>
        /// FKSSTファイル
        /// </summary>
        public const string FKSST = "FKSST";

        /// <summary>
        /// FKSST4(Stbファイル名)
        /// </summary>
        public const string FKSST4 = "FKSST4";

        /// <summary>
        /// ShiftJis文字コード
        /// </summary>
        public const string SHIFTJIS = "shift_jis";

        /// <summary>
        /// コンマ
        /// </summary>
        public const char COMMA = ',';

        /// <summary>
        /// タブ
        /// </summary>
        public const char TAB = '\t';

        /// <summary>
        /// クオート
        /// </summary>
        public const string QUOTE = "\"";

        /// <summary>
        /// リターンコード(NORMAL)
        /// </summary>
        public const int NORMAL = 0;

        /// <summary>
        /// リターンコード(ERROR)
        /// </summary>
        public const int ERROR = 1;

        /// <summary>
        /// リターンコード(CANCEL)
        /// </summary>
        public const int CANCEL = 2;

        /// <summary>
        /// ログ出力のレベル(I:情報)
        /// </summary>
        public const string LOG_LEVEL_INFO = "I";

        /// <summary>
        /// ログ出力のレベル(W:注意)
        /// </summary>
        public const string LOG_LEVEL_WARNING = "W";

        /// <summary>
        /// ログ出力のレベル(E:エラー)
        /// </summary>
        public const string LOG_LEVEL_ERROR = "E";

        /// <summary>
        /// 形式(1:IFCファイル形式)
        /// </summary>
        public const int FILEFORMAT_IFC = 1;

        /// <summary>
        /// 形式(2:stbファイル形式)
        /// </summary>
        public const int FILEFORMAT_STB = 2;
    }
}
