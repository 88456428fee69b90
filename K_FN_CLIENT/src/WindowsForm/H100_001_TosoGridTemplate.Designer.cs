namespace K_FN_CLIENT.WindowsForm
{
    using GrapeCity.Win.MultiRow;
    using GrapeCity.Win.MultiRow.InputMan;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// テンプレートクラス
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed class H100_001_TosoGridTemplate : Template
    {
        /// <summary>
        /// このクラスがコンポーネントのコレクションに格納する変数
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 列ヘッダ行
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        /// <summary>
        /// 塗装
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tosoHeader;
        /// <summary>
        /// 仕上
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageNmCdMidashiHeader;
        /// <summary>
        /// 仕上上
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageNmJodanHeader;
        /// <summary>
        /// 仕上下
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shiageNmGedanHeader;
        /// <summary>
        /// 規格
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuNmCdMidashiHeader;
        /// <summary>
        /// 規格上
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuNmJodanHeader;
        /// <summary>
        /// 規格下
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kikakuNmGedanHeader;
        /// <summary>
        /// 単位
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell taniCdHeader;
        /// <summary>
        /// 単位
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell taniNmHeader;
        /// <summary>
        /// 巾
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell habaHeader;
        /// <summary>
        /// 高さ
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell takasaHeader;
        /// <summary>
        /// 数量
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell suryoHeader;
        /// <summary>
        /// 行ヘッダ
        /// </summary>
        private GrapeCity.Win.MultiRow.RowHeaderCell RowHeader;
        /// <summary>
        /// 左上隅の空白セル
        /// </summary>
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;

        /// <summary>
        /// 仕上科目
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmCdKamokuField;
        /// <summary>
        /// 仕上コード
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmCdNmField;
        /// <summary>
        /// 仕上名称上
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmJodanField;
        /// <summary>
        /// 仕上名称下
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shiageNmGedanField;
        /// <summary>
        /// 規格
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmCdKamokuField;
        /// <summary>
        /// 規格
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmCdNmField;
        /// <summary>
        /// 規格上
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmJodanField;
        /// <summary>
        /// 規格下
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kikakuNmGedanField;
        /// <summary>
        /// 単位
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell taniCdField;
        /// <summary>
        /// 単位
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell taniNmField;
        /// <summary>
        /// 塗装出力科目
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell kamokuCdField;
        /// <summary>
        /// 塗装出力集計
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell shukeiCdFiekd;
        /// <summary>
        /// 集計
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell shukeiCdHeader;
        /// <summary>
        /// 科目
        /// </summary>
        private GrapeCity.Win.MultiRow.ColumnHeaderCell kamokuCdHeader;
        /// <summary>
        /// 巾
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell habaField;
        /// <summary>
        /// 高さ
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell takasaField;
        /// <summary>
        /// 塗装下地基本情報のバインディングソース
        /// </summary>
        private System.Windows.Forms.BindingSource vmMokuzaiLandaniaBindingSource;
        /// <summary>
        /// 単位リストのバインディングソース
        /// </summary>
        private System.Windows.Forms.BindingSource taniListBindingSource;
        /// <summary>
        /// 数量
        /// </summary>
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell suryoField;
        /// <summary>
        /// 右上隅の空白セル
        /// </summary>
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell2;

        /// <summary>
        /// 行ヘッダ列名
        /// </summary>
        public string HeaderColNm
        {
            get { return RowHeader.Name; }
        }

        /// <summary>
        /// 仕上科目列名
        /// </summary>
        public string ShiageNmCdKamokuColNm
        {
            get { return shiageNmCdKamokuField.Name; }
        }

        /// <summary>
        /// 仕上コード列名
        /// </summary>
        public string ShiageNmCdNmColNm
        {
            get { return shiageNmCdNmField.Name; }
        }

        /// <summary>
        /// 仕上名称上列名
        /// </summary>
        public string ShiageNmJodanColNm
        {
            get { return shiageNmJodanField.Name; }
        }

        /// <summary>
        /// 仕上名称下列名
        /// </summary>
        public string ShiageNmGedanColNm
        {
            get { return shiageNmGedanField.Name; }
        }

        /// <summary>
        /// 規格
        /// </summary>
        public string KikakuNmCdKamokuColNm
        {
            get { return kikakuNmCdKamokuField.Name; }
        }

        /// <summary>
        /// 規格
        /// </summary>
        public string KikakuNmCdNmColNm
        {
            get { return kikakuNmCdNmField.Name; }
        }

        /// <summary>
        /// 規格上列名
        /// </summary>
        public string KikakuNmJodanColNm
        {
            get { return kikakuNmJodanField.Name; }
        }

        /// <summary>
        /// 規格下列名
        /// </summary>
        public string KikakuNmGedanColNm
        {
            get { return kikakuNmGedanField.Name; }
        }

        /// <summary>
        /// 塗装出力科目列名
        /// </summary>
        public string KamokuCdColNm
        {
            get { return kamokuCdField.Name; }
        }

        /// <summary>
        /// 塗装出力集計列名
        /// </summary>
        public string ShukeiCdColNm
        {
            get { return shukeiCdFiekd.Name; }
        }

        /// <summary>
        /// 単位列名
        /// </summary>
        public string TaniCdColNm
        {
            get { return taniCdField.Name; }
        }

        /// <summary>
        /// 単位列名
        /// </summary>
        public string TaniNmColNm
        {
            get { return taniNmField.Name; }
        }

        /// <summary>
        /// 巾列列名
        /// </summary>
        public string HabaColNm
        {
            get { return habaField.Name; }
        }

        /// <summary>
        /// 高さ列名
        /// </summary>
        public string TakasaColNm
        {
            get { return takasaField.Name; }
        }

        /// <summary>
        /// 数量列名
        /// </summary>
        public string SuryoColNm
        {
            get { return suryoField.Name; }
        }

        /// <summary>
        /// H100_001_Tosoクラスのインスタンスを初期化します。
        /// </summary>
        public H100_001_TosoGridTemplate()
        {
            this.InitializeComponent();
            this.removeShortCutKey();
        }
        /// <summary>
        /// セル編集画面 閉じた際のイベント
        /// </summary>
        /// <param name="sender">イベント起動オブジェクト</param>
        /// <param name="e">イベント</param>
        private void ContextMenuStrip_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }
        /// <summary>
        /// 不要なショートカットキーを削除する
        /// </summary>
        private void removeShortCutKey()
        {
            Action<InputManCellBase> r_key = x => x.ShortcutKeys.Remove(Keys.F2);

            r_key(shiageNmCdKamokuField);
            r_key(shiageNmCdNmField);
            r_key(shiageNmJodanField);
            r_key(shiageNmGedanField);
            r_key(kikakuNmCdKamokuField);
            r_key(kikakuNmCdNmField);
            r_key(kikakuNmJodanField);
            r_key(kikakuNmGedanField);
            r_key(kamokuCdField);
            r_key(shukeiCdFiekd);
            r_key(taniCdField);
            r_key(taniNmField);
            r_key(habaField);
            r_key(takasaField);
            r_key(suryoField);
        }

        internal void SetTaniNmCombo(System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstTaniInf> taniList)
        {
            this.taniListBindingSource.DataSource = ZENRARIA.Utility.DataObjectUtility.List2DataTable(taniList);
        }

        /// <summary>
        /// 引数で渡した仕上名称上・下／規格名称上・下の値の文字数によって入力可能な
        /// 文字数を調整する。
        /// </summary>
        /// <param name="vm">塗装下地基本情報</param>
        internal void setMaxInputLength(SOLREMEX.DataObject.ViewModel.VmMokuzaiLandania vm)
        {
            this.shiageNmJodanField.MaxLength = vm.ShiageJodanMaxLength;
            this.shiageNmGedanField.MaxLength = vm.ShiageGedanMaxLength;
            this.kikakuNmJodanField.MaxLength = vm.KikakuJodanMaxLength;
            this.kikakuNmGedanField.MaxLength = vm.KikakuGedanMaxLength;

            if (vm.ShiageGedanMaxLength == 0)
            {
                this.shiageNmGedanField.ReadOnly = true;
            }
            if (vm.KikakuGedanMaxLength == 0)
            {
                this.kikakuNmGedanField.ReadOnly = true;
            }
        }

        internal SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu(string cellName, out bool isKamoku) 
        {
            isKamoku = false;

            //名称マスタ
            if ( cellName == this.ShiageNmCdKamokuColNm 
            ||   cellName == this.ShiageNmCdNmColNm
            ||   cellName == this.ShiageNmJodanColNm 
            ||   cellName == this.ShiageNmGedanColNm 
            ||   cellName == this.KikakuNmCdKamokuColNm 
            ||   cellName == this.KikakuNmCdNmColNm
            ||   cellName == this.KikakuNmJodanColNm
            ||   cellName == this.KikakuNmGedanColNm )
            {
                isKamoku = true;
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NAME;
            }
            //科目マスタ
            else if (cellName == this.KamokuCdColNm)
            {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.KAMOKU;
            }
            //集計マスタ
            else if (cellName == this.ShukeiCdColNm)
            {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.SHUKEI;
            }
            //単位マスタ
            else if (cellName == this.TaniCdColNm
                    || cellName == this.TaniNmColNm)
            {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.TANI;
            }
            else
            {
                return SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU.NONE;
            }
        }

        internal SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU? GetMasterMeishoKbn(string cellName)
        {
            //名称マスタ
            if (cellName == this.ShiageNmCdKamokuColNm
            || cellName == this.ShiageNmCdNmColNm
            || cellName == this.ShiageNmJodanColNm
            || cellName == this.ShiageNmGedanColNm) {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.SHIAGE;
            }
            else if (cellName == this.KikakuNmCdKamokuColNm
            || cellName == this.KikakuNmCdNmColNm
            || cellName == this.KikakuNmJodanColNm
            || cellName == this.KikakuNmGedanColNm)
            {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.KIKAKU;
            }
            //科目マスタ
            else if (cellName == this.KamokuCdColNm)
            {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.TOSO_OUTPUT_KAMOKU;
            }
            //集計マスタ
            else if (cellName == this.ShukeiCdColNm)
            {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.TOSO_OUTPUT_SHUKEI;
            }
            //単位マスタ
            else if (cellName == this.TaniCdColNm
                    || cellName == this.TaniNmColNm)
            {
                return SOLREMEX.ViewEnum.H100_MASTER_SHUBETSU.TANI;
            }
            else
            {
                return null;
            }
        }



        /// <summary>
        /// Template で使用されているすべてのリソースを解放します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Methods
        /// <summary>
        /// レンダリング用のメソッド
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
            GrapeCity.Win.MultiRow.CellStyle cellStyle18 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border17 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle19 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border18 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle20 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border19 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle21 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border20 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle22 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border21 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle23 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border22 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle24 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border23 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle25 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border24 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle26 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border25 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn1 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ListColumn listColumn2 = new GrapeCity.Win.MultiRow.InputMan.ListColumn();
            GrapeCity.Win.MultiRow.InputMan.ItemTemplate itemTemplate1 = new GrapeCity.Win.MultiRow.InputMan.ItemTemplate();
            GrapeCity.Win.MultiRow.InputMan.DropDownButton dropDownButton1 = new GrapeCity.Win.MultiRow.InputMan.DropDownButton();
            GrapeCity.Win.MultiRow.CellStyle cellStyle27 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border26 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle28 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border27 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle29 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border28 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField1 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle30 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border29 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField numberSignDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberSignDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField numberIntegerPartDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberIntegerPartDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField numberDecimalSeparatorDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalSeparatorDisplayField();
            GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField numberDecimalPartDisplayField2 = new GrapeCity.Win.MultiRow.InputMan.NumberDecimalPartDisplayField();
            GrapeCity.Win.MultiRow.CellStyle cellStyle31 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border30 = new GrapeCity.Win.MultiRow.Border();
            GrapeCity.Win.MultiRow.CellStyle cellStyle32 = new GrapeCity.Win.MultiRow.CellStyle();
            GrapeCity.Win.MultiRow.Border border31 = new GrapeCity.Win.MultiRow.Border();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.cornerHeaderCell2 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.tosoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmJodanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shiageNmGedanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmCdMidashiHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmJodanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kikakuNmGedanHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.kamokuCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.shukeiCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.taniCdHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.taniNmHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.habaHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.takasaHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.suryoHeader = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
            this.RowHeader = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.shiageNmCdKamokuField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmCdNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmJodanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shiageNmGedanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmCdKamokuField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmCdNmField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmJodanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.kikakuNmGedanField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.taniCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.taniNmField = new GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell(false);
            this.taniListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vmMokuzaiLandaniaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kamokuCdField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.shukeiCdFiekd = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            this.habaField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.takasaField = new GrapeCity.Win.MultiRow.InputMan.GcNumberCell(false);
            this.suryoField = new GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell(false);
            ((System.ComponentModel.ISupportInitialize)(this.taniNmField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).BeginInit();
            // 
            // Row
            // 
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.RowHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.shiageNmCdKamokuField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.shiageNmCdNmField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.shiageNmJodanField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.shiageNmGedanField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.kikakuNmCdKamokuField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.kikakuNmCdNmField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.kikakuNmJodanField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.kikakuNmGedanField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.kamokuCdField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.shukeiCdFiekd);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.taniCdField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.taniNmField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.habaField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.takasaField);
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Cells.Add(this.suryoField);
            this.Row.Height = 14;
            ((GrapeCity.Win.MultiRow.Section)(this.Row)).Width = 814;
            // 
            // columnHeaderSection1
            // 
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.cornerHeaderCell1);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.cornerHeaderCell2);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.tosoHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.shiageNmCdMidashiHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.shiageNmJodanHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.shiageNmGedanHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.kikakuNmCdMidashiHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.kikakuNmJodanHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.kikakuNmGedanHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.kamokuCdHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.shukeiCdHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.taniCdHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.taniNmHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.habaHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.takasaHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Cells.Add(this.suryoHeader);
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Height = 42;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            ((GrapeCity.Win.MultiRow.Section)(this.columnHeaderSection1)).Width = 814;
            // 
            // cornerHeaderCell1
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.cornerHeaderCell1)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.cornerHeaderCell1)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell1)).Location = new System.Drawing.Point(-40, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell1)).Name = "cornerHeaderCell1";
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell1)).ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell1.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell1)).Size = new System.Drawing.Size(0, 42);
            cellStyle1.BackColor = System.Drawing.Color.White;
            border1.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border1.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border1.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle1.Border = border1;
            cellStyle1.Margin = new System.Windows.Forms.Padding(0);
            cellStyle1.Padding = new System.Windows.Forms.Padding(0);
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell1)).Style = cellStyle1;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell1)).TabIndex = 33;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell1)).TabStop = false;
            // 
            // cornerHeaderCell2
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.cornerHeaderCell2)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.cornerHeaderCell2)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell2)).Location = new System.Drawing.Point(0, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell2)).Name = "cornerHeaderCell2";
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell2)).ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.cornerHeaderCell2.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell2)).Size = new System.Drawing.Size(40, 42);
            cellStyle2.BackColor = System.Drawing.Color.White;
            border2.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border2.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border2.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle2.Border = border2;
            cellStyle2.Margin = new System.Windows.Forms.Padding(0);
            cellStyle2.Padding = new System.Windows.Forms.Padding(0);
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell2)).Style = cellStyle2;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell2)).TabIndex = 36;
            ((GrapeCity.Win.MultiRow.Cell)(this.cornerHeaderCell2)).TabStop = false;
            // 
            // tosoHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.tosoHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.tosoHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.tosoHeader)).Location = new System.Drawing.Point(40, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.tosoHeader)).Name = "tosoHeader";
            this.tosoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.tosoHeader)).Size = new System.Drawing.Size(774, 21);
            cellStyle3.BackColor = System.Drawing.Color.White;
            border3.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border3.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border3.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle3.Border = border3;
            cellStyle3.Margin = new System.Windows.Forms.Padding(0);
            cellStyle3.Padding = new System.Windows.Forms.Padding(0);
            cellStyle3.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.tosoHeader)).Style = cellStyle3;
            ((GrapeCity.Win.MultiRow.Cell)(this.tosoHeader)).TabIndex = 21;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.tosoHeader)).Value = "塗装";
            // 
            // shiageNmCdMidashiHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmCdMidashiHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmCdMidashiHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdMidashiHeader)).Location = new System.Drawing.Point(40, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdMidashiHeader)).Name = "shiageNmCdMidashiHeader";
            this.shiageNmCdMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdMidashiHeader)).Size = new System.Drawing.Size(50, 21);
            cellStyle4.BackColor = System.Drawing.Color.White;
            border4.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border4.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border4.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle4.Border = border4;
            cellStyle4.Margin = new System.Windows.Forms.Padding(0);
            cellStyle4.Padding = new System.Windows.Forms.Padding(0);
            cellStyle4.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdMidashiHeader)).Style = cellStyle4;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdMidashiHeader)).TabIndex = 22;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmCdMidashiHeader)).Value = "仕上";
            // 
            // shiageNmJodanHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmJodanHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmJodanHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanHeader)).Location = new System.Drawing.Point(90, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanHeader)).Name = "shiageNmJodanHeader";
            this.shiageNmJodanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanHeader)).Size = new System.Drawing.Size(106, 21);
            cellStyle5.BackColor = System.Drawing.Color.White;
            border5.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border5.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border5.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle5.Border = border5;
            cellStyle5.Margin = new System.Windows.Forms.Padding(0);
            cellStyle5.Padding = new System.Windows.Forms.Padding(0);
            cellStyle5.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanHeader)).Style = cellStyle5;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanHeader)).TabIndex = 23;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmJodanHeader)).Value = "仕上名称上";
            // 
            // shiageNmGedanHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmGedanHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmGedanHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanHeader)).Location = new System.Drawing.Point(196, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanHeader)).Name = "shiageNmGedanHeader";
            this.shiageNmGedanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanHeader)).Size = new System.Drawing.Size(106, 21);
            cellStyle6.BackColor = System.Drawing.Color.White;
            border6.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border6.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border6.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle6.Border = border6;
            cellStyle6.Margin = new System.Windows.Forms.Padding(0);
            cellStyle6.Padding = new System.Windows.Forms.Padding(0);
            cellStyle6.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanHeader)).Style = cellStyle6;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanHeader)).TabIndex = 24;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shiageNmGedanHeader)).Value = "仕上名称下";
            // 
            // kikakuNmCdMidashiHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmCdMidashiHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmCdMidashiHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdMidashiHeader)).Location = new System.Drawing.Point(302, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdMidashiHeader)).Name = "kikakuNmCdMidashiHeader";
            this.kikakuNmCdMidashiHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdMidashiHeader)).Size = new System.Drawing.Size(50, 21);
            cellStyle7.BackColor = System.Drawing.Color.White;
            border7.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border7.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border7.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle7.Border = border7;
            cellStyle7.Margin = new System.Windows.Forms.Padding(0);
            cellStyle7.Padding = new System.Windows.Forms.Padding(0);
            cellStyle7.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdMidashiHeader)).Style = cellStyle7;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdMidashiHeader)).TabIndex = 25;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmCdMidashiHeader)).Value = "規格";
            // 
            // kikakuNmJodanHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmJodanHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmJodanHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanHeader)).Location = new System.Drawing.Point(352, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanHeader)).Name = "kikakuNmJodanHeader";
            this.kikakuNmJodanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanHeader)).Size = new System.Drawing.Size(76, 21);
            cellStyle8.BackColor = System.Drawing.Color.White;
            border8.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border8.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border8.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle8.Border = border8;
            cellStyle8.Margin = new System.Windows.Forms.Padding(0);
            cellStyle8.Padding = new System.Windows.Forms.Padding(0);
            cellStyle8.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanHeader)).Style = cellStyle8;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanHeader)).TabIndex = 26;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmJodanHeader)).Value = "規格名称上";
            // 
            // kikakuNmGedanHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmGedanHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmGedanHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanHeader)).Location = new System.Drawing.Point(428, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanHeader)).Name = "kikakuNmGedanHeader";
            this.kikakuNmGedanHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanHeader)).Size = new System.Drawing.Size(81, 21);
            cellStyle9.BackColor = System.Drawing.Color.White;
            border9.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border9.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border9.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle9.Border = border9;
            cellStyle9.Margin = new System.Windows.Forms.Padding(0);
            cellStyle9.Padding = new System.Windows.Forms.Padding(0);
            cellStyle9.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanHeader)).Style = cellStyle9;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanHeader)).TabIndex = 27;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kikakuNmGedanHeader)).Value = "規格名称下";
            // 
            // kamokuCdHeader
            // 
            this.kamokuCdHeader.FilterCellIndex = 1;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kamokuCdHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kamokuCdHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdHeader)).Location = new System.Drawing.Point(509, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdHeader)).Name = "kamokuCdHeader";
            this.kamokuCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdHeader)).Size = new System.Drawing.Size(32, 21);
            this.kamokuCdHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle10.BackColor = System.Drawing.Color.White;
            border10.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border10.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border10.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle10.Border = border10;
            cellStyle10.Margin = new System.Windows.Forms.Padding(0);
            cellStyle10.Padding = new System.Windows.Forms.Padding(0);
            cellStyle10.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdHeader)).Style = cellStyle10;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdHeader)).TabIndex = 35;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.kamokuCdHeader)).Value = "科目";
            // 
            // shukeiCdHeader
            // 
            this.shukeiCdHeader.FilterCellIndex = 1;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shukeiCdHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shukeiCdHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdHeader)).Location = new System.Drawing.Point(541, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdHeader)).Name = "shukeiCdHeader";
            this.shukeiCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdHeader)).Size = new System.Drawing.Size(32, 21);
            this.shukeiCdHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle11.BackColor = System.Drawing.Color.White;
            border11.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border11.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border11.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle11.Border = border11;
            cellStyle11.Margin = new System.Windows.Forms.Padding(0);
            cellStyle11.Padding = new System.Windows.Forms.Padding(0);
            cellStyle11.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdHeader)).Style = cellStyle11;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdHeader)).TabIndex = 34;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.shukeiCdHeader)).Value = "集計";
            // 
            // taniCdHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.taniCdHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.taniCdHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdHeader)).Location = new System.Drawing.Point(573, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdHeader)).Name = "taniCdHeader";
            this.taniCdHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdHeader)).Size = new System.Drawing.Size(21, 21);
            cellStyle12.BackColor = System.Drawing.Color.White;
            border12.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border12.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border12.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle12.Border = border12;
            cellStyle12.Margin = new System.Windows.Forms.Padding(0);
            cellStyle12.Padding = new System.Windows.Forms.Padding(0);
            cellStyle12.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdHeader)).Style = cellStyle12;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdHeader)).TabIndex = 28;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.taniCdHeader)).Value = "単";
            // 
            // taniNmHeader
            // 
            this.taniNmHeader.FilterCellIndex = 1;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.taniNmHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.taniNmHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmHeader)).Location = new System.Drawing.Point(594, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmHeader)).Name = "taniNmHeader";
            this.taniNmHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmHeader)).Size = new System.Drawing.Size(32, 21);
            this.taniNmHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle13.BackColor = System.Drawing.Color.White;
            border13.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border13.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border13.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border13.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle13.Border = border13;
            cellStyle13.Margin = new System.Windows.Forms.Padding(0);
            cellStyle13.Padding = new System.Windows.Forms.Padding(0);
            cellStyle13.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmHeader)).Style = cellStyle13;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmHeader)).TabIndex = 29;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.taniNmHeader)).Value = "単位";
            // 
            // habaHeader
            // 
            this.habaHeader.FilterCellIndex = 1;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.habaHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.habaHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaHeader)).Location = new System.Drawing.Point(626, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.habaHeader)).Name = "habaHeader";
            this.habaHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaHeader)).Size = new System.Drawing.Size(50, 21);
            this.habaHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle14.BackColor = System.Drawing.Color.White;
            border14.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border14.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border14.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border14.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle14.Border = border14;
            cellStyle14.Margin = new System.Windows.Forms.Padding(0);
            cellStyle14.Padding = new System.Windows.Forms.Padding(0);
            cellStyle14.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaHeader)).Style = cellStyle14;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaHeader)).TabIndex = 30;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.habaHeader)).Value = "巾(m)";
            // 
            // takasaHeader
            // 
            this.takasaHeader.FilterCellIndex = 1;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.takasaHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.takasaHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaHeader)).Location = new System.Drawing.Point(676, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaHeader)).Name = "takasaHeader";
            this.takasaHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaHeader)).Size = new System.Drawing.Size(50, 21);
            this.takasaHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle15.BackColor = System.Drawing.Color.White;
            border15.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border15.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border15.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border15.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle15.Border = border15;
            cellStyle15.Margin = new System.Windows.Forms.Padding(0);
            cellStyle15.Padding = new System.Windows.Forms.Padding(0);
            cellStyle15.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaHeader)).Style = cellStyle15;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaHeader)).TabIndex = 31;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.takasaHeader)).Value = "高さ(m)";
            // 
            // suryoHeader
            // 
            this.suryoHeader.FilterCellIndex = 1;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.suryoHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.suryoHeader)).GutterStyles = GrapeCity.Win.MultiRow.GutterStyles.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoHeader)).Location = new System.Drawing.Point(726, 21);
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoHeader)).Name = "suryoHeader";
            this.suryoHeader.SelectionMode = GrapeCity.Win.MultiRow.MultiRowSelectionMode.None;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoHeader)).Size = new System.Drawing.Size(88, 21);
            this.suryoHeader.SortMode = GrapeCity.Win.MultiRow.SortMode.Automatic;
            cellStyle16.BackColor = System.Drawing.Color.White;
            border16.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border16.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border16.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border16.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle16.Border = border16;
            cellStyle16.Margin = new System.Windows.Forms.Padding(0);
            cellStyle16.Padding = new System.Windows.Forms.Padding(0);
            cellStyle16.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoHeader)).Style = cellStyle16;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoHeader)).TabIndex = 32;
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.suryoHeader)).Value = "数量";
            // 
            // RowHeader
            // 
            ((GrapeCity.Win.MultiRow.HeaderCell)(this.RowHeader)).FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).Location = new System.Drawing.Point(0, 0);
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).Name = "RowHeader";
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.None;
            this.RowHeader.ShowIndicator = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).Size = new System.Drawing.Size(40, 14);
            cellStyle17.BackColor = System.Drawing.Color.Transparent;
            cellStyle17.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleCenter;
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).Style = cellStyle17;
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).TabIndex = 0;
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).TabStop = false;
            this.RowHeader.ValueFormat = "%1%";
            ((GrapeCity.Win.MultiRow.Cell)(this.RowHeader)).Visible = false;
            // 
            // shiageNmCdKamokuField
            // 
            this.shiageNmCdKamokuField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdKamokuField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdKamokuField)).DataField = "SHIAGE_NM_CD_KBN_KAMOKU";
            this.shiageNmCdKamokuField.Format = "9";
            this.shiageNmCdKamokuField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdKamokuField)).Location = new System.Drawing.Point(40, 0);
            this.shiageNmCdKamokuField.MaxLength = 3;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdKamokuField)).Name = "shiageNmCdKamokuField";
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdKamokuField)).ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdKamokuField)).Size = new System.Drawing.Size(25, 14);
            cellStyle18.BackColor = System.Drawing.Color.Transparent;
            border17.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border17.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border17.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border17.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle18.Border = border17;
            cellStyle18.Format = "N0";
            cellStyle18.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle18.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdKamokuField)).Style = cellStyle18;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdKamokuField)).TabIndex = 1;
            // 
            // shiageNmCdNmField
            // 
            this.shiageNmCdNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmCdNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdNmField)).DataField = "SHIAGE_NM_CD_KBN_SHIAGE";
            this.shiageNmCdNmField.Format = "9";
            this.shiageNmCdNmField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdNmField)).Location = new System.Drawing.Point(65, 0);
            this.shiageNmCdNmField.MaxLength = 3;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdNmField)).Name = "shiageNmCdNmField";
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdNmField)).ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdNmField)).Size = new System.Drawing.Size(25, 14);
            cellStyle19.BackColor = System.Drawing.Color.Transparent;
            border18.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border18.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border18.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle19.Border = border18;
            cellStyle19.Format = "N0";
            cellStyle19.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle19.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdNmField)).Style = cellStyle19;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmCdNmField)).TabIndex = 2;
            // 
            // shiageNmJodanField
            // 
            this.shiageNmJodanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmJodanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanField)).DataField = "SHIAGE_NM_JODAN";
            this.shiageNmJodanField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanField)).Location = new System.Drawing.Point(90, 0);
            this.shiageNmJodanField.MaxLength = 64;
            this.shiageNmJodanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanField)).Name = "shiageNmJodanField";
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanField)).Size = new System.Drawing.Size(106, 14);
            cellStyle20.BackColor = System.Drawing.Color.Transparent;
            border19.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border19.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border19.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle20.Border = border19;
            cellStyle20.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanField)).Style = cellStyle20;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmJodanField)).TabIndex = 3;
            // 
            // shiageNmGedanField
            // 
            this.shiageNmGedanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shiageNmGedanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanField)).DataField = "SHIAGE_NM_GEDAN";
            this.shiageNmGedanField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanField)).Location = new System.Drawing.Point(196, 0);
            this.shiageNmGedanField.MaxLength = 32;
            this.shiageNmGedanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanField)).Name = "shiageNmGedanField";
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanField)).Size = new System.Drawing.Size(106, 14);
            cellStyle21.BackColor = System.Drawing.Color.Transparent;
            border20.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border20.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border20.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle21.Border = border20;
            cellStyle21.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanField)).Style = cellStyle21;
            ((GrapeCity.Win.MultiRow.Cell)(this.shiageNmGedanField)).TabIndex = 4;
            // 
            // kikakuNmCdKamokuField
            // 
            this.kikakuNmCdKamokuField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdKamokuField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdKamokuField)).DataField = "KIKAKU_NM_CD_KBN_KAMOKU";
            this.kikakuNmCdKamokuField.Format = "9";
            this.kikakuNmCdKamokuField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdKamokuField)).Location = new System.Drawing.Point(302, 0);
            this.kikakuNmCdKamokuField.MaxLength = 3;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdKamokuField)).Name = "kikakuNmCdKamokuField";
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdKamokuField)).ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdKamokuField)).Size = new System.Drawing.Size(25, 14);
            cellStyle22.BackColor = System.Drawing.Color.Transparent;
            border21.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border21.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border21.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border21.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle22.Border = border21;
            cellStyle22.Format = "N0";
            cellStyle22.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle22.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdKamokuField)).Style = cellStyle22;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdKamokuField)).TabIndex = 5;
            // 
            // kikakuNmCdNmField
            // 
            this.kikakuNmCdNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmCdNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdNmField)).DataField = "KIKAKU_NM_CD_KBN_KIKAKU";
            this.kikakuNmCdNmField.Format = "9";
            this.kikakuNmCdNmField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdNmField)).Location = new System.Drawing.Point(327, 0);
            this.kikakuNmCdNmField.MaxLength = 3;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdNmField)).Name = "kikakuNmCdNmField";
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdNmField)).ResizeMode = GrapeCity.Win.MultiRow.ResizeMode.Horizontal;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdNmField)).Size = new System.Drawing.Size(25, 14);
            cellStyle23.BackColor = System.Drawing.Color.Transparent;
            border22.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border22.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border22.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border22.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle23.Border = border22;
            cellStyle23.Format = "N0";
            cellStyle23.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle23.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdNmField)).Style = cellStyle23;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmCdNmField)).TabIndex = 6;
            // 
            // kikakuNmJodanField
            // 
            this.kikakuNmJodanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmJodanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanField)).DataField = "KIKAKU_NM_JODAN";
            this.kikakuNmJodanField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanField)).Location = new System.Drawing.Point(352, 0);
            this.kikakuNmJodanField.MaxLength = 64;
            this.kikakuNmJodanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanField)).Name = "kikakuNmJodanField";
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanField)).Size = new System.Drawing.Size(76, 14);
            cellStyle24.BackColor = System.Drawing.Color.Transparent;
            border23.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border23.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border23.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border23.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle24.Border = border23;
            cellStyle24.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanField)).Style = cellStyle24;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmJodanField)).TabIndex = 7;
            // 
            // kikakuNmGedanField
            // 
            this.kikakuNmGedanField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kikakuNmGedanField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanField)).DataField = "KIKAKU_NM_GEDAN";
            this.kikakuNmGedanField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanField)).Location = new System.Drawing.Point(428, 0);
            this.kikakuNmGedanField.MaxLength = 32;
            this.kikakuNmGedanField.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanField)).Name = "kikakuNmGedanField";
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanField)).Size = new System.Drawing.Size(81, 14);
            cellStyle25.BackColor = System.Drawing.Color.Transparent;
            border24.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border24.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border24.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border24.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle25.Border = border24;
            cellStyle25.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanField)).Style = cellStyle25;
            ((GrapeCity.Win.MultiRow.Cell)(this.kikakuNmGedanField)).TabIndex = 8;
            // 
            // taniCdField
            // 
            this.taniCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.taniCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdField)).DataField = "TANI_CD";
            this.taniCdField.Format = "9９";
            this.taniCdField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdField)).Location = new System.Drawing.Point(573, 0);
            this.taniCdField.MaxLength = 2;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdField)).Name = "taniCdField";
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdField)).Size = new System.Drawing.Size(21, 14);
            cellStyle26.BackColor = System.Drawing.Color.Transparent;
            border25.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border25.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border25.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border25.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle26.Border = border25;
            cellStyle26.Format = "N0";
            cellStyle26.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle26.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdField)).Style = cellStyle26;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniCdField)).TabIndex = 9;
            // 
            // taniNmField
            // 
            this.taniNmField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.taniNmField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniNmField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.taniNmField.AutoGenerateColumns = false;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmField)).DataField = "TANI_CD";
            this.taniNmField.DataSource = this.taniListBindingSource;
            this.taniNmField.DropDown.AutoWidth = true;
            this.taniNmField.DropDown.Direction = GrapeCity.Win.Editors.DropDownDirection.Automatic;
            this.taniNmField.DropDownStyle = GrapeCity.Win.MultiRow.MultiRowComboBoxStyle.DropDownList;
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
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmField)).Location = new System.Drawing.Point(594, 0);
            this.taniNmField.MaxDropDownItems = 10;
            this.taniNmField.MaxLength = 36277;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmField)).Name = "taniNmField";
            this.taniNmField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Return | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.InputMan.SideButtonBase)(dropDownButton1)).BackColor = System.Drawing.Color.White;
            ((GrapeCity.Win.MultiRow.InputMan.SideButtonBase)(dropDownButton1)).Visible = GrapeCity.Win.MultiRow.CellButtonVisibility.ShowForCurrentRow;
            this.taniNmField.SideButtons.Add(dropDownButton1);
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmField)).Size = new System.Drawing.Size(32, 14);
            this.taniNmField.Spin.AllowSpin = false;
            cellStyle27.BackColor = System.Drawing.Color.Transparent;
            border26.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border26.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border26.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border26.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle27.Border = border26;
            cellStyle27.EditingBackColor = System.Drawing.Color.White;
            cellStyle27.Format = "";
            cellStyle27.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle27.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleLeft;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmField)).Style = cellStyle27;
            ((GrapeCity.Win.MultiRow.Cell)(this.taniNmField)).TabIndex = 10;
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
            // 
            // kamokuCdField
            // 
            this.kamokuCdField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.kamokuCdField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.kamokuCdField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdField)).DataField = "KAMOKU_CD_KBN";
            this.kamokuCdField.Format = "9";
            this.kamokuCdField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdField)).Location = new System.Drawing.Point(509, 0);
            this.kamokuCdField.MaxLength = 3;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdField)).Name = "kamokuCdField";
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdField)).Size = new System.Drawing.Size(32, 14);
            cellStyle28.BackColor = System.Drawing.Color.Transparent;
            border27.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border27.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border27.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border27.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle28.Border = border27;
            cellStyle28.Format = "N0";
            cellStyle28.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle28.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdField)).Style = cellStyle28;
            ((GrapeCity.Win.MultiRow.Cell)(this.kamokuCdField)).TabIndex = 14;
            // 
            // shukeiCdFiekd
            // 
            this.shukeiCdFiekd.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.shukeiCdFiekd.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.shukeiCdFiekd.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdFiekd)).DataField = "SHUKEI_CD_KBN";
            this.shukeiCdFiekd.Format = "9";
            this.shukeiCdFiekd.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdFiekd)).Location = new System.Drawing.Point(541, 0);
            this.shukeiCdFiekd.MaxLength = 2;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdFiekd)).Name = "shukeiCdFiekd";
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdFiekd)).Size = new System.Drawing.Size(32, 14);
            cellStyle29.BackColor = System.Drawing.Color.Transparent;
            border28.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border28.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border28.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border28.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle29.Border = border28;
            cellStyle29.Format = "N0";
            cellStyle29.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle29.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdFiekd)).Style = cellStyle29;
            ((GrapeCity.Win.MultiRow.Cell)(this.shukeiCdFiekd)).TabIndex = 15;
            // 
            // habaField
            // 
            this.habaField.AllowDeleteToNull = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaField)).DataField = "TOSO_SUNPO_CHO";
            this.habaField.DisplayFields.Add(numberSignDisplayField1);
            numberIntegerPartDisplayField1.GroupSizes = new int[] {
        3,
        3,
        0};
            this.habaField.DisplayFields.Add(numberIntegerPartDisplayField1);
            this.habaField.DisplayFields.Add(numberDecimalSeparatorDisplayField1);
            numberDecimalPartDisplayField1.MaxDigits = 3;
            numberDecimalPartDisplayField1.MinDigits = 3;
            this.habaField.DisplayFields.Add(numberDecimalPartDisplayField1);
            this.habaField.ExitOnLastChar = true;
            this.habaField.Fields.DecimalPart.MaxDigits = 3;
            this.habaField.Fields.DecimalPart.MinDigits = 3;
            this.habaField.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.habaField.Fields.IntegerPart.MaxDigits = 3;
            this.habaField.Fields.IntegerPart.MinDigits = 1;
            this.habaField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.habaField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaField)).Location = new System.Drawing.Point(626, 0);
            this.habaField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.ResetToMaxMin;
            this.habaField.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.habaField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((GrapeCity.Win.MultiRow.Cell)(this.habaField)).Name = "habaField";
            this.habaField.NegativeColor = System.Drawing.Color.Black;
            this.habaField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Return | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.habaField)).Size = new System.Drawing.Size(50, 14);
            this.habaField.Spin.AllowSpin = false;
            cellStyle30.BackColor = System.Drawing.Color.Transparent;
            border29.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border29.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border29.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border29.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle30.Border = border29;
            cellStyle30.Format = "##0.000";
            cellStyle30.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle30.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaField)).Style = cellStyle30;
            ((GrapeCity.Win.MultiRow.Cell)(this.habaField)).TabIndex = 16;
            // 
            // takasaField
            // 
            this.takasaField.AllowDeleteToNull = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaField)).DataField = "TOSO_SUNPO_TAKA";
            this.takasaField.DisplayFields.Add(numberSignDisplayField2);
            numberIntegerPartDisplayField2.GroupSizes = new int[] {
        3,
        3,
        0};
            this.takasaField.DisplayFields.Add(numberIntegerPartDisplayField2);
            this.takasaField.DisplayFields.Add(numberDecimalSeparatorDisplayField2);
            numberDecimalPartDisplayField2.MaxDigits = 3;
            numberDecimalPartDisplayField2.MinDigits = 3;
            this.takasaField.DisplayFields.Add(numberDecimalPartDisplayField2);
            this.takasaField.Fields.DecimalPart.MaxDigits = 3;
            this.takasaField.Fields.DecimalPart.MinDigits = 3;
            this.takasaField.Fields.IntegerPart.GroupSizes = new int[] {
        0};
            this.takasaField.Fields.IntegerPart.MaxDigits = 3;
            this.takasaField.Fields.IntegerPart.MinDigits = 1;
            this.takasaField.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.takasaField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaField)).Location = new System.Drawing.Point(676, 0);
            this.takasaField.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.ResetToMaxMin;
            this.takasaField.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            196608});
            this.takasaField.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaField)).Name = "takasaField";
            this.takasaField.NegativeColor = System.Drawing.Color.Black;
            this.takasaField.ShortcutKeys.AddRange(new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry[] {
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Subtract, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.OemMinus, "SwitchSign"),
            new GrapeCity.Win.MultiRow.InputMan.ShortcutDictionaryEntry(System.Windows.Forms.Keys.Return | System.Windows.Forms.Keys.Control, "ApplyRecommendedValue")});
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaField)).Size = new System.Drawing.Size(50, 14);
            this.takasaField.Spin.AllowSpin = false;
            cellStyle31.BackColor = System.Drawing.Color.Transparent;
            border30.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border30.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border30.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border30.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle31.Border = border30;
            cellStyle31.Format = "##0.000";
            cellStyle31.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle31.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaField)).Style = cellStyle31;
            ((GrapeCity.Win.MultiRow.Cell)(this.takasaField)).TabIndex = 17;
            // 
            // suryoField
            // 
            this.suryoField.AllowSpace = GrapeCity.Win.Editors.AllowSpace.None;
            this.suryoField.AutoComplete.CandidateListItemFont = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.suryoField.AutoComplete.HighlightStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoField)).DataField = "TOSO_SU";
            this.suryoField.HighlightText = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoField)).Location = new System.Drawing.Point(726, 0);
            this.suryoField.MaxLength = 36277;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoField)).Name = "suryoField";
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoField)).ReadOnly = true;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoField)).Size = new System.Drawing.Size(88, 14);
            cellStyle32.BackColor = System.Drawing.Color.Transparent;
            border31.Bottom = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            border31.Left = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border31.Right = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.Black);
            border31.Top = new GrapeCity.Win.MultiRow.Line(GrapeCity.Win.MultiRow.LineStyle.Thin, System.Drawing.Color.LightGray);
            cellStyle32.Border = border31;
            cellStyle32.Format = "N0";
            cellStyle32.ImeMode = System.Windows.Forms.ImeMode.Disable;
            cellStyle32.TextAlign = GrapeCity.Win.MultiRow.MultiRowContentAlignment.MiddleRight;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoField)).Style = cellStyle32;
            ((GrapeCity.Win.MultiRow.Cell)(this.suryoField)).TabIndex = 18;
            // 
            // H100_001_TosoGridTemplate
            // 
            this.ColumnHeaders.Add(this.columnHeaderSection1);
            this.Height = 56;
            this.Width = 814;
            ((System.ComponentModel.ISupportInitialize)(this.taniNmField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taniListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vmMokuzaiLandaniaBindingSource)).EndInit();

        }
        #endregion
    }
}
