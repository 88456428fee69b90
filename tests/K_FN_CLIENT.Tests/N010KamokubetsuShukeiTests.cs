using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HarmonyLib;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 科目別集計（N010）：サーバーから読んだ科目別集計データ（.ReadDataAndExclusion makeGridData）のうち、グリッドに出す行と除外する行（生成データ）の振分け。
    /// 画面は未初期化のオブジェクト（WindowUnderMono）、読込はその応答を返し、グリッドの組立（.GridDataAndShukeiCombo makeGridData()）は省く
    /// </summary>
    public class N010KamokubetsuShukeiTests
    {
        // WPF の型は WindowUnderMono の用意のあとで読む（画面はコンストラクタで作る）
        private readonly object n010 = WindowUnderMono.New("K_FN_CLIENT.View.N010_001_KamokubetsuShukei");
        private static WsKamokubetsuInf reply;

        private static bool Read(ref Task<WsKamokubetsuInf> __result)
        {
            __result = Task.FromResult(reply);
            return false;
        }

        [Fact]
        public async Task RowsOfSeveralItemsStayInTheGridAndGeneratedOnesAreExcluded()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.N010KamokubetsuShukei");
            h.Patch(AccessTools.Method(typeof(N010_001_KamokubetsuShukei), "readKamokubetsuData"), new HarmonyMethod(typeof(N010KamokubetsuShukeiTests), nameof(Read)));
            h.Patch(AccessTools.Method(typeof(N010_001_KamokubetsuShukei), "makeGridData", new System.Type[0]), new HarmonyMethod(typeof(WindowUnderMono), "Skip"));

            // 細目 1・2 は明細（規格順 0）と規格の行、細目 3 は生成データ
            reply = new WsKamokubetsuInf
            {
                KamokubetsuShukeiList = new List<UdtKamokuBetsuShukeiInf>
                {
                    new UdtKamokuBetsuShukeiInf { SAIMOKU = 1, SAIMOKU_KIKAKU_JUN = 0, GOSEI_FLG = false, KETSUGO_FLG = false },
                    new UdtKamokuBetsuShukeiInf { SAIMOKU = 1, SAIMOKU_KIKAKU_JUN = 1, GOSEI_FLG = false, KETSUGO_FLG = false },
                    new UdtKamokuBetsuShukeiInf { SAIMOKU = 2, SAIMOKU_KIKAKU_JUN = 0, GOSEI_FLG = false, KETSUGO_FLG = false },
                    new UdtKamokuBetsuShukeiInf { SAIMOKU = 3, SAIMOKU_KIKAKU_JUN = 0, GOSEI_FLG = true, KETSUGO_FLG = false },
                },
            };
            object n010 = this.n010;
            WindowUnderMono.Set(n010, "shukeiEditGrid", null);
            WindowUnderMono.Set(WindowUnderMono.Get(n010, "shukeiEditGrid"), "kFnGcMultiRow1", new K_FN_CLIENT.WindowsForm.KFnGcMultiRow());

            Assert.True(await WindowUnderMono.Call<Task<bool>>(n010, "makeGridData", new[] { typeof(UdtKamokuKagamiInf) }, new UdtKamokuKagamiInf()));

            var request = (WsKamokubetsuInf)WindowUnderMono.Get(n010, "requestKamokubetsuData");
            Assert.Equal(new int?[] { 1, 1, 2 }, request.KamokubetsuShukeiList.Select(x => x.SAIMOKU));
            Assert.Equal(new int?[] { 3 }, ((List<UdtKamokuBetsuShukeiInf>)WindowUnderMono.Get(n010, "jogaiData")).Select(x => x.SAIMOKU));
        }
    }
}
