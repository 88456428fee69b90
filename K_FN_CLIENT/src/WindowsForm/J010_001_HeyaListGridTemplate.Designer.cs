namespace K_FN_CLIENT.WindowsForm
{
    using SOLREMEX.DataObject.ViewModel;
    using ZENRARIA.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;
    using System.Linq.Expressions;
    using SOLREMEX.DataObject.UserDataType;

    /// <summary>
    /// J010_総合仕上げ表ビュアー・エディター画面 部屋リストフィールド Class
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class J010_001_HeyaListGridTemplate : GrapeCity.Win.MultiRow.Template
    {

        #region==============================const

        /// <summary>
        /// 固定列番号
        /// </summary>
        public const int FreezeIndex = 13;

        #endregion



        #region==============================property

        /// <summary>
        /// DataPropertyName 選択チェック
        /// </summary>
        public string SelectCheckCellName
        {
            get { return this.checkBoxCell1.Name; }
        }

        /// <summary>
        /// DataPropertyName 仕上区分
        /// </summary>
        public string ShiageKbnCellName
        {
            get { return this.shiageKbnField.Name; }
        }

        /// <summary>
        /// プロパティ Code[Left]
        /// </summary>
        public string BrimenixCdSName
        {
            get { return gcComboBoxCell1.Name; }
        }

        /// <summary>
        /// プロパティ Code[Right]
        /// </summary>
        public string BrimenixCdEName
        {
            get { return gcComboBoxCell2.Name; }
        }

        /// <summary>
        /// プロパティ Type_Cd（種類名）[Left]
        /// </summary>
        public string TypeLeft
        {
            get { return this.gcComboBoxCell3.Name; }
        }

        /// <summary>
        /// プロパティ Type_Cd（種類名）[Right]
        /// </summary>
        public string TypeRight
        {
            get { return this.textBoxCell3.Name; }
        }

        /// <summary>
        /// プロパティ Gaibu_Landania（外部拾い）[Left]
        /// </summary>
        public string GaibuLandaniaLeft
        {
            get { return this.textBoxCell4.Name; }
        }

        /// <summary>
        /// プロパティ Gaibu_Landania（外部拾い）[Right]
        /// </summary>
        public string GaibuLandaniaRight
        {
            get { return this.textBoxCell5.Name; }
        }

        /// <summary>
        /// プロパティ Habaki[Header]
        /// </summary>
        public string HabakiHeaderName
        {
            get { return this.columnHeaderCell8.Name; }
        }

        /// <summary>
        /// プロパティ Habaki[Cell]
        /// </summary>
        public string HabakiCellName
        {
            get { return this.gcNumberCell2.Name; }
        }

        /// <summary>
        /// DataPropertyName 部屋名称
        /// </summary>
        public string HeyaNmCellName
        {
            get { return this.gcTextBoxCell1.Name; }
        }

        /// <summary>
        /// DataPropertyName 個所
        /// </summary>
        public string KashoCellName
        {
            get { return this.gcNumberCell3.Name; }
        }

        /// <summary>
        /// DataPropertyName No
        /// </summary>
        public string HeyaNoCellName
        {
            get { return this.gcNumberCell1.Name; }
        }

        /// <summary>
        /// DataPropertyName 天井(m)
        /// </summary>
        public string TenjoCellName
        {
            get { return this.gcNumberCell4.Name; }
        }

        /// <summary>
        /// 内外区分によって表示、非表示を切り替える列
        /// </summary>
        public Dictionary<string, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN> VisibleChangeColumns { get; set; }

        #endregion

        #region==============================constructor

        /// <summary>
        /// DefaultConstructor
        /// </summary>
        public J010_001_HeyaListGridTemplate()
        {
            InitializeComponent();

            this.createChangebleVisibleColumn();
        }


        #endregion

        #region==============================method

        /// <summary>
        /// 開 ComboBox ソースをセットする
        /// </summary>
        /// <param name="dataSource">ソース</param>
        internal void SetBrimenixCdCombo(IEnumerable<VmCodeNamePair<string, string>> dataSource)
        {
            VmCodeNamePair<string, string> tmp = new VmCodeNamePair<string, string>();

            DataTable data = new DataTable();
            data.Columns.Add(CommonUtility.GetPropertyName(() => tmp.Code), typeof(string));

            foreach (VmCodeNamePair<string, string> obj in dataSource)
            {
                if (obj.Code != null)
                {
                    data.Rows.Add(obj.Code);
                }
                else
                {
                    data.Rows.Add(DBNull.Value);
                }
            }
            floorListBindingSource.DataSource = data;
        }

        /// <summary>
        /// 仕上区分 ComboBox ソースをセットする
        /// </summary>
        /// <param name="shiageKbnDataSource">ソース</param>
        internal void SetShiageKbnCombo(IEnumerable<UdtShiageKbnSeteiInf> shiageKbnDataSource)
        {
            this.shiageKbnBindingSource.DataSource = DataObjectUtility.List2DataTable(shiageKbnDataSource);
        }

        /// <summary>
        /// タイプ ComboBox ソースをセットする
        /// </summary>
        /// <param name="typeListDataSource">ソース</param>
        internal void SetTypeCombo(IEnumerable<UdtGaiyo3TypeInf> typeListDataSource)
        {
            this.typeListBindingSource.DataSource = DataObjectUtility.List2DataTable(typeListDataSource);
        }

        /// <summary>
        /// 内外区分内外区分によって表示、非表示を切り替える列を作成します。
        /// </summary>
        private void createChangebleVisibleColumn()
        {
            // 開
            // 開
            // タイプ[L]
            // タイプ[R]
            // 外部拾い
            // 外部拾い

            this.VisibleChangeColumns =
                new Dictionary<string, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN>()
                {
                    { this.BrimenixCdSName, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.BRIMENIX},
                    { this.BrimenixCdEName, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.BRIMENIX},
                    { this.TypeLeft, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.TYPE},
                    { this.TypeRight, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.TYPE},
                    { this.GaibuLandaniaLeft, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.GAIBU_LANDANIA},
                    { this.GaibuLandaniaRight, SOLREMEX.ViewEnum.J010_NAIGAI_TYPE_KBN.GAIBU_LANDANIA}
                };
        }

        #endregion

        #region==============================designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton2 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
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
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton3 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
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
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn6 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton4 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell12 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell13 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.checkBoxCell1 = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.gcComboBoxCell1 = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.floorListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmShiageHyoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gcComboBoxCell2 = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.gcNumberCell1 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumberCell3 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumberCell4 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.gcNumberCell2 = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.shiageKbnBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shiageKbnField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.textBoxCell3 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCell4 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.textBoxCell5 = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.gcTextBoxCell1 = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.gcComboBoxCell3 = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.typeListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxCell1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmShiageHyoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxCell2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxCell3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeListBindingSource)).BeginInit();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.checkBoxCell1);
            this.Row.Cells.Add(this.shiageKbnField);
            this.Row.Cells.Add(this.gcComboBoxCell1);
            this.Row.Cells.Add(this.gcComboBoxCell2);
            this.Row.Cells.Add(this.gcComboBoxCell3);
            this.Row.Cells.Add(this.textBoxCell3);
            this.Row.Cells.Add(this.textBoxCell4);
            this.Row.Cells.Add(this.textBoxCell5);
            this.Row.Cells.Add(this.gcNumberCell1);
            this.Row.Cells.Add(this.gcTextBoxCell1);
            this.Row.Cells.Add(this.gcNumberCell3);
            this.Row.Cells.Add(this.gcNumberCell4);
            this.Row.Cells.Add(this.gcNumberCell2);
            this.Row.Height = 14;
            this.Row.Width = 695;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell12);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell13);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Height = 28;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 695;
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 28);
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            this.cornerHeaderCell1.Style = cellStyle1;
            this.cornerHeaderCell1.TabIndex = 0;
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(40, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell3.Size = new System.Drawing.Size(20, 28);
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            this.columnHeaderCell3.Style = cellStyle2;
            this.columnHeaderCell3.TabIndex = 1;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(60, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell1.Size = new System.Drawing.Size(70, 28);
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            this.columnHeaderCell1.Style = cellStyle3;
            this.columnHeaderCell1.TabIndex = 2;
            this.columnHeaderCell1.Value = "仕上区分";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(130, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell2.Size = new System.Drawing.Size(62, 14);
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            this.columnHeaderCell2.Style = cellStyle4;
            this.columnHeaderCell2.TabIndex = 3;
            this.columnHeaderCell2.Value = "階";
            // 
            // columnHeaderCell12
            // 
            this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell12.Location = new System.Drawing.Point(130, 14);
            this.columnHeaderCell12.Name = "columnHeaderCell12";
            this.columnHeaderCell12.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell12.Size = new System.Drawing.Size(31, 14);
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            this.columnHeaderCell12.Style = cellStyle5;
            this.columnHeaderCell12.TabIndex = 11;
            this.columnHeaderCell12.Value = "（S)";
            // 
            // columnHeaderCell13
            // 
            this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell13.Location = new System.Drawing.Point(161, 14);
            this.columnHeaderCell13.Name = "columnHeaderCell13";
            this.columnHeaderCell13.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell13.Size = new System.Drawing.Size(31, 14);
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            this.columnHeaderCell13.Style = cellStyle6;
            this.columnHeaderCell13.TabIndex = 12;
            this.columnHeaderCell13.Value = "（E)";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell10.Location = new System.Drawing.Point(192, 0);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell10.Size = new System.Drawing.Size(62, 28);
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            this.columnHeaderCell10.Style = cellStyle7;
            this.columnHeaderCell10.TabIndex = 4;
            this.columnHeaderCell10.Value = "タイプ";
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(254, 0);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell11.Size = new System.Drawing.Size(62, 28);
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            this.columnHeaderCell11.Style = cellStyle8;
            this.columnHeaderCell11.TabIndex = 5;
            this.columnHeaderCell11.Value = "外部拾い";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(316, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell4.Size = new System.Drawing.Size(38, 28);
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            this.columnHeaderCell4.Style = cellStyle9;
            this.columnHeaderCell4.TabIndex = 6;
            this.columnHeaderCell4.Value = "No.";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(354, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell5.Size = new System.Drawing.Size(100, 28);
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            this.columnHeaderCell5.Style = cellStyle10;
            this.columnHeaderCell5.TabIndex = 7;
            this.columnHeaderCell5.Value = "部屋名称";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(454, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell6.Size = new System.Drawing.Size(80, 28);
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            this.columnHeaderCell6.Style = cellStyle11;
            this.columnHeaderCell6.TabIndex = 8;
            this.columnHeaderCell6.Value = "個所";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(534, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell7.Size = new System.Drawing.Size(80, 28);
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            this.columnHeaderCell7.Style = cellStyle12;
            this.columnHeaderCell7.TabIndex = 9;
            this.columnHeaderCell7.Value = "天井(m)";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(614, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell8.Size = new System.Drawing.Size(80, 28);
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            this.columnHeaderCell8.Style = cellStyle13;
            this.columnHeaderCell8.TabIndex = 10;
            this.columnHeaderCell8.Value = "巾木(mm)";
            // 
            // checkBoxCell1
            // 
            this.checkBoxCell1.DataField = "SelectCheck";
            this.checkBoxCell1.Location = new System.Drawing.Point(40, 0);
            this.checkBoxCell1.Name = "checkBoxCell1";
            this.checkBoxCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.checkBoxCell1.Size = new System.Drawing.Size(20, 14);
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.checkBoxCell1.Style = cellStyle14;
            this.checkBoxCell1.TabIndex = 1;
            // 
            // gcComboBoxCell1
            // 
            this.gcComboBoxCell1.AutoGenerateColumns = false;
            this.gcComboBoxCell1.DataField = "BRIMENIX_CD_S";
            this.gcComboBoxCell1.DataSource = this.floorListBindingSource;
            this.gcComboBoxCell1.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.gcComboBoxCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gcComboBoxCell1.Format = "[Pp\\Bb0-9]{0,2}";
            this.gcComboBoxCell1.HighlightText = true;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn1.DataPropertyName = "Code";
            listColumn1.Header.Text = "";
            this.gcComboBoxCell1.ListColumns.Add(listColumn1);
            this.gcComboBoxCell1.Location = new System.Drawing.Point(130, 0);
            this.gcComboBoxCell1.MaxLength = 2;
            this.gcComboBoxCell1.Name = "gcComboBoxCell1";
            this.gcComboBoxCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcComboBoxCell1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.gcComboBoxCell1.SideButtons.Add(dropDownButton1);
            this.gcComboBoxCell1.Size = new System.Drawing.Size(31, 14);
            this.gcComboBoxCell1.Spin.AllowSpin = false;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            cellStyle15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcComboBoxCell1.Style = cellStyle15;
            this.gcComboBoxCell1.TabIndex = 3;
            // 
            // floorListBindingSource
            // 
            this.floorListBindingSource.DataMember = "FloorList";
            this.floorListBindingSource.DataSource = this.vmShiageHyoBindingSource;
            // 
            // vmShiageHyoBindingSource
            // 
            this.vmShiageHyoBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmShiageHyo);
            // 
            // gcComboBoxCell2
            // 
            this.gcComboBoxCell2.AutoGenerateColumns = false;
            this.gcComboBoxCell2.DataField = "BRIMENIX_CD_E";
            this.gcComboBoxCell2.DataSource = this.floorListBindingSource;
            this.gcComboBoxCell2.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.gcComboBoxCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gcComboBoxCell2.Format = "[Pp\\Bb0-9]{0,2}";
            this.gcComboBoxCell2.HighlightText = true;
            listColumn2.DataPropertyName = "Code";
            listColumn2.Header.Text = "";
            this.gcComboBoxCell2.ListColumns.Add(listColumn2);
            this.gcComboBoxCell2.Location = new System.Drawing.Point(161, 0);
            this.gcComboBoxCell2.MaxLength = 2;
            this.gcComboBoxCell2.Name = "gcComboBoxCell2";
            this.gcComboBoxCell2.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcComboBoxCell2.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton2.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.gcComboBoxCell2.SideButtons.Add(dropDownButton2);
            this.gcComboBoxCell2.Size = new System.Drawing.Size(31, 14);
            this.gcComboBoxCell2.Spin.AllowSpin = false;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            cellStyle16.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcComboBoxCell2.Style = cellStyle16;
            this.gcComboBoxCell2.TabIndex = 4;
            // 
            // gcNumberCell1
            // 
            this.gcNumberCell1.AllowDeleteToNull = true;
            this.gcNumberCell1.DataField = "HEYA_NO";
            this.gcNumberCell1.DropDown.AllowDrop = false;
            this.gcNumberCell1.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell1.Fields.IntegerPart.GroupSeparator = '\0';
            this.gcNumberCell1.Fields.IntegerPart.MaxDigits = 4;
            this.gcNumberCell1.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gcNumberCell1.HighlightText = true;
            this.gcNumberCell1.Location = new System.Drawing.Point(316, 0);
            this.gcNumberCell1.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.gcNumberCell1.MaxValue = new decimal(new int[] { 9999, 0, 0, 0 });
            this.gcNumberCell1.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.gcNumberCell1.Name = "gcNumberCell1";
            this.gcNumberCell1.PopUpCalculator.AllowPopUp = false;
            this.gcNumberCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcNumberCell1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.gcNumberCell1.Size = new System.Drawing.Size(38, 14);
            this.gcNumberCell1.Spin.AllowSpin = false;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle17.Border = border17;
            cellStyle17.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell1.Style = cellStyle17;
            this.gcNumberCell1.TabIndex = 9;
            // 
            // gcNumberCell3
            // 
            this.gcNumberCell3.AllowDeleteToNull = true;
            this.gcNumberCell3.DataField = "KASHO";
            this.gcNumberCell3.DropDown.AllowDrop = false;
            this.gcNumberCell3.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell3.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumberCell3.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gcNumberCell3.HighlightText = true;
            this.gcNumberCell3.Location = new System.Drawing.Point(454, 0);
            this.gcNumberCell3.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.gcNumberCell3.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.gcNumberCell3.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.gcNumberCell3.Name = "gcNumberCell3";
            this.gcNumberCell3.PopUpCalculator.AllowPopUp = false;
            this.gcNumberCell3.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcNumberCell3.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.gcNumberCell3.Size = new System.Drawing.Size(80, 14);
            this.gcNumberCell3.Spin.AllowSpin = false;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle18.Border = border18;
            cellStyle18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell3.Style = cellStyle18;
            this.gcNumberCell3.TabIndex = 11;
            // 
            // gcNumberCell4
            // 
            this.gcNumberCell4.AllowDeleteToNull = true;
            this.gcNumberCell4.DataField = "TENJO";
            this.gcNumberCell4.DropDown.AllowDrop = false;
            this.gcNumberCell4.Fields.DecimalPart.MaxDigits = 2;
            this.gcNumberCell4.Fields.DecimalPart.MinDigits = 2;
            this.gcNumberCell4.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gcNumberCell4.HighlightText = true;
            this.gcNumberCell4.Location = new System.Drawing.Point(534, 0);
            this.gcNumberCell4.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.gcNumberCell4.MaxValue = new decimal(new int[] { 99999, 0, 0, 131072 });
            this.gcNumberCell4.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.gcNumberCell4.Name = "gcNumberCell4";
            this.gcNumberCell4.PopUpCalculator.AllowPopUp = false;
            this.gcNumberCell4.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcNumberCell4.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.gcNumberCell4.Size = new System.Drawing.Size(80, 14);
            this.gcNumberCell4.Spin.AllowSpin = false;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle19.Border = border19;
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell4.Style = cellStyle19;
            this.gcNumberCell4.TabIndex = 12;
            // 
            // gcNumberCell2
            // 
            this.gcNumberCell2.AllowDeleteToNull = true;
            this.gcNumberCell2.DataField = "HABAKI";
            this.gcNumberCell2.DropDown.AllowDrop = false;
            this.gcNumberCell2.Fields.DecimalPart.MaxDigits = 0;
            this.gcNumberCell2.Fields.IntegerPart.MaxDigits = 3;
            this.gcNumberCell2.Fields.IntegerPart.MinDigits = 1;
            this.gcNumberCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gcNumberCell2.HighlightText = true;
            this.gcNumberCell2.Location = new System.Drawing.Point(614, 0);
            this.gcNumberCell2.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.gcNumberCell2.MaxValue = new decimal(new int[] { 999, 0, 0, 0 });
            this.gcNumberCell2.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.gcNumberCell2.Name = "gcNumberCell2";
            this.gcNumberCell2.PopUpCalculator.AllowPopUp = false;
            this.gcNumberCell2.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcNumberCell2.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.gcNumberCell2.Size = new System.Drawing.Size(80, 14);
            this.gcNumberCell2.Spin.AllowSpin = false;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle20.Border = border20;
            cellStyle20.Format = "N0";
            cellStyle20.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcNumberCell2.Style = cellStyle20;
            this.gcNumberCell2.TabIndex = 13;
            // 
            // shiageKbnBindingSource
            // 
            this.shiageKbnBindingSource.DataMember = "ShiageKubunList";
            this.shiageKbnBindingSource.DataSource = this.vmShiageHyoBindingSource;
            // 
            // shiageKbnField
            // 
            this.shiageKbnField.AutoGenerateColumns = false;
            this.shiageKbnField.DataField = "SHIAGE_KBN";
            this.shiageKbnField.DataSource = this.shiageKbnBindingSource;
            this.shiageKbnField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.shiageKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnField.HighlightText = true;
            listColumn3.AutoWidth = true;
            listColumn3.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn3.DataPropertyName = "SHIAGE_KBN";
            listColumn3.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn3.Header.Text = "";
            listColumn3.Width = 100;
            listColumn4.AutoWidth = true;
            listColumn4.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn4.DataPropertyName = "SHIAGE_KBN_NM";
            listColumn4.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn4.Header.Text = "";
            listColumn5.Header.Text = "Column1";
            listColumn5.Visible = false;
            this.shiageKbnField.ListColumns.Add(listColumn3);
            this.shiageKbnField.ListColumns.Add(listColumn4);
            this.shiageKbnField.ListColumns.Add(listColumn5);
            this.shiageKbnField.ListHeaderPane.Visible = false;
            itemTemplate1.BackColor = System.Drawing.Color.Empty;
            this.shiageKbnField.ListItemTemplates.Add(itemTemplate1);
            this.shiageKbnField.Location = new System.Drawing.Point(60, 0);
            this.shiageKbnField.MaxLength = 36277;
            this.shiageKbnField.Name = "shiageKbnField";
            this.shiageKbnField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.shiageKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton3.BackColor = System.Drawing.Color.White;
            dropDownButton3.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.shiageKbnField.SideButtons.Add(dropDownButton3);
            this.shiageKbnField.Size = new System.Drawing.Size(70, 14);
            this.shiageKbnField.Spin.AllowSpin = false;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle21.Border = border21;
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.shiageKbnField.Style = cellStyle21;
            this.shiageKbnField.TabIndex = 2;
            this.shiageKbnField.TextSubItemIndex = 1;
            // 
            // textBoxCell3
            // 
            this.textBoxCell3.Enabled = false;
            this.textBoxCell3.HighlightText = true;
            this.textBoxCell3.Location = new System.Drawing.Point(223, 0);
            this.textBoxCell3.Name = "textBoxCell3";
            this.textBoxCell3.ReadOnly = true;
            this.textBoxCell3.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.textBoxCell3.Size = new System.Drawing.Size(31, 14);
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle22.Border = border22;
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCell3.Style = cellStyle22;
            this.textBoxCell3.TabIndex = 6;
            // 
            // textBoxCell4
            // 
            this.textBoxCell4.Enabled = false;
            this.textBoxCell4.HighlightText = true;
            this.textBoxCell4.Location = new System.Drawing.Point(254, 0);
            this.textBoxCell4.Name = "textBoxCell4";
            this.textBoxCell4.ReadOnly = true;
            this.textBoxCell4.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.textBoxCell4.Size = new System.Drawing.Size(31, 14);
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle23.Border = border23;
            this.textBoxCell4.Style = cellStyle23;
            this.textBoxCell4.TabIndex = 7;
            // 
            // textBoxCell5
            // 
            this.textBoxCell5.Enabled = false;
            this.textBoxCell5.HighlightText = true;
            this.textBoxCell5.Location = new System.Drawing.Point(285, 0);
            this.textBoxCell5.Name = "textBoxCell5";
            this.textBoxCell5.ReadOnly = true;
            this.textBoxCell5.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.textBoxCell5.Size = new System.Drawing.Size(31, 14);
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle24.Border = border24;
            this.textBoxCell5.Style = cellStyle24;
            this.textBoxCell5.TabIndex = 8;
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(40, 14);
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle25.Border = border25;
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell1.Style = cellStyle25;
            this.rowHeaderCell1.TabIndex = 0;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // gcTextBoxCell1
            // 
            this.gcTextBoxCell1.DataField = "HEYA_NM";
            this.gcTextBoxCell1.HighlightText = true;
            this.gcTextBoxCell1.Location = new System.Drawing.Point(354, 0);
            this.gcTextBoxCell1.MaxLength = 24;
            this.gcTextBoxCell1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.gcTextBoxCell1.Name = "gcTextBoxCell1";
            this.gcTextBoxCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcTextBoxCell1.Size = new System.Drawing.Size(100, 14);
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle26.Border = border26;
            this.gcTextBoxCell1.Style = cellStyle26;
            this.gcTextBoxCell1.TabIndex = 10;
            // 
            // gcComboBoxCell3
            // 
            this.gcComboBoxCell3.AutoGenerateColumns = false;
            this.gcComboBoxCell3.DataField = "BRIMENIX_CD_S";
            this.gcComboBoxCell3.DataSource = this.typeListBindingSource;
            this.gcComboBoxCell3.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.gcComboBoxCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gcComboBoxCell3.Format = "[0-9]{0,2}";
            this.gcComboBoxCell3.HighlightText = true;
            listColumn6.AutoWidth = true;
            listColumn6.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn6.DataPropertyName = "TYPE_CD";
            listColumn6.Header.Text = "";
            this.gcComboBoxCell3.ListColumns.Add(listColumn6);
            this.gcComboBoxCell3.Location = new System.Drawing.Point(192, 0);
            this.gcComboBoxCell3.MaxLength = 2;
            this.gcComboBoxCell3.Name = "gcComboBoxCell3";
            this.gcComboBoxCell3.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.gcComboBoxCell3.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
                new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton4.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentCell;
            this.gcComboBoxCell3.SideButtons.Add(dropDownButton4);
            this.gcComboBoxCell3.Size = new System.Drawing.Size(31, 14);
            this.gcComboBoxCell3.Spin.AllowSpin = false;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Hair, System.Drawing.Color.LightGray);
            cellStyle27.Border = border27;
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.gcComboBoxCell3.Style = cellStyle27;
            this.gcComboBoxCell3.TabIndex = 5;
            // 
            // typeListBindingSource
            // 
            this.typeListBindingSource.DataMember = "TypeList";
            this.typeListBindingSource.DataSource = this.vmShiageHyoBindingSource;
            // 
            // J010_001_HeyaListGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
                this.columnHeaderSection1});
            this.Height = 42;
            this.Width = 695;
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxCell1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmShiageHyoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxCell2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcComboBoxCell3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeListBindingSource)).EndInit();

        }

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell12;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.CheckBoxCell checkBoxCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell gcComboBoxCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell gcComboBoxCell2;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell3;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell4;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell gcNumberCell2;
        private System.Windows.Forms.BindingSource floorListBindingSource;
        private System.Windows.Forms.BindingSource vmShiageHyoBindingSource;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private System.Windows.Forms.BindingSource shiageKbnBindingSource;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell shiageKbnField;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCell3;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCell4;
        private GrapeCity.Win.MultiRow.TextBoxCell textBoxCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell gcComboBoxCell3;
        private System.Windows.Forms.BindingSource typeListBindingSource;

        #endregion

    }
}
