using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 仕上拾い（G100）の照射変長変更画面（G100_013）：「閉じる」で変更を登録するとき（close_Click）の辺の長さの確認を、画面クラス自身のメソッドで走らせる
    /// （画面は未初期化のオブジェクト、WPF は stubs/WpfForMono で確認の問いには「はい」。道具は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class G100ShotSideLengthTests : IDisposable
    {
        // WPF の型を持つ画面は WindowUnderMono の用意のあとで作る
        private readonly object g013 = WindowUnderMono.New("K_FN_CLIENT.View.G100_013_ShotSideLengthChange");
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly UdtMstUserInf savedUser = DObjClientUserInfo.Instance.SystemUserInfo;
        private readonly UdtBukenKanri savedBuken = DObjClientUserInfo.Instance.SelectedBuken;

        public void Dispose()
        {
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            DObjClientUserInfo.Instance.SystemUserInfo = this.savedUser;
            DObjClientUserInfo.Instance.SelectedBuken = this.savedBuken;
        }

        private static List<UdtShotZahyoInf> Sides()
        {
            return new[] { 2m, 3m }.Select((x, i) => new UdtShotZahyoInf { SHOT_NO = 7, EDA_NO = i + 1, HEN_NAGASA = x }).ToList();
        }

        [Fact]
        public async Task CloseWithAZeroSideLengthWarnsAndSavesNothing()
        {
            // 辺 2 m・3 m のショットの 2 本目を 0 にして「閉じる」、登録の問いに「はい」
            var edited = Sides();
            edited[1].HEN_NAGASA = 0m;
            WindowUnderMono.Set(this.g013, "shotSettingMensekiInf", new UdtShotInf { SHOT_NO = 7, MENSEKI = 6m, SHUCHO = 5m });
            WindowUnderMono.Set(this.g013, "shotSettingHenchoInf", edited);
            WindowUnderMono.Set(this.g013, "beforeEditShotMenseki", new UdtShotInf { SHOT_NO = 7, MENSEKI = 6m, SHUCHO = 5m });
            WindowUnderMono.Set(this.g013, "beforeEditShotHencho", Sides());
            WindowUnderMono.Set(this.g013, "taihiShotMenseki", new UdtShotInf { SHOT_NO = 7, MENSEKI = 6m, SHUCHO = 5m });
            WindowUnderMono.Set(this.g013, "taihiShotHencho", Sides());
            var changed = new List<List<UdtShotZahyoInf>>();
            WindowUnderMono.Set(this.g013, "henchoChangingAction", new Action<UdtShotInf, List<UdtShotZahyoInf>>((shot, sides) => changed.Add(sides)));
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri { BUKEN_NM = "物件A" };

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = LoopbackHttp.Answer(listener, "OK", "");
                KHttpClient.Instance.BaseUri = baseUri;

                await WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.g013, "close_Click", null, null, null));

                // 長さ 0 の辺は登録（WriteShotData）せず、親の照射設定画面へも渡さない
                Assert.False(served.Wait(1000), served.IsCompleted && served.Status == TaskStatus.RanToCompletion ? served.Result : null);
            }
            Assert.Empty(changed);
        }
    }
}
