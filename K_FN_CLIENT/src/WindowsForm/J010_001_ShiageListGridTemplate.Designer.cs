namespace K_FN_CLIENT.WindowsForm
{
    partial class J010_001_ShiageListGridTemplate
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region MultiRow Template Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.columnHeaderSection1 = new GrapeCity.Win.MultiRow.ColumnHeaderSection();
            this.cornerHeaderCell1 = new GrapeCity.Win.MultiRow.CornerHeaderCell();
            this.rowHeaderCell1 = new GrapeCity.Win.MultiRow.RowHeaderCell();
            this.buiCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.shiageCdCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.bashoNmCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.shiageNmJodanCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.shiageNmGedanCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.kikakuNmJodanCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.kikakuNmGedanCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.taniCell = new GrapeCity.Win.MultiRow.TextBoxCell();
            this.shitajiShiageNmCells = new GrapeCity.Win.MultiRow.TextBoxCell[ShitajiCount];
            this.shitajiKikakuNmCells = new GrapeCity.Win.MultiRow.TextBoxCell[ShitajiCount];

            // 
            // 行：行ヘッダ 部位 仕上CD 場所 仕上名(上段/下段) 規格名(上段/下段) 下地1～39(仕上名/規格名) 単位
            // 
            int x = 0;
            x = this.addCell(this.rowHeaderCell1, "rowHeaderCell1", null, x, 20, "");
            x = this.addCell(this.buiCell, "buiCell", "ViewBuiInfo", x, 80, "部位");
            x = this.addCell(this.shiageCdCell, "shiageCdCell", "ViewShiageCode", x, 60, "仕上CD");
            x = this.addCell(this.bashoNmCell, "bashoNmCell", "BASHO_NM", x, 100, "場所");
            x = this.addCell(this.shiageNmJodanCell, "shiageNmJodanCell", "SHIAGE_NM_JODAN", x, 120, "仕上名（上段）");
            x = this.addCell(this.shiageNmGedanCell, "shiageNmGedanCell", "SHIAGE_NM_GEDAN", x, 120, "仕上名（下段）");
            x = this.addCell(this.kikakuNmJodanCell, "kikakuNmJodanCell", "KIKAKU_NM_JODAN", x, 120, "規格名（上段）");
            x = this.addCell(this.kikakuNmGedanCell, "kikakuNmGedanCell", "KIKAKU_NM_GEDAN", x, 120, "規格名（下段）");
            for (int i = 0; i < ShitajiCount; i++)
            {
                int no = i + 1;
                this.shitajiShiageNmCells[i] = new GrapeCity.Win.MultiRow.TextBoxCell();
                this.shitajiKikakuNmCells[i] = new GrapeCity.Win.MultiRow.TextBoxCell();
                x = this.addCell(this.shitajiShiageNmCells[i], "shitaji" + no + "ShiageNmCell", "SHITAJI_SHIAGE_NM_" + no, x, 120, "下地" + no + " 仕上名");
                x = this.addCell(this.shitajiKikakuNmCells[i], "shitaji" + no + "KikakuNmCell", "SHITAJI_KIKAKU_NM_" + no, x, 120, "下地" + no + " 規格名");
            }
            x = this.addCell(this.taniCell, "taniCell", "ViewTaniInfo", x, 40, "単位");

            // 
            // columnHeaderSection1
            // 
            this.cornerHeaderCell1.Location = new System.Drawing.Point(0, 0);
            this.cornerHeaderCell1.Name = "cornerHeaderCell1";
            this.cornerHeaderCell1.Size = new System.Drawing.Size(20, 15);
            this.columnHeaderSection1.Cells.Insert(0, this.cornerHeaderCell1);
            this.columnHeaderSection1.Height = 15;
            this.columnHeaderSection1.Name = "columnHeaderSection1";
            this.columnHeaderSection1.Width = x;
            // 
            // J010_001_ShiageListGridTemplate
            // 
            this.ColumnHeaders.AddRange(new GrapeCity.Win.MultiRow.Section[] { this.columnHeaderSection1 });
            this.Height = 30;
            this.Row.Height = 15;
            this.Row.Width = x;
            this.Width = x;
        }

        /// <summary>
        /// 行のセルと、その列ヘッダを配置する
        /// </summary>
        /// <returns>次のセルの左端</returns>
        private int addCell(GrapeCity.Win.MultiRow.Cell cell, string name, string dataField, int left, int width, string headerText)
        {
            cell.Location = new System.Drawing.Point(left, 0);
            cell.Name = name;
            cell.Size = new System.Drawing.Size(width, 15);
            cell.TabIndex = this.Row.Cells.Count;
            if (dataField != null)
            {
                cell.DataField = dataField;
                cell.ReadOnly = true;
            }
            this.Row.Cells.Add(cell);

            if (!(cell is GrapeCity.Win.MultiRow.HeaderCell))
            {
                var header = new GrapeCity.Win.MultiRow.ColumnHeaderCell();
                header.Location = new System.Drawing.Point(left, 0);
                header.Name = "columnHeader_" + name;
                header.Size = new System.Drawing.Size(width, 15);
                header.Value = headerText;
                this.columnHeaderSection1.Cells.Add(header);
            }
            return left + width;
        }

        #endregion

        private GrapeCity.Win.MultiRow.ColumnHeaderSection columnHeaderSection1;
        private GrapeCity.Win.MultiRow.CornerHeaderCell cornerHeaderCell1;
        private GrapeCity.Win.MultiRow.RowHeaderCell rowHeaderCell1;
        private GrapeCity.Win.MultiRow.TextBoxCell buiCell;
        private GrapeCity.Win.MultiRow.TextBoxCell shiageCdCell;
        private GrapeCity.Win.MultiRow.TextBoxCell bashoNmCell;
        private GrapeCity.Win.MultiRow.TextBoxCell shiageNmJodanCell;
        private GrapeCity.Win.MultiRow.TextBoxCell shiageNmGedanCell;
        private GrapeCity.Win.MultiRow.TextBoxCell kikakuNmJodanCell;
        private GrapeCity.Win.MultiRow.TextBoxCell kikakuNmGedanCell;
        private GrapeCity.Win.MultiRow.TextBoxCell taniCell;
        private GrapeCity.Win.MultiRow.TextBoxCell[] shitajiShiageNmCells;
        private GrapeCity.Win.MultiRow.TextBoxCell[] shitajiKikakuNmCells;
    }
}
