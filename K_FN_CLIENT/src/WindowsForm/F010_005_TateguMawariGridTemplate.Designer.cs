using System.Collections.Generic;

namespace K_FN_CLIENT.WindowsForm
{
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class F010_005_TateguMawariGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 公開プロパティ

        /// <summary>
        /// 建具記号列のセル名を取得します。
        /// </summary>
        public string TateguKigoColumnName
        {
            get
            {
                return this.tateguKigo.Name;
            }
        }

        /// <summary>
        /// 内外区分名称列のセル名を取得します。
        /// </summary>
        public string NaigaiKubunNameColumnName
        {
            get
            {
                return this.naigaiKbn.Name;
            }
        }

        /// <summary>
        /// 仕上区分名称列のセル名を取得します。
        /// </summary>
        public string ShiageKubunNameColumnName
        {
            get
            {
                return this.shiageKbn.Name;
            }
        }

        /// <summary>
        /// 階列のセル名を取得します。
        /// </summary>
        public string BrimenixCodeColumnName
        {
            get
            {
                return this.brimenixCd.Name;
            }
        }

        /// <summary>
        /// タイプ列のセル名を取得します。
        /// </summary>
        public string TypeCodeColumnName
        {
            get
            {
                return this.TypeCd.Name;
            }
        }

        /// <summary>
        /// 仕上名称上列のセル名を取得します。
        /// </summary>
        public string SHIAGE_NM_JODANColumnName
        {
            get
            {
                return this.shiageNmUeTxt.Name;
            }
        }

        /// <summary>
        /// 仕上名称下列のセル名を取得します。
        /// </summary>
        public string SHIAGE_NM_GEDANColumnName
        {
            get
            {
                return this.shiageNmShitaTxt.Name;
            }
        }

        /// <summary>
        /// 規格名上列のセル名を取得します。
        /// </summary>
        public string KIKAKU_NM_JODANColumnName
        {
            get
            {
                return this.kikakuNmUeTxt.Name;
            }
        }

        /// <summary>
        /// 規格名下列のセル名を取得します。
        /// </summary>
        public string KIKAKU_NM_GEDANColumnName
        {
            get
            {
                return this.kikakuNmShitaTxt.Name;
            }
        }

        /// <summary>
        /// 入力単位列のセル名を取得します。
        /// </summary>
        public string TANI_CDColumnName
        {
            get
            {
                return this.taniCmb.Name;
            }
        }

        /// <summary>
        /// 計算式列のセル名を取得します。
        /// </summary>
        public string KEISAN_SHIKIColumnName
        {
            get
            {
                return this.keisanshikiTxt.Name;
            }
        }

        /// <summary>
        /// 倍数列のセル名を取得します。
        /// </summary>
        public string TATEGU_BAISUColumnName
        {
            get
            {
                return this.baisuNu.Name;
            }
        }

        /// <summary>
        /// 数量列のセル名を取得します。
        /// </summary>
        public string SUColumnName
        {
            get
            {
                return this.su.Name;
            }
        }

        /// <summary>
        /// 個所列のセル名を取得します。
        /// </summary>
        public string KASHOColumnName
        {
            get
            {
                return this.kashoTxt.Name;
            }
        }

        /// <summary>
        /// 合計数量列のセル名を取得します。
        /// </summary>
        public string GOKEI_SUColumnName
        {
            get
            {
                return this.sumSu.Name;
            }
        }

        /// <summary>
        /// メモ列のセル名を取得します。
        /// </summary>
        public string MEMOColumnName
        {
            get
            {
                return this.memoTxt.Name;
            }
        }

        /// <summary>
        /// 行NO列のセル名を取得します。
        /// </summary>
        public string GYO_NOColumnName
        {
            get
            {
                return this.SEQ.Name;
            }
        }

        /// <summary>
        /// 行種別列のセル名を取得します。
        /// </summary>
        public string GyoShubetsuColNm
        {
            get
            {
                return this.gcTextBoxCell1.Name;
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public F010_005_TateguMawariGridTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 入力単位コンボボックスを設定します。
        /// </summary>
        /// <param name="taniSource">入力単位</param>
        internal void SetTaniCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstTaniInf> taniSource)
        {
            TateguSource.DataSource =
                ZENRARIA.Utility.DataObjectUtility.List2DataTable(taniSource);
        }

        #region Windows フォーム デザイナで生成されたコード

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

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border58 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border59 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border60 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border61 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border62 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border63 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border64 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border65 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border66 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border67 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border68 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border69 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border70 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border71 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border72 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border73 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border74 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border75 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border76 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border77 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border78 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border79 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border80 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border81 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border82 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border83 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border84 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border85 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border86 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border87 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle49 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border88 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle50 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border89 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle51 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border90 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle52 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border91 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle53 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border92 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle54 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border93 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle55 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border94 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle56 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border95 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.tateguKigoHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.naigaiKbnHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageKbnHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.brimenixCdHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.TypeCdHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageUeHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageshitaHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuUeHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuShitaHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.TaniCdHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.keisanshikiHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateguKigo = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.naigaiKbn = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageKbn = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.brimenixCd = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.TypeCd = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmUeTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmShitaTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmUeTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmShitaTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.TateguSource = new System.Windows.Forms.BindingSource(this.components);
            this.taniCmb = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.keisanshikiTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.baisuNu = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.kashoTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.sumSu = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.memoTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.SEQ = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.gcTextBoxCell1 = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.su = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniCmb)).BeginInit();
            // 
            // Row
            // 
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.tateguKigo);
            this.Row.Cells.Add(this.naigaiKbn);
            this.Row.Cells.Add(this.shiageKbn);
            this.Row.Cells.Add(this.brimenixCd);
            this.Row.Cells.Add(this.TypeCd);
            this.Row.Cells.Add(this.shiageNmUeTxt);
            this.Row.Cells.Add(this.shiageNmShitaTxt);
            this.Row.Cells.Add(this.kikakuNmUeTxt);
            this.Row.Cells.Add(this.kikakuNmShitaTxt);
            this.Row.Cells.Add(this.taniCmb);
            this.Row.Cells.Add(this.keisanshikiTxt);
            this.Row.Cells.Add(this.baisuNu);
            this.Row.Cells.Add(this.su);
            this.Row.Cells.Add(this.kashoTxt);
            this.Row.Cells.Add(this.sumSu);
            this.Row.Cells.Add(this.memoTxt);
            this.Row.Cells.Add(this.SEQ);
            this.Row.Cells.Add(this.gcTextBoxCell1);
            this.Row.Height = 14;
            this.Row.Width = 1297;
            // 
            // ColumnHeaders
            // 
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.tateguKigoHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.naigaiKbnHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.shiageKbnHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.brimenixCdHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.TypeCdHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.shiageUeHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.shiageshitaHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kikakuUeHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kikakuShitaHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.TaniCdHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.keisanshikiHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell2);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell3);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell4);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell5);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell6);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell1);
            this.columnHeaderSection1.Height = 17;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1297;
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(46, 17);
            cellStyle19.BackColor = System.Drawing.Color.White;
            border58.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border58.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle19.Border = border58;
            cellStyle19.Margin = new System.Windows.Forms.Padding(0);
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            this.cornerHeaderCell1.Style = cellStyle19;
            this.cornerHeaderCell1.TabIndex = 0;
            // 
            // tateguKigoHeaderCell
            // 
            this.tateguKigoHeaderCell.DataField = "tateguKigoField";
            this.tateguKigoHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateguKigoHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.tateguKigoHeaderCell.Location = new System.Drawing.Point(46, 0);
            this.tateguKigoHeaderCell.Name = "tateguKigoHeaderCell";
            this.tateguKigoHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.tateguKigoHeaderCell.Size = new System.Drawing.Size(56, 17);
            cellStyle20.BackColor = System.Drawing.Color.White;
            border59.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border59.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle20.Border = border59;
            cellStyle20.Margin = new System.Windows.Forms.Padding(0);
            cellStyle20.Padding = new System.Windows.Forms.Padding(0);
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.tateguKigoHeaderCell.Style = cellStyle20;
            this.tateguKigoHeaderCell.TabIndex = 1;
            this.tateguKigoHeaderCell.Value = "建具記号";
            // 
            // naigaiKbnHeaderCell
            // 
            this.naigaiKbnHeaderCell.DataField = "naigaiKbnField";
            this.naigaiKbnHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.naigaiKbnHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.naigaiKbnHeaderCell.Location = new System.Drawing.Point(102, 0);
            this.naigaiKbnHeaderCell.Name = "naigaiKbnHeaderCell";
            this.naigaiKbnHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.naigaiKbnHeaderCell.Size = new System.Drawing.Size(72, 17);
            cellStyle21.BackColor = System.Drawing.Color.White;
            border60.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border60.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle21.Border = border60;
            cellStyle21.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            cellStyle21.Margin = new System.Windows.Forms.Padding(0);
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.naigaiKbnHeaderCell.Style = cellStyle21;
            this.naigaiKbnHeaderCell.TabIndex = 2;
            this.naigaiKbnHeaderCell.Value = "内外";
            // 
            // shiageKbnHeaderCell
            // 
            this.shiageKbnHeaderCell.DataField = "shiageKbnField";
            this.shiageKbnHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageKbnHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageKbnHeaderCell.Location = new System.Drawing.Point(174, 0);
            this.shiageKbnHeaderCell.Name = "shiageKbnHeaderCell";
            this.shiageKbnHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageKbnHeaderCell.Size = new System.Drawing.Size(96, 17);
            cellStyle22.BackColor = System.Drawing.Color.White;
            border61.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border61.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle22.Border = border61;
            cellStyle22.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            cellStyle22.Margin = new System.Windows.Forms.Padding(0);
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageKbnHeaderCell.Style = cellStyle22;
            this.shiageKbnHeaderCell.TabIndex = 3;
            this.shiageKbnHeaderCell.Value = "仕上区分";
            // 
            // brimenixCdHeaderCell
            // 
            this.brimenixCdHeaderCell.DataField = "brimenixCdField";
            this.brimenixCdHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.brimenixCdHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.brimenixCdHeaderCell.Location = new System.Drawing.Point(270, 0);
            this.brimenixCdHeaderCell.Name = "brimenixCdHeaderCell";
            this.brimenixCdHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.brimenixCdHeaderCell.Size = new System.Drawing.Size(47, 17);
            cellStyle23.BackColor = System.Drawing.Color.White;
            border62.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border62.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle23.Border = border62;
            cellStyle23.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            cellStyle23.Margin = new System.Windows.Forms.Padding(0);
            cellStyle23.Padding = new System.Windows.Forms.Padding(0);
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.brimenixCdHeaderCell.Style = cellStyle23;
            this.brimenixCdHeaderCell.TabIndex = 4;
            this.brimenixCdHeaderCell.Value = "階";
            // 
            // TypeCdHeaderCell
            // 
            this.TypeCdHeaderCell.DataField = "TypeCdField";
            this.TypeCdHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TypeCdHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.TypeCdHeaderCell.Location = new System.Drawing.Point(317, 0);
            this.TypeCdHeaderCell.Name = "TypeCdHeaderCell";
            this.TypeCdHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.TypeCdHeaderCell.Size = new System.Drawing.Size(47, 17);
            cellStyle24.BackColor = System.Drawing.Color.White;
            border63.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border63.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle24.Border = border63;
            cellStyle24.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            cellStyle24.Margin = new System.Windows.Forms.Padding(0);
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.TypeCdHeaderCell.Style = cellStyle24;
            this.TypeCdHeaderCell.TabIndex = 5;
            this.TypeCdHeaderCell.Value = "タイプ";
            // 
            // shiageUeHeaderCell
            // 
            this.shiageUeHeaderCell.DataField = "shiageUeField";
            this.shiageUeHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageUeHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageUeHeaderCell.Location = new System.Drawing.Point(364, 0);
            this.shiageUeHeaderCell.Name = "shiageUeHeaderCell";
            this.shiageUeHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageUeHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle25.BackColor = System.Drawing.Color.White;
            border64.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border64.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle25.Border = border64;
            cellStyle25.Margin = new System.Windows.Forms.Padding(0);
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageUeHeaderCell.Style = cellStyle25;
            this.shiageUeHeaderCell.TabIndex = 6;
            this.shiageUeHeaderCell.Value = "仕上名称上";
            // 
            // shiageshitaHeaderCell
            // 
            this.shiageshitaHeaderCell.DataField = "shiageShitaField";
            this.shiageshitaHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageshitaHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageshitaHeaderCell.Location = new System.Drawing.Point(492, 0);
            this.shiageshitaHeaderCell.Name = "shiageshitaHeaderCell";
            this.shiageshitaHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageshitaHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle26.BackColor = System.Drawing.Color.White;
            border65.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border65.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle26.Border = border65;
            cellStyle26.Margin = new System.Windows.Forms.Padding(0);
            cellStyle26.Padding = new System.Windows.Forms.Padding(0);
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageshitaHeaderCell.Style = cellStyle26;
            this.shiageshitaHeaderCell.TabIndex = 7;
            this.shiageshitaHeaderCell.Value = "仕上名称下";
            // 
            // kikakuUeHeaderCell
            // 
            this.kikakuUeHeaderCell.DataField = "kikakuUeField";
            this.kikakuUeHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuUeHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuUeHeaderCell.Location = new System.Drawing.Point(620, 0);
            this.kikakuUeHeaderCell.Name = "kikakuUeHeaderCell";
            this.kikakuUeHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuUeHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle27.BackColor = System.Drawing.Color.White;
            border66.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border66.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle27.Border = border66;
            cellStyle27.Margin = new System.Windows.Forms.Padding(0);
            cellStyle27.Padding = new System.Windows.Forms.Padding(0);
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuUeHeaderCell.Style = cellStyle27;
            this.kikakuUeHeaderCell.TabIndex = 8;
            this.kikakuUeHeaderCell.Value = "規格名称上";
            // 
            // kikakuShitaHeaderCell
            // 
            this.kikakuShitaHeaderCell.DataField = "kikakuShitaField";
            this.kikakuShitaHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuShitaHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuShitaHeaderCell.Location = new System.Drawing.Point(748, 0);
            this.kikakuShitaHeaderCell.Name = "kikakuShitaHeaderCell";
            this.kikakuShitaHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuShitaHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle28.BackColor = System.Drawing.Color.White;
            border67.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border67.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle28.Border = border67;
            cellStyle28.Margin = new System.Windows.Forms.Padding(0);
            cellStyle28.Padding = new System.Windows.Forms.Padding(0);
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuShitaHeaderCell.Style = cellStyle28;
            this.kikakuShitaHeaderCell.TabIndex = 9;
            this.kikakuShitaHeaderCell.Value = "規格名称下";
            // 
            // TaniCdHeaderCell
            // 
            this.TaniCdHeaderCell.DataField = "TaniCdField";
            this.TaniCdHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TaniCdHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.TaniCdHeaderCell.Location = new System.Drawing.Point(876, 0);
            this.TaniCdHeaderCell.Name = "TaniCdHeaderCell";
            this.TaniCdHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.TaniCdHeaderCell.Size = new System.Drawing.Size(36, 17);
            cellStyle29.BackColor = System.Drawing.Color.White;
            border68.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border68.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle29.Border = border68;
            cellStyle29.Margin = new System.Windows.Forms.Padding(0);
            cellStyle29.Padding = new System.Windows.Forms.Padding(0);
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.TaniCdHeaderCell.Style = cellStyle29;
            this.TaniCdHeaderCell.TabIndex = 10;
            this.TaniCdHeaderCell.Value = "単位";
            // 
            // keisanshikiHeaderCell
            // 
            this.keisanshikiHeaderCell.DataField = "keisanshikiField";
            this.keisanshikiHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keisanshikiHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.keisanshikiHeaderCell.Location = new System.Drawing.Point(912, 0);
            this.keisanshikiHeaderCell.Name = "keisanshikiHeaderCell";
            this.keisanshikiHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.keisanshikiHeaderCell.Size = new System.Drawing.Size(55, 17);
            cellStyle30.BackColor = System.Drawing.Color.White;
            border69.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border69.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle30.Border = border69;
            cellStyle30.Margin = new System.Windows.Forms.Padding(0);
            cellStyle30.Padding = new System.Windows.Forms.Padding(0);
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.keisanshikiHeaderCell.Style = cellStyle30;
            this.keisanshikiHeaderCell.TabIndex = 11;
            this.keisanshikiHeaderCell.Value = "計算式";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.DataField = "kikakuShitaField";
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell2.Location = new System.Drawing.Point(967, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell2.Size = new System.Drawing.Size(55, 17);
            cellStyle31.BackColor = System.Drawing.Color.White;
            border70.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border70.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle31.Border = border70;
            cellStyle31.Margin = new System.Windows.Forms.Padding(0);
            cellStyle31.Padding = new System.Windows.Forms.Padding(0);
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell2.Style = cellStyle31;
            this.columnHeaderCell2.TabIndex = 12;
            this.columnHeaderCell2.Value = "倍数";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.DataField = "kikakuShitaField";
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell3.Location = new System.Drawing.Point(1022, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell3.Size = new System.Drawing.Size(55, 17);
            cellStyle32.BackColor = System.Drawing.Color.White;
            border71.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border71.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle32.Border = border71;
            cellStyle32.Margin = new System.Windows.Forms.Padding(0);
            cellStyle32.Padding = new System.Windows.Forms.Padding(0);
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell3.Style = cellStyle32;
            this.columnHeaderCell3.TabIndex = 13;
            this.columnHeaderCell3.Value = "数量";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.DataField = "kikakuShitaField";
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell4.Location = new System.Drawing.Point(1077, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell4.Size = new System.Drawing.Size(55, 17);
            cellStyle33.BackColor = System.Drawing.Color.White;
            border72.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border72.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle33.Border = border72;
            cellStyle33.Margin = new System.Windows.Forms.Padding(0);
            cellStyle33.Padding = new System.Windows.Forms.Padding(0);
            cellStyle33.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell4.Style = cellStyle33;
            this.columnHeaderCell4.TabIndex = 14;
            this.columnHeaderCell4.Value = "個所";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.DataField = "kikakuShitaField";
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell5.Location = new System.Drawing.Point(1132, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell5.Size = new System.Drawing.Size(55, 17);
            cellStyle34.BackColor = System.Drawing.Color.White;
            border73.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border73.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle34.Border = border73;
            cellStyle34.Margin = new System.Windows.Forms.Padding(0);
            cellStyle34.Padding = new System.Windows.Forms.Padding(0);
            cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell5.Style = cellStyle34;
            this.columnHeaderCell5.TabIndex = 15;
            this.columnHeaderCell5.Value = "合計数量";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.DataField = "kikakuShitaField";
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell6.Location = new System.Drawing.Point(1187, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell6.Size = new System.Drawing.Size(55, 17);
            cellStyle35.BackColor = System.Drawing.Color.White;
            border74.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border74.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle35.Border = border74;
            cellStyle35.Margin = new System.Windows.Forms.Padding(0);
            cellStyle35.Padding = new System.Windows.Forms.Padding(0);
            cellStyle35.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell6.Style = cellStyle35;
            this.columnHeaderCell6.TabIndex = 16;
            this.columnHeaderCell6.Value = "メモ";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.DataField = "kikakuShitaField";
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell7.Location = new System.Drawing.Point(1242, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell7.Size = new System.Drawing.Size(55, 17);
            cellStyle36.BackColor = System.Drawing.Color.White;
            border75.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border75.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle36.Border = border75;
            cellStyle36.Margin = new System.Windows.Forms.Padding(0);
            cellStyle36.Padding = new System.Windows.Forms.Padding(0);
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell7.Style = cellStyle36;
            this.columnHeaderCell7.TabIndex = 17;
            this.columnHeaderCell7.Value = "SEQ";
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.DataField = "RowKindField";
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.columnHeaderCell1.Location = new System.Drawing.Point(1299, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell1.Size = new System.Drawing.Size(55, 17);
            cellStyle37.BackColor = System.Drawing.Color.White;
            border76.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border76.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle37.Border = border76;
            cellStyle37.Margin = new System.Windows.Forms.Padding(0);
            cellStyle37.Padding = new System.Windows.Forms.Padding(0);
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell1.Style = cellStyle37;
            this.columnHeaderCell1.TabIndex = 18;
            this.columnHeaderCell1.Value = "行種別";
            this.columnHeaderCell1.Visible = false;
            // 
            // tateguKigo
            // 
            this.tateguKigo.DataField = "TateguKigo";
            this.tateguKigo.HighlightText = true;
            this.tateguKigo.Location = new System.Drawing.Point(46, 0);
            this.tateguKigo.Name = "tateguKigo";
            this.tateguKigo.ReadOnly = true;
            this.tateguKigo.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.tateguKigo.Size = new System.Drawing.Size(56, 14);
            border77.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border77.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle38.Border = border77;
            cellStyle38.EditingBackColor = System.Drawing.Color.White;
            cellStyle38.Format = "N0";
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle38.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.tateguKigo.Style = cellStyle38;
            this.tateguKigo.TabIndex = 1;
            // 
            // naigaiKbn
            // 
            this.naigaiKbn.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.naigaiKbn.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.naigaiKbn.DataField = "NaigaiKubunName";
            this.naigaiKbn.HighlightText = true;
            this.naigaiKbn.Location = new System.Drawing.Point(102, 0);
            this.naigaiKbn.Name = "naigaiKbn";
            this.naigaiKbn.ReadOnly = true;
            this.naigaiKbn.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.naigaiKbn.Size = new System.Drawing.Size(72, 14);
            border78.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border78.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle39.Border = border78;
            cellStyle39.EditingBackColor = System.Drawing.Color.White;
            cellStyle39.Format = "N0";
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.naigaiKbn.Style = cellStyle39;
            this.naigaiKbn.TabIndex = 2;
            // 
            // shiageKbn
            // 
            this.shiageKbn.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageKbn.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageKbn.DataField = "ShiageKubunName";
            this.shiageKbn.HighlightText = true;
            this.shiageKbn.Location = new System.Drawing.Point(174, 0);
            this.shiageKbn.Name = "shiageKbn";
            this.shiageKbn.ReadOnly = true;
            this.shiageKbn.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiageKbn.Size = new System.Drawing.Size(96, 14);
            border79.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border79.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle40.Border = border79;
            cellStyle40.EditingBackColor = System.Drawing.Color.White;
            cellStyle40.Format = "N0";
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageKbn.Style = cellStyle40;
            this.shiageKbn.TabIndex = 3;
            // 
            // brimenixCd
            // 
            this.brimenixCd.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.brimenixCd.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.brimenixCd.DataField = "BrimenixCode";
            this.brimenixCd.HighlightText = true;
            this.brimenixCd.Location = new System.Drawing.Point(270, 0);
            this.brimenixCd.Name = "brimenixCd";
            this.brimenixCd.ReadOnly = true;
            this.brimenixCd.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.brimenixCd.Size = new System.Drawing.Size(47, 14);
            border80.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border80.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle41.Border = border80;
            cellStyle41.EditingBackColor = System.Drawing.Color.White;
            cellStyle41.Format = "N0";
            cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle41.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.brimenixCd.Style = cellStyle41;
            this.brimenixCd.TabIndex = 4;
            // 
            // TypeCd
            // 
            this.TypeCd.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TypeCd.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TypeCd.DataField = "TypeCode";
            this.TypeCd.HighlightText = true;
            this.TypeCd.Location = new System.Drawing.Point(317, 0);
            this.TypeCd.Name = "TypeCd";
            this.TypeCd.ReadOnly = true;
            this.TypeCd.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.TypeCd.Size = new System.Drawing.Size(47, 14);
            border81.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border81.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle42.Border = border81;
            cellStyle42.EditingBackColor = System.Drawing.Color.White;
            cellStyle42.Format = "N0";
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle42.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.TypeCd.Style = cellStyle42;
            this.TypeCd.TabIndex = 5;
            // 
            // shiageNmUeTxt
            // 
            this.shiageNmUeTxt.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmUeTxt.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmUeTxt.DataField = "SHIAGE_NM_JODAN";
            this.shiageNmUeTxt.HighlightText = true;
            this.shiageNmUeTxt.Location = new System.Drawing.Point(364, 0);
            this.shiageNmUeTxt.Name = "shiageNmUeTxt";
            this.shiageNmUeTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiageNmUeTxt.Size = new System.Drawing.Size(128, 14);
            border82.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border82.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle43.Border = border82;
            cellStyle43.EditingBackColor = System.Drawing.Color.White;
            cellStyle43.Format = "N0";
            cellStyle43.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmUeTxt.Style = cellStyle43;
            this.shiageNmUeTxt.TabIndex = 6;
            // 
            // shiageNmShitaTxt
            // 
            this.shiageNmShitaTxt.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmShitaTxt.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmShitaTxt.DataField = "SHIAGE_NM_GEDAN";
            this.shiageNmShitaTxt.HighlightText = true;
            this.shiageNmShitaTxt.Location = new System.Drawing.Point(492, 0);
            this.shiageNmShitaTxt.Name = "shiageNmShitaTxt";
            this.shiageNmShitaTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiageNmShitaTxt.Size = new System.Drawing.Size(128, 14);
            border83.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border83.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle44.Border = border83;
            cellStyle44.EditingBackColor = System.Drawing.Color.White;
            cellStyle44.Format = "N0";
            cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmShitaTxt.Style = cellStyle44;
            this.shiageNmShitaTxt.TabIndex = 7;
            // 
            // kikakuNmUeTxt
            // 
            this.kikakuNmUeTxt.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmUeTxt.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmUeTxt.DataField = "KIKAKU_NM_JODAN";
            this.kikakuNmUeTxt.HighlightText = true;
            this.kikakuNmUeTxt.Location = new System.Drawing.Point(620, 0);
            this.kikakuNmUeTxt.Name = "kikakuNmUeTxt";
            this.kikakuNmUeTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kikakuNmUeTxt.Size = new System.Drawing.Size(128, 14);
            border84.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border84.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle45.Border = border84;
            cellStyle45.EditingBackColor = System.Drawing.Color.White;
            cellStyle45.Format = "N0";
            cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmUeTxt.Style = cellStyle45;
            this.kikakuNmUeTxt.TabIndex = 8;
            // 
            // kikakuNmShitaTxt
            // 
            this.kikakuNmShitaTxt.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmShitaTxt.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmShitaTxt.DataField = "KIKAKU_NM_GEDAN";
            this.kikakuNmShitaTxt.HighlightText = true;
            this.kikakuNmShitaTxt.Location = new System.Drawing.Point(748, 0);
            this.kikakuNmShitaTxt.Name = "kikakuNmShitaTxt";
            this.kikakuNmShitaTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kikakuNmShitaTxt.Size = new System.Drawing.Size(128, 14);
            border85.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border85.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle46.Border = border85;
            cellStyle46.EditingBackColor = System.Drawing.Color.White;
            cellStyle46.Format = "N0";
            cellStyle46.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmShitaTxt.Style = cellStyle46;
            this.kikakuNmShitaTxt.TabIndex = 9;
            // 
            // TateguSource
            // 
            this.TateguSource.DataMember = "TaniList";
            // 
            // taniCmb
            // 
            this.taniCmb.AutoGenerateColumns = false;
            this.taniCmb.DataField = "TANI_CD";
            this.taniCmb.DataSource = this.TateguSource;
            this.taniCmb.DropDown.AutoWidth = true;
            this.taniCmb.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.taniCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniCmb.HighlightText = true;
            listColumn1.AutoWidth = false;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn1.DataPropertyName = "TANI_CD";
            listColumn1.Header.BackColor = System.Drawing.SystemColors.Control;
            listColumn1.Header.Text = "";
            listColumn1.Visible = false;
            listColumn1.Width = 50;
            listColumn2.AutoWidth = false;
            listColumn2.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn2.DataPropertyName = "TANI_NM";
            listColumn2.Header.Text = "";
            listColumn2.Header.TextAttachAlignment = ((GrapeCity.Win.Editors.AttachAlignment)(259));
            listColumn2.Width = 30;
            this.taniCmb.ListColumns.Add(listColumn1);
            this.taniCmb.ListColumns.Add(listColumn2);
            this.taniCmb.ListHeaderPane.Visible = false;
            itemTemplate1.BackColor = System.Drawing.Color.White;
            this.taniCmb.ListItemTemplates.Add(itemTemplate1);
            this.taniCmb.Location = new System.Drawing.Point(876, 0);
            this.taniCmb.MaxLength = 2;
            this.taniCmb.Name = "taniCmb";
            this.taniCmb.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.FocusedMouseOver;
            this.taniCmb.SideButtons.Add(dropDownButton1);
            this.taniCmb.Size = new System.Drawing.Size(36, 14);
            this.taniCmb.Spin.SpinOnKeys = false;
            this.taniCmb.Spin.Wrap = false;
            border86.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border86.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle56.Border = border86;
            cellStyle56.EditingBackColor = System.Drawing.Color.White;
            cellStyle56.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle56.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.taniCmb.Style = cellStyle56;
            this.taniCmb.TabIndex = 10;
            this.taniCmb.TextSubItemIndex = 1;
            // 
            // keisanshikiTxt
            // 
            this.keisanshikiTxt.DataField = "KEISAN_SHIKI";
            this.keisanshikiTxt.Format = "[W\\H\\A\\B0-9+-*/(){}.]";
            this.keisanshikiTxt.HighlightText = true;
            this.keisanshikiTxt.Location = new System.Drawing.Point(912, 0);
            this.keisanshikiTxt.MaxLength = 40;
            this.keisanshikiTxt.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.keisanshikiTxt.Name = "keisanshikiTxt";
            this.keisanshikiTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.keisanshikiTxt.Size = new System.Drawing.Size(55, 14);
            border87.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border87.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle47.Border = border87;
            cellStyle47.EditingBackColor = System.Drawing.Color.White;
            cellStyle47.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle47.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.keisanshikiTxt.Style = cellStyle47;
            this.keisanshikiTxt.TabIndex = 11;
            // 
            // baisuNu
            // 
            this.baisuNu.AllowDeleteToNull = true;
            this.baisuNu.DataField = "TATEGU_BAISU";
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        3,
        3,
        0};
            numberDecimalPartDisplayField1.MaxDigits = 2;
            this.baisuNu.DisplayFields.AddRange(new GrapeCity.Win.MultiRow.InputMan.NumberDisplayField[] {
            numberSignDisplayField1,
            numberIntegerPartDisplayField1,
            numberDecimalSeparatorDisplayField1,
            numberDecimalPartDisplayField1});
            this.baisuNu.Fields.DecimalPart.MaxDigits = 1;
            this.baisuNu.Fields.DecimalPart.MinDigits = 1;
            this.baisuNu.Fields.IntegerPart.GroupSizes = new int[] {
        3,
        3,
        0};
            this.baisuNu.Fields.IntegerPart.MaxDigits = 3;
            this.baisuNu.Fields.IntegerPart.MinDigits = 1;
            this.baisuNu.HighlightText = true;
            this.baisuNu.Location = new System.Drawing.Point(967, 0);
            this.baisuNu.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.baisuNu.MinValue = new decimal(new int[] {
            9999,
            0,
            0,
            -2147418112});
            this.baisuNu.Name = "baisuNu";
            this.baisuNu.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton | System.Windows.Forms.Keys.Back | System.Windows.Forms.Keys.Control), "ApplyRecommendedValue")});
            this.baisuNu.Size = new System.Drawing.Size(55, 14);
            this.baisuNu.Spin.AllowSpin = false;
            border88.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border88.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle48.Border = border88;
            cellStyle48.EditingBackColor = System.Drawing.Color.White;
            cellStyle48.Format = "N1";
            cellStyle48.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle48.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.baisuNu.Style = cellStyle48;
            this.baisuNu.TabIndex = 12;
            // 
            // kashoTxt
            // 
            this.kashoTxt.DataField = "KASHO";
            this.kashoTxt.Format = "9";
            this.kashoTxt.HighlightText = true;
            this.kashoTxt.Location = new System.Drawing.Point(1077, 0);
            this.kashoTxt.MaxLength = 3;
            this.kashoTxt.Name = "kashoTxt";
            this.kashoTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kashoTxt.Size = new System.Drawing.Size(55, 14);
            border89.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border89.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle49.Border = border89;
            cellStyle49.EditingBackColor = System.Drawing.Color.White;
            cellStyle49.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle49.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kashoTxt.Style = cellStyle49;
            this.kashoTxt.TabIndex = 14;
            // 
            // sumSu
            // 
            this.sumSu.DataField = "GOKEI_SU";
            this.sumSu.HighlightText = true;
            this.sumSu.Location = new System.Drawing.Point(1132, 0);
            this.sumSu.MaxLength = 14;
            this.sumSu.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.sumSu.Name = "sumSu";
            this.sumSu.ReadOnly = true;
            this.sumSu.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.sumSu.Size = new System.Drawing.Size(55, 14);
            border90.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border90.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle50.Border = border90;
            cellStyle50.EditingBackColor = System.Drawing.Color.White;
            cellStyle50.Format = "N2";
            cellStyle50.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle50.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.sumSu.Style = cellStyle50;
            this.sumSu.TabIndex = 15;
            // 
            // memoTxt
            // 
            this.memoTxt.DataField = "MEMO";
            this.memoTxt.HighlightText = true;
            this.memoTxt.Location = new System.Drawing.Point(1187, 0);
            this.memoTxt.MaxLength = 20;
            this.memoTxt.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.memoTxt.Name = "memoTxt";
            this.memoTxt.PageBreak = true;
            this.memoTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.memoTxt.Size = new System.Drawing.Size(55, 14);
            border91.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border91.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle51.Border = border91;
            cellStyle51.EditingBackColor = System.Drawing.Color.White;
            cellStyle51.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.memoTxt.Style = cellStyle51;
            this.memoTxt.TabIndex = 16;
            // 
            // SEQ
            // 
            this.SEQ.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SEQ.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.SEQ.DataField = "GYO_NO";
            this.SEQ.HighlightText = true;
            this.SEQ.Location = new System.Drawing.Point(1242, 0);
            this.SEQ.Name = "SEQ";
            this.SEQ.PageBreak = true;
            this.SEQ.ReadOnly = true;
            this.SEQ.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.SEQ.Size = new System.Drawing.Size(55, 14);
            border92.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border92.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle52.Border = border92;
            cellStyle52.EditingBackColor = System.Drawing.Color.White;
            cellStyle52.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.SEQ.Style = cellStyle52;
            this.SEQ.TabIndex = 17;
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(46, 14);
            cellStyle53.BackColor = System.Drawing.Color.Transparent;
            border93.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border93.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle53.Border = border93;
            cellStyle53.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell1.Style = cellStyle53;
            this.rowHeaderCell1.TabIndex = 0;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // gcTextBoxCell1
            // 
            this.gcTextBoxCell1.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxCell1.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcTextBoxCell1.DataField = "RowKind";
            this.gcTextBoxCell1.Location = new System.Drawing.Point(1299, 0);
            this.gcTextBoxCell1.Name = "gcTextBoxCell1";
            this.gcTextBoxCell1.PageBreak = true;
            this.gcTextBoxCell1.ReadOnly = true;
            this.gcTextBoxCell1.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.gcTextBoxCell1.Size = new System.Drawing.Size(55, 14);
            border94.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border94.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle54.Border = border94;
            cellStyle54.EditingBackColor = System.Drawing.Color.White;
            cellStyle54.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.gcTextBoxCell1.Style = cellStyle54;
            this.gcTextBoxCell1.TabIndex = 18;
            this.gcTextBoxCell1.Visible = false;
            // 
            // su
            // 
            this.su.DataField = "SU";
            this.su.HighlightText = true;
            this.su.Location = new System.Drawing.Point(1022, 0);
            this.su.MaxLength = 14;
            this.su.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.su.Name = "su";
            this.su.ReadOnly = true;
            this.su.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.su.Size = new System.Drawing.Size(55, 14);
            border95.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border95.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            cellStyle55.Border = border95;
            cellStyle55.Format = "N2";
            cellStyle55.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle55.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.su.Style = cellStyle55;
            this.su.TabIndex = 13;
            // 
            // F010_005_TateguMawariGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 31;
            this.Width = 1297;
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniCmb)).EndInit();

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell TaniCdHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell naigaiKbnHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageKbnHeaderCell;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKigoHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageshitaHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuUeHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageUeHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuShitaHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell keisanshikiHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguKigo;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell naigaiKbn;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageKbn;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell brimenixCd;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell brimenixCdHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell TypeCdHeaderCell;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell TypeCd;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmUeTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmShitaTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmUeTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmShitaTxt;
        private System.Windows.Forms.BindingSource TateguSource;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell taniCmb;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell keisanshikiTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell baisuNu;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kashoTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell sumSu;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell memoTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell SEQ;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell su;
    }
}
