using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using Xunit;

namespace BRATEFEN.Utility.Tests
{
    [DataContract]
    public class WsQuery
    {
        [DataMember]
        public string BukenName { get; set; }
    }

    public enum DUMMY_STATUS { NORMALLY_FINISHED, ERROR }

    /// <summary>
    /// 127.0.0.1のHttpListenerを相手に、KHttpClientの送信とServiceUtilityのステータス・本文の読取りを確かめる。
    /// </summary>
    public class KHttpClientTests
    {
        // 1件だけ要求を受け、要求内容を記録して指定のステータスと本文を返す
        private static Task<string> serveOnce(HttpListener listener, string status, string body)
        {
            return Task.Run(() =>
            {
                HttpListenerContext ctx = listener.GetContext();
                string received;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    received = ctx.Request.Url.AbsolutePath + "|" + ctx.Request.Headers["x-user-id"] + "|" + ctx.Request.Headers["x-program-name"] + "|" + reader.ReadToEnd();
                ctx.Response.Headers.Add("x-status", status);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
                return received;
            });
        }

        [Fact]
        public async Task SendAbsoluteRequest_PostsJsonToServiceOperation_AndReadsStatusAndBody()
        {
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            using (var client = new KHttpClient { BaseUri = baseUri })
            {
                Task<string> served = serveOnce(listener, "NORMALLY_FINISHED", "[{\"BukenName\":\"物件A\"}]");

                HttpResponseMessage response = await client.SendAbsoluteRequestAsync("D010_Gaiyo.svc/GetGaiyo", new WsQuery { BukenName = "物件A" });

                Assert.Equal("/D010_Gaiyo.svc/GetGaiyo|userID|testPg|{\"BukenName\":\"物件A\"}", await served);
                Assert.Equal("NORMALLY_FINISHED", response.GetStatus());
                Assert.Equal("物件A", ServiceUtility.GetDataFromMessageBody<WsQuery[]>(response)[0].BukenName);
            }
        }

        // x-status のない応答はステータスが空（例外にならない）
        [Fact]
        public void GetStatus_WithoutStatusHeader_IsEmpty()
        {
            using (var response = new HttpResponseMessage(HttpStatusCode.OK))
            {
                Assert.Equal(string.Empty, response.GetStatus());
            }
        }

        [Theory]
        [InlineData("NORMALLY_FINISHED", "", true)]
        [InlineData("NORMALLY_FINISHED", "false", false)]
        [InlineData("ERROR", "", false)]
        [InlineData("UNKNOWN", "true", false)]
        public async Task CheckStatusExecuted_IsTrueOnlyForNormalStatus(string status, string body, bool expected)
        {
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            using (var client = new KHttpClient { BaseUri = baseUri })
            {
                Task<string> served = serveOnce(listener, status, body);
                HttpResponseMessage response = await client.SendAbsoluteRequestAsync("FV010_Docking.svc/DockingDataExe");
                await served;

                Assert.Equal(expected, await ServiceUtility.CheckStatusExecuted<bool, DUMMY_STATUS>(response));
            }
        }
    }
}
