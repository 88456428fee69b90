using System;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using JalvoRia.ExcelCreator.Xlsx;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 帳票ブックの作成と切替（P010 の各帳票が ExcelCreator で書く）：
    /// テンプレートの写しを開いてシート名に W_ を付け、次の帳票へ移るときに W_ シートを消して保存し「基本名_連番」の次ブックを開く
    /// </summary>
    public class ReportBookTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "kfn-book-" + Guid.NewGuid().ToString("N"));
        private readonly DobjChohyoOutputInf inf;

        public ReportBookTests()
        {
            Directory.CreateDirectory(dir);
            string template = Path.Combine(dir, "template.xlsx");
            using (var book = new XLWorkbook())
            {
                book.AddWorksheet("部位別集計");
                book.AddWorksheet("科目別集計");
                book.SaveAs(template);
            }
            Directory.CreateDirectory(Path.Combine(dir, "out"));
            inf = new DobjChohyoOutputInf { templateFileFullPath = template, baseFile = new FileInfo(Path.Combine(dir, "out", "帳票.xlsx")) };
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static string[] sheetNames(string path)
        {
            using (var book = new XLWorkbook(path))
            {
                return book.Worksheets.Select(s => s.Name).ToArray();
            }
        }

        [Fact]
        public void ReportIsWrittenIntoTheBaseBookAndTheNextBookOpens()
        {
            using (var creator = new XlsxCreator())
            {
                var chohyo = inf;
                Assert.True(PrintUtility.NextExcelOpen(ref chohyo, creator, true));
                Assert.Equal(new[] { "W_部位別集計", "W_科目別集計" }, Enumerable.Range(0, creator.SheetCount).Select(creator.SheetName2));

                // 帳票の作業シート（テンプレートの写し）へ書き込む
                creator.CopySheet(creator.SheetNo2("W_部位別集計"), creator.SheetCount, "部位別集計");
                creator.SheetNo = creator.SheetNo2("部位別集計");
                creator.Pos(0, 0).Str = "外部";

                Assert.True(PrintUtility.NextExcelOpen(ref chohyo, creator));
                Assert.Equal(Path.Combine(dir, "out", "帳票_1.xlsx"), chohyo.currentCreateBook);
                Assert.Equal(2, chohyo.nextIndex);
                Assert.Equal(new[] { "W_部位別集計", "W_科目別集計" }, Enumerable.Range(0, creator.SheetCount).Select(creator.SheetName2));
                creator.CloseBook(false);
            }

            Assert.Equal(new[] { "部位別集計" }, sheetNames(inf.baseFile.FullName));
        }

        [Fact]
        public void EachReportBookIsCombinedIntoTheFinalBook()
        {
            // P010_001 の複数帳票：帳票ごとのブック（基本名、基本名_1、基本名_2）を最後に一冊へ結合する
            string final = Path.Combine(dir, "帳票結合.xlsx");
            var reports = new[] { new[] { "W_部位別集計", "部位別集計", "1F 事務室" }, new[] { "W_科目別集計", "科目別集計", "2F 会議室" }, new[] { "W_科目別集計", "階科目別集計", "30.25" } };
            using (var creator = new XlsxCreator())
            {
                var chohyo = inf;
                foreach (var report in reports)
                {
                    PrintUtility.NextExcelOpen(ref chohyo, creator, report == reports[0]);
                    creator.CopySheet(creator.SheetNo2(report[0]), creator.SheetCount, report[1]);
                    creator.SheetNo = creator.SheetNo2(report[1]);
                    creator.Pos(0, 0).Str = report[2];
                }
                PrintUtility.DeleteTemplateSheet(creator);
                creator.CloseBook(true);
            }

            Assert.True(PrintUtility.CombineExcelFile(inf.baseFile, final));
            using (var book = new XLWorkbook(final))
            {
                Assert.Equal(reports.Select(r => r[1]), book.Worksheets.Select(s => s.Name));
                Assert.Equal(reports.Select(r => r[2]), book.Worksheets.Select(s => s.Cell(1, 1).GetString()));
            }
        }

        [Fact]
        public void ABookLeftWithNoReportIsDroppedAndItsNameReused()
        {
            using (var creator = new XlsxCreator())
            {
                var chohyo = inf;
                Assert.True(PrintUtility.NextExcelOpen(ref chohyo, creator, true));
                // 何も出力しないまま次の帳票へ：基本ブックは消え、次も基本名で開く
                Assert.True(PrintUtility.NextExcelOpen(ref chohyo, creator));
                Assert.Equal(inf.baseFile.FullName, chohyo.currentCreateBook);
                creator.CloseBook(false);
            }
            Assert.Single(Directory.GetFiles(Path.Combine(dir, "out")));
        }

        [Fact]
        public void OnlyPrefixedSheetsCountAsTemplates()
        {
            using (var creator = new XlsxCreator())
            {
                var chohyo = inf;
                PrintUtility.NextExcelOpen(ref chohyo, creator, true);
                creator.DeleteSheet(1, 1);
                // テンプレート1枚だけ残ったブックは「出力なし」
                Assert.True(PrintUtility.IsFirstSheetTemplate(creator));
                creator.CopySheet(0, creator.SheetCount, "部位別集計");
                Assert.False(PrintUtility.IsFirstSheetTemplate(creator));
                PrintUtility.DeleteTemplateSheet(creator);
                Assert.Equal(new[] { "部位別集計" }, Enumerable.Range(0, creator.SheetCount).Select(creator.SheetName2));
                Assert.False(PrintUtility.IsFirstSheetTemplate(creator));
                creator.CloseBook(false);
            }
        }

        [Fact]
        public void TemplatePageBreakIsSetWithoutLeavingTheCurrentSheet()
        {
            // 一覧帳票は1ページ52行：テンプレートシートの52行目の前で改ページし、作業中のシートは変えない
            using (var creator = new XlsxCreator())
            {
                var chohyo = inf;
                PrintUtility.NextExcelOpen(ref chohyo, creator, true);
                creator.SheetNo = 1;
                Assert.True(PrintUtility.ResetTemplatePageBreaks(creator, 0, 52));
                Assert.Equal(1, creator.SheetNo);
                creator.SheetNo = 0;
                Assert.True(creator.Pos(0, 52).Break);
                Assert.False(creator.Pos(0, 51).Break);
                creator.CloseBook(false);
            }
        }
    }
}
