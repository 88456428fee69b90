using System;
using System.IO;
using System.Linq;
using System.Text;
using K_BIM_IMPORT_IN_LIB;
using Xunit;
using static MELVALIA.Tests.FakeDatabase;

namespace MELVALIA.Tests
{
    /// <summary>
    /// The IFC import job: ImportInAct reads the Shift-JIS tab-separated file into a SectionList and
    /// MELVALIA writes the RC (FKSRC90) or FN (FKSFN80) tables; the database is FakeDatabase.
    /// </summary>
    public class ImportJobTests : IDisposable
    {
        // 建物概要・階構成(基礎/B1/1F～3F/PH1、項目数の足りない行1つ)・建具(AW1 同寸法2か所、SD-1 1か所)
        const string IfcData =
@"[プロジェクト]
IFC2X3|P001|テスト|情報|2026/12/18|Tool|1.0|user|PJ1
[建物概要]
1|本館|事務所|ＲＣ造|1|3|1|250.5|800.25|T1
[階構成]
1|1|基礎|1500|4|0|Fc21|-1500|K1
1|2|B1|3500|1|0|Fc24|-3500|K2
1|3|1F|4000|2|0|Fc24|0|K3
1|4|2F|3500|2|0|Fc24|4000|K4
1|5|3F|3500|2|0|Fc24|7500|K5
1|6|PH1|3000|3|0|Fc24|11000|K6
1|7|4F
[通芯情報]
X1|0
[取込オプション]
0|0|0|0|0|0|0|0
[壁オブジェクト]
1|51|1|W18|3|D1|51|3500|WO1
[壁開口]
1|51|D1|1|T1|0|0|0|0|0|0|1|WK1
1|51|D1|2|T2|0|0|0|0|0|0|1|WK2
1|51|D1|3|T3|0|0|0|0|0|0|1|WK3
[建具・開口]
1|T1|1|外|1|9|AW1|1800|2000|1||3.6|7.6|0|1|||0|0|1|1|AW1|1|TG1
1|T2|1|外|1|9|AW1|1800|2000|1||3.6|7.6|0|1|||0|0|1|2|AW1|2|TG2
1|T3|1|内|1|9|SD-1|900|2100|1||1.89|6|0|1|||0|0|1|3|SD1|1|TG3";

        const string IniData = "[KAMOKU]\r\nAW=アルミ建具\r\n[SHUKEI]\r\nAW=アルミ\r\n";

        readonly string _dir;
        readonly string _file;

        public ImportJobTests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "melvalia-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_dir);
            _file = _dir + "BIMCONVERTFILE.tsv";
            var sjis = Encoding.GetEncoding("shift_jis");
            File.WriteAllText(_file, IfcData.Replace("\r\n", "\n").Replace('|', '\t').Replace("\n", "\r\n"), sjis);
            File.WriteAllText(_dir + "SELVODOR.ini", IniData, sjis);
            Reset(
                Table("用途ﾏｽﾀｰ", "用途名称 用途ｺｰﾄﾞ", new[] { "事務所", "03" }),
                Table("構造ﾏｽﾀｰ", "構造名称 構造ｺｰﾄﾞ", new[] { "ＲＣ造", "2" }),
                Table("科目名称", "分類名称 分類2", new[] { "アルミ建具", "051" }),
                Table("集計名称", "分類名称 分類3", new[] { "アルミ", "A12X" }),
                Table("物件概要１", "キー 工事ＮＯ年 工事ＮＯ月 工事ＮＯ日 工事ＮＯ棟 工事名称 用途コード 用途名称 構造コード 構造名称 建築面積 延床面積 延容積 階構成地下 階構成一般 階構成ペント 既定色 タイトル１ タイトル２ タイトル３ タイトル４ タイトル５ コメント１ コメント２ コメント３ コメント４ コメント５ 国際鉄筋フラグ 国コード"),
                Table("階基準", "キー ＳＥＱ 区分Ａ５ 階垂直 階水平 階高 面積 コンクリート垂直 コンクリート水平 基礎台数 柱台数 大梁部位 大梁記号寸法 大梁延長 小梁部位 小梁記号寸法 小梁延長 スラブ記号 壁延長"),
                Table("O_共通概要A11", "区分 戸数 資料延容積 資料外壁面積 連番 枝番 指示 工事NO年 工事NO月 工事NO日 工事NO棟 工事名称 資料用途ｺｰﾄﾞ 資料構造ｺｰﾄﾞ 資料建築面積 資料延床面積 SEQNO ＬＯＧＩＮ 排他区分 タイトル１ タイトル２ タイトル３ タイトル４ タイトル５ コメント１ コメント２ コメント３ コメント４ コメント５"),
                Table("O_共通概要A12", "区分 連番 枝番 指示 階構成地下 階構成一般 階構成PH SEQNO ＬＯＧＩＮ 排他区分"),
                Table("O_建具拾１", "区分 連番 枝番 建具記号 タイプ１ タイプ２ 仕上区分コード 階コード1 階コード2 本体科目コード 本体場所名称コード 本体材料名称コード 本体規格名称コード 本体集計コード 本体巾 本体高さ 本体増減巾 本体増減高さ 建具形状 表示計算式 建具面積 合計数量 内外 本体個所 巾木指示 附属科目コード 材料区分 附属材料名称コード 附属規格名称コード 指示係数 材料形状 単位 符号 附属巾 附属高さ 附属個所 附属集計コード 本体場所名称 本体材料名称 本体規格名称 附属材料名称 附属規格名称 数量 細目 細目枝番 SEQNO LOGIN 排他区分 キー１ キー２ 計算式 倍数 附属計算式 附属倍数 附属合計数量"));
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        int Import(string appName, string bukkenName)
        {
            return new ImportInAct(appName, 0, _file, "server", "user", "password", bukkenName, _dir).ImportInActMain();
        }

        static string[] Column(string table, string column)
        {
            return Inserted[table].Rows.Cast<System.Data.DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void File_is_read_into_the_section_list_and_a_short_row_is_refused()
        {
            var act = new ImportInAct("FKSFN80", 0, _file, _dir);

            Assert.Equal(0, act.ImportInActMain(true));

            var list = act.IReadFile.getSectionList();
            var tate = Assert.Single(list.lTatemonoGaiyo);
            Assert.Equal(new[] { "事務所", "ＲＣ造", "1", "3", "1", "800.25" },
                new[] { tate.touYoto, tate.touKozo, tate.tikaBrimenixCount, tate.tijoBrimenixCount, tate.tookuBrimenixCount, tate.nobeyukaMenseki });
            Assert.Equal(new[] { "4", "1", "2", "2", "2", "3" }, list.lBrimenixKosei.Select(k => k.brimenixKbn));
            Assert.Equal(new[] { "AW1", "AW1", "SD-1" }, list.lTateguKaiko.Select(t => t.kigo));
            Assert.Equal("TG3", list.lTateguKaiko[2].ifcIdentifier);
            Assert.Equal("D1", list.lKabeKaiko[0].danmenNo);
            Assert.Equal("0", Assert.Single(list.lInputOption).optfnTateguMawari);
            // [通芯情報] は読まない; 項目数の足りない 4F はログに残して捨てる
            Assert.Contains("項目数が一致しません", File.ReadAllText(_dir + "BIM.log", Encoding.GetEncoding("shift_jis")));
        }

        [Fact]
        public void RC_output_fills_building_summary_and_floor_table()
        {
            Assert.Equal(0, Import("FKSRC90", "RC90テスト物件"));

            var gaiyo = Inserted["物件概要１"].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(new[] { "テスト物件", "3", "2", "250.5", "1", "3", "1" },
                new[] { "工事名称", "用途コード", "構造コード", "建築面積", "階構成地下", "階構成一般", "階構成ペント" }.Select(c => gaiyo[c].ToString()));

            // 基礎・地下・地上・塔屋の順、最後に屋上の行
            Assert.Equal(new[] { "F ", "B1", " 1", " 2", " 3", "P1", "  " }, Column("階基準", "階垂直"));
            Assert.Equal(new[] { "   1", "   2", "   3", "   4", "   5", "   6", "   7" }, Column("階基準", "ＳＥＱ"));
            Assert.Equal(" 4000", Column("階基準", "階高")[2]);
        }

        [Fact]
        public void FN_output_fills_summary_and_groups_same_fittings()
        {
            Assert.Equal(0, Import("FKSFN80", "FN80テスト物件"));

            Assert.Equal(new[] { "テスト物件", "03", "2" },
                new[] { "工事名称", "資料用途ｺｰﾄﾞ", "資料構造ｺｰﾄﾞ" }.Select(c => Column("O_共通概要A11", c)[0]));
            Assert.Equal(new[] { "B1", " 3", "P1" },
                new[] { "階構成地下", "階構成一般", "階構成PH" }.Select(c => Column("O_共通概要A12", c)[0]));

            // AW1 の2か所は1行(倍数2)にまとめ、科目・集計は SELVODOR.ini とマスターから引く
            Assert.Equal(new[] { "AW1     ", "SD1     " }, Column("O_建具拾１", "建具記号"));
            Assert.Equal(new[] { "2", "1" }, Column("O_建具拾１", "倍数"));
            Assert.Equal(new[] { "051", "   " }, Column("O_建具拾１", "本体科目コード"));
            Assert.Equal(new[] { "12", "  " }, Column("O_建具拾１", "本体集計コード"));
            Assert.Equal(new[] { "  1800", "   900" }, Column("O_建具拾１", "本体巾"));
            Assert.Equal(new[] { "1.8*2", "0.9*2.1" }, Column("O_建具拾１", "表示計算式"));
            Assert.Equal(new[] { "7.2", "1.89" }, Column("O_建具拾１", "合計数量"));
            Assert.Equal(new[] { "1", "0" }, Column("O_建具拾１", "内外"));
        }
    }
}
