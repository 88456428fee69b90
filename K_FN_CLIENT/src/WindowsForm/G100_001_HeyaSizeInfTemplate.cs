namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 部屋寸法情報テンプレート（X寸法・Y寸法・天井・巾木）
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class G100_001_HeyaSizeInfTemplate : GrapeCity.Win.MultiRow.Template
    {
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell xSunpoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell ySunpoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tenjoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell habakiHeader;
        private GrapeCity.Win.MultiRow.TextBoxCell xSunpoField;
        private GrapeCity.Win.MultiRow.TextBoxCell ySunpoField;
        private GrapeCity.Win.MultiRow.TextBoxCell tenjoField;
        private GrapeCity.Win.MultiRow.TextBoxCell habakiField;

        public G100_001_HeyaSizeInfTemplate()
        {
            // この呼び出しはデザイナーに必要です。
            InitializeComponent();
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.xSunpoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.ySunpoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tenjoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.habakiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.xSunpoField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.ySunpoField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.tenjoField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.habakiField = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.xSunpoField);
            this.Row.Cells.Add(this.ySunpoField);
            this.Row.Cells.Add(this.tenjoField);
            this.Row.Cells.Add(this.habakiField);
            this.Row.Height = 14;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.xSunpoHeader);
            this.columnHeaderSection1.Cells.Add(this.ySunpoHeader);
            this.columnHeaderSection1.Cells.Add(this.tenjoHeader);
            this.columnHeaderSection1.Cells.Add(this.habakiHeader);
            this.columnHeaderSection1.Height = 28;
            this.columnHeaderSection1.Width = 168;
            // 
            // xSunpoHeader
            // 
            this.xSunpoHeader.Location = new System.Drawing.Point(0, 0);
            this.xSunpoHeader.Name = "xSunpoHeader";
            this.xSunpoHeader.Size = new System.Drawing.Size(42, 28);
            this.xSunpoHeader.Value = "X寸法\r\n(m)";
            // 
            // ySunpoHeader
            // 
            this.ySunpoHeader.Location = new System.Drawing.Point(42, 0);
            this.ySunpoHeader.Name = "ySunpoHeader";
            this.ySunpoHeader.Size = new System.Drawing.Size(42, 28);
            this.ySunpoHeader.Value = "Y寸法\r\n(m)";
            // 
            // tenjoHeader
            // 
            this.tenjoHeader.Location = new System.Drawing.Point(84, 0);
            this.tenjoHeader.Name = "tenjoHeader";
            this.tenjoHeader.Size = new System.Drawing.Size(42, 28);
            this.tenjoHeader.Value = "天井\r\n(m)";
            // 
            // habakiHeader
            // 
            this.habakiHeader.Location = new System.Drawing.Point(126, 0);
            this.habakiHeader.Name = "habakiHeader";
            this.habakiHeader.Size = new System.Drawing.Size(42, 28);
            this.habakiHeader.Value = "巾木\r\n(mm)";
            // 
            // xSunpoField
            // 
            this.xSunpoField.DataField = "MAX_SUNPO_X";
            this.xSunpoField.Location = new System.Drawing.Point(0, 0);
            this.xSunpoField.Name = "xSunpoField";
            this.xSunpoField.Size = new System.Drawing.Size(42, 14);
            // 
            // ySunpoField
            // 
            this.ySunpoField.DataField = "MAX_SUNPO_Y";
            this.ySunpoField.Location = new System.Drawing.Point(42, 0);
            this.ySunpoField.Name = "ySunpoField";
            this.ySunpoField.Size = new System.Drawing.Size(42, 14);
            // 
            // tenjoField
            // 
            this.tenjoField.DataField = "TENJO";
            this.tenjoField.Location = new System.Drawing.Point(84, 0);
            this.tenjoField.Name = "tenjoField";
            this.tenjoField.Size = new System.Drawing.Size(42, 14);
            // 
            // habakiField
            // 
            this.habakiField.DataField = "Habaki";
            this.habakiField.Location = new System.Drawing.Point(126, 0);
            this.habakiField.Name = "habakiField";
            this.habakiField.Size = new System.Drawing.Size(42, 14);
            // 
            // G100_001_HeyaSizeInfTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.Section[] { this.columnHeaderSection1 });
            this.Height = 42;
            this.Width = 168;
        }
    }
}
