using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// 建具入力（F010_001）の建具本体グリッド：一覧が閉じたとき（.FusenColorAndDropDown gcCombo_DropDownClosed）の行の値と、
    /// テンプレートの一覧の設定（F010_001_TateguHontaiGridTemplate）
    /// （画面クラス自身のメソッド、Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    public class F010TateguHontaiGridTests
    {
        // WPF の型を持つビューモデル・画面は WindowUnderMono の用意のあとで作る
        private readonly object grid = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.F010_001_TateguHontaiGrid");

        [Theory]
        [InlineData("tateguKigoField")]
        // 仕上区分の一覧を変えずに閉じても、仕上区分の一覧の値は形状に入らない
        [InlineData("tateguShiageKubunComboBox")]
        public void ClosingAListAfterTheEditEndedKeepsTheShape(string cellName)
        {
            // 形状 13（円）の行で、編集の終わった（グリッドに編集コントロールのない）セルの一覧が閉じる（一覧に選択値なし）
            var row = new VmTateguHontaiMergeInf { HontaiInfo = new UdtTateguHontaiInf { TATEGU_KEIJO_TYPE_CD = 13 } };
            WindowUnderMono.Set(this.grid, "template", null);
            var rows = (KFnGcMultiRow)WindowUnderMono.MultiRow(WindowUnderMono.Get(this.grid, "template"), "tateguKigoField", "tateguKeijoComboBox", "tateguShiageKubunComboBox");
            rows.DataSource = new[] { row };
            rows.CurrentCell = rows.Rows[0].Cells[cellName];
            WindowUnderMono.Set(this.grid, "kFnGcMultiRow1", rows);

            WindowUnderMono.Call<object>(this.grid, "gcCombo_DropDownClosed", null, new GcComboBoxEditingControl(), EventArgs.Empty);

            Assert.Equal(13, row.TATEGU_KEIJO_TYPE_CD);
        }

        [Fact]
        public void SettingTheHabakiListKeepsTheShapeList()
        {
            // テンプレートに形状の一覧（13）を入れたあとで、幅木欠除の一覧（1）を入れる（テンプレートの InitializeComponent は Mono の
            // MultiRow のスタンドインでは走らないので、それが作る BindingSource だけを入れる）
            object template = WindowUnderMono.New("K_FN_CLIENT.WindowsForm.F010_001_TateguHontaiGridTemplate");
            foreach (FieldInfo f in template.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(x => x.FieldType == typeof(BindingSource)))
            {
                f.SetValue(template, new BindingSource());
            }
            WindowUnderMono.Call<object>(template, "SetTateguKeijoCombo", null, new List<VmMappedImage<int?>> { new VmMappedImage<int?> { Code = 13 } });
            WindowUnderMono.Call<object>(template, "SetHabakiKetsujoCombo", null, new List<VmMappedImage<int?>> { new VmMappedImage<int?> { Code = 1 } });

            var shapes = (DataTable)((BindingSource)WindowUnderMono.Get(template, "tateguKeijoBindingSource")).DataSource;
            Assert.Equal(13, shapes.Rows[0][0]);
        }
    }
}
