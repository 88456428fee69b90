/*
 * Sends POST requests to the server through one shared client and adds to each request the user
 * name, a company id, the calling class and method and, in cloud mode, an RSA-encrypted one-time
 * password. Every send method follows the same path: it disables an active window and shows a wait
 * cursor, builds the body with ServiceUtility.GetHttpContent, adds headers in setHeaders, posts,
 * and passes any non-2xx response to checkOneTimePassError before the window is restored. User
 * name, one-time password and cloud flag are static, so they must be set before the first send.
 * DisposeInstance lets the next Instance access build a new client.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Diagnostics;
using System.Reflection;
using BRATEFEN.Utility;
using System.Security.Cryptography;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace K_BH_CLIENT.Common.Utility {
    /// <summary>
    /// HTTPクライアントConfig
    /// </summary>
    public class RcHttpClient : KHttpClient {
        /// <summary>
        /// ワンタイムパスワード
        /// </summary>
        private static string _OneTimePass = string.Empty;
        /// <summary>
        /// The instance property reads and writes a static field, so a value set through any
        /// instance is the one every request uses; setHeaders sends it, encrypted, only when
        /// IsCloudMode is true.
        /// </summary>
        public string OneTimePass {
            get { return _OneTimePass; }
            set { _OneTimePass = value; }
        }

        /// <summary>
        /// ユーザー名
        /// </summary>
        private static string _UserName = string.Empty;
        /// <summary>
        /// Sent as plain text in the x-user-id header of every request, and stays an empty string
        /// until a caller sets it.
        /// </summary>
        public string UserName {
            get { return _UserName; }
            set { _UserName = value; }
        }

        /// <summary>
        /// RcHttpClient Instance
        /// </summary>
        private static RcHttpClient _RcInstance = null;

        // 2019.09.04 顧客向け明細書共有対応 ハッシュ化したログインユーザーIDを使用する対応 START

        /// <summary>
        /// ハッシュ化したログインユーザーID
        /// </summary>
        private static string _HashedLoginUserName = string.Empty;

        /// <summary>
        /// ハッシュ化したログインユーザーID
        /// </summary>
        public static string HashedLoginUserName {
            get { return _HashedLoginUserName; }
            set { _HashedLoginUserName = value; }
        }

        // 2019.09.04 顧客向け明細書共有対応 ハッシュ化したログインユーザーIDを使用する対応 END       

        /// <summary>
        /// BKクラウドモード判定フラグ
        /// </summary>
        private static bool _IsCloudMode = false;

        /// <summary>
        /// BKクラウドモード判定フラグ プロパティ
        /// </summary>
        public bool IsCloudMode {
            // Decides whether setHeaders adds x-cloud-guid, and whether
            // SendSaCsToHttpsRequestAsync leaves the process-wide TLS settings alone (cloud) or
            // overrides them (not cloud).
            get { return _IsCloudMode; }
            set { _IsCloudMode = value; }
        }

        /// <summary>
        /// Public half of an RSA key in .NET XML form, used by setHeaders to encrypt the one-time
        /// password, so only the holder of the matching private key can read the header.
        /// </summary>
        public const string clientToServerPublicKey = "<RSAKeyValue><Modulus>3o4+aFYih2UtzS5xD6ZBy/Lxl+nOVkvDY/PnehnAAZV3RB0H43Cgdp5gXJPmFtXONyEr6wo4XwwXke+Yogci89hhfF3QT+IJRoWRNaTUhyLclS2LnE8knfFSoRGsSgmVgziwOFzVjU6IMmLzxDmhagg1SQzSQFJkn5hPgJX8Qmk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>
        /// Decrypt loads this with FromXmlString, and RSA decryption needs the private parameters
        /// in the XML; a value that holds only a modulus and exponent makes Decrypt throw.
        /// </summary>
        public const string serverToClientPrivateKey = "<RSAKeyValue>YOUR_RSA_PRIVATE_KEY_XML</RSAKeyValue>";
        //
        // RcHttpClient Instance
        //
        public static RcHttpClient Instance {
            get {
                // The timeout is applied right after construction because HttpClient refuses
                // Timeout changes once a request has started; a client rebuilt after
                // DisposeInstance gets the one-hour timeout again.
                if (_RcInstance == null) {
                    _RcInstance = new RcHttpClient();
                    _RcInstance.Timeout = new TimeSpan(1, 0, 0);      //タイムアウトは１時間
                }
                return _RcInstance;
            }
        }

        // コンストラクタ
        private RcHttpClient() { }

        /// <summary>
        /// コムＩＤプロパティ
        /// </summary>
        public string ComId { get; set; }

        /// <summary>
        /// RcHttpPostAsync
        /// POSTによるHTTP通信を行う。
        /// </summary>
        public async Task<HttpResponseMessage> SendRequestAsync<Type>(Window win, string requestUri, Type obj) {
            // isEnable is true only for a non-null, active and currently enabled window, so an
            // inactive or already disabled window is never touched and never re-enabled by the
            // finally block.
            bool isEnable = false;
            if (win != null && win.IsActive) {
                isEnable = win.IsEnabled;
            }
            try {
                if (isEnable) {
                    Mouse.OverrideCursor = Cursors.Wait;
                    win.IsEnabled = false;
                }
                var content = ServiceUtility.GetHttpContent<Type>(obj);
                setHeaders(content);

                // Set on the shared default headers, so the body goes out at once instead of
                // waiting for a 100-continue reply, and the setting holds for every later request.
                this.DefaultRequestHeaders.ExpectContinue = false;

                var response = await this.PostAsync(requestUri, content);
                // http status codeが200番台以外の場合は、例外を発生させる。
                if (response.IsSuccessStatusCode) {
                    response.EnsureSuccessStatusCode();
                } else {
                    checkOneTimePassError(response);
                }
                return response;
            } finally {
                //5min処理に変更に備え、メインWindowに対して何かしらの表示を行うように調整する。
                if (isEnable) {
                    // Runs even when the post or the session check throws, so the window is
                    // re-enabled and the cursor cleared after every attempt.
                    win.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// RcHttpPostAsync
        /// POSTによるHTTP通信を行う。
        /// </summary>
        public async Task<HttpResponseMessage> SendRequestAsync(Window win, string requestUri) {
            bool isEnable = false;
            if (win != null && win.IsActive) {
                isEnable = win.IsEnabled;
            }
            try {
                if (isEnable) {
                    Mouse.OverrideCursor = Cursors.Wait;
                    win.IsEnabled = false;
                }
                // Posts an empty-string body, so these requests still carry the content headers
                // that setHeaders adds.
                var content = ServiceUtility.GetHttpContent<string>(string.Empty);
                setHeaders(content);

                this.DefaultRequestHeaders.ExpectContinue = false;

                var response = await this.PostAsync(requestUri, content);
                // http status codeが200番台以外の場合は、例外を発生させる。
                if (response.IsSuccessStatusCode) {
                    response.EnsureSuccessStatusCode();
                } else {
                    checkOneTimePassError(response);
                }
                return response;
            } finally {
                //5min処理に変更に備え、メインWindowに対して何かしらの表示を行うように調整する。
                if (isEnable) {
                    win.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// RcHttpPostAsync
        /// POSTによるHTTP（ＨＴＴＰＳ）通信を行う。
        /// </summary>
        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync<Type>(Window win, string requestUri, Type obj) {
            // Prepends BaseUri and goes through the full four-argument overload, which adds one
            // more frame between the caller and setHeaders.
            return await this.SendAbsoluteRequestAsync(win, BaseUri, requestUri, obj);
        }

        /// <summary>
        /// RcHttpPostAsync
        /// POSTによるHTTPS（サーバ証明書対応）通信を行う。
        /// </summary>
        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync<Type>(Window win, string baseUri, string requestUri, Type obj) {
            bool isEnable = false;
            if (win != null && win.IsActive) {
                isEnable = win.IsEnabled;
            }
            try {
                if (isEnable) {
                    Mouse.OverrideCursor = Cursors.Wait;
                    // A failure to disable the window is swallowed so the request still goes out;
                    // the wait cursor has already been set and is cleared in finally.
                    try {
                        win.IsEnabled = false;
                    } catch (Exception) {
                        //Do nothing.
                    }
                }
                var content = ServiceUtility.GetHttpContent<Type>(obj);
                setHeaders(content);

                this.DefaultRequestHeaders.ExpectContinue = false;

                var response = await this.PostAsync((baseUri + requestUri), content);
                // http status codeが200番台以外の場合は、例外を発生させる。
                if (response.IsSuccessStatusCode) {
                    response.EnsureSuccessStatusCode();
                } else {
                    checkOneTimePassError(response);
                }
                return response;
            } finally {
                //5min処理に変更に備え、メインWindowに対して何かしらの表示を行うように調整する。
                if (isEnable) {
                    try {
                        win.IsEnabled = true;
                    } catch (Exception) {
                        //Do nothing.
                    }
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// RcHttpPostAsync
        /// POSTによるHTTP（ＨＴＴＰＳ）通信を行う。
        /// </summary>
        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync(Window win, string requestUri) {
            return await this.SendAbsoluteRequestAsync(win, BaseUri, requestUri);
        }

        /// <summary>
        /// RcHttpPostAsync
        /// POSTによるHTTPS（サーバ証明書対応）通信を行う。
        /// </summary>
        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync(Window win, string baseUri, string requestUri) {
            bool isEnable = false;
            if (win != null && win.IsActive) {
                isEnable = win.IsEnabled;
            }
            try {
                if (isEnable) {
                    Mouse.OverrideCursor = Cursors.Wait;
                    win.IsEnabled = false;
                }
                var content = ServiceUtility.GetHttpContent<string>(string.Empty);
                setHeaders(content);

                this.DefaultRequestHeaders.ExpectContinue = false;

                var response = await this.PostAsync((baseUri + requestUri), content);
                // http status codeが200番台以外の場合は、例外を発生させる。
                if (response.IsSuccessStatusCode) {
                    response.EnsureSuccessStatusCode();
                } else {
                    checkOneTimePassError(response);
                }
                return response;
            } finally {
                //5min処理に変更に備え、メインWindowに対して何かしらの表示を行うように調整する。
                if (isEnable) {
                    win.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// Disposeによる再利用問題を回避するためInstanceを消去可能
        /// </summary>
        public void DisposeInstance() {
            // Disposes the shared client and clears the reference, so the next Instance access
            // builds a new one; the static user, password and cloud values remain.
            _RcInstance.Dispose();
            _RcInstance = null;
        }

        /// <summary>
        /// サーバ証明書チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private bool OnRemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) {
            // Accepts the server certificate only when the TLS stack reported no name, chain or
            // availability error.
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        /// <summary>
        /// ワンタイムパスワード不一致時のエラー検知
        /// </summary>
        /// <param name="response"></param>
        private void checkOneTimePassError(HttpResponseMessage response) {
            // The x-status header separates server status replies from other HTTP errors.
            bool hasStatus = response.Headers.Any(x => x.Key == "x-status");
            if (hasStatus) {
                // otp error status
                if (SOLREMEX.Constant.ServiceStatusConstant.ONE_TIME_PASS_ERROR.INCORRECT == (SOLREMEX.Constant.ServiceStatusConstant.ONE_TIME_PASS_ERROR)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.ONE_TIME_PASS_ERROR), ServiceUtility.GetStatus(response))) {

                    // Source is set so the caller can show where the lost session came from.
                    throw new Exception("同一ユーザーでログインされたため、接続が切れました。\n再起動してください。") { Source = "ﾜﾝﾀｲﾑﾊﾟｽﾜｰﾄﾞ認証" };
                }
            } else {
                // For the non-2xx responses passed in here, this throws HttpRequestException with
                // the status code.
                response.EnsureSuccessStatusCode();
            }
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// ヘッダ情報を付与する
        /// </summary>
        /// <param name="content"></param>
        private void setHeaders(HttpContent content) {
            // Headers go on the content of each request rather than the shared default headers, so
            // each post carries the values current at that moment.
            content.Headers.Add("x-user-id", this.UserName);
            if (this.IsCloudMode) {
                // Encrypt uses PKCS#1 v1.5 padding, whose random bytes make the Base64 output
                // differ on every request, and whose plaintext limit is the key size in bytes
                // minus 11.
                content.Headers.Add("x-cloud-guid", Encrypt(this.OneTimePass, clientToServerPublicKey));
            }

            // ホスト側の処理名を利用。
            // stack traceを遡り、本クラスとSystem名前空間以外の最初の呼び出し元を取得する。
            var method = getCallerMethod();
            var callerType = method == null ? null : method.ReflectedType;
            var methodName = method == null ? string.Empty : method.Name;
            if (callerType != null && callerType.DeclaringType != null && callerType.Name.StartsWith("<") && callerType.Name.IndexOf('>') > 1) {
                methodName = callerType.Name.Substring(1, callerType.Name.IndexOf('>') - 1);
                callerType = callerType.DeclaringType;
            }

            // 送信元のunit名を付与
            var unitName = callerType == null ? string.Empty : callerType.FullName.Split('.').DefaultIfEmpty(string.Empty).LastOrDefault();

            // With that example and a method named Save, the header becomes "OrderWindow/Save".
            content.Headers.Add("x-program-name", unitName + "/" + methodName);
            content.Headers.Add("x-com-id", ComId);
        }

        private static MethodBase getCallerMethod() {
            var frames = new StackTrace().GetFrames();
            if (frames == null) {
                return null;
            }
            foreach (var frame in frames) {
                var m = frame.GetMethod();
                if (m == null || m.DeclaringType == null) {
                    continue;
                }
                var outer = m.DeclaringType;
                while (outer.DeclaringType != null) {
                    outer = outer.DeclaringType;
                }
                if (outer == typeof(RcHttpClient) || (outer.Namespace ?? string.Empty).StartsWith("System")) {
                    continue;
                }
                return m;
            }
            return null;
        }

        /// <summary>
        /// 復号
        /// </summary>
        /// <param name="cipher"></param>
        /// <returns></returns>
        public static string Decrypt(string cipher) {
            var privateKey = serverToClientPrivateKey;
            using (var rsa = new RSACryptoServiceProvider()) {
                rsa.FromXmlString(privateKey);

                // Reverses Encrypt: invalid Base64 throws FormatException, and a cipher made with
                // another key throws CryptographicException in rsa.Decrypt.
                var cipherBytes = Convert.FromBase64String(cipher);
                cipherBytes = rsa.Decrypt(cipherBytes, false);

                return Encoding.UTF8.GetString(cipherBytes);
            }
        }
        /// <summary>
        /// 暗号化
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string Encrypt(string text, string publickey) {
            using (var rsa = new RSACryptoServiceProvider()) {
                rsa.FromXmlString(publickey);
                var plainTextBytes = Encoding.UTF8.GetBytes(text);
                // false selects PKCS#1 v1.5 padding rather than OAEP, and the receiving side must
                // decrypt with the same padding.
                plainTextBytes = rsa.Encrypt(plainTextBytes, false);

                return Convert.ToBase64String(plainTextBytes);  //　Base64文字列で返す
            }
        }

        /// <summary>
        /// startのURIを設定
        /// </summary>
        /// <param name="baseUri"></param>
        /// <param name="requestUri"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public async Task<HttpResponseMessage> SendSaCsToHttpsRequestAsync<Type>(string baseUri, string requestUri, Type obj) {
            // サーバ証明書の内容確認を行います。
            var OLD_Secure = ServicePointManager.SecurityProtocol;
            // The protocol and the validation callback are static ServicePointManager settings, so
            // while this request is awaited they apply to every connection the process opens;
            // outside cloud mode TLS 1.2 is forced and only error-free certificates are accepted.
            try {
                if (!this.IsCloudMode) {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    ServicePointManager.ServerCertificateValidationCallback = OnRemoteCertificateValidationCallback;
                }
                // Passing no window skips all cursor and window handling, so this call runs
                // without blocking any UI.
                return await this.SendAbsoluteRequestAsync(null, baseUri, requestUri, obj);
            } finally {
                // Restores the saved protocol and clears the callback even when the request
                // throws, but only in non-cloud mode, where they were changed.
                if (!this.IsCloudMode) {
                    //退避していたセキュリティプロトコルを戻す。
                    ServicePointManager.SecurityProtocol = OLD_Secure;
                    //サーバ証明書チェックを解除
                    ServicePointManager.ServerCertificateValidationCallback = null;
                }
            }
        }
    }
}
