using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using HarmonyLib;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// E010 仕上リストの参照ボタン（.ButtonClicks MasterReference_Click）はフォーカスのあるセルの種別で C010 の MeishoMasterRequest に
    /// その種別の画面を開かせる：単位は単位マスタ S120、施工・規格明細書は仕上規格の名称追加画面 Z260（その行の科目コードで）、
    /// 工事項目は科目の名称追加画面（開いていれば前に出す）。セルがなければ何も開かない（Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    [Collection("KHttpClient")]
    public class MeishoMasterReferenceTests
    {
        private readonly object e010 = WindowUnderMono.New("K_FN_CLIENT.View.E010_001_ShiageList");

        private static readonly List<string> opened = new List<string>();

        private static bool OpenTaniMaster(ref object __result)
        {
            opened.Add("S120");
            __result = Task.FromResult<S120_001_TaniMaster>(null);
            return false;
        }

        public static void ReloadKamoku(int? kamokuCdKbn) { opened.Add("Z260 " + kamokuCdKbn); }

        /// <summary>開いている仕上規格の名称追加画面：C010 が渡す科目コードを記録する（WPF の型の派生は WindowUnderMono の用意のあとで作る）</summary>
        private static object OpenZ260()
        {
            TypeBuilder type = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("OpenZ260"), AssemblyBuilderAccess.Run)
                .DefineDynamicModule("OpenZ260").DefineType("OpenZ260", TypeAttributes.Public, typeof(Z260_001_AppendMeisho), new[] { typeof(IReloadKamoku) });
            MethodBuilder reload = type.DefineMethod("ReloadKamoku", MethodAttributes.Public | MethodAttributes.Virtual | MethodAttributes.NewSlot | MethodAttributes.Final, null, new[] { typeof(int?) });
            ILGenerator il = reload.GetILGenerator();
            il.Emit(OpCodes.Ldarg_1);
            il.Emit(OpCodes.Call, typeof(MeishoMasterReferenceTests).GetMethod(nameof(ReloadKamoku)));
            il.Emit(OpCodes.Ret);
            type.DefineMethodOverride(reload, typeof(IReloadKamoku).GetMethod("ReloadKamoku"));
            return FormatterServices.GetUninitializedObject(type.CreateType());
        }

        private static E010_MASTER_SHUBETSU? focused;

        /// <summary>フォーカスのあるセルの種別（.ApplyConfig referenceMasterType の列の判定。Mono では列 Field の型を初期化できない）：なければ元の処理（アクティブセルなし）</summary>
        private static bool FocusedKind(ref E010_MASTER_SHUBETSU? __result)
        {
            __result = focused;
            return focused == null;
        }

        /// <summary>その種別のセル（行の科目コード）をフォーカスし（null ならフォーカスなし）、参照ボタンを押す</summary>
        private async Task Press(E010_MASTER_SHUBETSU? kind, int? kamoku)
        {
            focused = kind;
            Cell cell = null;
            if (kind != null)
            {
                var line = new VmShiageListInf { ShiageInf = new UdtShiageListInf { KAMOKU_CD_KBN = kamoku } };
                var record = (DataRecord)Activator.CreateInstance(typeof(DataRecord), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { null, null, line }, null);
                cell = (Cell)Activator.CreateInstance(typeof(Cell), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { record, null }, null);
            }
            // WindowUnderMono.Set は null を未初期化のオブジェクトにするので、セルなしはフィールドに直接 null を入れる
            typeof(DataPresenterBase).GetField("activeCell", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(WindowUnderMono.Get(this.e010, "shiageListGrid"), cell);
            await WindowUnderMono.RunAsyncVoid(() => WindowUnderMono.Call<object>(this.e010, "MasterReference_Click", null, null, null));
        }

        [Fact]
        public async Task ReferenceButtonOpensTheWindowOfTheFocusedCellsKind()
        {
            var h = new Harmony("K_FN_CLIENT.Tests.E010MeishoMaster");
            h.Patch(AccessTools.Method(typeof(S120_001_TaniMaster), "Execute"), new HarmonyMethod(typeof(MeishoMasterReferenceTests), nameof(OpenTaniMaster)));
            DObjClientUserInfo.Instance.SelectedBuken = new UdtBukenKanri();

            // 開いている画面の管理（C010 が開くときに作る）：単位マスタの欄は空き、仕上規格・科目の名称追加画面は開いている（科目は最小化）
            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            var kamokuWindow = new System.Windows.Window { WindowState = System.Windows.WindowState.Minimized };
            Type display = typeof(C010_001_ProcessMenu).Assembly.GetType("K_FN_CLIENT.Resource.Display");
            Func<string, string> key = x => (string)display.GetProperty(x, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            WindowUnderMono.Set(processMenu, "kanriGamenDic", new Dictionary<string, System.Windows.Window>
            {
                { key("WIN_Z300_001"), null },
                { key("WIN_Z260_001"), (System.Windows.Window)OpenZ260() },
                { key("WIN_Z200_001"), kamokuWindow },
            });
            WindowUnderMono.Set(this.e010, "paramProcessMenu", processMenu);
            WindowUnderMono.Set(this.e010, "shiageListGrid", null);
            h.Patch(AccessTools.Method(typeof(E010_001_ShiageList), "referenceMasterType"), new HarmonyMethod(typeof(MeishoMasterReferenceTests), nameof(FocusedKind)));

            await this.Press(E010_MASTER_SHUBETSU.TANI, null);
            await this.Press(E010_MASTER_SHUBETSU.SHIAGE_MESHO, 12);
            await this.Press(E010_MASTER_SHUBETSU.KIKAKU_MESHO, 34);
            await this.Press(E010_MASTER_SHUBETSU.URIAGE_KMK, null);
            await this.Press(null, null);

            Assert.Equal(new[] { "S120", "Z260 12", "Z260 34" }, opened);
            Assert.Equal(System.Windows.WindowState.Normal, kamokuWindow.WindowState);
        }
    }
}
