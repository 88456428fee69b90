/*
 * Drives the timber take-off window: ribbon commands switch column layouts, open the column settings, reset widths, open master look-ups, and turn
 * category codes into master and inside/outside kinds. Column layouts live in per-mode
 * dictionaries that reserveColumnConfig must build first. SwitchDisplayModeCommand_Execute and
 * ResetGridFieldWidthCommand_Execute then read and write those dictionaries through the
 * column-config helpers. The look-up commands open the master screens through the process menu.
 * Colour and ribbon state come from application settings, and saved values override the defaults.
 */
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.Utility;
using K_FN_CAD_CLIENT;
using SOLREMEX.Constant;
using K_FN_CLIENT.Common;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Switches the room, detail and finish grids to the display mode passed as the command
        /// parameter. Any other parameter type, or the mode already shown, leaves everything
        /// unchanged.
        /// </summary>
        private void SwitchDisplayModeCommand_Execute(object parameter)
        {
            if (!(parameter is H100_DISPLAY_MODE)) return;
            H100_DISPLAY_MODE targetDisplayMode = (H100_DISPLAY_MODE)parameter;
            // The order below matters. The layout of the outgoing mode is saved while
            // displayModeSetting still holds the old mode. Then every column is hidden, and only
            // then is the stored layout of the new mode applied. Assigning the new mode first
            // would save the current layout under the wrong key.
            if (this.displayModeSetting != targetDisplayMode)
            {
                //表示モード変更前の情報を保管
                this.synchronizedToColumnConfig(displayModeSetting);

                //まず全部非表示とする
                this.resetColumnVisibles(targetDisplayMode);

                //保管している情報を元に、列に表示、位置などの情報を適用
                this.applyColumnConfig(targetDisplayMode);

                //新しい表示モードを設定
                this.displayModeSetting = targetDisplayMode;
                // Both the current mode and the base mode take the new value. The view model is
                // told too, so bindings that depend on DisplayMode update.
                this.baseDisplayModeSetting = targetDisplayMode;
                // From here each grid is checked on its own. The active cell is moved only in the
                // grid that holds the logical focus, and only when that cell was hidden by the new
                // layout.
                vmMokuzaiLandania.DisplayMode = targetDisplayMode;

                //アクティブセルの移動
                #region 部屋
                if (this.heyaGrid.CurrentCell != null && !this.heyaGrid.CurrentCell.Visible && this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.HEYA)
                {
                    // 見えなくなったのでアクティブセルを先頭にする
                    this.clearActiveSeclect((GcMultiRow)this.heyaGrid.MultiRow);
                    // The old selection is cleared before the first visible cell becomes active,
                    // and editing restarts on it so the user can keep typing.
                    this.heyaGrid.setNewHeyaActiveCell(this.heyaGrid.getHeyaGridFirstCell());
                    this.heyaGrid.MultiRow.BeginEdit(true);
                }
                #endregion

                #region 明細
                // Same rule for the detail grid: it acts only when LogicalFocus is LANDANIA and
                // the current cell is no longer visible.
                if (this.meisaiGrid.CurrentCell != null && !this.meisaiGrid.CurrentCell.Visible && this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.LANDANIA)
                {
                    // 見えなくなったのでアクティブセルを先頭にする
                    this.clearActiveSeclect((GcMultiRow)this.meisaiGrid.MultiRow);
                    this.meisaiGrid.setNewMeisaiActiveCell(this.meisaiGrid.getMeisaiGridFirstCell());
                    this.meisaiGrid.MultiRow.BeginEdit(true);
                }
                #endregion

                #region 塗装
                // Same rule for the finish grid, keyed on TOSO.
                if (this.tosoGrid.CurrentCell != null && !this.tosoGrid.CurrentCell.Visible && this.vmMokuzaiLandania.LogicalFocus == H100_LOGICAL_FOCUS.TOSO)
                {
                    // 見えなくなったのでアクティブセルを先頭にする
                    this.clearActiveSeclect((GcMultiRow)this.tosoGrid.MultiRow);
                    this.tosoGrid.setNewTosoActiveCell(this.tosoGrid.getTosoGridFirstCell());
                    this.tosoGrid.MultiRow.BeginEdit(true);
                }
                #endregion
            }
        }

        /// <summary>
        /// グリッドの選択状態とカレントセルをクリア
        /// </summary>
        private void clearActiveSeclect(GcMultiRow grid)
        {
            grid.ClearSelection();
            grid.CurrentCell = null;
        }

        /// <summary>
        /// 列表示設定の実行可否（拾い情報表示中かつ編集可能で、部屋情報がある場合）
        /// </summary>
        private Boolean KickCommandGridFieldSetting_CanExecute(object parameter)
        {
            if (this.landaniaPanel.Visibility == Visibility.Visible &&
                this.vmMokuzaiLandania.AllowEditLandania)
            {
                var heyaData = this.vmMokuzaiLandania.HeyaData.FirstOrDefault();
                if (heyaData != null) return true;
            }
            return false;
        }

        /// <summary>
        /// 列表示設定画面を表示し、変更された場合は画面表示に反映する
        /// </summary>
        private void KickCommandGridFieldSetting_Execute(object parameter)
        {
            this.callSetting(parameter);
        }

        /// <summary>
        /// Width reset is allowed only while the take-off panel is visible.
        /// </summary>
        private Boolean ResetGridFieldWidthCommand_CanExecute(object parameter)
        {
            return (this.landaniaPanel.Visibility == Visibility.Visible);
        }

        /// <summary>
        /// Widths are reset first, then the stored layout is applied with no mode argument. In the
        /// reverse order the old widths would be applied again.
        /// </summary>
        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            this.resetColumnWidthSetting();

            //保管している情報を元に、列に表示、位置などの情報を適用
            this.applyColumnConfig();
        }

        /// <summary>
        /// 名称マスタ参照ボタン押下時可能チェック
        /// </summary>
        private Boolean KickCommandMeishoMasterReference_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 名称マスタ参照ボタン押下時：パラメータのマスタ種別で名称等参照画面を起動する
        /// </summary>
        private async void KickCommandMeishoMasterReference_Execute(object parameter)
        {
            // リボンのボタンは名称マスタの種別そのものを持つ
            if (parameter is MASTER_SHUBETSU)
            {
                await this.processMenu.MeishoMasterRequest((MASTER_SHUBETSU)parameter, YOBIDASHI_MODE.NORMAL);
                return;
            }
            this.MenuProcess(parameter);
        }

        /// <summary>
        /// 名称ファイル追加ボタン押下時可能チェック
        /// </summary>
        private Boolean KickCommandAppendMeishoReference_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 名称ファイル追加ボタン押下時
        /// </summary>
        private async void KickCommandAppendMeishoReference_Execute(object parameter)
        {
            // 名称ファイル追加起動（ボタンが持つ名称マスタの種別の名称追加画面）
            await this.processMenu.MeishoMasterRequest((MASTER_SHUBETSU)parameter, YOBIDASHI_MODE.VIEW, null);
        }

        /// <summary>
        /// 単位マスタ使用可否判定（拾い情報表示中かつ編集可能時）
        /// </summary>
        private Boolean KickCommandTaniMaster_CanExecute(object parameter)
        {
            return this.landaniaPanel.Visibility == Visibility.Visible &&
                this.vmMokuzaiLandania.AllowEditLandania;
        }

        /// <summary>
        /// 単位マスタ選択画面 表示
        /// </summary>
        private async void KickCommandTaniMaster_Execute(object parameter)
        {
            // 単位選択画面
            await this.processMenu.MeishoMasterRequest(MASTER_SHUBETSU.KOTEI_RYAKUSHO_MST, YOBIDASHI_MODE.MASTER);
        }

        /// <summary>
        /// Maps a screen-level master kind to the shared master kind. TOSO_KEIRO and HANNYU_KEIRO
        /// both map to SANNYUKEIRO, and any unlisted value gives null, so callers must handle a
        /// null result.
        /// </summary>
        private MASTER_SHUBETSU? convertToMeishoMasterShubetsu(H100_MASTER_SHUBETSU value)
        {
            switch (value)
            {
                case H100_MASTER_SHUBETSU.TENJI_CD:
                    return MASTER_SHUBETSU.TENJI_MASTER;
                case H100_MASTER_SHUBETSU.KOMON_SHUBETSU:
                    return MASTER_SHUBETSU.KOMON;
                case H100_MASTER_SHUBETSU.ASSY:
                    return MASTER_SHUBETSU.ASSY_MASTER;
                case H100_MASTER_SHUBETSU.MOKUGAI:
                    return MASTER_SHUBETSU.MOKUKI_MASTER;
                case H100_MASTER_SHUBETSU.TOSO_KEIRO:
                case H100_MASTER_SHUBETSU.HANNYU_KEIRO:
                    return MASTER_SHUBETSU.SANNYUKEIRO;
                case H100_MASTER_SHUBETSU.UNCHIN:
                    return MASTER_SHUBETSU.UNCHIN_SUTESUTOKEI;
                case H100_MASTER_SHUBETSU.SHIAGE_KUBUN:
                    return MASTER_SHUBETSU.TENJO_SHIAGE;
                // 明細・部屋・塗装グリッドのセルが返す種別（同じ種類のセルの名は一つの値：HEYA_MEISHO = HEYA、BashoMei = BASHO_MEISHO = HEYA_J、
                // SHIAGE = ShiageMei、KIKAKU = KikakuMei、TOSO_OUTPUT_KAMOKU = Kamoku、TOSO_OUTPUT_SHUKEI = Shukei）
                case H100_MASTER_SHUBETSU.HEYA:
                    return MASTER_SHUBETSU.HEYA;
                case H100_MASTER_SHUBETSU.BASHO_MEISHO:
                    return MASTER_SHUBETSU.BASHO;
                // 仕上・規格：仕上規格の名称追加画面（Z260）が仕上名称・規格名称を返す
                case H100_MASTER_SHUBETSU.ShiageMei:
                case H100_MASTER_SHUBETSU.KikakuMei:
                    return MASTER_SHUBETSU.SHIAGE_KIKAKU_MST;
                case H100_MASTER_SHUBETSU.Kamoku:
                    return MASTER_SHUBETSU.KAMOKU;
                case H100_MASTER_SHUBETSU.Shukei:
                    return MASTER_SHUBETSU.SHUKEI;
                case H100_MASTER_SHUBETSU.TANI:
                    return MASTER_SHUBETSU.KOTEI_RYAKUSHO_MST;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Turns the shared inside/outside kind into the screen's kind. An unlisted value gives
        /// null.
        /// </summary>
        private H100_NAIGAI_KBN? convertToNaigaiKubun(NAIGAI_KBN value)
        {
            switch (value)
            {
                case NAIGAI_KBN.UCHIKAKARI:
                    return H100_NAIGAI_KBN.UCHIKAKARI;
                case NAIGAI_KBN.SOTOKAKARI:
                    return H100_NAIGAI_KBN.SOTOKAKARI;
                case NAIGAI_KBN.BOTH:
                    return H100_NAIGAI_KBN.BOTH;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The reverse mapping never returns null: any unlisted screen value becomes UCHIKAKARI, so
        /// a round trip of such a value comes back as UCHIKAKARI.
        /// </summary>
        private NAIGAI_KBN convertToNaigaiKubun(H100_NAIGAI_KBN value)
        {
            switch (value)
            {
                case H100_NAIGAI_KBN.UCHIKAKARI:
                    return NAIGAI_KBN.UCHIKAKARI;
                case H100_NAIGAI_KBN.SOTOKAKARI:
                    return NAIGAI_KBN.SOTOKAKARI;
                case H100_NAIGAI_KBN.BOTH:
                    return NAIGAI_KBN.BOTH;
                default:
                    return NAIGAI_KBN.UCHIKAKARI;
            }
        }

        /// <summary>
        /// Always enabled.
        /// </summary>
        private Boolean ReloadMasterDataCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 最新名称反映：共通データ（名称マスタ等）を再取得する
        /// </summary>
        private async void ReloadMasterDataCommand_Execute(object parameter)
        {
            await this.getCommonData();
        }


        /// <summary>
        /// Sets the six cell background brushes on the view model. Each starts from its *_DEFAULT
        /// setting and is replaced by the saved colour of the same name when SafeRead returns a
        /// value.
        /// </summary>
        private void loadApplyColorConfig()
        {
            Color color;
            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU_DEFAULT;
            // The setting is read by the property name that GetPropertyName takes from the
            // expression. A null result means no saved colour, and the default stays.
            var _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_BASHO_SHIAGEKIKAKU));
            if (_color != null)
            {
                color = (Color)_color;
            }
            // A new SolidColorBrush is made for each colour. The same pattern follows for the
            // accessory-spec, unit, editable, read-only and reference cells.
            this.vmMokuzaiLandania.ShiageKikakuCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_FUZOKU_KIKAKU));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.FuzokuKikakuCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_TANI_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_TANI));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.TaniCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_EDITABLE));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.EditableCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_CELLCOLOR_READONLY));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.ReadOnlyCellBackground = new SolidColorBrush(color);


            color = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE_DEFAULT;
            _color = ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLOR_REFERENCE));
            if (_color != null)
            {
                color = (Color)_color;
            }
            this.vmMokuzaiLandania.ReferenceCellBackground = new SolidColorBrush(color);
        }

        /// <summary>
        /// Restores the ribbon layout from the saved status string, or from the default string when
        /// the saved one is null or empty.
        /// </summary>
        private void loadApplyStatusConfig()
        {
            String status = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_RIBBON_STATUS;
            if (String.IsNullOrEmpty(status))
            {
                status = K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_RIBBON_STATUS_DEFAULT;
            }

            // When both strings are empty the ribbon is left untouched.
            if (!String.IsNullOrEmpty(status))
            {
                // Any exception from RibbonUtility while loading the state is caught and dropped,
                // so this method always returns normally.
                try
                {
                    var ribbonUtility = new RibbonUtility(this.ribbon);
                    ribbonUtility.LoadState(status);
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds the per-mode column dictionaries and default widths that the display-mode switch
        /// and width reset rely on. It must run before either of them.
        /// </summary>
        private void reserveColumnConfig()
        {
            this.heyaColumnSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            Dictionary<int, DObjColumnSetting> heyaCSetting = null;

            this.meisaiColumnSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            Dictionary<int, DObjColumnSetting> meisaiCSetting = null;

            this.tosoColumnSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, DObjColumnSetting>>();
            Dictionary<int, DObjColumnSetting> tosoCSetting = null;

            // Every display-mode value is visited once (aliases share one value). MEISHO and CODE get entries for all three
            // grids, while CUSTOM1 and CUSTOM2 get entries only for the detail grid. Modes not
            // named in the switch get nothing here.
            foreach (H100_DISPLAY_MODE dispMode in System.Enum.GetValues(typeof(H100_DISPLAY_MODE)).Cast<H100_DISPLAY_MODE>().Distinct())
            {
                switch (dispMode)
                {
                    case H100_DISPLAY_MODE.MEISHO:
                    case H100_DISPLAY_MODE.CODE:
                        heyaCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.heyaGrid.MultiRow.Columns)
                        {
                            // The header column is skipped. Keys are the column index minus one,
                            // so if the header sits at index 0, the first data column gets key 0.
                            if (column.Name == this.heyaGrid.template.HeaderColNm) continue;
                            // Add throws on a duplicate key. Each dictionary is new for its mode,
                            // so each column index is added once.
                            heyaCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.heyaColumnSetting.Add(dispMode, heyaCSetting);

                        tosoCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.tosoGrid.MultiRow.Columns)
                        {
                            if (column.Name == this.tosoGrid.template.HeaderColNm) continue;
                            tosoCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.tosoColumnSetting.Add(dispMode, tosoCSetting);

                        meisaiCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.meisaiGrid.MultiRow.Columns)
                        {
                            if (column.Name == this.meisaiGrid.template.HeaderColNm) continue;
                            meisaiCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.meisaiColumnSetting.Add(dispMode, meisaiCSetting);

                        break;

                    case H100_DISPLAY_MODE.CUSTOM2:
                    case H100_DISPLAY_MODE.CUSTOM1:
                        meisaiCSetting = new Dictionary<int, DObjColumnSetting>();
                        foreach (Column column in this.meisaiGrid.MultiRow.Columns)
                        {
                            if (column.Name == this.meisaiGrid.template.HeaderColNm) continue;
                            meisaiCSetting.Add(column.Index - 1, new DObjColumnSetting());
                        }
                        this.meisaiColumnSetting.Add(dispMode, meisaiCSetting);
                        break;
                }
            }
            // Undefined is not filled in the loop. It shares MEISHO's dictionary instance, so
            // any change to one is seen through the other.
            this.meisaiColumnSetting.Add(H100_DISPLAY_MODE.Undefined, this.meisaiColumnSetting[H100_DISPLAY_MODE.MEISHO]);

            //列サイズ
            //デフォルト値読み込み
            this.heyaBaseColumnWidthSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, double>>();
            this.meisaiBaseColumnWidthSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, double>>();
            this.tosoBaseColumnWidthSetting = new Dictionary<H100_DISPLAY_MODE, Dictionary<int, double>>();

            this.heyaBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.MEISHO, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_HEYA_COLUMN_WIDTH_NAME_DEFAULT));
            this.heyaBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CODE, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_HEYA_COLUMN_WIDTH_CODE_DEFAULT));
            this.tosoBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.MEISHO, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_TOSO_COLUMN_WIDTH_NAME_DEFAULT));
            this.tosoBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CODE, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_TOSO_COLUMN_WIDTH_CODE_DEFAULT));
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.MEISHO, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_NAME_DEFAULT));
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CODE, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CODE_DEFAULT));
            // CUSTOM1 reads the custom base widths. CUSTOM2 points to that same dictionary, and
            // Undefined points to MEISHO's, so both are shared instances rather than separate
            // tables.
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CUSTOM1, makeWidthDictionary(K_FN_CLIENT.Properties.Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM_BASE));
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.CUSTOM2, this.meisaiBaseColumnWidthSetting[H100_DISPLAY_MODE.CUSTOM1]);
            this.meisaiBaseColumnWidthSetting.Add(H100_DISPLAY_MODE.Undefined, this.meisaiBaseColumnWidthSetting[H100_DISPLAY_MODE.MEISHO]);
        }
    }
}
