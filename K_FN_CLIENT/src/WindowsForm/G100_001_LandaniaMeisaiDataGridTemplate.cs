/*
 * Defines a GrapeCity MultiRow row template for a detail grid: it colours cells from user
 * settings, strips F2 and Tab shortcuts from its InputMan cells, fills combo row sources, and
 * answers questions about a cell given its name. The constructor runs designer setup first,
 * because the later steps touch the cell fields it creates. Callers set text limits from a
 * VmShiageLandania through setMaxInputLength, and that call changes MaxLength and ReadOnly on the
 * cell fields. GetInputtableMaxLength later reads those same values back. The lookup methods
 * compare the incoming cell name with each cell field's Name and return a limit, a master kind or
 * a flag.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace K_FN_CLIENT.WindowsForm
{
    [ToolboxItem(true)]
    public sealed partial class G100_001_LandaniaMeisaiDataGridTemplate : Template
    {
        #region フィールド

        /// <summary>
        /// Holds designer-created components so that Dispose can release them; it stays null when
        /// the designer registered none, and Dispose checks for that.
        /// </summary>
        private IContainer components;
        private ColumnHeaderSection columnHeaderSection1;
        private CornerHeaderCell cornerHeaderCell1;
        private RowHeaderCell RowHeader;
        private ColumnHeaderCell taniNmHeader;
        private ColumnHeaderCell buiCdHeader;
        private ColumnHeaderCell buiNmHeader;
        private ColumnHeaderCell shiageCdHeader;
        private ColumnHeaderCell goseiHeader;
        private ColumnHeaderCell ketsugoHeader;
        private ColumnHeaderCell bashoCdHeader;
        private ColumnHeaderCell bashoNmHeader;
        private ColumnHeaderCell shiageNmCdMidashiHeader;
        private ColumnHeaderCell shiageNmJodanHeader;
        private ColumnHeaderCell shiageNmGedanHeader;
        private ColumnHeaderCell kikakuNmCdMidashiHeader;
        private ColumnHeaderCell kikakuNmJodanHeader;
        private ColumnHeaderCell kikakuNmGedanHeader;
        private ColumnHeaderCell kamokuCdHeader;
        private ColumnHeaderCell shukeiCdHeader;
        private ColumnHeaderCell taniCdHeader;
        private ColumnHeaderCell henkanKeisuHeader;
        private ColumnHeaderCell shukeisakiBuiCdHeader;
        private ColumnHeaderCell shukeisakiBuiNmHeader;
        private ColumnHeaderCell jidoEnzanShikiCdHeader;
        private ColumnHeaderCell memoHeader;
        private ColumnHeaderCell jidoEnzanShikiHeader;
        private ColumnHeaderCell zogenShikiHeader;
        private ColumnHeaderCell memoryKigoHeader;
        private ColumnHeaderCell minusBuiCdHeader;
        private ColumnHeaderCell minusShiageCdHeader;
        private ColumnHeaderCell minusBuiNmHeader;
        private ColumnHeaderCell gyoKeiHeader;
        private ColumnHeaderCell minusShiageKeiHeader;
        private ColumnHeaderCell keiHeader;
        private ColumnHeaderCell seqHeader;
        /// <summary>
        /// Cell fields are created in InitializeComponent, so every member below that reads them is
        /// only valid once the constructor has run.
        /// </summary>
        private GcComboBoxCell buiNmField;
        private GcTextBoxCell shiageCdField;
        private CheckBoxCell goseiField;
        private GcTextBoxCell shiageNmJodanField;
        private GcTextBoxCell shiageNmGedanField;
        private GcTextBoxCell kikakuNmJodanField;
        private GcTextBoxCell kikakuNmGedanField;
        private GcNumberCell henkanKeisuField;
        private GcComboBoxCell shukeisakiBuiNmField;
        private GcComboBoxCell jidoEnzanShikiField;
        private GcTextBoxCell memoField;
        private GcTextBoxCell zogenShikiField;
        private GcTextBoxCell memoryKigoField;
        private GcComboBoxCell minusBuiNmField;
        /// <summary>
        /// These BindingSources supply row data to the template; SetBuiNmCombo, SetTaniNmCombo and
        /// SetJidoEnzanCombo replace the DataSource of buiNmBindingSource, taniNmBindingSource and
        /// jidoEnzanBindingSource at run time.
        /// </summary>
        private System.Windows.Forms.BindingSource vmShiageLandaniaBindingSource;
        private System.Windows.Forms.BindingSource buiNmBindingSource;
        private System.Windows.Forms.BindingSource taniNmBindingSource;
        private System.Windows.Forms.BindingSource jidoEnzanBindingSource;
        private System.Windows.Forms.BindingSource shiageInfoBindingSource;
        private System.Windows.Forms.BindingSource vmShiageLandaniaInfBindingSource;
        private System.Windows.Forms.BindingSource meisaiInfoBindingSource;
        private CheckBoxCell ketsugoField;
        private GcTextBoxCell taniCdField;
        private GcComboBoxCell taniNmField;
        private GcTextBoxCell minusShiageKeiField;
        private GcTextBoxCell keiField;
        private GcTextBoxCell gyokeiField;
        private GcTextBoxCell buiCdField;
        private GcTextBoxCell shukeisakiBuiCdField;
        private GcTextBoxCell jidoEnzanShikiCdField;
        private GcTextBoxCell minusBuiCdField;
        private GcTextBoxCell minusShiageCdField;
        private GcTextBoxCell bashoNmField;
        private GcTextBoxCell bashoCdField;
        private GcTextBoxCell shiageNmCdKamokuField;
        private GcTextBoxCell shiageNmCdNmField;
        private GcTextBoxCell kikakuNmCdKamokuField;
        private GcTextBoxCell kikakuNmCdNmField;
        private GcTextBoxCell shukeiCdField;
        private GcTextBoxCell seqField;
        private GcNumberCell kamokuCdField;

        #endregion フィールド

        #region 敷地明細Gridの列名プロパティ

        /// <summary>
        /// Each column name property returns the runtime Name of its cell, so callers and the
        /// lookup methods below compare against the designer-assigned name instead of a hard-coded
        /// string; renaming a cell in the designer changes the value returned here.
        /// </summary>
        public string BuiCdColumnName
        {
            get { return buiCdField.Name; }
        }

        public string BuiNmColumnName
        {
            get { return buiNmField.Name; }
        }

        public string ShiageCdColumnName
        {
            get { return shiageCdField.Name; }
        }

        public string GoseiColumnName
        {
            get { return goseiField.Name; }
        }

        public string KetsugoColumnName
        {
            get { return ketsugoField.Name; }
        }

        public string BashoCdColumnName
        {
            get { return bashoCdField.Name; }
        }

        public string BashoNmColumnName
        {
            get { return bashoNmField.Name; }
        }

        public string ShiageNmCdKamokuColumnName
        {
            get { return shiageNmCdKamokuField.Name; }
        }

        public string ShiageNmCdNmColumnName
        {
            get { return shiageNmCdNmField.Name; }
        }

        public string ShiageNmJodanColumnName
        {
            get { return shiageNmJodanField.Name; }
        }

        public string ShiageNmGedanColumnName
        {
            get { return shiageNmGedanField.Name; }
        }

        public string KikakuNmCdKamokuColumnName
        {
            get { return kikakuNmCdKamokuField.Name; }
        }

        public string KikakuNmCdNmColumnName
        {
            get { return kikakuNmCdNmField.Name; }
        }

        public string KikakuNmJodanColumnName
        {
            get { return kikakuNmJodanField.Name; }
        }

        public string KikakuNmGedanColumnName
        {
            get { return kikakuNmGedanField.Name; }
        }

        public string KamokuCdColumnName
        {
            get { return kamokuCdField.Name; }
        }

        public string ShukeiCdColumnName
        {
            get { return shukeiCdField.Name; }
        }

        public string TaniCdColumnName
        {
            get { return taniCdField.Name; }
        }

        public string TaniNmColumnName
        {
            get { return taniNmField.Name; }
        }

        public string HenkanKeisuColumnName
        {
            get { return henkanKeisuField.Name; }
        }

        public string ShukeisakiBuiCdColumnName
        {
            get { return shukeisakiBuiCdField.Name; }
        }

        public string ShukeisakiBuiNmColumnName
        {
            get { return shukeisakiBuiNmField.Name; }
        }

        public string JidoEnzanShikiCdColumnName
        {
            get { return jidoEnzanShikiCdField.Name; }
        }

        public string JidoEnzanShikiColumnName
        {
            get { return jidoEnzanShikiField.Name; }
        }

        public string MemoColumnName
        {
            get { return memoField.Name; }
        }

        public string ZogenShikiColumnName
        {
            get { return zogenShikiField.Name; }
        }

        public string MemoryKigoColumnName
        {
            get { return memoryKigoField.Name; }
        }

        public string MinusBuiCdColumnName
        {
            get { return minusBuiCdField.Name; }
        }

        public string MinusBuiNmColumnName
        {
            get { return minusBuiNmField.Name; }
        }

        public string MinusShiageCdColumnName
        {
            get { return minusShiageCdField.Name; }
        }

        /// <summary>
        /// Returns the Name of gyokeiField; the property and field differ in casing, so searching
        /// for one spelling will not find the other.
        /// </summary>
        public string GyoKeiColumnName
        {
            get { return gyokeiField.Name; }
        }

        public string MinusShiageKeiColumnName
        {
            get { return minusShiageKeiField.Name; }
        }

        public string KeiColumnName
        {
            get { return keiField.Name; }
        }

        public string SeqColumnName
        {
            get { return seqField.Name; }
        }

        #endregion 敷地明細Gridの列名プロパティ

        #region 施工明細Gridのデフォルトコンストラクタ（デザイナサポート用）

        /// <summary>
        /// このコンポーネントのデフォルトコンストラクタです。新規の場合も、Windowsフォーム デザイナのエントリです。
        /// </summary>
        public G100_001_LandaniaMeisaiDataGridTemplate()
        {
            // Must run before setCellColor and removeShortcut, since both dereference cell fields
            // that only exist after designer initialisation.
            InitializeComponent();

            this.setCellColor();  // セル色設定
            this.removeShortCutKey();  // ショートカットキーの無効化
        }

        #endregion 施工明細Gridのデフォルトコンストラクタ（デザイナサポート用）

        #region カスタムメソッド

        /// <summary>
        /// セルの色を設定します
        /// </summary>
        private void setCellColor()
        {
            // 場所名、施工計画名のセルの色設定
            System.Windows.Media.Color cellColorShiageKikakuName = Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT;
            // Each colour group follows the same pattern: start from the *_DEFAULT setting, then
            // ask ConfigUtility.SafeRead for the configured value under the property name taken
            // from the lambda, and keep the default when the result is null.
            var cellColorShiageKikakuNameConfig = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME));
            // A null result means the configured colour could not be obtained, so the default
            // assigned above is used; otherwise the cast unwraps the configured colour.
            if (cellColorShiageKikakuNameConfig != null)
            {
                cellColorShiageKikakuName = (System.Windows.Media.Color)cellColorShiageKikakuNameConfig;
            }

            // 場所名
            this.bashoNmField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorShiageKikakuName);
            // 施工名上段
            this.shiageNmJodanField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorShiageKikakuName);
            // 施工名下段
            this.shiageNmGedanField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorShiageKikakuName);
            // 規格名上段
            this.kikakuNmJodanField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorShiageKikakuName);
            // 規格名下段
            this.kikakuNmGedanField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorShiageKikakuName);
            // 自動演算式
            this.jidoEnzanShikiCdField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorShiageKikakuName);

            // 部位、単位、集計のセルの色設定
            System.Windows.Media.Color cellColorBuiTaniShukei = Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT;
            // Second colour group, applied to the four combo cells buiNmField,
            // shukeisakiBuiNmField, minusBuiNmField and taniNmField.
            var cellColorBuiTaniShukeiConfig = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI));
            if (cellColorBuiTaniShukeiConfig != null)
            {
                cellColorBuiTaniShukei = (System.Windows.Media.Color)cellColorBuiTaniShukeiConfig;
            }

            // 部位名
            this.buiNmField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorBuiTaniShukei);
            // 集計先部位名
            this.shukeisakiBuiNmField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorBuiTaniShukei);
            // マイナス部位名
            this.minusBuiNmField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorBuiTaniShukei);
            // 単位
            this.taniNmField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorBuiTaniShukei);

            //選択不可
            System.Windows.Media.Color cellColorUnSelectable = Settings.Default.SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT;
            // The default comes from SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT, but the override is
            // read under SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR; the key names differ, so changing
            // one does not rename the other.
            var cellColorUnSelectableConfig = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR));
            if (cellColorUnSelectableConfig != null)
            {
                cellColorUnSelectable = (System.Windows.Media.Color)cellColorUnSelectableConfig;
            }

            //行計
            this.gyokeiField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorUnSelectable);
            //減算施工計
            this.minusShiageKeiField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorUnSelectable);
            //計
            this.keiField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorUnSelectable);
            //連番
            this.seqField.Style.BackColor = ColorUtility.ToDrawingColor(cellColorUnSelectable);

            //背景色
            System.Windows.Media.Color cellColorEditable = Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            // This colour goes on the row as a whole rather than on individual cells, and it is
            // assigned after all the per-cell Style.BackColor values above.
            var cellColorEditableStringConfig = ConfigUtility.SafeRead<System.Windows.Media.Color>(CommonUtility.GetPropertyName(() => Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE));
            if (cellColorEditableStringConfig != null)
            {
                cellColorEditable = (System.Windows.Media.Color)cellColorEditableStringConfig;
            }

            //row
            base.Row.BackColor = ColorUtility.ToDrawingColor(cellColorEditable);
        }

        /// <summary>
        /// コンテキストメニューが閉じられた時に、コマンドの実行可否の再評価を要求する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContextMenuStrip_Closed(object sender, System.Windows.Forms.ToolStripDropDownClosedEventArgs e)
        {
            //コマンドパラメータを設定しているのでCommandManagerの再有効化チェックで問題無い
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// ショートカットキーを無効化する
        /// </summary>
        private void removeShortCutKey()
        {
            // InputMan セルから F2 キーと Tab キーのショートカットを取り除く
            Action<InputManCellBase> removeShortcut = delegate (InputManCellBase x)
            {
                // Removing a key that is not mapped is harmless for a collection Remove, so this
                // runs the same way whatever the designer assigned.
                x.ShortcutKeys.Remove(System.Windows.Forms.Keys.F2);
                x.ShortcutKeys.Remove(System.Windows.Forms.Keys.Tab);
            };

            // 明細グリッドの入力項目のショートカットを取り除く
            // 施工部位
            removeShortcut(this.buiCdField);
            // 部位名
            removeShortcut(this.buiNmField);
            // 施工コード
            removeShortcut(this.shiageCdField);
            // 場所コード
            removeShortcut(this.bashoCdField);
            // 場所名
            removeShortcut(this.bashoNmField);
            // 施工名科目
            removeShortcut(this.shiageNmCdKamokuField);
            // 施工名コード
            removeShortcut(this.shiageNmCdNmField);
            // 施工名上段
            removeShortcut(this.shiageNmJodanField);
            // 施工名下段
            removeShortcut(this.shiageNmGedanField);
            // 規格名科目
            removeShortcut(this.kikakuNmCdKamokuField);
            // 規格名コード
            removeShortcut(this.kikakuNmCdNmField);
            // 規格名上段
            removeShortcut(this.kikakuNmJodanField);
            // 規格名下段
            removeShortcut(this.kikakuNmGedanField);
            // 科目コード
            removeShortcut(this.kamokuCdField);
            // 集計コード
            removeShortcut(this.shukeiCdField);
            // 単位コード
            removeShortcut(this.taniCdField);
            // 単位
            removeShortcut(this.taniNmField);
            // 変換係数
            removeShortcut(this.henkanKeisuField);
            // 集計先部位コード
            removeShortcut(this.shukeisakiBuiCdField);
            // 集計先部位
            removeShortcut(this.shukeisakiBuiNmField);
            // 自動演算式コード
            removeShortcut(this.jidoEnzanShikiCdField);
            // 自動演算式
            removeShortcut(this.jidoEnzanShikiField);
            // 摘要
            removeShortcut(this.memoField);
            // 増減区分
            removeShortcut(this.zogenShikiField);
            // 見積記号
            removeShortcut(this.memoryKigoField);
            // マイナス部位コード
            removeShortcut(this.minusBuiCdField);
            // マイナス部位
            removeShortcut(this.minusBuiNmField);
            // マイナス施工コード
            removeShortcut(this.minusShiageCdField);
            // 行計
            removeShortcut(this.gyokeiField);
            // マイナス施工計
            removeShortcut(this.minusShiageKeiField);
            // 計
            removeShortcut(this.keiField);
        }

        /// <summary>
        /// 部位Name用 ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="buiList">部位Name用 List</param>
        internal void SetBuiNmCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstBuiNmInf> buiList)
        {
            // The list is converted with DataObjectUtility.List2DataTable and assigned as a new
            // DataSource. Each call replaces the previous row source rather than adding to it.
            buiNmBindingSource.DataSource = DataObjectUtility.List2DataTable(buiList);
        }

        /// <summary>
        /// 単位Name用 ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="taniList">単位Name用 List</param>
        internal void SetTaniNmCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstTaniInf> taniList)
        {
            // Same replacement pattern as SetBuiNmCombo, targeting taniNmBindingSource.
            taniNmBindingSource.DataSource = DataObjectUtility.List2DataTable(taniList);
        }

        /// <summary>
        /// 自動演算式用ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="jidoEnzanList">自動演算式Name用 List</param>
        internal void SetJidoEnzanCombo(IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstAutoEnzanInf> jidoEnzanList)
        {
            // Same replacement pattern, targeting jidoEnzanBindingSource.
            jidoEnzanBindingSource.DataSource = DataObjectUtility.List2DataTable(jidoEnzanList);
        }

        /// <summary>
        /// Maps a cell name to that cell's current MaxLength by checking the eleven text-entry
        /// cells in turn. The first match wins, and any other name, including null, falls through
        /// to -1, meaning no limit. The value is read live, so after setMaxInputLength(vm) with
        /// ShiageGedanMaxLength = 0, passing ShiageNmGedanColumnName returns 0, not -1.
        /// </summary>
        public int GetInputtableMaxLength(String cellName)
        {
            if (cellName == shiageCdField.Name)
            {
                return shiageCdField.MaxLength;
            }
            else if (cellName == bashoNmField.Name)
            {
                return bashoNmField.MaxLength;
            }
            else if (cellName == memoField.Name)
            {
                return memoField.MaxLength;
            }
            else if (cellName == zogenShikiField.Name)
            {
                return zogenShikiField.MaxLength;
            }
            else if (cellName == memoryKigoField.Name)
            {
                return memoryKigoField.MaxLength;
            }
            else if (cellName == minusBuiNmField.Name)
            {
                // minusBuiNmField is a GcComboBoxCell, yet its MaxLength is reported the same way
                // as the text cells.
                return minusBuiNmField.MaxLength;
            }
            else if (cellName == shiageNmJodanField.Name)
            {
                return shiageNmJodanField.MaxLength;
            }
            else if (cellName == shiageNmGedanField.Name)
            {
                return shiageNmGedanField.MaxLength;
            }
            else if (cellName == kikakuNmJodanField.Name)
            {
                return kikakuNmJodanField.MaxLength;
            }
            else if (cellName == kikakuNmGedanField.Name)
            {
                return kikakuNmGedanField.MaxLength;
            }
            else if (cellName == minusShiageCdField.Name)
            {
                return minusShiageCdField.MaxLength;
            }

            //その他制限なし
            return -1;
        }

        /// <summary>
        /// 施工名上段、下段、規格名上段、下段のMaxLengthを設定する
        /// </summary>
        internal void setMaxInputLength(VmShiageLandania vm)
        {
            //施工名上段、下段、規格名上段、下段のMaxLengthを設定する
            shiageNmJodanField.MaxLength = vm.ShiageJodanMaxLength;
            shiageNmGedanField.MaxLength = vm.ShiageGedanMaxLength;
            kikakuNmJodanField.MaxLength = vm.KikakuJodanMaxLength;
            kikakuNmGedanField.MaxLength = vm.KikakuGedanMaxLength;

            //下段に0が入ってきた場合はReadOnlyに制限
            if (vm.ShiageGedanMaxLength == 0)
            {
                shiageNmGedanField.ReadOnly = true;
            }

            if (vm.KikakuGedanMaxLength == 0)
            {
                kikakuNmGedanField.ReadOnly = true;
            }
        }

        /// <summary>
        /// 編集中のセルに応じて、マスタ照会で表示するリストの種別を判定する
        /// </summary>
        /// <param name="cellName"></param>
        /// <returns></returns>
        internal FnCommonConstant.MASTER_SHUBETSU GetCellShubetsu(string cellName)
        {

            // The bashoCd/bashoNm check comes first and yields BUI_SHIAGEKIKAKU. The bui,
            // shukeisakiBui and minusBui cells all map to BUI.
            if (cellName == this.BashoCdColumnName || cellName == this.BashoNmColumnName)
            {
                return FnCommonConstant.MASTER_SHUBETSU.BUI_SHIAGEKIKAKU;
            }
            else if (cellName == this.BuiCdColumnName || cellName == this.BuiNmColumnName ||
                     cellName == this.ShukeisakiBuiCdColumnName || cellName == this.ShukeisakiBuiNmColumnName ||
                     cellName == this.MinusBuiCdColumnName || cellName == this.MinusBuiNmColumnName)
            {
                return FnCommonConstant.MASTER_SHUBETSU.BUI;
            }
            else if (cellName == this.ShiageNmCdKamokuColumnName || cellName == this.ShiageNmCdNmColumnName ||
                     cellName == this.ShiageNmJodanColumnName || cellName == this.ShiageNmGedanColumnName)
            {
                // The shiageNm and kikakuNm branches both return BUKKEN_MEISHO; GetMasterMeshoKbn,
                // by contrast, tells them apart as SHIAGE and KIKAKU.
                return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_MEISHO;
            }
            else if (cellName == this.KikakuNmCdKamokuColumnName || cellName == this.KikakuNmCdNmColumnName ||
                     cellName == this.KikakuNmJodanColumnName || cellName == this.KikakuNmGedanColumnName)
            {
                return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_MEISHO;
            }
            else if (cellName == this.KamokuCdColumnName)
            {
                return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_KAMOKU;
            }
            else if (cellName == this.ShukeiCdColumnName)
            {
                return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_SHUUKEI;
            }
            else if (cellName == this.TaniCdColumnName || cellName == this.TaniNmColumnName)
            {
                return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_TANI;
            }
            else if (cellName == this.ZogenShikiColumnName)
            {
                return FnCommonConstant.MASTER_SHUBETSU.ZOGEN_SHIKI;
            }

            // Every unmatched name ends here with BUKKEN_YOE, so this method never signals "no
            // master". Examples are memoField, seqField, a checkbox cell or null.
            return FnCommonConstant.MASTER_SHUBETSU.BUKKEN_YOE;
        }

        /// <summary>
        /// 編集中のセルに応じて、マスタ照会に渡すマスタ種別を判定する。
        /// </summary>
        /// <param name="cellName"></param>
        /// <returns></returns>
        internal G100_REF_MST_SYUBETU GetMasterMeshoKbn(string cellName)
        {
            // Returns the master kind for the reference lookup. The branch order differs from
            // GetCellShubetsu, but the sets of names do not overlap, so the order does not change
            // any result.
            if (cellName == this.BuiCdColumnName || cellName == this.BuiNmColumnName ||
                cellName == this.ShukeisakiBuiCdColumnName || cellName == this.ShukeisakiBuiNmColumnName ||
                cellName == this.MinusBuiCdColumnName || cellName == this.MinusBuiNmColumnName)
            {
                return G100_REF_MST_SYUBETU.BUI;
            }
            else if (cellName == this.BashoCdColumnName || cellName == this.BashoNmColumnName)
            {
                return G100_REF_MST_SYUBETU.BASHO;
            }
            else if (cellName == this.ShiageNmCdKamokuColumnName || cellName == this.ShiageNmCdNmColumnName ||
                 cellName == this.ShiageNmJodanColumnName || cellName == this.ShiageNmGedanColumnName)
            {
                return G100_REF_MST_SYUBETU.SHIAGE;
            }
            else if (cellName == this.KikakuNmCdKamokuColumnName || cellName == this.KikakuNmCdNmColumnName ||
                     cellName == this.KikakuNmJodanColumnName || cellName == this.KikakuNmGedanColumnName)
            {
                return G100_REF_MST_SYUBETU.KIKAKU;
            }
            else if (cellName == this.KamokuCdColumnName)
            {
                return G100_REF_MST_SYUBETU.KAMOKU;
            }
            else if (cellName == this.ShukeiCdColumnName)
            {
                return G100_REF_MST_SYUBETU.SHUUKEI;
            }
            else if (cellName == this.TaniCdColumnName || cellName == this.TaniNmColumnName)
            {
                return G100_REF_MST_SYUBETU.TANI;
            }
            // Covers every other column, including zogenShiki, memo, henkanKeisu and the total
            // cells. A caller can test for NONE to skip the master lookup.
            return G100_REF_MST_SYUBETU.NONE;
        }

        /// <summary>
        /// 編集中のセルが増減区分列かを判定する
        /// </summary>
        /// <param name="cellName"></param>
        /// <returns></returns>
        internal bool judgeZogenshikiField(string cellName)
        {
            // Equivalent to a single equality test on ZogenShikiColumnName. Any other name, or
            // null, gives false.
            bool isZoGenShiki = false;

            if (cellName == this.ZogenShikiColumnName)
            {
                isZoGenShiki = true;
            }

            return isZoGenShiki;
        }

        #endregion カスタムメソッド

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, never from a finaliser
            // path, and only when the designer created any.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always chains to the Template base so that it can release its own resources,
            // whatever the disposing flag is.
            base.Dispose(disposing);
        }
    }
}
