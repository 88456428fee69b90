/*
 * Loads, applies and saves the column width and visibility settings of the two MultiRow grids
 * (hontai and mawari), and maps keys and cells for focus movement and data editing. Settings
 * arrive as comma-separated strings; the user string takes priority over the application string.
 * They are parsed into per-mode dictionaries of DObjColumnSetting and pushed onto the grids by
 * applyColumnConfig. synchronizedToColumnConfig copies the live widths back, and
 * serializeColumnWidths turns them into a string again. Dictionary key k always pairs with grid
 * column k+1, because grid column 0 is skipped everywhere.
 */
using System;
using System.Linq;
using System.Windows.Input;
using System.Windows;
using System;
using System.Collections.Generic;
using System.Text;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.WindowsForm;
using KS = SOLREMEX.Modeler.TateguLandaniaModeler;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.DataPresenter;
using SOLREMEX;
using SOLRADOR.ValueEditor;
using Infragistics.Windows.Editors;
using SOLREMEX.ViewEnum;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania
    {
        // 押下したキーによって、削除、切り取り、元に戻す等の、データ編集機能のキー操作に割り当てる

        // 押下したキーによって、セルフォーカスを移動するキー操作に割り当てる

               
        #region 列の表示非表示設定 
        /// <summary>
        /// アプリ設定・ユーザー設定を含む、設計図列表示設定をロードします。
        /// </summary>
        /// <param name="columnSetting">ローカル変数の配列への参照で、既存値を上書きします。</param>
        /// <param name="appVisibleSetting">アプリケーション用表示・非表示の列の数列結果。</param>
        /// <param name="usrVisibleSetting">ユーザー設定用表示・非表示の列の数列結果。</param>
        /// <param name="doAllVisible">ユーザー設定・アプリ設定が未定義の場合、コレクションの全項目を表示にする。</param>
        private void loadColumnConfigVisibleLoader(
          Dictionary<Int32, DObjColumnSetting> columnSetting,
          Func<IList<Int32>, IList<Int32>> visiblesAdjuster,
          String appVisibleSetting,
          String usrVisibleSetting,
          Boolean doAllVisible = false
        )
        {
            // Set only when the caller asks for it and neither the user nor the app setting holds
            // a value; it then overrides the parsed list so every column is shown.
            Boolean allVisible = false;
            String visibleSetting = usrVisibleSetting;

            // An empty user setting falls back to the app setting, so a user value, even one with
            // no valid numbers, fully replaces the app default.
            if (String.IsNullOrEmpty(visibleSetting)) { visibleSetting = appVisibleSetting; }
            if (doAllVisible && String.IsNullOrEmpty(visibleSetting)) { allVisible = true; }

            //----------
            IList<Int32> visibles = new List<Int32>();

            // With no setting at all, Split yields one empty entry, which the filter below skips,
            // leaving visibles empty.
            foreach (String str in visibleSetting.Split(','))
            {
                Int32 index;

                // Blank, non-numeric and repeated entries are dropped, and first-seen order is
                // kept, e.g. "3,1,x,3" gives [3,1].
                if (!String.IsNullOrWhiteSpace(str) && Int32.TryParse(str, out index) && !visibles.Contains(index))
                {
                    visibles.Add(index);
                }
            }

            // The adjuster may return a different list, such as adjustMawariVisibles, which
            // renumbers indexes for the mawari grid.
            if (visiblesAdjuster != null)
            {
                visibles = visiblesAdjuster.Invoke(visibles);
            }

            // -----------------
            foreach (KeyValuePair<Int32, DObjColumnSetting> config in columnSetting)
            {
                // Each column is reset to Collapsed first, so a key missing from the list ends up
                // hidden instead of keeping its earlier state.
                config.Value.Visibility = Visibility.Collapsed;

                // Keys are matched against the setting-key numbering, where key 0 is grid column
                // 1.
                if (allVisible || visibles.Contains(config.Key))
                {
                    config.Value.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Converts a stored visible-index list, which lacks two mawari columns, to grid-key
        /// numbering and adds those two columns when their partner columns are visible.
        /// </summary>
        private IList<int> adjustMawariVisibles(IList<int> visibles)
        {
            // Let k be the CellIndex of the Kamoku cell and m that of KikakuMeishoKodo1. Each x
            // gains 1 if x > k-1 and 1 more if x > m-2. With k=5 and m=10: 4 stays 4, 5 becomes 6,
            // and 8 becomes 9.
            IList<int> newvisibles = visibles.Select<int, int>(x =>
                x +
                (x > (tateguMawariGrid.MultiRow.Template.Row as Section).Cells.FirstOrDefault(a => a.Name == tateguMawariGrid.template.mawariShiageNMcdKamokuColumnName).CellIndex - 1 ? 1 : 0) +
                (x > (tateguMawariGrid.MultiRow.Template.Row as Section).Cells.FirstOrDefault(a => a.Name == tateguMawariGrid.template.mawariKikakuMeishoKodoColumnName1).CellIndex - 2 ? 1 : 0)
                ).ToList();

            // Key k-1 is the Kamoku column. The -1 matches the offset between a grid cell index
            // and a setting key.
            if (newvisibles.Contains(
                (tateguMawariGrid.MultiRow.Template.Row as Section).Cells
                .FirstOrDefault(a => a.Name == tateguMawariGrid.template.mawariShiageNMcdKamokuColumnName).CellIndex - 1
                ))
            {
                // The Shiage column is shown whenever the Kamoku column is. In the k=5 example,
                // stored 4 stays 4, and Shiage's CellIndex-1 is added.
                newvisibles.Add(
                    (tateguMawariGrid.MultiRow.Template.Row as Section).Cells
                    .FirstOrDefault(a => a.Name == tateguMawariGrid.template.mawariShiageNMcdShiageColumnName).CellIndex - 1
                );
            }

            // Key m-1 is Kodo1. In the m=10 example, stored 8 maps to 9, so Kodo2's CellIndex-1 is
            // appended.
            if (newvisibles.Contains(
                (tateguMawariGrid.MultiRow.Template.Row as Section).Cells
                .FirstOrDefault(a => a.Name == tateguMawariGrid.template.mawariKikakuMeishoKodoColumnName1).CellIndex - 1
                ))
            {
                newvisibles.Add(
                    (tateguMawariGrid.MultiRow.Template.Row as Section).Cells
                    .FirstOrDefault(a => a.Name == tateguMawariGrid.template.mawariKikakuMeishoKodoColumnName2).CellIndex - 1
                );
            }

            // The returned list is a new List built by ToList, so the appended keys do not change
            // the caller's list.
            return newvisibles;
        }

        /// <summary>
        /// アプリ設定・ユーザー設定を含む、設計図列幅設定をロードします。
        /// </summary>
        /// <param name="columnSetting">ローカル変数の配列への参照で、既存値を上書きします。</param>
        /// <param name="appWidthSetting">アプリケーション用幅表示の数列結果。</param>
        /// <param name="usrWidthSetting">ユーザー設定用幅表示の数列結果。</param>
        private void loadColumnConfigWidthLoader(
          Dictionary<Int32, DObjColumnSetting> columnSetting,
          String appWidthSetting,
          String usrWidthSetting
        )
        {
            // The same priority as for visibility: a non-empty user width string replaces the app
            // string completely.
            String widthSetting = usrWidthSetting;

            if (String.IsNullOrEmpty(widthSetting)) { widthSetting = appWidthSetting; }

            //----------
            Dictionary<Int32, Double> widths = this.makeWidthDictionary(widthSetting);

            // -----------------
            foreach (KeyValuePair<Int32, DObjColumnSetting> config in columnSetting)
            {
                // Widths are cleared first, so a key with no parsed number gets a null width,
                // which applyColumnConfig treats as "leave the grid width as it is".
                config.Value.Width = null;

                if (widths.ContainsKey(config.Key))
                {
                    config.Value.Width = widths[config.Key];
                }
            }
        }

        /// <summary>
        /// Parses a comma-separated width string into a position-indexed dictionary, the inverse of
        /// serializeColumnWidths.
        /// </summary>
        private Dictionary<Int32, Double> makeWidthDictionary(String widthSetting)
        {
            Dictionary<Int32, Double> widths = new Dictionary<Int32, Double>();

            Int32 counter = 0;
            // The counter advances for every entry, empty or not, so positions survive gaps:
            // "80,,120" gives {0:80, 2:120}.
            foreach (String str in widthSetting.Split(','))
            {
                Double number;

                // Double.TryParse here uses the current culture, the same culture in which
                // serializeColumnWidths appends its values.
                if (!String.IsNullOrWhiteSpace(str) && Double.TryParse(str, out number))
                {
                    widths.Add(counter, number);
                }

                counter++;
            }

            return widths;
        }

        /// <summary>
        /// ローカル変数上に値を合わせ込む。
        /// </summary>
        /// <param name="initFlg">アプリメニューから起動の初回ロード時はTrue。各種ボタンからの動的な設定更新時はFalse。</param>
        private void applyColumnConfig(Boolean initFlg = false)
        {
            // LoadingFlg is read by the mode overload when it calls SetDataSource on both grids,
            // so it must be set before that call and cleared afterwards.
            this.LoadingFlg = initFlg;
            // The mode comes from queryDisplayModeBaseSettingValue, not straight from
            // displayModeSetting.
            F010_DISPLAY_MODE newMode = queryDisplayModeBaseSettingValue();

            this.applyColumnConfig(newMode);

            // The view model is written only when its mode differs, which avoids a redundant
            // property set.
            if (this.vmTateguLandania.DisplayMode != this.displayModeSetting)
            {
                this.vmTateguLandania.DisplayMode = this.displayModeSetting;
            }

            this.LoadingFlg = false;
        }

        /// <summary>
        /// ローカル変数上に値を合わせ込む。
        /// </summary>
        /// <param name="mode">列構成設定</param>
        private void applyColumnConfig(F010_DISPLAY_MODE mode)
        {
            // Both lookups index the per-mode dictionaries directly, so every F010_DISPLAY_MODE
            // passed here needs an entry in each of them.
            Dictionary<Int32, DObjColumnSetting> dict = this.hontaiColumnSetting[mode];
            Dictionary<Int32, Double> baseWidth = this.hontaiBaseColumnWidthSetting[mode];

            #region 本体列幅・ 表示非表示
            // 列が表示になっている場合に幅が0の場合、標準幅を適用する。

            Int32 counter = 0;
            // widthCounter advances together with counter, so baseWidth is indexed with the same
            // key numbering as dict.
            Int32 widthCounter = 0;

            // 先に列の幅をアプリ設定の幅へ戻す
            // 展開中の列の幅変更が出来ないため。
            foreach (Column column in this.tateguHontaiGrid.MultiRow.Columns)
            {
                // Grid column 0 is skipped without advancing counter, which maps column 1 to key
                // 0.
                if (column.Index == 0) { continue; }

                // First pass: widths only. A stored width goes only to non-collapsed columns, and
                // a visible column still at width 0 is expanded and given its base width.
                if (dict.ContainsKey(counter))
                {
                    // 非表示の列は現状維持(アプリ設定も参照しない)
                    if (dict[counter].Width != null && !column.IsCollapsed)
                    {
                        column.Width = (Int32)dict[counter].Width.Value;
                    }

                    // A column marked Visible but with zero width would be invisible once
                    // expanded, so it falls back to the base width when one is defined; otherwise
                    // it stays at 0.
                    if (dict[counter].Visibility == Visibility.Visible && (column.Width == 0 || column.Width == 0.0)) //nullは比較対象にしなくで可能   
                    {
                        if (baseWidth.ContainsKey(widthCounter))
                        {
                            column.Expand(); //折りたたみを元に戻す                            
                            column.Width = (Int32)baseWidth[widthCounter];//設定の列幅を適用
                        }
                    }
                }

                counter++;
                widthCounter++;
            }

            //--------------------------------

            counter = 0;

            // 先にdatagrid自動的な列幅に戻した後、設定幅をdatagridに反映する。
            // 展開中の列の幅変更が出来ないため。
            foreach (Column column in this.tateguHontaiGrid.MultiRow.Columns)
            {
                // Second pass, with the same key mapping as the first: visibility alone, with
                // Collapse or Expand chosen by the stored Visibility.
                if (column.Index == 0) { continue; }

                if (dict.ContainsKey(counter))
                {
                    if (dict[counter].Visibility == Visibility.Collapsed)
                    {
                        column.Collapse();
                    }
                    else if (dict[counter].Visibility == Visibility.Visible)
                    {
                        column.Expand();
                    }
                }

                counter++;
            }
            #endregion
            // Rebinds the hontai grid after its columns are set. LoadingFlg tells the grid whether
            // this is the initial load.
            this.tateguHontaiGrid.SetDataSource(this.LoadingFlg);
            #region 割付情報表示非表示 列幅
            // The mawari grid repeats the same two-pass width and visibility logic with its own
            // per-mode dictionaries.
            dict = this.mawariColumnSetting[mode];
            baseWidth = this.mawariBaseColumnWidthSetting[mode];

            // 列が表示になっている場合に幅が0の場合、標準幅を適用する。

            counter = 0;
            widthCounter = 0;

            // 先に列の幅をアプリ設定の幅へ戻す
            // 展開中の列の幅変更が出来ないため。
            foreach (Column column in this.tateguMawariGrid.MultiRow.Columns)
            {
                if (column.Index == 0) { continue; }

                if (dict.ContainsKey(counter))
                {
                    // 非表示の列は現状維持(アプリ設定も参照しない)
                    if (dict[counter].Width != null && !column.IsCollapsed)
                    {
                        column.Width = (Int32)dict[counter].Width.Value;
                    }

                    if (dict[counter].Visibility == Visibility.Visible && (column.Width == 0 || column.Width == 0.0)) //nullは比較対象にしなくで可能   
                    {
                        if (baseWidth.ContainsKey(widthCounter))
                        {
                            column.Expand(); //折りたたみを元に戻す
                            column.Width = (Int32)baseWidth[widthCounter];//設定の列幅を適用
                        }
                    }
                }

                counter++;
                widthCounter++;
            }

            //--------------------------------

            counter = 0;

            // 先にGrapeCity自動的な列幅に戻した後、設定幅をGrapeCityに反映する。
            // 展開中の列の幅変更が出来ないため。
            foreach (Column column in this.tateguMawariGrid.MultiRow.Columns)
            {
                if (column.Index == 0) { continue; }

                if (dict.ContainsKey(counter))
                {
                    if (dict[counter].Visibility == Visibility.Collapsed)
                    {
                        column.Collapse();
                    }
                    else if (dict[counter].Visibility == Visibility.Visible)
                    {
                        column.Expand();
                    }
                }

                counter++;
            }
            #endregion
            // Rebinds the mawari grid once its columns are configured, with the same loading flag.
            this.tateguMawariGrid.SetDataSource(this.LoadingFlg);
        }

        /// <summary>
        /// ローカル変数を設定する。
        /// </summary>
        /// <param name="mode">列構成設定</param>
        private async System.Threading.Tasks.Task<bool> synchronizedToColumnConfig(F010_DISPLAY_MODE mode)
        {
            // The body contains no await, so the task completes synchronously, and the result is
            // true once both grids are copied.
            Boolean flag = false;

            Dictionary<Int32, DObjColumnSetting> dict;

            #region 本体列

            dict = this.hontaiColumnSetting[mode];

            foreach (Column column in this.tateguHontaiGrid.MultiRow.Columns)
            {
                if (column.Index == 0) { continue; }

                // The reverse of the apply mapping: grid column n writes to key n-1. Columns whose
                // key is absent are ignored.
                if (dict.ContainsKey(column.Index - 1))
                {
                    // Collapsed columns also have their current width copied into the setting.
                    dict[column.Index - 1].Width = (Double)column.Width;
                }
            }

            #endregion

            #region 割付情報列

            // The same copy for the mawari grid into its settings for the given mode.
            dict = this.mawariColumnSetting[mode];

            foreach (Column column in this.tateguMawariGrid.MultiRow.Columns)
            {
                if (column.Index == 0) { continue; }

                if (dict.ContainsKey(column.Index - 1))
                {
                    dict[column.Index - 1].Width = (Double)column.Width;
                }
            }

            #endregion

            flag = true;
            return flag;
        }

        /// <summary>
        /// Returns baseDisplayModeSetting whenever displayModeSetting is not None; when it is None,
        /// None itself is returned.
        /// </summary>
        private F010_DISPLAY_MODE queryDisplayModeBaseSettingValue()
        {
            if (this.displayModeSetting != F010_DISPLAY_MODE.None)
            {
                return this.baseDisplayModeSetting;
            }
            return this.displayModeSetting;
        }

        /// <summary>
        /// Thin wrapper that passes the save scope on to saveSettings and returns its result.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> saveConfig(SAVE_CONFIG_TYPE saveMode = SAVE_CONFIG_TYPE.ALL)
        {
            return await this.saveSettings(saveMode);
        }

        /// <summary>
        /// ローカル変数値から、DCODE上の表記値に変換します。
        /// </summary>
        /// <param name="value">画面表示モードのローカル変数値。</param>
        /// <returns>DCODE上の表記値。</returns>
        private Int32 convertToDisplayModeSettingValue(F010_DISPLAY_MODE value)
        {
            // Maps each display mode to the number stored in settings. This mapping fixes the
            // format of stored data, so changing any value changes how saved settings are read.
            switch (value)
            {
                case F010_DISPLAY_MODE.None:
                    return 9;

                case F010_DISPLAY_MODE.Hajitsume:
                    return 7;

                case F010_DISPLAY_MODE.Split:
                // Split and any value not listed both map to 1.
                default:
                    return 1;

                case F010_DISPLAY_MODE.Hontai:
                    return 8;

                case F010_DISPLAY_MODE.Mawari:
                    return 2;
            }
        }

        /// <summary>
        /// ローカル変数配列を、DCODE上の表記値に変換して保存可能な文字列にします。
        /// </summary>
        /// <param name="columnSetting">ローカル変数配列への参照。</param>
        /// <returns>DCODE上の数値列文字列</returns>
        private String serializeColumnWidths(Dictionary<Int32, DObjColumnSetting> columnSetting)
        {
            // Builds the comma-separated form that makeWidthDictionary parses back.
            StringBuilder result = new StringBuilder();

            // Keys are written in ascending order, so string position equals key only when the
            // keys run from 0 without gaps.
            foreach (Int32 key in columnSetting.Keys.OrderBy(k => k))
            {
                DObjColumnSetting column = columnSetting[key];
                // A null width gives an empty slot, e.g. widths {0:50, 1:null, 2:80} become
                // "50,,80", and parsing restores keys 0 and 2.
                if (column.Width != null)
                {
                    result.Append(column.Width.Value);
                }
                result.Append(",");
            }

            // Strips the trailing comma left by the loop.
            result.Remove(result.Length - 1, 1);

            return result.ToString();
        }
        #endregion

        #region フォーカス移動/セル移動

        #region グリッド移動キー割当
        /// <summary>
        /// 設計図グリッドの画面左上に移動するためのセルを返却します。
        /// </summary>
        /// <returns>返却対象のセル。</returns>
        private Infragistics.Windows.DataPresenter.Cell getTateguHontaiGridFirstCell()
        {
            return null;
        }
        /// <summary>
        /// 使用中の レコードの隠し列以外のセルを返却します。
        /// </summary>
        /// <returns>返却対象のセル。</returns>
        private IEnumerable<GrapeCity.Win.MultiRow.Cell> queryMovableTateguHontaiCells(Nullable<Int32> dataRecord)
        {
            // dataRecord must have a value and be a valid row index. The row's bound item is read
            // as VmTateguHontaiMergeInf.
            VmTateguHontaiMergeInf viewData = this.tateguHontaiGrid.MultiRow.Rows[dataRecord.Value].DataBoundItem as VmTateguHontaiMergeInf;
            KS.TateguKeijoCategorize(viewData.HontaiInfo.TATEGU_KEIJO_TYPE_CD);
            return this.tateguHontaiGrid.MultiRow.Rows[dataRecord.Value].Cells
                .Cast<GrapeCity.Win.MultiRow.Cell>()
                .Where(c => true)
              .OrderBy(c => c.CellIndex);
        }
        /// <summary>
        /// 使用中の レコードの隠し列以外のセルを返却します。
        /// </summary>
        /// <returns>返却対象のセル。</returns>
        public GrapeCity.Win.MultiRow.Cell getMostLeftTateguHontaiCell(Nullable<Int32> dataRecord)
        {
            // Takes the lowest CellIndex above 0, so the cell at index 0 is never chosen.
            var result = this.queryMovableTateguHontaiCells(dataRecord)
                .FirstOrDefault(x => x.CellIndex > 0);
            return result;
        }

        /// <summary>
        /// 割付情報グリッドの画面左上に移動するためのセルを返却します。
        /// </summary>
        /// <returns>返却対象のセル。</returns>
        private GrapeCity.Win.MultiRow.Cell getTateguMawariGridFirstCell()
        {
            return null;
        }
        /// <summary>
        /// 割付情報グリッドの画面左下に移動するためのセルを返却します。
        /// </summary>
        /// <returns>返却対象のセル。</returns>
        private GrapeCity.Win.MultiRow.Cell getTateguMawariGridLastCell()
        {
            Int32 index = KS.QueryLastAlivedMawariRowIndex(this.vmTateguLandania.MawariData, -1);

            // A -1 result from the query is clamped to row 0.
            if (index == -1) { index = 0; }

            return null;
        }
        /// <summary>
        /// 使用中の レコードの隠し列以外のセルを返却します。
        /// </summary>
        /// <returns>返却対象のセル。</returns>
        private IEnumerable<GrapeCity.Win.MultiRow.Cell> queryMovableTateguMawariCells(Nullable<Int32> dataRecord)
        {
            return this.tateguMawariGrid.MultiRow.Rows[dataRecord.Value].Cells
                .Cast<GrapeCity.Win.MultiRow.Cell>()
                .Where(c => this.isMovableTateguMawariCell(c))
              .OrderBy(c => c.CellIndex);
        }

        /// <summary>
        /// カーソルが移動可能なセルかどうかを判定します。
        /// </summary>
        /// <param name="field">判定対象のフィールド。</param>
        /// <returns>移動可能ならTrue。</returns>
        private bool isMovableTateguMawariCell(GrapeCity.Win.MultiRow.Cell field)
        {
            // A cell is movable only if it is not collapsed, not read-only and not a header cell.
            if (field.IsCollapsed)
            {
                return false;
            }


            if (this.vmTateguLandania.AllowEditMawari && field.ReadOnly)
            {
                return false;
            }

            if (field.ReadOnly)
            {
                return false;
            }

            if (field is HeaderCell)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 使用中の レコードの隠し列以外のセルを返却します。
        /// </summary>
        /// <returns>返却対象のセル。</returns>
        private GrapeCity.Win.MultiRow.Cell getMostLeftTateguMawariCell(Nullable<Int32> dataRecord)
        {
            var result = this.queryMovableTateguMawariCells(dataRecord)
               .FirstOrDefault();
            return result;
        }
        #endregion

        #region フォーカス移動
        /// <summary>
        /// ロジカルフォーカスのビューへの反映とキー操作配管の調整をします。
        /// </summary>
        /// <param name="value">ロジカルフォーカスの内部値。</param>
        public void setLogicalFocusValue(F010_LOGICAL_FOCUS value)
        {
            // The flag is raised only on a real change. It is cleared by focusToXamDataGrid, not
            // here.
            if (this.vmTateguLandania.LogicalFocus != value)
            {
                // Stays true until focusToXamDataGrid runs, so several changes in a row still read
                // as one pending change.
                this.logicalFocusChanged = true;
            }

            this.vmTateguLandania.LogicalFocus = value;
        }

        /// <summary>
        /// 対象のコントロールにフォーカスを移し、該当カーソルグリッドの
        /// 先頭カラムの入力状態に設定します。
        /// </summary>
        /// <param name="grid">本体または割付グリッド。</param>
        private void focusToXamDataGrid(GrapeCity.Win.MultiRow.GcMultiRow grid)
        {
            // A floating mawari pane whose tool window is minimized or maximized is set back to
            // Normal before the grid takes focus.
            if (grid == this.tateguMawariGrid.MultiRow &&
              this.tateguMawariPane.PaneLocation == Infragistics.Windows.DockManager.PaneLocation.Floating)
            {
                Infragistics.Windows.DockManager.PaneToolWindow paneToolWindow =
                  Infragistics.Windows.Utilities.GetAncestorFromType(this.tateguMawariPane, typeof(Infragistics.Windows.DockManager.PaneToolWindow), false)
                  as Infragistics.Windows.DockManager.PaneToolWindow;

                if (paneToolWindow != null && paneToolWindow.WindowState != WindowState.Normal)
                {
                    paneToolWindow.WindowState = WindowState.Normal;
                }
            }

            //--------
            this.vmTateguLandania.LogicalFocus = grid == this.tateguHontaiGrid.MultiRow ?
              F010_LOGICAL_FOCUS.HONTAI : F010_LOGICAL_FOCUS.MAWARI;
            // Logical focus is set directly here instead of through setLogicalFocusValue, so no
            // pending change is left behind.
            this.logicalFocusChanged = false;


            grid.Focus();

            if (grid == this.tateguMawariGrid.MultiRow)
            {
                // Only a mawari grid with neither a current cell nor a current row gets a starting
                // cell; the hontai grid keeps whatever it has.
                if (grid.CurrentCell == null && grid.CurrentRow == null)
                {
                    grid.CurrentCell = this.getTateguMawariGridFirstCell();
                }
            }

            // Enters edit mode only when a cell is current and not already being edited.
            if (grid.CurrentCell != null && !grid.IsCurrentCellInEditMode)
            {
                grid.BeginEdit(true);
            }
        }
        #endregion

        #region 行操作
        /// <summary>
        /// 指定したグリッドのアクティブレコードの番号を取得します。
        /// </summary>
        /// <param name="grid">TATEGU_GRID、TATEGU_MAWARI_GRIDのどちらか。</param>
        /// <returns>アクティブレコードのインデックス。</returns>
        public Int32? getActiveRecord(GrapeCity.Win.MultiRow.GcMultiRow grid)
        {
            // Returns the current row's index when there is one, otherwise the current cell's
            // CellIndex, and null when the grid has neither.
            if (grid.CurrentRow != null)
            {
                return grid.CurrentRow.Index;
            }
            else if (grid.CurrentCell != null)
            {
                return grid.CurrentCell.CellIndex;
            }

            return null;
        }
        #endregion

        #region 編集入力系
        #region キー操作
        private void setActiveRecordDataItem<TDataObject>(GrapeCity.Win.MultiRow.GcMultiRow grid,
          Action<TDataObject> setAction) where TDataObject : class
        {
            // Commits any pending edit first; if EndEdit returns false, nothing is changed.
            Boolean? proc = grid.EndEdit();

            if (proc == false)
            {

                return;
            }

            Action undoAction;
            Action<Boolean> disposeAction;
            Int32? activeRecord;
            TDataObject instance;

            // Any grid other than the hontai grid is handled with the mawari buffers and rows.
            if (grid == this.tateguHontaiGrid.MultiRow)
            {
                undoAction = this.hontaiRedoUndoBufferReserve;
                disposeAction = this.hontaiRedoUndoBufferCollect;
                activeRecord = this.getActiveRecord(this.tateguHontaiGrid.MultiRow);

                if (activeRecord != null)
                {
                    // The row is used only if its bound item is a TDataObject; otherwise the call
                    // does nothing.
                    instance = this.tateguHontaiGrid.MultiRow.Rows[activeRecord.Value].DataBoundItem as TDataObject;

                    if (instance != null)
                    {
                        // The reserve call runs before setAction and the collect call with false
                        // runs after it, on the same grid's buffers.
                        undoAction();
                        setAction(instance);
                        disposeAction(false);
                    }
                }
            }
            else
            {
                undoAction = this.mawariRedoUndoBufferReserve;
                disposeAction = this.mawariRedoUndoBufferCollect;
                activeRecord = this.getActiveRecord(this.tateguMawariGrid.MultiRow);

                if (activeRecord != null)
                {
                    instance = this.tateguMawariGrid.MultiRow.Rows[activeRecord.Value].DataBoundItem as TDataObject;

                    if (instance != null)
                    {
                        undoAction();
                        setAction(instance);
                        disposeAction(false);
                    }
                }
            }
        }

        /// <summary>
        /// キー操作設定からデータ編集機能へのアクセスキーを返却します。
        /// 使用するキーはCtrlキー+[CXKVZY]とします。
        /// </summary>
        /// <param name="value">押下された対象のキー。</param>
        /// <param name="modifier">修飾キーの設定状態。</param>
        /// <returns>データ編集機能に該当するアクセスキーの既定値。アクセスキーでなければNONE</returns>
        private DATA_EDIT_KEY_ASSIGN getAssignDataEditKey(Key value, ModifierKeys modifier)
        {
            // Only Control alone matches, so Ctrl+Shift+C returns NONE.
            if (modifier == ModifierKeys.Control)
            {
                if (value == Key.C) { return DATA_EDIT_KEY_ASSIGN.COPY; }
                if (value == Key.X) { return DATA_EDIT_KEY_ASSIGN.CUT; }
                if (value == Key.K) { return DATA_EDIT_KEY_ASSIGN.CLEAR; }
                if (value == Key.V) { return DATA_EDIT_KEY_ASSIGN.PASTE; }

                if (value == Key.Z) { return DATA_EDIT_KEY_ASSIGN.UNDO; }
                if (value == Key.Y) { return DATA_EDIT_KEY_ASSIGN.REDO; }
            }

            return DATA_EDIT_KEY_ASSIGN.NONE;
        }
        #endregion

        #region フォーカスキー判定
        /// <summary>
        /// キー操作設定からカーソルグリッド移動キー操作用のキーを返却します。
        /// 使用するキーは矢印キー+[左右下上] or [PDHomeEnd]。
        /// </summary>
        /// <param name="value">押下された対象のキー。</param>
        /// <param name="modifier">修飾キーの設定状態。</param>
        /// <returns>セル移動に該当するアクセスキーの既定値。アクセスキーでなければNONE</returns>
        private MOVE_CELL_KEY_ASSIGN getAssignMoveCellKey(Key value, ModifierKeys modifier)
        {
            // With no modifier: arrows, Home/End (row ends) and Prior/Next (page keys).
            if (modifier == ModifierKeys.None)
            {
                if (value == Key.Up) { return MOVE_CELL_KEY_ASSIGN.UP; }
                if (value == Key.Down) { return MOVE_CELL_KEY_ASSIGN.DOWN; }
                if (value == Key.Left) { return MOVE_CELL_KEY_ASSIGN.LEFT; }
                if (value == Key.Right) { return MOVE_CELL_KEY_ASSIGN.RIGHT; }

                if (value == Key.Home) { return MOVE_CELL_KEY_ASSIGN.ROW_TOP; }
                if (value == Key.End) { return MOVE_CELL_KEY_ASSIGN.ROW_END; }
                if (value == Key.Prior) { return MOVE_CELL_KEY_ASSIGN.PAGE_TOP; }
                if (value == Key.Next) { return MOVE_CELL_KEY_ASSIGN.PAGE_END; }
            }

            // Control adds only Home and End for the whole grid, so Ctrl+Up returns NONE.
            if (modifier == ModifierKeys.Control)
            {
                if (value == Key.Home) { return MOVE_CELL_KEY_ASSIGN.GRID_TOP; }
                if (value == Key.End) { return MOVE_CELL_KEY_ASSIGN.GRID_END; }
            }

            return MOVE_CELL_KEY_ASSIGN.NONE;
        }

        /// <summary>
        /// カーソルが上下左右のキーアサインで移動可能な状態か判定します。
        /// 使用するキーは矢印キー+上下。
        /// </summary>
        /// <param name="grid">判定対象のグリッド。</param>
        /// <param name="assign">キー入力のアサイン情報。</param>
        /// <param name="source">KeyDownイベントが呼ばれた対象。</param>
        /// <returns>移動可能なキー入力アサインであればTrue、コンボエディターの場合False。</returns>
        private Boolean isMovableKeyAssign(Infragistics.Windows.DataPresenter.XamDataGrid grid,
          MOVE_CELL_KEY_ASSIGN assign, Object source)
        {
            // Works on a XamDataGrid. Any move is allowed while the active cell is not in edit
            // mode.
            if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
            {
                // While editing, only vertical and page moves can pass; Left, Right, Home, End and
                // grid moves return false.
                if (
                    assign == MOVE_CELL_KEY_ASSIGN.UP ||
                    assign == MOVE_CELL_KEY_ASSIGN.DOWN ||
                    assign == MOVE_CELL_KEY_ASSIGN.PAGE_TOP ||
                    assign == MOVE_CELL_KEY_ASSIGN.PAGE_END)
                {
                    if (source != null)
                    {
                        // Walks up from the event source to the enclosing CellValuePresenter
                        // inside this grid in order to reach its editor.
                        CellValuePresenter cvp = Infragistics.Windows.Utilities.GetAncestorFromType(source as DependencyObject, typeof(CellValuePresenter), false, grid) as CellValuePresenter;

                        XamComboEditor editor;
                        XamComboEditor editor2;
                        // A vertical or page key returns false when the cell's combo editor has
                        // its dropdown open; with the list closed it returns true.
                        if (cvp != null && (
                            (editor = cvp.Editor as KFnSingleColumnComboEditor) != null && editor.IsDropDownOpen ||
                            (editor = cvp.Editor as KFnMultiColumnComboEditor) != null && editor.IsDropDownOpen ||
                            (editor2 = cvp.Editor as XamComboEditor) != null && editor2.IsDropDownOpen))
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // Reached for horizontal and row or grid end keys while a cell is in edit
                    // mode.
                    return false;
                }
            }

            return true;
        }
        #endregion

        #endregion

        #region アクセッサー
        /// <summary>
        /// 上下キーが入力された際に、ターゲットのセルを返却します。
        /// </summary>
        /// <param name="grid">判定対象のグリッド。</param>
        /// <param name="direction">上 or 下。</param>
        /// <returns>行を移動させた後の対象のセル。</returns>
        private Infragistics.Windows.DataPresenter.Cell getActiveUpDownCell(XamDataGrid grid, Boolean direction)
        {
            if (grid.ActiveCell != null)
            {
                Infragistics.Windows.DataPresenter.DataRecord record = grid.ActiveCell.Record;
                // True selects the next record (+1) and false the previous one (-1).
                Int32 index = record.Index + (direction ? 1 : -1);

                // Bounds check: from record 0 going up, index -1 gives null, and likewise past the
                // last record going down.
                if (-1 < index && index < grid.Records.Count)
                {
                    // An entry that is not a DataRecord gives null here, so null is returned.
                    record = grid.Records[index] as Infragistics.Windows.DataPresenter.DataRecord;

                    if (record != null)
                    {
                        // Returns the cell of the target record in the same field as the active
                        // cell, keeping the column while the row changes.
                        return record.Cells.Where(x => x.Field == grid.ActiveCell.Field).FirstOrDefault();
                    }
                }
            }

            return null;
        }
        #endregion

        #endregion
    }
}
