using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using HarmonyLib;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 仕上リスト（E010）のダブルクリック（.GridEvents shiageListGrid_MouseDoubleClick）：ダブルクリックした行の仕上の行を、
    /// 一覧を開いた画面の受入（.SearchReplace ShiageListFileDataExtradition）に渡す。画面は未初期化のオブジェクト（WindowUnderMono）
    /// </summary>
    public class E010ShiageListHandOverTests
    {
        static E010ShiageListHandOverTests()
        {
            // Mono の WindowsBase の DependencyObject は Equals・GetHashCode を持たない（NotImplementedException）：WPF のとおり参照で比べる
            var h = new Harmony("K_FN_CLIENT.Tests.E010ShiageListHandOver");
            h.Patch(AccessTools.Method(typeof(DependencyObject), "Equals", new[] { typeof(object) }), new HarmonyMethod(typeof(E010ShiageListHandOverTests), nameof(SameObject)));
            h.Patch(AccessTools.Method(typeof(DependencyObject), "GetHashCode"), new HarmonyMethod(typeof(E010ShiageListHandOverTests), nameof(ObjectHash)));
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

        [Fact]
        public void DoubleClickedFinishGoesToTheListThatOpenedTheListAtTheHeadOfItsActiveFinish()
        {
            // G100 が開いた仕上リストから「仕上表を別に開く」（NEW）で開いた一覧。大文字は仕上コードのある行、"" は空白行
            object parent = NewList(FnCommonConstant.CALL_KBN.G100_SHIAGE_LANDANIA, WindowUnderMono.New("K_FN_CLIENT.View.G100_001_ShiageLandania"), 2, "X", "x1", "Y", "y1", "y2", "", "");
            object list = NewList(FnCommonConstant.CALL_KBN.NEW, parent, 3, "A", "a1", "B", "b1", "b2", "C", "");

            // 二つ目の仕上（B）の続きの行をダブルクリック → 開いた一覧のアクティブ行（Y）の前に B の 3 行
            Assert.Equal(new[] { "X", "x1", "B", "b1", "b2", "Y", "y1", "y2", "", "" }, DoubleClick(list, parent));
        }

        [Fact]
        public void PlainSearchWithHalfFullConversionOffDoesNotFail()
        {
            // 検索置換画面（Z650）の半全変換の既定は OFF（文字種の指定なし）：その設定のままの普通の検索で落ちない
            object list = NewList(FnCommonConstant.CALL_KBN.NEW, WindowUnderMono.New("K_FN_CLIENT.View.G100_001_ShiageLandania"), 0, "A", "");
            var search = new DObjSearchReplaceInfo
            {
                SearchReplaceFlg = FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH,
                SearchForItem = FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.NO_TARGET,
                SearchStr = "A",
                HanZenReplaceKbn = FnCommonConstant.HALF_FULL_REPLACE_KBN.OFF,
            };

            Assert.Null(Record.Exception(() => WindowUnderMono.Call<object>(list, "SearchReplaceReceived", null, search)));
        }

        [Fact]
        public void PastingMoreRowsThanTheListHasKeepsEveryRow()
        {
            // 1 行だけの一覧の仕上コード欄に 60 行を貼り付ける → 足りない行を足して 60 行とも貼る
            string[] pasted = Enumerable.Range(1, 60).Select(x => "S" + x).ToArray();

            Assert.Equal(pasted, PasteShiageCodes(WindowUnderMono.New("K_FN_CLIENT.View.G100_001_ShiageLandania"), pasted));
        }

        private static object NewList(FnCommonConstant.CALL_KBN callKbn, object parent, int activeRow, params string[] rows)
        {
            object list = WindowUnderMono.New("K_FN_CLIENT.View.E010_001_ShiageList");
            WindowUnderMono.Set(list, "paramCallKbn", callKbn);
            WindowUnderMono.Set(list, "paramParent", parent);
            // ビューモデルのコンストラクタは WPF の色を作るので通さない
            WindowUnderMono.Set(list, "vmShiageList", null);
            var vm = (VmShiageList)WindowUnderMono.Get(list, "vmShiageList");
            vm.ShiageListGridInf = new ObservableCollection<VmShiageListInf>(rows.Select(x => new VmShiageListInf
            {
                ShiageCode = x.Length > 0 && char.IsUpper(x[0]) ? x : null,
                ShiageInf = new UdtShiageListInf { SHIAGE_NM_JODAN = x },
                KikakuInf = new UdtShiageListKikakuInf(),
            }));
            vm.ShiageJodanLength = 20;
            var grid = new SOLRADOR.KFnXamDataGrid { DataSource = vm.ShiageListGridInf };
            // Mono の WindowsBase は依存関係プロパティの変更コールバックを呼ばないので、WPF のとおりに呼ぶ（レコードの作成）
            DependencyProperty source = Infragistics.Windows.DataPresenter.DataPresenterBase.DataSourceProperty;
            source.GetMetadata(typeof(Infragistics.Windows.DataPresenter.DataPresenterBase)).PropertyChangedCallback(grid, new DependencyPropertyChangedEventArgs(source, null, grid.DataSource));
            grid.ActiveRecord = grid.Records[activeRow];
            WindowUnderMono.Set(list, "shiageListGrid", grid);
            WindowUnderMono.Set(list, "saimokuColumnInf", new List<DObjSaimokuColmunInf>());
            WindowUnderMono.Set(list, "redoUndoBuffer", Activator.CreateInstance(WindowUnderMono.TypeOf(list, "redoUndoBuffer"), 1));
            return list;
        }

        // 1 行（空白行）の一覧の先頭行の仕上コード欄に、1 列の行を貼り付け、仕上コードの入った行の仕上コードを返す
        private static string[] PasteShiageCodes(object parent, string[] codes)
        {
            object list = NewList(FnCommonConstant.CALL_KBN.NEW, parent, 0, "");
            WindowUnderMono.Set(list, "QueryBukenBase", new SOLREMEX.DataObject.WebService.WsQueryBukenBase());
            var grid = (SOLRADOR.KFnXamDataGrid)WindowUnderMono.Get(list, "shiageListGrid");
            grid.ExceptSelectionFieldNames = new Infragistics.Windows.DataPresenter.FieldNameCollection();
            // 仕上コード列（XAML では KTextField）
            var fields = grid.FieldLayouts[0].Fields;
            int at = fields.IndexOf("ShiageCode");
            var code = new IG_CLIENT_CUSTOM.XamDataGridField.KTextField { Name = "ShiageCode" };
            fields.RemoveAt(at);
            fields.Insert(at, code);
            WindowUnderMono.Set(list, "shiageCdMeisai", code);
            // 細目列（右端の列）
            WindowUnderMono.Set(list, "saimoku", new IG_CLIENT_CUSTOM.XamDataGridField.KNumericField { Column = 100 });
            var cell = ((Infragistics.Windows.DataPresenter.DataRecord)grid.Records[0]).Cells[code];
            grid.ActiveCell = cell;
            grid.SelectedItems.Cells.Add(cell);

            Assert.True(WindowUnderMono.Call<bool>(list, "squarePaste", null, codes.Select(x => (IList<string>)new List<string> { x }).ToList()));

            var vm = (VmShiageList)WindowUnderMono.Get(list, "vmShiageList");
            return vm.ShiageListGridInf.Where(x => x.ShiageCode != null).Select(x => x.ShiageCode).ToArray();
        }

        private static string[] DoubleClick(object list, object parent)
        {
            object grid = WindowUnderMono.Get(list, "shiageListGrid");
            WindowUnderMono.Set(Mouse.PrimaryDevice, "DirectlyOver", grid);
            WindowUnderMono.Call<object>(list, "shiageListGrid_MouseDoubleClick", null, grid, new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left));
            return ((VmShiageList)WindowUnderMono.Get(parent, "vmShiageList")).ShiageListGridInf.Select(x => x.ShiageInf.SHIAGE_NM_JODAN).ToArray();
        }
    }
}
