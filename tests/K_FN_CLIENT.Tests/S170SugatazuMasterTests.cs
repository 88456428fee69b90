using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using Newtonsoft.Json;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 姿図マスタ（S170）の保存（.WriteSugatazu writeSugatazuMasterInf）：画面で消した廻り行だけを削除（D）として送り、
    /// 並び順を詰めた残りの行や、ほかの姿図の廻り行は消さない（画面は WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class S170SugatazuMasterTests
    {
        private readonly object s170 = WindowUnderMono.New("K_FN_CLIENT.View.S170_001_SugatazuMaster");

        [Fact]
        public async Task OnlyTheRemovedSurroundRowOfTheEditedFigureIsDeleted()
        {
            // 姿図 1 の廻り 1・2 と姿図 2 の廻り 3・4 を読込済み、姿図 1 の画面で 1 行目（廻り 1）を消した
            var read = new[] { new[] { 1, 1, 1 }, new[] { 1, 2, 2 }, new[] { 2, 3, 1 }, new[] { 2, 4, 2 } }
                .Select(x => new UdtMstSugatazuMawariInf { SUGATAZU_NO = x[0], SUGATAZU_MAWARI_NO = x[1], NARABI_JUN = x[2], ZAIRYO_KBN = 1, KAMOKU_CD_KBN = 1 }).ToList();

            foreach (string name in new[] { "inputShiageMeishoUpper", "inputShiageMeishoLower", "inputMemo", "selectSide", "inputKeisu" })
            {
                WindowUnderMono.Set(this.s170, name, null);
            }
            ((System.Windows.Controls.TextBox)WindowUnderMono.Get(this.s170, "inputKeisu")).Text = "";
            WindowUnderMono.Set(this.s170, "vmSugatazuSetting", null);
            var setting = (VmSugatazuSetting)WindowUnderMono.Get(this.s170, "vmSugatazuSetting");
            setting.SugatazuHontaiDisplayInf = new VmSugatazuHontaiMergeInf
            {
                HontaiInf = new UdtMstSugatazuHontaiInf { SUGATAZU_NO = 1, UPDATE_CD = "U" },
                KikakuInf = new List<UdtMstSugatazuHontaiKikakuInf>(),
                KikakuCopy = new List<UdtMstSugatazuHontaiKikakuInf>(),
            };
            setting.SugatazuMawariDisplayInf = new ObservableCollection<VmSugatazuMawariMergeInf>
            {
                new VmSugatazuMawariMergeInf { MawariInf = read[1], KikakuInf = new UdtMstSugatazuMawariKikakuInf { SUGATAZU_NO = 1 } },
            };
            WindowUnderMono.Set(this.s170, "sugatazuMawariInf", read);
            WindowUnderMono.Set(this.s170, "sugatazuMawariKikakuInf", new List<UdtMstSugatazuMawariKikakuInf>());
            WindowUnderMono.Set(this.s170, "clientUserInfo", DObjClientUserInfo.Instance);

            string savedBaseUri = KHttpClient.Instance.BaseUri;
            string baseUri;
            try
            {
                using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
                {
                    // 保存の応答は false（読み直しへ進まない）
                    Task<string> served = LoopbackHttp.Answer(listener, "", "false");
                    KHttpClient.Instance.BaseUri = baseUri;

                    await WindowUnderMono.Call<Task<bool>>(this.s170, "writeSugatazuMasterInf", null);

                    Assert.True(served.Wait(5000));
                    string request = served.Result;
                    Assert.StartsWith("/S170_SugatazuMasterMaintenance.svc/WriteSugatazuMasterInf|", request);
                    var sent = JsonConvert.DeserializeObject<WsSugatazuMasterInf>(request.Substring(request.IndexOf('|') + 1)).SugatazuMawariInf;
                    Assert.Equal(new[] { "1:D" }, sent.Where(x => x.UPDATE_CD == "D").Select(x => x.SUGATAZU_MAWARI_NO + ":" + x.UPDATE_CD));
                    Assert.Equal(new[] { "2:U" }, sent.Where(x => x.UPDATE_CD != "D").Select(x => x.SUGATAZU_MAWARI_NO + ":" + x.UPDATE_CD));
                }
            }
            finally
            {
                KHttpClient.Instance.BaseUri = savedBaseUri;
            }
        }
    }
}
