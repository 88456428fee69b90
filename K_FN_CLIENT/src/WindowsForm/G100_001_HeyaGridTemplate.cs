namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 部屋グリッドテンプレート（部屋No・部屋名称）
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class G100_001_HeyaGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNmHeader;
        private GrapeCity.Win.MultiRow.RowHeaderCell RowHeader;
        private GrapeCity.Win.MultiRow.TextBoxCell heyaNoField;
        private GrapeCity.Win.MultiRow.TextBoxCell heyaNmField;

        public G100_001_HeyaGridTemplate()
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
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.heyaNoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.heyaNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.RowHeader = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.heyaNoField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.heyaNmField = new GrapeCity.Win.MultiRow.TextBoxCell();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.RowHeader);
            this.Row.Cells.Add(this.heyaNoField);
            this.Row.Cells.Add(this.heyaNmField);
            this.Row.Height = 14;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.heyaNoHeader);
            this.columnHeaderSection1.Cells.Add(this.heyaNmHeader);
            this.columnHeaderSection1.Height = 28;
            this.columnHeaderSection1.Width = 274;
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 28);
            // 
            // heyaNoHeader
            // 
            this.heyaNoHeader.Location = new System.Drawing.Point(40, 0);
            this.heyaNoHeader.Name = "heyaNoHeader";
            this.heyaNoHeader.Size = new System.Drawing.Size(34, 28);
            this.heyaNoHeader.Value = "部屋No";
            // 
            // heyaNmHeader
            // 
            this.heyaNmHeader.Location = new System.Drawing.Point(74, 0);
            this.heyaNmHeader.Name = "heyaNmHeader";
            this.heyaNmHeader.Size = new System.Drawing.Size(200, 28);
            this.heyaNmHeader.Value = "部屋名称";
            // 
            // RowHeader
            // 
            this.RowHeader.Location = new System.Drawing.Point(0, 0);
            this.RowHeader.Name = "RowHeader";
            this.RowHeader.Size = new System.Drawing.Size(40, 14);
            // 
            // heyaNoField
            // 
            this.heyaNoField.DataField = "HEYA_NO";
            this.heyaNoField.Location = new System.Drawing.Point(40, 0);
            this.heyaNoField.Name = "heyaNoField";
            this.heyaNoField.Size = new System.Drawing.Size(34, 14);
            // 
            // heyaNmField
            // 
            this.heyaNmField.DataField = "HEYA_NM";
            this.heyaNmField.Location = new System.Drawing.Point(74, 0);
            this.heyaNmField.Name = "heyaNmField";
            this.heyaNmField.Size = new System.Drawing.Size(200, 14);
            // 
            // G100_001_HeyaGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.Section[] { this.columnHeaderSection1 });
            this.Height = 42;
            this.Width = 274;
        }
    }
}
