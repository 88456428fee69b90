#pragma warning disable 1591

namespace K_FN_CLIENT.WindowsForm
{
    public sealed partial class G100_001_LandaniaMeisaiDataGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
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
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border32 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border33 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border34 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border35 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border36 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border37 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border38 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border39 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border40 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border41 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border42 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border43 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border44 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border45 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border46 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border48 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle49 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle50 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border49 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle51 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border50 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle52 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border51 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle53 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border52 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle54 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border53 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle55 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border54 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle56 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border55 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle58 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border57 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate2 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton2 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle59 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border58 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle60 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border59 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle61 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border60 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle62 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border61 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle63 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border62 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle64 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border63 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn6 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate3 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton3 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle65 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border64 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle66 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border65 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn7 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn8 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate4 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton4 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn9 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn10 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate5 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton5 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle90 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border88 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle91 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border89 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle92 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border90 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle93 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border91 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.buiCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.buiNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.goseiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.ketsugoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.bashoCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.bashoNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmJodanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmGedanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmJodanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmGedanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kamokuCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shukeiCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.taniCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.taniNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.henkanKeisuHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shukeisakiBuiCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shukeisakiBuiNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.jidoEnzanShikiCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.jidoEnzanShikiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.memoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.zogenShikiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.memoryKigoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.minusBuiCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.minusBuiNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.minusShiageCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.gyoKeiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.minusShiageKeiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.keiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.seqHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.RowHeader = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.buiNmField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.buiNmBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmShiageLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shiageCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.goseiField = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.shiageNmJodanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmGedanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmJodanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmGedanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.taniNmBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.henkanKeisuField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.shukeisakiBuiNmField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.jidoEnzanShikiField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.jidoEnzanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.memoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.zogenShikiField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.memoryKigoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.minusBuiNmField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.shiageInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmShiageLandaniaInfBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.meisaiInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ketsugoField = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.taniCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.taniNmField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.gyokeiField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.minusShiageKeiField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.keiField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.buiCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shukeisakiBuiCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.jidoEnzanShikiCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.minusBuiCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.minusShiageCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.bashoNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.bashoCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmCdKamokuField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmCdNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmCdKamokuField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmCdNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shukeiCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.seqField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kamokuCdField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.buiNmField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buiNmBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmShiageLandaniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniNmBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shukeisakiBuiNmField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jidoEnzanShikiField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jidoEnzanBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusBuiNmField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmShiageLandaniaInfBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meisaiInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniNmField)).BeginInit();
            this.Row.Cells.Add(this.RowHeader);
            this.Row.Cells.Add(this.buiCdField);
            this.Row.Cells.Add(this.buiNmField);
            this.Row.Cells.Add(this.shiageCdField);
            this.Row.Cells.Add(this.goseiField);
            this.Row.Cells.Add(this.ketsugoField);
            this.Row.Cells.Add(this.bashoCdField);
            this.Row.Cells.Add(this.bashoNmField);
            this.Row.Cells.Add(this.shiageNmCdKamokuField);
            this.Row.Cells.Add(this.shiageNmCdNmField);
            this.Row.Cells.Add(this.shiageNmJodanField);
            this.Row.Cells.Add(this.shiageNmGedanField);
            this.Row.Cells.Add(this.kikakuNmCdKamokuField);
            this.Row.Cells.Add(this.kikakuNmCdNmField);
            this.Row.Cells.Add(this.kikakuNmJodanField);
            this.Row.Cells.Add(this.kikakuNmGedanField);
            this.Row.Cells.Add(this.kamokuCdField);
            this.Row.Cells.Add(this.shukeiCdField);
            this.Row.Cells.Add(this.taniCdField);
            this.Row.Cells.Add(this.taniNmField);
            this.Row.Cells.Add(this.henkanKeisuField);
            this.Row.Cells.Add(this.shukeisakiBuiCdField);
            this.Row.Cells.Add(this.shukeisakiBuiNmField);
            this.Row.Cells.Add(this.jidoEnzanShikiCdField);
            this.Row.Cells.Add(this.jidoEnzanShikiField);
            this.Row.Cells.Add(this.memoField);
            this.Row.Cells.Add(this.zogenShikiField);
            this.Row.Cells.Add(this.memoryKigoField);
            this.Row.Cells.Add(this.minusBuiCdField);
            this.Row.Cells.Add(this.minusBuiNmField);
            this.Row.Cells.Add(this.minusShiageCdField);
            this.Row.Cells.Add(this.gyokeiField);
            this.Row.Cells.Add(this.minusShiageKeiField);
            this.Row.Cells.Add(this.keiField);
            this.Row.Cells.Add(this.seqField);
            this.Row.Height = 14;
            this.Row.Width = 2228;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.buiCdHeader);
            this.columnHeaderSection1.Cells.Add(this.buiNmHeader);
            this.columnHeaderSection1.Cells.Add(this.shiageCdHeader);
            this.columnHeaderSection1.Cells.Add(this.goseiHeader);
            this.columnHeaderSection1.Cells.Add(this.ketsugoHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoCdHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoNmHeader);
            this.columnHeaderSection1.Cells.Add(this.shiageNmCdMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.shiageNmJodanHeader);
            this.columnHeaderSection1.Cells.Add(this.shiageNmGedanHeader);
            this.columnHeaderSection1.Cells.Add(this.kikakuNmCdMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.kikakuNmJodanHeader);
            this.columnHeaderSection1.Cells.Add(this.kikakuNmGedanHeader);
            this.columnHeaderSection1.Cells.Add(this.kamokuCdHeader);
            this.columnHeaderSection1.Cells.Add(this.shukeiCdHeader);
            this.columnHeaderSection1.Cells.Add(this.taniCdHeader);
            this.columnHeaderSection1.Cells.Add(this.taniNmHeader);
            this.columnHeaderSection1.Cells.Add(this.henkanKeisuHeader);
            this.columnHeaderSection1.Cells.Add(this.shukeisakiBuiCdHeader);
            this.columnHeaderSection1.Cells.Add(this.shukeisakiBuiNmHeader);
            this.columnHeaderSection1.Cells.Add(this.jidoEnzanShikiCdHeader);
            this.columnHeaderSection1.Cells.Add(this.jidoEnzanShikiHeader);
            this.columnHeaderSection1.Cells.Add(this.memoHeader);
            this.columnHeaderSection1.Cells.Add(this.zogenShikiHeader);
            this.columnHeaderSection1.Cells.Add(this.memoryKigoHeader);
            this.columnHeaderSection1.Cells.Add(this.minusBuiCdHeader);
            this.columnHeaderSection1.Cells.Add(this.minusBuiNmHeader);
            this.columnHeaderSection1.Cells.Add(this.minusShiageCdHeader);
            this.columnHeaderSection1.Cells.Add(this.gyoKeiHeader);
            this.columnHeaderSection1.Cells.Add(this.minusShiageKeiHeader);
            this.columnHeaderSection1.Cells.Add(this.keiHeader);
            this.columnHeaderSection1.Cells.Add(this.seqHeader);
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 2228;
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 21);
            cellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.cornerHeaderCell1.Style = cellStyle1;
            this.cornerHeaderCell1.TabIndex = 0;
            this.cornerHeaderCell1.TabStop = false;
            // 
            // buiCdHeader
            // 
            this.buiCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buiCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.buiCdHeader.Location = new System.Drawing.Point(40, 0);
            this.buiCdHeader.Name = "buiCdHeader";
            this.buiCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.buiCdHeader.Size = new System.Drawing.Size(32, 21);
            cellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.buiCdHeader.Style = cellStyle2;
            this.buiCdHeader.TabIndex = 1;
            this.buiCdHeader.Value = "部位";
            // 
            // buiNmHeader
            // 
            this.buiNmHeader.FilterCellName = "typeCdField";
            this.buiNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buiNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.buiNmHeader.Location = new System.Drawing.Point(72, 0);
            this.buiNmHeader.Name = "buiNmHeader";
            this.buiNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.buiNmHeader.Size = new System.Drawing.Size(70, 21);
            this.buiNmHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle3.BackColor = System.Drawing.Color.WhiteSmoke;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.buiNmHeader.Style = cellStyle3;
            this.buiNmHeader.TabIndex = 2;
            this.buiNmHeader.Value = "部位";
            // 
            // shiageCdHeader
            // 
            this.shiageCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageCdHeader.Location = new System.Drawing.Point(142, 0);
            this.shiageCdHeader.Name = "shiageCdHeader";
            this.shiageCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageCdHeader.Size = new System.Drawing.Size(69, 21);
            cellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageCdHeader.Style = cellStyle4;
            this.shiageCdHeader.TabIndex = 3;
            this.shiageCdHeader.Value = "仕上コード";
            // 
            // goseiHeader
            // 
            this.goseiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.goseiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.goseiHeader.Location = new System.Drawing.Point(211, 0);
            this.goseiHeader.Name = "goseiHeader";
            this.goseiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.goseiHeader.Size = new System.Drawing.Size(32, 21);
            cellStyle5.BackColor = System.Drawing.Color.WhiteSmoke;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.Margin = new System.Windows.Forms.Padding(0);
            cellStyle5.Padding = new System.Windows.Forms.Padding(0);
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.goseiHeader.Style = cellStyle5;
            this.goseiHeader.TabIndex = 4;
            this.goseiHeader.Value = "合成";
            // 
            // ketsugoHeader
            // 
            this.ketsugoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ketsugoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.ketsugoHeader.Location = new System.Drawing.Point(243, 0);
            this.ketsugoHeader.Name = "ketsugoHeader";
            this.ketsugoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.ketsugoHeader.Size = new System.Drawing.Size(33, 21);
            cellStyle6.BackColor = System.Drawing.Color.WhiteSmoke;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.ketsugoHeader.Style = cellStyle6;
            this.ketsugoHeader.TabIndex = 5;
            this.ketsugoHeader.Value = "結合";
            // 
            // bashoCdHeader
            // 
            this.bashoCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bashoCdHeader.Location = new System.Drawing.Point(276, 0);
            this.bashoCdHeader.Name = "bashoCdHeader";
            this.bashoCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bashoCdHeader.Size = new System.Drawing.Size(32, 21);
            cellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoCdHeader.Style = cellStyle7;
            this.bashoCdHeader.TabIndex = 6;
            this.bashoCdHeader.Value = "場所";
            // 
            // bashoNmHeader
            // 
            this.bashoNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bashoNmHeader.Location = new System.Drawing.Point(308, 0);
            this.bashoNmHeader.Name = "bashoNmHeader";
            this.bashoNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bashoNmHeader.Size = new System.Drawing.Size(105, 21);
            cellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmHeader.Style = cellStyle8;
            this.bashoNmHeader.TabIndex = 7;
            this.bashoNmHeader.Value = "場所";
            // 
            // shiageNmCdMidashiHeader
            // 
            this.shiageNmCdMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmCdMidashiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageNmCdMidashiHeader.Location = new System.Drawing.Point(413, 0);
            this.shiageNmCdMidashiHeader.Name = "shiageNmCdMidashiHeader";
            this.shiageNmCdMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageNmCdMidashiHeader.Size = new System.Drawing.Size(50, 21);
            cellStyle9.BackColor = System.Drawing.Color.WhiteSmoke;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.Margin = new System.Windows.Forms.Padding(0);
            cellStyle9.Padding = new System.Windows.Forms.Padding(0);
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageNmCdMidashiHeader.Style = cellStyle9;
            this.shiageNmCdMidashiHeader.TabIndex = 8;
            this.shiageNmCdMidashiHeader.Value = "仕上";
            // 
            // shiageNmJodanHeader
            // 
            this.shiageNmJodanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmJodanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageNmJodanHeader.Location = new System.Drawing.Point(463, 0);
            this.shiageNmJodanHeader.Name = "shiageNmJodanHeader";
            this.shiageNmJodanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageNmJodanHeader.Size = new System.Drawing.Size(106, 21);
            cellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            cellStyle10.Margin = new System.Windows.Forms.Padding(0);
            cellStyle10.Padding = new System.Windows.Forms.Padding(0);
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageNmJodanHeader.Style = cellStyle10;
            this.shiageNmJodanHeader.TabIndex = 9;
            this.shiageNmJodanHeader.Value = "仕上名称上";
            // 
            // shiageNmGedanHeader
            // 
            this.shiageNmGedanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmGedanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageNmGedanHeader.Location = new System.Drawing.Point(569, 0);
            this.shiageNmGedanHeader.Name = "shiageNmGedanHeader";
            this.shiageNmGedanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageNmGedanHeader.Size = new System.Drawing.Size(106, 21);
            cellStyle11.BackColor = System.Drawing.Color.WhiteSmoke;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            cellStyle11.Margin = new System.Windows.Forms.Padding(0);
            cellStyle11.Padding = new System.Windows.Forms.Padding(0);
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageNmGedanHeader.Style = cellStyle11;
            this.shiageNmGedanHeader.TabIndex = 10;
            this.shiageNmGedanHeader.Value = "仕上名称下";
            // 
            // kikakuNmCdMidashiHeader
            // 
            this.kikakuNmCdMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmCdMidashiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuNmCdMidashiHeader.Location = new System.Drawing.Point(675, 0);
            this.kikakuNmCdMidashiHeader.Name = "kikakuNmCdMidashiHeader";
            this.kikakuNmCdMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuNmCdMidashiHeader.Size = new System.Drawing.Size(50, 21);
            cellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuNmCdMidashiHeader.Style = cellStyle12;
            this.kikakuNmCdMidashiHeader.TabIndex = 11;
            this.kikakuNmCdMidashiHeader.Value = "規格";
            // 
            // kikakuNmJodanHeader
            // 
            this.kikakuNmJodanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmJodanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuNmJodanHeader.Location = new System.Drawing.Point(725, 0);
            this.kikakuNmJodanHeader.Name = "kikakuNmJodanHeader";
            this.kikakuNmJodanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuNmJodanHeader.Size = new System.Drawing.Size(76, 21);
            cellStyle13.BackColor = System.Drawing.Color.WhiteSmoke;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.Margin = new System.Windows.Forms.Padding(0);
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuNmJodanHeader.Style = cellStyle13;
            this.kikakuNmJodanHeader.TabIndex = 12;
            this.kikakuNmJodanHeader.Value = "規格名称上";
            // 
            // kikakuNmGedanHeader
            // 
            this.kikakuNmGedanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmGedanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuNmGedanHeader.Location = new System.Drawing.Point(801, 0);
            this.kikakuNmGedanHeader.Name = "kikakuNmGedanHeader";
            this.kikakuNmGedanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuNmGedanHeader.Size = new System.Drawing.Size(81, 21);
            cellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            cellStyle14.Margin = new System.Windows.Forms.Padding(0);
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuNmGedanHeader.Style = cellStyle14;
            this.kikakuNmGedanHeader.TabIndex = 13;
            this.kikakuNmGedanHeader.Value = "規格名称下";
            // 
            // kamokuCdHeader
            // 
            this.kamokuCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kamokuCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kamokuCdHeader.Location = new System.Drawing.Point(882, 0);
            this.kamokuCdHeader.Name = "kamokuCdHeader";
            this.kamokuCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kamokuCdHeader.Size = new System.Drawing.Size(32, 21);
            cellStyle15.BackColor = System.Drawing.Color.WhiteSmoke;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            cellStyle15.Margin = new System.Windows.Forms.Padding(0);
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kamokuCdHeader.Style = cellStyle15;
            this.kamokuCdHeader.TabIndex = 14;
            this.kamokuCdHeader.Value = "科目";
            // 
            // shukeiCdHeader
            // 
            this.shukeiCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shukeiCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shukeiCdHeader.Location = new System.Drawing.Point(914, 0);
            this.shukeiCdHeader.Name = "shukeiCdHeader";
            this.shukeiCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shukeiCdHeader.Size = new System.Drawing.Size(22, 21);
            cellStyle16.BackColor = System.Drawing.Color.WhiteSmoke;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            cellStyle16.Margin = new System.Windows.Forms.Padding(0);
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shukeiCdHeader.Style = cellStyle16;
            this.shukeiCdHeader.TabIndex = 15;
            this.shukeiCdHeader.Value = "集";
            // 
            // taniCdHeader
            // 
            this.taniCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.taniCdHeader.Location = new System.Drawing.Point(936, 0);
            this.taniCdHeader.Name = "taniCdHeader";
            this.taniCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.taniCdHeader.Size = new System.Drawing.Size(21, 21);
            cellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle17.Border = border17;
            cellStyle17.Margin = new System.Windows.Forms.Padding(0);
            cellStyle17.Padding = new System.Windows.Forms.Padding(0);
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.taniCdHeader.Style = cellStyle17;
            this.taniCdHeader.TabIndex = 16;
            this.taniCdHeader.Value = "単";
            // 
            // taniNmHeader
            // 
            this.taniNmHeader.FilterCellIndex = 1;
            this.taniNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.taniNmHeader.Location = new System.Drawing.Point(957, 0);
            this.taniNmHeader.Name = "taniNmHeader";
            this.taniNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.taniNmHeader.Size = new System.Drawing.Size(32, 21);
            this.taniNmHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle18.BackColor = System.Drawing.Color.WhiteSmoke;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle18.Border = border18;
            cellStyle18.Margin = new System.Windows.Forms.Padding(0);
            cellStyle18.Padding = new System.Windows.Forms.Padding(0);
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.taniNmHeader.Style = cellStyle18;
            this.taniNmHeader.TabIndex = 17;
            this.taniNmHeader.Value = "単位";
            // 
            // henkanKeisuHeader
            // 
            this.henkanKeisuHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.henkanKeisuHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.henkanKeisuHeader.Location = new System.Drawing.Point(989, 0);
            this.henkanKeisuHeader.Name = "henkanKeisuHeader";
            this.henkanKeisuHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.henkanKeisuHeader.Size = new System.Drawing.Size(63, 21);
            cellStyle19.BackColor = System.Drawing.Color.WhiteSmoke;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle19.Border = border19;
            cellStyle19.Margin = new System.Windows.Forms.Padding(0);
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.henkanKeisuHeader.Style = cellStyle19;
            this.henkanKeisuHeader.TabIndex = 18;
            this.henkanKeisuHeader.Value = "変換係数";
            // 
            // shukeisakiBuiCdHeader
            // 
            this.shukeisakiBuiCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shukeisakiBuiCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shukeisakiBuiCdHeader.Location = new System.Drawing.Point(1052, 0);
            this.shukeisakiBuiCdHeader.Name = "shukeisakiBuiCdHeader";
            this.shukeisakiBuiCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shukeisakiBuiCdHeader.Size = new System.Drawing.Size(84, 21);
            cellStyle20.BackColor = System.Drawing.Color.WhiteSmoke;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle20.Border = border20;
            cellStyle20.Margin = new System.Windows.Forms.Padding(0);
            cellStyle20.Padding = new System.Windows.Forms.Padding(0);
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shukeisakiBuiCdHeader.Style = cellStyle20;
            this.shukeisakiBuiCdHeader.TabIndex = 19;
            this.shukeisakiBuiCdHeader.Value = "集計先部位";
            // 
            // shukeisakiBuiNmHeader
            // 
            this.shukeisakiBuiNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shukeisakiBuiNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shukeisakiBuiNmHeader.Location = new System.Drawing.Point(1136, 0);
            this.shukeisakiBuiNmHeader.Name = "shukeisakiBuiNmHeader";
            this.shukeisakiBuiNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shukeisakiBuiNmHeader.Size = new System.Drawing.Size(84, 21);
            cellStyle21.BackColor = System.Drawing.Color.WhiteSmoke;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle21.Border = border21;
            cellStyle21.Margin = new System.Windows.Forms.Padding(0);
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shukeisakiBuiNmHeader.Style = cellStyle21;
            this.shukeisakiBuiNmHeader.TabIndex = 20;
            this.shukeisakiBuiNmHeader.Value = "集計先部位";
            // 
            // jidoEnzanShikiCdHeader
            // 
            this.jidoEnzanShikiCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.jidoEnzanShikiCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.jidoEnzanShikiCdHeader.Location = new System.Drawing.Point(1220, 0);
            this.jidoEnzanShikiCdHeader.Name = "jidoEnzanShikiCdHeader";
            this.jidoEnzanShikiCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.jidoEnzanShikiCdHeader.Size = new System.Drawing.Size(21, 21);
            cellStyle22.BackColor = System.Drawing.Color.WhiteSmoke;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle22.Border = border22;
            cellStyle22.Margin = new System.Windows.Forms.Padding(0);
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.jidoEnzanShikiCdHeader.Style = cellStyle22;
            this.jidoEnzanShikiCdHeader.TabIndex = 21;
            this.jidoEnzanShikiCdHeader.Value = "自";
            // 
            // jidoEnzanShikiHeader
            // 
            this.jidoEnzanShikiHeader.FilterCellName = "shiageKbnField";
            this.jidoEnzanShikiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.jidoEnzanShikiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.jidoEnzanShikiHeader.Location = new System.Drawing.Point(1241, 0);
            this.jidoEnzanShikiHeader.Name = "jidoEnzanShikiHeader";
            this.jidoEnzanShikiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.jidoEnzanShikiHeader.Size = new System.Drawing.Size(84, 21);
            this.jidoEnzanShikiHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle23.BackColor = System.Drawing.Color.WhiteSmoke;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle23.Border = border23;
            cellStyle23.Margin = new System.Windows.Forms.Padding(0);
            cellStyle23.Padding = new System.Windows.Forms.Padding(0);
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.jidoEnzanShikiHeader.Style = cellStyle23;
            this.jidoEnzanShikiHeader.TabIndex = 22;
            this.jidoEnzanShikiHeader.Value = "自動演算式";
            // 
            // memoHeader
            // 
            this.memoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.memoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.memoHeader.Location = new System.Drawing.Point(1325, 0);
            this.memoHeader.Name = "memoHeader";
            this.memoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.memoHeader.Size = new System.Drawing.Size(66, 21);
            cellStyle24.BackColor = System.Drawing.Color.WhiteSmoke;
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle24.Border = border24;
            cellStyle24.Margin = new System.Windows.Forms.Padding(0);
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.memoHeader.Style = cellStyle24;
            this.memoHeader.TabIndex = 23;
            this.memoHeader.Value = "メモ";
            // 
            // zogenShikiHeader
            // 
            this.zogenShikiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zogenShikiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.zogenShikiHeader.Location = new System.Drawing.Point(1391, 0);
            this.zogenShikiHeader.Name = "zogenShikiHeader";
            this.zogenShikiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.zogenShikiHeader.Size = new System.Drawing.Size(318, 21);
            cellStyle25.BackColor = System.Drawing.Color.WhiteSmoke;
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle25.Border = border25;
            cellStyle25.Margin = new System.Windows.Forms.Padding(0);
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.zogenShikiHeader.Style = cellStyle25;
            this.zogenShikiHeader.TabIndex = 24;
            this.zogenShikiHeader.Value = "増減式";
            // 
            // memoryKigoHeader
            // 
            this.memoryKigoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.memoryKigoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.memoryKigoHeader.Location = new System.Drawing.Point(1709, 0);
            this.memoryKigoHeader.Name = "memoryKigoHeader";
            this.memoryKigoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.memoryKigoHeader.Size = new System.Drawing.Size(66, 21);
            cellStyle26.BackColor = System.Drawing.Color.WhiteSmoke;
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle26.Border = border26;
            cellStyle26.Margin = new System.Windows.Forms.Padding(0);
            cellStyle26.Padding = new System.Windows.Forms.Padding(0);
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.memoryKigoHeader.Style = cellStyle26;
            this.memoryKigoHeader.TabIndex = 25;
            this.memoryKigoHeader.Value = "メモリー記号";
            // 
            // minusBuiCdHeader
            // 
            this.minusBuiCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minusBuiCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.minusBuiCdHeader.Location = new System.Drawing.Point(1775, 0);
            this.minusBuiCdHeader.Name = "minusBuiCdHeader";
            this.minusBuiCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.minusBuiCdHeader.Size = new System.Drawing.Size(50, 21);
            cellStyle27.BackColor = System.Drawing.Color.WhiteSmoke;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle27.Border = border27;
            cellStyle27.Margin = new System.Windows.Forms.Padding(0);
            cellStyle27.Padding = new System.Windows.Forms.Padding(0);
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.minusBuiCdHeader.Style = cellStyle27;
            this.minusBuiCdHeader.TabIndex = 26;
            this.minusBuiCdHeader.Value = "－部位";
            // 
            // minusBuiNmHeader
            // 
            this.minusBuiNmHeader.FilterCellName = "shiageKbnField";
            this.minusBuiNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minusBuiNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.minusBuiNmHeader.Location = new System.Drawing.Point(1825, 0);
            this.minusBuiNmHeader.Name = "minusBuiNmHeader";
            this.minusBuiNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.minusBuiNmHeader.Size = new System.Drawing.Size(70, 21);
            this.minusBuiNmHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle28.BackColor = System.Drawing.Color.WhiteSmoke;
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle28.Border = border28;
            cellStyle28.Margin = new System.Windows.Forms.Padding(0);
            cellStyle28.Padding = new System.Windows.Forms.Padding(0);
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.minusBuiNmHeader.Style = cellStyle28;
            this.minusBuiNmHeader.TabIndex = 27;
            this.minusBuiNmHeader.Value = "－部位";
            // 
            // minusShiageCdHeader
            // 
            this.minusShiageCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minusShiageCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.minusShiageCdHeader.Location = new System.Drawing.Point(1895, 0);
            this.minusShiageCdHeader.Name = "minusShiageCdHeader";
            this.minusShiageCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.minusShiageCdHeader.Size = new System.Drawing.Size(69, 21);
            cellStyle29.BackColor = System.Drawing.Color.WhiteSmoke;
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle29.Border = border29;
            cellStyle29.Margin = new System.Windows.Forms.Padding(0);
            cellStyle29.Padding = new System.Windows.Forms.Padding(0);
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.minusShiageCdHeader.Style = cellStyle29;
            this.minusShiageCdHeader.TabIndex = 28;
            this.minusShiageCdHeader.Value = "－仕上";
            // 
            // gyoKeiHeader
            // 
            this.gyoKeiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gyoKeiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.gyoKeiHeader.Location = new System.Drawing.Point(1964, 0);
            this.gyoKeiHeader.Name = "gyoKeiHeader";
            this.gyoKeiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.gyoKeiHeader.Size = new System.Drawing.Size(66, 21);
            cellStyle30.BackColor = System.Drawing.Color.WhiteSmoke;
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle30.Border = border30;
            cellStyle30.Margin = new System.Windows.Forms.Padding(0);
            cellStyle30.Padding = new System.Windows.Forms.Padding(0);
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gyoKeiHeader.Style = cellStyle30;
            this.gyoKeiHeader.TabIndex = 29;
            this.gyoKeiHeader.Value = "行計";
            // 
            // minusShiageKeiHeader
            // 
            this.minusShiageKeiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minusShiageKeiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.minusShiageKeiHeader.Location = new System.Drawing.Point(2030, 0);
            this.minusShiageKeiHeader.Name = "minusShiageKeiHeader";
            this.minusShiageKeiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.minusShiageKeiHeader.Size = new System.Drawing.Size(66, 21);
            cellStyle31.BackColor = System.Drawing.Color.WhiteSmoke;
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle31.Border = border31;
            cellStyle31.Margin = new System.Windows.Forms.Padding(0);
            cellStyle31.Padding = new System.Windows.Forms.Padding(0);
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.minusShiageKeiHeader.Style = cellStyle31;
            this.minusShiageKeiHeader.TabIndex = 30;
            this.minusShiageKeiHeader.Value = "－仕上計";
            // 
            // keiHeader
            // 
            this.keiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.keiHeader.Location = new System.Drawing.Point(2096, 0);
            this.keiHeader.Name = "keiHeader";
            this.keiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.keiHeader.Size = new System.Drawing.Size(66, 21);
            cellStyle32.BackColor = System.Drawing.Color.WhiteSmoke;
            border32.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border32.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border32.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border32.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle32.Border = border32;
            cellStyle32.Margin = new System.Windows.Forms.Padding(0);
            cellStyle32.Padding = new System.Windows.Forms.Padding(0);
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.keiHeader.Style = cellStyle32;
            this.keiHeader.TabIndex = 31;
            this.keiHeader.Value = "計";
            // 
            // seqHeader
            // 
            this.seqHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seqHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.seqHeader.Location = new System.Drawing.Point(2162, 0);
            this.seqHeader.Name = "seqHeader";
            this.seqHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.seqHeader.Size = new System.Drawing.Size(66, 21);
            cellStyle33.BackColor = System.Drawing.Color.WhiteSmoke;
            border33.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border33.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border33.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border33.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle33.Border = border33;
            cellStyle33.Margin = new System.Windows.Forms.Padding(0);
            cellStyle33.Padding = new System.Windows.Forms.Padding(0);
            cellStyle33.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.seqHeader.Style = cellStyle33;
            this.seqHeader.TabIndex = 32;
            this.seqHeader.Value = "SEQ";
            // 
            // RowHeader
            // 
            this.RowHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RowHeader.Location = new System.Drawing.Point(0, 0);
            this.RowHeader.Name = "RowHeader";
            this.RowHeader.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.RowHeader.ShowIndicator = false;
            this.RowHeader.Size = new System.Drawing.Size(40, 14);
            cellStyle34.BackColor = System.Drawing.Color.Transparent;
            cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.RowHeader.Style = cellStyle34;
            this.RowHeader.TabIndex = 0;
            this.RowHeader.TabStop = false;
            this.RowHeader.ValueFormat = "%1%";
            // 
            // buiNmField
            // 
            // 
            // 
            // 
            this.buiNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.buiNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buiNmField.AutoGenerateColumns = false;
            this.buiNmField.DataField = "FormBuiCodeKbn";
            this.buiNmField.DataSource = this.buiNmBindingSource;
            // 
            // 
            // 
            this.buiNmField.DropDown.AutoWidth = true;
            this.buiNmField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.buiNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buiNmField.HighlightText = true;
            listColumn1.AutoWidth = false;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn1.DataPropertyName = "BUI_CD_KBN";
            listColumn1.Header.Text = "ｺｰﾄﾞ";
            listColumn1.Width = 35;
            listColumn2.AutoWidth = true;
            listColumn2.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn2.DataPropertyName = "BUI_NM";
            listColumn2.Header.Text = "名称";
            this.buiNmField.ListColumns.Add(listColumn1);
            this.buiNmField.ListColumns.Add(listColumn2);
            this.buiNmField.ListDefaultColumn.AutoWidth = true;
            itemTemplate1.BackColor = System.Drawing.Color.Empty;
            this.buiNmField.ListItemTemplates.Add(itemTemplate1);
            this.buiNmField.Location = new System.Drawing.Point(72, 0);
            this.buiNmField.MaxDropDownItems = 15;
            this.buiNmField.MaxLength = 36277;
            this.buiNmField.Name = "buiNmField";
            this.buiNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                            | System.Windows.Forms.Keys.Back) 
                            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton1.BackColor = System.Drawing.Color.White;
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Focused;
            this.buiNmField.SideButtons.Add(dropDownButton1);
            this.buiNmField.Size = new System.Drawing.Size(70, 14);
            this.buiNmField.Spin.AllowSpin = false;
            cellStyle50.BackColor = System.Drawing.Color.Transparent;
            border49.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border49.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border49.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border49.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle50.Border = border49;
            cellStyle50.EditingBackColor = System.Drawing.Color.White;
            cellStyle50.Format = "N0";
            cellStyle50.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle50.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.buiNmField.Style = cellStyle50;
            this.buiNmField.TabIndex = 2;
            this.buiNmField.TextSubItemIndex = 1;
            // 
            // buiNmBindingSource
            // 
            this.buiNmBindingSource.DataMember = "BuiNmList";
            this.buiNmBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            // 
            // vmShiageLandaniaBindingSource
            // 
            this.vmShiageLandaniaBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmShiageLandania);
            // 
            // shiageCdField
            // 
            this.shiageCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.shiageCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shiageCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageCdField.DataField = "FormShiageCode";
            this.shiageCdField.Format = "A9";
            this.shiageCdField.HighlightText = true;
            this.shiageCdField.Location = new System.Drawing.Point(142, 0);
            this.shiageCdField.MaxLength = 10;
            this.shiageCdField.Name = "shiageCdField";
            this.shiageCdField.Size = new System.Drawing.Size(69, 14);
            cellStyle51.BackColor = System.Drawing.Color.Transparent;
            border50.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border50.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border50.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border50.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle51.Border = border50;
            cellStyle51.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.shiageCdField.Style = cellStyle51;
            this.shiageCdField.TabIndex = 3;
            // 
            // goseiField
            // 
            this.goseiField.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.goseiField.DataField = "GOSEI_FLG";
            this.goseiField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.goseiField.Location = new System.Drawing.Point(211, 0);
            this.goseiField.Name = "goseiField";
            this.goseiField.Size = new System.Drawing.Size(32, 14);
            cellStyle52.BackColor = System.Drawing.Color.Transparent;
            border51.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border51.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border51.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border51.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle52.Border = border51;
            cellStyle52.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.goseiField.Style = cellStyle52;
            this.goseiField.TabIndex = 4;
            // 
            // shiageNmJodanField
            // 
            
            // 
            // 
            // 
            this.shiageNmJodanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shiageNmJodanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmJodanField.DataField = "SHIAGE_NM_JODAN";
            this.shiageNmJodanField.HighlightText = true;
            this.shiageNmJodanField.Location = new System.Drawing.Point(463, 0);
            this.shiageNmJodanField.MaxLength = 64;
            this.shiageNmJodanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.shiageNmJodanField.Name = "shiageNmJodanField";
            this.shiageNmJodanField.Size = new System.Drawing.Size(106, 14);
            cellStyle53.BackColor = System.Drawing.Color.Transparent;
            border52.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border52.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border52.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border52.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle53.Border = border52;
            cellStyle53.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmJodanField.Style = cellStyle53;
            this.shiageNmJodanField.TabIndex = 10;
            // 
            // shiageNmGedanField
            // 
            
            // 
            // 
            // 
            this.shiageNmGedanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shiageNmGedanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmGedanField.DataField = "SHIAGE_NM_GEDAN";
            this.shiageNmGedanField.HighlightText = true;
            this.shiageNmGedanField.Location = new System.Drawing.Point(569, 0);
            this.shiageNmGedanField.MaxLength = 32;
            this.shiageNmGedanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.shiageNmGedanField.Name = "shiageNmGedanField";
            this.shiageNmGedanField.Size = new System.Drawing.Size(106, 14);
            cellStyle54.BackColor = System.Drawing.Color.Transparent;
            border53.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border53.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border53.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border53.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle54.Border = border53;
            cellStyle54.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmGedanField.Style = cellStyle54;
            this.shiageNmGedanField.TabIndex = 11;
            // 
            // kikakuNmJodanField
            // 
            
            // 
            // 
            // 
            this.kikakuNmJodanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.kikakuNmJodanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmJodanField.DataField = "KIKAKU_NM_JODAN";
            this.kikakuNmJodanField.HighlightText = true;
            this.kikakuNmJodanField.Location = new System.Drawing.Point(725, 0);
            this.kikakuNmJodanField.MaxLength = 64;
            this.kikakuNmJodanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kikakuNmJodanField.Name = "kikakuNmJodanField";
            this.kikakuNmJodanField.Size = new System.Drawing.Size(76, 14);
            cellStyle55.BackColor = System.Drawing.Color.Transparent;
            border54.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border54.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border54.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border54.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle55.Border = border54;
            cellStyle55.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmJodanField.Style = cellStyle55;
            this.kikakuNmJodanField.TabIndex = 14;
            // 
            // kikakuNmGedanField
            // 
            
            // 
            // 
            // 
            this.kikakuNmGedanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.kikakuNmGedanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmGedanField.DataField = "KIKAKU_NM_GEDAN";
            this.kikakuNmGedanField.HighlightText = true;
            this.kikakuNmGedanField.Location = new System.Drawing.Point(801, 0);
            this.kikakuNmGedanField.MaxLength = 32;
            this.kikakuNmGedanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kikakuNmGedanField.Name = "kikakuNmGedanField";
            this.kikakuNmGedanField.Size = new System.Drawing.Size(81, 14);
            cellStyle56.BackColor = System.Drawing.Color.Transparent;
            border55.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border55.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border55.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border55.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle56.Border = border55;
            cellStyle56.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmGedanField.Style = cellStyle56;
            this.kikakuNmGedanField.TabIndex = 15;
            // 
            // taniNmBindingSource
            // 
            this.taniNmBindingSource.DataMember = "TaniList";
            this.taniNmBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            // 
            // henkanKeisuField
            // 
            this.henkanKeisuField.AllowDeleteToNull = true;
            this.henkanKeisuField.DataField = "HENKAN_KEISU";
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        3,
        3,
        0};
            numberDecimalPartDisplayField1.MaxDigits = 3;
            numberDecimalPartDisplayField1.MinDigits = 3;
            this.henkanKeisuField.DisplayFields.AddRange(new GrapeCity.Win.MultiRow.InputMan.NumberDisplayField[] {
                numberSignDisplayField1,
                numberIntegerPartDisplayField1,
                numberDecimalSeparatorDisplayField1,
                numberDecimalPartDisplayField1});
            this.henkanKeisuField.Fields.DecimalPart.MaxDigits = 3;
            this.henkanKeisuField.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.henkanKeisuField.Fields.IntegerPart.MaxDigits = 3;
            this.henkanKeisuField.Fields.IntegerPart.MinDigits = 1;
            this.henkanKeisuField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.henkanKeisuField.HighlightText = true;
            this.henkanKeisuField.Location = new System.Drawing.Point(989, 0);
            this.henkanKeisuField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.OnlyInput;
            this.henkanKeisuField.MaxValue = new decimal(new int[] {
        999999,
        0,
        0,
        196608});
            this.henkanKeisuField.MinValue = new decimal(new int[] {
        999999,
        0,
        0,
        -2147287040});
            this.henkanKeisuField.Name = "henkanKeisuField";
            this.henkanKeisuField.NegativeColor = System.Drawing.Color.Black;
            this.henkanKeisuField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                            | System.Windows.Forms.Keys.Back) 
                            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.henkanKeisuField.Size = new System.Drawing.Size(63, 14);
            this.henkanKeisuField.Spin.AllowSpin = false;
            cellStyle58.BackColor = System.Drawing.Color.Transparent;
            border57.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border57.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border57.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border57.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle58.Border = border57;
            cellStyle58.Format = "##0.000";
            cellStyle58.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle58.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.henkanKeisuField.Style = cellStyle58;
            this.henkanKeisuField.TabIndex = 20;
            // 
            // shukeisakiBuiNmField
            // 
            this.shukeisakiBuiNmField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.shukeisakiBuiNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shukeisakiBuiNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shukeisakiBuiNmField.AutoGenerateColumns = false;
            this.shukeisakiBuiNmField.DataField = "SHUKEISAKI_BUI_CD_KBN";
            this.shukeisakiBuiNmField.DataSource = this.buiNmBindingSource;
            // 
            // 
            // 
            this.shukeisakiBuiNmField.DropDown.AutoWidth = true;
            this.shukeisakiBuiNmField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.shukeisakiBuiNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shukeisakiBuiNmField.HighlightText = true;
            listColumn3.AutoWidth = false;
            listColumn3.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn3.DataPropertyName = "BUI_CD_KBN";
            listColumn3.Header.Text = "ｺｰﾄﾞ";
            listColumn3.Width = 35;
            listColumn4.AutoWidth = true;
            listColumn4.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn4.DataPropertyName = "BUI_NM";
            listColumn4.Header.Text = "名称";
            listColumn4.SortOrder = System.Windows.Forms.SortOrder.None;
            listColumn4.Width = 0;
            this.shukeisakiBuiNmField.ListColumns.Add(listColumn3);
            this.shukeisakiBuiNmField.ListColumns.Add(listColumn4);
            itemTemplate2.BackColor = System.Drawing.Color.Empty;
            this.shukeisakiBuiNmField.ListItemTemplates.Add(itemTemplate2);
            this.shukeisakiBuiNmField.Location = new System.Drawing.Point(1136, 0);
            this.shukeisakiBuiNmField.MaxDropDownItems = 15;
            this.shukeisakiBuiNmField.MaxLength = 36277;
            this.shukeisakiBuiNmField.Name = "shukeisakiBuiNmField";
            this.shukeisakiBuiNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                            | System.Windows.Forms.Keys.Back) 
                            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton2.BackColor = System.Drawing.Color.White;
            dropDownButton2.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Focused;
            this.shukeisakiBuiNmField.SideButtons.Add(dropDownButton2);
            this.shukeisakiBuiNmField.Size = new System.Drawing.Size(84, 14);
            this.shukeisakiBuiNmField.Spin.AllowSpin = false;
            cellStyle59.BackColor = System.Drawing.Color.Transparent;
            border58.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border58.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border58.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border58.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle59.Border = border58;
            cellStyle59.EditingBackColor = System.Drawing.Color.White;
            cellStyle59.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle59.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shukeisakiBuiNmField.Style = cellStyle59;
            this.shukeisakiBuiNmField.TabIndex = 22;
            this.shukeisakiBuiNmField.TextSubItemIndex = 1;
            // 
            // jidoEnzanShikiField
            // 
            this.jidoEnzanShikiField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.jidoEnzanShikiField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.jidoEnzanShikiField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jidoEnzanShikiField.AutoGenerateColumns = false;
            this.jidoEnzanShikiField.DataField = "AUTO_ENZAN_NO";
            this.jidoEnzanShikiField.DataSource = this.jidoEnzanBindingSource;
            // 
            // 
            // 
            this.jidoEnzanShikiField.DropDown.AutoWidth = true;
            this.jidoEnzanShikiField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.jidoEnzanShikiField.HighlightText = true;
            listColumn5.AutoWidth = false;
            listColumn5.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn5.DataPropertyName = "AUTO_ENZAN_NO";
            listColumn5.Header.Text = "ｺｰﾄﾞ";
            listColumn5.Width = 35;
            listColumn6.AutoWidth = true;
            listColumn6.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn6.DataPropertyName = "ENZAN_SHIKI";
            listColumn6.Header.Text = "名称";
            listColumn6.Width = 0;
            this.jidoEnzanShikiField.ListColumns.Add(listColumn5);
            this.jidoEnzanShikiField.ListColumns.Add(listColumn6);
            itemTemplate3.BackColor = System.Drawing.Color.Empty;
            this.jidoEnzanShikiField.ListItemTemplates.Add(itemTemplate3);
            this.jidoEnzanShikiField.Location = new System.Drawing.Point(1241, 0);
            this.jidoEnzanShikiField.MaxLength = 36277;
            this.jidoEnzanShikiField.Name = "jidoEnzanShikiField";
            this.jidoEnzanShikiField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                            | System.Windows.Forms.Keys.Back) 
                            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton3.BackColor = System.Drawing.Color.White;
            dropDownButton3.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Focused;
            this.jidoEnzanShikiField.SideButtons.Add(dropDownButton3);
            this.jidoEnzanShikiField.Size = new System.Drawing.Size(84, 14);
            this.jidoEnzanShikiField.Spin.AllowSpin = false;
            cellStyle60.BackColor = System.Drawing.Color.Transparent;
            border59.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border59.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border59.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border59.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle60.Border = border59;
            cellStyle60.EditingBackColor = System.Drawing.Color.White;
            cellStyle60.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle60.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.jidoEnzanShikiField.Style = cellStyle60;
            this.jidoEnzanShikiField.TabIndex = 24;
            this.jidoEnzanShikiField.TextSubItemIndex = 1;
            // 
            // jidoEnzanBindingSource
            // 
            this.jidoEnzanBindingSource.DataMember = "AutoEnzanList";
            this.jidoEnzanBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            // 
            // memoField
            // 
            
            // 
            // 
            // 
            this.memoField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.memoField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoField.DataField = "MEMO";
            this.memoField.HighlightText = true;
            this.memoField.Location = new System.Drawing.Point(1325, 0);
            this.memoField.MaxLength = 20;
            this.memoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.memoField.Name = "memoField";
            this.memoField.Size = new System.Drawing.Size(66, 14);
            cellStyle61.BackColor = System.Drawing.Color.Transparent;
            border60.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border60.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border60.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border60.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle61.Border = border60;
            cellStyle61.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.memoField.Style = cellStyle61;
            this.memoField.TabIndex = 25;
            // 
            // zogenShikiField
            // 
            
            // 
            // 
            // 
            this.zogenShikiField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.zogenShikiField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.zogenShikiField.DataField = "ZOGEN_SHIKI";
            this.zogenShikiField.Format = "#9aA*/():,_\'";
            this.zogenShikiField.HighlightText = true;
            this.zogenShikiField.Location = new System.Drawing.Point(1391, 0);
            this.zogenShikiField.MaxLength = 1024;
            this.zogenShikiField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.zogenShikiField.Name = "zogenShikiField";
            this.zogenShikiField.Size = new System.Drawing.Size(318, 14);
            cellStyle62.BackColor = System.Drawing.Color.Transparent;
            border61.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border61.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border61.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border61.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle62.Border = border61;
            cellStyle62.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle62.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.zogenShikiField.Style = cellStyle62;
            this.zogenShikiField.TabIndex = 26;
            // 
            // memoryKigoField
            // 
            
            // 
            // 
            // 
            this.memoryKigoField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.memoryKigoField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoryKigoField.DataField = "MEMORY_KIGO";
            this.memoryKigoField.Format = "0123A";
            this.memoryKigoField.HighlightText = true;
            this.memoryKigoField.Location = new System.Drawing.Point(1709, 0);
            this.memoryKigoField.MaxLength = 3;
            this.memoryKigoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.memoryKigoField.Name = "memoryKigoField";
            this.memoryKigoField.Size = new System.Drawing.Size(66, 14);
            cellStyle63.BackColor = System.Drawing.Color.Transparent;
            border62.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border62.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border62.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border62.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle63.Border = border62;
            cellStyle63.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle63.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.memoryKigoField.Style = cellStyle63;
            this.memoryKigoField.TabIndex = 27;
            // 
            // minusBuiNmField
            // 
            this.minusBuiNmField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.minusBuiNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.minusBuiNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.minusBuiNmField.AutoGenerateColumns = false;
            this.minusBuiNmField.DataField = "MINUS_BUI_CD_KBN";
            this.minusBuiNmField.DataSource = this.buiNmBindingSource;
            // 
            // 
            // 
            this.minusBuiNmField.DropDown.AutoWidth = true;
            this.minusBuiNmField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.minusBuiNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minusBuiNmField.HighlightText = true;
            listColumn7.AutoWidth = false;
            listColumn7.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn7.DataPropertyName = "BUI_CD_KBN";
            listColumn7.Header.Text = "ｺｰﾄﾞ";
            listColumn7.Width = 35;
            listColumn8.AutoWidth = true;
            listColumn8.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn8.DataPropertyName = "BUI_NM";
            listColumn8.Header.Text = "名称";
            listColumn8.Width = 0;
            this.minusBuiNmField.ListColumns.Add(listColumn7);
            this.minusBuiNmField.ListColumns.Add(listColumn8);
            itemTemplate4.BackColor = System.Drawing.Color.Empty;
            this.minusBuiNmField.ListItemTemplates.Add(itemTemplate4);
            this.minusBuiNmField.Location = new System.Drawing.Point(1825, 0);
            this.minusBuiNmField.MaxDropDownItems = 15;
            this.minusBuiNmField.MaxLength = 36277;
            this.minusBuiNmField.Name = "minusBuiNmField";
            this.minusBuiNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                            | System.Windows.Forms.Keys.Back) 
                            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton4.BackColor = System.Drawing.Color.White;
            dropDownButton4.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Focused;
            this.minusBuiNmField.SideButtons.Add(dropDownButton4);
            this.minusBuiNmField.Size = new System.Drawing.Size(70, 14);
            this.minusBuiNmField.Spin.AllowSpin = false;
            cellStyle64.BackColor = System.Drawing.Color.Transparent;
            border63.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border63.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border63.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border63.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle64.Border = border63;
            cellStyle64.EditingBackColor = System.Drawing.Color.White;
            cellStyle64.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle64.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.minusBuiNmField.Style = cellStyle64;
            this.minusBuiNmField.TabIndex = 29;
            this.minusBuiNmField.TextSubItemIndex = 1;
            // 
            // shiageInfoBindingSource
            // 
            this.shiageInfoBindingSource.DataMember = "ShiageInfo";
            this.shiageInfoBindingSource.DataSource = this.vmShiageLandaniaInfBindingSource;
            // 
            // vmShiageLandaniaInfBindingSource
            // 
            this.vmShiageLandaniaInfBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmShiageLandaniaInf);
            // 
            // meisaiInfoBindingSource
            // 
            this.meisaiInfoBindingSource.DataMember = "MeisaiInfo";
            this.meisaiInfoBindingSource.DataSource = this.vmShiageLandaniaInfBindingSource;
            // 
            // ketsugoField
            // 
            this.ketsugoField.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ketsugoField.DataField = "KETSUGO_FLG";
            this.ketsugoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ketsugoField.Location = new System.Drawing.Point(243, 0);
            this.ketsugoField.Name = "ketsugoField";
            this.ketsugoField.Size = new System.Drawing.Size(33, 14);
            border64.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border64.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border64.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border64.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle65.Border = border64;
            cellStyle65.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ketsugoField.Style = cellStyle65;
            this.ketsugoField.TabIndex = 5;
            this.ketsugoField.Text = "";
            // 
            // taniCdField
            // 
            this.taniCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.taniCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.taniCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniCdField.DataField = "TANI_CD";
            this.taniCdField.Format = "9９";
            this.taniCdField.HighlightText = true;
            this.taniCdField.Location = new System.Drawing.Point(936, 0);
            this.taniCdField.MaxLength = 2;
            this.taniCdField.Name = "taniCdField";
            this.taniCdField.Size = new System.Drawing.Size(21, 14);
            cellStyle66.BackColor = System.Drawing.Color.Transparent;
            border65.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border65.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border65.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border65.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle66.Border = border65;
            cellStyle66.Format = "N0";
            cellStyle66.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle66.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.taniCdField.Style = cellStyle66;
            this.taniCdField.TabIndex = 18;
            // 
            // taniNmField
            // 
            
            // 
            // 
            // 
            this.taniNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.taniNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniNmField.AutoGenerateColumns = false;
            this.taniNmField.DataField = "TANI_CD";
            this.taniNmField.DataSource = this.taniNmBindingSource;
            // 
            // 
            // 
            this.taniNmField.DropDown.AutoWidth = true;
            this.taniNmField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.taniNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniNmField.HighlightText = true;
            listColumn9.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn9.DataPropertyName = "TANI_CD";
            listColumn9.Header.Text = "TANI_CD";
            listColumn9.Visible = false;
            listColumn10.AutoWidth = true;
            listColumn10.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn10.DataPropertyName = "TANI_NM";
            listColumn10.Header.Text = "TANI_NM";
            this.taniNmField.ListColumns.Add(listColumn9);
            this.taniNmField.ListColumns.Add(listColumn10);
            this.taniNmField.ListHeaderPane.Visible = false;
            itemTemplate5.BackColor = System.Drawing.Color.Empty;
            this.taniNmField.ListItemTemplates.Add(itemTemplate5);
            this.taniNmField.Location = new System.Drawing.Point(957, 0);
            this.taniNmField.MaxLength = 36277;
            this.taniNmField.Name = "taniNmField";
            this.taniNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                            | System.Windows.Forms.Keys.Back) 
                            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton5.BackColor = System.Drawing.Color.White;
            dropDownButton5.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Focused;
            this.taniNmField.SideButtons.Add(dropDownButton5);
            this.taniNmField.Size = new System.Drawing.Size(32, 14);
            this.taniNmField.Spin.AllowSpin = false;
            this.taniNmField.Spin.SpinOnKeys = false;
            cellStyle90.BackColor = System.Drawing.Color.Transparent;
            border88.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border88.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border88.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border88.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle90.Border = border88;
            cellStyle90.EditingBackColor = System.Drawing.Color.White;
            cellStyle90.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle90.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.taniNmField.Style = cellStyle90;
            this.taniNmField.TabIndex = 19;
            this.taniNmField.TextSubItemIndex = 1;
            // 
            // gyokeiField
            // 
            this.gyokeiField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.gyokeiField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gyokeiField.DataField = "GYO_KEI";
            this.gyokeiField.HighlightText = true;
            this.gyokeiField.Location = new System.Drawing.Point(1964, 0);
            this.gyokeiField.Name = "gyokeiField";
            this.gyokeiField.ReadOnly = true;
            this.gyokeiField.Size = new System.Drawing.Size(66, 14);
            cellStyle91.BackColor = System.Drawing.Color.Transparent;
            border89.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border89.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border89.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border89.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle91.Border = border89;
            cellStyle91.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gyokeiField.Style = cellStyle91;
            this.gyokeiField.TabIndex = 31;
            // 
            // minusShiageKeiField
            // 
            
            // 
            // 
            // 
            this.minusShiageKeiField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.minusShiageKeiField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.minusShiageKeiField.DataField = "MINUS_SHIAGE_KEI";
            this.minusShiageKeiField.HighlightText = true;
            this.minusShiageKeiField.Location = new System.Drawing.Point(2030, 0);
            this.minusShiageKeiField.Name = "minusShiageKeiField";
            this.minusShiageKeiField.ReadOnly = true;
            this.minusShiageKeiField.Size = new System.Drawing.Size(66, 14);
            cellStyle92.BackColor = System.Drawing.Color.Transparent;
            border90.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border90.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border90.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border90.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle92.Border = border90;
            cellStyle92.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.minusShiageKeiField.Style = cellStyle92;
            this.minusShiageKeiField.TabIndex = 32;
            // 
            // keiField
            // 
            this.keiField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.keiField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.keiField.DataField = "BUI_SHIAGE_KEI";
            this.keiField.HighlightText = true;
            this.keiField.Location = new System.Drawing.Point(2096, 0);
            this.keiField.Name = "keiField";
            this.keiField.ReadOnly = true;
            this.keiField.Size = new System.Drawing.Size(66, 14);
            cellStyle93.BackColor = System.Drawing.Color.Transparent;
            border91.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border91.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border91.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border91.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle93.Border = border91;
            cellStyle93.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.keiField.Style = cellStyle93;
            this.keiField.TabIndex = 33;
            // 
            // buiCdField
            // 
            this.buiCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.buiCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.buiCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buiCdField.DataField = "FormBuiCodeKbn";
            this.buiCdField.Format = "9９";
            this.buiCdField.HighlightText = true;
            this.buiCdField.Location = new System.Drawing.Point(40, 0);
            this.buiCdField.MaxLength = 3;
            this.buiCdField.Name = "buiCdField";
            this.buiCdField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.buiCdField.Size = new System.Drawing.Size(32, 14);
            cellStyle35.BackColor = System.Drawing.Color.Transparent;
            border34.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border34.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border34.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border34.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle35.Border = border34;
            cellStyle35.Format = "N0";
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle35.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.buiCdField.Style = cellStyle35;
            this.buiCdField.TabIndex = 1;
            // 
            // shukeisakiBuiCdField
            // 
            this.shukeisakiBuiCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.shukeisakiBuiCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shukeisakiBuiCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shukeisakiBuiCdField.DataField = "SHUKEISAKI_BUI_CD_KBN";
            this.shukeisakiBuiCdField.Format = "9９";
            this.shukeisakiBuiCdField.HighlightText = true;
            this.shukeisakiBuiCdField.Location = new System.Drawing.Point(1052, 0);
            this.shukeisakiBuiCdField.MaxLength = 3;
            this.shukeisakiBuiCdField.Name = "shukeisakiBuiCdField";
            this.shukeisakiBuiCdField.Size = new System.Drawing.Size(84, 14);
            cellStyle36.BackColor = System.Drawing.Color.Transparent;
            border35.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border35.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border35.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border35.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle36.Border = border35;
            cellStyle36.Format = "N0";
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shukeisakiBuiCdField.Style = cellStyle36;
            this.shukeisakiBuiCdField.TabIndex = 21;
            // 
            // jidoEnzanShikiCdField
            // 
            this.jidoEnzanShikiCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.jidoEnzanShikiCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.jidoEnzanShikiCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jidoEnzanShikiCdField.DataField = "AUTO_ENZAN_NO";
            this.jidoEnzanShikiCdField.Format = "9９";
            this.jidoEnzanShikiCdField.HighlightText = true;
            this.jidoEnzanShikiCdField.Location = new System.Drawing.Point(1220, 0);
            this.jidoEnzanShikiCdField.MaxLength = 2;
            this.jidoEnzanShikiCdField.Name = "jidoEnzanShikiCdField";
            this.jidoEnzanShikiCdField.Size = new System.Drawing.Size(21, 14);
            cellStyle37.BackColor = System.Drawing.Color.Transparent;
            border36.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border36.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border36.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border36.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle37.Border = border36;
            cellStyle37.Format = "N0";
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.jidoEnzanShikiCdField.Style = cellStyle37;
            this.jidoEnzanShikiCdField.TabIndex = 23;
            // 
            // minusBuiCdField
            // 
            this.minusBuiCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.minusBuiCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.minusBuiCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.minusBuiCdField.DataField = "MINUS_BUI_CD_KBN";
            this.minusBuiCdField.Format = "9９";
            this.minusBuiCdField.HighlightText = true;
            this.minusBuiCdField.Location = new System.Drawing.Point(1775, 0);
            this.minusBuiCdField.MaxLength = 3;
            this.minusBuiCdField.Name = "minusBuiCdField";
            this.minusBuiCdField.Size = new System.Drawing.Size(50, 14);
            cellStyle38.BackColor = System.Drawing.Color.Transparent;
            border37.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border37.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border37.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border37.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle38.Border = border37;
            cellStyle38.Format = "N0";
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle38.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.minusBuiCdField.Style = cellStyle38;
            this.minusBuiCdField.TabIndex = 28;
            // 
            // minusShiageCdField
            // 
            this.minusShiageCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.No;
            
            // 
            // 
            // 
            this.minusShiageCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.minusShiageCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.minusShiageCdField.DataField = "MINUS_SHIAGE_CD";
            this.minusShiageCdField.Format = "A9";
            this.minusShiageCdField.HighlightText = true;
            this.minusShiageCdField.Location = new System.Drawing.Point(1895, 0);
            this.minusShiageCdField.MaxLength = 10;
            this.minusShiageCdField.Name = "minusShiageCdField";
            this.minusShiageCdField.Size = new System.Drawing.Size(69, 14);
            cellStyle39.BackColor = System.Drawing.Color.Transparent;
            border38.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border38.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border38.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border38.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle39.Border = border38;
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.minusShiageCdField.Style = cellStyle39;
            this.minusShiageCdField.TabIndex = 30;
            // 
            // bashoNmField
            // 
            
            // 
            // 
            // 
            this.bashoNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.bashoNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bashoNmField.DataField = "BASHO_NM";
            this.bashoNmField.HighlightText = true;
            this.bashoNmField.Location = new System.Drawing.Point(308, 0);
            this.bashoNmField.MaxLength = 24;
            this.bashoNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.bashoNmField.Name = "bashoNmField";
            this.bashoNmField.Size = new System.Drawing.Size(105, 14);
            cellStyle40.BackColor = System.Drawing.Color.Transparent;
            border39.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border39.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border39.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border39.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle40.Border = border39;
            cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.bashoNmField.Style = cellStyle40;
            this.bashoNmField.TabIndex = 7;
            // 
            // bashoCdField
            // 
            this.bashoCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.bashoCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bashoCdField.DataField = "BASHO_NM_CD_KBN";
            this.bashoCdField.Format = "9";
            this.bashoCdField.HighlightText = true;
            this.bashoCdField.Location = new System.Drawing.Point(276, 0);
            this.bashoCdField.MaxLength = 3;
            this.bashoCdField.Name = "bashoCdField";
            this.bashoCdField.Size = new System.Drawing.Size(32, 14);
            cellStyle41.BackColor = System.Drawing.Color.Transparent;
            border40.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border40.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border40.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border40.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle41.Border = border40;
            cellStyle41.Format = "N0";
            cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle41.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.bashoCdField.Style = cellStyle41;
            this.bashoCdField.TabIndex = 6;
            // 
            // shiageNmCdKamokuField
            // 
            this.shiageNmCdKamokuField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shiageNmCdKamokuField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdKamokuField.DataField = "SHIAGE_NM_CD_KBN_KAMOKU";
            this.shiageNmCdKamokuField.Format = "9";
            this.shiageNmCdKamokuField.HighlightText = true;
            this.shiageNmCdKamokuField.Location = new System.Drawing.Point(413, 0);
            this.shiageNmCdKamokuField.MaxLength = 3;
            this.shiageNmCdKamokuField.Name = "shiageNmCdKamokuField";
            this.shiageNmCdKamokuField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.shiageNmCdKamokuField.Size = new System.Drawing.Size(25, 14);
            cellStyle42.BackColor = System.Drawing.Color.Transparent;
            border41.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border41.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border41.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border41.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle42.Border = border41;
            cellStyle42.Format = "N0";
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle42.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shiageNmCdKamokuField.Style = cellStyle42;
            this.shiageNmCdKamokuField.TabIndex = 8;
            // 
            // shiageNmCdNmField
            // 
            this.shiageNmCdNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shiageNmCdNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdNmField.DataField = "SHIAGE_NM_CD_KBN_SHIAGE";
            this.shiageNmCdNmField.Format = "9";
            this.shiageNmCdNmField.HighlightText = true;
            this.shiageNmCdNmField.Location = new System.Drawing.Point(438, 0);
            this.shiageNmCdNmField.MaxLength = 3;
            this.shiageNmCdNmField.Name = "shiageNmCdNmField";
            this.shiageNmCdNmField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.shiageNmCdNmField.Size = new System.Drawing.Size(25, 14);
            cellStyle43.BackColor = System.Drawing.Color.Transparent;
            border42.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border42.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border42.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border42.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle43.Border = border42;
            cellStyle43.Format = "N0";
            cellStyle43.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle43.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shiageNmCdNmField.Style = cellStyle43;
            this.shiageNmCdNmField.TabIndex = 9;
            // 
            // kikakuNmCdKamokuField
            // 
            this.kikakuNmCdKamokuField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.kikakuNmCdKamokuField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdKamokuField.DataField = "KIKAKU_NM_CD_KBN_KAMOKU";
            this.kikakuNmCdKamokuField.Format = "9";
            this.kikakuNmCdKamokuField.HighlightText = true;
            this.kikakuNmCdKamokuField.Location = new System.Drawing.Point(675, 0);
            this.kikakuNmCdKamokuField.MaxLength = 3;
            this.kikakuNmCdKamokuField.Name = "kikakuNmCdKamokuField";
            this.kikakuNmCdKamokuField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.kikakuNmCdKamokuField.Size = new System.Drawing.Size(25, 14);
            cellStyle44.BackColor = System.Drawing.Color.Transparent;
            border43.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border43.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border43.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border43.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle44.Border = border43;
            cellStyle44.Format = "N0";
            cellStyle44.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kikakuNmCdKamokuField.Style = cellStyle44;
            this.kikakuNmCdKamokuField.TabIndex = 12;
            // 
            // kikakuNmCdNmField
            // 
            this.kikakuNmCdNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.kikakuNmCdNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdNmField.DataField = "KIKAKU_NM_CD_KBN_KIKAKU";
            this.kikakuNmCdNmField.Format = "9";
            this.kikakuNmCdNmField.HighlightText = true;
            this.kikakuNmCdNmField.Location = new System.Drawing.Point(700, 0);
            this.kikakuNmCdNmField.MaxLength = 3;
            this.kikakuNmCdNmField.Name = "kikakuNmCdNmField";
            this.kikakuNmCdNmField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.kikakuNmCdNmField.Size = new System.Drawing.Size(25, 14);
            cellStyle45.BackColor = System.Drawing.Color.Transparent;
            border44.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border44.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border44.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border44.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle45.Border = border44;
            cellStyle45.Format = "N0";
            cellStyle45.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kikakuNmCdNmField.Style = cellStyle45;
            this.kikakuNmCdNmField.TabIndex = 13;
            // 
            // shukeiCdField
            // 
            this.shukeiCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.shukeiCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shukeiCdField.DataField = "SHUKEI_CD_KBN";
            this.shukeiCdField.Format = "9";
            this.shukeiCdField.HighlightText = true;
            this.shukeiCdField.Location = new System.Drawing.Point(914, 0);
            this.shukeiCdField.MaxLength = 2;
            this.shukeiCdField.Name = "shukeiCdField";
            this.shukeiCdField.Size = new System.Drawing.Size(22, 14);
            cellStyle46.BackColor = System.Drawing.Color.Transparent;
            border45.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border45.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border45.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border45.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle46.Border = border45;
            cellStyle46.Format = "N0";
            cellStyle46.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle46.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shukeiCdField.Style = cellStyle46;
            this.shukeiCdField.TabIndex = 17;
            // 
            // seqField
            // 
            this.seqField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            // 
            // 
            // 
            this.seqField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seqField.DataField = "GYO_NO";
            this.seqField.HighlightText = true;
            this.seqField.Location = new System.Drawing.Point(2162, 0);
            this.seqField.Name = "seqField";
            this.seqField.ReadOnly = true;
            this.seqField.Size = new System.Drawing.Size(66, 14);
            cellStyle47.BackColor = System.Drawing.Color.Transparent;
            border46.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border46.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border46.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border46.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle47.Border = border46;
            cellStyle47.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.seqField.Style = cellStyle47;
            this.seqField.TabIndex = 34;
            // 
            // kamokuCdField
            // 
            this.kamokuCdField.AllowDeleteToNull = true;
            this.kamokuCdField.DataField = "KAMOKU_CD_KBN";
            this.kamokuCdField.Fields.DecimalPart.MaxDigits = 0;
            this.kamokuCdField.Fields.IntegerPart.MaxDigits = 3;
            this.kamokuCdField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kamokuCdField.HighlightText = true;
            this.kamokuCdField.Location = new System.Drawing.Point(882, 0);
            this.kamokuCdField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.OnlyInput;
            this.kamokuCdField.MaxValue = new decimal(new int[] {
        999,
        0,
        0,
        0});
            this.kamokuCdField.MinValue = new decimal(new int[] {
        0,
        0,
        0,
        0});
            this.kamokuCdField.Name = "kamokuCdField";
            this.kamokuCdField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
                            | System.Windows.Forms.Keys.Back) 
                            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.kamokuCdField.Size = new System.Drawing.Size(32, 14);
            this.kamokuCdField.Spin.AllowSpin = false;
            cellStyle49.BackColor = System.Drawing.Color.Transparent;
            border48.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border48.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border48.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border48.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle49.Border = border48;
            cellStyle49.Format = "N0";
            cellStyle49.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle49.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kamokuCdField.Style = cellStyle49;
            this.kamokuCdField.TabIndex = 16;
            // 
            // G100_001_LandaniaMeisaiDataGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 35;
            cellStyle48.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.RowsDefaultCellStyle = cellStyle48;
            this.Width = 2228;
            ((System.ComponentModel.ISupportInitialize)(this.buiNmField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buiNmBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmShiageLandaniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniNmBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shukeisakiBuiNmField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jidoEnzanShikiField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jidoEnzanBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minusBuiNmField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmShiageLandaniaInfBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meisaiInfoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniNmField)).EndInit();

        }

        #endregion

    }
}

#pragma warning restore 1591
