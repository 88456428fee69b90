/*
 * Drives a cost-estimate aggregation pattern screen built around the kamokubetsuGrid grid. The
 * pattern is read from the shukeiPattern selector by getCurrentShukeiType. That value then drives
 * three things: the header controls, which grid fields are collapsed, and the code masks, name
 * bindings and column labels of code columns 2 to 5. The same value decides which master kind a
 * code cell refers to. Before the grid's data is swapped, prepareGridDataReplace must run so no
 * edit or selection points at the old rows. removeParentElement and adjustElementPlace change the
 * edited list in place, each driven by a list of group keys and a caller-supplied predicate.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;
using MASTER_SHUBETSU = SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 集計パターン設定
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        #region Method

        /// <summary>
        /// 親コード削除
        /// </summary>
        /// <param name="editted">編集用集計科目情報リスト</param>
        /// <param name="groupKey">グループキーリスト</param>
        /// <param name="parentRemoveFinder">親コード削除キーの検索条件</param>
        private void removeParentElement(
            IList<UdtGaiyo3KamokuInf> editted,
            IList<UdtGaiyo3KamokuInf> groupKey,
            Func<UdtGaiyo3KamokuInf, UdtGaiyo3KamokuInf, bool> parentRemoveFinder)
        {
            // Each key is handled in turn, so a row matched by several keys is removed by the
            // first of them, and later keys no longer see it.
            foreach (var item in groupKey)
            {
                // ToList takes a snapshot first, because removing from editted while Where is
                // still reading it would break the enumeration. Remove takes out only the first
                // equal occurrence of each matched element.
                var dleteElements = editted.Where(x => parentRemoveFinder(x, item)).ToList();
                foreach (var droppedElement in dleteElements)
                {
                    editted.Remove(droppedElement);
                }
            }
        }

        /// <summary>
        /// 行の並び替え
        /// </summary>
        /// <param name="editted">編集用集計科目情報リスト</param>
        /// <param name="groupKey">グループキーリスト</param>
        /// <param name="groupFinder">行の並び替えの検索条件</param>
        private void adjustElementPlace(
            IList<UdtGaiyo3KamokuInf> editted,
            IList<UdtGaiyo3KamokuInf> groupKey,
            Func<UdtGaiyo3KamokuInf, UdtGaiyo3KamokuInf, bool> groupFinder)
        {
            // For each key, every row matching groupFinder is made to sit right after the group's
            // first row. Rows of other groups shift down, and their relative order is kept.
            foreach (var item in groupKey)
            {
                // The snapshot keeps the rows in their current list order. This is why a later
                // member is always found further down than the slot it is moved into.
                var groups = editted.Where(x => groupFinder(x, item)).ToList();
                // A group of zero or one row has nothing to pull together.
                if (groups.Count > 1)
                {
                    // Example: editted [A1, B1, A2, B2, A3] and key A give groups [A1, A2, A3] and
                    // index 0. For i=1 the slot is 1 and A2 sits at 2, so it moves, giving [A1,
                    // A2, B1, B2, A3]. For i=2 the slot is 2 and A3 sits at 4, so it moves, giving
                    // [A1, A2, A3, B1, B2].
                    var index = editted.IndexOf(groups[0]);
                    for (var i = 1; i < groups.Count; i++)
                    {
                        ++index;
                        // A member already in the next slot stays where it is. Removing a member
                        // that lies below the slot does not shift the slot, so inserting at index
                        // lands it directly after the previous member.
                        if (index != editted.IndexOf(groups[i]))
                        {
                            editted.Remove(groups[i]);
                            editted.Insert(index, groups[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 現在行の編集可否
        /// </summary>
        /// <returns></returns>
        private bool isRowEditable()
        {
            // Only whole-record selection counts here. Selected cells or a lone active cell
            // without a selected record give false.
            return kamokubetsuGrid.SelectedItems.Records.Count > 0;
        }

        /// <summary>
        /// グリッドを置き換えるための準備
        /// </summary>
        private void prepareGridDataReplace()
        {
            // Ending the edit while the cell is still active drops a half-typed value. Without
            // this step, the value would be ended along with clearing the active cell and could
            // land in the row being replaced.
            if (kamokubetsuGrid.ActiveCell != null && kamokubetsuGrid.ActiveCell.IsInEditMode)
            {
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }
            // Selections, the active record and the active cell are cleared so the grid keeps no
            // reference to records of the data about to be replaced.
            kamokubetsuGrid.SelectedItems.Records.Clear();
            kamokubetsuGrid.SelectedItems.Cells.Clear();
            kamokubetsuGrid.ActiveRecord = null;
            kamokubetsuGrid.ActiveCell = null;
        }

        /// <summary>
        /// 編集対象の科目情報をセットする
        /// </summary>
        /// <param name="shubetsu">コードの種別、呼出し側で利用</param>
        /// <param name="codeNo">グリッド上でのコード番号</param>
        /// <returns>科目情報</returns>
        private UdtGaiyo3KamokuInf settableMasterReferenceDataItem(ref MASTER_SHUBETSU? shubetsu, ref int codeNo)
        {
            // Both ref values are reset first, so callers always see either a freshly found code
            // column or null and -1.
            shubetsu = null;
            codeNo = -1;
            Cell activeCell = null;
            // The source cell is chosen in priority order: selected records, then selected cells,
            // then the active cell. Selecting whole records therefore always resolves to the code
            // 1 column.
            if (kamokubetsuGrid.SelectedItems.Records.Count > 0)
            {
                // The record with the lowest Index is used. If that record is not a DataRecord,
                // activeCell stays null and the method returns null.
                var activeRow = kamokubetsuGrid.SelectedItems.Records.Cast<Record>().OrderBy(x => x.Index).FirstOrDefault() as DataRecord;
                if (activeRow != null)
                {
                    activeCell = activeRow.Cells[kamokubetsuGridField_ShukeiCode1];
                }
            }
            else if (kamokubetsuGrid.SelectedItems.Cells.Count > 0)
            {
                // Among selected cells, the top-left one wins: the lowest record index first, then
                // the lowest field index.
                activeCell = kamokubetsuGrid.SelectedItems.Cells.Cast<Cell>().OrderBy(x => x.Record.Index).ThenBy(x => x.Field.Index).FirstOrDefault();
            }
            else if(kamokubetsuGrid.ActiveCell != null)
            {
                activeCell = kamokubetsuGrid.ActiveCell;
            }

            if (activeCell == null)
            {
                return null;
            }
            // Code column 1 maps to SHUMOKU in every pattern, so it is set before the pattern is
            // read. If the pattern is then unknown, null is returned but shubetsu and codeNo keep
            // SHUMOKU and 1.
            if (activeCell.Field == kamokubetsuGridField_ShukeiCode1)
            {
                shubetsu = MASTER_SHUBETSU.SHUMOKU;
                codeNo = 1;
            }
            var shukeiType = getCurrentShukeiType();
            if (shukeiType == null)
            {
                return null;
            }
            // The master kind of columns 2 to 5 follows the column order of the pattern. Example:
            // with SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI, a cell in ShukeiCode4 gives KAMOKU and
            // codeNo 4. The same cell under SHUMOKU_KAMOKU_SHUKEI matches nothing and gives null.
            switch (shukeiType.Value)
            {
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode2)
                    {
                        shubetsu = MASTER_SHUBETSU.KAMOKU;
                        codeNo = 2;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode3)
                    {
                        shubetsu = MASTER_SHUBETSU.SHUKEI;
                        codeNo = 3;
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode2)
                    {
                        shubetsu = MASTER_SHUBETSU.KAMOKU;
                        codeNo = 2;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode3)
                    {
                        shubetsu = MASTER_SHUBETSU.SHUKEI;
                        codeNo = 3;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode4)
                    {
                        shubetsu = MASTER_SHUBETSU.NAISHI;
                        codeNo = 4;
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode2)
                    {
                        shubetsu = MASTER_SHUBETSU.KAMOKU;
                        codeNo = 2;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode3)
                    {
                        shubetsu = MASTER_SHUBETSU.SHUKEI;
                        codeNo = 3;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode4)
                    {
                        shubetsu = MASTER_SHUBETSU.NAIGAI;
                        codeNo = 4;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode5)
                    {
                        shubetsu = MASTER_SHUBETSU.SHIAGE;
                        codeNo = 5;
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode2)
                    {
                        shubetsu = MASTER_SHUBETSU.NAISHI;
                        codeNo = 2;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode3)
                    {
                        shubetsu = MASTER_SHUBETSU.KAMOKU;
                        codeNo = 3;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode4)
                    {
                        shubetsu = MASTER_SHUBETSU.SHUKEI;
                        codeNo = 4;
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode2)
                    {
                        shubetsu = MASTER_SHUBETSU.NAIGAI;
                        codeNo = 2;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode3)
                    {
                        shubetsu = MASTER_SHUBETSU.SHIAGE;
                        codeNo = 3;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode4)
                    {
                        shubetsu = MASTER_SHUBETSU.KAMOKU;
                        codeNo = 4;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode5)
                    {
                        shubetsu = MASTER_SHUBETSU.SHUKEI;
                        codeNo = 5;
                    }
                    break;
                case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode2)
                    {
                        shubetsu = MASTER_SHUBETSU.SHIAGE;
                        codeNo = 2;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode3)
                    {
                        shubetsu = MASTER_SHUBETSU.NAIGAI;
                        codeNo = 3;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode4)
                    {
                        shubetsu = MASTER_SHUBETSU.KAMOKU;
                        codeNo = 4;
                    }
                    if (activeCell.Field == kamokubetsuGridField_ShukeiCode5)
                    {
                        shubetsu = MASTER_SHUBETSU.SHUKEI;
                        codeNo = 5;
                    }
                    break;
            }
            // Name columns, and code columns beyond the pattern's length, leave shubetsu null, so
            // no row is returned for them.
            if (shubetsu == null)
            {
                return null;
            }
            // The row's data item is returned only when the clicked column holds a master code.
            return activeCell.Record.DataItem as UdtGaiyo3KamokuInf;

        }

        /// <summary>
        /// 現在の集計種別の取得
        /// </summary>
        /// <returns></returns>
        private SHUKEI_TYPE? getCurrentShukeiType()
        {
            // The cast yields null when SelectedValue is absent or is not a boxed int.
            var selectedValue = shukeiPattern.SelectedValue as int?;
            // IsDefined rejects integers that no SHUKEI_TYPE member carries, so callers get either
            // a real pattern or null.
            return selectedValue == null || !Enum.IsDefined(typeof(SHUKEI_TYPE), selectedValue.Value)
                ? null : (SHUKEI_TYPE?)selectedValue;
        }

        /// <summary>
        /// パターンの見出し部分の表示制御を行う
        /// </summary>
        /// <param name="shukeiType"></param>
        private void settingHeadPartFields(SHUKEI_TYPE shukeiType)
        {
            // Patterns that start with shumoku then kamoku keep kamokubetsuShukei visible, and its
            // checked state is left alone. The other patterns force kaibetsuShukei on first, so
            // the hidden option cannot stay chosen.
            switch (shukeiType)
            {
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                    // 科目別集計を表示
                    this.kamokubetsuShukei.Visibility = System.Windows.Visibility.Visible;
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                    //　科目別集計を選択し、非表示
                    this.kaibetsuShukei.IsChecked = true;
                    // Hidden, unlike Collapsed, keeps the control's layout space, so the header
                    // does not shift between patterns.
                    this.kamokubetsuShukei.Visibility = System.Windows.Visibility.Hidden;
                    break;
            }
        }

        /// <summary>
        /// 集計パターン毎の条件に合わせたグリットと項目名表示制御
        /// </summary>
        /// <param name="shukeiType"></param>
        private void settingDataGridFields(SHUKEI_TYPE shukeiType)
        {
            // Only the first field layout is adjusted. Every field in it is set each time, either
            // to Collapsed when listed for the pattern or to Visible, so nothing left from the
            // previous pattern remains.
            var unVisiblefield = this.unVisibleFields[shukeiType];
            foreach (var field in kamokubetsuGrid.FieldLayouts.First().Fields)
            {
                field.Visibility = unVisiblefield.Contains(field) ? System.Windows.Visibility.Collapsed : System.Windows.Visibility.Visible;
            }
            // The mask entries are positional: index 0 to 3 feed ShukeiCode2Mask to
            // ShukeiCode5Mask. Each pattern's entry therefore needs at least four items, and code
            // column 1 has no per-pattern mask.
            var codeFieldInputMask = this.codeFieldInputMasks[shukeiType];
            vmShukeiPatternSettei.ShukeiCode2Mask = codeFieldInputMask[0];
            vmShukeiPatternSettei.ShukeiCode3Mask = codeFieldInputMask[1];
            vmShukeiPatternSettei.ShukeiCode4Mask = codeFieldInputMask[2];
            vmShukeiPatternSettei.ShukeiCode5Mask = codeFieldInputMask[3];

            // The name bindings are positional in the same way: index 0 to 3 replace the
            // AlternateBinding of name columns 2 to 5. These bindings change which value a name
            // column shows, while settingDataGridFieldsTitle changes only its header text.
            var meishoFieldBinding = this.meishoFieldBindings[shukeiType];
            kamokubetsuGridField_ShukeiMeisho2.AlternateBinding = meishoFieldBinding[0];
            kamokubetsuGridField_ShukeiMeisho3.AlternateBinding = meishoFieldBinding[1];
            kamokubetsuGridField_ShukeiMeisho4.AlternateBinding = meishoFieldBinding[2];
            kamokubetsuGridField_ShukeiMeisho5.AlternateBinding = meishoFieldBinding[3];

        }

        /// <summary>
        /// 集計パターン毎の条件に合わせたグリット表項目名表示制御
        /// </summary>
        /// <param name="shukeiType"></param>
        private void settingDataGridFieldsTitle(SHUKEI_TYPE shukeiType)
        {
            // Each case relabels only the columns the pattern uses, in the same order that
            // settableMasterReferenceDataItem maps to master kinds. Columns 1 and those beyond the
            // pattern's count keep whatever label they had before.
            switch (shukeiType)
            {
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                    kamokubetsuGridField_ShukeiCode2.Label = Resource.Display.TXT_KAMOKU_CODE;
                    kamokubetsuGridField_ShukeiCode3.Label = Resource.Display.TXT_SHUKEI_CODE;
                    kamokubetsuGridField_ShukeiMeisho2.Label = Resource.Display.TXT_KAMOKU_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho3.Label = Resource.Display.TXT_SHUKEI_MEISHO;
                    break;
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:
                    kamokubetsuGridField_ShukeiCode2.Label = Resource.Display.TXT_KAMOKU_CODE;
                    kamokubetsuGridField_ShukeiCode3.Label = Resource.Display.TXT_SHUKEI_CODE;
                    kamokubetsuGridField_ShukeiCode4.Label = Resource.Display.TXT_NAIGAI_SHIAGE_KUBUN_CODE;
                    kamokubetsuGridField_ShukeiMeisho2.Label = Resource.Display.TXT_KAMOKU_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho3.Label = Resource.Display.TXT_SHUKEI_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho4.Label = Resource.Display.TXT_NAIGAI_SHIAGE_KUBUN_MEISHO;
                    break;
                case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                    kamokubetsuGridField_ShukeiCode2.Label = Resource.Display.TXT_KAMOKU_CODE;
                    kamokubetsuGridField_ShukeiCode3.Label = Resource.Display.TXT_SHUKEI_CODE;
                    kamokubetsuGridField_ShukeiCode4.Label = Resource.Display.TXT_NAIGAI_CODE;
                    kamokubetsuGridField_ShukeiCode5.Label = Resource.Display.TXT_SHIAGE_KUBUN_CODE;
                    kamokubetsuGridField_ShukeiMeisho2.Label = Resource.Display.TXT_KAMOKU_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho3.Label = Resource.Display.TXT_SHUKEI_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho4.Label = Resource.Display.TXT_NAIGAI_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho5.Label = Resource.Display.TXT_SHIAGE_KUBUN_MEISHO;
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                    // The NAISHI position here is labelled with the NAIGAI_SHIAGE_KUBUN texts,
                    // which match the label of column 4 in SHUMOKU_KAMOKU_SHUKEI_NAISHI.
                    kamokubetsuGridField_ShukeiCode2.Label = Resource.Display.TXT_NAIGAI_SHIAGE_KUBUN_CODE;
                    kamokubetsuGridField_ShukeiCode3.Label = Resource.Display.TXT_KAMOKU_CODE;
                    kamokubetsuGridField_ShukeiCode4.Label = Resource.Display.TXT_SHUKEI_CODE;
                    kamokubetsuGridField_ShukeiMeisho2.Label = Resource.Display.TXT_NAIGAI_SHIAGE_KUBUN_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho3.Label = Resource.Display.TXT_KAMOKU_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho4.Label = Resource.Display.TXT_SHUKEI_MEISHO;
                    break;
                case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                    kamokubetsuGridField_ShukeiCode2.Label = Resource.Display.TXT_NAIGAI_CODE;
                    kamokubetsuGridField_ShukeiCode3.Label = Resource.Display.TXT_SHIAGE_KUBUN_CODE;
                    kamokubetsuGridField_ShukeiCode4.Label = Resource.Display.TXT_KAMOKU_CODE;
                    kamokubetsuGridField_ShukeiCode5.Label = Resource.Display.TXT_SHUKEI_CODE;
                    kamokubetsuGridField_ShukeiMeisho2.Label = Resource.Display.TXT_NAIGAI_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho3.Label = Resource.Display.TXT_SHIAGE_KUBUN_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho4.Label = Resource.Display.TXT_KAMOKU_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho5.Label = Resource.Display.TXT_SHUKEI_MEISHO;
                    break;
                case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                    kamokubetsuGridField_ShukeiCode2.Label = Resource.Display.TXT_SHIAGE_KUBUN_CODE;
                    kamokubetsuGridField_ShukeiCode3.Label = Resource.Display.TXT_NAIGAI_CODE;
                    kamokubetsuGridField_ShukeiCode4.Label = Resource.Display.TXT_KAMOKU_CODE;
                    kamokubetsuGridField_ShukeiCode5.Label = Resource.Display.TXT_SHUKEI_CODE;
                    kamokubetsuGridField_ShukeiMeisho2.Label = Resource.Display.TXT_SHIAGE_KUBUN_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho3.Label = Resource.Display.TXT_NAIGAI_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho4.Label = Resource.Display.TXT_KAMOKU_MEISHO;
                    kamokubetsuGridField_ShukeiMeisho5.Label = Resource.Display.TXT_SHUKEI_MEISHO;
                    break;
            }
        }

        #endregion

    }
}
