using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Runtime.Serialization.Json;
using System.Text;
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
                var reply = new MemoryStream();
                new DataContractJsonSerializer(typeof(IEnumerable<UdtMstBukenKanriInf>)).WriteObject(reply,
                    new List<UdtMstBukenKanriInf> { new UdtMstBukenKanriInf { BUKEN_NO = 1, BUKEN_NM = "物件A", BUKEN_FOLDER = folder } });
                Task<string> served = LoopbackHttp.Answer(listener, "STATUS_OK", Encoding.UTF8.GetString(reply.ToArray()));

                var response = await FnHttpClient.Instance.SendAbsoluteRequestAsync(baseUri, "Z010_BukenUtility.svc/GetBukenKanriInf", new DObjDBConnectionInfo());
                var list = ServiceUtility.GetResponseObject<List<UdtExtraBukenInf>>(response);

                Assert.StartsWith("/Z010_BukenUtility.svc/GetBukenKanriInf|", await served);
                Assert.Equal("物件A", Assert.Single(list).BUKEN_NM);
                Assert.Equal(folder, list[0].BUKEN_FOLDER);
            }
        }

        /// <summary>
        /// クラウドモードの BH 接続：BhHttpClient が設定するサーバ証明書の判定は、検証エラー（信頼できない発行元）の証明書を拒む
        /// </summary>
        [Fact]
        public void CloudModeRefusesServerCertificateWithChainError()
        {
            Type bh = typeof(FnHttpClient).Assembly.GetType("K_BH_CLIENT.Common.Utility.BhHttpClient", true);
            bh.GetField("IsCloudMode").SetValue(null, true);
            try
            {
                Assert.NotNull(bh.GetProperty("Instance").GetValue(null));

                Assert.False(ServicePointManager.ServerCertificateValidationCallback(null, null, null, SslPolicyErrors.RemoteCertificateChainErrors));
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = null;
            }
        }
    }
}
