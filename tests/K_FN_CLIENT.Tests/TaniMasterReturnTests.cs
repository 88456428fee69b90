using System;
using System.Collections.Generic;
using System.Reflection;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 単位マスタ（S120）を C010 が名称マスタ参照（GET_DATA_READ_ONLY）で開いたとき、選んだ単位（ダブルクリック・Enter の送り
    /// selectDataNotification）は C010 の SelectDataNotification から最前面の仕上リスト（E010）の単位セルに入る（画面は WindowUnderMono）
    /// </summary>
    public class TaniMasterReturnTests
    {
        private readonly object e010 = WindowUnderMono.New("K_FN_CLIENT.View.E010_001_ShiageList");

        [Fact]
        public void ChosenUnitLandsInTheUnitCellOfTheListAtTheFront()
        {
            WindowUnderMono.Set(this.e010, "vmShiageList", null);
            ((VmShiageList)WindowUnderMono.Get(this.e010, "vmShiageList")).AllowEdit = true;
            var taniField = new KTextField();
            WindowUnderMono.Set(this.e010, "taniCdMeisai", taniField);
            var line = new VmShiageListInf { ShiageInf = new UdtShiageListInf() };
            var listGrid = (SOLRADOR.KFnXamDataGrid)WindowUnderMono.Grid(new[] { line });
            listGrid.ActiveCell = (Cell)Activator.CreateInstance(typeof(Cell), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { listGrid.ActiveRecord, taniField }, null);
            WindowUnderMono.Set(this.e010, "shiageListGrid", listGrid);

            object processMenu = WindowUnderMono.New("K_FN_CLIENT.View.C010_001_ProcessMenu");
            WindowUnderMono.Set(processMenu, "activeGamenHistory", new List<string> { "E010" });
            WindowUnderMono.Set(processMenu, "kanriGamenDic", new Dictionary<string, System.Windows.Window> { { "E010", (System.Windows.Window)this.e010 } });

            object s120 = WindowUnderMono.New("K_FN_CLIENT.View.S120_001_TaniMaster");
            WindowUnderMono.Set(s120, "Owner", processMenu);
            WindowUnderMono.Set(s120, "taniGrid", WindowUnderMono.Grid(new[] { new UdtMstTaniInf { TANI_CD = "m2" } }));

            WindowUnderMono.Call<object>(s120, "selectDataNotification", null);

            Assert.Equal("m2", line.ShiageInf.TANI_CD);
        }
    }
}
