using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using HarmonyLib;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 名称マスタ（Z040_001）の追加モードで変更を残して閉じ、確認で登録を選んだとき（.xaml KXamRibbonWindow_Closing）：登録が済むまで閉じるのを止め、
    /// 失敗なら画面を残し、済めば閉じ直す（Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class Z040MeishoMasterCloseTests : IDisposable
    {
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly UdtMstUserInf savedUser = DObjClientUserInfo.Instance.SystemUserInfo;
        private readonly object z040 = WindowUnderMono.New("K_FN_CLIENT.View.Z040_001_MeishoMaster");

        public void Dispose()
        {
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            DObjClientUserInfo.Instance.SystemUserInfo = this.savedUser;
        }

        /// <summary>確認（Z010_001_MsgBox.Show）は「OK」（WpfForMono の MessageBox には既定ボタン付きの Show がない。WPF の列挙型は int で受ける）</summary>
        private static Z010_001_MsgBox Ok(string messageText, string caption, int button, int icon, int defaultResult)
        {
            var box = new Z010_001_MsgBox();
            PropertyInfo result = typeof(Z010_001_MsgBox).GetProperty("Result");
            result.SetValue(box, Enum.ToObject(result.PropertyType, 1));
            return box;
        }

        private static IEnumerable<CodeInstruction> Confirm(IEnumerable<CodeInstruction> instructions)
        {
            MethodInfo show = AccessTools.Method(typeof(Z010_001_MsgBox), "Show");
            foreach (CodeInstruction x in instructions)
            {
                if (x.Calls(show)) x.operand = AccessTools.Method(typeof(Z040MeishoMasterCloseTests), nameof(Ok));
                yield return x;
            }
        }

        /// <summary>WPF の Close は Closing をもう一度起こし、止められなければ閉じる（WpfForMono の Close は起こさない）</summary>
        private static bool RaiseClosing(object __instance)
        {
            if (!(__instance is Z040_001_MeishoMaster)) return true;
            var e = new CancelEventArgs();
            WindowUnderMono.Call<object>(__instance, "KXamRibbonWindow_Closing", null, __instance, e);
            return !e.Cancel;
        }

        [Fact]
        public async Task ClosingWaitsForTheSaveAndStaysOpenWhenItFails()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.Z040MeishoMasterClose");
            h.Patch(AccessTools.AsyncMoveNext(AccessTools.Method(typeof(Z040_001_MeishoMaster), "KXamRibbonWindow_Closing")), transpiler: new HarmonyMethod(typeof(Z040MeishoMasterCloseTests), nameof(Confirm)));
            h.Patch(AccessTools.Method(typeof(System.Windows.Window), "Close"), new HarmonyMethod(typeof(Z040MeishoMasterCloseTests), nameof(RaiseClosing)));
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "利用者" };

            // 追加モードで種目マスタを変更した
            WindowUnderMono.Set(this.z040, "append", null);
            ((System.Windows.Controls.RadioButton)WindowUnderMono.Get(this.z040, "append")).IsChecked = true;
            WindowUnderMono.Set(this.z040, "masterShubetu", FnCommonConstant.MASTER_SHUBETSU.SHUMOKU);
            WindowUnderMono.Set(this.z040, "shumokuNmInf", new ObservableCollection<UdtMstShumokuNmInf>());
            WindowUnderMono.Set(this.z040, "addUpdateFlg", true);
            WindowUnderMono.Set(this.z040, "userInfo", DObjClientUserInfo.Instance);
            var window = (System.Windows.Window)this.z040;

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                KHttpClient.Instance.BaseUri = baseUri;
                var e = new CancelEventArgs();
                bool cancelled = false;

                // 登録に要る共通オプションが読めない（登録の失敗）：ハンドラが返ったとき（WPF が閉じるかを決めるとき）に閉じるのは止まっていて、画面は残る
                Task<string> failed = LoopbackHttp.Answer(listener, "Error", "");
                await WindowUnderMono.RunAsyncVoid(() =>
                {
                    WindowUnderMono.Call<object>(this.z040, "KXamRibbonWindow_Closing", null, this.z040, e);
                    cancelled = e.Cancel;
                });
                Assert.StartsWith("/Z010_DataLoader.svc/GetComOptionInf|", await failed);
                Assert.True(cancelled);
                Assert.NotEqual(System.Windows.Visibility.Collapsed, window.Visibility);

                // 登録と排他の解除が済めば閉じ直し、閉じ直しの Closing では確認も登録もしない（要求は 2 つだけ）
                Task<string>[] served = { LoopbackHttp.Answer(listener, "SUCCESS", "{}"), LoopbackHttp.Answer(listener, "SUCCESS", "{}") };
                await WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.z040, "KXamRibbonWindow_Closing", null, this.z040, new CancelEventArgs()));
                Assert.Equal(new[] { "/Z010_DataLoader.svc/GetComOptionInf", "/Z010_ExclusionUtility.svc/ExclusionControl" },
                    (await Task.WhenAll(served)).Select(x => x.Substring(0, x.IndexOf('|'))).OrderBy(x => x));
                Assert.Equal(System.Windows.Visibility.Collapsed, window.Visibility);
            }
        }
    }
}
