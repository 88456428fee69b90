using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using HarmonyLib;
using Newtonsoft.Json;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 仕上拾い（G100）：メモリ式入力画面から戻った計算エラーのエラー情報への変換（.MemoryShikiErrorAndShotShape makeMemoryShikiErrorInf）と、
    /// 図面を閉じたときの伏図フォルダのアップロード（.UploadFusezu uploadBukenInfFusezu、CAD 起動 Z620 の uploadCADFolder も同じ）と、修図／RSS の CAD を閉じたときの ini の書き戻し（Z620 proc_ExitedRSS）と、部屋一覧の登録（.WriteRoomList WriteRoomList）と、建具記号一括置換の画面の行への反映（.BuiCategoryAndViewCommands ReplaceDataReceivedNotification）を、画面クラス自身のメソッドで走らせる
    /// （画面は未初期化のオブジェクト、WPF は stubs/WpfForMono。道具は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class G100ShiageLandaniaEditTests : IDisposable
    {
        private readonly object g100 = WindowUnderMono.New("K_FN_CLIENT.View.G100_001_ShiageLandania");
        private readonly string drive = Path.Combine(Path.GetTempPath(), "kfn-g100e-" + Guid.NewGuid().ToString("N"));
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly string savedInstallDrive = DObjClientUserInfo.Instance.ClientInstallDrive;
        private readonly UdtBukenKanri savedBuken = DObjClientUserInfo.Instance.SelectedBuken;

        static G100ShiageLandaniaEditTests()
        {
            // 処理メニューへの図面終了の通知（ボタンの表示を戻す）と、置換後の部屋計算（グリッドを読む）は画面がないので飛ばす（WPF の型は WindowUnderMono の用意のあとで読む）
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WindowUnderMono).TypeHandle);
            var client = typeof(K_FN_CLIENT.Utility.WebServiceCallUtility).Assembly;
            var h = new Harmony("K_FN_CLIENT.Tests.G100ShiageLandaniaEdit");
            h.Patch(AccessTools.Method(client.GetType("K_FN_CLIENT.View.C010_001_ProcessMenu"), "ZumenClosed"), new HarmonyMethod(typeof(WindowUnderMono), "Skip"));
            h.Patch(AccessTools.Method(client.GetType("K_FN_CLIENT.View.G100_001_ShiageLandania"), "KickCommandRoomCalc_Execute"), new HarmonyMethod(typeof(WindowUnderMono), "Skip"));
        }

        public void Dispose()
        {
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            DObjClientUserInfo.Instance.ClientInstallDrive = this.savedInstallDrive;
            DObjClientUserInfo.Instance.SelectedBuken = this.savedBuken;
            if (Directory.Exists(this.drive)) Directory.Delete(this.drive, true);
        }

        [Fact]
        public void EveryCalculationErrorOfEveryMemoryFormulaBecomesAnErrorEntry()
        {
            // 1 つ目の式に 2 つ、2 つ目の式に 1 つの計算エラー
            var errors = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>
            {
                new VmCodeNamePair<int, List<L010_CAL_ERROR>> { Code = 1, Name = new List<L010_CAL_ERROR> { L010_CAL_ERROR.DAN_CODE_ERROR, L010_CAL_ERROR.KUTU_NO_ERROR } },
                new VmCodeNamePair<int, List<L010_CAL_ERROR>> { Code = 2, Name = new List<L010_CAL_ERROR> { L010_CAL_ERROR.HOSO_TANKA_ERROR } },
            };
            var lines = new[] { new VmShiageLandaniaInf { MeisaiInfo = new UdtShiageLandaniaInf { SHIAGE_HEYA_NO = 5, SHIAGE_MEISAI_NO = 3 } } };
            var room = new UdtShiageHeyaInf { HEYA_NO = 101, HEYA_NM = "車庫" };

            var made = WindowUnderMono.Call<List<UdtProofErrorInf>>(this.g100, "makeMemoryShikiErrorInf",
                new[] { typeof(List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>), typeof(G100_NAIGAI_KBN), typeof(UdtShiageHeyaInf), typeof(IEnumerable<VmShiageLandaniaInf>) },
                errors, G100_NAIGAI_KBN.GAIHEKI, room, lines);

            Assert.Equal(new[] { L010_ERROR_CD.ERR54969.ToString(), L010_ERROR_CD.ERR54973.ToString(), L010_ERROR_CD.ERR54977.ToString() }, made.Select(x => x.ERROR_CD));
            Assert.Equal(new int?[] { 1, 1, 2 }, made.Select(x => x.GYO_NO));
        }

        [Theory]
        [InlineData("K_FN_CLIENT.View.G100_001_ShiageLandania", "uploadBukenInfFusezu", "7")]
        [InlineData("K_FN_CLIENT.View.Z620_000_CadUtility", "uploadCADFolder", "1")]
        public async Task FailedUploadOfTheFusezuFolderIsNotMovedIntoPlace(string window, string upload, string failed)
        {
            // 端末の伏図フォルダ（ClientInstallDrive + 設定 FOLDER_NAME_FNSHOT + 物件名）に図面が 1 つ
            string folder = Path.Combine(this.drive, "SELVODOR_SS_2_CLIENT", "FN_SS_CLIENT", "F100_", "FNSHOT", "物件A");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "1F.bmp"), "plan");
            DObjClientUserInfo.Instance.ClientInstallDrive = this.drive + Path.DirectorySeparatorChar;
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri { BUKEN_NM = "物件A" };

            bool uploaded;
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                // 圧縮データの送信は失敗（G100 は 7 = 異常終了、Z620 は 1 = OK_FAILRUE で読む）、そのあとの要求には正常で答える
                Task<string> sent = LoopbackHttp.Answer(listener, failed, "");
                Task<string> next = sent.ContinueWith(x => LoopbackHttp.Answer(listener, "0", "").Result);
                KHttpClient.Instance.BaseUri = baseUri;

                uploaded = await WindowUnderMono.Call<Task<bool>>(WindowUnderMono.New(window), upload, null);

                Assert.StartsWith("/Z010_BukenUtility.svc/SendBukenBinaryData|", await sent);
                // 送れなかったデータをサーバーの伏図フォルダへ移す要求（MoveFusezuToFNSHOT）は出さない
                Assert.False(next.Wait(1000), next.IsCompleted && next.Status == TaskStatus.RanToCompletion ? next.Result : null);
            }
            Assert.False(uploaded);
            // 一時圧縮ファイル（ClientInstallDrive + 設定 FOLDER_NAME_TEMP の *.TMP）は残さない
            Assert.Empty(Directory.GetFiles(this.drive, "*.TMP"));
        }

        [Fact]
        public void RssCadClosingWritesTheDrawingBackIntoAnIniThatEndsWithALineBreak()
        {
            // 修図／RSS の CAD（Z620_000）が閉じた：ZUMEN01.dat の図面名を、SelvodorDin.ini の物件の行に書き戻す（ini は改行で終わる）
            Directory.CreateDirectory(this.drive);
            string zumen = Path.Combine(this.drive, "ZUMEN01.dat");
            string ini = Path.Combine(this.drive, "SelvodorDin.ini");
            File.WriteAllText(zumen, "物件A\r\nZ2");
            object cad = WindowUnderMono.New("K_FN_CLIENT.View.Z620_000_CadUtility");
            WindowUnderMono.Set(cad, "_cpm", null);
            WindowUnderMono.Set(cad, "rssdat", zumen);
            WindowUnderMono.Set(cad, "pathfksdini", ini);
            WindowUnderMono.Set(cad, "sjisEnc", System.Text.Encoding.UTF8);
            WindowUnderMono.Set(cad, "bukenName", "物件A");
            WindowUnderMono.Set(cad, "tmp_flag", (bool?)true);
            // 起動時に読んだ ini（"物件A=Z1\r\n物件B=Z9\r\n" を "\r\n" で分けたもの）
            WindowUnderMono.Set(cad, "fksdin", new[] { "物件A=Z1", "物件B=Z9", "" });

            WindowUnderMono.Call<object>(cad, "proc_ExitedRSS", null, null, EventArgs.Empty);

            Assert.Equal(new[] { "物件A=Z2", "物件B=Z9" }, File.ReadAllLines(ini));
        }

        [Fact]
        public async Task RoomListSaveSendsTheEditedRoomAndNotTheUnchangedOne()
        {
            // 読込時の部屋 5「車庫」と 6「倉庫」、部屋一覧で 5 の名だけを「会議室」に変えた（種別は同じ）
            var read = new[] { 5, 6 }.Select(x => new UdtShiageHeyaInf { SHIAGE_HEYA_NO = x, KARI_SHIAGE_HEYA_NO = x, TYPE_BETSU_FLG = false, HEYA_NM = x == 5 ? "車庫" : "倉庫" }).ToList();
            var edited = new[] { 5, 6 }.Select(x => new UdtShiageHeyaInf { SHIAGE_HEYA_NO = x, TYPE_BETSU_FLG = false, HEYA_NM = x == 5 ? "会議室" : "倉庫" }).ToList();
            WindowUnderMono.Set(this.g100, "vmShiageLandania", new VmShiageLandania
            {
                QueryBukenBase = new WsQueryBukenBase { DBConnection = new DObjDBConnectionInfo { InstanceName = @"fn\" }, SystemUserName = "user", BukenName = "物件A" },
                NaigaiKbnSave = G100_NAIGAI_KBN.GAIBU,
                RoomRead = read,
            });

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = LoopbackHttp.Answer(listener, "OK", "");
                KHttpClient.Instance.BaseUri = baseUri;

                Assert.True(await WindowUnderMono.Call<Task<bool>>(this.g100, "WriteRoomList", null, edited, null, null));

                Assert.True(served.Wait(5000));
                string request = served.Result;
                Assert.StartsWith("/G100_ShiageLandania.svc/WriteRoomListData|", request);
                var rooms = JsonConvert.DeserializeObject<WsQueryShiageRoomListWrite>(request.Substring(request.IndexOf('|') + 1)).RoomList.ToList();
                Assert.Equal(new object[] { 5, "会議室", "U" }, new object[] { rooms.Single().SHIAGE_HEYA_NO, rooms.Single().HEYA_NM, rooms.Single().UPDATE_CD });
            }
        }

        [Fact]
        public void TateguKigoReplaceRewritesOnlyTheRowsOfTheShownRoom()
        {
            // 対象の部屋（5）だけを表示し、明細には部屋 5 と 6 の行がある。C100 で両方の部屋の行の SD1 を SD2 に置き換えた
            var vm = new VmShiageLandania
            {
                DispInfSuchValue = G100_DISP_INF_SUCH.対象の部屋のみ,
                RoomData = new BindingList<VmShiageRoomInf> { new VmShiageRoomInf { Room = new UdtShiageHeyaInf { SHIAGE_HEYA_NO = 5, TYPE_BETSU_FLG = false } } },
                LandaniaListData = new BindingList<VmShiageLandaniaInf>(new[] { 5, 6 }.Select(x => new VmShiageLandaniaInf { MeisaiInfo = new UdtShiageLandaniaInf { SHIAGE_HEYA_NO = x, TYPE_BETSU_FLG = false, ZOGEN_SHIKI = "-SD1*2" } }).ToList()),
            };
            WindowUnderMono.Set(this.g100, "vmShiageLandania", vm);
            var replaced = new[] { 5, 6 }.Select(x => new UdtTateguIkatsuShiageLandaniaInf { SHIAGE_HEYA_NO = x, TYPE_BETSU_FLG = false, ZOGEN_SHIKI = "-SD2*2" }).ToList<UdtTateguIkatsuShiageLandaniaInf>();

            WindowUnderMono.Call<IList<UdtTateguIkatsuShiageLandaniaInf>>(this.g100, "ReplaceDataReceivedNotification", null, replaced, "SD1", "SD2");

            // 画面の行で置き換えるのは部屋 5 の行だけ（部屋 6 の行はサーバー側で置き換わる）
            Assert.Equal(new[] { "-SD2*2", "-SD1*2" }, vm.LandaniaListData.Select(x => x.MeisaiInfo.ZOGEN_SHIKI));
        }
    }
}
