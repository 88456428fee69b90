using System;
using System.Collections.Generic;

namespace K_FN_CLIENT.WindowsForm {

    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class H100_001_HeyaGridTemplate : GrapeCity.Win.MultiRow.Template {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageKbnHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixSHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixEHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell heyaNmHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kashoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bikoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tantoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell seqHeader;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell brimenixSField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell brimenixEField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell heyaNmField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bikoField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tantoshaField;
        private GrapeCity.Win.MultiRow.TextBoxCell seqField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell shiageKbnField;
        private System.Windows.Forms.BindingSource shiageKubunListBindingSource;
        private System.Windows.Forms.BindingSource floorListBindingSource;
        private System.Windows.Forms.BindingSource vmMokuzaiLandaniaBindingSource;
        private System.Windows.Forms.BindingSource tantoshaListBindingSource;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell heyaNmKbnField;
        private GrapeCity.Win.MultiRow.RowHeaderCell RowHeader;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell2;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell kashoField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell heyaNoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bashoNmField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bashoNmKbnField;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmHeader;

        /// <summary>
        /// ヘッダー列名
        /// </summary>
        public string HeaderColNm {
            get {
                return this.RowHeader.Name;
            }
        }

        /// <summary>
        /// 仕上区分列名
        /// </summary>
        public string ShiageKbnColNm {
            get {
                return this.shiageKbnField.Name;
            }
        }

        /// <summary>
        /// 階列名
        /// </summary>
        public string BrimenixCdSColNm {
            get {
                return this.brimenixSField.Name;
            }
        }
        /// <summary>
        /// 階列名
        /// </summary>
        public string BrimenixCdEColNm {
            get {
                return this.brimenixEField.Name;
            }
        }
        /// <summary>
        /// 部屋NO列名
        /// </summary>
        public string HeyaNoColNm {
            get {
                return this.heyaNoField.Name;
            }
        }
        /// <summary>
        /// 部屋名称列名
        /// </summary>
        public string HeyaNmColNm {
            get {
                return this.heyaNmField.Name;
            }
        }
        /// <summary>
        /// 部屋名称区分列名
        /// </summary>
        public string HeyaNmKbnColNm {
            get {
                return heyaNmKbnField.Name;
            }
        }
        /// <summary>
        /// 場所名称列名
        /// </summary>
        public string BashoNmColNm {
            get {
                return bashoNmField.Name;
            }
        }
        /// <summary>
        /// 場所名称区分列名
        /// </summary>
        public string BashoNmKbnColNm {
            get {
                return bashoNmKbnField.Name;
            }
        }

        /// <summary>
        /// 個所列名
        /// </summary>
        public string KashoColNm {
            get {
                return this.kashoField.Name;
            }
        }
        /// <summary>
        /// 備考列名
        /// </summary>
        public string BikoColNm {
            get {
                return this.bikoField.Name;
            }
        }
        /// <summary>
        /// 担当者
        /// </summary>
        public string TantoColNm {
            get {
                return this.tantoshaField.Name;
            }
        }
        /// <summary>
        /// SEQ
        /// </summary>
        public string SeqColNm {
            get {
                return this.seqField.Name;
            }
        }

        public H100_001_HeyaGridTemplate() {
            InitializeComponent();
            this.removeShortCutKey();
        }

        private void removeShortCutKey() {
            var removeAction = new System.Action<GrapeCity.Win.MultiRow.InputMan.InputManCellBase>(x =>
           {
               x.ShortcutKeys.Remove(System.Windows.Forms.Keys.F2);
           });
            // 仕上
            removeAction(this.shiageKbnField);
            // 階
            removeAction(this.brimenixSField);
            // 階
            removeAction(this.brimenixEField);
            // 部屋NO
            removeAction(this.heyaNoField);
            // 部屋名称
            removeAction(this.heyaNmField);
            // 部屋名称区分
            removeAction(this.heyaNmKbnField);
            // 場所名称
            removeAction(this.bashoNmField);
            // 場所名称区分
            removeAction(this.bashoNmKbnField);
            // 個所
            removeAction(this.kashoField);
            // 備考
            removeAction(this.bikoField);
            // 担当者
            removeAction(this.tantoshaField);
        }

        internal void SetShiageKbnCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf> shiageKbnSeteiSource) {
            shiageKubunListBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(shiageKbnSeteiSource);
        }

        internal void SetBrimenixCdCombo(IEnumerable<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string>> dataSource) {
            if (dataSource != null) {
                var tmp = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string>();
                var dt = new System.Data.DataTable();
                dt.Columns.Add(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => tmp.Code), typeof(string));

                foreach (var row in dataSource) {
                    if (row.Code != null) {
                        dt.Rows.Add(new object[] { row.Code });
                    } else {
                        dt.Rows.Add(new object[] { DBNull.Value });
                    }
                }

                floorListBindingSource.DataSource = dt;
            }

        }

        internal void SetTantoCombo(IEnumerable<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int?, string>> dataSource) {
            var tmp = new SOLREMEX.DataObject.ViewModel.VmCodeNamePair<string, string>();
            var dt = new System.Data.DataTable();
            dt.Columns.Add(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => tmp.Name), typeof(string));

            foreach (var row in dataSource) {
                if (row.Name != null) {
                    dt.Rows.Add(new object[] { row.Name });
                } else {
                    dt.Rows.Add(new object[] { DBNull.Value });
                }
            }

            tantoshaListBindingSource.DataSource = dt;
        }

        /// <summary>
        /// 明称コード取得
        /// </summary>
        internal SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu(string cellName) {
            if (cellName == HeyaNmColNm || cellName == HeyaNmKbnColNm) {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.A5_HEYA_MEISHO;
            } else if (cellName == BashoNmColNm || cellName == BashoNmKbnColNm) {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.E5_BASHO_MEISHO;
            } else {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NONE;
            }
        }

        /// <summary>
        /// マスタ登録画面で使用する名称区分
        /// </summary>
        internal SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU? GetMasterMeishoKbn(string cellName) {
            if (cellName == HeyaNmColNm || cellName == HeyaNmKbnColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.HEYA_MEISHO;
            } else if (cellName == BashoNmColNm || cellName == BashoNmKbnColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.BASHO_MEISHO;
            } else {
                return null;
            }
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースは破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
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
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.RegularExpressionValidator regularExpressionValidator1 = new GrapeCity.Win.MultiRow.RegularExpressionValidator();
            GrapeCity.Win.MultiRow.ValueProcess valueProcess1 = new GrapeCity.Win.MultiRow.ValueProcess();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton2 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.RegularExpressionValidator regularExpressionValidator2 = new GrapeCity.Win.MultiRow.RegularExpressionValidator();
            GrapeCity.Win.MultiRow.ValueProcess valueProcess2 = new GrapeCity.Win.MultiRow.ValueProcess();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn6 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton3 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn7 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn8 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton4 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell2 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.shiageKbnHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.brimenixSHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.brimenixEHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.heyaNoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.heyaNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kashoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.bashoNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.bikoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tantoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.seqHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.brimenixSField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.floorListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.brimenixEField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.heyaNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.bikoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tantoshaField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tantoshaListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmMokuzaiLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.seqField = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.shiageKbnField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.shiageKubunListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.heyaNmKbnField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.RowHeader = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.kashoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.heyaNoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.bashoNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.bashoNmKbnField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.brimenixSField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixEField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoshaField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoshaListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKubunListBindingSource)).BeginInit();
            // 
            // Row
            // 
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.RowHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.shiageKbnField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.brimenixSField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.brimenixEField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.heyaNoField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.heyaNmField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.heyaNmKbnField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.kashoField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.bashoNmField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.bashoNmKbnField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.bikoField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.tantoshaField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.seqField);
            this.Row.Height = 13;
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Width = 1010;
            // 
            // columnHeaderSection1
            // 
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.cornerHeaderCell2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.shiageKbnHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.brimenixSHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.brimenixEHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.heyaNoHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.heyaNmHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.kashoHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.bashoNmHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.bikoHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.tantoHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.seqHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Width = 1010;
            // 
            // cornerHeaderCell2
            // 
            this.cornerHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell2.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.cornerHeaderCell2.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell2.Name = "cornerHeaderCell2";
            this.cornerHeaderCell2.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.NotAllow;
            this.cornerHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.cornerHeaderCell2.Size = new System.Drawing.Size(40, 21);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.cornerHeaderCell2.Style = cellStyle1;
            this.cornerHeaderCell2.TabIndex = 0;
            this.cornerHeaderCell2.Visible = false;
            // 
            // shiageKbnHeader
            // 
            this.shiageKbnHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageKbnHeader.Location = new System.Drawing.Point(40, 0);
            this.shiageKbnHeader.Name = "shiageKbnHeader";
            this.shiageKbnHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.shiageKbnHeader.Size = new System.Drawing.Size(80, 21);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageKbnHeader.Style = cellStyle2;
            this.shiageKbnHeader.TabIndex = 1;
            this.shiageKbnHeader.Value = "仕上区分";
            // 
            // brimenixSHeader
            // 
            this.brimenixSHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixSHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.brimenixSHeader.Location = new System.Drawing.Point(120, 0);
            this.brimenixSHeader.Name = "brimenixSHeader";
            this.brimenixSHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.brimenixSHeader.Size = new System.Drawing.Size(40, 21);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.brimenixSHeader.Style = cellStyle3;
            this.brimenixSHeader.TabIndex = 2;
            this.brimenixSHeader.Value = "階S";
            // 
            // brimenixEHeader
            // 
            this.brimenixEHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixEHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.brimenixEHeader.Location = new System.Drawing.Point(160, 0);
            this.brimenixEHeader.Name = "brimenixEHeader";
            this.brimenixEHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.brimenixEHeader.Size = new System.Drawing.Size(40, 21);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.brimenixEHeader.Style = cellStyle4;
            this.brimenixEHeader.TabIndex = 3;
            this.brimenixEHeader.Value = "階E";
            // 
            // heyaNoHeader
            // 
            this.heyaNoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNoHeader.Location = new System.Drawing.Point(200, 0);
            this.heyaNoHeader.Name = "heyaNoHeader";
            this.heyaNoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.heyaNoHeader.Size = new System.Drawing.Size(60, 21);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.Margin = new System.Windows.Forms.Padding(0);
            cellStyle5.Padding = new System.Windows.Forms.Padding(0);
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.heyaNoHeader.Style = cellStyle5;
            this.heyaNoHeader.TabIndex = 4;
            this.heyaNoHeader.Value = "部屋№";
            // 
            // heyaNmHeader
            // 
            this.heyaNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.heyaNmHeader.Location = new System.Drawing.Point(260, 0);
            this.heyaNmHeader.Name = "heyaNmHeader";
            this.heyaNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.heyaNmHeader.Size = new System.Drawing.Size(230, 21);
            cellStyle6.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.heyaNmHeader.Style = cellStyle6;
            this.heyaNmHeader.TabIndex = 5;
            this.heyaNmHeader.Value = "部屋名称";
            // 
            // kashoHeader
            // 
            this.kashoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kashoHeader.Location = new System.Drawing.Point(490, 0);
            this.kashoHeader.Name = "kashoHeader";
            this.kashoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.kashoHeader.Size = new System.Drawing.Size(60, 21);
            cellStyle7.BackColor = System.Drawing.Color.White;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kashoHeader.Style = cellStyle7;
            this.kashoHeader.TabIndex = 6;
            this.kashoHeader.Value = "個所";
            // 
            // bashoNmHeader
            // 
            this.bashoNmHeader.FilterCellIndex = 7;
            this.bashoNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bashoNmHeader.Location = new System.Drawing.Point(550, 0);
            this.bashoNmHeader.Name = "bashoNmHeader";
            this.bashoNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.bashoNmHeader.Size = new System.Drawing.Size(230, 21);
            cellStyle8.BackColor = System.Drawing.Color.White;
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
            this.bashoNmHeader.Value = "場所名称";
            // 
            // bikoHeader
            // 
            this.bikoHeader.FilterCellIndex = 8;
            this.bikoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bikoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bikoHeader.Location = new System.Drawing.Point(780, 0);
            this.bikoHeader.Name = "bikoHeader";
            this.bikoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.bikoHeader.Size = new System.Drawing.Size(120, 21);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.Margin = new System.Windows.Forms.Padding(0);
            cellStyle9.Padding = new System.Windows.Forms.Padding(0);
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bikoHeader.Style = cellStyle9;
            this.bikoHeader.TabIndex = 8;
            this.bikoHeader.Value = "備考";
            // 
            // tantoHeader
            // 
            this.tantoHeader.FilterCellIndex = 9;
            this.tantoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tantoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.tantoHeader.Location = new System.Drawing.Point(900, 0);
            this.tantoHeader.Name = "tantoHeader";
            this.tantoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.tantoHeader.Size = new System.Drawing.Size(60, 21);
            cellStyle10.BackColor = System.Drawing.Color.White;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            cellStyle10.Margin = new System.Windows.Forms.Padding(0);
            cellStyle10.Padding = new System.Windows.Forms.Padding(0);
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.tantoHeader.Style = cellStyle10;
            this.tantoHeader.TabIndex = 9;
            this.tantoHeader.Value = "担当者";
            // 
            // seqHeader
            // 
            this.seqHeader.FilterCellIndex = 10;
            this.seqHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seqHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.seqHeader.Location = new System.Drawing.Point(960, 0);
            this.seqHeader.Name = "seqHeader";
            this.seqHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.Section;
            this.seqHeader.Size = new System.Drawing.Size(50, 21);
            cellStyle11.BackColor = System.Drawing.Color.White;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            cellStyle11.Margin = new System.Windows.Forms.Padding(0);
            cellStyle11.Padding = new System.Windows.Forms.Padding(0);
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.seqHeader.Style = cellStyle11;
            this.seqHeader.TabIndex = 10;
            this.seqHeader.Value = "SEQ";
            // 
            // brimenixSField
            // 
            this.brimenixSField.AutoGenerateColumns = false;
            this.brimenixSField.DataField = "BRIMENIX_CD_S";
            this.brimenixSField.DataSource = this.floorListBindingSource;
            this.brimenixSField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.brimenixSField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixSField.Format = "[Pp\\Bb0-9]{0,2}";
            this.brimenixSField.HighlightText = true;
            listColumn1.AutoWidth = true;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn1.DataPropertyName = "Code";
            listColumn1.Header.AllowResize = false;
            listColumn1.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn1.Header.Text = "Code";
            listColumn2.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn2.DataPropertyName = "Name";
            listColumn2.Header.Text = "Name";
            this.brimenixSField.ListColumns.Add(listColumn1);
            this.brimenixSField.ListColumns.Add(listColumn2);
            this.brimenixSField.ListHeaderPane.Visible = false;
            this.brimenixSField.Location = new System.Drawing.Point(120, 0);
            this.brimenixSField.MaxLength = 2;
            this.brimenixSField.Name = "brimenixSField";
            this.brimenixSField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")}
            );
            dropDownButton1.BackColor = System.Drawing.Color.White;
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.brimenixSField.SideButtons.Add(dropDownButton1);
            this.brimenixSField.Size = new System.Drawing.Size(40, 14);
            cellStyle12.BackColor = System.Drawing.Color.Transparent;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            cellStyle12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.brimenixSField.Style = cellStyle12;
            this.brimenixSField.TabIndex = 2;
            valueProcess1.DoActionReason = GrapeCity.Win.MultiRow.ValidateReasons.CellValidating | GrapeCity.Win.MultiRow.ValidateReasons.EndEdit;
            valueProcess1.ValueProcessOption = GrapeCity.Win.MultiRow.ValueProcessOption.RestoreOriginalValue;
            regularExpressionValidator1.Actions.Add(valueProcess1);
            regularExpressionValidator1.Expression = "[123456789]|\\s[123456789]|[123456789]\\s|[PpBb123456789][123456789]";
            this.brimenixSField.Validators.Add(regularExpressionValidator1);
            // 
            // brimenixEField
            // 
            this.brimenixEField.AutoGenerateColumns = false;
            this.brimenixEField.DataField = "BRIMENIX_CD_E";
            this.brimenixEField.DataSource = this.floorListBindingSource;
            this.brimenixEField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.brimenixEField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixEField.Format = "[Pp\\Bb0-9]{0,2}";
            this.brimenixEField.HighlightText = true;
            listColumn3.AutoWidth = true;
            listColumn3.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn3.DataPropertyName = "Code";
            listColumn3.Header.AllowResize = false;
            listColumn3.Header.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            listColumn3.Header.Text = "Code";
            listColumn4.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn4.DataPropertyName = "Name";
            listColumn4.Header.Text = "Name";
            this.brimenixEField.ListColumns.Add(listColumn3);
            this.brimenixEField.ListColumns.Add(listColumn4);
            this.brimenixEField.ListHeaderPane.Visible = false;
            this.brimenixEField.Location = new System.Drawing.Point(160, 0);
            this.brimenixEField.MaxLength = 2;
            this.brimenixEField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.TextElement;
            this.brimenixEField.Name = "brimenixEField";
            this.brimenixEField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")}
            );
            dropDownButton2.BackColor = System.Drawing.Color.White;
            dropDownButton2.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.brimenixEField.SideButtons.Add(dropDownButton2);
            this.brimenixEField.Size = new System.Drawing.Size(40, 14);
            cellStyle13.BackColor = System.Drawing.Color.Transparent;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.Format = "";
            cellStyle13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.brimenixEField.Style = cellStyle13;
            this.brimenixEField.TabIndex = 3;
            valueProcess2.DoActionReason = GrapeCity.Win.MultiRow.ValidateReasons.CellValidating | GrapeCity.Win.MultiRow.ValidateReasons.EndEdit;
            valueProcess2.ValueProcessOption = GrapeCity.Win.MultiRow.ValueProcessOption.RestoreOriginalValue;
            regularExpressionValidator2.Actions.Add(valueProcess2);
            regularExpressionValidator2.Expression = "[123456789]|\\s[123456789]|[123456789]\\s|[PpBb123456789][123456789]";
            this.brimenixEField.Validators.Add(regularExpressionValidator2);
            // 
            // heyaNmField
            // 
            this.heyaNmField.DataField = "HEYA_NM";
            this.heyaNmField.HighlightText = true;
            this.heyaNmField.Location = new System.Drawing.Point(260, 0);
            this.heyaNmField.MaxLength = 24;
            this.heyaNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.heyaNmField.Name = "heyaNmField";
            this.heyaNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")}
            );
            this.heyaNmField.Size = new System.Drawing.Size(190, 14);
            cellStyle14.BackColor = System.Drawing.Color.Transparent;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            this.heyaNmField.Style = cellStyle14;
            this.heyaNmField.TabIndex = 5;
            // 
            // bikoField
            // 
            this.bikoField.DataField = "BIKO";
            this.bikoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bikoField.HighlightText = true;
            this.bikoField.Location = new System.Drawing.Point(780, 0);
            this.bikoField.MaxLength = 50;
            this.bikoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.bikoField.Name = "bikoField";
            this.bikoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")}
            );
            this.bikoField.Size = new System.Drawing.Size(120, 14);
            cellStyle15.BackColor = System.Drawing.Color.Transparent;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            this.bikoField.Style = cellStyle15;
            this.bikoField.TabIndex = 10;
            // 
            // tantoshaField
            // 
            this.tantoshaField.AutoGenerateColumns = false;
            this.tantoshaField.DataField = "TANTOSHA_NM";
            this.tantoshaField.DataSource = this.tantoshaListBindingSource;
            this.tantoshaField.DropDown.AutoWidth = true;
            this.tantoshaField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.tantoshaField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tantoshaField.HighlightText = true;
            listColumn5.AutoWidth = true;
            listColumn5.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn5.DataPropertyName = "Name";
            listColumn5.Header.Text = "Name";
            listColumn6.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn6.DataPropertyName = "Code";
            listColumn6.Header.Text = "Code";
            listColumn6.Visible = false;
            this.tantoshaField.ListColumns.Add(listColumn5);
            this.tantoshaField.ListColumns.Add(listColumn6);
            this.tantoshaField.ListHeaderPane.Visible = false;
            this.tantoshaField.Location = new System.Drawing.Point(900, -1);
            this.tantoshaField.MaxDropDownItems = 10;
            this.tantoshaField.MaxLength = 20;
            this.tantoshaField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.TextElement;
            this.tantoshaField.Name = "tantoshaField";
            this.tantoshaField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")}
            );
            dropDownButton3.BackColor = System.Drawing.Color.White;
            dropDownButton3.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.tantoshaField.SideButtons.Add(dropDownButton3);
            this.tantoshaField.Size = new System.Drawing.Size(60, 14);
            cellStyle16.BackColor = System.Drawing.Color.Transparent;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            this.tantoshaField.Style = cellStyle16;
            this.tantoshaField.TabIndex = 11;
            // 
            // tantoshaListBindingSource
            // 
            this.tantoshaListBindingSource.DataMember = "TantoshaList";
            this.tantoshaListBindingSource.DataSource = this.vmMokuzaiLandaniaBindingSource;
            // 
            // vmMokuzaiLandaniaBindingSource
            // 
            this.vmMokuzaiLandaniaBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania);
            // 
            // seqField
            // 
            this.seqField.DataField = "GYO_NO";
            this.seqField.HighlightText = true;
            this.seqField.Location = new System.Drawing.Point(960, -1);
            this.seqField.Name = "seqField";
            this.seqField.ReadOnly = true;
            this.seqField.Size = new System.Drawing.Size(50, 14);
            cellStyle17.BackColor = System.Drawing.Color.Transparent;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle17.Border = border17;
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.seqField.Style = cellStyle17;
            this.seqField.TabIndex = 12;
            this.seqField.TabStop = false;
            // 
            // shiageKbnField
            // 
            this.shiageKbnField.AutoGenerateColumns = false;
            this.shiageKbnField.DataField = "SHIAGE_KBN";
            this.shiageKbnField.DataSource = this.shiageKubunListBindingSource;
            this.shiageKbnField.DropDown.AutoWidth = true;
            this.shiageKbnField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.shiageKbnField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnField.HighlightText = true;
            listColumn7.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn7.DataPropertyName = "SHIAGE_KBN";
            listColumn7.Header.BackColor = System.Drawing.SystemColors.Control;
            listColumn7.Header.Text = "ｺｰﾄﾞ";
            listColumn7.Width = 45;
            listColumn8.AutoWidth = true;
            listColumn8.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn8.DataPropertyName = "SHIAGE_KBN_NM";
            listColumn8.Header.AllowResize = false;
            listColumn8.Header.BackColor = System.Drawing.SystemColors.ButtonFace;
            listColumn8.Header.Text = "名称";
            listColumn8.Width = 45;
            this.shiageKbnField.ListColumns.Add(listColumn7);
            this.shiageKbnField.ListColumns.Add(listColumn8);
            itemTemplate1.BackColor = System.Drawing.Color.Empty;
            this.shiageKbnField.ListItemTemplates.Add(itemTemplate1);
            this.shiageKbnField.Location = new System.Drawing.Point(40, 0);
            this.shiageKbnField.MaxDropDownItems = 10;
            this.shiageKbnField.MaxLength = 36277;
            this.shiageKbnField.Name = "shiageKbnField";
            this.shiageKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")}
            );
            dropDownButton4.BackColor = System.Drawing.Color.White;
            dropDownButton4.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.shiageKbnField.SideButtons.Add(dropDownButton4);
            this.shiageKbnField.Size = new System.Drawing.Size(80, 14);
            this.shiageKbnField.Spin.AllowSpin = false;
            cellStyle18.BackColor = System.Drawing.Color.Transparent;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle18.Border = border18;
            cellStyle18.EditingBackColor = System.Drawing.Color.White;
            cellStyle18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.shiageKbnField.Style = cellStyle18;
            this.shiageKbnField.TabIndex = 1;
            this.shiageKbnField.TextSubItemIndex = 1;
            // 
            // heyaNmKbnField
            // 
            this.heyaNmKbnField.DataField = "HEYA_NM_CD_KBN";
            this.heyaNmKbnField.Format = "9";
            this.heyaNmKbnField.HighlightText = true;
            this.heyaNmKbnField.Location = new System.Drawing.Point(450, 0);
            this.heyaNmKbnField.MaxLength = 3;
            this.heyaNmKbnField.Name = "heyaNmKbnField";
            this.heyaNmKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")}
            );
            this.heyaNmKbnField.Size = new System.Drawing.Size(40, 14);
            cellStyle19.BackColor = System.Drawing.Color.Transparent;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle19.Border = border19;
            cellStyle19.Format = "N0";
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.heyaNmKbnField.Style = cellStyle19;
            this.heyaNmKbnField.TabIndex = 6;
            // 
            // RowHeader
            // 
            this.RowHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RowHeader.Location = new System.Drawing.Point(0, 0);
            this.RowHeader.Name = "RowHeader";
            this.RowHeader.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.NotAllow;
            this.RowHeader.ShowIndicator = false;
            this.RowHeader.Size = new System.Drawing.Size(40, 14);
            cellStyle20.BackColor = System.Drawing.Color.Transparent;
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.RowHeader.Style = cellStyle20;
            this.RowHeader.TabIndex = 0;
            this.RowHeader.ValueFormat = "%1%";
            this.RowHeader.Visible = false;
            // 
            // kashoField
            // 
            this.kashoField.AllowDeleteToNull = true;
            this.kashoField.DataField = "KASHO";
            this.kashoField.Fields.DecimalPart.MaxDigits = 0;
            this.kashoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.kashoField.Fields.IntegerPart.MaxDigits = 3;
            this.kashoField.Fields.IntegerPart.MinDigits = 1;
            this.kashoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoField.HighlightText = true;
            this.kashoField.Location = new System.Drawing.Point(490, -1);
            this.kashoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.All;
            this.kashoField.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.kashoField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kashoField.Name = "kashoField";
            this.kashoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")}
            );
            this.kashoField.Size = new System.Drawing.Size(60, 14);
            this.kashoField.Spin.AllowSpin = false;
            cellStyle21.BackColor = System.Drawing.Color.Transparent;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle21.Border = border20;
            cellStyle21.EditingBackColor = System.Drawing.Color.White;
            cellStyle21.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kashoField.Style = cellStyle21;
            this.kashoField.TabIndex = 7;
            // 
            // heyaNoField
            // 
            this.heyaNoField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.Bytes;
            this.heyaNoField.AllowDeleteToNull = true;
            this.heyaNoField.DataField = "HEYA_NO";
            this.heyaNoField.DropDown.AllowDrop = false;
            this.heyaNoField.Fields.DecimalPart.MaxDigits = 0;
            this.heyaNoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.heyaNoField.Fields.IntegerPart.MaxDigits = 4;
            this.heyaNoField.Fields.IntegerPart.MinDigits = 1;
            this.heyaNoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.heyaNoField.HighlightText = true;
            this.heyaNoField.Location = new System.Drawing.Point(200, 0);
            this.heyaNoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.All;
            this.heyaNoField.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.heyaNoField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.heyaNoField.Name = "heyaNoField";
            this.heyaNoField.PopUpCalculator.AllowPopUp = false;
            this.heyaNoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")}
            );
            this.heyaNoField.Size = new System.Drawing.Size(60, 14);
            this.heyaNoField.Spin.AllowSpin = false;
            cellStyle22.BackColor = System.Drawing.Color.Transparent;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle22.Border = border21;
            cellStyle22.EditingBackColor = System.Drawing.Color.White;
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.heyaNoField.Style = cellStyle22;
            this.heyaNoField.TabIndex = 4;
            // 
            // bashoNmField
            // 
            this.bashoNmField.DataField = "BASHO_NM";
            this.bashoNmField.HighlightText = true;
            this.bashoNmField.Location = new System.Drawing.Point(550, 0);
            this.bashoNmField.MaxLength = 24;
            this.bashoNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.bashoNmField.Name = "bashoNmField";
            this.bashoNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")}
            );
            this.bashoNmField.Size = new System.Drawing.Size(190, 14);
            cellStyle23.BackColor = System.Drawing.Color.Transparent;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle23.Border = border22;
            this.bashoNmField.Style = cellStyle23;
            this.bashoNmField.TabIndex = 8;
            // 
            // bashoNmKbnField
            // 
            this.bashoNmKbnField.DataField = "BASHO_NM_CD_KBN";
            this.bashoNmKbnField.Format = "9";
            this.bashoNmKbnField.HighlightText = true;
            this.bashoNmKbnField.Location = new System.Drawing.Point(740, 0);
            this.bashoNmKbnField.MaxLength = 3;
            this.bashoNmKbnField.Name = "bashoNmKbnField";
            this.bashoNmKbnField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")}
            );
            this.bashoNmKbnField.Size = new System.Drawing.Size(40, 14);
            cellStyle24.BackColor = System.Drawing.Color.Transparent;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle24.Border = border23;
            cellStyle24.Format = "N0";
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.bashoNmKbnField.Style = cellStyle24;
            this.bashoNmKbnField.TabIndex = 9;
            // 
            // H100_001_HeyaGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 34;
            this.Width = 1010;
            ((System.ComponentModel.ISupportInitialize)(this.brimenixSField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.floorListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brimenixEField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoshaField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tantoshaListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKbnField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shiageKubunListBindingSource)).EndInit();

        }
        #endregion


        #endregion
    }
}
