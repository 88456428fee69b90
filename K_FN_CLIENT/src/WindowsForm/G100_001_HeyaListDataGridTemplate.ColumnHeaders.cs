/*
 * Each header gets both a drop-down list and a context menu, and sorting is left to code.
 */
using System.Windows.Forms;
using System.Drawing;
using GrapeCity.Win.MultiRow;
namespace K_FN_CLIENT.WindowsForm
{
    public sealed partial class G100_001_HeyaListDataGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        private void InitializeComponentPart3()
        {
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList30 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem13 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem14 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem24 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem12 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem12 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem12 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem12 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList31 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem15 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem16 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem25 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem13 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem13 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem13 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem13 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList32 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem17 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem18 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem26 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem14 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem14 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem14 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem14 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList33 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem19 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem20 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem27 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem15 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem15 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem15 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem15 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList34 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem21 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem22 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem28 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem16 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem16 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem16 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem16 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList35 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem23 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem24 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem29 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem17 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem17 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem17 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem17 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList36 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem25 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem26 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem30 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem18 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem18 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem18 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem18 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border32 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList37 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem27 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem28 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem31 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem19 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem19 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem19 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem19 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border33 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList headerDropDownList38 = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem29 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem30 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem32 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem20 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem20 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem20 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem20 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            
            this.sortToolStripItem23.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem24.Name = "sortToolStripItem24";
            this.sortToolStripItem24.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem24.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem12.Name = "showAllToolStripItem12";
            this.showAllToolStripItem12.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem10.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem10.Name = "autoFilterToolStripItem10";
            this.autoFilterToolStripItem10.Size = new System.Drawing.Size(190, 194);
            this.xZogenHeader.DropDownContextMenuStrip = this.XZogenFilter;
            dropDownSortItem14.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList30.Items.Add(dropDownSortItem13);
            headerDropDownList30.Items.Add(dropDownSortItem14);
            headerDropDownList30.Items.Add(dropDownSeparatorItem24);
            headerDropDownList30.Items.Add(dropDownShowAllFilterItem12);
            headerDropDownList30.Items.Add(dropDownBlanksFilterItem12);
            headerDropDownList30.Items.Add(dropDownNonBlanksFilterItem12);
            headerDropDownList30.Items.Add(dropDownAutoFilterItem12);
            this.xZogenHeader.DropDownList = headerDropDownList30;
            this.xZogenHeader.FilterCellName = "xZogenField";
            this.xZogenHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.xZogenHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.xZogenHeader.Location = new System.Drawing.Point(641, 0);
            this.xZogenHeader.Name = "xZogenHeader";
            this.xZogenHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.xZogenHeader.Size = new System.Drawing.Size(42, 42);
            this.xZogenHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle25.BackColor = System.Drawing.Color.White;
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle25.Border = border25;
            cellStyle25.Margin = new System.Windows.Forms.Padding(0);
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.xZogenHeader.Style = cellStyle25;
            this.xZogenHeader.TabIndex = 17;
            this.xZogenHeader.Value = "X増減\r\n(m)";
            this.XZogenFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem25,
            this.sortToolStripItem26,
            this.toolStripSeparator25,
            this.showAllToolStripItem13,
            this.toolStripSeparator26,
            this.autoFilterToolStripItem11});
            this.XZogenFilter.Name = "XZogenFilter";
            this.XZogenFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem25.Name = "sortToolStripItem25";
            this.sortToolStripItem25.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem26.Name = "sortToolStripItem26";
            this.sortToolStripItem26.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem26.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem13.Name = "showAllToolStripItem13";
            this.showAllToolStripItem13.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem11.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem11.Name = "autoFilterToolStripItem11";
            this.autoFilterToolStripItem11.Size = new System.Drawing.Size(190, 194);
            this.yZogenHeader.DropDownContextMenuStrip = this.YZogenFilter;
            dropDownSortItem16.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList31.Items.Add(dropDownSortItem15);
            headerDropDownList31.Items.Add(dropDownSortItem16);
            headerDropDownList31.Items.Add(dropDownSeparatorItem25);
            headerDropDownList31.Items.Add(dropDownShowAllFilterItem13);
            headerDropDownList31.Items.Add(dropDownBlanksFilterItem13);
            headerDropDownList31.Items.Add(dropDownNonBlanksFilterItem13);
            headerDropDownList31.Items.Add(dropDownAutoFilterItem13);
            this.yZogenHeader.DropDownList = headerDropDownList31;
            this.yZogenHeader.FilterCellName = "yZogenField";
            this.yZogenHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yZogenHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.yZogenHeader.Location = new System.Drawing.Point(683, 0);
            this.yZogenHeader.Name = "yZogenHeader";
            this.yZogenHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.yZogenHeader.Size = new System.Drawing.Size(42, 42);
            this.yZogenHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle26.BackColor = System.Drawing.Color.White;
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle26.Border = border26;
            cellStyle26.Margin = new System.Windows.Forms.Padding(0);
            cellStyle26.Padding = new System.Windows.Forms.Padding(0);
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.yZogenHeader.Style = cellStyle26;
            this.yZogenHeader.TabIndex = 18;
            this.yZogenHeader.Value = "Y増減\r\n(m)";
            this.YZogenFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem27,
            this.sortToolStripItem28,
            this.toolStripSeparator27,
            this.showAllToolStripItem14,
            this.toolStripSeparator28,
            this.autoFilterToolStripItem12});
            this.YZogenFilter.Name = "YZogenFilter";
            this.YZogenFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem27.Name = "sortToolStripItem27";
            this.sortToolStripItem27.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem28.Name = "sortToolStripItem28";
            this.sortToolStripItem28.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem28.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem14.Name = "showAllToolStripItem14";
            this.showAllToolStripItem14.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem12.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem12.Name = "autoFilterToolStripItem12";
            this.autoFilterToolStripItem12.Size = new System.Drawing.Size(190, 194);
            this.tenjoHeader.DropDownContextMenuStrip = this.TenjoFilter;
            dropDownSortItem18.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList32.Items.Add(dropDownSortItem17);
            headerDropDownList32.Items.Add(dropDownSortItem18);
            headerDropDownList32.Items.Add(dropDownSeparatorItem26);
            headerDropDownList32.Items.Add(dropDownShowAllFilterItem14);
            headerDropDownList32.Items.Add(dropDownBlanksFilterItem14);
            headerDropDownList32.Items.Add(dropDownNonBlanksFilterItem14);
            headerDropDownList32.Items.Add(dropDownAutoFilterItem14);
            this.tenjoHeader.DropDownList = headerDropDownList32;
            this.tenjoHeader.FilterCellName = "tenjoField";
            this.tenjoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tenjoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tenjoHeader.Location = new System.Drawing.Point(725, 0);
            this.tenjoHeader.Name = "tenjoHeader";
            this.tenjoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tenjoHeader.Size = new System.Drawing.Size(42, 42);
            this.tenjoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle27.BackColor = System.Drawing.Color.White;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle27.Border = border27;
            cellStyle27.Margin = new System.Windows.Forms.Padding(0);
            cellStyle27.Padding = new System.Windows.Forms.Padding(0);
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.tenjoHeader.Style = cellStyle27;
            this.tenjoHeader.TabIndex = 19;
            this.tenjoHeader.Value = "天井\r\n(m)";
            this.TenjoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem29,
            this.sortToolStripItem30,
            this.toolStripSeparator29,
            this.showAllToolStripItem15,
            this.toolStripSeparator30,
            this.autoFilterToolStripItem13});
            this.TenjoFilter.Name = "TenjoFilter";
            this.TenjoFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem29.Name = "sortToolStripItem29";
            this.sortToolStripItem29.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem30.Name = "sortToolStripItem30";
            this.sortToolStripItem30.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem30.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem15.Name = "showAllToolStripItem15";
            this.showAllToolStripItem15.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem13.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem13.Name = "autoFilterToolStripItem13";
            this.autoFilterToolStripItem13.Size = new System.Drawing.Size(190, 194);
            this.habakiHeaer.DropDownContextMenuStrip = this.HabakiFilter;
            dropDownSortItem20.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList33.Items.Add(dropDownSortItem19);
            headerDropDownList33.Items.Add(dropDownSortItem20);
            headerDropDownList33.Items.Add(dropDownSeparatorItem27);
            headerDropDownList33.Items.Add(dropDownShowAllFilterItem15);
            headerDropDownList33.Items.Add(dropDownBlanksFilterItem15);
            headerDropDownList33.Items.Add(dropDownNonBlanksFilterItem15);
            headerDropDownList33.Items.Add(dropDownAutoFilterItem15);
            this.habakiHeaer.DropDownList = headerDropDownList33;
            this.habakiHeaer.FilterCellName = "habakiField";
            this.habakiHeaer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.habakiHeaer.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.habakiHeaer.Location = new System.Drawing.Point(767, 0);
            this.habakiHeaer.Name = "habakiHeaer";
            this.habakiHeaer.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.habakiHeaer.Size = new System.Drawing.Size(42, 42);
            this.habakiHeaer.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle28.BackColor = System.Drawing.Color.White;
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle28.Border = border28;
            cellStyle28.Margin = new System.Windows.Forms.Padding(0);
            cellStyle28.Padding = new System.Windows.Forms.Padding(0);
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.habakiHeaer.Style = cellStyle28;
            this.habakiHeaer.TabIndex = 20;
            this.habakiHeaer.Value = "巾木\r\n(mm)";
            this.HabakiFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem31,
            this.sortToolStripItem32,
            this.toolStripSeparator31,
            this.showAllToolStripItem16,
            this.toolStripSeparator32,
            this.autoFilterToolStripItem14});
            this.HabakiFilter.Name = "HabakiFilter";
            this.HabakiFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem31.Name = "sortToolStripItem31";
            this.sortToolStripItem31.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem32.Name = "sortToolStripItem32";
            this.sortToolStripItem32.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem32.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem16.Name = "showAllToolStripItem16";
            this.showAllToolStripItem16.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem14.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem14.Name = "autoFilterToolStripItem14";
            this.autoFilterToolStripItem14.Size = new System.Drawing.Size(190, 194);
            this.bashoNmMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmMidashiHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.bashoNmMidashiHeader.Location = new System.Drawing.Point(809, 0);
            this.bashoNmMidashiHeader.Name = "bashoNmMidashiHeader";
            this.bashoNmMidashiHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.bashoNmMidashiHeader.Size = new System.Drawing.Size(156, 21);
            cellStyle29.BackColor = System.Drawing.Color.White;
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle29.Border = border29;
            cellStyle29.Margin = new System.Windows.Forms.Padding(0);
            cellStyle29.Padding = new System.Windows.Forms.Padding(0);
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmMidashiHeader.Style = cellStyle29;
            this.bashoNmMidashiHeader.TabIndex = 21;
            this.bashoNmMidashiHeader.Value = "場所名称";
            this.bashoNmHeader.DropDownContextMenuStrip = this.BashoNmFilter;
            dropDownSortItem22.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList34.Items.Add(dropDownSortItem21);
            headerDropDownList34.Items.Add(dropDownSortItem22);
            headerDropDownList34.Items.Add(dropDownSeparatorItem28);
            headerDropDownList34.Items.Add(dropDownShowAllFilterItem16);
            headerDropDownList34.Items.Add(dropDownBlanksFilterItem16);
            headerDropDownList34.Items.Add(dropDownNonBlanksFilterItem16);
            headerDropDownList34.Items.Add(dropDownAutoFilterItem16);
            this.bashoNmHeader.DropDownList = headerDropDownList34;
            this.bashoNmHeader.FilterCellName = "bashoNmField";
            this.bashoNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.bashoNmHeader.Location = new System.Drawing.Point(809, 21);
            this.bashoNmHeader.Name = "bashoNmHeader";
            this.bashoNmHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.bashoNmHeader.Size = new System.Drawing.Size(130, 21);
            this.bashoNmHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle30.BackColor = System.Drawing.Color.White;
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle30.Border = border30;
            cellStyle30.Margin = new System.Windows.Forms.Padding(0);
            cellStyle30.Padding = new System.Windows.Forms.Padding(0);
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmHeader.Style = cellStyle30;
            this.bashoNmHeader.TabIndex = 22;
            this.BashoNmFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem33,
            this.sortToolStripItem34,
            this.toolStripSeparator33,
            this.showAllToolStripItem17,
            this.toolStripSeparator34,
            this.autoFilterToolStripItem15});
            this.BashoNmFilter.Name = "BashoNmFilter";
            this.BashoNmFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem33.Name = "sortToolStripItem33";
            this.sortToolStripItem33.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem34.Name = "sortToolStripItem34";
            this.sortToolStripItem34.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem34.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem17.Name = "showAllToolStripItem17";
            this.showAllToolStripItem17.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem15.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem15.Name = "autoFilterToolStripItem15";
            this.autoFilterToolStripItem15.Size = new System.Drawing.Size(190, 194);
            this.bashoNmKbnHeader.DropDownContextMenuStrip = this.BashoNmKbnFilter;
            dropDownSortItem24.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList35.Items.Add(dropDownSortItem23);
            headerDropDownList35.Items.Add(dropDownSortItem24);
            headerDropDownList35.Items.Add(dropDownSeparatorItem29);
            headerDropDownList35.Items.Add(dropDownShowAllFilterItem17);
            headerDropDownList35.Items.Add(dropDownBlanksFilterItem17);
            headerDropDownList35.Items.Add(dropDownNonBlanksFilterItem17);
            headerDropDownList35.Items.Add(dropDownAutoFilterItem17);
            this.bashoNmKbnHeader.DropDownList = headerDropDownList35;
            this.bashoNmKbnHeader.FilterCellName = "bashoNmKbnField";
            this.bashoNmKbnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmKbnHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.bashoNmKbnHeader.Location = new System.Drawing.Point(939, 21);
            this.bashoNmKbnHeader.Name = "bashoNmKbnHeader";
            this.bashoNmKbnHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.bashoNmKbnHeader.Size = new System.Drawing.Size(26, 21);
            this.bashoNmKbnHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle31.BackColor = System.Drawing.Color.White;
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle31.Border = border31;
            cellStyle31.Margin = new System.Windows.Forms.Padding(0);
            cellStyle31.Padding = new System.Windows.Forms.Padding(0);
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmKbnHeader.Style = cellStyle31;
            this.bashoNmKbnHeader.TabIndex = 23;
            this.BashoNmKbnFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem35,
            this.sortToolStripItem36,
            this.toolStripSeparator35,
            this.showAllToolStripItem18,
            this.toolStripSeparator36,
            this.autoFilterToolStripItem16});
            this.BashoNmKbnFilter.Name = "BashoNmKbnFilter";
            this.BashoNmKbnFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem35.Name = "sortToolStripItem35";
            this.sortToolStripItem35.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem36.Name = "sortToolStripItem36";
            this.sortToolStripItem36.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem36.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem18.Name = "showAllToolStripItem18";
            this.showAllToolStripItem18.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem16.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem16.Name = "autoFilterToolStripItem16";
            this.autoFilterToolStripItem16.Size = new System.Drawing.Size(190, 194);
            this.bikoHeader.DropDownContextMenuStrip = this.BikoFilter;
            dropDownSortItem26.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList36.Items.Add(dropDownSortItem25);
            headerDropDownList36.Items.Add(dropDownSortItem26);
            headerDropDownList36.Items.Add(dropDownSeparatorItem30);
            headerDropDownList36.Items.Add(dropDownShowAllFilterItem18);
            headerDropDownList36.Items.Add(dropDownBlanksFilterItem18);
            headerDropDownList36.Items.Add(dropDownNonBlanksFilterItem18);
            headerDropDownList36.Items.Add(dropDownAutoFilterItem18);
            this.bikoHeader.DropDownList = headerDropDownList36;
            this.bikoHeader.FilterCellName = "bikoField";
            this.bikoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bikoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.bikoHeader.Location = new System.Drawing.Point(965, 0);
            this.bikoHeader.Name = "bikoHeader";
            this.bikoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.bikoHeader.Size = new System.Drawing.Size(90, 42);
            this.bikoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle32.BackColor = System.Drawing.Color.White;
            border32.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border32.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border32.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border32.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle32.Border = border32;
            cellStyle32.Margin = new System.Windows.Forms.Padding(0);
            cellStyle32.Padding = new System.Windows.Forms.Padding(0);
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bikoHeader.Style = cellStyle32;
            this.bikoHeader.TabIndex = 24;
            this.bikoHeader.Value = "備考";
            this.BikoFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem37,
            this.sortToolStripItem38,
            this.toolStripSeparator37,
            this.showAllToolStripItem19,
            this.toolStripSeparator38,
            this.autoFilterToolStripItem17});
            this.BikoFilter.Name = "BikoFilter";
            this.BikoFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem37.Name = "sortToolStripItem37";
            this.sortToolStripItem37.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem38.Name = "sortToolStripItem38";
            this.sortToolStripItem38.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem38.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem19.Name = "showAllToolStripItem19";
            this.showAllToolStripItem19.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem17.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem17.Name = "autoFilterToolStripItem17";
            this.autoFilterToolStripItem17.Size = new System.Drawing.Size(190, 194);
            this.tantoHeader.DropDownContextMenuStrip = this.TantoshaFilter;
            dropDownSortItem28.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList37.Items.Add(dropDownSortItem27);
            headerDropDownList37.Items.Add(dropDownSortItem28);
            headerDropDownList37.Items.Add(dropDownSeparatorItem31);
            headerDropDownList37.Items.Add(dropDownShowAllFilterItem19);
            headerDropDownList37.Items.Add(dropDownBlanksFilterItem19);
            headerDropDownList37.Items.Add(dropDownNonBlanksFilterItem19);
            headerDropDownList37.Items.Add(dropDownAutoFilterItem19);
            this.tantoHeader.DropDownList = headerDropDownList37;
            this.tantoHeader.FilterCellName = "tantoshaField";
            this.tantoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tantoHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.tantoHeader.Location = new System.Drawing.Point(1055, 0);
            this.tantoHeader.Name = "tantoHeader";
            this.tantoHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.tantoHeader.Size = new System.Drawing.Size(46, 42);
            this.tantoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Programmatic;
            cellStyle33.BackColor = System.Drawing.Color.White;
            border33.Bottom = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            border33.Left = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border33.Right = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.Black);
            border33.Top = new GrapeCity.Win.MultiRow.Line(((GrapeCity.Win.MultiRow.LineStyle)(6)), System.Drawing.Color.LightGray);
            cellStyle33.Border = border33;
            cellStyle33.Margin = new System.Windows.Forms.Padding(0);
            cellStyle33.Padding = new System.Windows.Forms.Padding(0);
            cellStyle33.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.tantoHeader.Style = cellStyle33;
            this.tantoHeader.TabIndex = 25;
            this.tantoHeader.Value = "担当者";
            this.TantoshaFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem39,
            this.sortToolStripItem40,
            this.toolStripSeparator39,
            this.showAllToolStripItem20,
            this.toolStripSeparator40,
            this.autoFilterToolStripItem18});
            this.TantoshaFilter.Name = "TantoshaFilter";
            this.TantoshaFilter.Size = new System.Drawing.Size(231, 279);
            this.sortToolStripItem39.Name = "sortToolStripItem39";
            this.sortToolStripItem39.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem40.Name = "sortToolStripItem40";
            this.sortToolStripItem40.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem40.SortOrder = System.Windows.Forms.SortOrder.Descending;
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(227, 6);
            this.showAllToolStripItem20.Name = "showAllToolStripItem20";
            this.showAllToolStripItem20.Size = new System.Drawing.Size(230, 22);
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(227, 6);
            this.autoFilterToolStripItem18.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem18.Name = "autoFilterToolStripItem18";
            this.autoFilterToolStripItem18.Size = new System.Drawing.Size(190, 194);
            this.seqHeader.DropDownContextMenuStrip = this.SeqFilter;
            dropDownSortItem30.SortOrder = System.Windows.Forms.SortOrder.Descending;
            headerDropDownList38.Items.Add(dropDownSortItem29);
            headerDropDownList38.Items.Add(dropDownSortItem30);
            headerDropDownList38.Items.Add(dropDownSeparatorItem32);
            headerDropDownList38.Items.Add(dropDownShowAllFilterItem20);
            headerDropDownList38.Items.Add(dropDownBlanksFilterItem20);
            headerDropDownList38.Items.Add(dropDownNonBlanksFilterItem20);
            headerDropDownList38.Items.Add(dropDownAutoFilterItem20);
            this.seqHeader.DropDownList = headerDropDownList38;
            this.seqHeader.FilterCellName = "seqField";
            this.seqHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
    }
}
