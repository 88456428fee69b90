using System;
using System.IO;
using System.Net;
using static TORLEFEN.Auth_User_Login;

namespace TORLEFEN
{
    public partial class KblEmService
    {
        #region [KBL認証応答]

        /// <summary>
        /// KBLサーバの応答内容
        /// </summary>
        public class KblReply
        {
            public HttpStatusCode StatusCode;
            public string ResultStatus;
            public string Code;
            public string ClientLoginId;
            public string AccessLoginId;
            public string AccessToken;
            public string ContractNo;
            public string ContractStart;
            public string ContractEnd;

            /// <summary>
            /// 認証OKか（HTTP 200 かつ 処理結果ステータス 0：正常終了）
            /// </summary>
            public bool Success => StatusCode == HttpStatusCode.OK && ResultStatus == "0";
        }

        #endregion

        /// <summary>
        /// KBL認証サーバへの要求を作成
        /// </summary>
        /// <param name="url">KBL認証 URL</param>
        /// <param name="method">HTTPメソッド（POST：ワンタイムトークン利用、GET：アクセストークン利用、DELETE：アクセストークン取消）</param>
        /// <param name="clientLoginId">顧客ID</param>
        /// <param name="loginId">ログインID</param>
        /// <param name="userPass">ユーザーパス（ハッシュ化パスワードまたはアクセストークン）</param>
        /// <param name="appId">Application-ID</param>
        /// <param name="accessType">認証種別</param>
        /// <param name="deviceId">デバイス固有の識別名</param>
        /// <param name="proxy">プロキシ（ドメイン,ユーザー,パスワード）</param>
        public static HttpWebRequest CreateAuthRequest(string url, string method, string clientLoginId, string loginId,
            string userPass, string appId, string accessType, string deviceId, Proxy proxy)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);

            // プロクシモードでインターネット接続
            req.Proxy = WebRequest.GetSystemWebProxy();
            if (!string.IsNullOrWhiteSpace(proxy.User) && !string.IsNullOrWhiteSpace(proxy.Pass))
            {
                req.Proxy.Credentials = string.IsNullOrWhiteSpace(proxy.Dmain)
                    ? new NetworkCredential(proxy.User, proxy.Pass)
                    : new NetworkCredential(proxy.User, proxy.Pass, proxy.Dmain);
            }

            req.Method = method;
            req.ProtocolVersion = HttpVersion.Version11;
            req.ContentType = HTTP_CONTENT_TYPE_JSON;
            req.Timeout = HTTP_REQUEST_TIMEOUT;
            // リクエストボディなしのため0を設定
            req.ContentLength = 0;

            req.Headers.Add(HTTP_REQUEST_HEADER_CLIENT_LOGIN_ID, clientLoginId ?? string.Empty);
            req.Headers.Add(HTTP_REQUEST_HEADER_LOGIN_ID, loginId ?? string.Empty);
            req.Headers.Add(HTTP_REQUEST_HEADER_USER_PASS, userPass ?? string.Empty);
            req.Headers.Add(HTTP_REQUEST_HEADER_APPLICATION_ID, appId ?? string.Empty);
            req.Headers.Add(HTTP_REQUEST_HEADER_DEVICE_KIND, KBL_DEVICE_KIND_WIN);
            req.Headers.Add(HTTP_REQUEST_HEADER_DEVICE_ID, deviceId ?? string.Empty);
            req.Headers.Add(HTTP_REQUEST_HEADER_ACCESS_TYPE, accessType);
            req.Headers.Add(HTTP_REQUEST_HEADER_REQUEST_TIME, DateTime.Now.ToString(HTTP_REQUEST_TIME_FORMAT, System.Globalization.DateTimeFormatInfo.InvariantInfo));

            // BASIC認証情報をヘッダに追加
            req.Headers.Add(HTTP_REQUEST_HEAFER_AUTHORIZATION, KBL_HTTP_BASIC_AUTHORIZATION);

            return req;
        }

        /// <summary>
        /// KBLサーバへ問合せ、応答を読み取る
        /// </summary>
        /// <returns>応答（サーバに届かない場合は null）</returns>
        public static KblReply Inquire(HttpWebRequest req)
        {
            try
            {
                return ReadAuthReply((HttpWebResponse)req.GetResponse());
            }
            catch (WebException web_ex)
            {
                // HTTPで認証失敗の場合
                if (web_ex.Status == WebExceptionStatus.ProtocolError)
                {
                    return ReadAuthReply((HttpWebResponse)web_ex.Response);
                }
            }
            return null;
        }

        /// <summary>
        /// 応答のメッセージボディから項目を抽出
        /// </summary>
        public static KblReply ReadAuthReply(HttpWebResponse res)
        {
            string body;
            using (StreamReader sr = new StreamReader(res.GetResponseStream()))
            {
                body = sr.ReadToEnd();
            }
            res.Close();

            return new KblReply
            {
                StatusCode = res.StatusCode,
                ResultStatus = getItem(body, HTTP_RESPONSE_RESULT_STATUS),
                Code = getItem(body, HTTP_RESPONSE_CODE),
                ClientLoginId = getItem(body, HTTP_RESPONSE_CLIENT_LOGIN_ID),
                AccessLoginId = getItem(body, HTTP_RESPONSE_ACCESS_LOGIN_ID),
                AccessToken = getItem(body, HTTP_RESPONSE_ACCESS_TOKEN),
                ContractNo = getItem(body, HTTP_RESPONSE_CONTRACT_NO),
                ContractStart = getItem(body, HTTP_RESPONSE_CONTRACT_START),
                ContractEnd = getItem(body, HTTP_RESPONSE_CONTRACT_END),
            };
        }

        /// <summary>
        /// "項目名":"値" の値を取得
        /// </summary>
        private static string getItem(string msg, string prm)
        {
            int iPosStart = msg.IndexOf("\"" + prm + "\"");
            if (iPosStart < 0)
            {
                return string.Empty;
            }
            int iValStart = msg.IndexOf(":", iPosStart + prm.Length + 2);
            iValStart = msg.IndexOf("\"", iValStart) + 1;
            int iPosEnd = msg.IndexOf("\"", iValStart);
            return iPosEnd > 0 ? msg.Substring(iValStart, iPosEnd - iValStart) : string.Empty;
        }
    }
}
