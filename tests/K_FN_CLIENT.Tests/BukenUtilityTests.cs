using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// V8ファイル取込の前処理：LZHアーカイブを「接頭辞＋アーカイブ名」のフォルダへ解凍する（unlha32経由）
    /// 支給リストファイル入力（R530）は取込の前にマスタを占有し、取込が例外で止まっても占有を解除する
    /// </summary>
    [Collection("KHttpClient")]
    public class BukenUtilityTests
    {
        [Fact]
        public void DecompressionLzhExtractsIntoPrefixedFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "kfn-lzh-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample.lzh"), Path.Combine(dir, "sample.lzh"));

            Assert.True(BukenUtility.DecompressionLzh("sample.lzh", "F80_", dir, out string outDir));
            Assert.Equal(Path.Combine(dir, "F80_sample"), outDir);
            Assert.Equal("second file\r\n", File.ReadAllText(Path.Combine(outDir, "sub", "b.txt")));

            Assert.False(BukenUtility.DecompressionLzh("none.lzh", "F80_", dir, out _));
            Directory.Delete(dir, true);
        }

        [Fact]
        public async Task ShiageListImportReleasesTheMasterLockWhenTheImportStops()
        {
            // 前回中断した取込の一時アーカイブ（F80_MASTER1.TMP）が残っていて、解凍後の圧縮が例外で止まる
            var dir = Path.Combine(Path.GetTempPath(), "kfn-r530-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample.lzh"), Path.Combine(dir, "MASTER1.301"));
            File.WriteAllText(Path.Combine(dir, "F80_MASTER1.TMP"), "");
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };
            object r530 = WindowUnderMono.New("K_FN_CLIENT.View.R530_001_InputShiageListFile");

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                KHttpClient.Instance.BaseUri = baseUri;
                Task<string> check = LoopbackHttp.Answer(listener, "R530_CHECK_MASTER_FILE_NORMAL", "");
                Task<string> lockMaster = check.ContinueWith(_ => LoopbackHttp.Answer(listener, "SUCCESS", "{\"Status\":0}")).Unwrap();
                Task<string> name = lockMaster.ContinueWith(_ => LoopbackHttp.Answer(listener, "NoProblem", "")).Unwrap();
                Task<string> unlock = name.ContinueWith(_ => LoopbackHttp.Answer(listener, "SUCCESS", "{\"Status\":0}")).Unwrap();

                await Assert.ThrowsAsync<IOException>(() => WindowUnderMono.Call<Task<bool>>(r530, "task", null, NewWindow(), dir, new[] { "MASTER1.301" }));

                Assert.Same(unlock, await Task.WhenAny(unlock, Task.Delay(5000)));
                Assert.StartsWith("/Z010_ExclusionUtility.svc/ExclusionControl|", await unlock);
                Assert.Contains("\"CheckKaihoKbn\":" + (int)FnCommonConstant.LOCK_KBN.UNLOCK, await unlock);
            }
            Directory.Delete(dir, true);
        }

        // WPF の型は WindowUnderMono の用意のあとで作る
        private static object NewWindow()
        {
            return new System.Windows.Window { Title = "R530" };
        }
    }
}
