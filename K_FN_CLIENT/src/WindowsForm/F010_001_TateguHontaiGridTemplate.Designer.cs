namespace K_FN_CLIENT.WindowsForm
{
    using ZENRARIA.Utility;
    using SOLREMEX.DataObject.ViewModel;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///FormControl
    ///</summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed partial class F010_001_TateguHontaiGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKigoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKeijoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguWFieldHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguHFieldHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguW_AHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguH_BHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguShiageKubunHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguBrimenixHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguTypeHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguNaigaiHeader;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguShiageMeishoUpperHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguShiageMeishoLowerHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKikakuMeishoUpperHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKikakuMeishoLowerHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKamokuCodeHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKamokuMeishoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguShukeiCodeHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguShukeiMeishoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguHabakiKetsujoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKeijoKeisanshikiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguOptionalKeisanShikiHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKashoAtariM2Header;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguSomensekiM2Header;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguSeqHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguUserHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguKashoHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguTantoshaHeader;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell tateguBikoHeader;
        private GrapeCity.Win.MultiRow.TextBoxCell tateguKeijoKeisanshikiField;
        private GrapeCity.Win.MultiRow.TextBoxCell tateguUserField;
        private GrapeCity.Win.MultiRow.CheckBoxCell tateguHabakiKetsujoCheckBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguKeijoComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguBrimenixComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguTantoShaComboBox;
        private System.Windows.Forms.BindingSource tateguKeijoBindingSource;
        private System.Windows.Forms.BindingSource tateguShiageKubunBindingSource;
        private System.Windows.Forms.BindingSource tateguBrimenixBindingSource;
        private System.Windows.Forms.BindingSource tateguTaipuBindingSource;
        private System.Windows.Forms.BindingSource tateguNaigaiBindingSource;
        private System.Windows.Forms.BindingSource tateguKamokuKodoBindingSource;
        private System.Windows.Forms.BindingSource tateguShukeiKodoBindingSource;
        private System.Windows.Forms.BindingSource tateguTantoShaBindingSource;
        private System.Windows.Forms.BindingSource tateguHabakiKetsujoBindingSource;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguBikoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguKigoField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateguKashoAtariM2Field;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateguSomensekiM2Field;
        private System.Windows.Forms.BindingSource vmTateguLandaniaBindingSource;
        private GrapeCity.Win.MultiRow.TextBoxCell tateguSeqField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateguWField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateguHField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateguW_AField;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateguH_BField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguKamokuKodoComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguShuukeiKodoComboBox;
        private System.Windows.Forms.BindingSource shiageKubunListBindingSource;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguNaiGaiComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguShiageKubunComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguTaipuComboBox;
        private GrapeCity.Win.MultiRow.InputMan.GcNumberCell tateguKashoField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguKamokuMeishoField;
        private GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell tateguShukeiMeishoField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguShiageMeishoUpperField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguShiageMeishoLowerField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguKikakuMeishoUpperField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguKikakuMeishoLowerField;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell tateguOptionalKeisanShikiField;

        /// <summary>
        ///TateguKigoColumnName の取得
        ///</summary>
        public string TateguKigoColumnName { get { return tateguKigoField.Name; } }

        /// <summary>
        ///TateguKeijoColumnName の取得
        ///</summary>
        public string TateguKeijoColumnName { get { return tateguKeijoComboBox.Name; } }

        /// <summary>
        ///TateguWColumnName の取得
        ///</summary>
        public string TateguWColumnName { get { return tateguWField.Name; } }

        /// <summary>
        ///TateguHColumnName の取得
        ///</summary>
        public string TateguHColumnName { get { return tateguHField.Name; } }

        /// <summary>
        ///TateguAColumnName の取得
        ///</summary>
        public string TateguAColumnName { get { return tateguW_AField.Name; } }

        /// <summary>
        ///TateguHBColumnName の取得
        ///</summary>
        public string TateguHBColumnName { get { return tateguH_BField.Name; } }

        /// <summary>
        ///TateguShiageKubunColumnName の取得
        ///</summary>
        public string TateguShiageKubunBColumnName { get { return tateguShiageKubunComboBox.Name; } }

        /// <summary>
        ///TateguBrimenixColumnName の取得
        ///</summary>
        public string TateguBrimenixColumnName { get { return tateguBrimenixComboBox.Name; } }

        /// <summary>
        ///TateguTypeColumnName の取得
        ///</summary>
        public string TateguTypeColumnName { get { return tateguTaipuComboBox.Name; } }

        /// <summary>
        ///TateguNaigaiColumnName の取得
        ///</summary>
        public string TateguNaigaiColumnName { get { return tateguNaiGaiComboBox.Name; } }

        /// <summary>
        ///TateguKashoColumnName の取得
        ///</summary>
        public string TateguKashoColumnName { get { return tateguKashoField.Name; } }

        /// <summary>
        ///TateguShiageMeishoUpperColumnName の取得
        ///</summary>
        public string TateguShiageMeishoUpperColumnName { get { return tateguShiageMeishoUpperField.Name; } }

        /// <summary>
        ///TateguShiageMeishoLowerColumnName の取得
        ///</summary>
        public string TateguShiageMeishoLowerColumnName { get { return tateguShiageMeishoLowerField.Name; } }

        /// <summary>
        ///TateguKikakuMeishoUpperColumnName の取得
        ///</summary>
        public string TateguKikakuMeishoUpperColumnName { get { return tateguKikakuMeishoUpperField.Name; } }

        /// <summary>
        ///TateguKikakuMeishoLowerColumnName の取得
        ///</summary>
        public string TateguKikakuMeishoLowerColumnName { get { return tateguKikakuMeishoLowerField.Name; } }

        /// <summary>
        ///TateguKamokuColumnName の取得
        ///</summary>
        public string TateguKamokuColumnName { get { return tateguKamokuKodoComboBox.Name; } }

        /// <summary>
        ///TateguKamokuMeishoColumnName の取得
        ///</summary>
        public string TateguKamokuMeishoColumnName { get { return tateguKamokuMeishoField.Name; } }

        /// <summary>
        ///TateguShukeiCodeColumnName の取得
        ///</summary>
        public string TateguShukeiCodeColumnName { get { return tateguShuukeiKodoComboBox.Name; } }

        /// <summary>
        ///TateguShukeiMeishoColumnName の取得
        ///</summary>
        public string TateguShukeiMeishoColumnName { get { return tateguShukeiMeishoField.Name; } }

        /// <summary>
        ///TateguHabakiKetsujoColumnName の取得
        ///</summary>
        public string TateguHabakiKetsujoColumnName { get { return tateguHabakiKetsujoCheckBox.Name; } }

        /// <summary>
        ///TateguKeijoKeisanshikiColumnName の取得
        ///</summary>
        public string TateguKeijoKeisanshikiColumnName { get { return tateguKeijoKeisanshikiField.Name; } }

        /// <summary>
        ///TateguOptionalKeisanShikiColumnName の取得
        ///</summary>
        public string TateguOptionalKeisanShikiColumnName { get { return tateguOptionalKeisanShikiField.Name; } }

        /// <summary>
        ///TateguKashoAtariM2ColumnName の取得
        ///</summary>
        public string TateguKashoAtariM2ColumnName { get { return tateguKashoAtariM2Field.Name; } }

        /// <summary>
        ///TateguSomensekiM2ColumnName の取得
        ///</summary>
        public string TateguSomensekiM2ColumnName { get { return tateguSomensekiM2Field.Name; } }

        /// <summary>
        ///TateguBikoColumnName の取得
        ///</summary>
        public string TateguBikoColumnName { get { return tateguBikoField.Name; } }

        /// <summary>
        ///TateguTanshoshaColumnName の取得
        ///</summary>
        public string TateguTanshoshaColumnName { get { return tateguTantoShaComboBox.Name; } }

        /// <summary>
        ///TateguSeqColumnName の取得
        ///</summary>
        public string TateguSeqColumnName { get { return tateguSeqField.Name; } }

        /// <summary>
        ///TateguUserColumnName の取得
        ///</summary>
        public string TateguUserColumnName { get { return tateguUserField.Name; } }

        /// <summary>
        /// F010_001_TateguHontaiGridTemplate の新しいインスタンスを初期化します。
        /// </summary>
        public F010_001_TateguHontaiGridTemplate()
        {
            InitializeComponent();

            // ショートカットキーを出来ないようにする
            this.removeShortCutKey();
        }

        // ショートカットキーを出来ないようにする
        private void removeShortCutKey()
        {
            Action<GrapeCity.Win.MultiRow.InputMan.InputManCellBase> makeScKeyNull = x =>
            {
                x.ShortcutKeys.Remove(Keys.F2);

            };

            makeScKeyNull(this.tateguKeijoComboBox);
            makeScKeyNull(this.tateguShiageKubunComboBox);
            makeScKeyNull(this.tateguBrimenixComboBox);
            makeScKeyNull(this.tateguTaipuComboBox);
            makeScKeyNull(this.tateguNaiGaiComboBox);
            makeScKeyNull(this.tateguKamokuKodoComboBox);
            makeScKeyNull(this.tateguShuukeiKodoComboBox);
            makeScKeyNull(this.tateguTantoShaComboBox);
        }

        /// <summary>
        /// 形状のドロップダウンの内容を設定します。
        /// </summary>
        internal void SetTateguKeijoCombo(IList<VmMappedImage<int?>> dataSource)
        {
            // テーブルを作る
            var ddl = new VmMappedImage<int?>();
            DataTable table = new DataTable();
            table.Columns.Add(CommonUtility.GetPropertyName(() => ddl.Code), typeof(int));
            // 行の追加
            foreach (var code in dataSource)
            {
                if (code.Code != null)
                {
                    table.Rows.Add(new object[]
                            {
                                code.Code,
                            });
                }
                else
                {
                    table.Rows.Add(new object[]
                            {
                                DBNull.Value,
                            });
                }
            }
            this.tateguKeijoBindingSource.DataSource = table;
        }

        /// <summary>
        /// 仕上区分のドロップダウンの内容を設定します。
        /// </summary>
        internal void SetShiageKbnCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageKbnSeteiInf> shiageKbnDataSource)
        {
            this.tateguShiageKubunBindingSource.DataSource = DataObjectUtility.List2DataTable(shiageKbnDataSource);
        }

        /// <summary>
        /// 階のドロップダウンの内容を設定します。
        /// </summary>
        internal void SetBrimenixCdCombo(IEnumerable<VmCodeNamePair<string, string>> dataSource)
        {
            // テーブルを作る
            var ddl = new VmCodeNamePair<string, string>();
            DataTable table = new DataTable();
            table.Columns.Add(CommonUtility.GetPropertyName(() => ddl.Code), typeof(string));
            // 行の追加
            foreach (var code in dataSource)
            {
                if (code.Code != null)
                {
                    table.Rows.Add(new object[]
                            {
                                code.Code,
                            });
                }
                else
                {
                    table.Rows.Add(new object[]
                            {
                                DBNull.Value,
                            });
                }
            }
            this.tateguBrimenixBindingSource.DataSource = table;
        }

        /// <summary>
        /// 品番タイプドロップダウンの内容を設定する
        /// </summary>
        internal void SetTypeCdCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtGaiyo3TypeInf> typedataSource)
        {
            // テーブルを作る

            this.tateguTaipuBindingSource.DataSource = DataObjectUtility.List2DataTable(typedataSource);
        }

        /// <summary>
        /// 内外のドロップダウンの内容を設定します。
        /// </summary>
        internal void SetNaiGaiCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf> naigaiDataSource)
        {
            this.tateguNaigaiBindingSource.DataSource = DataObjectUtility.List2DataTable(naigaiDataSource);
        }

        /// <summary>
        /// 科目区分ドロップダウンの内容を設定する
        /// </summary>
        internal void SetKamokuKbnCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstKamokuNmInf> kamokukodoDataSource)
        {
            // テーブルを作る

            this.tateguKamokuKodoBindingSource.DataSource = DataObjectUtility.List2DataTable(kamokukodoDataSource);
        }

        /// <summary>
        /// 集計区分ドロップダウンの内容を設定する
        /// </summary>
        internal void SetShukeiKbnCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstShukeiNmInf> shukeikodoDataSource)
        {
            // テーブルを作る

            this.tateguShukeiKodoBindingSource.DataSource = DataObjectUtility.List2DataTable(shukeikodoDataSource);
        }

        /// <summary>
        /// 幅木欠除のドロップダウンの内容を設定します。
        /// </summary>
        internal void SetHabakiKetsujoCombo(IEnumerable<VmMappedImage<int?>> dataSource)
        {
            // テーブルを作る
            var ddl = new VmMappedImage<int?>();
            DataTable table = new DataTable();
            table.Columns.Add(CommonUtility.GetPropertyName(() => ddl.Code), typeof(int));

            // 行の追加
            foreach (var code in dataSource)
            {
                if (code.Code != null)
                {
                    table.Rows.Add(new object[]
                            {
                                code.Code,
                            });
                }
                else
                {
                    table.Rows.Add(new object[]
                            {
                                DBNull.Value,
                            });
                }
            }

            this.tateguHabakiKetsujoBindingSource.DataSource = table;
        }

        /// <summary>
        /// 担当者のドロップダウンの内容を設定します。
        /// </summary>
        internal void SetTantoCombo(IEnumerable<string> dataSource)
        {
            // テーブルを作る
            var ddl = new VmCodeNamePair<string, string>();
            DataTable table = new DataTable();
            table.Columns.Add(CommonUtility.GetPropertyName(() => ddl.Name), typeof(string));
            // 行の追加
            foreach (var code in dataSource)
            {
                if (code != null)
                {
                    table.Rows.Add(new object[]
                            {
                                code,
                            });
                }
                else
                {
                    table.Rows.Add(new object[]
                            {
                                DBNull.Value,
                            });
                }
            }
            this.tateguTantoShaBindingSource.DataSource = table;
        }

        /// <summary>
        /// 最大文字数を取得
        /// </summary>
        public int GetInputtableMaxLength(string cellName)
        {
            if (cellName == this.tateguKigoField.Name) { return this.tateguKigoField.MaxLength; }
            if (cellName == this.tateguKeijoComboBox.Name) { return this.tateguKeijoComboBox.MaxLength; }
            if (cellName == this.tateguShiageKubunComboBox.Name) { return this.tateguShiageKubunComboBox.MaxLength; }
            if (cellName == this.tateguBrimenixComboBox.Name) { return this.tateguBrimenixComboBox.MaxLength; }
            if (cellName == this.tateguTaipuComboBox.Name) { return this.tateguTaipuComboBox.MaxLength; }
            if (cellName == this.tateguNaiGaiComboBox.Name) { return this.tateguNaiGaiComboBox.MaxLength; }
            if (cellName == this.tateguShiageMeishoUpperField.Name) { return this.tateguShiageMeishoUpperField.MaxLength; }
            if (cellName == this.tateguShiageMeishoLowerField.Name) { return this.tateguShiageMeishoLowerField.MaxLength; }
            if (cellName == this.tateguKikakuMeishoUpperField.Name) { return this.tateguKikakuMeishoUpperField.MaxLength; }
            if (cellName == this.tateguKikakuMeishoLowerField.Name) { return this.tateguKikakuMeishoLowerField.MaxLength; }
            if (cellName == this.tateguKamokuKodoComboBox.Name) { return this.tateguKamokuKodoComboBox.MaxLength; }
            if (cellName == this.tateguKamokuMeishoField.Name) { return this.tateguKamokuMeishoField.MaxLength; }
            if (cellName == this.tateguShuukeiKodoComboBox.Name) { return this.tateguShuukeiKodoComboBox.MaxLength; }
            if (cellName == this.tateguShukeiMeishoField.Name) { return this.tateguShukeiMeishoField.MaxLength; }
            if (cellName == this.tateguKeijoKeisanshikiField.Name) { return this.tateguKeijoKeisanshikiField.MaxLength; }
            if (cellName == this.tateguOptionalKeisanShikiField.Name) { return this.tateguOptionalKeisanShikiField.MaxLength; }
            if (cellName == this.tateguBikoField.Name) { return this.tateguBikoField.MaxLength; }
            if (cellName == this.tateguTantoShaComboBox.Name) { return this.tateguTantoShaComboBox.MaxLength; }
            if (cellName == this.tateguSeqField.Name) { return this.tateguSeqField.MaxLength; }
            if (cellName == this.tateguUserField.Name) { return this.tateguUserField.MaxLength; }
            return -1;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
