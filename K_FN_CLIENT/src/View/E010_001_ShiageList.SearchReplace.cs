/*
 * Carries out search, replace and half-width/full-width conversion requests from the
 * search-replace window on the list grid, and inserts externally supplied list rows at the active
 * row. SearchReplaceReceived first works out which visible grid columns belong to the requested
 * item and, for conversion modes, builds a character-class regex and a MatchEvaluator. It then
 * dispatches on the request flag: searches go through searchCommand, single replaces touch only
 * the active cell, and replace-all passes walk every record. Search position persists between
 * requests in currentSeatchLineNo and currentSeatchColNo, so repeated searches step forward
 * through the grid. Bulk edits are bracketed by redoUndoBufferReserve and redoUndoBufferCollect so
 * that they form one undo step.
 */
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using Microsoft.VisualBasic;
using ZENRARIA.Utility;

using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using SOLREMEX.Constant;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using IG_CLIENT_CUSTOM;
using SOLRADOR;
using Regex = System.Text.RegularExpressions.Regex;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 画面名    ：仕上リスト登録
    /// クラス名  　　　　　　    ： E010_001_ShiageList
    /// クラス概要　　　　　　    ： 仕上リスト登録の画面クラス
    /// 備考　　　　　　　　　　　： なし
    /// 作成日　　　:  2018/06/25
    /// 更新日      :　2019/07/08   K-2019年7月新元号対応_共通検討：和暦⇔西暦変換処理の修正
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region プロパティ

        #region 仕上リスト格納 
        /// <summary>
        /// 仕上リスト格納
        /// </summary>
        private List<UdtBuiShiage> deletedListForShiageLandania = new List<UdtBuiShiage>();
        #endregion

        /// <summary>
        /// 保存確認メッセージを出さないフラグ
        /// </summary>
        private bool noUpdMsg { get; set; }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private E010_001_ShiageList()
        {
            // InitializeComponent has to run first because it creates the ribbon element that the
            // next lines hide.
            InitializeComponent();
            // The master-output ribbon stays visible only when the logged-in user's RssFlg is set.
            if (!DObjClientUserInfo.Instance.RssFlg)
            {
                this.ribbonMasterOutput.Visibility = Visibility.Hidden;
            }
        }
        #endregion

        #region 処理

        #region グリッド管理データ初期化
        /// <summary>
        /// グリッド管理データ初期化
        /// </summary>
        private void initializeGridManagementData()
        {
            // Besides the column config, this sets up the edit-start dictionary and the undo
            // stack, which later cell-edit and undo handling read.
            reserveColumnConfig();
            editStartValues = new Dictionary<string, object>();
            // There is one entry per field of the first field layout, each starting as null.
            // Dictionary.Add throws if two fields share a name.
            foreach (Field field in this.shiageListGrid.FieldLayouts[0].Fields)
            {
                editStartValues.Add(field.Name, null);
            }
            // The undo/redo capacity comes from the REDOUNDO_SIZE application setting.
            redoUndoBuffer = new RedoUndoStack<DObjShiageListRedoUndoItem>(Properties.Settings.Default.REDOUNDO_SIZE);
        }
        #endregion

        #region 検索置換ウィンドウを設置してください。
        /// <summary>
        /// 検索置換ウィンドウを設置してください。
        /// </summary>
        /// <param name="searchReplaceInfo">入力引数</param>
        public void SearchReplaceReceived(DObjSearchReplaceInfo searchReplaceInfo)
        {
            #region 処理１
            // A close notice only drops the window reference and returns, so no column lookup,
            // regex or search runs.
            if (searchReplaceInfo.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.CLOSE)
            {
                this.winSearchReplace = null;
                return;
            }

            #endregion 処理１
            #region 処理２

            IList<int> targetColumn = new List<int>();
            string patternEtc = string.Empty;
            MatchEvaluator me = null;

            // Clearing both cursors makes the next search start again from the first record and
            // the first target column.
            if (searchReplaceInfo.CounterReset)
            {
                this.currentSeatchLineNo = 0;
                this.currentSeatchColNo = 0;
            }

            // Each item maps to the grid field indexes of its currently visible columns. If none
            // of its columns is visible the request is dropped. An item outside the three checked
            // here leaves targetColumn empty, so the loops below touch nothing.
            if (searchReplaceInfo.SearchForItem == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.BASHO_NM)
            {
                if (this.bashoNmMeisai.Visibility != Visibility.Visible)
                {
                    return;
                }
                targetColumn.Add(this.bashoNmMeisai.Index);
            }

            if (searchReplaceInfo.SearchForItem == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.SHIAGE_MESHO_NM)
            {
                if (this.shiageMeshoNmJoMeisai.Visibility != Visibility.Visible && this.shiageMeshoNmGeMeisai.Visibility != Visibility.Visible)
                {
                    return;
                }
                // When both the upper and lower columns are shown, both are searched, upper first,
                // so a search visits upper then lower within each record.
                if (this.shiageMeshoNmJoMeisai.Visibility == Visibility.Visible && shiageMeshoNmGeMeisai.Visibility == Visibility.Visible)
                {
                    targetColumn.Add(this.shiageMeshoNmJoMeisai.Index);
                    targetColumn.Add(this.shiageMeshoNmGeMeisai.Index);
                }
                else if (this.shiageMeshoNmJoMeisai.Visibility == Visibility.Visible)
                {
                    targetColumn.Add(this.shiageMeshoNmJoMeisai.Index);
                }
                else
                {
                    targetColumn.Add(this.shiageMeshoNmGeMeisai.Index);
                }
            }
            if (searchReplaceInfo.SearchForItem == FnCommonConstant.SEARCH_REPLACE_TARGET_ITEM.KIKAKU_MESHO_NM)
            {
                if (this.kikakuMeshoNmJoMeisai.Visibility != Visibility.Visible && this.kikakuMeshoNmGeMeisai.Visibility != Visibility.Visible)
                {
                    return;
                }
                if (this.kikakuMeshoNmJoMeisai.Visibility == Visibility.Visible && this.kikakuMeshoNmGeMeisai.Visibility == Visibility.Visible)
                {
                    targetColumn.Add(this.kikakuMeshoNmJoMeisai.Index);
                    targetColumn.Add(this.kikakuMeshoNmGeMeisai.Index);
                }
                else if (this.kikakuMeshoNmJoMeisai.Visibility == Visibility.Visible)
                {
                    targetColumn.Add(this.kikakuMeshoNmJoMeisai.Index);
                }
                else
                {
                    targetColumn.Add(this.kikakuMeshoNmGeMeisai.Index);
                }

            }
            #region 半全処理
            // Conversion modes build patternEtc by concatenating the class fragments for each
            // checked character group. me is the converter applied to every matched run.
            if (searchReplaceInfo.HanZenReplaceKbn != FnCommonConstant.HALF_FULL_REPLACE_KBN.NONE)
            {
                if (searchReplaceInfo.HanZenReplaceKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.HANKAKU)
                {
                    if (searchReplaceInfo.ReplaceKanaFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EN_KANA;
                    }
                    if (searchReplaceInfo.ReplaceNumFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EN_SUJI;
                    }
                    if (searchReplaceInfo.ReplaceEngFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EN_EIJI;
                    }
                    if (searchReplaceInfo.ReplaceKigoFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EN_KIGO;
                    }
                    // Each matched run is widened with StrConv. A backslash that is still a
                    // backslash after widening is swapped for the full-width yen sign '￥'.
                    me = delegate (Match m)
                    {
                        string hzValue = Strings.StrConv(m.Value, VbStrConv.Wide, 0x411);
                        if (m.Value.Contains("\\") && hzValue.Contains("\\"))
                        {
                            hzValue = hzValue.Replace('\\', '￥');
                        }
                        return hzValue;
                    };
                }
                else if (searchReplaceInfo.HanZenReplaceKbn == FnCommonConstant.HALF_FULL_REPLACE_KBN.ZENKAKU)
                {
                    if (searchReplaceInfo.ReplaceKanaFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EM_KANA;
                    }
                    if (searchReplaceInfo.ReplaceNumFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EM_SUJI;
                    }
                    if (searchReplaceInfo.ReplaceEngFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EM_EIJI;
                    }
                    if (searchReplaceInfo.ReplaceKigoFlg)
                    {
                        patternEtc += Resource.Regex.PATTERN_EM_KIGO;
                    }
                    // The reverse mode narrows each matched run back with StrConv and does no
                    // extra character mapping.
                    me = delegate (Match m)
                    {
                        return Strings.StrConv(m.Value, VbStrConv.Narrow, 0x411);
                    };
                }
                // The fragments are wrapped into one class with '+', so a match is a maximal run
                // of any selected characters. For example, with kana and digits checked the
                // pattern is "[" + kana + digits + "]+". With no group checked the pattern stays
                // empty.
                patternEtc = patternEtc.Length > 0 ? "[" + patternEtc + "]+" : patternEtc;
            }
            #endregion 半全処理
            #region 検索
            // A plain search compares with string.Contains against the target columns, starting
            // from the saved cursor.
            if (searchReplaceInfo.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH)
            {
                this.searchCommand(searchReplaceInfo.SearchReplaceFlg, targetColumn, searchReplaceInfo.SearchStr);
            }
            #endregion 検索
            #region 置換
            if (searchReplaceInfo.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.REPLACE)
            {
                // Replace works only on the grid's active cell, which searchCommand sets on a hit,
                // not on targetColumn. Convert.ToString turns a null cell value into an empty
                // string, so Replace does not see null.
                Cell cell = shiageListGrid.ActiveCell;
                int targetColumnIndex = cell.Field.Index;
                string tempValue = Convert.ToString(cell.Value);
                string newValue = (tempValue.Replace(searchReplaceInfo.SearchStr, searchReplaceInfo.ReplaceStr) ?? string.Empty).ToString();
                int? nLenStart = null;
                // The full replaced text is written first, then trimmed to the column's length
                // limit. When getFiledByte returns null no limit applies and the full text stays.
                cell.Value = newValue;
                nLenStart = this.getFiledByte(targetColumnIndex);
                if (nLenStart != null)
                {
                    // Only the first piece returned by SplitString is kept, so any text beyond the
                    // limit is dropped.
                    List<String> newValArr = CommonUtility.SplitString(newValue, nLenStart.Value);
                    if (newValArr.Any())
                    {
                        cell.Value = newValArr[0];
                    }
                }
            }
            #endregion 置換

            #region 全置換
            if (searchReplaceInfo.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.ALL_RELPLACE)
            {
                // The undo state is reserved before any cell changes so that the whole pass can be
                // collected as one step.
                redoUndoBufferReserve(E010_OPERATION.CELL_VALUE_CHANGED);
                bool isNoAnyReplace = false;
                for (int ix = 0; ix < this.shiageListGrid.Records.Count(); ix++)
                {
                    for (int iy = 0; iy < targetColumn.Count; iy++)
                    {
                        // targetColumn holds field indexes, so the same indexes address Cells in
                        // every DataRecord.
                        Cell cell = (this.shiageListGrid.Records[ix] as DataRecord).Cells[targetColumn[iy]];
                        String oldValue = (string)cell.Value;
                        // Null and empty cells are skipped and never count as changed.
                        if (!string.IsNullOrEmpty(oldValue))
                        {
                            String newValue = oldValue.Replace(searchReplaceInfo.SearchStr, searchReplaceInfo.ReplaceStr);
                            cell.Value = newValue;
                            int targetColumnIndex = cell.Field.Index;
                            int? nLenStart = null;
                            nLenStart = getFiledByte(targetColumnIndex);
                            if (nLenStart != null)
                            {
                                List<String> newValArr = CommonUtility.SplitString((cell.Value ?? string.Empty).ToString(), nLenStart.Value);
                                if (newValArr.Any())
                                {
                                    cell.Value = newValArr[0];
                                }
                            }
                            // The comparison is made after trimming, so a cell counts as changed
                            // only if its final value differs from the original.
                            if (oldValue != cell.Value as string)
                            {
                                isNoAnyReplace = true;
                            }
                        }
                    }
                }
                // The flag is true only when no cell changed.
                redoUndoBufferCollect(E010_OPERATION.CELL_VALUE_CHANGED, !isNoAnyReplace);
            }
            #endregion 全置換
            #region 正規表現
            // The regex is built for every request that gets this far, but only the three
            // conversion modes below use it.
            Regex rex = new Regex(patternEtc);
            #region 検索
            if (searchReplaceInfo.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH_ETC)
            {
                // Passing rex makes searchCommand test with IsMatch instead of Contains, so a hit
                // is any cell that holds a run of the selected characters.
                this.searchCommand(searchReplaceInfo.SearchReplaceFlg, targetColumn, searchReplaceInfo.SearchStr, rex);
            }
            #endregion
            #region 正規表現置換
            if (searchReplaceInfo.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.REPLACE_ETC)
            {

                Cell cell = shiageListGrid.ActiveCell;
                String oldValue = (string)cell.Value;
                // A null cell stays null. Otherwise every matched run is passed through me, and
                // the result is then trimmed like a plain replace.
                cell.Value = oldValue == null ? oldValue : rex.Replace(oldValue, me);
                int targetColumnIndex = cell.Field.Index;
                int? nLenStart = null;
                nLenStart = getFiledByte(targetColumnIndex);
                if (nLenStart != null)
                {
                    List<String> newValArr = CommonUtility.SplitString((cell.Value ?? string.Empty).ToString(), nLenStart.Value);
                    if (newValArr.Any())
                    {
                        cell.Value = newValArr[0];
                    }
                }

            }
            #endregion
                                                                                   
            #region  全置換
            if (searchReplaceInfo.SearchReplaceFlg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.ALL_RELPLACE_ETC)
            {
                // This mirrors the plain replace-all pass, but rewrites each non-empty target cell
                // with rex and me instead of string.Replace.
                redoUndoBufferReserve(E010_OPERATION.CELL_VALUE_CHANGED);
                bool isNoAnyReplace = false;
                for (int ix = 0; ix < this.shiageListGrid.Records.Count(); ix++)
                {
                    for (int iy = 0; iy < targetColumn.Count; iy++)
                    {
                        Cell cell = (this.shiageListGrid.Records[ix] as DataRecord).Cells[targetColumn[iy]];
                        String oldValue = (string)cell.Value;
                        if (!string.IsNullOrEmpty(oldValue))
                        {
                            cell.Value = rex.Replace(oldValue, me);
                            // 判断对象列
                            int targetColumnIndex = cell.Field.Index;
                            int? nLenStart = null;
                            nLenStart = getFiledByte(targetColumnIndex);
                            if (nLenStart != null)
                            {
                                List<String> newValArr = CommonUtility.SplitString((cell.Value ?? string.Empty).ToString(), nLenStart.Value);
                                if (newValArr.Any())
                                {
                                    cell.Value = newValArr[0];
                                }
                            }
                            // Trimming can undo a conversion's effect on length, so the change
                            // check again compares the final cell value with the original.
                            if (oldValue != cell.Value as string)
                            {
                                isNoAnyReplace = true;
                            }
                        }
                    }
                }
                redoUndoBufferCollect(E010_OPERATION.CELL_VALUE_CHANGED, !isNoAnyReplace);
            }
            #endregion

            #endregion
            #endregion 処理２

        }

        #region 検索ロジック
        /// <summary>
        /// 検索ロジック
        /// </summary>
        /// <param name="flg">検索フラグ</param>
        /// <param name="targetColumn">検索対象カラム</param>
        /// <param name="searchStr">検索文字列</param>
        /// <param name="rex">正規表現文字列</param>
        private void searchCommand(FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG flg, IList<int> targetColumn, string searchStr, Regex rex = null)
        {
            // The helper first scrolls to the same column in the last record, then back to the hit
            // cell, which leaves the hit near the top of the view. It then clears the selection so
            // that only the hit cell is active.
            Action<Cell> action = delegate (Cell cell)
            {
                // 選択したRecordを一番下にスクロールする
                if (shiageListGrid.Records.Count > 0 && cell.Record.Index < shiageListGrid.Records.Count)
                {
                    DataRecord bottomItem = shiageListGrid.Records[shiageListGrid.Records.Count - 1] as DataRecord;
                    if (bottomItem != null)
                    {
                        shiageListGrid.BringCellIntoView(bottomItem.Cells[cell.Field.Index]);
                    }
                }
                // 選択したRecordを一番上にスクロールする
                shiageListGrid.BringCellIntoView(cell);

                shiageListGrid.SelectedItems.Cells.Clear();
                shiageListGrid.SelectedItems.Records.Clear();
                shiageListGrid.ActiveCell = cell;
            };

            // Both cursors are fields, so the scan resumes where the previous call stopped. The
            // column cursor is not reset when the outer loop moves on until the bookkeeping below
            // does it.
            for (int ix = this.currentSeatchLineNo; ix < this.shiageListGrid.Records.Count(); ix++)
            {
                for (; this.currentSeatchColNo < targetColumn.Count(); this.currentSeatchColNo++)
                {

                    Cell cell = (this.shiageListGrid.Records[ix] as DataRecord).Cells[targetColumn[this.currentSeatchColNo]];
                    string value = (string)cell.Value;

                    if (!string.IsNullOrEmpty(value))
                    {
                        bool hit = false;
                        // The SEARCH flag uses substring matching. Every other flag uses rex,
                        // which must then be non-null.
                        if (flg == FnCommonConstant.SEARCH_REPLACE_RETURN_FLAG.SEARCH)
                        {
                            hit = value.Contains(searchStr);
                        }
                        else
                        {
                            hit = rex.IsMatch(value);
                        }

                        // On a hit the cell is activated, scrolled to and put into edit mode. The
                        // break leaves currentSeatchColNo below targetColumn.Count, which the next
                        // step uses to detect that a hit occurred.
                        if (hit)
                        {
                            this.shiageListGrid.ActiveCell = (this.shiageListGrid.Records[ix] as DataRecord).Cells[targetColumn[this.currentSeatchColNo]];
                            action(this.shiageListGrid.ActiveCell);
                            this.shiageListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);

                            break;
                        }
                    }
                }

                // After a hit the cursor moves past it. For example, with two target columns, a
                // hit in column 0 of record 3 makes the next call start at record 3 column 1. A
                // hit in column 1 of record 3 makes it start at record 4 column 0.
                if (this.currentSeatchColNo < targetColumn.Count())
                {
                    if (this.currentSeatchColNo == targetColumn.Count() - 1)
                    {
                        this.currentSeatchLineNo = ix + 1;
                        this.currentSeatchColNo = 0;
                    }
                    else
                    {
                        this.currentSeatchColNo = 1;
                    }
                    break;
                }
                else
                {
                    // With no hit in this record the cursor moves to the next record's first
                    // column. Once the last record is passed the line cursor wraps to 0, but the
                    // loop also ends, so the wrap only affects the next call.
                    this.currentSeatchLineNo = ix + 1;
                    this.currentSeatchColNo = 0;
                    if (this.currentSeatchLineNo == this.shiageListGrid.Records.Count)
                    {   // 末尾まで検索しきったら、0行末に戻し検索、文言リソースが必要です。
                        this.currentSeatchLineNo = 0;
                    }
                }
            }
        }
        #endregion 検索ロジック
        #endregion

        #region 処理３
        #region 仕上リストのエクセル受入
        /// <summary>
        /// 仕上リストのエクセル受入
        /// </summary>
        /// <param name="vmShiageListInf">D3ビュー抽出情報</param>
        public void ShiageListFileDataExtradition(IEnumerable<VmShiageListInf> vmShiageListInf)
        {
            // Nothing is inserted when the grid has no active record.
            Record activeRecord = getActiveRecord(this.shiageListGrid);
            if (activeRecord == null)
            {
                return;
            }

            DataRecord activeDataRecord = activeRecord as DataRecord;
            VmShiageListInf actData = activeDataRecord.DataItem as VmShiageListInf;
            // A non-blank active row without a code blocks the insert with a warning, before any
            // undo state is reserved.
            if (false == IsBlankShiageListGridInf(actData, FnShiageListConstant.CHK_BLANK.ALL) && string.IsNullOrEmpty(actData.ShiageCode))
            {
                MessageBox.Show(
                        Message.IG100_002,
                        this.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                return;
            }

            // The undo state is reserved here and collected at the end, so the whole batch of
            // inserted rows is one undo step.
            redoUndoBufferReserve(E010_OPERATION.CELL_VALUE_CHANGED);

            // If the active row lies above the last blank index, the active record is moved to the
            // index returned by getShiageCodeFirstLine, and activeRecord is re-read so that the
            // inserts use the new position.
            if (activeRecord.Index < this.getLastBlankIndex())
            {
                // 「仕上コード」が登録されていない行以下に行挿入できない
                int index = getShiageCodeFirstLine();
                this.shiageListGrid.ActiveRecord
                    = this.shiageListGrid.Records[index] as DataRecord;

                activeRecord = getActiveRecord(this.shiageListGrid);
            }

            foreach (VmShiageListInf data in vmShiageListInf)
            {
                // A division code of -1 on the view model means the imported row keeps its own
                // BuiCodeKbn. Rows without a code also keep their own value.
                if (vmShiageList.intBuiCdKbn != -1 && string.IsNullOrEmpty(data.ShiageCode) == false)
                {
                    data.BuiCodeKbn = vmShiageList.intBuiCdKbn;
                }
                // Each upper name is cut to its configured byte length. A lower name is kept only
                // when its configured length is positive and is otherwise emptied. Clearing the
                // list, line and branch numbers leaves the rows without those numbers.
                data.ShiageInf.UPDATE_CD = "Z";
                data.ShiageInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(data.ShiageInf.SHIAGE_NM_JODAN ?? string.Empty, vmShiageList.ShiageJodanLength);
                data.ShiageInf.SHIAGE_NM_GEDAN = vmShiageList.ShiageGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(data.ShiageInf.SHIAGE_NM_GEDAN ?? string.Empty, vmShiageList.ShiageGedanLength) : string.Empty;
                data.ShiageInf.SHIAGE_LIST_NO = null;
                data.ShiageInf.GYO_NO = null;

                data.KikakuInf.UPDATE_CD = "Z";
                data.KikakuInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(data.KikakuInf.KIKAKU_NM_JODAN ?? string.Empty, vmShiageList.KikakuJodanLength);
                data.KikakuInf.KIKAKU_NM_GEDAN = vmShiageList.KikakuGedanLength > 0 ? CopyAndPasteUtility.CutByteStrings(data.KikakuInf.KIKAKU_NM_GEDAN ?? string.Empty, vmShiageList.KikakuGedanLength) : string.Empty;
                data.KikakuInf.SHIAGE_LIST_NO = null;
                data.KikakuInf.EDA_NO = null;

                // The imported detail values are replaced with one empty entry per detail column,
                // each carrying the same update code as the name parts.
                IList<UdtShiageListSaimokuInf> saimokus = new List<UdtShiageListSaimokuInf>();
                for (int ix = 0; ix < this.saimokuColumnInf.Count(); ix++)
                {
                    saimokus.Add(new UdtShiageListSaimokuInf
                    {
                        UPDATE_CD = "Z"
                    });
                }
                data.SaimokuInf = saimokus;

                // Each row is inserted into the view model's collection at the active record's
                // index, so the new rows appear above the row that was active.
                this.vmShiageList.ShiageListGridInf.Insert(activeRecord.Index, data);
            }

            // After the inserts the grid moves to the first cell of the current record. The undo
            // step is then collected with false.
            this.shiageListGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            redoUndoBufferCollect(E010_OPERATION.CELL_VALUE_CHANGED, false);
        }
        #endregion
        #endregion 処理３

        #endregion
    }
}
