/*
 * Pastes tab-separated clipboard text into two room grids of this window: heyaListData, a
 * GrapeCity MultiRow grid, and heyaListGrid, an Infragistics DataPresenter grid. Each paste
 * command reads the clipboard through CopyAndPasteUtility and splits it into rows of strings. It
 * returns false when there is no current cell or no usable text. If a single value is pasted while
 * a cell editor is active, the value goes to that grid's editor helper. Otherwise any edit mode is
 * ended and the block is written straight onto the bound items, through squarePasteHeya for
 * heyaListData and squarePasteRoomEdit for heyaListGrid. A successful paste sets the shared
 * isChanged flag.
 */
#region ?v???Q????
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using RALVELOR;
using BRATEFEN;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;
using ZENRARIA;
using K_FN_CLIENT.View;
using SOLREMEX;
using Microsoft.Win32;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.Editors;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region 編集コマンド制御
        /// <summary>
        /// 部屋一覧 貼付け
        /// </summary>
        /// <returns></returns>
        private bool heyaListEditCommandPaste()
        {
            //セルが未選択だったら
            if (this.heyaListData.CurrentCell == null)
            {
                //貼り付けを想定していない入力をされたとき
                return false;
            }

            //クリップボードを読込み
            string str = CopyAndPasteUtility.LoadClipboard();
            // Empty or missing clipboard text ends the command with false, so the caller sees that
            // no edit command ran.
            if (string.IsNullOrEmpty(str))
            {
                //貼り付けを想定していない入力をされたとき
                return false;
            }

            //コピーされたデータの取出し
            IList<IList<string>> tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(str);
            // ConvertToTsvGrid returns one inner list per pasted line, holding that line's cell
            // values; a null or empty result is treated like an empty clipboard.
            if (tsvGrid == null || tsvGrid.Count == 0)
            {
                //貼り付けを想定していない入力をされたとき
                return false;
            }

            // Exactly one pasted value, with a live editing control whose helper reports it is
            // editing, is handled as ordinary text input into that editor. Nothing is written to
            // the bound item and no refresh happens here.
            if (tsvGrid.Count == 1 && tsvGrid[0].Count == 1
                && this.heyaListData.MultiRow.EditingControl != null && this.heyaListDataCellValueEditorHelper.InEditing())
            {
                // The helper receives the single value, tsvGrid[0][0]; isChanged is not set on
                // this path.
                this.heyaListDataCellValueEditorHelper.Paste(tsvGrid[0][0]);
                return true;
            }

            // Any cell still in edit mode is closed before the block paste writes to the bound
            // VmShiageRoomInf objects.
            if (this.heyaListData.MultiRow.IsCurrentCellInEditMode)
            {
                this.heyaListData.MultiRow.EndEdit();
            }

            // squarePasteHeya returns false when it finds no bound row to write to, and then the
            // grid is neither refreshed nor marked changed.
            if (!this.squarePasteHeya(tsvGrid))
            {
                return false;
            }
            // The paste writes to the bound objects directly rather than through the cells, so the
            // grid is refreshed to show the new values.
            this.heyaListData.Refresh();
            isChanged = true;
            return true;
        }

        /// <summary>
        /// 選択中のセルを起点として、貼り付けする
        /// </summary>
        /// <param name="tsvGrid">貼り付ける値</param>
        private bool squarePasteHeya(IList<IList<string>> tsvGrid)
        {
            // Guards direct calls as well, because the current cell gives the starting column.
            if (this.heyaListData.CurrentCell == null)
            {
                return false;
            }

            // Only cells whose CellIndex is at or after this index take pasted values, so the
            // block's left edge is the current cell.
            int currentField = this.heyaListData.CurrentCell.CellIndex;

            GrapeCity.Win.MultiRow.Row currentRow = this.heyaListData.CurrentRow;
            // The current row must be bound to a VmShiageRoomInf, or nothing is pasted.
            VmShiageRoomInf vmShiageRoomInf = currentRow.DataBoundItem as VmShiageRoomInf;
            if (vmShiageRoomInf == null)
            {
                return false;
            }

            IList<VmShiageRoomInf> targetList = new System.Collections.Generic.List<VmShiageRoomInf>();
            // Collects bound items from the current row downward, one per clipboard line, until
            // the lines run out or the grid ends.
            for (int rowIndex = currentRow.Index; rowIndex < this.heyaListData.MultiRow.Rows.Count; rowIndex++)
            {
                GrapeCity.Win.MultiRow.Row dgvRow = this.heyaListData.MultiRow.Rows[rowIndex];
                if (dgvRow == null)
                {
                    // Null rows are skipped without consuming a clipboard line, so the next bound
                    // row takes that line instead.
                    continue;
                }

                VmShiageRoomInf targetVmShiageRoomInf = dgvRow.DataBoundItem as VmShiageRoomInf;
                if (targetVmShiageRoomInf == null)
                {
                    continue;
                }

                targetList.Add(targetVmShiageRoomInf);
                // Stops as soon as there is a target for every clipboard line. Because of this,
                // targetList.Count never exceeds tsvGrid.Count.
                if (tsvGrid.Count == targetList.Count)
                {
                    break;
                }
            }

            // 貼り付け対象がない場合
            if (targetList.Count == 0)
            {
                return false;
            }

            // 貼り付け対象の行数が多い場合は、貼り付けるデータの行数に合わせる
            while (tsvGrid.Count > targetList.Count)
            {
                tsvGrid.RemoveAt(targetList.Count);
            }

            // Target column names are taken from the current row's visible, editable cells from
            // the current cell onward, in CellIndex order. Hidden and read-only cells are skipped,
            // so pasted values fill only the editable columns, in order.
            IList<string> cellNameList = currentRow.Cells.Where(x => x.Visible && !x.ReadOnly && x.CellIndex >= currentField)
                .OrderBy(x => x.CellIndex)
                .Select(x => x.Name)
                .ToList();

            int tsvColumnIndex = 0;
            // The column count comes from the first clipboard line and is capped at the number of
            // editable target cells. Example: 6 values in the first line with 4 editable cells
            // gives loopCount 4, and the extra 2 values are ignored.
            int loopCount = tsvGrid[tsvColumnIndex].Count;
            if (loopCount > cellNameList.Count)
            {
                loopCount = cellNameList.Count;
            }

            foreach (VmShiageRoomInf vmShiageRoomInfItem in targetList)
            {
                // tsvColumnIndex advances once per target row, so it selects the clipboard line
                // matching that row.
                IList<string> valueList = tsvGrid[tsvColumnIndex];
                for (int i = 0; i < loopCount; i++)
                {
                    string cellName = cellNameList[i];
                    string value = valueList[i];
                    // A null value is treated as empty text, so the per-column handlers below can
                    // work with an empty string.
                    if (value == null)
                    {
                        value = string.Empty;
                    }

                    // 入力値によって、入力可能かを判断する
                    #region 各項目入力判定
                    if (cellName == this.heyaListData.template.ShiageKbnColumnName)
                    {
                        // 仕上げ区分
                        Nullable<int> convertedValue = null;
                        // Only when ParseIntegerValue accepts the text is the value range-checked.
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref convertedValue, 3, true))
                        {
                            // A parsed value must lie between SHIAGE_KUBUN_MIN and
                            // SHIAGE_KUBUN_MAX and also appear in
                            // vmShiageLandania.ShiageKubunList; otherwise it is cleared to null.
                            if (!(SHIAGE_KUBUN_MIN <= convertedValue
                                && convertedValue <= SHIAGE_KUBUN_MAX
                                && this.vmShiageLandania.ShiageKubunList.Any(x => x.SHIAGE_KBN == convertedValue)))
                            {
                                convertedValue = null;
                            }
                        }
                        // Unlike the other integer columns, this assignment runs even when parsing
                        // fails. SHIAGE_KBN then receives whatever convertedValue holds, which is
                        // null unless the parser set it.
                        vmShiageRoomInfItem.Room.SHIAGE_KBN = convertedValue;
                    }
                    else if (cellName == this.heyaListData.template.BrimenixCdSColumnName)
                    {
                        // 開始階
                        if (!string.IsNullOrEmpty(value))
                        {
                            // Non-empty text is passed through TrimBrimenixCode before it is
                            // stored.
                            value = ItemEditorUtility.TrimBrimenixCode(value);
                        }
                        // The stored code is left unchanged if the trim helper returns null; an
                        // empty pasted value is stored as empty text.
                        if (value != null)
                        {
                            vmShiageRoomInfItem.Room.BRIMENIX_CD_S = value;
                        }
                    }
                    else if (cellName == this.heyaListData.template.BrimenixCdEColumnName)
                    {
                        // 終了階
                        if (!string.IsNullOrEmpty(value))
                        {
                            value = ItemEditorUtility.TrimBrimenixCode(value);
                        }
                        if (value != null)
                        {
                            vmShiageRoomInfItem.Room.BRIMENIX_CD_E = value;
                        }
                    }
                    else if (cellName == this.heyaListData.template.TypeCdColumnName)
                    {
                        // タイプコード
                        if (!string.IsNullOrEmpty(value))
                        {
                            // Type codes are normalised by TrimTypeCode in the same way as the
                            // Brimenix codes above.
                            value = ItemEditorUtility.TrimTypeCode(value);
                        }
                        if (value != null)
                        {
                            vmShiageRoomInfItem.Room.TYPE_CD = value;
                        }
                    }
                    else if (cellName == this.heyaListData.template.HeyaNoColumnName)
                    {
                        // 部屋番号
                        Nullable<int> convertedValue = null;
                        // HEYA_NO changes only when the text parses; otherwise the old number
                        // stays.
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref convertedValue, 4, true))
                        {
                            vmShiageRoomInfItem.Room.HEYA_NO = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.HeyaNmKbnColumnName)
                    {
                        // 部屋名コード
                        Nullable<int> convertedValue = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref convertedValue, 3, true))
                        {
                            vmShiageRoomInfItem.Room.HEYA_NM_CD_KBN = convertedValue;
                            // A non-null code also fills HEYA_NM from HeyaNameList, and HEYA_NM
                            // becomes null when no entry matches. If the name column is also in
                            // the pasted range with a higher cell index, its pasted text
                            // overwrites this looked-up name.
                            if (convertedValue != null)
                            {
                                UdtMstHeyaNmInf udtItem = this.vmShiageLandania.HeyaNameList
                                    .Where(x => x.HEYA_NM_CD_KBN == convertedValue).FirstOrDefault();
                                vmShiageRoomInfItem.Room.HEYA_NM = udtItem?.HEYA_NM;
                            }
                        }
                    }
                    else if (cellName == this.heyaListData.template.HeyaNmColumnName)
                    {
                        // 部屋名称
                        vmShiageRoomInfItem.Room.HEYA_NM = CopyAndPasteUtility.CutByteStrings(
                            value, this.heyaListData.GetInputtableMaxLength(cellName));
                    }
                    else if (cellName == this.heyaListData.template.BashoNmKbnColumnName)
                    {
                        // 場所名コード
                        Nullable<int> convertedValue = null;
                        // Same pattern as the room-name code: BASHO_NM is looked up in BashoNmList
                        // and set to null when no entry matches.
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref convertedValue, 3, true))
                        {
                            vmShiageRoomInfItem.Room.BASHO_NM_CD_KBN = convertedValue;
                            if (convertedValue != null)
                            {
                                UdtMstBashoNmInf udtItem = this.vmShiageLandania.BashoNmList
                                    .Where(x => x.BASHO_NM_CD_KBN == convertedValue).FirstOrDefault();
                                vmShiageRoomInfItem.Room.BASHO_NM = udtItem?.BASHO_NM;
                            }
                        }
                    }
                    else if (cellName == this.heyaListData.template.BashoNmColumnName)
                    {
                        // 場所名称
                        vmShiageRoomInfItem.Room.BASHO_NM = CopyAndPasteUtility.CutByteStrings(
                            value, this.heyaListData.GetInputtableMaxLength(cellName));
                    }
                    else if (cellName == this.heyaListData.template.KashoColumnName)
                    {
                        // 加除
                        Nullable<int> convertedValue = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref convertedValue, 3, true))
                        {
                            vmShiageRoomInfItem.Room.KASHO = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.GiabuKejoColumnName)
                    {
                        // 外部形状
                        Nullable<int> convertedValue = null;
                        // GAIBU_KEIJO_TYPE set here is read again by the Habaki branch below when
                        // that column comes later in the same pasted line.
                        if (CopyAndPasteUtility.ParseIntegerValue(value, ref convertedValue, 1, true))
                        {
                            vmShiageRoomInfItem.Room.GAIBU_KEIJO_TYPE = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.XSunpoColumnName)
                    {
                        // X方向最大控除寸法
                        Nullable<decimal> convertedValue = null;
                        // All four dimension columns and TENJO use the same decimal parse settings
                        // and keep their old value when parsing fails.
                        if (CopyAndPasteUtility.ParseDecimalValue(value, ref convertedValue, 3, 2, true))
                        {
                            vmShiageRoomInfItem.Room.MAX_SUNPO_X = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.YSunpoColumnName)
                    {
                        // Y方向最大控除寸法
                        Nullable<decimal> convertedValue = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(value, ref convertedValue, 3, 2, true))
                        {
                            vmShiageRoomInfItem.Room.MAX_SUNPO_Y = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.XZogenColumnName)
                    {
                        // X方向増加寸法
                        Nullable<decimal> convertedValue = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(value, ref convertedValue, 3, 2, true))
                        {
                            vmShiageRoomInfItem.Room.ZOGEN_SUNPO_X = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.YZogenColumnName)
                    {
                        // Y方向増加寸法
                        Nullable<decimal> convertedValue = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(value, ref convertedValue, 3, 2, true))
                        {
                            vmShiageRoomInfItem.Room.ZOGEN_SUNPO_Y = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.TenjoColumnName)
                    {
                        // 天井高
                        Nullable<decimal> convertedValue = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(value, ref convertedValue, 3, 2, true))
                        {
                            vmShiageRoomInfItem.Room.TENJO = convertedValue;
                        }
                    }
                    else if (cellName == this.heyaListData.template.HabakiColumnName)
                    {
                        // 巾木
                        Nullable<decimal> convertedValue = null;
                        // How Habaki is parsed depends on the row's GAIBU_KEIJO_TYPE. Types 6, 8
                        // and 9 use one setting of ParseDecimalValue's fourth argument, and every
                        // other type, including null, uses another.
                        if (vmShiageRoomInfItem.Room.GAIBU_KEIJO_TYPE == 6
                            || vmShiageRoomInfItem.Room.GAIBU_KEIJO_TYPE == 8
                            || vmShiageRoomInfItem.Room.GAIBU_KEIJO_TYPE == 9)
                        {
                            if (CopyAndPasteUtility.ParseDecimalValue(value, ref convertedValue, 3, -2, true))
                            {
                                // Habaki is set on the view-model item itself, not on its Room.
                                vmShiageRoomInfItem.Habaki = convertedValue;
                            }
                        }
                        else
                        {
                            if (CopyAndPasteUtility.ParseDecimalValue(value, ref convertedValue, 3, 0, true))
                            {
                                vmShiageRoomInfItem.Habaki = convertedValue;
                            }
                        }
                    }
                    else if (cellName == this.heyaListData.template.BikoColumnName)
                    {
                        // 備考
                        vmShiageRoomInfItem.Room.BIKO = CopyAndPasteUtility.CutByteStrings(
                            value, this.heyaListData.GetInputtableMaxLength(cellName));
                    }
                    else if (cellName == this.heyaListData.template.TantoColumnName)
                    {
                        // 担当
                        if (value.Length > 20)
                        {
                            // The person name is cut by character count, not by byte length as
                            // with CutByteStrings. Example: a 25-character value keeps its first
                            // 20 characters.
                            value = value.Substring(0, 20);
                        }
                        vmShiageRoomInfItem.Room.TANTOSHA_NM = value;
                    }
                    #endregion
                }
                // Moves to the next clipboard line for the next target row.
                tsvColumnIndex++;
            }
            // Reaching the end means at least one row was targeted. Values that failed to parse
            // were skipped silently, not reported.
            return true;
        }
        /// <summary>
        /// 2バイト文字を含むか判定
        /// </summary>
        /// <param name="value">文字列</param>
        /// <returns>真:2バイト文字を含む 偽:2バイト文字を含まない</returns>
        private bool isContains2ByteChar(string value)
        {
            // A null string counts as having no 2-byte characters.
            if (value == null)
            {
                return false;
            }
            // Returns true when CheckStrLenB, given Int32.MaxValue as its limit, returns a count
            // that differs from the string's character count.
            return (CommonUtility.CheckStrLenB(value, Int32.MaxValue) == value.Length) ? false : true;
        }
        /// <summary>
        /// 明細共通 貼付
        /// </summary>
        /// <returns>編集コマンドを実行したらtrue</returns>
        private bool editEditCommandPaste()
        {
            //明細選択していないが場合は享受に貼付
            if (this.heyaListGrid.SelectedItems.Records.Count <= 0)
            {
                //セルが未選択だったら
                if (this.heyaListGrid.ActiveCell == null)
                {
                    //貼り付けを想定していない入力をされたとき
                    return false;
                }

                //クリップボードを読込み
                string str = CopyAndPasteUtility.LoadClipboard();
                // When no records are selected, this mirrors the heyaListData command's checks for
                // heyaListGrid, using its ActiveCell in place of a current cell.
                if (string.IsNullOrEmpty(str))
                {
                    //貼り付けを想定していない入力をされたとき
                    return false;
                }

                //コピーされたデータの取出し
                IList<IList<string>> tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(str);
                // Same rejection of an empty parse result as in heyaListEditCommandPaste.
                if (tsvGrid == null || tsvGrid.Count == 0)
                {
                    //貼り付けを想定していない入力をされたとき
                    return false;
                }

                // A single value goes to the editor helper only if the active cell is in edit mode
                // and the helper reports it is editing.
                if (tsvGrid.Count == 1 && tsvGrid[0].Count == 1
                    && this.heyaListGrid.ActiveCell.IsInEditMode && this.heyaListGridCellValueEditorHelper.InEditing())
                {
                    // Returns before isChanged is set, as the single-value path does for
                    // heyaListData.
                    this.heyaListGridCellValueEditorHelper.Paste(tsvGrid[0][0]);
                    return true;
                }

                if (this.heyaListGrid.ActiveCell.IsInEditMode)
                {
                    // Unlike heyaListData, which commits with EndEdit, this grid's pending edit is
                    // discarded before the block paste.
                    this.heyaListGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }

                // squarePasteRoomEdit decides whether the block was applied; a false result leaves
                // isChanged untouched.
                if (!this.squarePasteRoomEdit(tsvGrid))
                {
                    return false;
                }

            }
            // Marks the window as having unsaved changes after a block paste.
            isChanged = true;
            return true;
        }
        #endregion

    }
}
