using System.Reflection;
using Xunit;

namespace Controls.Tests
{
    /// <summary>
    /// KXamNumericInput / KXamNumericEditor（KFnMajorIntInput "nnn"、KFnMajorRealInput "nnn.nn" など）が
    /// 値をマスクの桁数に合わせる規則。コントロールは WPF のため Mono では作れず、規則の本体を直接呼ぶ。
    /// </summary>
    public class NumericMaskTests
    {
        private static object Fit(object value, string mask)
        {
            var type = Assembly.Load("IG_CLIENT_CUSTOM").GetType("IG_CLIENT_CUSTOM.NumericMask");
            return type.GetMethod("Fit", BindingFlags.Public | BindingFlags.Static).Invoke(null, new[] { value, mask });
        }

        [Theory]
        [InlineData(12.345, "nnn.nn", 12.35)]
        [InlineData(-0.005, "nnn.nn", -0.01)]
        [InlineData(2.5, "nnn", 3.0)]
        public void RoundsToTheMaskDecimals(double value, string mask, double expected)
        {
            Assert.Equal((decimal)expected, Fit((decimal)value, mask));
        }

        [Theory]
        [InlineData(1000, "nnn")]
        [InlineData(999.995, "nnn.nn")]
        public void DropsValuesOverTheIntegerDigits(double value, string mask)
        {
            Assert.Null(Fit((decimal)value, mask));
        }

        [Fact]
        public void DropsTextThatIsNoNumber()
        {
            Assert.Null(Fit("abc", "nnn"));
        }

        [Fact]
        public void LeavesValuesAloneWithoutMask()
        {
            Assert.Equal(12345.678m, Fit(12345.678m, null));
        }
    }
}
