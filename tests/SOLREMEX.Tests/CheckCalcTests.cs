using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using Xunit;

namespace SOLREMEX.Tests
{
    public class CheckCalcTests
    {
        private static List<VmCodeNamePair<string, string>> Floors(params string[] codes)
        {
            return codes.Select(c => new VmCodeNamePair<string, string> { Code = c, Name = c + "F" }).ToList();
        }

        // 仕上拾い: 矩形の部屋の床面積・周長・壁面積を寸法から計算する
        [Fact]
        public void CalcShiageHeya_Rectangle_Room_Gets_Areas()
        {
            var room = new UdtShiageHeyaInf
            {
                SHOT_NO = 0, GAIBU_KEIJO_TYPE = null,
                MAX_SUNPO_X = 4m, MAX_SUNPO_Y = 3m, ZOGEN_SUNPO_X = 0m, ZOGEN_SUNPO_Y = 0m,
                TENJO = 2.5m, HABAKI = 100m, KOUBAI_KEISU_F1 = 0m, KOUBAI_KEISU_F2 = 0m, TAKASA = 0m,
            };

            int ret = ShiageLandania.CalcShiageHeya(1, new List<UdtHeyaKeijoInf>(), room, null, new List<UdtHashiraGataInf>(), 2);

            Assert.Equal(0, ret);
            Assert.Equal(12m, room.YUKA_MENSEKI);
            Assert.Equal(14m, room.SHUCHO);
            Assert.Equal(35m, room.KABE_MENSEKI);
            Assert.Equal(33.6m, room.KABE_MENSEKI_HABAKI_GEN);   // 巾木100mm分を除く
        }

        // 寸法未入力はエラー(1)を返し、0になった面積は空にする
        [Fact]
        public void CalcShiageHeya_Missing_Size_Returns_Error_And_Clears_Zero_Area()
        {
            var room = new UdtShiageHeyaInf { SHOT_NO = 0, MAX_SUNPO_Y = 3m, TENJO = 2.5m };

            int ret = ShiageLandania.CalcShiageHeya(1, new List<UdtHeyaKeijoInf>(), room, null, new List<UdtHashiraGataInf>(), 2);

            Assert.Equal(1, ret);
            Assert.Null(room.YUKA_MENSEKI);
            Assert.Equal(6m, room.SHUCHO);
        }

        // 階構成チェック: 正常0、範囲外1、階別でない入力2、未入力3、開始階が終了階以降4
        [Fact]
        public void CheckFloorConfiguration_Results()
        {
            var floors = Floors("1", "2", "3");

            Assert.Equal(0, CheckCommon.CheckFloorConfiguration("2", floors, true, null));
            Assert.Equal(1, CheckCommon.CheckFloorConfiguration("5", floors, true, null));
            Assert.Equal(2, CheckCommon.CheckFloorConfiguration("2", floors, false, null));
            Assert.Equal(3, CheckCommon.CheckFloorConfiguration(" ", floors, true, null));
            Assert.Equal(4, CheckCommon.CheckFloorConfiguration("2", floors, true, "3"));
        }

        // 記号チェック: ショット記号・建具記号の使用禁止文字
        [Fact]
        public void Kigo_Checks()
        {
            Assert.Equal(1, CheckCommon.CheckShotKigo("ab", 0, null));
            Assert.Equal(0, CheckCommon.CheckShotKigo("mc", 0, null));
            var shots = new[] { new UdtShotZahyoInf { SHOT_HEN_KIGO = "mc" } };
            Assert.Equal(0, CheckCommon.CheckShotKigo("mc", 1, shots));
            Assert.Equal(1, CheckCommon.CheckShotKigo("md", 1, shots));

            Assert.Equal(1, CheckCommon.CheckUsageProhibitedStr("AW-1", 0));
            Assert.Equal(0, CheckCommon.CheckUsageProhibitedStr("AW1", 0));
        }

        // 計算式は演算子・括弧ごとに分解される
        [Fact]
        public void ShikiDisassembly_Splits_Operators_And_Brackets()
        {
            var parts = CheckCommon.shikiDisassembly("A+12*(B-3)");

            Assert.Equal(new[] { "A", "+", "12", "*", "(", "B", "-", "3", ")" }, parts);
        }

        // 全角文字を含む計算式も文字数で分解される(バイト数で回すと範囲外で落ちる)
        [Fact]
        public void ShikiDisassembly_Splits_Multibyte_Symbol()
        {
            var parts = CheckCommon.shikiDisassembly("ＷＤ1+2");

            Assert.Equal(new[] { "ＷＤ1", "+", "2" }, parts);
        }

        // メモリ式: 別のメモリ記号を参照する式は循環参照エラーにならない(対象行だけを検証する呼び方)
        [Fact]
        public void CalcMemoryShiki_Reference_To_Other_Memory_Is_Not_Circular()
        {
            var g = new VmMemoryBukenInf { MemoryBukenInf = new UdtMemoryBukenInf { MEMORY_SHIKI_KIGO = "G", KEISAN_SHIKI = "P*2" } };
            var p = new VmMemoryBukenInf { MemoryBukenInf = new UdtMemoryBukenInf { MEMORY_SHIKI_KIGO = "P", KEISAN_SHIKI = "Q+1" } };
            var q = new VmMemoryBukenInf { MemoryBukenInf = new UdtMemoryBukenInf { MEMORY_SHIKI_KIGO = "Q", KEISAN_SHIKI = "3" } };
            var errors = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

            int ret = ShiageLandania.CalcMemoryShiki(new ObservableCollection<VmMemoryBukenInf> { g, p, q }, errors,
                new List<UdtHeyaKeijoInf>(), new UdtShiageHeyaInf(), 2, new List<UdtShotZahyoInf>(), g.MemoryBukenInf);

            Assert.Equal(0, ret);
            Assert.Empty(errors.SelectMany(e => e.Name));
            Assert.True(g.ResultSumRow);
        }

        // 概要1: 一般階の階構成が空白の行はA10002、行番号は1から振られる
        [Fact]
        public void CheckGaiyo1_Blank_General_Floor_Is_Error()
        {
            var rows = new[]
            {
                new UdtGaiyo1Inf { DATA_ID = "A1", BRIMENIX_KOSEI_IPAN = "3" },
                new UdtGaiyo1Inf { DATA_ID = "A1", BRIMENIX_KOSEI_IPAN = "" },
            };

            var errors = Gaiyo.CheckGaiyo1(rows, Floors("1", "2", "3"));

            var err = Assert.Single(errors);
            Assert.Equal(L010_ERROR_CD.A10002.ToString(), err.ERROR_CD);
            Assert.Equal(2, err.GYO_NO);
        }

        // 建具本体: 形状種別ごとに面積の計算式を作る(寸法はmm→m)
        [Fact]
        public void GetCalcTateguHontai_Builds_Formula_By_Shape()
        {
            Assert.Equal("1.800*2.000", Tategu.GetCalcTateguHontai(null, 1800m, 2000m, 100m, 200m, 3));
            Assert.Equal("1.800*2.000-0.100*0.200", Tategu.GetCalcTateguHontai(1, 1800m, 2000m, 100m, 200m, 3));
            Assert.Equal("1.80*(2.00-0.20)+0.10*0.20", Tategu.GetCalcTateguHontai(9, 1800m, 2000m, 100m, 200m, 2));
            Assert.Null(Tategu.GetCalcTateguHontai(99, 1800m, 2000m, 100m, 200m, 3));
        }

        // 建具記号の読替(入数相殺方式0、形状10、面積単位、巾木欠除あり): 建具計算符号が0以外なら増減部の巾木は引かない
        [Fact]
        public void ReplaceTateguKigo_Shape10_Habaki_Deduction_Follows_Tategu_Keisan()
        {
            var tategu = new[]
            {
                new UdtTateguHontaiInf { TATEGU_KIGO_CD = "D1", TATEGU_KEIJO_TYPE_CD = 10, HABA = 1800m, TAKASA = 2000m, ZOGEN_HABA = 600m, ZOGEN_TAKASA = 1000m, HABAKI_KETSUJO_FLG = true, SHIAGE_KBN = 1 },
            };
            var room = new UdtShiageHeyaInf { SHIAGE_KBN = 1, HABAKI = 100m };
            string konkyo = null;
            bool sunpo = false;
            var errors = new List<L010_CAL_ERROR>();
            var bui = new Dictionary<SOLREMEX.Constant.FnCommonConstant.BUI_SHUKEI_BUNRUI, SOLREMEX.DataObject.DObject.DObjBuiShukeiCodeRange>();

            string ret = ShiageLandania.ReplaceTateguKigo("D1", tategu, ref konkyo, ref sunpo, errors, room, bui, null, 1, 0, 1, 2, "02", null, null);

            Assert.Equal("2.88", ret);   // (1.8-0.6)*2.0+0.6*1.0-(1.8-0.6)*0.1
        }
    }
}
