using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// K-PDF が書いた仕上リストの読込データ（Z690_PdfUtility.ReadPDF）：分類 102（上段の仕上と下段の床の仕上）の行から試案リストを作る
    /// （Z690 は画面ではないが、コンストラクタを通さずに作る。設定は WindowUnderMono が既定値で答える）
    /// </summary>
    public class PdfReadTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "kfn-pdf-" + Guid.NewGuid().ToString("N"));

        static PdfReadTests()
        {
            // Z690 は C010（WPF の画面）を持つ：WPF の型は WindowUnderMono の用意のあとで読む
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowUnderMono).TypeHandle);
        }

        public PdfReadTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void UpperFinishWithoutALowerFinishKeepsItsOwnCodeAndTheLowerFinishItsOwnSubject()
        {
            // 分類 102 の一区画：上段の仕上「U1」「U2」、下段（床）の仕上は 1 行目が空で 2 行目が「L2」
            // （項目は "," で区切り、項目内の行は \n。並びは 場所・仕上・規格・備考 の上段、同じく下段）
            string line = string.Join("\",\"", "1F\\n2F", "U1\\nU2", "K1\\nK2", "", "1F\\n2F", "\\nL2", "\\nKL2", "");
            string file = Path.Combine(dir, "list-102.txt");
            File.WriteAllText(file, line + "\r\n", Encoding.GetEncoding("shift_jis"));

            var register = new WsRegisterShiageList { ShiageListInf = new List<UdtShiageListInf>(), ShiageListKikakuInf = new List<UdtShiageListKikakuInf>() };
            var gakushu = new[]
            {
                new UdtMstGakushuInf { SHIAGE_NM_JODAN = "U2", SHIAGE_NM_GEDAN = "", KAMOKU_CD_KBN = 5 },
                new UdtMstGakushuInf { SHIAGE_NM_JODAN = "L2", SHIAGE_NM_GEDAN = "", KAMOKU_CD_KBN = 7 },
            };
            var calcOption = Enumerable.Range(51, 10).Select(x => new UdtMstCalcOptionInf { OPT_KBN = 22, OPT_CD = x, OPT_VALUE_1 = "0", OPT_VALUE_2 = "0" }).ToList();
            var pdf = (Z690_PdfUtility)WindowUnderMono.New("K_FN_CLIENT.View.Z690_PdfUtility");

            Assert.True(pdf.ReadPDF(file, register, 1, gakushu, calcOption, new List<UdtMstTaniInf>()));

            // 仕上コードは上段の仕上ごとに別（下段の仕上は上段の仕上と同じコード）、科目は各行の名称で学習マスタから
            Assert.Equal(new[] { "U1:1:999", "U2:2:5", "L2:2:7" }, register.ShiageListInf.Select(x => x.SHIAGE_NM_JODAN + ":" + x.SHIAGE_CD + ":" + x.KAMOKU_CD_KBN));
        }
    }
}
