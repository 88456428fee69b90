using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using HarmonyLib;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// H100 木材拾い：内/外/他のラジオ（.SaveConfigAndGridEvents naigaiKubun_Checked）が内外区分を内部/外部/雑にし、部屋一覧を表示したその区分で
    /// 保存（.HeyaUpdateData createHeyaUpdateData）すると、階のない外部の部屋に GG、雑の部屋に ZZ の階コードが入る。名称追加ボタンはその種別の
    /// 名称追加画面を C010 に開かせる。塗装グリッド（H100_001_TosoGrid.SetDataSource）は塗装の行の少ない明細へも移り、
    /// 明細グリッドの仕上名称下段の入力（H100_001_MeisaiGrid の CellParsing）は上段・下段の組で学習マスタの科目を引く（画面クラス自身のメソッド、
    /// Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    public class H100FloorCodeTests
    {
        // WPF の型を持つビューモデル・画面は WindowUnderMono の用意のあとで作る（先にコンパイルされると Mono が WPF を見つけられない）
        private readonly object h100 = WindowUnderMono.New("K_FN_CLIENT.View.H100_001_MokuzaiLandania");

        [Fact]
        public void OuterAndOtherRadiosGiveExteriorAndMiscRoomsGGAndZZ()
        {
            object h100 = this.h100;
            var vm = new VmMokuzaiLandania { NaigaiKubun = H100_NAIGAI_KBN.NAIBU, NaigaiKubunSave = H100_NAIGAI_KBN.NAIBU };
            WindowUnderMono.Set(h100, "vmMokuzaiLandania", vm);
            var kinds = new List<H100_NAIGAI_KBN>();
            var floors = new List<string>();
            foreach (string radio in new[] { "inner", "outer", "other" })
            {
                WindowUnderMono.Set(h100, radio, null);
            }
            foreach (string radio in new[] { "outer", "other" })
            {
                WindowUnderMono.Call<object>(h100, "naigaiKubun_Checked", null, WindowUnderMono.Get(h100, radio), null);
                // 部屋一覧の表示（.ShowHeyaList showHeyaList）はこの区分で一覧を読む
                vm.NaigaiKubunSave = vm.NaigaiKubun;

                var rooms = new List<UdtMokuzaiHeyaInf> { new UdtMokuzaiHeyaInf(), new UdtMokuzaiHeyaInf { BRIMENIX_CD_S = "1F" } };
                WindowUnderMono.Call<bool>(h100, "createHeyaUpdateData", new[] { typeof(WsMokuzaiLandaniaInf), typeof(IEnumerable<UdtMokuzaiHeyaInf>) }, new WsMokuzaiLandaniaInf(), rooms);
                kinds.Add(vm.NaigaiKubun);
                floors.Add(string.Join(",", rooms.Select(x => x.BRIMENIX_CD_S)));
            }

            Assert.Equal(new[] { (int)H100_NAIGAI_KBN.GAIBU, (int)H100_NAIGAI_KBN.ZATSU }, kinds.Select(x => (int)x));
            Assert.Equal(new[] { "GG,1F", "ZZ,1F" }, floors);
        }

        private static readonly List<(string, FnCommonConstant.MASTER_SHUBETSU)> opened = new List<(string, FnCommonConstant.MASTER_SHUBETSU)>();

        private static bool OpenAppendMeisho(FnCommonConstant.MASTER_SHUBETSU shubetu, ref object __result)
        {
            opened.Add(("Z170", shubetu));
            __result = null;
            return false;
        }

        private static bool OpenAppendShiageKikaku(FnCommonConstant.MASTER_SHUBETSU shubetsu, ref object __result)
        {
            opened.Add(("Z260", shubetsu));
            __result = Task.FromResult<Z260_001_AppendMeisho>(null);
            return false;
        }

        [Fact]
        public async Task AppendNameButtonsOpenTheAppendWindowOfTheirKind()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.H100AppendMeisho");
            h.Patch(AccessTools.Method(typeof(Z170_001_AppendMeisho), "Execute"), new HarmonyMethod(typeof(H100FloorCodeTests), nameof(OpenAppendMeisho)));
            h.Patch(typeof(Z260_001_AppendMeisho).GetMethods().Single(x => x.Name == "Execute" && x.GetParameters()[0].Name == "c010"), new HarmonyMethod(typeof(H100FloorCodeTests), nameof(OpenAppendShiageKikaku)));
            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            // 開いている画面の管理（C010 が開くときに作る）：部屋名称・規格名称の名称追加画面の欄
            Type display = typeof(C010_001_ProcessMenu).Assembly.GetType("K_FN_CLIENT.Resource.Display");
            WindowUnderMono.Set(processMenu, "kanriGamenDic", new[] { "WIN_Z240_001", "WIN_Z260_001" }.ToDictionary(x => (string)display.GetProperty(x, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null), x => (System.Windows.Window)null));
            WindowUnderMono.Set(this.h100, "processMenu", processMenu);

            // 部屋名称・規格名称の名称追加ボタンが持つ種別で押す
            foreach (var kind in new[] { FnCommonConstant.MASTER_SHUBETSU.HEYA, FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KIKAKU_MST })
            {
                await WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.h100, "KickCommandAppendMeishoReference_Execute", null, kind));
            }
            // 画面を開く処理の差し替えは戻す（G100 の拾い明細のテストも Z260 の Execute を差し替える）
            h.UnpatchAll(h.Id);
            Assert.Equal(new[] { ("Z170", FnCommonConstant.MASTER_SHUBETSU.HEYA), ("Z260", FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KIKAKU_MST) }, opened);
        }

        [Fact]
        public void PaintGridMovesToADetailWithFewerPaintRowsAfterEditingALaterRow()
        {
            // 明細 1（塗装 4 行）の 4 行目を編集したあと、塗装が 2 行の明細 2 を表示する（セルの色付け setRowCellState は省く）
            var vm = new VmMokuzaiLandania
            {
                AllowEditLandania = true,
                TaniList = new List<UdtMstTaniInf>(),
                LandaniaList = new BindingList<VmMokuzaiLandaniaMergeInf>(new[] { 4, 2 }.Select(n => new VmMokuzaiLandaniaMergeInf
                {
                    TosoList = new ObservableCollection<VmMokuzaiTosoMergeInf>(Enumerable.Range(0, n).Select(x => new VmMokuzaiTosoMergeInf { TosoInfo = new UdtMokuzaiTosoInf() })),
                }).ToList()),
            };
            object toso = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.H100_001_TosoGrid");
            WindowUnderMono.Set(toso, "template", null);
            object template = WindowUnderMono.Get(toso, "template");
            WindowUnderMono.Set(template, "taniListBindingSource", new System.Windows.Forms.BindingSource());
            var rows = (K_FN_CLIENT.WindowsForm.KFnGcMultiRow)WindowUnderMono.MultiRow(template, "RowHeader", "shiageNmJodanField", "shiageNmGedanField",
                "kikakuNmCdKamokuField", "kikakuNmCdNmField", "kikakuNmJodanField", "kikakuNmGedanField", "habaField", "takasaField");
            WindowUnderMono.Set(toso, "kFnGcMultiRow1", rows);
            WindowUnderMono.Set(toso, "viewModdel", vm);
            var h = new Harmony("K_FN_CLIENT.Tests.H100TosoGrid");
            h.Patch(AccessTools.Method(toso.GetType(), "setRowCellState"), new HarmonyMethod(typeof(WindowUnderMono), "Skip"));
            try
            {
                WindowUnderMono.Call<object>(toso, "SetDataSource", null, 0);
                rows.FirstDisplayedCellPosition = new GrapeCity.Win.MultiRow.CellPosition(0, 1);
                WindowUnderMono.Set(toso, "CurrentCellPosition", new GrapeCity.Win.MultiRow.CellPosition(3, 2));

                WindowUnderMono.Call<object>(toso, "SetDataSource", null, 1);
            }
            finally
            {
                h.UnpatchAll(h.Id);
            }

            Assert.Equal(2, rows.RowCount);
        }

        [Fact]
        public void LowerFinishNameTypedWithStudyMasterOnTakesTheKamokuOfTheUpperAndLowerPair()
        {
            // 学習マスタ登録ありで、科目のない明細の仕上名称下段に「OP」と打つ（上段は「木部」。学習マスタは 木部/OP が科目 12）
            var meisaiRow = new VmMokuzaiLandaniaMergeInf { HontaiInfo = new UdtMokuzaiHontaiInf() };
            object meisai = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.H100_001_MeisaiGrid");
            WindowUnderMono.Set(meisai, "template", null);
            var rows = (K_FN_CLIENT.WindowsForm.KFnGcMultiRow)WindowUnderMono.MultiRow(WindowUnderMono.Get(meisai, "template"), "bashoCdField", "bashoNmField", "shiageNmCdKamokuField", "shiageNmCdNmField", "shiageNmJodanField", "shiageNmGedanField",
                "kikakuNmCdKamokuField", "kikakuNmCdNmField", "kikakuNmJodanField", "kikakuNmGedanField", "kamokuCdField", "shukeiCdField", "memoField", "taniCdField", "taniNmField", "tateField", "yokoField", "choField", "kashoField");
            rows.DataSource = new[] { meisaiRow };
            rows.Rows[0].Cells["shiageNmJodanField"].Value = "木部";
            rows.CurrentCell = rows.Rows[0].Cells["shiageNmGedanField"];
            WindowUnderMono.Set(meisai, "kFnGcMultiRow1", rows);
            WindowUnderMono.Set(meisai, "viewModdel", new VmMokuzaiLandania
            {
                ShiageGedanLength = 20,
                GakushuList = new ObservableCollection<UdtMstGakushuInf> { new UdtMstGakushuInf { SHIAGE_NM_JODAN = "木部", SHIAGE_NM_GEDAN = "OP", KAMOKU_CD_KBN = 12 } },
            });
            WindowUnderMono.Set(this.h100, "meisaiEditStartValues", new object[rows.Rows[0].Cells.Count]);
            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            WindowUnderMono.Set(processMenu, "VmMenu", new VmProcessMenu { IsGakushuMasterTorokuAri = true });
            WindowUnderMono.Set(this.h100, "processMenu", processMenu);
            WindowUnderMono.Set(meisai, "parent", this.h100);
            // 元に戻すバッファの作成は省く（変更なしと答える）
            var h = new Harmony("K_FN_CLIENT.Tests.H100MeisaiGakushu");
            h.Patch(AccessTools.Method(typeof(H100_001_MokuzaiLandania), "landaniaRedoUndoBufferCreate"), new HarmonyMethod(typeof(WindowUnderMono), "Skip"));
            try
            {
                int gedan = rows.Rows[0].Cells["shiageNmGedanField"].CellIndex;
                WindowUnderMono.Call<object>(meisai, "kFnGcMultiRow1_CellParsing", null, rows, new GrapeCity.Win.MultiRow.CellParsingEventArgs(0, gedan, "shiageNmGedanField", "OP", typeof(string)));
            }
            finally
            {
                h.UnpatchAll(h.Id);
            }

            Assert.Equal(12, meisaiRow.KAMOKU_CD_KBN);
        }

        private static int proofWrites;

        // 検査エラーの書込・一覧表示（L010_010_WriteErrorInf.WriteErrorInf）：警告ありと答える
        private static bool WarnProofErrors(ref Task<bool> __result)
        {
            proofWrites++;
            __result = Task.FromResult(true);
            return false;
        }

        [Fact]
        public async Task RoomListCheckWithoutDuplicateCheckStillWritesTheProofErrors()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.H100ProofErrors");
            h.Patch(AccessTools.Method(typeof(C010_001_ProcessMenu).Assembly.GetType("K_FN_CLIENT.View.L010_010_WriteErrorInf"), "WriteErrorInf"), new HarmonyMethod(typeof(H100FloorCodeTests), nameof(WarnProofErrors)));
            try
            {
                WindowUnderMono.Set(this.h100, "vmMokuzaiLandania", new VmMokuzaiLandania { NaigaiKubunSave = H100_NAIGAI_KBN.NAIBU, HeyaList = new ObservableCollection<UdtMokuzaiHeyaInf>() });
                // 部屋番号重複チェックなし（メニューの IsShiageHeyaDuplicationCheckAri が false）
                object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
                WindowUnderMono.Set(processMenu, "VmMenu", null);
                WindowUnderMono.Set(this.h100, "processMenu", processMenu);
                WindowUnderMono.Set(this.h100, "comOption", new UdtMstComOptionInf { COM_BRIMENIX_SHIJI_FLG = false });
                WindowUnderMono.Set(this.h100, "checkCalcFloorList", new List<VmCodeNamePair<string, string>>());
                proofWrites = 0;

                var rooms = new[] { new UdtMokuzaiHeyaInf { BRIMENIX_CD_S = "1F", HEYA_NO = 1, HEYA_NM = "居間" } };
                bool ok = await WindowUnderMono.Call<Task<bool>>(this.h100, "errorCheckHeyaList", null, H100_NAIGAI_KBN.NAIBU, rooms);

                // 検査エラーを書いて一覧を出し、警告があれば登録しない
                Assert.Equal(1, proofWrites);
                Assert.False(ok);
            }
            finally
            {
                h.UnpatchAll(h.Id);
            }
        }
    }
}
