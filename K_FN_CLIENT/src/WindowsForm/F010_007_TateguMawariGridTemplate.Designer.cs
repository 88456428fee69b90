using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 建具周り画面テンプレートクラス。
    /// </summary>
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class F010_007_TateguMawariGridTemplate : global::GrapeCity.Win.MultiRow.Template
    {
        private global::System.ComponentModel.IContainer components;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private global::GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private global::GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell12;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell14;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell15;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell16;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell17;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell18;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell19;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell20;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell21;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell22;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell23;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private global::GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell TateguKigo;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell SHIAGE_NM_CD_KBN_KAMOKU_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell SHIAGE_NM_CD_KBN_SHIAGE_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell SHIAGE_NM_JODAN_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell SHIAGE_NM_GEDAN_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KIKAKU_NM_CD_KBN_KAMOKU_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KIKAKU_NM_CD_KBN_KIKAKU_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KIKAKU_NM_JODAN_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KIKAKU_NM_GEDAN_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell TANI_CD_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KAMOKU_CD_KBN_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell SHUKEI_CD_KBN_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KEISAN_SHIKI_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell SU_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KASHO_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell GOKEI_SU_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell MEMO_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell GYO_NO_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell BUNRUI_KBN_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell TANI_CD_NM_Field;
        private global::System.Windows.Forms.BindingSource tateguMawariTaniBindingSource;
        private global::System.Windows.Forms.BindingSource tateguMawariBunruiBindingSource;
        private global::System.Windows.Forms.BindingSource tateguMawariKamokuKodoBindingSource;
        private global::System.Windows.Forms.BindingSource tateguMawariShukeiKodoBindingSource;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell KAMOKU_CD_KBN_NM_Field;
        private global::GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell SHUKEI_CD_KBN_NM_Field;
        private global::System.Windows.Forms.BindingSource VmTateguMawariSanshoBindingSource;
        private global::GrapeCity.Win.MultiRow.InputMan.GcNumberCell TATEGU_BAISU_Field;


        /// <summary>
        /// 建具記号（名称） のセル名を取得します。
        /// </summary>
        public string TATEGU_KIGO_CellName
        {
            get { return this.TateguKigo.Name; }
        }

        /// <summary>
        /// 分類 のセル名を取得します。
        /// </summary>
        public string BUNRUI_KBN_CellName
        {
            get { return this.BUNRUI_KBN_Field.Name; }
        }
        
        /// <summary>
        /// 仕上名称コード（科目） のセル名を取得します。
        /// </summary>
        public string SHIAGE_NM_CD_KBN_KAMOKU_CellName
        {
            get { return this.SHIAGE_NM_CD_KBN_KAMOKU_Field.Name; }
        }
        

        /// <summary>
        /// 仕上名称コード（仕上） のセル名を取得します。
        /// </summary>
        public string SHIAGE_NM_CD_KBN_SHIAGE_CellName
        {
            get { return this.SHIAGE_NM_CD_KBN_SHIAGE_Field.Name; }
        }
        

        /// <summary>
        /// 仕上名称上 のセル名を取得します。
        /// </summary>
        public string SHIAGE_NM_JODAN_CellName
        {
            get { return this.SHIAGE_NM_JODAN_Field.Name; }
        }
        

        /// <summary>
        /// 仕上名称下 のセル名を取得します。
        /// </summary>
        public string SHIAGE_NM_GEDAN_CellName
        {
            get { return this.SHIAGE_NM_GEDAN_Field.Name; }
        }
        

        /// <summary>
        /// 規格名称コード（科目） のセル名を取得します。
        /// </summary>
        public string KIKAKU_NM_CD_KBN_KAMOKU_CellName
        {
            get { return this.KIKAKU_NM_CD_KBN_KAMOKU_Field.Name; }
        }
        

        /// <summary>
        /// 規格名称コード（規格） のセル名を取得します。
        /// </summary>
        public string KIKAKU_NM_CD_KBN_KIKAKU_CellName
        {
            get { return this.KIKAKU_NM_CD_KBN_KIKAKU_Field.Name; }
        }
        

        /// <summary>
        /// 規格名称上 のセル名を取得します。
        /// </summary>
        public string KIKAKU_NM_JODAN_CellName
        {
            get { return this.KIKAKU_NM_JODAN_Field.Name; }
        }
        

        /// <summary>
        /// 規格名称下 のセル名を取得します。
        /// </summary>
        public string KIKAKU_NM_GEDAN_CellName
        {
            get { return this.KIKAKU_NM_GEDAN_Field.Name; }
        }
        

        /// <summary>
        /// 単位コード のセル名を取得します。
        /// </summary>
        public string TANI_CD_CellName
        {
            get { return this.TANI_CD_Field.Name; }
        }
        
        /// <summary>
        /// 単位 のセル名を取得します。
        /// </summary>
        public string TANI_CD_NM_CellName
        {
            get { return this.TANI_CD_NM_Field.Name; }
        }
        
        /// <summary>
        /// 科目コード のセル名を取得します。
        /// </summary>
        public string KAMOKU_CD_KBN_CellName
        {
            get { return this.KAMOKU_CD_KBN_Field.Name; }
        }
        
        /// <summary>
        /// 科目名称 のセル名を取得します。
        /// </summary>
        public string KAMOKU_CD_KBN_NM_CellName
        {
            get { return this.KAMOKU_CD_KBN_NM_Field.Name; }
        }
        
        /// <summary>
        /// 集計コード のセル名を取得します。
        /// </summary>
        public string SHUKEI_CD_KBN_CellName
        {
            get { return this.SHUKEI_CD_KBN_Field.Name; }
        }
        
        /// <summary>
        /// 集計名称 のセル名を取得します。
        /// </summary>
        public string SHUKEI_CD_KBN_NM_CellName
        {
            get { return this.SHUKEI_CD_KBN_NM_Field.Name; }
        }
        
        /// <summary>
        /// 計算式 のセル名を取得します。
        /// </summary>
        public string KEISAN_SHIKI_CellName
        {
            get { return this.KEISAN_SHIKI_Field.Name; }
        }
        

        /// <summary>
        /// 倍数 のセル名を取得します。
        /// </summary>
        public string TATEGU_BAISU_CellName
        {
            get { return this.TATEGU_BAISU_Field.Name; }
        }
        

        /// <summary>
        /// 数量 のセル名を取得します。
        /// </summary>
        public string SU_CellName
        {
            get { return this.SU_Field.Name; }
        }
        

        /// <summary>
        /// 個所 のセル名を取得します。
        /// </summary>
        public string KASHO_CellName
        {
            get { return this.KASHO_Field.Name; }
        }
        

        /// <summary>
        /// 合計数量 のセル名を取得します。
        /// </summary>
        public string GOKEI_SU_CellName
        {
            get { return this.GOKEI_SU_Field.Name; }
        }
        

        /// <summary>
        /// メモ のセル名を取得します。
        /// </summary>
        public string MEMO_CellName
        {
            get { return this.MEMO_Field.Name; }
        }
        

        /// <summary>
        /// SEQ のセル名を取得します。
        /// </summary>
        public string GYO_NO_CellName
        {
            get { return this.GYO_NO_Field.Name; }
        }
        
        /// <summary>
        /// テンプレートを初期化します。
        /// </summary>
        public F010_007_TateguMawariGridTemplate()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// コンボボックスにデータをセットします。
        /// </summary>
        /// <param name="vmTateguSansho">建具参照ViewModelクラス</param>
        internal void setComboSource(SOLREMEX.DataObject.ViewModel.VmTateguSansho vmTateguSansho)
        {
            this.tateguMawariBunruiBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(vmTateguSansho.BunruiInf);
            this.tateguMawariTaniBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(vmTateguSansho.TaniList);
            this.tateguMawariShukeiKodoBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(vmTateguSansho.ShukeiNameList);
            this.tateguMawariKamokuKodoBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(vmTateguSansho.KamokuNameList);
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。破棄しない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            GrapeCity.Win.MultiRow.CellStyle cellStyle1 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle2 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle3 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle4 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle5 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle6 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle7 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle8 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle9 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle10 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle11 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle16 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle17 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border1 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border2 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border3 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border4 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border5 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border6 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border7 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border8 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border9 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border10 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border11 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border16 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn3 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn4 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn5 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn6 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn7 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn8 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn9 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn10 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn11 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn12 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.columnHeaderCell1 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell2 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell3 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell6 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell7 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell8 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.columnHeaderCell11 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell12 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell13 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell14 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell15 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell16 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell17 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell18 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell19 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell20 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell21 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell22 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell23 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell4 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.columnHeaderCell5 = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.TateguKigo = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.SHIAGE_NM_JODAN_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.SHIAGE_NM_GEDAN_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KIKAKU_NM_JODAN_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KIKAKU_NM_GEDAN_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.TANI_CD_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KAMOKU_CD_KBN_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.SHUKEI_CD_KBN_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KEISAN_SHIKI_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.SU_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.KASHO_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.GOKEI_SU_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.MEMO_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.GYO_NO_Field = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.BUNRUI_KBN_Field = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguMawariBunruiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.VmTateguMawariSanshoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguMawariKamokuKodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TANI_CD_NM_Field = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.tateguMawariTaniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tateguMawariShukeiKodoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KAMOKU_CD_KBN_NM_Field = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.SHUKEI_CD_KBN_NM_Field = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.TATEGU_BAISU_Field = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.BUNRUI_KBN_Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariBunruiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VmTateguMawariSanshoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariKamokuKodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TANI_CD_NM_Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariTaniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariShukeiKodoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KAMOKU_CD_KBN_NM_Field)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHUKEI_CD_KBN_NM_Field)).BeginInit();
            // 
            // columnHeaderSection1
            // 
            this.columnHeaderSection1.CellHeaders.AddRange(new GrapeCity.Win.MultiRow.CellHeader[] {
            this.columnHeaderCell1,
            this.columnHeaderCell2,
            this.columnHeaderCell3,
            this.columnHeaderCell6,
            this.columnHeaderCell7,
            this.columnHeaderCell8,
            this.cornerHeaderCell1,
            this.columnHeaderCell11,
            this.columnHeaderCell12,
            this.columnHeaderCell13,
            this.columnHeaderCell14,
            this.columnHeaderCell15,
            this.columnHeaderCell16,
            this.columnHeaderCell17,
            this.columnHeaderCell18,
            this.columnHeaderCell19,
            this.columnHeaderCell20,
            this.columnHeaderCell21,
            this.columnHeaderCell22,
            this.columnHeaderCell23,
            this.columnHeaderCell4,
            this.columnHeaderCell5});
            this.columnHeaderSection1.Height = 21;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 2596;
            // 
            // columnHeaderCell1
            // 
            this.columnHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell1.Location = new System.Drawing.Point(40, 0);
            this.columnHeaderCell1.Name = "columnHeaderCell1";
            this.columnHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell1.Size = new System.Drawing.Size(60, 21);
            cellStyle1.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell1.Style = cellStyle1;
            this.columnHeaderCell1.TabIndex = 0;
            this.columnHeaderCell1.Value = "建具記号";
            // 
            // columnHeaderCell2
            // 
            this.columnHeaderCell2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell2.Location = new System.Drawing.Point(100, 0);
            this.columnHeaderCell2.Name = "columnHeaderCell2";
            this.columnHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell2.Size = new System.Drawing.Size(45, 21);
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell2.Style = cellStyle2;
            this.columnHeaderCell2.TabIndex = 1;
            this.columnHeaderCell2.Value = "分類";
            // 
            // columnHeaderCell3
            // 
            this.columnHeaderCell3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell3.Location = new System.Drawing.Point(145, 0);
            this.columnHeaderCell3.Name = "columnHeaderCell3";
            this.columnHeaderCell3.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell3.Size = new System.Drawing.Size(90, 21);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell3.Style = cellStyle3;
            this.columnHeaderCell3.TabIndex = 2;
            this.columnHeaderCell3.Value = "仕上名称コード";
            // 
            // columnHeaderCell6
            // 
            this.columnHeaderCell6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell6.Location = new System.Drawing.Point(235, 0);
            this.columnHeaderCell6.Name = "columnHeaderCell6";
            this.columnHeaderCell6.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell6.Size = new System.Drawing.Size(240, 21);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell6.Style = cellStyle4;
            this.columnHeaderCell6.TabIndex = 5;
            this.columnHeaderCell6.Value = "仕上名称上";
            // 
            // columnHeaderCell7
            // 
            this.columnHeaderCell7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell7.Location = new System.Drawing.Point(475, 0);
            this.columnHeaderCell7.Name = "columnHeaderCell7";
            this.columnHeaderCell7.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell7.Size = new System.Drawing.Size(240, 21);
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell7.Style = cellStyle5;
            this.columnHeaderCell7.TabIndex = 6;
            this.columnHeaderCell7.Value = "仕上名称下";
            // 
            // columnHeaderCell8
            // 
            this.columnHeaderCell8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell8.Location = new System.Drawing.Point(715, 0);
            this.columnHeaderCell8.Name = "columnHeaderCell8";
            this.columnHeaderCell8.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell8.Size = new System.Drawing.Size(90, 21);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell8.Style = cellStyle6;
            this.columnHeaderCell8.TabIndex = 7;
            this.columnHeaderCell8.Value = "規格名称コード";
            // 
            // cornerHeaderCell1
            // 
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 21);
            this.cornerHeaderCell1.TabIndex = 10;
            // 
            // columnHeaderCell11
            // 
            this.columnHeaderCell11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell11.Location = new System.Drawing.Point(805, 0);
            this.columnHeaderCell11.Name = "columnHeaderCell11";
            this.columnHeaderCell11.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell11.Size = new System.Drawing.Size(240, 21);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell11.Style = cellStyle7;
            this.columnHeaderCell11.TabIndex = 11;
            this.columnHeaderCell11.Value = "規格名称上";
            // 
            // columnHeaderCell12
            // 
            this.columnHeaderCell12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell12.Location = new System.Drawing.Point(1045, 0);
            this.columnHeaderCell12.Name = "columnHeaderCell12";
            this.columnHeaderCell12.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell12.Size = new System.Drawing.Size(240, 21);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell12.Style = cellStyle8;
            this.columnHeaderCell12.TabIndex = 12;
            this.columnHeaderCell12.Value = "規格名称下";
            // 
            // columnHeaderCell13
            // 
            this.columnHeaderCell13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell13.Location = new System.Drawing.Point(1285, 0);
            this.columnHeaderCell13.Name = "columnHeaderCell13";
            this.columnHeaderCell13.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell13.Size = new System.Drawing.Size(60, 21);
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell13.Style = cellStyle9;
            this.columnHeaderCell13.TabIndex = 13;
            this.columnHeaderCell13.Value = "単位コード";
            // 
            // columnHeaderCell14
            // 
            this.columnHeaderCell14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell14.Location = new System.Drawing.Point(1345, 0);
            this.columnHeaderCell14.Name = "columnHeaderCell14";
            this.columnHeaderCell14.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell14.Size = new System.Drawing.Size(60, 21);
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell14.Style = cellStyle10;
            this.columnHeaderCell14.TabIndex = 14;
            this.columnHeaderCell14.Value = "単位";
            // 
            // columnHeaderCell15
            // 
            this.columnHeaderCell15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell15.Location = new System.Drawing.Point(1405, 0);
            this.columnHeaderCell15.Name = "columnHeaderCell15";
            this.columnHeaderCell15.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell15.Size = new System.Drawing.Size(60, 21);
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell15.Style = cellStyle11;
            this.columnHeaderCell15.TabIndex = 15;
            this.columnHeaderCell15.Value = "科目コード";
            // 
            // columnHeaderCell16
            // 
            this.columnHeaderCell16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell16.Location = new System.Drawing.Point(1465, 0);
            this.columnHeaderCell16.Name = "columnHeaderCell16";
            this.columnHeaderCell16.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell16.Size = new System.Drawing.Size(150, 21);
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell16.Style = cellStyle12;
            this.columnHeaderCell16.TabIndex = 16;
            this.columnHeaderCell16.Value = "科目名称";
            // 
            // columnHeaderCell17
            // 
            this.columnHeaderCell17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell17.Location = new System.Drawing.Point(1615, 0);
            this.columnHeaderCell17.Name = "columnHeaderCell17";
            this.columnHeaderCell17.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell17.Size = new System.Drawing.Size(60, 21);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell17.Style = cellStyle13;
            this.columnHeaderCell17.TabIndex = 17;
            this.columnHeaderCell17.Value = "集計コード";
            // 
            // columnHeaderCell18
            // 
            this.columnHeaderCell18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell18.Location = new System.Drawing.Point(1675, 0);
            this.columnHeaderCell18.Name = "columnHeaderCell18";
            this.columnHeaderCell18.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell18.Size = new System.Drawing.Size(150, 21);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell18.Style = cellStyle14;
            this.columnHeaderCell18.TabIndex = 18;
            this.columnHeaderCell18.Value = "集計名称";
            // 
            // columnHeaderCell19
            // 
            this.columnHeaderCell19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell19.Location = new System.Drawing.Point(1825, 0);
            this.columnHeaderCell19.Name = "columnHeaderCell19";
            this.columnHeaderCell19.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell19.Size = new System.Drawing.Size(300, 21);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell19.Style = cellStyle15;
            this.columnHeaderCell19.TabIndex = 19;
            this.columnHeaderCell19.Value = "計算式";
            // 
            // columnHeaderCell20
            // 
            this.columnHeaderCell20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell20.Location = new System.Drawing.Point(2125, 0);
            this.columnHeaderCell20.Name = "columnHeaderCell20";
            this.columnHeaderCell20.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell20.Size = new System.Drawing.Size(40, 21);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell20.Style = cellStyle16;
            this.columnHeaderCell20.TabIndex = 20;
            this.columnHeaderCell20.Value = "倍数";
            // 
            // columnHeaderCell21
            // 
            this.columnHeaderCell21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell21.Location = new System.Drawing.Point(2165, 0);
            this.columnHeaderCell21.Name = "columnHeaderCell21";
            this.columnHeaderCell21.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell21.Size = new System.Drawing.Size(98, 21);
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell21.Style = cellStyle17;
            this.columnHeaderCell21.TabIndex = 21;
            this.columnHeaderCell21.Value = "数量";
            // 
            // columnHeaderCell22
            // 
            this.columnHeaderCell22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell22.Location = new System.Drawing.Point(2263, 0);
            this.columnHeaderCell22.Name = "columnHeaderCell22";
            this.columnHeaderCell22.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell22.Size = new System.Drawing.Size(40, 21);
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell22.Style = cellStyle18;
            this.columnHeaderCell22.TabIndex = 22;
            this.columnHeaderCell22.Value = "個所";
            // 
            // columnHeaderCell23
            // 
            this.columnHeaderCell23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell23.Location = new System.Drawing.Point(2303, 0);
            this.columnHeaderCell23.Name = "columnHeaderCell23";
            this.columnHeaderCell23.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell23.Size = new System.Drawing.Size(98, 21);
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell23.Style = cellStyle19;
            this.columnHeaderCell23.TabIndex = 23;
            this.columnHeaderCell23.Value = "合計数量";
            // 
            // columnHeaderCell4
            // 
            this.columnHeaderCell4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell4.Location = new System.Drawing.Point(2401, 0);
            this.columnHeaderCell4.Name = "columnHeaderCell4";
            this.columnHeaderCell4.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell4.Size = new System.Drawing.Size(150, 21);
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell4.Style = cellStyle20;
            this.columnHeaderCell4.TabIndex = 24;
            this.columnHeaderCell4.Value = "メモ";
            // 
            // columnHeaderCell5
            // 
            this.columnHeaderCell5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.columnHeaderCell5.Location = new System.Drawing.Point(2551, 0);
            this.columnHeaderCell5.Name = "columnHeaderCell5";
            this.columnHeaderCell5.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.columnHeaderCell5.Size = new System.Drawing.Size(45, 21);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.columnHeaderCell5.Style = cellStyle21;
            this.columnHeaderCell5.TabIndex = 25;
            this.columnHeaderCell5.Value = "SEQ";
            // 
            // rowHeaderCell1
            // 
            this.rowHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rowHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.rowHeaderCell1.Name = "rowHeaderCell1";
            this.rowHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.rowHeaderCell1.ShowIndicator = false;
            this.rowHeaderCell1.Size = new System.Drawing.Size(40, 14);
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.rowHeaderCell1.Style = cellStyle22;
            this.rowHeaderCell1.TabIndex = 10;
            this.rowHeaderCell1.ValueFormat = "%1%";
            // 
            // TateguKigo
            // 
            this.TateguKigo.DataField = "TateguKigo";
            this.TateguKigo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TateguKigo.HighlightText = true;
            this.TateguKigo.Location = new System.Drawing.Point(40, 0);
            this.TateguKigo.MaxLength = 8;
            this.TateguKigo.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.TateguKigo.Name = "TateguKigo";
            this.TateguKigo.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.TateguKigo.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.TateguKigo.Size = new System.Drawing.Size(60, 14);
            cellStyle23.BackColor = System.Drawing.Color.Transparent;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle23.Border = border1;
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TateguKigo.Style = cellStyle23;
            this.TateguKigo.TabIndex = 26;
            // 
            // SHIAGE_NM_CD_KBN_KAMOKU_Field
            // 
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.DataField = "SHIAGE_NM_CD_KBN_KAMOKU";
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.HighlightText = true;
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.Location = new System.Drawing.Point(145, 0);
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.MaxLength = 6;
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.Name = "SHIAGE_NM_CD_KBN_KAMOKU_Field";
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.Size = new System.Drawing.Size(45, 14);
            cellStyle24.BackColor = System.Drawing.Color.Transparent;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle24.Border = border2;
            cellStyle24.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.Style = cellStyle24;
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field.TabIndex = 28;
            // 
            // SHIAGE_NM_CD_KBN_SHIAGE_Field
            // 
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.DataField = "SHIAGE_NM_CD_KBN_SHIAGE";
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.HighlightText = true;
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.Location = new System.Drawing.Point(190, 0);
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.MaxLength = 6;
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.Name = "SHIAGE_NM_CD_KBN_SHIAGE_Field";
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.Size = new System.Drawing.Size(45, 14);
            cellStyle25.BackColor = System.Drawing.Color.Transparent;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle25.Border = border3;
            cellStyle25.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.Style = cellStyle25;
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field.TabIndex = 29;
            // 
            // SHIAGE_NM_JODAN_Field
            // 
            this.SHIAGE_NM_JODAN_Field.DataField = "SHIAGE_NM_JODAN";
            this.SHIAGE_NM_JODAN_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SHIAGE_NM_JODAN_Field.HighlightText = true;
            this.SHIAGE_NM_JODAN_Field.Location = new System.Drawing.Point(235, 0);
            this.SHIAGE_NM_JODAN_Field.MaxLength = 32;
            this.SHIAGE_NM_JODAN_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.SHIAGE_NM_JODAN_Field.Name = "SHIAGE_NM_JODAN_Field";
            this.SHIAGE_NM_JODAN_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.SHIAGE_NM_JODAN_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.SHIAGE_NM_JODAN_Field.Size = new System.Drawing.Size(240, 14);
            cellStyle26.BackColor = System.Drawing.Color.Transparent;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle26.Border = border4;
            this.SHIAGE_NM_JODAN_Field.Style = cellStyle26;
            this.SHIAGE_NM_JODAN_Field.TabIndex = 30;
            // 
            // SHIAGE_NM_GEDAN_Field
            // 
            this.SHIAGE_NM_GEDAN_Field.DataField = "SHIAGE_NM_GEDAN";
            this.SHIAGE_NM_GEDAN_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SHIAGE_NM_GEDAN_Field.HighlightText = true;
            this.SHIAGE_NM_GEDAN_Field.Location = new System.Drawing.Point(475, 0);
            this.SHIAGE_NM_GEDAN_Field.MaxLength = 32;
            this.SHIAGE_NM_GEDAN_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.SHIAGE_NM_GEDAN_Field.Name = "SHIAGE_NM_GEDAN_Field";
            this.SHIAGE_NM_GEDAN_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.SHIAGE_NM_GEDAN_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.SHIAGE_NM_GEDAN_Field.Size = new System.Drawing.Size(240, 14);
            cellStyle27.BackColor = System.Drawing.Color.Transparent;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle27.Border = border5;
            this.SHIAGE_NM_GEDAN_Field.Style = cellStyle27;
            this.SHIAGE_NM_GEDAN_Field.TabIndex = 31;
            // 
            // KIKAKU_NM_CD_KBN_KAMOKU_Field
            // 
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.DataField = "KIKAKU_NM_CD_KBN_KAMOKU";
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.HighlightText = true;
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.Location = new System.Drawing.Point(715, 0);
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.MaxLength = 6;
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.Name = "KIKAKU_NM_CD_KBN_KAMOKU_Field";
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.Size = new System.Drawing.Size(45, 14);
            cellStyle28.BackColor = System.Drawing.Color.Transparent;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle28.Border = border6;
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.Style = cellStyle28;
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field.TabIndex = 32;
            // 
            // KIKAKU_NM_CD_KBN_KIKAKU_Field
            // 
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.DataField = "KIKAKU_NM_CD_KBN_KIKAKU";
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.HighlightText = true;
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.Location = new System.Drawing.Point(760, 0);
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.MaxLength = 6;
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.Name = "KIKAKU_NM_CD_KBN_KIKAKU_Field";
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.Size = new System.Drawing.Size(45, 14);
            cellStyle29.BackColor = System.Drawing.Color.Transparent;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle29.Border = border7;
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.Style = cellStyle29;
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field.TabIndex = 33;
            // 
            // KIKAKU_NM_JODAN_Field
            // 
            this.KIKAKU_NM_JODAN_Field.DataField = "KIKAKU_NM_JODAN";
            this.KIKAKU_NM_JODAN_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KIKAKU_NM_JODAN_Field.HighlightText = true;
            this.KIKAKU_NM_JODAN_Field.Location = new System.Drawing.Point(805, 0);
            this.KIKAKU_NM_JODAN_Field.MaxLength = 32;
            this.KIKAKU_NM_JODAN_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.KIKAKU_NM_JODAN_Field.Name = "KIKAKU_NM_JODAN_Field";
            this.KIKAKU_NM_JODAN_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KIKAKU_NM_JODAN_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.KIKAKU_NM_JODAN_Field.Size = new System.Drawing.Size(240, 14);
            cellStyle30.BackColor = System.Drawing.Color.Transparent;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle30.Border = border8;
            this.KIKAKU_NM_JODAN_Field.Style = cellStyle30;
            this.KIKAKU_NM_JODAN_Field.TabIndex = 34;
            // 
            // KIKAKU_NM_GEDAN_Field
            // 
            this.KIKAKU_NM_GEDAN_Field.DataField = "KIKAKU_NM_GEDAN";
            this.KIKAKU_NM_GEDAN_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KIKAKU_NM_GEDAN_Field.HighlightText = true;
            this.KIKAKU_NM_GEDAN_Field.Location = new System.Drawing.Point(1045, 0);
            this.KIKAKU_NM_GEDAN_Field.MaxLength = 32;
            this.KIKAKU_NM_GEDAN_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.KIKAKU_NM_GEDAN_Field.Name = "KIKAKU_NM_GEDAN_Field";
            this.KIKAKU_NM_GEDAN_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KIKAKU_NM_GEDAN_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.KIKAKU_NM_GEDAN_Field.Size = new System.Drawing.Size(240, 14);
            cellStyle31.BackColor = System.Drawing.Color.Transparent;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle31.Border = border9;
            this.KIKAKU_NM_GEDAN_Field.Style = cellStyle31;
            this.KIKAKU_NM_GEDAN_Field.TabIndex = 35;
            // 
            // TANI_CD_Field
            // 
            this.TANI_CD_Field.DataField = "TANI_CD";
            this.TANI_CD_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TANI_CD_Field.HighlightText = true;
            this.TANI_CD_Field.Location = new System.Drawing.Point(1285, 0);
            this.TANI_CD_Field.MaxLength = 2;
            this.TANI_CD_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.TANI_CD_Field.Name = "TANI_CD_Field";
            this.TANI_CD_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.TANI_CD_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.TANI_CD_Field.Size = new System.Drawing.Size(60, 14);
            cellStyle32.BackColor = System.Drawing.Color.Transparent;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle32.Border = border10;
            cellStyle32.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TANI_CD_Field.Style = cellStyle32;
            this.TANI_CD_Field.TabIndex = 36;
            // 
            // KAMOKU_CD_KBN_Field
            // 
            this.KAMOKU_CD_KBN_Field.DataField = "KAMOKU_CD_KBN";
            this.KAMOKU_CD_KBN_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KAMOKU_CD_KBN_Field.HighlightText = true;
            this.KAMOKU_CD_KBN_Field.Location = new System.Drawing.Point(1405, 0);
            this.KAMOKU_CD_KBN_Field.MaxLength = 3;
            this.KAMOKU_CD_KBN_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.KAMOKU_CD_KBN_Field.Name = "KAMOKU_CD_KBN_Field";
            this.KAMOKU_CD_KBN_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KAMOKU_CD_KBN_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.KAMOKU_CD_KBN_Field.Size = new System.Drawing.Size(60, 14);
            cellStyle33.BackColor = System.Drawing.Color.Transparent;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle33.Border = border11;
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KAMOKU_CD_KBN_Field.Style = cellStyle33;
            this.KAMOKU_CD_KBN_Field.TabIndex = 38;
            // 
            // SHUKEI_CD_KBN_Field
            // 
            this.SHUKEI_CD_KBN_Field.DataField = "SHUKEI_CD_KBN";
            this.SHUKEI_CD_KBN_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SHUKEI_CD_KBN_Field.HighlightText = true;
            this.SHUKEI_CD_KBN_Field.Location = new System.Drawing.Point(1615, 0);
            this.SHUKEI_CD_KBN_Field.MaxLength = 2;
            this.SHUKEI_CD_KBN_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.SHUKEI_CD_KBN_Field.Name = "SHUKEI_CD_KBN_Field";
            this.SHUKEI_CD_KBN_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.SHUKEI_CD_KBN_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.SHUKEI_CD_KBN_Field.Size = new System.Drawing.Size(60, 14);
            cellStyle34.BackColor = System.Drawing.Color.Transparent;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle34.Border = border12;
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.SHUKEI_CD_KBN_Field.Style = cellStyle34;
            this.SHUKEI_CD_KBN_Field.TabIndex = 40;
            // 
            // KEISAN_SHIKI_Field
            // 
            this.KEISAN_SHIKI_Field.DataField = "KEISAN_SHIKI";
            this.KEISAN_SHIKI_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KEISAN_SHIKI_Field.HighlightText = true;
            this.KEISAN_SHIKI_Field.Location = new System.Drawing.Point(1825, 0);
            this.KEISAN_SHIKI_Field.MaxLength = 40;
            this.KEISAN_SHIKI_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.KEISAN_SHIKI_Field.Name = "KEISAN_SHIKI_Field";
            this.KEISAN_SHIKI_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KEISAN_SHIKI_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.KEISAN_SHIKI_Field.Size = new System.Drawing.Size(300, 14);
            cellStyle35.BackColor = System.Drawing.Color.Transparent;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle35.Border = border13;
            cellStyle35.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.KEISAN_SHIKI_Field.Style = cellStyle35;
            this.KEISAN_SHIKI_Field.TabIndex = 42;
            // 
            // SU_Field
            // 
            this.SU_Field.DataField = "SU";
            this.SU_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SU_Field.HighlightText = true;
            this.SU_Field.Location = new System.Drawing.Point(2165, 0);
            this.SU_Field.MaxLength = 13;
            this.SU_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.SU_Field.Name = "SU_Field";
            this.SU_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.SU_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.SU_Field.Size = new System.Drawing.Size(98, 14);
            cellStyle36.BackColor = System.Drawing.Color.Transparent;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle36.Border = border14;
            cellStyle36.Format = "";
            cellStyle36.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle36.InputScope = GrapeCity.Win.MultiRow.InputScopeNameValue.Default;
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.SU_Field.Style = cellStyle36;
            this.SU_Field.TabIndex = 44;
            // 
            // KASHO_Field
            // 
            this.KASHO_Field.DataField = "KASHO";
            this.KASHO_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KASHO_Field.HighlightText = true;
            this.KASHO_Field.Location = new System.Drawing.Point(2263, 0);
            this.KASHO_Field.MaxLength = 3;
            this.KASHO_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.KASHO_Field.Name = "KASHO_Field";
            this.KASHO_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KASHO_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.KASHO_Field.Size = new System.Drawing.Size(40, 14);
            cellStyle37.BackColor = System.Drawing.Color.Transparent;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle37.Border = border15;
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.KASHO_Field.Style = cellStyle37;
            this.KASHO_Field.TabIndex = 45;
            // 
            // GOKEI_SU_Field
            // 
            this.GOKEI_SU_Field.DataField = "GOKEI_SU";
            this.GOKEI_SU_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GOKEI_SU_Field.HighlightText = true;
            this.GOKEI_SU_Field.Location = new System.Drawing.Point(2303, 0);
            this.GOKEI_SU_Field.MaxLength = 13;
            this.GOKEI_SU_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.GOKEI_SU_Field.Name = "GOKEI_SU_Field";
            this.GOKEI_SU_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.GOKEI_SU_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.GOKEI_SU_Field.Size = new System.Drawing.Size(98, 14);
            cellStyle38.BackColor = System.Drawing.Color.Transparent;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle38.Border = border16;
            cellStyle38.Format = "#.##";
            cellStyle38.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.GOKEI_SU_Field.Style = cellStyle38;
            this.GOKEI_SU_Field.TabIndex = 46;
            // 
            // MEMO_Field
            // 
            this.MEMO_Field.DataField = "MEMO";
            this.MEMO_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MEMO_Field.HighlightText = true;
            this.MEMO_Field.Location = new System.Drawing.Point(2401, 0);
            this.MEMO_Field.MaxLength = 20;
            this.MEMO_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.MEMO_Field.Name = "MEMO_Field";
            this.MEMO_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.MEMO_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.MEMO_Field.Size = new System.Drawing.Size(150, 14);
            cellStyle39.BackColor = System.Drawing.Color.Transparent;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle39.Border = border17;
            this.MEMO_Field.Style = cellStyle39;
            this.MEMO_Field.TabIndex = 47;
            // 
            // GYO_NO_Field
            // 
            this.GYO_NO_Field.DataField = "GYO_NO";
            this.GYO_NO_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GYO_NO_Field.HighlightText = true;
            this.GYO_NO_Field.Location = new System.Drawing.Point(2551, 0);
            this.GYO_NO_Field.MaxLength = 32767;
            this.GYO_NO_Field.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.GYO_NO_Field.Name = "GYO_NO_Field";
            this.GYO_NO_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.GYO_NO_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear")});
            this.GYO_NO_Field.Size = new System.Drawing.Size(45, 14);
            cellStyle40.BackColor = System.Drawing.Color.Transparent;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle40.Border = border18;
            cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.GYO_NO_Field.Style = cellStyle40;
            this.GYO_NO_Field.TabIndex = 48;
            // 
            // BUNRUI_KBN_Field
            // 
            this.BUNRUI_KBN_Field.AutoGenerateColumns = false;
            this.BUNRUI_KBN_Field.DataField = "BUNRUI_KBN";
            this.BUNRUI_KBN_Field.DataSource = this.tateguMawariBunruiBindingSource;
            this.BUNRUI_KBN_Field.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.BUNRUI_KBN_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BUNRUI_KBN_Field.HighlightText = true;
            listColumn1.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn1.DataPropertyName = "HANYO_MEISHO_KBN";
            listColumn1.Header.Text = "KAMOKU_CD_KBN";
            listColumn2.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn2.DataPropertyName = "HANYO_NM";
            listColumn2.Header.Text = "KAMOKU_NM";
            listColumn3.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn3.DataPropertyName = "CATEGORY_NO";
            listColumn3.Header.Text = "CATEGORY_NO";
            listColumn4.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn4.DataPropertyName = "HEADER_FLG";
            listColumn4.Header.Text = "HEADER_FLG";
            listColumn5.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn5.DataPropertyName = "DISP_NO";
            listColumn5.Header.Text = "DISP_NO";
            listColumn6.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn6.DataPropertyName = "DELETE_FLG";
            listColumn6.Header.Text = "DELETE_FLG";
            this.BUNRUI_KBN_Field.ListColumns.Add(listColumn1);
            this.BUNRUI_KBN_Field.ListColumns.Add(listColumn2);
            this.BUNRUI_KBN_Field.ListColumns.Add(listColumn3);
            this.BUNRUI_KBN_Field.ListColumns.Add(listColumn4);
            this.BUNRUI_KBN_Field.ListColumns.Add(listColumn5);
            this.BUNRUI_KBN_Field.ListColumns.Add(listColumn6);
            this.BUNRUI_KBN_Field.Location = new System.Drawing.Point(100, 0);
            this.BUNRUI_KBN_Field.Name = "BUNRUI_KBN_Field";
            this.BUNRUI_KBN_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.BUNRUI_KBN_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.BUNRUI_KBN_Field.Size = new System.Drawing.Size(45, 14);
            this.BUNRUI_KBN_Field.Spin.AllowSpin = false;
            border23.Outline = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightCyan);
            cellStyle41.Border = border23;
            cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.BUNRUI_KBN_Field.Style = cellStyle41;
            this.BUNRUI_KBN_Field.TabIndex = 27;
            this.BUNRUI_KBN_Field.TextSubItemIndex = 1;
            // 
            // tateguMawariBunruiBindingSource
            // 
            this.tateguMawariBunruiBindingSource.DataMember = "BunruiInf";
            this.tateguMawariBunruiBindingSource.DataSource = this.VmTateguMawariSanshoBindingSource;
            // 
            // VmTateguMawariSanshoBindingSource
            // 
            this.VmTateguMawariSanshoBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguSansho);
            // 
            // tateguMawariKamokuKodoBindingSource
            // 
            this.tateguMawariKamokuKodoBindingSource.DataMember = "KamokuNameList";
            this.tateguMawariKamokuKodoBindingSource.DataSource = this.VmTateguMawariSanshoBindingSource;
            // 
            // TANI_CD_NM_Field
            // 
            this.TANI_CD_NM_Field.AutoGenerateColumns = false;
            this.TANI_CD_NM_Field.DataField = "TANI_CD";
            this.TANI_CD_NM_Field.DataSource = this.tateguMawariTaniBindingSource;
            this.TANI_CD_NM_Field.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.TANI_CD_NM_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TANI_CD_NM_Field.HighlightText = true;
            listColumn7.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn7.DataPropertyName = "TANI_CD";
            listColumn7.Header.Text = "TANI_CD";
            listColumn7.Visible = false;
            listColumn8.DataDisplayType = ((System.Nullable<GrapeCity.Win.Editors.DataDisplayType>)(GrapeCity.Win.Editors.DataDisplayType.None));
            listColumn8.DataPropertyName = "TANI_NM";
            listColumn8.Header.Text = "";
            this.TANI_CD_NM_Field.ListColumns.Add(listColumn7);
            this.TANI_CD_NM_Field.ListColumns.Add(listColumn8);
            this.TANI_CD_NM_Field.Location = new System.Drawing.Point(1345, 0);
            this.TANI_CD_NM_Field.Name = "TANI_CD_NM_Field";
            this.TANI_CD_NM_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.TANI_CD_NM_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.TANI_CD_NM_Field.Size = new System.Drawing.Size(60, 14);
            cellStyle42.BackColor = System.Drawing.Color.Transparent;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle42.Border = border19;
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TANI_CD_NM_Field.Style = cellStyle42;
            this.TANI_CD_NM_Field.TabIndex = 37;
            this.TANI_CD_NM_Field.TextSubItemIndex = 1;
            // 
            // tateguMawariTaniBindingSource
            // 
            this.tateguMawariTaniBindingSource.DataMember = "TaniList";
            this.tateguMawariTaniBindingSource.DataSource = this.VmTateguMawariSanshoBindingSource;
            // 
            // tateguMawariShukeiKodoBindingSource
            // 
            this.tateguMawariShukeiKodoBindingSource.DataMember = "ShukeiNameList";
            this.tateguMawariShukeiKodoBindingSource.DataSource = this.VmTateguMawariSanshoBindingSource;
            // 
            // KAMOKU_CD_KBN_NM_Field
            // 
            this.KAMOKU_CD_KBN_NM_Field.AutoGenerateColumns = false;
            this.KAMOKU_CD_KBN_NM_Field.DataField = "KAMOKU_CD_KBN";
            this.KAMOKU_CD_KBN_NM_Field.DataSource = this.tateguMawariKamokuKodoBindingSource;
            this.KAMOKU_CD_KBN_NM_Field.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.KAMOKU_CD_KBN_NM_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.KAMOKU_CD_KBN_NM_Field.HighlightText = true;
            listColumn9.AutoWidth = false;
            listColumn9.DataPropertyName = "KAMOKU_CD_KBN";
            listColumn9.Header.Text = "ｺｰﾄﾞ";
            listColumn9.Width = 35;
            listColumn10.DataPropertyName = "KAMOKU_NM";
            listColumn10.Header.Text = "名称";
            listColumn10.Width = 85;
            this.KAMOKU_CD_KBN_NM_Field.ListColumns.Add(listColumn9);
            this.KAMOKU_CD_KBN_NM_Field.ListColumns.Add(listColumn10);
            this.KAMOKU_CD_KBN_NM_Field.Location = new System.Drawing.Point(1465, 0);
            this.KAMOKU_CD_KBN_NM_Field.Name = "KAMOKU_CD_KBN_NM_Field";
            this.KAMOKU_CD_KBN_NM_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.KAMOKU_CD_KBN_NM_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.KAMOKU_CD_KBN_NM_Field.Size = new System.Drawing.Size(150, 14);
            this.KAMOKU_CD_KBN_NM_Field.Spin.AllowSpin = false;
            cellStyle43.BackColor = System.Drawing.Color.Transparent;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle43.Border = border20;
            this.KAMOKU_CD_KBN_NM_Field.Style = cellStyle43;
            this.KAMOKU_CD_KBN_NM_Field.TabIndex = 39;
            this.KAMOKU_CD_KBN_NM_Field.TextSubItemIndex = 1;
            // 
            // SHUKEI_CD_KBN_NM_Field
            // 
            this.SHUKEI_CD_KBN_NM_Field.AutoGenerateColumns = false;
            this.SHUKEI_CD_KBN_NM_Field.DataField = "SHUKEI_CD_KBN";
            this.SHUKEI_CD_KBN_NM_Field.DataSource = this.tateguMawariShukeiKodoBindingSource;
            this.SHUKEI_CD_KBN_NM_Field.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
            this.SHUKEI_CD_KBN_NM_Field.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SHUKEI_CD_KBN_NM_Field.HighlightText = true;
            listColumn11.DataPropertyName = "SHUKEI_CD_KBN";
            listColumn11.Header.Text = "ｺｰﾄﾞ";
            listColumn11.Width = 35;
            listColumn12.DataPropertyName = "SHUKEI_NM";
            listColumn12.Header.Text = "名称";
            listColumn12.Width = 50;
            this.SHUKEI_CD_KBN_NM_Field.ListColumns.Add(listColumn11);
            this.SHUKEI_CD_KBN_NM_Field.ListColumns.Add(listColumn12);
            this.SHUKEI_CD_KBN_NM_Field.Location = new System.Drawing.Point(1675, 0);
            this.SHUKEI_CD_KBN_NM_Field.Name = "SHUKEI_CD_KBN_NM_Field";
            this.SHUKEI_CD_KBN_NM_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.SHUKEI_CD_KBN_NM_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "ShortcutClear"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.SHUKEI_CD_KBN_NM_Field.Size = new System.Drawing.Size(150, 14);
            this.SHUKEI_CD_KBN_NM_Field.Spin.AllowSpin = false;
            cellStyle44.BackColor = System.Drawing.Color.Transparent;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle44.Border = border21;
            this.SHUKEI_CD_KBN_NM_Field.Style = cellStyle44;
            this.SHUKEI_CD_KBN_NM_Field.TabIndex = 41;
            this.SHUKEI_CD_KBN_NM_Field.TextSubItemIndex = 1;
            // 
            // TATEGU_BAISU_Field
            // 
            this.TATEGU_BAISU_Field.DataField = "TATEGU_BAISU";
            this.TATEGU_BAISU_Field.Fields.DecimalPart.MaxDigits = 1;
            this.TATEGU_BAISU_Field.Fields.IntegerPart.MaxDigits = 3;
            this.TATEGU_BAISU_Field.Fields.IntegerPart.MinDigits = 1;
            this.TATEGU_BAISU_Field.HighlightText = true;
            this.TATEGU_BAISU_Field.Location = new System.Drawing.Point(2125, 0);
            this.TATEGU_BAISU_Field.Name = "TATEGU_BAISU_Field";
            this.TATEGU_BAISU_Field.NegativeColor = System.Drawing.Color.Black;
            this.TATEGU_BAISU_Field.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Vertical;
            this.TATEGU_BAISU_Field.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2)), "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Subtract)), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.OemMinus)), "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Control))), "ApplyRecommendedValue")});
            this.TATEGU_BAISU_Field.Size = new System.Drawing.Size(40, 14);
            this.TATEGU_BAISU_Field.Spin.AllowSpin = false;
            cellStyle45.BackColor = System.Drawing.Color.Transparent;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Single, System.Drawing.Color.LightGray);
            cellStyle45.Border = border22;
            cellStyle45.Format = "#.#";
            cellStyle45.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.TATEGU_BAISU_Field.Style = cellStyle45;
            this.TATEGU_BAISU_Field.TabIndex = 43;
            // 
            // F010_007_TateguMawariGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 35;
            this.Row.Cells.AddRange(new GrapeCity.Win.MultiRow.Cell[] {
            this.rowHeaderCell1,
            this.TateguKigo,
            this.BUNRUI_KBN_Field,
            this.SHIAGE_NM_CD_KBN_KAMOKU_Field,
            this.SHIAGE_NM_CD_KBN_SHIAGE_Field,
            this.SHIAGE_NM_JODAN_Field,
            this.SHIAGE_NM_GEDAN_Field,
            this.KIKAKU_NM_CD_KBN_KAMOKU_Field,
            this.KIKAKU_NM_CD_KBN_KIKAKU_Field,
            this.KIKAKU_NM_JODAN_Field,
            this.KIKAKU_NM_GEDAN_Field,
            this.TANI_CD_Field,
            this.TANI_CD_NM_Field,
            this.KAMOKU_CD_KBN_Field,
            this.KAMOKU_CD_KBN_NM_Field,
            this.SHUKEI_CD_KBN_Field,
            this.SHUKEI_CD_KBN_NM_Field,
            this.KEISAN_SHIKI_Field,
            this.TATEGU_BAISU_Field,
            this.SU_Field,
            this.KASHO_Field,
            this.GOKEI_SU_Field,
            this.MEMO_Field,
            this.GYO_NO_Field}
            );
            this.Row.Height = 14;
            this.Row.Width = 2596;
            this.Width = 2596;
            ((System.ComponentModel.ISupportInitialize)(this.BUNRUI_KBN_Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariBunruiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VmTateguMawariSanshoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariKamokuKodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TANI_CD_NM_Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariTaniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tateguMawariShukeiKodoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KAMOKU_CD_KBN_NM_Field)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SHUKEI_CD_KBN_NM_Field)).EndInit();

        }

        #endregion
    }
}
