/*
 * Manages the column layout of the shukeiEditGrid grid for each N010_DISPLAY_MODE. Per-mode
 * visibility and width records are built from the grid's columns, filled from saved user settings
 * or application defaults, applied to the grid, and copied back from it before saving. SWITCH has
 * no layout of its own: it shares the dictionaries of a base mode, and
 * queryDisplayModeBaseSettingValue resolves it to that mode. reserveColumnConfig must run before
 * the other methods, loadColumnConfig before applyColumnConfig for saved values to show, and
 * synchronizedToColumnConfig before saveConfig to keep on-screen widths. saveConfig also persists
 * the display mode pair, ribbon state, window size flag, zoom, shortcut keys and enter-key mode,
 * and the last two methods route undo and redo between the in-cell editor and a grid-level buffer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using K_FN_CLIENT.Utility;
using System.Windows.Interop;
using SOLREMEX;
using SOLREMEX.Constant;
using K_FN_CLIENT.Properties;
using System.Data.SqlClient;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject;
using Infragistics.Windows.Ribbon;
using GALBELOR;
using System.Windows.Forms.Integration;
using System.Windows.Forms;
using K_FN_CLIENT.WindowsForm;
using GrapeCity.Win.MultiRow;
using PRINELIX.Utility;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// N010_001_KamokubetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class N010_001_KamokubetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent {
        /// <summary>
        /// 科目別集計ビューモデルデータ
        /// </summary>
        private VmKamokubetsuShukei vmKamokubetsuShukei { get; set; }

        /// <summary>
        /// ショートカットキーリスト
        /// </summary>
        public List<VmEditShortCutKeyInf> vmEditShortCutKeyList { get; set; }

        /// <summary>
        /// 現在の表示モード
        /// </summary>
        private N010_DISPLAY_MODE  displayModeSetting { get; set; }

        /// <summary>
        /// 基本表示モード
        /// </summary>
        private N010_DISPLAY_MODE baseDisplayModeSetting { get; set; }

        /// <summary>
        /// 列ごとの表示モードを保持する辞書
        /// </summary>
        private Dictionary<N010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>> columnSetting { get; set; }

        /// <summary>
        /// 基本列サイズ
        /// </summary>
        private Dictionary<N010_DISPLAY_MODE, Dictionary<int, double>> baseColumnWidthSetting { get; set; }


        /// <summary>
        /// セルの編集値を元に戻す、やり直す、の作業代わり
        /// </summary>
        private CellValueEditorUtility cellValueEditorHelper { get; set; }

        /// <summary>
        /// ビューモードに対する列の表示設定を予約
        /// </summary>
        private void reserveColumnConfig() {
            // 列数分の辞書を作って、表示非表示のデフォルトにセットする
            this.columnSetting = new Dictionary<N010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            // Distinct drops enum members that share an underlying value, so each mode key is
            // added only once; SWITCH is skipped here because it gets no storage of its own.
            foreach (N010_DISPLAY_MODE key in Enum.GetValues(typeof(N010_DISPLAY_MODE)).Cast<N010_DISPLAY_MODE>().Distinct()) {
                if (key != N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH) {
                    Dictionary<int, DObjColumnSetting> setting = new Dictionary<int, DObjColumnSetting>();
                    // Every grid column, the title column included, gets one entry keyed by
                    // col.Index, while applyColumnConfig skips the title column and reads the
                    // remaining columns under keys counted from 0.
                    foreach (Column col in this.shukeiEditGrid.MultiRow.Columns) {
                        // Each mode gets its own DObjColumnSetting objects, so changing one mode's
                        // visibility or width does not touch another mode, apart from the aliases
                        // set below.
                        setting.Add(col.Index, new DObjColumnSetting());
                    }
                    this.columnSetting.Add(key, setting);
                }
            }
            // SWITCH is handed the very same dictionary object as KAMOKU_NAME, so anything loaded
            // into KAMOKU_NAME is seen through SWITCH until loadColumnConfig re-points it at the
            // base mode.
            this.columnSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH, this.columnSetting[ N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME ] );

            // Base widths come only from the application default strings and are the fallback
            // applyColumnConfig uses when a stored width is 0.
            this.baseColumnWidthSetting = new Dictionary<N010_DISPLAY_MODE, Dictionary<int, double>>();
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU, makeWidthDictionary(Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_DEFAULT));
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME, makeWidthDictionary(Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_NAME_DEFAULT));
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD, makeWidthDictionary(Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU_DEFAULT));
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO, makeWidthDictionary(Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_SURYO_DEFAULT));
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU, makeWidthDictionary(Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_TANKA_DEFAULT));
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1, makeWidthDictionary(Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE));
            // CUSTOM2 shares CUSTOM1's width dictionary object and SWITCH shares KAMOKU_NAME's,
            // matching the aliasing of the column settings above.
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2, this.baseColumnWidthSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1]);
            this.baseColumnWidthSetting.Add(N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH, this.baseColumnWidthSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME]);
        }


        /// <summary>
        /// ビューモードに対する列の表示設定を反映
        /// </summary>
        /// <param name="initLoad">起動時にロードする設定値か(列サイズの設定前に反映することで列サイズに反映を抑止する</param>
        private void loadColumnConfig(bool initLoad = true) {
            // Must come first, because the SWITCH re-pointing at the end of this method reads the
            // two modes it sets.
            parseDisplayModeSetting();

            // 非表示列セット(Zero Indexになっていることに注意
            loadColumnConfigVisibleLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU], Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS);
            // Every mode is passed the same single user string, so a saved user list replaces the
            // default of every mode alike; only an empty user value lets each mode's own default
            // show through.
            loadColumnConfigVisibleLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME], Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD], Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_KAMOKU_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO], Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_SURYO_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU], Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_TANKA_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1], Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1, Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS);
            loadColumnConfigVisibleLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2], Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2, Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS);

            // With initLoad false the widths already held in columnSetting are kept, and only
            // visibility is refreshed from the settings.
            if (initLoad) {
                // 各列幅セット(Zero Indexになっていることに注意
                loadColumnConfigWidthLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU], Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH);
                loadColumnConfigWidthLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME], Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_NAME_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_NAME);
                loadColumnConfigWidthLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD], Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU);
                loadColumnConfigWidthLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO], Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_SURYO_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_SURYO);
                loadColumnConfigWidthLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU], Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_TANKA_DEFAULT, Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_TANKA);
                // CUSTOM1 and CUSTOM2 fall back to the same default string but each reads its own
                // saved user widths.
                loadColumnConfigWidthLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1], Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE, Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM1);
                loadColumnConfigWidthLoader(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2], Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE, Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM2);
            }
            if (this.displayModeSetting == N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH) {
                // Once the SWITCH entries point at the base mode's dictionaries, applying or
                // synchronising SWITCH reads and writes the base mode's settings directly.
                // Example: a saved value of "1,9" makes SWITCH share TANKA_KINGAKU's dictionaries.
                this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH] = this.columnSetting[this.baseDisplayModeSetting];
                this.baseColumnWidthSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH] = this.baseColumnWidthSetting[this.baseDisplayModeSetting];
            }
        }

        /// <summary>
        /// 現在の表示モードに対して、デフォルトの列幅設定を適用する
        /// </summary>
        private void resetColumnWidthSetting() {
            // SWITCH is resolved to its base mode here, so a reset made in SWITCH resets the base
            // mode's widths.
            N010_DISPLAY_MODE mode = this.queryDisplayModeBaseSettingValue();
            string widths = this.getColumnWidthDefault(mode);
            // Modes with no default string, which reach the default branch of
            // getColumnWidthDefault, are left untouched.
            if (widths == null) return;
            // Passing string.Empty as the user value forces the default to be used; only the
            // in-memory widths change, and the saved user widths stay as they are until saveConfig
            // writes them again.
            loadColumnConfigWidthLoader(this.columnSetting[mode], widths, string.Empty);
        }

        /// <summary>
        /// 指定したモードの共通のデフォルト列幅設定を取得する
        /// </summary>
        /// <param name="mode">モード</param>
        /// <returns>共通列幅設定</returns>
        private string getColumnWidthDefault(N010_DISPLAY_MODE mode) {
            // Returns the same default strings that reserveColumnConfig and loadColumnConfig use
            // for each mode; CUSTOM1 and CUSTOM2 share one, and SWITCH or any unlisted value
            // yields null.
            switch (mode) {
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU:
                    return Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME:
                    return Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_NAME_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD:
                    return Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO:
                    return Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_SURYO_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU:
                    return Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_TANKA_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1:
                    return Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2:
                    return Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM_BASE;
                default: return null;
            }
        }

        /// <summary>
        /// 指定したモードの列可視設定をデフォルトに戻す
        /// </summary>
        /// <param name="mode">モード</param>
        private void resetColumnVisibles(N010_DISPLAY_MODE mode) {
            // A null default, for SWITCH or an unlisted mode, ends the reset with nothing changed
            // or saved.
            string visibles = this.getColumnVisiblesDefault(mode);
            if (visibles == null) return;
            loadColumnConfigVisibleLoader(this.columnSetting[mode], visibles, string.Empty);
            // The user visible list is one string shared by all modes, so clearing and saving it
            // means every mode falls back to its own default the next time loadColumnConfig runs.
            Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS = string.Empty;
            Properties.Settings.Default.Save();
        }


        /// <summary>
        /// 指定したモードの共通のデフォルト列可視設定を取得する
        /// </summary>
        /// <param name="mode">モード</param>
        /// <returns>共通列可視設定</returns>
        private string getColumnVisiblesDefault(N010_DISPLAY_MODE mode) {
            // CUSTOM1 and CUSTOM2 return their own visible lists, which loadColumnConfig also
            // passes as their defaults.
            switch (mode) {
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU:
                    return Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME:
                    return Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_NAME_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD:
                    return Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_KAMOKU_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO:
                    return Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_SURYO_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU:
                    return Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_TANKA_DEFAULT;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1:
                    return Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM1;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2:
                    return Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_COLUMNS_CUSTOM2;
                default: return null;
            }
        }

        /// <summary>
        /// 表示モードの設定を解析
        /// </summary>
        private void parseDisplayModeSetting() {
            // Both modes start as KAMOKU_NAME, and that stays the result when the saved value is
            // null or empty.
            baseDisplayModeSetting = displayModeSetting = N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME;
            string modeValue = Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_MODE_DISPLAY;
            if (string.IsNullOrEmpty(modeValue)) return;
            // The saved value is "base,current" as written by saveConfig. A single field sets both
            // modes, and fields after the second are ignored.
            string[] values = modeValue.Split(',');
            if (values.Length > 0) {
                baseDisplayModeSetting = displayModeSetting = convertFromDisplayModeSettingValue(values[0]);
                if (values.Length > 1) {
                    displayModeSetting = convertFromDisplayModeSettingValue(values[1]);
                }
            }
            //基本モードも現在のモードもSWITCHの時は基本モードを科目名にする
            if (baseDisplayModeSetting == N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH && displayModeSetting == N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH) {
                // Example: "9,9" or a lone "9" gives SWITCH for both, so the base drops back to
                // KAMOKU_NAME and still names a real layout for queryDisplayModeBaseSettingValue
                // to resolve SWITCH to.
                baseDisplayModeSetting = N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME;
            }
            // Outside SWITCH the base follows the current mode. Example: "1,4" ends with both
            // KAMOKU_CD and "9,1" with both TANKA_KINGAKU, while "1,9" keeps base TANKA_KINGAKU
            // and current SWITCH.
            if (displayModeSetting != N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH && baseDisplayModeSetting != displayModeSetting) {
                baseDisplayModeSetting = displayModeSetting;
            }
        }

        /// <summary>
        /// 保存していたモードの値を解析
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>表示モード設定型値</returns>
        private N010_DISPLAY_MODE convertFromDisplayModeSettingValue(string value) {
            int result;
            // These codes must match convertToDisplayModeSettingValue so that a saved value reads
            // back to the same mode.
            if (int.TryParse(value, out result)) {
                switch (result) {
                    case 1:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU;
                    case 2:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU;
                    case 3:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME;
                    case 4:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD;
                    case 5:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO;

                    case 7:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1;
                    case 8:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2;
                    case 9:
                        return N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH;
                }
            }
            // Non-numeric text and any code without a case, 6 included, fall back to KAMOKU_NAME.
            return N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME;
        }

        /// <summary>
        /// 列の表示設定をロード
        /// </summary>
        /// <param name="columnSetting">対象列設定辞書</param>
        /// <param name="appVisibleSetting">デフォルト設定値</param>
        /// <param name="usrVisibleSetting">ユーザー設定値</param>
        private void loadColumnConfigVisibleLoader(Dictionary<int, DObjColumnSetting> columnSetting, string appVisibleSetting, string usrVisibleSetting) {
            // A non-empty user value wins over the default; the two lists are not merged.
            string visibleColumns = usrVisibleSetting;
            if (string.IsNullOrEmpty(visibleColumns)) {
                visibleColumns = appVisibleSetting;
            }
            IList<int> visibleColumnList = new List<int>();
            // Blank entries, non-integers and repeats are dropped. Example: "0,2,x,,2" yields
            // [0,2].
            foreach (string visibleColumn in visibleColumns.Split(',')) {
                int index;
                if (!string.IsNullOrWhiteSpace(visibleColumn)) {
                    if (int.TryParse(visibleColumn, out index)) {
                        if (!visibleColumnList.Contains(index)) {
                            visibleColumnList.Add(index);
                        }
                    }
                }
            }
            // Stored indices are remapped by adjustColumnVisibles before use, so the saved numbers
            // are not the final keys.
            visibleColumnList = adjustColumnVisibles(visibleColumnList);
            foreach (KeyValuePair<int, DObjColumnSetting> pair in columnSetting) {
                // Every entry is reset to Collapsed first, so a column is shown only if its key is
                // in the list; listed indices with no entry are ignored.
                pair.Value.Visibility = Visibility.Collapsed;
                if (visibleColumnList.Contains(pair.Key)) {
                    pair.Value.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 表示列のロードからTemplateの変更を調整して返す
        /// </summary>
        /// <param name="visibles">インデックスの列</param>
        /// <returns>調整されたインデックスの列</returns>
        private IList<int> adjustColumnVisibles(IList<int> visibles) {
            IList<int> result = new List<int>();
            // Let g be the grid index of the HYOJI_BUI_CD column, whose key is g-1. Values of g or
            // more are shifted up by one, and smaller values are kept. Example with g = 5:
            // [3,4,5,6] becomes [3,4,6,7].
            foreach (int visible in visibles) {
                //再利用で作業項目コードを作業項目名にするための調整となっている
                if (visible > this.shukeiEditGrid.MultiRow.Columns[this.shukeiEditGrid.Template.HYOJI_BUI_CDColumnName].Index - 1) {
                    result.Add(visible + 1);
                } else {
                    result.Add(visible);
                }
            }
            //再利用で名前の後ろに追加された作業コードのカラムと差し込まれたカラムの調整ができていないので加える
            if (result.Contains(this.shukeiEditGrid.MultiRow.Columns[this.shukeiEditGrid.Template.HYOJI_BUI_CDColumnName].Index - 1)) {
                // When the HYOJI_BUI_CD key (g-1) is visible, the key of the
                // HYOJI_SHIAGE_LIST_SHIAGE_CD column is added too; in the example above 4 is
                // present, so that key is appended. It may repeat a value already listed, which
                // the Contains check in the caller tolerates.
                result.Add(this.shukeiEditGrid.MultiRow.Columns[this.shukeiEditGrid.Template.HYOJI_SHIAGE_LIST_SHIAGE_CDColumnName].Index - 1);
            }
            return result;
        }

        /// <summary>
        /// 列の幅設定をロード
        /// </summary>
        /// <param name="columnSetting">対象列設定辞書</param>
        /// <param name="appWidthSetting">デフォルト設定値</param>
        /// <param name="usrWidthSetting">ユーザー設定値</param>
        private void loadColumnConfigWidthLoader(Dictionary<int, DObjColumnSetting> columnSetting, string appWidthSetting, string usrWidthSetting) {
            // As with visibility, a non-empty user string replaces the default entirely.
            string widthString = usrWidthSetting;
            if (string.IsNullOrEmpty(widthString)) {
                widthString = appWidthSetting;
            }
            Dictionary<int, double> widths = makeWidthDictionary(widthString);
            foreach (KeyValuePair<int, DObjColumnSetting> pair in columnSetting) {
                // Width is cleared to null for every key first, so a position left blank in the
                // string ends with no stored width for that column.
                pair.Value.Width = null;
                if (widths.ContainsKey(pair.Key)) {
                    pair.Value.Width = widths[pair.Key];
                }
            }
        }


        /// <summary>
        /// 幅辞書を作る
        /// </summary>
        /// <param name="widthSetting">カンマ区切りで設定された値</param>
        /// <returns>Index + もし値があれば値を入れた幅辞書</returns>
        private Dictionary<int, double> makeWidthDictionary(string widthSetting) {
            Dictionary<int, double> dict = new Dictionary<int, double>();
            // The key is the position in the comma list, and index advances even for blank or
            // unparsable items so positions stay aligned with columns. Example: "80,,120" gives
            // {0: 80, 2: 120}.
            int index = 0;
            foreach (string width in widthSetting.Split(',')) {
                double result;
                if (!string.IsNullOrWhiteSpace(width)) {
                    if (double.TryParse(width, out result)) {
                        dict.Add(index, result);
                    }
                }
                index++;
            }
            return dict;
        }
        /// <summary>
        /// 表示設定に従い列、列幅を設定を反映(何もしない場合はModに応じた設定を)
        /// </summary>
        private void applyColumnConfig() {
            N010_DISPLAY_MODE mode;
            // SWITCH is resolved to its base mode to pick the layout.
            mode = this.queryDisplayModeBaseSettingValue();
            this.applyColumnConfig(mode);
            // The view model receives the real current mode, which may still be SWITCH, and is
            // assigned only when the value differs.
            if (this.vmKamokubetsuShukei.DisplayMode != this.displayModeSetting) {
                this.vmKamokubetsuShukei.DisplayMode = this.displayModeSetting;
            }
        }


        /// <summary>
        /// 指定したモードに従い列、列幅を設定を反映
        /// </summary>
        private void applyColumnConfig(N010_DISPLAY_MODE mode) {
            // Both indexers throw KeyNotFoundException for a mode with no entry, so
            // reserveColumnConfig must have run first.
            Dictionary<int, DObjColumnSetting> columnSetting = this.columnSetting[mode];
            Dictionary<int, double> columnWidthSetting = this.baseColumnWidthSetting[mode];
            // Columns are walked in collection order, with the title column at index 0 skipped and
            // the rest numbered from 0, so when the collection is in index order grid column 1
            // reads key 0.
            int index = 0;
            foreach (Column col in this.shukeiEditGrid.MultiRow.Columns) {
                //index0のカラム(タイトル)を除外
                if (col.Index == 0) continue;
                if (columnSetting.ContainsKey(index)) {
                    // Visibility is applied by expanding or collapsing that column's cell in row 0
                    // of the grid.
                    if ((byte)columnSetting[index].Visibility == (byte)Visibility.Visible) {
                        this.shukeiEditGrid.MultiRow.Rows[0].Cells[col.Index].Expand();
                    } else {
                        this.shukeiEditGrid.MultiRow.Rows[0].Cells[col.Index].Collapse();
                    }
                    if (columnSetting[index].Width != null) {
                        // Widths are written only for columns left expanded. A stored width of 0
                        // falls back to the base width for that key, or keeps the current width if
                        // there is none; other values are truncated to int, so 85.7 becomes 85.
                        if (!this.shukeiEditGrid.MultiRow.Rows[0].Cells[col.Index].IsCollapsed) {
                            col.Width = (int)columnSetting[index].Width.Value == 0 ? (columnWidthSetting.ContainsKey(index) ? (int)columnWidthSetting[index] : col.Width) : (int)columnSetting[index].Width.Value;
                        }
                    }

                    // Second fallback: a visible column still at width 0, including one whose
                    // stored width was null, gets the base width. Example: stored 0 with base
                    // {key: 90} gives 90.
                    if ((byte)columnSetting[index].Visibility == (byte)Visibility.Visible &&
                        col.Width == 0 && columnWidthSetting.ContainsKey(index)) {
                        col.Width = (int)columnWidthSetting[index];
                    }
                }
                // index advances only for non-title columns, which keeps each key one below its
                // grid index.
                index++;
            }
        }

        /// <summary>
        /// 現在の列の幅を保存する値に同期
        /// </summary>
        private void synchronizedToColumnConfig() {
            // Widths are stored under the resolved base mode, so in SWITCH they land in the base
            // mode's dictionary that SWITCH shares.
            N010_DISPLAY_MODE mode = this.queryDisplayModeBaseSettingValue();
            this.synchronizedToColumnConfig(mode);
            // mode differs from the current mode only when the current mode is SWITCH; the current
            // mode then becomes the base mode, so synchronising leaves SWITCH. Example: base
            // TANKA_KINGAKU with current SWITCH ends with both TANKA_KINGAKU.
            if (this.displayModeSetting != mode) {
                this.displayModeSetting = mode;
                if(mode != N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH) {
                    this.baseDisplayModeSetting = mode;
                }
            }
        }

        /// <summary>
        /// 現在の列の幅を保存する値に同期
        /// </summary>
        private void synchronizedToColumnConfig(N010_DISPLAY_MODE mode) {
            // Every non-title column's current Width is copied, collapsed columns too, using the
            // same key numbering as applyColumnConfig so the two round-trip.
            Dictionary<int, DObjColumnSetting> columnSetting = this.columnSetting[mode];
            int index = 0;
            foreach (Column col in this.shukeiEditGrid.MultiRow.Columns) {
                //index0のカラム(タイトル)を除外
                if (col.Index == 0) continue;
                if (columnSetting.ContainsKey(index)) {
                    columnSetting[index].Width = col.Width;
                }
                index++;
            }
        }

        /// <summary>
        /// 基準とする表示モードを返す
        /// </summary>
        /// <returns>基準とする表示モード</returns>
        private N010_DISPLAY_MODE queryDisplayModeBaseSettingValue() {
            // Returns the current mode, or the base mode when the current one is SWITCH;
            // parseDisplayModeSetting keeps the base away from SWITCH, so a real layout comes
            // back.
            N010_DISPLAY_MODE mode = this.displayModeSetting;
            if (mode == N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH) {
                mode = this.baseDisplayModeSetting;
            }
            return mode;
        }


#region システム設定保存
        /// <summary>
        /// 設定の保存
        /// </summary>
        /// <param name="saveMode">保存モード</param>
        private void saveConfig(SAVE_CONFIG_TYPE saveMode = SAVE_CONFIG_TYPE.ALL) {
            // Written as "base,current" codes, the format parseDisplayModeSetting reads back.
            Properties.Settings.Default.KAMOKUSHUKEI_VISIBLE_MODE_DISPLAY = string.Format("{0},{1}",
                this.convertToDisplayModeSettingValue(this.baseDisplayModeSetting),
                this.convertToDisplayModeSettingValue(this.displayModeSetting)
            );
            // 表示モードのみ保存の時は列幅を保存しない
            if (saveMode != SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE) {
                // SWITCH has no width setting of its own; its widths are saved through the mode
                // whose dictionary it shares. Only in-memory widths are written, so
                // synchronizedToColumnConfig must run first to capture what is on screen.
                Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH =
                    this.serializeColumnWidths(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU]);
                Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_NAME =
                    this.serializeColumnWidths(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME]);
                Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_KAMOKU =
                    this.serializeColumnWidths(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD]);
                Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_SURYO =
                    this.serializeColumnWidths(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO]);
                Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_TANKA =
                    this.serializeColumnWidths(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU]);
                Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM1 =
                    this.serializeColumnWidths(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1]);
                Properties.Settings.Default.KAMOKUSHUKEI_COLUMN_WIDTH_CUSTOM2 =
                    this.serializeColumnWidths(this.columnSetting[N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2]);
            }
            // 全保存の時のみリボンの状態を保存
            if (saveMode == SAVE_CONFIG_TYPE.ALL) {
                // Ribbon state is saved only for a full save.
                Properties.Settings.Default.KAMOKUSHUKEI_RIBBON_STATUS = new RibbonUtility(this.ribbon).SaveState();
            }
            // Only a maximised window stores true; normal, minimised and any other state store
            // false.
            switch (this.WindowState) {
                case WindowState.Maximized:
                    Properties.Settings.Default.KAMOKUBETSU_INIT_SIZE = true;
                    break;
                case WindowState.Minimized:
                    Properties.Settings.Default.KAMOKUBETSU_INIT_SIZE = false;
                    break;
                case WindowState.Normal:
                    Properties.Settings.Default.KAMOKUBETSU_INIT_SIZE = false;
                    break;
                default:
                    Properties.Settings.Default.KAMOKUBETSU_INIT_SIZE = false;
                    break;
            }
            //ズーム保存処理
            Properties.Settings.Default.N010_001_KAMOKUBETSU_ZOOM_PERSENT = this.vmKamokubetsuShukei.ZoomPersent;

            //集計入力、科目入力のショートカットキー設定の保存
            Properties.Settings.Default.KAMOKUBETSU_SHORT_CUT_KEY_LIST = XmlSerializerUtility.InstanceToString(this.vmEditShortCutKeyList);

            //科目別集計欄のエンターキー押下時の動きの保存
            if (vmKamokubetsuShukei.EnterMoveMode == N010_SWITCH_MOVE_ENTER_MODE.COLUMN_DIRECTION) {
                // true records COLUMN_DIRECTION, and every other enter mode is stored as false.
                Properties.Settings.Default.N010_KAMOKUBETSU_SHUKEI_SWITCH_ENTER_MODE = true;
            }else{
                Properties.Settings.Default.N010_KAMOKUBETSU_SHUKEI_SWITCH_ENTER_MODE = false;
            }
            // One Save persists everything assigned above; display mode, window size flag, zoom,
            // shortcut keys and enter mode are written for every save mode.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 表示モード設定値を返す
        /// </summary>
        /// <param name="value">表示モード型</param>
        /// <returns>表示モードを標す数値</returns>
        private int convertToDisplayModeSettingValue(N010_DISPLAY_MODE value) {
            // Inverse of convertFromDisplayModeSettingValue. Code 6 is never produced, and an
            // unlisted mode is written as 3, which reads back as KAMOKU_NAME.
            switch (value) {
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_TANKA_KINGAKU:
                    return 1;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_TEKIYO_KOSU:
                    return 2;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_NAME:
                    return 3;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_KAMOKU_CD:
                    return 4;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_SURYO:
                    return 5;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM1:
                    return 7;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_CUSTOM2:
                    return 8;
                case N010_DISPLAY_MODE.SHUKEI_DISPLAY_COLUMN_SWITCH:
                    return 9;
                default:
                    return 3;
            }
        }

        /// <summary>
        /// 列の実サイズのシリアライズを返す
        /// </summary>
        /// <returns>シリアライズ済みの文字列</returns>
        private string serializeColumnWidths(Dictionary<int, DObjColumnSetting> columnSetting) {
            StringBuilder buffer = new StringBuilder();

            DObjColumnSetting column;
            // Keys are written in ascending order so each value's position matches its key when
            // makeWidthDictionary reads it back.
            foreach (int i in columnSetting.Keys.OrderBy(k => k)) {
                column = columnSetting[i];
                // 幅が設定されている場合のみ値を出力
                if (column.Width.HasValue) {
                    // A null width leaves an empty slot between commas, keeping later positions
                    // aligned.
                    buffer.Append(column.Width.Value);

                }
                buffer.Append(",");

            }
            // Drops the trailing comma. Example: {0: 80, 1: null, 2: 120} gives "80,,120", which
            // reads back as {0: 80, 2: 120}.
            buffer.Remove(buffer.Length - 1, 1);
            return buffer.ToString();
        }
#endregion
        /// <summary>
        /// 編集作業が取り消し、やり直し出来るか？
        /// </summary>
        /// <param name="doRedo">やり直しかの判定</param>
        /// <returns>取り消しかやり直しが実行出来るか？</returns>
        private bool canRedoUndo(bool doRedo) {
            // Nothing can be undone or redone while the grid is not editable or a move line is
            // selected.
            if (!this.isGridEditable() || this.isMoveLineSelected()) {
                return false;
            }
            // Otherwise true when the grid-level buffer has an entry in the requested direction,
            // or a cell edit is in progress whose editor history can step that way.
            return (doRedo ? this.redoUndoBuffer.CanRedoPop() : this.redoUndoBuffer.CanUndoPop()) || (
                this.cellValueEditorHelper.InEditing() && this.cellValueEditorHelper.CanRedoUndo(doRedo)
            );
        }

        /// <summary>
        /// 編集作業取り消し、やり直しを実行
        /// </summary>
        /// <param name="doRedo">やり直しか？の判定</param>
        private void executeRedoUndo(bool doRedo) {
            // セル編集中のやり直し、取り消し
            if (this.cellValueEditorHelper.CanRedoUndo(doRedo)) {
                // In-cell history takes priority, and returning here keeps the grid-level buffer
                // from also being popped for the same command.
                this.cellValueEditorHelper.RedoUndo(doRedo);
                return;
            }

            // The entry popped from the redo or undo side is handed to pickupRedoUndoBufferPop to
            // apply.
            this.pickupRedoUndoBufferPop(doRedo ? this.redoUndoBuffer.RedoPop() : this.redoUndoBuffer.UndoPop());
        }


    }
}
