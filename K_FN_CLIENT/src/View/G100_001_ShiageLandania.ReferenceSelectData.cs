/*
 * Applies a row picked from a reference master to the active detail row of the finishing grid, and
 * checks unit and conversion-factor input across detail rows before processing goes on.
 * SetReferenceSelectData works on the grid's current row. It snapshots the row's cells into the
 * shared meisaiEditStartValues array, writes the picked codes and names into the row's data item
 * according to the master kind and the current column, builds an undo/redo entry from the
 * snapshot, and may move the cursor to the next cell. CheckShiageTani walks the rows in order. It
 * keeps the last row that has a ShiageCode as the parent of the codeless rows after it, collects
 * one message per faulty row and asks the user whether to continue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using BRATEFEN;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.WindowsForm;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    #region メイン画面
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {

        #region 参照マスタ選択データ反映
        /// <summary>
        /// 参照マスタで選択されたデータを明細に反映する
        /// </summary>
        /// <param name="shubetsu">参照マスタ種別</param>
        /// <param name="selectData">選択データ</param>
        /// <returns></returns>
        public async Task<bool> SetReferenceSelectData(G100_REF_MST_SYUBETU shubetsu, object selectData)
        {
            // 選択データ取得
            var dataItem =
                landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
            // The same row index is used for the cell snapshot and for the undo/redo entry, so
            // both refer to one row.
            var rowIndex = landaniaMeisaiData.CurrentRow.Index;

            // With no active record nothing is changed, but true is still returned, the same
            // result as a successful apply.
            if (dataItem == null)
            {
                return true;
            }

            // 編集前の値を保持
            var cells = landaniaMeisaiData.MultiRow.Rows[rowIndex].Cells;
            // The shared meisaiEditStartValues array must have at least as many slots as the row
            // has cells, since it is indexed by cell position.
            var cellCount = cells.Count;
            for (int i = 0; i < cellCount; i++)
            {
                // These starting values are taken before any field is written and are passed to
                // landaniaRedoUndoBufferCreate later, together with the row's cells after the
                // edit.
                meisaiEditStartValues[i] = cells[i].Value;
            }

            // 次セルへ移動するかどうか
            var moveNextCell = false;
            // 次セル移動時に飛ばすセル
            var skipCells = new List<Cell>();

            if (shubetsu == G100_REF_MST_SYUBETU.BASHO)
            {
                // A pick that is not a UdtMstBashoNmInf changes nothing and does not refresh the
                // colour.
                var basho = selectData as UdtMstBashoNmInf;
                if (basho != null)
                {
                    dataItem.ShiageInfo.BASHO_NM_CD_KBN = basho.BASHO_NM_CD_KBN;
                    dataItem.ShiageInfo.BASHO_NM = basho.BASHO_NM;
                    landaniaMeisaiData.SetFusenColor(
                        G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS, null);
                }
            }
            else if (shubetsu == G100_REF_MST_SYUBETU.BUI)
            {
                var bui = selectData as UdtMstBuiNmInf;
                if (bui != null)
                {
                    // One BUI master serves three column pairs (main, SHUKEISAKI and MINUS), and
                    // the current cell's name decides which field gets the code.
                    var currentCell = landaniaMeisaiData.CurrentCell;

                    if (currentCell.Name == landaniaMeisaiData.template.BuiCdColumnName ||
                        currentCell.Name == landaniaMeisaiData.template.BuiNmColumnName)
                    {
                        // For the main pair the code is written to three places: the data item
                        // itself, MeisaiInfo and ShiageInfo.
                        dataItem.BuiCodeKbn = bui.BUI_CD_KBN;
                        dataItem.MeisaiInfo.BUI_CD_KBN = bui.BUI_CD_KBN;
                        dataItem.ShiageInfo.BUI_CD_KBN = bui.BUI_CD_KBN;

                        // 自動仕上候補取得
                        await GetAutoShiageListCd(currentCell.RowIndex);

                        // The first cell matching IsBuiNmCellName is skipped only when the pick
                        // was made from the code column. A pick from the name column moves on with
                        // no skip, and either way the main pair always moves the cursor.
                        var skipCell = cells.FirstOrDefault(IsBuiNmCellName);
                        if (currentCell.Name == landaniaMeisaiData.template.BuiCdColumnName && skipCell != null)
                        {
                            skipCells.Add(skipCell);
                        }
                        moveNextCell = true;
                    }
                    else if (currentCell.Name == landaniaMeisaiData.template.ShukeisakiBuiCdColumnName ||
                        currentCell.Name == landaniaMeisaiData.template.ShukeisakiBuiNmColumnName)
                    {
                        dataItem.ShiageInfo.SHUKEISAKI_BUI_CD_KBN = bui.BUI_CD_KBN;
                    }
                    else if (currentCell.Name == landaniaMeisaiData.template.MinusBuiCdColumnName ||
                        currentCell.Name == landaniaMeisaiData.template.MinusBuiNmColumnName)
                    {
                        dataItem.MeisaiInfo.MINUS_BUI_CD_KBN = bui.BUI_CD_KBN;
                    }

                    // For the SHUKEISAKI and MINUS pairs, only a pick on the name column moves the
                    // cursor, and a pick on their code column stays put. The BuiNm test here only
                    // repeats what the main branch already set.
                    if (currentCell.Name == landaniaMeisaiData.template.BuiNmColumnName ||
                        currentCell.Name == landaniaMeisaiData.template.ShukeisakiBuiNmColumnName ||
                        currentCell.Name == landaniaMeisaiData.template.MinusBuiNmColumnName)
                    {
                        moveNextCell = true;
                    }
                }
            }
            else if (shubetsu == G100_REF_MST_SYUBETU.SHIAGE || shubetsu == G100_REF_MST_SYUBETU.KIKAKU)
            {
                // SHIAGE and KIKAKU share one branch, and both casts are tried on the same object,
                // so only the one matching its runtime type takes effect. The colour refresh below
                // runs even if neither matches.
                var shiage = selectData as UdtMstShiageNmInf;
                var kikaku = selectData as UdtMstKikakuNmInf;

                if (shiage != null)
                {
                    // The picked kamoku code goes into both SHIAGE_NM_CD_KBN_KAMOKU and
                    // KAMOKU_CD_KBN.
                    dataItem.ShiageInfo.SHIAGE_NM_CD_KBN_KAMOKU = shiage.KAMOKU_CD_KBN;
                    dataItem.ShiageInfo.KAMOKU_CD_KBN = shiage.KAMOKU_CD_KBN;
                    dataItem.ShiageInfo.SHIAGE_NM_CD_KBN_SHIAGE = shiage.SHIAGE_NM_CD_KBN;
                    // The upper and lower names are cut by CutByteStrings to the view model's
                    // maximum lengths before being stored, and the learning-list lookup below
                    // compares against these cut values.
                    dataItem.ShiageInfo.SHIAGE_NM_JODAN =
                        CopyAndPasteUtility.CutByteStrings(shiage.SHIAGE_NM_JODAN, vmShiageLandania.ShiageJodanMaxLength);
                    dataItem.ShiageInfo.SHIAGE_NM_GEDAN =
                        CopyAndPasteUtility.CutByteStrings(shiage.SHIAGE_NM_GEDAN, vmShiageLandania.ShiageGedanMaxLength);

                    // 学習マスタから科目を補完
                    if (processMenu.VmMenu.IsGakushuMasterTorokuAri &&
                        (!dataItem.ShiageInfo.KAMOKU_CD_KBN.HasValue ||
                         dataItem.ShiageInfo.KAMOKU_CD_KBN == SHIAGE_KUBUN_MAX))
                    {
                        // Null names in the learning list count as empty strings. If no entry
                        // matches, FirstOrDefault yields null and the existing kamoku is kept, so
                        // a missing or SHIAGE_KUBUN_MAX value stays as it was.
                        var kamokuCd = vmShiageLandania.GakushuList
                            .Where(g => (g.SHIAGE_NM_JODAN ?? string.Empty) == dataItem.ShiageInfo.SHIAGE_NM_JODAN &&
                                        (g.SHIAGE_NM_GEDAN ?? string.Empty) == dataItem.ShiageInfo.SHIAGE_NM_GEDAN)
                            .Select(GetKamokuCdKbn)
                            .FirstOrDefault();

                        if (kamokuCd.HasValue)
                        {
                            dataItem.ShiageInfo.KAMOKU_CD_KBN = kamokuCd;
                        }
                    }
                }

                if (kikaku != null)
                {
                    dataItem.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = kikaku.KAMOKU_CD_KBN;
                    dataItem.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = kikaku.KIKAKU_CD_KBN;
                    // Kikaku names are cut to their own maximum lengths, which are separate from
                    // the shiage limits.
                    dataItem.KikakuInfo.KIKAKU_NM_JODAN =
                        CopyAndPasteUtility.CutByteStrings(kikaku.KIKAKU_NM_JODAN, vmShiageLandania.KikakuJodanMaxLength);
                    dataItem.KikakuInfo.KIKAKU_NM_GEDAN =
                        CopyAndPasteUtility.CutByteStrings(kikaku.KIKAKU_NM_GEDAN, vmShiageLandania.KikakuGedanMaxLength);
                }

                landaniaMeisaiData.SetFusenColor(
                    G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.SELECTED_ROWS, null);
            }
            else if (shubetsu == G100_REF_MST_SYUBETU.KAMOKU)
            {
                var kamoku = selectData as UdtMstKamokuNmInf;
                if (kamoku != null)
                {
                    dataItem.ShiageInfo.KAMOKU_CD_KBN = kamoku.KAMOKU_CD_KBN;
                }
            }
            else if (shubetsu == G100_REF_MST_SYUBETU.SHUKEI)
            {
                var shukei = selectData as UdtMstShukeiNmInf;
                if (shukei != null)
                {
                    dataItem.ShiageInfo.SHUKEI_CD_KBN = shukei.SHUKEI_CD_KBN;
                }
            }
            else if (shubetsu == G100_REF_MST_SYUBETU.TANI)
            {
                var tani = selectData as UdtMstTaniInf;
                if (tani != null)
                {
                    dataItem.ShiageInfo.TANI_CD = tani.TANI_CD;
                }

                // This cursor check is outside the null test, so a pick on the TANI name column
                // moves the cursor even when the selection is not a UdtMstTaniInf.
                var currentCell = landaniaMeisaiData.CurrentCell;
                if (currentCell.Name == landaniaMeisaiData.template.TaniNmColumnName)
                {
                    moveNextCell = true;
                }
            }

            // Undo/Redoバッファ生成
            DObjShiageLandaniaRedoUndoItem undoBuffer;
            DObjShiageLandaniaRedoUndoItem redoBuffer;
            // The entry is built from the snapshot and the row's cells after the edit. Only when
            // the builder returns true is it stored and isChanged set; otherwise isChanged keeps
            // its value.
            if (landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.MEISAI, G100_OPERATION.EDIT, rowIndex,
                meisaiEditStartValues, landaniaMeisaiData.MultiRow.Rows[rowIndex].Cells,
                out undoBuffer, out redoBuffer))
            {
                setRedoUndoBuffer(landaniaMeisaiData.CurrentRow, undoBuffer, redoBuffer);
                isChanged = true;
            }

            // 次セルへ移動
            if (moveNextCell)
            {
                // A null next cell leaves the active cell where it is.
                var nextCell = landaniaMeisaiData.gethiroiMeisaiDataNextCell(true, skipCells);
                if (nextCell != null)
                {
                    landaniaMeisaiData.setNewMeisaiActiveCell(nextCell);
                }
            }

            // Every path returns true.
            return true;
        }
        #endregion



        #region 単位・変換係数チェック
        /// <summary>
        /// 単位・変換係数の入力チェック
        /// </summary>
        /// <param name="count">チェック行数</param>
        /// <param name="shiageInf">仕上明細</param>
        /// <returns>処理を続行する場合 true</returns>
        public async Task<bool> CheckShiageTani(int count, IList<VmShiageLandaniaInf> shiageInf)
        {
            // Each message carries the 1-based row number (i + 1) and ends with a newline, so they
            // can be joined directly into one dialog text.
            IList<string> message = new List<string>();
            // 合成親の単位
            var goseiTaniCd = string.Empty;
            // 合成親の合成フラグ
            bool? goseiFlg = false;
            // 合成親に続く子の件数
            var childCount = 0;

            // Only the first count rows are checked, so count must not exceed the list size.
            // Before any coded row, goseiFlg is false, so codeless rows fall through to the plain
            // unit check.
            for (int i = 0; i < count; i++)
            {
                var shiage = shiageInf[i];

                // Rows blank under these flags are skipped entirely and do not change the parent
                // state or childCount.
                if (ShiageLandaniaModeler.IsBlankShiageList(shiage.ShiageInfo, shiage.KikakuInfo, true, false, false, false))
                {
                    continue;
                }

                if (!string.IsNullOrWhiteSpace(shiage.ShiageCode))
                {
                    // A row with a ShiageCode starts a new group: the count resets, and its
                    // TANI_CD and GOSEI_FLG become the parent values for the codeless rows after
                    // it.
                    childCount = 0;
                    goseiTaniCd = shiage.ShiageInfo.TANI_CD;
                    goseiFlg = shiage.ShiageInfo.GOSEI_FLG;
                }

                // A second blank check with different flags decides whether a codeless row counts
                // as a child.
                if (string.IsNullOrWhiteSpace(shiage.ShiageCode) &&
                    !ShiageLandaniaModeler.IsBlankShiageList(shiage.ShiageInfo, shiage.KikakuInfo, false, false, false, false))
                {
                    childCount++;
                }

                // This test runs after the parent state is updated, so a flagged parent still
                // starts its group, but its other checks are skipped.
                if (shiage.ShiageInfo.GOSEI_FLG == false && shiage.ShiageInfo.KETSUGO_FLG == true)
                {
                    message.Add(string.Format(Message.WE010_012, i + 1) + "\n");
                    continue;
                }

                var taniCd = shiage.ShiageInfo.TANI_CD;
                var henkanKeisu = shiage.ShiageInfo.HENKAN_KEISU;

                // Checks for a coded row run in order and the first match is reported. The
                // GOSEI_FLG cases come first, so a composite parent with no unit and no factor
                // gets WE010_017, not WE010_014. A non-composite parent with unit "m" and factor 3
                // gets WE010_015. A unit with no factor or a zero factor passes.
                if (!string.IsNullOrWhiteSpace(shiage.ShiageCode))
                {
                    if (shiage.ShiageInfo.GOSEI_FLG == true && string.IsNullOrWhiteSpace(taniCd) &&
                        !henkanKeisu.HasValue)
                    {
                        message.Add(string.Format(Message.WE010_017, i + 1) + "\n");
                        continue;
                    }

                    if (shiage.ShiageInfo.GOSEI_FLG == true && string.IsNullOrWhiteSpace(taniCd) &&
                        henkanKeisu.HasValue && henkanKeisu != 0)
                    {
                        message.Add(string.Format(Message.WE010_018, i + 1) + "\n");
                        continue;
                    }

                    if (shiage.ShiageInfo.GOSEI_FLG == true && !string.IsNullOrWhiteSpace(taniCd) &&
                        henkanKeisu.HasValue && henkanKeisu != 0)
                    {
                        message.Add(string.Format(Message.WE010_019, i + 1) + "\n");
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(taniCd) && !henkanKeisu.HasValue)
                    {
                        message.Add(string.Format(Message.WE010_014, i + 1) + "\n");
                        continue;
                    }

                    if (!string.IsNullOrWhiteSpace(taniCd) && henkanKeisu.HasValue && henkanKeisu != 0)
                    {
                        message.Add(string.Format(Message.WE010_015, i + 1) + "\n");
                        continue;
                    }

                    if (string.IsNullOrWhiteSpace(taniCd) && henkanKeisu.HasValue && henkanKeisu != 0)
                    {
                        message.Add(string.Format(Message.WE010_016, i + 1) + "\n");
                    }
                }
                else if (goseiFlg == true)
                {
                    // Children of a composite parent. If the first child has no unit and is not
                    // blank, WE010_020 is reported. Otherwise, a first child whose unit differs
                    // from the parent's and has no factor gets WE010_021, and a second or later
                    // child with a unit and no factor gets WE010_022.
                    if (childCount == 1 && string.IsNullOrWhiteSpace(taniCd) &&
                        !ShiageLandaniaModeler.IsBlankShiageList(shiage.ShiageInfo, shiage.KikakuInfo, false, false, false, false))
                    {
                        message.Add(string.Format(Message.WE010_020, i + 1) + "\n");
                    }
                    else
                    {
                        if (!string.IsNullOrWhiteSpace(taniCd) && childCount == 1 && taniCd != goseiTaniCd &&
                            !henkanKeisu.HasValue)
                        {
                            message.Add(string.Format(Message.WE010_021, i + 1) + "\n");
                            continue;
                        }

                        if (childCount >= 2 && !string.IsNullOrWhiteSpace(taniCd) && !henkanKeisu.HasValue)
                        {
                            message.Add(string.Format(Message.WE010_022, i + 1) + "\n");
                        }
                    }
                }
                else if (!string.IsNullOrWhiteSpace(taniCd))
                {
                    // Any other row with a unit needs a non-zero factor. For example, unit "kg"
                    // with factor 0 or no factor reports WE010_013.
                    if (!henkanKeisu.HasValue || henkanKeisu == 0)
                    {
                        message.Add(string.Format(Message.WE010_013, i + 1) + "\n");
                    }
                }
            }

            // Messages do not stop the process by themselves; the user decides.
            if (message.Count() > 0)
            {
                // 確認メッセージ表示
                var messageResult = MessageBoxResult.Yes;
                // The dialog is shown through the Dispatcher at SystemIdle priority and awaited,
                // so messageResult is read only after the dialog has closed. It defaults to Yes
                // until then.
                await Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Only the first 20 messages are shown, joined into the IE010_036 text.
                    messageResult = MessageBox.Show(
                        string.Format(Message.IE010_036, string.Join("", message.Take(20).ToArray())),
                        Title, MessageBoxButton.YesNo, MessageBoxImage.Asterisk);
                }), DispatcherPriority.SystemIdle);

                // Choosing No returns false so the caller stops, and Yes falls through to true.
                if (messageResult == MessageBoxResult.No)
                {
                    return false;
                }
            }

            // With no messages, no dialog is shown and processing continues.
            return true;
        }
        #endregion
    }
    #endregion
}
