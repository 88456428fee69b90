namespace K_FN_CLIENT.WindowsForm
{
    public sealed partial class G100_001_HeyaListDataGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        private void InitializeComponentPart4()
        {
            GrapeCity.Win.MultiRow.CellStyle cellStyle109 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border109 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList37 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem127 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem128 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem37 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem37 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem37 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem37 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem37 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle110 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border110 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle111 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border111 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle112 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle113 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border112 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle114 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border113 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle115 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border114 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn325 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn326 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate59 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton37 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle116 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border115 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn327 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton38 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle117 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border116 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.RegularExpressionValidator regularExpressionValidator55 = new GrapeCity.Win.MultiRow.RegularExpressionValidator();
            GrapeCity.Win.MultiRow.ValueProcess valueProcess55 = new GrapeCity.Win.MultiRow.ValueProcess();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn328 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton39 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle118 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border117 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.RegularExpressionValidator regularExpressionValidator56 = new GrapeCity.Win.MultiRow.RegularExpressionValidator();
            GrapeCity.Win.MultiRow.ValueProcess valueProcess56 = new GrapeCity.Win.MultiRow.ValueProcess();
            GrapeCity.Win.MultiRow.CellStyle cellStyle119 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border118 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle120 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border119 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle121 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border120 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle122 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border121 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle123 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border122 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle124 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border123 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle125 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border124 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn329 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn330 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();

            // 
            // seqHeader
            // 
            this.seqHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.seqHeader.Location = new System.Drawing.Point(1101, 0);
            this.seqHeader.Name = "seqHeader";
            this.seqHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.seqHeader.Size = new System.Drawing.Size(42, 42);
            this.seqHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Bidirectional;
            cellStyle109.BackColor = System.Drawing.Color.White;
            border109.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border109.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border109.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border109.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle109.Border = border109;
            cellStyle109.Margin = new System.Windows.Forms.Padding(0);
            cellStyle109.Padding = new System.Windows.Forms.Padding(0);
            cellStyle109.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.seqHeader.Style = cellStyle109;
            this.seqHeader.TabIndex = 26;
            this.seqHeader.Value = "SEQ";

            // 
            // SeqFilter
            // 
            this.SeqFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem41,
            this.sortToolStripItem42,
            this.toolStripSeparator41,
            this.showAllToolStripItem21,
            this.toolStripSeparator42,
            this.autoFilterToolStripItem19});
            this.SeqFilter.Name = "SeqFilter";
            this.SeqFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem41
            // 
            this.sortToolStripItem41.Name = "sortToolStripItem41";
            this.sortToolStripItem41.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem42
            // 
            this.sortToolStripItem42.Name = "sortToolStripItem42";
            this.sortToolStripItem42.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem42.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem21
            // 
            this.showAllToolStripItem21.Name = "showAllToolStripItem21";
            this.showAllToolStripItem21.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem19
            // 
            this.autoFilterToolStripItem19.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem19.Name = "autoFilterToolStripItem19";
            this.autoFilterToolStripItem19.Size = new System.Drawing.Size(190, 194);

            // 
            // userHeader
            // 
            this.userHeader.DropDownContextMenuStrip = this.UserFilter;
            dropDownSortItem128.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList37.Items.Add(dropDownSortItem127);
            headerDropDownList37.Items.Add(dropDownSortItem128);
            headerDropDownList37.Items.Add(dropDownSeparatorItem37);
            headerDropDownList37.Items.Add(dropDownShowAllFilterItem37);
            headerDropDownList37.Items.Add(dropDownBlanksFilterItem37);
            headerDropDownList37.Items.Add(dropDownNonBlanksFilterItem37);
            headerDropDownList37.Items.Add(dropDownAutoFilterItem37);
            this.userHeader.DropDownList = headerDropDownList37;
            this.userHeader.FilterCellName = "userField";
            this.userHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.userHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.userHeader.Location = new System.Drawing.Point(1143, 0);
            this.userHeader.Name = "userHeader";
            this.userHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.userHeader.Size = new System.Drawing.Size(48, 42);
            this.userHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Bidirectional;
            cellStyle110.BackColor = System.Drawing.Color.White;
            border110.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border110.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border110.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border110.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle110.Border = border110;
            cellStyle110.Margin = new System.Windows.Forms.Padding(0);
            cellStyle110.Padding = new System.Windows.Forms.Padding(0);
            cellStyle110.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.userHeader.Style = cellStyle110;
            this.userHeader.TabIndex = 27;
            this.userHeader.Value = "ユーザー";

            // 
            // UserFilter
            // 
            this.UserFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem43,
            this.sortToolStripItem44,
            this.toolStripSeparator43,
            this.showAllToolStripItem22,
            this.toolStripSeparator44,
            this.autoFilterToolStripItem20});
            this.UserFilter.Name = "UserFilter";
            this.UserFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem43
            // 
            this.sortToolStripItem43.Name = "sortToolStripItem43";
            this.sortToolStripItem43.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem44
            // 
            this.sortToolStripItem44.Name = "sortToolStripItem44";
            this.sortToolStripItem44.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem44.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem22
            // 
            this.showAllToolStripItem22.Name = "showAllToolStripItem22";
            this.showAllToolStripItem22.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem20
            // 
            this.autoFilterToolStripItem20.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem20.Name = "autoFilterToolStripItem20";
            this.autoFilterToolStripItem20.Size = new System.Drawing.Size(190, 194);

            // 
            // zatsuLandaniaField
            // 
            this.zatsuLandaniaField.Enabled = false;
            this.zatsuLandaniaField.HighlightText = true;
            this.zatsuLandaniaField.Location = new System.Drawing.Point(238, 0);
            this.zatsuLandaniaField.Name = "zatsuLandaniaField";
            this.zatsuLandaniaField.Size = new System.Drawing.Size(28, 14);
            cellStyle111.BackColor = System.Drawing.Color.Transparent;
            border111.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border111.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border111.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border111.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle111.Border = border111;
            this.zatsuLandaniaField.Style = cellStyle111;
            this.zatsuLandaniaField.TabIndex = 6;
            this.zatsuLandaniaField.Visible = false;

            // 
            // RowHeader
            // 
            this.RowHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RowHeader.Location = new System.Drawing.Point(0, 0);
            this.RowHeader.Name = "RowHeader";
            this.RowHeader.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.RowHeader.ShowIndicator = false;
            this.RowHeader.Size = new System.Drawing.Size(40, 14);
            cellStyle112.BackColor = System.Drawing.Color.Transparent;
            cellStyle112.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.RowHeader.Style = cellStyle112;
            this.RowHeader.TabIndex = 0;
            this.RowHeader.ValueFormat = "%1%";

            // 
            // blankField
            // 
            this.blankField.Enabled = false;
            this.blankField.HighlightText = true;
            this.blankField.Location = new System.Drawing.Point(528, 0);
            this.blankField.Name = "blankField";
            this.blankField.Size = new System.Drawing.Size(29, 14);
            cellStyle113.BackColor = System.Drawing.Color.Transparent;
            border112.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border112.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border112.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border112.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle113.Border = border112;
            this.blankField.Style = cellStyle113;
            this.blankField.TabIndex = 12;
            this.blankField.TabStop = false;
            this.blankField.Visible = false;

            // 
            // seqField
            // 
            this.seqField.DataField = "GYO_NO";
            this.seqField.HighlightText = true;
            this.seqField.Location = new System.Drawing.Point(1101, 0);
            this.seqField.Name = "seqField";
            this.seqField.Size = new System.Drawing.Size(42, 14);
            cellStyle114.BackColor = System.Drawing.Color.Transparent;
            border113.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border113.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border113.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border113.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle114.Border = border113;
            cellStyle114.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.seqField.Style = cellStyle114;
            this.seqField.TabIndex = 23;
            this.seqField.TabStop = false;

            // 
            // userField
            // 
            this.userField.DataField = "USER_NM";
            this.userField.HighlightText = true;
            this.userField.Location = new System.Drawing.Point(1143, 0);
            this.userField.Name = "userField";
            this.userField.Size = new System.Drawing.Size(48, 14);
            cellStyle115.BackColor = System.Drawing.Color.Transparent;
            border114.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border114.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border114.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border114.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle115.Border = border114;
            this.userField.Style = cellStyle115;
            this.userField.TabIndex = 24;
            this.userField.TabStop = false;

            // 
            // vmShiageLandaniaBindingSource
            // 
            this.vmShiageLandaniaBindingSource.DataSource = typeof(global::SOLREMEX.DataObject.ViewModel.VmShiageLandania);
            // 
            // shiageKubunListBindingSource
            // 
            this.shiageKubunListBindingSource.DataMember = "ShiageKubunList";
            this.shiageKubunListBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            // 
            // shiageKbnField
            // 
            this.shiageKbnField.AutoGenerateColumns = false;
            this.shiageKbnField.DataField = "SHIAGE_KBN";
            this.shiageKbnField.DataSource = this.shiageKubunListBindingSource;
            this.shiageKbnField.DropDown.AutoWidth = true;
            this.shiageKbnField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.shiageKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnField.HighlightText = true;
            listColumn325.AutoWidth = false;
            listColumn325.DataDisplayType = new System.Nullable<GrapeCity.Win.Editors.DataDisplayType>(GrapeCity.Win.Editors.DataDisplayType.Case);
            listColumn325.DataPropertyName = "SHIAGE_KBN";
            listColumn325.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn325.Header.Text = "ｺｰﾄﾞ";
            listColumn325.Width = 35;
            listColumn326.AutoWidth = true;
            listColumn326.DataDisplayType = new System.Nullable<GrapeCity.Win.Editors.DataDisplayType>(GrapeCity.Win.Editors.DataDisplayType.Case);
            listColumn326.DataPropertyName = "SHIAGE_KBN_NM";
            listColumn326.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn326.Header.Text = "名称";
            this.shiageKbnField.ListColumns.Add(listColumn325);
            this.shiageKbnField.ListColumns.Add(listColumn326);
            itemTemplate59.BackColor = System.Drawing.Color.Empty;
            this.shiageKbnField.ListItemTemplates.Add(itemTemplate59);
            this.shiageKbnField.Location = new System.Drawing.Point(40, 0);
            this.shiageKbnField.MaxLength = 36277;
            this.shiageKbnField.Name = "shiageKbnField";
            this.shiageKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            dropDownButton37.BackColor = System.Drawing.Color.White;
            dropDownButton37.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.WhenSelect;
            this.shiageKbnField.SideButtons.Add(dropDownButton37);
            this.shiageKbnField.Size = new System.Drawing.Size(55, 14);
            this.shiageKbnField.Spin.AllowSpin = false;
            cellStyle116.BackColor = System.Drawing.Color.Transparent;
            border115.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border115.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border115.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border115.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle116.Border = border115;
            cellStyle116.EditingBackColor = System.Drawing.Color.White;
            cellStyle116.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.shiageKbnField.Style = cellStyle116;
            this.shiageKbnField.TabIndex = 1;
            this.shiageKbnField.TextSubItemIndex = 1;

            // 
            // floorListBindingSource
            // 
            this.floorListBindingSource.DataMember = "FloorList";
            this.floorListBindingSource.DataSource = this.vmShiageLandaniaBindingSource;
            // 
            // floorListBindingSource1
            // 
            this.floorListBindingSource1.DataMember = "FloorList";
            this.floorListBindingSource1.DataSource = this.vmShiageLandaniaBindingSource;
            // 
            // brimenixSField
            // 
            this.brimenixSField.AutoGenerateColumns = false;
            this.brimenixSField.DataField = "BRIMENIX_CD_S";
            this.brimenixSField.DataSource = this.floorListBindingSource;
            this.brimenixSField.DropDown.AutoWidth = true;
            this.brimenixSField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.brimenixSField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixSField.Format = "[Pp\\Bb0-9]{0,2}";
            this.brimenixSField.HighlightText = true;
            listColumn327.AutoWidth = true;
            listColumn327.DataDisplayType = new System.Nullable<GrapeCity.Win.Editors.DataDisplayType>(GrapeCity.Win.Editors.DataDisplayType.Case);
            listColumn327.DataPropertyName = "Code";
            listColumn327.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn327.Header.Text = "Code";
            this.brimenixSField.ListColumns.Add(listColumn327);
            this.brimenixSField.ListHeaderPane.Visible = false;
            this.brimenixSField.Location = new System.Drawing.Point(95, 0);
            this.brimenixSField.MaxLength = 2;
            this.brimenixSField.Name = "brimenixSField";
            this.brimenixSField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            dropDownButton38.BackColor = System.Drawing.Color.White;
            dropDownButton38.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.WhenSelect;
            this.brimenixSField.SideButtons.Add(dropDownButton38);
            this.brimenixSField.Size = new System.Drawing.Size(40, 14);
            this.brimenixSField.Spin.AllowSpin = false;
            cellStyle117.BackColor = System.Drawing.Color.Transparent;
            border116.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border116.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border116.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border116.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle117.Border = border116;
            cellStyle117.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.brimenixSField.Style = cellStyle117;
            this.brimenixSField.TabIndex = 2;
            valueProcess55.DoActionReason = ((GrapeCity.Win.MultiRow.ValidateReasons)(5));
            valueProcess55.ValueProcessOption = ((GrapeCity.Win.MultiRow.ValueProcessOption)(2));
            regularExpressionValidator55.Actions.Add(valueProcess55);
            regularExpressionValidator55.Expression = "[123456789]|\\s[123456789]|[123456789]\\s|[PpBb123456789][123456789]";
            this.brimenixSField.Validators.Add(regularExpressionValidator55);

            // 
            // brimenixEField
            // 
            this.brimenixEField.AutoGenerateColumns = false;
            this.brimenixEField.DataField = "BRIMENIX_CD_E";
            this.brimenixEField.DataSource = this.floorListBindingSource;
            this.brimenixEField.DropDown.AutoWidth = true;
            this.brimenixEField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.brimenixEField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixEField.Format = "[Pp\\Bb0-9]{0,2}";
            this.brimenixEField.HighlightText = true;
            listColumn328.AutoWidth = true;
            listColumn328.DataDisplayType = new System.Nullable<GrapeCity.Win.Editors.DataDisplayType>(GrapeCity.Win.Editors.DataDisplayType.Case);
            listColumn328.DataPropertyName = "Code";
            listColumn328.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn328.Header.Text = "Code";
            this.brimenixEField.ListColumns.Add(listColumn328);
            this.brimenixEField.ListHeaderPane.Visible = false;
            this.brimenixEField.Location = new System.Drawing.Point(135, 0);
            this.brimenixEField.MaxLength = 2;
            this.brimenixEField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.brimenixEField.Name = "brimenixEField";
            this.brimenixEField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            dropDownButton39.BackColor = System.Drawing.Color.White;
            dropDownButton39.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.WhenSelect;
            this.brimenixEField.SideButtons.Add(dropDownButton39);
            this.brimenixEField.Size = new System.Drawing.Size(40, 14);
            this.brimenixEField.Spin.AllowSpin = false;
            cellStyle118.BackColor = System.Drawing.Color.Transparent;
            border117.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border117.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border117.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border117.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle118.Border = border117;
            cellStyle118.Format = "";
            cellStyle118.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.brimenixEField.Style = cellStyle118;
            this.brimenixEField.TabIndex = 3;
            valueProcess56.DoActionReason = ((GrapeCity.Win.MultiRow.ValidateReasons)(5));
            valueProcess56.ValueProcessOption = ((GrapeCity.Win.MultiRow.ValueProcessOption)(2));
            regularExpressionValidator56.Actions.Add(valueProcess56);
            regularExpressionValidator56.Expression = "[123456789]|\\s[123456789]|[123456789]\\s|[PpBb123456789][123456789]";
            this.brimenixEField.Validators.Add(regularExpressionValidator56);

            // 
            // gaibuLandaniaField
            // 
            this.gaibuLandaniaField.Enabled = false;
            this.gaibuLandaniaField.HighlightText = true;
            this.gaibuLandaniaField.Location = new System.Drawing.Point(210, 0);
            this.gaibuLandaniaField.Name = "gaibuLandaniaField";
            this.gaibuLandaniaField.Size = new System.Drawing.Size(28, 14);
            cellStyle119.BackColor = System.Drawing.Color.Transparent;
            border118.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border118.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border118.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border118.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle119.Border = border118;
            this.gaibuLandaniaField.Style = cellStyle119;
            this.gaibuLandaniaField.TabIndex = 5;
            this.gaibuLandaniaField.Visible = false;

            // 
            // ySunpoField
            // 
            this.ySunpoField.AllowDeleteToNull = true;
            this.ySunpoField.DataField = "MAX_SUNPO_Y";
            this.ySunpoField.Fields.DecimalPart.MaxDigits = 2;
            this.ySunpoField.Fields.DecimalPart.MinDigits = 2;
            this.ySunpoField.Fields.IntegerPart.MinDigits = 1;
            this.ySunpoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ySunpoField.HighlightText = true;
            this.ySunpoField.Location = new System.Drawing.Point(599, 0);
            this.ySunpoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Warning;
            this.ySunpoField.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.ySunpoField.MinValue = new decimal(new int[] {
            99999,
            0,
            0,
            -2147352576});
            this.ySunpoField.Name = "ySunpoField";
            this.ySunpoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.ySunpoField.Size = new System.Drawing.Size(42, 14);
            this.ySunpoField.Spin.AllowSpin = false;
            cellStyle120.BackColor = System.Drawing.Color.Transparent;
            border119.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border119.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border119.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border119.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle120.Border = border119;
            cellStyle120.Format = "N2";
            cellStyle120.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle120.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.ySunpoField.Style = cellStyle120;
            this.ySunpoField.TabIndex = 14;

            // 
            // xSunpoField
            // 
            this.xSunpoField.AllowDeleteToNull = true;
            this.xSunpoField.DataField = "MAX_SUNPO_X";
            this.xSunpoField.Fields.DecimalPart.MaxDigits = 2;
            this.xSunpoField.Fields.DecimalPart.MinDigits = 2;
            this.xSunpoField.Fields.IntegerPart.MinDigits = 1;
            this.xSunpoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xSunpoField.HighlightText = true;
            this.xSunpoField.Location = new System.Drawing.Point(557, 0);
            this.xSunpoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Warning;
            this.xSunpoField.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.xSunpoField.MinValue = new decimal(new int[] {
            99999,
            0,
            0,
            -2147352576});
            this.xSunpoField.Name = "xSunpoField";
            this.xSunpoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.xSunpoField.Size = new System.Drawing.Size(42, 14);
            this.xSunpoField.Spin.AllowSpin = false;
            cellStyle121.BackColor = System.Drawing.Color.Transparent;
            border120.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border120.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border120.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border120.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle121.Border = border120;
            cellStyle121.Format = "N2";
            cellStyle121.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle121.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.xSunpoField.Style = cellStyle121;
            this.xSunpoField.TabIndex = 13;

            // 
            // xZogenField
            // 
            this.xZogenField.AllowDeleteToNull = true;
            this.xZogenField.DataField = "ZOGEN_SUNPO_X";
            this.xZogenField.Fields.DecimalPart.MaxDigits = 2;
            this.xZogenField.Fields.DecimalPart.MinDigits = 2;
            this.xZogenField.Fields.IntegerPart.MinDigits = 1;
            this.xZogenField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xZogenField.HighlightText = true;
            this.xZogenField.Location = new System.Drawing.Point(641, 0);
            this.xZogenField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Warning;
            this.xZogenField.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.xZogenField.MinValue = new decimal(new int[] {
            99999,
            0,
            0,
            -2147352576});
            this.xZogenField.Name = "xZogenField";
            this.xZogenField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.xZogenField.Size = new System.Drawing.Size(42, 14);
            this.xZogenField.Spin.AllowSpin = false;
            cellStyle122.BackColor = System.Drawing.Color.Transparent;
            border121.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border121.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border121.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border121.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle122.Border = border121;
            cellStyle122.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle122.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.xZogenField.Style = cellStyle122;
            this.xZogenField.TabIndex = 15;

            // 
            // yZogenField
            // 
            this.yZogenField.AllowDeleteToNull = true;
            this.yZogenField.DataField = "ZOGEN_SUNPO_Y";
            this.yZogenField.Fields.DecimalPart.MaxDigits = 2;
            this.yZogenField.Fields.DecimalPart.MinDigits = 2;
            this.yZogenField.Fields.IntegerPart.MinDigits = 1;
            this.yZogenField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yZogenField.HighlightText = true;
            this.yZogenField.Location = new System.Drawing.Point(683, 0);
            this.yZogenField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Warning;
            this.yZogenField.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.yZogenField.MinValue = new decimal(new int[] {
            99999,
            0,
            0,
            -2147352576});
            this.yZogenField.Name = "yZogenField";
            this.yZogenField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.yZogenField.Size = new System.Drawing.Size(42, 14);
            this.yZogenField.Spin.AllowSpin = false;
            cellStyle123.BackColor = System.Drawing.Color.Transparent;
            border122.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border122.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border122.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border122.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle123.Border = border122;
            cellStyle123.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle123.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.yZogenField.Style = cellStyle123;
            this.yZogenField.TabIndex = 16;

            // 
            // tenjoField
            // 
            this.tenjoField.AllowDeleteToNull = true;
            this.tenjoField.DataField = "TENJO";
            this.tenjoField.Fields.DecimalPart.MaxDigits = 2;
            this.tenjoField.Fields.DecimalPart.MinDigits = 2;
            this.tenjoField.Fields.IntegerPart.MinDigits = 1;
            this.tenjoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tenjoField.HighlightText = true;
            this.tenjoField.Location = new System.Drawing.Point(725, 0);
            this.tenjoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Warning;
            this.tenjoField.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.tenjoField.MinValue = new decimal(new int[] {
            99999,
            0,
            0,
            -2147352576});
            this.tenjoField.Name = "tenjoField";
            this.tenjoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.tenjoField.Size = new System.Drawing.Size(42, 14);
            this.tenjoField.Spin.AllowSpin = false;
            cellStyle124.BackColor = System.Drawing.Color.Transparent;
            border123.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border123.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border123.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border123.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle124.Border = border123;
            cellStyle124.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle124.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.tenjoField.Style = cellStyle124;
            this.tenjoField.TabIndex = 17;

            // 
            // habakiField
            // 
            this.habakiField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.DecimalPointOnly;
            this.habakiField.AllowDeleteToNull = true;
            this.habakiField.DataField = "Habaki";
            this.habakiField.Fields.DecimalPart.MaxDigits = 0;
            this.habakiField.Fields.IntegerPart.MaxDigits = 26;
            this.habakiField.Fields.IntegerPart.MinDigits = 1;
            this.habakiField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.habakiField.HighlightText = true;
            this.habakiField.Location = new System.Drawing.Point(767, 0);
            this.habakiField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Warning;
            this.habakiField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.habakiField.MinValue = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
            this.habakiField.Name = "habakiField";
            this.habakiField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            this.habakiField.Size = new System.Drawing.Size(42, 14);
            this.habakiField.Spin.AllowSpin = false;
            cellStyle125.BackColor = System.Drawing.Color.Transparent;
            border124.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border124.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border124.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border124.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle125.Border = border124;
            cellStyle125.Format = "N0";
            cellStyle125.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle125.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.habakiField.Style = cellStyle125;
            this.habakiField.TabIndex = 18;

            // 
            // typeCdField
            // 
            this.typeCdField.AutoGenerateColumns = false;
            this.typeCdField.DataField = "TYPE_CD";
            this.typeCdField.DataSource = this.typeListBindingSource;
            this.typeCdField.DropDown.AutoWidth = true;
            this.typeCdField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.typeCdField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.typeCdField.Format = "[a-zA-Z0-9]{0,2}";
            this.typeCdField.HighlightText = true;
            listColumn329.AutoWidth = false;
            listColumn329.DataDisplayType = new System.Nullable<GrapeCity.Win.Editors.DataDisplayType>(GrapeCity.Win.Editors.DataDisplayType.Case);
            listColumn329.DataPropertyName = "TYPE_CD";
            listColumn329.Header.Text = "ｺｰﾄﾞ";
            listColumn329.Width = 35;
            listColumn330.AutoWidth = true;
            listColumn330.DataDisplayType = new System.Nullable<GrapeCity.Win.Editors.DataDisplayType>(GrapeCity.Win.Editors.DataDisplayType.Case);
            listColumn330.DataPropertyName = "HEYA_TYPE_NM";
            listColumn330.Header.Text = "名称";
            listColumn330.Width = 100;
            this.typeCdField.ListColumns.Add(listColumn329);
            this.typeCdField.ListColumns.Add(listColumn330);
            this.typeCdField.Location = new System.Drawing.Point(175, 0);
            this.typeCdField.MaxLength = 2;
            this.typeCdField.Name = "typeCdField";
        }
    }
}
