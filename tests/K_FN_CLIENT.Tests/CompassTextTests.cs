using K_FN_CLIENT.Utility;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// Compass標準テキスト出力（R100）の項目整形：固定長はShift_JISのバイト数で数える
    /// （R100_001_CompassStandardTextOutput 本体は出力画面（Window）を受けてサーバーから読むため、ここでは整形規則を確かめる）
    /// </summary>
    public class CompassTextTests
    {
        [Fact]
        public void FixedWidthFieldsCountShiftJisBytes()
        {
            // 全角は2バイト：「床」+ 半角2文字の4バイトを7バイト幅にするため空白を3つ詰める
            Assert.Equal("床ab   ", CompassUtility.PadRight("床ab", 7));
            Assert.Equal("       ", CompassUtility.PadRight(null, 7));
            // 名称は指定バイト数ごとに分割し、全角文字を割らない
            Assert.Equal(new[] { "ab", "あc" }, CompassUtility.SplitString("abあc", 3));
            Assert.Equal(new[] { "" }, CompassUtility.SplitString(null, 3));
        }

        [Fact]
        public void CodesAreZeroFilledAndFullWidthSpacesDoubled()
        {
            Assert.Equal("00102", CompassUtility.Space2Zero(" 1 2", 5));
            Assert.Equal("00000", CompassUtility.Space2Zero(null, 5));
            Assert.Equal("W  900", CompassUtility.SpaceReplace("W\u3000900\u3000 "));
        }
    }
}
