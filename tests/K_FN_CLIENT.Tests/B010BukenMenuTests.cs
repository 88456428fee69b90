using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Reflection.Emit;
using System.Text;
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
    /// 物件メニュー（B010）の物件の色変更（.ColorTreeAndBiko cp_ColorSelected）：更新要求が通信エラーで失敗しても、先に取った色変更の排他ロックは解除する
    /// （画面は WindowUnderMono。WpfForMono の Color は値をフィールドで持つので、色の数値化 ColorToInt24 はテストが答える）
    /// </summary>
    [Collection("KHttpClient")]
    public class B010BukenMenuTests
    {
        private readonly object b010 = WindowUnderMono.New("K_FN_CLIENT.View.B010_001_BukenMenu");

        /// <summary>listener が止まるまで要求に答え（更新要求だけは 500）、「パス|要求の本文」を順に返す</summary>
        private static Task<List<string>> Serve(HttpListener listener)
        {
            return Task.Run(() =>
            {
                var requests = new List<string>();
                while (true)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch (Exception) { return requests; }
                    string path = ctx.Request.Url.AbsolutePath;
                    requests.Add(path + "|" + new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    if (path.EndsWith("UpdateBukenKanriInf"))
                    {
                        ctx.Response.StatusCode = 500;
                    }
                    else
                    {
                        ctx.Response.Headers.Add("x-status", "SUCCESS");
                        byte[] reply = Encoding.UTF8.GetBytes("{\"Status\":0}");
                        ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                    }
                    ctx.Response.Close();
                }
            });
        }

        /// <summary>cp_ColorSelected の色の数値化（ColorToInt24）を「色を捨てて赤 0x0000FF」に置き換える
        /// （ColorToInt24 の本体は WpfForMono の Color では動かない。WPF の型は xUnit が型を調べるときにはまだ読めないので、置き換えは IL で）</summary>
        private static IEnumerable<CodeInstruction> Red(IEnumerable<CodeInstruction> body)
        {
            MethodInfo toInt24 = AccessTools.Method(typeof(K_FN_CLIENT.Utility.ColorUtility), "ColorToInt24");
            foreach (CodeInstruction code in body)
            {
                if (!code.Calls(toInt24))
                {
                    yield return code;
                    continue;
                }
                code.opcode = OpCodes.Pop;
                code.operand = null;
                yield return code;
                yield return new CodeInstruction(OpCodes.Ldc_I4, 0x0000FF);
            }
        }

        [Fact]
        public async Task ColorLockIsReleasedWhenTheUpdateRequestFails()
        {
            new Harmony("K_FN_CLIENT.Tests.B010BukenMenu").Patch(AccessTools.AsyncMoveNext(AccessTools.Method(typeof(K_FN_CLIENT.View.B010_001_BukenMenu), "cp_ColorSelected")), transpiler: new HarmonyMethod(typeof(B010BukenMenuTests), nameof(Red)));
            WindowUnderMono.Set(this.b010, "activeBuken", new UdtBukenKanri { BUKEN_NM = "物件A", BUKEN_COLOR = 0 });
            DObjDBConnectionInfo.IsReferenceModeClient = false;
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };
            var picked = new K_FN_CLIENT_USER.ColorPickedEventArgs(System.Windows.Media.Color.FromArgb(255, 255, 0, 0), "Color");

            string baseUri;
            List<string> requests;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<List<string>> served = Serve(listener);
                KHttpClient.Instance.BaseUri = baseUri;

                await Assert.ThrowsAsync<HttpRequestException>(() => WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.b010, "cp_ColorSelected", null, null, picked)));

                listener.Stop();
                requests = await served;
            }

            Assert.Equal(3, requests.Count);
            Assert.StartsWith("/Z010_ExclusionUtility.svc/ExclusionControl|", requests[0]);
            Assert.Contains("\"CheckKaihoKbn\":" + (int)FnCommonConstant.LOCK_KBN.ADD, requests[0]);
            Assert.StartsWith("/Z010_BukenKanri.svc/UpdateBukenKanriInf|", requests[1]);
            Assert.StartsWith("/Z010_ExclusionUtility.svc/ExclusionControl|", requests[2]);
            Assert.Contains("\"HaitaKbn\":" + (int)FnCommonConstant.EXCUSION_KBN.BUKEN_UPDATE_COLOR, requests[2]);
            Assert.Contains("\"CheckKaihoKbn\":" + (int)FnCommonConstant.LOCK_KBN.DELETE, requests[2]);
        }
    }
}
