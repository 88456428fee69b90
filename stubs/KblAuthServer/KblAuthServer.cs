// Stand-in for the KBL authentication server (sign-in service at .../BaseWeb/rs/auth).
// The service is not rebuilt: this local listener answers every request with
// 401 Unauthorized and a reply body in the server's form, so no sign-in ever passes.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace KblAuthServer
{
    /// <summary>
    /// 常に認証を拒否するKBL認証サーバの代替
    /// </summary>
    public sealed class KblAuthServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread worker;

        /// <summary>受け付けたURL（例 http://localhost:port/BaseWeb/rs/auth）</summary>
        public string Url { get; }

        /// <summary>最後に受け取った要求のメソッド</summary>
        public string LastMethod { get; private set; }

        /// <summary>最後に受け取った要求のヘッダ</summary>
        public WebHeaderCollection LastHeaders { get; private set; }

        public KblAuthServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Url = "http://localhost:" + port + "/BaseWeb/rs/auth";
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            worker = new Thread(Serve) { IsBackground = true };
            worker.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }

                LastMethod = ctx.Request.HttpMethod;
                var headers = new WebHeaderCollection();
                headers.Add(ctx.Request.Headers);
                LastHeaders = headers;

                // 認証エラー：顧客ID・ログインIDを照合できない
                string body = "{\"result_status\":\"1\",\"code\":\"ESF0001\",\"client_login_id\":\""
                    + (ctx.Request.Headers["x-client-login-id"] ?? string.Empty) + "\"}";
                byte[] data = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = (int)HttpStatusCode.Unauthorized;
                ctx.Response.ContentType = "application/json";
                ctx.Response.ContentLength64 = data.Length;
                ctx.Response.OutputStream.Write(data, 0, data.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
