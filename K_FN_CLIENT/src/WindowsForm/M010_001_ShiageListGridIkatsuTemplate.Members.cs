using System.Collections.Generic;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// M010_001_ShiageListGridIkatsuTemplate（一括表示）のコンストラクタとフィールド
    /// </summary>
    public sealed partial class M010_001_ShiageListGridIkatsuTemplate : GrapeCity.Win.MultiRow.Template
    {
        /// <summary>
        /// 部位別集計の仕上一覧（一括表示）テンプレートを生成します。
        /// </summary>
        /// <param name="calcConditonOptionInfo">ログイン時の部別仕上計算条件のUDT（仕上・規格名称の上段／下段の文字数）</param>
        public M010_001_ShiageListGridIkatsuTemplate(IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo)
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

        /// <summary>
        /// 単位コード用 ComboBox の行ソースを作成する
        /// </summary>
        /// <param name="taniList">単位マスタ</param>
        internal void SetTaniCombo(IEnumerable<UdtMstTaniInf> taniList)
        {
            this.TaniCell.DataSource = taniList == null ? null : System.Linq.Enumerable.ToList(taniList);
        }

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
        internal GrapeCity.Win.MultiRow.TextBoxCell ShiageCdCell;
        internal GrapeCity.Win.MultiRow.InputMan.GcComboBoxCell TaniCell;
        private System.Windows.Forms.BindingSource TanibindingSource;
        private System.Windows.Forms.BindingSource BuibetsuShukeiBndingSource;
        internal GrapeCity.Win.MultiRow.TextBoxCell BuiCell;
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
    }
}
