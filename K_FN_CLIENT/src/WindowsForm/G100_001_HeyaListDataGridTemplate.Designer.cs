using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CLIENT.WindowsForm {
    /// <summary>
    /// 部屋リストデータグリッドテンプレート
    /// </summary>
    /// <remarks>
    /// 部屋リストデータグリッドテンプレート(Designer)
    /// </remarks>
    public sealed partial class G100_001_HeyaListDataGridTemplate : GrapeCity.Win.MultiRow.Template {
        #region コンポーネント

        #region コンポーネント初期化

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList shiageKbnHeader_DropDownList = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem1 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem2 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem1 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem1 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem1 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem1 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem1 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList brimenixSHeader_DropDownList = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem3 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem4 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem2 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem2 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem2 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem2 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem2 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList brimenixEHeader_DropDownList = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem5 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem6 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem3 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem3 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem3 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem3 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem3 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.HeaderDropDownList typeCdHeader_DropDownList = new GrapeCity.Win.MultiRow.HeaderDropDownList();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem7 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSortItem dropDownSortItem8 = new GrapeCity.Win.MultiRow.DropDownSortItem();
            GrapeCity.Win.MultiRow.DropDownSeparatorItem dropDownSeparatorItem4 = new GrapeCity.Win.MultiRow.DropDownSeparatorItem();
            GrapeCity.Win.MultiRow.DropDownShowAllFilterItem dropDownShowAllFilterItem4 = new GrapeCity.Win.MultiRow.DropDownShowAllFilterItem();
            GrapeCity.Win.MultiRow.DropDownBlanksFilterItem dropDownBlanksFilterItem4 = new GrapeCity.Win.MultiRow.DropDownBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem dropDownNonBlanksFilterItem4 = new GrapeCity.Win.MultiRow.DropDownNonBlanksFilterItem();
            GrapeCity.Win.MultiRow.DropDownAutoFilterItem dropDownAutoFilterItem4 = new GrapeCity.Win.MultiRow.DropDownAutoFilterItem();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();

            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.shiageKbnHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.ShiageKbnFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem9 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem10 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem5 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.ShiageKbnStripItem = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.brimenixCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.brimenixSHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BrimenixSFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem3 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem4 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem2 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.BrimenixSStripItem = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.brimenixEHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BrimenixEFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem7 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem8 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem4 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem4 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.typeCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.TypeFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem1 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem2 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem1 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem1 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.gaibuLandaniaHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.Filter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.zatsuLandaniaHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.heyaNoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HeyaNoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem45 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem46 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem23 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem21 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.heyaNmMiadashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.heyaNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HeyaNmFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem11 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem12 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem6 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem5 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.HeyaNmKbnHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HeyaNmKbnFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem15 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem16 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem8 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem6 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.kashoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.KashoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem17 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem18 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem9 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem7 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.gaibuKeijoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.GaibuKejoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem19 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem20 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem10 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem8 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.blankHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.xSunpoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.XSunpoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem21 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem22 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem11 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem9 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.ySunpoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.YSunpoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem23 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem24 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem12 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem10 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.xZogenHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.XZogenFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem25 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem26 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem13 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem11 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.yZogenHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.YZogenFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem27 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem28 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem14 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem12 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.tenjoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.TenjoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem29 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem30 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem15 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem13 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.habakiHeaer = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.HabakiFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem31 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem32 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem16 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem14 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.bashoNmMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.bashoNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BashoNmFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem33 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem34 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem17 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem15 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.bashoNmKbnHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BashoNmKbnFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem35 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem36 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem18 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem16 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.bikoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.BikoFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem37 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem38 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem19 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem17 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.tantoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.TantoshaFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem39 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem40 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem20 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem18 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.seqHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.SeqFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem41 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem42 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem21 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem19 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.userHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.UserFilter = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem43 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem44 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem22 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem20 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();
            this.zatsuLandaniaField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.RowHeader = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.blankField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.seqField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.userField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.vmShiageLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shiageKubunListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shiageKbnField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.floorListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.floorListBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.brimenixSField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.brimenixEField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.gaibuLandaniaField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.ySunpoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.xSunpoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.xZogenField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.yZogenField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.tenjoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.habakiField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.typeCdField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.typeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.heyaNoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.heyaNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.heyaNmKbnField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.kashoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gaibuKeijoField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.gaibuRoomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bashoNmKbnField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.bashoNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.bikoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tantoListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tantoshaField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.headerDropDownContextMenu1 = new GrapeCity.Win.MultiRow.HeaderDropDownContextMenu();
            this.sortToolStripItem13 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.sortToolStripItem14 = new GrapeCity.Win.MultiRow.SortToolStripItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.showAllToolStripItem3 = new GrapeCity.Win.MultiRow.ShowAllToolStripItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.autoFilterToolStripItem2 = new GrapeCity.Win.MultiRow.AutoFilterToolStripItem();

            this.ShiageKbnFilter.SuspendLayout();
            this.BrimenixSFilter.SuspendLayout();
            this.BrimenixEFilter.SuspendLayout();
            this.TypeFilter.SuspendLayout();
            this.HeyaNoFilter.SuspendLayout();
            this.HeyaNmFilter.SuspendLayout();
            this.HeyaNmKbnFilter.SuspendLayout();
            this.KashoFilter.SuspendLayout();
            this.GaibuKejoFilter.SuspendLayout();
            this.XSunpoFilter.SuspendLayout();
            this.YSunpoFilter.SuspendLayout();
            this.XZogenFilter.SuspendLayout();
            this.YZogenFilter.SuspendLayout();
            this.TenjoFilter.SuspendLayout();
            this.HabakiFilter.SuspendLayout();
            this.BashoNmFilter.SuspendLayout();
            this.BashoNmKbnFilter.SuspendLayout();
            this.BikoFilter.SuspendLayout();
            this.TantoshaFilter.SuspendLayout();
            this.SeqFilter.SuspendLayout();
            this.UserFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vmShiageLandaniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKubunListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorListBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixSField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixEField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeCdField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaibuKeijoField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaibuRoomBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoshaField)).BeginInit();
            this.headerDropDownContextMenu1.SuspendLayout();

            // 
            // Row
            // 
            this.Row.BackColor = System.Drawing.Color.Transparent;
            this.Row.Cells.Add(this.RowHeader);
            this.Row.Cells.Add(this.shiageKbnField);
            this.Row.Cells.Add(this.brimenixSField);
            this.Row.Cells.Add(this.brimenixEField);
            this.Row.Cells.Add(this.typeCdField);
            this.Row.Cells.Add(this.gaibuLandaniaField);
            this.Row.Cells.Add(this.zatsuLandaniaField);
            this.Row.Cells.Add(this.heyaNoField);
            this.Row.Cells.Add(this.heyaNmField);
            this.Row.Cells.Add(this.heyaNmKbnField);
            this.Row.Cells.Add(this.kashoField);
            this.Row.Cells.Add(this.gaibuKeijoField);
            this.Row.Cells.Add(this.blankField);
            this.Row.Cells.Add(this.xSunpoField);
            this.Row.Cells.Add(this.ySunpoField);
            this.Row.Cells.Add(this.xZogenField);
            this.Row.Cells.Add(this.yZogenField);
            this.Row.Cells.Add(this.tenjoField);
            this.Row.Cells.Add(this.habakiField);
            this.Row.Cells.Add(this.bashoNmField);
            this.Row.Cells.Add(this.bashoNmKbnField);
            this.Row.Cells.Add(this.bikoField);
            this.Row.Cells.Add(this.tantoshaField);
            this.Row.Cells.Add(this.seqField);
            this.Row.Cells.Add(this.userField);
            this.Row.Height = 14;
            this.Row.Width = 1191;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.shiageKbnHeader);
            this.columnHeaderSection1.Cells.Add(this.brimenixCdMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.brimenixSHeader);
            this.columnHeaderSection1.Cells.Add(this.brimenixEHeader);
            this.columnHeaderSection1.Cells.Add(this.typeCdHeader);
            this.columnHeaderSection1.Cells.Add(this.gaibuLandaniaHeader);
            this.columnHeaderSection1.Cells.Add(this.zatsuLandaniaHeader);
            this.columnHeaderSection1.Cells.Add(this.heyaNoHeader);
            this.columnHeaderSection1.Cells.Add(this.heyaNmMiadashiHeader);
            this.columnHeaderSection1.Cells.Add(this.heyaNmHeader);
            this.columnHeaderSection1.Cells.Add(this.HeyaNmKbnHeader);
            this.columnHeaderSection1.Cells.Add(this.kashoHeader);
            this.columnHeaderSection1.Cells.Add(this.gaibuKeijoHeader);
            this.columnHeaderSection1.Cells.Add(this.blankHeader);
            this.columnHeaderSection1.Cells.Add(this.xSunpoHeader);
            this.columnHeaderSection1.Cells.Add(this.ySunpoHeader);
            this.columnHeaderSection1.Cells.Add(this.xZogenHeader);
            this.columnHeaderSection1.Cells.Add(this.yZogenHeader);
            this.columnHeaderSection1.Cells.Add(this.tenjoHeader);
            this.columnHeaderSection1.Cells.Add(this.habakiHeaer);
            this.columnHeaderSection1.Cells.Add(this.bashoNmMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoNmHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoNmKbnHeader);
            this.columnHeaderSection1.Cells.Add(this.bikoHeader);
            this.columnHeaderSection1.Cells.Add(this.tantoHeader);
            this.columnHeaderSection1.Cells.Add(this.seqHeader);
            this.columnHeaderSection1.Cells.Add(this.userHeader);
            this.columnHeaderSection1.Height = 42;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1191;
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = ((GrapeCity.Win.MultiRow.ResizeMode)(0));
            this.cornerHeaderCell1.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 42);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.cornerHeaderCell1.Style = cellStyle1;
            this.cornerHeaderCell1.TabIndex = 0;
            // 
            // shiageKbnHeader
            // 
            this.shiageKbnHeader.DropDownContextMenuStrip = this.ShiageKbnFilter;
            dropDownSortItem2.SortOrder = System.Windows.Forms.SortOrder.Descending;
            shiageKbnHeader_DropDownList.Items.Add(dropDownSortItem1);
            shiageKbnHeader_DropDownList.Items.Add(dropDownSortItem2);
            shiageKbnHeader_DropDownList.Items.Add(dropDownSeparatorItem1);
            shiageKbnHeader_DropDownList.Items.Add(dropDownShowAllFilterItem1);
            shiageKbnHeader_DropDownList.Items.Add(dropDownBlanksFilterItem1);
            shiageKbnHeader_DropDownList.Items.Add(dropDownNonBlanksFilterItem1);
            shiageKbnHeader_DropDownList.Items.Add(dropDownAutoFilterItem1);
            this.shiageKbnHeader.DropDownList = shiageKbnHeader_DropDownList;
            this.shiageKbnHeader.FilterCellName = "shiageKbnField";
            this.shiageKbnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.shiageKbnHeader.Location = new System.Drawing.Point(40, 0);
            this.shiageKbnHeader.Name = "shiageKbnHeader";
            this.shiageKbnHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.shiageKbnHeader.Size = new System.Drawing.Size(55, 42);
            this.shiageKbnHeader.SortMode = ((GrapeCity.Win.MultiRow.SortMode)(2));
            cellStyle7.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle7.Border = border2;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageKbnHeader.Style = cellStyle7;
            this.shiageKbnHeader.TabIndex = 1;
            this.shiageKbnHeader.Value = "仕上区分";
            // 
            // ShiageKbnFilter
            // 
            this.ShiageKbnFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem9,
            this.sortToolStripItem10,
            this.toolStripSeparator9,
            this.showAllToolStripItem5,
            this.toolStripSeparator10,
            this.ShiageKbnStripItem});
            this.ShiageKbnFilter.Name = "ShiageKbnFilter";
            this.ShiageKbnFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem9
            // 
            this.sortToolStripItem9.Name = "sortToolStripItem9";
            this.sortToolStripItem9.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem10
            // 
            this.sortToolStripItem10.Name = "sortToolStripItem10";
            this.sortToolStripItem10.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem10.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem5
            // 
            this.showAllToolStripItem5.Name = "showAllToolStripItem5";
            this.showAllToolStripItem5.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(227, 6);
            // 
            // ShiageKbnStripItem
            // 
            this.ShiageKbnStripItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.ShiageKbnStripItem.Name = "ShiageKbnStripItem";
            this.ShiageKbnStripItem.Size = new System.Drawing.Size(190, 194);
            // 
            // brimenixCdMidashiHeader
            // 
            this.brimenixCdMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixCdMidashiHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.brimenixCdMidashiHeader.Location = new System.Drawing.Point(95, 0);
            this.brimenixCdMidashiHeader.Name = "brimenixCdMidashiHeader";
            this.brimenixCdMidashiHeader.Size = new System.Drawing.Size(80, 21);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle8.Border = border3;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.brimenixCdMidashiHeader.Style = cellStyle8;
            this.brimenixCdMidashiHeader.TabIndex = 2;
            this.brimenixCdMidashiHeader.Value = "階コード";
            // 
            // brimenixSHeader
            // 
            this.brimenixSHeader.DropDownContextMenuStrip = this.BrimenixSFilter;
            dropDownSortItem4.SortOrder = System.Windows.Forms.SortOrder.Descending;
            brimenixSHeader_DropDownList.Items.Add(dropDownSortItem3);
            brimenixSHeader_DropDownList.Items.Add(dropDownSortItem4);
            brimenixSHeader_DropDownList.Items.Add(dropDownSeparatorItem2);
            brimenixSHeader_DropDownList.Items.Add(dropDownShowAllFilterItem2);
            brimenixSHeader_DropDownList.Items.Add(dropDownBlanksFilterItem2);
            brimenixSHeader_DropDownList.Items.Add(dropDownNonBlanksFilterItem2);
            brimenixSHeader_DropDownList.Items.Add(dropDownAutoFilterItem2);
            this.brimenixSHeader.DropDownList = brimenixSHeader_DropDownList;
            this.brimenixSHeader.FilterCellName = "brimenixSField";
            this.brimenixSHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixSHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.brimenixSHeader.Location = new System.Drawing.Point(95, 21);
            this.brimenixSHeader.Name = "brimenixSHeader";
            this.brimenixSHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.brimenixSHeader.Size = new System.Drawing.Size(40, 21);
            this.brimenixSHeader.SortMode = ((GrapeCity.Win.MultiRow.SortMode)(2));
            cellStyle12.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle12.Border = border4;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.brimenixSHeader.Style = cellStyle12;
            this.brimenixSHeader.TabIndex = 3;
            this.brimenixSHeader.Value = "(S)";
            // 
            // BrimenixSFilter
            // 
            this.BrimenixSFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem3,
            this.sortToolStripItem4,
            this.toolStripSeparator3,
            this.showAllToolStripItem2,
            this.toolStripSeparator4,
            this.BrimenixSStripItem});
            this.BrimenixSFilter.Name = "BrimenixSFilter";
            this.BrimenixSFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem3
            // 
            this.sortToolStripItem3.Name = "sortToolStripItem3";
            this.sortToolStripItem3.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem4
            // 
            this.sortToolStripItem4.Name = "sortToolStripItem4";
            this.sortToolStripItem4.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem4.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem2
            // 
            this.showAllToolStripItem2.Name = "showAllToolStripItem2";
            this.showAllToolStripItem2.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(227, 6);
            // 
            // BrimenixSStripItem
            // 
            this.BrimenixSStripItem.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.BrimenixSStripItem.Name = "BrimenixSStripItem";
            this.BrimenixSStripItem.Size = new System.Drawing.Size(190, 194);
            // 
            // brimenixEHeader
            // 
            this.brimenixEHeader.DropDownContextMenuStrip = this.BrimenixEFilter;
            dropDownSortItem6.SortOrder = System.Windows.Forms.SortOrder.Descending;
            brimenixEHeader_DropDownList.Items.Add(dropDownSortItem5);
            brimenixEHeader_DropDownList.Items.Add(dropDownSortItem6);
            brimenixEHeader_DropDownList.Items.Add(dropDownSeparatorItem3);
            brimenixEHeader_DropDownList.Items.Add(dropDownShowAllFilterItem3);
            brimenixEHeader_DropDownList.Items.Add(dropDownBlanksFilterItem3);
            brimenixEHeader_DropDownList.Items.Add(dropDownNonBlanksFilterItem3);
            brimenixEHeader_DropDownList.Items.Add(dropDownAutoFilterItem3);
            this.brimenixEHeader.DropDownList = brimenixEHeader_DropDownList;
            this.brimenixEHeader.FilterCellName = "brimenixEField";
            this.brimenixEHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixEHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.brimenixEHeader.Location = new System.Drawing.Point(135, 21);
            this.brimenixEHeader.Name = "brimenixEHeader";
            this.brimenixEHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.brimenixEHeader.Size = new System.Drawing.Size(40, 21);
            this.brimenixEHeader.SortMode = ((GrapeCity.Win.MultiRow.SortMode)(2));
            cellStyle16.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle16.Border = border5;
            cellStyle16.Margin = new System.Windows.Forms.Padding(0);
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.brimenixEHeader.Style = cellStyle16;
            this.brimenixEHeader.TabIndex = 4;
            this.brimenixEHeader.Value = "(E)";
            // 
            // BrimenixEFilter
            // 
            this.BrimenixEFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem7,
            this.sortToolStripItem8,
            this.toolStripSeparator7,
            this.showAllToolStripItem4,
            this.toolStripSeparator8,
            this.autoFilterToolStripItem4});
            this.BrimenixEFilter.Name = "BrimenixEFilter";
            this.BrimenixEFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem7
            // 
            this.sortToolStripItem7.Name = "sortToolStripItem7";
            this.sortToolStripItem7.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem8
            // 
            this.sortToolStripItem8.Name = "sortToolStripItem8";
            this.sortToolStripItem8.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem8.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem4
            // 
            this.showAllToolStripItem4.Name = "showAllToolStripItem4";
            this.showAllToolStripItem4.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem4
            // 
            this.autoFilterToolStripItem4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem4.Name = "autoFilterToolStripItem4";
            this.autoFilterToolStripItem4.Size = new System.Drawing.Size(190, 194);
            // 
            // typeCdHeader
            // 
            this.typeCdHeader.DropDownContextMenuStrip = this.TypeFilter;
            dropDownSortItem8.SortOrder = System.Windows.Forms.SortOrder.Descending;
            typeCdHeader_DropDownList.Items.Add(dropDownSortItem7);
            typeCdHeader_DropDownList.Items.Add(dropDownSortItem8);
            typeCdHeader_DropDownList.Items.Add(dropDownSeparatorItem4);
            typeCdHeader_DropDownList.Items.Add(dropDownShowAllFilterItem4);
            typeCdHeader_DropDownList.Items.Add(dropDownBlanksFilterItem4);
            typeCdHeader_DropDownList.Items.Add(dropDownNonBlanksFilterItem4);
            typeCdHeader_DropDownList.Items.Add(dropDownAutoFilterItem4);
            this.typeCdHeader.DropDownList = typeCdHeader_DropDownList;
            this.typeCdHeader.FilterCellName = "typeCdField";
            this.typeCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.typeCdHeader.GutterStyles = ((GrapeCity.Win.MultiRow.GutterStyles)(0));
            this.typeCdHeader.Location = new System.Drawing.Point(175, 0);
            this.typeCdHeader.Name = "typeCdHeader";
            this.typeCdHeader.SelectionMode = ((GrapeCity.Win.MultiRow.MultiRowSelectionMode)(0));
            this.typeCdHeader.Size = new System.Drawing.Size(35, 42);
            this.typeCdHeader.SortMode = ((GrapeCity.Win.MultiRow.SortMode)(2));
            cellStyle24.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle24.Border = border6;
            cellStyle24.Margin = new System.Windows.Forms.Padding(0);
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.typeCdHeader.Style = cellStyle24;
            this.typeCdHeader.TabIndex = 5;
            this.typeCdHeader.Value = "タイプ";
            // 
            // TypeFilter
            // 
            this.TypeFilter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripItem1,
            this.sortToolStripItem2,
            this.toolStripSeparator1,
            this.showAllToolStripItem1,
            this.toolStripSeparator2,
            this.autoFilterToolStripItem1});
            this.TypeFilter.Name = "TypeFilter";
            this.TypeFilter.Size = new System.Drawing.Size(231, 279);
            // 
            // sortToolStripItem1
            // 
            this.sortToolStripItem1.Name = "sortToolStripItem1";
            this.sortToolStripItem1.Size = new System.Drawing.Size(230, 22);
            // 
            // sortToolStripItem2
            // 
            this.sortToolStripItem2.Name = "sortToolStripItem2";
            this.sortToolStripItem2.Size = new System.Drawing.Size(230, 22);
            this.sortToolStripItem2.SortOrder = System.Windows.Forms.SortOrder.Descending;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // showAllToolStripItem1
            // 
            this.showAllToolStripItem1.Name = "showAllToolStripItem1";
            this.showAllToolStripItem1.Size = new System.Drawing.Size(230, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // autoFilterToolStripItem1
            // 
            this.autoFilterToolStripItem1.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.autoFilterToolStripItem1.Name = "autoFilterToolStripItem1";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion

        #endregion
    }
}
