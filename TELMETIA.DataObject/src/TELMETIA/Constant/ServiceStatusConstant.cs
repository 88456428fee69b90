/*
 * Declares nested enums that report OK or NG from individual service calls, one enum per
 * operation, plus a single-value enum for one-time password errors. Each enum is its own type, so
 * a result of one call cannot be compared with or assigned to another call's enum without a cast,
 * even though the member names match. No values are set explicitly, so in every two-member enum OK
 * is 0 and NG is 1, and ONE_TIME_PASS_ERROR.ERROR is 0.
 */
namespace TELMETIA.Constant
{
    /// <summary>
    /// All enums are nested, so callers write names such as ServiceStatusConstant.STATUS_OK_NG.OK.
    /// Because OK is the first member, it is also each enum's default value: a field of one of
    /// these types that is never assigned reads as OK, not NG. Casting 0 gives OK and casting 1
    /// gives NG, and ToString returns the member name, "OK" or "NG". Reordering members would
    /// change these integers and break any stored or compared numbers.
    /// </summary>
    public class ServiceStatusConstant
    {
        #region OK/NG定数定義
        /// <summary>
        /// OK/NG定数定義
        /// </summary>
        public enum STATUS_OK_NG
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// ワンタイムパスワードエラー定数定義
        /// </summary>
        public enum ONE_TIME_PASS_ERROR
        {
            /// <summary>
            /// エラー定数
            /// </summary>
            ERROR
        }

        /// <summary>
        /// 出力データ一覧取得定数定義
        /// </summary>
        public enum P010_GET_PRINTOUT_DATALIST
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 汎用名称一覧を取得する定数定義
        /// </summary>
        public enum Z010_GET_HANYO_NAME_LIST
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// データツリーを作成する定数定義
        /// </summary>
        public enum Z010_CREATE_DATA_TREE
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 検索条件定数定義
        /// </summary>
        public enum G010_KensakuJoken
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,
            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 仕上げ数量計算の定数定義
        /// </summary>
        public enum J010_ShiageSuryo
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 躯体数量計算の定数定義
        /// </summary>
        public enum K010_KUTAISURYO
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 表示列パターンの定数定義
        /// </summary>
        public enum F010_001_HyojiretsuPattern
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 将来工番をエクスポートファイルから取得するを取得します。
        /// </summary>
        public enum A010_GET_EXPORT_BUKEN_DATA
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 集計部位コードマスターを取得するを取得します。
        /// </summary>
        public enum M010_ShukeiBuiCdMaster
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }

        /// <summary>
        /// 汎用マスターを取得するを取得します。
        /// </summary>
        public enum M010_GET_Hanyo_Master
        {
            /// <summary>
            /// OK定数
            /// </summary>
            OK,

            /// <summary>
            /// NG定数
            /// </summary>
            NG
        }
        #endregion OK/NG定数定義
    }
}
