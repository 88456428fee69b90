using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using Newtonsoft.Json;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 帳票の読込（Mono では WPF の Dispatcher.Invoke(Action) を持つ書込側のメソッドは動かないため、読込側を帳票クラス自身のメソッドで走らせる）：
    /// 名称マスタ印刷（P010_026）の名称種別ごとの一覧、部位別集計表の比較（P010_002）の列ごとの部屋の行
    /// </summary>
    [Collection("KHttpClient")]
    public class ReportReadTests : IDisposable
    {
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly string savedProviderUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl;
        private readonly DObjDBConnectionInfo savedConnection = DObjClientUserInfo.Instance.DBConnection;
        private readonly UdtMstUserInf savedUser = DObjClientUserInfo.Instance.SystemUserInfo;

        public void Dispose()
        {
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            DObjClientUserInfo.Instance.WebServiceProviderUrl = this.savedProviderUrl;
            DObjClientUserInfo.Instance.DBConnection = this.savedConnection;
            DObjClientUserInfo.Instance.SystemUserInfo = this.savedUser;
        }

        // 名称種別（汎用名称[130]）1 は種目、2 は科目の一覧を読み、outputDetailInf が種別 1・2 で書く欄（種目 CD・名称、科目 CD・名称）に入れる
        [Fact]
        public async Task NameMasterKindsReadTheListsTheirPagesPrint()
        {
            object p026 = WindowUnderMono.New("K_FN_CLIENT.View.P010_026_PrintShiageMeishoMaster");
            WindowUnderMono.Set(p026, "shiageMeishoMasterNm", new[] { new UdtMstHanyoNmInf { HANYO_MEISHO_KBN = 1, HANYO_NM = "種目" }, new UdtMstHanyoNmInf { HANYO_MEISHO_KBN = 2, HANYO_NM = "科目" } });
            var rows = new ObservableCollection<DObjMeishoMasterPrintInf>();
            WindowUnderMono.Set(p026, "meishoMasterInf", rows);
            DObjClientUserInfo.Instance.DBConnection = new DObjDBConnectionInfo { InstanceName = "fn" };
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                KHttpClient.Instance.BaseUri = baseUri;
                Task<string> served = LoopbackHttp.Answer(listener, "SUCCESS", JsonConvert.SerializeObject(new[] { new UdtMstShumokuNmInf { SHUMOKU_CD_KBN = 3, SHUMOKU_NM = "内装" } }));
                Assert.True(await WindowUnderMono.Call<Task<bool>>(p026, "getMeishoMasterInf", null, 1));
                Assert.StartsWith("/Z010_DataLoader.svc/GetShumokuNmInf|", await served);

                served = LoopbackHttp.Answer(listener, "SUCCESS", JsonConvert.SerializeObject(new[] { new UdtMstKamokuNmInf { KAMOKU_CD_KBN = 12, KAMOKU_NM = "床仕上" } }));
                Assert.True(await WindowUnderMono.Call<Task<bool>>(p026, "getMeishoMasterInf", null, 2));
                Assert.StartsWith("/Z010_DataLoader.svc/GetKamokuNmInf|", await served);
            }
            Assert.Equal(new object[] { 1, 3, "内装" }, new object[] { rows[0].MasterShubetu, rows[0].ShumokuCdKbn, rows[0].ShumokuNm });
            Assert.Equal(new object[] { 2, 12, "床仕上" }, new object[] { rows[1].MasterShubetu, rows[1].KamokuCdKbn, rows[1].KamokuNm });
        }

        // 比較物件があるとき：列の比較（yokoDiffCheck）の結果が列の状態（HikakuStatus・OutputDataKbn、.xaml.cs:163-164）になり、
        // 部屋の行（縦）は比較元へ両方にある列と元だけの列を、比較先へ両方にある列だけを頼む
        [Fact]
        public async Task ComparedColumnsAskEachBuildingForItsRoomRows()
        {
            object p002 = WindowUnderMono.New("K_FN_CLIENT.View.P010_002_PrintBuiShukeiHyo");
            var floor = new UdtBuiShukeiYokoPrintInf { NAIGAI_KBN = 2, SHIAGE_KBN = 1, BUI_CD_KBN = 5, SHIAGE_CD = "F001", SHIAGE_LIST_NO = 1, BASHO_NM = "事務室", SHIAGE_NM_JODAN = "ビニル床タイル", TANI_NM = "m2", HIKAKU_MOTO_FLG = true };
            var ceiling = new UdtBuiShukeiYokoPrintInf { NAIGAI_KBN = 2, SHIAGE_KBN = 1, BUI_CD_KBN = 30, SHIAGE_CD = "C002", SHIAGE_LIST_NO = 2, BASHO_NM = "会議室", SHIAGE_NM_JODAN = "岩綿吸音板", TANI_NM = "m2", HIKAKU_MOTO_FLG = true };
            var floorSaki = new UdtBuiShukeiYokoPrintInf { NAIGAI_KBN = 2, SHIAGE_KBN = 1, BUI_CD_KBN = 5, SHIAGE_CD = "F001", SHIAGE_LIST_NO = 7, BASHO_NM = "事務室", SHIAGE_NM_JODAN = "ビニル床タイル", TANI_NM = "m2", HIKAKU_MOTO_FLG = false };
            WindowUnderMono.Set(p002, "buiShukeiPrintYokoInfMoto", new[] { floor, ceiling });
            WindowUnderMono.Set(p002, "buiShukeiPrintYokoInfSaki", new[] { floorSaki });
            WindowUnderMono.Set(p002, "shiageListKikakuInfMoto", new[] { new UdtShiageListKikakuInf { SHIAGE_LIST_NO = 1, NARABI_JUN = 1, KIKAKU_NM_JODAN = "t2.0" } });
            WindowUnderMono.Set(p002, "shiageListKikakuInfSaki", new[] { new UdtShiageListKikakuInf { SHIAGE_LIST_NO = 7, NARABI_JUN = 1, KIKAKU_NM_JODAN = "t2.0" } });
            WindowUnderMono.Set(p002, "buiShukeiOption", new WsBuiShukeiOption { SuryoKuhakuGyoFlg = false, ShiageCdSort = 1 });
            WindowUnderMono.Set(p002, "hikakuFlg", true);
            WindowUnderMono.Set(p002, "shiageListOutJun", 1);
            WindowUnderMono.Set(p002, "buiYokoMotoEofFlg", true);
            WindowUnderMono.Set(p002, "buiYokoSakiEofFlg", true);
            WindowUnderMono.Set(p002, "typeBetsuFlg", false);

            var columns = new[] { floor, ceiling }.Select((yoko, i) =>
            {
                int status = (int)WindowUnderMono.Call<HIKAKU_STATUS>(p002, "yokoDiffCheck", null, yoko, new UdtBuiShukeiYokoPrintInf());
                return new DObjBuiShukeiPrintShiageListInf { RetsuType = 1, BuiCdKbn = yoko.BUI_CD_KBN, ShiageCd = yoko.SHIAGE_CD, ShiageKbn = yoko.SHIAGE_KBN, HikakuStatus = status, OutputDataKbn = status };
            }).ToArray();
            WindowUnderMono.Set(p002, "shiageList", columns);

            var moto = new WsQueryBukenBase { DBConnection = new DObjDBConnectionInfo { InstanceName = @"fn\" }, BukenName = "物件A" };
            var saki = new WsQueryBukenBase { DBConnection = new DObjDBConnectionInfo { InstanceName = @"fn\" }, BukenName = "比較物件" };
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                DObjClientUserInfo.Instance.WebServiceProviderUrl = baseUri;
                foreach (var read in new[] { new { Base = moto, Moto = true, Columns = new[] { 1, 2 } }, new { Base = saki, Moto = false, Columns = new[] { 1 } } })
                {
                    Task<string> served = LoopbackHttp.Answer(listener, "SUCCESS", "[]");
                    await WindowUnderMono.Call<Task<System.Collections.Generic.IEnumerable<UdtBuiShukeiTatePrintInf>>>(p002, "ReadBuiShukeiTateListByWebServiceObject", null, read.Base, read.Moto);
                    string request = await served;
                    Assert.StartsWith("/P010_PrintCsv.svc/ReadBuiShukeiTateList|", request);
                    var asked = JsonConvert.DeserializeObject<WsBuiShukeiHyoTate>(request.Substring(request.IndexOf('|') + 1));
                    Assert.Equal(read.Base.BukenName, asked.BukenName);
                    Assert.Equal(read.Columns, asked.BuiShiageInf.Select(c => c.RETSU_NO));
                }
            }
        }
    }
}
