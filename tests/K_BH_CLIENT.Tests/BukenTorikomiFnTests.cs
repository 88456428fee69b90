using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using K_BH_CLIENT.Common.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using TELMETIA.DataObject.UserDataType;
using Xunit;

namespace K_BH_CLIENT.Tests
{
    public class BukenTorikomiFnTests
    {
        /// <summary>
        /// 物件取込(FN)：FNサーバの GetBukenKanriInf の応答（IZ010_BukenUtility の戻り値型 UdtMstBukenKanriInf を WCF と同じ
        /// DataContractJsonSerializer で書いたもの）を A010 の getExtraData と同じく UdtExtraBukenInf として読むと、
        /// C010 がツリーに振り分ける物件フォルダが届く
        /// </summary>
        [Fact]
        public async Task FnBukenListCarriesBukenFolder()
        {
            const string folder = @"D:\SELVODOR_SS_2_SERVER\FN_SS_SERVER\F100_\DATA\SUB";
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = Task.Run(() =>
                {
                    HttpListenerContext ctx = listener.GetContext();
                    ctx.Response.Headers.Add("x-status", "STATUS_OK");
                    new DataContractJsonSerializer(typeof(IEnumerable<UdtMstBukenKanriInf>)).WriteObject(ctx.Response.OutputStream,
                        new List<UdtMstBukenKanriInf> { new UdtMstBukenKanriInf { BUKEN_NO = 1, BUKEN_NM = "物件A", BUKEN_FOLDER = folder } });
                    ctx.Response.Close();
                    return ctx.Request.Url.AbsolutePath;
                });

                var response = await FnHttpClient.Instance.SendAbsoluteRequestAsync(baseUri, "Z010_BukenUtility.svc/GetBukenKanriInf", new DObjDBConnectionInfo());
                var list = ServiceUtility.GetResponseObject<List<UdtExtraBukenInf>>(response);

                Assert.Equal("/Z010_BukenUtility.svc/GetBukenKanriInf", await served);
                Assert.Equal("物件A", Assert.Single(list).BUKEN_NM);
                Assert.Equal(folder, list[0].BUKEN_FOLDER);
            }
        }
    }
}
