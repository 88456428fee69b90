/*
 * Defines one grid row whose cells, laid out in the designer part, are bound to record fields such
 * as TANI_CD, KASHO and GYO_NO. The four lookup binding sources hang off
 * VmTateguLandaniaBindingSource through named members, and the Set*Combo methods later replace
 * their data with DataTables built from master lists. The column-name properties give callers the
 * designer cell names without exposing the private cells. The constructor builds the cells first
 * and only then edits their shortcut keys.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.WindowsForm
{
    [ToolboxItem(true)]
    public sealed partial class F010_001_TateguMawariGridTemplate : Template
    {
        /// <summary>
        /// Each of these properties returns the Name set in InitializeComponent, so renaming a cell
        /// in the designer changes what callers receive.
        /// </summary>
        public string mawariBunruiColumnName { get { return mawariBunruiComboBox.Name; } }

        public string mawariShiageNMcdKamokuColumnName { get { return mawariShiageNMcdKamokuField.Name; } }

        public string mawariShiageNMcdShiageColumnName { get { return mawariShiageNMcdShiageField.Name; } }

        public string mawariShiageMeishoUpperColumnName { get { return mawariShiageMeishoUpperField.Name; } }

        public string mawariShiageMeishoLowerColumnName { get { return mawariShiageMeishoLowerField.Name; } }

        public string mawariKikakuMeishoKodoColumnName1 { get { return mawariKikakuNmCD1Field.Name; } }

        public string mawariKikakuMeishoKodoColumnName2 { get { return mawariKikakuNmCD2Field.Name; } }

        public string mawariKikakuMeishoUpperColumnName { get { return mawariKikakuMeishoUpperField.Name; } }

        public string mawariKikakuMeishoLowerColumnName { get { return mawariKikakuMeishoLowerField.Name; } }

        public string mawariTaniKodoColumnName { get { return mawariTaniCDField.Name; } }

        public string mawariTaniColumnName { get { return mawariTaniComboBox.Name; } }

        public string mawariKamokuKodoColumnName { get { return mawariKamokuCDComboBox.Name; } }

        public string mawariKamokuMeishoColumnName { get { return mawariKamokuMeisho.Name; } }

        public string mawariShukeiKodoColumnName { get { return mawariShukeiCDComboBox.Name; } }

        public string mawariShukeiMeishoColumnName { get { return mawariShukeiMieshoField.Name; } }

        public string mawariKeisanShikiColumnName { get { return mawariKesisanshikiField.Name; } }

        public string mawariBaisuColumnName { get { return mawariBaisuField.Name; } }

        public string mawariSuryoColumnName { get { return mawariSuryoField.Name; } }

        public string mawariKashoColumnName { get { return mawariKashoField.Name; } }

        public string mawariGokeiSuryoColumnName { get { return mawariGokeiSuryoField.Name; } }

        public string mawariMemoColumnName { get { return mawariMemoField.Name; } }

        public string mawariSeqColumnName { get { return mawariSeqField.Name; } }


        public F010_001_TateguMawariGridTemplate()
        {
            // この呼び出しはデザイナーに必要です。
            InitializeComponent();

            // This has to run after InitializeComponent, because that is where the F2
            // "ShortcutClear" entries being removed are added.
            removeShortCutKey();

        }

        /// <summary>
        /// セルごとにショートカットキーを制御する
        /// </summary>
        private void removeShortCutKey()
        {
            // F2 is removed only from these four combo cells; the text cells keep F2 as
            // ShortcutClear, and mawariKashoField keeps it as SetZero.
            Action<InputManCellBase> rm2 = x => x.ShortcutKeys.Remove(Keys.F2);

            rm2(mawariBunruiComboBox);
            rm2(mawariTaniComboBox);
            rm2(mawariKamokuCDComboBox);
            rm2(mawariShukeiCDComboBox);
        }

        internal void SetBunruiCombo(System.Collections.Generic.IEnumerable<VmBunruiMappedKamoku> mawariBunruiList)
        {
            var tmp = new VmBunruiMappedKamoku();
            var dt = new DataTable();
            // The column names come from the property names, so they match the DataPropertyName
            // values HANYO_MEISHO_KBN and HANYO_NM used by the bunrui combo's list columns.
            dt.Columns.Add(CommonUtility.GetPropertyName(() => tmp.HANYO_MEISHO_KBN));
            dt.Columns.Add(CommonUtility.GetPropertyName(() => tmp.HANYO_NM));
            foreach (var item in mawariBunruiList)
            {
                // An item missing either value is not skipped but adds a blank row, with DBNull in
                // the first column, so the table keeps one row per input item.
                if (item.HANYO_MEISHO_KBN != null && item.HANYO_NM != null)
                { dt.Rows.Add(item.HANYO_MEISHO_KBN, item.HANYO_NM); }
                else
                { dt.Rows.Add(DBNull.Value); }
            }

            tateguMawariBunruiBindingSource.DataSource = dt;
        }

        internal void SetTaniCombo(System.Collections.Generic.IEnumerable<UdtMstTaniInf> taniList)
        {
            // List2DataTable does the conversion; the combo's list columns read TANI_CD and
            // TANI_NM from the result.
            tateguMawariTaniBindingSource.DataSource = DataObjectUtility.List2DataTable(taniList);
        }

        internal void SetKamokuCDCombo(System.Collections.Generic.IEnumerable<UdtMstKamokuNmInf> kamokuList)
        {
            tateguMawariKamokuKodoBindingSource.DataSource = DataObjectUtility.List2DataTable(kamokuList);
        }

        internal void SetShukeiCDCombo(System.Collections.Generic.IEnumerable<UdtMstShukeiNmInf> shukeiList)
        {
            tateguMawariShukeiKodoBindingSource.DataSource = DataObjectUtility.List2DataTable(shukeiList);
        }

        /// <summary>
        /// Only four cells are recognised, and any other name returns -1. For example, the memo
        /// cell returns 20 and the calculation formula cell returns 40; for both, the designer
        /// counts that length in bytes.
        /// </summary>
        public int GetInputtableMaxLength(string cellName)
        {
            if (cellName == mawariKesisanshikiField.Name) { return mawariKesisanshikiField.MaxLength; }

            if (cellName == mawariKamokuCDComboBox.Name) { return mawariKamokuCDComboBox.MaxLength; }

            if (cellName == mawariShukeiCDComboBox.Name) { return mawariShukeiCDComboBox.MaxLength; }

            if (cellName == mawariMemoField.Name) { return mawariMemoField.MaxLength; }

            return -1;
        }

        /// <summary>
        /// This only switches the lower finish-name cell to read-only; nothing in this class sets
        /// it back.
        /// </summary>
        internal void SetReadOnlyShiageGedan()
        {
            mawariShiageMeishoLowerField.ReadOnly = true;
        }

        internal void SetReadOnlyKikakuGedan()
        {
            mawariKikakuMeishoLowerField.ReadOnly = true;
        }
    }
}
