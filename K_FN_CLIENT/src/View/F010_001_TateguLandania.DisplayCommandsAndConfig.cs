/*
 * Supplies the CanExecute/Execute pairs behind this window's ribbon commands, and the startup
 * routines that read application settings into the window. Some commands are gated on the view
 * model's edit mode or logical focus, and most hand off to execute* helpers. Settings are read
 * saved value first, with a default as the fallback. Colours, window state, ribbon state and dock
 * layout are applied directly, while grid columns are kept in dictionaries keyed by display mode.
 * reserveColumnConfig must run before loadColumnConfig, because it creates the hontai and mawari
 * column-setting and base-width dictionaries that the loaders fill and the reset methods index by
 * mode. Several modes share one dictionary object, so a change through one mode shows up in every
 * mode that aliases it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DockManager.Events;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.DObject;
using System.Windows.Media;
using GrapeCity.Win.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {

        #region "★KickCommand★-表示順変更"

        /// <summary>
        /// 表示順変更Commandの実行
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        private void KickCommandHyojijunHenko_Execute(object parameter)
        {
            // Delegates straight to executeTateguSort; the command parameter is ignored.
            this.executeTateguSort();
        }

        #endregion  //"★KickCommand★-表示順変更"


        #region "★KickCommand★-グリッド表示項目設定"

        /// <summary>
        /// グリッド表示項目設定Commandの実行可否判断
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        /// <returns>実行可否</returns>
        private bool KickCommandGridFieldSetting_CanExecute(object parameter)
        {
            // Always enabled, whatever the edit mode or focus.
            return true;
        }

        /// <summary>
        /// グリッド表示項目設定Commandの実行
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        private void KickCommandGridFieldSetting_Execute(object parameter)
        {
            // Ignores the parameter and hands off to executeSetting.
            this.executeSetting();
        }

        #endregion  //"★KickCommand★-グリッド表示項目設定"


        #region "★AttachTagCommand★-タグ付け"

        /// <summary>
        /// タグ付けCommandの実行可否判断
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        /// <returns>実行可否</returns>
        private bool AttachTagCommand_CanExecute(object parameter)
        {
            // Enabled only when isKickableCoProcess accepts the view model's current LogicalFocus.
            // The detach command uses the same test, so tagging and untagging are enabled or
            // disabled together.
            return isKickableCoProcess(vmTateguLandania.LogicalFocus);
        }

        /// <summary>
        /// タグ付けCommandの実行
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        private void AttachTagCommand_Execute(object parameter)
        {
            // Unlike the detach path, the bound CommandParameter is forwarded to
            // executeTagColorChange.
            this.executeTagColorChange(parameter);
        }

        #endregion  //"★AttachTagCommand★-タグ付け"


        #region "★DetachTagCommand★-タグ外し"

        /// <summary>
        /// タグ付け削除Commandの実行可否判断
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        /// <returns>実行可否</returns>
        private bool DetachTagCommand_CanExecute(object parameter)
        {
            // Same focus test as AttachTagCommand_CanExecute.
            return isKickableCoProcess(vmTateguLandania.LogicalFocus);
        }

        /// <summary>
        /// タグ付け削除Commandの実行
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        private void DetachTagCommand_Execute(object parameter)
        {
            // Clearing needs no argument, so the parameter is not passed on.
            this.executeTagColorClear();
        }

        #endregion //"★DetachTagCommand★-タグ外し"


        #region "★ReloadMasterDataCommand★-マスタ更新"

        /// <summary>
        /// マスタ更新Commandの実行可否判断
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        /// <returns>実行可否</returns>
        private bool ReloadMasterDataCommand_CanExecute(object parameter)
        {
            // Master reload is offered in every state, including edit-all mode.
            return true;
        }

        /// <summary>
        /// マスタ更新Commandの実行
        /// </summary>
        /// <param name="parameter">CommandParameterにバインドされた値</param>
        private void ReloadMasterDataCommand_Execute(object parameter)
        {
            this.executeReloadMaster();
        }

        #endregion //"★ReloadMasterDataCommand★-マスタ更新"


        #region "★ResetGridFieldWidthCommand★-グリッドフィールド幅のリセット"

        /// <summary>
        /// Column-width reset is always offered; the reset acts on whichever mode
        /// queryDisplayModeBaseSettingValue reports.
        /// </summary>
        private bool ResetGridFieldWidthCommand_CanExecute(object parameter)
        {
            return true;
        }

        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            // The stored column settings are reset to their defaults first, then applyColumnConfig
            // runs with false so the grids are refreshed from the reset values.
            resetColumnWidthSetting();
            applyColumnConfig(false);
        }

        #endregion  //"★ResetGridFieldWidthCommand★-グリッドフィールド幅のリセット"


        #region "★SwitchDisplayModeCommand★-コメントの表示モード切替"

        private bool SwitchDisplayModeCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Always enabled; the bound CommandParameter is passed through unchanged to
        /// executeDisplayModeChange.
        /// </summary>
        private void SwitchDisplayModeCommand_Execute(object parameter)
        {
            this.executeDisplayModeChange(parameter);
        }

        #endregion  //"★SwitchDisplayModeCommand★-コメントの表示モード切替"


        #region "★ResetLayoutCommand★-レイアウトリセット"

        /// <summary>
        /// レイアウトリセットCommandの実行可否判断
        /// </summary>
        /// <param name="obj">Command引数</param>
        /// <returns>実行可否</returns>
        private bool ResetLayoutCommand_CanExecute(object obj)
        {
            // Layout reset is blocked while IsEditModeAll is true and allowed otherwise.
            if (vmTateguLandania.IsEditModeAll)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// レイアウトリセットCommandの実行
        /// </summary>
        /// <param name="obj">Command引数</param>
        private void ResetLayoutCommand_Execute(object obj)
        {
            // Replaces the current dock layout, including one loaded at startup by
            // loadApplyStatusConfig, with the stored default layout string.
            this.dockManager.LoadLayout(Properties.Settings.Default.TATEGUHIROI_DOCK_STATUS_DEFAULT);
        }

        #endregion //"★ResetLayoutCommand★-レイアウトリセット"


        #region EditCommand

        /// <summary>
        /// 編集（通常，全体）CommandのCanExecuteメソッド
        /// </summary>
        /// <param name="parameter">Buttonに登録したCommand.CommandParameter</param>
        /// <returns>制約結果</returns>
        private bool EditCommandEditModeNomalCommand_CanExecute(object parameter)
        {
            // 編集（全体）の場合のみ可能
            if (this.vmTateguLandania.IsEditModeAll)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 編集（通常，全体）CommandのCanExecuteメソッド
        /// </summary>
        /// <param name="parameter">Buttonに登録したCommand.CommandParameter</param>
        /// <returns>制約結果</returns>
        private bool EditCommandEditModeAllCommand_CanExecute(object parameter)
        {
            // 編集（通常）の場合のみ可能
            if (this.vmTateguLandania.IsEditModeAll)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// CommandのExecuteメソッド
        /// </summary>
        /// <param name="parameter">Buttonに登録したCommand.CommandParameter</param>
        private void EditCommandEditModeNomalCommand_Execute(object parameter)
        {
            // This "normal" command is enabled only in edit-all mode. It raises cmnModeAllEvent
            // with the window as sender and null event args.
            this.cmnModeAllEvent(this, null);
        }

        /// <summary>
        /// CommandのExecuteメソッド
        /// </summary>
        /// <param name="parameter">Buttonに登録したCommand.CommandParameter</param>
        private void EditCommandEditModeAllCommand_Execute(object parameter)
        {
            // This "all" command is enabled only outside edit-all mode and raises
            // cmnModeCopyEvent. The two CanExecute results are complementary, so exactly one edit
            // command is enabled at any time.
            this.cmnModeCopyEvent(this, null);
        }

        #endregion  //EditCommand


        #region "privateメソッド"

        /// <summary>
        /// グリッドの画面色を配置ファイルから読み取って設定する
        /// </summary>
        private void loadApplyColorConfig()
        {
            // 設計使用色
            var shiagekikakucolor = Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT;
            // SafeRead returns a nullable Color, keyed by the name GetPropertyName produces from
            // the property expression. Only when it has a value does the stored colour replace the
            // built-in default.
            var checkValue = ConfigUtility.SafeRead<Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU));
            if (checkValue.HasValue)
            {
                shiagekikakucolor = checkValue.Value;
            }
            // A new SolidColorBrush is built from the chosen colour and assigned to the view model
            // property.
            this.vmTateguLandania.ShiageKikakuCellBackground = new SolidColorBrush(shiagekikakucolor);

            // 単位色
            var tanicolor = Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_TANI_DEFAULT;
            // checkValue is reused; each block overwrites it before testing, so one block's result
            // never carries into the next.
            checkValue = ConfigUtility.SafeRead<Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_TANI));
            if (checkValue.HasValue)
            {
                tanicolor = checkValue.Value;
            }
            this.vmTateguLandania.TaniCellBackground = new SolidColorBrush(tanicolor);

            // 入力可能色
            var editablecolor = Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            // Same default-then-override pattern for the editable cell colour.
            checkValue = ConfigUtility.SafeRead<Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE));
            if (checkValue.HasValue)
            {
                editablecolor = checkValue.Value;
            }
            this.vmTateguLandania.EditableCellBackground = new SolidColorBrush(editablecolor);

            // 入力不可色
            var readonlycolor = Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY_DEFAULT;
            // Same pattern again for the read-only cell colour.
            checkValue = ConfigUtility.SafeRead<Color>(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => Properties.Settings.Default.TATEGUHIROI_CELLCOLOR_READONLY));
            if (checkValue.HasValue)
            {
                readonlycolor = checkValue.Value;
            }
            this.vmTateguLandania.ReadOnlyCellBackground = new SolidColorBrush(readonlycolor);
        }

        /// <summary>
        /// ウィンドウの状態を起動設定に合わせて切り替える
        /// </summary>
        private void applyWindowState()
        {
            // True opens the window maximized; false sets Normal explicitly, even if the window
            // was maximized before.
            var isMax = Properties.Settings.Default.TATEGUHIROI_INIT_SIZE;
            if (isMax)
            {
                WindowState = WindowState.Maximized;
            }
            else
            {
                WindowState = WindowState.Normal;
            }
        }

        /// <summary>
        /// リボンとドッキング状態を配置ファイルから読み取って設定する
        /// </summary>
        private void loadApplyStatusConfig()
        {
            // A saved ribbon state takes priority; a null or empty value falls back to the default
            // string.
            var configValue = Properties.Settings.Default.TATEGUHIROI_RIBBON_STATUS;
            if (string.IsNullOrEmpty(configValue))
            {
                configValue = Properties.Settings.Default.TATEGUHIROI_RIBBON_STATUS_DEFAULT;
            }

            // If both strings are empty, the ribbon is left as built.
            if (!string.IsNullOrEmpty(configValue))
            {
                // Any exception while loading the ribbon state is discarded, so an unreadable
                // string leaves the ribbon in whatever state it reached.
                try
                {
                    var ribbonUtil = new RibbonUtility(ribbon);
                    ribbonUtil.LoadState(configValue);
                }
                catch
                {
                }
            }

            // The dock layout has no default-string fallback here. With no saved layout, only the
            // right pane width and bottom pane height are set, from the initial size settings.
            configValue = Properties.Settings.Default.TATEGUHIROI_DOCK_STATUS;
            if (string.IsNullOrEmpty(configValue))
            {
                // GridLength(double) gives a fixed pixel length.
                this.rightPane.Width = new GridLength(Properties.Settings.Default.TATEGUHIROI_DOCK_RIGHTPANE_INIT_WIDTH);
                this.bottomPane.Height = new GridLength(Properties.Settings.Default.TATEGUHIROI_DOCK_BOTTOMPANE_INIT_HEIGHT);
            }
            else
            {
                try
                {
                    // tateguMawariPane is made visible only after LoadLayout returns normally. If
                    // loading throws, the exception is discarded and the pane's visibility is not
                    // changed.
                    this.dockManager.LoadLayout(configValue);
                    this.tateguMawariPane.Visibility = Visibility.Visible;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// グリッドの表示項目設定オブジェクトと列名称のマッピングを作成する
        /// </summary>
        private void reserveColumnConfig()
        {
            // Both maps are recreated, which drops any earlier settings. They are keyed first by
            // display mode, then by grid column index.
            hontaiColumnSetting = new Dictionary<F010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            mawariColumnSetting = new Dictionary<F010_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            // Distinct visits each enum value once even if names share a value. Dictionary.Add
            // throws on a repeated key, so this matters.
            foreach (var filterMode in System.Enum.GetValues(typeof(F010_DISPLAY_MODE)).Cast<F010_DISPLAY_MODE>().Distinct())
            {
                // 特殊項目コードは対象外
                if ((int)filterMode == int.MinValue) continue;
                // 材積合計表示設定は本体グリッドに無し
                if (filterMode != F010_DISPLAY_MODE.QuantityInline)
                {
                    var hontaiDictionary = new Dictionary<int, DObjColumnSetting>();
                    // One fresh DObjColumnSetting is created per hontai grid column, keyed by
                    // Column.Index.
                    foreach (Column cellNumber in tateguHontaiGrid.MultiRow.Columns)
                    {
                        hontaiDictionary.Add(cellNumber.Index, new DObjColumnSetting());
                    }

                    hontaiColumnSetting.Add(filterMode, hontaiDictionary);
                }

                // The mawari grid gets its own dictionary for every mode, QuantityInline included,
                // so its two quantity modes can hold different visibility and widths.
                var mawariDictionary = new Dictionary<int, DObjColumnSetting>();
                foreach (Column cellNumber in tateguMawariGrid.MultiRow.Columns)
                {
                    mawariDictionary.Add(cellNumber.Index, new DObjColumnSetting());
                }

                mawariColumnSetting.Add(filterMode, mawariDictionary);
            }

            // 材積計はQuantity設定がそのまま適用される
            hontaiColumnSetting.Add(F010_DISPLAY_MODE.QuantityInline, hontaiColumnSetting[F010_DISPLAY_MODE.Quantity]);

            // 特殊コードの初期化
            hontaiColumnSetting.Add((F010_DISPLAY_MODE)int.MinValue, hontaiColumnSetting[F010_DISPLAY_MODE.Quantity]);

            // The int.MinValue special mode starts as an alias of the Quantity dictionaries on
            // both grids. loadColumnConfig repoints it to the base mode's dictionaries when the
            // special mode is the active display mode.
            mawariColumnSetting.Add((F010_DISPLAY_MODE)int.MinValue, mawariColumnSetting[F010_DISPLAY_MODE.Quantity]);


            // デフォルトのグリッド幅
            hontaiBaseColumnWidthSetting = new Dictionary<F010_DISPLAY_MODE, Dictionary<int, double>>();
            mawariBaseColumnWidthSetting = new Dictionary<F010_DISPLAY_MODE, Dictionary<int, double>>();

            // Width defaults are built by makeWidthDictionary from the setting strings. Hontai
            // QuantityInline and int.MinValue both reference the Quantity dictionary, and Dynamic2
            // references Dynamic1's, so only two hontai width dictionaries are actually built.
            hontaiBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.Quantity, makeWidthDictionary(Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_DEFAULT));
            hontaiBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.QuantityInline, hontaiBaseColumnWidthSetting[F010_DISPLAY_MODE.Quantity]);

            hontaiBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.Dynamic1, makeWidthDictionary(Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM_BASE));
            hontaiBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.Dynamic2, hontaiBaseColumnWidthSetting[F010_DISPLAY_MODE.Dynamic1]);
            hontaiBaseColumnWidthSetting.Add((F010_DISPLAY_MODE)int.MinValue, hontaiBaseColumnWidthSetting[F010_DISPLAY_MODE.Quantity]);

            // TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT/TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULTは
            // コード表示/金物名表示が切り替えられる前提で作成される
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.Quantity, makeWidthDictionary(Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT));
            // Unlike the hontai side, mawari QuantityInline gets its own width dictionary from the
            // CODE default, while Quantity uses the NAME default.
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.QuantityInline, makeWidthDictionary(Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT));

            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.Dynamic1, makeWidthDictionary(Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE));
            mawariBaseColumnWidthSetting.Add(F010_DISPLAY_MODE.Dynamic2, mawariBaseColumnWidthSetting[F010_DISPLAY_MODE.Dynamic1]);
            // Mawari ends with three distinct width dictionaries: the NAME default, the CODE
            // default, and the custom base shared by Dynamic1 and Dynamic2.
            mawariBaseColumnWidthSetting.Add((F010_DISPLAY_MODE)int.MinValue, mawariBaseColumnWidthSetting[F010_DISPLAY_MODE.Quantity]);
        }

        /// <summary>
        /// グリッド項目設定を読み込んで適用する
        /// </summary>
        private void loadColumnConfig(bool initLoad = true)
        {
            // 項目表示切り替え設定
            parseDisplayModeSetting();

            // 項目設定をコンフィグから読み込む - 本体
            loadColumnConfigVisibleLoader(hontaiColumnSetting[F010_DISPLAY_MODE.Quantity],
                                            null,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_DEFAULT,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS,
                                            false);

            // The custom modes pass true and their own CUSTOM default strings, but every hontai
            // mode reads the same saved TATEGUHIROI_HONTAI_VISIBLE_COLUMNS string. No separate
            // hontai QuantityInline load is needed, because that entry is the Quantity dictionary
            // itself.
            loadColumnConfigVisibleLoader(hontaiColumnSetting[F010_DISPLAY_MODE.Dynamic1],
                                            null,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS,
                                            true);

            loadColumnConfigVisibleLoader(hontaiColumnSetting[F010_DISPLAY_MODE.Dynamic2],
                                            null,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS,
                                            true);

            // 項目設定をコンフィグから読み込む - 収まり
            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.Quantity],
                                            adjustMawariVisibles,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS,
                                            false);

            // Mawari QuantityInline owns its dictionary, so it is loaded on its own with the CODE
            // default. adjustMawariVisibles is passed for every mawari load, and null for every
            // hontai load.
            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.QuantityInline],
                                            adjustMawariVisibles,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS,
                                            false);

            // The last argument is true only for Dynamic1 and Dynamic2, matching checkCustom in
            // resetColumnVisibles.
            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.Dynamic1],
                                            adjustMawariVisibles,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS,
                                            true);

            loadColumnConfigVisibleLoader(mawariColumnSetting[F010_DISPLAY_MODE.Dynamic2],
                                            adjustMawariVisibles,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS,
                                            true);

            // Widths are loaded only when initLoad is true, which is the default. A call with
            // false reloads visibility but does not touch the width settings.
            if (initLoad)
            {
                // 項目幅設定をコンフィグから読み込んで初期表示する - 本体
                loadColumnConfigWidthLoader(hontaiColumnSetting[F010_DISPLAY_MODE.Quantity],
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_DEFAULT,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH);

                // Both custom modes start from one base default string but keep separate saved
                // width strings, CUSTOM1 and CUSTOM2.
                loadColumnConfigWidthLoader(hontaiColumnSetting[F010_DISPLAY_MODE.Dynamic1],
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM_BASE,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM1);

                loadColumnConfigWidthLoader(hontaiColumnSetting[F010_DISPLAY_MODE.Dynamic2],
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM_BASE,
                                            Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM2);

                // 項目幅設定をコンフィグから読み込んで初期表示する - 収まり
                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.Quantity],
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME);

                // Mawari QuantityInline pairs the CODE default with its own saved CODE width
                // string.
                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.QuantityInline],
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE);

                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.Dynamic1],
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM1);

                loadColumnConfigWidthLoader(mawariColumnSetting[F010_DISPLAY_MODE.Dynamic2],
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE,
                                            Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM2);
            }

            // Both mode fields were set by parseDisplayModeSetting at the top of this method. For
            // example, a stored "2,9" gives base QuantityInline and display int.MinValue, so the
            // special entries become aliases of the QuantityInline dictionaries. Otherwise they
            // are left as they were.
            if (displayModeSetting == (F010_DISPLAY_MODE)int.MinValue)
            {
                // 表示モードが特殊コードの場合はベースの表示モードの設定を参照する
                hontaiColumnSetting[(F010_DISPLAY_MODE)int.MinValue] = hontaiColumnSetting[baseDisplayModeSetting];
                mawariColumnSetting[(F010_DISPLAY_MODE)int.MinValue] = mawariColumnSetting[baseDisplayModeSetting];
                hontaiBaseColumnWidthSetting[(F010_DISPLAY_MODE)int.MinValue] = hontaiBaseColumnWidthSetting[baseDisplayModeSetting];
                mawariBaseColumnWidthSetting[(F010_DISPLAY_MODE)int.MinValue] = mawariBaseColumnWidthSetting[baseDisplayModeSetting];
            }
        }

        /// <summary>
        /// 現在の表示モードの項目幅をデフォルト設定に戻す
        /// </summary>
        private void resetColumnWidthSetting()
        {
            // 基準となる表示モードを取得
            var baseMode = queryDisplayModeBaseSettingValue();

            // These are the same defaults used when the width dictionaries were built. Hontai uses
            // the DEFAULT string unless the mode is custom.
            var defaultBasePositionHontai = Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_DEFAULT;
            var defaultBasePositionMawari = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_NAME_DEFAULT;
            // On the mawari grid, QuantityInline takes the CODE default; every other non-custom
            // mode takes the NAME default.
            if (baseMode == F010_DISPLAY_MODE.QuantityInline)
            {
                defaultBasePositionMawari = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CODE_DEFAULT;
            }

            // Modes with integer value -1 or -2 take the custom base strings for both grids; for
            // example, QuantityInline gives hontai DEFAULT and mawari CODE_DEFAULT. The loaders
            // below receive string.Empty as the saved value. Because hontai QuantityInline shares
            // Quantity's dictionary, resetting either mode resets both on the hontai grid.
            if ((int)baseMode == -1 || (int)baseMode == -2)
            {
                defaultBasePositionHontai = Properties.Settings.Default.TATEGUHIROI_HONTAI_COLUMN_WIDTH_CUSTOM_BASE;
                defaultBasePositionMawari = Properties.Settings.Default.TATEGUHIROI_MAWARI_COLUMN_WIDTH_CUSTOM_BASE;
            }

            // 項目幅設定を初期化 - 本体
            loadColumnConfigWidthLoader(hontaiColumnSetting[baseMode],
                        defaultBasePositionHontai,
                        string.Empty);

            // 項目幅設定を初期化 - 収まり
            loadColumnConfigWidthLoader(mawariColumnSetting[baseMode],
                        defaultBasePositionMawari,
                        string.Empty);
        }

        /// <summary>
        /// 表示項目をデフォルト設定に戻し、設定ファイルから削除する
        /// </summary>
        private void resetColumnVisibles(F010_DISPLAY_MODE mode)
        {
            // Defaults follow the same choice as loadColumnConfig: the plain hontai default, and
            // the mawari NAME default unless the mode is QuantityInline.
            var defaultHontai = Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_DEFAULT;
            var defaultMawari = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_NAME_DEFAULT;
            if (mode == F010_DISPLAY_MODE.QuantityInline)
            {
                defaultMawari = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CODE_DEFAULT;
            }

            // checkCustom becomes true only for -1 and -2 and is passed as the loaders' last
            // argument.
            var checkCustom = false;
            if ((int)mode == -1)
            {
                // For -1, the CUSTOM1 visibility strings replace the standard defaults for both
                // grids; -2 does the same with CUSTOM2 below.
                defaultHontai = Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM1;
                defaultMawari = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM1;
                checkCustom = true;
            }
            if ((int)mode == -2)
            {
                defaultHontai = Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS_CUSTOM2;
                defaultMawari = Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS_CUSTOM2;
                checkCustom = true;
            }

            // 本体
            loadColumnConfigVisibleLoader(hontaiColumnSetting[mode],
                                        null,
                                        defaultHontai,
                                        string.Empty,
                                        checkCustom);

            // 収まり
            loadColumnConfigVisibleLoader(mawariColumnSetting[mode],
                                        adjustMawariVisibles,
                                        defaultMawari,
                                        string.Empty,
                                        checkCustom);

            // 設定ファイルから削除
            Properties.Settings.Default.TATEGUHIROI_HONTAI_VISIBLE_COLUMNS = string.Empty;
            // The saved strings are cleared for every mode, since each mode's load in
            // loadColumnConfig reads these same two keys. Only the given mode's dictionaries are
            // rebuilt here.
            Properties.Settings.Default.TATEGUHIROI_MAWARI_VISIBLE_COLUMNS = string.Empty;
            // Save persists the cleared values, so the next startup falls back to the default
            // strings.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// 画面起動設定を読み込んで画面モードに設定する
        /// </summary>
        private void parseDisplayModeSetting()
        {
            // 初期値では材積計で表示する
            this.baseDisplayModeSetting = F010_DISPLAY_MODE.Quantity;
            // Both fields start at Quantity, so a null or empty setting returns with Quantity for
            // both.
            this.displayModeSetting = F010_DISPLAY_MODE.Quantity;

            var checkValue = Properties.Settings.Default.TATEGUHIROI_VISIBLE_MODE_DISPLAY;
            if (string.IsNullOrEmpty(checkValue))
            {
                return;
            }

            // 初期状態の読み取り
            var splitValue = checkValue.Split(',');

            // String.Split always returns at least one element, so this branch runs for any
            // non-empty string. The first field sets both modes, and an optional second field
            // overrides only displayModeSetting.
            if (splitValue.Length > 0)
            {
                this.baseDisplayModeSetting = this.displayModeSetting = convertFromDisplayModeSettingValue(splitValue[0]);
                if (splitValue.Length > 1)
                {
                    // 仮で切り替えた表示モードの読み取り
                    this.displayModeSetting = convertFromDisplayModeSettingValue(splitValue[1]);
                }
            }

            // 保険：特殊コードとしての表示モードの切り替え操作が無く、かつ設定は特殊コードの場合に材積計で表示する
            if ((int)baseDisplayModeSetting == int.MinValue && (int)displayModeSetting == int.MinValue)
            {
                // Example: a stored "9" gives int.MinValue for both fields. The base then falls
                // back to Quantity while the display stays int.MinValue, and loadColumnConfig
                // aliases the special mode to Quantity.
                baseDisplayModeSetting = F010_DISPLAY_MODE.Quantity;
            }

            // 一時的な表示モード切り替えが特殊コード以外の場合はベースのモードを入れ替え
            if ((int)displayModeSetting != int.MinValue && baseDisplayModeSetting != displayModeSetting)
            {
                // Example: "1,7" gives base Quantity and display Dynamic1; since the display is
                // not the special mode, the base becomes Dynamic1 too. With "2,9" neither rule
                // applies and the base stays QuantityInline. A third field is never read.
                baseDisplayModeSetting = displayModeSetting;
            }
        }

        /// <summary>
        /// コンフィグでの表示モード設定の値からEnumの値を取得
        /// </summary>
        /// <param name="value">コンフィグでの設定値</param>
        /// <returns>Enum</returns>
        private F010_DISPLAY_MODE convertFromDisplayModeSettingValue(string value)
        {
            // TryParse with the default integer style accepts surrounding whitespace, so "1, 7"
            // still yields 7 for the second field.
            if (Int32.TryParse(value, out var result))
            {
                // Only the codes 1, 2, 7, 8 and 9 are recognised, and 9 maps to the int.MinValue
                // special mode.
                switch (result)
                {
                    // memo:選択肢を増やすならここを増やす
                    case 1: return F010_DISPLAY_MODE.Quantity;
                    case 2: return F010_DISPLAY_MODE.QuantityInline;
                    case 7: return F010_DISPLAY_MODE.Dynamic1;
                    case 8: return F010_DISPLAY_MODE.Dynamic2;
                    case 9: return (F010_DISPLAY_MODE)int.MinValue;
                    default:
                        // Any other number falls through to the Quantity default below, as does
                        // any non-numeric string.
                        break;
                }
            }

            // 読み込み失敗時はデフォルト=材積計表示
            return F010_DISPLAY_MODE.Quantity;
        }

        #endregion //"privateメソッド"

    }
}
