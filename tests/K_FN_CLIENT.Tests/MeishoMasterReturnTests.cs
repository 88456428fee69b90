using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 名称の選択の戻り：仕上規格の名称追加画面 Z260 で選んだ仕上名称（selectDataNotification）は C010 の SelectDataNotification から
    /// 最前面の画面の SelectDataReceived に届き、参照を開いたセルの行に入る：E010 仕上リストの施工明細書、H100 木材拾い明細の仕上
    /// （画面・グリッドはコンストラクタを通さずに作る。Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    public class MeishoMasterReturnTests
    {
        // WPF の型を使う処理は WindowUnderMono の用意のあとで走らせる
        private readonly object e010 = WindowUnderMono.New("K_FN_CLIENT.View.E010_001_ShiageList");

        /// <summary>最前面を front にした C010 で、Z260（処理メニューから仕上規格の種別で開いた）の仕上名称の行を選ぶ</summary>
        private static void ChooseInZ260(object front, UdtMstShiageNmInf choice)
        {
            object c010 = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            WindowUnderMono.Set(c010, "activeGamenHistory", new List<string> { "front" });
            WindowUnderMono.Set(c010, "kanriGamenDic", new Dictionary<string, Window> { { "front", (Window)front } });
            object z260 = WindowUnderMono.New("K_FN_CLIENT.View.Z260_001_AppendMeisho");
            WindowUnderMono.Set(z260, "c010", c010);
            WindowUnderMono.Set(z260, "masterShubetu", FnCommonConstant.MASTER_SHUBETSU.SHIAGE_KIKAKU_MST);
            WindowUnderMono.Set(z260, "callerMemberNum", Enum.ToObject(WindowUnderMono.TypeOf(z260, "callerMemberNum"), 1));
            object shiage = WindowUnderMono.Grid(new[] { choice });
            WindowUnderMono.Set(z260, "gridShiage", shiage);
            WindowUnderMono.Call<object>(z260, "selectDataNotification", null, shiage);
        }

        [Fact]
        public void FinishNameChosenInZ260LandsInTheFocusedFinishCell()
        {
            var choice = new UdtMstShiageNmInf { KAMOKU_CD_KBN = 12, SHIAGE_NM_CD_KBN = 345, SHIAGE_NM_JODAN = "ビニルクロス" };

            // E010：施工明細書（科目CD）のセルがアクティブな一行
            var line = new VmShiageListInf { ShiageInf = new UdtShiageListInf(), KikakuInf = new UdtShiageListKikakuInf() };
            WindowUnderMono.Set(this.e010, "vmShiageList", null);
            var vm = (VmShiageList)WindowUnderMono.Get(this.e010, "vmShiageList");
            vm.AllowEdit = true;
            vm.ShiageJodanLength = 20;
            var grid = (SOLRADOR.KFnXamDataGrid)WindowUnderMono.Grid(new ObservableCollection<VmShiageListInf> { line });
            WindowUnderMono.Set(this.e010, "shiageListGrid", grid);
            WindowUnderMono.Set(this.e010, "shiageMeshoCdKmMeisai", null);
            grid.ActiveCell = (Infragistics.Windows.DataPresenter.Cell)Activator.CreateInstance(typeof(Infragistics.Windows.DataPresenter.Cell), BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { grid.ActiveRecord, WindowUnderMono.Get(this.e010, "shiageMeshoCdKmMeisai") }, null);
            ChooseInZ260(this.e010, choice);

            // H100：木材拾い明細の仕上（科目CD）のセルがカレントの一行（テンプレートは場所・仕上の列の名だけ）
            object h100 = WindowUnderMono.New("K_FN_CLIENT.View.H100_001_MokuzaiLandania");
            WindowUnderMono.Set(h100, "vmMokuzaiLandania", new VmMokuzaiLandania { LogicalFocus = H100_LOGICAL_FOCUS.LANDANIA, AllowEditLandania = true, ShiageJodanMaxLength = 20 });
            object meisai = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.H100_001_MeisaiGrid");
            WindowUnderMono.Set(meisai, "template", null);
            object template = WindowUnderMono.Get(meisai, "template");
            var rows = (KFnGcMultiRow)WindowUnderMono.MultiRow(template, "bashoNmField", "bashoCdField", "shiageNmCdKamokuField");
            var hontai = new UdtMokuzaiHontaiInf();
            rows.DataSource = new[] { new VmMokuzaiLandaniaMergeInf { HontaiInfo = hontai } };
            rows.CurrentCell = rows.Rows[0].Cells[2];
            WindowUnderMono.Set(meisai, "kFnGcMultiRow1", rows);
            WindowUnderMono.Set(h100, "meisaiGrid", meisai);
            WindowUnderMono.Set(h100, "meisaiEditStartValues", new object[3]);
            // 学習マスタの設定（処理メニューの VmMenu）は無し
            WindowUnderMono.Set(h100, "processMenu", null);
            WindowUnderMono.Set(WindowUnderMono.Get(h100, "processMenu"), "VmMenu", null);
            ChooseInZ260(h100, choice);

            Assert.Equal(((int?)12, (int?)345, "ビニルクロス"), (line.ShiageInf.SHIAGE_NM_CD_KBN_KAMOKU, line.ShiageInf.SHIAGE_NM_CD_KBN_SHIAGE, line.ShiageInf.SHIAGE_NM_JODAN));
            Assert.Equal(((int?)12, (int?)345, "ビニルクロス"), (hontai.SHIAGE_NM_CD_KBN_KAMOKU, hontai.SHIAGE_NM_CD_KBN_SHIAGE, hontai.SHIAGE_NM_JODAN));
        }
    }
}
