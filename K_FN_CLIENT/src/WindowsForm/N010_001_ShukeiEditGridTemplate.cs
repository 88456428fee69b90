using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 
    /// 科目別集計 編集グリッドテンプレート
    /// （行は VmKamokuBetsuShukeiInf にバインドされる。セル名は N010_001_ShukeiEditGrid の各処理が参照する名前）
    /// 
    /// </summary>
    [ToolboxItem(true)]
    public sealed class N010_001_ShukeiEditGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        #region 列名

        /// <summary>細目列名</summary>
        public string HYOJI_SAIMOKUColumnName { get { return SaimokuCell.Name; } }
        /// <summary>部位コード列名</summary>
        public string HYOJI_BUI_CDColumnName { get { return BuiCdCell.Name; } }
        /// <summary>仕上コード列名</summary>
        public string HYOJI_SHIAGE_LIST_SHIAGE_CDColumnName { get { return ShiageCdCell.Name; } }
        /// <summary>場所列名</summary>
        public string BASHO_NMColumnName { get { return BashoCell.Name; } }
        /// <summary>部位・建具名列名</summary>
        public string BUI_TATEGU_NMColumnName { get { return BuiTateguCell.Name; } }
        /// <summary>仕上名称（上段）列名</summary>
        public string SHIAGE_NM_JODANColumnName { get { return ShiageJodanCell.Name; } }
        /// <summary>仕上名称（下段）列名</summary>
        public string SHIAGE_NM_GEDANColumnName { get { return ShiageGedanCell.Name; } }
        /// <summary>規格名称（上段）列名</summary>
        public string KIKAKU_NM_JODANColumnName { get { return KikakuJodanCell.Name; } }
        /// <summary>規格名称（下段）列名</summary>
        public string KIKAKU_NM_GEDANColumnName { get { return KikakuGedanCell.Name; } }
        /// <summary>数量列名</summary>
        public string SUColumnName { get { return Su1Cell.Name; } }
        /// <summary>計１列名</summary>
        public string KEI_1ColumnName { get { return Kei1Cell.Name; } }
        /// <summary>数量２列名</summary>
        public string SU_2ColumnName { get { return Su2Cell.Name; } }
        /// <summary>計２列名</summary>
        public string KEI_2ColumnName { get { return Kei2Cell.Name; } }
        /// <summary>単位コード列名</summary>
        public string TANI_CDColumnName { get { return TaniCdCell.Name; } }
        /// <summary>単価列名</summary>
        public string TANKAColumnName { get { return TankaCell.Name; } }
        /// <summary>備考列名</summary>
        public string BIKOColumnName { get { return BikoCell.Name; } }
        /// <summary>科目コード列名</summary>
        public string KAMOKU_CD_KBNColumnName { get { return KamokuCdCell.Name; } }
        /// <summary>集計コード列名</summary>
        public string SHUKEI_CD＿KBNColumnName { get { return ShukeiCdCell.Name; } }

        #endregion 列名

        /// <summary>
        /// 科目別集計 編集グリッドテンプレート コンストラクタ
        /// </summary>
        public N010_001_ShukeiEditGridTemplate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 単位コード用 ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="taniList">単位マスタ</param>
        internal void SetTaniCombo(IEnumerable<UdtMstTaniInf> taniList)
        {
            TaniCdCell.DataSource = taniList == null ? null : taniList.ToList();
        }

        /// <summary>
        /// 科目コード用 ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="kamokuList">科目名称一覧</param>
        internal void SetKamokuCombo(IEnumerable<UdtKamokuBetsuShukeiComboInf> kamokuList)
        {
            KamokuCdCell.DataSource = kamokuList == null ? null : kamokuList.ToList();
        }

        /// <summary>
        /// テンプレートのセルを生成し、行と列ヘッダに配置します。
        /// </summary>
        private void InitializeComponent()
        {
            this.columnHeaderSection1 = new ColumnHeaderSection();
            this.RowHeaderCell = new RowHeaderCell();
            this.NaigaiCell = new GcTextBoxCell(false);
            this.ShiageCell = new GcTextBoxCell(false);
            this.SaimokuCell = new GcNumberCell(false);
            this.BuiCdCell = new GcTextBoxCell(false);
            this.ShiageCdCell = new GcTextBoxCell(false);
            this.BashoCell = new GcTextBoxCell(false);
            this.BuiTateguCell = new GcTextBoxCell(false);
            this.ShiageJodanCell = new GcTextBoxCell(false);
            this.ShiageGedanCell = new GcTextBoxCell(false);
            this.KikakuJodanCell = new GcTextBoxCell(false);
            this.KikakuGedanCell = new GcTextBoxCell(false);
            this.Su1Cell = new GcNumberCell(false);
            this.Kei1Cell = new GcNumberCell(false);
            this.Su2Cell = new GcNumberCell(false);
            this.Kei2Cell = new GcNumberCell(false);
            this.TaniCdCell = new GcComboBoxCell(false);
            this.TankaCell = new GcNumberCell(false);
            this.BikoCell = new GcTextBoxCell(false);
            this.KamokuCdCell = new GcComboBoxCell(false);
            this.ShukeiCdCell = new GcComboBoxCell(false);

            // 行ヘッダ（セル番号 0）
            this.RowHeaderCell.Name = "RowHeader";
            this.RowHeaderCell.Location = new Point(0, 0);
            this.RowHeaderCell.Size = new Size(30, 16);
            this.Row.Cells.Add(this.RowHeaderCell);
            this.columnHeaderSection1.Cells.Add(new ColumnHeaderCell { Name = "RowHeaderHeader", Location = new Point(0, 0), Size = new Size(30, 16) });

            int x = 30;
            // 名前, データ項目, 幅, 見出し, 読取専用
            x = addCell(this.NaigaiCell, "Naigai", "NAIGAI_KBN_NM", 36, "内外", x, true);
            x = addCell(this.ShiageCell, "Shiage", "SHIAGE_KBN_NM", 60, "仕上区分", x, true);
            x = addCell(this.SaimokuCell, "Saimoku", "HYOJI_SAIMOKU", 40, "細目", x, false);
            x = addCell(this.BuiCdCell, "BuiCD", "HYOJI_BUI_CD", 40, "部位", x, true);
            x = addCell(this.ShiageCdCell, "ShiageCD", "HYOJI_SHIAGE_LIST_SHIAGE_CD", 50, "仕上CD", x, true);
            x = addCell(this.BashoCell, "Basho", "BASHO_NM", 100, "場所", x, false);
            x = addCell(this.BuiTateguCell, "BuiTategu", "BUI_TATEGU_NM", 120, "部位・建具", x, false);
            x = addCell(this.ShiageJodanCell, "ShiageJodan", "SHIAGE_NM_JODAN", 160, "仕上名称", x, false);
            x = addCell(this.ShiageGedanCell, "ShiageGedan", "SHIAGE_NM_GEDAN", 100, "仕上名称(下段)", x, false);
            x = addCell(this.KikakuJodanCell, "KikakuJodan", "KIKAKU_NM_JODAN", 160, "規格名称", x, false);
            x = addCell(this.KikakuGedanCell, "KikakuGedan", "KIKAKU_NM_GEDAN", 100, "規格名称(下段)", x, false);
            x = addCell(this.Su1Cell, "Su_1", "SU", 70, "数量", x, true);
            x = addCell(this.Kei1Cell, "Kei_1", "KEI_1", 70, "計", x, true);
            x = addCell(this.Su2Cell, "Su_2", "SU_2", 70, "数量2", x, false);
            x = addCell(this.Kei2Cell, "Kei_2", "KEI_2", 70, "計2", x, true);
            x = addCell(this.TaniCdCell, "TaniCD", "TANI_CD", 50, "単位", x, false);
            x = addCell(this.TankaCell, "Tanka", "TANKA", 80, "単価", x, false);
            x = addCell(this.BikoCell, "Biko", "BIKO", 120, "備考", x, false);
            x = addCell(this.KamokuCdCell, "KamokuCD", "KAMOKU_CD_KBN", 100, "科目", x, false);
            x = addCell(this.ShukeiCdCell, "ShukeiCD", "SHUKEI_CD＿KBN", 100, "集計", x, false);

            // 数値セルの書式
            this.SaimokuCell.Format = "##0";
            this.Su1Cell.Style.Format = "#,##0.00##";
            this.Kei1Cell.Style.Format = "#,##0.00##";
            this.Su2Cell.Style.Format = "#,##0.00##";
            this.Kei2Cell.Style.Format = "#,##0.00##";
            this.TankaCell.Style.Format = "#,##0";
            this.Su1Cell.Style.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.Kei1Cell.Style.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.Su2Cell.Style.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.Kei2Cell.Style.TextAlign = MultiRowContentAlignment.MiddleRight;
            this.TankaCell.Style.TextAlign = MultiRowContentAlignment.MiddleRight;

            // コンボボックス（単位：単位マスタ、科目・集計：科目別集計コンボ情報）
            this.TaniCdCell.ValueMember = "TANI_CD";
            this.TaniCdCell.DisplayMember = "TANI_NM";
            this.KamokuCdCell.ValueMember = "KAMOKU_CD_KBN";
            this.KamokuCdCell.DisplayMember = "HYOJI_KAMOKU";
            this.ShukeiCdCell.ValueMember = "SHUKEI_CD_KBN";
            this.ShukeiCdCell.DisplayMember = "HYOJI_SHUKEI";

            this.Row.Height = 16;
            this.Row.Width = x;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Height = 16;
            this.columnHeaderSection1.Width = x;
            this.ColumnHeaders.Add(this.columnHeaderSection1);
            this.Height = 32;
            this.Width = x;
            this.Name = "N010_001_ShukeiEditGridTemplate";
        }

        /// <summary>
        /// セルを行に、見出しを列ヘッダに追加し、次のセルの左端位置を返します。
        /// </summary>
        private int addCell(Cell cell, string name, string dataField, int width, string caption, int x, bool readOnly)
        {
            cell.Name = name;
            cell.DataField = dataField;
            cell.Location = new Point(x, 0);
            cell.Size = new Size(width, 16);
            cell.ReadOnly = readOnly;
            this.Row.Cells.Add(cell);
            this.columnHeaderSection1.Cells.Add(new ColumnHeaderCell { Name = name + "Header", Location = new Point(x, 0), Size = new Size(width, 16), Value = caption });
            return x + width;
        }

        private ColumnHeaderSection columnHeaderSection1;
        private RowHeaderCell RowHeaderCell;
        private GcTextBoxCell NaigaiCell;
        private GcTextBoxCell ShiageCell;
        private GcNumberCell SaimokuCell;
        private GcTextBoxCell BuiCdCell;
        private GcTextBoxCell ShiageCdCell;
        private GcTextBoxCell BashoCell;
        private GcTextBoxCell BuiTateguCell;
        private GcTextBoxCell ShiageJodanCell;
        private GcTextBoxCell ShiageGedanCell;
        private GcTextBoxCell KikakuJodanCell;
        private GcTextBoxCell KikakuGedanCell;
        private GcNumberCell Su1Cell;
        private GcNumberCell Kei1Cell;
        private GcNumberCell Su2Cell;
        private GcNumberCell Kei2Cell;
        private GcComboBoxCell TaniCdCell;
        private GcNumberCell TankaCell;
        private GcTextBoxCell BikoCell;
        private GcComboBoxCell KamokuCdCell;
        private GcComboBoxCell ShukeiCdCell;
    }
}
