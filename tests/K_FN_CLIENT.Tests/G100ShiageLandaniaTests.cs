using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using BRATEFEN.Utility.Tests;
using HarmonyLib;
using K_FN_CLIENT.View;
using Newtonsoft.Json;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using Xunit;

// 画面のテストクラスを並行に走らせない（WPF スタンドインの依存関係プロパティの登録は型の初期化を並行に行えない）
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 仕上拾い（G100）：画面を開いたときの部屋ツリー・部屋一覧の読込（.ReadHeyaList GetShiageHeyaList）と、作図ツール（K_FN_CAD_CLIENT）が
    /// ローカルショットフォルダに置いた連携ファイルの取込（.LandaniaRenkei landaniaRenkei → 表示中の部屋へのショット登録）と、仕上リスト（E010）を
    /// 閉じたあとの仕上リストボタン（.ReferenceCommandsAsync）と、
    /// 名称追加画面（Z170）で選んだ部屋名・場所の、メニュー（C010）を通した部屋一覧のセル（G100 の部屋名 .MasterRefAndRedoUndoBuffer SelectDataReceived、H100 の場所）への反映と、
    /// 拾い明細の参照（.RegisterAndMasterRef）が開く仕上規格の名称追加画面（Z260）で選んだ仕上名称のそのセルへの反映（.ReferenceSelectData SetReferenceSelectData）を、
    /// 画面クラス自身のメソッドで走らせる（Mono に WPF はないので画面は未初期化のオブジェクト、WPF は stubs/WpfForMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class G100ShiageLandaniaTests : IDisposable
    {
        private readonly string savedProviderUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl;
        private readonly string savedBaseUri = KHttpClient.Instance.BaseUri;
        private readonly string drive = Path.Combine(Path.GetTempPath(), "kfn-g100-" + Guid.NewGuid().ToString("N"));
        private readonly object g100 = WindowUnderMono.New("K_FN_CLIENT.View.G100_001_ShiageLandania");
        private readonly VmShiageLandania vm;

        public G100ShiageLandaniaTests()
        {
            this.vm = NewViewModel();
            WindowUnderMono.Set(this.g100, "vmShiageLandania", this.vm);
        }

        // WPF の型を持つビューモデル・画面は WindowUnderMono の用意のあとで作る（先にコンパイルされると Mono が WPF を見つけられない）
        private static VmShiageLandania NewViewModel()
        {
            return new VmShiageLandania
            {
                QueryBukenBase = new WsQueryBukenBase { DBConnection = new DObjDBConnectionInfo { InstanceName = @"fn\" }, SystemUserName = "user", BukenName = "物件A" },
                MstComOptionInf = new UdtMstComOptionInf { COM_GAIBU_SHIAGE_SHUKEI_KBN = 1, COM_NAIBU_SHIAGE_SHUKEI_KBN = 1, COM_ZATSU_SHIAGE_SHUKEI_KBN = 1 },
                NaigaiKbn = G100_NAIGAI_KBN.GAIBU,
                NaigaiKbnSave = G100_NAIGAI_KBN.GAIBU,
            };
        }

        public void Dispose()
        {
            DObjClientUserInfo.Instance.WebServiceProviderUrl = this.savedProviderUrl;
            KHttpClient.Instance.BaseUri = this.savedBaseUri;
            if (Directory.Exists(this.drive)) Directory.Delete(this.drive, true);
        }

        [Fact]
        public async Task OpenReadsTheRoomTreeAndTheRoomListOfTheReply()
        {
            var shiageKubun = new ObservableCollection<UdtShiageKbnSeteiInf> { new UdtShiageKbnSeteiInf { SHIAGE_KBN = 1, SHIAGE_KBN_NM = "外壁" } };
            this.vm.OrgShiageKubunList = shiageKubun;
            this.vm.MatomeShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>();
            this.vm.FloorList = new ObservableCollection<VmCodeNamePair<string, string>>();
            this.vm.TypeList = new ObservableCollection<UdtGaiyo3TypeInf>();
            this.vm.Category = new ObservableCollection<UdtMstHanyoNmInf>();
            this.vm.TantoList = new List<VmCodeNamePair<int?, string>>();
            foreach (var name in new[] { "heyaListGridField_ShiageKubun", "heyaListGridField_BrimenixS", "heyaListGridField_BrimenixE", "heyaListGridField_TypeCd", "heyaListGridField_CategoryHeyaInf", "heyaListGridField_TantoshaNm" })
            {
                WindowUnderMono.Set(this.g100, name, Activator.CreateInstance(WindowUnderMono.TypeOf(this.g100, name)));
            }
            // 部屋一覧グリッド（Windows Forms）への表示は内外切替中と同じく省く
            WindowUnderMono.Set(this.g100, "skipSetDataWhenNaigaiChanging", true);

            var reply = new WsQueryShiageRoomInfoResult
            {
                RoomTree = new[]
                {
                    new UdtShiageHeyaTreeInf { NO = 1, DATA_KAISO = 2, SHIAGE_KBN = 1 },
                    new UdtShiageHeyaTreeInf { NO = 2, OYA_NO = 1, DATA_KAISO = 3, SHIAGE_KBN = 1, SHIAGE_HEYA_NO = 5, HEYA_NO = 101, HEYA_NM = "車庫" },
                },
                RoomList = new[] { new UdtShiageHeyaInf { SHIAGE_HEYA_NO = 5, HEYA_NO = 101, HEYA_NM = "車庫", BRIMENIX_CD_S = "GG" } },
            };
            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = LoopbackHttp.Answer(listener, "SUCCESS", JsonConvert.SerializeObject(reply));
                // 接続先のインスタンス名が「\」で終わるときは WebServiceProviderUrl に送る
                DObjClientUserInfo.Instance.WebServiceProviderUrl = baseUri;

                // .OpenAndClose Open と同じ呼び方（HEYAGATA、ルートを選択）
                bool read = await WindowUnderMono.Call<Task<bool>>(this.g100, "ReadHeyaListData",
                    new[] { typeof(G100_TREE_SYUTOKU_KBN), typeof(G100_NAIGAI_KBN), typeof(G100_SHIBORIKOMI_KBN), typeof(string), typeof(string), typeof(string), typeof(int?), typeof(bool) },
                    G100_TREE_SYUTOKU_KBN.HEYAGATA, G100_NAIGAI_KBN.GAIBU, G100_SHIBORIKOMI_KBN.NORMAL, null, null, null, null, true);

                Assert.True(read);
                Assert.Contains("/G100_ShiageLandania.svc/GetShiageRoomData|", await served);
            }
            Assert.Equal(new int?[] { 1, 2 }, this.vm.RoomTree.Select(x => x.NO));
            Assert.Equal("車庫", this.vm.LandaniaRoomList[0].Room.HEYA_NM);
            // 登録済みの部屋の後ろに空白行（設定 SHIAGEHIROI_BLANK_LINES）
            Assert.Equal(1 + 5, this.vm.LandaniaRoomList.Count);
            Assert.Same(shiageKubun, this.vm.ShiageKubunList);
            Assert.Same(shiageKubun, ((Infragistics.Windows.DataPresenter.ComboBoxField)WindowUnderMono.Get(this.g100, "heyaListGridField_ShiageKubun")).ItemsSource);
        }

        [Fact]
        public async Task CadHandOffFilesRegisterTheShotOnTheShownRoom()
        {
            // K_FN_CAD_CLIENT が書くローカルショットフォルダ（InstallDrive + 設定 FOLDER_NAME_SHOT + 物件名）と 4 つの XML
            string folder = Path.Combine(this.drive, "SELVODOR_SS_2_CLIENT", "FN_SS_CLIENT", "F100_", "SHOT", "物件A");
            Directory.CreateDirectory(folder);
            this.vm.InstallDrive = this.drive + Path.DirectorySeparatorChar;
            DataObjectUtility.SaveXmlFile(folder, "_ShotInf", new List<UdtShotInf> { new UdtShotInf { MENSEKI = 15m, SHUCHO = 17m } });
            DataObjectUtility.SaveXmlFile(folder, "_ShotZahyoInf", new List<UdtShotZahyoInf> { new UdtShotZahyoInf { EDA_NO = 1, CENTER_X_ZAHYO = 1m, CENTER_Y_ZAHYO = 2m } });
            DataObjectUtility.SaveXmlFile(folder, "_ShotKonkyoInf", new List<UdtShotKonkyoInf> { new UdtShotKonkyoInf { EDA_NO = 1 } });
            DataObjectUtility.SaveXmlFile(folder, "_HeyaInf", new List<UdtShiageHeyaInf> { new UdtShiageHeyaInf { HEYA_NM = "車庫", BRIMENIX_CD_S = "GG", YUKA_MENSEKI = 15m, SHUCHO = 17m, TENJO = 2200m } });

            // 部屋ツリーで部屋を選んだ状態（表示情報 SINGLE）の外部の部屋
            var room = new UdtShiageHeyaInf { SHIAGE_HEYA_NO = 5, HEYA_NM = "車庫", BRIMENIX_CD_S = "GG" };
            this.vm.RoomData = new BindingList<VmShiageRoomInf> { new VmShiageRoomInf { Room = room } };
            this.vm.EditShiageLandaniaRoom = new VmShiageLandaniaViewContent { RoomBase = new List<UdtShiageHeyaInf> { CommonUtility.DeepCopy(room) }, Figure = new List<UdtHeyaKeijoInf>() };
            this.vm.ReadShiageLandaniaRoom = new WsQueryShiageLandaniaInfoResult { RoomBase = new List<UdtShiageHeyaInf> { CommonUtility.DeepCopy(room) } };
            this.vm.DispInfSuchValue = G100_DISP_INF_SUCH.SINGLE;
            WindowUnderMono.Set(this.g100, "timer", new System.Windows.Threading.DispatcherTimer());
            WindowUnderMono.Set(this.g100, "typeFigurePattern", null);
            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            WindowUnderMono.Set(processMenu, "VmMenu", null);
            WindowUnderMono.Set(this.g100, "processMenu", processMenu);

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                Task<string> served = LoopbackHttp.Answer(listener, "UPDATE_SUCCESS", "7");
                KHttpClient.Instance.BaseUri = baseUri;

                // 100 ms ごとのタイマー（.ListDispAndShotCommands checkFile）が呼ぶ取込
                await WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.g100, "landaniaRenkei", null));

                string request = await served;
                Assert.StartsWith("/G100_ShiageLandania.svc/WriteShotData|", request);
                var shots = JsonConvert.DeserializeObject<WsWriteShiageLandaniaShotData>(request.Substring(request.IndexOf('|') + 1)).Shot.ToList();
                Assert.Equal(new object[] { "I", 15m, 17m }, new object[] { shots[0].UPDATE_CD, shots[0].MENSEKI, shots[0].SHUCHO });
            }
            // 採番されたショット番号と部屋の値が表示中の部屋に入り、連携ファイルは消える
            Assert.Equal(7, this.vm.EditShiageLandaniaRoom.Shot.Single().SHOT_NO);
            Assert.Equal(7, this.vm.RoomData[0].Room.SHOT_NO);
            Assert.Equal(new decimal?[] { 15m, 17m, 2.2m }, new[] { this.vm.RoomData[0].YUKA_MENSEKI, this.vm.RoomData[0].SHUCHO, this.vm.RoomData[0].Room.TENJO });
            Assert.Empty(Directory.GetFiles(folder));
        }

        // E010_001_ShiageList.Execute が受け取る呼出区分・親・プロセスメニューを持つ画面（画面の作成・表示は Mono ではできない）
        private static bool OpenShiageList(FnCommonConstant.CALL_KBN callKbn, object parent, object processMenu, ref object __result)
        {
            object list = WindowUnderMono.New("K_FN_CLIENT.View.E010_001_ShiageList");
            WindowUnderMono.Set(list, "paramCallKbn", callKbn);
            WindowUnderMono.Set(list, "paramParent", parent);
            WindowUnderMono.Set(list, "paramProcessMenu", processMenu);
            __result = Task.FromResult((E010_001_ShiageList)list);
            return false;
        }

        [Fact]
        public async Task ShiageListClosedFromG100IsOpenedAnewByTheNextPress()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.G100ShiageList");
            h.Patch(typeof(E010_001_ShiageList).GetMethods().Single(x => x.Name == "Execute" && x.GetParameters()[1].Name == "buiCd"), new HarmonyMethod(typeof(G100ShiageLandaniaTests), nameof(OpenShiageList)));
            // 列幅・フィルター表示の保存（レジストリ）は省く
            foreach (string name in new[] { "synchronizedToColumnConfig", "saveConfig" })
            {
                h.Patch(AccessTools.Method(typeof(E010_001_ShiageList), name, name == "saveConfig" ? null : new[] { typeof(E010_DISPLAY_MODE) }), new HarmonyMethod(typeof(WindowUnderMono), "Skip"));
            }
            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            WindowUnderMono.Set(processMenu, "kanriGamenDic", new Dictionary<string, System.Windows.Window>());
            WindowUnderMono.Set(processMenu, "appendMenuItemDic", new Dictionary<string, System.Windows.Controls.MenuItem>());
            WindowUnderMono.Set(processMenu, "activeGamenHistory", new List<string>());
            WindowUnderMono.Set(processMenu, "separatorGamenList", null);
            WindowUnderMono.Set(this.g100, "processMenu", processMenu);

            // 仕上リスト → 閉じる（Closed） → 仕上リスト
            await WindowUnderMono.Call<Task>(this.g100, "KickCommandShiageListFileReference_ExecuteAsync", null);
            object first = WindowUnderMono.Get(this.g100, "ShiageListFile");
            WindowUnderMono.Set(first, "vmShiageList", null);
            WindowUnderMono.Set(first, "redoUndoBuffer", Activator.CreateInstance(WindowUnderMono.TypeOf(first, "redoUndoBuffer"), 1));
            WindowUnderMono.Set(first, "msgTitle", "WIN_E010_001");
            WindowUnderMono.Call<object>(first, "KXamRibbonWindow_Closed", null, null, EventArgs.Empty);
            await WindowUnderMono.Call<Task>(this.g100, "KickCommandShiageListFileReference_ExecuteAsync", null);

            Assert.NotNull(WindowUnderMono.Get(this.g100, "ShiageListFile"));
            Assert.NotSame(first, WindowUnderMono.Get(this.g100, "ShiageListFile"));
        }

        [Fact]
        public void NameChosenInTheAppendWindowLandsInTheRoomListCell()
        {
            // 部屋一覧（heyaListData）の部屋名セルをカレントにし、フォーカスはプログラムと同じ setFocusHeyaList で
            var room = new VmShiageRoomInf { Room = new UdtShiageHeyaInf { HEYA_NM = "車庫" } };
            this.vm.AllowEditHeya = this.vm.AllowEditLandania = true;
            object list = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.G100_001_HeyaListDataGrid");
            WindowUnderMono.Set(list, "template", null);
            object template = WindowUnderMono.Get(list, "template");
            var rows = (K_FN_CLIENT.WindowsForm.KFnGcMultiRow)WindowUnderMono.MultiRow(template, "heyaNmKbnField", "heyaNmField");
            rows.DataSource = new[] { room };
            rows.CurrentCell = rows.Rows[0].Cells[1];
            WindowUnderMono.Set(list, "gcMultiRow1", rows);
            WindowUnderMono.Set(this.g100, "heyaListData", list);
            WindowUnderMono.Set(this.g100, "winFormsHostHeyaList", null);
            WindowUnderMono.Set(this.g100, "roomTree", null);
            WindowUnderMono.Set(WindowUnderMono.Get(this.g100, "roomTree"), "IsEnabled", true);
            WindowUnderMono.Call<object>(this.g100, "setFocusHeyaList", null);

            // 前面の画面が G100 のプロセスメニュー、部屋の名称追加画面（Z170）で行を選ぶ
            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            WindowUnderMono.Set(processMenu, "activeGamenHistory", new List<string> { "G100" });
            WindowUnderMono.Set(processMenu, "kanriGamenDic", new Dictionary<string, System.Windows.Window> { { "G100", (System.Windows.Window)this.g100 } });
            object z170 = WindowUnderMono.New("K_FN_CLIENT.View.Z170_001_AppendMeisho");
            WindowUnderMono.Set(z170, "masterShubetu", FnCommonConstant.MASTER_SHUBETSU.HEYA);
            WindowUnderMono.Set(z170, "c010", processMenu);
            WindowUnderMono.Set(z170, "grid", WindowUnderMono.Grid(new List<UdtMstHeyaNmInf> { new UdtMstHeyaNmInf { HEYA_NM_CD_KBN = 12, HEYA_NM = "会議室" } }));
            WindowUnderMono.Call<object>(z170, "selectDataNotification", null);

            Assert.Equal(new object[] { 12, "会議室" }, new object[] { room.Room.HEYA_NM_CD_KBN, room.Room.HEYA_NM });

            // 前面が H100 木材拾い、部屋一覧（heyaListGrid）の二行目の場所のセルがカレント：場所の名称追加画面で選んだ場所がその行に入る
            var places = new[] { new UdtMokuzaiHeyaInf(), new UdtMokuzaiHeyaInf() };
            object h100 = WindowUnderMono.New("K_FN_CLIENT.View.H100_001_MokuzaiLandania");
            WindowUnderMono.Set(h100, "vmMokuzaiLandania", new VmMokuzaiLandania { LogicalFocus = H100_LOGICAL_FOCUS.HEYA_LIST, AllowEditHeya = true });
            object heyaList = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.H100_001_HeyaListGrid");
            WindowUnderMono.Set(heyaList, "template", null);
            var placeRows = (K_FN_CLIENT.WindowsForm.KFnGcMultiRow)WindowUnderMono.MultiRow(WindowUnderMono.Get(heyaList, "template"), "heyaNmKbnField", "heyaNmField", "bashoNmField");
            placeRows.DataSource = places;
            placeRows.CurrentCell = placeRows.Rows[1].Cells[2];
            WindowUnderMono.Set(heyaList, "kFnGcMultiRow1", placeRows);
            WindowUnderMono.Set(h100, "heyaListGrid", heyaList);
            WindowUnderMono.Set(processMenu, "activeGamenHistory", new List<string> { "H100" });
            WindowUnderMono.Set(processMenu, "kanriGamenDic", new Dictionary<string, System.Windows.Window> { { "H100", (System.Windows.Window)h100 } });
            WindowUnderMono.Set(z170, "masterShubetu", FnCommonConstant.MASTER_SHUBETSU.BASHO);
            WindowUnderMono.Set(z170, "grid", WindowUnderMono.Grid(new List<UdtMstBashoNmInf> { new UdtMstBashoNmInf { BASHO_NM_CD_KBN = 7, BASHO_NM = "北側" } }));
            WindowUnderMono.Call<object>(z170, "selectDataNotification", null);

            Assert.Equal(new object[] { 7, "北側" }, new object[] { places[1].BASHO_NM_CD_KBN, places[1].BASHO_NM });
            Assert.Null(places[0].BASHO_NM);
        }

        // C010 から開く仕上規格の名称追加画面（Z260_001_AppendMeisho.Execute の呼出元の設定。画面の作成・表示とサーバーの確認は Mono ではできない）
        private static bool OpenAppendShiageKikaku(object c010, FnCommonConstant.MASTER_SHUBETSU shubetsu, int? kamokuCd, ref object __result)
        {
            object win = WindowUnderMono.New("K_FN_CLIENT.View.Z260_001_AppendMeisho");
            WindowUnderMono.Set(win, "masterShubetu", shubetsu);
            WindowUnderMono.Set(win, "kamokuCdKbn", kamokuCd);
            WindowUnderMono.Set(win, "c010", c010);
            WindowUnderMono.Set(win, "callerMemberNum", Enum.ToObject(WindowUnderMono.TypeOf(win, "callerMemberNum"), 1));
            __result = Task.FromResult((Z260_001_AppendMeisho)win);
            return false;
        }

        [Fact]
        public async Task FinishChosenInTheWindowTheReferenceOpensLandsInTheTakeOffDetailCell()
        {
            // 拾い明細（landaniaMeisaiData）の二行目（科目 34）の仕上（科目CD）のセルをカレントにし、フォーカスはプログラムと同じ setFocusMeisai で
            // （テンプレートは参照の種別の判定が読む列の名だけ）
            var lines = new[] { 12, 34 }.Select(x => new VmShiageLandaniaInf { ShiageInfo = new UdtShiageListInf { KAMOKU_CD_KBN = x }, KikakuInfo = new UdtShiageListKikakuInf() }).ToArray();
            this.vm.AllowEditLandania = true;
            object meisai = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.G100_001_LandaniaMeisaiDataGrid");
            WindowUnderMono.Set(meisai, "template", null);
            var rows = (K_FN_CLIENT.WindowsForm.KFnGcMultiRow)WindowUnderMono.MultiRow(WindowUnderMono.Get(meisai, "template"), "bashoCdField", "bashoNmField", "buiCdField", "buiNmField", "shukeisakiBuiCdField", "shukeisakiBuiNmField", "minusBuiCdField", "minusBuiNmField", "shiageNmCdKamokuField", "zogenShikiField");
            rows.DataSource = lines;
            rows.CurrentCell = rows.Rows[1].Cells["shiageNmCdKamokuField"];
            WindowUnderMono.Set(meisai, "kFnGcMultiRow1", rows);
            WindowUnderMono.Set(this.g100, "landaniaMeisaiData", meisai);
            WindowUnderMono.Set(this.g100, "meisaiEditStartValues", new object[rows.Rows[1].Cells.Count]);
            WindowUnderMono.Set(this.g100, "winFormsHostLandaniaMeisai", null);
            WindowUnderMono.Set(this.g100, "roomTree", null);
            WindowUnderMono.Set(WindowUnderMono.Get(this.g100, "roomTree"), "IsEnabled", true);
            WindowUnderMono.Call<object>(this.g100, "setFocusMeisai", null);

            // 前面の画面が G100 のプロセスメニュー（仕上規格の名称追加画面の欄は空き、学習マスタの設定は無し）で参照を押す
            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            WindowUnderMono.Set(processMenu, "VmMenu", null);
            WindowUnderMono.Set(processMenu, "activeGamenHistory", new List<string> { "G100" });
            string z260Key = (string)typeof(C010_001_ProcessMenu).Assembly.GetType("K_FN_CLIENT.Resource.Display").GetProperty("WIN_Z260_001", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var windows = new Dictionary<string, System.Windows.Window> { { "G100", (System.Windows.Window)this.g100 }, { z260Key, null } };
            WindowUnderMono.Set(processMenu, "kanriGamenDic", windows);
            WindowUnderMono.Set(this.g100, "processMenu", processMenu);
            var h = new Harmony("K_FN_CLIENT.Tests.G100AppendShiageKikaku");
            h.Patch(typeof(Z260_001_AppendMeisho).GetMethods().Single(x => x.Name == "Execute" && x.GetParameters()[0].Name == "c010"), new HarmonyMethod(typeof(G100ShiageLandaniaTests), nameof(OpenAppendShiageKikaku)));
            await WindowUnderMono.Call<Task>(this.g100, "KickCommandMasterReference_ExecuteAsync", null, new object[] { null });
            // 画面を開く処理の差し替えは戻す（ほかのテストも同じ Execute を差し替える。後の前置きは前の前置きが false を返すと走らない）
            h.UnpatchAll(h.Id);

            // 開いた Z260 はその行の科目で開き、その画面の送り（selectDataNotification）で選んだ仕上名称がその行のセルに入る
            object z260 = windows[z260Key];
            Assert.Equal(34, WindowUnderMono.Get(z260, "kamokuCdKbn"));
            object shiage = WindowUnderMono.Grid(new[] { new UdtMstShiageNmInf { KAMOKU_CD_KBN = 34, SHIAGE_NM_CD_KBN = 567, SHIAGE_NM_JODAN = "吹付タイル" } });
            WindowUnderMono.Set(z260, "gridShiage", shiage);
            WindowUnderMono.Call<object>(z260, "selectDataNotification", null, shiage);

            Assert.Equal(((int?)34, (int?)567, "吹付タイル"), (lines[1].ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU, lines[1].ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE, lines[1].ShiageInfo.SHIAGE_NM_JODAN));
            Assert.Null(lines[0].ShiageInfo.SHIAGE_NM_JODAN);
        }

        // 拾い明細の一行（仕上コードがあればブロックの先頭。増減式だけの行は明細あり、仕上リストは空）
        private static VmShiageLandaniaInf TakeOffRow(string shiageCd, string zogenShiki, int? color, decimal? kaibaiKei = null)
        {
            return new VmShiageLandaniaInf
            {
                ShiageCode = shiageCd,
                MeisaiInfo = new UdtShiageLandaniaInf { ZOGEN_SHIKI = zogenShiki, SHITEI_COLOR = color, KAIBAI_KEI = kaibaiKei },
                ShiageInfo = shiageCd == null ? new UdtShiageListInf() : new UdtShiageListInf { BUI_CD_KBN = 1, SHIAGE_CD = shiageCd },
                KikakuInfo = new UdtShiageListKikakuInf(),
            };
        }

        // 保存前の拾い明細の整形（.LandaniaProcessing shiageLandaniaProcessing）を内部の部屋で走らせる
        private void ProcessTakeOff(params VmShiageLandaniaInf[] rows)
        {
            var room = new UdtShiageHeyaInf { SHIAGE_HEYA_NO = 5 };
            this.vm.RoomData = new BindingList<VmShiageRoomInf> { new VmShiageRoomInf { Room = room } };
            this.vm.EditShiageLandaniaRoom = new VmShiageLandaniaViewContent { RoomBase = new[] { room }, Figure = new UdtHeyaKeijoInf[0], PillarShape = new UdtHashiraGataInf[0], MemoryFormula = new UdtMemoryBukenInf[0] };
            this.vm.LandaniaListData = new BindingList<VmShiageLandaniaInf>(rows);
            WindowUnderMono.Call<object>(this.g100, "shiageLandaniaProcessing", null, G100_NAIGAI_KBN.NAIBU);
        }

        [Fact]
        public void SavingKeepsTheTotalOfAOneRowBlock()
        {
            var rows = new[] { TakeOffRow("S1", "2", null, 5m), TakeOffRow("S2", "3", null, 7m) };
            this.ProcessTakeOff(rows);

            Assert.Equal(new decimal?[] { 5m, 7m }, rows.Select(x => x.MeisaiInfo.KAIBAI_KEI));
        }

        [Fact]
        public void SavingMovesTheColoursWithTheRowsPastTwoBlankRows()
        {
            // 行 A・空白・空白・B（色 1・2・3・4）は A・B・空白・空白 に詰まり、色は行に付いて 1・4・2・3
            var rows = new[] { TakeOffRow("S1", "2", 1), TakeOffRow(null, null, 2), TakeOffRow(null, null, 3), TakeOffRow(null, "3", 4) };
            this.ProcessTakeOff(rows);

            Assert.Equal(new[] { "2", "3", null, null }, rows.Select(x => x.MeisaiInfo.ZOGEN_SHIKI));
            Assert.Equal(new int?[] { 1, 4, 2, 3 }, rows.Select(x => x.MeisaiInfo.SHITEI_COLOR));
        }

        [Fact]
        public void OthersActivationKeepsTheOverheadCostGridFocused()
        {
            // 起動位置「その他」は今の論理フォーカスのグリッドのまま（諸経費のグリッド landaniaMeisaiData なら、壁ではなくそのグリッド）
            this.vm.LogicalFocus = G100_FOCUS_POSITION.landaniaMeisaiData;

            Assert.Equal(G100_FOCUS_POSITION.landaniaMeisaiData,
                WindowUnderMono.Call<G100_FOCUS_POSITION>(this.g100, "StartingPositionJudg", null, G100_FUNC_ACTIV_POSITION.Others));
        }
    }

    /// <summary>
    /// 画面クラスのメソッドを Mono で走らせる道具：WPF の 3 アセンブリを stubs/WpfForMono で答え、画面は未初期化のオブジェクトで作る。
    /// クライアントの Properties.Settings（WPF の型の設定を持ち Mono では初期化できない）は、画面が読む設定だけ既定値を Harmony で返す。
    /// Mono の WindowsBase は DispatcherOperation を await できないので、それを待つ描画（部屋ツリーの組立、部屋一覧の表示）と、
    /// 部屋形状・寸法欄の描画は省く。
    /// </summary>
    internal static class WindowUnderMono
    {
        private static readonly Assembly client = typeof(K_FN_CLIENT.Utility.WebServiceCallUtility).Assembly;
        private static readonly Type settingsType = client.GetType("K_FN_CLIENT.Properties.Settings");
        private static readonly string[] settingNames = { "SHIAGEHIROI_BLANK_LINES", "FOLDER_NAME_SHOT", "FILE_NAME_SHOT", "FILE_NAME_SHOTZAHYO", "FILE_NAME_SHOTKONKYO", "FILE_NAME_HEYA", "FILE_NAME_FNCALC",
            "FOLDER_NAME_FNSHOT", "FOLDER_NAME_TEMP", "ASHUKU_DATA_MAX_BYTE", "FOLDER_NAME_PDF", "DIR_SYSTEM", "SPLIT_READ_HEYA_COUNT" };
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        static WindowUnderMono()
        {
            var wpf = new[] { "PresentationFramework", "PresentationCore", "WindowsFormsIntegration" };
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => wpf.Contains(new AssemblyName(e.Name).Name)
                ? Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WpfForMono.dll")) : null;

            var h = new Harmony("K_FN_CLIENT.Tests.WindowUnderMono");
            h.Patch(AccessTools.Method(typeof(ApplicationSettingsBase), "get_Item", new[] { typeof(string) }), new HarmonyMethod(typeof(WindowUnderMono), nameof(SettingValue)) { priority = Priority.First });
            var skip = new HarmonyMethod(typeof(WindowUnderMono), nameof(Skip));
            Type g100 = client.GetType("K_FN_CLIENT.View.G100_001_ShiageLandania");
            h.Patch(AccessTools.Method(g100, "setHeyaTree"), new HarmonyMethod(typeof(WindowUnderMono), nameof(SkipTree)));
            foreach (string name in new[] { "ChangeRoomEditDisp", "ChangeRoomDimensionDisp", "ChangeAreaShyutyoDisp", "RestShapeAreaShyutyo", "makeShotHeyaShape" })
            {
                h.Patch(AccessTools.Method(g100, name), skip);
            }
            h.Patch(AccessTools.Method(client.GetType("K_FN_CLIENT.View.H100_001_MokuzaiLandania"), "showHeyaList"), skip);
        }

        private static bool SettingValue(ApplicationSettingsBase __instance, string propertyName, ref object __result)
        {
            if (__instance.GetType() != settingsType || !settingNames.Contains(propertyName)) return true;
            PropertyInfo p = settingsType.GetProperty(propertyName);
            __result = Convert.ChangeType(p.GetCustomAttribute<DefaultSettingValueAttribute>().Value, p.PropertyType);
            return false;
        }

        private static bool Skip() { return false; }

        // データソースの一行目がアクティブなグリッド（WpfForMono は依存プロパティの変更通知を呼ばないので、DataSource の通知を直接呼ぶ。
        // WPF の型は xUnit が型を調べるときにはまだ読めないので、引数・戻り値は object）
        internal static object Grid(System.Collections.IEnumerable source)
        {
            var grid = new SOLRADOR.KFnXamDataGrid { DataSource = source };
            var dp = Infragistics.Windows.DataPresenter.DataPresenterBase.DataSourceProperty;
            dp.GetMetadata(typeof(Infragistics.Windows.DataPresenter.DataPresenterBase)).PropertyChangedCallback(grid, new System.Windows.DependencyPropertyChangedEventArgs(dp, null, source));
            grid.ActiveRecord = grid.Records[0];
            return grid;
        }

        // テンプレートの名の列だけを持つ MultiRow（各列のセルはテンプレートのそのフィールドの型で作り、フィールドにも入れる）
        internal static object MultiRow(object template, params string[] names)
        {
            var rows = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow { Template = new GrapeCity.Win.MultiRow.Template() };
            foreach (string name in names)
            {
                var cell = (GrapeCity.Win.MultiRow.Cell)Activator.CreateInstance(TypeOf(template, name));
                cell.Name = name;
                rows.Template.Row.Cells.Add(cell);
                Set(template, name, cell);
            }
            return rows;
        }

        private static bool SkipTree(ref Task<bool> __result)
        {
            __result = Task.FromResult(true);
            return false;
        }

        /// <summary>コンストラクタ（XAML の読込）を通さずに画面・部品を作る</summary>
        internal static object New(string typeName)
        {
            return FormatterServices.GetUninitializedObject(client.GetType(typeName, true));
        }

        private static MemberInfo Member(Type type, string name)
        {
            for (; type != null; type = type.BaseType)
            {
                MemberInfo m = (MemberInfo)type.GetField(name, Members | BindingFlags.DeclaredOnly) ?? type.GetProperty(name, Members | BindingFlags.DeclaredOnly);
                if (m != null) return m;
            }
            throw new MissingMemberException(name);
        }

        internal static Type TypeOf(object target, string name)
        {
            MemberInfo m = Member(target.GetType(), name);
            return m is FieldInfo f ? f.FieldType : ((PropertyInfo)m).PropertyType;
        }

        /// <summary>値を入れる（null なら、その型の部品をコンストラクタを通さずに作って入れる）</summary>
        internal static void Set(object target, string name, object value)
        {
            MemberInfo m = Member(target.GetType(), name);
            value = value ?? FormatterServices.GetUninitializedObject(TypeOf(target, name));
            if (m is FieldInfo f) f.SetValue(target, value); else ((PropertyInfo)m).SetValue(target, value);
        }

        internal static object Get(object target, string name)
        {
            MemberInfo m = Member(target.GetType(), name);
            return m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target);
        }

        internal static T Call<T>(object target, string name, Type[] types, params object[] args)
        {
            try
            {
                MethodInfo method = types == null ? target.GetType().GetMethod(name, Members) : target.GetType().GetMethod(name, Members, null, types, null);
                return (T)method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>async void のメソッドを呼び、その終わり（または投げた例外）を待つ</summary>
        internal static async Task RunAsyncVoid(Action call)
        {
            var context = new AsyncVoidContext();
            SynchronizationContext saved = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                context.OperationStarted();
                call();
                context.OperationCompleted();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(saved);
            }
            Exception error = await context.Done.Task;
            if (error != null) throw error;
        }

        private sealed class AsyncVoidContext : SynchronizationContext
        {
            private int pending;
            internal readonly TaskCompletionSource<Exception> Done = new TaskCompletionSource<Exception>();

            public override void OperationStarted() { Interlocked.Increment(ref this.pending); }

            public override void OperationCompleted()
            {
                if (Interlocked.Decrement(ref this.pending) == 0) this.Done.TrySetResult(null);
            }

            public override void Post(SendOrPostCallback d, object state)
            {
                // 送られた処理（async void の例外の再スローも）が終わるまで完了にしない
                this.OperationStarted();
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    SetSynchronizationContext(this);
                    try { d(state); }
                    catch (Exception e) { this.Done.TrySetResult(e); }
                    finally { this.OperationCompleted(); }
                });
            }
        }
    }
}
