namespace K_FN_CLIENT.WindowsForm {
    [global::System.ComponentModel.ToolboxItem(true)]
    public sealed class H100_001_MeisaiGridTemplate : GrapeCity.Win.MultiRow.Template {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        public string HeaderColNm => RowHeader.Name;
        public string BashoKbnColNm => bashoCdField.Name;
        public string BashoNmColNm => bashoNmField.Name;
        public string ShiageCdKamokuColNm => shiageNmCdKamokuField.Name;
        public string ShiageCdMeishoColNm => shiageNmCdNmField.Name;
        public string ShiageNmJodanColNm => shiageNmJodanField.Name;
        public string ShiageNmGedanColNm => shiageNmGedanField.Name;
        public string KikakuCdKamokuColNm => kikakuNmCdKamokuField.Name;
        public string KikakuCdMeishoColNm => kikakuNmCdNmField.Name;
        public string KikakuNmJodanColNm => kikakuNmJodanField.Name;
        public string KikakuNmGedanColNm => kikakuNmGedanField.Name;
        public string KamokuCdColNm => kamokuCdField.Name;
        public string ShukeiCdColNm => shukeiCdField.Name;
        public string MemoColNm => memoField.Name;
        public string TaniCdColNm => taniCdField.Name;
        public string TaniNmColNm => taniNmField.Name;
        public string SunpoColNm => SunpoHeader.Name;
        public string TateColNm => tateField.Name;
        public string YokoColNm => yokoField.Name;
        public string ChoColNm => choField.Name;
        public string WarimashiColNm => warimashiField.Name;
        public string KashoColNm => kashoField.Name;
        public string NagasaKeiColNm => nagasaKeiField.Name;
        public string ZaisekiColNm => zaiSekiField.Name;
        public string MensekiColNm => mensekiField.Name;
        public string TosoMarkColNm => tosoMarkField.Name;
        public string SeqColNm => seqField.Name;

        public H100_001_MeisaiGridTemplate() {
            InitializeComponent();
            removeShortCutKey();
        }

        private void removeShortCutKey() {
            System.Action<GrapeCity.Win.MultiRow.InputMan.InputManCellBase> removeF2 = x => x.ShortcutKeys.Remove(System.Windows.Forms.Keys.F2);

            removeF2(bashoCdField);
            removeF2(bashoNmField);
            removeF2(shiageNmCdKamokuField);
            removeF2(shiageNmCdNmField);
            removeF2(shiageNmJodanField);
            removeF2(shiageNmGedanField);
            removeF2(kikakuNmCdKamokuField);
            removeF2(kikakuNmCdNmField);
            removeF2(kikakuNmJodanField);
            removeF2(kikakuNmGedanField);
            removeF2(kamokuCdField);
            removeF2(shukeiCdField);
            removeF2(memoField);
            removeF2(taniCdField);
            removeF2(taniNmField);
            removeF2(tateField);
            removeF2(yokoField);
            removeF2(choField);
            removeF2(kashoField);
            removeF2(nagasaKeiField);
            removeF2(zaiSekiField);
            removeF2(mensekiField);
            removeF2(tosoMarkField);
            removeF2(seqField);
        }


        internal void SetTaniCombo(System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstTaniInf> TaniSource) {
            taniListBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(TaniSource);
        }

        public int GetInputtableMaxLength(string cellName) {
            if (cellName == BashoNmColNm)
                return bashoNmField.MaxLength;
            if (cellName == MemoColNm)
                return memoField.MaxLength;

            return -1;
        }

        internal void setMaxInputLength(SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania vm) {

            shiageNmJodanField.MaxLength = vm.ShiageJodanMaxLength;
            shiageNmGedanField.MaxLength = vm.ShiageGedanMaxLength;
            kikakuNmJodanField.MaxLength = vm.KikakuJodanMaxLength;
            kikakuNmGedanField.MaxLength = vm.KikakuGedanMaxLength;

            if (vm.ShiageGedanMaxLength == 0) {
                shiageNmGedanField.ReadOnly = true;
            }

            if (vm.KikakuGedanMaxLength == 0) {
                kikakuNmGedanField.ReadOnly = true;
            }
        }

        internal SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu(string cellName, out bool isKamoku) {
            isKamoku = false;
            if (cellName == BashoNmColNm || cellName == BashoKbnColNm) {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.BashoKbn;
            } else if (cellName == ShiageCdKamokuColNm || cellName == ShiageCdMeishoColNm || cellName == ShiageNmJodanColNm || cellName == ShiageNmGedanColNm || cellName == KikakuCdKamokuColNm || cellName == KikakuCdMeishoColNm || cellName == KikakuNmJodanColNm || cellName == KikakuNmGedanColNm) {
                isKamoku = true;
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.ShiageKbn;
            } else if (cellName == KamokuCdColNm) {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.Kamoku;
            } else if (cellName == ShukeiCdColNm) {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.Shukei;
            } else if (cellName == TaniCdColNm || cellName == TaniNmColNm) {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.TaniKbn;
            } else {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.Kosho;
            }
        }

        internal SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU? GetMasterMeishoKbn(string cellName) {
            if (cellName == BashoNmColNm || cellName == BashoKbnColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.BashoMei;
            } else if (cellName == ShiageCdKamokuColNm || cellName == ShiageCdMeishoColNm || cellName == ShiageNmJodanColNm || cellName == ShiageNmGedanColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.ShiageMei;
            } else if (cellName == KikakuCdKamokuColNm || cellName == KikakuCdMeishoColNm || cellName == KikakuNmJodanColNm || cellName == KikakuNmGedanColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.KikakuMei;
            } else if (cellName == KamokuCdColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.Kamoku;
            } else if (cellName == ShukeiCdColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.Shukei;
            } else if (cellName == TaniCdColNm || cellName == TaniNmColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.Tani;
            } else {
                return null;
            }
        }

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle12 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border12 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle13 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border13 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle14 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border14 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle15 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border15 = new GrapeCity.Win.MultiRow.Border();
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle33 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border32 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle34 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border33 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle35 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border34 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle36 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border35 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle37 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border36 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle38 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border50 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle39 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border37 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle40 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border38 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle41 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border39 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle42 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border40 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle43 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border41 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle44 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border42 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle45 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border43 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField3 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField3 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField3 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle46 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border44 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle47 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border45 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle48 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border46 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle49 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border47 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle50 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border48 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle51 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border49 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.bashoCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.bashoNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmJodanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmGedanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmJodanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmGedanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kamokuCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shukeiCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.memoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.taniCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.taniNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.SunpoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kashoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.warimashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.nagasaKeiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.zaiSekiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.mensekiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.nuriHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.seqHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.tateHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.yokoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.nagasaHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.RowHeader = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.bashoCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.bashoNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmCdKamokuField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmCdNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmJodanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmGedanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmCdKamokuField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmCdNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmJodanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmGedanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kamokuCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shukeiCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.memoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.taniCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.taniNmField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.taniListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmMokuzaiLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.warimashiField = new GrapeCity.Win.MultiRow.CheckBoxCell();
            this.tosoMarkField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.nagasaKeiField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.zaiSekiField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.mensekiField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.seqField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.tateField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.yokoField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.choField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.kashoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.taniNmField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).BeginInit();
            this.Row.Cells.Add(this.RowHeader);
            this.Row.Cells.Add(this.bashoCdField);
            this.Row.Cells.Add(this.bashoNmField);
            this.Row.Cells.Add(this.shiageNmCdKamokuField);
            this.Row.Cells.Add(this.shiageNmCdNmField);
            this.Row.Cells.Add(this.shiageNmJodanField);
            this.Row.Cells.Add(this.shiageNmGedanField);
            this.Row.Cells.Add(this.kikakuNmCdKamokuField);
            this.Row.Cells.Add(this.kikakuNmCdNmField);
            this.Row.Cells.Add(this.kikakuNmJodanField);
            this.Row.Cells.Add(this.kikakuNmGedanField);
            this.Row.Cells.Add(this.kamokuCdField);
            this.Row.Cells.Add(this.shukeiCdField);
            this.Row.Cells.Add(this.memoField);
            this.Row.Cells.Add(this.taniCdField);
            this.Row.Cells.Add(this.taniNmField);
            this.Row.Cells.Add(this.tateField);
            this.Row.Cells.Add(this.yokoField);
            this.Row.Cells.Add(this.choField);
            this.Row.Cells.Add(this.kashoField);
            this.Row.Cells.Add(this.warimashiField);
            this.Row.Cells.Add(this.nagasaKeiField);
            this.Row.Cells.Add(this.zaiSekiField);
            this.Row.Cells.Add(this.mensekiField);
            this.Row.Cells.Add(this.tosoMarkField);
            this.Row.Cells.Add(this.seqField);
            this.Row.Height = 14;
            this.Row.Width = 1316;
            this.columnHeaderSection1.Cells.Add(this.cornerHeaderCell1);
            this.columnHeaderSection1.Cells.Add(this.bashoCdHeader);
            this.columnHeaderSection1.Cells.Add(this.bashoNmHeader);
            this.columnHeaderSection1.Cells.Add(this.shiageNmCdMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.shiageNmJodanHeader);
            this.columnHeaderSection1.Cells.Add(this.shiageNmGedanHeader);
            this.columnHeaderSection1.Cells.Add(this.kikakuNmCdMidashiHeader);
            this.columnHeaderSection1.Cells.Add(this.kikakuNmJodanHeader);
            this.columnHeaderSection1.Cells.Add(this.kikakuNmGedanHeader);
            this.columnHeaderSection1.Cells.Add(this.kamokuCdHeader);
            this.columnHeaderSection1.Cells.Add(this.shukeiCdHeader);
            this.columnHeaderSection1.Cells.Add(this.memoHeader);
            this.columnHeaderSection1.Cells.Add(this.taniCdHeader);
            this.columnHeaderSection1.Cells.Add(this.taniNmHeader);
            this.columnHeaderSection1.Cells.Add(this.SunpoHeader);
            this.columnHeaderSection1.Cells.Add(this.kashoHeader);
            this.columnHeaderSection1.Cells.Add(this.warimashiHeader);
            this.columnHeaderSection1.Cells.Add(this.nagasaKeiHeader);
            this.columnHeaderSection1.Cells.Add(this.zaiSekiHeader);
            this.columnHeaderSection1.Cells.Add(this.mensekiHeader);
            this.columnHeaderSection1.Cells.Add(this.nuriHeader);
            this.columnHeaderSection1.Cells.Add(this.seqHeader);
            this.columnHeaderSection1.Cells.Add(this.tateHeader);
            this.columnHeaderSection1.Cells.Add(this.yokoHeader);
            this.columnHeaderSection1.Cells.Add(this.nagasaHeader);
            this.columnHeaderSection1.Height = 42;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = 1316;
            this.cornerHeaderCell1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cornerHeaderCell1.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.cornerHeaderCell1.Size = new System.Drawing.Size(40, 42);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            this.cornerHeaderCell1.Style = cellStyle1;
            this.cornerHeaderCell1.TabIndex = 0;
            this.cornerHeaderCell1.TabStop = false;
            this.bashoCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bashoCdHeader.Location = new System.Drawing.Point(40, 0);
            this.bashoCdHeader.Name = "bashoCdHeader";
            this.bashoCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bashoCdHeader.Size = new System.Drawing.Size(32, 42);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            cellStyle2.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoCdHeader.Style = cellStyle2;
            this.bashoCdHeader.TabIndex = 1;
            this.bashoCdHeader.Value = "場所";
            this.bashoNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.bashoNmHeader.Location = new System.Drawing.Point(72, 0);
            this.bashoNmHeader.Name = "bashoNmHeader";
            this.bashoNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.bashoNmHeader.Size = new System.Drawing.Size(105, 42);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.bashoNmHeader.Style = cellStyle3;
            this.bashoNmHeader.TabIndex = 2;
            this.bashoNmHeader.Value = "場所";
            this.shiageNmCdMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmCdMidashiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageNmCdMidashiHeader.Location = new System.Drawing.Point(177, 0);
            this.shiageNmCdMidashiHeader.Name = "shiageNmCdMidashiHeader";
            this.shiageNmCdMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageNmCdMidashiHeader.Size = new System.Drawing.Size(50, 42);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageNmCdMidashiHeader.Style = cellStyle4;
            this.shiageNmCdMidashiHeader.TabIndex = 3;
            this.shiageNmCdMidashiHeader.Value = "仕上";
            this.shiageNmJodanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmJodanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageNmJodanHeader.Location = new System.Drawing.Point(227, 0);
            this.shiageNmJodanHeader.Name = "shiageNmJodanHeader";
            this.shiageNmJodanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageNmJodanHeader.Size = new System.Drawing.Size(106, 42);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.Margin = new System.Windows.Forms.Padding(0);
            cellStyle5.Padding = new System.Windows.Forms.Padding(0);
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageNmJodanHeader.Style = cellStyle5;
            this.shiageNmJodanHeader.TabIndex = 4;
            this.shiageNmJodanHeader.Value = "仕上名称上";
            this.shiageNmGedanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmGedanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shiageNmGedanHeader.Location = new System.Drawing.Point(333, 0);
            this.shiageNmGedanHeader.Name = "shiageNmGedanHeader";
            this.shiageNmGedanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shiageNmGedanHeader.Size = new System.Drawing.Size(106, 42);
            cellStyle6.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shiageNmGedanHeader.Style = cellStyle6;
            this.shiageNmGedanHeader.TabIndex = 5;
            this.shiageNmGedanHeader.Value = "仕上名称下";
            this.kikakuNmCdMidashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmCdMidashiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuNmCdMidashiHeader.Location = new System.Drawing.Point(439, 0);
            this.kikakuNmCdMidashiHeader.Name = "kikakuNmCdMidashiHeader";
            this.kikakuNmCdMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuNmCdMidashiHeader.Size = new System.Drawing.Size(50, 42);
            cellStyle7.BackColor = System.Drawing.Color.White;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuNmCdMidashiHeader.Style = cellStyle7;
            this.kikakuNmCdMidashiHeader.TabIndex = 6;
            this.kikakuNmCdMidashiHeader.Value = "規格";
            this.kikakuNmJodanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmJodanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuNmJodanHeader.Location = new System.Drawing.Point(489, 0);
            this.kikakuNmJodanHeader.Name = "kikakuNmJodanHeader";
            this.kikakuNmJodanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuNmJodanHeader.Size = new System.Drawing.Size(76, 42);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuNmJodanHeader.Style = cellStyle8;
            this.kikakuNmJodanHeader.TabIndex = 7;
            this.kikakuNmJodanHeader.Value = "規格名称上";
            this.kikakuNmGedanHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmGedanHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kikakuNmGedanHeader.Location = new System.Drawing.Point(565, 0);
            this.kikakuNmGedanHeader.Name = "kikakuNmGedanHeader";
            this.kikakuNmGedanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kikakuNmGedanHeader.Size = new System.Drawing.Size(81, 42);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.Margin = new System.Windows.Forms.Padding(0);
            cellStyle9.Padding = new System.Windows.Forms.Padding(0);
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kikakuNmGedanHeader.Style = cellStyle9;
            this.kikakuNmGedanHeader.TabIndex = 8;
            this.kikakuNmGedanHeader.Value = "規格名称下";
            this.kamokuCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kamokuCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kamokuCdHeader.Location = new System.Drawing.Point(646, 0);
            this.kamokuCdHeader.Name = "kamokuCdHeader";
            this.kamokuCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kamokuCdHeader.Size = new System.Drawing.Size(32, 42);
            cellStyle10.BackColor = System.Drawing.Color.White;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            cellStyle10.Margin = new System.Windows.Forms.Padding(0);
            cellStyle10.Padding = new System.Windows.Forms.Padding(0);
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kamokuCdHeader.Style = cellStyle10;
            this.kamokuCdHeader.TabIndex = 9;
            this.kamokuCdHeader.Value = "科目";
            this.shukeiCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shukeiCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.shukeiCdHeader.Location = new System.Drawing.Point(678, 0);
            this.shukeiCdHeader.Name = "shukeiCdHeader";
            this.shukeiCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.shukeiCdHeader.Size = new System.Drawing.Size(22, 42);
            cellStyle11.BackColor = System.Drawing.Color.White;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            cellStyle11.Margin = new System.Windows.Forms.Padding(0);
            cellStyle11.Padding = new System.Windows.Forms.Padding(0);
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.shukeiCdHeader.Style = cellStyle11;
            this.shukeiCdHeader.TabIndex = 10;
            this.shukeiCdHeader.Value = "集";
            this.memoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.memoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.memoHeader.Location = new System.Drawing.Point(700, 0);
            this.memoHeader.Name = "memoHeader";
            this.memoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.memoHeader.Size = new System.Drawing.Size(66, 42);
            cellStyle12.BackColor = System.Drawing.Color.White;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.memoHeader.Style = cellStyle12;
            this.memoHeader.TabIndex = 11;
            this.memoHeader.Value = "メモ";
            this.taniCdHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniCdHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.taniCdHeader.Location = new System.Drawing.Point(766, 0);
            this.taniCdHeader.Name = "taniCdHeader";
            this.taniCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.taniCdHeader.Size = new System.Drawing.Size(21, 42);
            cellStyle13.BackColor = System.Drawing.Color.White;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.Margin = new System.Windows.Forms.Padding(0);
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.taniCdHeader.Style = cellStyle13;
            this.taniCdHeader.TabIndex = 12;
            this.taniCdHeader.Value = "単";
            this.taniNmHeader.FilterCellIndex = 1;
            this.taniNmHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniNmHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.taniNmHeader.Location = new System.Drawing.Point(787, 0);
            this.taniNmHeader.Name = "taniNmHeader";
            this.taniNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.taniNmHeader.Size = new System.Drawing.Size(32, 42);
            this.taniNmHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle14.BackColor = System.Drawing.Color.White;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            cellStyle14.Margin = new System.Windows.Forms.Padding(0);
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.taniNmHeader.Style = cellStyle14;
            this.taniNmHeader.TabIndex = 13;
            this.taniNmHeader.Value = "単位";
            this.SunpoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SunpoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.SunpoHeader.Location = new System.Drawing.Point(819, 0);
            this.SunpoHeader.Name = "SunpoHeader";
            this.SunpoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.SunpoHeader.Size = new System.Drawing.Size(165, 21);
            cellStyle15.BackColor = System.Drawing.Color.White;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            cellStyle15.Margin = new System.Windows.Forms.Padding(0);
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.SunpoHeader.Style = cellStyle15;
            this.SunpoHeader.TabIndex = 14;
            this.SunpoHeader.Value = "寸法";
            this.kashoHeader.FilterCellIndex = 1;
            this.kashoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.kashoHeader.Location = new System.Drawing.Point(984, 0);
            this.kashoHeader.Name = "kashoHeader";
            this.kashoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.kashoHeader.Size = new System.Drawing.Size(32, 42);
            this.kashoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle16.BackColor = System.Drawing.Color.White;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            cellStyle16.Margin = new System.Windows.Forms.Padding(0);
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.kashoHeader.Style = cellStyle16;
            this.kashoHeader.TabIndex = 15;
            this.kashoHeader.Value = "個所";
            this.warimashiHeader.FilterCellIndex = 1;
            this.warimashiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.warimashiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.warimashiHeader.Location = new System.Drawing.Point(1016, 0);
            this.warimashiHeader.Name = "warimashiHeader";
            this.warimashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.warimashiHeader.Size = new System.Drawing.Size(32, 42);
            this.warimashiHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle17.BackColor = System.Drawing.Color.White;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle17.Border = border17;
            cellStyle17.Margin = new System.Windows.Forms.Padding(0);
            cellStyle17.Padding = new System.Windows.Forms.Padding(0);
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.warimashiHeader.Style = cellStyle17;
            this.warimashiHeader.TabIndex = 16;
            this.warimashiHeader.Value = "10％\r\n割増";
            this.nagasaKeiHeader.FilterCellIndex = 1;
            this.nagasaKeiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nagasaKeiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.nagasaKeiHeader.Location = new System.Drawing.Point(1048, 0);
            this.nagasaKeiHeader.Name = "nagasaKeiHeader";
            this.nagasaKeiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.nagasaKeiHeader.Size = new System.Drawing.Size(60, 42);
            this.nagasaKeiHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle18.BackColor = System.Drawing.Color.White;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle18.Border = border18;
            cellStyle18.Margin = new System.Windows.Forms.Padding(0);
            cellStyle18.Padding = new System.Windows.Forms.Padding(0);
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.nagasaKeiHeader.Style = cellStyle18;
            this.nagasaKeiHeader.TabIndex = 17;
            this.nagasaKeiHeader.Value = "長さ計(m)";
            this.zaiSekiHeader.FilterCellIndex = 1;
            this.zaiSekiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zaiSekiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.zaiSekiHeader.Location = new System.Drawing.Point(1108, 0);
            this.zaiSekiHeader.Name = "zaiSekiHeader";
            this.zaiSekiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.zaiSekiHeader.Size = new System.Drawing.Size(54, 42);
            this.zaiSekiHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle19.BackColor = System.Drawing.Color.White;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle19.Border = border19;
            cellStyle19.Margin = new System.Windows.Forms.Padding(0);
            cellStyle19.Padding = new System.Windows.Forms.Padding(0);
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.zaiSekiHeader.Style = cellStyle19;
            this.zaiSekiHeader.TabIndex = 18;
            this.zaiSekiHeader.Value = "材積(m3)";
            this.mensekiHeader.FilterCellIndex = 1;
            this.mensekiHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mensekiHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.mensekiHeader.Location = new System.Drawing.Point(1162, 0);
            this.mensekiHeader.Name = "mensekiHeader";
            this.mensekiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.mensekiHeader.Size = new System.Drawing.Size(56, 42);
            this.mensekiHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle20.BackColor = System.Drawing.Color.White;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle20.Border = border20;
            cellStyle20.Margin = new System.Windows.Forms.Padding(0);
            cellStyle20.Padding = new System.Windows.Forms.Padding(0);
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.mensekiHeader.Style = cellStyle20;
            this.mensekiHeader.TabIndex = 19;
            this.mensekiHeader.Value = "面積(㎡)";
            this.nuriHeader.FilterCellIndex = 1;
            this.nuriHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nuriHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.nuriHeader.Location = new System.Drawing.Point(1218, 0);
            this.nuriHeader.Name = "nuriHeader";
            this.nuriHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.nuriHeader.Size = new System.Drawing.Size(32, 42);
            this.nuriHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle21.BackColor = System.Drawing.Color.White;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle21.Border = border21;
            cellStyle21.Margin = new System.Windows.Forms.Padding(0);
            cellStyle21.Padding = new System.Windows.Forms.Padding(0);
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.nuriHeader.Style = cellStyle21;
            this.nuriHeader.TabIndex = 20;
            this.nuriHeader.Value = "塗";
            this.seqHeader.FilterCellIndex = 1;
            this.seqHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seqHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.seqHeader.Location = new System.Drawing.Point(1250, 0);
            this.seqHeader.Name = "seqHeader";
            this.seqHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.seqHeader.Size = new System.Drawing.Size(66, 42);
            this.seqHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle22.BackColor = System.Drawing.Color.White;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle22.Border = border22;
            cellStyle22.Margin = new System.Windows.Forms.Padding(0);
            cellStyle22.Padding = new System.Windows.Forms.Padding(0);
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.seqHeader.Style = cellStyle22;
            this.seqHeader.TabIndex = 21;
            this.seqHeader.Value = "SEQ";
            this.tateHeader.FilterCellIndex = 1;
            this.tateHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.tateHeader.Location = new System.Drawing.Point(819, 21);
            this.tateHeader.Name = "tateHeader";
            this.tateHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.tateHeader.Size = new System.Drawing.Size(55, 21);
            this.tateHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle23.BackColor = System.Drawing.Color.White;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle23.Border = border23;
            cellStyle23.Margin = new System.Windows.Forms.Padding(0);
            cellStyle23.Padding = new System.Windows.Forms.Padding(0);
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.tateHeader.Style = cellStyle23;
            this.tateHeader.TabIndex = 22;
            this.tateHeader.Value = "縦(㎜)";
            this.yokoHeader.FilterCellIndex = 1;
            this.yokoHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yokoHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.yokoHeader.Location = new System.Drawing.Point(874, 21);
            this.yokoHeader.Name = "yokoHeader";
            this.yokoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.yokoHeader.Size = new System.Drawing.Size(55, 21);
            this.yokoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle24.BackColor = System.Drawing.Color.White;
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle24.Border = border24;
            cellStyle24.Margin = new System.Windows.Forms.Padding(0);
            cellStyle24.Padding = new System.Windows.Forms.Padding(0);
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.yokoHeader.Style = cellStyle24;
            this.yokoHeader.TabIndex = 23;
            this.yokoHeader.Value = "横(㎜)";
            this.nagasaHeader.FilterCellIndex = 1;
            this.nagasaHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nagasaHeader.GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            this.nagasaHeader.Location = new System.Drawing.Point(929, 21);
            this.nagasaHeader.Name = "nagasaHeader";
            this.nagasaHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            this.nagasaHeader.Size = new System.Drawing.Size(55, 21);
            this.nagasaHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle25.BackColor = System.Drawing.Color.White;
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle25.Border = border25;
            cellStyle25.Margin = new System.Windows.Forms.Padding(0);
            cellStyle25.Padding = new System.Windows.Forms.Padding(0);
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.nagasaHeader.Style = cellStyle25;
            this.nagasaHeader.TabIndex = 24;
            this.nagasaHeader.Value = "長さ(㎜)";
            this.RowHeader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RowHeader.Location = new System.Drawing.Point(0, 0);
            this.RowHeader.Name = "RowHeader";
            this.RowHeader.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.RowHeader.ShowIndicator = false;
            this.RowHeader.Size = new System.Drawing.Size(40, 14);
            cellStyle26.BackColor = System.Drawing.Color.White;
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.RowHeader.Style = cellStyle26;
            this.RowHeader.TabIndex = 0;
            this.RowHeader.TabStop = false;
            this.RowHeader.ValueFormat = "%1%";
            this.bashoCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bashoCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bashoCdField.DataField = "BASHO_NM_CD_KBN";
            this.bashoCdField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoCdField.Format = "9";
            this.bashoCdField.HighlightText = true;
            this.bashoCdField.Location = new System.Drawing.Point(40, 0);
            this.bashoCdField.MaxLength = 3;
            this.bashoCdField.Name = "bashoCdField";
            this.bashoCdField.Size = new System.Drawing.Size(32, 14);
            cellStyle27.BackColor = System.Drawing.Color.Transparent;
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle27.Border = border26;
            cellStyle27.Format = "N0";
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.bashoCdField.Style = cellStyle27;
            this.bashoCdField.TabIndex = 1;
            this.bashoNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bashoNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bashoNmField.DataField = "BASHO_NM";
            this.bashoNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bashoNmField.HighlightText = true;
            this.bashoNmField.Location = new System.Drawing.Point(72, 0);
            this.bashoNmField.MaxLength = 24;
            this.bashoNmField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.bashoNmField.Name = "bashoNmField";
            this.bashoNmField.Size = new System.Drawing.Size(105, 14);
            cellStyle28.BackColor = System.Drawing.Color.Transparent;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle28.Border = border27;
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.bashoNmField.Style = cellStyle28;
            this.bashoNmField.TabIndex = 2;
            this.shiageNmCdKamokuField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdKamokuField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdKamokuField.DataField = "SHIAGE_NM_CD_KBN_KAMOKU";
            this.shiageNmCdKamokuField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmCdKamokuField.Format = "9";
            this.shiageNmCdKamokuField.HighlightText = true;
            this.shiageNmCdKamokuField.Location = new System.Drawing.Point(177, 0);
            this.shiageNmCdKamokuField.MaxLength = 3;
            this.shiageNmCdKamokuField.Name = "shiageNmCdKamokuField";
            this.shiageNmCdKamokuField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.shiageNmCdKamokuField.Size = new System.Drawing.Size(25, 14);
            cellStyle29.BackColor = System.Drawing.Color.Transparent;
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle29.Border = border28;
            cellStyle29.Format = "N0";
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shiageNmCdKamokuField.Style = cellStyle29;
            this.shiageNmCdKamokuField.TabIndex = 3;
            this.shiageNmCdNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdNmField.DataField = "SHIAGE_NM_CD_KBN_SHIAGE";
            this.shiageNmCdNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmCdNmField.Format = "9";
            this.shiageNmCdNmField.HighlightText = true;
            this.shiageNmCdNmField.Location = new System.Drawing.Point(202, 0);
            this.shiageNmCdNmField.MaxLength = 3;
            this.shiageNmCdNmField.Name = "shiageNmCdNmField";
            this.shiageNmCdNmField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.shiageNmCdNmField.Size = new System.Drawing.Size(25, 14);
            cellStyle30.BackColor = System.Drawing.Color.Transparent;
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle30.Border = border29;
            cellStyle30.Format = "N0";
            cellStyle30.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shiageNmCdNmField.Style = cellStyle30;
            this.shiageNmCdNmField.TabIndex = 4;
            this.shiageNmJodanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmJodanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmJodanField.DataField = "SHIAGE_NM_JODAN";
            this.shiageNmJodanField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmJodanField.HighlightText = true;
            this.shiageNmJodanField.Location = new System.Drawing.Point(227, 0);
            this.shiageNmJodanField.MaxLength = 64;
            this.shiageNmJodanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.shiageNmJodanField.Name = "shiageNmJodanField";
            this.shiageNmJodanField.Size = new System.Drawing.Size(106, 14);
            cellStyle31.BackColor = System.Drawing.Color.Transparent;
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle31.Border = border30;
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmJodanField.Style = cellStyle31;
            this.shiageNmJodanField.TabIndex = 5;
            this.shiageNmGedanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmGedanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmGedanField.DataField = "SHIAGE_NM_GEDAN";
            this.shiageNmGedanField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shiageNmGedanField.HighlightText = true;
            this.shiageNmGedanField.Location = new System.Drawing.Point(333, 0);
            this.shiageNmGedanField.MaxLength = 32;
            this.shiageNmGedanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.shiageNmGedanField.Name = "shiageNmGedanField";
            this.shiageNmGedanField.Size = new System.Drawing.Size(106, 14);
            cellStyle32.BackColor = System.Drawing.Color.Transparent;
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle32.Border = border31;
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.shiageNmGedanField.Style = cellStyle32;
            this.shiageNmGedanField.TabIndex = 6;
            this.kikakuNmCdKamokuField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdKamokuField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdKamokuField.DataField = "KIKAKU_NM_CD_KBN_KAMOKU";
            this.kikakuNmCdKamokuField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmCdKamokuField.Format = "9";
            this.kikakuNmCdKamokuField.HighlightText = true;
            this.kikakuNmCdKamokuField.Location = new System.Drawing.Point(439, 0);
            this.kikakuNmCdKamokuField.MaxLength = 3;
            this.kikakuNmCdKamokuField.Name = "kikakuNmCdKamokuField";
            this.kikakuNmCdKamokuField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.kikakuNmCdKamokuField.Size = new System.Drawing.Size(25, 14);
            cellStyle33.BackColor = System.Drawing.Color.Transparent;
            border32.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border32.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border32.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border32.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle33.Border = border32;
            cellStyle33.Format = "N0";
            cellStyle33.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle33.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kikakuNmCdKamokuField.Style = cellStyle33;
            this.kikakuNmCdKamokuField.TabIndex = 7;
            this.kikakuNmCdNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdNmField.DataField = "KIKAKU_NM_CD_KBN_KIKAKU";
            this.kikakuNmCdNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmCdNmField.Format = "9";
            this.kikakuNmCdNmField.HighlightText = true;
            this.kikakuNmCdNmField.Location = new System.Drawing.Point(464, 0);
            this.kikakuNmCdNmField.MaxLength = 3;
            this.kikakuNmCdNmField.Name = "kikakuNmCdNmField";
            this.kikakuNmCdNmField.ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            this.kikakuNmCdNmField.Size = new System.Drawing.Size(25, 14);
            cellStyle34.BackColor = System.Drawing.Color.Transparent;
            border33.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border33.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border33.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border33.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle34.Border = border33;
            cellStyle34.Format = "N0";
            cellStyle34.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle34.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kikakuNmCdNmField.Style = cellStyle34;
            this.kikakuNmCdNmField.TabIndex = 8;
            this.kikakuNmJodanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmJodanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmJodanField.DataField = "KIKAKU_NM_JODAN";
            this.kikakuNmJodanField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmJodanField.HighlightText = true;
            this.kikakuNmJodanField.Location = new System.Drawing.Point(489, 0);
            this.kikakuNmJodanField.MaxLength = 64;
            this.kikakuNmJodanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kikakuNmJodanField.Name = "kikakuNmJodanField";
            this.kikakuNmJodanField.Size = new System.Drawing.Size(76, 14);
            cellStyle35.BackColor = System.Drawing.Color.Transparent;
            border34.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border34.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border34.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border34.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle35.Border = border34;
            cellStyle35.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmJodanField.Style = cellStyle35;
            this.kikakuNmJodanField.TabIndex = 9;
            this.kikakuNmGedanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmGedanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmGedanField.DataField = "KIKAKU_NM_GEDAN";
            this.kikakuNmGedanField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kikakuNmGedanField.HighlightText = true;
            this.kikakuNmGedanField.Location = new System.Drawing.Point(565, 0);
            this.kikakuNmGedanField.MaxLength = 32;
            this.kikakuNmGedanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.kikakuNmGedanField.Name = "kikakuNmGedanField";
            this.kikakuNmGedanField.Size = new System.Drawing.Size(81, 14);
            cellStyle36.BackColor = System.Drawing.Color.Transparent;
            border35.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border35.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border35.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border35.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle36.Border = border35;
            cellStyle36.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.kikakuNmGedanField.Style = cellStyle36;
            this.kikakuNmGedanField.TabIndex = 10;
            this.kamokuCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kamokuCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kamokuCdField.DataField = "KAMOKU_CD_KBN";
            this.kamokuCdField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kamokuCdField.Format = "9";
            this.kamokuCdField.HighlightText = true;
            this.kamokuCdField.Location = new System.Drawing.Point(646, 0);
            this.kamokuCdField.MaxLength = 3;
            this.kamokuCdField.Name = "kamokuCdField";
            this.kamokuCdField.Size = new System.Drawing.Size(32, 14);
            cellStyle37.BackColor = System.Drawing.Color.Transparent;
            border36.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border36.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border36.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border36.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle37.Border = border36;
            cellStyle37.Format = "N0";
            cellStyle37.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle37.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kamokuCdField.Style = cellStyle37;
            this.kamokuCdField.TabIndex = 11;
            this.shukeiCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shukeiCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shukeiCdField.DataField = "SHUKEI_CD_KBN";
            this.shukeiCdField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.shukeiCdField.Format = "9";
            this.shukeiCdField.HighlightText = true;
            this.shukeiCdField.Location = new System.Drawing.Point(678, 0);
            this.shukeiCdField.MaxLength = 2;
            this.shukeiCdField.Name = "shukeiCdField";
            this.shukeiCdField.Size = new System.Drawing.Size(22, 14);
            cellStyle38.BackColor = System.Drawing.Color.Transparent;
            border50.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border50.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border50.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border50.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle38.Border = border50;
            cellStyle38.Format = "N0";
            cellStyle38.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle38.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.shukeiCdField.Style = cellStyle38;
            this.shukeiCdField.TabIndex = 12;
            this.memoField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.memoField.DataField = "MEMO";
            this.memoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.memoField.HighlightText = true;
            this.memoField.Location = new System.Drawing.Point(700, 0);
            this.memoField.MaxLength = 50;
            this.memoField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.memoField.Name = "memoField";
            this.memoField.Size = new System.Drawing.Size(66, 14);
            cellStyle39.BackColor = System.Drawing.Color.Transparent;
            border37.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border37.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border37.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border37.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle39.Border = border37;
            cellStyle39.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.memoField.Style = cellStyle39;
            this.memoField.TabIndex = 13;
            this.taniCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Single;
            this.taniCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniCdField.DataField = "TANI_CD";
            this.taniCdField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniCdField.Format = "9９";
            this.taniCdField.HighlightText = true;
            this.taniCdField.Location = new System.Drawing.Point(766, 0);
            this.taniCdField.MaxLength = 2;
            this.taniCdField.Name = "taniCdField";
            this.taniCdField.Size = new System.Drawing.Size(21, 14);
            cellStyle40.BackColor = System.Drawing.Color.Transparent;
            border38.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border38.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border38.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border38.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle40.Border = border38;
            cellStyle40.Format = "N0";
            cellStyle40.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle40.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.taniCdField.Style = cellStyle40;
            this.taniCdField.TabIndex = 14;
            this.taniNmField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Single;
            this.taniNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniNmField.AutoGenerateColumns = false;
            this.taniNmField.DataField = "TANI_CD";
            this.taniNmField.DataSource = this.taniListBindingSource;
            this.taniNmField.DropDown.AutoWidth = true;
            this.taniNmField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDown;
            this.taniNmField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.taniNmField.HighlightText = true;
            listColumn1.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn1.DataPropertyName = "TANI_CD";
            listColumn1.Header.Text = "TANI_CD";
            listColumn1.Visible = false;
            listColumn2.AutoWidth = true;
            listColumn2.DataDisplayType = GrapeCity.Win.Editors.DataDisplayType.Text;
            listColumn2.DataPropertyName = "TANI_NM";
            listColumn2.Header.Text = "TANI_NM";
            this.taniNmField.ListColumns.Add(listColumn1);
            this.taniNmField.ListColumns.Add(listColumn2);
            this.taniNmField.ListHeaderPane.Visible = false;
            itemTemplate1.BackColor = System.Drawing.Color.Empty;
            this.taniNmField.ListItemTemplates.Add(itemTemplate1);
            this.taniNmField.Location = new System.Drawing.Point(787, 0);
            this.taniNmField.MaxDropDownItems = 10;
            this.taniNmField.MaxLength = 36277;
            this.taniNmField.Name = "taniNmField";
            this.taniNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            dropDownButton1.BackColor = System.Drawing.Color.White;
            dropDownButton1.Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.OnFocus;
            this.taniNmField.SideButtons.Add(dropDownButton1);
            this.taniNmField.Size = new System.Drawing.Size(32, 14);
            this.taniNmField.Spin.AllowSpin = false;
            cellStyle41.BackColor = System.Drawing.Color.Transparent;
            border39.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border39.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border39.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border39.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle41.Border = border39;
            cellStyle41.EditingBackColor = System.Drawing.Color.White;
            cellStyle41.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle41.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            this.taniNmField.Style = cellStyle41;
            this.taniNmField.TabIndex = 15;
            this.taniNmField.TextSubItemIndex = 1;
            // 
            // taniListBindingSource
            // 
            this.taniListBindingSource.DataMember = "TaniList";
            this.taniListBindingSource.DataSource = this.vmMokuzaiLandaniaBindingSource;
            // 
            // vmMokuzaiLandaniaBindingSource
            // 
            this.vmMokuzaiLandaniaBindingSource.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania);
            this.warimashiField.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.warimashiField.DataField = "YOCHO_KASHO_FLG";
            this.warimashiField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.warimashiField.Location = new System.Drawing.Point(1016, 0);
            this.warimashiField.Name = "warimashiField";
            this.warimashiField.Size = new System.Drawing.Size(32, 14);
            cellStyle42.BackColor = System.Drawing.Color.Transparent;
            border40.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border40.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border40.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border40.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle42.Border = border40;
            cellStyle42.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.warimashiField.Style = cellStyle42;
            this.warimashiField.TabIndex = 20;
            this.tosoMarkField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Single;
            this.tosoMarkField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tosoMarkField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tosoMarkField.DataField = "TosoMark";
            this.tosoMarkField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tosoMarkField.HighlightText = true;
            this.tosoMarkField.Location = new System.Drawing.Point(1218, 0);
            this.tosoMarkField.MaxLength = 1;
            this.tosoMarkField.Name = "tosoMarkField";
            this.tosoMarkField.ReadOnly = true;
            this.tosoMarkField.Size = new System.Drawing.Size(32, 14);
            cellStyle43.BackColor = System.Drawing.Color.Transparent;
            border41.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border41.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border41.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border41.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle43.Border = border41;
            cellStyle43.Format = "";
            cellStyle43.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle43.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            this.tosoMarkField.Style = cellStyle43;
            this.tosoMarkField.TabIndex = 24;
            this.nagasaKeiField.AllowDeleteToNull = true;
            this.nagasaKeiField.DataField = "NAGASA_KEI";
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        0};
            numberDecimalPartDisplayField1.MaxDigits = 2;
            numberDecimalPartDisplayField1.MinDigits = 2;
            this.nagasaKeiField.DisplayFields.Add(numberIntegerPartDisplayField1);
            this.nagasaKeiField.DisplayFields.Add(numberDecimalSeparatorDisplayField1);
            this.nagasaKeiField.DisplayFields.Add(numberDecimalPartDisplayField1);
            this.nagasaKeiField.Fields.DecimalPart.MaxDigits = 2;
            this.nagasaKeiField.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.nagasaKeiField.Fields.IntegerPart.MaxDigits = 8;
            this.nagasaKeiField.Fields.IntegerPart.MinDigits = 1;
            this.nagasaKeiField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nagasaKeiField.HighlightText = true;
            this.nagasaKeiField.Location = new System.Drawing.Point(1048, 0);
            this.nagasaKeiField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.FixedNewValue;
            this.nagasaKeiField.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.nagasaKeiField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nagasaKeiField.Name = "nagasaKeiField";
            this.nagasaKeiField.NegativeColor = System.Drawing.Color.Black;
            this.nagasaKeiField.ReadOnly = true;
            this.nagasaKeiField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.nagasaKeiField.Size = new System.Drawing.Size(60, 14);
            this.nagasaKeiField.Spin.AllowSpin = false;
            cellStyle44.BackColor = System.Drawing.Color.Transparent;
            border42.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border42.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border42.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border42.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle44.Border = border42;
            cellStyle44.Format = "#.00";
            cellStyle44.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle44.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.nagasaKeiField.Style = cellStyle44;
            this.nagasaKeiField.TabIndex = 21;
            this.zaiSekiField.AllowDeleteToNull = true;
            this.zaiSekiField.DataField = "ZAISEKI";
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        3,
        3,
        0};
            numberDecimalPartDisplayField2.MaxDigits = 4;
            numberDecimalPartDisplayField2.MinDigits = 4;
            this.zaiSekiField.DisplayFields.Add(numberSignDisplayField1);
            this.zaiSekiField.DisplayFields.Add(numberIntegerPartDisplayField2);
            this.zaiSekiField.DisplayFields.Add(numberDecimalSeparatorDisplayField2);
            this.zaiSekiField.DisplayFields.Add(numberDecimalPartDisplayField2);
            this.zaiSekiField.Fields.DecimalPart.MaxDigits = 4;
            this.zaiSekiField.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.zaiSekiField.Fields.IntegerPart.MaxDigits = 8;
            this.zaiSekiField.Fields.IntegerPart.MinDigits = 1;
            this.zaiSekiField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zaiSekiField.HighlightText = true;
            this.zaiSekiField.Location = new System.Drawing.Point(1108, 0);
            this.zaiSekiField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.FixedNewValue;
            this.zaiSekiField.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            262144});
            this.zaiSekiField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.zaiSekiField.Name = "zaiSekiField";
            this.zaiSekiField.NegativeColor = System.Drawing.Color.Black;
            this.zaiSekiField.ReadOnly = true;
            this.zaiSekiField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.zaiSekiField.Size = new System.Drawing.Size(54, 14);
            this.zaiSekiField.Spin.AllowSpin = false;
            cellStyle45.BackColor = System.Drawing.Color.Transparent;
            border43.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border43.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border43.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border43.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle45.Border = border43;
            cellStyle45.Format = "0.0000";
            cellStyle45.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle45.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.zaiSekiField.Style = cellStyle45;
            this.zaiSekiField.TabIndex = 22;
            this.mensekiField.AllowDeleteToNull = true;
            this.mensekiField.DataField = "MENSEKI";
            numberIntegerPartDisplayField3.GroupSizes = new int[] {
        3,
        3,
        0};
            numberDecimalPartDisplayField3.MaxDigits = 4;
            numberDecimalPartDisplayField3.MinDigits = 4;
            this.mensekiField.DisplayFields.Add(numberSignDisplayField2);
            this.mensekiField.DisplayFields.Add(numberIntegerPartDisplayField3);
            this.mensekiField.DisplayFields.Add(numberDecimalSeparatorDisplayField3);
            this.mensekiField.DisplayFields.Add(numberDecimalPartDisplayField3);
            this.mensekiField.Fields.DecimalPart.MaxDigits = 4;
            this.mensekiField.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.mensekiField.Fields.IntegerPart.MaxDigits = 8;
            this.mensekiField.Fields.IntegerPart.MinDigits = 1;
            this.mensekiField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mensekiField.HighlightText = true;
            this.mensekiField.Location = new System.Drawing.Point(1162, 0);
            this.mensekiField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.FixedNewValue;
            this.mensekiField.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            262144});
            this.mensekiField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.mensekiField.Name = "mensekiField";
            this.mensekiField.NegativeColor = System.Drawing.Color.Black;
            this.mensekiField.ReadOnly = true;
            this.mensekiField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.mensekiField.Size = new System.Drawing.Size(56, 14);
            this.mensekiField.Spin.AllowSpin = false;
            cellStyle46.BackColor = System.Drawing.Color.Transparent;
            border44.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border44.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border44.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border44.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle46.Border = border44;
            cellStyle46.Format = "";
            cellStyle46.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle46.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.mensekiField.Style = cellStyle46;
            this.mensekiField.TabIndex = 23;
            this.seqField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seqField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.seqField.DataField = "GYO_NO";
            this.seqField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.seqField.HighlightText = true;
            this.seqField.Location = new System.Drawing.Point(1250, 0);
            this.seqField.Name = "seqField";
            this.seqField.ReadOnly = true;
            this.seqField.Size = new System.Drawing.Size(66, 14);
            cellStyle47.BackColor = System.Drawing.Color.Transparent;
            border45.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border45.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border45.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border45.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle47.Border = border45;
            cellStyle47.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.seqField.Style = cellStyle47;
            this.seqField.TabIndex = 25;
            this.tateField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.Control;
            this.tateField.AllowDeleteToNull = true;
            this.tateField.DataField = "SUNPO_TATE";
            this.tateField.DropDown.AllowDrop = false;
            this.tateField.Fields.DecimalPart.MaxDigits = 0;
            this.tateField.Fields.IntegerPart.GroupSeparator = '\0';
            this.tateField.Fields.IntegerPart.MaxDigits = 6;
            this.tateField.Fields.IntegerPart.MinDigits = 1;
            this.tateField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tateField.HighlightText = true;
            this.tateField.Location = new System.Drawing.Point(819, 0);
            this.tateField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.FixedNewValue;
            this.tateField.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.tateField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.tateField.Name = "tateField";
            this.tateField.PopUpCalculator.AllowPopUp = false;
            this.tateField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.tateField.Size = new System.Drawing.Size(55, 14);
            this.tateField.Spin.AllowSpin = false;
            cellStyle48.BackColor = System.Drawing.Color.Transparent;
            border46.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border46.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border46.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border46.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle48.Border = border46;
            cellStyle48.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle48.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.tateField.Style = cellStyle48;
            this.tateField.TabIndex = 16;
            this.yokoField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.Control;
            this.yokoField.AllowDeleteToNull = true;
            this.yokoField.DataField = "SUNPO_YOKO";
            this.yokoField.DropDown.AllowDrop = false;
            this.yokoField.Fields.DecimalPart.MaxDigits = 0;
            this.yokoField.Fields.IntegerPart.GroupSeparator = '\0';
            this.yokoField.Fields.IntegerPart.MaxDigits = 6;
            this.yokoField.Fields.IntegerPart.MinDigits = 1;
            this.yokoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yokoField.HighlightText = true;
            this.yokoField.Location = new System.Drawing.Point(874, 0);
            this.yokoField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.FixedNewValue;
            this.yokoField.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.yokoField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.yokoField.Name = "yokoField";
            this.yokoField.PopUpCalculator.AllowPopUp = false;
            this.yokoField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.yokoField.Size = new System.Drawing.Size(55, 14);
            this.yokoField.Spin.AllowSpin = false;
            cellStyle49.BackColor = System.Drawing.Color.Transparent;
            border47.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border47.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border47.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border47.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle49.Border = border47;
            cellStyle49.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle49.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.yokoField.Style = cellStyle49;
            this.yokoField.TabIndex = 17;
            this.choField.AcceptsDecimal = GrapeCity.Win.Editors.DecimalMode.Control;
            this.choField.AllowDeleteToNull = true;
            this.choField.DataField = "SUNPO_CHO";
            this.choField.DropDown.AllowDrop = false;
            this.choField.Fields.DecimalPart.MaxDigits = 0;
            this.choField.Fields.IntegerPart.GroupSeparator = '\0';
            this.choField.Fields.IntegerPart.MaxDigits = 6;
            this.choField.Fields.IntegerPart.MinDigits = 1;
            this.choField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.choField.HighlightText = true;
            this.choField.Location = new System.Drawing.Point(929, 0);
            this.choField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.FixedNewValue;
            this.choField.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.choField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.choField.Name = "choField";
            this.choField.PopUpCalculator.AllowPopUp = false;
            this.choField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "SetZero"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Enter, "ApplyRecommendedValue")});
            this.choField.Size = new System.Drawing.Size(55, 14);
            this.choField.Spin.AllowSpin = false;
            cellStyle50.BackColor = System.Drawing.Color.Transparent;
            border48.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border48.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border48.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border48.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle50.Border = border48;
            cellStyle50.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle50.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.choField.Style = cellStyle50;
            this.choField.TabIndex = 18;
            this.kashoField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Single;
            this.kashoField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kashoField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kashoField.DataField = "KASHO";
            this.kashoField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kashoField.Format = "9９";
            this.kashoField.HighlightText = true;
            this.kashoField.Location = new System.Drawing.Point(984, 0);
            this.kashoField.MaxLength = 3;
            this.kashoField.Name = "kashoField";
            this.kashoField.Size = new System.Drawing.Size(32, 14);
            cellStyle51.BackColor = System.Drawing.Color.Transparent;
            border49.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            border49.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border49.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.Black);
            border49.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Dotted, System.Drawing.Color.LightGray);
            cellStyle51.Border = border49;
            cellStyle51.Format = "N0";
            cellStyle51.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle51.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            this.kashoField.Style = cellStyle51;
            this.kashoField.TabIndex = 19;
            // 
            // H100_001_MeisaiGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.ColumnHeaderSection[] {
            this.columnHeaderSection1});
            this.Height = 56;
            this.Width = 1316;
            ((System.ComponentModel.ISupportInitialize)(this.taniNmField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).EndInit();

        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bashoCdHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell bashoNmHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageNmCdMidashiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageNmJodanHeader;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.RowHeaderCell RowHeader;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bashoCdField;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageNmGedanHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuNmCdMidashiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuNmJodanHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuNmGedanHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kamokuCdHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shukeiCdHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell taniCdHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell memoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell taniNmHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell SunpoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell yokoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell nagasaHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kashoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell warimashiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell nagasaKeiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell zaiSekiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell mensekiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell nuriHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell seqHeader;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell bashoNmField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmCdKamokuField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmCdNmField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmJodanField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmGedanField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmCdKamokuField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmCdNmField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmJodanField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmGedanField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kamokuCdField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shukeiCdField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell memoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell taniCdField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell taniNmField;
        private GrapeCity.Win.MultiRow.CheckBoxCell warimashiField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tosoMarkField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell nagasaKeiField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell zaiSekiField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell mensekiField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell seqField;
        private System.Windows.Forms.BindingSource taniListBindingSource;
        private System.Windows.Forms.BindingSource vmMokuzaiLandaniaBindingSource;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell yokoField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell choField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kashoField;
    }
}
