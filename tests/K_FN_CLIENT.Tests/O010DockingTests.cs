using System;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using HarmonyLib;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// ドッキング（O010_001）：ドッキングボタン（.DockingClick RibbonTabItemDocking_Click）が取った排他は、確認を取り消して戻るときも消す
    /// （Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class O010DockingTests : IDisposable
    {
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly UdtMstUserInf savedUser = DObjClientUserInfo.Instance.SystemUserInfo;
        private readonly UdtBukenKanri savedBuken = DObjClientUserInfo.Instance.SelectedBuken;
        private readonly object o010 = WindowUnderMono.New("K_FN_CLIENT.View.O010_001_Docking");
        private readonly Harmony h = new Harmony("K_FN_CLIENT.Tests.O010Docking");

        public void Dispose()
        {
            this.h.UnpatchAll(this.h.Id);
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            DObjClientUserInfo.Instance.SystemUserInfo = this.savedUser;
            DObjClientUserInfo.Instance.SelectedBuken = this.savedBuken;
        }

        /// <summary>確認は「キャンセル」（WPF の列挙型は xUnit が型を調べるときにはまだ読めないので object）</summary>
        private static bool Cancel(ref object __result)
        {
            __result = Enum.Parse(Type.GetType("System.Windows.MessageBoxResult, PresentationFramework", true), "Cancel");
            return false;
        }

        [Fact]
        public async Task CancellingTheConfirmationReleasesTheLock()
        {
            Type box = Type.GetType("System.Windows.MessageBox, PresentationFramework", true);
            this.h.Patch(AccessTools.Method(box, "Show", new[] { typeof(string), typeof(string), Type.GetType("System.Windows.MessageBoxButton, PresentationFramework", true), Type.GetType("System.Windows.MessageBoxImage, PresentationFramework", true) }),
                new HarmonyMethod(typeof(O010DockingTests), nameof(Cancel)));
            foreach (string name in new[] { "outline", "shiageHyou", "shiageKbn", "shiageLandania", "syukeiPettern", "mokuzaiLandania", "outlineType", "shiageList", "tateguLandania", "appendMeishou", "saimoku", "common", "calcCondision", "compass" })
            {
                WindowUnderMono.Set(this.o010, name, Activator.CreateInstance(WindowUnderMono.TypeOf(this.o010, name)));
            }
            // 仕上区分設定にチェック（上書きの確認が出る）
            ((System.Windows.Controls.Primitives.ToggleButton)WindowUnderMono.Get(this.o010, "shiageKbn")).IsChecked = true;
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri { BUKEN_NM = "物件A" };

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> locked = LoopbackHttp.Answer(listener, "SUCCESS", "{\"Status\":0}");
                Task<string> released = locked.ContinueWith(x => LoopbackHttp.Answer(listener, "SUCCESS", "{\"Status\":0}").Result);
                KHttpClient.Instance.BaseUri = baseUri;

                await WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.o010, "RibbonTabItemDocking_Click", null, null, null));

                Assert.Contains("\"CheckKaihoKbn\":" + (int)FnCommonConstant.LOCK_KBN.客先保存用ファイル読込中のロック + ",", await locked);
                Assert.True(released.Wait(1000));
                Assert.Contains("\"CheckKaihoKbn\":" + (int)FnCommonConstant.LOCK_KBN.客先保存用ファイル書込中のロック + ",", released.Result);
            }
        }
    }
}
