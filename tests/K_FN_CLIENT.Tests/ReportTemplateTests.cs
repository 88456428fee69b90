using System;
using System.IO;
using System.Linq;
using System.Configuration;
using System.Reflection;
using ClosedXML.Excel;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using Xunit;
using static K_FN_CLIENT.Tests.ProcessArgumentTests;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 帳票テンプレート（プログラムの Template フォルダ、設定 TEMPLATE_*）：各帳票はテンプレートの写しを開き（シート名に W_ が付く）、
    /// 「W_＋帳票名」のシートを写して書き込む。帳票名は汎用名称（印刷名）の区分＝CHOHYO_NM の名前か、帳票の固定名
    /// </summary>
    public class ReportTemplateTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "kfn-tmpl-" + Guid.NewGuid().ToString("N"));

        public ReportTemplateTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>プログラムが組み立てるテンプレートのパス（Template フォルダ＋設定のファイル名）</summary>
        private static string template(string setting)
        {
            // 設定クラスは WPF 型の設定も持ち Mono では作れないため、設定の既定値（app.config がないときの値）を読む
            var settingsType = typeof(PrintUtility).Assembly.GetType("K_FN_CLIENT.Properties.Settings", true);
            string file = settingsType.GetProperty(setting).GetCustomAttribute<DefaultSettingValueAttribute>().Value;
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Res("Folder", "TEMPLATE_NAME"), file);
        }

        /// <summary>テンプレートから帳票ブックを開き、帳票のシートを作って1セル書き、閉じたブックのシート名を返す</summary>
        private string[] writeReport(string setting, string reportSheet)
        {
            var inf = new DobjChohyoOutputInf { templateFileFullPath = template(setting), baseFile = new FileInfo(Path.Combine(dir, "帳票.xlsx")) };
            using (var creator = new XlsxCreator())
            {
                Assert.True(PrintUtility.NextExcelOpen(ref inf, creator, true));
                int templateSheet = creator.SheetNo2("W_" + reportSheet);
                Assert.True(templateSheet >= 0, "W_" + reportSheet);
                creator.CopySheet(templateSheet, creator.SheetCount, reportSheet);
                creator.SheetNo = creator.SheetNo2(reportSheet);
                creator.Pos(0, 0).Str = "1F";
                PrintUtility.DeleteTemplateSheet(creator);
                creator.CloseBook(true);
            }
            using (var book = new XLWorkbook(inf.baseFile.FullName))
            {
                Assert.Equal("1F", book.Worksheet(reportSheet).Cell(1, 1).GetString());
                return book.Worksheets.Select(s => s.Name).ToArray();
            }
        }

        [Fact]
        public void PrintAllTemplateCarriesTheReportSheets()
        {
            // P010_001 印刷・R300：仕上一覧表（区分 13）、建具集計表の固定名、科目別集計（区分 2 のシート）
            foreach (var sheet in new[] { "仕上げ一覧表", "建具集計表4", "仕上計算書_部屋形状なし", "科目別集計表", "部位資料" })
            {
                Assert.Equal(new[] { sheet }, writeReport("TEMPLATE_PRINT_ALL", sheet));
                File.Delete(Path.Combine(dir, "帳票.xlsx"));
            }
        }

        [Fact]
        public void ShiageListTemplateCarriesTheListSheet()
        {
            // S150 仕上リスト出力（P010_016）
            Assert.Equal(new[] { "仕上げ一覧表" }, writeReport("TEMPLATE_SHIAGE_LIST", "仕上げ一覧表"));
        }

        [Fact]
        public void MeishoMasterTemplateCarriesBothTitles()
        {
            // S110_002 名称マスタ印刷（P010_026）：物件を開いていれば登録名称一覧、なければ名称マスタ一覧
            string title = Res("Print", "PRT_LBL_TOROKU_MEISHO_LIST");
            Assert.Equal(new[] { title }, writeReport("TEMPLATE_MEISHO_MASTER_LIST", title));
            File.Delete(Path.Combine(dir, "帳票.xlsx"));
            title = Res("Print", "PRT_LBL_MEISHO_MASTER_LIST");
            Assert.Equal(new[] { title }, writeReport("TEMPLATE_MEISHO_MASTER_LIST", title));
        }
    }
}
