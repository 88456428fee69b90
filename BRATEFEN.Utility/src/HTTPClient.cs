/*
 * Posts objects as JSON over HTTP and turns the replies back into objects, DataSets, streams or a
 * status value. KHttpClient is an HttpClient subclass reached mainly through a lazily created
 * shared instance. Each of its send methods builds the body with ServiceUtility.GetHttpContent,
 * adds the same two custom headers, posts, and throws on a non-success status before returning the
 * response. ServiceUtility's readers then parse that response's JSON body, XML DataSet, raw stream
 * or x-status header. IsCloudMode and the two login strings are static and seen by every instance,
 * while BaseUri, ComId and RefFlg belong to each instance.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Web;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Text;
using System.Windows;
using System.Windows.Input;


namespace BRATEFEN.Utility
{
    public class KHttpClient : HttpClient
    {
        /// <summary>
        /// Created on first read of Instance and set back to null by DisposeInstance; only the
        /// Instance getter takes _InstanceLock.
        /// </summary>
        static KHttpClient _Instance;
        static readonly object _InstanceLock = new object();

        /// <summary>
        /// Joined by plain string concatenation in the overloads that take no baseUri, so it must
        /// supply any separator the request path lacks; GetWebApiHost also parses it as an absolute
        /// URI.
        /// </summary>
        public string BaseUri { get; set; }

        /// <summary>
        /// 送信データのシリアライザ種別
        /// </summary>
        public enum SerializerType
        {
            /// <summary>
            /// GetHttpContent and DeserializeContentAsync both use System.Runtime's
            /// DataContractJsonSerializer for this value, serializing by the declared generic type.
            /// </summary>
            DataContractJsonSerializer,
            /// <summary>
            /// Selects Newtonsoft JsonConvert with default settings. Any other cast value is sent
            /// with Newtonsoft but read back with DataContractJsonSerializer, because the two
            /// methods test different members.
            /// </summary>
            JsonSerializer,
        }

        /// <summary>
        /// クラウドモード判定フラグ
        /// </summary>
        public static bool IsCloudMode { get; set; }

        /// <summary>
        /// ワンタイムパスワード(ログイン時にサーバから受け取ったGUID)
        /// </summary>
        public static string OneTimePassGuid { get; set; } = string.Empty;

        /// <summary>
        /// ハッシュ化したログインユーザーID
        /// </summary>
        public static string HashedLoginUserName { get; set; } = string.Empty;

        /// <summary>
        /// コムＩＤ
        /// </summary>
        public string ComId { get; set; }

        /// <summary>
        /// 参照モードフラグ
        /// </summary>
        public string RefFlg { get; set; }

        #region methods
        /// <summary>
        /// A new client built after DisposeInstance starts with BaseUri, ComId and RefFlg null; the
        /// static properties keep their values.
        /// </summary>
        public static KHttpClient Instance
        {
            get
            {
                lock (_InstanceLock)
                {
                    if (_Instance == null)
                    {
                        _Instance = new KHttpClient();
                        // TimeSpan(1, 0, 0) is one hour, replacing HttpClient's 100-second
                        // default; it is set before any request, since HttpClient rejects a
                        // Timeout change after its first send.
                        _Instance.Timeout = new TimeSpan(1, 0, 0);
                    }
                    return _Instance;
                }
            }
        }

        /// <summary>
        /// Public, so separate clients can exist beside the shared one; they share only the static
        /// properties.
        /// </summary>
        public KHttpClient()
        {

        }

        /// <summary>
        /// requestUri goes to HttpClient.PostAsync unchanged, so a relative URI resolves against
        /// BaseAddress, not the BaseUri property.
        /// </summary>
        public async Task<HttpResponseMessage> SendRequestAsync<Type>(string requestUri, Type obj)
        {
            HttpContent content = ServiceUtility.GetHttpContent<Type>(obj);

            //request header
            content.Headers.Add("x-user-id", "userID");
            content.Headers.Add("x-program-name", "testPg");

            // Changes a default header on the client itself, so it affects every later request
            // from this instance and stops the Expect: 100-continue handshake before the body is
            // sent.
            this.DefaultRequestHeaders.ExpectContinue = false;
            HttpResponseMessage response = await this.PostAsync(requestUri, content);

            // Throws HttpRequestException for any non-2xx status, so callers receive only
            // successful responses.
            response.EnsureSuccessStatusCode();
            return response;
        }

        public async Task<HttpResponseMessage> SendRequestAsync(string requestUri)
        {
            // DataContractJsonSerializer writes an empty string as the two-character JSON literal
            // "", so the body is never empty.
            HttpContent content = ServiceUtility.GetHttpContent<string>(string.Empty);

            //request header
            content.Headers.Add("x-user-id", "userID");
            content.Headers.Add("x-program-name", "testPg");

            this.DefaultRequestHeaders.ExpectContinue = false;
            HttpResponseMessage response = await this.PostAsync(requestUri, content);

            response.EnsureSuccessStatusCode();
            return response;
        }

        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync<Type>(string requestUri, Type obj)
        {
            return await SendAbsoluteRequestAsync<Type>(BaseUri, requestUri, obj);
        }

        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync<Type>(string baseUri, string requestUri, Type obj)
        {
            HttpContent content = ServiceUtility.GetHttpContent<Type>(obj);

            //request header
            content.Headers.Add("x-user-id", "userID");
            content.Headers.Add("x-program-name", "testPg");

            this.DefaultRequestHeaders.ExpectContinue = false;
            // No separator is added: base "api/" with path "users" gives "api/users", but base
            // "api" gives "apiusers".
            HttpResponseMessage response = await this.PostAsync(baseUri + requestUri, content);

            response.EnsureSuccessStatusCode();
            return response;
        }

        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync(string requestUri)
        {
            return await SendAbsoluteRequestAsync(BaseUri, requestUri);
        }

        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync(string baseUri, string requestUri)
        {
            HttpContent content = ServiceUtility.GetHttpContent<string>(string.Empty);

            //request header
            content.Headers.Add("x-user-id", "userID");
            content.Headers.Add("x-program-name", "testPg");

            this.DefaultRequestHeaders.ExpectContinue = false;
            HttpResponseMessage response = await this.PostAsync(baseUri + requestUri, content);

            response.EnsureSuccessStatusCode();
            return response;
        }
        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync<Type>(Window win, string requestUri, Type obj)
        {
            return await SendAbsoluteRequestAsync<Type>(win, BaseUri, requestUri, obj);
        }

        /// <summary>
        /// isEnable is captured before anything changes, so a window that was already disabled or
        /// inactive is left alone and is not re-enabled by the finally block. WPF requires this
        /// call on the window's UI thread, and Mouse.OverrideCursor applies to the whole
        /// application.
        /// </summary>
        public async Task<HttpResponseMessage> SendAbsoluteRequestAsync<Type>(Window win, string baseUri, string requestUri, Type obj)
        {
            // 通信中は画面を使用不可にし、待機カーソルを表示する
            bool isEnable = win != null && win.IsActive && win.IsEnabled;
            try
            {
                if (isEnable)
                {
                    Mouse.OverrideCursor = Cursors.Wait;
                    win.IsEnabled = false;
                }
                return await SendAbsoluteRequestAsync<Type>(baseUri, requestUri, obj);
            }
            finally
            {
                if (isEnable)
                {
                    win.IsEnabled = true;
                    Mouse.OverrideCursor = null;
                }
            }
        }

        /// <summary>
        /// スタンドアロンサーバへHTTPS通信を行う(クラウド以外はTLS1.2・証明書チェックを一時的に設定)
        /// </summary>
        public async Task<HttpResponseMessage> SendAbsoluteStandAloneToHttpsAsync<Type>(string baseUri, string requestUri, Type obj)
        {
            // ServicePointManager settings are process-wide, so the previous protocol is saved and
            // restored in finally; requests started elsewhere meanwhile also use the temporary
            // settings.
            var oldProtocol = ServicePointManager.SecurityProtocol;
            try
            {
                if (!IsCloudMode)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    // Accepts a server certificate only when the platform reports no policy
                    // errors; the callback is cleared to null afterwards.
                    ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => errors == SslPolicyErrors.None;
                }
                return await SendAbsoluteRequestAsync<Type>(baseUri, requestUri, obj);
            }
            finally
            {
                if (!IsCloudMode)
                {
                    ServicePointManager.SecurityProtocol = oldProtocol;
                    ServicePointManager.ServerCertificateValidationCallback = null;
                }
            }
        }

        /// <summary>
        /// 指定したシリアライザでオブジェクトをPOSTする
        /// </summary>
        public async Task<HttpResponseMessage> PostAsync<Type>(string requestUri, Type obj, SerializerType serializerType)
        {
            // This three-argument overload hides nothing: the inner two-argument call binds to
            // HttpClient.PostAsync. Only here can the caller choose the serializer.
            HttpContent content = ServiceUtility.GetHttpContent<Type>(obj, serializerType);

            //request header
            content.Headers.Add("x-user-id", "userID");
            content.Headers.Add("x-program-name", "testPg");

            this.DefaultRequestHeaders.ExpectContinue = false;
            HttpResponseMessage response = await this.PostAsync(requestUri, content);

            response.EnsureSuccessStatusCode();
            return response;
        }

        /// <summary>
        /// WebAPIのホスト(スキーム・ホスト・ポート)をBaseUriから取得する
        /// </summary>
        public string GetWebApiHost()
        {
            // Keeps scheme, host and port and drops path and query, with a default port omitted; a
            // null or relative BaseUri makes the Uri constructor throw.
            return new Uri(BaseUri).GetLeftPart(UriPartial.Authority);
        }

        public void DisposeInstance()
        {
            _Instance.Dispose();
            _Instance = null;
        }
        #endregion

    }


    public static class ServiceUtility
    {

        private const string CONTENT_TYPE_KEY = "Content-Type";
        /// <summary>
        /// Added through Headers.Add, which parses the value into the Content-Type header with its
        /// charset.
        /// </summary>
        private const string CONTENT_TYPE_VALUE = "application/json; charset=utf-8";
        private const string CONTENT_TYPE_XML = "application/xml";
        private const string CONTENT_TYPE_BINARY = "application/octet-stream";


        public static HttpContent GetHttpContent<Type>(Type obj)
        {
            System.Runtime.Serialization.Json.DataContractJsonSerializer serializer =
                new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(Type));

            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, obj);

            // ToArray copies all written bytes regardless of the stream position, so no rewind is
            // needed after WriteObject.
            HttpContent content = new ByteArrayContent(ms.ToArray());
            content.Headers.Add(CONTENT_TYPE_KEY, CONTENT_TYPE_VALUE);
            return content;
        }

        public static HttpContent GetHttpContent<Type>(Type obj, KHttpClient.SerializerType serializerType)
        {
            if (serializerType == KHttpClient.SerializerType.DataContractJsonSerializer)
                return GetHttpContent<Type>(obj);

            // Newtonsoft serializes by the runtime type of obj; Encoding.UTF8.GetBytes writes no
            // byte-order mark.
            HttpContent content = new ByteArrayContent(Encoding.UTF8.GetBytes(Newtonsoft.Json.JsonConvert.SerializeObject(obj)));
            content.Headers.Add(CONTENT_TYPE_KEY, CONTENT_TYPE_VALUE);
            return content;
        }

        public static HttpContent GetHttpStreamContent(Stream stream)
        {
            // StreamContent reads from the stream's current position and disposes the stream when
            // the content is disposed.
            HttpContent content = new StreamContent(stream);
            content.Headers.Add(CONTENT_TYPE_KEY, CONTENT_TYPE_BINARY);
            return content;
        }



        public static Type GetResponseObject<Type>(this HttpResponseMessage response)
        {
            // Blocks on .Result until the whole body is read, then parses it with Newtonsoft.
            string body = response.Content.ReadAsStringAsync().Result;
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Type>(body);
        }

        /// <summary>
        /// メッセージ本文(JSON)からデータを取得する
        /// </summary>
        public static Type GetDataFromMessageBody<Type>(HttpResponseMessage response)
        {
            return GetResponseObject<Type>(response);
        }

        /// <summary>
        /// 指定したシリアライザでレスポンス本文をデシリアライズする
        /// </summary>
        public static async Task<Type> DeserializeContentAsync<Type>(this HttpResponseMessage response, KHttpClient.SerializerType serializerType)
        {
            if (serializerType == KHttpClient.SerializerType.JsonSerializer)
                return Newtonsoft.Json.JsonConvert.DeserializeObject<Type>(await response.Content.ReadAsStringAsync());

            var serializer = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(Type));
            // The response stream is disposed once ReadObject has consumed it.
            using (Stream stream = await response.Content.ReadAsStreamAsync())
                return (Type)serializer.ReadObject(stream);
        }

        /// <summary>
        /// ステータス(x-status)が処理の正常終了(ステータス列挙の既定値)かを確認し、
        /// 正常終了なら本文の結果を、本文が空ならbool型の結果としてtrueを返す。
        /// 正常終了以外は既定値(boolならfalse)を返す。
        /// </summary>
        public static async Task<TResult> CheckStatusExecuted<TResult, TStatus>(HttpResponseMessage response) where TStatus : struct
        {
            TStatus status;
            // The status comes from the last x-status header, or an empty string when the header
            // is absent, which fails TryParse. Numeric text parses too, and names match
            // case-sensitively. With an enum { Executed = 0, Error = 1 }, "Executed" or "0"
            // continues, while "Error" or no header returns default(TResult). A TStatus that is
            // not an enum makes TryParse throw.
            if (!Enum.TryParse<TStatus>(GetStatus(response), out status) || !status.Equals(default(TStatus)))
                return default(TResult);

            string body = await response.Content.ReadAsStringAsync();
            if (string.IsNullOrEmpty(body))
                return typeof(TResult) == typeof(bool) ? (TResult)(object)true : default(TResult);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<TResult>(body);
        }

        public static System.Data.DataSet GetResponseDataSet(HttpResponseMessage response)
        {
            System.Data.DataSet resultSet = new System.Data.DataSet();

            Stream dataStream = response.Content.ReadAsStreamAsync().Result;
            if (dataStream != null)
            {
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                // DTDs are skipped and no resolver is set, so the XML cannot load external
                // entities while the DataSet reads its schema and rows.
                settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                settings.XmlResolver = null;
                resultSet.ReadXml(System.Xml.XmlReader.Create(dataStream, settings));
            }
            return resultSet;
        }

        public static System.IO.MemoryStream GetResponseStream(this HttpResponseMessage response)
        {
            System.IO.Stream stream = response.Content.ReadAsStreamAsync().Result;
            // Only a MemoryStream is rewound and returned; any other stream type gives null.
            if (stream is MemoryStream)
            {
                ((MemoryStream)stream).Position = 0;
            }
            return stream as System.IO.MemoryStream;
        }

        public static string GetStatus(this HttpResponseMessage response)
        {
            string status = string.Empty;
            System.Collections.Generic.IEnumerable<string> values;
            // When the header repeats, the loop keeps only the last value.
            if (response.Headers.TryGetValues("x-status", out values))
                foreach (string value in values)
                    status = value;
            return status;
        }
    }
}
