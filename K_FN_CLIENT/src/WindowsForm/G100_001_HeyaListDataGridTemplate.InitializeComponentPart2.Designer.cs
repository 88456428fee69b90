namespace K_FN_CLIENT.WindowsForm
{
    using GrapeCity.Win.MultiRow;

    /// <summary>
    /// 部屋一覧テンプレート
    /// </summary>
    public sealed partial class G100_001_HeyaListDataGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// コンポーネント初期化2
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((System.Windows.Forms.ToolStripItem)(this.autoFilterToolStripItem1)).Size = new System.Drawing.Size(190, 194);
            // 
            // gaibuLandaniaHeader
            // 
            this.gaibuLandaniaHeader.DropDownContextMenuStrip = this.Filter;
            HeaderDropDownList headerDropDownContextMenu5 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem37 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem38 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator50 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem32 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator51 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator52 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem21 = new DropDownAutoFilterItem();
            sortToolStripItem38.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu5.Items)).Add(
            sortToolStripItem37);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu5.Items)).Add(
            sortToolStripItem38);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu5.Items)).Add(
            toolStripSeparator50);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu5.Items)).Add(
            showAllToolStripItem32);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu5.Items)).Add(
            toolStripSeparator51);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu5.Items)).Add(
            toolStripSeparator52);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu5.Items)).Add(
            autoFilterToolStripItem21);
            this.gaibuLandaniaHeader.DropDownList = headerDropDownContextMenu5;
            this.gaibuLandaniaHeader.Enabled = false;
            this.gaibuLandaniaHeader.FilterCellName = "gaibuLandaniaField";
            this.gaibuLandaniaHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gaibuLandaniaHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.gaibuLandaniaHeader.Location = new System.Drawing.Point(210, 0);
            this.gaibuLandaniaHeader.Name = "gaibuLandaniaHeader";
            this.gaibuLandaniaHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.gaibuLandaniaHeader.Size = new System.Drawing.Size(28, 42);
            this.gaibuLandaniaHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle4 = new CellStyle();
            cellStyle4.BackColor = System.Drawing.Color.White;
            Border border1 = new Border();
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle4.Border = border1;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gaibuLandaniaHeader.Style = cellStyle4;
            this.gaibuLandaniaHeader.TabIndex = 6;
            this.gaibuLandaniaHeader.TabStop = false;
            this.gaibuLandaniaHeader.Value = "外部拾い";
            this.gaibuLandaniaHeader.Visible = false;
            // 
            // Filter
            // 
            this.Filter.Name = "headerDropDownContextMenu1";
            this.Filter.Size = new System.Drawing.Size(61, 4);
            // 
            // zatsuLandaniaHeader
            // 
            this.zatsuLandaniaHeader.DropDownContextMenuStrip = this.Filter;
            HeaderDropDownList headerDropDownContextMenu = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem = new DropDownSortItem();
            DropDownSortItem sortToolStripItem1 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator1 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator2 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem = new DropDownAutoFilterItem();
            sortToolStripItem1.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu.Items)).Add(
            sortToolStripItem);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu.Items)).Add(
            sortToolStripItem1);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu.Items)).Add(
            toolStripSeparator);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu.Items)).Add(
            showAllToolStripItem);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu.Items)).Add(
            toolStripSeparator1);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu.Items)).Add(
            toolStripSeparator2);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu.Items)).Add(
            autoFilterToolStripItem);
            this.zatsuLandaniaHeader.DropDownList = headerDropDownContextMenu;
            this.zatsuLandaniaHeader.Enabled = false;
            this.zatsuLandaniaHeader.FilterCellName = "zatsuLandaniaField";
            this.zatsuLandaniaHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zatsuLandaniaHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.zatsuLandaniaHeader.Location = new System.Drawing.Point(238, 0);
            this.zatsuLandaniaHeader.Name = "zatsuLandaniaHeader";
            this.zatsuLandaniaHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.zatsuLandaniaHeader.Size = new System.Drawing.Size(28, 42);
            this.zatsuLandaniaHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle2 = new CellStyle();
            cellStyle2.BackColor = System.Drawing.Color.White;
            Border border15 = new Border();
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle2.Border = border15;
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.zatsuLandaniaHeader.Style = cellStyle2;
            this.zatsuLandaniaHeader.TabIndex = 7;
            this.zatsuLandaniaHeader.TabStop = false;
            this.zatsuLandaniaHeader.Value = "雑拾い";
            this.zatsuLandaniaHeader.Visible = false;
            // 
            // heyaNoHeader
            // 
            this.heyaNoHeader.DropDownContextMenuStrip = this.HeyaNoFilter;
            HeaderDropDownList headerDropDownContextMenu2 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem22 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem23 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator53 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem33 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator54 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator55 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem22 = new DropDownAutoFilterItem();
            sortToolStripItem23.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu2.Items)).Add(
            sortToolStripItem22);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu2.Items)).Add(
            sortToolStripItem23);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu2.Items)).Add(
            toolStripSeparator53);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu2.Items)).Add(
            showAllToolStripItem33);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu2.Items)).Add(
            toolStripSeparator54);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu2.Items)).Add(
            toolStripSeparator55);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu2.Items)).Add(
            autoFilterToolStripItem22);
            this.heyaNoHeader.DropDownList = headerDropDownContextMenu2;
            this.heyaNoHeader.FilterCellName = "heyaNoField";
            this.heyaNoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNoHeader.Location = new System.Drawing.Point(266, 0);
            this.heyaNoHeader.Name = "heyaNoHeader";
            this.heyaNoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.heyaNoHeader.Size = new System.Drawing.Size(34, 42);
            this.heyaNoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle6 = new CellStyle();
            cellStyle6.BackColor = System.Drawing.Color.White;
            Border border17 = new Border();
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle6.Border = border17;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.heyaNoHeader.Style = cellStyle6;
            this.heyaNoHeader.TabIndex = 8;
            this.heyaNoHeader.Value = "部屋No";
            // 
            // HeyaNoFilter
            // 
            this.HeyaNoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem45,
            this.sortToolStripItem46,
            this.toolStripSeparator45,
            this.showAllToolStripItem23,
            this.toolStripSeparator46,
            this.autoFilterToolStripItem21});
            this.HeyaNoFilter.Name = "HeyaNoFilter";
            this.HeyaNoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem45
            // 
            this.sortToolStripItem45.Name = "sortToolStripItem45";
            this.sortToolStripItem45.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem46
            // 
            this.sortToolStripItem46.Name = "sortToolStripItem46";
            this.sortToolStripItem46.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem46.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem23
            // 
            this.showAllToolStripItem23.Name = "showAllToolStripItem23";
            this.showAllToolStripItem23.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem21
            // 
            this.autoFilterToolStripItem21.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem21.Name = "autoFilterToolStripItem21";
            this.autoFilterToolStripItem21.Size = new System.Drawing.Size(190, 194);
            // 
            // heyaNmMiadashiHeader
            // 
            this.heyaNmMiadashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNmMiadashiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNmMiadashiHeader.Location = new System.Drawing.Point(300, 0);
            this.heyaNmMiadashiHeader.Name = "heyaNmMiadashiHeader";
            this.heyaNmMiadashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.heyaNmMiadashiHeader.Size = new System.Drawing.Size(156, 21);
            CellStyle cellStyle3 = new CellStyle();
            cellStyle3.BackColor = System.Drawing.Color.White;
            Border border16 = new Border();
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle3.Border = border16;
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.heyaNmMiadashiHeader.Style = cellStyle3;
            this.heyaNmMiadashiHeader.TabIndex = 9;
            this.heyaNmMiadashiHeader.Value = "部屋名称";
            // 
            // heyaNmHeader
            // 
            this.heyaNmHeader.DropDownContextMenuStrip = this.HeyaNmFilter;
            HeaderDropDownList headerDropDownContextMenu4 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem30 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem31 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator56 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem31 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator57 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator58 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem20 = new DropDownAutoFilterItem();
            sortToolStripItem31.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu4.Items)).Add(
            sortToolStripItem30);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu4.Items)).Add(
            sortToolStripItem31);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu4.Items)).Add(
            toolStripSeparator56);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu4.Items)).Add(
            showAllToolStripItem31);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu4.Items)).Add(
            toolStripSeparator57);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu4.Items)).Add(
            toolStripSeparator58);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu4.Items)).Add(
            autoFilterToolStripItem20);
            this.heyaNmHeader.DropDownList = headerDropDownContextMenu4;
            this.heyaNmHeader.FilterCellName = "heyaNmField";
            this.heyaNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNmHeader.Location = new System.Drawing.Point(300, 21);
            this.heyaNmHeader.Name = "heyaNmHeader";
            this.heyaNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.heyaNmHeader.Size = new System.Drawing.Size(130, 21);
            this.heyaNmHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle8 = new CellStyle();
            cellStyle8.BackColor = System.Drawing.Color.White;
            Border border18 = new Border();
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle8.Border = border18;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.heyaNmHeader.Style = cellStyle8;
            this.heyaNmHeader.TabIndex = 10;
            // 
            // HeyaNmFilter
            // 
            this.HeyaNmFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem11,
            this.sortToolStripItem12,
            this.toolStripSeparator11,
            this.showAllToolStripItem6,
            this.toolStripSeparator12,
            this.autoFilterToolStripItem5});
            this.HeyaNmFilter.Name = "headerDropDownContextMenu3";
            this.HeyaNmFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem11
            // 
            this.sortToolStripItem11.Name = "sortToolStripItem11";
            this.sortToolStripItem11.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem12
            // 
            this.sortToolStripItem12.Name = "sortToolStripItem12";
            this.sortToolStripItem12.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem12.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem6
            // 
            this.showAllToolStripItem6.Name = "showAllToolStripItem6";
            this.showAllToolStripItem6.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem5
            // 
            this.autoFilterToolStripItem5.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem5.Name = "autoFilterToolStripItem5";
            this.autoFilterToolStripItem5.Size = new System.Drawing.Size(190, 194);
            // 
            // HeyaNmKbnHeader
            // 
            this.HeyaNmKbnHeader.DropDownContextMenuStrip = this.HeyaNmKbnFilter;
            HeaderDropDownList headerDropDownContextMenu6 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem44 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem45 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator59 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem35 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator60 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator61 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem23 = new DropDownAutoFilterItem();
            sortToolStripItem45.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu6.Items)).Add(
            sortToolStripItem44);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu6.Items)).Add(
            sortToolStripItem45);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu6.Items)).Add(
            toolStripSeparator59);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu6.Items)).Add(
            showAllToolStripItem35);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu6.Items)).Add(
            toolStripSeparator60);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu6.Items)).Add(
            toolStripSeparator61);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu6.Items)).Add(
            autoFilterToolStripItem23);
            this.HeyaNmKbnHeader.DropDownList = headerDropDownContextMenu6;
            this.HeyaNmKbnHeader.FilterCellName = "heyaNmKbnField";
            this.HeyaNmKbnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HeyaNmKbnHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.HeyaNmKbnHeader.Location = new System.Drawing.Point(430, 21);
            this.HeyaNmKbnHeader.Name = "HeyaNmKbnHeader";
            this.HeyaNmKbnHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.HeyaNmKbnHeader.Size = new System.Drawing.Size(26, 21);
            this.HeyaNmKbnHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle13 = new CellStyle();
            cellStyle13.BackColor = System.Drawing.Color.White;
            Border border19 = new Border();
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle13.Border = border19;
            cellStyle13.Margin = new System.Windows.Forms.Padding(0);
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.HeyaNmKbnHeader.Style = cellStyle13;
            this.HeyaNmKbnHeader.TabIndex = 11;
            // 
            // HeyaNmKbnFilter
            // 
            this.HeyaNmKbnFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem15,
            this.sortToolStripItem16,
            this.toolStripSeparator15,
            this.showAllToolStripItem8,
            this.toolStripSeparator16,
            this.autoFilterToolStripItem6});
            this.HeyaNmKbnFilter.Name = "HeyaNmKbnFilter";
            this.HeyaNmKbnFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem15
            // 
            this.sortToolStripItem15.Name = "sortToolStripItem15";
            this.sortToolStripItem15.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem16
            // 
            this.sortToolStripItem16.Name = "sortToolStripItem16";
            this.sortToolStripItem16.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem16.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem8
            // 
            this.showAllToolStripItem8.Name = "showAllToolStripItem8";
            this.showAllToolStripItem8.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem6
            // 
            this.autoFilterToolStripItem6.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem6.Name = "autoFilterToolStripItem6";
            this.autoFilterToolStripItem6.Size = new System.Drawing.Size(190, 194);
            // 
            // kashoHeader
            // 
            this.kashoHeader.DropDownContextMenuStrip = this.KashoFilter;
            HeaderDropDownList headerDropDownContextMenu8 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem51 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem52 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator62 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem36 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator63 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator64 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem24 = new DropDownAutoFilterItem();
            sortToolStripItem52.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu8.Items)).Add(
            sortToolStripItem51);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu8.Items)).Add(
            sortToolStripItem52);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu8.Items)).Add(
            toolStripSeparator62);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu8.Items)).Add(
            showAllToolStripItem36);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu8.Items)).Add(
            toolStripSeparator63);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu8.Items)).Add(
            toolStripSeparator64);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu8.Items)).Add(
            autoFilterToolStripItem24);
            this.kashoHeader.DropDownList = headerDropDownContextMenu8;
            this.kashoHeader.FilterCellName = "kashoField";
            this.kashoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kashoHeader.Location = new System.Drawing.Point(456, 0);
            this.kashoHeader.Name = "kashoHeader";
            this.kashoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kashoHeader.Size = new System.Drawing.Size(36, 42);
            this.kashoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle15 = new CellStyle();
            cellStyle15.BackColor = System.Drawing.Color.White;
            Border border6 = new Border();
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle15.Border = border6;
            cellStyle15.Margin = new System.Windows.Forms.Padding(0);
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kashoHeader.Style = cellStyle15;
            this.kashoHeader.TabIndex = 12;
            this.kashoHeader.Value = "個所";
            // 
            // KashoFilter
            // 
            this.KashoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem17,
            this.sortToolStripItem18,
            this.toolStripSeparator17,
            this.showAllToolStripItem9,
            this.toolStripSeparator18,
            this.autoFilterToolStripItem7});
            this.KashoFilter.Name = "KashoFilter";
            this.KashoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem17
            // 
            this.sortToolStripItem17.Name = "sortToolStripItem17";
            this.sortToolStripItem17.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem18
            // 
            this.sortToolStripItem18.Name = "sortToolStripItem18";
            this.sortToolStripItem18.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem18.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem9
            // 
            this.showAllToolStripItem9.Name = "showAllToolStripItem9";
            this.showAllToolStripItem9.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem7
            // 
            this.autoFilterToolStripItem7.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem7.Name = "autoFilterToolStripItem7";
            this.autoFilterToolStripItem7.Size = new System.Drawing.Size(190, 194);
            // 
            // gaibuKeijoHeader
            // 
            this.gaibuKeijoHeader.DropDownContextMenuStrip = this.GaibuKejoFilter;
            HeaderDropDownList headerDropDownContextMenu10 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem58 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem59 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator65 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem37 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator66 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator67 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem25 = new DropDownAutoFilterItem();
            sortToolStripItem59.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu10.Items)).Add(
            sortToolStripItem58);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu10.Items)).Add(
            sortToolStripItem59);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu10.Items)).Add(
            toolStripSeparator65);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu10.Items)).Add(
            showAllToolStripItem37);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu10.Items)).Add(
            toolStripSeparator66);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu10.Items)).Add(
            toolStripSeparator67);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu10.Items)).Add(
            autoFilterToolStripItem25);
            this.gaibuKeijoHeader.DropDownList = headerDropDownContextMenu10;
            this.gaibuKeijoHeader.FilterCellName = "gaibuKeijoField";
            this.gaibuKeijoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gaibuKeijoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.gaibuKeijoHeader.Location = new System.Drawing.Point(492, 0);
            this.gaibuKeijoHeader.Name = "gaibuKeijoHeader";
            this.gaibuKeijoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.gaibuKeijoHeader.Size = new System.Drawing.Size(36, 42);
            this.gaibuKeijoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle4_4 = new CellStyle();
            cellStyle4_4.BackColor = System.Drawing.Color.White;
            Border border7 = new Border();
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle4_4.Border = border7;
            cellStyle4_4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4_4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4_4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.gaibuKeijoHeader.Style = cellStyle4_4;
            this.gaibuKeijoHeader.TabIndex = 13;
            this.gaibuKeijoHeader.Value = "形状";
            // 
            // GaibuKejoFilter
            // 
            this.GaibuKejoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem19,
            this.sortToolStripItem20,
            this.toolStripSeparator19,
            this.showAllToolStripItem10,
            this.toolStripSeparator20,
            this.autoFilterToolStripItem8});
            this.GaibuKejoFilter.Name = "GaibuKejoFilter";
            this.GaibuKejoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem19
            // 
            this.sortToolStripItem19.Name = "sortToolStripItem19";
            this.sortToolStripItem19.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem20
            // 
            this.sortToolStripItem20.Name = "sortToolStripItem20";
            this.sortToolStripItem20.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem20.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem10
            // 
            this.showAllToolStripItem10.Name = "showAllToolStripItem10";
            this.showAllToolStripItem10.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem8
            // 
            this.autoFilterToolStripItem8.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem8.Name = "autoFilterToolStripItem8";
            this.autoFilterToolStripItem8.Size = new System.Drawing.Size(190, 194);
            // 
            // blankHeader
            // 
            this.blankHeader.Enabled = false;
            this.blankHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.blankHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.blankHeader.Location = new System.Drawing.Point(528, 0);
            this.blankHeader.Name = "blankHeader";
            this.blankHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.blankHeader.Size = new System.Drawing.Size(29, 42);
            CellStyle cellStyle4_9 = new CellStyle();
            cellStyle4_9.BackColor = System.Drawing.Color.White;
            Border border8 = new Border();
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle4_9.Border = border8;
            cellStyle4_9.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4_9.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4_9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.blankHeader.Style = cellStyle4_9;
            this.blankHeader.TabIndex = 14;
            this.blankHeader.TabStop = false;
            this.blankHeader.Visible = false;
            // 
            // xSunpoHeader
            // 
            this.xSunpoHeader.DropDownContextMenuStrip = this.XSunpoFilter;
            HeaderDropDownList headerDropDownContextMenu14 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem72 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem73 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator68 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem38 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator69 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator70 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem26 = new DropDownAutoFilterItem();
            sortToolStripItem73.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu14.Items)).Add(
            sortToolStripItem72);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu14.Items)).Add(
            sortToolStripItem73);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu14.Items)).Add(
            toolStripSeparator68);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu14.Items)).Add(
            showAllToolStripItem38);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu14.Items)).Add(
            toolStripSeparator69);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu14.Items)).Add(
            toolStripSeparator70);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu14.Items)).Add(
            autoFilterToolStripItem26);
            this.xSunpoHeader.DropDownList = headerDropDownContextMenu14;
            this.xSunpoHeader.FilterCellName = "xSunpoField";
            this.xSunpoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xSunpoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.xSunpoHeader.Location = new System.Drawing.Point(557, 0);
            this.xSunpoHeader.Name = "xSunpoHeader";
            this.xSunpoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.xSunpoHeader.Size = new System.Drawing.Size(42, 42);
            this.xSunpoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle28 = new CellStyle();
            cellStyle28.BackColor = System.Drawing.Color.White;
            Border border20 = new Border();
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle28.Border = border20;
            cellStyle28.Margin = new System.Windows.Forms.Padding(0);
            cellStyle28.Padding = new System.Windows.Forms.Padding(0);
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.xSunpoHeader.Style = cellStyle28;
            this.xSunpoHeader.TabIndex = 15;
            this.xSunpoHeader.Value = "X寸法\r\n(m)";
            // 
            // XSunpoFilter
            // 
            this.XSunpoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem21,
            this.sortToolStripItem22,
            this.toolStripSeparator21,
            this.showAllToolStripItem11,
            this.toolStripSeparator22,
            this.autoFilterToolStripItem9});
            this.XSunpoFilter.Name = "XSunpoFilter";
            this.XSunpoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem21
            // 
            this.sortToolStripItem21.Name = "sortToolStripItem21";
            this.sortToolStripItem21.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem22
            // 
            this.sortToolStripItem22.Name = "sortToolStripItem22";
            this.sortToolStripItem22.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem22.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem11
            // 
            this.showAllToolStripItem11.Name = "showAllToolStripItem11";
            this.showAllToolStripItem11.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem9
            // 
            this.autoFilterToolStripItem9.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem9.Name = "autoFilterToolStripItem9";
            this.autoFilterToolStripItem9.Size = new System.Drawing.Size(190, 194);
            // 
            // ySunpoHeader
            // 
            this.ySunpoHeader.DropDownContextMenuStrip = this.YSunpoFilter;
            HeaderDropDownList headerDropDownContextMenu16 = new HeaderDropDownList();
            DropDownSortItem sortToolStripItem86 = new DropDownSortItem();
            DropDownSortItem sortToolStripItem87 = new DropDownSortItem();
            DropDownSeparatorItem toolStripSeparator71 = new DropDownSeparatorItem();
            DropDownShowAllFilterItem showAllToolStripItem39 = new DropDownShowAllFilterItem();
            DropDownBlanksFilterItem toolStripSeparator72 = new DropDownBlanksFilterItem();
            DropDownNonBlanksFilterItem toolStripSeparator73 = new DropDownNonBlanksFilterItem();
            DropDownAutoFilterItem autoFilterToolStripItem27 = new DropDownAutoFilterItem();
            sortToolStripItem87.SortOrder = System.Windows.Forms.SortOrder.Descending;
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu16.Items)).Add(
            sortToolStripItem86);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu16.Items)).Add(
            sortToolStripItem87);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu16.Items)).Add(
            toolStripSeparator71);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu16.Items)).Add(
            showAllToolStripItem39);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu16.Items)).Add(
            toolStripSeparator72);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu16.Items)).Add(
            toolStripSeparator73);
            ((System.Collections.ObjectModel.Collection<DropDownItem>)(headerDropDownContextMenu16.Items)).Add(
            autoFilterToolStripItem27);
            this.ySunpoHeader.DropDownList = headerDropDownContextMenu16;
            this.ySunpoHeader.FilterCellName = "ySunpoField";
            this.ySunpoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ySunpoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.ySunpoHeader.Location = new System.Drawing.Point(599, 0);
            this.ySunpoHeader.Name = "ySunpoHeader";
            this.ySunpoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.ySunpoHeader.Size = new System.Drawing.Size(42, 42);
            this.ySunpoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            CellStyle cellStyle31 = new CellStyle();
            cellStyle31.BackColor = System.Drawing.Color.White;
            Border border22 = new Border();
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle31.Border = border22;
            cellStyle31.Margin = new System.Windows.Forms.Padding(0);
            cellStyle31.Padding = new System.Windows.Forms.Padding(0);
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.ySunpoHeader.Style = cellStyle31;
            this.ySunpoHeader.TabIndex = 16;
            this.ySunpoHeader.Value = "Y寸法\r\n(m)";
            // 
            // YSunpoFilter
            // 
            this.YSunpoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem23,
            this.sortToolStripItem24,
            this.toolStripSeparator23,
            this.showAllToolStripItem12,
            this.toolStripSeparator24,
            this.autoFilterToolStripItem10});
            this.YSunpoFilter.Name = "YSunpoFilter";
            this.YSunpoFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem23
            // 
            this.sortToolStripItem23.Name = "sortToolStripItem23";
        }
    }
}
