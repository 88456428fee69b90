/*
 * Converts text typed into the body-detail multi-row grid into the values stored for each column,
 * and exposes a few read accessors over the grid. The CellParsing handler reserves an undo/redo
 * buffer on the parent, then branches on the cell's DataField. Depending on the column, it looks
 * codes or names up in lists on vmTateguLandania, truncates strings by byte length, or checks
 * formulas. It then compares the result with the value held in hontaiEditStartValues and, on a
 * change, asks the parent to recalculate the bound VmTateguHontaiMergeInf row. The remaining
 * members read the current row, the template or the grid's checkbox selection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.MultiRow;
using SOLREMEX;
using SOLREMEX.Modeler;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Utility;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.UserDataType;
namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// 建具編集-本体マルチレイアウトグリッド
    /// </summary>
    public partial class F010_001_TateguHontaiGrid : UserControl
    {
        #region << 列パース >>

        /// <summary>
        /// 本体明細の塗装仕様種別設定項目編集時の制御を定義する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kFnGcMultiRow1_CellParsing(object sender, CellParsingEventArgs e)
        {
            // The grid is the sender, so column names and neighbouring cells are read and written
            // through it rather than through the bound item.
            var grid = sender as GcMultiRow;
            // 元に戻す・やり直し制御バッファ確保
            parent.hontaiRedoUndoBufferReserve();
            //ヘッダー以外
            if (e.Scope == CellScope.Row)
            {
                //各セルの項目ごとの制御処理
                string dataField = grid.Rows[e.RowIndex].Cells[e.CellIndex].DataField;
                // inputVal is null whenever e.Value is not a string, for example the decimal that
                // KASHO receives or an empty cell, so every text-parsing branch below treats such
                // input as unparsable.
                var inputVal = e.Value as string;

                // Columns not listed here fall to default and only go through the shared change
                // check after the switch.
                switch (dataField)
                {
                    // 建具形状タイプコード
                    case "TATEGU_KEIJO_TYPE_CD":
                        // Numeric text is matched against TateguPattern by Code: "3" keeps 3 and
                        // selects the shape panel button when a pattern with Code 3 exists,
                        // otherwise the cell is cleared; non-numeric, non-null text is left as
                        // typed.
                        if (int.TryParse(inputVal, out int ret))
                        {
                            // 表示部からコード値による検索試行
                            var keijoImg = vmTateguLandania.TateguPattern.FirstOrDefault(x => x.Code == ret) as VmMappedImage<int?>;
                            if(keijoImg != null)
                            {
                                e.Value = keijoImg.Code;
                                parent.setKeijoPanelButton((int)e.Value);//形状ボタンの選択状態
                            }
                            else
                            {
                                e.Value = null;
                                // コードmatched-list に含まれていない - clear
                                e.ParsingApplied = true;
                            }
                        }
                        else if(e.Value == null)
                        {
                            //セルが空で検証経由した場合
                            parent.setKeijoPanelButton(e.Value as int?);//形状ボタンの選択状態
                        }
                        MultiRow.Refresh();//形状がわからないと直線金具の表示/非表示が出来ず
                        break;
                    // 仕上区分
                    case "SHIAGE_KBN":
                        // Either a code or a display name is accepted: "2" is kept only if some
                        // entry has SHIAGE_KBN 2, while other text must equal a SHIAGE_KBN_NM
                        // exactly; no match stores null.
                        if (int.TryParse(inputVal, out int retVal))
                        {
                            // コードによる検索試行
                            var sel = vmTateguLandania.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN == retVal);
                            e.Value = sel?.SHIAGE_KBN;
                        }
                        else
                        {
                            // 選択肢名称による検索試行
                            var sel = vmTateguLandania.ShiageKubunList.FirstOrDefault(x => x.SHIAGE_KBN_NM == inputVal);
                            e.Value = sel?.SHIAGE_KBN;
                        }
                        break;
                    // 開Cd-S
                    case "BRIMENIX_CD_S":
                        // Only single-character input is rewritten, and longer or null values pass
                        // through unchanged: a lone whitespace becomes an empty string, and any
                        // other character gets a leading half-width space, so "A" is stored as "
                        // A".
                        if(inputVal != null && inputVal.Count() == 1)
                        {
                            if (inputVal.All(char.IsWhiteSpace))
                            {
                                //勝手に先頭に入る半角スペースを除去　先頭一文字でよければいらない
                                e.Value = "";
                            }
                            else
                            {
                                //1回目のＰＡＲＳＩＮＧで半角スペースを''にしてしまうので再度半角スペースを入れる。
                                e.Value = " " + inputVal;
                            }

                        }
                        break;
                    // 種類Cd-S
                    case "TYPE_CD":
                        // Same single-character rule as the opening code column above: whitespace
                        // becomes empty and "B" becomes " B".
                        if (inputVal != null && inputVal.Count() == 1)
                        {
                            if (inputVal.All(char.IsWhiteSpace))
                            {
                                //勝手に先頭に入る半角スペースを除去　先頭一文字でよければいらない
                                e.Value = "";
                            }
                            else
                            {
                                //1回目のＰＡＲＳＩＮＧで半角スペースを''にしてしまうので再度半角スペースを入れる。
                                e.Value = " " + inputVal;
                            }

                        }
                        break;
                    // 内外区分
                    case "NAIGAI_KBN":
                        // Code-or-name lookup against NakgaiKubunList: digits are matched to
                        // HANYO_MEISHO_KBN, other text to HANYO_NM, and both branches store the
                        // matching code or null.
                        if(int.TryParse(inputVal,out int output) == true)
                        {
                            var sel = vmTateguLandania.NakgaiKubunList.FirstOrDefault(x => x.HANYO_MEISHO_KBN == output);
                            e.Value = sel?.HANYO_MEISHO_KBN;
                        }
                        else
                        {
                            var sel = vmTateguLandania.NakgaiKubunList.FirstOrDefault(x => x.HANYO_NM == inputVal);
                            e.Value = sel?.HANYO_MEISHO_KBN;
                        }
                        break;
                    // 科目コード・区分
                    case "KAMOKU_CD_KBN":
                        // Only numeric codes are accepted; the name cell at CellIndex + 1 is
                        // cleared when the code is unknown or the text is not a number, so the
                        // template must keep that name cell directly after the code cell.
                        if (int.TryParse(inputVal, out int kamokuKbn) == true)
                        {
                            var sel = vmTateguLandania.KamokuNameList.FirstOrDefault(x => x.KAMOKU_CD_KBN == kamokuKbn);
                            e.Value = sel?.KAMOKU_CD_KBN;
                            if (sel == null)
                            {
                                grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                            }

                        }
                        else
                        {
                            // 入力値は無効
                            e.Value = null;
                            grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                        }
                        break;
                    // 集計項目コード・区分
                    case "SHUKEI_CD_KBN":
                        // Same rule as the subject code, applied to ShukeiNameList; the refresh
                        // that follows redraws the cleared name cell.
                        if (int.TryParse(inputVal, out int shukeiKbn) == true)
                        {
                            var sel = vmTateguLandania.ShukeiNameList.FirstOrDefault(x => x.SHUKEI_CD_KBN == shukeiKbn);
                            e.Value = sel?.SHUKEI_CD_KBN;
                            if (sel == null)
                            {
                                grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                            }

                        }else
                        {
                            // 入力値は無効
                            e.Value = null;
                            grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
                        }
                        MultiRow.Refresh();
                        break;
                    case "KASHO":
                        // This column receives a decimal rather than text; an empty cell returns
                        // at once, skipping the change check and recalculation below, and
                        // otherwise the value is truncated toward zero, so 2.7 becomes 2.
                        if(e.Value == null)
                        {
                            e.ParsingApplied = true;
                            return;
                        }
                        e.Value = (int)((decimal)e.Value);
                        break;
                    case "SHIAGE_NM_JODAN":
                        if(inputVal == null)
                        {
                            e.Value = null;
                        }
                        else
                        {
                            // The upper finish name is cut to ShiageJodanLength bytes. When the
                            // lower cell is still empty, the characters past the cut are moved
                            // into it, trimmed to ShiageGedanLength, so a long paste is split
                            // across both rows.
                            string shiageJodanStirng = CopyAndPasteUtility.CutByteStrings(inputVal, vmTateguLandania.ShiageJodanLength);
                            e.Value = shiageJodanStirng;

                            if (String.IsNullOrEmpty(grid.Rows[e.RowIndex].Cells[e.CellIndex+1].Value as string))
                            {
                                string shiageGedanDefaultStirng = inputVal.Substring(shiageJodanStirng.Length,inputVal.Length - shiageJodanStirng.Length);
                                grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(shiageGedanDefaultStirng, vmTateguLandania.ShiageGedanLength);
                            }
                            MultiRow.Refresh();
                        }
                        var newDataItem = MultiRow.Rows[e.RowIndex].DataBoundItem as VmTateguHontaiMergeInf;
                        // With learning-master registration enabled and the subject code unset or
                        // 999, a learned subject code is looked up from the finish name pair.
                        if (parent.processMenu.VmMenu.IsGakushuMasterTorokuAri && newDataItem != null)
                        {
                            if (newDataItem.KAMOKU_CD_KBN == null || (newDataItem.KAMOKU_CD_KBN == 999 && newDataItem.KAMOKU_CD_KBN != null))
                            {
                                // Nulls on both sides compare as empty strings. The lower name is
                                // read from the grid cell, which may have just been filled from
                                // the overflow above, and FirstOrDefault over int? yields null
                                // when nothing matches.
                                int? gakushuCd = vmTateguLandania.GakushuList.Where(A => (A.SHIAGE_NM_JODAN ?? string.Empty) == (e.Value ?? string.Empty).ToString()
                                    && (A.SHIAGE_NM_GEDAN ?? string.Empty) == (grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value ?? string.Empty).ToString()).Select(A => A.KAMOKU_CD_KBN).FirstOrDefault();

                                if (gakushuCd.HasValue)
                                {
                                    newDataItem.KAMOKU_CD_KBN = gakushuCd;
                                    MultiRow.Refresh();
                                }
                            }
                        }

                         break;
                    case "SHIAGE_NM_GEDAN":
                        // The lower name is trimmed to ShiageGedanLength bytes; a null input goes
                        // straight to CutByteStrings.
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, vmTateguLandania.ShiageGedanLength);
                        var gedanDataItem = MultiRow.Rows[e.RowIndex].DataBoundItem as VmTateguHontaiMergeInf;
                        if (parent.processMenu.VmMenu.IsGakushuMasterTorokuAri && gedanDataItem != null)
                        {
                            if (gedanDataItem.KAMOKU_CD_KBN == null || (gedanDataItem.KAMOKU_CD_KBN == 999 && gedanDataItem.KAMOKU_CD_KBN != null))
                            {
                                // Here the upper name comes from the bound item, because only the
                                // lower cell is being edited; unlike the upper-name branch, no
                                // refresh follows the assignment.
                                int? gakushuCd = vmTateguLandania.GakushuList.Where(A => (A.SHIAGE_NM_JODAN ?? string.Empty) == (gedanDataItem.SHIAGE_NM_JODAN ?? string.Empty)
                                    && (A.SHIAGE_NM_GEDAN ?? string.Empty) == (e.Value ?? string.Empty).ToString()).Select(A => A.KAMOKU_CD_KBN).FirstOrDefault();

                                if (gakushuCd.HasValue)
                                {
                                    gedanDataItem.KAMOKU_CD_KBN = gakushuCd;
                                }
                            }
                        }
                        break;
                    case "KIKAKU_NM_JODAN":
                        if(inputVal == null)
                        {
                            e.Value = null;
                        }
                        else
                        {
                            // Same split as the finish name: the spec upper name is cut to
                            // KikakuJodanLength bytes and any remainder fills an empty lower cell,
                            // but no learned-code lookup follows.
                            string kikakuJodanSrtring = CopyAndPasteUtility.CutByteStrings(inputVal, vmTateguLandania.KikakuJodanLength);
                            e.Value = kikakuJodanSrtring;
                            if (String.IsNullOrEmpty(grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value as string))
                            {
                                string kikakuGedanDefaultStirng = inputVal.Substring(kikakuJodanSrtring.Length, inputVal.Length - kikakuJodanSrtring.Length);
                                grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = CopyAndPasteUtility.CutByteStrings(kikakuGedanDefaultStirng, vmTateguLandania.KikakuGedanLength);
                            }
                            MultiRow.Refresh();
                        }
                        break;
                    case "KIKAKU_NM_GEDAN":
                        // The spec lower name is only trimmed to KikakuGedanLength bytes.
                        e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, vmTateguLandania.KikakuGedanLength);
                        break;

                    // 計算式
                    case "KEISAN_SHIKI":
                        // The formula is first rewritten by RevFormulaLiteral with a limit of 40,
                        // then kept only if it matches the body formula format; otherwise the cell
                        // is cleared.
                        inputVal = ItemEditorUtility.RevFormulaLiteral(inputVal, 40);
                        if (TateguLandaniaModeler.IsMatchHontaiFormulaFormat(inputVal))
                        {
                            e.Value = inputVal;
                        }
                        else
                        {
                            e.Value = null;
                        }
                        break;
                    // 端部施工範囲
                    case "HABAKI_KETSUJO_FLG":
                        // Only "True" or "False" text parses; the flag is kept and passed to the
                        // parent only if HabakiKetsujo has that code, while unparsable text is
                        // left as typed.
                        if (bool.TryParse(inputVal, out bool habaki))
                        {
                            var sel = vmTateguLandania.HabakiKetsujo.FirstOrDefault(x => x.Code == habaki);
                            if (sel != null)
                            {
                                e.Value = habaki;
                                parent.setHabakiKetsujo(habaki);
                            }
                            else
                            {
                                e.Value = null;
                            }
                        }

                        break;
                    /*カラムごとの制御処理終わり*/
                    default:
                        break;
                } //end-of-switch

                // 本体データ(共通)の検証実行
                VmTateguHontaiMergeInf hontaiDataItem = CurrentRow.DataBoundItem as VmTateguHontaiMergeInf;
                // object.Equals handles boxed values and nulls: a boxed 3 against a boxed 3, or
                // null against null, counts as unchanged, while values of different boxed types
                // count as changed.
                object curVal = hontaiEditStartValues;
                bool isDataSetFixed = false;
                //編集セル値を更新した場合。型を保証してないため比較式にする
                isDataSetFixed = !Equals(curVal, e.Value);
                if (isDataSetFixed && hontaiDataItem != null)
                {
                    //形状によって項目が見えなくなる / 固定値のものがある
                    if(dataField == "TATEGU_KEIJO_TYPE_CD")
                    {
                       // The parent receives the old and new shape codes, and its boolean result
                       // is passed on to the single-row recalculation.
                       bool result = parent.setShuchoFromTateguKeijoChanged(
                            hontaiDataItem, curVal as int?, e.Value as int?);
                        parent.calcTateguHontaiOne(hontaiDataItem, result, true);
                        MultiRow.Refresh();
                    }

                    //外寸から内寸を計算する必要がある場合
                    if (dataField == "HABA" || dataField == "TAKASA" || dataField == "ZOGEN_HABA" 
                        || dataField == "KASHO")
                    {
                        // The handler is detached while the row is committed so that the commit's
                        // own parse does not re-enter it, and the commit stores the new dimension
                        // in the bound item before calcTateguHontaiOne reads it.
                        MultiRow.CellParsing -= kFnGcMultiRow1_CellParsing;
                        EditingActions.CommitRow.Execute(MultiRow);
                        MultiRow.CellParsing += kFnGcMultiRow1_CellParsing;
                        parent.calcTateguHontaiOne(hontaiDataItem, true, true);
                    }

                    //端部施工範囲に連動の場合
                    //父目地が無くなる場合（大阪外開きまたは内開きの場合）
                    //建具高さに連動の場合
                    if (dataField == "KEISAN_SHIKI" || dataField == "HABAKI_KETSUJO_FLG")
                    {
                        // Same detach, commit and reattach sequence as for dimensions, but the
                        // recalculation is called with false as its second argument.
                        MultiRow.CellParsing -= kFnGcMultiRow1_CellParsing;
                        EditingActions.CommitRow.Execute(MultiRow);
                        MultiRow.CellParsing += kFnGcMultiRow1_CellParsing;
                        parent.calcTateguHontaiOne(hontaiDataItem, false, true);
                    }

                }

                //建具幅・高さ項目の場合連動フラグが立っている場合は
                if(hontaiDataItem != null)
                {
                    // For width and height, the spec upper name is regenerated from the dimensions
                    // even when the value did not change, comparing the first KikakuList entry
                    // before and after.
                    if(dataField == "HABA" || dataField == "TAKASA")
                    {
                        string oldKikakuJodanNm = hontaiDataItem.KikakuList[0].KIKAKU_NM_JODAN;
                        parent.setKikakuJodanFromSunpo(hontaiDataItem);
                        if (oldKikakuJodanNm != hontaiDataItem.KikakuList[0].KIKAKU_NM_JODAN)
                        {
                            isDataSetFixed = true;
                        }
                    }
                }

                // Every row-scope edit ends here, except the empty-KASHO early return, so the grid
                // takes e.Value as parsed instead of applying its own conversion.
                e.ParsingApplied = true;

            }
        }
        #endregion

        /// <summary>
        /// 表示中の明細リストから、チェックボックス選択されたオブジェクトリストを返す。
        /// </summary>
        /// <typeparam name="TDataObject">リスト要素の型</typeparam>
        /// <returns>リスト</returns>
        public IEnumerable<TDataObject> CollectSelectionData<TDataObject>() where TDataObject : class
        {
            // Delegates to the grid control's own selection collection.
            return kFnGcMultiRow1.CollectSelectionData<TDataObject>();
        }

        /// <summary>
        /// セルの入力可能文字列長を返す（デシリアライズは不要）
        /// </summary>
        /// <param name="cellName">データフィールド名</param>
        /// <returns>最大バイト文字列長</returns>
        public int GetInputtableMaxLength(string cellName)
        {
            // The limit comes from the template, looked up by data field name.
            return template.GetInputtableMaxLength(cellName);
        }

        /// <summary>
        /// アクティブレコードオブジェクトへの参照を返す。
        /// </summary>
        /// <typeparam name="TDataObject">レコードのクラス型</typeparam>
        /// <returns>バインドされているデータレコードへの参照</returns>
        public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
        {
            // Returns null when there is no current row or when the bound item is not a
            // TDataObject.
            TDataObject ret = default;
            Row row = CurrentRow;
            if (row != null)
            {
                ret = row.DataBoundItem as TDataObject;
            }

            return ret;
        }

        /// <summary>
        /// キー押下取消フラグ
        /// </summary>
        private bool keyDownCancelFlg { get; set; }
    }
}
