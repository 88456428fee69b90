using System.Collections.Generic;
using System.Linq;

namespace K_FN_CLIENT.WindowsForm
{
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class F010_006_TateguMawariGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bunruiHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageUeHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageshitaHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuUeHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuShitaHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell taniNmHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell9;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell bunruiCmb;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell taniCmb;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmUeTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmShitaTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmUeTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmShitaTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell keisanshikiTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kashoTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell memoTxt;
        private System.Windows.Forms.BindingSource TateguSource1;
        private System.Windows.Forms.BindingSource BunruiSource;
        private System.Windows.Forms.BindingSource TateguSource2;
        private System.Windows.Forms.BindingSource TaniSource;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell taniCd;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell TaniCdHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kamokuCdHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell syukeiCdHeaderCell;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiagekamoku;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiagekikaku;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakukamoku;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakukikaku;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageNmHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuNmHeaderCell;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell baisuNu;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kamokuNmTxt;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell syukeiNmTxt;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kamokuNmHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell syukeiNmHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell12;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell su;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell sumSu;
        private System.Windows.Forms.BindingSource TateguSource3;
        private System.Windows.Forms.BindingSource kamokuSource;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell kamokuCd;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell syukeiCd;
        private System.Windows.Forms.BindingSource syukeiSource;
        private System.Windows.Forms.BindingSource TateguSource4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell keisanshikiHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell baisuHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell suryoHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kasyoHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell sumSuHeaderCell;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell memoHeaderCell;


        public string BunruiColumnName => this.bunruiCmb.Name;
        public string ShiageKamokuColumnName => this.shiagekamoku.Name;
        public string ShiageKikakuColumnName => this.shiagekikaku.Name;
        public string ShiageUeColumnName => this.shiageNmUeTxt.Name;
        public string ShiageShitaColumnName => this.shiageNmShitaTxt.Name;
        public string KikakuKamokuColumnName => this.kikakukamoku.Name;
        public string KikakuKikakuColumnName => this.kikakukikaku.Name;
        public string KikakuUeColumnName => this.kikakuNmUeTxt.Name;
        public string KikakuShitaColumnName => this.kikakuNmShitaTxt.Name;
        public string TaniCdColumnName => this.taniCd.Name;
        public string TaniColumnName => this.taniCmb.Name;
        public string KamokuCdColumnName => this.kamokuCd.Name;
        public string KamokuNmColumnName => this.kamokuNmTxt.Name;
        public string SyukeiCdColumnName => this.syukeiCd.Name;
        public string SyukeiNmColumnName => this.syukeiNmTxt.Name;
        public string KeisanColumnName => this.keisanshikiTxt.Name;
        public string BaisuColumnName => this.baisuNu.Name;
        public string SuryoColumnName => this.su.Name;
        public string KasyoColumnName => this.kashoTxt.Name;
        public string SumSuryoColumnName => this.sumSu.Name;
        public string MemoColumnName => this.memoTxt.Name;
        private SOLREMEX.DataObject.ViewModel.VmTateguIkatsuInput viewModel {  get; set; }

        /// <summary>
        /// 分類コンボボックスにデータを設定
        /// </summary>
        /// <param name="bunruiSource">分類データ</param>
        internal void SetBunruiCombo(IEnumerable<SOLREMEX.DataObject.ViewModel.VmBunruiMappedKamoku> bunruiSource)
        {
            var dt = new System.Data.DataTable();
            dt.Columns.Add(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => bunruiSource.First().HANYO_MEISHO_KBN));
            dt.Columns.Add(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => bunruiSource.First().HANYO_NM));

            foreach (var item in bunruiSource)
            {
                if (item.HANYO_MEISHO_KBN != null && item.HANYO_NM != null)
                {
                    dt.Rows.Add(new object[] { item.HANYO_MEISHO_KBN, item.HANYO_NM });
                }
                else
                {
                    dt.Rows.Add(new object[] { System.DBNull.Value });
                }

            }
            this.TateguSource1.DataSource = dt;
        }

        /// <summary>
        /// 単位コンボボックスにデータを設定
        /// </summary>
        /// <param name="taniSource">単位データ</param>
        internal void SetTaniCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstTaniInf> taniSource)
        {
            this.TateguSource2.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(taniSource);

        }

        /// <summary>
        /// 科目コンボボックスにデータを設定
        /// </summary>
        /// <param name="kamokuSource">科目データ</param>
        internal void SetKamokuCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf> kamokuSource)
        {
            this.TateguSource3.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(kamokuSource);
        }

        /// <summary>
        /// 集計コンボボックスにデータを設定
        /// </summary>
        /// <param name="syukeiSource">集計データ</param>
        internal void SetSyukeiCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf> syukeiSource)
        {
            this.TateguSource4.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(syukeiSource);
        }

        /// <summary>
        /// 仕上下段の入力不可設定
        /// </summary>
        internal void SetReadOnlyShiageGedan()
        {
            this.shiageNmShitaTxt.ReadOnly = true;
        }

        /// <summary>
        /// 規格下段の入力不可設定
        /// </summary>
        internal void SetReadOnlyKikakuGedan()
        {
            this.kikakuNmShitaTxt.ReadOnly = true;
        }
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public F010_006_TateguMawariGridTemplate()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Releases the resources that are being used.
        /// </summary>
        /// <param name="disposing">true when managed resources are released, otherwise false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate2 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton2 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border32 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border33 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border34 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border35 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border36 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border37 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border38 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border39 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border40 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn6 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate3 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton3 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border41 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn7 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn8 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton4 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border42 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.TaniCdHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.bunruiHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageshitaHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuUeHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kamokuCdHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kamokuNmHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageUeHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuShitaHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.taniNmHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.syukeiCdHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.syukeiNmHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell9 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell12 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell10 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.keisanshikiHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.baisuHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.suryoHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kasyoHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.sumSuHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.memoHeaderCell = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.bunruiCmb = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.TateguSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.BunruiSource = new System.Windows.Forms.BindingSource(this.components);
            this.taniCmb = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.TateguSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.TaniSource = new System.Windows.Forms.BindingSource(this.components);
            this.shiageNmUeTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmShitaTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmUeTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmShitaTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.keisanshikiTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kashoTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.memoTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.taniCd = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiagekamoku = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiagekikaku = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakukamoku = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakukikaku = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.baisuNu = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.kamokuNmTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.syukeiNmTxt = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.su = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.sumSu = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.TateguSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.kamokuSource = new System.Windows.Forms.BindingSource(this.components);
            this.kamokuCd = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.TateguSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.syukeiSource = new System.Windows.Forms.BindingSource(this.components);
            this.syukeiCd = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.bunruiCmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BunruiSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniCmb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaniSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuCd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syukeiSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.syukeiCd)).BeginInit();
            this.Row.Cells.Add(this.rowHeaderCell1);
            this.Row.Cells.Add(this.bunruiCmb);
            this.Row.Cells.Add(this.shiagekamoku);
            this.Row.Cells.Add(this.shiagekikaku);
            this.Row.Cells.Add(this.shiageNmUeTxt);
            this.Row.Cells.Add(this.shiageNmShitaTxt);
            this.Row.Cells.Add(this.kikakukamoku);
            this.Row.Cells.Add(this.kikakukikaku);
            this.Row.Cells.Add(this.kikakuNmUeTxt);
            this.Row.Cells.Add(this.kikakuNmShitaTxt);
            this.Row.Cells.Add(this.taniCd);
            this.Row.Cells.Add(this.taniCmb);
            this.Row.Cells.Add(this.kamokuCd);
            this.Row.Cells.Add(this.kamokuNmTxt);
            this.Row.Cells.Add(this.syukeiCd);
            this.Row.Cells.Add(this.syukeiNmTxt);
            this.Row.Cells.Add(this.keisanshikiTxt);
            this.Row.Cells.Add(this.baisuNu);
            this.Row.Cells.Add(this.su);
            this.Row.Cells.Add(this.kashoTxt);
            this.Row.Cells.Add(this.sumSu);
            this.Row.Cells.Add(this.memoTxt);
            this.Row.Height = 14;
            this.Row.Width = 1600;
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.Cells.Add(this.TaniCdHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.shiageNmHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kikakuNmHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.bunruiHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.shiageshitaHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kikakuUeHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kamokuCdHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kamokuNmHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell7);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell8);
            this.columnHeaderSection1.Cells.Add(this.shiageUeHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kikakuShitaHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.taniNmHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.syukeiCdHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.syukeiNmHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell11);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell9);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell12);
            this.columnHeaderSection1.Cells.Add(this.columnHeaderCell10);
            this.columnHeaderSection1.Cells.Add(this.keisanshikiHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.baisuHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.suryoHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.kasyoHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.sumSuHeaderCell);
            this.columnHeaderSection1.Cells.Add(this.memoHeaderCell);
            this.columnHeaderSection1.Height = 17;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1600;
            // 
            // TaniCdHeaderCell
            // 
            this.TaniCdHeaderCell.DataField = "TaniCdField";
            this.TaniCdHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TaniCdHeaderCell.Location = new System.Drawing.Point(758, 0);
            this.TaniCdHeaderCell.Name = "TaniCdHeaderCell";
            this.TaniCdHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.TaniCdHeaderCell.Size = new System.Drawing.Size(36, 17);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.TaniCdHeaderCell.Style = cellStyle1;
            this.TaniCdHeaderCell.TabIndex = 8;
            this.TaniCdHeaderCell.Value = "単位";
            // 
            // shiageNmHeaderCell
            // 
            this.shiageNmHeaderCell.DataField = "shiageCdField";
            this.shiageNmHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageNmHeaderCell.Location = new System.Drawing.Point(102, 0);
            this.shiageNmHeaderCell.Name = "shiageNmHeaderCell";
            this.shiageNmHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.shiageNmHeaderCell.Size = new System.Drawing.Size(72, 17);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageNmHeaderCell.Style = cellStyle2;
            this.shiageNmHeaderCell.TabIndex = 2;
            this.shiageNmHeaderCell.Value = "仕上名称";
            // 
            // kikakuNmHeaderCell
            // 
            this.kikakuNmHeaderCell.DataField = "kikakuCdField";
            this.kikakuNmHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuNmHeaderCell.Location = new System.Drawing.Point(430, 0);
            this.kikakuNmHeaderCell.Name = "kikakuNmHeaderCell";
            this.kikakuNmHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.kikakuNmHeaderCell.Size = new System.Drawing.Size(72, 17);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuNmHeaderCell.Style = cellStyle3;
            this.kikakuNmHeaderCell.TabIndex = 5;
            this.kikakuNmHeaderCell.Value = "規格名称";
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.DisableResize;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(46, 17);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            this.cornerHeaderCell1.Style = cellStyle4;
            this.cornerHeaderCell1.TabIndex = 0;
            // 
            // bunruiHeaderCell
            // 
            this.bunruiHeaderCell.DataField = "bunruiField";
            this.bunruiHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bunruiHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bunruiHeaderCell.Location = new System.Drawing.Point(46, 0);
            this.bunruiHeaderCell.Name = "bunruiHeaderCell";
            this.bunruiHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.bunruiHeaderCell.Size = new System.Drawing.Size(56, 17);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.Margin = new System.Windows.Forms.Padding(0);
            cellStyle5.Padding = new System.Windows.Forms.Padding(0);
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bunruiHeaderCell.Style = cellStyle5;
            this.bunruiHeaderCell.TabIndex = 1;
            this.bunruiHeaderCell.Value = "分類";
            // 
            // shiageshitaHeaderCell
            // 
            this.shiageshitaHeaderCell.DataField = "shiageShitaField";
            this.shiageshitaHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageshitaHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageshitaHeaderCell.Location = new System.Drawing.Point(302, 0);
            this.shiageshitaHeaderCell.Name = "shiageshitaHeaderCell";
            this.shiageshitaHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.shiageshitaHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle6.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageshitaHeaderCell.Style = cellStyle6;
            this.shiageshitaHeaderCell.TabIndex = 4;
            this.shiageshitaHeaderCell.Value = "仕上名称下";
            // 
            // kikakuUeHeaderCell
            // 
            this.kikakuUeHeaderCell.DataField = "kikakuUeField";
            this.kikakuUeHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuUeHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuUeHeaderCell.Location = new System.Drawing.Point(502, 0);
            this.kikakuUeHeaderCell.Name = "kikakuUeHeaderCell";
            this.kikakuUeHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.kikakuUeHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle7.BackColor = System.Drawing.Color.White;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuUeHeaderCell.Style = cellStyle7;
            this.kikakuUeHeaderCell.TabIndex = 6;
            this.kikakuUeHeaderCell.Value = "規格名称上";
            // 
            // kamokuCdHeaderCell
            // 
            this.kamokuCdHeaderCell.DataField = "kamokuCdField";
            this.kamokuCdHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kamokuCdHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kamokuCdHeaderCell.Location = new System.Drawing.Point(836, 0);
            this.kamokuCdHeaderCell.Name = "kamokuCdHeaderCell";
            this.kamokuCdHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.kamokuCdHeaderCell.Size = new System.Drawing.Size(36, 17);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kamokuCdHeaderCell.Style = cellStyle8;
            this.kamokuCdHeaderCell.TabIndex = 10;
            this.kamokuCdHeaderCell.Value = "科目";
            // 
            // kamokuNmHeaderCell
            // 
            this.kamokuNmHeaderCell.DataField = "kamokuNmField";
            this.kamokuNmHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kamokuNmHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kamokuNmHeaderCell.Location = new System.Drawing.Point(872, 0);
            this.kamokuNmHeaderCell.Name = "kamokuNmHeaderCell";
            this.kamokuNmHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.kamokuNmHeaderCell.Size = new System.Drawing.Size(62, 17);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.Margin = new System.Windows.Forms.Padding(0);
            cellStyle9.Padding = new System.Windows.Forms.Padding(0);
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kamokuNmHeaderCell.Style = cellStyle9;
            this.kamokuNmHeaderCell.TabIndex = 11;
            this.kamokuNmHeaderCell.Value = "科目名称";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.DataField = "keisanField";
            this.columnHeaderCell7.Location = new System.Drawing.Point(1033, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.columnHeaderCell7.Size = new System.Drawing.Size(246, 17);
            cellStyle10.BackColor = System.Drawing.Color.White;
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell7.Style = cellStyle10;
            this.columnHeaderCell7.TabIndex = 6;
            this.columnHeaderCell7.Value = "計算式";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.DataField = "baisuField";
            this.columnHeaderCell8.Location = new System.Drawing.Point(1279, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.columnHeaderCell8.Size = new System.Drawing.Size(37, 17);
            cellStyle11.BackColor = System.Drawing.Color.White;
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell8.Style = cellStyle11;
            this.columnHeaderCell8.TabIndex = 7;
            this.columnHeaderCell8.Value = "倍数";
            // 
            // shiageUeHeaderCell
            // 
            this.shiageUeHeaderCell.DataField = "shiageUeField";
            this.shiageUeHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageUeHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageUeHeaderCell.Location = new System.Drawing.Point(174, 0);
            this.shiageUeHeaderCell.Name = "shiageUeHeaderCell";
            this.shiageUeHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.shiageUeHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle12.BackColor = System.Drawing.Color.White;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle12.Border = border10;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageUeHeaderCell.Style = cellStyle12;
            this.shiageUeHeaderCell.TabIndex = 3;
            this.shiageUeHeaderCell.Value = "仕上名称上";
            // 
            // kikakuShitaHeaderCell
            // 
            this.kikakuShitaHeaderCell.DataField = "kikakuShitaField";
            this.kikakuShitaHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuShitaHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuShitaHeaderCell.Location = new System.Drawing.Point(630, 0);
            this.kikakuShitaHeaderCell.Name = "kikakuShitaHeaderCell";
            this.kikakuShitaHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.kikakuShitaHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle13.BackColor = System.Drawing.Color.White;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle13.Border = border11;
            cellStyle13.Margin = new System.Windows.Forms.Padding(0);
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuShitaHeaderCell.Style = cellStyle13;
            this.kikakuShitaHeaderCell.TabIndex = 7;
            this.kikakuShitaHeaderCell.Value = "規格名称下";
            // 
            // taniNmHeaderCell
            // 
            this.taniNmHeaderCell.DataField = "taniField";
            this.taniNmHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniNmHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.taniNmHeaderCell.Location = new System.Drawing.Point(794, 0);
            this.taniNmHeaderCell.Name = "taniNmHeaderCell";
            this.taniNmHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.taniNmHeaderCell.Size = new System.Drawing.Size(42, 17);
            cellStyle14.BackColor = System.Drawing.Color.White;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle14.Border = border12;
            cellStyle14.Margin = new System.Windows.Forms.Padding(0);
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.taniNmHeaderCell.Style = cellStyle14;
            this.taniNmHeaderCell.TabIndex = 9;
            this.taniNmHeaderCell.Value = "単位";
            // 
            // syukeiCdHeaderCell
            // 
            this.syukeiCdHeaderCell.DataField = "syukeiCdFieldField";
            this.syukeiCdHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.syukeiCdHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.syukeiCdHeaderCell.Location = new System.Drawing.Point(934, 0);
            this.syukeiCdHeaderCell.Name = "syukeiCdHeaderCell";
            this.syukeiCdHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.syukeiCdHeaderCell.Size = new System.Drawing.Size(34, 17);
            cellStyle15.BackColor = System.Drawing.Color.White;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle15.Border = border13;
            cellStyle15.Margin = new System.Windows.Forms.Padding(0);
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.syukeiCdHeaderCell.Style = cellStyle15;
            this.syukeiCdHeaderCell.TabIndex = 12;
            this.syukeiCdHeaderCell.Value = "集計";
            // 
            // syukeiNmHeaderCell
            // 
            this.syukeiNmHeaderCell.DataField = "syukeiNmField";
            this.syukeiNmHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.syukeiNmHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.syukeiNmHeaderCell.Location = new System.Drawing.Point(968, 0);
            this.syukeiNmHeaderCell.Name = "syukeiNmHeaderCell";
            this.syukeiNmHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.syukeiNmHeaderCell.Size = new System.Drawing.Size(75, 17);
            cellStyle16.BackColor = System.Drawing.Color.White;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle16.Border = border14;
            cellStyle16.Margin = new System.Windows.Forms.Padding(0);
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.syukeiNmHeaderCell.Style = cellStyle16;
            this.syukeiNmHeaderCell.TabIndex = 13;
            this.syukeiNmHeaderCell.Value = "集計名称";
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.DataField = "suryoField";
            this.columnHeaderCell11.Location = new System.Drawing.Point(1314, 0);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.columnHeaderCell11.Size = new System.Drawing.Size(42, 17);
            cellStyle17.BackColor = System.Drawing.Color.White;
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell11.Style = cellStyle17;
            this.columnHeaderCell11.TabIndex = 18;
            this.columnHeaderCell11.Value = "数量";
            // 
            // columnHeaderCell9
            // 
            this.columnHeaderCell9.DataField = "kasyoField";
            this.columnHeaderCell9.Location = new System.Drawing.Point(1356, 0);
            this.columnHeaderCell9.Name = "columnHeaderCell9";
            this.columnHeaderCell9.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.columnHeaderCell9.Size = new System.Drawing.Size(35, 17);
            cellStyle18.BackColor = System.Drawing.Color.White;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell9.Style = cellStyle18;
            this.columnHeaderCell9.TabIndex = 8;
            this.columnHeaderCell9.Value = "個所";
            // 
            // columnHeaderCell12
            // 
            this.columnHeaderCell12.DataField = "sumsuryoField";
            this.columnHeaderCell12.Location = new System.Drawing.Point(1391, 0);
            this.columnHeaderCell12.Name = "columnHeaderCell12";
            this.columnHeaderCell12.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.columnHeaderCell12.Size = new System.Drawing.Size(72, 17);
            cellStyle19.BackColor = System.Drawing.Color.White;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell12.Style = cellStyle19;
            this.columnHeaderCell12.TabIndex = 19;
            this.columnHeaderCell12.Value = "合計数量";
            // 
            // columnHeaderCell10
            // 
            this.columnHeaderCell10.DataField = "memoField";
            this.columnHeaderCell10.Location = new System.Drawing.Point(1462, 0);
            this.columnHeaderCell10.Name = "columnHeaderCell10";
            this.columnHeaderCell10.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.columnHeaderCell10.Size = new System.Drawing.Size(128, 17);
            cellStyle20.BackColor = System.Drawing.Color.White;
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell10.Style = cellStyle20;
            this.columnHeaderCell10.TabIndex = 9;
            this.columnHeaderCell10.Value = "メモ";
            // 
            // keisanshikiHeaderCell
            // 
            this.keisanshikiHeaderCell.DataField = "keisanField";
            this.keisanshikiHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keisanshikiHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.keisanshikiHeaderCell.Location = new System.Drawing.Point(1043, 0);
            this.keisanshikiHeaderCell.Name = "keisanshikiHeaderCell";
            this.keisanshikiHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.keisanshikiHeaderCell.Size = new System.Drawing.Size(246, 17);
            cellStyle21.BackColor = System.Drawing.Color.White;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle21.Border = border15;
            cellStyle21.Margin = new System.Windows.Forms.Padding(0);
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.keisanshikiHeaderCell.Style = cellStyle21;
            this.keisanshikiHeaderCell.TabIndex = 14;
            this.keisanshikiHeaderCell.Value = "計算式";
            // 
            // baisuHeaderCell
            // 
            this.baisuHeaderCell.DataField = "baisuField";
            this.baisuHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.baisuHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.baisuHeaderCell.Location = new System.Drawing.Point(1289, 0);
            this.baisuHeaderCell.Name = "baisuHeaderCell";
            this.baisuHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.baisuHeaderCell.Size = new System.Drawing.Size(37, 17);
            cellStyle22.BackColor = System.Drawing.Color.White;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle22.Border = border16;
            cellStyle22.Margin = new System.Windows.Forms.Padding(0);
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.baisuHeaderCell.Style = cellStyle22;
            this.baisuHeaderCell.TabIndex = 15;
            this.baisuHeaderCell.Value = "倍数";
            // 
            // suryoHeaderCell
            // 
            this.suryoHeaderCell.DataField = "suryoField";
            this.suryoHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.suryoHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.suryoHeaderCell.Location = new System.Drawing.Point(1324, 0);
            this.suryoHeaderCell.Name = "suryoHeaderCell";
            this.suryoHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.suryoHeaderCell.Size = new System.Drawing.Size(42, 17);
            cellStyle23.BackColor = System.Drawing.Color.White;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle23.Border = border17;
            cellStyle23.Margin = new System.Windows.Forms.Padding(0);
            cellStyle23.Padding = new System.Windows.Forms.Padding(0);
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.suryoHeaderCell.Style = cellStyle23;
            this.suryoHeaderCell.TabIndex = 16;
            this.suryoHeaderCell.Value = "数量";
            this.suryoHeaderCell.Visible = false;
            // 
            // kasyoHeaderCell
            // 
            this.kasyoHeaderCell.DataField = "kasyoField";
            this.kasyoHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kasyoHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kasyoHeaderCell.Location = new System.Drawing.Point(1366, 0);
            this.kasyoHeaderCell.Name = "kasyoHeaderCell";
            this.kasyoHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.kasyoHeaderCell.Size = new System.Drawing.Size(35, 17);
            cellStyle24.BackColor = System.Drawing.Color.White;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle24.Border = border18;
            cellStyle24.Margin = new System.Windows.Forms.Padding(0);
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kasyoHeaderCell.Style = cellStyle24;
            this.kasyoHeaderCell.TabIndex = 17;
            this.kasyoHeaderCell.Value = "個所";
            // 
            // sumSuHeaderCell
            // 
            this.sumSuHeaderCell.DataField = "sumsuryoField";
            this.sumSuHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sumSuHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.sumSuHeaderCell.Location = new System.Drawing.Point(1401, 0);
            this.sumSuHeaderCell.Name = "sumSuHeaderCell";
            this.sumSuHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.sumSuHeaderCell.Size = new System.Drawing.Size(72, 17);
            cellStyle25.BackColor = System.Drawing.Color.White;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle25.Border = border19;
            cellStyle25.Margin = new System.Windows.Forms.Padding(0);
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.sumSuHeaderCell.Style = cellStyle25;
            this.sumSuHeaderCell.TabIndex = 18;
            this.sumSuHeaderCell.Value = "合計数量";
            this.sumSuHeaderCell.Visible = false;
            // 
            // memoHeaderCell
            // 
            this.memoHeaderCell.DataField = "memoField";
            this.memoHeaderCell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.memoHeaderCell.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.memoHeaderCell.Location = new System.Drawing.Point(1472, 0);
            this.memoHeaderCell.Name = "memoHeaderCell";
            this.memoHeaderCell.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.CellSelect;
            this.memoHeaderCell.Size = new System.Drawing.Size(128, 17);
            cellStyle26.BackColor = System.Drawing.Color.White;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle26.Border = border20;
            cellStyle26.Margin = new System.Windows.Forms.Padding(0);
            cellStyle26.Padding = new System.Windows.Forms.Padding(0);
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.memoHeaderCell.Style = cellStyle26;
            this.memoHeaderCell.TabIndex = 19;
            this.memoHeaderCell.Value = "メモ";
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.DisableResize;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(46, 14);
            cellStyle27.BackColor = System.Drawing.Color.Transparent;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle27.Border = border21;
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell1.Style = cellStyle27;
            this.rowHeaderCell1.TabIndex = 1;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // bunruiCmb
            // 
            this.bunruiCmb.AutoGenerateColumns = false;
            this.bunruiCmb.DataField = "BUNRUI_KBN";
            this.bunruiCmb.DataSource = this.TateguSource1;
            this.bunruiCmb.DropDown.AutoWidth = true;
            this.bunruiCmb.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.StandardList;
            this.bunruiCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bunruiCmb.HighlightText = true;
            listColumn1.AutoWidth = false;
            listColumn1.DataPropertyName = "HANYO_MEISHO_KBN";
            listColumn1.Header.AllowResize = false;
            listColumn1.Header.BackColor = System.Drawing.Color.White;
            listColumn1.Header.Text = "ｺｰﾄﾞ";
            listColumn1.Visible = true;
            listColumn1.Width = 35;
            listColumn2.AutoWidth = true;
            listColumn2.DataPropertyName = "HANYO_NM";
            listColumn2.Header.AllowResize = false;
            listColumn2.Header.BackColor = System.Drawing.Color.White;
            listColumn2.Header.Ellipsis = false;
            listColumn2.Header.Text = "名称";
            listColumn2.SortOrder = System.Windows.Forms.SortOrder.Descending;
            listColumn2.Visible = true;
            listColumn2.Width = 65;
            this.bunruiCmb.ListColumns.Add(listColumn1);
            this.bunruiCmb.ListColumns.Add(listColumn2);
            itemTemplate1.BackColor = System.Drawing.Color.White;
            this.bunruiCmb.ListItemTemplates.Add(itemTemplate1);
            this.bunruiCmb.Location = new System.Drawing.Point(46, 0);
            this.bunruiCmb.MaxLength = 6;
            this.bunruiCmb.Name = "bunruiCmb";
            this.bunruiCmb.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Editing;
            this.bunruiCmb.SideButtons.Add(dropDownButton1);
            this.bunruiCmb.Size = new System.Drawing.Size(56, 14);
            this.bunruiCmb.Spin.SpinOnKeys = false;
            this.bunruiCmb.Spin.SpinOnWheel = false;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle28.Border = border22;
            cellStyle28.EditingBackColor = System.Drawing.Color.White;
            cellStyle28.Format = "N1";
            cellStyle28.ImageAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle28.SelectionForeColor = System.Drawing.Color.Black;
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.bunruiCmb.Style = cellStyle28;
            this.bunruiCmb.TabIndex = 2;
            this.bunruiCmb.TextSubItemIndex = 1;
            // 
            // TateguSource1
            // 
            this.TateguSource1.DataSource = this.BunruiSource;
            // 
            // BunruiSource
            // 
            this.BunruiSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguIkatsuInput);
            // 
            // taniCmb
            // 
            this.taniCmb.AutoGenerateColumns = false;
            this.taniCmb.DataField = "TANI_CD";
            this.taniCmb.DataSource = this.TateguSource2;
            this.taniCmb.DropDown.AutoWidth = true;
            this.taniCmb.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.StandardList;
            this.taniCmb.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniCmb.HighlightText = true;
            listColumn3.AutoWidth = false;
            listColumn3.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn3.DataPropertyName = "TANI_CD";
            listColumn3.Header.BackColor = System.Drawing.SystemColors.Control;
            listColumn3.Header.Text = "";
            listColumn3.Visible = false;
            listColumn3.Width = 50;
            listColumn4.AutoWidth = false;
            listColumn4.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn4.DataPropertyName = "TANI_NM";
            listColumn4.Header.Text = "";
            listColumn4.Header.TextAttachAlignment = GrapeCity.Win.Editors.AttachAlignment.Right;
            listColumn4.Width = 30;
            this.taniCmb.ListColumns.Add(listColumn3);
            this.taniCmb.ListColumns.Add(listColumn4);
            this.taniCmb.ListHeaderPane.Visible = false;
            itemTemplate2.BackColor = System.Drawing.Color.White;
            this.taniCmb.ListItemTemplates.Add(itemTemplate2);
            this.taniCmb.Location = new System.Drawing.Point(794, 0);
            this.taniCmb.MaxLength = 2;
            this.taniCmb.Name = "taniCmb";
            this.taniCmb.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton2.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Editing;
            this.taniCmb.SideButtons.Add(dropDownButton2);
            this.taniCmb.Size = new System.Drawing.Size(42, 14);
            this.taniCmb.Spin.SpinOnKeys = false;
            this.taniCmb.Spin.Wrap = false;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle29.Border = border23;
            cellStyle29.EditingBackColor = System.Drawing.Color.White;
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.taniCmb.Style = cellStyle29;
            this.taniCmb.TabIndex = 12;
            this.taniCmb.TextSubItemIndex = 1;
            // 
            // TateguSource2
            // 
            this.TateguSource2.DataMember = "TaniList";
            this.TateguSource2.DataSource = this.TaniSource;
            // 
            // TaniSource
            // 
            this.TaniSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguIkatsuInput);
            // 
            // shiageNmUeTxt
            // 
            this.shiageNmUeTxt.DataField = "SHIAGE_NM_JODAN";
            this.shiageNmUeTxt.HighlightText = true;
            this.shiageNmUeTxt.Location = new System.Drawing.Point(174, 0);
            this.shiageNmUeTxt.Name = "shiageNmUeTxt";
            this.shiageNmUeTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiageNmUeTxt.Size = new System.Drawing.Size(128, 14);
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle30.Border = border24;
            cellStyle30.EditingBackColor = System.Drawing.Color.White;
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmUeTxt.Style = cellStyle30;
            this.shiageNmUeTxt.TabIndex = 5;
            // 
            // shiageNmShitaTxt
            // 
            this.shiageNmShitaTxt.DataField = "SHIAGE_NM_GEDAN";
            this.shiageNmShitaTxt.HighlightText = true;
            this.shiageNmShitaTxt.Location = new System.Drawing.Point(302, 0);
            this.shiageNmShitaTxt.Name = "shiageNmShitaTxt";
            this.shiageNmShitaTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiageNmShitaTxt.Size = new System.Drawing.Size(128, 14);
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle31.Border = border25;
            cellStyle31.EditingBackColor = System.Drawing.Color.White;
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmShitaTxt.Style = cellStyle31;
            this.shiageNmShitaTxt.TabIndex = 6;
            // 
            // kikakuNmUeTxt
            // 
            this.kikakuNmUeTxt.DataField = "KIKAKU_NM_JODAN";
            this.kikakuNmUeTxt.HighlightText = true;
            this.kikakuNmUeTxt.Location = new System.Drawing.Point(502, 0);
            this.kikakuNmUeTxt.Name = "kikakuNmUeTxt";
            this.kikakuNmUeTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kikakuNmUeTxt.Size = new System.Drawing.Size(128, 14);
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle32.Border = border26;
            cellStyle32.EditingBackColor = System.Drawing.Color.White;
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmUeTxt.Style = cellStyle32;
            this.kikakuNmUeTxt.TabIndex = 9;
            // 
            // kikakuNmShitaTxt
            // 
            this.kikakuNmShitaTxt.DataField = "KIKAKU_NM_GEDAN";
            this.kikakuNmShitaTxt.HighlightText = true;
            this.kikakuNmShitaTxt.Location = new System.Drawing.Point(630, 0);
            this.kikakuNmShitaTxt.Name = "kikakuNmShitaTxt";
            this.kikakuNmShitaTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kikakuNmShitaTxt.Size = new System.Drawing.Size(128, 14);
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle33.Border = border27;
            cellStyle33.EditingBackColor = System.Drawing.Color.White;
            cellStyle33.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmShitaTxt.Style = cellStyle33;
            this.kikakuNmShitaTxt.TabIndex = 10;
            // 
            // keisanshikiTxt
            // 
            this.keisanshikiTxt.DataField = "KEISAN_SHIKI";
            this.keisanshikiTxt.Format = "[W\\H\\A\\B0-9+-*/(){}.]";
            this.keisanshikiTxt.HighlightText = true;
            this.keisanshikiTxt.Location = new System.Drawing.Point(1043, 0);
            this.keisanshikiTxt.MaxLength = 40;
            this.keisanshikiTxt.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.keisanshikiTxt.Name = "keisanshikiTxt";
            this.keisanshikiTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.keisanshikiTxt.Size = new System.Drawing.Size(246, 14);
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle34.Border = border28;
            cellStyle34.EditingBackColor = System.Drawing.Color.White;
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.keisanshikiTxt.Style = cellStyle34;
            this.keisanshikiTxt.TabIndex = 17;
            // 
            // kashoTxt
            // 
            this.kashoTxt.DataField = "KASHO";
            this.kashoTxt.Format = "9";
            this.kashoTxt.HighlightText = true;
            this.kashoTxt.Location = new System.Drawing.Point(1366, 0);
            this.kashoTxt.Name = "kashoTxt";
            this.kashoTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kashoTxt.Size = new System.Drawing.Size(35, 14);
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle35.Border = border29;
            cellStyle35.EditingBackColor = System.Drawing.Color.White;
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle35.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kashoTxt.Style = cellStyle35;
            this.kashoTxt.TabIndex = 20;
            // 
            // memoTxt
            // 
            this.memoTxt.DataField = "MEMO";
            this.memoTxt.HighlightText = true;
            this.memoTxt.Location = new System.Drawing.Point(1473, 0);
            this.memoTxt.MaxLength = 20;
            this.memoTxt.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.memoTxt.Name = "memoTxt";
            this.memoTxt.PageBreak = true;
            this.memoTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.memoTxt.Size = new System.Drawing.Size(127, 14);
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle36.Border = border30;
            cellStyle36.EditingBackColor = System.Drawing.Color.White;
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.memoTxt.Style = cellStyle36;
            this.memoTxt.TabIndex = 22;
            // 
            // taniCd
            // 
            this.taniCd.DataField = "TANI_CD";
            this.taniCd.Format = "9";
            this.taniCd.HighlightText = true;
            this.taniCd.Location = new System.Drawing.Point(758, 0);
            this.taniCd.Name = "taniCd";
            this.taniCd.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.taniCd.Size = new System.Drawing.Size(36, 14);
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle37.Border = border31;
            cellStyle37.EditingBackColor = System.Drawing.Color.White;
            cellStyle37.Format = "N0";
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.taniCd.Style = cellStyle37;
            this.taniCd.TabIndex = 11;
            // 
            // shiagekamoku
            // 
            this.shiagekamoku.DataField = "SHIAGE_NM_CD_KBN_KAMOKU";
            this.shiagekamoku.Format = "9";
            this.shiagekamoku.HighlightText = true;
            this.shiagekamoku.Location = new System.Drawing.Point(102, 0);
            this.shiagekamoku.MaxLength = 3;
            this.shiagekamoku.Name = "shiagekamoku";
            this.shiagekamoku.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.HeightAndWidth;
            this.shiagekamoku.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiagekamoku.Size = new System.Drawing.Size(36, 14);
            border32.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border32.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border32.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border32.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle38.Border = border32;
            cellStyle38.EditingBackColor = System.Drawing.Color.White;
            cellStyle38.Format = "";
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle38.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shiagekamoku.Style = cellStyle38;
            this.shiagekamoku.TabIndex = 3;
            // 
            // shiagekikaku
            // 
            this.shiagekikaku.DataField = "SHIAGE_NM_CD_KBN_SHIAGE";
            this.shiagekikaku.Format = "9";
            this.shiagekikaku.HighlightText = true;
            this.shiagekikaku.Location = new System.Drawing.Point(138, 0);
            this.shiagekikaku.MaxLength = 3;
            this.shiagekikaku.Name = "shiagekikaku";
            this.shiagekikaku.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.shiagekikaku.Size = new System.Drawing.Size(36, 14);
            border33.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border33.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border33.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border33.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle39.Border = border33;
            cellStyle39.EditingBackColor = System.Drawing.Color.White;
            cellStyle39.Format = "N0";
            cellStyle39.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shiagekikaku.Style = cellStyle39;
            this.shiagekikaku.TabIndex = 4;
            // 
            // kikakukamoku
            // 
            this.kikakukamoku.DataField = "KIKAKU_NM_CD_KBN_KAMOKU";
            this.kikakukamoku.Format = "9";
            this.kikakukamoku.HighlightText = true;
            this.kikakukamoku.Location = new System.Drawing.Point(430, 0);
            this.kikakukamoku.MaxLength = 3;
            this.kikakukamoku.Name = "kikakukamoku";
            this.kikakukamoku.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.HeightAndWidth;
            this.kikakukamoku.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kikakukamoku.Size = new System.Drawing.Size(36, 14);
            border34.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border34.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border34.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border34.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle40.Border = border34;
            cellStyle40.EditingBackColor = System.Drawing.Color.White;
            cellStyle40.Format = "N0";
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kikakukamoku.Style = cellStyle40;
            this.kikakukamoku.TabIndex = 7;
            // 
            // kikakukikaku
            // 
            this.kikakukikaku.DataField = "KIKAKU_NM_CD_KBN_KIKAKU";
            this.kikakukikaku.Format = "9";
            this.kikakukikaku.HighlightText = true;
            this.kikakukikaku.Location = new System.Drawing.Point(466, 0);
            this.kikakukikaku.MaxLength = 3;
            this.kikakukikaku.Name = "kikakukikaku";
            this.kikakukikaku.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kikakukikaku.Size = new System.Drawing.Size(36, 14);
            border35.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border35.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border35.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border35.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle41.Border = border35;
            cellStyle41.EditingBackColor = System.Drawing.Color.White;
            cellStyle41.Format = "N0";
            cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle41.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kikakukikaku.Style = cellStyle41;
            this.kikakukikaku.TabIndex = 8;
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
            this.baisuNu.Location = new System.Drawing.Point(1289, 0);
            this.baisuNu.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
            this.baisuNu.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            65536});
            this.baisuNu.Name = "baisuNu";
            this.baisuNu.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.baisuNu.Size = new System.Drawing.Size(35, 14);
            this.baisuNu.Spin.AllowSpin = false;
            border36.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border36.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border36.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border36.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle42.Border = border36;
            cellStyle42.EditingBackColor = System.Drawing.Color.White;
            cellStyle42.Format = "N1";
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle42.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.baisuNu.Style = cellStyle42;
            this.baisuNu.TabIndex = 18;
            // 
            // kamokuNmTxt
            // 
            this.kamokuNmTxt.DataField = "KAMOKU_NM";
            this.kamokuNmTxt.HighlightText = true;
            this.kamokuNmTxt.Location = new System.Drawing.Point(872, 0);
            this.kamokuNmTxt.MaxLength = 20;
            this.kamokuNmTxt.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kamokuNmTxt.Name = "kamokuNmTxt";
            this.kamokuNmTxt.PageBreak = true;
            this.kamokuNmTxt.ReadOnly = true;
            this.kamokuNmTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.kamokuNmTxt.Size = new System.Drawing.Size(62, 14);
            border37.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border37.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border37.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border37.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle43.Border = border37;
            cellStyle43.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kamokuNmTxt.Style = cellStyle43;
            this.kamokuNmTxt.TabIndex = 14;
            // 
            // syukeiNmTxt
            // 
            this.syukeiNmTxt.DataField = "SHUKEI_NM";
            this.syukeiNmTxt.HighlightText = true;
            this.syukeiNmTxt.Location = new System.Drawing.Point(968, 0);
            this.syukeiNmTxt.MaxLength = 20;
            this.syukeiNmTxt.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.syukeiNmTxt.Name = "syukeiNmTxt";
            this.syukeiNmTxt.PageBreak = true;
            this.syukeiNmTxt.ReadOnly = true;
            this.syukeiNmTxt.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.syukeiNmTxt.Size = new System.Drawing.Size(75, 14);
            border38.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border38.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border38.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border38.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle44.Border = border38;
            cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.syukeiNmTxt.Style = cellStyle44;
            this.syukeiNmTxt.TabIndex = 16;
            // 
            // su
            // 
            this.su.DataField = "SU";
            this.su.HighlightText = true;
            this.su.Location = new System.Drawing.Point(1324, 0);
            this.su.MaxLength = 20;
            this.su.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.su.Name = "su";
            this.su.PageBreak = true;
            this.su.ReadOnly = true;
            this.su.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.su.Size = new System.Drawing.Size(42, 14);
            border39.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border39.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border39.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border39.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle45.Border = border39;
            cellStyle45.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.su.Style = cellStyle45;
            this.su.TabIndex = 19;
            this.su.Visible = false;
            // 
            // sumSu
            // 
            this.sumSu.DataField = "GOKEI_SU";
            this.sumSu.HighlightText = true;
            this.sumSu.Location = new System.Drawing.Point(1400, 0);
            this.sumSu.MaxLength = 20;
            this.sumSu.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.sumSu.Name = "sumSu";
            this.sumSu.PageBreak = true;
            this.sumSu.ReadOnly = true;
            this.sumSu.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            this.sumSu.Size = new System.Drawing.Size(72, 14);
            border40.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border40.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border40.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border40.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle46.Border = border40;
            cellStyle46.EditingBackColor = System.Drawing.Color.White;
            cellStyle46.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle46.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.sumSu.Style = cellStyle46;
            this.sumSu.TabIndex = 21;
            this.sumSu.Visible = false;
            // 
            // TateguSource3
            // 
            this.TateguSource3.DataMember = "ShukeiNameList";
            this.TateguSource3.DataSource = this.kamokuSource;
            // 
            // kamokuSource
            // 
            this.kamokuSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguIkatsuInput);
            // 
            // kamokuCd
            // 
            this.kamokuCd.AutoGenerateColumns = false;
            this.kamokuCd.DataField = "KAMOKU_CD_KBN";
            this.kamokuCd.DataSource = this.TateguSource3;
            this.kamokuCd.DropDown.AutoWidth = true;
            this.kamokuCd.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.StandardList;
            this.kamokuCd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kamokuCd.HighlightText = true;
            listColumn5.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn5.DataPropertyName = "KAMOKU_CD_KBN";
            listColumn5.Header.BackColor = System.Drawing.Color.White;
            listColumn5.Header.Text = "ｺｰﾄﾞ";
            listColumn5.Width = 35;
            listColumn6.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn6.DataPropertyName = "KAMOKU_NM";
            listColumn6.Header.BackColor = System.Drawing.Color.White;
            listColumn6.Header.Text = " 名称";
            listColumn6.Visible = true;
            listColumn6.Width = 120;
            this.kamokuCd.ListColumns.Add(listColumn5);
            this.kamokuCd.ListColumns.Add(listColumn6);
            itemTemplate3.BackColor = System.Drawing.Color.White;
            this.kamokuCd.ListItemTemplates.Add(itemTemplate3);
            this.kamokuCd.Location = new System.Drawing.Point(836, 0);
            this.kamokuCd.MaxLength = 3;
            this.kamokuCd.Name = "kamokuCd";
            this.kamokuCd.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton3.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Editing;
            this.kamokuCd.SideButtons.Add(dropDownButton3);
            this.kamokuCd.Size = new System.Drawing.Size(36, 14);
            this.kamokuCd.Spin.SpinOnKeys = false;
            this.kamokuCd.Spin.SpinOnWheel = false;
            border41.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border41.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border41.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border41.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle47.Border = border41;
            cellStyle47.EditingBackColor = System.Drawing.Color.White;
            cellStyle47.Format = "N0";
            cellStyle47.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle47.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kamokuCd.Style = cellStyle47;
            this.kamokuCd.TabIndex = 13;
            // 
            // TateguSource4
            // 
            this.TateguSource4.DataMember = "KikakuNameList";
            this.TateguSource4.DataSource = this.syukeiSource;
            // 
            // syukeiSource
            // 
            this.syukeiSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguIkatsuInput);
            // 
            // syukeiCd
            // 
            this.syukeiCd.AutoGenerateColumns = false;
            this.syukeiCd.DataField = "SHUKEI_CD_KBN";
            this.syukeiCd.DataSource = this.TateguSource4;
            this.syukeiCd.DropDown.AutoWidth = true;
            this.syukeiCd.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.StandardList;
            this.syukeiCd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.syukeiCd.HighlightText = true;
            listColumn7.AutoWidth = false;
            listColumn7.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn7.DataPropertyName = "SHUKEI_CD_KBN";
            listColumn7.Header.BackColor = System.Drawing.Color.White;
            listColumn7.Header.SortIndicatorAlignment = System.Windows.Forms.LeftRightAlignment.Left;
            listColumn7.Header.Text = "ｺｰﾄﾞ";
            listColumn7.Width = 35;
            listColumn8.AutoWidth = false;
            listColumn8.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn8.DataPropertyName = "SHUKEI_NM";
            listColumn8.Header.BackColor = System.Drawing.Color.White;
            listColumn8.Header.Text = "名称";
            listColumn8.Width = 85;
            this.syukeiCd.ListColumns.Add(listColumn7);
            this.syukeiCd.ListColumns.Add(listColumn8);
            this.syukeiCd.Location = new System.Drawing.Point(934, 0);
            this.syukeiCd.MaxLength = 2;
            this.syukeiCd.Name = "syukeiCd";
            this.syukeiCd.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton) 
            | System.Windows.Forms.Keys.Back) 
            | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            dropDownButton4.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.Editing;
            this.syukeiCd.SideButtons.Add(dropDownButton4);
            this.syukeiCd.Size = new System.Drawing.Size(34, 14);
            this.syukeiCd.Spin.SpinOnKeys = false;
            this.syukeiCd.Spin.SpinOnWheel = false;
            border42.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border42.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border42.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border42.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle48.Border = border42;
            cellStyle48.EditingBackColor = System.Drawing.Color.White;
            cellStyle48.Format = "N0";
            cellStyle48.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle48.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.syukeiCd.Style = cellStyle48;
            this.syukeiCd.TabIndex = 15;
            // 
            // F010_006_TateguMawariGridTemplate
            // 
            this.ColumnHeaders.Add(this.columnHeaderSection1);
            this.Height = 31;
            this.Width = 1600;
            ((System.ComponentModel.ISupportInitialize)(this.bunruiCmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BunruiSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniCmb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaniSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kamokuCd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TateguSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syukeiSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.syukeiCd)).EndInit();

        }
        #endregion
    }
}
