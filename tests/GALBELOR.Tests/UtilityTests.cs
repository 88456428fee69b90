using GALBELOR.Utility;
using Xunit;

namespace GALBELOR.Tests
{
    /// <summary>固定長レコードの桁合わせ: Shift-JIS のバイト幅で切る・埋める（全角の途中では切らない）</summary>
    public class StringUtilityTests
    {
        [Theory]
        [InlineData("abc", 5, "abc")]
        [InlineData("あいう", 3, "あ")]
        [InlineData("aあい", 2, "a")]
        public void LeftB_cuts_by_bytes_without_splitting_a_wide_char(string val, int len, string expected)
        {
            Assert.Equal(expected, val.LeftB(len));
        }

        [Theory]
        [InlineData("あいう", 3, 2, "い")]
        [InlineData("ABCDEF", 5, 9, "EF")]
        [InlineData("AB", 4, 2, "")]
        public void MidB_takes_bytes_from_a_1_based_start(string val, int start, int len, string expected)
        {
            Assert.Equal(expected, val.MidB(start, len));
        }

        [Theory]
        [InlineData("あa", 5, "あa  ")]
        [InlineData("あいう", 5, "あい ")]
        public void PadRightB_gives_exactly_the_byte_width(string val, int len, string expected)
        {
            Assert.Equal(expected, val.PadRightB(len));
        }

        [Theory]
        [InlineData("2FLC1", "21", "1")]          // 柱: 階の切り出し + 先頭記号 C を除く
        [InlineData("柱:3FLC12 x", "21", "12")]   // ":" の後の最初の語を記号とする
        [InlineData("2FLFG3", "31", "3")]         // 大梁: FG を除く
        [InlineData("AW-1", "", "AW1")]          // 区分なし: "-" を除く
        [InlineData("ABCDEFGHIJ", "", "ABCDEFGH")] // 8 バイトまで
        public void ConvertKigo_strips_floor_and_part_prefix(string val, string buiKbn, string expected)
        {
            Assert.Equal(expected, StringUtility.ConvertKigo(val, buiKbn));
        }

        [Theory]
        [InlineData("12", 99, 3, " 12")]
        [InlineData("12.", 99, 3, " 12")]
        [InlineData("0", 99, 3, "   ")]
        [InlineData("120", 99, 3, "   ")]
        [InlineData("x", 99, 2, "  ")]
        public void TryPaserIntRetString_right_aligns_or_blanks(string val, int max, int width, string expected)
        {
            Assert.Equal(expected, StringUtility.TryPaserIntRetString(val, max, width));
        }

        [Theory]
        [InlineData("D10@200", 1, "10")]
        [InlineData("D10-D13@200", 2, "13")]
        [InlineData("D10@200", 3, "200")]
        [InlineData("9φ@150", 1, " 9")]
        public void ConvertKeiPitch_reads_diameter_and_pitch(string val, int sel, string expected)
        {
            Assert.Equal(expected, StringUtility.ConvertKeiPitch(val, sel));
        }
    }

    /// <summary>数値変換: 上限超え・0 は既定値、ミリ→メートルは 1cm 単位で四捨五入</summary>
    public class NumericUtilityTests
    {
        [Theory]
        [InlineData("12", 12)]
        [InlineData("12.7", 12)]
        [InlineData("0", null)]
        [InlineData("150", null)]
        [InlineData("abc", null)]
        [InlineData("3000000000.5", null)]
        public void TryPaserIntRetIntN_treats_zero_and_over_max_as_default(string val, int? expected)
        {
            Assert.Equal(expected, NumericUtility.TryPaserIntRetIntN(val, 99, null));
        }

        [Theory]
        [InlineData(1234, 1.23)]
        [InlineData(1235, 1.24)]
        [InlineData(-1235, -1.24)]
        public void ConvertMeter_rounds_to_centimetres_away_from_zero(int milli, double meter)
        {
            Assert.Equal((decimal)meter, NumericUtility.ConvertMeter(milli));
        }

        [Theory]
        [InlineData("D10-D13@200", 2, 13)]
        [InlineData("D10@200", 3, 200)]
        [InlineData("D10@1200", 3, null)]
        [InlineData("", 1, null)]
        public void ConvertKeiIntNPitch_reads_numbers_with_limits(string val, int sel, int? expected)
        {
            Assert.Equal(expected, NumericUtility.ConvertKeiIntNPitch(val, sel));
        }

        [Fact]
        public void ParseInt_and_TryPaserIntRetInt_fall_back()
        {
            Assert.Equal(0, "x1".ParseInt());
            Assert.Equal(7, NumericUtility.TryPaserIntRetInt("10", 9, 7));
        }
    }

    /// <summary>取込のログ: 入力ファイルの隣の BIM.log に書き、入力ファイルは上書きしない</summary>
    public class LogUtilityTests
    {
        [Theory]
        [InlineData("BIMCONVERTFILE.tsv")]
        [InlineData("north.tsv")]
        public void Log_goes_to_BIM_log_beside_the_input(string name)
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "galbelor-" + System.Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            try
            {
                string input = System.IO.Path.Combine(dir, name);
                System.IO.File.WriteAllText(input, "[プロジェクト]");
                LogUtility.SetLogFileFullName(input);
                LogUtility.WriteLog("I", "start", false);
                Assert.Equal("[プロジェクト]", System.IO.File.ReadAllText(input));
                Assert.EndsWith(" I start", System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "BIM.log"), System.Text.Encoding.GetEncoding("shift_jis")).TrimEnd());
            }
            finally
            {
                System.IO.Directory.Delete(dir, true);
            }
        }
    }
}
