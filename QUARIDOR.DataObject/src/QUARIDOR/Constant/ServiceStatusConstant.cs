/*
 * Status enums for database checks, user authentication, data input and error checks. None assigns
 * explicit values, so each member's number is its position from zero, e.g.
 * STATUS_INPUT_TABUKEN.ERROR_BCP is 8. OK is first in every enum here, so default(T) is OK and a
 * status field never set reads as success.
 */
namespace QUARIDOR.Constant
{
    /// <summary>
    /// BIMS定数
    /// 概要:定数を扱うクラス
    /// </summary>  
    public class ServiceStatusConstant
    {
        #region DBチェック結果ステータス
        
        public enum STATUS_DBCHECK
        {
            OK,
            STOP,
            REBOOT,
            NG
        }
        #endregion

        #region ユーザ認証結果ステータス
        public enum STATUS_AUTHENTICATIONUSER
        {
            OK,
            NG,
            ALREADY,
            NOTFOUND
        }
        #endregion

        #region DB入力結果ステータス
        public enum STATUS_OK_NG
        {
            OK,
            NG
        }
        #endregion

        #region DB入力結果ステータス
        public enum STATUS_OK_NG_FAIL
        {
            OK,
            NG,
            FAIL
        }
        #endregion

        #region DB入力(物件組込み)結果ステータス
        /// <summary>
        /// Members after NG are numbered in this order, so inserting one shifts the number of every
        /// later member.
        /// </summary>
        public enum STATUS_INPUT_TABUKEN
        {
            OK,
            NG,
            ERROR_ATTACH,
            ERROR_DB_CONNECT,
            ERROR_PROCEDURE,
            ERROR_DETACH,
            ERROR_REGIST,
            ERROR_PATH,
            ERROR_BCP,
            ERROR_CONVERT,
            WORNING_SHIRYO
        }
        #endregion


        #region  DB入力結果ステータス
        public enum STATUS_OK_NG_NODATA
        {
            OK,
            NG,
            LIST,
            LANDANIA
        }
        #endregion

        #region エラーチェック結果ステータス
        public enum STATUS_ERRORCHECK
        {
            OK,
            NG,
            CHECKERROR
        }
        #endregion
    }
}
