using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// DataLoader の名称グループ取得（MeishoGRP）：物件を指定したときは、その物件の共通オプションから科目名マスタ DB 名を取り、
    /// 名称の取得要求に載せる（BUKEN_SENTAKUのものではない）
    /// </summary>
    [Collection("KHttpClient")]
    public class DataLoaderTests
    {
        [Fact]
        public async Task GivenProjectsMeishoMasterIsQueried()
        {
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri { BUKEN_NM = "BUKEN_SENTAKU" };
            var given = new WsQueryBukenBase { DBConnection = new DObjDBConnectionInfo(), SystemUserName = "user", BukenName = "BUKEN_SHITEI" };

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                KHttpClient.Instance.BaseUri = baseUri;
                Task<string> option = LoopbackHttp.Answer(listener, "SUCCESS", "{\"COM_MEISHO_MST_DB\":\"M_SHITEI\"}");
                Task<string> names = option.ContinueWith(_ => LoopbackHttp.Answer(listener, "SUCCESS", "[]")).Unwrap();

                await DataLoader.GetShumokuNmInf(given, FnCommonConstant.MASTER_KETSUGO_KBN.MeishoGRP);

                string optionRequest = await option;
                Assert.StartsWith("/Z010_DataLoader.svc/GetComOptionInf|", optionRequest);
                Assert.Contains("BUKEN_SHITEI", optionRequest);
                Assert.Contains("M_SHITEI", await names);
            }
        }
    }
}
