using System;
using System.Reflection;
using SOLRADOR.Extention.TextBoxExtent;
using Xunit;

namespace Controls.Tests
{
    /// <summary>
    /// 貼り付け時の入力制限（AllowOnlyNumericOrRomman）の判定。
    /// WPF は Mono で動かないため、コントロールを介さない判定部分だけを確かめる
    /// （AllowOnlyNumeric は型初期化で PresentationCore を要するため Mono では確かめられない）。
    /// </summary>
    public class PasteRuleTests
    {
        private static string Validate(Type behavior, string clipboard)
        {
            var method = behavior.GetMethod("ValidateValue", BindingFlags.NonPublic | BindingFlags.Static);
            return (string)method.Invoke(null, new object[] { clipboard });
        }

        [Theory]
        [InlineData("ab12", "AB12")]
        [InlineData("a-1", null)]
        [InlineData("ａｂ", null)]
        public void AllowOnlyNumericOrRoman_UpperCasesAlphanumericAndRejectsTheRest(string clipboard, string expected)
        {
            Assert.Equal(expected, Validate(typeof(AllowOnlyNumericOrRomman), clipboard));
        }
    }
}
