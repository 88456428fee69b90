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
    /// 名称マスタ（Z040_001）の追加モードで変更を残して閉じ、確認で登録を選んだとき（.xaml KXamRibbonWindow_Closing）、
    /// または変更を登録して閉じるとき（.WindowEvents WindowClosing、Layout で Closing に付くもの）：登録が済むまで閉じるのを止め、
    /// 失敗なら画面を残し、済めば閉じ直す（Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class Z040MeishoMasterCloseTests : IDisposable
    {
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly UdtMstUserInf savedUser = DObjClientUserInfo.Instance.SystemUserInfo;
        private readonly object z040 = WindowUnderMono.New("K_FN_CLIENT.View.Z040_001_MeishoMaster");
        private readonly Harmony h = new Harmony("K_FN_CLIENT.Tests.Z040MeishoMasterClose");
        // Close が起こす Closing のハンドラと、物件メニューへの終了通知の数
        private static string closing;
        private static int closedNotifications;

        public void Dispose()
        {
            this.h.UnpatchAll(this.h.Id);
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
            WindowUnderMono.Call<object>(__instance, closing, null, __instance, e);
            return !e.Cancel;
        }

        /// <summary>物件メニューへの終了通知（B010 ClosedNotification）を数える</summary>
        private static bool Notified()
        {
            closedNotifications++;
            return false;
        }

        /// <summary>ユーザー設定（画面位置）は設定にもファイルにも書かない（Mono では画面の設定を初期化できない）</summary>
        private static bool NoSave() { return false; }

        [Theory]
        [InlineData("KXamRibbonWindow_Closing", 0)]
        [InlineData("WindowClosing", 1)]
        public async Task ClosingWaitsForTheSaveAndStaysOpenWhenItFails(string handler, int notifications)
        {
            closing = handler;
            closedNotifications = 0;
            this.h.Patch(AccessTools.AsyncMoveNext(AccessTools.Method(typeof(Z040_001_MeishoMaster), "KXamRibbonWindow_Closing")), transpiler: new HarmonyMethod(typeof(Z040MeishoMasterCloseTests), nameof(Confirm)));
            this.h.Patch(AccessTools.Method(typeof(System.Windows.Window), "Close"), new HarmonyMethod(typeof(Z040MeishoMasterCloseTests), nameof(RaiseClosing)));
            this.h.Patch(AccessTools.Method(typeof(B010_001_BukenMenu), "ClosedNotification"), new HarmonyMethod(typeof(Z040MeishoMasterCloseTests), nameof(Notified)));
            this.h.Patch(AccessTools.Method(typeof(System.Configuration.ApplicationSettingsBase), "Save"), new HarmonyMethod(typeof(Z040MeishoMasterCloseTests), nameof(NoSave)));
            this.h.Patch(AccessTools.Method(typeof(System.Configuration.ApplicationSettingsBase), "set_Item"), new HarmonyMethod(typeof(Z040MeishoMasterCloseTests), nameof(NoSave)));
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "利用者" };

            // 追加モードで種目マスタを変更した
            WindowUnderMono.Set(this.z040, "append", null);
            ((System.Windows.Controls.RadioButton)WindowUnderMono.Get(this.z040, "append")).IsChecked = true;
            WindowUnderMono.Set(this.z040, "masterShubetu", FnCommonConstant.MASTER_SHUBETSU.SHUMOKU);
            WindowUnderMono.Set(this.z040, "shumokuNmInf", new ObservableCollection<UdtMstShumokuNmInf>());
            WindowUnderMono.Set(this.z040, "addUpdateFlg", true);
            WindowUnderMono.Set(this.z040, "userInfo", DObjClientUserInfo.Instance);
            WindowUnderMono.Set(this.z040, "b010", null);
            var window = (System.Windows.Window)this.z040;

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                KHttpClient.Instance.BaseUri = baseUri;
                var e = new CancelEventArgs();

                // 登録に要る共通オプションが読めない（登録の失敗）：ハンドラが返ったとき（WPF が閉じるかを決めるとき）に閉じるのは止まっていて、画面は残る
                Task<string> failed = LoopbackHttp.Answer(listener, "Error", "");
                Task run = WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.z040, handler, null, this.z040, e));
                Assert.True(e.Cancel);
                Assert.StartsWith("/Z010_DataLoader.svc/GetComOptionInf|", await failed);
                await run;
                Assert.NotEqual(System.Windows.Visibility.Collapsed, window.Visibility);
                Assert.Equal(0, closedNotifications);

                // 登録と排他の解除が済めば閉じ直し、閉じ直しの Closing では確認も登録も通知もしない（要求は 2 つだけ）
                Task<string>[] served = { LoopbackHttp.Answer(listener, "SUCCESS", "{}"), LoopbackHttp.Answer(listener, "SUCCESS", "{}") };
                await WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.z040, handler, null, this.z040, new CancelEventArgs()));
                Assert.Equal(new[] { "/Z010_DataLoader.svc/GetComOptionInf", "/Z010_ExclusionUtility.svc/ExclusionControl" },
                    (await Task.WhenAll(served)).Select(x => x.Substring(0, x.IndexOf('|'))).OrderBy(x => x));
                Assert.Equal(System.Windows.Visibility.Collapsed, window.Visibility);
                Assert.Equal(notifications, closedNotifications);
            }
        }
    }
}
