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
                Task<string> served = LoopbackHttp.Answer(listener, status, "");
                KHttpClient.Instance.BaseUri = baseUri;

                bool result = await BukenUtility.BukenInsertIfc(new[] { new UdtBukenKanri { BUKEN_NM = "物件A" } }, new WsIFCRegist());

                string request = await served;
                Assert.StartsWith("/Z010_BukenUtility.svc/CreateBukenDBIfc|", request);
                Assert.Contains("\"BUKEN_NM\":\"物件A\"", request);
                Assert.Equal(expected, result);
            }
        }
    }
}
