/*
 * Moves per-display-mode column layout between the comma-separated strings in Settings.Default and
 * the DObjColumnSetting dictionaries held in columnSetting, which are keyed by display mode and
 * then by column index. loadColumnConfig first sets each mode's visibility through
 * loadColumnConfigVisibleLoader; on the initial load it then sets widths through
 * loadColumnConfigWidthLoader, reading a separate group of width keys when paramCallKbn is SANSHO.
 * A visibility string lists the indexes of shown columns, while a width string is positional: the
 * n-th field is the width of column n. serializeColumnWidths writes that positional form and
 * makeWidthDictionary reads it back. saveConfig stores the widths together with window, ribbon,
 * zoom, shortcut and Enter-key state, and then calls Settings.Default.Save.
 */
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using IG_CLIENT_CUSTOM;
using VIEW = SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 列設定データ
        /// </summary>
        /// <param name="initLoad">初期表示の場合True</param>
        private void loadColumnConfig(bool initLoad = true)
        {
            // リストモードと画面モードを分離
            parseDisplayModeSetting();

            // 表示列設定
            // リスト種別:名称リスト
            loadColumnConfigVisibleLoader(columnSetting[VIEW.E010_DISPLAY_MODE.NameList], adjustVisibles,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS);

            // リスト種別:コードリスト
            loadColumnConfigVisibleLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CodeList], adjustVisibles,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CODE_DEFAULT,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS);

            // リスト種別:単価リスト
            loadColumnConfigVisibleLoader(columnSetting[VIEW.E010_DISPLAY_MODE.TankaList], adjustVisibles,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_TANKA_DEFAULT,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS);

            // The SaimokuList entry is loaded only when BukenName is non-empty; otherwise its
            // column objects keep their current visibility. Its extra saimokuVisibleColumns are
            // merged in after adjustVisibles runs, so those indexes are not shifted.
            if (!string.IsNullOrEmpty(QueryBukenBase.BukenName))
            {
                // リスト種別:細目リスト
                loadColumnConfigVisibleLoader(columnSetting[VIEW.E010_DISPLAY_MODE.SaimokuList], adjustVisibles,
                    Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_SAIMOKU_DEFAULT,
                    Settings.Default.SHIAGELIST_VISIBLE_COLUMNS,
                    false, saimokuVisibleColumns);
            }

            // リスト種別:カスタムリスト1
            loadColumnConfigVisibleLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList1], adjustVisibles,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS,
                true);

            // リスト種別:カスタムリスト2
            loadColumnConfigVisibleLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList2], adjustVisibles,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS,
                true);

            // リスト種別:コストBIM　リスト
            loadColumnConfigVisibleLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CostBIMList], adjustVisibles,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_COSTBIM_DEFAULT,
                Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_COSTBIM_DEFAULT);

            // 列幅

            if (initLoad)
            {
                // 現状、参照では列幅設定のセーブ・ロードは行わない
                if (this.paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO)
                {
                    // リスト種別:名称リスト
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.NameList],
                        Settings.Default.SHIAGELIST_COLUMN_WIDTH_NAME_DEFAULT,
                        Settings.Default.SHIAGELIST_COLUMN_WIDTH_NAME);

                    // リスト種別:コードリスト
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CodeList],
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_CODE_DEFAULT,
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_CODE);

                    // リスト種別:単価リスト
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.TankaList],
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_TANKA_DEFAULT,
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_TANKA);
                    
                    // saimokuWidthColumns is appended as raw text to the chosen width string, so
                    // its fields take the positions that follow the ones already in that string.
                    if (!string.IsNullOrEmpty(QueryBukenBase.BukenName))
                    {
                        // リスト種別:細目リスト
                        loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.SaimokuList],
                            Settings.Default.SHIAGELIST_COLUMN_WIDTH_SAIMOKU_DEFAULT,
                            Settings.Default.SHIAGELIST_COLUMN_WIDTH_SAIMOKU, saimokuWidthColumns);
                    }

                    // リスト種別:カスタムリスト1
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList1],
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM_BASE,
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM1);

                    // リスト種別:カスタムリスト2
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList2],
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM_BASE,
                         Settings.Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM2);

                    // リスト種別:コストBIM　リスト
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CostBIMList],
                        Settings.Default.SHIAGELIST_COLUMN_WIDTH_COSTBIM_DEFAULT,
                        Settings.Default.SHIAGELIST_COLUMN_WIDTH_COSTBIM_DEFAULT);
                }
                else
                {
                    // リスト種別:名称リスト
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.NameList],
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME_DEFAULT,
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME);

                    // リスト種別:コードリスト
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CodeList],
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE_DEFAULT,
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE);

                    // リスト種別:単価リスト
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.TankaList],
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA_DEFAULT,
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA);

                    // Same SaimokuList rule as the non-SANSHO branch, but it reads the SANSHO
                    // width keys.
                    if (!string.IsNullOrEmpty(QueryBukenBase.BukenName))
                    {
                        // リスト種別:細目リスト
                        loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.SaimokuList],
                            Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU_DEFAULT,
                            Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU, saimokuWidthColumns);
                    }

                    // リスト種別:カスタムリスト1
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList1],
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM_BASE,
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM1);

                    // リスト種別:カスタムリスト2
                    loadColumnConfigWidthLoader(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList2],
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM_BASE,
                         Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM2);
                }
            }

            // 表示モードが、同期中リストの場合は、設定を更新する（列オブジェクトを共有するため）
            if (this.displayModeSetting == VIEW.E010_DISPLAY_MODE.SyncList)
            {
                // None of the loaders above touch the SyncList key. Pointing it at the base mode's
                // dictionary makes SyncList share the very same column objects, so any visibility
                // or width change made in either mode shows in both.
                this.columnSetting[VIEW.E010_DISPLAY_MODE.SyncList] = this.columnSetting[this.baseDisplayModeSetting];
                // The base width setting is re-linked the same way, so SyncList resolves to the
                // base mode's entry.
                baseColumnWidthSetting[VIEW.E010_DISPLAY_MODE.SyncList] = baseColumnWidthSetting[this.baseDisplayModeSetting];
            }
        }

        /// <summary>
        /// 数量リスト列幅のリセット
        /// </summary>
        private void resetColumnWidthSetting()
        {
            // Picks the default width string for the current base mode and applies only that,
            // ignoring any saved user widths. Each if below overrides the NameList default for one
            // mode, and only one of them can match; a mode none of them names keeps the NameList
            // default.
            var displayMode = queryDisplayModeBaseSettingValue();

            string widthSetting = paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO 
                ? Settings.Default.SHIAGELIST_COLUMN_WIDTH_NAME_DEFAULT 
                : Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME_DEFAULT;
            
            // For CodeList this replaces the NameList default with the code-list default for the
            // current call kind.
            if (displayMode == VIEW.E010_DISPLAY_MODE.CodeList)
            {
                widthSetting = paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO
                    ? Settings.Default.SHIAGELIST_COLUMN_WIDTH_CODE_DEFAULT
                    : Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE_DEFAULT;
            }
            // Both custom lists share one base width string for each call kind.
            if (displayMode == VIEW.E010_DISPLAY_MODE.CustomList1 || displayMode == VIEW.E010_DISPLAY_MODE.CustomList2)
            {
                widthSetting = paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO
                    ? Settings.Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM_BASE
                    : Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM_BASE;
            }
            // TankaList takes its own default for the current call kind.
            if (displayMode == VIEW.E010_DISPLAY_MODE.TankaList)
            {
                widthSetting = paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO
                    ? Settings.Default.SHIAGELIST_COLUMN_WIDTH_TANKA_DEFAULT
                    : Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA_DEFAULT;
            }
            // Because width strings are positional, the appended saimoku fields continue the
            // numbering; for example, "50,60" followed by ",80" would give column 2 a width of 80.
            if (displayMode == VIEW.E010_DISPLAY_MODE.SaimokuList)
            {
                widthSetting = (paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO
                    ? Settings.Default.SHIAGELIST_COLUMN_WIDTH_SAIMOKU_DEFAULT
                    : Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU_DEFAULT) + saimokuWidthColumns;
            }
            // CostBIMList uses one default whatever the call kind.
            if (displayMode == VIEW.E010_DISPLAY_MODE.CostBIMList)
            {
                widthSetting = Settings.Default.SHIAGELIST_COLUMN_WIDTH_COSTBIM_DEFAULT;
            }

            // An empty user string makes loadColumnConfigWidthLoader fall back to widthSetting.
            // Only the current mode's column objects change, and nothing is written to Settings
            // here.
            this.loadColumnConfigWidthLoader(this.columnSetting[displayMode], widthSetting, string.Empty);
        }

        /// <summary>
        /// 可視可列整理
        /// </summary>
        /// <param name="visibles"></param>
        /// <returns></returns>
        private IList<int> adjustVisibles(IList<int> visibles)
        {
            // Maps stored column indexes to grid indexes. Each comparison uses the original x, not
            // the partly shifted value.
            IList<int> visiblesAdjusted = visibles
                .Select(x =>
                {
                    // Example: with shiageMeshoCdMeisai.Index = 5 and kikakuMeshoCdMeisai.Index =
                    // 10, x = 4 stays 4, x = 6 becomes 8 (6 > 5 but not > 8), and x = 9 becomes 13
                    // (9 > 5 and 9 > 8).
                    return x + (x > this.shiageMeshoCdMeisai.Index ? 2 : 0)
                             + (x > this.kikakuMeshoCdMeisai.Index - 2 ? 2 : 0);
                })
                .ToList();

            // 通常の仕上名称コードが表示されている場合は、隠しの仕上名称コードも表示する
            if (visiblesAdjusted.Contains(this.shiageMeshoCdMeisai.Index))
            {
                // The two companion columns are added whenever the normal column survives the
                // shift. The list may then hold duplicates, which is harmless because callers only
                // test Contains.
                visiblesAdjusted.Add(this.shiageMeshoCdKmMeisai.Index);
                visiblesAdjusted.Add(this.shiageMeshoCdMeMeisai.Index);
            }

            // 通常の規格区分が開いている場合は、隠しの規格区分を開く
            if (visiblesAdjusted.Contains(this.kikakuMeshoCdMeisai.Index))
            {
                // Same pairing for the kikaku column and its two companion columns.
                visiblesAdjusted.Add(this.kikakuMeshoCdKmMeisai.Index);
                visiblesAdjusted.Add(this.kikakuMeshoCdMeMeisai.Index);
            }

            // The result is a new list; the input list is not modified.
            return visiblesAdjusted;
        }

        /// <summary>
        /// 列設定（表示数値）読込
        /// </summary>
        /// <param name="columnSetting">使用する列設定情報</param>
        /// <param name="visiblesAdjuster">表示列数値の調整関数</param>
        /// <param name="appVisibleSetting">基本設定アプリケーション設定情報</param>
        /// <param name="usrVisibleSetting">ユーザー設定フォルダ設定情報</param>
        /// <param name="doAllVisible">全列を表示する</param>
        /// <param name="saimokuVisibleColumns">細目から連動する表示列</param>
        private void loadColumnConfigVisibleLoader(Dictionary<int,DObjColumnSetting> columnSetting, Func<IList<int>, IList<int>> visiblesAdjuster,
            string appVisibleSetting, string usrVisibleSetting,
            bool doAllVisible = false, IList<int> saimokuVisibleColumns = null)
        {
            // Set only when doAllVisible is requested and both setting strings are empty. It then
            // overrides the parsed list and shows every column.
            bool isVisSettingEmpty = false;
            // The user-folder string wins whenever it is non-empty. Because loadColumnConfig
            // passes SHIAGELIST_VISIBLE_COLUMNS for most modes, one saved user string is applied
            // to all of those modes.
            string visibleSetting = usrVisibleSetting;
            if (string.IsNullOrEmpty(visibleSetting))
            {
                // The app default is used only as a fallback when the user string is empty.
                visibleSetting = appVisibleSetting;
            }

            if (doAllVisible && string.IsNullOrEmpty(visibleSetting))
            {
                isVisSettingEmpty = true;
            }
            
            // Collects the column indexes to show; no order is implied.
            IList<int> visibles = new List<int>();
            // Example: "3,a,,3,5" yields [3, 5]. The empty field and "a" fail the checks below,
            // and the second "3" is a duplicate.
            foreach (string v in visibleSetting.Split(','))
            {
                // 空文字・整数以外は危険文字列として無視
                if (string.IsNullOrWhiteSpace(v) || !int.TryParse(v, out int parsedString)) continue;

                // 重複は無視
                if (visibles.Contains(parsedString)) continue;

                // This parse always succeeds because TryParse on the same text passed just above.
                visibles.Add(int.Parse(v));
            }
            
            // 可視可列整理
            if (visiblesAdjuster != null)
            {
                // The adjuster runs on the parsed stored indexes before the saimoku columns are
                // merged, so it shifts only the indexes that came from the settings string.
                visibles = visiblesAdjuster(visibles);
            }
            
            // Union also removes duplicates between the two lists.
            if (saimokuVisibleColumns != null)
                visibles = visibles.Union(saimokuVisibleColumns).ToList();
            
            // Every column is collapsed first, so any column whose key is not listed ends up
            // hidden, not left in its previous state.
            foreach (var config in columnSetting)
            {
                config.Value.Visibility = Visibility.Collapsed;
                // Dictionary keys are the column indexes, matching the numbers in the visibility
                // string after adjustment.
                if (isVisSettingEmpty || visibles.Contains(config.Key))
                {
                    config.Value.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 列設定（列幅）読込
        /// </summary>
        /// <param name="columnSetting">使用する列設定情報</param>
        /// <param name="appWidthSetting">基本設定アプリケーション設定情報</param>
        /// <param name="usrWidthSetting">ユーザー設定フォルダ設定情報</param>
        /// <param name="saimokuWidthColumns">細目から連動する列幅</param>
        private void loadColumnConfigWidthLoader(Dictionary<int, DObjColumnSetting> columnSetting,
            string appWidthSetting, string usrWidthSetting, string saimokuWidthColumns = null)
        {
            // As with visibility, a non-empty user width string takes precedence over the app
            // default.
            string widthSetting = usrWidthSetting;
            if (string.IsNullOrEmpty(widthSetting))
            {
                widthSetting = appWidthSetting;
            }

            // The saimoku text is appended after the fallback choice, so it extends whichever
            // string was chosen.
            if (!string.IsNullOrEmpty(saimokuWidthColumns)) widthSetting += saimokuWidthColumns;

            // Positional parsing: the field position becomes the column key.
            Dictionary<int, double> widths = this.makeWidthDictionary(widthSetting);

            foreach (var config in columnSetting)
            {
                // Clearing first means a column with no width field, or an empty one, ends with a
                // null width instead of keeping its old value.
                config.Value.Width = null;
                if (widths.ContainsKey(config.Key))
                {
                    // The parsed width is assigned only to columns whose key appears in the parsed
                    // dictionary.
                    config.Value.Width = widths[config.Key];
                }
            }
        }

        /// <summary>
        /// 列設定辞書の作成
        /// 数列設定に対して呼ばれ、空白（未表示列番）部は除外する
        /// </summary>
        /// <param name="width">数値設定</param>
        /// <returns>列Index、列幅の辞書</returns>
        private Dictionary<int, double> makeWidthDictionary(string width)
        {
            // Maps field position to parsed width.
            Dictionary<int, double> widths = new Dictionary<int, double>();
            // The index advances for every field, including empty or unparsable ones, so positions
            // stay aligned with column keys.
            int index = 0;
            // Example: "80,,120" gives {0: 80, 2: 120}; column 1 is skipped but still counted.
            foreach (string value in width.Split(','))
            {
                // 空白は除く
                if (!string.IsNullOrWhiteSpace(value) && double.TryParse(value, out double parsedValue))
                {
                    // Parsing uses the current culture, as does StringBuilder.Append(double) in
                    // serializeColumnWidths.
                    widths.Add(index, parsedValue);
                }
                // Incrementing outside the if keeps skipped fields counted.
                index++;
            }
            // Columns missing from the result get a null width in loadColumnConfigWidthLoader.
            return widths;
        }

        /// <summary>
        /// 設定の保存
        /// </summary>
        /// <param name="saveMode">保存モード</param>
        private void saveConfig(SAVE_CONFIG_TYPE saveMode = SAVE_CONFIG_TYPE.ALL)
        {
            // When paramCostBim is set, nothing at all is written, including window size and
            // display mode.
            if (this.paramCostBim) return;

            // Stored as "base,current" numeric codes from convertToDisplayModeSettingValue, so a
            // SyncList session keeps both modes.
            Settings.Default.SHIAGELIST_VISIBLE_MODE_DISPLAY = $"{this.convertToDisplayModeSettingValue(this.baseDisplayModeSetting)},{this.convertToDisplayModeSettingValue(this.displayModeSetting)}";

            // 「保存モードによるリスト保存内容の制御」は行わず、「表示モードによる列設定分岐」を行う
            if (saveMode != SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE)
            {
                // 現状、参照では列幅設定のセーブ・ロードは行わない
                if (this.paramCallKbn != FnCommonConstant.CALL_KBN.SANSHO)
                {
                    // Widths for the six listed modes are written for every save except
                    // ONLY_DISPLAY_MODE. CostBIMList widths are never saved here, and visibility
                    // is not saved by this method.
                    Settings.Default.SHIAGELIST_COLUMN_WIDTH_NAME = this.serializeColumnWidths(columnSetting[VIEW.E010_DISPLAY_MODE.NameList]);
                    Settings.Default.SHIAGELIST_COLUMN_WIDTH_CODE = this.serializeColumnWidths(columnSetting[VIEW.E010_DISPLAY_MODE.CodeList]);
                    Settings.Default.SHIAGELIST_COLUMN_WIDTH_TANKA = this.serializeColumnWidths(columnSetting[VIEW.E010_DISPLAY_MODE.TankaList]);
                    Settings.Default.SHIAGELIST_COLUMN_WIDTH_SAIMOKU = this.serializeColumnWidths(columnSetting[VIEW.E010_DISPLAY_MODE.SaimokuList]);
                    Settings.Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM1 = this.serializeColumnWidths(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList1]);
                    Settings.Default.SHIAGELIST_COLUMN_WIDTH_CUSTOM2 = this.serializeColumnWidths(columnSetting[VIEW.E010_DISPLAY_MODE.CustomList2]);
                }
                else
                {
                    // The SANSHO call kind writes the same six lists to its separate key group,
                    // which loadColumnConfig reads in its SANSHO branch.
                    Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_NAME = this.serializeColumnWidths(this.columnSetting[VIEW.E010_DISPLAY_MODE.NameList]);
                    Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CODE = this.serializeColumnWidths(this.columnSetting[VIEW.E010_DISPLAY_MODE.CodeList]);
                    Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_TANKA = this.serializeColumnWidths(this.columnSetting[VIEW.E010_DISPLAY_MODE.TankaList]);
                    Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_SAIMOKU = this.serializeColumnWidths(this.columnSetting[VIEW.E010_DISPLAY_MODE.SaimokuList]);
                    Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM1 = this.serializeColumnWidths(this.columnSetting[VIEW.E010_DISPLAY_MODE.CustomList1]);
                    Settings.Default.SHIAGELIST_SANSHO_COLUMN_WIDTH_CUSTOM2 = this.serializeColumnWidths(this.columnSetting[VIEW.E010_DISPLAY_MODE.CustomList2]);
                }
            }

            // The ribbon state is saved only for a full save.
            if (saveMode == SAVE_CONFIG_TYPE.ALL)
            {
                // リボン状態を保存する
                Settings.Default.SHIAGELIST_RIBBON_STATUS = new RibbonUtility(ribbon).SaveState();
            }

            // ウィンドウの最大化・起動時のサイズ保持
            var ws = this.WindowState;
            // A maximized window records only the flag; its size is not overwritten, so the last
            // normal size survives.
            if (ws == WindowState.Maximized)
            {
                // SANSYO is compared here as it stands. If paramCallKbn matches it, the flag is
                // left unchanged.
                if ((this.paramCallKbn != FnCommonConstant.CALL_KBN.SANSYO))
                {
                    Settings.Default.SHIAGELIST_INIT_SIZE = true;
                }
            }
            else
            {
                // In a normal window state the flag is cleared and the rendered height and width
                // are stored.
                Settings.Default.SHIAGELIST_INIT_SIZE = false;
                Settings.Default.SHIAGEHIROI_SANSHO_WIN_SIZE_H = this.RenderSize.Height;
                Settings.Default.SHIAGEHIROI_SANSHO_WIN_SIZE_W = this.RenderSize.Width;
            }

            // The view model's zoom value is saved with every save mode.
            Settings.Default.E010_001_SHIAGE_LIST_ZOOM_PERSENT = this.vmShiageList.ZoomPersent;

            // The editable shortcut list is stored as a serialized string.
            Settings.Default.SHIAGE_LIST_SHORT_CUT_KEY_LIST = XmlSerializerUtility.InstanceToString(this.vmEditShortCutKeyList);

            // true means vertical Enter movement; any other mode stores false.
            Settings.Default.E010_SHIAGE_LIST_SWITCH_ENTER_MODE =  this.vmShiageList.EnterMoveMode == VIEW.E010_SWITCH_MOVE_ENTER_MODE.VERTICAL ? true : false;
            
            // Nothing above persists until this call.
            Settings.Default.Save();
        }

        /// <summary>
        /// 表示モード設定値変換
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private int convertToDisplayModeSettingValue(VIEW.E010_DISPLAY_MODE value)
        {
            // Converts a mode to the number stored in SHIAGELIST_VISIBLE_MODE_DISPLAY.
            switch (value)
            {
                case VIEW.E010_DISPLAY_MODE.SyncList:
                    return 9;
                case VIEW.E010_DISPLAY_MODE.CustomList2:
                    return 8;
                case VIEW.E010_DISPLAY_MODE.CustomList1:
                    return 7;
                case VIEW.E010_DISPLAY_MODE.NameList:
                    return 2;
                case VIEW.E010_DISPLAY_MODE.CodeList:
                    return 3;
                case VIEW.E010_DISPLAY_MODE.TankaList:
                    return 1;
                case VIEW.E010_DISPLAY_MODE.SaimokuList:
                    return 4;
                // CostBIMList and any other unlisted mode are stored with the same code as
                // NameList.
                default:
                    return 2;
            }
        }

        /// <summary>
        /// 列情報のシリアライズ
        /// </summary>
        /// <param name="columnSetting"></param>
        /// <returns></returns>
        private string serializeColumnWidths(Dictionary<int, DObjColumnSetting> columnSetting)
        {
            // Builds one comma-separated field per column.
            StringBuilder str = new StringBuilder();
            // Keys are written in ascending order. A field's position matches its key only when
            // the keys run from 0 without gaps.
            foreach (int key in columnSetting.Keys.OrderBy(k => k))
            {
                DObjColumnSetting config = columnSetting[key];
                // A null width becomes an empty field, which makeWidthDictionary skips while still
                // counting its position. For example, widths 80, null, 120 give "80,,120".
                if (config.Width != null)
                {
                    str.Append(config.Width.Value);
                }
                str.Append(",");
            }
            // Drops the trailing comma added after the last field.
            str.Remove(str.Length - 1, 1);
            return str.ToString();
        }

        /// <summary>
        /// Restores a mode's default visible columns. Modes not named in the switch, such as
        /// SyncList and CostBIMList, fall back to the NameList default.
        /// </summary>
        private void resetColumnVisibles(VIEW.E010_DISPLAY_MODE mode)
        {
            // リストモード毎の既定の表示列設定を取得する
            string resetDefaultColumnList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT;
            // Passed as doAllVisible, so the custom lists show every column when their default
            // string is empty.
            bool visToEnd = false;
            // Only SaimokuList merges its linked columns.
            IList<int> saimokuVis = null;
            switch (mode)
            {
                case VIEW.E010_DISPLAY_MODE.CodeList:
                    resetDefaultColumnList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CODE_DEFAULT;
                    break;
                case VIEW.E010_DISPLAY_MODE.NameList:
                    resetDefaultColumnList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_NAME_DEFAULT;
                    break;
                case VIEW.E010_DISPLAY_MODE.TankaList:
                    resetDefaultColumnList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_TANKA_DEFAULT;
                    break;
                case VIEW.E010_DISPLAY_MODE.SaimokuList:
                    resetDefaultColumnList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_SAIMOKU_DEFAULT;
                    saimokuVis = this.saimokuVisibleColumns;
                    break;
                case VIEW.E010_DISPLAY_MODE.CustomList1:
                    resetDefaultColumnList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM1;
                    visToEnd = true;
                    break;
                case VIEW.E010_DISPLAY_MODE.CustomList2:
                    resetDefaultColumnList = Settings.Default.SHIAGELIST_VISIBLE_COLUMNS_CUSTOM2;
                    visToEnd = true;
                    break;
            }

            // An empty user string forces loadColumnConfigVisibleLoader to use the chosen default.
            this.loadColumnConfigVisibleLoader(columnSetting[mode], adjustVisibles, resetDefaultColumnList, string.Empty, visToEnd, saimokuVis);
            // The user visibility string is shared by most modes, so clearing it makes each of
            // them fall back to its own default on the next loadColumnConfig.
            Settings.Default.SHIAGELIST_VISIBLE_COLUMNS = string.Empty;
            // The cleared user string is persisted right away, separately from saveConfig.
            Settings.Default.Save();
        }

        /// <summary>
        /// Sets the bui and shiage column visibility from the call kind, intBuiCdKbn and the
        /// current display mode.
        /// </summary>
        private void buiShiageColumnVisibles()
        {
            // 監理Excelからの呼出しの場合は、部位・仕上の列を非表示とする
            if (this.paramCallKbn == FnCommonConstant.CALL_KBN.KANSERI_DOC_INSKENJIROHYO_OYAKO_FROM_KANSERIEXCEL ||
                this.paramCallKbn == FnCommonConstant.CALL_KBN.VIEW_OYAKOZUFUROHYO_FROM_KANSERIEXCEL)
            {
                // For these two call kinds three columns are hidden and the mode-based rules below
                // are skipped.
                this.buiCdMeisai.Visibility = Visibility.Collapsed;
                this.buiNmMeisai.Visibility = Visibility.Collapsed;
                this.shiageCdMeisai.Visibility = Visibility.Collapsed;
                return;
            }

            // When intBuiCdKbn is not -1, one bui column is hidden according to the mode; when it
            // is -1, the same column is shown again.
            if (vmShiageList.intBuiCdKbn != -1)
            {
                // CodeList hides the code column.
                if (vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.CodeList)
                {
                    this.buiCdMeisai.Visibility = Visibility.Collapsed;
                }
                else if (vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.NameList 
                    || vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.TankaList
                    || vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.SaimokuList
                    || vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.CostBIMList
                    )
                {
                    // NameList, TankaList, SaimokuList and CostBIMList hide the name column. The
                    // custom lists and SyncList are left unchanged.
                    this.buiNmMeisai.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                if (vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.CodeList)
                {
                    // The -1 branch shows the code column in CodeList.
                    this.buiCdMeisai.Visibility = Visibility.Visible;
                }
                else if (vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.NameList 
                    || vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.TankaList
                    || vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.SaimokuList
                    || vmShiageList.DisplayMode == VIEW.E010_DISPLAY_MODE.CostBIMList
                    )
                {
                    // The same four modes show the name column again.
                    this.buiNmMeisai.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 左端のアクティブなセルを返す
        /// </summary>
        /// <param name="dataRecord"></param>
        /// <returns></returns>
        private Cell getMostLeftCell(DataRecord dataRecord)
        {
            // The first cell from queryMovableShiageListCells is preferred.
            var leftCell = this.queryMovableShiageListCells(dataRecord).FirstOrDefault();

            // If there is no movable cell, the first cell from queryAlivedCells is used instead.
            if (leftCell == null) leftCell = queryAlivedCells(dataRecord).FirstOrDefault();

            // The result is null when neither query returns a cell.
            return leftCell;
        }
    }
}
