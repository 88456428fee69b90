using System.Net;
using System.Net.Sockets;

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
    }
}
