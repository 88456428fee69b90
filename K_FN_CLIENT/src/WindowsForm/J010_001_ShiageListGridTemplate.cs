using System.Collections.Generic;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// J010_総合仕上げ表ビュアー・エディター画面 仕上リストフィールド Class
    /// </summary>
    [System.ComponentModel.ToolboxItem(true)]
    public sealed partial class J010_001_ShiageListGridTemplate : Template
    {
        #region==============================const

        /// <summary>
        /// 下地の段数
        /// </summary>
        public const int ShitajiCount = 39;

        #endregion

        #region==============================property

        /// <summary>
        /// 左上ヘッダーを生成する列（行ヘッダ列）の名前
        /// </summary>
        public string cornerHeaderColumnName
        {
            get { return this.rowHeaderCell1.Name; }
        }

        /// <summary>
        /// DataPropertyName 部位
        /// </summary>
        public string BuiCellName
        {
            get { return this.buiCell.Name; }
        }

        /// <summary>
        /// DataPropertyName 仕上CD
        /// </summary>
        public string ShiageCdCellName
        {
            get { return this.shiageCdCell.Name; }
        }

        /// <summary>
        /// DataPropertyName 単位
        /// </summary>
        public string TaniCellName
        {
            get { return this.taniCell.Name; }
        }

        /// <summary>
        /// DataPropertyName 下地1 仕上名（下地の先頭列）
        /// </summary>
        public string Shitaji1ShiageNmCellName
        {
            get { return this.shitajiShiageNmCells[0].Name; }
        }

        /// <summary>
        /// DataPropertyName 下地39 規格名（下地の最終列）
        /// </summary>
        public string Shiataji39KikakuNmCellName
        {
            get { return this.shitajiKikakuNmCells[ShitajiCount - 1].Name; }
        }

        /// <summary>
        /// 居室特定部位詳細（場所・規格）のセル名一覧
        /// </summary>
        public IList<string> BashoKikakuCellNameList
        {
            get
            {
                return new List<string>()
                {
                    this.bashoNmCell.Name,
                    this.kikakuNmJodanCell.Name,
                    this.kikakuNmGedanCell.Name,
                };
            }
        }

        #endregion

        #region==============================constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public J010_001_ShiageListGridTemplate()
        {
            InitializeComponent();
        }

        #endregion
    }
}
