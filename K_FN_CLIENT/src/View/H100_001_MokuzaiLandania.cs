/*
 * Keeps the column layout of three MultiRow grids (heya, meisai and toso) in step with
 * comma-separated visible-column and width lists held in Settings.Default. loadColumnConfig first
 * reads the saved display mode into displayModeSetting and baseDisplayModeSetting. It then fills
 * the shared per-mode dictionaries heyaColumnSetting, meisaiColumnSetting and tosoColumnSetting,
 * whose entries are keyed by column.Index - 1. applyColumnConfig pushes those entries onto the
 * grids, and synchronizedToColumnConfig copies user-dragged widths back into them.
 * resetColumnVisibles and resetColumnWidthSetting restore the defaults. Heya and toso only use the
 * MEISHO and CODE modes, while meisai also has CUSTOM1, CUSTOM2 and an Undefined mode that borrows
 * another mode's dictionary.
 */
using SOLREMEX;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.Properties;
using SOLRADOR;
using RALVELOR;
using RALRARIX;
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Common;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using K_FN_CLIENT.View;
using System.Windows.Threading;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using DObject = SOLREMEX.DataObject.DObject;
using ViewEnum = SOLREMEX.ViewEnum;
using DRAROVO;

namespace K_FN_CLIENT.View {
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, System.Windows.Markup.IComponentConnector {
        private void loadColumnConfig(bool initLoad = true) {
            // Must run first: the Undefined aliasing at the end of this method depends on both
            // mode fields it sets.
            parseDisplayModeSetting();

            // Heya and toso visibility come only from the application default lists, with no user
            // override and no index remapping.
            loadColumnConfigVisibleLoader(heyaColumnSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO], Settings.Default.MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT);
            loadColumnConfigVisibleLoader(heyaColumnSetting[ViewEnum.H100_DISPLAY_MODE.CODE], Settings.Default.MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT);

            // All four meisai modes share the single user list MOKUZAIHIROI_VISIBLE_COLUMNS,
            // which, when non-empty, replaces each mode's own default. adjustVisibles then remaps
            // the stored numbers onto grid column keys.
            loadColumnConfigVisibleLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO], adjustVisibles, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_NAME_DEFAULT, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.CODE], adjustVisibles, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CODE_DEFAULT, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.CUSTOM1], adjustVisibles, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.CUSTOM2], adjustVisibles, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2, Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS);

            loadColumnConfigVisibleLoader(tosoColumnSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO], Settings.Default.MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_NAME_DEFAULT);
            loadColumnConfigVisibleLoader(tosoColumnSetting[ViewEnum.H100_DISPLAY_MODE.CODE], Settings.Default.MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_CODE_DEFAULT);

            // Widths are loaded only on the initial load. With initLoad false, the Width values
            // already held in the dictionaries are left untouched.
            if (initLoad) {
                loadColumnConfigWidthLoader(heyaColumnSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO], Settings.Default.MOKUZAIHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT);
                loadColumnConfigWidthLoader(heyaColumnSetting[ViewEnum.H100_DISPLAY_MODE.CODE], Settings.Default.MOKUZAIHIROI_HEYA_COLUMN_WIDTH_CODE_DEFAULT);

                loadColumnConfigWidthLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO], Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_NAME_DEFAULT, Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_NAME);
                loadColumnConfigWidthLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.CODE], Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CODE_DEFAULT, Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CODE);
                // Both custom modes start from the same CUSTOM_BASE default list but each has its
                // own user width list.
                loadColumnConfigWidthLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.CUSTOM1], Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM_BASE, Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM1);
                loadColumnConfigWidthLoader(meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.CUSTOM2], Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM_BASE, Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM2);

                loadColumnConfigWidthLoader(tosoColumnSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO], Settings.Default.MOKUZAIHIROI_TOSO_COLUMN_WIDTH_NAME_DEFAULT);
                loadColumnConfigWidthLoader(tosoColumnSetting[ViewEnum.H100_DISPLAY_MODE.CODE], Settings.Default.MOKUZAIHIROI_TOSO_COLUMN_WIDTH_CODE_DEFAULT);
            }

            // The Undefined entry is made to point at the same dictionary object as the base mode,
            // so later visibility or width changes made through either key show up under both. Its
            // base widths are those of CUSTOM1.
            if (displayModeSetting == ViewEnum.H100_DISPLAY_MODE.Undefined) {
                meisaiColumnSetting[ViewEnum.H100_DISPLAY_MODE.Undefined] = meisaiColumnSetting[baseDisplayModeSetting];
                meisaiBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.Undefined] = meisaiBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.CUSTOM1];
            }
        }

        /// <summary>
        /// Sets every column width of the current mode back to its base width. Columns with no base
        /// entry get a null Width.
        /// </summary>
        private void resetColumnWidthSetting() {
            var heyaBaseMode = ViewEnum.H100_DISPLAY_MODE.MEISHO;

            Dictionary<int, double> heyaBase = null, tosoBase = null, meisaiBase = null;
            // Custom and Undefined modes take heya and toso bases from MEISHO and meisai bases
            // from CUSTOM1. CODE and MEISHO each use their own bases.
            switch (displayModeSetting) {
            case ViewEnum.H100_DISPLAY_MODE.CUSTOM1:
            case ViewEnum.H100_DISPLAY_MODE.CUSTOM2:
            case ViewEnum.H100_DISPLAY_MODE.Undefined:
                heyaBase = heyaBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO];
                tosoBase = tosoBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO];
                meisaiBase = meisaiBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.CUSTOM1];
                break;
            case ViewEnum.H100_DISPLAY_MODE.CODE:
                heyaBaseMode = displayModeSetting;
                heyaBase = heyaBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.CODE];
                tosoBase = tosoBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.CODE];
                meisaiBase = meisaiBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.CODE];
                break;
            case ViewEnum.H100_DISPLAY_MODE.MEISHO:
                heyaBase = heyaBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO];
                tosoBase = tosoBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO];
                meisaiBase = meisaiBaseColumnWidthSetting[ViewEnum.H100_DISPLAY_MODE.MEISHO];
                break;
            }

            // Heya and toso are indexed by heyaBaseMode, which is CODE only when the display mode
            // is CODE and MEISHO otherwise. Meisai uses the display mode itself.
            foreach (KeyValuePair<int, DObject.DObjColumnSetting> pair in heyaColumnSetting[heyaBaseMode]) {
                pair.Value.Width = null;
                if (heyaBase.ContainsKey(pair.Key)) {
                    pair.Value.Width = heyaBase[pair.Key];
                }
            }

            // When loadColumnConfig aliased the Undefined entry, resetting it here also resets the
            // base mode's meisai dictionary.
            foreach (KeyValuePair<int, DObject.DObjColumnSetting> pair2 in meisaiColumnSetting[displayModeSetting]) {
                pair2.Value.Width = null;
                if (meisaiBase.ContainsKey(pair2.Key)) {
                    pair2.Value.Width = meisaiBase[pair2.Key];
                }
            }

            foreach (KeyValuePair<int, DObject.DObjColumnSetting> pair3 in tosoColumnSetting[heyaBaseMode]) {
                pair3.Value.Width = null;
                if (tosoBase.ContainsKey(pair3.Key)) {
                    pair3.Value.Width = tosoBase[pair3.Key];
                }
            }
        }

        /// <summary>
        /// Restores the default visible columns of the given mode for all three grids, ignoring and
        /// then clearing the saved user list.
        /// </summary>
        private void resetColumnVisibles(ViewEnum.H100_DISPLAY_MODE mode) {
            // Heya and toso only have MEISHO and CODE settings, so every mode other than CODE maps
            // to MEISHO.
            var heyaMode = (mode == ViewEnum.H100_DISPLAY_MODE.CODE) ? ViewEnum.H100_DISPLAY_MODE.CODE : ViewEnum.H100_DISPLAY_MODE.MEISHO;

            var heyaDefaultVisibles = Settings.Default.MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT;
            if (mode == ViewEnum.H100_DISPLAY_MODE.CODE) {
                heyaDefaultVisibles = Settings.Default.MOKUZAIHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT;
            }

            // The meisai list is the name default unless the mode is CODE, CUSTOM1 or CUSTOM2.
            // Undefined therefore also falls back to the name default.
            string visibles;
            var doAllVisible = false;
            visibles = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_NAME_DEFAULT;
            if (mode == ViewEnum.H100_DISPLAY_MODE.CODE) {
                visibles = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CODE_DEFAULT;
            }
            if (mode == ViewEnum.H100_DISPLAY_MODE.CUSTOM1) {
                visibles = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM1;
                doAllVisible = true;
            }
            if (mode == ViewEnum.H100_DISPLAY_MODE.CUSTOM2) {
                visibles = Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS_CUSTOM2;
                doAllVisible = true;
            }

            var tosoDefaultVisibles = Settings.Default.MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_NAME_DEFAULT;
            if (mode == ViewEnum.H100_DISPLAY_MODE.CODE) {
                tosoDefaultVisibles = Settings.Default.MOKUZAIHIROI_TOSO_VISIBLE_COLUMNS_CODE_DEFAULT;
            }

            loadColumnConfigVisibleLoader(heyaColumnSetting[heyaMode], heyaDefaultVisibles);
            // An empty user setting is passed so the application list is always used. For the
            // custom modes, doAllVisible shows every column when that custom list is itself empty.
            loadColumnConfigVisibleLoader(meisaiColumnSetting[mode], adjustVisibles, visibles, string.Empty, doAllVisible);
            loadColumnConfigVisibleLoader(tosoColumnSetting[heyaMode], tosoDefaultVisibles);

            // The user list is shared by all meisai modes, so clearing it here makes every mode
            // fall back to its own default on the next load.
            Settings.Default.MOKUZAIHIROI_VISIBLE_COLUMNS = string.Empty;
            Settings.Default.Save();
        }

        /// <summary>
        /// Reads MOKUZAIHIROI_VISIBLE_MODE_DISPLAY as "base[,display]" codes. An empty setting
        /// leaves both fields at MEISHO.
        /// </summary>
        private void parseDisplayModeSetting() {
            baseDisplayModeSetting = displayModeSetting = ViewEnum.H100_DISPLAY_MODE.MEISHO;

            var mode = Settings.Default.MOKUZAIHIROI_VISIBLE_MODE_DISPLAY;
            if (string.IsNullOrEmpty(mode)) {
                return;
            }

            // Split always returns at least one element, so the first entry always sets both
            // fields and the optional second entry overrides only the display mode.
            var splitedMode = mode.Split(',');
            if (splitedMode.Length > 0) {
                baseDisplayModeSetting = displayModeSetting = convertFromDisplayModeSettingValue(splitedMode[0]);
                if (splitedMode.Length > 1) {
                    displayModeSetting = convertFromDisplayModeSettingValue(splitedMode[1]);
                }
            }

            // Example: "9" gives Undefined for both, and base becomes MEISHO so the Undefined
            // aliasing has a real mode to point at. "2,9" stays base CODE, display Undefined.
            if ((baseDisplayModeSetting == ViewEnum.H100_DISPLAY_MODE.Undefined) && (displayModeSetting == ViewEnum.H100_DISPLAY_MODE.Undefined)) {
                baseDisplayModeSetting = ViewEnum.H100_DISPLAY_MODE.MEISHO;
            }
            // Base is kept separate only while the display mode is Undefined. Example: "1,7"
            // parses as MEISHO,CUSTOM1, and base is then moved to CUSTOM1.
            if ((displayModeSetting != ViewEnum.H100_DISPLAY_MODE.Undefined) && (baseDisplayModeSetting != displayModeSetting)) {
                baseDisplayModeSetting = displayModeSetting;
            }
        }

        /// <summary>
        /// Maps the stored numeric codes 1, 2, 7, 8 and 9 to modes. Any other number or non-numeric
        /// text yields MEISHO.
        /// </summary>
        private ViewEnum.H100_DISPLAY_MODE convertFromDisplayModeSettingValue(string value) {
            int intValue;
            if (int.TryParse(value, out intValue)) {
                switch (intValue) {
                case 1:
                    return ViewEnum.H100_DISPLAY_MODE.MEISHO;
                case 2:
                    return ViewEnum.H100_DISPLAY_MODE.CODE;
                case 7:
                    return ViewEnum.H100_DISPLAY_MODE.CUSTOM1;
                case 8:
                    return ViewEnum.H100_DISPLAY_MODE.CUSTOM2;
                case 9:
                    return ViewEnum.H100_DISPLAY_MODE.Undefined;
                }
            }

            return ViewEnum.H100_DISPLAY_MODE.MEISHO;
        }

        /// <summary>
        /// Sets Visibility on every entry of columnSetting. The user list wins when non-empty;
        /// otherwise the application list is used.
        /// </summary>
        private void loadColumnConfigVisibleLoader(Dictionary<int, DObject.DObjColumnSetting> columnSetting, Func<IList<int>, IList<int>> visiblesAdjuster, string appVisibleSetting, string usrVisibleSetting, bool doAllVisible = false) {
            var allVisible = false;
            var visibleSetting = usrVisibleSetting;
            if (string.IsNullOrEmpty(visibleSetting)) {
                visibleSetting = appVisibleSetting;
            }
            // All columns are shown only when the caller asks for it and both lists are empty.
            if (doAllVisible && string.IsNullOrEmpty(visibleSetting)) {
                allVisible = true;
            }

            IList<int> visibles = new List<int>();
            // Blank items, non-integers and repeats are dropped. Example: "0,2,2,x" yields [0, 2].
            foreach (string visible in visibleSetting.Split(',')) {
                int tmpVisible;
                if (!(string.IsNullOrWhiteSpace(visible)) && int.TryParse(visible, out tmpVisible) && !visibles.Contains(tmpVisible)) {
                    visibles.Add(tmpVisible);
                }
            }
            // The adjuster receives the stored numbers and returns the keys actually matched
            // against columnSetting.
            if (visiblesAdjuster != null) {
                visibles = visiblesAdjuster(visibles);
            }
            // Every entry is first collapsed, so a key absent from the list ends up hidden. List
            // numbers with no matching entry are ignored.
            foreach (KeyValuePair<int, DObject.DObjColumnSetting> kv in columnSetting) {
                kv.Value.Visibility = System.Windows.Visibility.Collapsed;
                if (allVisible || visibles.Contains(kv.Key)) {
                    kv.Value.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Same parsing and apply steps as the overload above, but with only the application list,
        /// no adjuster and no all-visible option.
        /// </summary>
        private void loadColumnConfigVisibleLoader(Dictionary<int, DObject.DObjColumnSetting> columnSetting, string appVisibleSetting) {
            IList<int> visibles = new List<int>();
            foreach (string visible in appVisibleSetting.Split(',')) {
                int tmpVisible;
                if (!(string.IsNullOrWhiteSpace(visible)) && int.TryParse(visible, out tmpVisible) && !visibles.Contains(tmpVisible)) {
                    visibles.Add(tmpVisible);
                }
            }
            foreach (KeyValuePair<int, DObject.DObjColumnSetting> kv in columnSetting) {
                kv.Value.Visibility = System.Windows.Visibility.Collapsed;
                if (visibles.Contains(kv.Key)) {
                    kv.Value.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Converts stored meisai column numbers, in which each code/name pair and the
        /// tate/yoko/cho group count as one slot, into grid keys (cell index - 1). It also adds the
        /// companion columns of any visible group.
        /// </summary>
        private IList<int> adjustVisibles(IList<int> visibles) {
            var shiageIndex = 0;
            // A cell that is not found leaves its threshold at 0, so every stored number above 0
            // is still shifted for it.
            var shiageColumn = meisaiGrid.MultiRow.Template.Row.Cells.FirstOrDefault(x => x.Name == meisaiGrid.template.ShiageCdKamokuColNm);
            if (shiageColumn != null) {
                shiageIndex = shiageColumn.CellIndex - 1;
            }
            var kikakuIndex = 0;
            var kikakuColumn = meisaiGrid.MultiRow.Template.Row.Cells.FirstOrDefault(x => x.Name == meisaiGrid.template.KikakuCdKamokuColNm);
            if (kikakuColumn != null) {
                // The thresholds subtract the extra slots inserted before each group: 1 before
                // kikaku and 2 before tate.
                kikakuIndex = kikakuColumn.CellIndex - 2;
            }
            var sunpoIndex = 0;
            var sunpoColumn = meisaiGrid.MultiRow.Template.Row.Cells.FirstOrDefault(x => x.Name == meisaiGrid.template.TateColNm);
            if (sunpoColumn != null) {
                sunpoIndex = sunpoColumn.CellIndex - 3;
            }

            // Example: with ShiageCdKamoku at cell 5, KikakuCdKamoku at 8 and Tate at 12, the
            // thresholds are 4, 6 and 9. Stored 7 becomes 9, stored 10 becomes 14, and stored 4
            // stays 4.
            var addedVisibles = visibles.Select(x => { return x + ((x > shiageIndex) ? 1 : 0) + ((x > kikakuIndex) ? 1 : 0) + ((x > sunpoIndex) ? 2 : 0); }).ToList();
            // The check uses the original stored numbers, so a group's companion cells are added
            // only when the group's own slot was listed.
            if ((shiageColumn != null) && visibles.Contains(shiageIndex)) {
                var shiageMeishoColumn = meisaiGrid.MultiRow.Template.Row.Cells.FirstOrDefault(x => x.Name == meisaiGrid.template.ShiageCdMeishoColNm);
                if (shiageMeishoColumn != null) {
                    addedVisibles.Add(shiageMeishoColumn.CellIndex - 1);
                }
            }

            if ((kikakuColumn != null) && visibles.Contains(kikakuIndex)) {
                var kikakuMeishoColumn = meisaiGrid.MultiRow.Template.Row.Cells.FirstOrDefault(x => x.Name == meisaiGrid.template.KikakuCdMeishoColNm);
                if (kikakuMeishoColumn != null) {
                    addedVisibles.Add(kikakuMeishoColumn.CellIndex - 1);
                }
            }

            // A visible tate slot brings in both the yoko and cho cells.
            if ((sunpoColumn != null) && visibles.Contains(sunpoIndex)) {
                var yokoColumn = meisaiGrid.MultiRow.Template.Row.Cells.FirstOrDefault(x => x.Name == meisaiGrid.template.YokoColNm);
                if (yokoColumn != null) {
                    addedVisibles.Add(yokoColumn.CellIndex - 1);
                }

                var choColumn = meisaiGrid.MultiRow.Template.Row.Cells.FirstOrDefault(x => x.Name == meisaiGrid.template.ChoColNm);
                if (choColumn != null) {
                    addedVisibles.Add(choColumn.CellIndex - 1);
                }
            }

            return addedVisibles;
        }

        /// <summary>
        /// Sets Width on every entry from a comma list. The user list wins when non-empty, and
        /// entries with no value get null.
        /// </summary>
        private void loadColumnConfigWidthLoader(Dictionary<int, DObject.DObjColumnSetting> columnSetting, string appWidthSetting, string usrWidthSetting = null) {
            var widthSetting = usrWidthSetting;
            if (string.IsNullOrEmpty(widthSetting)) {
                widthSetting = appWidthSetting;
            }
            var widths = makeWidthDictionary(widthSetting);
            foreach (var kv in columnSetting) {
                kv.Value.Width = null;
                if (widths.ContainsKey(kv.Key)) {
                    kv.Value.Width = widths[kv.Key];
                }
            }
        }

        /// <summary>
        /// Keys are positions in the comma list, not a running count of valid values. Parsing uses
        /// double.TryParse with the current culture.
        /// </summary>
        private Dictionary<int, double> makeWidthDictionary(string widthSetting) {
            var results = new Dictionary<int, double>();

            var index = 0;
            // The index advances even for blank or unparsable items. Example: "120,,80" gives
            // {0:120, 2:80}.
            foreach (var str in widthSetting.Split(',')) {
                double width;
                if (!string.IsNullOrWhiteSpace(str) && double.TryParse(str, out width)) {
                    results.Add(index, width);
                }
                index++;
            }

            return results;
        }

        /// <summary>
        /// Applies the current display mode to the grids, then assigns it to the view model only
        /// when it differs.
        /// </summary>
        private void applyColumnConfig() {
            applyColumnConfig(displayModeSetting);
            if (vmMokuzaiLandania.DisplayMode != displayModeSetting) {
                vmMokuzaiLandania.DisplayMode = displayModeSetting;
            }
        }

        /// <summary>
        /// Heya and toso use only MEISHO or CODE. Meisai uses the mode as given, including the
        /// Undefined entry that loadColumnConfig set up.
        /// </summary>
        private void applyColumnConfig(ViewEnum.H100_DISPLAY_MODE mode) {
            var baseMode = mode;
            if (mode == ViewEnum.H100_DISPLAY_MODE.Undefined) {
                // For Undefined, the base mode comes from queryDisplayModeBaseSettingValue and is
                // then narrowed to CODE or MEISHO below.
                baseMode = queryDisplayModeBaseSettingValue();
            }
            if (baseMode != ViewEnum.H100_DISPLAY_MODE.CODE) {
                baseMode = ViewEnum.H100_DISPLAY_MODE.MEISHO;
            }

            Dictionary<int, DObject.DObjColumnSetting> columnSetting = heyaColumnSetting[baseMode];
            Dictionary<int, double> baseColumnWidthSetting = heyaBaseColumnWidthSetting[baseMode];
            var isNaidaikaku = vmMokuzaiLandania.NaigaiKubunSave == ViewEnum.H100_NAIGAI_KBN.NAIBU;
            // Column.Index - 1 is the dictionary key. The header column is skipped, and columns
            // without an entry keep their current state.
            foreach (GrapeCity.Win.MultiRow.Column column in heyaGrid.MultiRow.Columns) {
                if (column.Name == heyaGrid.template.HeaderColNm) {
                    continue;
                }
                if (columnSetting.ContainsKey(column.Index - 1)) {
                    if (columnSetting[column.Index - 1].Visibility == System.Windows.Visibility.Visible) {
                        // The two Brimenix code columns stay collapsed, even when set visible,
                        // unless NaigaiKubunSave is NAIBU.
                        if ((column.Name == heyaGrid.template.BrimenixCdSColNm || column.Name == heyaGrid.template.BrimenixCdEColNm) && !isNaidaikaku) {
                            column.Collapse();
                        } else {
                            column.Expand();
                        }
                    } else {
                        column.Collapse();
                    }
                    if (!column.IsCollapsed) {
                        if (columnSetting[column.Index - 1].Width != null) {
                            column.Width = (int)columnSetting[column.Index - 1].Width;
                        }
                        // A visible heya column with a null or zero setting width that still has
                        // width 0 takes its base width.
                        if ((column.Width == 0) && baseColumnWidthSetting.ContainsKey(column.Index - 1)) {
                            column.Width = (int)baseColumnWidthSetting[column.Index - 1];
                        }
                    }
                }
            }

            columnSetting = meisaiColumnSetting[mode];
            baseColumnWidthSetting = meisaiBaseColumnWidthSetting[mode];
            // The grid is given one row when it has none before its columns are expanded or
            // collapsed.
            if (meisaiGrid.MultiRow.RowCount == 0) {
                meisaiGrid.MultiRow.RowCount = 1;
            }
            foreach (GrapeCity.Win.MultiRow.Column column in meisaiGrid.MultiRow.Columns) {
                if (column.Name == meisaiGrid.template.HeaderColNm) {
                    continue;
                }
                if (columnSetting.ContainsKey(column.Index - 1)) {
                    if (columnSetting[column.Index - 1].Visibility == System.Windows.Visibility.Visible) {
                        column.Expand();
                    } else {
                        column.Collapse();
                    }
                    if (!column.IsCollapsed) {
                        // In meisai, a null setting width leaves the column's width unchanged. A
                        // stored 0 is replaced by the base width when one exists.
                        if (columnSetting[column.Index - 1].Width != null) {
                            var tmpWidth = (int)columnSetting[column.Index - 1].Width;
                            if (tmpWidth == 0) {
                                if (baseColumnWidthSetting.ContainsKey(column.Index - 1)) {
                                    tmpWidth = (int)baseColumnWidthSetting[column.Index - 1];
                                }
                            }
                            column.Width = tmpWidth;
                        }
                    }
                }
            }

            columnSetting = tosoColumnSetting[baseMode];
            baseColumnWidthSetting = tosoBaseColumnWidthSetting[baseMode];
            foreach (GrapeCity.Win.MultiRow.Column column in tosoGrid.MultiRow.Columns) {
                if (column.Name == tosoGrid.template.HeaderColNm) {
                    continue;
                }
                if (columnSetting.ContainsKey(column.Index - 1)) {
                    if (columnSetting[column.Index - 1].Visibility == System.Windows.Visibility.Visible) {
                        column.Expand();
                    } else {
                        column.Collapse();
                    }
                    if (!column.IsCollapsed) {
                        if (columnSetting[column.Index - 1].Width != null) {
                            column.Width = (int)columnSetting[column.Index - 1].Width;
                        }
                    }
                    // Unlike heya, this base-width fallback for a zero width also runs for
                    // collapsed toso columns.
                    if ((column.Width == 0) && baseColumnWidthSetting.ContainsKey(column.Index - 1)) {
                        column.Width = (int)baseColumnWidthSetting[column.Index - 1];
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current width of each visible column back into the dictionaries of the given
        /// mode, the reverse of applyColumnConfig.
        /// </summary>
        private void synchronizedToColumnConfig(ViewEnum.H100_DISPLAY_MODE mode) {
            var baseMode = mode;
            if (mode == ViewEnum.H100_DISPLAY_MODE.Undefined) {
                baseMode = queryDisplayModeBaseSettingValue();
            } else {
                // Custom modes store heya and toso widths under MEISHO, matching the base mode
                // applyColumnConfig reads them from.
                if (mode == ViewEnum.H100_DISPLAY_MODE.CUSTOM1 || mode == ViewEnum.H100_DISPLAY_MODE.CUSTOM2) {
                    baseMode = ViewEnum.H100_DISPLAY_MODE.MEISHO;
                }
            }
            if (baseMode != ViewEnum.H100_DISPLAY_MODE.CODE) {
                baseMode = ViewEnum.H100_DISPLAY_MODE.MEISHO;
            }

            Dictionary<int, DObject.DObjColumnSetting> columnSetting = heyaColumnSetting[baseMode];
            foreach (GrapeCity.Win.MultiRow.Column column in heyaGrid.MultiRow.Columns) {
                // Collapsed columns are skipped, so their last stored width is kept.
                if ((column.Name == heyaGrid.template.HeaderColNm) || column.IsCollapsed) {
                    continue;
                }
                if (columnSetting.ContainsKey(column.Index - 1)) {
                    columnSetting[column.Index - 1].Width = column.Width;
                }
            }

            // For an aliased Undefined mode this writes into the base mode's meisai dictionary as
            // well.
            columnSetting = meisaiColumnSetting[mode];
            foreach (GrapeCity.Win.MultiRow.Column column in meisaiGrid.MultiRow.Columns) {
                if ((column.Name == meisaiGrid.template.HeaderColNm) || column.IsCollapsed) {
                    continue;
                }
                if (columnSetting.ContainsKey(column.Index - 1)) {
                    columnSetting[column.Index - 1].Width = column.Width;
                }
            }

            columnSetting = tosoColumnSetting[baseMode];
            foreach (GrapeCity.Win.MultiRow.Column column in tosoGrid.MultiRow.Columns) {
                if ((column.Name == tosoGrid.template.HeaderColNm) || column.IsCollapsed) {
                    continue;
                }
                if (columnSetting.ContainsKey(column.Index - 1)) {
                    columnSetting[column.Index - 1].Width = column.Width;
                }
            }
        }
    }
}
