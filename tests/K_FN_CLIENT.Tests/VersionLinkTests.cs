using System;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// Z060（バージョン情報、B010 から開く）はリンク先を new Uri(Display.TXT_SELVODOR_URL) で作る
    /// （画面は WPF のためここでは開けない：プログラムの資源の値から同じ Uri を作る）
    /// </summary>
    public class VersionLinkTests
    {
        [Fact]
        public void SelvodorLinkIsAnAbsoluteAddress()
        {
            var uri = new Uri(ProcessArgumentTests.Res("Display", "TXT_SELVODOR_URL"));

            Assert.Equal(Uri.UriSchemeHttps, uri.Scheme);
        }
    }
}
