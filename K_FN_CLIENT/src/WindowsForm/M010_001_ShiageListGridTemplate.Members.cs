using System.Collections.Generic;
using System.Linq;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// M010_001_ShiageListGridTemplate のコンストラクタ、セル参照、InitializeComponentPart5/Part7 とフィールド
    /// </summary>
    public sealed partial class M010_001_ShiageListGridTemplate : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// 部位別集計の仕上一覧テンプレートを生成します。
        /// </summary>
        /// <param name="calcConditonOptionInfo">ログイン時の部別仕上計算条件のUDT（仕上・規格名称の上段／下段の文字数）</param>
        public M010_001_ShiageListGridTemplate(IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo)
        {
            InitializeComponent();

            int shiageJodanLength = 0;
            int shiageGedanLength = 0;
            int kikakuJodanLength = 0;
            int kikakuGedanLength = 0;
            CalcOptionUtility.GetJogedanLength(calcConditonOptionInfo, ref shiageJodanLength, ref shiageGedanLength, ref kikakuJodanLength, ref kikakuGedanLength);
            this.ShiageNmJodanCell.MaxLength = shiageJodanLength + shiageGedanLength;
            this.ShiageNmGedanCell.MaxLength = shiageGedanLength;
            this.KikakuNmJodanCell.MaxLength = kikakuJodanLength + kikakuGedanLength;
            this.KikakuNmGedanCell.MaxLength = kikakuGedanLength;
        }

        #region セル参照

        /// <summary>出力順セルの名前</summary>
        internal string OutPutOrderCellName { get { return this.OutPutOrderCell.Name; } }

        /// <summary>場所・規格の背景色で表示するセルの名前</summary>
        internal IList<string> KikakuCellNameList
        {
            get
            {
                return this.Row.Cells.Where(cell => cell == this.BashoCell || cell == this.KikakuNmJodanCell || cell == this.KikakuNmGedanCell
                    || (cell.DataField != null && cell.DataField.StartsWith("SHITAJI_KIKAKU_NM"))).Select(cell => cell.Name).ToList();
            }
        }

        #endregion セル参照

        #region コンボボックスのデータソース

        /// <summary>
        /// 単位コード用 ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="taniList">単位マスタ</param>
        internal void SetTaniCombo(IEnumerable<UdtMstTaniInf> taniList)
        {
            this.TaniCell.DataSource = taniList == null ? null : taniList.ToList();
        }

        /// <summary>
        /// 部位名称用 ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="buiNmList">部位名称一覧</param>
        internal void SetBuiNmCombo(IEnumerable<DObjBuibetsuShukeiBuiNmInf> buiNmList)
        {
            this.BuiCell.DataSource = buiNmList == null ? null : buiNmList.ToList();
        }

        #endregion コンボボックスのデータソース

        #region 部材値建値書換

        /// <summary>
        /// 部位・仕上コード・出力順の各セルと、下地材 2〜20 の仕上／規格セル（gcTextBoxCell1〜39）を設定します。
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 部位
            this.BuiCell.DataField = "Bui";
            this.BuiCell.Location = new System.Drawing.Point(0, 0);
            this.BuiCell.Name = "BuiCell";
            this.BuiCell.Size = new System.Drawing.Size(120, 21);
            this.BuiCell.TabIndex = 1;
            this.BuiCell.ValueMember = "BUI_CD_KBN";
            this.BuiCell.DisplayMember = "BUI_NM";
            // 出力順
            this.OutPutOrderCell.DataField = "OUTPUT_JUN";
            this.OutPutOrderCell.Location = new System.Drawing.Point(0, 42);
            this.OutPutOrderCell.Name = "OutPutOrderCell";
            this.OutPutOrderCell.Size = new System.Drawing.Size(120, 21);
            this.OutPutOrderCell.TabIndex = 3;
            // 下地材１
            this.initShitajiCell(this.ShitajiShiageNm1, "ShitajiShiageNm1", "SHITAJI_SHIAGE_NM1", -1);
            this.initShitajiCell(this.ShitajiKikakuNm1, "ShitajiKikakuNm1", "SHITAJI_KIKAKU_NM1", 0);
            // 下地材２〜２０（奇数番：仕上、偶数番：規格）
            GcTextBoxCell[] cells = {
                this.gcTextBoxCell1, this.gcTextBoxCell2, this.gcTextBoxCell3, this.gcTextBoxCell4, this.gcTextBoxCell5,
                this.gcTextBoxCell6, this.gcTextBoxCell7, this.gcTextBoxCell8, this.gcTextBoxCell9, this.gcTextBoxCell10,
                this.gcTextBoxCell11, this.gcTextBoxCell12, this.gcTextBoxCell13, this.gcTextBoxCell14, this.gcTextBoxCell15,
                this.gcTextBoxCell16, this.gcTextBoxCell17, this.gcTextBoxCell18, this.gcTextBoxCell19, this.gcTextBoxCell20,
                this.gcTextBoxCell21, this.gcTextBoxCell22, this.gcTextBoxCell23, this.gcTextBoxCell24, this.gcTextBoxCell25,
                this.gcTextBoxCell26, this.gcTextBoxCell27, this.gcTextBoxCell28, this.gcTextBoxCell29, this.gcTextBoxCell30,
                this.gcTextBoxCell31, this.gcTextBoxCell32, this.gcTextBoxCell33, this.gcTextBoxCell34, this.gcTextBoxCell35,
                this.gcTextBoxCell36, this.gcTextBoxCell37, this.gcTextBoxCell38, this.gcTextBoxCell39 };
            for (int i = 0; i < cells.Length; i++)
            {
                int n = i + 1;
                this.initShitajiCell(cells[i], "gcTextBoxCell" + n, (n % 2 == 1 ? "SHITAJI_SHIAGE_NM" + ((n + 3) / 2) : "SHITAJI_KIKAKU_NM" + (n / 2 + 1)), n);
            }
        }

        /// <summary>
        /// 下地材 38・39 のセルを設定し、行・列ヘッダ・テンプレートの大きさを確定します。
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.initShitajiCell(this.gcTextBoxCell73, "gcTextBoxCell73", "SHITAJI_SHIAGE_NM38", 73);
            this.initShitajiCell(this.gcTextBoxCell74, "gcTextBoxCell74", "SHITAJI_KIKAKU_NM38", 74);
            this.initShitajiCell(this.ShitajiShiageCell39, "ShitajiShiageCell39", "SHITAJI_SHIAGE_NM39", 75);
            this.initShitajiCell(this.ShitajiKikakuCell39, "ShitajiKikakuCell39", "SHITAJI_KIKAKU_NM39", 76);

            this.Row.Height = 1848;
            this.Row.Width = 120;
            this.ColumnHeaders.Add(this.columnHeaderSection1);
            this.Height = 1848;
            this.Width = 220;
            this.LayoutMode = GrapeCity.Win.MultiRow.LayoutMode.LeftToRight;
            ((System.ComponentModel.ISupportInitialize)(this.TaniCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TanibindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuibetsuShukeiBndingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BuiCell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buiNmBindingSource)).EndInit();
        }

        /// <summary>
        /// 下地材の仕上／規格セル（読取専用、F2 でクリア、仕上は白・規格は薄赤）を設定します。
        /// </summary>
        /// <param name="cell">対象セル</param>
        /// <param name="name">セル名</param>
        /// <param name="dataField">バインドする項目名</param>
        /// <param name="n">下地材１の規格セルを 0 とした通し番号（位置は 189 + 21n、TabIndex は n + 10）</param>
        private void initShitajiCell(GcTextBoxCell cell, string name, string dataField, int n)
        {
            cell.DataField = dataField;
            cell.HighlightText = true;
            cell.Location = new System.Drawing.Point(0, 189 + 21 * n);
            cell.Name = name;
            cell.ReadOnly = true;
            cell.ShortcutKeys.AddRange(new ShortcutDictionaryEntry[] {
            new ShortcutDictionaryEntry(System.Windows.Forms.Keys.F2, "ShortcutClear")});
            cell.Size = new System.Drawing.Size(120, 21);
            GrapeCity.Win.MultiRow.CellStyle cellStyle = new GrapeCity.Win.MultiRow.CellStyle();
            cellStyle.BackColor = dataField.StartsWith("SHITAJI_KIKAKU_NM")
                ? System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192))))) : System.Drawing.Color.White;
            cell.Style = cellStyle;
            cell.TabIndex = n + 10;
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell1;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell2;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell88;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell3;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell4;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell5;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell6;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell7;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell8;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell9;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell10;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell11;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell12;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell13;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell14;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell15;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell16;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell17;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell18;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell19;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell20;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell21;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell22;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell23;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell24;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell25;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell26;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell27;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell28;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell29;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell30;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell31;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell32;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell33;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell34;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell35;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell36;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell37;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell38;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell39;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell40;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell41;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell42;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell43;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell44;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell45;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell46;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell47;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell48;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell49;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell50;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell51;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell52;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell53;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell54;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell55;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell56;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell57;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell58;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell59;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell60;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell61;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell62;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell63;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell64;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell65;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell66;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell67;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell68;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell69;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell70;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell71;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell72;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell73;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell74;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell75;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell76;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell77;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell78;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell79;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell80;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell81;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell82;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell83;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell84;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell85;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell86;
        private GrapeCity.Win.MultiRow.ColumnHeaderCell columnHeaderCell87;
        internal GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell TaniCell;
        private System.Windows.Forms.BindingSource TanibindingSource;
        private System.Windows.Forms.BindingSource BuibetsuShukeiBndingSource;
        internal GrapeCity.Win.MultiRow.InputMan.GcNumberCell GokeiCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell BashoCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ShiageNmJodanCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ShiageNmGedanCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KikakuNmJodanCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell KikakuNmGedanCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ShitajiShiageNm1;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ShitajiKikakuNm1;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell1;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell2;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell3;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell4;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell5;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell6;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell7;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell8;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell9;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell10;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell11;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell12;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell13;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell14;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell15;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell16;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell17;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell18;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell19;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell20;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell21;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell22;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell23;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell24;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell25;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell26;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell27;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell28;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell29;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell30;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell31;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell32;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell33;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell34;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell35;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell36;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell37;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell38;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell39;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell40;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell41;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell42;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell43;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell44;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell45;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell46;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell47;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell48;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell49;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell50;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell51;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell52;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell53;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell54;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell55;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell56;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell57;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell58;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell59;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell60;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell61;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell62;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell63;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell64;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell65;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell66;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell67;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell68;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell69;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell70;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell71;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell72;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell73;
        private GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell gcTextBoxCell74;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ShitajiShiageCell39;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ShitajiKikakuCell39;
        internal GrapeCity.Win.MultiRow.InputMan.GcNumberCell OutPutOrderCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell BuiCell;
        private System.Windows.Forms.BindingSource buiNmBindingSource;
        internal GrapeCity.Win.MultiRow.InputMan.GcTextBoxCell ShiageCdCell;
    }
}
