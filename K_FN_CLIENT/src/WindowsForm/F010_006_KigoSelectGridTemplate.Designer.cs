namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// F010_006_建具記号選択画面グリッドセルクラス
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class F010_006_KigoSelectGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        #region プロパティ

        /// <summary>
        /// 建具記号の列名
        /// </summary>
        public string TateguKigouColumnName
        {
            get
            {
                return tateguKigouField.Name;
            }
        }

        /// <summary>
        /// 内外区分の列名
        /// </summary>
        public string NaigaiKbnColumnName
        {
            get
            {
                return naigaiKbnField.Name;
            }
        }

        /// <summary>
        /// 階の列名
        /// </summary>
        public string BrimenixColumnName
        {
            get
            {
                return brimenixField.Name;
            }
        }

        /// <summary>
        /// タイプの列名
        /// </summary>
        public string TypeColumnName
        {
            get
            {
                return typeField.Name;
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public F010_006_KigoSelectGridTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 使用リソースの解放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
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
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.tateguKigouField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.checkField = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.naigaiKbnField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageKbnField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.brimenixField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.typeField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            // 
            // row
            // 
            this.Row.Cells.Add(this.tateguKigouField);
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.checkField);
            this.Row.Cells.Add(this.naigaiKbnField);
            this.Row.Cells.Add(this.shiageKbnField);
            this.Row.Cells.Add(this.brimenixField);
            this.Row.Cells.Add(this.typeField);
            this.Row.Height = 14;
            this.Row.Width = 292;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Height = 17;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 292;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.Location = new System.Drawing.Point(59, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell1.Size = new System.Drawing.Size(21, 21);
            this.columnHeaderCell1.TabIndex = 0;
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell2.Location = new System.Drawing.Point(65, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell2.Size = new System.Drawing.Size(59, 17);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell2.Style = cellStyle1;
            this.columnHeaderCell2.TabIndex = 1;
            this.columnHeaderCell2.Value = "建具記号";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell3.Location = new System.Drawing.Point(123, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell3.Size = new System.Drawing.Size(33, 17);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell3.Style = cellStyle2;
            this.columnHeaderCell3.TabIndex = 2;
            this.columnHeaderCell3.Value = "内外";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell4.Location = new System.Drawing.Point(156, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell4.Size = new System.Drawing.Size(63, 17);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell4.Style = cellStyle3;
            this.columnHeaderCell4.TabIndex = 3;
            this.columnHeaderCell4.Value = "仕上区分";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell5.Location = new System.Drawing.Point(219, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell5.Size = new System.Drawing.Size(30, 17);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell5.Style = cellStyle4;
            this.columnHeaderCell5.TabIndex = 4;
            this.columnHeaderCell5.Value = "階";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell6.Location = new System.Drawing.Point(249, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.columnHeaderCell6.Size = new System.Drawing.Size(43, 17);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell6.Style = cellStyle5;
            this.columnHeaderCell6.TabIndex = 5;
            this.columnHeaderCell6.Value = "タイプ";
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Cell;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(65, 17);
            cellStyle6.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            this.cornerHeaderCell1.Style = cellStyle6;
            this.cornerHeaderCell1.TabIndex = 10;
            // 
            // tateguKigouField
            // 
            this.tateguKigouField.DataField = "TateguKigo";
            this.tateguKigouField.HighlightText = true;
            this.tateguKigouField.Location = new System.Drawing.Point(64, 0);
            this.tateguKigouField.Name = "tateguKigouField";
            this.tateguKigouField.ReadOnly = true;
            this.tateguKigouField.Selectable = false;
            this.tateguKigouField.Size = new System.Drawing.Size(59, 14);
            cellStyle7.BackColor = System.Drawing.Color.Transparent;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.tateguKigouField.Style = cellStyle7;
            this.tateguKigouField.TabIndex = 1;
            this.tateguKigouField.TabStop = false;
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(46, 14);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell1.Style = cellStyle8;
            this.rowHeaderCell1.TabIndex = 0;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // checkField
            // 
            this.checkField.DataField = "IsSelected";
            this.checkField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkField.Location = new System.Drawing.Point(46, 0);
            this.checkField.Name = "checkField";
            this.checkField.Size = new System.Drawing.Size(18, 14);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.ImeMode = System.Windows.Forms.ImeMode.Off;
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.checkField.Style = cellStyle9;
            this.checkField.TabIndex = 11;
            // 
            // naigaiKbnField
            // 
            this.naigaiKbnField.DataField = "NaigaiKubunName";
            this.naigaiKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.naigaiKbnField.HighlightText = true;
            this.naigaiKbnField.Location = new System.Drawing.Point(123, 0);
            this.naigaiKbnField.Name = "naigaiKbnField";
            this.naigaiKbnField.ReadOnly = true;
            this.naigaiKbnField.Selectable = false;
            this.naigaiKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.naigaiKbnField.Size = new System.Drawing.Size(33, 14);
            cellStyle10.BackColor = System.Drawing.Color.Transparent;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            cellStyle10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.naigaiKbnField.Style = cellStyle10;
            this.naigaiKbnField.TabIndex = 17;
            this.naigaiKbnField.TabStop = false;
            // 
            // shiageKbnField
            // 
            this.shiageKbnField.DataField = "ShiageKubunName";
            this.shiageKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnField.HighlightText = true;
            this.shiageKbnField.Location = new System.Drawing.Point(156, 0);
            this.shiageKbnField.Name = "shiageKbnField";
            this.shiageKbnField.ReadOnly = true;
            this.shiageKbnField.Selectable = false;
            this.shiageKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiageKbnField.Size = new System.Drawing.Size(63, 14);
            cellStyle11.BackColor = System.Drawing.Color.Transparent;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            cellStyle11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageKbnField.Style = cellStyle11;
            this.shiageKbnField.TabIndex = 18;
            this.shiageKbnField.TabStop = false;
            // 
            // brimenixField
            // 
            this.brimenixField.DataField = "BrimenixCode";
            this.brimenixField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixField.HighlightText = true;
            this.brimenixField.Location = new System.Drawing.Point(219, 0);
            this.brimenixField.Name = "brimenixField";
            this.brimenixField.ReadOnly = true;
            this.brimenixField.Selectable = false;
            this.brimenixField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.brimenixField.Size = new System.Drawing.Size(30, 14);
            cellStyle12.BackColor = System.Drawing.Color.Transparent;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            cellStyle12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.brimenixField.Style = cellStyle12;
            this.brimenixField.TabIndex = 19;
            this.brimenixField.TabStop = false;
            // 
            // typeField
            // 
            this.typeField.DataField = "TypeCode";
            this.typeField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.typeField.HighlightText = true;
            this.typeField.Location = new System.Drawing.Point(249, 0);
            this.typeField.Name = "typeField";
            this.typeField.ReadOnly = true;
            this.typeField.Selectable = false;
            this.typeField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.typeField.Size = new System.Drawing.Size(43, 14);
            cellStyle13.BackColor = System.Drawing.Color.Transparent;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Double, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.typeField.Style = cellStyle13;
            this.typeField.TabIndex = 20;
            this.typeField.TabStop = false;
            // 
            // F010_006_KigoSelectGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 31;
            this.Width = 292;
        }

        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.TextBoxCell tateguKigouField;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.CheckBoxCell checkField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell naigaiKbnField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageKbnField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell brimenixField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell typeField;

        #endregion
    }
}
