using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using HarmonyLib;
using Newtonsoft.Json;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 増減式入力（M010_004）：離れた行を選んだ行削除（.CellMoveAndRowCommands EditCommandDeleteRows_Execute）と、
    /// 0 埋めされていない仕上 CD の明細の合計を部位別集計へ書く処理（.ImportManualKosu ImportManualKosuAsync）を画面クラス自身のメソッドで走らせる
    /// （Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class M010InputZogenShikiTests : IDisposable
    {
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly DObjDBConnectionInfo savedConnection = DObjClientUserInfo.Instance.DBConnection;
        private readonly UdtBukenKanri savedBuken = DObjClientUserInfo.Instance.SelectedBuken;
        private readonly object m004 = WindowUnderMono.New("K_FN_CLIENT.View.M010_004_InputZogenShiki");

        static M010InputZogenShikiTests()
        {
            // Mono の WindowsBase の DependencyObject は Equals・GetHashCode を持たない（NotImplementedException）：WPF のとおり参照で比べる
            var h = new Harmony("K_FN_CLIENT.Tests.M010InputZogenShiki");
            h.Patch(AccessTools.Method(typeof(System.Windows.DependencyObject), "Equals", new[] { typeof(object) }), new HarmonyMethod(typeof(M010InputZogenShikiTests), nameof(SameObject)));
            h.Patch(AccessTools.Method(typeof(System.Windows.DependencyObject), "GetHashCode"), new HarmonyMethod(typeof(M010InputZogenShikiTests), nameof(ObjectHash)));
        }

        private static bool SameObject(object __instance, object obj, ref bool __result)
        {
            __result = ReferenceEquals(__instance, obj);
            return false;
        }

        private static bool ObjectHash(object __instance, ref int __result)
        {
            __result = RuntimeHelpers.GetHashCode(__instance);
            return false;
        }

        public void Dispose()
        {
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            DObjClientUserInfo.Instance.DBConnection = this.savedConnection;
            DObjClientUserInfo.Instance.SelectedBuken = this.savedBuken;
        }

        private static ObservableCollection<VmZogenShikiInf> Rows(params UdtShiageLandaniaInf[] rows)
        {
            return new ObservableCollection<VmZogenShikiInf>(rows.Select(x => new VmZogenShikiInf { LandaniaInf = x }));
        }

        [Fact]
        public void DeletingNonAdjacentRowsRemovesOnlyTheSelectedRows()
        {
            var rows = Rows(new[] { "1", "2", "3", "4" }.Select(x => new UdtShiageLandaniaInf { ZOGEN_SHIKI = x }).ToArray());
            WindowUnderMono.Set(this.m004, "vmInputZogenShiki", new VmInputZogenShiki { LandaniaList = rows });
            var grid = (SOLRADOR.KFnXamDataGrid)WindowUnderMono.Grid(rows);
            // 1 行目と 3 行目を選ぶ（Ctrl+クリック）
            grid.Records[0].IsSelected = true;
            grid.Records[2].IsSelected = true;
            WindowUnderMono.Set(this.m004, "zogenShikiGrid", grid);

            WindowUnderMono.Call<object>(this.m004, "EditCommandDeleteRows_Execute", null, (object)null);

            Assert.Equal(new[] { "2", "4" }, rows.Select(x => x.LandaniaInf.ZOGEN_SHIKI));
        }

        [Fact]
        public async Task UnpaddedFinishCodeRowsGiveTheirSumToTheSummary()
        {
            DObjClientUserInfo.Instance.DBConnection = new DObjDBConnectionInfo { InstanceName = "fn" };
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri { BUKEN_NM = "物件A" };
            var heya = new UdtShiageHeyaInf { SHIAGE_HEYA_NO = 1, BRIMENIX_CD_S = "1F", YOKOJIKU_NO = 1, KASHO = 1 };
            // 画面の明細は仕上 CD を 0 埋めせずに持ち、部位別集計（縦・横）は 10 桁 0 埋めで持つ
            var rows = Rows(new UdtShiageLandaniaInf { SHIAGE_HEYA_NO = 1, BUI_CD_KBN = 5, SHIAGE_CD = "123", MEISAI_NARABI_JUN = 1, ZOGEN_SHIKI = "3", BUI_SHIAGE_KEI = 3m });
            WindowUnderMono.Set(this.m004, "vmInputZogenShiki", new VmInputZogenShiki { LandaniaList = rows, HeyaInf = new[] { heya } });
            WindowUnderMono.Set(this.m004, "zogenShikiGridField_AutoEnzanNo", Activator.CreateInstance(WindowUnderMono.TypeOf(this.m004, "zogenShikiGridField_AutoEnzanNo")));
            WindowUnderMono.Set(this.m004, "brimenixKoseiInf", new List<UdtBrimenixKoseiInf> { new UdtBrimenixKoseiInf { BRIMENIX_CD = "1F", BRIMENIX_KOSEI_NO = 1 } });
            WindowUnderMono.Set(this.m004, "shiageLandaniaInf", new List<UdtShiageLandaniaInf>());
            WindowUnderMono.Set(this.m004, "uTateList", new List<UdtBuiShukeiTateInf> { new UdtBuiShukeiTateInf { SHIAGE_HEYA_NO = 1, BRIMENIX_CD = "1F", YOKOJIKU_NO = 1, MINUS_KBN = 0, BUI_CD_KBN = 5, SHIAGE_CD = "0000000123", SU = 2m } });
            WindowUnderMono.Set(this.m004, "uYokoList", new List<UdtBuiShukeiYokoInf> { new UdtBuiShukeiYokoInf { EDA_NO = 1, BUI_CD_KBN = 5, SHIAGE_CD = "0000000123", GOKEI_SU = 2m } });

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                KHttpClient.Instance.BaseUri = baseUri;
                Task<string> served = LoopbackHttp.Answer(listener, "SUCCESS", "");

                Assert.True(await WindowUnderMono.Call<Task<bool>>(this.m004, "ImportManualKosuAsync", null));

                string request = await served;
                Assert.StartsWith("/M010_BuibetsuShukei.svc/UpdateBuibetsuData|", request);
                var sent = JsonConvert.DeserializeObject<WsBuibetsuTateYokoData>(request.Substring(request.IndexOf('|') + 1));
                Assert.Equal(new decimal?[] { 3m }, sent.TateList.Select(x => x.SU));
                Assert.Equal(new decimal?[] { 3m }, sent.YokoList.Select(x => x.GOKEI_SU));
            }
        }
    }
}
