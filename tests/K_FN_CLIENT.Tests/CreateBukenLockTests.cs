using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 物件新規作成（B020）が作成前に取る物件ロック：ExclusionUtility.ExclusionControl の返り値で B020・C010・D010 が使用中・エラーを判定する
    /// （処理結果が正常でなければ null、B020 はそれをロックエラーとして扱う）
    /// </summary>
    // KHttpClient.Instance の接続先を切り替えるテストは同時に走らせない
    [Collection("KHttpClient")]
    public class CreateBukenLockTests
    {
        [Theory]
        [InlineData("SUCCESS", 2)]
        [InlineData("ERROR", null)]
        public async Task LockReplyIsReadOnlyOnSuccess(string status, int? expected)
        {
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    string body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                    ctx.Response.Headers.Add("x-status", status);
                    byte[] reply = Encoding.UTF8.GetBytes("{\"Status\":2,\"UserName\":\"山田\"}");
                    ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    ctx.Response.Close();
                    return ctx.Request.Url.AbsolutePath + "|" + body.Contains("\"HaitaKbn\":" + (int)FnCommonConstant.EXCUSION_KBN.BUKEN_OPERATION)
                        + "|" + body.Contains("\"CheckKaihoKbn\":" + (int)FnCommonConstant.LOCK_KBN.LOCK);
                });
                KHttpClient.Instance.BaseUri = baseUri;

                var haita = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_OPERATION, "user", "物件A", FnCommonConstant.LOCK_KBN.LOCK);

                Assert.Equal("/Z010_ExclusionUtility.svc/ExclusionControl|True|True", await served);
                Assert.Equal(expected, haita?.Status);
            }
        }
    }
}
