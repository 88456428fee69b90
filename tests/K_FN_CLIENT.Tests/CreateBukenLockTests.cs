using System.Net;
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
                Task<string> served = LoopbackHttp.Answer(listener, status, "{\"Status\":2,\"UserName\":\"山田\"}");
                KHttpClient.Instance.BaseUri = baseUri;

                var haita = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.BUKEN_OPERATION, "user", "物件A", FnCommonConstant.LOCK_KBN.LOCK);

                string request = await served;
                Assert.StartsWith("/Z010_ExclusionUtility.svc/ExclusionControl|", request);
                Assert.Contains("\"HaitaKbn\":" + (int)FnCommonConstant.EXCUSION_KBN.BUKEN_OPERATION, request);
                Assert.Contains("\"CheckKaihoKbn\":" + (int)FnCommonConstant.LOCK_KBN.LOCK, request);
                Assert.Equal(expected, haita?.Status);
            }
        }
    }
}
