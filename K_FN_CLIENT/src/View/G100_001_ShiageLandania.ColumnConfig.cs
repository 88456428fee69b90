/*
 * Keeps the screen's column layouts in step with a display mode. Comma-separated visible-column
 * and width lists from application settings are read into per-mode dictionaries of
 * DObjColumnSetting, which are then pushed onto the room list MultiRow, the upper and lower
 * Infragistics field layouts and the detail MultiRow. The live widths are later read back into the
 * same dictionaries. The saved display mode is a "base,display" pair, and when the display mode is
 * USER the base mode picks the code or name variant of the room layouts. The loaders must fill the
 * dictionaries before applyColumnConfig runs, and serializeColumnWidths writes widths in the
 * positional comma format that makeWidthDictionary reads back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Drawing.Printing;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

using GrapeCity.Win.MultiRow;
using SOLREMEX;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.View;
using RALVELOR;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT;
using K_FN_CLIENT.Properties;
using BRATEFEN;
using Cell = GrapeCity.Win.MultiRow.Cell;
using Column = GrapeCity.Win.MultiRow.Column;
using Section = GrapeCity.Win.MultiRow.Section;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster {
        /// <summary>
        /// アプリケーション設定からデータを表示モードにより初期化する
        /// </summary>
        private void resetColumnVisibles(G100_COL_DISP mode) {
            // The room list only has code and name variants, so checkMode resolves USER to the
            // base mode and folds every other mode into COMPKBN_NAME. For example, KAMOKU_KBN
            // gives COMPKBN_NAME, while USER with base COMPKBN_CODE gives COMPKBN_CODE.
            var checkMode = mode;
            if (checkMode == G100_COL_DISP.USER)
                checkMode = queryDisplayModeBaseSettingValue();
            if (checkMode != G100_COL_DISP.COMPKBN_CODE)
                checkMode = G100_COL_DISP.COMPKBN_NAME;

            string HeyaVisibleSetting = Settings.Default.SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_NAME_DEFAULT;
            if (checkMode == G100_COL_DISP.COMPKBN_CODE)
                HeyaVisibleSetting = Settings.Default.SHIAGEHIROI_HEYA_VISIBLE_COLUMNS_CODE_DEFAULT;

            // The detail default is chosen from the raw mode instead, so USER falls through to the
            // name default here even when its base mode is code.
            string visibleSetting = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_NAME_DEFAULT;
            if (mode == G100_COL_DISP.COMPKBN_CODE)
                visibleSetting = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CODE_DEFAULT;
            if (mode == G100_COL_DISP.NAIGAI_KBN)
                visibleSetting = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_ZOGEN_DEFAULT;
            if (mode == G100_COL_DISP.KAMOKU_KBN)
                visibleSetting = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_KAMOKU_DEFAULT;

            // Custom views set doAllVisible so that an empty custom setting shows every detail
            // column rather than none.
            bool doAllVisible = false;
            if (mode == G100_COL_DISP.CUSTOM_VIEW1) {
                visibleSetting = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1;
                doAllVisible = true;
            }
            if (mode == G100_COL_DISP.CUSTOM_VIEW2) {
                visibleSetting = Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2;
                doAllVisible = true;
            }

            // Both dictionaries are indexed here without a ContainsKey check, so they must already
            // hold entries for checkMode and mode.
            loadColumnConfigVisibleLoader(heyaColumnSetting[checkMode], HeyaVisibleSetting);
            // Passing string.Empty as the user setting makes the loader use visibleSetting, and
            // adjustVisibles remaps the saved keys onto the current template before visibility is
            // assigned.
            loadColumnConfigVisibleLoader(meisaiColumnSetting[mode], adjustVisibles, visibleSetting, string.Empty, doAllVisible);

            // Clears the stored user visible-column list and saves the settings straight away.
            Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS = string.Empty;
            Settings.Default.Save();
        }

        /// <summary>
        /// アプリケーション設定の列幅を、列幅調整用のDictionaryに格納する。
        /// </summary>
        /// <param name="widthSetting"></param>
        /// <returns></returns>
        private Dictionary<int, double> makeWidthDictionary(string widthSetting) {
            // Keys are positions in the comma list and count every element, including blank or
            // non-numeric ones, which get no key. For example, "80,,x,120" gives {0:80, 3:120},
            // and an empty string yields one empty element and so an empty dictionary.
            var result = new Dictionary<int, double>();
            int index = 0;
            foreach (string setting in widthSetting.Split(',')) {
                double columnWidth;
                if (!string.IsNullOrWhiteSpace(setting) && double.TryParse(setting, out columnWidth))
                    result.Add(index, columnWidth);
                index++;
            }
            return result;
        }

        /// <summary>
        /// 列表示設定を反映する
        /// </summary>
        public void applyColumnConfig() {
            // Applies the layout for the current displayModeSetting, then copies that mode to the
            // view model only when it differs.
            applyColumnConfig(this.displayModeSetting);
            if (this.vmShiageLandania.DisplayMode != this.displayModeSetting)
                this.vmShiageLandania.DisplayMode = this.displayModeSetting;
        }

        /// <summary>
        /// 列表示設定を反映する
        /// </summary>
        private void applyColumnConfig(G100_COL_DISP mode) {
            //もし広域一覧の行が0件なら、後で反映するためにフラグを立てる
            if (landaniaMeisaiData.MultiRow.RowCount == 0) {
                // With no detail rows, the detail layout further down is skipped because it needs
                // RowCount > 0. This flag records that it is still pending, and this method never
                // clears it.
                this.needApplyColumnConfig = true;
            }

            // checkMode resolves USER and folds the result to code or name, as in
            // resetColumnVisibles; it selects the base width table for the upper room grid.
            var checkMode = mode;
            var checkMode2 = mode;

            if (mode == G100_COL_DISP.USER)
                checkMode = queryDisplayModeBaseSettingValue();
            if (checkMode != G100_COL_DISP.COMPKBN_CODE)
                checkMode = G100_COL_DISP.COMPKBN_NAME;

            // checkMode2 keeps NAIGAI_KBN, KAMOKU_KBN, code and name as they are but maps the
            // custom views to COMPKBN_NAME; it selects the upper grid's column settings and the
            // caption span below. For example, CUSTOM_VIEW1 gives COMPKBN_NAME for both values,
            // while NAIGAI_KBN gives checkMode COMPKBN_NAME and checkMode2 NAIGAI_KBN.
            if (mode == G100_COL_DISP.USER)
                checkMode2 = queryDisplayModeBaseSettingValue();
            if (checkMode2 == G100_COL_DISP.CUSTOM_VIEW1 || checkMode2 == G100_COL_DISP.CUSTOM_VIEW2)
                checkMode2 = G100_COL_DISP.COMPKBN_NAME;

            // 部屋一覧 ===>
            Dictionary<int, DObjColumnSetting> roomSetting;
            Dictionary<int, double> roomSetWidth;

            // The room list always uses the COMPKBN_NAME entry, whatever the mode, and only widths
            // of already expanded columns change; visibility is left as it is.
            if (heyaColumnSetting.ContainsKey(G100_COL_DISP.COMPKBN_NAME) && heyaBaseColumnWidthSetting.ContainsKey(G100_COL_DISP.COMPKBN_NAME)) {
                roomSetting = heyaColumnSetting[G100_COL_DISP.COMPKBN_NAME];
                roomSetWidth = heyaBaseColumnWidthSetting[G100_COL_DISP.COMPKBN_NAME];
                foreach (Column column in heyaListData.MultiRow.Columns) {

                    //パラメータから値を取得し、列設定を更新する
                    if (!column.Name.Equals("RowHeader") && roomSetting.ContainsKey(column.Index - 1) && !column.IsCollapsed) {
                        // A stored width wins; with none stored the current width stays, and a
                        // width of 0 falls back to the base width. For example, stored null,
                        // current 0 and base 60 gives 60.
                        if (roomSetting[column.Index - 1].Width != null)
                            column.Width = (int)roomSetting[column.Index - 1].Width;

                        if (column.Width == 0 && roomSetWidth.ContainsKey(column.Index - 1) && !column.IsCollapsed) {
                            column.Width = (int)roomSetWidth[column.Index - 1];
                        }
                    }
                }
            }
            // For each upper grid field with a setting, the width is reset to null, then the base
            // width is applied, then a stored non-zero width overrides it. For example, base 90
            // with stored 0 gives 90, and stored 120 gives 120.
            if (heyaJodanColumnSetting.ContainsKey(checkMode2) && heyaBaseJodanColumnWidthSetting.ContainsKey(checkMode)) {
                roomSetting = heyaJodanColumnSetting[checkMode2];
                roomSetWidth = heyaBaseJodanColumnWidthSetting[checkMode];

                foreach (var pItem in this.heyaListGrid.FieldLayouts[0].Fields) {
                    if (roomSetting.ContainsKey(pItem.Index)) {

                        // 基準となる値に戻す
                        pItem.Width = null;

                        if (roomSetWidth.ContainsKey(pItem.Index)) {
                            pItem.Width = new FieldLength(roomSetWidth[pItem.Index], FieldLengthUnitType.Pixel);
                        }

                        if (roomSetting[pItem.Index].Width != null && roomSetting[pItem.Index].Width != 0) {
                            pItem.Width = new FieldLength((double)roomSetting[pItem.Index].Width, FieldLengthUnitType.Pixel);
                        }
                        // Visibility is copied straight from the setting, so a key left Hidden by
                        // the loaders hides its field.
                        pItem.Visibility = roomSetting[pItem.Index].Visibility;
                    }
                }
            }

            // The lower size grid follows the same width order but keeps its visibility.
            // Afterwards the merged cells of the room dimension columns are set again, with 0 as
            // the pattern when typeFigurePattern has no selected value.
            if (heyaGedanColumnSetting.ContainsKey(G100_COL_DISP.COMPKBN_NAME) && heyaBaseGedanColumnWidthSetting.ContainsKey(G100_COL_DISP.COMPKBN_NAME)) {
                roomSetting = heyaGedanColumnSetting[G100_COL_DISP.COMPKBN_NAME];
                roomSetWidth = heyaBaseGedanColumnWidthSetting[G100_COL_DISP.COMPKBN_NAME];

                foreach (var pItem in this.heyaSizeInf.FieldLayouts[0].Fields) {
                    if (roomSetting.ContainsKey(pItem.Index)) {

                        // 基準となる値に戻す
                        pItem.Width = null;

                        if (roomSetWidth.ContainsKey(pItem.Index)) {
                            pItem.Width = new FieldLength(roomSetWidth[pItem.Index], FieldLengthUnitType.Pixel);
                        }

                        if (roomSetting[pItem.Index].Width != null && roomSetting[pItem.Index].Width != 0) {
                            pItem.Width = new FieldLength((double)roomSetting[pItem.Index].Width, FieldLengthUnitType.Pixel);
                        }
                    }
                }

                //部屋寸法上長下短列のセル結合を再セット
                ChangeRoomDimensionDisp(this.vmShiageLandania.NaigaiKbnSave, this.shotUmuFlg, (int?)typeFigurePattern.SelectedValue ?? 0);
            }

            #region 階・タイプ列の表示切替
            // The two Brimenix columns and the type column are shown only when NaigaiKbnSave is
            // ZAISHITSU; in every other case they are collapsed.
            Visibility visible = this.vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.ZAISHITSU
                           ? Visibility.Visible : Visibility.Collapsed;
            this.heyaListGridField_BrimenixS.Visibility = visible;
            this.heyaListGridField_BrimenixE.Visibility = visible;
            this.heyaListGridField_TypeCd.Visibility = visible;
            #endregion

            #region 広域範囲内広域一覧-詳細情報を更新
            // The current cell is captured before any column is collapsed or expanded, so it can
            // be restored at the end if the layout change leaves the grid without one.
            Cell currentSelectedCell = this.landaniaMeisaiData.MultiRow.CurrentCell;
            if (this.landaniaMeisaiData.MultiRow.RowCount > 0 && this.meisaiColumnSetting.ContainsKey(mode) && this.meisaiBaseColumnWidthSetting.ContainsKey(mode)) {
                roomSetting = this.meisaiColumnSetting[mode];
                roomSetWidth = this.meisaiBaseColumnWidthSetting[mode];

                foreach (Column column in this.landaniaMeisaiData.MultiRow.Columns) {

                    if (!column.Name.Equals("RowHeader") && roomSetting.ContainsKey(column.Index - 1)) {
                        //パラメータから表示/非表示を取得し、表示/非表示を更新する
                        if (roomSetting[column.Index - 1].Visibility == Visibility.Visible) {
                            // Only Visibility.Visible expands a column; Hidden and Collapsed both
                            // collapse it.
                            column.Expand();
                        }
                        else {
                            column.Collapse();
                        }

                        // Widths are written only for expanded columns, using the same
                        // stored-then-base fallback as the room list.
                        if (!column.IsCollapsed) {
                            //パラメータから幅を取得し、列の幅を更新する
                            if (roomSetting[column.Index - 1].Width != null)
                                column.Width = (int)roomSetting[column.Index - 1].Width;

                            if (column.Width == 0 && roomSetWidth.ContainsKey(column.Index - 1) && !column.IsCollapsed) {
                                column.Width = (int)roomSetWidth[column.Index - 1];
                            }
                        }
                    }
                }
            }

            ChangeRoomEditDisp(this.vmShiageLandania.NaigaiKbnSave);

            // ビュー表示の時はコード表示でも名称/コードを表示にする
            if (mode != G100_COL_DISP.COMPKBN_CODE && checkMode != G100_COL_DISP.COMPKBN_CODE) {
                // The kubun fields stay hidden unless the effective mode is code, meaning mode
                // COMPKBN_CODE or USER with base COMPKBN_CODE.
                this.heyaListGridField_HeyaNmCdKbn.Visibility = Visibility.Hidden;
                this.bashoListGridField_BashoNmCdKbn.Visibility = Visibility.Hidden;
            }
            else {
                this.heyaListGridField_HeyaNmCdKbn.Visibility = Visibility.Visible;
                this.bashoListGridField_BashoNmCdKbn.Visibility = Visibility.Visible;
            }

            // 部屋名/部材名はコード表示の時に結合を広げる
            if (this.heyaListGridField_Heya_Nm_Midashi.Visibility == Visibility.Visible) {
                // The span is reset to 0 before it is set, and only for a visible caption field;
                // code mode spans 2 columns and every other mode spans 1.
                this.heyaListGridField_Heya_Nm_Midashi.ColumnSpan = 0;
                if (checkMode2 == G100_COL_DISP.COMPKBN_CODE) {
                    this.heyaListGridField_Heya_Nm_Midashi.ColumnSpan = 2;
                }
                else {
                    this.heyaListGridField_Heya_Nm_Midashi.ColumnSpan = 1;
                }
            }
            if (this.bashoListGridField_Basho_Nm_Midashi.Visibility == Visibility.Visible) {
                this.bashoListGridField_Basho_Nm_Midashi.ColumnSpan = 0;
                if (checkMode2 == G100_COL_DISP.COMPKBN_CODE) {
                    this.bashoListGridField_Basho_Nm_Midashi.ColumnSpan = 2;
                }
                else {
                    this.bashoListGridField_Basho_Nm_Midashi.ColumnSpan = 1;
                }
            }

            ChageLandaniaListDisp(this.vmShiageLandania.NaigaiKbnSave);

            // The saved cell is restored only when one existed, the grid has rows and the layout
            // change cleared the current cell; its row and cell indexes are passed on unchanged.
            if (currentSelectedCell != null && this.landaniaMeisaiData.MultiRow.CurrentCell == null && this.landaniaMeisaiData.MultiRow.RowCount > 0) {
                this.landaniaMeisaiData.setNewCurrentVisibleCell(currentSelectedCell.RowIndex, currentSelectedCell.CellIndex);
            }
            #endregion
        }

        /// <summary>
        /// 現在の列設定を列幅格納用に同期させる
        /// </summary>
        /// <param name="mode"></param>
        private void synchronizedToColumnConfig(G100_COL_DISP mode, bool isHeyaItiran = false) {
            Dictionary<int, DObjColumnSetting> roomSetting;

            // Copies the live widths back into the setting dictionaries, the reverse of
            // applyColumnConfig. checkMode maps USER to the base mode and any custom view to
            // COMPKBN_NAME, which matches checkMode2 there, so upper grid widths go back to the
            // entry they were read from.
            var checkMode = mode;
            if (mode == G100_COL_DISP.USER)
                checkMode = queryDisplayModeBaseSettingValue();
            if (mode == G100_COL_DISP.CUSTOM_VIEW1 || mode == G100_COL_DISP.CUSTOM_VIEW2 || checkMode == G100_COL_DISP.CUSTOM_VIEW1 || checkMode == G100_COL_DISP.CUSTOM_VIEW2)
                checkMode = G100_COL_DISP.COMPKBN_NAME;

            // Collapsed columns are skipped, so their stored widths keep their last value. The
            // dictionaries are indexed directly and must hold COMPKBN_NAME, checkMode and mode
            // entries.
            roomSetting = this.heyaColumnSetting[G100_COL_DISP.COMPKBN_NAME];
            foreach (Column column in this.heyaListData.MultiRow.Columns) {

                // 幅を更新
                if (!column.Name.Equals("RowHeader") && roomSetting.ContainsKey(column.Index - 1) && !column.IsCollapsed) {
                    roomSetting[column.Index - 1].Width = column.Width;
                }
            }

            // 部屋一覧上部は部屋と部屋一覧共通なので、部屋一覧からの処理の場合はこれ以上処理しない
            if (isHeyaItiran) {
                // The room list entry is already updated at this point, so a call from the room
                // list leaves the grids and detail widths unchanged.
                return;
            }

            roomSetting = this.heyaJodanColumnSetting[checkMode];
            foreach (var pItem in this.heyaListGrid.FieldLayouts[0].Fields) {
                // A CellWidthResolved of 0 is skipped, so a zero width never replaces a stored
                // width.
                if (roomSetting.ContainsKey(pItem.Index) && pItem.CellWidthResolved != 0) {
                    roomSetting[pItem.Index].Width = pItem.CellWidthResolved;
                }
            }

            roomSetting = this.heyaGedanColumnSetting[G100_COL_DISP.COMPKBN_NAME];
            foreach (var pItem in this.heyaSizeInf.FieldLayouts[0].Fields) {
                if (roomSetting.ContainsKey(pItem.Index) && pItem.CellWidthResolved != 0) {
                    roomSetting[pItem.Index].Width = pItem.CellWidthResolved;
                }
            }

            // Detail widths are stored under the raw mode, so USER and each custom view keep their
            // own detail widths.
            roomSetting = this.meisaiColumnSetting[mode];
            foreach (Column column in this.landaniaMeisaiData.MultiRow.Columns) {

                if (!column.Name.Equals("RowHeader") && roomSetting.ContainsKey(column.Index - 1) && !column.IsCollapsed) {
                    // 幅を更新
                    roomSetting[column.Index - 1].Width = column.Width;
                }
            }
        }

        /// <summary>
        /// 表示モードを取得する メンバ変数から、表示モードにあった値へ変換する
        /// </summary>
        private G100_COL_DISP queryDisplayModeBaseSettingValue() {
            // Reads the fields rather than a parameter: USER resolves to baseDisplayModeSetting,
            // which parseDisplayModeSetting never leaves as USER, and any other mode is returned
            // unchanged.
            if (this.displayModeSetting == G100_COL_DISP.USER)
                return this.baseDisplayModeSetting;

            return this.displayModeSetting;
        }

        /// <summary>
        /// アプリケーション設定からデータを表示モードにより初期化する
        /// </summary>
        private void parseDisplayModeSetting() {
            // Both modes start as COMPKBN_NAME, so an empty saved value leaves the screen in name
            // mode.
            this.baseDisplayModeSetting = this.displayModeSetting = G100_COL_DISP.COMPKBN_NAME;

            // The saved value has the form "base,display". The first element sets both modes, and
            // a second element, when present, overrides only the display mode.
            var datastr = Settings.Default.SHIAGEHIROI_VISIBLE_MODE_DISPLAY;
            if (string.IsNullOrEmpty(datastr))
                return;

            // 保存されていない場合想定で、最低 基準表示モードと表示モードの2つがそろっていなければならないので、
            // 2つ半分で処理する (分割処理する際、こうして置かないと null なデータが発生し処理できなくなる
            var modeSetArray = datastr.Split(',');
            if (modeSetArray.Length > 0) {
                this.baseDisplayModeSetting = this.displayModeSetting = convertFromDisplayModeSettingValue(modeSetArray[0]);

                if (modeSetArray.Length > 1) {
                    this.displayModeSetting = convertFromDisplayModeSettingValue(modeSetArray[1]);
                }
            }

            // After parsing, the base mode is never USER. A USER,USER pair or a lone USER falls
            // back to COMPKBN_NAME, and any non-USER display mode also becomes the base. For
            // example, COMPKBN_CODE,USER keeps a code base with display USER, while
            // COMPKBN_NAME,KAMOKU_KBN makes both KAMOKU_KBN.
            if (baseDisplayModeSetting == G100_COL_DISP.USER && displayModeSetting == G100_COL_DISP.USER) {
                baseDisplayModeSetting = G100_COL_DISP.COMPKBN_NAME;
            }
            if (displayModeSetting != G100_COL_DISP.USER) {
                if (baseDisplayModeSetting != displayModeSetting)
                    baseDisplayModeSetting = displayModeSetting;
            }
        }

        /// <summary>
        /// 表示モードの保存分の整数を適正な値に変換する
        /// </summary>
        /// <param name="value">対象の表示モード整数値</param>
        /// <returns>適正な表示モード整数値</returns>
        private G100_COL_DISP convertFromDisplayModeSettingValue(string value) {
            int valueInt;

            // Non-numeric text and integers that match no listed member both give COMPKBN_NAME, so
            // any stored text yields a mode.
            var targetSetValueSetting = G100_COL_DISP.COMPKBN_NAME;
            if (int.TryParse(value, out valueInt)) {
                switch (valueInt) {
                    case ((int)G100_COL_DISP.COMPKBN_NAME):
                        targetSetValueSetting = G100_COL_DISP.COMPKBN_NAME;
                        break;
                    case ((int)G100_COL_DISP.COMPKBN_CODE):
                        targetSetValueSetting = G100_COL_DISP.COMPKBN_CODE;
                        break;
                    case ((int)G100_COL_DISP.NAIGAI_KBN):
                        targetSetValueSetting = G100_COL_DISP.NAIGAI_KBN;
                        break;
                    case ((int)G100_COL_DISP.KAMOKU_KBN):
                        targetSetValueSetting = G100_COL_DISP.KAMOKU_KBN;
                        break;
                    case ((int)G100_COL_DISP.CUSTOM_VIEW1):
                        targetSetValueSetting = G100_COL_DISP.CUSTOM_VIEW1;
                        break;
                    case ((int)G100_COL_DISP.CUSTOM_VIEW2):
                        targetSetValueSetting = G100_COL_DISP.CUSTOM_VIEW2;
                        break;
                    case ((int)G100_COL_DISP.USER):
                        targetSetValueSetting = G100_COL_DISP.USER;
                        break;
                }
            }

            return targetSetValueSetting;
        }

        /// <summary>
        /// 表示モードの enum 値を設定保存用の整数値に変換する
        /// </summary>
        /// <param name="value">表示モード</param>
        /// <returns>保存用の表示モード</returns>
        private int convertToDisplayModeSettingValue(G100_COL_DISP value) {
            // Each listed member maps to its own integer, the inverse of
            // convertFromDisplayModeSettingValue; any other value is saved as COMPKBN_NAME's
            // integer.
            switch (value) {
                case G100_COL_DISP.COMPKBN_NAME:
                    return (int)G100_COL_DISP.COMPKBN_NAME;
                case G100_COL_DISP.COMPKBN_CODE:
                    return (int)G100_COL_DISP.COMPKBN_CODE;
                case G100_COL_DISP.NAIGAI_KBN:
                    return (int)G100_COL_DISP.NAIGAI_KBN;
                case G100_COL_DISP.KAMOKU_KBN:
                    return (int)G100_COL_DISP.KAMOKU_KBN;
                case G100_COL_DISP.CUSTOM_VIEW1:
                    return (int)G100_COL_DISP.CUSTOM_VIEW1;
                case G100_COL_DISP.CUSTOM_VIEW2:
                    return (int)G100_COL_DISP.CUSTOM_VIEW2;
                case G100_COL_DISP.USER:
                    return (int)G100_COL_DISP.USER;
                default:
                    return (int)G100_COL_DISP.COMPKBN_NAME;
            }
        }

        /// <summary>
        /// アプリケーション設定を読み込み、ディクショナリを埋める
        /// </summary>
        /// <param name="columnSetting"></param>
        /// <param name="appWidthSetting"></param>
        /// <param name="usrWidthSetting"></param>
        private void loadColumnConfigWidthLoader(Dictionary<int, DObjColumnSetting> columnSetting, string appWidthSetting, string usrWidthSetting = null) {
            // A non-empty user width list replaces the application default entirely rather than
            // merging with it.
            var workString = usrWidthSetting;
            if (string.IsNullOrEmpty(workString))
                workString = appWidthSetting;
            var widthSetting = makeWidthDictionary(workString);

            // Every entry's width is cleared first, so a key missing from the list ends up null,
            // which applyColumnConfig treats as no stored width.
            foreach (var something in columnSetting) {
                something.Value.Width = null;
                if (widthSetting.ContainsKey(something.Key))
                    something.Value.Width = widthSetting[something.Key];
            }
        }

        /// <summary>
        /// アプリケーション設定を読み込み、ディクショナリを埋める(シンプルバージョン)
        /// </summary>
        /// <param name="columnSetting"></param>
        /// <param name="appVisibleSetting"></param>
        private void loadColumnConfigVisibleLoader(Dictionary<int, DObjColumnSetting> columnSetting, string appVisibleSetting) {
            //表示モードに基づき、いい感じに列の可視/非可視を初期化しておく
            IList<int> visibles = new List<int>();
            // Blanks, non-numbers and repeated keys are dropped. Every entry starts Hidden and
            // only listed keys become Visible, so an empty string hides all entries, and listed
            // keys with no entry are ignored.
            foreach (string setting in appVisibleSetting.Split(',')) {
                int columnIndex;
                if (!string.IsNullOrWhiteSpace(setting) && int.TryParse(setting, out columnIndex) && !visibles.Contains(columnIndex))
                    visibles.Add(columnIndex);
            }

            foreach (var something in columnSetting) {
                something.Value.Visibility = Visibility.Hidden;
                if (visibles.Contains(something.Key))
                    something.Value.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// アプリケーション設定を読み込み、ディクショナリを埋める
        /// </summary>
        /// <param name="columnSetting"></param>
        /// <param name="appVisibleSetting"></param>
        private void loadColumnConfigVisibleLoader(Dictionary<int, DObjColumnSetting> columnSetting, Func<IList<int>, IList<int>> visiblesAdjuster, string appVisibleSetting, string usrVisibleSetting, bool doAllVisible = false) {
            bool allVisible = false;

            var workString = usrVisibleSetting;
            if (string.IsNullOrEmpty(workString))
                workString = appVisibleSetting;

            // allVisible is set only when doAllVisible is passed and both the user and application
            // strings are empty; every entry then becomes Visible, whatever the adjuster returns.
            if (doAllVisible && string.IsNullOrEmpty(workString)) {
                allVisible = true;
            }

            //表示モードに基づき、いい感じに列の可視/非可視を初期化しておく
            IList<int> visibles = new List<int>();
            foreach (string setting in workString.Split(',')) {
                int columnIndex;
                if (!string.IsNullOrWhiteSpace(setting) && int.TryParse(setting, out columnIndex) && !visibles.Contains(columnIndex))
                    visibles.Add(columnIndex);
            }
            // The adjuster receives the parsed keys and its returned list replaces them, so it can
            // remap or add keys before visibility is assigned.
            if (visiblesAdjuster != null) {
                visibles = visiblesAdjuster(visibles);
            }

            foreach (var something in columnSetting) {
                something.Value.Visibility = Visibility.Hidden;
                if (allVisible || visibles.Contains(something.Key))
                    something.Value.Visibility = Visibility.Visible;
            }
        }

        private IList<int> adjustVisibles(IList<int> visibles) {
            // Maps saved detail keys onto the template's cell indexes. shiageIndex and kikakuIndex
            // are the keys (cell index minus one) of the two kamoku name/code cells, or 0 when a
            // cell is not found.
            int shiageIndex = 0;
            Cell shiageNmCdColumn = ((Section)landaniaMeisaiData.MultiRow.Template.Row).Cells.FirstOrDefault(x => x.Name == landaniaMeisaiData.template.ShiageNmCdKamokuColumnName);
            if (shiageNmCdColumn != null)
                shiageIndex = shiageNmCdColumn.CellIndex - 1;

            int kikakuIndex = 0;
            Cell kikakuNmCdColumn = ((Section)landaniaMeisaiData.MultiRow.Template.Row).Cells.FirstOrDefault(x => x.Name == landaniaMeisaiData.template.KikakuNmCdKamokuColumnName);
            if (kikakuNmCdColumn != null)
                kikakuIndex = kikakuNmCdColumn.CellIndex - 1;

            // A key above shiageIndex gains 1, and a key at or above kikakuIndex gains another 1.
            // For example, with shiageIndex 3 and kikakuIndex 6, key 2 stays 2, key 4 becomes 5,
            // key 5 becomes 6 and key 6 becomes 8.
            var result = visibles.Select(x =>
                x + (x > shiageIndex ? 1 : 0) + (x > kikakuIndex - 1 ? 1 : 0)
            ).ToList();

            // When the remapped list makes a kamoku cell visible, its companion name cell is added
            // as well; with the numbers above, key 3 keeps the shiage cell and key 5 lands on the
            // kikaku cell. A key may then appear twice, which does not affect the Contains checks
            // that use the list.
            if (shiageNmCdColumn != null && result.Contains(shiageNmCdColumn.CellIndex - 1)) {
                var shiageNmCdNmColumn = ((Section)landaniaMeisaiData.MultiRow.Template.Row).Cells.FirstOrDefault(x => x.Name == landaniaMeisaiData.template.ShiageNmCdNmColumnName);
                if (shiageNmCdNmColumn != null) {
                    result.Add(shiageNmCdNmColumn.CellIndex - 1);
                }
            }
            if (kikakuNmCdColumn != null && result.Contains(kikakuNmCdColumn.CellIndex - 1)) {
                var kikakuNmCdNmColumn = ((Section)landaniaMeisaiData.MultiRow.Template.Row).Cells.FirstOrDefault(x => x.Name == landaniaMeisaiData.template.KikakuNmCdNmColumnName);
                if (kikakuNmCdNmColumn != null) {
                    result.Add(kikakuNmCdNmColumn.CellIndex - 1);
                }
            }

            return result;
        }

        /// <summary>
        /// アプリケーション設定保存用の表記を作る(シンプルバージョン)
        /// </summary>
        /// <param name="columnSetting"></param>
        private string serializeColumnWidths(Dictionary<int, DObjColumnSetting> columnSetting) {
            StringBuilder result = new StringBuilder();

            // Writes widths in ascending key order, leaving an empty slot for a null width and a
            // comma after each entry. For example, {0:80, 1:null, 2:120} gives "80,,120". Because
            // makeWidthDictionary reads positions rather than keys, the keys must run 0, 1, 2 and
            // so on for a round trip to keep them.
            foreach (int key in columnSetting.Keys.OrderBy(k => k)) {
                var setting = columnSetting[key];

                if (setting.Width != null)
                    result.Append(setting.Width);

                result.Append(",");
            }

            // Removes the trailing comma. This needs at least one entry, because on an empty
            // dictionary Remove gets a start of -1 and throws ArgumentOutOfRangeException.
            result.Remove(result.Length - 1, 1);
            return result.ToString();
        }
    }
}
