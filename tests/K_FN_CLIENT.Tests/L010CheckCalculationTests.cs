using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HarmonyLib;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 見積突合せ計算（他定型）（L010_010_CheckCalculation.CheckCalculation）：拾い明細の検査で書き込むエラー情報を、部屋・明細の読込とエラー情報・SEQ の書込を差し替えて走らせる
    /// （処理メニュー C010 は未初期化のオブジェクト、WPF は stubs/WpfForMono。道具は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    public class L010CheckCalculationTests
    {
        private static readonly Type check;
        private static readonly List<UdtProofErrorInf> written = new List<UdtProofErrorInf>();

        static L010CheckCalculationTests()
        {
            // 画面の型（WPF）は WindowUnderMono の用意のあとで読む
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowUnderMono).TypeHandle);
            check = typeof(K_FN_CLIENT.Utility.WebServiceCallUtility).Assembly.GetType("K_FN_CLIENT.View.L010_010_CheckCalculation");
        }

        // 部屋 101「居間」（部屋一覧の読込 GetShiageHeyaDataAsync の答え）
        private static bool Rooms(ref Task<IEnumerable<UdtShiageHeyaInf>> __result)
        {
            __result = Task.FromResult<IEnumerable<UdtShiageHeyaInf>>(new[] { new UdtShiageHeyaInf { SHIAGE_HEYA_NO = 5, TYPE_BETSU_FLG = false, HEYA_NO = 101, HEYA_NM = "居間", BRIMENIX_CD_S = "1F", GYO_NO = 1 } });
            return false;
        }

        // 同じ明細行（明細並び順 1）の 2 つの明細：1 つ目は部位コードなし、2 つ目は部位コード 3（拾い明細の読込 getShiageShiteiLandaniaList の答え）
        private static bool Details(ref Task<WsQueryShiageLandaniaInfoResult> __result)
        {
            __result = Task.FromResult(new WsQueryShiageLandaniaInfoResult
            {
                LandaniaList = new[] { (int?)null, 3 }.Select((bui, i) => new UdtShiageLandaniaInf
                {
                    SHIAGE_HEYA_NO = 5, TYPE_BETSU_FLG = false, SHIAGE_MEISAI_NO = 1, MEISAI_NARABI_JUN = 1, LIST_NARABI_JUN = i + 1, GYO_NO = i + 1, BUI_CD_KBN = bui,
                }).ToArray(),
                ShiageList = new UdtShiageListInf[0],
                KikakuList = new UdtShiageListKikakuInf[0],
            });
            return false;
        }

        // エラー情報の書込（L010_010_WriteErrorInf.WriteErrorInf）：書き込まれるエラー情報を控える
        private static bool Write(IEnumerable<UdtProofErrorInf> errorInf, ref Task<bool> __result)
        {
            written.AddRange(errorInf);
            __result = Task.FromResult(false);
            return false;
        }

        private static bool WriteSeq(ref Task<bool> __result)
        {
            __result = Task.FromResult(true);
            return false;
        }

        private static void SetStatic(string name, object value)
        {
            AccessTools.Property(check, name).SetValue(null, value);
        }

        [Fact]
        public async Task DetailWithoutAPartCodeWritesNoErrorWithoutAnErrorCode()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.L010CheckCalculation");
            h.Patch(AccessTools.Method(check, "GetShiageHeyaDataAsync"), new HarmonyMethod(typeof(L010CheckCalculationTests), nameof(Rooms)));
            h.Patch(AccessTools.Method(check, "getShiageShiteiLandaniaList"), new HarmonyMethod(typeof(L010CheckCalculationTests), nameof(Details)));
            Type writer = check.Assembly.GetType("K_FN_CLIENT.View.L010_010_WriteErrorInf");
            h.Patch(AccessTools.Method(writer, "WriteErrorInf"), new HarmonyMethod(typeof(L010CheckCalculationTests), nameof(Write)));
            h.Patch(AccessTools.Method(writer, "WriteSeq", new[] { typeof(IEnumerable<UdtShiageHeyaInf>), typeof(IEnumerable<UdtShiageLandaniaInf>) }), new HarmonyMethod(typeof(L010CheckCalculationTests), nameof(WriteSeq)));
            try
            {
                object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
                WindowUnderMono.Set(processMenu, "VmMenu", new VmProcessMenu());
                SetStatic("processMenu", processMenu);
                SetStatic("brimenixList", new List<VmCodeNamePair<string, string>>());
                SetStatic("typeList", new List<UdtGaiyo3TypeInf>());
                SetStatic("taniList", new List<UdtMstTaniInf>());
                SetStatic("shiageKbnSetei", new List<UdtShiageKbnSeteiInf>());
                SetStatic("mstErrorFile", new List<UdtMstErrInf>());
                written.Clear();

                await (Task<bool?>)AccessTools.Method(check, "CheckCalculation").Invoke(null, null);
            }
            finally
            {
                h.UnpatchAll(h.Id);
            }

            // 部位コードなしの明細は見積・建具ではそのエラーコードで書き、エラーコードのない顧問では書かない
            Assert.Contains(written, x => x.ERROR_CD == L010_ERROR_CD.KEY_215_MIT_HIR_BUICD_NONE.ToString() && x.GYO_NO == 1);
            Assert.Contains(written, x => x.ERROR_CD == L010_ERROR_CD.KEY_285_TAT_HIR_BUICD_NONE.ToString() && x.GYO_NO == 1);
            Assert.DoesNotContain(written, x => x.NAIGAI_KBN == (int)G100_NAIGAI_KBN.KOMON && string.IsNullOrEmpty(x.ERROR_CD));
        }
    }
}
