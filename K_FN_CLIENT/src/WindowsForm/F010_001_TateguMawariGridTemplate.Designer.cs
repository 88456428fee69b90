namespace K_FN_CLIENT.WindowsForm
{
    partial class F010_001_TateguMawariGridTemplate
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region MultiRow Template Designer generated code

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
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate2 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton2 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn6 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate3 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton3 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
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
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn7 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn8 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate4 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton4 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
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
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn9 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn10 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate5 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton5 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border42 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn11 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn12 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate6 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton6 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border43 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border44 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.mawariBunruiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariShiageMeishoKodoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariKikakuMeishoKodoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariKikakuMeishoUpperHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariKikakuMeishoLowerHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariTaniKodoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariTaniHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariKamokuKodoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.mawariKamokuMeishoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariShukeiKodoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariShukeiMeishoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariKeisanShikiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariBaiSuHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariSuryoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariKashoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariGokeiSuryoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariMemoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariSeqHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariShiageMeishoUpperHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mawariShiageMeishoLowerHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.mawariSeqField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.tateguMawariBunruiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VmTateguLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mawariTaniComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguMawariTaniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mawariShukeiCDComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguMawariShukeiKodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mawariKamokuCDComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguMawariKamokuKodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.mawariShiageNMcdShiageField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariShiageNMcdKamokuField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariKikakuNmCD1Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariKikakuNmCD2Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariKikakuMeishoUpperField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariKikakuMeishoLowerField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariTaniCDField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariShiageMeishoUpperField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariShiageMeishoLowerField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariBunruiComboBox = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.mawariKesisanshikiField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariBaisuField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.mawariSuryoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariGokeiSuryoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariMemoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.mawariKamokuMeisho = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.mawariShukeiMieshoField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.mawariKashoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariBunruiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VmTateguLandaniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariTaniComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariTaniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariShukeiCDComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariShukeiKodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariKamokuCDComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariKamokuKodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariBunruiComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariKamokuMeisho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariShukeiMieshoField)).BeginInit();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.mawariBunruiComboBox);
            this.Row.Cells.Add(this.mawariShiageNMcdKamokuField);
            this.Row.Cells.Add(this.mawariShiageNMcdShiageField);
            this.Row.Cells.Add(this.mawariShiageMeishoUpperField);
            this.Row.Cells.Add(this.mawariShiageMeishoLowerField);
            this.Row.Cells.Add(this.mawariKikakuNmCD1Field);
            this.Row.Cells.Add(this.mawariKikakuNmCD2Field);
            this.Row.Cells.Add(this.mawariKikakuMeishoUpperField);
            this.Row.Cells.Add(this.mawariKikakuMeishoLowerField);
            this.Row.Cells.Add(this.mawariTaniCDField);
            this.Row.Cells.Add(this.mawariTaniComboBox);
            this.Row.Cells.Add(this.mawariKamokuCDComboBox);
            this.Row.Cells.Add(this.mawariKamokuMeisho);
            this.Row.Cells.Add(this.mawariShukeiCDComboBox);
            this.Row.Cells.Add(this.mawariShukeiMieshoField);
            this.Row.Cells.Add(this.mawariKesisanshikiField);
            this.Row.Cells.Add(this.mawariBaisuField);
            this.Row.Cells.Add(this.mawariSuryoField);
            this.Row.Cells.Add(this.mawariKashoField);
            this.Row.Cells.Add(this.mawariGokeiSuryoField);
            this.Row.Cells.Add(this.mawariMemoField);
            this.Row.Cells.Add(this.mawariSeqField);
            this.Row.Height = 14;
            this.Row.Width = 1798;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.mawariBunruiHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariShiageMeishoKodoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariKikakuMeishoKodoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariKikakuMeishoUpperHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariKikakuMeishoLowerHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariTaniKodoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariTaniHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariKamokuKodoHeader);
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.mawariKamokuMeishoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariShukeiKodoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariShukeiMeishoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariKeisanShikiHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariBaiSuHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariSuryoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariKashoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariGokeiSuryoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariMemoHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariSeqHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariShiageMeishoUpperHeader);
            this.columnHeaderSection1.Cells.Add(this.mawariShiageMeishoLowerHeader);
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1798;
            // 
            // mawariBunruiHeader
            // 
            this.mawariBunruiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariBunruiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariBunruiHeader.Location = new System.Drawing.Point(39, 0);
            this.mawariBunruiHeader.Name = "mawariBunruiHeader";
            this.mawariBunruiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariBunruiHeader.Size = new System.Drawing.Size(61, 21);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariBunruiHeader.Style = cellStyle1;
            this.mawariBunruiHeader.TabIndex = 1;
            this.mawariBunruiHeader.Value = "分類";
            // 
            // mawariShiageMeishoKodoHeader
            // 
            this.mawariShiageMeishoKodoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShiageMeishoKodoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariShiageMeishoKodoHeader.Location = new System.Drawing.Point(100, 0);
            this.mawariShiageMeishoKodoHeader.Name = "mawariShiageMeishoKodoHeader";
            this.mawariShiageMeishoKodoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariShiageMeishoKodoHeader.Size = new System.Drawing.Size(98, 21);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariShiageMeishoKodoHeader.Style = cellStyle2;
            this.mawariShiageMeishoKodoHeader.TabIndex = 2;
            this.mawariShiageMeishoKodoHeader.Value = "仕上名称コード";
            // 
            // mawariKikakuMeishoKodoHeader
            // 
            this.mawariKikakuMeishoKodoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKikakuMeishoKodoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariKikakuMeishoKodoHeader.Location = new System.Drawing.Point(420, 0);
            this.mawariKikakuMeishoKodoHeader.Name = "mawariKikakuMeishoKodoHeader";
            this.mawariKikakuMeishoKodoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariKikakuMeishoKodoHeader.Size = new System.Drawing.Size(86, 21);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariKikakuMeishoKodoHeader.Style = cellStyle3;
            this.mawariKikakuMeishoKodoHeader.TabIndex = 5;
            this.mawariKikakuMeishoKodoHeader.Value = "規格名称コード";
            // 
            // mawariKikakuMeishoUpperHeader
            // 
            this.mawariKikakuMeishoUpperHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKikakuMeishoUpperHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariKikakuMeishoUpperHeader.Location = new System.Drawing.Point(506, 0);
            this.mawariKikakuMeishoUpperHeader.Name = "mawariKikakuMeishoUpperHeader";
            this.mawariKikakuMeishoUpperHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariKikakuMeishoUpperHeader.Size = new System.Drawing.Size(102, 21);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariKikakuMeishoUpperHeader.Style = cellStyle4;
            this.mawariKikakuMeishoUpperHeader.TabIndex = 6;
            this.mawariKikakuMeishoUpperHeader.Value = "規格名称上";
            // 
            // mawariKikakuMeishoLowerHeader
            // 
            this.mawariKikakuMeishoLowerHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKikakuMeishoLowerHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariKikakuMeishoLowerHeader.Location = new System.Drawing.Point(608, 0);
            this.mawariKikakuMeishoLowerHeader.Name = "mawariKikakuMeishoLowerHeader";
            this.mawariKikakuMeishoLowerHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariKikakuMeishoLowerHeader.Size = new System.Drawing.Size(102, 21);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.Margin = new System.Windows.Forms.Padding(0);
            cellStyle5.Padding = new System.Windows.Forms.Padding(0);
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariKikakuMeishoLowerHeader.Style = cellStyle5;
            this.mawariKikakuMeishoLowerHeader.TabIndex = 7;
            this.mawariKikakuMeishoLowerHeader.Value = "規格名称下";
            // 
            // mawariTaniKodoHeader
            // 
            this.mawariTaniKodoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariTaniKodoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariTaniKodoHeader.Location = new System.Drawing.Point(710, 0);
            this.mawariTaniKodoHeader.Name = "mawariTaniKodoHeader";
            this.mawariTaniKodoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariTaniKodoHeader.Size = new System.Drawing.Size(63, 21);
            cellStyle6.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariTaniKodoHeader.Style = cellStyle6;
            this.mawariTaniKodoHeader.TabIndex = 8;
            this.mawariTaniKodoHeader.Value = "単位コード";
            // 
            // mawariTaniHeader
            // 
            this.mawariTaniHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariTaniHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariTaniHeader.Location = new System.Drawing.Point(773, 0);
            this.mawariTaniHeader.Name = "mawariTaniHeader";
            this.mawariTaniHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariTaniHeader.Size = new System.Drawing.Size(39, 21);
            cellStyle7.BackColor = System.Drawing.Color.White;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariTaniHeader.Style = cellStyle7;
            this.mawariTaniHeader.TabIndex = 9;
            this.mawariTaniHeader.Value = "単位";
            // 
            // mawariKamokuKodoHeader
            // 
            this.mawariKamokuKodoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKamokuKodoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariKamokuKodoHeader.Location = new System.Drawing.Point(812, 0);
            this.mawariKamokuKodoHeader.Name = "mawariKamokuKodoHeader";
            this.mawariKamokuKodoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariKamokuKodoHeader.Size = new System.Drawing.Size(68, 21);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariKamokuKodoHeader.Style = cellStyle8;
            this.mawariKamokuKodoHeader.TabIndex = 10;
            this.mawariKamokuKodoHeader.Value = "科目コード";
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(39, 21);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.Margin = new System.Windows.Forms.Padding(0);
            this.cornerHeaderCell1.Style = cellStyle9;
            this.cornerHeaderCell1.TabIndex = 0;
            // 
            // mawariKamokuMeishoHeader
            // 
            this.mawariKamokuMeishoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKamokuMeishoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariKamokuMeishoHeader.Location = new System.Drawing.Point(880, 0);
            this.mawariKamokuMeishoHeader.Name = "mawariKamokuMeishoHeader";
            this.mawariKamokuMeishoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariKamokuMeishoHeader.Size = new System.Drawing.Size(101, 21);
            cellStyle10.BackColor = System.Drawing.Color.White;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            cellStyle10.Margin = new System.Windows.Forms.Padding(0);
            cellStyle10.Padding = new System.Windows.Forms.Padding(0);
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariKamokuMeishoHeader.Style = cellStyle10;
            this.mawariKamokuMeishoHeader.TabIndex = 11;
            this.mawariKamokuMeishoHeader.Value = "科目名称";
            // 
            // mawariShukeiKodoHeader
            // 
            this.mawariShukeiKodoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShukeiKodoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariShukeiKodoHeader.Location = new System.Drawing.Point(981, 0);
            this.mawariShukeiKodoHeader.Name = "mawariShukeiKodoHeader";
            this.mawariShukeiKodoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariShukeiKodoHeader.Size = new System.Drawing.Size(65, 21);
            cellStyle11.BackColor = System.Drawing.Color.White;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            cellStyle11.Margin = new System.Windows.Forms.Padding(0);
            cellStyle11.Padding = new System.Windows.Forms.Padding(0);
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariShukeiKodoHeader.Style = cellStyle11;
            this.mawariShukeiKodoHeader.TabIndex = 12;
            this.mawariShukeiKodoHeader.Value = "集計コード";
            // 
            // mawariShukeiMeishoHeader
            // 
            this.mawariShukeiMeishoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShukeiMeishoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariShukeiMeishoHeader.Location = new System.Drawing.Point(1046, 0);
            this.mawariShukeiMeishoHeader.Name = "mawariShukeiMeishoHeader";
            this.mawariShukeiMeishoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariShukeiMeishoHeader.Size = new System.Drawing.Size(107, 21);
            cellStyle12.BackColor = System.Drawing.Color.White;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariShukeiMeishoHeader.Style = cellStyle12;
            this.mawariShukeiMeishoHeader.TabIndex = 13;
            this.mawariShukeiMeishoHeader.Value = "集計名称";
            // 
            // mawariKeisanShikiHeader
            // 
            this.mawariKeisanShikiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKeisanShikiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariKeisanShikiHeader.Location = new System.Drawing.Point(1153, 0);
            this.mawariKeisanShikiHeader.Name = "mawariKeisanShikiHeader";
            this.mawariKeisanShikiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariKeisanShikiHeader.Size = new System.Drawing.Size(208, 21);
            cellStyle13.BackColor = System.Drawing.Color.White;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.Margin = new System.Windows.Forms.Padding(0);
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariKeisanShikiHeader.Style = cellStyle13;
            this.mawariKeisanShikiHeader.TabIndex = 14;
            this.mawariKeisanShikiHeader.Value = "計算式";
            // 
            // mawariBaiSuHeader
            // 
            this.mawariBaiSuHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariBaiSuHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariBaiSuHeader.Location = new System.Drawing.Point(1361, 0);
            this.mawariBaiSuHeader.Name = "mawariBaiSuHeader";
            this.mawariBaiSuHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariBaiSuHeader.Size = new System.Drawing.Size(40, 21);
            cellStyle14.BackColor = System.Drawing.Color.White;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            cellStyle14.Margin = new System.Windows.Forms.Padding(0);
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariBaiSuHeader.Style = cellStyle14;
            this.mawariBaiSuHeader.TabIndex = 15;
            this.mawariBaiSuHeader.Value = "倍数";
            // 
            // mawariSuryoHeader
            // 
            this.mawariSuryoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariSuryoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariSuryoHeader.Location = new System.Drawing.Point(1401, 0);
            this.mawariSuryoHeader.Name = "mawariSuryoHeader";
            this.mawariSuryoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariSuryoHeader.Size = new System.Drawing.Size(115, 21);
            cellStyle15.BackColor = System.Drawing.Color.White;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            cellStyle15.Margin = new System.Windows.Forms.Padding(0);
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariSuryoHeader.Style = cellStyle15;
            this.mawariSuryoHeader.TabIndex = 16;
            this.mawariSuryoHeader.Value = "数量";
            // 
            // mawariKashoHeader
            // 
            this.mawariKashoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKashoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariKashoHeader.Location = new System.Drawing.Point(1516, 0);
            this.mawariKashoHeader.Name = "mawariKashoHeader";
            this.mawariKashoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariKashoHeader.Size = new System.Drawing.Size(38, 21);
            cellStyle16.BackColor = System.Drawing.Color.White;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            cellStyle16.Margin = new System.Windows.Forms.Padding(0);
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariKashoHeader.Style = cellStyle16;
            this.mawariKashoHeader.TabIndex = 17;
            this.mawariKashoHeader.Value = "個所";
            // 
            // mawariGokeiSuryoHeader
            // 
            this.mawariGokeiSuryoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariGokeiSuryoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariGokeiSuryoHeader.Location = new System.Drawing.Point(1554, 0);
            this.mawariGokeiSuryoHeader.Name = "mawariGokeiSuryoHeader";
            this.mawariGokeiSuryoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariGokeiSuryoHeader.Size = new System.Drawing.Size(101, 21);
            cellStyle17.BackColor = System.Drawing.Color.White;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle17.Border = border17;
            cellStyle17.Margin = new System.Windows.Forms.Padding(0);
            cellStyle17.Padding = new System.Windows.Forms.Padding(0);
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariGokeiSuryoHeader.Style = cellStyle17;
            this.mawariGokeiSuryoHeader.TabIndex = 18;
            this.mawariGokeiSuryoHeader.Value = "全体数量";
            // 
            // mawariMemoHeader
            // 
            this.mawariMemoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariMemoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariMemoHeader.Location = new System.Drawing.Point(1655, 0);
            this.mawariMemoHeader.Name = "mawariMemoHeader";
            this.mawariMemoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariMemoHeader.Size = new System.Drawing.Size(102, 21);
            cellStyle18.BackColor = System.Drawing.Color.White;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle18.Border = border18;
            cellStyle18.Margin = new System.Windows.Forms.Padding(0);
            cellStyle18.Padding = new System.Windows.Forms.Padding(0);
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariMemoHeader.Style = cellStyle18;
            this.mawariMemoHeader.TabIndex = 19;
            this.mawariMemoHeader.Value = "メモ";
            // 
            // mawariSeqHeader
            // 
            this.mawariSeqHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariSeqHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariSeqHeader.Location = new System.Drawing.Point(1757, 0);
            this.mawariSeqHeader.Name = "mawariSeqHeader";
            this.mawariSeqHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariSeqHeader.Size = new System.Drawing.Size(41, 21);
            cellStyle19.BackColor = System.Drawing.Color.White;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle19.Border = border19;
            cellStyle19.Margin = new System.Windows.Forms.Padding(0);
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariSeqHeader.Style = cellStyle19;
            this.mawariSeqHeader.TabIndex = 20;
            this.mawariSeqHeader.Value = "SEQ";
            // 
            // mawariShiageMeishoUpperHeader
            // 
            this.mawariShiageMeishoUpperHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShiageMeishoUpperHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariShiageMeishoUpperHeader.Location = new System.Drawing.Point(198, 0);
            this.mawariShiageMeishoUpperHeader.Name = "mawariShiageMeishoUpperHeader";
            this.mawariShiageMeishoUpperHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariShiageMeishoUpperHeader.Size = new System.Drawing.Size(116, 21);
            cellStyle20.BackColor = System.Drawing.Color.White;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle20.Border = border20;
            cellStyle20.EditingBackColor = System.Drawing.Color.White;
            cellStyle20.Margin = new System.Windows.Forms.Padding(0);
            cellStyle20.Padding = new System.Windows.Forms.Padding(0);
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariShiageMeishoUpperHeader.Style = cellStyle20;
            this.mawariShiageMeishoUpperHeader.TabIndex = 3;
            this.mawariShiageMeishoUpperHeader.Value = "仕上名称上";
            // 
            // mawariShiageMeishoLowerHeader
            // 
            this.mawariShiageMeishoLowerHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShiageMeishoLowerHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mawariShiageMeishoLowerHeader.Location = new System.Drawing.Point(314, 0);
            this.mawariShiageMeishoLowerHeader.Name = "mawariShiageMeishoLowerHeader";
            this.mawariShiageMeishoLowerHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mawariShiageMeishoLowerHeader.Size = new System.Drawing.Size(106, 21);
            cellStyle21.BackColor = System.Drawing.Color.White;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle21.Border = border21;
            cellStyle21.EditingBackColor = System.Drawing.Color.White;
            cellStyle21.Margin = new System.Windows.Forms.Padding(0);
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mawariShiageMeishoLowerHeader.Style = cellStyle21;
            this.mawariShiageMeishoLowerHeader.TabIndex = 4;
            this.mawariShiageMeishoLowerHeader.Value = "仕上名称下";
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(39, 14);
            cellStyle22.BackColor = System.Drawing.Color.White;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle22.Border = border22;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell1.Style = cellStyle22;
            this.rowHeaderCell1.TabIndex = 0;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // mawariSeqField
            // 
            this.mawariSeqField.DataField = "GYO_NO";
            this.mawariSeqField.HighlightText = true;
            this.mawariSeqField.Location = new System.Drawing.Point(1757, 0);
            this.mawariSeqField.Name = "mawariSeqField";
            this.mawariSeqField.ReadOnly = true;
            this.mawariSeqField.Size = new System.Drawing.Size(41, 14);
            cellStyle23.BackColor = System.Drawing.Color.LightGray;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle23.Border = border23;
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariSeqField.Style = cellStyle23;
            this.mawariSeqField.TabIndex = 22;
            // 
            // tateguMawariBunruiBindingSource
            // 
            this.tateguMawariBunruiBindingSource.DataMember = "MawariBunruiList";
            this.tateguMawariBunruiBindingSource.DataSource = this.VmTateguLandaniaBindingSource;
            // 
            // VmTateguLandaniaBindingSource
            // 
            this.VmTateguLandaniaBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguLandania);
            // 
            // mawariTaniComboBox
            // 
            this.mawariTaniComboBox.AutoGenerateColumns = false;
            this.mawariTaniComboBox.DataField = "TANI_CD";
            this.mawariTaniComboBox.DataSource = this.tateguMawariTaniBindingSource;
            this.mawariTaniComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.mawariTaniComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariTaniComboBox.HighlightText = true;
            listColumn1.AutoWidth = false;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn1.DataPropertyName = "TANI_CD";
            listColumn1.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn1.Header.Text = "TANI_CD";
            listColumn1.Visible = false;
            listColumn1.Width = 50;
            listColumn2.DataPropertyName = "TANI_NM";
            listColumn2.Header.Text = "";
            listColumn2.Header.TextAttachAlignment = (GrapeCity.Win.Editors.AttachAlignment)259;
            listColumn2.Width = 30;
            this.mawariTaniComboBox.ListColumns.Add(listColumn1);
            this.mawariTaniComboBox.ListColumns.Add(listColumn2);
            this.mawariTaniComboBox.ListHeaderPane.Visible = false;
            itemTemplate1.BackColor = System.Drawing.Color.White;
            itemTemplate1.ForeColor = System.Drawing.Color.Black;
            this.mawariTaniComboBox.ListItemTemplates.Add(itemTemplate1);
            this.mawariTaniComboBox.Location = new System.Drawing.Point(773, 0);
            this.mawariTaniComboBox.MaxLength = 2;
            this.mawariTaniComboBox.Name = "mawariTaniComboBox";
            this.mawariTaniComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton1.BackColor = System.Drawing.Color.White;
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.mawariTaniComboBox.SideButtons.Add(dropDownButton1);
            this.mawariTaniComboBox.Size = new System.Drawing.Size(39, 14);
            this.mawariTaniComboBox.Spin.SpinOnKeys = false;
            this.mawariTaniComboBox.Spin.Wrap = false;
            cellStyle24.BackColor = System.Drawing.Color.FromArgb(255, 255, 202);
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle24.Border = border24;
            cellStyle24.DisabledBackColor = System.Drawing.Color.FromArgb(255, 255, 202);
            cellStyle24.EditingBackColor = System.Drawing.Color.White;
            cellStyle24.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            this.mawariTaniComboBox.Style = cellStyle24;
            this.mawariTaniComboBox.TabIndex = 11;
            this.mawariTaniComboBox.TextSubItemIndex = 1;
            // 
            // tateguMawariTaniBindingSource
            // 
            this.tateguMawariTaniBindingSource.DataMember = "TaniList";
            this.tateguMawariTaniBindingSource.DataSource = this.VmTateguLandaniaBindingSource;
            // 
            // mawariShukeiCDComboBox
            // 
            this.mawariShukeiCDComboBox.AutoGenerateColumns = false;
            this.mawariShukeiCDComboBox.DataField = "SHUKEI_CD_KBN";
            this.mawariShukeiCDComboBox.DataSource = this.tateguMawariShukeiKodoBindingSource;
            this.mawariShukeiCDComboBox.DropDown.AutoWidth = true;
            this.mawariShukeiCDComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.mawariShukeiCDComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShukeiCDComboBox.HighlightText = true;
            listColumn3.AutoWidth = false;
            listColumn3.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn3.DataPropertyName = "SHUKEI_CD_KBN";
            listColumn3.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn3.Header.Text = "ｺｰﾄﾞ";
            listColumn3.Width = 35;
            listColumn4.AutoWidth = true;
            listColumn4.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn4.DataPropertyName = "SHUKEI_NM";
            listColumn4.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn4.Header.Text = "名称";
            listColumn4.Width = 50;
            this.mawariShukeiCDComboBox.ListColumns.Add(listColumn3);
            this.mawariShukeiCDComboBox.ListColumns.Add(listColumn4);
            itemTemplate2.BackColor = System.Drawing.Color.White;
            this.mawariShukeiCDComboBox.ListItemTemplates.Add(itemTemplate2);
            this.mawariShukeiCDComboBox.Location = new System.Drawing.Point(981, 0);
            this.mawariShukeiCDComboBox.MaxLength = 20;
            this.mawariShukeiCDComboBox.Name = "mawariShukeiCDComboBox";
            this.mawariShukeiCDComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton2.BackColor = System.Drawing.Color.White;
            dropDownButton2.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.mawariShukeiCDComboBox.SideButtons.Add(dropDownButton2);
            this.mawariShukeiCDComboBox.Size = new System.Drawing.Size(65, 14);
            cellStyle25.BackColor = System.Drawing.Color.Transparent;
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle25.Border = border25;
            cellStyle25.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle25.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle25.SelectionForeColor = System.Drawing.Color.Black;
            this.mawariShukeiCDComboBox.Style = cellStyle25;
            this.mawariShukeiCDComboBox.TabIndex = 14;
            // 
            // tateguMawariShukeiKodoBindingSource
            // 
            this.tateguMawariShukeiKodoBindingSource.DataMember = "ShukeiNameList";
            this.tateguMawariShukeiKodoBindingSource.DataSource = this.VmTateguLandaniaBindingSource;
            // 
            // mawariKamokuCDComboBox
            // 
            this.mawariKamokuCDComboBox.AutoGenerateColumns = false;
            this.mawariKamokuCDComboBox.DataField = "KAMOKU_CD_KBN";
            this.mawariKamokuCDComboBox.DataSource = this.tateguMawariKamokuKodoBindingSource;
            this.mawariKamokuCDComboBox.DropDown.AutoWidth = true;
            this.mawariKamokuCDComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.mawariKamokuCDComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKamokuCDComboBox.HighlightText = true;
            listColumn5.AutoWidth = false;
            listColumn5.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn5.DataPropertyName = "KAMOKU_CD_KBN";
            listColumn5.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn5.Header.Text = "ｺｰﾄﾞ";
            listColumn5.Width = 35;
            listColumn6.AutoWidth = true;
            listColumn6.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn6.DataPropertyName = "KAMOKU_NM";
            listColumn6.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn6.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn6.Header.Text = "名称";
            listColumn6.Width = 85;
            this.mawariKamokuCDComboBox.ListColumns.Add(listColumn5);
            this.mawariKamokuCDComboBox.ListColumns.Add(listColumn6);
            itemTemplate3.BackColor = System.Drawing.Color.White;
            this.mawariKamokuCDComboBox.ListItemTemplates.Add(itemTemplate3);
            this.mawariKamokuCDComboBox.Location = new System.Drawing.Point(812, 0);
            this.mawariKamokuCDComboBox.MaxLength = 3;
            this.mawariKamokuCDComboBox.Name = "mawariKamokuCDComboBox";
            this.mawariKamokuCDComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton3.BackColor = System.Drawing.Color.White;
            dropDownButton3.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.mawariKamokuCDComboBox.SideButtons.Add(dropDownButton3);
            this.mawariKamokuCDComboBox.Size = new System.Drawing.Size(68, 14);
            cellStyle26.BackColor = System.Drawing.Color.Transparent;
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle26.Border = border26;
            cellStyle26.EditingBackColor = System.Drawing.Color.White;
            cellStyle26.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle26.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle26.SelectionForeColor = System.Drawing.Color.Black;
            this.mawariKamokuCDComboBox.Style = cellStyle26;
            this.mawariKamokuCDComboBox.TabIndex = 12;
            // 
            // tateguMawariKamokuKodoBindingSource
            // 
            this.tateguMawariKamokuKodoBindingSource.DataMember = "KamokuNameList";
            this.tateguMawariKamokuKodoBindingSource.DataSource = this.VmTateguLandaniaBindingSource;
            // 
            // mawariShiageNMcdShiageField
            // 
            this.mawariShiageNMcdShiageField.DataField = "SHIAGE_NM_CD_KBN_SHIAGE";
            this.mawariShiageNMcdShiageField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShiageNMcdShiageField.Format = "9";
            this.mawariShiageNMcdShiageField.HighlightText = true;
            this.mawariShiageNMcdShiageField.Location = new System.Drawing.Point(149, 0);
            this.mawariShiageNMcdShiageField.MaxLength = 3;
            this.mawariShiageNMcdShiageField.Name = "mawariShiageNMcdShiageField";
            this.mawariShiageNMcdShiageField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.mawariShiageNMcdShiageField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariShiageNMcdShiageField.Size = new System.Drawing.Size(49, 14);
            cellStyle27.BackColor = System.Drawing.Color.Transparent;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle27.Border = border27;
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariShiageNMcdShiageField.Style = cellStyle27;
            this.mawariShiageNMcdShiageField.TabIndex = 3;
            // 
            // mawariShiageNMcdKamokuField
            // 
            this.mawariShiageNMcdKamokuField.DataField = "SHIAGE_NM_CD_KBN_KAMOKU";
            this.mawariShiageNMcdKamokuField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShiageNMcdKamokuField.Format = "9";
            this.mawariShiageNMcdKamokuField.HighlightText = true;
            this.mawariShiageNMcdKamokuField.Location = new System.Drawing.Point(100, 0);
            this.mawariShiageNMcdKamokuField.MaxLength = 3;
            this.mawariShiageNMcdKamokuField.Name = "mawariShiageNMcdKamokuField";
            this.mawariShiageNMcdKamokuField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.mawariShiageNMcdKamokuField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariShiageNMcdKamokuField.Size = new System.Drawing.Size(49, 14);
            cellStyle28.BackColor = System.Drawing.Color.Transparent;
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle28.Border = border28;
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariShiageNMcdKamokuField.Style = cellStyle28;
            this.mawariShiageNMcdKamokuField.TabIndex = 2;
            // 
            // mawariKikakuNmCD1Field
            // 
            this.mawariKikakuNmCD1Field.DataField = "KIKAKU_NM_CD_KBN_KAMOKU";
            this.mawariKikakuNmCD1Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKikakuNmCD1Field.Format = "9";
            this.mawariKikakuNmCD1Field.HighlightText = true;
            this.mawariKikakuNmCD1Field.Location = new System.Drawing.Point(420, 0);
            this.mawariKikakuNmCD1Field.MaxLength = 3;
            this.mawariKikakuNmCD1Field.Name = "mawariKikakuNmCD1Field";
            this.mawariKikakuNmCD1Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.mawariKikakuNmCD1Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariKikakuNmCD1Field.Size = new System.Drawing.Size(43, 14);
            cellStyle29.BackColor = System.Drawing.Color.Transparent;
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle29.Border = border29;
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariKikakuNmCD1Field.Style = cellStyle29;
            this.mawariKikakuNmCD1Field.TabIndex = 6;
            // 
            // mawariKikakuNmCD2Field
            // 
            this.mawariKikakuNmCD2Field.DataField = "KIKAKU_NM_CD_KBN_KIKAKU";
            this.mawariKikakuNmCD2Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKikakuNmCD2Field.Format = "9";
            this.mawariKikakuNmCD2Field.HighlightText = true;
            this.mawariKikakuNmCD2Field.Location = new System.Drawing.Point(463, 0);
            this.mawariKikakuNmCD2Field.MaxLength = 3;
            this.mawariKikakuNmCD2Field.Name = "mawariKikakuNmCD2Field";
            this.mawariKikakuNmCD2Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.mawariKikakuNmCD2Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariKikakuNmCD2Field.Size = new System.Drawing.Size(43, 14);
            cellStyle30.BackColor = System.Drawing.Color.Transparent;
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle30.Border = border30;
            cellStyle30.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariKikakuNmCD2Field.Style = cellStyle30;
            this.mawariKikakuNmCD2Field.TabIndex = 7;
            // 
            // mawariKikakuMeishoUpperField
            // 
            this.mawariKikakuMeishoUpperField.DataField = "KIKAKU_NM_JODAN";
            this.mawariKikakuMeishoUpperField.HighlightText = true;
            this.mawariKikakuMeishoUpperField.Location = new System.Drawing.Point(506, 0);
            this.mawariKikakuMeishoUpperField.Name = "mawariKikakuMeishoUpperField";
            this.mawariKikakuMeishoUpperField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariKikakuMeishoUpperField.Size = new System.Drawing.Size(102, 14);
            cellStyle31.BackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle31.Border = border31;
            cellStyle31.DisabledBackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            cellStyle31.EditingBackColor = System.Drawing.Color.White;
            this.mawariKikakuMeishoUpperField.Style = cellStyle31;
            this.mawariKikakuMeishoUpperField.TabIndex = 8;
            // 
            // mawariKikakuMeishoLowerField
            // 
            this.mawariKikakuMeishoLowerField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mawariKikakuMeishoLowerField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mawariKikakuMeishoLowerField.DataField = "KIKAKU_NM_GEDAN";
            this.mawariKikakuMeishoLowerField.HighlightText = true;
            this.mawariKikakuMeishoLowerField.Location = new System.Drawing.Point(608, 0);
            this.mawariKikakuMeishoLowerField.Name = "mawariKikakuMeishoLowerField";
            this.mawariKikakuMeishoLowerField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariKikakuMeishoLowerField.Size = new System.Drawing.Size(102, 14);
            cellStyle32.BackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            border32.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border32.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border32.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border32.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle32.Border = border32;
            cellStyle32.DisabledBackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            cellStyle32.EditingBackColor = System.Drawing.Color.White;
            this.mawariKikakuMeishoLowerField.Style = cellStyle32;
            this.mawariKikakuMeishoLowerField.TabIndex = 9;
            // 
            // mawariTaniCDField
            // 
            this.mawariTaniCDField.DataField = "TANI_CD";
            this.mawariTaniCDField.Format = "9";
            this.mawariTaniCDField.HighlightText = true;
            this.mawariTaniCDField.Location = new System.Drawing.Point(710, 0);
            this.mawariTaniCDField.MaxLength = 6;
            this.mawariTaniCDField.Name = "mawariTaniCDField";
            this.mawariTaniCDField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariTaniCDField.Size = new System.Drawing.Size(63, 14);
            cellStyle33.BackColor = System.Drawing.Color.Transparent;
            border33.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border33.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border33.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border33.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle33.Border = border33;
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.mawariTaniCDField.Style = cellStyle33;
            this.mawariTaniCDField.TabIndex = 10;
            // 
            // mawariShiageMeishoUpperField
            // 
            this.mawariShiageMeishoUpperField.DataField = "SHIAGE_NM_JODAN";
            this.mawariShiageMeishoUpperField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShiageMeishoUpperField.HighlightText = true;
            this.mawariShiageMeishoUpperField.Location = new System.Drawing.Point(198, 0);
            this.mawariShiageMeishoUpperField.Name = "mawariShiageMeishoUpperField";
            this.mawariShiageMeishoUpperField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariShiageMeishoUpperField.Size = new System.Drawing.Size(116, 14);
            cellStyle34.BackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            border34.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border34.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border34.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border34.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle34.Border = border34;
            cellStyle34.DisabledBackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            cellStyle34.EditingBackColor = System.Drawing.Color.White;
            cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mawariShiageMeishoUpperField.Style = cellStyle34;
            this.mawariShiageMeishoUpperField.TabIndex = 4;
            // 
            // mawariShiageMeishoLowerField
            // 
            this.mawariShiageMeishoLowerField.DataField = "SHIAGE_NM_GEDAN";
            this.mawariShiageMeishoLowerField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShiageMeishoLowerField.HighlightText = true;
            this.mawariShiageMeishoLowerField.Location = new System.Drawing.Point(314, 0);
            this.mawariShiageMeishoLowerField.Name = "mawariShiageMeishoLowerField";
            this.mawariShiageMeishoLowerField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariShiageMeishoLowerField.Size = new System.Drawing.Size(106, 14);
            cellStyle35.BackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            border35.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border35.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border35.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border35.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle35.Border = border35;
            cellStyle35.DisabledBackColor = System.Drawing.Color.FromArgb(255, 209, 209);
            cellStyle35.EditingBackColor = System.Drawing.Color.White;
            cellStyle35.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mawariShiageMeishoLowerField.Style = cellStyle35;
            this.mawariShiageMeishoLowerField.TabIndex = 5;
            // 
            // mawariBunruiComboBox
            // 
            this.mawariBunruiComboBox.AutoGenerateColumns = false;
            this.mawariBunruiComboBox.DataField = "BUNRUI_KBN";
            this.mawariBunruiComboBox.DataSource = this.tateguMawariBunruiBindingSource;
            this.mawariBunruiComboBox.DropDown.AutoWidth = true;
            this.mawariBunruiComboBox.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.mawariBunruiComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariBunruiComboBox.HighlightText = true;
            listColumn7.AutoWidth = false;
            listColumn7.DataPropertyName = "HANYO_MEISHO_KBN";
            listColumn7.Header.AllowResize = false;
            listColumn7.Header.BackColor = System.Drawing.Color.White;
            listColumn7.Header.Text = "ｺｰﾄﾞ";
            listColumn7.Visible = true;
            listColumn7.Width = 35;
            listColumn8.AutoWidth = true;
            listColumn8.DataPropertyName = "HANYO_NM";
            listColumn8.Header.AllowResize = false;
            listColumn8.Header.BackColor = System.Drawing.Color.White;
            listColumn8.Header.Ellipsis = false;
            listColumn8.Header.Text = "名称";
            listColumn8.SortOrder = System.Windows.Forms.SortOrder.Descending;
            listColumn8.Visible = true;
            listColumn8.Width = 65;
            this.mawariBunruiComboBox.ListColumns.Add(listColumn7);
            this.mawariBunruiComboBox.ListColumns.Add(listColumn8);
            itemTemplate4.BackColor = System.Drawing.Color.White;
            this.mawariBunruiComboBox.ListItemTemplates.Add(itemTemplate4);
            this.mawariBunruiComboBox.Location = new System.Drawing.Point(39, 0);
            this.mawariBunruiComboBox.MaxLength = 6;
            this.mawariBunruiComboBox.Name = "mawariBunruiComboBox";
            this.mawariBunruiComboBox.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton4.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.mawariBunruiComboBox.SideButtons.Add(dropDownButton4);
            this.mawariBunruiComboBox.Size = new System.Drawing.Size(61, 14);
            this.mawariBunruiComboBox.Spin.SpinOnKeys = false;
            this.mawariBunruiComboBox.Spin.SpinOnWheel = false;
            border36.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border36.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border36.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border36.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle36.Border = border36;
            cellStyle36.EditingBackColor = System.Drawing.Color.White;
            cellStyle36.Format = "N1";
            cellStyle36.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle36.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mawariBunruiComboBox.Style = cellStyle36;
            this.mawariBunruiComboBox.TabIndex = 1;
            this.mawariBunruiComboBox.TextSubItemIndex = 1;
            // 
            // mawariKesisanshikiField
            // 
            this.mawariKesisanshikiField.DataField = "KEISAN_SHIKI";
            this.mawariKesisanshikiField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKesisanshikiField.Format = "[W\\H\\A\\B0-9+-*/(){}.]";
            this.mawariKesisanshikiField.HighlightText = true;
            this.mawariKesisanshikiField.Location = new System.Drawing.Point(1153, 0);
            this.mawariKesisanshikiField.MaxLength = 40;
            this.mawariKesisanshikiField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.mawariKesisanshikiField.Name = "mawariKesisanshikiField";
            this.mawariKesisanshikiField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariKesisanshikiField.Size = new System.Drawing.Size(208, 14);
            border37.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border37.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border37.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border37.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle37.Border = border37;
            cellStyle37.EditingBackColor = System.Drawing.Color.White;
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mawariKesisanshikiField.Style = cellStyle37;
            this.mawariKesisanshikiField.TabIndex = 16;
            // 
            // mawariBaisuField
            // 
            this.mawariBaisuField.AllowDeleteToNull = true;
            this.mawariBaisuField.DataField = "TATEGU_BAISU";
            this.mawariBaisuField.Fields.DecimalPart.MaxDigits = 1;
            this.mawariBaisuField.Fields.DecimalPart.MinDigits = 1;
            this.mawariBaisuField.Fields.IntegerPart.MaxDigits = 3;
            this.mawariBaisuField.Fields.IntegerPart.MinDigits = 1;
            this.mawariBaisuField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariBaisuField.HighlightText = true;
            this.mawariBaisuField.Location = new System.Drawing.Point(1361, 0);
            this.mawariBaisuField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Keep;
            this.mawariBaisuField.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.mawariBaisuField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.mawariBaisuField.Name = "mawariBaisuField";
            this.mawariBaisuField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.mawariBaisuField.Size = new System.Drawing.Size(40, 14);
            this.mawariBaisuField.Spin.AllowSpin = false;
            border38.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border38.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border38.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border38.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle38.Border = border38;
            cellStyle38.EditingBackColor = System.Drawing.Color.White;
            cellStyle38.Format = "N1";
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle38.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariBaisuField.Style = cellStyle38;
            this.mawariBaisuField.TabIndex = 17;
            // 
            // mawariSuryoField
            // 
            this.mawariSuryoField.DataField = "SU";
            this.mawariSuryoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariSuryoField.HighlightText = true;
            this.mawariSuryoField.Location = new System.Drawing.Point(1401, 0);
            this.mawariSuryoField.MaxLength = 12;
            this.mawariSuryoField.Name = "mawariSuryoField";
            this.mawariSuryoField.ReadOnly = true;
            this.mawariSuryoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariSuryoField.Size = new System.Drawing.Size(115, 14);
            cellStyle39.BackColor = System.Drawing.Color.LightGray;
            border39.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border39.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border39.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border39.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle39.Border = border39;
            cellStyle39.DisabledBackColor = System.Drawing.Color.LightGray;
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariSuryoField.Style = cellStyle39;
            this.mawariSuryoField.TabIndex = 18;
            // 
            // mawariGokeiSuryoField
            // 
            this.mawariGokeiSuryoField.DataField = "GOKEI_SU";
            this.mawariGokeiSuryoField.HighlightText = true;
            this.mawariGokeiSuryoField.Location = new System.Drawing.Point(1554, 0);
            this.mawariGokeiSuryoField.MaxLength = 12;
            this.mawariGokeiSuryoField.Name = "mawariGokeiSuryoField";
            this.mawariGokeiSuryoField.ReadOnly = true;
            this.mawariGokeiSuryoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariGokeiSuryoField.Size = new System.Drawing.Size(101, 14);
            cellStyle40.BackColor = System.Drawing.Color.LightGray;
            border40.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border40.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border40.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border40.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle40.Border = border40;
            cellStyle40.DisabledBackColor = System.Drawing.Color.LightGray;
            cellStyle40.EditingBackColor = System.Drawing.Color.White;
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariGokeiSuryoField.Style = cellStyle40;
            this.mawariGokeiSuryoField.TabIndex = 20;
            // 
            // mawariMemoField
            // 
            this.mawariMemoField.DataField = "MEMO";
            this.mawariMemoField.HighlightText = true;
            this.mawariMemoField.Location = new System.Drawing.Point(1655, 0);
            this.mawariMemoField.MaxLength = 20;
            this.mawariMemoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.mawariMemoField.Name = "mawariMemoField";
            this.mawariMemoField.PageBreak = true;
            this.mawariMemoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.mawariMemoField.Size = new System.Drawing.Size(102, 14);
            border41.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border41.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border41.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border41.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle41.Border = border41;
            cellStyle41.EditingBackColor = System.Drawing.Color.White;
            cellStyle41.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.mawariMemoField.Style = cellStyle41;
            this.mawariMemoField.TabIndex = 21;
            // 
            // mawariKamokuMeisho
            // 
            this.mawariKamokuMeisho.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mawariKamokuMeisho.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mawariKamokuMeisho.AutoGenerateColumns = false;
            this.mawariKamokuMeisho.DataField = "KAMOKU_CD_KBN";
            this.mawariKamokuMeisho.DataSource = this.tateguMawariKamokuKodoBindingSource;
            this.mawariKamokuMeisho.DropDown.AutoWidth = true;
            this.mawariKamokuMeisho.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.mawariKamokuMeisho.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKamokuMeisho.HighlightText = true;
            listColumn9.AutoWidth = false;
            listColumn9.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn9.DataPropertyName = "KAMOKU_CD_KBN";
            listColumn9.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn9.Header.Text = "ｺｰﾄﾞ";
            listColumn9.Width = 35;
            listColumn10.AutoWidth = true;
            listColumn10.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn10.DataPropertyName = "KAMOKU_NM";
            listColumn10.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn10.Header.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            listColumn10.Header.Text = "名称";
            listColumn10.Width = 85;
            this.mawariKamokuMeisho.ListColumns.Add(listColumn9);
            this.mawariKamokuMeisho.ListColumns.Add(listColumn10);
            itemTemplate5.BackColor = System.Drawing.Color.White;
            this.mawariKamokuMeisho.ListItemTemplates.Add(itemTemplate5);
            this.mawariKamokuMeisho.Location = new System.Drawing.Point(880, 0);
            this.mawariKamokuMeisho.MaxLength = 36277;
            this.mawariKamokuMeisho.Name = "mawariKamokuMeisho";
            this.mawariKamokuMeisho.ReadOnly = true;
            this.mawariKamokuMeisho.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton5.BackColor = System.Drawing.Color.White;
            dropDownButton5.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.NotShown;
            this.mawariKamokuMeisho.SideButtons.Add(dropDownButton5);
            this.mawariKamokuMeisho.Size = new System.Drawing.Size(101, 14);
            cellStyle42.BackColor = System.Drawing.Color.LightGray;
            border42.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border42.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border42.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border42.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle42.Border = border42;
            cellStyle42.DisabledBackColor = System.Drawing.Color.LightGray;
            cellStyle42.EditingBackColor = System.Drawing.Color.White;
            cellStyle42.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle42.SelectionForeColor = System.Drawing.Color.Black;
            this.mawariKamokuMeisho.Style = cellStyle42;
            this.mawariKamokuMeisho.TabIndex = 13;
            this.mawariKamokuMeisho.TextSubItemIndex = 1;
            // 
            // mawariShukeiMieshoField
            // 
            this.mawariShukeiMieshoField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mawariShukeiMieshoField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.mawariShukeiMieshoField.AutoGenerateColumns = false;
            this.mawariShukeiMieshoField.DataField = "SHUKEI_CD_KBN";
            this.mawariShukeiMieshoField.DataSource = this.tateguMawariShukeiKodoBindingSource;
            this.mawariShukeiMieshoField.DropDown.AutoWidth = true;
            this.mawariShukeiMieshoField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.mawariShukeiMieshoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariShukeiMieshoField.HighlightText = true;
            listColumn11.AutoWidth = false;
            listColumn11.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn11.DataPropertyName = "SHUKEI_CD_KBN";
            listColumn11.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn11.Header.Text = "ｺｰﾄﾞ";
            listColumn11.Width = 35;
            listColumn12.AutoWidth = true;
            listColumn12.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn12.DataPropertyName = "SHUKEI_NM";
            listColumn12.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn12.Header.Text = "名称";
            listColumn12.Width = 50;
            this.mawariShukeiMieshoField.ListColumns.Add(listColumn11);
            this.mawariShukeiMieshoField.ListColumns.Add(listColumn12);
            itemTemplate6.BackColor = System.Drawing.Color.White;
            this.mawariShukeiMieshoField.ListItemTemplates.Add(itemTemplate6);
            this.mawariShukeiMieshoField.Location = new System.Drawing.Point(1046, 0);
            this.mawariShukeiMieshoField.MaxLength = 36277;
            this.mawariShukeiMieshoField.Name = "mawariShukeiMieshoField";
            this.mawariShukeiMieshoField.ReadOnly = true;
            this.mawariShukeiMieshoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton6.BackColor = System.Drawing.Color.White;
            dropDownButton6.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.NotShown;
            this.mawariShukeiMieshoField.SideButtons.Add(dropDownButton6);
            this.mawariShukeiMieshoField.Size = new System.Drawing.Size(107, 14);
            cellStyle43.BackColor = System.Drawing.Color.LightGray;
            border43.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border43.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border43.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border43.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle43.Border = border43;
            cellStyle43.DisabledBackColor = System.Drawing.Color.LightGray;
            cellStyle43.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle43.SelectionForeColor = System.Drawing.Color.Black;
            this.mawariShukeiMieshoField.Style = cellStyle43;
            this.mawariShukeiMieshoField.TabIndex = 15;
            this.mawariShukeiMieshoField.TextSubItemIndex = 1;
            // 
            // mawariKashoField
            // 
            this.mawariKashoField.AllowDeleteToNull = true;
            this.mawariKashoField.DataField = "KASHO";
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        3};
            this.mawariKashoField.DisplayFields.Add(numberSignDisplayField1);
            this.mawariKashoField.DisplayFields.Add(numberIntegerPartDisplayField1);
            this.mawariKashoField.Fields.DecimalPart.MaxDigits = 0;
            this.mawariKashoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.mawariKashoField.Fields.IntegerPart.MaxDigits = 3;
            this.mawariKashoField.Fields.IntegerPart.MinDigits = 1;
            this.mawariKashoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mawariKashoField.HighlightText = true;
            this.mawariKashoField.Location = new System.Drawing.Point(1516, 0);
            this.mawariKashoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Keep;
            this.mawariKashoField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.mawariKashoField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mawariKashoField.Name = "mawariKashoField";
            this.mawariKashoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.mawariKashoField.Size = new System.Drawing.Size(38, 14);
            this.mawariKashoField.Spin.AllowSpin = false;
            cellStyle44.BackColor = System.Drawing.Color.Transparent;
            border44.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border44.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border44.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border44.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle44.Border = border44;
            cellStyle44.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mawariKashoField.Style = cellStyle44;
            this.mawariKashoField.TabIndex = 19;
            // 
            // F010_001_TateguMawariGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 35;
            this.Width = 1798;
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariBunruiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VmTateguLandaniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariTaniComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariTaniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariShukeiCDComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariShukeiKodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariKamokuCDComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariKamokuKodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariBunruiComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariKamokuMeisho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mawariShukeiMieshoField)).EndInit();

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariBunruiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariShiageMeishoKodoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariKikakuMeishoKodoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariKikakuMeishoUpperHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariKikakuMeishoLowerHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariTaniKodoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariTaniHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariKamokuKodoHeader;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.TextBoxCell mawariSeqField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell mawariTaniComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell mawariShukeiCDComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell mawariKamokuCDComboBox;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariKamokuMeishoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariShukeiKodoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariShukeiMeishoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariKeisanShikiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariBaiSuHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariSuryoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariKashoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariGokeiSuryoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariMemoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariSeqHeader;
        private System.Windows.Forms.BindingSource tateguMawariBunruiBindingSource;
        private System.Windows.Forms.BindingSource tateguMawariTaniBindingSource;
        private System.Windows.Forms.BindingSource tateguMawariKamokuKodoBindingSource;
        private System.Windows.Forms.BindingSource tateguMawariShukeiKodoBindingSource;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariShiageNMcdShiageField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariShiageNMcdKamokuField;
        private System.Windows.Forms.BindingSource VmTateguLandaniaBindingSource;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariShiageMeishoUpperHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mawariShiageMeishoLowerHeader;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariKikakuNmCD1Field;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariKikakuNmCD2Field;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariKikakuMeishoUpperField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariKikakuMeishoLowerField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariTaniCDField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariShiageMeishoUpperField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariShiageMeishoLowerField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell mawariBunruiComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariKesisanshikiField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell mawariBaisuField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariSuryoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariGokeiSuryoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell mawariMemoField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell mawariKamokuMeisho;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell mawariShukeiMieshoField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell mawariKashoField;
    }
}
