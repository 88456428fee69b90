using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using HarmonyLib;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Xunit;
using static K_FN_CLIENT.Tests.ProcessArgumentTests;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// COST BIM 連携出力（R450_001）：テンプレート CB仕上リストTemplate.xlsx の写しに、仕上リストを1行ずつ
    /// （区分・設計コード・ファミリ・タイプ・科目/中科目/材料・部位・名称・摘要・単位・厚）書き出す。
    /// モデリング指示書（R450_003）はテンプレート モデリング指示書Template.xlsx の写しに部屋ごとの仕上を書く。
    /// クライアントの Properties.Settings は WPF の型（Color）の設定を持ち Mono では初期化できないため、
    /// その設定値の読み出しだけを Harmony で差し替える。
    /// </summary>
    public class R450CostBimTests : IDisposable
    {
        private readonly string drive = Path.Combine(Path.GetTempPath(), "kfn-r450-" + Guid.NewGuid().ToString("N"));
        private readonly string savedDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
        private static readonly Type settingsType = typeof(R450_001_OutputCostBimSekeisho).Assembly.GetType("K_FN_CLIENT.Properties.Settings");
        private static readonly Dictionary<string, object> settings = new Dictionary<string, object> { { "CLIENT_ROOT_FOLDER", "KFN" }, { "CLIENT_SUB_FOLDER", "F100_" }, { "DIR_TEMP", "Temp" } };

        static R450CostBimTests()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.R450");
            h.Patch(AccessTools.PropertyGetter(typeof(ApplicationSettingsBase), nameof(ApplicationSettingsBase.Properties)), new HarmonyMethod(typeof(R450CostBimTests), nameof(NoProperties)));
            h.Patch(AccessTools.Method(typeof(ApplicationSettingsBase), "get_Item", new[] { typeof(string) }), new HarmonyMethod(typeof(R450CostBimTests), nameof(SettingValue)));
        }

        private static bool NoProperties(ApplicationSettingsBase __instance, ref SettingsPropertyCollection __result)
        {
            if (__instance.GetType() != settingsType) return true;
            __result = new SettingsPropertyCollection();
            return false;
        }

        private static bool SettingValue(ApplicationSettingsBase __instance, string propertyName, ref object __result)
        {
            if (__instance.GetType() != settingsType) return true;
            __result = settings.TryGetValue(propertyName, out object value) ? value : string.Empty;
            return false;
        }

        public void Dispose()
        {
            DObjClientUserInfo.Instance.ClientInstallDrive = savedDrive;
            Directory.Delete(drive, true);
        }

        // 床（部位1～10）と天井（部位30）の割付、床・天井の仕上リスト
        private static readonly UdtMstCalcOptionInf[] calcOption = { new UdtMstCalcOptionInf { OPT_CD = 1, OPT_VALUE_1 = "1", OPT_VALUE_2 = "10" }, new UdtMstCalcOptionInf { OPT_CD = 9, OPT_VALUE_1 = "30" } };
        private static readonly UdtShiageListInf[] shiage =
        {
            new UdtShiageListInf { SHIAGE_LIST_NO = 1, BUI_CD_KBN = 5, SHIAGE_CD = "1", EDA_NO = 0, CB_KBN_CD = "F", CB_TYPE_NM = "床タイプ", SHIAGE_CD_SORT = "0001", KAMOKU_CD_KBN = 12, SHUKEI_CD_KBN = 3, BASHO_NM = "事務室", SHIAGE_NM_JODAN = "ビニル床タイル", CB_TANI = 2, CB_ATSU = 2.4m },
            new UdtShiageListInf { SHIAGE_LIST_NO = 2, BUI_CD_KBN = 30, SHIAGE_CD = "2", EDA_NO = 0, KAMOKU_CD_KBN = 15, SHIAGE_NM_JODAN = "岩綿吸音板", CB_TANI = 5 },
        };
        private static readonly UdtMstBuiNmInf[] buiNames = { new UdtMstBuiNmInf { BUI_CD_KBN = 5, BUI_NM = "床" }, new UdtMstBuiNmInf { BUI_CD_KBN = 30, BUI_NM = "天井" } };

        /// <summary>クライアントのフォルダにテンプレートを置き、出力先（Temp）のパスを返す</summary>
        private string install(string templateFile)
        {
            string clientFolder = Path.Combine(drive, "KFN", "F100_");
            string templateFolder = Path.Combine(clientFolder, Res("Folder", "TEMPLATE_NAME"));
            string tempFolder = Path.Combine(clientFolder, "Temp");
            Directory.CreateDirectory(templateFolder);
            Directory.CreateDirectory(tempFolder);
            // the template the client ships beside its exe (and the build copies beside the tests)
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Res("Folder", "TEMPLATE_NAME"), templateFile), Path.Combine(templateFolder, templateFile));
            DObjClientUserInfo.Instance.ClientInstallDrive = drive;
            return tempFolder;
        }

        [Fact]
        public void ShiageListRowsAreWrittenUnderTheTemplateHeader()
        {
            string tempFolder = install("CB仕上リストTemplate.xlsx");
            var kikaku = new[] { new UdtShiageListKikakuInf { SHIAGE_LIST_NO = 1, NARABI_JUN = 1, KIKAKU_NM_JODAN = "t2.0" } };
            var saimoku = new[] { new UdtShiageListSaimokuInf { SAIMOKU_BUI_CD = "5", SHIAGE_CD = "1", EDA_NO = 0, SAIMOKU = 42 } };

            Assert.True(new R450_001_OutputCostBimSekeisho(calcOption, shiage, kikaku, saimoku, buiNames).Output());

            using (var book = new XLWorkbook(Path.Combine(tempFolder, "CB仕上リスト.xlsx")))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal("区分", sheet.Cell(1, 1).GetString());
                Assert.Equal(new[] { "F", "1", "床", "0001", "床タイプ", "012", "03", "00042", "床", "事務室 ビニル床タイル", "t2.0", "m2", "面積", "3" },
                    Enumerable.Range(1, 14).Select(c => sheet.Cell(2, c).GetFormattedString()));
                Assert.Equal(new[] { "", "2", "天井", "", "", "015", "00", "00000", "天井", "岩綿吸音板", "", "か所", "個数", "" },
                    Enumerable.Range(1, 14).Select(c => sheet.Cell(3, c).GetFormattedString()));
            }
        }

        [Fact]
        public void ModelingShijiWritesEachRoomIntoItsOwnBlock()
        {
            // R450_003：部屋ごとにテンプレートの4行（先頭・中・末尾）を写して階・室名を結合し、テンプレート行を消して書く
            string tempFolder = install("モデリング指示書Template.xlsx");
            var heya = new[]
            {
                new UdtShiageHeyaTeikeiInf { NAIGAI_TYPE_KBN = 1, HEYA_GYO_NO = 1, BRIMENIX_CD_S = "1F", HEYA_NM = "事務室", BUI_CD_KBN = 5, SHIAGE_CD = "0001", MEMO = "床メモ" },
                new UdtShiageHeyaTeikeiInf { NAIGAI_TYPE_KBN = 1, HEYA_GYO_NO = 1, BRIMENIX_CD_S = "1F", HEYA_NM = "事務室", BUI_CD_KBN = 30, SHIAGE_CD = "0002", MEMO = "天井メモ", TAKASA = 2700, ATSU = 12 },
                new UdtShiageHeyaTeikeiInf { NAIGAI_TYPE_KBN = 1, HEYA_GYO_NO = 2, BRIMENIX_CD_S = "2F", HEYA_NM = "会議室", BUI_CD_KBN = 5, SHIAGE_CD = "0001", MEMO = "床メモ2" },
            };
            var brimenix = new[] { new VmCodeNamePair<string, string> { Code = "1F" }, new VmCodeNamePair<string, string> { Code = "2F" } };

            Assert.True(new R450_003_OutputModelingShiji(calcOption, shiage, buiNames, heya, brimenix).Output());

            using (var book = new XLWorkbook(Path.Combine(tempFolder, "モデリング指示書.xlsx")))
            {
                var sheet = book.Worksheet(1);
                Assert.Equal("メモ", sheet.Cell(3, 3).GetString());
                Assert.Equal(new[] { "1F", "事務室", "床メモ", "床タイプ", "3" }, Enumerable.Range(1, 5).Select(c => sheet.Cell(4, c).GetFormattedString()));
                Assert.Equal(new[] { "天井メモ", "", "2700", "12" }, Enumerable.Range(17, 4).Select(c => sheet.Cell(4, c).GetFormattedString()));
                Assert.Equal(new[] { "2F", "会議室", "床メモ2" }, Enumerable.Range(1, 3).Select(c => sheet.Cell(8, c).GetFormattedString()));
                Assert.Equal(new[] { "A4:A7", "A8:A11", "B4:B7", "B8:B11" }, sheet.MergedRanges.Select(r => r.RangeAddress.ToString()).OrderBy(a => a));
            }
        }

        [Fact]
        public void MacroTemplateWritesEachCbCodeOnceInOrderWhenAggregationCodeIsMissing()
        {
            // R450_004：集計区分なしの行は CB コードが集計区分 00 になり、集計区分 0 の行と同じ1行にまとまる
            string tempFolder = install("CB内訳明細Template.xlsm");
            var savedBuken = DObjClientUserInfo.Instance.SelectedBuken;
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri { BUKEN_NM = "B1" };
            var rows = new[]
            {
                new UdtShiageListInf { SHIAGE_LIST_NO = 1, BUI_CD_KBN = 5, SHIAGE_CD = "1", KAMOKU_CD_KBN = 12, SHUKEI_CD_KBN = 0 },
                new UdtShiageListInf { SHIAGE_LIST_NO = 2, BUI_CD_KBN = 5, SHIAGE_CD = "2", KAMOKU_CD_KBN = 12, SHUKEI_CD_KBN = 5 },
                new UdtShiageListInf { SHIAGE_LIST_NO = 3, BUI_CD_KBN = 5, SHIAGE_CD = "3", KAMOKU_CD_KBN = 12 },
            };
            try
            {
                Assert.True(new R450_004_OutputMacroTemplate(calcOption, rows, new UdtShiageListKikakuInf[0], new UdtShiageListSaimokuInf[0], buiNames,
                    new UdtMstKamokuNmInf[0], new UdtMstShukeiNmInf[0]).Output());
            }
            finally
            {
                DObjClientUserInfo.Instance.SelectedBuken = savedBuken;
            }

            using (var book = new XLWorkbook(Path.Combine(tempFolder, "CB_B1_内訳明細.xlsm")))
            {
                var sheet = book.Worksheet("内訳明細");
                Assert.Equal(new[] { "0120000000", "0120500000", "" }, Enumerable.Range(5, 3).Select(r => sheet.Cell(r, 1).GetString()));
            }
        }
    }
}
