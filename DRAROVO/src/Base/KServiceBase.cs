using System;
using System.ServiceModel.Channels;
using System.Net;
using System.ServiceModel;
using DRAROVO.Constant;
using DRAROVO.DataBase;

namespace DRAROVO.Base
{
    public class KServiceBase
    {
        #region プロテクトフィールド
        protected HttpResponseMessageProperty _resMsgProp;	// WCFレスポンスメッセージ
        protected Boolean oneTimePassError;                     // WebMethodのみパス処理を許可するようにしたデータを使った場合、
                                                                // 実行後にサービス内のパス処理を実行しなければならない
        #endregion

        #region コンストラクタ
        public KServiceBase()
        {
            _resMsgProp = new HttpResponseMessageProperty();
            _resMsgProp.Headers.Add(HttpResponseHeader.Pragma, "no-cache");
        }
        #endregion

        #region WCFレスポンスプロパティ設定
        /// <summary>
        /// WCFレスポンスメッセージプロパティ設定
        /// </summary>
        /// <param name="name">ヘッダー名</param>
        /// <param name="value">値</param>
        protected void addHeader(string name, string value)
        {
            // While the flag is true, headers are dropped rather than queued, so clearing the flag
            // later does not bring them back.
            if (oneTimePassError)
            {
                return;
            }
            _resMsgProp.Headers.Add(name, value);
        }

        /// <summary>
        /// ステータスコード追加
        /// </summary>
        /// <typeparam name="Type">ステータスの列挙型</typeparam>
        /// <param name="status">ステータス</param>
        protected void setStatus<Type>(Type status)
        {
            // ToString on an enum gives its member name, e.g. RETURN_SERVICE_VALUE.STOP produces
            // the header x-status: STOP.
            addHeader("x-status", status.ToString());
        }

        /// <summary>
        /// WCFのレスポンスメッセージにレスポンスプロパティを設定
        /// </summary>
        /// <typeparam name="Type">レスポンスオブジェクトの型</typeparam>
        /// <param name="obj">レスポンスオブジェクト</param>
        /// <returns>レスポンスオブジェクト</returns>
        protected Type returnResponse<Type>(Type obj)
        {
            setMsgProp();
            return obj;
        }

        /// <summary>
        /// WCFのレスポンスメッセージにレスポンスプロパティを設定
        /// </summary>
        protected void returnResponse()
        {
            setMsgProp();
        }

        /// <summary>
        /// システム項目をメッセージプロパティに設定する
        /// </summary>
        protected void setMsgProp()
        {
            if (oneTimePassError)
            {
                return;
            }
            // OperationContext.Current exists only inside a WCF operation call; outside one it is
            // null and this line throws NullReferenceException.
            OperationContext.Current.OutgoingMessageProperties
                .Add(HttpResponseMessageProperty.Name, _resMsgProp);
        }
        #endregion

        #region DataBaseAccess取得
        /// <summary>
        /// DataBaseAccess取得する
        /// </summary>
        /// <param name="procedureName">ストアド名</param>
        /// <param name="cs">データベースに接続する文字列</param>
        /// <returns>生成したDataBaseAccessオブジェクト</returns>
        protected DataBaseAccess getDataBaseAccess(string procedureName, string cs)
        {
            DataBaseAccess dba = null;

            String connectionString = cs;

            // The constructor opens the connection at once, so the caller gets an open connection
            // and must Dispose the result.
            dba = new DataBaseAccess(connectionString, procedureName);
            return dba;
        }
        #endregion

    }
}
