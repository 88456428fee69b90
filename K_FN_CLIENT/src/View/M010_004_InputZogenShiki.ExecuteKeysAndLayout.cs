/*
 * Runs a modal editor for a list of 増減式 rows, with a one-row room-info grid and a one-row
 * room-size grid above it. Execute builds the window, fills its key and view-model inputs, awaits
 * the initial display, and only then shows the dialog; the wait cursor it sets is cleared by
 * focusFirstCells or on failure. PreviewKeyDown handlers on the three grids wrap Tab navigation,
 * jump between grids, copy values from the row above and open the formula window. The blank-row
 * test in isBlankLandaniaInf is shared by the last-row search and by createValidData, which
 * numbers the kept rows. InitializeComponent builds every control in code, so the control fields
 * stay null until it has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using IG_CLIENT_CUSTOM.XamDataGridField;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using SOLRADOR.XamDataGridField;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_004_InputZogenShiki.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_004_InputZogenShiki : KXamRibbonWindow
    {
        /// <summary>
        /// Walks the list from the end and returns the index of the last row that is not blank, or
        /// -1 when the list is empty or every row is blank. For example, rows [filled, blank,
        /// blank] give 0.
        /// </summary>
        private static int queryLastAlivedRowIndex(IList<VmZogenShikiInf> landaniaList, bool execptEnzan)
        {
            for (var i = landaniaList.Count - 1; i > -1; i--)
            {
                if (isBlankLandaniaInf(landaniaList[i], execptEnzan))
                    continue;
                return i;
            }
            return -1;
        }

        /// <summary>
        /// A row is blank only when MEMO and ZOGEN_SHIKI are null or empty, MEMORY_KIGO is null or
        /// whitespace and, unless execptEnzan is set, AUTO_ENZAN_NO is null. MEMORY_KIGO alone uses
        /// the whitespace test, so a MEMO of " " keeps a row but a MEMORY_KIGO of " " does not. The
        /// total columns are not looked at.
        /// </summary>
        private static bool isBlankLandaniaInf(VmZogenShikiInf landaniaInf, bool execptEnzan)
        {
            if (!string.IsNullOrEmpty(landaniaInf.LandaniaInf.MEMO)) return false;
            // With execptEnzan true, AUTO_ENZAN_NO is ignored. createValidData passes true when
            // that column is collapsed, so a value the user cannot see does not keep a row.
            if (!execptEnzan)
            {
                if (landaniaInf.LandaniaInf.AUTO_ENZAN_NO != null) return false;
            }
            if (!string.IsNullOrEmpty(landaniaInf.LandaniaInf.ZOGEN_SHIKI)) return false;
            if (!string.IsNullOrWhiteSpace(landaniaInf.LandaniaInf.MEMORY_KIGO)) return false;
            return true;
        }

        public static async Task<bool> Execute(Window owner,
            WsZogenShikiKey wsZogenShikiKey,
            UdtNaigaiShiageKbnInf naigaiShiage,
            IEnumerable<VmBuibetsuHeyaList> equalD1YokoList,
            VmBuibetsuShiageList shiageListInf)
        {
            // The window keeps the caller's WsZogenShikiKey as shutokuKey and then sets its
            // connection, property name and first-time flag before the initial load runs.
            var shinseki = new M010_004_InputZogenShiki
            {
                Owner = owner,
                shutokuKey = wsZogenShikiKey,
            };
            shinseki.shutokuKey.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            shinseki.shutokuKey.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            shinseki.shutokuKey.IsFirst = true;
            // The wait cursor stays on through the load. It is cleared in focusFirstCells, or at
            // the failure branch below.
            shinseki.Cursor = Cursors.Wait;

            shinseki.naigaiShiageKbn = naigaiShiage;

            shinseki.equalD1YokoList = equalD1YokoList;

            var vm = shinseki.vmInputZogenShiki;


            // A new VmBuibetsuShiageList is built that holds only ShuShiageInf and Shitajizai,
            // each passed through CommonUtility.DeepCopy. No other member of shiageListInf is
            // carried into the dialog.
            vm.ShiageListInf = new VmBuibetsuShiageList()
            {
                ShuShiageInf = CommonUtility.DeepCopy(shiageListInf.ShuShiageInf),
                Shitajizai = CommonUtility.DeepCopy(shiageListInf.Shitajizai),
            };



            // The initial display must finish before ShowDialog. When it returns false, a warning
            // is shown, the cursor is reset and the window is closed without ever being shown, so
            // Execute returns false.
            var rt = await shinseki.初期表示処理();

            if (!rt)
            {
                MessageBox.Show(owner, Message.EZ999_001, Display.WIN_M010_004,
                    MessageBoxButton.OK, MessageBoxImage.Warning);
                shinseki.Cursor = null;
                shinseki.Close();
                return false;
            }
            shinseki.ShowDialog();
            // The value is read after the modal loop ends, so it is whatever the window's handlers
            // left in exitValue.
            return shinseki.exitValue;
        }


        #region メニュー処理関係

        // 保存ボタンクリック時

        public bool IsChanged(UdtShiageLandaniaInf item, UdtShiageLandaniaInf original, bool execptEnzan)
        {
            // Returns true only when every compared field is equal. Each field that differs is
            // also written into original, so a second call with the same pair returns true.
            // AUTO_ENZAN_NO is compared only when execptEnzan is false.
            var rt = true;
            if (item.MEMO != original.MEMO)
            {
                original.MEMO = item.MEMO;
                rt = false;
            }

            if (!execptEnzan)
            {
                if (item.AUTO_ENZAN_NO != original.AUTO_ENZAN_NO)
                {
                    original.AUTO_ENZAN_NO = item.AUTO_ENZAN_NO;
                    rt = false;
                }
            }


            if (item.ZOGEN_SHIKI != original.ZOGEN_SHIKI)
            {
                original.ZOGEN_SHIKI = item.ZOGEN_SHIKI;
                rt = false;
            }

            if (item.ZOGEN_SHIKI_KEISAN != original.ZOGEN_SHIKI_KEISAN)
            {
                original.ZOGEN_SHIKI_KEISAN = item.ZOGEN_SHIKI_KEISAN;
                rt = false;
            }

            if (item.ZOGEN_SHIKI_KEISAN2 != original.ZOGEN_SHIKI_KEISAN2)
            {
                original.ZOGEN_SHIKI_KEISAN2 = item.ZOGEN_SHIKI_KEISAN2;
                rt = false;
            }

            if (item.ZOGEN_SHIKI_KEISAN3 != original.ZOGEN_SHIKI_KEISAN3)
            {
                original.ZOGEN_SHIKI_KEISAN3 = item.ZOGEN_SHIKI_KEISAN3;
                rt = false;
            }

            if (item.GYO_KEI != original.GYO_KEI)
            {
                original.GYO_KEI = item.GYO_KEI;
                rt = false;
            }

            if (item.MINUS_SHIAGE_KEI != original.MINUS_SHIAGE_KEI)
            {
                original.MINUS_SHIAGE_KEI = item.MINUS_SHIAGE_KEI;
                rt = false;
            }

            if (item.BUI_SHIAGE_KEI != original.BUI_SHIAGE_KEI)
            {
                original.BUI_SHIAGE_KEI = item.BUI_SHIAGE_KEI;
                rt = false;
            }


            return rt;
        }


        private IList<UdtShiageLandaniaInf> createValidData()
        {
            var list = new List<UdtShiageLandaniaInf>();
            // The enzan column is treated as excluded exactly when it is collapsed. This matches
            // the flag that the blank test and IsChanged take.
            var execptEnzan = ((Field)zogenShikiGridField_AutoEnzanNo).Visibility == Visibility.Collapsed;
            var cnt = 1;
            // Non-blank rows get LIST_NARABI_JUN 1, 2, 3… in grid order and are collected. Blank
            // rows are dropped, and their three totals are set to null on the view-model's own
            // objects.
            foreach (var item in vmInputZogenShiki.LandaniaList)
            {
                if (!isBlankLandaniaInf(item, execptEnzan))
                {
                    item.LandaniaInf.LIST_NARABI_JUN = cnt++;
                    list.Add(item.LandaniaInf);
                }
                else
                {
                    item.LandaniaInf.BUI_SHIAGE_KEI = null;
                    item.LandaniaInf.MINUS_SHIAGE_KEI = null;
                    item.LandaniaInf.GYO_KEI = null;
                }
            }


            // Numbering is then restarted inside each MEISAI_NARABI_JUN group, keeping the order
            // from the first pass. For example, rows with MEISAI 1, 2, 1 first get 1, 2, 3; group
            // 1 becomes 1, 2 and group 2 becomes 1. The returned list keeps grid order, and the
            // first pass must run first because this ordering reads its numbers.
            foreach (var group in list.GroupBy(a => a.MEISAI_NARABI_JUN))
            {
                cnt = 1;
                foreach (var item in group.OrderBy(a => a.LIST_NARABI_JUN))
                {
                    item.LIST_NARABI_JUN = cnt++;
                }
            }


            return list;
        }

        #endregion メニュー処理関係

        #region イベント

        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // 閉じる
            if (doCancelAction() == System.Windows.Forms.DialogResult.Cancel)
            {
                // When the user answers No, the window stays open and exitValue is set to false.
                exitValue = false;
                return;
            }
            this.Close();
        }

        /// <summary>未登録の変更があれば閉じてよいか確認する（いいえで Cancel）。
        /// </summary>
        private System.Windows.Forms.DialogResult doCancelAction()
        {
            // The close confirmation is asked only when the view model reports a change. Otherwise
            // OK is returned at once.
            if (vmInputZogenShiki.IsChanged
                && MessageBox.Show(this, Message.ProcessOfClosingUnregist, Display.WIN_M010_004,
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return System.Windows.Forms.DialogResult.Cancel;
            }
            return System.Windows.Forms.DialogResult.OK;
        }


        /// <summary>グリッドの表示中のセルを先頭から順に列挙する。</summary>
        private static IEnumerable<Cell> queryVisibleCells(XamDataGrid grid)
        {
            // Flattens the data records in record order and, within each record, keeps only
            // visible cells ordered by Field.Index. This sequence defines "first" and "last" for
            // the Tab wrap helpers, and it is rebuilt on every call.
            return grid.Records.OfType<DataRecord>()
                .SelectMany(r => r.Cells.Where(c => c.Field.Visibility == Visibility.Visible).OrderBy(c => c.Field.Index));
        }

        /// <summary>アクティブセルがグリッドの先頭セルか。</summary>
        private static bool atFirstCell(XamDataGrid grid)
        {
            // A null active cell gives false, so an empty grid is never at its first or last cell.
            return grid.ActiveCell != null && grid.ActiveCell == queryVisibleCells(grid).FirstOrDefault();
        }

        /// <summary>アクティブセルがグリッドの末尾セルか。</summary>
        private static bool atLastCell(XamDataGrid grid)
        {
            return grid.ActiveCell != null && grid.ActiveCell == queryVisibleCells(grid).LastOrDefault();
        }

        /// <summary>グリッドの先頭セルをアクティブにする。</summary>
        private static void firstCellFocus(XamDataGrid grid)
        {
            var first = queryVisibleCells(grid).FirstOrDefault();
            // When no visible cell exists, the active cell is left unchanged.
            if (first != null) grid.ActiveCell = first;
        }

        /// <summary>グリッドの末尾セルをアクティブにする。</summary>
        private static void lastCellFocus(XamDataGrid grid)
        {
            var last = queryVisibleCells(grid).LastOrDefault();
            if (last != null) grid.ActiveCell = last;
        }

        /// <summary>1行グリッド（部屋情報・部屋寸法）の指定列のセルを返す。</summary>
        private static Cell cell(XamDataGrid grid, Field field)
        {
            // Both overloads read Records[0], so the grid must hold at least one record. The int
            // overload selects by position in the record's Cells collection.
            return ((DataRecord)grid.Records[0]).Cells[field];
        }

        private static Cell cell(XamDataGrid grid, int index)
        {
            return ((DataRecord)grid.Records[0]).Cells[index];
        }

        private void heyaInfoGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Every exception raised while handling a key here is swallowed, for example from
            // reading Records[0] on an empty grid, so the key then falls through to the grid
            // unhandled.
            try
            {
                switch (e.Key)
                {
                    // Shift+Tab on the first visible cell jumps to the last one, and Tab on the
                    // last jumps to the first. In every other case the key is left to the grid's
                    // own movement.
                    case Key.Tab:
                        {
                            var sft = Keyboard.IsKeyDown(Key.LeftShift) ||
                                      Keyboard.IsKeyDown(Key.RightShift);
                            if (sft)
                            {
                                if (atFirstCell(heyaInfoGrid))
                                {
                                    lastCellFocus(heyaInfoGrid);

                                    e.Handled = true;
                                }
                            }
                            else
                            {
                                if (atLastCell(heyaInfoGrid))
                                {
                                    firstCellFocus(heyaInfoGrid);

                                    e.Handled = true;
                                }
                            }

                            break;
                        }
                    case Key.Enter:
                        // Enter selects a cell rather than activating it. With the BRIMENIX
                        // columns collapsed it selects the F cell of the size grid; otherwise it
                        // selects the info-grid cell at index 5.
                        if (heyaInfoGridField_BrimenixMidashi.Visibility == Visibility.Collapsed)
                        {
                            cell(heyaSizeGrid, heyaSizeGridField_F).IsSelected = true;
                            e.Handled = true;
                        }
                        else
                        {
                            cell(heyaInfoGrid, 5).IsSelected = true;
                            e.Handled = true;
                        }
                        break;
                }
            }
            catch
            {
                // nop
            }
        }

        private void heyaSizeGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var ctrl = Keyboard.IsKeyDown(Key.LeftCtrl) ||
                       Keyboard.IsKeyDown(Key.RightCtrl);
            switch (e.Key)
            {
                case Key.Tab:
                    // Ctrl+Tab moves into the 増減式 grid's first displayed cell in edit mode. This
                    // handler is detached while the two commands run, so a PreviewKeyDown raised
                    // on heyaSizeGrid during them is not handled here.
                    if (ctrl)
                    {
                        heyaSizeGrid.PreviewKeyDown -= heyaSizeGrid_PreviewKeyDown;
                        zogenShikiGrid.ExecuteCommand(DataPresenterCommands.CellFirstDisplayed);
                        zogenShikiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                        heyaSizeGrid.PreviewKeyDown += heyaSizeGrid_PreviewKeyDown;
                        e.Handled = true;
                        return;
                    }
                    // This uses the same wrap-around as the info grid, but without a try/catch
                    // around it.
                    var sft = Keyboard.IsKeyDown(Key.LeftShift) ||
                              Keyboard.IsKeyDown(Key.RightShift);
                    if (sft)
                    {
                        if (atFirstCell(heyaSizeGrid))
                        {
                            lastCellFocus(heyaSizeGrid);
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if (atLastCell(heyaSizeGrid))
                        {
                            firstCellFocus(heyaSizeGrid);
                            e.Handled = true;
                        }
                    }
                    break;
            }
        }

        private void zogenShikiGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var ctrl = Keyboard.IsKeyDown(Key.LeftCtrl) ||
                       Keyboard.IsKeyDown(Key.RightCtrl);
            switch (e.Key)
            {

                case Key.D:
                    // Ctrl+D copies the value of the same field from the record above, for the
                    // listed fields only. e.Handled is never set here, so the grid still receives
                    // the key.
                    if (ctrl)
                    {
                        var from = zogenShikiGrid.ActiveCell;
                        if (from == null) return;
                        // 先頭行は上の行がないので複写しない
                        if (from.Record.Index <= 0) return;

                        // 上の行の同じ項目の値を複写する
                        string ss;
                        switch (from.Field.Name)
                        {
                            case "MEMO_GRIDFIELD":
                            case "AUTO_ENZAN_NO":
                            case "ZOGEN_SHIKI":
                            case "MEMORY_KIGO":
                            case "MINUS_BUI_NM":
                            case "MINUS_BUI_NM_KEI":
                            case "MINUS_SHIAGE_CD":
                            case "GYO_KEI":
                            case "MINUS_SHIAGE_KEI":
                            case "SHIAGE_KEI":
                                // The row above is found by record index. Convert.ToString turns a
                                // null value into an empty string, so copying from an empty cell
                                // writes "" and numeric columns receive a string.
                                var s = ((DataRecord)zogenShikiGrid.Records[from.Record.Index - 1]).Cells[from.Field.Name].Value;
                                ss = Convert.ToString(s);
                                break;
                            default:
                                return;
                        }
                        from.Value = from.Value = ss;
                    }
                    break;

                case Key.Home:
                    // Ctrl+Home jumps to the first visible cell of the info grid. Plain Home goes
                    // to the first cell of the current row.
                    if (ctrl)
                    {
                        firstCellFocus(heyaInfoGrid);
                        e.Handled = true;
                    }
                    else
                    {
                        zogenShikiGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRow);
                        e.Handled = true;
                    }
                    break;
                // Pressing "." on a ZOGEN_SHIKI cell holding a string opens M011_002_EnzanShiki
                // with the current formula. A returned non-null value that differs from the
                // current one is written back, and the focus moves on as if by Tab.
                case Key.OemPeriod:
                    {
                        var cell = zogenShikiGrid.ActiveCell;
                        if (cell == null)
                            break;
                        if (cell.Field.Name == "ZOGEN_SHIKI")
                        {
                            if (cell.Value is string)
                            {
                                try
                                {
                                    var rt = windowContent.ExecWindowOpening(M011_002_EnzanShiki.OpenAsync,
                                        naigaiShiageKbn, vmInputZogenShiki.ShiageListInf.ShuShiageInf,
                                        vmInputZogenShiki.ShiageListInf.Shitajizai, (string)cell.Value);
                                    if (rt != null)
                                    {
                                        if (rt != (string)cell.Value)
                                        {
                                            cell.Value = rt;
                                            zogenShikiGrid.ExecuteCommand(DataPresenterCommands.CellNextByTab);
                                        }
                                    }
                                }
                                catch
                                {
                                    // nop
                                }
                            }
                        }
                        // Whenever a cell is active the key is marked handled, whatever the field,
                        // so "." is not passed on to any cell of this grid. A failure while the
                        // formula window runs is swallowed.
                        e.Handled = true;
                        break;
                    }

                case Key.Insert:
                    // Insert and Delete are always marked handled, so the grid's default key
                    // action never runs even when the command cannot execute. Both commands are
                    // called with a null parameter.
                    if (EditCommandInsertRows_CanExecute(null))
                    {
                        EditCommandInsertRows_Execute(null);
                    }
                    e.Handled = true;
                    break;
                case Key.Delete:
                    if (EditCommandDeleteRows_CanExecute(null))
                    {
                        EditCommandDeleteRows_Execute(null);
                    }
                    e.Handled = true;
                    break;
                case Key.Enter:
                    // Enter behaves exactly as in the info grid, moving the selection up to the
                    // header grids.
                    if (heyaInfoGridField_BrimenixMidashi.Visibility == Visibility.Collapsed)
                    {
                        cell(heyaSizeGrid, heyaSizeGridField_F).IsSelected = true;
                        e.Handled = true;
                    }
                    else
                    {
                        cell(heyaInfoGrid, 5).IsSelected = true;
                        e.Handled = true;
                    }
                    break;
            }
        }

        #endregion イベント

        #region グリッド入力関係



        #endregion グリッド入力関係

        #region GridViewの表示取得処理

        private Nullable<int> getBrimenixKoseiNo(string brimenixCd)
        {
            {
                Nullable<int> tmp;
                // Returns BRIMENIX_KOSEI_NO of the first entry whose BRIMENIX_CD matches, in
                // brimenixKoseiInf order. With no match, FirstOrDefault yields the default of the
                // selected type.
                tmp = brimenixKoseiInf.Where(x => x.BRIMENIX_CD == brimenixCd).Select(x => x.BRIMENIX_KOSEI_NO).FirstOrDefault();
                return tmp;
            }
        }

        #endregion GridViewの表示取得処理

        private void focusFirstCells()
        {
            // The info grid starts on BRIMENIX_CD_S when the BRIMENIX columns are shown, else on
            // TYPE_CD. Both header grids need a record, and the cursor set by Execute is cleared
            // only after the 増減式 grid enters edit mode.
            if (heyaInfoGridField_BrimenixMidashi.Visibility == Visibility.Visible)
            {
                heyaInfoGrid.ActiveCell = ((DataRecord)heyaInfoGrid.Records[0]).Cells["BRIMENIX_CD_S"];
            }
            else
            {
                heyaInfoGrid.ActiveCell = ((DataRecord)heyaInfoGrid.Records[0]).Cells["TYPE_CD"];
            }
            heyaSizeGrid.ActiveCell = ((DataRecord)heyaSizeGrid.Records[0]).Cells["MAX_SUNPO_X"];
            zogenShikiGrid.ExecuteCommand(DataPresenterCommands.CellFirstDisplayed);
            zogenShikiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            this.Cursor = null;
        }

        private void startZogenShikiEdit()
        {
            zogenShikiGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        private static bool hasMinusShiage(UdtShiageLandaniaInf a)
        {
            // A row has a minus part when MINUS_BUI_NM is non-empty or MINUS_SHIAGE_CD is
            // non-whitespace. With both absent, it counts only when MINUS_SHIAGE_KEI has a value.
            if (string.IsNullOrEmpty(a.MINUS_BUI_NM) && string.IsNullOrWhiteSpace(a.MINUS_SHIAGE_CD))
                return a.MINUS_SHIAGE_KEI != null;
            return true;
        }

        private static int? selectMeisaiNarabiJun(UdtShiageLandaniaInf a)
        {
            return a.MEISAI_NARABI_JUN;
        }

        private static int? selectListNarabiJun(UdtShiageLandaniaInf a)
        {
            return a.LIST_NARABI_JUN;
        }

        private static bool isFirstEdaNo(UdtBuiShukeiYokoInf x)
        {
            var edaNo = x.EDA_NO;
            // True only when EDA_NO is 1. A null EDA_NO gives 0 from GetValueOrDefault and fails
            // both checks.
            return edaNo.GetValueOrDefault() == 1 && edaNo.HasValue;
        }

        private static System.ValueTuple<int?, string> createShiageSortKey(UdtShiageLandaniaInf x)
        {
            // The code is trimmed and left-padded with zeros to 10 characters so that string order
            // follows numeric order: "9" becomes "0000000009" and sorts before "0000000012". A
            // null code becomes ten zeros, and codes longer than 10 are left as they are.
            return (x.BUI_CD_KBN, (x.SHIAGE_CD ?? string.Empty).Trim().PadLeft(10, '0'));
        }

        private static Decimal? selectTateSu(UdtBuiShukeiTateInf x)
        {
            return x.SU;
        }

        private static Decimal? selectBuiShiageKei(UdtShiageLandaniaInf x)
        {
            return x.BUI_SHIAGE_KEI;
        }

        private static Decimal? selectTateSuKei(UdtBuiShukeiTateInf x)
        {
            return x.SU;
        }

        #region 画面構成

        /// <summary>
        /// These fields reference the controls built in InitializeComponent. The key handlers and
        /// focusFirstCells read them directly, so they must not be used before it runs.
        /// </summary>
        internal Infragistics.Windows.Ribbon.RibbonWindowContentHost ribbonHost;
        internal RALVELOR.KDockPanel windowContent;
        internal RALVELOR.KStackPanel buttonArea;
        internal RALVELOR.KButton ok;
        internal RALVELOR.KButton cancel;
        internal RALVELOR.KButton calculation;
        internal RALVELOR.KStackPanel heyaInfoArea;
        internal SOLRADOR.KFnXamDataGrid heyaInfoGrid;
        internal Field heyaInfoGridField_BrimenixMidashi;
        internal KFnTextField heyaInfoGridField_BrimenixCdS;
        internal KFnTextField heyaInfoGridField_BrimenixCdE;
        internal Field heyaInfoGridField_TypeMidashi;
        internal KFnTextField heyaInfoGridField_TypeCd;
        internal KNumericField heyaInfoGridField_HeyaNo;
        internal KFnTextField heyaInfoGridField_HeyaNm;
        internal KNumericField heyaInfoGridField_Kasho;
        internal SOLRADOR.KFnXamDataGrid heyaSizeGrid;
        internal Field heyaSizeGridField_A_Midashi;
        internal KNumericField heyaSizeGridField_A;
        internal Field heyaSizeGridField_B_Midashi;
        internal KNumericField heyaSizeGridField_B;
        internal Field heyaSizeGridField_C_Midashi;
        internal KNumericField heyaSizeGridField_C;
        internal Field heyaSizeGridField_D_Midashi;
        internal KNumericField heyaSizeGridField_D;
        internal Field heyaSizeGridField_E_Midashi;
        internal KNumericField heyaSizeGridField_E;
        internal Field heyaSizeGridField_F_Midashi;
        internal KNumericField heyaSizeGridField_F;
        internal Field heyaSizeGridField_KobaiMidashi;
        internal KNumericField heyaSizeGridField_E1;
        internal KNumericField heyaSizeGridField_E2;
        internal Field heyaSizeGridField_F_KobaiMidashi;
        internal KNumericField heyaSizeGridField_F1;
        internal KNumericField heyaSizeGridField_F2;
        internal Field heyaSizeGridField_TAKASA_Midashi;
        internal KNumericField heyaSizeGridField_TAKASA;
        internal Field heyaSizeGridField_S_Midashi;
        internal KNumericField heyaSizeGridField_S;
        internal Field heyaSizeGridField_L_Midashi;
        internal KNumericField heyaSizeGridField_L;
        internal Field heyaSizeGridField_M_Midashi;
        internal KNumericField heyaSizeGridField_M;
        internal Field heyaSizeGridField_N_Midashi;
        internal KNumericField heyaSizeGridField_N;
        internal Field heyaSizeGridField_KobaiKeisu_Midashi;
        internal KNumericField heyaSizeGridField_KobaiKeisu;
        internal Field heyaSizeGridField_F_KobaiKeisu_Midashi;
        internal KNumericField heyaSizeGridField_F_KobaiKeisu;
        internal Field heyaSizeGridField_SokumenMenseki_Midashi;
        internal KNumericField heyaSizeGridField_Sokumen_Menseki;
        internal Grid ListPanel;
        internal Label shiageList;
        internal Label tani;
        internal Label basho;
        internal TextBox shiage;
        internal TextBox kikaku;
        internal SOLRADOR.KFnXamDataGrid zogenShikiGrid;
        internal KFnTextField zogenShikiGridField_Memo;
        internal KFnMultiColumnComboField zogenShikiGridField_AutoEnzanNo;
        internal KMaskedTextField zogenShikiGridField_ZogenShiki;
        internal KFnTextField memoryKigoGridField_MemoryKigo;
        internal KFnTextField zogenShikiGridField_MinusBuiNm;
        internal KFnTextField zogenShikiGridField_MinusShiageCd;
        internal KNumericField zogenShikiGridField_GyoKei;
        internal KNumericField zogenShikiGridField_MinusShiageKei;
        internal KNumericField zogenShikiGridField_ShiageKei;
        internal MenuItem zogenShikiGridMenuInsertRows;
        internal MenuItem zogenShikiGridMenuDeleteRows;

        /// <summary>
        /// Creates the view model as DataContext and builds the button bar, the two header grids,
        /// the 増減式 grid with its context menu, and the dock layout, wiring each handler as the
        /// control is made. Every field is constructed before it is passed to addFields, and the
        /// field order there is the column order, which the first and last cell helpers follow. The
        /// context menu commands are bound with the view model as an explicit Source. ListPanel has
        /// three rows: the header row sized to content, the grid taking the remaining space, and an
        /// empty zero-height row.
        /// </summary>
        public void InitializeComponent()
        {
            DataContext = new VmInputZogenShiki();
            Loaded += load_Complete;

            // ボタン
            ok = new RALVELOR.KButton();
            ok.Click += proc_Click;
            cancel = new RALVELOR.KButton();
            cancel.Click += cancel_Click;
            calculation = new RALVELOR.KButton();
            calculation.Click += calculation_Click;
            buttonArea = new RALVELOR.KStackPanel { Orientation = Orientation.Horizontal };
            buttonArea.Children.Add(ok);
            buttonArea.Children.Add(cancel);
            buttonArea.Children.Add(calculation);

            // 部屋情報
            heyaInfoGridField_BrimenixMidashi = new Field();
            heyaInfoGridField_BrimenixCdS = new KFnTextField();
            heyaInfoGridField_BrimenixCdE = new KFnTextField();
            heyaInfoGridField_TypeMidashi = new Field();
            heyaInfoGridField_TypeCd = new KFnTextField();
            heyaInfoGridField_HeyaNo = new KNumericField();
            heyaInfoGridField_HeyaNm = new KFnTextField();
            heyaInfoGridField_Kasho = new KNumericField();
            heyaInfoGrid = new SOLRADOR.KFnXamDataGrid();
            heyaInfoGrid.PreviewKeyDown += heyaInfoGrid_PreviewKeyDown;
            heyaInfoGrid.GotFocus += heyaInfoGrid_GotFocus;
            addFields(heyaInfoGrid,
                heyaInfoGridField_BrimenixMidashi, heyaInfoGridField_BrimenixCdS, heyaInfoGridField_BrimenixCdE,
                heyaInfoGridField_TypeMidashi, heyaInfoGridField_TypeCd, heyaInfoGridField_HeyaNo,
                heyaInfoGridField_HeyaNm, heyaInfoGridField_Kasho);

            // 部屋寸法
            heyaSizeGridField_A_Midashi = new Field();
            heyaSizeGridField_A = new KNumericField();
            heyaSizeGridField_B_Midashi = new Field();
            heyaSizeGridField_B = new KNumericField();
            heyaSizeGridField_C_Midashi = new Field();
            heyaSizeGridField_C = new KNumericField();
            heyaSizeGridField_D_Midashi = new Field();
            heyaSizeGridField_D = new KNumericField();
            heyaSizeGridField_E_Midashi = new Field();
            heyaSizeGridField_E = new KNumericField();
            heyaSizeGridField_F_Midashi = new Field();
            heyaSizeGridField_F = new KNumericField();
            heyaSizeGridField_KobaiMidashi = new Field();
            heyaSizeGridField_E1 = new KNumericField();
            heyaSizeGridField_E2 = new KNumericField();
            heyaSizeGridField_F_KobaiMidashi = new Field();
            heyaSizeGridField_F1 = new KNumericField();
            heyaSizeGridField_F2 = new KNumericField();
            heyaSizeGridField_TAKASA_Midashi = new Field();
            heyaSizeGridField_TAKASA = new KNumericField();
            heyaSizeGridField_S_Midashi = new Field();
            heyaSizeGridField_S = new KNumericField();
            heyaSizeGridField_L_Midashi = new Field();
            heyaSizeGridField_L = new KNumericField();
            heyaSizeGridField_M_Midashi = new Field();
            heyaSizeGridField_M = new KNumericField();
            heyaSizeGridField_N_Midashi = new Field();
            heyaSizeGridField_N = new KNumericField();
            heyaSizeGridField_KobaiKeisu_Midashi = new Field();
            heyaSizeGridField_KobaiKeisu = new KNumericField();
            heyaSizeGridField_F_KobaiKeisu_Midashi = new Field();
            heyaSizeGridField_F_KobaiKeisu = new KNumericField();
            heyaSizeGridField_SokumenMenseki_Midashi = new Field();
            heyaSizeGridField_Sokumen_Menseki = new KNumericField();
            heyaSizeGrid = new SOLRADOR.KFnXamDataGrid();
            heyaSizeGrid.PreviewKeyDown += heyaSizeGrid_PreviewKeyDown;
            heyaSizeGrid.GotFocus += heyaSizeGrid_GotFocus;
            addFields(heyaSizeGrid,
                heyaSizeGridField_A_Midashi, heyaSizeGridField_A,
                heyaSizeGridField_B_Midashi, heyaSizeGridField_B,
                heyaSizeGridField_C_Midashi, heyaSizeGridField_C,
                heyaSizeGridField_D_Midashi, heyaSizeGridField_D,
                heyaSizeGridField_E_Midashi, heyaSizeGridField_E,
                heyaSizeGridField_F_Midashi, heyaSizeGridField_F,
                heyaSizeGridField_KobaiMidashi, heyaSizeGridField_E1, heyaSizeGridField_E2,
                heyaSizeGridField_F_KobaiMidashi, heyaSizeGridField_F1, heyaSizeGridField_F2,
                heyaSizeGridField_TAKASA_Midashi, heyaSizeGridField_TAKASA,
                heyaSizeGridField_S_Midashi, heyaSizeGridField_S,
                heyaSizeGridField_L_Midashi, heyaSizeGridField_L,
                heyaSizeGridField_M_Midashi, heyaSizeGridField_M,
                heyaSizeGridField_N_Midashi, heyaSizeGridField_N,
                heyaSizeGridField_KobaiKeisu_Midashi, heyaSizeGridField_KobaiKeisu,
                heyaSizeGridField_F_KobaiKeisu_Midashi, heyaSizeGridField_F_KobaiKeisu,
                heyaSizeGridField_SokumenMenseki_Midashi, heyaSizeGridField_Sokumen_Menseki);

            heyaInfoArea = new RALVELOR.KStackPanel();
            heyaInfoArea.Children.Add(heyaInfoGrid);
            heyaInfoArea.Children.Add(heyaSizeGrid);

            // 増減式
            shiageList = new Label();
            tani = new Label();
            basho = new Label();
            shiage = new TextBox();
            kikaku = new TextBox();
            var header = new StackPanel { Orientation = Orientation.Horizontal };
            header.Children.Add(shiageList);
            header.Children.Add(tani);
            header.Children.Add(basho);
            header.Children.Add(shiage);
            header.Children.Add(kikaku);

            zogenShikiGridField_Memo = new KFnTextField();
            zogenShikiGridField_AutoEnzanNo = new KFnMultiColumnComboField();
            zogenShikiGridField_ZogenShiki = new KMaskedTextField();
            memoryKigoGridField_MemoryKigo = new KFnTextField();
            zogenShikiGridField_MinusBuiNm = new KFnTextField();
            zogenShikiGridField_MinusShiageCd = new KFnTextField();
            zogenShikiGridField_GyoKei = new KNumericField();
            zogenShikiGridField_MinusShiageKei = new KNumericField();
            zogenShikiGridField_ShiageKei = new KNumericField();
            zogenShikiGrid = new SOLRADOR.KFnXamDataGrid();
            zogenShikiGrid.PreviewKeyDown += zogenShikiGrid_PreviewKeyDown;
            zogenShikiGrid.EditModeEnded += zogenShikiGrid_EditModeEnded;
            zogenShikiGrid.CellChanged += zogenShikiGrid_CellChanged;
            zogenShikiGrid.Loaded += zogenShikiGrid_Loaded;
            addFields(zogenShikiGrid,
                zogenShikiGridField_Memo, zogenShikiGridField_AutoEnzanNo, zogenShikiGridField_ZogenShiki,
                memoryKigoGridField_MemoryKigo, zogenShikiGridField_MinusBuiNm, zogenShikiGridField_MinusShiageCd,
                zogenShikiGridField_GyoKei, zogenShikiGridField_MinusShiageKei, zogenShikiGridField_ShiageKei);

            zogenShikiGridMenuInsertRows = new MenuItem();
            zogenShikiGridMenuDeleteRows = new MenuItem();
            // 増減式グリッドの親(ListPanel)は仕上リスト情報をDataContextに持つため、コマンドはVMから直接取る
            zogenShikiGridMenuInsertRows.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandInsertRows") { Source = DataContext });
            zogenShikiGridMenuDeleteRows.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandDeleteRows") { Source = DataContext });
            var menu = new ContextMenu();
            menu.Items.Add(zogenShikiGridMenuInsertRows);
            menu.Items.Add(zogenShikiGridMenuDeleteRows);
            zogenShikiGrid.ContextMenu = menu;

            ListPanel = new Grid();
            ListPanel.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            ListPanel.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1.0, GridUnitType.Star) });
            ListPanel.RowDefinitions.Add(new RowDefinition { Height = new GridLength(0.0) });
            Grid.SetRow(header, 0);
            Grid.SetRow(zogenShikiGrid, 1);
            ListPanel.Children.Add(header);
            ListPanel.Children.Add(zogenShikiGrid);

            // 画面全体
            windowContent = new RALVELOR.KDockPanel();
            DockPanel.SetDock(buttonArea, Dock.Bottom);
            DockPanel.SetDock(heyaInfoArea, Dock.Top);
            windowContent.Children.Add(buttonArea);
            windowContent.Children.Add(heyaInfoArea);
            windowContent.Children.Add(ListPanel);

            ribbonHost = new Infragistics.Windows.Ribbon.RibbonWindowContentHost { Content = windowContent };
            Content = ribbonHost;
        }

        private static void addFields(DataPresenterBase grid, params Field[] fields)
        {
            // Wraps the fields in one new FieldLayout in argument order and appends it to the
            // grid. Each call adds another layout rather than replacing one.
            var layout = new FieldLayout();
            foreach (var field in fields)
            {
                layout.Fields.Add(field);
            }
            grid.FieldLayouts.Add(layout);
        }

        #endregion 画面構成
    }
}
