/*
 * Handles commands and events for a finish quantity take-off window. The window has a room list
 * grid and a detail grid of take-off rows, and all data lives in the shared view model
 * vmShiageLandania. Commands either work on that model directly or open child windows (code search,
 * symbol replace, filter, column settings). Each child reports back through callbacks passed to
 * its Execute method: a data callback plus a closed callback that clears this window's reference
 * to it, so at most one instance stays tracked. Reloading master data rebuilds the room
 * collection, refreshes part names, rebinds both grids and restores the logical focus. That reload
 * runs in a fixed order: model first, bindings next, focus last.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using System.Windows.Input;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region メソッド

        /// <summary>
        /// 表示している部位が該当の部位になるよう画面を遷移させる
        /// </summary>
        /// <param name="buiCategory">部位選択画面より取得した部位区分</param>
        private void SelectBuiCategory(G100_BUI_CATEGORY buiCategory)
        {
            // Maps a start part code to an end part code, both inclusive. Dictionary.Add throws on
            // a repeated key, so no two collected ranges may share a start code.
            Dictionary<int, int> selectedRanges = new Dictionary<int, int>();
            bool isFind = false;
            // The two "other" categories have no code range of their own. They collect every
            // configured range instead, and the search then looks for rows whose code lies outside
            // all of them.
            if (buiCategory == G100_BUI_CATEGORY.その他 || buiCategory == G100_BUI_CATEGORY.その他を含む)
            {

                // その他、その他を含むの場合はコード指定なしとみなし設定
                isFind = false;

                // 設定した部位集計のコード設定を範囲の集合に加える
                foreach (var category in buiCategoryRangeInf)
                {
                    // A range is used only when both its start and end are set; a half-filled pair
                    // is skipped.
                    if (category.Value.Code1Start != null && category.Value.Code1End != null)
                    {
                        selectedRanges.Add(category.Value.Code1Start.Value, category.Value.Code1End.Value);
                    }

                    if (category.Value.Code2Start != null && category.Value.Code2End != null)
                    {
                        selectedRanges.Add(category.Value.Code2Start.Value, category.Value.Code2End.Value);
                    }
                }
            }
            else
            {
                // Takes the first setting whose key maps to the chosen category through
                // changeCategory. Its codes are read straight away, so a matching setting is
                // expected to exist.
                isFind = true;

                // 指定した部位に対応する部位集計設定を検索し範囲に加える
                var selectedBuiCategorySetting = buiCategoryRangeInf
                    .Where(x => changeCategory(x.Key) == buiCategory)
                    .Select(x => x.Value).FirstOrDefault();

                if (selectedBuiCategorySetting.Code1Start != null && selectedBuiCategorySetting.Code1End != null)
                {
                    selectedRanges.Add(selectedBuiCategorySetting.Code1Start.Value, selectedBuiCategorySetting.Code1End.Value);
                }

                if (selectedBuiCategorySetting.Code2Start != null && selectedBuiCategorySetting.Code2End != null)
                {
                    selectedRanges.Add(selectedBuiCategorySetting.Code2Start.Value, selectedBuiCategorySetting.Code2End.Value);
                }
            }

            // 明細のアクティブ（選択行）を取得し
            var activeRowIndex = landaniaMeisaiData.CurrentRow.Index;
            // A CurrentRow index of -1 means the detail grid has no active row, so there is no
            // start point for the search.
            if (activeRowIndex == -1)
            {
                return;
            }

            // 明細のアクティブ（選択行）から後を確認し、部位コードが含まれているか
            var nowIndex = activeRowIndex;
            var movedIndex = 0;
            int? workBui = null;
            bool isSearched = false;
            bool isMatched = false;
            bool isMove = false;

            // isMatched means different things per mode. With a named category it starts false and
            // turns true when a row's code falls inside a range. For the "other" modes it starts
            // true and turns false when a code lies outside every range.
            if (!isFind)
            {
                isMatched = true;
            }

            // Searches forward from the row after the active one to the end of the list, wrapping
            // to the start only if this finds nothing. Example: range 100-199, active row 2, rows
            // 3 and 4 with codes 300 and 150; row 3 fails, row 4 matches, so the grid scrolls to
            // row 4.
            for (var i = (nowIndex + 1); i < vmShiageLandania.LandaniaListData.Count; i++)
            {
                workBui = vmShiageLandania.LandaniaListData[i].BuiCodeKbn;
                // Rows with no part code are never a target in this forward pass.
                if (workBui != null)
                {
                    // 部位集計設定が存在している部位コードの範囲に含まれている
                    if (isFind)
                    {
                        // Checks every range without stopping early, so overlapping ranges give
                        // the same result as a single hit.
                        foreach (var range in selectedRanges)
                        {
                            if (range.Key <= workBui && workBui <= range.Value)
                            {
                                isMatched = true;
                            }
                        }
                    }
                    else
                    {
                        // All() is true only when the code lies outside every collected range.
                        // Example: ranges 100-199 and 300-399 with code 250 give true, so the row
                        // is taken as "other". With no ranges at all, All() is true for any code.
                        if (selectedRanges.All(x => x.Key > workBui || workBui > x.Value))
                        {
                            isMatched = false;
                        }
                    }

                    // One test covers both modes: a named category moves on a hit, and the "other"
                    // modes move on a code outside all ranges.
                    if ((!isFind && !isMatched) || (isFind && isMatched == true))
                    {
                        // 移動先を記憶
                        // 移動フラグを立てる
                        // 検索済みフラグを立てる
                        movedIndex = i;
                        isMove = true;
                        isSearched = true;
                        break;
                    }
                }
            }

            // 移動先が見つからなかった場合は現在行から前の明細を検索
            if (!isMove)
            {
                // This wrap-around pass checks rows 0 to nowIndex-1 and never revisits the active
                // row. It has no null check, but a null code compares false to every bound. So in
                // a named category it never matches, and in the "other" modes it fails the All()
                // test unless there are no ranges.
                for (int i = 0; i < nowIndex; i++)
                {
                    workBui = vmShiageLandania.LandaniaListData[i].BuiCodeKbn;

                    // 部位集計コードの範囲に含まれている
                    if (isFind)
                    {
                        foreach (var range in selectedRanges)
                        {
                            if (range.Key <= workBui && workBui <= range.Value)
                            {
                                isMatched = true;
                            }
                        }

                    }
                    else
                    {
                        // 部位集計コードの範囲が存在してない
                        if (selectedRanges.All(x => x.Key > workBui || workBui > x.Value))
                        {
                            isMatched = false;
                        }
                    }

                    if ((!isFind && !isMatched) || (isFind && isMatched == true))
                    {
                        // 移動先を記憶
                        // 検索済みフラグを立てる
                        movedIndex = i;
                        isSearched = true;
                        break;
                    }
                }
            }

            // 移動先が見つかった場合、画面遷移を実行する
            if (isSearched && movedIndex >= 0)
            {
                // Only scrolls the grid to the found row. The active row is not changed here. If
                // no row qualified, the view stays where it is.
                landaniaMeisaiData.scrollToRecord(movedIndex);
            }
        }

        /// <summary>
        /// 部位選択画面クローズ通知
        /// </summary>
        private void BuiCategoryColsedNotification()
        {
            // Clearing Owner before dropping the reference releases the child window from this
            // one. The next open request then builds a fresh part selection window.
            if (buiSelect != null)
            {
                // 画面のクイックブロックを解除する
                buiSelect.Owner = null;
                buiSelect = null;
            }
        }

        /// <summary>
        /// 画面部位集計区分の編集
        /// </summary>
        /// <param name="bunrui"></param>
        /// <returns></returns>
        private G100_BUI_CATEGORY changeCategory(FnCommonConstant.BUI_SHUKEI_BUNRUI bunrui)
        {
            // Only six summary classes have their own screen category. Every other classification
            // falls to その他, so SelectBuiCategory treats them with the outside-all-ranges search.
            switch (bunrui)
            {
                case FnCommonConstant.BUI_SHUKEI_BUNRUI.上段窓台:
                    return G100_BUI_CATEGORY.上段窓台;

                case FnCommonConstant.BUI_SHUKEI_BUNRUI.EV車椅子:
                    return G100_BUI_CATEGORY.EV車椅子;

                case FnCommonConstant.BUI_SHUKEI_BUNRUI.笠木:
                    return G100_BUI_CATEGORY.笠木;

                case FnCommonConstant.BUI_SHUKEI_BUNRUI.雑:
                    return G100_BUI_CATEGORY.雑;

                case FnCommonConstant.BUI_SHUKEI_BUNRUI.下段窓台:
                    return G100_BUI_CATEGORY.下段窓台;

                case FnCommonConstant.BUI_SHUKEI_BUNRUI._3D集計:
                    return G100_BUI_CATEGORY._3D集計;

                default:
                    return G100_BUI_CATEGORY.その他;
            }
        }

        #endregion //メソッド

        #region コマンド

        #region 仕上リストコード検索

        private bool KickCommandShiageListCodeSearch_CanExecute(object obj)
        {
            return true;
        }

        private void KickCommandShiageListCodeSearch_Execute(object obj)
        {
            // すでに立ち上がってる場合、前面にだす（非アクティブな時）
            // attachActivateFormで非表示にして立ち上げている場合、前面にだす
            if (this.shiageListCodeSearch != null)
            {
                // When the search window has an open result window, that result window is brought
                // forward instead of the search form itself.
                if (this.shiageListCodeSearch.searchResult != null)
                {
                    // 表示状態を戻す
                    if (this.shiageListCodeSearch.searchResult.WindowState == WindowState.Minimized)
                    {
                        // A minimized window is restored, and its border style reset, before it is
                        // activated; Activate alone does not bring it back from the taskbar.
                        this.shiageListCodeSearch.searchResult.WindowState = WindowState.Normal;
                        this.shiageListCodeSearch.searchResult.WindowStyle = WindowStyle.SingleBorderWindow;
                    }
                    this.shiageListCodeSearch.searchResult.Activate();
                    this.shiageListCodeSearch.searchResult.Focus();
                }
                else
                {
                    // 表示状態を戻す
                    if (this.shiageListCodeSearch.WindowState == WindowState.Minimized)
                    {
                        this.shiageListCodeSearch.WindowState = WindowState.Normal;
                        this.shiageListCodeSearch.WindowStyle = WindowStyle.SingleBorderWindow;
                    }

                    this.shiageListCodeSearch.Activate();
                    this.shiageListCodeSearch.Focus();
                }
            }
            else
            {
                // Only created when no instance is tracked. MoveRoomInfoNotification receives the
                // chosen result, and the closed callback clears shiageListCodeSearch so a later
                // run opens a new window.
                this.shiageListCodeSearch = G100_020_SearchShiageListCode.Execute(
                      this
                    , MoveRoomInfoNotification
                    , ShiageListCodeSearchColsedNotification
                );
            }
        }

        #endregion //仕上リストコード検索

        #region 仕上リストコード検索画面クローズ

        /// <summary>
        /// 仕上リストコード検索画面クローズ通知
        /// </summary>
        private void ShiageListCodeSearchColsedNotification()
        {
            // Clearing the field here is what lets KickCommandShiageListCodeSearch_Execute create
            // a new search window next time.
            if (this.shiageListCodeSearch != null)
            {
                // 画面のクイックブロックを解除する
                this.shiageListCodeSearch.Owner = null;
                this.shiageListCodeSearch = null;
            }
        }
        #endregion //仕上リストコード検索画面クローズ

        #region 立口記号一括置換

        /// <summary>
        /// 立口記号一括置換を実行する
        /// </summary>
        /// <param name="obj">コマンド実行時のパラメータ</param>
        /// <returns>常に真</returns>
        private bool KickCommandTateguKigoReplace_CanExecute(object obj)
        {
            return true;
        }

        /// <summary>
        /// 立口記号一括置換を実行する
        /// </summary>
        /// <param name="obj">コマンド実行時のパラメータ</param>
        private async void KickCommandTateguKigoReplace_Execute(object obj)
        {
            // 建具記号一括置換画面を表示する
            this.tateguKigoReplaceShow();
        }

        /// <summary>
        /// 立口記号一括変更(C100)画面クローズ通知
        /// </summary>
        private void C100ColsedNotification()
        {
            // 立口記号一括変更(C100)画面の参照を解除する
            if (this.tateguKigoReplace != null)
            {
                this.tateguKigoReplace.Owner = null;
                this.tateguKigoReplace = null;
            }
        }

        /// <summary>
        /// 立口記号一括置換データ受信通知
        /// </summary>
        /// <param name="replaceInf">立口記号一括変更(単一)で設定した設定情報</param>
        /// <returns>置換情報</returns>
        /// <param name="beforeTatKogo">beforeTatKogo</param>
        /// <param name="afterTatKigo">afterTatKigo</param>
        private IList<UdtTateguIkatsuShiageLandaniaInf> ReplaceDataReceivedNotification(
                  IList<UdtTateguIkatsuShiageLandaniaInf> replaceInf,
               string beforeTatKogo,
               string afterTatKigo)
        {
            //対象部屋表示の場合だけ、置換実施する
            if (vmShiageLandania.DispInfSuchValue != G100_DISP_INF_SUCH.対象の部屋のみ)
            {
                // Rows are rewritten only when the window shows just the target room; in every
                // other display mode the list goes back untouched.
                return replaceInf;
            }

            //対象部屋以外の部屋を弾く
            //対象部屋番号取得
            var heya = this.vmShiageLandania.RoomData.FirstOrDefault().Room;
            //対象部屋の置換情報リスト
            var taishoReplaceInf = replaceInf.Where(a => a.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO && a.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG).ToList();
            //対象外部屋置換情報リスト
            replaceInf.Where(a => a.SHIAGE_HEYA_NO != heya.SHIAGE_HEYA_NO || a.TYPE_BETSU_FLG != heya.TYPE_BETSU_FLG).ToList();

            // 正規表現の生成、実行
            var patternLandania = new Regex(
                  string.Format(Resource.Regex.PATTERN_C100, beforeTatKogo),
                  RegexOptions.None);

            // 検索にヒットした行オブジェクトを集める
            IList<VmShiageLandaniaInf> replaceTargetLandania = new List<VmShiageLandaniaInf>();

            // Both the pattern format and beforeTatKogo go through string.Format unescaped.
            // Characters with regex meaning in the symbol therefore act as pattern syntax, not as
            // literal text.
            foreach (var data in vmShiageLandania.LandaniaListData)
            {
                // 対象部屋の置換情報にある部屋の行だけ、増減式を調べる
                if (taishoReplaceInf.Any(a => a.SHIAGE_HEYA_NO == data.MeisaiInfo.SHIAGE_HEYA_NO && a.TYPE_BETSU_FLG == data.MeisaiInfo.TYPE_BETSU_FLG)
                    && patternLandania.IsMatch(data.MeisaiInfo.ZOGEN_SHIKI))
                {
                    replaceTargetLandania.Add(data);
                }
            }

            // 見つけた仕上表示のオブジェクトの表示する文言を置き換える
            foreach (var targetLandania in replaceTargetLandania)
            {
                // Regex.Replace swaps every match in the formula, so a symbol used twice in one
                // formula is replaced twice.
                targetLandania.MeisaiInfo.ZOGEN_SHIKI = patternLandania.Replace(targetLandania.MeisaiInfo.ZOGEN_SHIKI, afterTatKigo);
            }

            // Collecting hits first lets the room recalculation and screen refresh be skipped
            // entirely when no formula changed.
            if (replaceTargetLandania.Any())
            {
                // 仕上表示の編集がされていた場合は再計算、画面更新をする
                KickCommandRoomCalc_Execute(null);
            }

            // The replace information passed in is always handed back as it came; only this
            // window's rows were changed.
            return replaceInf;
        }
        #endregion //立口記号一括置換

        #region 仕上表示 部屋名、名称 フィルター

        /// <summary>
        /// 仕上が表示出来るか判定
        /// TRUE:表示可能
        /// FALSE：表示不可
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandShiageHeyaNameSearch_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// フィルター表示
        /// </summary>
        /// <param name="parameter"></param>
        private void KickCommandShiageHeyaNameSearch_Execute(object parameter)
        {
            // フィルター
            if (this.searchFilter == null)
            {
                this.searchFilter = G100_025_ShiageLandaniaHeyaMeishoSearchFilter.Execute(this, SerchFilterColsedNotification);
            }
        }

        #endregion //仕上表示 部屋名、名称 フィルター

        #region 仕上表示 絞り込みクリア

        /// <summary>
        /// 絞り込みクリアコマンドの実行可否を判定する
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns>true：有効にする、false：無効にする</returns>
        private bool ClearHeyaShiborikomi_CanExecute(object parameter)
        {
            // 部屋一覧に表示されない行が存在していた場合、有効
            foreach (var row in heyaListData.MultiRow.Rows)
            {
                // The command stays enabled while at least one room row is hidden by a filter.
                // Each CanExecute query walks every row of the room grid.
                if (!((GrapeCity.Win.MultiRow.Row)row).Visible)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 絞り込みをクリアする
        /// </summary>
        private void ClearHeyaShiborikomi_Execute(object parameter)
        {
            // Clears the filter by making every row visible again; no filter condition is kept
            // here.
            foreach (var row in heyaListData.MultiRow.Rows)
            {
                ((GrapeCity.Win.MultiRow.Row)row).Visible = true;
            }
        }

        #endregion //仕上表示 絞り込みクリア

        #region 表示切り替え

        /// <summary>
        /// 表示列切り替え
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool SwitchDisplayModeCommand_CanExecute(object parameter)
        {
            // Any parameter that is not a G100_COL_DISP disables the command.
            if (parameter is G100_COL_DISP)
            {
                // 数量拾い出し内容表示状態
                var targetMode = (G100_COL_DISP)parameter;

                // カスタム1、カスタム2の判定で特別保存状態用定数を参照してしまった場合、今回の表示状態を対象とする
                if (targetMode == G100_COL_DISP.SPECIAL_VISIBLE_COLUMNS_CUSTOM)
                {
                    // The special saved-state value stands for whatever mode is currently the
                    // base. The check then runs as if that base mode was asked for.
                    targetMode = queryDisplayModeBaseSettingValue();
                }

                switch (targetMode)
                {

                    // The four standard layouts only need the detail grid host to be showing.
                    case G100_COL_DISP.STANDARD_STANDARD_COLUMNS:
                    case G100_COL_DISP.STANDARD_SHIAGE_COLUMNS:
                    case G100_COL_DISP.STANDARD_TATEGU_COLUMNS:
                    case G100_COL_DISP.STANDARD_ITAKU_COLUMNS:

                        // 変更先が標準系の場合：フォームの表示状態
                        return winFormsHostLandaniaMeisai.Visibility == Visibility.Visible;

                    // A custom layout can be chosen only once its column list has been saved to
                    // user settings; an empty setting keeps the button disabled.
                    case G100_COL_DISP.CUSTOM1:

                        // 変更先がカスタム1の場合：フォームの表示状態
                        // 設定が保存されている
                        return winFormsHostLandaniaMeisai.Visibility == Visibility.Visible && !String.IsNullOrEmpty(Properties.Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM1);

                    case G100_COL_DISP.CUSTOM2:

                        // 変更先がカスタム2の場合：フォームの表示状態
                        // 設定が保存されている
                        return winFormsHostLandaniaMeisai.Visibility == Visibility.Visible && !String.IsNullOrEmpty(Properties.Settings.Default.SHIAGEHIROI_VISIBLE_COLUMNS_CUSTOM2);

                    default:
                        return false;
                }
            }

            return false;
        }

        /// <summary>
        /// 表示列切り替え
        /// </summary>
        /// <param name="parameter"></param>
        private void SwitchDisplayModeCommand_Execute(object parameter)
        {

            if (parameter is G100_COL_DISP)
            {
                // 切り替え
                var targetParameter = (G100_COL_DISP)parameter;
                // Choosing the mode already shown does nothing, so saved settings are not
                // rewritten.
                if (this.displayModeSetting != targetParameter)
                {
                    // ユーザーが表示切り替えを実施した場合、表示状態を切り替える前にユーザーが設定情報を保存
                    this.synchronizedToColumnConfig(this.displayModeSetting, false);
                    // The current column state is synchronized into the column config and saved
                    // with ALLNOW before the layout changes. The outgoing mode's widths and
                    // visibility are kept this way, not lost to the new layout.
                    this.saveConfig(G100_SAVE_CONFIG_TYPE.ALLNOW);
                    this.synchronizedToColumnConfig(this.displayModeSetting, false);

                    // 表示列の切り替え
                    this.resetColumnVisibles(targetParameter);
                    // Column visibility is reset first and the target configuration applied after
                    // it, so columns hidden in the old mode cannot leak into the new one.
                    this.applyColumnConfig(targetParameter);

                    // Both the current and base mode fields and the view model follow the new
                    // mode. The base value is the one SwitchDisplayModeCommand_CanExecute falls
                    // back to for the special custom constant.
                    this.displayModeSetting = targetParameter;
                    this.baseDisplayModeSetting = targetParameter;
                    this.vmShiageLandania.DisplayMode = targetParameter;

                    // Switching layouts can hide the column that holds the current cell. If the
                    // room list has focus, selection moves to the first cell of the room grid and
                    // editing restarts there.
                    if (heyaListData.CurrentCell != null && heyaListData.CurrentCell.IsCollapsed)
                    {
                        if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_MEISAI)
                        {
                            // 部屋明細を操作中
                            clearActiveSeclect(this.heyaListGrid);
                            setNewHeyaActiveCell(this.getHeyaListGridFirstCell());
                            this.heyaListData.MultiRow.BeginEdit(true);
                        }
                    }

                    if (landaniaMeisaiData.CurrentCell != null && landaniaMeisaiData.CurrentCell.IsCollapsed)
                    {
                        if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LANDANIA_MEISAI)
                        {
                            // 明細（仕上）を操作中
                            clearActiveSeclect(this.landaniaMeisaiData.MultiRow);
                            // In the detail grid the leftmost visible cell of the current row
                            // takes the selection, so the row stays the same; editing begins only
                            // when such a cell exists.
                            var leftCell = landaniaMeisaiData.gethiroiMeisaiDataLeftCell(this.landaniaMeisaiData.CurrentRow.Index);
                            if (leftCell != null)
                            {
                                leftCell.Selected = true;
                            }
                            landaniaMeisaiData.MultiRow.BeginEdit(true);
                        }
                    }


                }
            }
        }
        #endregion //表示切り替え

        #region 「列表示設定」ボタン押下時

        /// <summary>
        /// 列設定使用可否チェック
        /// </summary>
        /// <param name="parameter">コマンド実装ときのパラメータ</param>
        /// <returns>使用可否</returns>
        private bool KickCommandGridFieldSetting_CanExecute(object parameter)
        {
            // The column settings and layout reset commands are offered only while take-off
            // editing is allowed.
            return this.vmShiageLandania.AllowEditLandania;
        }

        /// <summary>
        /// 列設定画面を表示
        /// </summary>
        /// <param name="parameter">コマンド実装ときのパラメータ</param>
        private async void KickCommandGridFieldSetting_Execute(object parameter)
        {
            // 設定画面を表示し、変更された場合は列設定を再適用する
            this.OpenGlobalSetting();
        }
        #endregion 「列表示設定」ボタン押下時

        #region 表示初期位置設定

        /// <summary>
        /// 表示初期位置設定使用可否チェック
        /// </summary>
        /// <param name="parameter">コマンド実装ときのパラメータ</param>
        /// <returns>使用可否</returns>
        private bool ResetGridFieldWidthCommand_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 表示初期位置設定
        /// </summary>
        /// <param name="parameter">コマンド実装ときのパラメータ</param>
        private void ResetGridFieldWidthCommand_Execute(object parameter)
        {
            // Column widths are reset in the saved config first, and the config is then applied so
            // the grid shows them.
            this.resetColumnWidthSetting();
            this.applyColumnConfig();
        }
        #endregion //表示初期位置設定
        #region 「レイアウト既定値復帰」ボタン

        /// <summary>
        /// レイアウト状態を規定値に戻す
        /// </summary>
        /// <param name="parameter">コマンド実装ときのパラメータ</param>
        /// <returns>使用可否</returns>
        private bool ResetLayoutCommand_CanExecute(object parameter)
        {
            return this.vmShiageLandania.AllowEditLandania;
        }

        /// <summary>
        /// レイアウト状態を規定値に戻す
        /// </summary>
        /// <param name="parameter">コマンド実装ときのパラメータ</param>
        private void ResetLayoutCommand_Execute(object parameter)
        {
            // The pre-default layout is loaded first and the default layout over it. Panes that
            // the second layout does not mention keep their positions from the first.
            this.baseDocManager.LoadLayout(Properties.Settings.Default.SHIAGEHIROI_DOCK_STATUS_DEFAULT_PRE);
            this.baseDocManager.LoadLayout(Properties.Settings.Default.SHIAGEHIROI_DOCK_STATUS_DEFAULT);
        }
        #endregion //「レイアウト既定値復帰」ボタン

        #region 名称マスタ参照・追加

        #region 名称マスタ参照
        /// <summary>
        /// 名称マスタ参照ボタン押下時可能チェック
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>ボタン押下可否</returns>
        private bool KickCommandMeishoMasterReference_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 名称マスタ参照ボタン押下時
        /// </summary>
        /// <param name="parameter">parameter</param>
        private async void KickCommandMeishoMasterReference_Execute(object parameter)
        {
            // ボタンが名称マスタの種別を持つ場合はその名称マスタ
            if (parameter is FnCommonConstant.MASTER_SHUBETSU)
            {
                await this.processMenu.MeishoMasterRequest((FnCommonConstant.MASTER_SHUBETSU)parameter, FnCommonConstant.YOBIDASHI_MODE.MASTER);
                return;
            }

            // 名称等参照画面起動（フォーカス位置に応じた名称マスタ）
            await this.KickCommandMasterReference_ExecuteAsync(parameter);
        }

        #endregion 名称マスタ参照

        #region 名称ファイル追加

        /// <summary>
        /// 名称ファイル追加ボタン押下時可能チェック
        /// </summary>
        /// <param name="parameter">parameter</param>
        /// <returns>ボタン押下可否</returns>
        private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 名称ファイル追加ボタン押下時
        /// </summary>
        /// <param name="parameter">parameter</param>
        private async void KickCommandAppendMeishoReference_Execute(object parameter)
        {
            // 名称ファイル追加起動（ボタンが名称マスタの種別を持つ場合はその種別の名称追加画面）
            await this.processMenu.MeishoMasterRequest(parameter as FnCommonConstant.MASTER_SHUBETSU? ?? FnCommonConstant.MASTER_SHUBETSU.APPEND_MEISHO, FnCommonConstant.YOBIDASHI_MODE.VIEW, null);
        }

        #endregion 名称ファイル追加
        #endregion 名称マスタ参照・追加


        #region 「単位マスタ」ボタンからの操作完了時

        /// <summary>
        /// 単位マスタ使用可否判定
        /// </summary>
        /// <param name="parameter">コマンド実行時のパラメータ</param>
        /// <returns>常に真</returns>
        private bool KickCommandTaniMaster_CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// 単位マスタ選択画面 表示
        /// </summary>
        /// <param name="parameter">コマンド実行時のパラメータ</param>
        private async void KickCommandTaniMaster_Execute(object parameter)
        {
            // 単位選択画面
            await this.processMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.KOTEI_RYAKUSHO_MST, FnCommonConstant.YOBIDASHI_MODE.MASTER);
        }
        #endregion //「単位マスタ」ボタンからの操作完了時

        #region 最新名称反映

        /// <summary>
        /// 最新名称反映の実行可否を判定する
        /// </summary>
        /// <param name="parameter">コマンド実行時のパラメータ</param>
        /// <returns></returns>
        private bool ReloadMasterDataCommand_CanExecute(object parameter)
        {
            // 条件成立不可
            if (isSwitchFalse)
            {
                // While isSwitchFalse is set, the reload command is disabled.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 最新名称反映 処理
        /// </summary>
        /// <param name="parameter"></param>
        private async void ReloadMasterDataCommand_Execute(object parameter)
        {
            // 最新の名称を再取得し、画面表示を更新する
            this.reloadNaigaiData();
        }

        #endregion 最新名称反映
        #endregion コマンド

        #region イベント


        /// <summary>
        /// 内外建具切り替え非同期処理後の表示切り替えメソッド
        /// </summary>
        private void setPinned()
        {
            try
            {
                // For a pane that is not pinned, focus moves to the room name search box and
                // IsPinned is set and then cleared. Errors in this step are ignored.
                if (!this.naigaiKbn.IsPinned)
                {
                    // 固定されていない場合
                    // フォーカスをほかのコントロールに割り当てることで固定する
                    this.searchHeyanm.Focus();
                    this.naigaiKbn.IsPinned = true;
                    this.naigaiKbn.IsPinned = false;
                }
            }
            catch
            {
                //Nothing.
            }
        }

        /// <summary>
        /// 内外建具切り替え非同期処理
        /// </summary>
        private async Task<bool> changeNaigaiKbn()
        {
            // 内外切換処理
            return await this.switchNaigai(true);
        }

        #endregion //イベント

    }

}
