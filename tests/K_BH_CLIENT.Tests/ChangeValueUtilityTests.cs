using K_BH_CLIENT.Utility;
using Xunit;

namespace K_BH_CLIENT.Tests
{
    public class ChangeValueUtilityTests
    {
        [Fact]
        public void ChangeArea_DbAreaToSquareMetresRoundedToTwoPlaces()
        {
            Assert.Equal(2.5m, ChangeValueUtility.ChangeArea(2500000m));
            Assert.Equal(1.24m, ChangeValueUtility.ChangeArea(1235000m));
            Assert.Null(ChangeValueUtility.ChangeArea(null));
        }

        [Theory]
        [InlineData("1A", "110")]   // 2桁目がアルファベット → ASCIIコード-55
        [InlineData("15", "15")]    // 2桁目が数字 → そのまま
        [InlineData(null, "")]
        public void DbToTextShumokuCode(string db, string text)
        {
            Assert.Equal(text, ChangeValueUtility.DbToTextShumokuCode(db));
        }

        [Theory]
        [InlineData("110", "1A")]
        [InlineData("15", "15")]    // 2桁以下 → そのまま
        [InlineData(null, "")]
        public void TextToDbShumokuCode(string text, string db)
        {
            Assert.Equal(db, ChangeValueUtility.TextToDbShumokuCode(text));
        }
    }
}
