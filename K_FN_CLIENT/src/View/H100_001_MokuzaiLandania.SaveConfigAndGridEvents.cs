/*
 * Saves this window's layout and preferences to the application settings and handles the room
 * tree, the grid events and the paint marks of the lumber detail rows. saveConfig gathers the
 * display modes, per-mode column widths, ribbon state, maximized flag, zoom levels, shortcut keys
 * and Enter-move mode, then writes them with one Save call. The searchNode overloads walk the
 * VmTree hierarchy depth-first from a given node. appendTreeElement uses them to find the parent
 * for a new child node. settingTosoMark and settingTosoMarkAll set each detail row's TosoMark by
 * whether its paint or paint-spec fields hold any value.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using K_FN_CLIENT.Properties;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using PRINELIX.Utility;
using WF = K_FN_CLIENT.WindowsForm;
using System.ComponentModel;
using System.Collections;
using SOLRADOR;
namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 表示モードの初期化
        /// </summary>
        /// <returns>表示モード</returns>
        private SOLREMEX.ViewEnum.H100_DISPLAY_MODE queryDisplayModeBaseSettingValue()
        {
            // Undefined in displayModeSetting means no mode of its own has been chosen, so the
            // base mode is returned instead; any other value wins over the base.
            return displayModeSetting == SOLREMEX.ViewEnum.H100_DISPLAY_MODE.Undefined ? baseDisplayModeSetting : displayModeSetting;
        }

        /// <summary>
        /// 設定情報保存メソッド
        /// </summary>
        /// <param name="saveMode"></param>
        private void saveConfig(SAVE_CONFIG_TYPE saveMode = SAVE_CONFIG_TYPE.ALL)
        {
            // The two modes are stored as one "base,current" string of config codes, e.g. base
            // MEISHO and current CUSTOM1 give "1,7". This line runs for every saveMode, so the
            // display modes are always written.
            Settings.Default.MOKUZAIHIROI_VISIBLE_MODE_DISPLAY = string.Format("{0},{1}", this.convertToDisplayModeSettingValue(this.baseDisplayModeSetting), this.convertToDisplayModeSettingValue(this.displayModeSetting));
            // Column widths are skipped only for ONLY_DISPLAY_MODE, while the ribbon below is
            // written only for ALL. Any other mode therefore writes the widths but leaves the
            // stored ribbon state as it was.
            if (saveMode != SAVE_CONFIG_TYPE.ONLY_DISPLAY_MODE)
            {
                // Each of the four display modes keeps its own width string, taken from that
                // mode's column dictionary in meisaiColumnSetting.
                Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_NAME = this.serializeColumnWidths(this.meisaiColumnSetting[SOLREMEX.ViewEnum.H100_DISPLAY_MODE.MEISHO]);
                Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CODE = this.serializeColumnWidths(this.meisaiColumnSetting[SOLREMEX.ViewEnum.H100_DISPLAY_MODE.CODE]);
                Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM1 = this.serializeColumnWidths(this.meisaiColumnSetting[SOLREMEX.ViewEnum.H100_DISPLAY_MODE.CUSTOM1]);
                Settings.Default.MOKUZAIHIROI_COLUMN_WIDTH_CUSTOM2 = this.serializeColumnWidths(this.meisaiColumnSetting[SOLREMEX.ViewEnum.H100_DISPLAY_MODE.CUSTOM2]);
            }

            if (saveMode == SAVE_CONFIG_TYPE.ALL)
            {
                //リボン情報
                Settings.Default.MOKUZAIHIROI_RIBBON_STATUS = new K_FN_CLIENT.Utility.RibbonUtility(this.ribbon).SaveState();
            }

            // Only Maximized stores true; Minimized, Normal and any other state store false, so a
            // window minimized at save time is recorded the same as a normal one.
            switch (this.WindowState)
            {
                // 最大表示  
                case WindowState.Maximized:
                    Settings.Default.MOKUZAIHIROI_INIT_SIZE = true;
                    break;
                // 最小表示  
                case WindowState.Minimized:
                    Settings.Default.MOKUZAIHIROI_INIT_SIZE = false;
                    break;
                // 標準表示  
                case WindowState.Normal:
                    Settings.Default.MOKUZAIHIROI_INIT_SIZE = false;
                    break;
                default:
                    Settings.Default.MOKUZAIHIROI_INIT_SIZE = false;
                    break;
            }

            // The zoom percentages are read from the view model, so they hold whatever the view
            // model has at save time.
            Settings.Default.H100_001_MOKUZAI_HEYA_LIST_ZOOM_PERSENT = this.vmMokuzaiLandania.HeyaZoomPersent;
            Settings.Default.H100_001_MOKUZAI_LANDANIA_ZOOM_PERSENT = this.vmMokuzaiLandania.LandaniaZoomPersent;
            // The shortcut key list is stored as an XML string of the whole
            // List<VmEditShortCutKeyInf>.
            Settings.Default.MOKUZAI_SHORT_CUT_KEY_LIST = PRINELIX.Utility.XmlSerializerUtility.InstanceToString<List<VmEditShortCutKeyInf>>(this.vmEditShortCutKeyList);
            // Stored as a boolean: true for VERTICAL, false for every other Enter-move mode.
            Settings.Default.H100_MOKUZAI_LANDANIA_SWITCH_ENTER_MODE = (this.vmMokuzaiLandania.EnterMoveMode == SOLREMEX.ViewEnum.H100_SWITCH_MOVE_ENTER_MODE.VERTICAL) ? true : false;
            // All assignments above only change the in-memory Settings object; Save is what
            // persists them, so it must stay last.
            Settings.Default.Save();
        }

        /// <summary>
        /// 表示モードの設定値をConfig値に変換
        /// </summary>
        /// <returns></returns>
        private int convertToDisplayModeSettingValue(SOLREMEX.ViewEnum.H100_DISPLAY_MODE value)
        {
            // Maps each display mode to its integer code in the config string: MEISHO 1, CODE 2,
            // CUSTOM1 7, CUSTOM2 8, Undefined 9. Any other value falls back to 1, the same code as
            // MEISHO.
            switch (value)
            {
                case SOLREMEX.ViewEnum.H100_DISPLAY_MODE.MEISHO:
                    return 1;
                case SOLREMEX.ViewEnum.H100_DISPLAY_MODE.CODE:
                    return 2;
                case SOLREMEX.ViewEnum.H100_DISPLAY_MODE.CUSTOM1:
                    return 7;
                case SOLREMEX.ViewEnum.H100_DISPLAY_MODE.CUSTOM2:
                    return 8;
                case SOLREMEX.ViewEnum.H100_DISPLAY_MODE.Undefined:
                    return 9;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// 現在の列幅情報を1行の文字列に形成する
        /// </summary>
        /// <returns>列幅を形成した文字列</returns>
        private string serializeColumnWidths(Dictionary<int, DObjColumnSetting> columnSetting)
        {
            // Builds a comma-separated list in ascending key order, one slot per column. A null
            // width leaves its slot empty so later positions still line up, e.g. keys 0,1,2 with
            // widths 120, null, 80 give "120,,80".
            var strBuilder = new StringBuilder();
            DObjColumnSetting setting;

            // Sorting the keys makes the output order independent of the dictionary's insertion
            // order.
            foreach (var key in columnSetting.Keys.OrderBy(k => k))
            {
                setting = columnSetting[key];

                if (setting.Width != null)
                {
                    strBuilder.Append((double)setting.Width);

                }
                // A comma follows every entry, including the last; the trailing one is removed
                // below.
                strBuilder.Append(",");
            }

            // Drops the final comma. With an empty dictionary the builder is empty and Remove(-1,
            // 1) throws ArgumentOutOfRangeException, so callers need at least one column.
            strBuilder.Remove(strBuilder.Length - 1, 1);

            return strBuilder.ToString();

        }

        /// <summary>
        /// Handles the inner, outer and other classification buttons. It does nothing until the
        /// view model exists.
        /// </summary>
        private void naigaiKubun_Checked(object sender, RoutedEventArgs e)
        {
            if (this.vmMokuzaiLandania == null)
            {
                return;
            }
            // 押された区分（内：内部、外：外部、他：雑）が表示中の区分と同じなら切り替えない
            var naigaiKubun = sender == this.outer ? H100_NAIGAI_KBN.GAIBU : sender == this.other ? H100_NAIGAI_KBN.ZATSU : H100_NAIGAI_KBN.NAIBU;
            // The comparison is against NaigaiKubunSave, the saved classification, not
            // NaigaiKubun, so a click on the classification already saved causes no reload.
            if (naigaiKubun == this.vmMokuzaiLandania.NaigaiKubunSave)
            {
                return;
            }
            // NaigaiKubun is set before showHeyaList, so the room list is built from the new
            // classification.
            this.vmMokuzaiLandania.NaigaiKubun = naigaiKubun;
            // 切り替えた内外区分で部屋一覧を表示する（取りやめ時は切り替え前の値に戻す）
            this.showHeyaList();
        }

        /// <summary>
        /// Returns the record's visible cells, leaving out the named fields, ordered by field
        /// index. With a null exceptFieldNames the condition is false for every cell, so no cells
        /// are returned at all, not all of them.
        /// </summary>
        private IEnumerable<Infragistics.Windows.DataPresenter.Cell> queryAlivedCells(DataRecord dataRecord, FieldNameCollection exceptFieldNames)
        {
            return dataRecord.Cells
                .Cast<Infragistics.Windows.DataPresenter.Cell>()
                .Where(c => c.Field.Visibility == System.Windows.Visibility.Visible && exceptFieldNames != null && !exceptFieldNames.Contains(c.Field.Name))
                .OrderBy(c => c.Field.Index);
        }

        private void heyaListGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Copies the editor's current value into the record's cell on every change, without
        /// waiting for edit mode to end.
        /// </summary>
        private void heyaListGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            //cellにvalueを反映
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        private void heyaListGrid_EditModeEnded(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndedEventArgs e)
        {
           
        }

        private void heyaListGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Adds a new child node named from TXT_SHINKI at level 3 (DATA_KAISO = 3). Its NO is one
        /// above the largest NO in HeyaTree, e.g. existing NOs 1, 4, 7 give 8.
        /// </summary>
        public void appendTreeElement()
        {
            UdtMokuzaiHeyaTreeInf temp = new UdtMokuzaiHeyaTreeInf()
            {
                NAIGAI_KBN = (int)this.vmMokuzaiLandania.NaigaiKubunSave,
                DATA_KAISO = 3,
                HYOJI_NM = Resource.Display.TXT_SHINKI,
                NO = this.vmMokuzaiLandania.HeyaTree.Max(a => a.NO) + 1
            };

            ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> shinkiInf = new ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf>(temp);

            ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> selectInf = this.vmMokuzaiLandania.SelectedTreeInf;

            // 下位に新規ノードを追加する場合、一意情報に上位の連番を
            if (selectInf.Tree.DATA_KAISO == 3)
            {
                // A level-3 node cannot take children, so the search goes from the first root of
                // TreeInfo to the node whose NO equals the selection's OYA_NO, and the new node
                // becomes its sibling.
                selectInf = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], null, selectInf.Tree.OYA_NO);
            }
            else
            {
                // For a selection above level 3, the selection itself is located by its room
                // number or its NO, so the new node becomes its child.
                selectInf = this.searchNode(this.vmMokuzaiLandania.TreeInfo[0], selectInf.Tree.MOKUZAI_HEYA_NO, selectInf.Tree.NO);
            }
            // If no parent is found, the new node is discarded and the selection is left
            // unchanged.
            if (selectInf == null)
            {
                return;
            }
            // Links the new node to its parent through OYA_NO, the field that the level-3 branch
            // above reads back.
            shinkiInf.Tree.OYA_NO = selectInf.Tree.NO;


            // ノードのツリーを取得し追加する
            shinkiInf.IsSelected = true;
            // The new node takes the selection, so the previously selected node is deselected to
            // keep a single selected item.
            this.vmMokuzaiLandania.SelectedTreeInf.IsSelected = false;


            // A node with no children has a null Children collection, so one is created holding
            // the new node.
            if (selectInf.Children == null)
            {
                selectInf.Children = new ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf>>(
                    new ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf>[]
                            { shinkiInf });
            }
            else
            {
                selectInf.Children.Add(shinkiInf);
            }

            // A deep copy of the parent, new child included, is kept in saveSelectTree, so later
            // edits to the live tree do not change it.
            this.saveSelectTree = CommonUtility.DeepCopy(selectInf);
        }

        /// <summary>
        /// ツリーから指定のノードを取得する
        /// </summary>
        /// <param name="node"></param>
        /// <param name="searchHeyaNo">確認する部屋のNo</param>
        /// <param name="searchNo">確認する枝のNO</param>
        /// <returns></returns>
        public ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> searchNode(ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> node, int? searchHeyaNo, int? searchNo)
        {
            // A node matches when its NO equals searchNo or its room number equals searchHeyaNo. A
            // null criterion is ignored, so with both null nothing matches and null is returned.
            if ((searchNo != null && node.Tree.NO == searchNo) || (searchHeyaNo != null && node.Tree.MOKUZAI_HEYA_NO == searchHeyaNo))
            {
                return node;
            }

            // The starting node's Children must not be null, as it is iterated without a check.
            // Deeper levels are entered only when their Children is not null.
            foreach (ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> item in node.Children)
            {
                // Each child is tested before its subtree is searched, so the search is
                // depth-first and returns the first match in tree order, e.g. a NO shared by two
                // branches resolves to the earlier one.
                if (item.Tree != null && ((searchNo != null && item.Tree.NO == searchNo) || (searchHeyaNo != null && item.Tree.MOKUZAI_HEYA_NO == searchHeyaNo)))
                {
                    return item;
                }
                else
                {
                    if (item.Children != null)
                    {
                        ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> temp = searchNode(item, searchHeyaNo, searchNo);
                        if (temp != null)
                        {
                            return temp;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// ツリーから指定のノードを取得する
        /// </summary>
        /// <param name="node"></param>
        /// <param name="searchHyojiNm"></param>
        /// <returns></returns>
        private ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> searchNode(ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> node, string searchHyojiNm)
        {
            // An empty or null name returns the starting node itself. Otherwise the starting node
            // is never compared by name; only its descendants are.
            if (String.IsNullOrEmpty(searchHyojiNm))
            {
                return node;
            }

            ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> temp;
            foreach (ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> item in node.Children)
            {
                // The display name must match exactly, case included, and the first match in
                // depth-first order is returned.
                if (item.Tree != null && searchHyojiNm == item.Tree.HYOJI_NM)
                {
                    return item;
                }
                else
                {
                    if (item.Children != null)
                    {
                        temp = searchNode(item, searchHyojiNm);
                        if (temp != null)
                        {
                            return temp;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Clears IsSelected on every descendant of node; the node itself is left unchanged.
        /// </summary>
        private void clearSelectItem(ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> node)
        {
            foreach (ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> item in node.Children)
            {
                item.IsSelected = false;
                if (item.Children != null)
                {
                    clearSelectItem(item);
                }
            }
        }

        private void heyaListGrid_RecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
        {
            // Only the filter carried by this event is checked, so clearing one field's filter
            // sets the flag false even if other fields are still filtered.
            this.isFilterOn = e.RecordFilter.Conditions.Count > 0;
        }

        private void heyaGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            //cellにvalueを反映
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }

        /// <summary>
        /// Stores each cell value of the record entering edit mode by position 0..Count-1 in
        /// heyaEditStartValues, so the values from before the edit can be read later.
        /// </summary>
        private void heyaGrid_EditModeStarted(object sender, Infragistics.Windows.DataPresenter.Events.EditModeStartedEventArgs e)
        {
            Infragistics.Windows.DataPresenter.CellCollection cells = e.Cell.Record.Cells;
            var max = cells.Count;
            for (int i = 0; i < max; i++)
            {
                heyaEditStartValues[i] = cells[i].Value;
            }
        }

        private void tosoGrid_RecordActivated(object sender, RecordActivatedEventArgs e)
        {
            // The area pattern control is enabled only when the first record (index 0 or lower) is
            // active and disabled for every later one.
            this.TosoAreaPattern.IsEnabled = (e.Record.Index <= 0);
        }

        /// <summary>
        /// 登録マーク setter
        /// </summary>
        /// <param name="target"></param>
        public void settingTosoMark(VmMokuzaiTosoMergeInf target)
        {
            UdtMokuzaiTosoInf toso;
            UdtMokuzaiTosoKikakuInf tosoKikaku;
            foreach (VmMokuzaiLandaniaMergeInf item in this.vmMokuzaiLandania.LandaniaList)
            {
                if (item.HontaiInfo == target.HontaiInfo)
                {
                    toso = target.TosoInfo;
                    // Any code, dimension or non-empty text field in the paint info sets the mark,
                    // and the spec fields below are then not checked.
                    if (toso.SHIAGE_NM_CD_KBN_KAMOKU != null
                        || toso.SHIAGE_NM_CD_KBN_SHIAGE != null
                        || toso.KAMOKU_CD_KBN != null
                        || toso.SHUKEI_CD_KBN != null
                        || toso.TOSO_SUNPO_CHO != null
                        || toso.TOSO_SUNPO_TAKA != null
                        || !String.IsNullOrEmpty(toso.SHIAGE_NM_JODAN)
                        || !String.IsNullOrEmpty(toso.SHIAGE_NM_GEDAN)
                        || !String.IsNullOrEmpty(toso.TOSO_KEIJO_TYPE_CD)
                        || !String.IsNullOrEmpty(toso.TANI_CD)
                    )
                    {
                        item.TosoMark = Resource.Display.TXT_TOSO_MARK;
                        // The break stops at the first matching row; later rows with the same
                        // HontaiInfo are not updated.
                        break;
                    }
                    else
                    {
                        tosoKikaku = target.TosoKikaku;
                        // The paint-spec fields are checked only when the paint info is empty; any
                        // value here still sets the mark.
                        if (tosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU != null
                            || tosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU != null
                            || !String.IsNullOrEmpty(tosoKikaku.KIKAKU_NM_JODAN)
                            || !String.IsNullOrEmpty(tosoKikaku.KIKAKU_NM_GEDAN)
                        )
                        {
                            item.TosoMark = Resource.Display.TXT_TOSO_MARK;
                            break;
                        }
                        else
                        {
                            // With both the paint info and the spec empty, the mark is cleared to
                            // null.
                            item.TosoMark = null;
                            break;
                        }
                    }
                }
            }
            this.meisaiGrid.Refresh();
        }

        /// <summary>
        /// Applies the same rule as settingTosoMark to every row of LandaniaList, using the first
        /// entry of each row's TosoList. Each TosoList needs at least one entry. Unlike
        /// settingTosoMark it does not refresh meisaiGrid.
        /// </summary>
        private void settingTosoMarkAll()
        {
            UdtMokuzaiTosoInf toso = null;
            UdtMokuzaiTosoKikakuInf tosoKikaku = null;
            foreach (VmMokuzaiLandaniaMergeInf item in this.vmMokuzaiLandania.LandaniaList)
            {
                toso = item.TosoList[0].TosoInfo;
                if (toso.SHIAGE_NM_CD_KBN_KAMOKU != null
                    || toso.SHIAGE_NM_CD_KBN_SHIAGE != null
                    || toso.KAMOKU_CD_KBN != null
                    || toso.SHUKEI_CD_KBN != null
                    || toso.TOSO_SUNPO_CHO != null
                    || toso.TOSO_SUNPO_TAKA != null
                    || !String.IsNullOrEmpty(toso.SHIAGE_NM_JODAN)
                    || !String.IsNullOrEmpty(toso.SHIAGE_NM_GEDAN)
                    || !String.IsNullOrEmpty(toso.TOSO_KEIJO_TYPE_CD)
                    || !String.IsNullOrEmpty(toso.TANI_CD)
                    )
                {
                    item.TosoMark = Resource.Display.TXT_TOSO_MARK;
                    continue;
                }
                else
                {
                    tosoKikaku = item.TosoList[0].TosoKikaku;
                    if (tosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU != null
                        || tosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU != null
                        || !String.IsNullOrEmpty(tosoKikaku.KIKAKU_NM_JODAN)
                        || !String.IsNullOrEmpty(tosoKikaku.KIKAKU_NM_GEDAN)
                    )
                    {
                        item.TosoMark = Resource.Display.TXT_TOSO_MARK;
                    }
                    else
                    {
                        item.TosoMark = null;
                    }
                }
            }
        }

        /// <summary>
        /// セル入力用データグリッドフォーカス(先入力)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void heyaListGrid_FocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {

            //データグリッドのレコードが０件の場合は処理を打ち切る。
            if (heyaListGrid.RowCount == 0 || heyaListGrid.CurrentCell != null)
            {
                return;
            }
        }

        /// <summary>
        /// 木材納入場 Grid Visible 変更時 データグリッドフォーカス(先入力）
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントハンドラ</param>
        private async void heyaGrid_FocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            //データグリッドのレコードが０件の場合は処理を打ち切る。
            if (heyaGrid.RowCount == 0 || heyaGrid.CurrentCell != null)
            {
                return;
            }
        }

        /// <summary>
        /// 木材部屋 Grid Visible 時 データグリッドフォーカス(先入力)
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントハンドラ</param>
        private async void meisaiGrid_FocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            if (meisaiGrid.RowCount == 0 || meisaiGrid.CurrentCell != null)
            {
                return;
            }
        }

        /// <summary>
        /// 塗装梱包区分 Grid Visible 時 データグリッドフォーカス(先入力)
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベントハンドラ</param>
        private async void tosoGrid_FocusContainer_GotLogicalFocus(object sender, RoutedEventArgs e)
        {
            //データグリッドのレコードが０件の場合は処理を打ち切る。
            if (tosoGrid.RowCount == 0 || tosoGrid.CurrentCell != null)
            {
                return;
            }
        }
    }
}
