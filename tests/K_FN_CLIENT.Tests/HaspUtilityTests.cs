using K_FN_CLIENT.Utility;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// HASP認証：K-HASP_EXE.exe の終了コードで判定する（この環境には保護装置がない）
    /// </summary>
    public class HaspUtilityTests
    {
        [Fact]
        public void LicenceCheckRefusesWithoutAKey()
        {
            // HaspCheck は失敗時に WPF のメッセージを出すため Mono では走らない：同じ判定の NoMsg 版で確認する
            Assert.False(HaspUtility.HaspCheckNoMsgNRS());
        }
    }
}
