using System;
using System.IO;
using ClosedXML.Excel;
using JalvoRia.ExcelCreator.Xlsx;
using SOLREMEX.DataObject.UserDataType;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 仕上計算書（P010_003）：部屋の面積式の行（.MensekiShiki setMenseki）を ExcelCreator のブックへ書く。
    /// 印刷クラスは未初期化のオブジェクト（WindowUnderMono）、ブックは空のテンプレートから開く
    /// </summary>
    public class P010PrintShiageKeisanshoTests : IDisposable
    {
        private readonly string book = Path.Combine(Path.GetTempPath(), "kfn-p010-003-" + Guid.NewGuid().ToString("N") + ".xlsx");

        public P010PrintShiageKeisanshoTests()
        {
            using (var b = new XLWorkbook())
            {
                b.AddWorksheet("仕上計算書");
                b.SaveAs(book);
            }
        }

        public void Dispose()
        {
            File.Delete(book);
        }

        [Fact]
        public void GroupRoomOfShapeTenPrintsFloorAndSideAreaApart()
        {
            // グループの部屋、外部形状タイプ 10（天井・巾木あり）：床面積 120.00 と側面面積 34.50
            var heya = new UdtShiageKeisanHeyaInf
            {
                BRIMENIX_CD_S = "GG", GAIBU_KEIJO_TYPE = 10, TENJO = 2400, HABAKI = 60,
                MAX_SUNPO_X = 12, MAX_SUNPO_Y = 10, TAKASA = 3, YUKA_MENSEKI = 120, SOKUMEN_MENSEKI = 34.5m,
            };
            using (var creator = new XlsxCreator())
            {
                creator.OpenBook(book, string.Empty);
                object p010 = WindowUnderMono.New("K_FN_CLIENT.View.P010_003_PrintShiageKeisansho");
                WindowUnderMono.Set(p010, "excelCreater", creator);
                WindowUnderMono.Set(p010, "copyTemplateBlockCount", 1);

                WindowUnderMono.Call<object>(p010, "setMenseki", null, heya);

                Assert.Equal("(12.00 * 10.00 * 3.00) = 120.00, 34.50", creator.Pos(5, 8).Str);
                creator.CloseBook(false);
            }
        }
    }
}
