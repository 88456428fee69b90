using System.IO;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 物件メニューのIFC取込（F020→B020）が使う BukenUtility.BukenInsertIfc：サービスの成否は HTTP 状態でなく x-status で決まる
    /// （複写・移動・削除・名称変更・修復の BukenOperation も同じ判定。そちらは引数に WPF の Window を持つため Mono では呼べない）
    /// </summary>
    // KHttpClient.Instance の接続先を切り替えるテストは同時に走らせない
    [Collection("KHttpClient")]
    public class BukenOperationStatusTests
    {
        [Theory]
        [InlineData("SUCCESS", true)]
        [InlineData("NO_BUKEN_DB", false)]
        public async Task IfcRegistrationFollowsXStatus(string status, bool expected)
        {
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    string path = ctx.Request.Url.AbsolutePath + "|" + new StreamReader(ctx.Request.InputStream).ReadToEnd().Contains("\"BUKEN_NM\":\"物件A\"");
                    ctx.Response.Headers.Add("x-status", status);
                    ctx.Response.Close();
                    return path;
                });
                KHttpClient.Instance.BaseUri = baseUri;

                bool result = await BukenUtility.BukenInsertIfc(new[] { new UdtBukenKanri { BUKEN_NM = "物件A" } }, new WsIFCRegist());

                Assert.Equal("/Z010_BukenUtility.svc/CreateBukenDBIfc|True", await served);
                Assert.Equal(expected, result);
            }
        }
    }
}
