using System;
using System.IO;
using System.Linq;
using System.Text;
using K_BIM_IMPORT_IN_LIB;
using Xunit;
using SqlServer;

namespace MELVALIA.Tests
{
    /// <summary>
    /// The IFC import job: ImportInAct reads the Shift-JIS tab-separated file into a SectionList and
    /// MELVALIA writes the RC (FKSRC90) or FN (FKSFN80) tables through its DataBaseAccess into the SQL Server stand-in
    /// (stubs/SqlServer, on a free loopback port), which keeps the rows of each catalog in text files.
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

        // 2F の壁と、1F の AW1 900×2000・2F の AW1 1800×2000
        const string FittingsOnTwoFloors =
@"[壁オブジェクト]
1|51|2|W18|4|D2|51|3500|WO2
[壁開口]
1|51|D1|4|T5|0|0|0|0|0|0|1|WK5
1|51|D2|1|T6|0|0|0|0|0|0|1|WK6
[建具・開口]
1|T5|1|外|1|9|AW1|900|2000|1||1.8|5.8|0|1|||0|0|1|4|AW1|3|TG5
1|T6|1|外|1|9|AW1|1800|2000|1||3.6|7.6|0|1|||0|0|1|5|AW1|4|TG6";

        const string IniData = "[KAMOKU]\r\nAW=アルミ建具\r\n[SHUKEI]\r\nAW=アルミ\r\n";

        readonly string _dir;
        readonly string _file;
        readonly TableStore _store;
        readonly TdsServer _server;

        public ImportJobTests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "melvalia-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(_dir);
            _file = _dir + "BIMCONVERTFILE.tsv";
            var sjis = Encoding.GetEncoding("shift_jis");
            File.WriteAllText(_file, IfcData.Replace("\r\n", "\n").Replace('|', '\t').Replace("\n", "\r\n"), sjis);
            File.WriteAllText(_dir + "SELVODOR.ini", IniData, sjis);
            // マスター(物件名の先頭4文字 + マスター名のカタログ)と物件のカタログ
            Put("RC90ＲＣ用途マスター", "用途ﾏｽﾀｰ", "用途名称|用途ｺｰﾄﾞ", "事務所|03");
            Put("RC90ＲＣ構造マスター", "構造ﾏｽﾀｰ", "構造名称|構造ｺｰﾄﾞ", "ＲＣ造|2");
            Put("RC90テスト物件", "物件概要３コンクリート", "変更名称|コンクリート強度", "Fc21|1", "Fc24|2");
            Put("FN80用途ﾏｽﾀｰ", "用途ﾏｽﾀｰ", "用途名称|用途ｺｰﾄﾞ", "事務所|03");
            Put("FN80構造ﾏｽﾀｰ", "構造ﾏｽﾀｰ", "構造名称|構造ｺｰﾄﾞ", "ＲＣ造|2");
            Put("FN80名称ﾏｽﾀｰ", "科目名称", "分類名称|分類2", "アルミ建具|051");
            Put("FN80名称ﾏｽﾀｰ", "集計名称", "分類名称|分類3", "アルミ|A12X");
            Put("FN80ＦＮ基本情報");
            Put("FN80単位ﾏｽﾀｰ");
            Put("FN80テスト物件");
            string schema = Path.Combine(Path.GetDirectoryName(typeof(ImportJobTests).Assembly.Location), "Schema.sql");
            _store = new TableStore(schema, _dir + "db");
            _server = new TdsServer(_store, 0);
        }

        public void Dispose()
        {
            _server.Dispose();
            Directory.Delete(_dir, true);
        }

        /// <summary>Creates the catalog and puts the rows (first line: column names; '|' between values) in the table.</summary>
        void Put(string catalog, string table = null, params string[] lines)
        {
            Directory.CreateDirectory(_dir + "db/" + catalog);
            if (table != null) File.WriteAllText(_dir + "db/" + catalog + "/" + table + ".txt", string.Join("\n", lines).Replace('|', '\t') + "\n");
        }

        /// <summary>Writes the layout file again with the given sections after the common ones.</summary>
        void AddSections(string sections)
        {
            File.WriteAllText(_file, (IfcData + "\n" + sections).Replace("\r\n", "\n").Replace('|', '\t').Replace("\n", "\r\n"), Encoding.GetEncoding("shift_jis"));
        }

        int Import(string appName, string bukkenName)
        {
            return new ImportInAct(appName, 0, _file, "127.0.0.1," + _server.Port, "user", "password", bukkenName, _dir).ImportInActMain();
        }

        string[] Column(string catalog, string table, string column)
        {
            int i = Array.IndexOf(_store.Columns(table), column);
            return _store.Read(catalog, table).Select(r => r[i]).ToArray();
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

            Assert.Equal(new[] { "テスト物件", "3", "2", "250.5", "1", "3", "1" },
                new[] { "工事名称", "用途コード", "構造コード", "建築面積", "階構成地下", "階構成一般", "階構成ペント" }.Select(c => Assert.Single(Column("RC90テスト物件", "物件概要１", c))));

            // 基礎・地下・地上・塔屋の順、最後に屋上の行
            Assert.Equal(new[] { "F ", "B1", " 1", " 2", " 3", "P1", "  " }, Column("RC90テスト物件", "階基準", "階垂直"));
            Assert.Equal(new[] { "   1", "   2", "   3", "   4", "   5", "   6", "   7" }, Column("RC90テスト物件", "階基準", "ＳＥＱ"));
            Assert.Equal(" 4000", Column("RC90テスト物件", "階基準", "階高")[2]);
            // コンクリート強度は物件概要３コンクリートの変更名称から引く
            Assert.Equal(new[] { "1", "2", "2", "2", "2", "2", " " }, Column("RC90テスト物件", "階基準", "コンクリート垂直"));
        }

        [Fact]
        public void Import_fails_and_logs_when_the_database_refuses_the_login()
        {
            // 物件のデータベースがサーバーにない
            Assert.Equal(1, Import("FKSRC90", "RC90別の物件"));

            Assert.Contains("Cannot open database \"RC90別の物件\"", File.ReadAllText(_dir + "BIM.log", Encoding.GetEncoding("shift_jis")));
        }

        [Fact]
        public void FN_output_fills_summary_and_groups_same_fittings()
        {
            Assert.Equal(0, Import("FKSFN80", "FN80テスト物件"));

            Assert.Equal(new[] { "テスト物件", "03", "2" },
                new[] { "工事名称", "資料用途ｺｰﾄﾞ", "資料構造ｺｰﾄﾞ" }.Select(c => Column("FN80テスト物件", "O_共通概要A11", c)[0]));
            Assert.Equal(new[] { "B1", " 3", "P1" },
                new[] { "階構成地下", "階構成一般", "階構成PH" }.Select(c => Column("FN80テスト物件", "O_共通概要A12", c)[0]));

            // AW1 の2か所は1行(倍数2)にまとめ、科目・集計は SELVODOR.ini とマスターから引く
            Assert.Equal(new[] { "AW1     ", "SD1     " }, Column("FN80テスト物件", "O_建具拾１", "建具記号"));
            Assert.Equal(new[] { "2", "1" }, Column("FN80テスト物件", "O_建具拾１", "倍数"));
            Assert.Equal(new[] { "051", "   " }, Column("FN80テスト物件", "O_建具拾１", "本体科目コード"));
            Assert.Equal(new[] { "12", "  " }, Column("FN80テスト物件", "O_建具拾１", "本体集計コード"));
            Assert.Equal(new[] { "  1800", "   900" }, Column("FN80テスト物件", "O_建具拾１", "本体巾"));
            Assert.Equal(new[] { "1.8*2", "0.9*2.1" }, Column("FN80テスト物件", "O_建具拾１", "表示計算式"));
            Assert.Equal(new[] { "7.2", "1.89" }, Column("FN80テスト物件", "O_建具拾１", "合計数量"));
            Assert.Equal(new[] { "1", "0" }, Column("FN80テスト物件", "O_建具拾１", "内外"));
        }

        [Fact]
        public void FN_fittings_of_one_size_on_two_floors_make_one_row()
        {
            AddSections(FittingsOnTwoFloors);

            Assert.Equal(0, Import("FKSFN80", "FN80テスト物件"));

            // 階別集計なし: 1F・2F の AW1 1800×2000 は並びの間に 900×2000 があっても1行(3か所)
            Assert.Equal(new[] { "  1800", "   900", "   900" }, Column("FN80テスト物件", "O_建具拾１", "本体巾"));
            Assert.Equal(new[] { "3", "1", "1" }, Column("FN80テスト物件", "O_建具拾１", "倍数"));
            Assert.Equal(new[] { "10.8", "1.8", "1.89" }, Column("FN80テスト物件", "O_建具拾１", "合計数量"));
        }

        [Fact]
        public void FN_fittings_counted_per_floor_are_counted_per_width()
        {
            Put("FN80テスト物件", "オプションＶ４", "V4_Opt_階別科目別集計建具", "1");
            AddSections(FittingsOnTwoFloors);

            Assert.Equal(0, Import("FKSFN80", "FN80テスト物件"));

            // 階別集計: 1F の AW1 は高さが同じでも幅ごとに数える(1800 が2か所、900 が1か所)
            Assert.Equal(new[] { " 1", " 1", " 2", " 1" }, Column("FN80テスト物件", "O_建具拾１", "階コード1"));
            Assert.Equal(new[] { "2", "1", "1", "1" }, Column("FN80テスト物件", "O_建具拾１", "倍数"));
            Assert.Equal(new[] { "7.2", "1.8", "3.6", "1.89" }, Column("FN80テスト物件", "O_建具拾１", "合計数量"));
        }

        [Fact]
        public void FN_finish_rows_of_walls_columns_and_partitions()
        {
            // 事務室(1F): 構造体 W18,W15 の部屋形状の壁(部屋の中、外だし建具 AW9 つき)・柱型・床; 倉庫(1F): カーテンウォールだけ
            // 間仕切: 1F・3F は仕上 S2、2F は仕上リストにない S9
            AddSections(@"[建具・開口]
1|T4|1|外|12|9|AW9|1000|1500|1||1.5|5|0|1|||0|0|1|2|AW9|1|TG4
[部屋情報]
1|1|内|||1||3|事務室|2600|20000|24|60|W18,W15|R1
1|2|内|||1||3|倉庫|2600|10000|6|60|W18|R2
[部位情報]
1|1|1|1||床||S1|||24|||||||2||B1
1|1|2|0||壁||S2|||52|||||||2||B2
1|1|3|1||柱型||S2|2600|600|1.56|||||||1||B3
1|2|4|1||カーテンウォール||S2|||10|||||||2||B4
[仕上リスト]
1|S1|1|M1|F1
1|S2|1|M2|F2
[部材仕様]
1|M1|||ビニル床タイル||t2|||||||||||Z1
1|M2|||ＥＰ塗装|||||||||||||Z2
[間仕切]
1|P1|内|3||間仕切|||||S2||3000|2600|1|PT1
1|P2|内|4||間仕切|||||S9||3000|2600|1|PT2
1|P3|内|5||間仕切|||||S2||3000|2600|1|PT3
[建具・開口接続情報]
1|1|1|2|1|T4||||1|1.5|C1");

            Assert.Equal(0, Import("FKSFN80", "FN80テスト物件"));

            // 柱型は構造体ごとでなく1行; 壁は AW9 を引き、小口の項は掛ける高さなしで閉じる;
            // 間仕切は D1 の部屋番号(部屋の最大2の次から階ごとに 3・4・5)の 1F と 3F
            Assert.Equal(new[] { "0.6*(E-F)", "(N-AW9)*2+0*2", "S", "3000*2600", "3000*2600" },
                Column("FN80テスト物件", "O_仕上拾Ｄ９", "増減式").Select(v => v.Trim()));
            Assert.Equal(new[] { "1", "1", "1", "3", "5" }, Column("FN80テスト物件", "O_仕上拾Ｄ９", "キー１"));
            Assert.Equal(new[] { "1", "2", "3", "4", "5" }, Column("FN80テスト物件", "O_仕上拾Ｄ１", "キー１"));
        }

        [Fact]
        public void FN_floor_finished_as_its_ceilings_counts_only_its_own_room()
        {
            // 事務室・倉庫(ともに種類3): 事務室の床(発生元1)は同じ構造体Kの床(発生元2)の仕上で、数量は事務室の天井20(倉庫の天井6は足さない)
            AddSections(@"[部屋情報]
1|1|内|||3||3|事務室|2600|20000|24|60|W18|R1
1|2|内|||3||3|倉庫|2600|10000|6|60|W18|R2
[部位情報]
1|1|1|1||床||S1|||24|||||||1|K|B1
1|1|2|1||床||S1|||24|||||||2|K|B2
1|1|3|0||天井||S1|||20|||||||2||B3
1|2|4|0||天井||S1|||6|||||||2||B4
[仕上リスト]
1|S1|1|M1|F1
[部材仕様]
1|M1|||ビニル床タイル||t2|||||||||||Z1");

            Assert.Equal(0, Import("FKSFN80", "FN80テスト物件"));

            Assert.Equal(new[] { "20", "S", "S" }, Column("FN80テスト物件", "O_仕上拾Ｄ９", "増減式").Select(v => v.Trim()));
        }

        [Fact]
        public void RC_output_keeps_the_given_bars_of_parapets_and_columns()
        {
            Put("RC90テスト物件", "物件概要３鉄筋", "変更名称|材種コード", "SD345|2");
            AddSections("[断面情報（パラペット）]\n1|74|PR1|PA1|5|Fc24|||1|600||150||||SD295|D10|200|SD295|D10|200|SD345|D13|2|SD345|D13|2|||||||||||||PRP1\n"
                + "[断面情報（柱）]\n1|21|3|CD1|C1|Fc24|1|600|600|||4||||||||||SD345|D22|4||||||||||||||||||||||||||||||||||COL1");

            Assert.Equal(0, Import("FKSRC90", "RC90テスト物件"));

            // パラペットの横筋は本数がなくても与えた径・材種のまま
            Assert.Equal(new[] { "13", "2", "13", "2" },
                new[] { "横筋１径", "横筋１材種", "横筋２径", "横筋２材種" }.Select(c => Assert.Single(Column("RC90テスト物件", "パラペットリスト", c))));
            // 柱の主筋１は柱頭の径がなく柱脚だけにあるときその径・材種
            Assert.Equal(new[] { "22", "2", " 4" },
                new[] { "主筋１径", "主筋１材種", "主筋１本数" }.Select(c => Assert.Single(Column("RC90テスト物件", "柱リスト", c))));
        }

        [Fact]
        public void RC_import_fails_when_the_floor_table_cannot_be_made()
        {
            // 階表示コード3 の階がもう1つ(地下)
            AddSections("[階構成]\n1|3|B2|3500|1|0|Fc24|-7000|K7");

            Assert.Equal(1, Import("FKSRC90", "RC90テスト物件"));
        }
    }
}
