using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using System.Web;
using System.IO;


namespace BRATEFEN.Utility
{
    public class KHttpClient : HttpClient
    {
        static KHttpClient _Instance;

        public string BaseUri { get; set; }

        #region methods
        public static KHttpClient Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new KHttpClient();
                    _Instance.Timeout = new TimeSpan(1, 0, 0);
                }
                return _Instance;
            }
        }

        protected KHttpClient()
        {

        }

        public async Task<HttpResponseMessage> SendRequestAsync<Type>(string requestUri, Type obj)
        {
            HttpContent content = ServiceUtility.GetHttpContent<Type>(obj);

            //request header
            content.Headers.Add("x-user-id", "userID");
            content.Headers.Add("x-program-name", "testPg");

            this.DefaultRequestHeaders.ExpectContinue = false;
            HttpResponseMessage response = await this.PostAsync(requestUri, content);

            response.EnsureSuccessStatusCode();
            return response;
        }

        public async Task<HttpResponseMessage> SendRequestAsync(string requestUri)
        {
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
        public void DisposeInstance()
        {
            _Instance.Dispose();
            _Instance = null;
        }
        #endregion

    }


    public class ServiceUtility
    {

        private const string CONTENT_TYPE_KEY = "Content-Type";
        private const string CONTENT_TYPE_VALUE = "application/json; charset=utf-8";
        private const string CONTENT_TYPE_XML = "application/xml";
        private const string CONTENT_TYPE_BINARY = "application/octet-stream";


        public static HttpContent GetHttpContent<Type>(Type obj)
        {
            System.Runtime.Serialization.Json.DataContractJsonSerializer serializer =
                new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(Type));

            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, obj);

            HttpContent content = new ByteArrayContent(ms.ToArray());
            content.Headers.Add(CONTENT_TYPE_KEY, CONTENT_TYPE_VALUE);
            return content;
        }

        public static HttpContent GetHttpStreamContent(Stream stream)
        {
            HttpContent content = new StreamContent(stream);
            content.Headers.Add(CONTENT_TYPE_KEY, CONTENT_TYPE_BINARY);
            return content;
        }



        public static Type GetResponseObject<Type>(HttpResponseMessage response)
        {
            string foo = response.Content.ReadAsStringAsync().Result;
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Type>(foo);
        }

        public static System.Data.DataSet GetResponseDataSet(HttpResponseMessage response)
        {
            System.Data.DataSet resultSet = new System.Data.DataSet();

            Stream dataStream = response.Content.ReadAsStreamAsync().Result;
            if (dataStream != null)
            {
                System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
                settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                settings.XmlResolver = null;
                resultSet.ReadXml(System.Xml.XmlReader.Create(dataStream, settings));
            }
            return resultSet;
        }

        public static System.IO.MemoryStream GetResponseStream(HttpResponseMessage response)
        {
            System.IO.Stream stream = response.Content.ReadAsStreamAsync().Result;
            if (stream is MemoryStream)
            {
                ((MemoryStream)stream).Position = 0;
            }
            return stream as System.IO.MemoryStream;
        }

        public static string GetStatus(HttpResponseMessage response)
        {
            string status = string.Empty;
            foreach (string yippee in response.Headers.GetValues("x-status"))
                status = yippee;
            return status;
        }
    }
}
