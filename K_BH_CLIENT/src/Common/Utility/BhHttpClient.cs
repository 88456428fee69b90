/*
 * Posts objects as HTTP content through a single shared client and turns error replies into
 * exceptions, with the one-time-password status getting its own message. SendRequestAsync disables
 * the calling window and shows a wait cursor during the call, tags the request with the name of a
 * calling method, and passes any non-success reply to checkOneTimePassError. Cloud mode changes
 * process-wide TLS and certificate settings, but only when the instance is first built. Encrypt is
 * a separate static RSA helper.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using BRATEFEN.Utility;

namespace K_BH_CLIENT.Common.Utility
{
    using System.Net.Security;

    /// <summary>
    /// クレンジング用HTTPClient
    /// </summary>
    class BhHttpClient : KHttpClient
    {
        /// <summary>
        /// IsCloudMode（Cloud／Intranet 切替用プロパティ）
        /// </summary>
        public static bool IsCloudMode;

        /// <summary>
        /// HttpClientインスタンス
        /// </summary>
        private static BhHttpClient _BhInstance;

        /// <summary>
        /// HttpClientシングルトンプロパティ
        /// </summary>
        public static BhHttpClient Instance
        {
            get
            {
                // The instance is created lazily on first access, so IsCloudMode must be set
                // before then for the constructor to act on it.
                if (_BhInstance == null)
                {
                    _BhInstance = new BhHttpClient();
                    // The 24-hour limit lets very long server calls finish instead of timing out.
                    _BhInstance.Timeout = new TimeSpan(24, 0, 0); // タイムアウト値を設定する
                }

                return _BhInstance;
            }
        }

        /// <summary>
        /// クレンジング用HTTPClientコンストラクタ
        /// Privateコンストラクタを定義する事でFindInstanceをしているクラスからのHTTPClientインスタンスの生成を防止する
        /// </summary>
        private BhHttpClient()
            : base()
        {
            // Cloud の場合には、以下の2つの対応が必要となるため実施しておく
            // ・PostAsyncメソッドにて、ServicePoint Errorが発生してしまう事象の対応（Tls 1.2 への設定対応）※WebServer のみ
            // ・SSLサーバー証明書（自己割当）※証明書が一致していないとのエラーへの対応
            if (IsCloudMode)
            {
                // Both ServicePointManager settings apply to the whole process, not just this
                // client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.ServerCertificateValidationCallback = this.OnRemoteCertificateValidationCallback;
            }
        }

        /// <summary>
        /// HTTP通信の送信処理を行う
        /// </summary>
        public async Task<HttpResponseMessage> SendRequestAsync<Type>(Window win, string requestUri, Type obj)
        {
            // The window is changed only if it was active and enabled. An already disabled window
            // is left alone and is not re-enabled afterwards.
            var isEnabled = false;
            try
            {
                // ボタンがクリックされた場合はWindow、Excel出力はスパンからWindowを取得
                if (win != null && win.IsActive)
                {
                    isEnabled = win.IsEnabled;
                }

                if (isEnabled)
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    win.IsEnabled = false;
                }

                var content = ServiceUtility.GetHttpContent(obj);
                // Takes the frame five levels up the call stack. Its declaring type's last name
                // segment and the method name form the header value, for example
                // "MainWindow/Search".
                StackFrame trace = new StackFrame(5);
                MethodBase method = trace.GetMethod();
                string className = trace.GetMethod().ReflectedType.FullName;
                string programName = className.Split('.').DefaultIfEmpty(string.Empty).LastOrDefault();
                content.Headers.Add("x-program-name", programName + "/" + method.Name);
                // Stops the client from sending an Expect: 100-continue header, so the body goes
                // out with the request.
                DefaultRequestHeaders.ExpectContinue = false;

                var response = await PostAsync(requestUri, content);

                if (response.IsSuccessStatusCode)
                {
                    response.EnsureSuccessStatusCode();
                }
                else
                {
                    // Failure replies are checked here; for a non-success status every path
                    // through checkOneTimePassError ends in an exception.
                    this.checkOneTimePassError(response);
                }

                // The finally block restores the window and cursor even when the post or the check
                // throws.
                return response;
            }
            finally
            {
                // ボタンがクリックされた場合はWindow、Excel出力はスパンからWindowを取得
                if (isEnabled)
                {
                    win.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// ワンタイムパスワードエラーを判定するメソッド
        /// </summary>
        /// <param name="response"></param>
        private void checkOneTimePassError(HttpResponseMessage response)
        {
            bool containsKey = response.Headers.Any(x => x.Key == "x-status");

            // With no x-status header, EnsureSuccessStatusCode throws an HttpRequestException
            // before the status is parsed.
            if (!containsKey)
            {
                // エラー時ヘッダにステータスがない場合（WebAPIで共通エラーハンドリングに落ちた場合）は、
                // 通信エラーとして処理をする。
                response.EnsureSuccessStatusCode();
            }

            // Enum.Parse throws if the status text is not a name or number of ONE_TIME_PASS_ERROR.
            var isOneTimePassError = (SOLREMEX.Constant.ServiceStatusConstant.ONE_TIME_PASS_ERROR)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.ONE_TIME_PASS_ERROR), ServiceUtility.GetStatus(response)) == SOLREMEX.Constant.ServiceStatusConstant.ONE_TIME_PASS_ERROR.同一ユーザーでログインが行われた;
            if (containsKey)
            {
                if (isOneTimePassError)
                {
                    // ワンタイムパスワードエラー
                    throw new Exception("同一ユーザーでログインされたため、接続が切れました。\n再起動してください。")
                    {
                        Source = "ﾜﾝﾀｲﾑﾊﾟｽﾜｰﾄﾞ認証",
                    };
                }
            }

            // Any other status with an error code ends in the standard HttpRequestException.
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// ※RSA鍵ペアの生成を参照
        /// </summary>
        public static string Encrypt(string text, string publickey)
        {
            using (RSACryptoServiceProvider csp = new RSACryptoServiceProvider())
            {
                // The key is in RSA XML form. Passing false to Encrypt selects PKCS#1 v1.5
                // padding, and the cipher bytes are returned as Base64.
                csp.FromXmlString(publickey);       // キー読込
                byte[] bytesEncrypted = Encoding.UTF8.GetBytes(text);
                var encrypted = csp.Encrypt(bytesEncrypted, false);
                return Convert.ToBase64String(encrypted);
            }
        }

        /// <summary>
        /// 証明書の検証結果を判定するハンドラ
        /// 証明書の検証エラーがない場合のみ接続を許可する
        /// </summary>
        private bool OnRemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            // Accepts the server certificate only when the platform's own checks found no name,
            // chain or availability errors.
            return sslPolicyErrors == SslPolicyErrors.None;
        }
    }
}
