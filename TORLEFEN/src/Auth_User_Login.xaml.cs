/*
 * Shows a login dialog that checks a customer ID, login ID and password against a remote auth
 * server over HTTPS, trying each application ID in turn until one is accepted. The click and Enter
 * handlers call InquireKBL, which first asks KblEmService whether emergency mode is on and, if so,
 * succeeds without sending a request. Otherwise it builds a request whose method and identity
 * headers depend on CERTIFICATION_MODE, and passes the response to checkResponse, error-status
 * responses included. checkResponse parses the body with getMsgHeader, stores the returned IDs and
 * access token for later CONTINUE and DELETE calls, and decides success from the HTTP status and
 * result_status.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Net;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Imaging;

namespace TORLEFEN
{
    /// <summary>
    /// Auth_User_Login.xaml の相互作用ロジック
    /// </summary>
    public partial class Auth_User_Login : Window
    {
        /// <summary>
        /// Selects the HTTP method, the source of the identity headers and the access type
        /// InquireKBL sends: REGIST posts the typed IDs with a password hash, while CONTINUE and
        /// DELETE replay the IDs and token saved by the last checkResponse.
        /// </summary>
        public enum CERTIFICATION_MODE
        {
            REGIST,     // ワンタイムトークン利用
            CONTINUE,   // アクセストークン利用
            DELETE      // アクセストークン取消
        };

        #region [KBL認証 URL]

        // KBL認証 URL
        public const string KBL_AUTH_SERVER = "https://auth-server.example/BaseWeb/rs/auth";

        #endregion

        #region [定数定義]

        // 認可（Basic認証用）
        public const string KBL_HTTP_BASIC_AUTHORIZATION = "Basic <BASIC_AUTH_CREDENTIALS>";

        // リクエスト用ヘッダ項目名
        public const string HTTP_REQUEST_HEAFER_AUTHORIZATION = "Authorization";
        /// <summary>
        /// Request header names that InquireKBL fills in. Each request gets one value per header.
        /// </summary>
        public const string HTTP_REQUEST_HEADER_CLIENT_LOGIN_ID = "x-client-login-id";
        public const string HTTP_REQUEST_HEADER_LOGIN_ID = "x-login-id";
        public const string HTTP_REQUEST_HEADER_USER_PASS = "x-user-pass";
        public const string HTTP_REQUEST_HEADER_APPLICATION_ID = "x-application-id";
        public const string HTTP_REQUEST_HEADER_APPLICATION_VERSION = "x-application-version";
        public const string HTTP_REQUEST_HEADER_DEVICE_KIND = "x-device-kind";
        public const string HTTP_REQUEST_HEADER_DEVICE_ID = "x-device-id";
        public const string HTTP_REQUEST_HEADER_ACCESS_TYPE = "x-access-type";
        public const string HTTP_REQUEST_HEADER_REQUEST_TIME = "x-request-time";

        // リクエスト拡張設定
        public const string HTTP_REQUEST_IfModifiedSince = "01 Jun 1970 00:00:00 GMT";
        /// <summary>
        /// Timeout in milliseconds, so 70000 is 70 seconds. It applies to GetResponse in
        /// InquireKBL.
        /// </summary>
        public const int HTTP_REQUEST_TIMEOUT = 70000;
        /// <summary>
        /// InquireKBL writes the request time with its own literal format string, which uses
        /// lowercase fff.
        /// </summary>
        public const string HTTP_REQUEST_TIME_FORMAT = "yyyyMMddHHmmssFFF";

        // レスポンス用ヘッダ項目名
        public const string HTTP_RESPONSE_ACCESS_TOKEN = "access_token";
        /// <summary>
        /// JSON key names. getMsgHeader searches the response body for these to pull out quoted
        /// string values.
        /// </summary>
        public const string HTTP_RESPONSE_RESULT_STATUS = "result_status";
        public const string HTTP_RESPONSE_CODE = "code";
        public const string HTTP_RESPONSE_CLIENT_LOGIN_ID = "client_login_id";
        public const string HTTP_RESPONSE_ACCESS_LOGIN_ID = "access_login_id";
        public const string HTTP_RESPONSE_CONTRACT_START = "contract_start";
        public const string HTTP_RESPONSE_CONTRACT_END = "contract_end";
        public const string HTTP_RESPONSE_CONTRACT_NO = "contract_no";

        // 有効日付書式定数
        public const string AVAILABLE_DATE_FORMAT = "yyyyMMdd";

        // 認証リクエスト用定数情設定報

        // デバイスタイプ
        public const string KBL_DEVICE_KIND_WIN = "07";

        // 認証モード

        // パスワード認証
        public const string KBL_ACCESS_TYPE_PASSWORD = "0";

        // ワンタイムトークン利用
        public const string KBL_ACCESS_TYPE_ONETIME_TOKEN = "1";

        // トークン再利用
        public const string KBL_ACCESS_TYPE_ACCESS_TOKEN = "2";

        // パスワード認証（顧客パスワード認証）
        public const string KBL_ACCESS_TYPE_CONTRACTPASSWORD = "3";

        // HTTPリクエストのメソッド
        public const string HTTP_METHOD_GET = "GET";
        /// <summary>
        /// Only GET, POST and DELETE are picked by the CERTIFICATION_MODE switch in InquireKBL.
        /// </summary>
        public const string HTTP_METHOD_PUT = "PUT";
        public const string HTTP_METHOD_POST = "POST";
        public const string HTTP_METHOD_DEL = "DELETE";

        public const string HTTP_CONTENT_TYPE_JSON = "application/json";

        #endregion

        #region メンバ変数

        /// <summary>
        /// Holds the application ID currently being tried. login_Click sets it before each
        /// InquireKBL call, and InquireKBL sends it as the application-ID header.
        /// </summary>
        private string appId { get; set; }     // KBL認証時に使用するApplication-ID
        /// <summary>
        /// Candidate application IDs, tried in list order. Only the last one is allowed to show
        /// error messages.
        /// </summary>
        private List<string> appIdList { get; set; }

        /// <summary>
        /// Zero-based index of the application ID being tried in login_Click. It is used to spot
        /// the last entry.
        /// </summary>
        public int count { get; set; }     // 認証回数

        /// <summary>
        /// These three are copied from the text boxes only after a successful InquireKBL. A caller
        /// can read the accepted credentials from them after the dialog closes.
        /// </summary>
        public string DefKokyakuId { get; set; }    // 入力された顧客ID
        public string DefLoginId { get; set; }       // 入力されたログインID
        public string DefPassword { get; set; }

        /// <summary>
        /// 認証成功判定
        /// </summary>
        public bool Result = false;

        // KBLサーバから応答で受け取った顧客ID
        //   システム利用中は継続して利用
        private string clientLoginId { get; set; }

        // KBLサーバから応答で受け取ったログインID
        //   システム利用中は継続して利用
        private string accessLoginId { get; set; }

        // KBLサーバから応答で受け取ったアクセストークン
        //   システム利用中は継続して利用
        private string accessToken { get; set; }

        #endregion

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="appIdList">KBL認証時に使用するApplication-IDの一覧</param>
        public Auth_User_Login(List<string> appIdList, string kokyakuId, string loginId, string password)
        {
            // Must run first, because the kokyakuId, loginId and password controls used below are
            // created by the XAML initialization.
            InitializeComponent();

            // 認証画面のアイコン設定
            Assembly myAssembly = Assembly.Load("SYSTEM_LIB");
            // Loads the window icon as an embedded resource from the SYSTEM_LIB assembly. If that
            // assembly cannot be loaded, the constructor throws.
            this.Icon = BitmapFrame.Create(myAssembly.GetManifestResourceStream("SYSTEM_LIB.img.system.ico"));

            // The list is stored by reference and read only when the login button is pressed.
            this.appIdList = appIdList;

            // TextBoxにパラメータから設定
            this.kokyakuId.Text = kokyakuId;
            this.loginId.Text = loginId;
            // Prefilled values let the user confirm without retyping. setInitialPosition then puts
            // the caret after the prefilled customer ID.
            this.password.Password = password;

            // カーソルの初期位置設定
            setInitialPosition();
        }

        #endregion

        #region イベントセッタ

        /// <summary>
        /// ログインボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void login_Click(object sender, RoutedEventArgs e)
        {
            // 入力チェック
            if (string.IsNullOrEmpty(kokyakuId.Text) || string.IsNullOrEmpty(loginId.Text))
            {
                // Both IDs are required, but an empty password is allowed through to the server.
                MessageBox.Show("顧客IDまたはログインIDが入力されていません。", "認証結果", MessageBoxButton.OK, MessageBoxImage.Warning);
                setInitialPosition();
                return;
            }

            try
            {
                // The index restarts at 0 on every click, so the last-entry test below matches
                // this pass through the list.
                count = 0;
                foreach (var id in appIdList)
                {
                    appId = id;
                    // Messages are suppressed for all but the last application ID. With IDs A, B
                    // and C, failures on A and B stay silent, and only C's failure is shown to the
                    // user.
                    bool noMessageFlg = true;
                    if(count == appIdList.Count - 1)
                    {
                        noMessageFlg = false;
                    }
                    // Each attempt is a full server round trip. A success stops the loop, so later
                    // application IDs are never tried.
                    if (this.InquireKBL(CERTIFICATION_MODE.REGIST,noMessageFlg))
                    {
                        Result = true;
                        // Hides the dialog without closing it, so the caller can read Result and
                        // the Def* values. If every ID fails, Result keeps its previous value and
                        // the dialog stays open.
                        Visibility = Visibility.Collapsed;
                        break; ;
                    }
                    // Incremented only on failure. After a success it holds the index of the
                    // accepted application ID.
                    count++;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Cancel clears any earlier success before closing, so the caller reads false.
            Result = false;
            Close();
        }

        /// <summary>
        /// KBLサーバへ認証依頼
        /// </summary>
        /// <param name="mode">KBL認証モード</param>
        /// <returns>true：認証OK、false：認証NG</returns>
        public bool InquireKBL(CERTIFICATION_MODE mode, bool noMessageFlg = false)
        {
            // Stays false unless checkResponse accepts a response. Network failures without a
            // response therefore report failure.
            bool ret = false;		

            // リモートサーバのCertificateを検証(ここから)
            ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(OnRemoteCertificateValidationCallback);

            // リモートサーバのCertificateを検証(ここまで)
            if (KblEmService.AuthKblWhenEmergency())
            {
                // In emergency mode no request is sent and the Def* properties are not updated.
                // The result is cached by KblEmService after its first check.
                return true;
            }

            // http通信
            HttpWebRequest req;
            HttpWebResponse res, res2;
            try
            {
                // 送信オブジュクトの作成
                req = (HttpWebRequest)WebRequest.Create(KBL_AUTH_SERVER);

                // プロクシモードでインターネット接続
                req.Proxy = WebRequest.GetSystemWebProxy();

                // A mode outside the enum leaves the method and the mode-dependent headers unset.
                // The request still carries the common headers.
                switch (mode)
                {
                    case CERTIFICATION_MODE.REGIST:
                        req.Method = HTTP_METHOD_POST;
                        break;
                    case CERTIFICATION_MODE.CONTINUE:
                        req.Method = HTTP_METHOD_GET;
                        break;
                    case CERTIFICATION_MODE.DELETE:
                        req.Method = HTTP_METHOD_DEL;
                        break;
                    default:
                        break;
                }
                req.ProtocolVersion = HttpVersion.Version11;
                req.ContentType = HTTP_CONTENT_TYPE_JSON;
                req.Timeout = HTTP_REQUEST_TIMEOUT;
                // リクエストボディなしのため0を設定（メッセージボディを入れるときに値を入れる）
                req.ContentLength = 0;

                // ヘッダ項目：顧客ID
                switch (mode)
                {
                    // REGIST uses what the user typed. CONTINUE and DELETE send back the values
                    // stored by the previous checkResponse. Because checkResponse overwrites those
                    // values on every call, a failed response leaves empty strings here.
                    case CERTIFICATION_MODE.REGIST:
                        req.Headers.Add(HTTP_REQUEST_HEADER_CLIENT_LOGIN_ID, kokyakuId.Text ?? string.Empty);
                        break;
                    case CERTIFICATION_MODE.CONTINUE:
                        req.Headers.Add(HTTP_REQUEST_HEADER_CLIENT_LOGIN_ID, clientLoginId ?? string.Empty);
                        break;
                    case CERTIFICATION_MODE.DELETE:
                        req.Headers.Add(HTTP_REQUEST_HEADER_CLIENT_LOGIN_ID, clientLoginId ?? string.Empty);
                        break;
                    default:
                        break;
                }

                // ヘッダ項目：ログインID
                switch (mode)
                {
                    case CERTIFICATION_MODE.REGIST:
                        req.Headers.Add(HTTP_REQUEST_HEADER_LOGIN_ID, loginId.Text ?? string.Empty);
                        break;
                    case CERTIFICATION_MODE.CONTINUE:
                        req.Headers.Add(HTTP_REQUEST_HEADER_LOGIN_ID, accessLoginId ?? string.Empty);
                        break;
                    case CERTIFICATION_MODE.DELETE:
                        req.Headers.Add(HTTP_REQUEST_HEADER_LOGIN_ID, accessLoginId ?? string.Empty);
                        break;
                    default:
                        break;
                }

                // ヘッダ項目：ユーザーパス
                switch (mode)
                {
                    case CERTIFICATION_MODE.REGIST:
                        // Concatenates login ID and password with no separator, percent-encodes
                        // the result with Uri.EscapeDataString, then hashes it with SHA-1. The
                        // header carries 40 lowercase hex characters, not the password itself.
                        req.Headers.Add(HTTP_REQUEST_HEADER_USER_PASS, encryptToSha1(Uri.EscapeDataString(loginId.Text + password.Password)));
                        break;
                    case CERTIFICATION_MODE.CONTINUE:
                        // The token from the last response is sent as-is. If no response has been
                        // parsed yet, the value is null.
                        req.Headers.Add(HTTP_REQUEST_HEADER_USER_PASS, accessToken);
                        break;
                    case CERTIFICATION_MODE.DELETE:
                        req.Headers.Add(HTTP_REQUEST_HEADER_USER_PASS, accessToken);
                        break;
                    default:
                        break;
                }
                // ヘッダ項目：Application-ID
                req.Headers.Add(HTTP_REQUEST_HEADER_APPLICATION_ID, appId);
                // ヘッダ項目：デバイス種別
                req.Headers.Add(HTTP_REQUEST_HEADER_DEVICE_KIND, KBL_DEVICE_KIND_WIN);
                // ヘッダ項目：デバイス固有の識別名
                req.Headers.Add(HTTP_REQUEST_HEADER_DEVICE_ID, getMacAddress());
                // ヘッダ項目：認証種別
                switch (mode)
                {
                    case CERTIFICATION_MODE.REGIST:
                        req.Headers.Add(HTTP_REQUEST_HEADER_ACCESS_TYPE, KBL_ACCESS_TYPE_PASSWORD);
                        break;
                    case CERTIFICATION_MODE.CONTINUE:
                        req.Headers.Add(HTTP_REQUEST_HEADER_ACCESS_TYPE, KBL_ACCESS_TYPE_ACCESS_TOKEN);
                        break;
                    case CERTIFICATION_MODE.DELETE:
                        req.Headers.Add(HTTP_REQUEST_HEADER_ACCESS_TYPE, KBL_ACCESS_TYPE_ACCESS_TOKEN);
                        break;
                    default:
                        break;
                }
                // ヘッダ項目：リクエスト日時
                req.Headers.Add(HTTP_REQUEST_HEADER_REQUEST_TIME, DateTime.Now.ToString("yyyyMMddHHmmssfff", System.Globalization.DateTimeFormatInfo.InvariantInfo));

                // BASIC認証情報をヘッダに追加
                req.Headers.Add(HTTP_REQUEST_HEAFER_AUTHORIZATION, KBL_HTTP_BASIC_AUTHORIZATION);

                // サーバへ問合せ
                res = (HttpWebResponse)req.GetResponse();
                // checkResponse also stores the returned IDs and token as a side effect, whatever
                // the outcome.
                if (checkResponse(res, mode, noMessageFlg) == true)
                {
                    // Records the exact values that were accepted, for the caller to read after
                    // the dialog is hidden.
                    DefKokyakuId = this.kokyakuId.Text;
                    DefLoginId = this.loginId.Text;
                    DefPassword = this.password.Password;
                    ret = true;
                }
            }
            catch (WebException web_ex)
            {
                // HTTPで認証失敗の場合
                if (web_ex.Status == WebExceptionStatus.ProtocolError)
                {
                    // With a ProtocolError status, HttpWebRequest throws on non-success HTTP
                    // statuses but still supplies the response. Passing it to checkResponse lets
                    // 401 and 500 bodies be parsed and reported.
                    res2 = (HttpWebResponse)web_ex.Response;
                    if (checkResponse(res2, mode, noMessageFlg) == true)
                    {
                        DefKokyakuId = this.kokyakuId.Text;
                        DefLoginId = this.loginId.Text;
                        DefPassword = this.password.Password;
                        ret = true;
                    }
                }
                else if (mode == CERTIFICATION_MODE.REGIST && noMessageFlg == false)
                {
                    // Covers failures with no HTTP response, such as timeouts, name resolution or
                    // TLS failures. These are reported only for interactive REGIST attempts that
                    // are allowed to show messages.
                    MessageBox.Show(@"サーバーに接続できませんでした。"
                                            + Environment.NewLine + "　" + web_ex.Message
                                            , "認証結果", MessageBoxButton.OK, MessageBoxImage.Error);
                    setInitialPosition();
                }
            }
            catch
            {
                throw;
            }

            // Any exception other than WebException propagates to the caller instead of becoming
            // false.
            return ret;
        }

        /// <summary>
        /// サーバの証明書の検証Callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="sslPolicyErrors"></param>
        /// <returns></returns>
        private bool OnRemoteCertificateValidationCallback(Object sender, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // 証明書にエラーがない場合のみ検証OK
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// MACアドレス取得
        /// </summary>
        /// <returns>MACアドレス（補正前）</returns>
        internal static string getMacAddress()
        {
            string ret = String.Empty;

            List<string> l_Macadress = new List<string>();

            // WMI query over all adapter configurations. Each object is disposed after its
            // IPEnabled and MacAddress values are read.
            string l_WMIaQuery = "SELECT * FROM Win32_NetworkAdapterConfiguration";
            using (ManagementObjectSearcher l_MOS = new ManagementObjectSearcher(l_WMIaQuery))
            using (ManagementObjectCollection l_MOC = l_MOS.Get())
            {
                foreach (ManagementObject op in l_MOC)
                {
                    using (op)
                    {
                        // IPEnable true and MAC Address Not null
                        if ((bool)op["IPEnabled"] == true && op["MacAddress"] != null)
                        {
                            l_Macadress.Add(op["MacAddress"].ToString());
                        }
                    }
                }
            }
            // 並べ替えて最後の値を出力する
            l_Macadress.Sort();
            foreach (string mac in l_Macadress)
            {
                ret = mac;
            }

            // Returns an empty string when no adapter qualifies.
            return ret;
        }

        /// <summary>
        /// 文字列のSHA-1ハッシュ値を算出
        /// </summary>
        /// <param name="target">文字列</param>
        /// <returns>SHA-1ハッシュ値</returns>
        internal static String encryptToSha1(String target)
        {
            // 文字列をbyte型配列に変換
            byte[] data = Encoding.UTF8.GetBytes(target);

            // SHA1CryptoServiceProviderオブジェクトを作成
            SHA1CryptoServiceProvider sha1CSP =
                new SHA1CryptoServiceProvider();

            // ハッシュ値を算出
            byte[] bs = sha1CSP.ComputeHash(data);

            StringBuilder result = new StringBuilder();

            foreach (byte b in bs)
            {
                // Each of the 20 hash bytes becomes two lowercase hex digits, so byte 0x0A becomes
                // "0a" and the result is always 40 characters.
                result.Append(b.ToString("x2"));
            }

            return result.ToString();
        }

        /// <summary>
        /// Extracts the quoted value that follows a key in the response text, using plain string
        /// search instead of a JSON parser. It returns an empty string when the key or the closing
        /// quote is not found.
        /// </summary>
        private string getMsgHeader(string msg, string prm)
        {
            string sRet = msg;

            int iPosStart = 0;
            int iPosEnd = 0;
            string sPrm = String.Empty;

            // Takes the first occurrence of the key text anywhere in the body.
            iPosStart = sRet.IndexOf(prm);
            // A match at position 0 counts as not found. In a JSON object, position 0 holds the
            // opening brace.
            if (iPosStart > 0)
            {
                // The +3 skips the closing quote of the key, the colon and the opening quote of
                // the value, so it assumes no whitespace and a string value. For {"code":"AB"},
                // the key is found at 2, the value starts at 2+4+3=9, the next quote is at 11, and
                // iPosEnd is 10.
                iPosEnd = sRet.IndexOf("\"", iPosStart + prm.Length + 3) - 1;
                if (iPosEnd > 0)
                {
                    // The length is iPosEnd minus the start plus one. In the example above that is
                    // 10-9+1=2, which gives "AB".
                    sPrm = sRet.Substring(iPosStart + prm.Length + 3, iPosEnd - (iPosStart + prm.Length + 3) + 1);
                }
            }

            return sPrm;
        }

        /// <summary>
        /// 応答結果チェック
        /// </summary>
        /// <param name="res">HTTP応答インスタンス</param>
        /// <returns>true：応答OK、false：応答NG</returns>
        private bool checkResponse(HttpWebResponse res, CERTIFICATION_MODE mode,bool noMassageFlg = false)
        {
            bool ret = false;

            HttpStatusCode sc = res.StatusCode;

            // メッセージボディを受文字列に変換
            Stream resStream = res.GetResponseStream();
            StreamReader sr = new StreamReader(resStream);
            string targetCodeString = sr.ReadToEnd();
            sr.Close();

            res.Close();

            // ヘッダ情報からヘッダ項目抽出
            clientLoginId = getMsgHeader(targetCodeString, HTTP_RESPONSE_CLIENT_LOGIN_ID);
            accessLoginId = getMsgHeader(targetCodeString, HTTP_RESPONSE_ACCESS_LOGIN_ID);
            accessToken = getMsgHeader(targetCodeString, HTTP_RESPONSE_ACCESS_TOKEN);
            string result_status = getMsgHeader(targetCodeString, HTTP_RESPONSE_RESULT_STATUS);
            string code = getMsgHeader(targetCodeString, HTTP_RESPONSE_CODE);
            string contract_no = getMsgHeader(targetCodeString, HTTP_RESPONSE_CONTRACT_NO);
            string contract_start = getMsgHeader(targetCodeString, HTTP_RESPONSE_CONTRACT_START);
            string contract_end = getMsgHeader(targetCodeString, HTTP_RESPONSE_CONTRACT_END);

            // HTTPステータス毎に判断
            switch (sc)
            {
                // Success requires HTTP 200 together with result_status "0". Every other
                // combination returns false.
                case HttpStatusCode.OK:
                    switch (result_status)
                    {
                        case "0":       // 正常終了
                            ret = true;
                            break;
                        case "1":       // サーバ側でデータが見つからない
                            if (mode == CERTIFICATION_MODE.REGIST && noMassageFlg == false)
                            {
                                MessageBox.Show(@"対象データがみつかりません。"
                                                        + Environment.NewLine + "　HTTPステータス：" + sc.ToString()
                                                        + Environment.NewLine + "　処理結果ステータス：" + result_status
                                                        + Environment.NewLine + "　エラーコード：" + code
                                                        , "認証結果", MessageBoxButton.OK, MessageBoxImage.Warning);
                            }
                            // Resets the focus even when the message is suppressed. The other
                            // status branches only do this when a message is shown.
                            setInitialPosition();
                            break;
                        default:        // 想定外のステータス
                            if (mode == CERTIFICATION_MODE.REGIST && noMassageFlg == false)
                            {
                                MessageBox.Show(@"想定外のエラーが発生しました。"
                                                        + Environment.NewLine + "　HTTPステータス：" + sc.ToString()
                                                        + Environment.NewLine + "　処理結果ステータス：" + result_status
                                                        + Environment.NewLine + "　エラーコード：" + code
                                                        , "認証結果", MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                            setInitialPosition();
                            break;
                    }
                    break;
                case HttpStatusCode.Unauthorized:      // 認証エラー
                    // Messages and focus changes happen only for REGIST with messages allowed.
                    // CONTINUE and DELETE fail silently.
                    if (mode == CERTIFICATION_MODE.REGIST && noMassageFlg == false)
                    {
                        switch (code)
                        {
                            case "ESF0004":     // 契約対象外のアクセス要求を受け取った場合
                                                // 表示用日付データ加工処理
                                if (contract_start.Length == 8)
                                {
                                    contract_start = contract_start.Substring(0, 4) + "/" + contract_start.Substring(4, 2) + "/" + contract_start.Substring(6, 2);
                                }
                                else
                                {
                                    contract_start = "----/--/--";
                                }
                                if (contract_end.Length == 8)
                                {
                                    contract_end = contract_end.Substring(0, 4) + "/" + contract_end.Substring(4, 2) + "/" + contract_end.Substring(6, 2);
                                }
                                else
                                {
                                    contract_end = "----/--/--";
                                }
                                MessageBox.Show(@"契約期間を確認して、再度ログインしてください。"
                                                        + Environment.NewLine + "　契約開始：" + contract_start
                                                        + Environment.NewLine + "　契約終了：" + contract_end
                                                        , "認証結果", MessageBoxButton.OK, MessageBoxImage.Warning);
                                setInitialPosition();
                                break;
                            default:
                                MessageBox.Show(@"想定外のエラーが発生しました。"
                                                        + Environment.NewLine + "　HTTPステータス：" + sc.ToString()
                                                        + Environment.NewLine + "　処理結果ステータス：" + result_status
                                                        + Environment.NewLine + "　エラーコード：" + code
                                                        , "認証結果", MessageBoxButton.OK, MessageBoxImage.Error);
                                setInitialPosition();
                                break;
                        }
                    }
                    break;
                case HttpStatusCode.InternalServerError:   // サーバ側でのエラー
                    if (mode == CERTIFICATION_MODE.REGIST && noMassageFlg == false)
                    {
                        // For a 500 response, result_status chooses between two specific messages
                        // and a generic one. The code value is shown in all three.
                        switch (result_status)
                        {
                            case "2":       // 異常終了（サーバ処理処理）
                                MessageBox.Show(@"サーバー処理に重度エラーが発生しました。"
                                                        + Environment.NewLine + "　HTTPステータス：" + sc.ToString()
                                                        + Environment.NewLine + "　処理結果ステータス：" + result_status
                                                        + Environment.NewLine + "　エラーコード：" + code
                                                        , "認証結果", MessageBoxButton.OK, MessageBoxImage.Warning);
                                setInitialPosition();
                                break;
                            case "3":       // 異常終了（サーバ処理システム障害）
                                MessageBox.Show(@"サーバー処理にシステム障害が発生しました。"
                                                        + Environment.NewLine + "　HTTPステータス：" + sc.ToString()
                                                        + Environment.NewLine + "　処理結果ステータス：" + result_status
                                                        + Environment.NewLine + "　エラーコード：" + code
                                                        , "認証結果", MessageBoxButton.OK,MessageBoxImage.Warning);
                                setInitialPosition();
                                break;
                            default:
                                MessageBox.Show(@"想定外のエラーが発生しました。"
                                                        + Environment.NewLine + "　HTTPステータス：" + sc.ToString()
                                                        + Environment.NewLine + "　処理結果ステータス：" + result_status
                                                        + Environment.NewLine + "　エラーコード：" + code
                                                        , "認証結果", MessageBoxButton.OK, MessageBoxImage.Error);
                                setInitialPosition();
                                break;
                        }
                    }
                    break;
                // Any other HTTP status, such as 403 or 404, lands here. It gets the generic
                // message and returns false.
                default:
                    if (mode == CERTIFICATION_MODE.REGIST && noMassageFlg == false)
                    {
                        MessageBox.Show(@"想定外のエラーが発生しました。"
                                                + Environment.NewLine + "　HTTPステータス：" + sc.ToString()
                                                + Environment.NewLine + "　処理結果ステータス：" + result_status
                                                + Environment.NewLine + "　エラーコード：" + code
                                                , "認証結果", MessageBoxButton.OK, MessageBoxImage.Error);
                        setInitialPosition();
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// テキストボックスでEnterキーを押した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void idPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter in any text box that uses this handler runs the same path as clicking
                // login, with the login button as sender.
                this.login_Click(login, new RoutedEventArgs());
            }
        }

        #endregion

        #region その他ロジック

        /// <summary>
        /// カーソルの初期位置設定
        /// </summary>
        private void setInitialPosition()
        {
            // 顧客ID文字数
            int idLength;
            // A null Text is treated as empty, so the caret index is never computed from null.
            idLength = (this.kokyakuId.Text ?? string.Empty).Length;

            this.kokyakuId.Focus();              // フォーカスを移動
            // A zero-length selection at the end leaves the caret after the existing text without
            // selecting it.
            this.kokyakuId.Select(idLength, 0);  // カーソルを末尾に設定
        }

        #endregion

    }
}
