namespace DRAROVO.Constant
{
    /// <summary>
    /// データベースの定数
    /// </summary>
    public class SqlServerConstant
    {
        //サーバー以下パス定義
        public const string DBM_DEF_INSTANCE = "MSSQLSERVER";
        public const string DBM_FMT_INSTANCE = "MSSQL${0}";

        /// <summary>
        /// 実行モード
        /// </summary>
        public enum MODE
        {
            REBOOT,
            START,
            STOP
        }

        /// <summary>
        /// 戻り値（内部処理返却）
        /// </summary>
        public enum RETURN_VALUE
        {
            /// <summary>
            /// 正常終了
            /// </summary>
            SUCCESS = 0,

            /// <summary>
            /// 異常終了
            /// </summary>
            FAIL = 1,
        }

        //サーバーステータス返却
        public enum RETURN_SERVICE_VALUE
        {
            NORMAL,
            RESTORATION,
            STOP,
            FAIL
        }

        //待機時間
        public const int DBM_WAIT_START = 90;
    }
}
