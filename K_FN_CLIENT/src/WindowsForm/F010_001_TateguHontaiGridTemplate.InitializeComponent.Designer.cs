using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;

namespace K_FN_CLIENT.WindowsForm {
    #region F010_001 TateguHontaiGridTemplate

    public sealed partial class F010_001_TateguHontaiGridTemplate : Template {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border32 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate2 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton2 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border33 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate3 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton3 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border34 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border35 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border36 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border37 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border38 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border39 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border40 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border41 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border42 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border43 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate4 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton4 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border44 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn6 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn7 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate5 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton5 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border45 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn8 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn9 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate6 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton6 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border46 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn10 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn11 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate7 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton7 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle49 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border47 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn12 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn13 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate8 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton8 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle50 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border48 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.RegularExpressionValidator regularExpressionValidator1 = new GrapeCity.Win.MultiRow.RegularExpressionValidator();
            GrapeCity.Win.MultiRow.CellStyle cellStyle51 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border49 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn14 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn15 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate9 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton9 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle52 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border50 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn16 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn17 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate10 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton10 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle53 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border51 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle54 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border52 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle55 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border53 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle56 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border54 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle57 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border55 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle58 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border56 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.tateguShiageKubunHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguBrimenixHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguTypeHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguNaigaiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKashoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguShiageMeishoUpperHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguShiageMeishoLowerHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKikakuMeishoUpperHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKikakuMeishoLowerHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKamokuCodeHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKamokuMeishoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguShukeiCodeHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguShukeiMeishoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguHabakiKetsujoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKeijoKeisanshikiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguOptionalKeisanShikiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKashoAtariM2Header = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguSomensekiM2Header = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguBikoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguTantoshaHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguSeqHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.tateguKigoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKeijoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguWFieldHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguHFieldHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguW_AHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguH_BHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguUserHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.tateguUserField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.tateguKeijoKeisanshikiField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.tateguHabakiKetsujoCheckBox = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.tateguKeijoComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguKeijoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmTateguLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguShiageKubunBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguBrimenixBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguBrimenixComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguTaipuBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguNaigaiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguKamokuKodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguShukeiKodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguTantoShaComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguTantoShaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguHabakiKetsujoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguBikoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tateguKigoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tateguKashoAtariM2Field = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tateguSomensekiM2Field = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tateguSeqField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.tateguWField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tateguHField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tateguW_AField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tateguH_BField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tateguKamokuKodoComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguShuukeiKodoComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.shiageKubunListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguNaiGaiComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguShiageKubunComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguTaipuComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguKashoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tateguKamokuMeishoField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguShukeiMeishoField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguShiageMeishoUpperField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tateguShiageMeishoLowerField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tateguKikakuMeishoUpperField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tateguKikakuMeishoLowerField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tateguOptionalKeisanShikiField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.tateguKeijoComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKeijoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmTateguLandaniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShiageKubunBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguBrimenixBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguBrimenixComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTaipuBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguNaigaiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKamokuKodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShukeiKodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTantoShaComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTantoShaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKamokuKodoComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShuukeiKodoComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKubunListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguNaiGaiComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShiageKubunComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTaipuComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKamokuMeishoField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShukeiMeishoField)).BeginInit();

            // TateguHontaiGridTemplate Cells
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.tateguKigoField);
            this.Row.Cells.Add(this.tateguKeijoComboBox);
            this.Row.Cells.Add(this.tateguWField);
            this.Row.Cells.Add(this.tateguHField);
            this.Row.Cells.Add(this.tateguW_AField);
            this.Row.Cells.Add(this.tateguH_BField);
            this.Row.Cells.Add(this.tateguShiageKubunComboBox);
            this.Row.Cells.Add(this.tateguBrimenixComboBox);
            this.Row.Cells.Add(this.tateguTaipuComboBox);
            this.Row.Cells.Add(this.tateguNaiGaiComboBox);
            this.Row.Cells.Add(this.tateguKashoField);
            this.Row.Cells.Add(this.tateguShiageMeishoUpperField);
            this.Row.Cells.Add(this.tateguShiageMeishoLowerField);
            this.Row.Cells.Add(this.tateguKikakuMeishoUpperField);
            this.Row.Cells.Add(this.tateguKikakuMeishoLowerField);
            this.Row.Cells.Add(this.tateguKamokuKodoComboBox);
            this.Row.Cells.Add(this.tateguKamokuMeishoField);
            this.Row.Cells.Add(this.tateguShuukeiKodoComboBox);
            this.Row.Cells.Add(this.tateguShukeiMeishoField);
            this.Row.Cells.Add(this.tateguHabakiKetsujoCheckBox);
            this.Row.Cells.Add(this.tateguKeijoKeisanshikiField);
            this.Row.Cells.Add(this.tateguOptionalKeisanShikiField);
            this.Row.Cells.Add(this.tateguKashoAtariM2Field);
            this.Row.Cells.Add(this.tateguSomensekiM2Field);
            this.Row.Cells.Add(this.tateguBikoField);
            this.Row.Cells.Add(this.tateguTantoShaComboBox);
            this.Row.Cells.Add(this.tateguSeqField);
            this.Row.Cells.Add(this.tateguUserField);
            this.Row.Height = 14;
            this.Row.Width = 1715;
            columnHeaderSection1.Cells.Add(this.tateguShiageKubunHeader);
            columnHeaderSection1.Cells.Add(this.tateguBrimenixHeader);
            columnHeaderSection1.Cells.Add(this.tateguTypeHeader);
            columnHeaderSection1.Cells.Add(this.tateguNaigaiHeader);
            columnHeaderSection1.Cells.Add(this.tateguKashoHeader);
            columnHeaderSection1.Cells.Add(this.tateguShiageMeishoUpperHeader);
            columnHeaderSection1.Cells.Add(this.tateguShiageMeishoLowerHeader);
            columnHeaderSection1.Cells.Add(this.tateguKikakuMeishoUpperHeader);
            columnHeaderSection1.Cells.Add(this.tateguKikakuMeishoLowerHeader);
            columnHeaderSection1.Cells.Add(this.tateguKamokuCodeHeader);
            columnHeaderSection1.Cells.Add(this.tateguKamokuMeishoHeader);
            columnHeaderSection1.Cells.Add(this.tateguShukeiCodeHeader);
            columnHeaderSection1.Cells.Add(this.tateguShukeiMeishoHeader);
            columnHeaderSection1.Cells.Add(this.tateguHabakiKetsujoHeader);
            columnHeaderSection1.Cells.Add(this.tateguKeijoKeisanshikiHeader);
            columnHeaderSection1.Cells.Add(this.tateguOptionalKeisanShikiHeader);
            columnHeaderSection1.Cells.Add(this.tateguKashoAtariM2Header);
            columnHeaderSection1.Cells.Add(this.tateguSomensekiM2Header);
            columnHeaderSection1.Cells.Add(this.tateguBikoHeader);
            columnHeaderSection1.Cells.Add(this.tateguTantoshaHeader);
            columnHeaderSection1.Cells.Add(this.tateguSeqHeader);
            columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            columnHeaderSection1.Cells.Add(this.tateguKigoHeader);
            columnHeaderSection1.Cells.Add(this.tateguKeijoHeader);
            columnHeaderSection1.Cells.Add(this.tateguWFieldHeader);
            columnHeaderSection1.Cells.Add(this.tateguHFieldHeader);
            columnHeaderSection1.Cells.Add(this.tateguW_AHeader);
            columnHeaderSection1.Cells.Add(this.tateguH_BHeader);
            columnHeaderSection1.Cells.Add(this.tateguUserHeader);
            columnHeaderSection1.Height = 20;
            columnHeaderSection1.Name = "columnHeaderSection1";
            columnHeaderSection1.Width = 1715;
            // 
            // tateguShiageKubunHeader
            // 
            this.tateguShiageKubunHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShiageKubunHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguShiageKubunHeader.Location = new System.Drawing.Point(297, -1);
            this.tateguShiageKubunHeader.Name = "tateguShiageKubunHeader";
            this.tateguShiageKubunHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguShiageKubunHeader.Size = new System.Drawing.Size(62, 21);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.EditingBackColor = System.Drawing.Color.White;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            cellStyle1.SelectionBackColor = System.Drawing.Color.White;
            cellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle1.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguShiageKubunHeader.Style = cellStyle1;
            this.tateguShiageKubunHeader.TabIndex = 0;
            this.tateguShiageKubunHeader.Value = "仕上区分";
            // 
            // tateguBrimenixHeader
            // 
            this.tateguBrimenixHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguBrimenixHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguBrimenixHeader.Location = new System.Drawing.Point(359, -1);
            this.tateguBrimenixHeader.Name = "tateguBrimenixHeader";
            this.tateguBrimenixHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguBrimenixHeader.Size = new System.Drawing.Size(33, 21);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.EditingBackColor = System.Drawing.Color.White;
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            cellStyle2.SelectionBackColor = System.Drawing.Color.White;
            cellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle2.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguBrimenixHeader.Style = cellStyle2;
            this.tateguBrimenixHeader.TabIndex = 1;
            this.tateguBrimenixHeader.Value = "階";
            // 
            // tateguTypeHeader
            // 
            this.tateguTypeHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguTypeHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguTypeHeader.Location = new System.Drawing.Point(392, -1);
            this.tateguTypeHeader.Name = "tateguTypeHeader";
            this.tateguTypeHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguTypeHeader.Size = new System.Drawing.Size(43, 21);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.EditingBackColor = System.Drawing.Color.White;
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.SelectionBackColor = System.Drawing.Color.White;
            cellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle3.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguTypeHeader.Style = cellStyle3;
            this.tateguTypeHeader.TabIndex = 2;
            this.tateguTypeHeader.Value = "タイプ";
            // 
            // tateguNaigaiHeader
            // 
            this.tateguNaigaiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguNaigaiHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguNaigaiHeader.Location = new System.Drawing.Point(435, -1);
            this.tateguNaigaiHeader.Name = "tateguNaigaiHeader";
            this.tateguNaigaiHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguNaigaiHeader.Size = new System.Drawing.Size(37, 21);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.EditingBackColor = System.Drawing.Color.White;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4.SelectionBackColor = System.Drawing.Color.White;
            cellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle4.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguNaigaiHeader.Style = cellStyle4;
            this.tateguNaigaiHeader.TabIndex = 3;
            this.tateguNaigaiHeader.Value = "内外";
            // 
            // tateguKashoHeader
            // 
            this.tateguKashoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKashoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKashoHeader.Location = new System.Drawing.Point(472, -1);
            this.tateguKashoHeader.Name = "tateguKashoHeader";
            this.tateguKashoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKashoHeader.Size = new System.Drawing.Size(40, 21);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.EditingBackColor = System.Drawing.Color.White;
            cellStyle5.Margin = new System.Windows.Forms.Padding(0);
            cellStyle5.Padding = new System.Windows.Forms.Padding(0);
            cellStyle5.SelectionBackColor = System.Drawing.Color.White;
            cellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle5.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKashoHeader.Style = cellStyle5;
            this.tateguKashoHeader.TabIndex = 4;
            this.tateguKashoHeader.Value = "個所";
            // 
            // tateguShiageMeishoUpperHeader
            // 
            this.tateguShiageMeishoUpperHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShiageMeishoUpperHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguShiageMeishoUpperHeader.Location = new System.Drawing.Point(512, -1);
            this.tateguShiageMeishoUpperHeader.Name = "tateguShiageMeishoUpperHeader";
            this.tateguShiageMeishoUpperHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguShiageMeishoUpperHeader.Size = new System.Drawing.Size(71, 21);
            cellStyle6.BackColor = System.Drawing.Color.White;
            cellStyle6.Border = border3;
            cellStyle6.EditingBackColor = System.Drawing.Color.White;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.SelectionBackColor = System.Drawing.Color.White;
            cellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle6.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguShiageMeishoUpperHeader.Style = cellStyle6;
            this.tateguShiageMeishoUpperHeader.TabIndex = 5;
            this.tateguShiageMeishoUpperHeader.Value = "仕上名称上";
            // 
            // tateguShiageMeishoLowerHeader
            // 
            this.tateguShiageMeishoLowerHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShiageMeishoLowerHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguShiageMeishoLowerHeader.Location = new System.Drawing.Point(583, -1);
            this.tateguShiageMeishoLowerHeader.Name = "tateguShiageMeishoLowerHeader";
            this.tateguShiageMeishoLowerHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguShiageMeishoLowerHeader.Size = new System.Drawing.Size(70, 21);
            cellStyle7.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle7.Border = border6;
            cellStyle7.EditingBackColor = System.Drawing.Color.White;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.SelectionBackColor = System.Drawing.Color.White;
            cellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle7.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguShiageMeishoLowerHeader.Style = cellStyle7;
            this.tateguShiageMeishoLowerHeader.TabIndex = 6;
            this.tateguShiageMeishoLowerHeader.Value = "仕上名称下";
            // 
            // tateguKikakuMeishoUpperHeader
            // 
            this.tateguKikakuMeishoUpperHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKikakuMeishoUpperHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKikakuMeishoUpperHeader.Location = new System.Drawing.Point(653, -1);
            this.tateguKikakuMeishoUpperHeader.Name = "tateguKikakuMeishoUpperHeader";
            this.tateguKikakuMeishoUpperHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKikakuMeishoUpperHeader.Size = new System.Drawing.Size(72, 21);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle8.Border = border7;
            cellStyle8.EditingBackColor = System.Drawing.Color.White;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.SelectionBackColor = System.Drawing.Color.White;
            cellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle8.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKikakuMeishoUpperHeader.Style = cellStyle8;
            this.tateguKikakuMeishoUpperHeader.TabIndex = 7;
            this.tateguKikakuMeishoUpperHeader.Value = "規格名称上";
            // 
            // tateguKikakuMeishoLowerHeader
            // 
            this.tateguKikakuMeishoLowerHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKikakuMeishoLowerHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKikakuMeishoLowerHeader.Location = new System.Drawing.Point(725, -1);
            this.tateguKikakuMeishoLowerHeader.Name = "tateguKikakuMeishoLowerHeader";
            this.tateguKikakuMeishoLowerHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKikakuMeishoLowerHeader.Size = new System.Drawing.Size(72, 21);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle9.Border = border8;
            cellStyle9.EditingBackColor = System.Drawing.Color.White;
            cellStyle9.Margin = new System.Windows.Forms.Padding(0);
            cellStyle9.Padding = new System.Windows.Forms.Padding(0);
            cellStyle9.SelectionBackColor = System.Drawing.Color.White;
            cellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle9.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKikakuMeishoLowerHeader.Style = cellStyle9;
            this.tateguKikakuMeishoLowerHeader.TabIndex = 8;
            this.tateguKikakuMeishoLowerHeader.Value = "規格名称下";
            // 
            // tateguKamokuCodeHeader
            // 
            this.tateguKamokuCodeHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKamokuCodeHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKamokuCodeHeader.Location = new System.Drawing.Point(797, -1);
            this.tateguKamokuCodeHeader.Name = "tateguKamokuCodeHeader";
            this.tateguKamokuCodeHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKamokuCodeHeader.Size = new System.Drawing.Size(68, 21);
            cellStyle10.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle10.Border = border9;
            cellStyle10.EditingBackColor = System.Drawing.Color.White;
            cellStyle10.Margin = new System.Windows.Forms.Padding(0);
            cellStyle10.Padding = new System.Windows.Forms.Padding(0);
            cellStyle10.SelectionBackColor = System.Drawing.Color.White;
            cellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle10.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKamokuCodeHeader.Style = cellStyle10;
            this.tateguKamokuCodeHeader.TabIndex = 9;
            this.tateguKamokuCodeHeader.Value = "科目コード";
            // 
            // tateguKamokuMeishoHeader
            // 
            this.tateguKamokuMeishoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKamokuMeishoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKamokuMeishoHeader.Location = new System.Drawing.Point(865, -1);
            this.tateguKamokuMeishoHeader.Name = "tateguKamokuMeishoHeader";
            this.tateguKamokuMeishoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKamokuMeishoHeader.Size = new System.Drawing.Size(66, 21);
            cellStyle11.BackColor = System.Drawing.Color.White;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle11.Border = border10;
            cellStyle11.EditingBackColor = System.Drawing.Color.White;
            cellStyle11.Margin = new System.Windows.Forms.Padding(0);
            cellStyle11.Padding = new System.Windows.Forms.Padding(0);
            cellStyle11.SelectionBackColor = System.Drawing.Color.White;
            cellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle11.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKamokuMeishoHeader.Style = cellStyle11;
            this.tateguKamokuMeishoHeader.TabIndex = 10;
            this.tateguKamokuMeishoHeader.Value = "科目名称";
            // 
            // tateguShukeiCodeHeader
            // 
            this.tateguShukeiCodeHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShukeiCodeHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguShukeiCodeHeader.Location = new System.Drawing.Point(931, -1);
            this.tateguShukeiCodeHeader.Name = "tateguShukeiCodeHeader";
            this.tateguShukeiCodeHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguShukeiCodeHeader.Size = new System.Drawing.Size(65, 21);
            cellStyle12.BackColor = System.Drawing.Color.White;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle12.Border = border11;
            cellStyle12.EditingBackColor = System.Drawing.Color.White;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.SelectionBackColor = System.Drawing.Color.White;
            cellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle12.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguShukeiCodeHeader.Style = cellStyle12;
            this.tateguShukeiCodeHeader.TabIndex = 11;
            this.tateguShukeiCodeHeader.Value = "集計コード";
            // 
            // tateguShukeiMeishoHeader
            // 
            this.tateguShukeiMeishoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShukeiMeishoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguShukeiMeishoHeader.Location = new System.Drawing.Point(996, -1);
            this.tateguShukeiMeishoHeader.Name = "tateguShukeiMeishoHeader";
            this.tateguShukeiMeishoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguShukeiMeishoHeader.Size = new System.Drawing.Size(65, 21);
            cellStyle13.BackColor = System.Drawing.Color.White;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle13.Border = border12;
            cellStyle13.EditingBackColor = System.Drawing.Color.White;
            cellStyle13.Margin = new System.Windows.Forms.Padding(0);
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.SelectionBackColor = System.Drawing.Color.White;
            cellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle13.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguShukeiMeishoHeader.Style = cellStyle13;
            this.tateguShukeiMeishoHeader.TabIndex = 12;
            this.tateguShukeiMeishoHeader.Value = "集計名称";
            // 
            // tateguHabakiKetsujoHeader
            // 
            this.tateguHabakiKetsujoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguHabakiKetsujoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguHabakiKetsujoHeader.Location = new System.Drawing.Point(1061, -1);
            this.tateguHabakiKetsujoHeader.Name = "tateguHabakiKetsujoHeader";
            this.tateguHabakiKetsujoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguHabakiKetsujoHeader.Size = new System.Drawing.Size(59, 21);
            cellStyle14.BackColor = System.Drawing.Color.White;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle14.Border = border13;
            cellStyle14.EditingBackColor = System.Drawing.Color.White;
            cellStyle14.Margin = new System.Windows.Forms.Padding(0);
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.SelectionBackColor = System.Drawing.Color.White;
            cellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle14.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguHabakiKetsujoHeader.Style = cellStyle14;
            this.tateguHabakiKetsujoHeader.TabIndex = 13;
            this.tateguHabakiKetsujoHeader.Value = "巾木欠除";
            // 
            // tateguKeijoKeisanshikiHeader
            // 
            this.tateguKeijoKeisanshikiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKeijoKeisanshikiHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKeijoKeisanshikiHeader.Location = new System.Drawing.Point(1120, -1);
            this.tateguKeijoKeisanshikiHeader.Name = "tateguKeijoKeisanshikiHeader";
            this.tateguKeijoKeisanshikiHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKeijoKeisanshikiHeader.Size = new System.Drawing.Size(164, 21);
            cellStyle15.BackColor = System.Drawing.Color.White;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle15.Border = border14;
            cellStyle15.EditingBackColor = System.Drawing.Color.White;
            cellStyle15.Margin = new System.Windows.Forms.Padding(0);
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.SelectionBackColor = System.Drawing.Color.White;
            cellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle15.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKeijoKeisanshikiHeader.Style = cellStyle15;
            this.tateguKeijoKeisanshikiHeader.TabIndex = 14;
            this.tateguKeijoKeisanshikiHeader.Value = "形状計算式";
            // 
            // tateguOptionalKeisanShikiHeader
            // 
            this.tateguOptionalKeisanShikiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguOptionalKeisanShikiHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguOptionalKeisanShikiHeader.Location = new System.Drawing.Point(1284, -1);
            this.tateguOptionalKeisanShikiHeader.Name = "tateguOptionalKeisanShikiHeader";
            this.tateguOptionalKeisanShikiHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguOptionalKeisanShikiHeader.Size = new System.Drawing.Size(74, 21);
            cellStyle16.BackColor = System.Drawing.Color.White;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle16.Border = border15;
            cellStyle16.EditingBackColor = System.Drawing.Color.White;
            cellStyle16.Margin = new System.Windows.Forms.Padding(0);
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.SelectionBackColor = System.Drawing.Color.White;
            cellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle16.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguOptionalKeisanShikiHeader.Style = cellStyle16;
            this.tateguOptionalKeisanShikiHeader.TabIndex = 15;
            this.tateguOptionalKeisanShikiHeader.Value = "任意計算式";
            // 
            // tateguKashoAtariM2Header
            // 
            this.tateguKashoAtariM2Header.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKashoAtariM2Header.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKashoAtariM2Header.Location = new System.Drawing.Point(1358, -1);
            this.tateguKashoAtariM2Header.Name = "tateguKashoAtariM2Header";
            this.tateguKashoAtariM2Header.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKashoAtariM2Header.Size = new System.Drawing.Size(89, 21);
            cellStyle17.BackColor = System.Drawing.Color.White;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle17.Border = border16;
            cellStyle17.EditingBackColor = System.Drawing.Color.White;
            cellStyle17.Margin = new System.Windows.Forms.Padding(0);
            cellStyle17.Padding = new System.Windows.Forms.Padding(0);
            cellStyle17.SelectionBackColor = System.Drawing.Color.White;
            cellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle17.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKashoAtariM2Header.Style = cellStyle17;
            this.tateguKashoAtariM2Header.TabIndex = 16;
            this.tateguKashoAtariM2Header.Value = "一箇所当り(㎡)";
            // 
            // tateguSomensekiM2Header
            // 
            this.tateguSomensekiM2Header.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguSomensekiM2Header.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguSomensekiM2Header.Location = new System.Drawing.Point(1447, -1);
            this.tateguSomensekiM2Header.Name = "tateguSomensekiM2Header";
            this.tateguSomensekiM2Header.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguSomensekiM2Header.Size = new System.Drawing.Size(80, 21);
            cellStyle18.BackColor = System.Drawing.Color.White;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle18.Border = border17;
            cellStyle18.EditingBackColor = System.Drawing.Color.White;
            cellStyle18.Margin = new System.Windows.Forms.Padding(0);
            cellStyle18.Padding = new System.Windows.Forms.Padding(0);
            cellStyle18.SelectionBackColor = System.Drawing.Color.White;
            cellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle18.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguSomensekiM2Header.Style = cellStyle18;
            this.tateguSomensekiM2Header.TabIndex = 17;
            this.tateguSomensekiM2Header.Value = "総面積(㎡)";
            // 
            // tateguBikoHeader
            // 
            this.tateguBikoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguBikoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguBikoHeader.Location = new System.Drawing.Point(1527, -1);
            this.tateguBikoHeader.Name = "tateguBikoHeader";
            this.tateguBikoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguBikoHeader.Size = new System.Drawing.Size(42, 21);
            cellStyle19.BackColor = System.Drawing.Color.White;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle19.Border = border18;
            cellStyle19.EditingBackColor = System.Drawing.Color.White;
            cellStyle19.Margin = new System.Windows.Forms.Padding(0);
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            cellStyle19.SelectionBackColor = System.Drawing.Color.White;
            cellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle19.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguBikoHeader.Style = cellStyle19;
            this.tateguBikoHeader.TabIndex = 18;
            this.tateguBikoHeader.Value = "備考";
            // 
            // tateguTantoshaHeader
            // 
            this.tateguTantoshaHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguTantoshaHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguTantoshaHeader.Location = new System.Drawing.Point(1569, -1);
            this.tateguTantoshaHeader.Name = "tateguTantoshaHeader";
            this.tateguTantoshaHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguTantoshaHeader.Size = new System.Drawing.Size(52, 21);
            cellStyle20.BackColor = System.Drawing.Color.White;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle20.Border = border19;
            cellStyle20.EditingBackColor = System.Drawing.Color.White;
            cellStyle20.Margin = new System.Windows.Forms.Padding(0);
            cellStyle20.Padding = new System.Windows.Forms.Padding(0);
            cellStyle20.SelectionBackColor = System.Drawing.Color.White;
            cellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle20.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguTantoshaHeader.Style = cellStyle20;
            this.tateguTantoshaHeader.TabIndex = 19;
            this.tateguTantoshaHeader.Value = "担当者";
            // 
            // tateguSeqHeader
            // 
            this.tateguSeqHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguSeqHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguSeqHeader.Location = new System.Drawing.Point(1621, -1);
            this.tateguSeqHeader.Name = "tateguSeqHeader";
            this.tateguSeqHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguSeqHeader.Size = new System.Drawing.Size(43, 21);
            cellStyle21.BackColor = System.Drawing.Color.White;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle21.Border = border20;
            cellStyle21.EditingBackColor = System.Drawing.Color.White;
            cellStyle21.Margin = new System.Windows.Forms.Padding(0);
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.SelectionBackColor = System.Drawing.Color.White;
            cellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle21.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguSeqHeader.Style = cellStyle21;
            this.tateguSeqHeader.TabIndex = 20;
            this.tateguSeqHeader.Value = "SEQ";
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 21);
            cellStyle22.BackColor = System.Drawing.Color.White;
            cellStyle22.Margin = new System.Windows.Forms.Padding(0);
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.SelectionBackColor = System.Drawing.Color.White;
            cellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.cornerHeaderCell1.Style = cellStyle22;
            this.cornerHeaderCell1.TabIndex = 0;
            // 
            // tateguKigoHeader
            // 
            this.tateguKigoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKigoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKigoHeader.Location = new System.Drawing.Point(40, 0);
            this.tateguKigoHeader.Name = "tateguKigoHeader";
            this.tateguKigoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKigoHeader.Size = new System.Drawing.Size(58, 20);
            cellStyle23.BackColor = System.Drawing.Color.White;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle23.Border = border21;
            cellStyle23.Margin = new System.Windows.Forms.Padding(0);
            cellStyle23.Padding = new System.Windows.Forms.Padding(0);
            cellStyle23.SelectionBackColor = System.Drawing.Color.White;
            cellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle23.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKigoHeader.Style = cellStyle23;
            this.tateguKigoHeader.TabIndex = 22;
            this.tateguKigoHeader.Value = "建具記号";
            // 
            // tateguKeijoHeader
            // 
            this.tateguKeijoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKeijoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguKeijoHeader.Location = new System.Drawing.Point(98, 0);
            this.tateguKeijoHeader.Name = "tateguKeijoHeader";
            this.tateguKeijoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguKeijoHeader.Size = new System.Drawing.Size(41, 20);
            this.tateguKeijoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle24.BackColor = System.Drawing.Color.White;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle24.Border = border22;
            cellStyle24.Margin = new System.Windows.Forms.Padding(0);
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.SelectionBackColor = System.Drawing.Color.White;
            cellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle24.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguKeijoHeader.Style = cellStyle24;
            this.tateguKeijoHeader.TabIndex = 23;
            this.tateguKeijoHeader.Value = "形状";
            // 
            // tateguWFieldHeader
            // 
            this.tateguWFieldHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguWFieldHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguWFieldHeader.Location = new System.Drawing.Point(139, 0);
            this.tateguWFieldHeader.Name = "tateguWFieldHeader";
            this.tateguWFieldHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguWFieldHeader.Size = new System.Drawing.Size(38, 20);
            cellStyle25.BackColor = System.Drawing.Color.White;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle25.Border = border23;
            cellStyle25.EditingBackColor = System.Drawing.Color.White;
            cellStyle25.Margin = new System.Windows.Forms.Padding(0);
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.SelectionBackColor = System.Drawing.Color.White;
            cellStyle25.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle25.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguWFieldHeader.Style = cellStyle25;
            this.tateguWFieldHeader.TabIndex = 24;
            this.tateguWFieldHeader.Value = "W(mm)";
            // 
            // tateguHFieldHeader
            // 
            this.tateguHFieldHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguHFieldHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguHFieldHeader.Location = new System.Drawing.Point(177, 0);
            this.tateguHFieldHeader.Name = "tateguHFieldHeader";
            this.tateguHFieldHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguHFieldHeader.Size = new System.Drawing.Size(40, 20);
            cellStyle26.BackColor = System.Drawing.Color.White;
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle26.Border = border24;
            cellStyle26.EditingBackColor = System.Drawing.Color.White;
            cellStyle26.Margin = new System.Windows.Forms.Padding(0);
            cellStyle26.Padding = new System.Windows.Forms.Padding(0);
            cellStyle26.SelectionBackColor = System.Drawing.Color.White;
            cellStyle26.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle26.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguHFieldHeader.Style = cellStyle26;
            this.tateguHFieldHeader.TabIndex = 25;
            this.tateguHFieldHeader.Value = "H(mm)";
            // 
            // tateguW_AHeader
            // 
            this.tateguW_AHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguW_AHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguW_AHeader.Location = new System.Drawing.Point(217, 0);
            this.tateguW_AHeader.Name = "tateguW_AHeader";
            this.tateguW_AHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguW_AHeader.Size = new System.Drawing.Size(40, 20);
            cellStyle27.BackColor = System.Drawing.Color.White;
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle27.Border = border25;
            cellStyle27.EditingBackColor = System.Drawing.Color.White;
            cellStyle27.Margin = new System.Windows.Forms.Padding(0);
            cellStyle27.Padding = new System.Windows.Forms.Padding(0);
            cellStyle27.SelectionBackColor = System.Drawing.Color.White;
            cellStyle27.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle27.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguW_AHeader.Style = cellStyle27;
            this.tateguW_AHeader.TabIndex = 26;
            this.tateguW_AHeader.Value = "w(A)(mm)";
            // 
            // tateguH_BHeader
            // 
            this.tateguH_BHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguH_BHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguH_BHeader.Location = new System.Drawing.Point(257, 0);
            this.tateguH_BHeader.Name = "tateguH_BHeader";
            this.tateguH_BHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguH_BHeader.Size = new System.Drawing.Size(40, 20);
            cellStyle28.BackColor = System.Drawing.Color.White;
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle28.Border = border26;
            cellStyle28.EditingBackColor = System.Drawing.Color.White;
            cellStyle28.Margin = new System.Windows.Forms.Padding(0);
            cellStyle28.Padding = new System.Windows.Forms.Padding(0);
            cellStyle28.SelectionBackColor = System.Drawing.Color.White;
            cellStyle28.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle28.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguH_BHeader.Style = cellStyle28;
            this.tateguH_BHeader.TabIndex = 27;
            this.tateguH_BHeader.Value = "h(B)(mm)";
            // 
            // tateguUserHeader
            // 
            this.tateguUserHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguUserHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tateguUserHeader.Location = new System.Drawing.Point(1664, 0);
            this.tateguUserHeader.Name = "tateguUserHeader";
            this.tateguUserHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tateguUserHeader.Size = new System.Drawing.Size(51, 20);
            cellStyle29.BackColor = System.Drawing.Color.White;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle29.Border = border27;
            cellStyle29.EditingBackColor = System.Drawing.Color.White;
            cellStyle29.Margin = new System.Windows.Forms.Padding(0);
            cellStyle29.Padding = new System.Windows.Forms.Padding(0);
            cellStyle29.SelectionBackColor = System.Drawing.Color.White;
            cellStyle29.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle29.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguUserHeader.Style = cellStyle29;
            this.tateguUserHeader.TabIndex = 28;
            this.tateguUserHeader.Value = "ユーザー";
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(40, 14);
            cellStyle30.BackColor = System.Drawing.Color.White;
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle30.Border = border28;
            cellStyle30.Margin = new System.Windows.Forms.Padding(0);
            cellStyle30.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.rowHeaderCell1.Style = cellStyle30;
            this.rowHeaderCell1.TabIndex = 0;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // tateguUserField
            // 
            this.tateguUserField.DataField = "USER_NM";
            this.tateguUserField.HighlightText = true;
            this.tateguUserField.Location = new System.Drawing.Point(1664, 0);
            this.tateguUserField.Name = "tateguUserField";
            this.tateguUserField.ReadOnly = true;
            this.tateguUserField.Size = new System.Drawing.Size(51, 14);
            cellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle31.Border = border29;
            cellStyle31.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.tateguUserField.Style = cellStyle31;
            this.tateguUserField.TabIndex = 28;
            this.tateguUserField.TabStop = false;
            // 
            // tateguKeijoKeisanshikiField
            // 
            this.tateguKeijoKeisanshikiField.DataField = "HYOJI_KEISAN_SHIKI";
            this.tateguKeijoKeisanshikiField.HighlightText = true;
            this.tateguKeijoKeisanshikiField.Location = new System.Drawing.Point(1120, 0);
            this.tateguKeijoKeisanshikiField.MaxLength = 42;
            this.tateguKeijoKeisanshikiField.Name = "tateguKeijoKeisanshikiField";
            this.tateguKeijoKeisanshikiField.ReadOnly = true;
            this.tateguKeijoKeisanshikiField.Size = new System.Drawing.Size(164, 14);
            cellStyle32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle32.Border = border30;
            cellStyle32.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            cellStyle32.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tateguKeijoKeisanshikiField.Style = cellStyle32;
            this.tateguKeijoKeisanshikiField.TabIndex = 21;
            // 
            // tateguHabakiKetsujoCheckBox
            // 
            this.tateguHabakiKetsujoCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tateguHabakiKetsujoCheckBox.DataField = "HABAKI_KETSUJO_FLG";
            this.tateguHabakiKetsujoCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.tateguHabakiKetsujoCheckBox.FlatAppearance.BorderSize = 0;
            this.tateguHabakiKetsujoCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguHabakiKetsujoCheckBox.Location = new System.Drawing.Point(1061, 0);
            this.tateguHabakiKetsujoCheckBox.Name = "tateguHabakiKetsujoCheckBox";
            this.tateguHabakiKetsujoCheckBox.Size = new System.Drawing.Size(59, 14);
            cellStyle33.BackColor = System.Drawing.Color.Transparent;
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle33.Border = border31;
            cellStyle33.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle33.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(32));
            this.tateguHabakiKetsujoCheckBox.Style = cellStyle33;
            this.tateguHabakiKetsujoCheckBox.TabIndex = 20;
            // 
            // tateguKeijoComboBox
            // 
            this.tateguKeijoComboBox.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            this.tateguKeijoComboBox.AutoGenerateColumns = false;
            this.tateguKeijoComboBox.DataField = "TATEGU_KEIJO_TYPE_CD";
            this.tateguKeijoComboBox.DataSource = this.tateguKeijoBindingSource;
            this.tateguKeijoComboBox.DropDown.AutoWidth = true;
            this.tateguKeijoComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguKeijoComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKeijoComboBox.HighlightText = true;
            listColumn1.AutoWidth = true;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn1.DataPropertyName = "Code";
            listColumn1.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn1.Header.Text = "TATEGU_KEIJO_TYPE_CD";
            listColumn1.Width = 100;
            this.tateguKeijoComboBox.ListColumns.Add(listColumn1);
            this.tateguKeijoComboBox.ListDefaultColumn.AutoWidth = true;
            this.tateguKeijoComboBox.ListHeaderPane.Visible = false;
            itemTemplate1.BackColor = System.Drawing.Color.White;
            itemTemplate1.ForeColor = System.Drawing.Color.Black;
            this.tateguKeijoComboBox.ListItemTemplates.Add(itemTemplate1);
            this.tateguKeijoComboBox.Location = new System.Drawing.Point(98, 0);
            this.tateguKeijoComboBox.MaxLength = 36277;
            this.tateguKeijoComboBox.Name = "tateguKeijoComboBox";
            this.tateguKeijoComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton1.BackColor = System.Drawing.Color.White;
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguKeijoComboBox.SideButtons.Add(dropDownButton1);
            this.tateguKeijoComboBox.Size = new System.Drawing.Size(41, 14);
            this.tateguKeijoComboBox.Spin.AllowSpin = false;
            this.tateguKeijoComboBox.Spin.SpinOnKeys = false;
            this.tateguKeijoComboBox.Spin.SpinOnWheel = false;
            this.tateguKeijoComboBox.Spin.Wrap = false;
            cellStyle34.BackColor = System.Drawing.Color.Transparent;
            border32.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border32.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border32.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border32.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle34.Border = border32;
            cellStyle34.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle34.EditingBackColor = System.Drawing.Color.White;
            cellStyle34.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle34.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle34.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            this.tateguKeijoComboBox.Style = cellStyle34;
            this.tateguKeijoComboBox.TabIndex = 2;
            // 
            // tateguKeijoBindingSource
            // 
            this.tateguKeijoBindingSource.DataMember = "TateguPattern";
            this.tateguKeijoBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // vmTateguLandaniaBindingSource
            // 
            this.vmTateguLandaniaBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguLandania);
            // 
            // tateguShiageKubunBindingSource
            // 
            this.tateguShiageKubunBindingSource.DataMember = "ShiageKubunList";
            this.tateguShiageKubunBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguBrimenixBindingSource
            // 
            this.tateguBrimenixBindingSource.DataMember = "FloorList";
            this.tateguBrimenixBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguBrimenixComboBox
            // 
            this.tateguBrimenixComboBox.AutoGenerateColumns = false;
            this.tateguBrimenixComboBox.DataField = "BRIMENIX_CD_S";
            this.tateguBrimenixComboBox.DataSource = this.tateguBrimenixBindingSource;
            this.tateguBrimenixComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguBrimenixComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguBrimenixComboBox.Format = "[Pp\\Bb0-9]{0,2}";
            this.tateguBrimenixComboBox.HighlightText = true;
            listColumn2.AutoWidth = true;
            listColumn2.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn2.DataPropertyName = "Code";
            listColumn2.Header.Text = "コード";
            this.tateguBrimenixComboBox.ListColumns.Add(listColumn2);
            this.tateguBrimenixComboBox.ListHeaderPane.Visible = false;
            itemTemplate2.BackColor = System.Drawing.Color.White;
            itemTemplate2.ForeColor = System.Drawing.Color.Black;
            this.tateguBrimenixComboBox.ListItemTemplates.Add(itemTemplate2);
            this.tateguBrimenixComboBox.Location = new System.Drawing.Point(359, 0);
            this.tateguBrimenixComboBox.MaxDropDownItems = 15;
            this.tateguBrimenixComboBox.MaxLength = 2;
            this.tateguBrimenixComboBox.Name = "tateguBrimenixComboBox";
            this.tateguBrimenixComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton2.BackColor = System.Drawing.Color.White;
            dropDownButton2.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguBrimenixComboBox.SideButtons.Add(dropDownButton2);
            this.tateguBrimenixComboBox.Size = new System.Drawing.Size(33, 14);
            this.tateguBrimenixComboBox.Spin.AllowSpin = false;
            this.tateguBrimenixComboBox.Spin.SpinOnKeys = false;
            this.tateguBrimenixComboBox.Spin.SpinOnWheel = false;
            this.tateguBrimenixComboBox.Spin.Wrap = false;
            cellStyle35.BackColor = System.Drawing.Color.Transparent;
            border33.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border33.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border33.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border33.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle35.Border = border33;
            cellStyle35.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle35.EditingBackColor = System.Drawing.Color.White;
            cellStyle35.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle35.SelectionForeColor = System.Drawing.Color.Black;
            this.tateguBrimenixComboBox.Style = cellStyle35;
            this.tateguBrimenixComboBox.TabIndex = 8;
            // 
            // tateguTaipuBindingSource
            // 
            this.tateguTaipuBindingSource.DataMember = "TypeList";
            this.tateguTaipuBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguNaigaiBindingSource
            // 
            this.tateguNaigaiBindingSource.DataMember = "NakgaiKubunList";
            this.tateguNaigaiBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguKamokuKodoBindingSource
            // 
            this.tateguKamokuKodoBindingSource.DataMember = "HontaiKamokuList";
            this.tateguKamokuKodoBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguShukeiKodoBindingSource
            // 
            this.tateguShukeiKodoBindingSource.DataMember = "ShukeiNameList";
            this.tateguShukeiKodoBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguTantoShaComboBox
            // 
            this.tateguTantoShaComboBox.AutoGenerateColumns = false;
            this.tateguTantoShaComboBox.DataField = "TANTOSHA_NM";
            this.tateguTantoShaComboBox.DataSource = this.tateguTantoShaBindingSource;
            this.tateguTantoShaComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguTantoShaComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguTantoShaComboBox.HighlightText = true;
            listColumn3.DataPropertyName = "Name";
            this.tateguTantoShaComboBox.ListColumns.Add(listColumn3);
            this.tateguTantoShaComboBox.ListHeaderPane.Visible = false;
            itemTemplate3.BackColor = System.Drawing.Color.Empty;
            this.tateguTantoShaComboBox.ListItemTemplates.Add(itemTemplate3);
            this.tateguTantoShaComboBox.Location = new System.Drawing.Point(1569, 0);
            this.tateguTantoShaComboBox.MaxLength = 20;
            this.tateguTantoShaComboBox.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.TextElement;
            this.tateguTantoShaComboBox.Name = "tateguTantoShaComboBox";
            this.tateguTantoShaComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton3.BackColor = System.Drawing.Color.White;
            dropDownButton3.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguTantoShaComboBox.SideButtons.Add(dropDownButton3);
            this.tateguTantoShaComboBox.Size = new System.Drawing.Size(52, 14);
            cellStyle36.BackColor = System.Drawing.Color.Transparent;
            border34.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border34.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border34.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border34.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle36.Border = border34;
            cellStyle36.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle36.EditingBackColor = System.Drawing.Color.White;
            cellStyle36.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle36.SelectionForeColor = System.Drawing.Color.Black;
            this.tateguTantoShaComboBox.Style = cellStyle36;
            this.tateguTantoShaComboBox.TabIndex = 26;
            // 
            // tateguTantoShaBindingSource
            // 
            this.tateguTantoShaBindingSource.DataMember = "UserList";
            this.tateguTantoShaBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguBikoField
            // 
            this.tateguBikoField.DataField = "BIKO";
            this.tateguBikoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguBikoField.HighlightText = true;
            this.tateguBikoField.Location = new System.Drawing.Point(1527, 0);
            this.tateguBikoField.MaxLength = 50;
            this.tateguBikoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.tateguBikoField.Name = "tateguBikoField";
            this.tateguBikoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguBikoField.Size = new System.Drawing.Size(42, 14);
            cellStyle37.BackColor = System.Drawing.Color.Transparent;
            border35.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border35.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border35.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border35.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle37.Border = border35;
            cellStyle37.DisabledBackColor = System.Drawing.Color.Transparent;
            this.tateguBikoField.Style = cellStyle37;
            this.tateguBikoField.TabIndex = 25;
            // 
            // tateguKigoField
            // 
            this.tateguKigoField.DataField = "TATEGU_KIGO_CD";
            this.tateguKigoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKigoField.Format = "#AaK9｡｢｣､･ﾞﾟ_\'";
            this.tateguKigoField.HighlightText = true;
            this.tateguKigoField.Location = new System.Drawing.Point(40, 0);
            this.tateguKigoField.MaxLength = 8;
            this.tateguKigoField.Name = "tateguKigoField";
            this.tateguKigoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguKigoField.Size = new System.Drawing.Size(58, 14);
            cellStyle38.BackColor = System.Drawing.Color.Transparent;
            border36.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border36.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border36.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border36.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle38.Border = border36;
            cellStyle38.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tateguKigoField.Style = cellStyle38;
            this.tateguKigoField.TabIndex = 1;
            // 
            // tateguKashoAtariM2Field
            // 
            this.tateguKashoAtariM2Field.AllowDeleteToNull = true;
            this.tateguKashoAtariM2Field.DataField = "TATEGU_MENSEKI";
            this.tateguKashoAtariM2Field.Fields.DecimalPart.MaxDigits = 2;
            this.tateguKashoAtariM2Field.Fields.DecimalPart.MinDigits = 2;
            this.tateguKashoAtariM2Field.Fields.IntegerPart.MinDigits = 1;
            this.tateguKashoAtariM2Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKashoAtariM2Field.HighlightText = true;
            this.tateguKashoAtariM2Field.Location = new System.Drawing.Point(1358, 0);
            this.tateguKashoAtariM2Field.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DeleteValue;
            this.tateguKashoAtariM2Field.Name = "tateguKashoAtariM2Field";
            this.tateguKashoAtariM2Field.ReadOnly = true;
            this.tateguKashoAtariM2Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.tateguKashoAtariM2Field.Size = new System.Drawing.Size(89, 14);
            this.tateguKashoAtariM2Field.Spin.AllowSpin = false;
            cellStyle39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border37.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border37.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border37.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border37.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle39.Border = border37;
            cellStyle39.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle39.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            this.tateguKashoAtariM2Field.Style = cellStyle39;
            this.tateguKashoAtariM2Field.TabIndex = 23;
            // 
            // tateguSomensekiM2Field
            // 
            this.tateguSomensekiM2Field.AllowDeleteToNull = true;
            this.tateguSomensekiM2Field.DataField = "GOKEI_SU";
            this.tateguSomensekiM2Field.Fields.DecimalPart.MaxDigits = 2;
            this.tateguSomensekiM2Field.Fields.DecimalPart.MinDigits = 2;
            this.tateguSomensekiM2Field.Fields.IntegerPart.MinDigits = 1;
            this.tateguSomensekiM2Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguSomensekiM2Field.HighlightText = true;
            this.tateguSomensekiM2Field.Location = new System.Drawing.Point(1447, 0);
            this.tateguSomensekiM2Field.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DeleteValue;
            this.tateguSomensekiM2Field.Name = "tateguSomensekiM2Field";
            this.tateguSomensekiM2Field.ReadOnly = true;
            this.tateguSomensekiM2Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.tateguSomensekiM2Field.Size = new System.Drawing.Size(80, 14);
            this.tateguSomensekiM2Field.Spin.AllowSpin = false;
            cellStyle40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border38.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border38.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border38.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border38.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle40.Border = border38;
            cellStyle40.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle40.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            this.tateguSomensekiM2Field.Style = cellStyle40;
            this.tateguSomensekiM2Field.TabIndex = 24;
            // 
            // tateguSeqField
            // 
            this.tateguSeqField.DataField = "GYO_NO";
            this.tateguSeqField.HighlightText = true;
            this.tateguSeqField.Location = new System.Drawing.Point(1621, 0);
            this.tateguSeqField.Name = "tateguSeqField";
            this.tateguSeqField.ReadOnly = true;
            this.tateguSeqField.Size = new System.Drawing.Size(43, 14);
            cellStyle41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border39.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border39.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border39.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border39.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle41.Border = border39;
            cellStyle41.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            this.tateguSeqField.Style = cellStyle41;
            this.tateguSeqField.TabIndex = 27;
            // 
            // tateguWField
            // 
            this.tateguWField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.RoundNumber;
            this.tateguWField.AllowDeleteToNull = true;
            this.tateguWField.DataField = "HABA";
            this.tateguWField.DropDown.AllowDrop = false;
            this.tateguWField.Fields.DecimalPart.MaxDigits = 0;
            this.tateguWField.Fields.IntegerPart.GroupSeparator = '\0';
            this.tateguWField.Fields.IntegerPart.MaxDigits = 6;
            this.tateguWField.Fields.IntegerPart.MinDigits = 1;
            this.tateguWField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguWField.HighlightText = true;
            this.tateguWField.Location = new System.Drawing.Point(139, 0);
            this.tateguWField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DeleteValue;
            this.tateguWField.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.tateguWField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tateguWField.Name = "tateguWField";
            this.tateguWField.PopUpCalculator.AllowPopUp = false;
            this.tateguWField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.tateguWField.Size = new System.Drawing.Size(38, 14);
            this.tateguWField.Spin.AllowSpin = false;
            cellStyle42.BackColor = System.Drawing.Color.Transparent;
            border40.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border40.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border40.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border40.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle42.Border = border40;
            cellStyle42.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle42.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            this.tateguWField.Style = cellStyle42;
            this.tateguWField.TabIndex = 3;
            // 
            // tateguHField
            // 
            this.tateguHField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.RoundNumber;
            this.tateguHField.AllowDeleteToNull = true;
            this.tateguHField.DataField = "TAKASA";
            this.tateguHField.DropDown.AllowDrop = false;
            this.tateguHField.Fields.DecimalPart.MaxDigits = 0;
            this.tateguHField.Fields.IntegerPart.GroupSeparator = '\0';
            this.tateguHField.Fields.IntegerPart.MaxDigits = 6;
            this.tateguHField.Fields.IntegerPart.MinDigits = 1;
            this.tateguHField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguHField.HighlightText = true;
            this.tateguHField.Location = new System.Drawing.Point(177, 0);
            this.tateguHField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DeleteValue;
            this.tateguHField.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.tateguHField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tateguHField.Name = "tateguHField";
            this.tateguHField.PopUpCalculator.AllowPopUp = false;
            this.tateguHField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.tateguHField.Size = new System.Drawing.Size(40, 14);
            this.tateguHField.Spin.AllowSpin = false;
            cellStyle43.BackColor = System.Drawing.Color.Transparent;
            border41.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border41.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border41.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border41.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle43.Border = border41;
            cellStyle43.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle43.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle43.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            this.tateguHField.Style = cellStyle43;
            this.tateguHField.TabIndex = 4;
            // 
            // tateguW_AField
            // 
            this.tateguW_AField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.RoundNumber;
            this.tateguW_AField.AllowDeleteToNull = true;
            this.tateguW_AField.DataField = "ZOGEN_HABA";
            this.tateguW_AField.DropDown.AllowDrop = false;
            this.tateguW_AField.Fields.DecimalPart.MaxDigits = 0;
            this.tateguW_AField.Fields.IntegerPart.GroupSeparator = '\0';
            this.tateguW_AField.Fields.IntegerPart.MaxDigits = 6;
            this.tateguW_AField.Fields.IntegerPart.MinDigits = 1;
            this.tateguW_AField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguW_AField.HighlightText = true;
            this.tateguW_AField.Location = new System.Drawing.Point(217, 0);
            this.tateguW_AField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DeleteValue;
            this.tateguW_AField.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.tateguW_AField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tateguW_AField.Name = "tateguW_AField";
            this.tateguW_AField.PopUpCalculator.AllowPopUp = false;
            this.tateguW_AField.ReadOnly = true;
            this.tateguW_AField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.tateguW_AField.Size = new System.Drawing.Size(40, 14);
            this.tateguW_AField.Spin.AllowSpin = false;
            cellStyle44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border42.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border42.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border42.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border42.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle44.Border = border42;
            cellStyle44.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            cellStyle44.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle44.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            this.tateguW_AField.Style = cellStyle44;
            this.tateguW_AField.TabIndex = 5;
            // 
            // tateguH_BField
            // 
            this.tateguH_BField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.RoundNumber;
            this.tateguH_BField.AllowDeleteToNull = true;
            this.tateguH_BField.DataField = "ZOGEN_TAKASA";
            this.tateguH_BField.DropDown.AllowDrop = false;
            this.tateguH_BField.Fields.DecimalPart.MaxDigits = 0;
            this.tateguH_BField.Fields.IntegerPart.GroupSeparator = '\0';
            this.tateguH_BField.Fields.IntegerPart.MaxDigits = 6;
            this.tateguH_BField.Fields.IntegerPart.MinDigits = 1;
            this.tateguH_BField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguH_BField.HighlightText = true;
            this.tateguH_BField.Location = new System.Drawing.Point(257, 0);
            this.tateguH_BField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DeleteValue;
            this.tateguH_BField.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.tateguH_BField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tateguH_BField.Name = "tateguH_BField";
            this.tateguH_BField.PopUpCalculator.AllowPopUp = false;
            this.tateguH_BField.ReadOnly = true;
            this.tateguH_BField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.tateguH_BField.Size = new System.Drawing.Size(40, 14);
            this.tateguH_BField.Spin.AllowSpin = false;
            cellStyle45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border43.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border43.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border43.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border43.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle45.Border = border43;
            cellStyle45.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            cellStyle45.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle45.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            this.tateguH_BField.Style = cellStyle45;
            this.tateguH_BField.TabIndex = 6;
            // 
            // tateguKamokuKodoComboBox
            // 
            this.tateguKamokuKodoComboBox.AutoGenerateColumns = false;
            this.tateguKamokuKodoComboBox.DataField = "KAMOKU_CD_KBN";
            this.tateguKamokuKodoComboBox.DataSource = this.tateguKamokuKodoBindingSource;
            this.tateguKamokuKodoComboBox.DropDown.AutoWidth = true;
            this.tateguKamokuKodoComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguKamokuKodoComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKamokuKodoComboBox.HighlightText = true;
            listColumn4.AutoWidth = false;
            listColumn4.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn4.DataPropertyName = "KAMOKU_CD_KBN";
            listColumn4.Header.Text = "ｺｰﾄﾞ";
            listColumn4.Width = 35;
            listColumn5.AutoWidth = true;
            listColumn5.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn5.DataPropertyName = "KAMOKU_NM";
            listColumn5.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn5.Header.Text = "名称";
            this.tateguKamokuKodoComboBox.ListColumns.Add(listColumn4);
            this.tateguKamokuKodoComboBox.ListColumns.Add(listColumn5);
            itemTemplate4.BackColor = System.Drawing.Color.White;
            itemTemplate4.ForeColor = System.Drawing.Color.Black;
            this.tateguKamokuKodoComboBox.ListItemTemplates.Add(itemTemplate4);
            this.tateguKamokuKodoComboBox.Location = new System.Drawing.Point(797, 0);
            this.tateguKamokuKodoComboBox.MaxDropDownItems = 10;
            this.tateguKamokuKodoComboBox.MaxLength = 3;
            this.tateguKamokuKodoComboBox.Name = "tateguKamokuKodoComboBox";
            this.tateguKamokuKodoComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton4.BackColor = System.Drawing.Color.White;
            dropDownButton4.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguKamokuKodoComboBox.SideButtons.Add(dropDownButton4);
            this.tateguKamokuKodoComboBox.Size = new System.Drawing.Size(68, 14);
            cellStyle46.BackColor = System.Drawing.Color.Transparent;
            border44.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border44.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border44.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border44.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle46.Border = border44;
            cellStyle46.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle46.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle46.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle46.SelectionForeColor = System.Drawing.Color.Black;
            this.tateguKamokuKodoComboBox.Style = cellStyle46;
            this.tateguKamokuKodoComboBox.TabIndex = 16;
            // 
            // tateguShuukeiKodoComboBox
            // 
            this.tateguShuukeiKodoComboBox.AutoGenerateColumns = false;
            this.tateguShuukeiKodoComboBox.DataField = "SHUKEI_CD_KBN";
            this.tateguShuukeiKodoComboBox.DataSource = this.tateguShukeiKodoBindingSource;
            this.tateguShuukeiKodoComboBox.DropDown.AutoWidth = true;
            this.tateguShuukeiKodoComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguShuukeiKodoComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShuukeiKodoComboBox.HighlightText = true;
            listColumn6.AutoWidth = false;
            listColumn6.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn6.DataPropertyName = "SHUKEI_CD_KBN";
            listColumn6.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn6.Header.Text = "ｺｰﾄﾞ";
            listColumn6.Width = 35;
            listColumn7.AutoWidth = true;
            listColumn7.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn7.DataPropertyName = "SHUKEI_NM";
            listColumn7.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn7.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn7.Header.Text = "名称";
            this.tateguShuukeiKodoComboBox.ListColumns.Add(listColumn6);
            this.tateguShuukeiKodoComboBox.ListColumns.Add(listColumn7);
            itemTemplate5.BackColor = System.Drawing.Color.White;
            this.tateguShuukeiKodoComboBox.ListItemTemplates.Add(itemTemplate5);
            this.tateguShuukeiKodoComboBox.Location = new System.Drawing.Point(931, 0);
            this.tateguShuukeiKodoComboBox.MaxLength = 36277;
            this.tateguShuukeiKodoComboBox.Name = "tateguShuukeiKodoComboBox";
            this.tateguShuukeiKodoComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton5.BackColor = System.Drawing.Color.White;
            dropDownButton5.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguShuukeiKodoComboBox.SideButtons.Add(dropDownButton5);
            this.tateguShuukeiKodoComboBox.Size = new System.Drawing.Size(65, 14);
            cellStyle47.BackColor = System.Drawing.Color.Transparent;
            border45.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border45.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border45.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border45.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle47.Border = border45;
            cellStyle47.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle47.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle47.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle47.SelectionForeColor = System.Drawing.Color.Black;
            this.tateguShuukeiKodoComboBox.Style = cellStyle47;
            this.tateguShuukeiKodoComboBox.TabIndex = 18;
            // 
            // shiageKubunListBindingSource
            // 
            this.shiageKubunListBindingSource.DataMember = "ShiageKubunList";
            this.shiageKubunListBindingSource.DataSource = this.vmTateguLandaniaBindingSource;
            // 
            // tateguNaiGaiComboBox
            // 
            this.tateguNaiGaiComboBox.AutoGenerateColumns = false;
            this.tateguNaiGaiComboBox.DataField = "NAIGAI_KBN";
            this.tateguNaiGaiComboBox.DataSource = this.tateguNaigaiBindingSource;
            this.tateguNaiGaiComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguNaiGaiComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguNaiGaiComboBox.HighlightText = true;
            listColumn8.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn8.DataPropertyName = "HANYO_MEISHO_KBN";
            listColumn8.Header.Text = "CATEGORY_NO";
            listColumn8.Visible = false;
            listColumn8.Width = 35;
            listColumn9.AutoWidth = true;
            listColumn9.DataPropertyName = "HANYO_NM";
            listColumn9.Header.BackColor = System.Drawing.Color.White;
            listColumn9.Header.ForeColor = System.Drawing.Color.Black;
            listColumn9.Header.Text = "";
            this.tateguNaiGaiComboBox.ListColumns.Add(listColumn8);
            this.tateguNaiGaiComboBox.ListColumns.Add(listColumn9);
            this.tateguNaiGaiComboBox.ListHeaderPane.Visible = false;
            itemTemplate6.BackColor = System.Drawing.Color.White;
            itemTemplate6.ForeColor = System.Drawing.Color.Black;
            this.tateguNaiGaiComboBox.ListItemTemplates.Add(itemTemplate6);
            this.tateguNaiGaiComboBox.Location = new System.Drawing.Point(435, 0);
            this.tateguNaiGaiComboBox.MaxDropDownItems = 15;
            this.tateguNaiGaiComboBox.MaxLength = 36277;
            this.tateguNaiGaiComboBox.Name = "tateguNaiGaiComboBox";
            this.tateguNaiGaiComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton6.BackColor = System.Drawing.Color.White;
            dropDownButton6.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguNaiGaiComboBox.SideButtons.Add(dropDownButton6);
            this.tateguNaiGaiComboBox.Size = new System.Drawing.Size(37, 14);
            this.tateguNaiGaiComboBox.Spin.AllowSpin = false;
            cellStyle48.BackColor = System.Drawing.Color.Transparent;
            border46.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border46.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border46.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border46.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle48.Border = border46;
            cellStyle48.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle48.EditingBackColor = System.Drawing.Color.White;
            cellStyle48.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle48.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle48.SelectionForeColor = System.Drawing.Color.Black;
            this.tateguNaiGaiComboBox.Style = cellStyle48;
            this.tateguNaiGaiComboBox.TabIndex = 10;
            this.tateguNaiGaiComboBox.TextSubItemIndex = 1;
            // 
            // tateguShiageKubunComboBox
            // 
            this.tateguShiageKubunComboBox.AutoGenerateColumns = false;
            this.tateguShiageKubunComboBox.DataField = "SHIAGE_KBN";
            this.tateguShiageKubunComboBox.DataSource = this.tateguShiageKubunBindingSource;
            this.tateguShiageKubunComboBox.DropDown.AutoWidth = true;
            this.tateguShiageKubunComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguShiageKubunComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShiageKubunComboBox.HighlightText = true;
            listColumn10.DataPropertyName = "SHIAGE_KBN";
            listColumn10.Header.Text = "ｺｰﾄﾞ";
            listColumn10.Width = 35;
            listColumn11.AutoWidth = true;
            listColumn11.DataPropertyName = "SHIAGE_KBN_NM";
            listColumn11.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn11.Header.Text = "名称";
            listColumn11.Width = 6;
            this.tateguShiageKubunComboBox.ListColumns.Add(listColumn10);
            this.tateguShiageKubunComboBox.ListColumns.Add(listColumn11);
            itemTemplate7.BackColor = System.Drawing.Color.White;
            this.tateguShiageKubunComboBox.ListItemTemplates.Add(itemTemplate7);
            this.tateguShiageKubunComboBox.Location = new System.Drawing.Point(297, 0);
            this.tateguShiageKubunComboBox.MaxLength = 1024;
            this.tateguShiageKubunComboBox.Name = "tateguShiageKubunComboBox";
            this.tateguShiageKubunComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton7.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguShiageKubunComboBox.SideButtons.Add(dropDownButton7);
            this.tateguShiageKubunComboBox.Size = new System.Drawing.Size(62, 14);
            this.tateguShiageKubunComboBox.Spin.AllowSpin = false;
            this.tateguShiageKubunComboBox.Spin.SpinOnKeys = false;
            this.tateguShiageKubunComboBox.Spin.SpinOnWheel = false;
            this.tateguShiageKubunComboBox.Spin.Wrap = false;
            cellStyle49.BackColor = System.Drawing.Color.Transparent;
            border47.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border47.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border47.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border47.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle49.Border = border47;
            cellStyle49.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle49.EditingBackColor = System.Drawing.Color.White;
            cellStyle49.Format = "N1";
            cellStyle49.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle49.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle49.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle49.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            this.tateguShiageKubunComboBox.Style = cellStyle49;
            this.tateguShiageKubunComboBox.TabIndex = 7;
            this.tateguShiageKubunComboBox.TextSubItemIndex = 1;
            // 
            // tateguTaipuComboBox
            // 
            this.tateguTaipuComboBox.AutoGenerateColumns = false;
            this.tateguTaipuComboBox.DataField = "TYPE_CD";
            this.tateguTaipuComboBox.DataSource = this.tateguTaipuBindingSource;
            this.tateguTaipuComboBox.DropDown.AutoWidth = true;
            this.tateguTaipuComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguTaipuComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguTaipuComboBox.Format = "9";
            this.tateguTaipuComboBox.HighlightText = true;
            listColumn12.DataPropertyName = "TYPE_CD";
            listColumn12.Header.BackColor = System.Drawing.Color.White;
            listColumn12.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn12.Header.Text = "ｺｰﾄﾞ";
            listColumn12.Visible = true;
            listColumn12.Width = 35;
            listColumn13.AutoWidth = true;
            listColumn13.DataPropertyName = "HEYA_TYPE_NM";
            listColumn13.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn13.Header.Text = "名称";
            this.tateguTaipuComboBox.ListColumns.Add(listColumn12);
            this.tateguTaipuComboBox.ListColumns.Add(listColumn13);
            itemTemplate8.BackColor = System.Drawing.Color.White;
            itemTemplate8.ForeColor = System.Drawing.Color.Black;
            this.tateguTaipuComboBox.ListItemTemplates.Add(itemTemplate8);
            this.tateguTaipuComboBox.Location = new System.Drawing.Point(392, 0);
            this.tateguTaipuComboBox.MaxLength = 2;
            this.tateguTaipuComboBox.Name = "tateguTaipuComboBox";
            this.tateguTaipuComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton8.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tateguTaipuComboBox.SideButtons.Add(dropDownButton8);
            this.tateguTaipuComboBox.Size = new System.Drawing.Size(43, 14);
            this.tateguTaipuComboBox.Spin.AllowSpin = false;
            this.tateguTaipuComboBox.Spin.SpinOnKeys = false;
            this.tateguTaipuComboBox.Spin.SpinOnWheel = false;
            cellStyle50.BackColor = System.Drawing.Color.Transparent;
            border48.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border48.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border48.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border48.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle50.Border = border48;
            cellStyle50.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle50.EditingBackColor = System.Drawing.Color.White;
            cellStyle50.Format = "N1";
            cellStyle50.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle50.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle50.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle50.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            this.tateguTaipuComboBox.Style = cellStyle50;
            this.tateguTaipuComboBox.TabIndex = 9;
            regularExpressionValidator1.Expression = " [123456789]|\\s[123456789]|[123456789]\\s|[PpBb123456789][123456789]";
            this.tateguTaipuComboBox.Validators.Add(regularExpressionValidator1);
            // 
            // tateguKashoField
            // 
            this.tateguKashoField.AllowDeleteToNull = true;
            this.tateguKashoField.DataField = "KASHO";
            this.tateguKashoField.Fields.DecimalPart.MaxDigits = 0;
            this.tateguKashoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.tateguKashoField.Fields.IntegerPart.MaxDigits = 4;
            this.tateguKashoField.Fields.IntegerPart.MinDigits = 1;
            this.tateguKashoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKashoField.HighlightText = true;
            this.tateguKashoField.Location = new System.Drawing.Point(472, 0);
            this.tateguKashoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DeleteValue;
            this.tateguKashoField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.tateguKashoField.MinValue = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.tateguKashoField.Name = "tateguKashoField";
            this.tateguKashoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.tateguKashoField.Size = new System.Drawing.Size(40, 14);
            this.tateguKashoField.Spin.AllowSpin = false;
            cellStyle51.BackColor = System.Drawing.Color.Transparent;
            border49.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border49.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border49.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border49.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle51.Border = border49;
            cellStyle51.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle51.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle51.TextAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(64));
            this.tateguKashoField.Style = cellStyle51;
            this.tateguKashoField.TabIndex = 11;
            // 
            // tateguKamokuMeishoField
            // 
            this.tateguKamokuMeishoField.AutoGenerateColumns = false;
            this.tateguKamokuMeishoField.DataField = "KAMOKU_CD_KBN";
            this.tateguKamokuMeishoField.DataSource = this.tateguKamokuKodoBindingSource;
            this.tateguKamokuMeishoField.DropDown.AutoWidth = true;
            this.tateguKamokuMeishoField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguKamokuMeishoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKamokuMeishoField.HighlightText = true;
            listColumn14.AutoWidth = false;
            listColumn14.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn14.DataPropertyName = "KAMOKU_CD_KBN";
            listColumn14.Header.Text = "ｺｰﾄﾞ";
            listColumn14.Width = 35;
            listColumn15.AutoWidth = true;
            listColumn15.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn15.DataPropertyName = "KAMOKU_NM";
            listColumn15.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn15.Header.Text = "名称";
            this.tateguKamokuMeishoField.ListColumns.Add(listColumn14);
            this.tateguKamokuMeishoField.ListColumns.Add(listColumn15);
            itemTemplate9.BackColor = System.Drawing.Color.White;
            itemTemplate9.ForeColor = System.Drawing.Color.Black;
            this.tateguKamokuMeishoField.ListItemTemplates.Add(itemTemplate9);
            this.tateguKamokuMeishoField.Location = new System.Drawing.Point(865, 0);
            this.tateguKamokuMeishoField.MaxLength = 36277;
            this.tateguKamokuMeishoField.Name = "tateguKamokuMeishoField";
            this.tateguKamokuMeishoField.ReadOnly = true;
            this.tateguKamokuMeishoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton9.BackColor = System.Drawing.Color.White;
            dropDownButton9.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.tateguKamokuMeishoField.SideButtons.Add(dropDownButton9);
            this.tateguKamokuMeishoField.Size = new System.Drawing.Size(66, 14);
            cellStyle52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border50.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border50.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border50.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border50.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle52.Border = border50;
            cellStyle52.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            cellStyle52.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle52.SelectionForeColor = System.Drawing.Color.Black;
            this.tateguKamokuMeishoField.Style = cellStyle52;
            this.tateguKamokuMeishoField.TabIndex = 17;
            this.tateguKamokuMeishoField.TextSubItemIndex = 1;
            // 
            // tateguShukeiMeishoField
            // 
            this.tateguShukeiMeishoField.AutoGenerateColumns = false;
            this.tateguShukeiMeishoField.DataField = "SHUKEI_CD_KBN";
            this.tateguShukeiMeishoField.DataSource = this.tateguShukeiKodoBindingSource;
            this.tateguShukeiMeishoField.DropDown.AutoWidth = true;
            this.tateguShukeiMeishoField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.tateguShukeiMeishoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguShukeiMeishoField.HighlightText = true;
            listColumn16.AutoWidth = false;
            listColumn16.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn16.DataPropertyName = "SHUKEI_CD_KBN";
            listColumn16.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn16.Header.Text = "ｺｰﾄﾞ";
            listColumn16.Width = 35;
            listColumn17.AutoWidth = true;
            listColumn17.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Code;
            listColumn17.DataPropertyName = "SHUKEI_NM";
            listColumn17.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn17.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn17.Header.Text = "名称";
            this.tateguShukeiMeishoField.ListColumns.Add(listColumn16);
            this.tateguShukeiMeishoField.ListColumns.Add(listColumn17);
            itemTemplate10.BackColor = System.Drawing.Color.White;
            this.tateguShukeiMeishoField.ListItemTemplates.Add(itemTemplate10);
            this.tateguShukeiMeishoField.Location = new System.Drawing.Point(996, 0);
            this.tateguShukeiMeishoField.MaxLength = 36277;
            this.tateguShukeiMeishoField.Name = "tateguShukeiMeishoField";
            this.tateguShukeiMeishoField.ReadOnly = true;
            this.tateguShukeiMeishoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton10.BackColor = System.Drawing.Color.White;
            dropDownButton10.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.tateguShukeiMeishoField.SideButtons.Add(dropDownButton10);
            this.tateguShukeiMeishoField.Size = new System.Drawing.Size(65, 14);
            cellStyle53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            border51.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border51.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border51.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border51.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle53.Border = border51;
            cellStyle53.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(209)))), ((int)(((byte)(209)))), ((int)(((byte)(209)))));
            cellStyle53.ImageAlign = ((GrapeCity.Win.MultiRow.MultiRowContentAlignment)(16));
            cellStyle53.SelectionForeColor = System.Drawing.Color.Black;
            this.tateguShukeiMeishoField.Style = cellStyle53;
            this.tateguShukeiMeishoField.TabIndex = 19;
            this.tateguShukeiMeishoField.TextSubItemIndex = 1;
            // 
            // tateguShiageMeishoUpperField
            // 
            this.tateguShiageMeishoUpperField.DataField = "SHIAGE_NM_JODAN";
            this.tateguShiageMeishoUpperField.HighlightText = true;
            this.tateguShiageMeishoUpperField.Location = new System.Drawing.Point(512, 0);
            this.tateguShiageMeishoUpperField.Name = "tateguShiageMeishoUpperField";
            this.tateguShiageMeishoUpperField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguShiageMeishoUpperField.Size = new System.Drawing.Size(71, 14);
            cellStyle54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            border52.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border52.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border52.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border52.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle54.Border = border52;
            cellStyle54.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            cellStyle54.EditingBackColor = System.Drawing.Color.White;
            this.tateguShiageMeishoUpperField.Style = cellStyle54;
            this.tateguShiageMeishoUpperField.TabIndex = 12;
            // 
            // tateguShiageMeishoLowerField
            // 
            this.tateguShiageMeishoLowerField.DataField = "SHIAGE_NM_GEDAN";
            this.tateguShiageMeishoLowerField.HighlightText = true;
            this.tateguShiageMeishoLowerField.Location = new System.Drawing.Point(583, 0);
            this.tateguShiageMeishoLowerField.Name = "tateguShiageMeishoLowerField";
            this.tateguShiageMeishoLowerField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguShiageMeishoLowerField.Size = new System.Drawing.Size(70, 14);
            cellStyle55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            border53.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border53.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border53.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border53.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle55.Border = border53;
            cellStyle55.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            cellStyle55.EditingBackColor = System.Drawing.Color.White;
            this.tateguShiageMeishoLowerField.Style = cellStyle55;
            this.tateguShiageMeishoLowerField.TabIndex = 13;
            // 
            // tateguKikakuMeishoUpperField
            // 
            this.tateguKikakuMeishoUpperField.DataField = "KIKAKU_NM_JODAN";
            this.tateguKikakuMeishoUpperField.HighlightText = true;
            this.tateguKikakuMeishoUpperField.Location = new System.Drawing.Point(653, 0);
            this.tateguKikakuMeishoUpperField.Name = "tateguKikakuMeishoUpperField";
            this.tateguKikakuMeishoUpperField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguKikakuMeishoUpperField.Size = new System.Drawing.Size(72, 14);
            cellStyle56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            border54.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border54.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border54.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border54.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle56.Border = border54;
            cellStyle56.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            cellStyle56.EditingBackColor = System.Drawing.Color.White;
            this.tateguKikakuMeishoUpperField.Style = cellStyle56;
            this.tateguKikakuMeishoUpperField.TabIndex = 14;
            // 
            // tateguKikakuMeishoLowerField
            // 
            this.tateguKikakuMeishoLowerField.DataField = "KIKAKU_NM_GEDAN";
            this.tateguKikakuMeishoLowerField.HighlightText = true;
            this.tateguKikakuMeishoLowerField.Location = new System.Drawing.Point(725, 0);
            this.tateguKikakuMeishoLowerField.Name = "tateguKikakuMeishoLowerField";
            this.tateguKikakuMeishoLowerField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguKikakuMeishoLowerField.Size = new System.Drawing.Size(72, 14);
            cellStyle57.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            border55.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border55.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border55.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border55.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle57.Border = border55;
            cellStyle57.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            cellStyle57.EditingBackColor = System.Drawing.Color.White;
            this.tateguKikakuMeishoLowerField.Style = cellStyle57;
            this.tateguKikakuMeishoLowerField.TabIndex = 15;
            // 
            // tateguOptionalKeisanShikiField
            // 
            this.tateguOptionalKeisanShikiField.DataField = "KEISAN_SHIKI";
            this.tateguOptionalKeisanShikiField.HighlightText = true;
            this.tateguOptionalKeisanShikiField.Location = new System.Drawing.Point(1284, 0);
            this.tateguOptionalKeisanShikiField.MaxLength = 30;
            this.tateguOptionalKeisanShikiField.Name = "tateguOptionalKeisanShikiField";
            this.tateguOptionalKeisanShikiField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguOptionalKeisanShikiField.Size = new System.Drawing.Size(74, 14);
            cellStyle58.BackColor = System.Drawing.Color.Transparent;
            border56.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border56.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border56.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border56.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle58.Border = border56;
            cellStyle58.DisabledBackColor = System.Drawing.Color.Transparent;
            cellStyle58.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tateguOptionalKeisanShikiField.Style = cellStyle58;
            this.tateguOptionalKeisanShikiField.TabIndex = 22;

            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            columnHeaderSection1});
            this.Height = 34;
            this.Width = 1715;

            ((System.ComponentModel.ISupportInitialize)(this.tateguKeijoComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKeijoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmTateguLandaniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShiageKubunBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguBrimenixBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguBrimenixComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTaipuBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguNaigaiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKamokuKodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShukeiKodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTantoShaComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTantoShaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKamokuKodoComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShuukeiKodoComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKubunListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguNaiGaiComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShiageKubunComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguTaipuComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguKamokuMeishoField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguShukeiMeishoField)).EndInit();
        }
    }

    #endregion

}
