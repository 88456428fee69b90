using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace BRATEFEN.Utility.Tests
{
    /// <summary>
    /// 127.0.0.1 の空きポートで待つ HttpListener（KHttpClient の相手。K_FN_CLIENT.Tests もこのファイルを使う）
    /// </summary>
    internal static class LoopbackHttp
    {
        public static HttpListener StartListener(out string baseUri)
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            baseUri = "http://127.0.0.1:" + port + "/";
            var listener = new HttpListener();
            listener.Prefixes.Add(baseUri);
            listener.Start();
            return listener;
        }

        /// <summary>1 つの要求に x-status と本文で答え、「パス|要求の本文」を返す</summary>
        public static Task<string> Answer(HttpListener listener, string status, string body)
        {
            return Task.Run(() =>
            {
                HttpListenerContext ctx = listener.GetContext();
                string request = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                ctx.Response.Headers.Add("x-status", status);
                byte[] reply = Encoding.UTF8.GetBytes(body);
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
                return ctx.Request.Url.AbsolutePath + "|" + request;
            });
        }
    }
}
