/*
 * Shows a read-only MultiRow grid of door and window surrounding items from a VmTateguSansho, and
 * turns typed input into stored codes. SetData must run first: it stores the view model, sets each
 * item's CalcResult while the grid is unbound, then binds the list and the combo sources. The
 * context menu, its enabled states and CellParsing all read the view model that SetData stored.
 * While the menu is open the IME is off; it is set back to On when the menu closes. Clicks prompt
 * WPF commands to re-query CanExecute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_007_TateguMawariGrid : UserControl
    {
        /// <summary>
        /// Holds the grid's template as F010_007_TateguMawariGridTemplate (null if the template is
        /// another type). CellParsing uses its cell names, and SetData fills its combo sources.
        /// </summary>
        public F010_007_TateguMawariGridTemplate template { get; set; }

        /// <summary>
        /// Null until SetData runs, and the menu handlers and CellParsing use it without a null
        /// check, so SetData must come before any of them.
        /// </summary>
        private VmTateguSansho vmTateguSansho { get; set; }

        public KFnGcMultiRow MultiRow { get { return kFnGcMultiRow1; } }

        public int ColumnCount { get { return kFnGcMultiRow1.Columns.Count; } }

        public int RowCount { get { return kFnGcMultiRow1.Rows.Count; } }

        public int SelectedRowCount { get { return kFnGcMultiRow1.SelectedRows.Count; } }

        public int SelectedCellCount { get { return kFnGcMultiRow1.SelectedCells.Count; } }

        public IEnumerable<Row> SelectedRows { get { return kFnGcMultiRow1.SelectedRows; } }

        public IEnumerable<Cell> SelectedCells { get { return kFnGcMultiRow1.SelectedCells; } }

        public Row CurrentRow { get { return kFnGcMultiRow1.CurrentRow; } }

        public Cell CurrentCell
        {
            get { return kFnGcMultiRow1.CurrentCell; }
            private set
            {
                if (MultiRow.CurrentCell != value)
                {
                    MultiRow.CurrentCell = value;
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public F010_007_TateguMawariGrid()
        {
            InitializeComponent();

            kFnGcMultiRow1.ReadOnly = true;
            template = kFnGcMultiRow1.Template as F010_007_TateguMawariGridTemplate;
            // With the grid's own clipboard off, copying goes through the context menu's
            // EditCommandCopy.
            MultiRow.AllowClipboard = false;

            createContextMenu();

            // InvalidateRequerySuggested makes WPF commands re-evaluate CanExecute, so controls
            // bound to the view model's commands update after a click changes the selection.
            this.Click += (s, e) => { System.Windows.Input.CommandManager.InvalidateRequerySuggested(); };
            MultiRow.Click += (s, e) => { System.Windows.Input.CommandManager.InvalidateRequerySuggested(); };

            MultiRow.CellMouseDown += MultiRow_CellMouseDown;

            // The designer already wires Opening to ctxMenu_Opening, and Opened and Closed are
            // added here. A handler added twice would run twice.
            this.ContextMenuStrip = ctxMenu;
            this.ContextMenuStrip.Opened += ContextMenuStrip_Opened;
            this.ContextMenuStrip.Closed += ContextMenuStrip_Closed;
        }

        /// <summary>
        /// マウスでセルをクリックした時、CTRLを押したままならば選択中のセルすべてを非選択に
        /// セルを選択する通常操作にしたい
        /// 常に非選択にすると一つ前のセルが選択中のままになるのでASP_ICHIRANと同じ挙動になるようにしている
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // The check passes only when Ctrl is the sole modifier, so Ctrl+Shift keeps the
            // existing selection. Every cell of every row is visited, so the cost grows with rows
            // times cells.
            if (System.Windows.Input.ModifierKeys.Control != System.Windows.Input.Keyboard.Modifiers) { return; }   // CTRL押下じゃなければスキップ

            foreach (var r in MultiRow.Rows)
            {
                foreach (var c in r.Cells)
                {
                    if (c.Selected)
                    {
                        c.Selected = false;
                    }
                }
            }
        }

        private void createContextMenu()
        {
            // Items are found by the Name the designer gave them, so this relies on
            // InitializeComponent having run. The Click lambdas read vmTateguSansho only when
            // clicked.
            ctxMenu.Items[this.EditCommandCopy.Name].Text = K_FN_CLIENT.Resource.Display.MENU_COPY_C_FOMR;
            ctxMenu.Items[this.EditCommandCopy.Name].Click += (s, e) => { vmTateguSansho.EditCommandCopy.Execute(null); };

            ctxMenu.Items[this.EditCommandInsertCopiedRows.Name].Text = K_FN_CLIENT.Resource.Display.MENU_INS_COPY_LINE_I_FORM;
            ctxMenu.Items[this.EditCommandInsertCopiedRows.Name].Click += (s, e) => { vmTateguSansho.EditCommandInsertCopiedRows.Execute(null); };
        }

        private void ctxMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.Off;
            // Enabled is recomputed from CanExecute each time the menu opens, so it matches the
            // view model's state at that moment.
            ctxMenu.Items[this.EditCommandCopy.Name].Enabled = vmTateguSansho.EditCommandCopy.CanExecute(null);
            ctxMenu.Items[this.EditCommandInsertCopiedRows.Name].Enabled = vmTateguSansho.EditCommandInsertCopiedRows.CanExecute(null);
        }

        /// <summary>
        /// Moving focus to the menu keeps keyboard input in the menu while it is open.
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }

        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).ImeMode = ImeMode.On;
        }

        public void SetData(SOLREMEX.DataObject.ViewModel.VmTateguSansho vm)
        {
            MultiRow.SuspendLayout();

            vmTateguSansho = vm;
            // The DataSource is cleared before CalcResult is written on each item, so the grid is
            // unbound while the items change, and then it is bound again to the same list.
            MultiRow.DataSource = null;

            vmTateguSansho.MawariCalcErrorString = K_FN_CLIENT.Resource.Display.TXT_CALC_ERROR_TATEGU_MAWARI;
            foreach (var item in vmTateguSansho.TateguSanshoList)
            {
                setCalcResult(item);
            }

            MultiRow.DataSource = vmTateguSansho.TateguSanshoList;
            // Combo sources are taken from the new view model after binding, so lookups match the
            // list just shown.
            template.setComboSource(vmTateguSansho);
            this.Refresh();
            MultiRow.ResumeLayout();
        }

        /// <summary>
        /// 計算結果セットは今までVmで行っていたが、outerにVmTateguのバインドを公開することでエラーが発生するようになった
        /// outerにバインドする行が別項目の計算結果であるのはよろしくないと考えたので、
        /// Vmで行っていた計算をページ側に移した
        /// </summary>
        /// <param name="item"></param>
        private void setCalcResult(VmTateguMawariMergeInf item)
        {
            // 寸法セクションの複数項目は計算結果が無いので、常にエラー無し（true）
            if (isMawariKikakuFukusu(item))
            {
                // A row with only size fields (a KIKAKU value such as KIKAKU_NM_JODAN, with
                // BUNRUI_KBN and every SHIAGE field empty) has no total to check, so it never
                // counts as an error.
                item.CalcResult = true;
                return;
            }

            // Null or empty GOKEI_SU gives false, which flags the row; a value such as "12.5"
            // gives true.
            item.CalcResult = string.IsNullOrEmpty(item.GOKEI_SU) ? false : true;
        }

        /// <summary>
        /// 寸法が複数項目であるか判定
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool isMawariKikakuFukusu(VmTateguMawariMergeInf item) { return (item.KIKAKU_NM_CD_KBN_KAMOKU != null || item.KIKAKU_NM_CD_KBN_KIKAKU != null || !string.IsNullOrEmpty(item.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(item.KIKAKU_NM_GEDAN)) && item.BUNRUI_KBN == null && item.SHIAGE_NM_CD_KBN_KAMOKU == null && item.SHIAGE_NM_CD_KBN_SHIAGE == null && string.IsNullOrEmpty(item.SHIAGE_NM_JODAN) && string.IsNullOrEmpty(item.SHIAGE_NM_GEDAN); }

        /// <summary>
        /// Only rows that exist at call time are coloured, so call this after SetData has bound the
        /// list.
        /// </summary>
        internal void SetGridColors(System.Windows.Media.SolidColorBrush solidColorBrush)
        {
            foreach (var row in MultiRow.Rows)
            {
                row.BackColor = ColorUtility.ToDrawingColor(solidColorBrush.Color);
            }
        }

        //分類・科名・集計・単位のコード変換イベント
        private void kFnGcMultiRow1_CellParsing(object sender, GrapeCity.Win.MultiRow.CellParsingEventArgs e)
        {
            int ret;
            UdtMstHanyoNmInf bunruiInf;
            UdtMstHanyoNmInf bunruiInf2;
            UdtMstKamokuNmInf kamokuInf;
            UdtMstShukeiNmInf shukeiInf;
            UdtMstTaniInf tani;
            UdtMstTaniInf tani2;

            //InputValue取得   
            string inputVal = e.Value as string;

            // Numeric input is matched on HANYO_MEISHO_KBN and other text on HANYO_NM, and both
            // give the code. For example, if "3" exists it stays 3, and a known name becomes its
            // code. No match gives null, which empties the cell.
            if (e.CellName == this.template.BUNRUI_KBN_CellName)
            {
                //分類の場合
                if (int.TryParse(inputVal, out ret))
                {
                    bunruiInf = vmTateguSansho.BunruiInf.FirstOrDefault(x => x.HANYO_MEISHO_KBN == ret);
                    if (bunruiInf != null)
                    {
                        e.Value = bunruiInf.HANYO_MEISHO_KBN;
                    }
                    else
                    {
                        e.Value = null;
                    }
                }
                else
                {
                    bunruiInf2 = vmTateguSansho.BunruiInf.FirstOrDefault(x => x.HANYO_NM == inputVal);
                    if (bunruiInf2 != null)
                    {
                        e.Value = bunruiInf2.HANYO_MEISHO_KBN;
                    }
                    else
                    {
                        e.Value = null;
                    }
                }
            }
            else if (e.CellName == this.template.KAMOKU_CD_KBN_NM_CellName)
            {
                //科名コード区分の場合
                int kamokuKbn;
                // Only a numeric code is looked up here; text is not matched against names.
                // Unknown input nulls both e.Value and the cell's Value.
                if (int.TryParse(inputVal, out kamokuKbn))
                {
                    kamokuInf = vmTateguSansho.KamokuNameList.FirstOrDefault(x => x.KAMOKU_CD_KBN == kamokuKbn);
                    if (kamokuInf != null)
                    {
                        e.Value = kamokuInf.KAMOKU_CD_KBN;
                    }
                    else
                    {
                        e.Value = null;
                        this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value = null;
                    }
                }
                else
                {
                    e.Value = null;
                    this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value = null;
                }
            }
            else if (e.CellName == this.template.SHUKEI_CD_KBN_NM_CellName)
            {
                int shukeiKbn;
                // Same rules as the KAMOKU branch, using ShukeiNameList and SHUKEI_CD_KBN.
                if (int.TryParse(inputVal, out shukeiKbn))
                {
                    shukeiInf = vmTateguSansho.ShukeiNameList.FirstOrDefault(x => x.SHUKEI_CD_KBN == shukeiKbn);
                    if (shukeiInf != null)
                    {
                        e.Value = shukeiInf.SHUKEI_CD_KBN;
                    }
                    else
                    {
                        e.Value = null;
                        this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value = null;
                    }
                }
                else
                {
                    e.Value = null;
                    this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value = null;
                }
            }
            else if (e.CellName == this.template.TANI_CD_NM_CellName)
            {
                if (inputVal == null)
                {
                    e.Value = null;
                }
                else
                {
                    // A single digit is padded to two characters, so "5" becomes "05", while "12"
                    // is left as typed. The padded text is also used for the name search.
                    if (inputVal.Length == 1 && int.TryParse(inputVal, out ret))
                    {
                        inputVal = "0" + ret.ToString();
                    }
                    // Both the name and the code are searched. When both match, the name match
                    // wins, and either way TANI_CD is stored.
                    tani = vmTateguSansho.TaniList.FirstOrDefault(x => x.TANI_NM == inputVal);
                    tani2 = vmTateguSansho.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);
                    if (tani == null && tani2 == null)
                    {
                        e.Value = null;
                    }
                    else if (tani != null)
                    {
                        e.Value = tani.TANI_CD;
                    }
                    else if (tani2 != null)
                    {
                        e.Value = tani2.TANI_CD;
                    }
                    else
                    {
                        e.Value = null;
                    }
                }
            }

            // Parsing is marked as done for every cell, including cells none of the branches
            // handle, whose e.Value stays as it came in.
            e.ParsingApplied = true;
        }
    }
}
