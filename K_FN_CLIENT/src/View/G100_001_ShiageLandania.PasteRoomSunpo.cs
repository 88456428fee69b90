/*
 * Pastes a rectangle of clipboard text into the room size grid heyaSizeInf, starting at the active
 * cell and running right and down. It first gathers the room rows from the active row downward and
 * the visible, editable columns from the active column rightward, then trims the pasted grid to
 * fit both. It walks the target cells twice. The first pass records each cell's current model
 * value. The second parses the pasted text, writes it into the row's Room or Habaki property, and
 * records the value that results. The two records share the same header and go to
 * shiageRedoUndoBuffer as a before/after pair: the before record is reserved first and the after
 * record collected second. If there is no active cell, no room row, no target row or no pastable
 * column, the method returns false before any row or the undo buffer is changed.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region 四角コピペルーチン(貼付先報酬一覧)

        /// <summary>
        /// 四角コピペルーチン(棟伏/貼付先報酬一覧)
        /// </summary>
        /// <param name="tsvGrid"></param>
        /// <returns></returns>
        /// <remarks>
        /// 挙動
        /// ・セル選択中現在行の項目から、右方向に貼り付けを行っていく
        /// ・貼り付けたコピー元の行数が、貼付先の行数より多い場合は、超えた分の行数は無視する
        /// ・貼り付けたコピー元の列数が、貼付先の列数より多い場合は、超えた分の列数は無視する
        /// ・貼付先の列数が、貼付可能の列数より多い場合は、超える列には貼り付けない。
        /// </remarks>
        private bool squarePasteRooSunpo(IList<IList<string>> tsvGrid)
        {
            //セルが選択中
            if (heyaSizeInf.ActiveCell == null)
            {
                // Without an active cell there is no start row or start column, so nothing is
                // pasted and false reports that no paste took place.
                return false;
            }
            // カレント列
            var currentField = heyaSizeInf.ActiveCell.Field;
            // フォーカス行
            var currentDataRecord = heyaSizeInf.ActiveCell.Record;
            // 貼り付け前のバックアップとして、Undo/Redoの控えを取る
            // 現在の行に対してペーストを行うので、貼り付け先の行は、以下の通りとなる
            var currentVmItem = currentDataRecord.DataItem as VmShiageRoomInf;

            // The active row must be bound to a VmShiageRoomInf. A row bound to any other item
            // type ends the paste here, before any target row is gathered.
            if (currentVmItem == null)
            {
                // Nothing has been written or recorded yet, so returning here leaves both the rows
                // and the undo buffer untouched.
                return false;
            }

            // 貼り付け先のアイテム
            IList<VmShiageRoomInf> pasteTargetItems = new List<VmShiageRoomInf>();
            // Walks the grid records from the active row's index to the end, collecting up to
            // tsvGrid.Count room rows. Fewer are collected when the grid runs out first. Example:
            // three pasted rows with the active row at index 10 collects rows 10, 11 and 12 if all
            // of them are room rows.
            for (var i = currentDataRecord.Index; i < heyaSizeInf.Records.Count; i++)
            {
                // A record that is not a DataRecord is skipped and does not use up a pasted row,
                // so the pasted rows land on the next room rows below it.
                var dr = heyaSizeInf.Records[i] as DataRecord;

                if (dr == null)
                {
                    // Skipping keeps the loop going, so the collection can still reach
                    // tsvGrid.Count from records further down.
                    continue;
                }
                // Data rows bound to another item type are skipped in the same way as non-data
                // records.
                var hvmi = dr.DataItem as VmShiageRoomInf;

                if (hvmi == null)
                {
                    // Like the DataRecord check, this skip does not consume a pasted row.
                    continue;
                }
                // The list order matches grid order, so position n in pasteTargetItems pairs with
                // row n of tsvGrid in the paste pass.
                pasteTargetItems.Add(hvmi);

                // The check runs after each addition, so the list never grows beyond the number of
                // pasted rows. A one-row paste stops right after the active row.
                if (tsvGrid.Count == pasteTargetItems.Count)
                {
                    //貼り付け元の行数と貼り付け先の行数が一致したら抜ける。
                    //値域下辺の補正は、この処理を終えた後の判定処理で行う
                    break;
                }
            }

            //貼り付けるものがないので、抜ける
            if (pasteTargetItems.Count == 0)
            {
                // Reached only when no room row exists from the active index to the end of the
                // grid.
                return false;
            }

            //貼り付ける行数が、貼り付け先の行数より多い場合は、超えた分の行は無視する
            while (tsvGrid.Count > pasteTargetItems.Count)
            {
                // Removes the surplus rows from the end of the caller's own list, so the caller
                // holds the trimmed grid afterwards. Example: five pasted rows but only three room
                // rows calls RemoveAt(3) twice, which keeps rows 0 to 2.
                tsvGrid.RemoveAt(pasteTargetItems.Count);
            }

            //貼る付けた列数分、Undo/Redo用のスタックを取る
            // カレント列から右方をループして、ペースト可能な列リストを生成する
            var fields =
                currentDataRecord.Cells
                    .Where(x => x.Field.Visibility == System.Windows.Visibility.Visible && x.Field.AllowEdit == true //列の可視性と編集可能性
                                && x.Field.Index >= currentField.Index) //自分と自分の右方の列
                    .OrderBy(x => x.Field.Index)
                    .Where(x => !heyaSizeInf.ExceptSelectionFieldNames.Contains(x.Field.Name))      //行キー以外の列かつ・・
                    .Select(x => x.Field)
                    .ToList();

            // The column list holds the fields that are visible, editable, at or right of the
            // active column, and not named in ExceptSelectionFieldNames, in index order. Hidden
            // and read-only columns are passed over rather than filled, so pasted cell i goes to
            // the i-th field in this list, not to grid column active+i.
            if (!fields.Any())
            {
                //ペーストできる項目が一つもないので、抜ける
                return false;
            }

            //ペーストされる行数はTSVグリッドのサイズに依存する
            //貼り付ける列数は、カレント列から見たペースト先の列中、最も小さい数を採用する
            var pasteStartIndex = 0;
            // The paste width comes from the first pasted row only, and every later row is read at
            // the same cell positions.
            var fieldCount = tsvGrid[pasteStartIndex].Count;

            // Caps the width at the number of pastable columns. Example: rows of four cells
            // against three pastable columns gives fieldCount 3, and the fourth cell of every row
            // is ignored.
            if (fieldCount > fields.Count)
            {
                // After this cap, fields[i] is valid for every i below fieldCount in both passes.
                fieldCount = fields.Count;
            }

            // Row indices recorded for undo are this start index plus the row's position in
            // pasteTargetItems.
            var startIndex = currentDataRecord.Index;

            //貼り付け操作対象のスタック(貼り付け先)についての、この操作のブロック対象を記録用のインスタンスを作る
            DObjShiageLandaniaRedoUndoItem undoItem = new DObjShiageLandaniaRedoUndoItem
            {
                Provider = G100_FOCUS_POSITION.RightFoundation, //コントロール
                Operation = G100_OPERATION.SquareCopyPaste,
                StartIndex = startIndex,     //開始行のインデックス
                StartFieldIndex = fields[0].Index,    //開始列のインデックス
            };

            // Copies the header before any list is created. The after record therefore gets the
            // same Provider, Operation, StartIndex and StartFieldIndex as the before record, but
            // owns its own lists, which are assigned further down.
            var undoCollectKomokuItem = CommonUtility.DeepCopy(undoItem);
            // These three lists run in parallel. Each target cell adds a row index and a field
            // index here, and adds a value when its field matches one of the branches below.
            undoItem.RowIndex = new List<int>();
            undoItem.FieldIndex = new List<int>();
            undoItem.CellValue = new List<object>();

            {
                // This is the position within pasteTargetItems, not a grid record index.
                var rowIndex = 0; //行インデックスをインクリメント

                // Snapshot pass: every target cell is read before any write. This keeps the before
                // record on pre-paste values even when two columns are backed by one property,
                // which would not hold if reads and writes were interleaved.
                foreach (var hvmi in pasteTargetItems)
                {
                    // Row-major order: all columns of one row, then the next row. The paste pass
                    // below uses the same order, so the entries of the two records line up one for
                    // one.
                    for (int i = 0; i < fieldCount; i++)
                    {
                        // The field is taken by position in the filtered column list, matching the
                        // cell position used in the paste pass.
                        var hikitsugiField = fields[i];

                        //行インデックス
                        undoItem.RowIndex.Add(startIndex + rowIndex);

                        //フィールドインデックス
                        undoItem.FieldIndex.Add(hikitsugiField.Index);

                        // Several columns read the same property. xSunpoSizeInf and
                        // kabeHabaSizeInf both read MAX_SUNPO_X, and ySunpoSizeInf and
                        // kabeDakaSizeInf both read MAX_SUNPO_Y.
                        if (hikitsugiField == xSunpoSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.MAX_SUNPO_X);
                        }
                        else if (hikitsugiField == kabeHabaSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.MAX_SUNPO_X);
                        }
                        else if (hikitsugiField == ySunpoSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.MAX_SUNPO_Y);
                        }
                        else if (hikitsugiField == kabeDakaSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.MAX_SUNPO_Y);
                        }
                        else if (hikitsugiField == yaneTakasaSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.TAKASA);
                        }
                        else if (hikitsugiField == xZogenSunpoSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_X);
                        }
                        else if (hikitsugiField == tesuriNagaSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_X);
                        }
                        else if (hikitsugiField == yZogenSunpoSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_Y);
                        }
                        else if (hikitsugiField == tesuriDakaSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_Y);
                        }
                        else if (hikitsugiField == tenjoSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.TENJO);
                        }
                        else if (hikitsugiField == tachiagariSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.TENJO);
                        }
                        else if (hikitsugiField == kobaiKeisuE1SizeInf)
                        {
                            // tenjoSizeInf, tachiagariSizeInf and kobaiKeisuE1SizeInf all read
                            // Room.TENJO.
                            undoItem.CellValue.Add(hvmi.Room.TENJO);
                        }
                        else if (hikitsugiField == kobaiKeisuE2SizeInf)
                        {
                            // kobaiKeisuE2SizeInf reads Room.HABAKI here, while its paste branch
                            // writes the row's own Habaki property.
                            undoItem.CellValue.Add(hvmi.Room.HABAKI);
                        }
                        else if (hikitsugiField == kobaiKeisuF1SizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F1);
                        }
                        else if (hikitsugiField == kobaiKeisuF2SizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F2);
                        }
                        else if (hikitsugiField == habakiSizeInf)
                        {
                            // habakiSizeInf reads the view model's own Habaki property rather than
                            // a Room field.
                            undoItem.CellValue.Add(hvmi.Habaki);
                        }
                        else if (hikitsugiField == yukaMensekiSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.YUKA_MENSEKI);
                        }
                        else if (hikitsugiField == yaneMensekiSizeInf)
                        {
                            // yukaMensekiSizeInf and yaneMensekiSizeInf both read YUKA_MENSEKI.
                            undoItem.CellValue.Add(hvmi.Room.YUKA_MENSEKI);
                        }
                        else if (hikitsugiField == yaneSokumenMensekiSizeInf)
                        {
                            // yaneSokumenMensekiSizeInf is recorded here, but the paste pass only
                            // reads it again and never writes it.
                            undoItem.CellValue.Add(hvmi.Room.SOKUMEN_MENSEKI);
                        }
                        else if (hikitsugiField == shuchoSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.SHUCHO);
                        }
                        else if (hikitsugiField == kabeMensekiHabakiGenSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.KABE_MENSEKI_HABAKI_GEN);
                        }
                        else if (hikitsugiField == tachiagariSizeInf2)
                        {
                            // kabeMensekiHabakiGenSizeInf and tachiagariSizeInf2 share
                            // KABE_MENSEKI_HABAKI_GEN.
                            undoItem.CellValue.Add(hvmi.Room.KABE_MENSEKI_HABAKI_GEN);
                        }
                        else if (hikitsugiField == kabeMensekiSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.KABE_MENSEKI);
                        }
                        else if (hikitsugiField == kobaiKeisuESizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU);
                        }
                        else if (hikitsugiField == kobaiKeisuFSizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F);
                        }
                        else if (hikitsugiField == kobaiKeisuSizeInf)
                        {
                            // kobaiKeisuESizeInf and kobaiKeisuSizeInf both read KOUBAI_KEISU, and
                            // kobaiKeisuFSizeInf and kobaiKeisuF_MI_SizeInf both read
                            // KOUBAI_KEISU_F.
                            undoItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU);
                        }
                        else if (hikitsugiField == kobaiKeisuF_MI_SizeInf)
                        {
                            undoItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F);
                        }
                    }

                    // Advances in step with pasteTargetItems so that startIndex + rowIndex follows
                    // the target rows.
                    rowIndex++;
                }
            }

            #region 貼り付け記録用オブジェクト生成
            //Undo/Redoバッファには、編集前と編集後で組で記録を残すための処理
            undoCollectKomokuItem.RowIndex = new List<int>();
            // The after record gets fresh lists, filled in the same order as the snapshot pass so
            // that entry n in both records describes the same cell.
            undoCollectKomokuItem.FieldIndex = new List<int>();
            undoCollectKomokuItem.CellValue = new List<object>();
            #endregion

            //貼り付けほんばん
            {
                // Restarted at zero so that it indexes the trimmed tsvGrid in step with
                // pasteTargetItems. After trimming, tsvGrid has no more rows than there are
                // targets.
                var rowIndex = 0;

                // Paste pass: parses each pasted cell, writes it into the matching property, and
                // records the value the property holds afterwards.
                foreach (var hvmi in pasteTargetItems)
                {
                    //貼り付け作業中の、行のTSVグリッド
                    var tsvLine = tsvGrid[rowIndex];

                    for (int i = 0; i < fieldCount; i++)
                    {
                        var field = fields[i];
                        //貼り付けするTSV列の値
                        undoCollectKomokuItem.RowIndex.Add(startIndex + rowIndex);
                        undoCollectKomokuItem.FieldIndex.Add(field.Index);

                        // Cell i of the pasted row goes to field i of the column list, counted
                        // from the active column.
                        var tsvColumnValue = tsvLine[i];

                        // A null cell is turned into an empty string so that the parser always
                        // receives a string.
                        if (tsvColumnValue == null)
                        {
                            //クリップボードから取得できなかったら、空文字で代用
                            tsvColumnValue = string.Empty;
                        }

                        // Most decimal columns follow one pattern. ParseDecimalValue fills tempD,
                        // and the property is assigned only when parsing succeeds and the value
                        // differs. The value recorded afterwards is whatever the property then
                        // holds, so a failed parse records the untouched old value as the after
                        // value.
                        if (field == xSunpoSizeInf)
                        {
                            decimal? tempD = null;
                            // The arguments 5, 2, true are shared by most decimal columns.
                            // kobaiKeisuF1SizeInf and kobaiKeisuF2SizeInf and the Habaki columns
                            // pass different ones.
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                // Lifted decimal? comparison: a parsed null against a non-null
                                // property counts as a difference and is written, while null
                                // against null is not.
                                if (hvmi.Room.MAX_SUNPO_X != tempD)
                                {
                                    hvmi.Room.MAX_SUNPO_X = tempD;
                                }
                            }

                            // Reads the property again rather than tempD, so the recorded value
                            // reflects the assignment or the unchanged old value.
                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.MAX_SUNPO_X);
                        }
                        else if (field == kabeHabaSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.MAX_SUNPO_X != tempD)
                                {
                                    hvmi.Room.MAX_SUNPO_X = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.MAX_SUNPO_X);
                        }
                        else if (field == ySunpoSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.MAX_SUNPO_Y != tempD)
                                {
                                    hvmi.Room.MAX_SUNPO_Y = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.MAX_SUNPO_Y);
                        }
                        else if (field == kabeDakaSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.MAX_SUNPO_Y != tempD)
                                {
                                    hvmi.Room.MAX_SUNPO_Y = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.MAX_SUNPO_Y);
                        }
                        else if (field == xZogenSunpoSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.ZOGEN_SUNPO_X != tempD)
                                {
                                    hvmi.Room.ZOGEN_SUNPO_X = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_X);
                        }
                        else if (field == tesuriNagaSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.ZOGEN_SUNPO_X != tempD)
                                {
                                    hvmi.Room.ZOGEN_SUNPO_X = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_X);
                        }
                        else if (field == yZogenSunpoSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.ZOGEN_SUNPO_Y != tempD)
                                {
                                    hvmi.Room.ZOGEN_SUNPO_Y = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_Y);
                        }
                        else if (field == tesuriDakaSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.ZOGEN_SUNPO_Y != tempD)
                                {
                                    hvmi.Room.ZOGEN_SUNPO_Y = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.ZOGEN_SUNPO_Y);
                        }
                        else if (field == tenjoSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.TENJO != tempD)
                                {
                                    hvmi.Room.TENJO = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.TENJO);
                        }
                        else if (field == tachiagariSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.TENJO != tempD)
                                {
                                    hvmi.Room.TENJO = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.TENJO);
                        }
                        else if (field == kobaiKeisuSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.KOUBAI_KEISU != tempD)
                                {
                                    hvmi.Room.KOUBAI_KEISU = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU);
                        }
                        else if (field == kobaiKeisuE1SizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.TENJO != tempD)
                                {
                                    hvmi.Room.TENJO = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.TENJO);
                        }
                        else if (field == kobaiKeisuE2SizeInf)
                        {
                            // kobaiKeisuE2SizeInf and habakiSizeInf share this Habaki logic. The
                            // parse arguments depend on the room's GAIBU_KEIJO_TYPE.
                            decimal? tempD = null;

                            //外部型・屋根面積算出でないとき、幅木は個別入力可能
                            if (hvmi.Room.GAIBU_KEIJO_TYPE != 6
                                && hvmi.Room.GAIBU_KEIJO_TYPE != 8
                                && hvmi.Room.GAIBU_KEIJO_TYPE != 9)
                            {
                                // For GAIBU_KEIJO_TYPE values other than 6, 8 and 9 the text is
                                // parsed with 3, 0, true.
                                if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 3, 0, true)))
                                {
                                    // Habaki is assigned on every successful parse, with no check
                                    // for an unchanged value.
                                    hvmi.Habaki = tempD.Value;
                                }

                                // Records the view model's Habaki, while the snapshot pass
                                // recorded Room.HABAKI for this column.
                                undoCollectKomokuItem.CellValue.Add(hvmi.Habaki);
                            }
                            else
                            {
                                // For GAIBU_KEIJO_TYPE 6, 8 or 9 the text is parsed with 3, -2,
                                // true instead.
                                if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 3, -2, true)))
                                {
                                    hvmi.Habaki = tempD.Value;
                                }

                                undoCollectKomokuItem.CellValue.Add(hvmi.Habaki);
                            }
                        }
                        else if (field == habakiSizeInf)
                        {
                            decimal? tempD = null;

                            //外部型・屋根面積算出でないとき、幅木は個別入力可能
                            if (hvmi.Room.GAIBU_KEIJO_TYPE != 6
                                && hvmi.Room.GAIBU_KEIJO_TYPE != 8
                                && hvmi.Room.GAIBU_KEIJO_TYPE != 9)
                            {
                                // Applies to room types outside 6, 8 and 9, parsed with 3, 0,
                                // true.
                                if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 3, 0, true)))
                                {
                                    hvmi.Habaki = tempD.Value;
                                }

                                undoCollectKomokuItem.CellValue.Add(hvmi.Habaki);
                            }
                            else
                            {
                                // Applies to room types 6, 8 and 9, parsed with 3, -2, true.
                                if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 3, -2, true)))
                                {
                                    hvmi.Habaki = tempD.Value;
                                }

                                undoCollectKomokuItem.CellValue.Add(hvmi.Habaki);
                            }
                        }
                        else if (field == yukaMensekiSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.YUKA_MENSEKI != tempD)
                                {
                                    hvmi.Room.YUKA_MENSEKI = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.YUKA_MENSEKI);
                        }
                        else if (field == yaneMensekiSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.YUKA_MENSEKI != tempD)
                                {
                                    hvmi.Room.YUKA_MENSEKI = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.YUKA_MENSEKI);
                        }
                        else if (field == shuchoSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.SHUCHO != tempD)
                                {
                                    hvmi.Room.SHUCHO = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.SHUCHO);
                        }
                        else if (field == kabeMensekiHabakiGenSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.KABE_MENSEKI_HABAKI_GEN != tempD)
                                {
                                    hvmi.Room.KABE_MENSEKI_HABAKI_GEN = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KABE_MENSEKI_HABAKI_GEN);
                        }
                        else if (field == tachiagariSizeInf2)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.KABE_MENSEKI_HABAKI_GEN != tempD)
                                {
                                    hvmi.Room.KABE_MENSEKI_HABAKI_GEN = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KABE_MENSEKI_HABAKI_GEN);
                        }
                        else if (field == kabeMensekiSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.KABE_MENSEKI != tempD)
                                {
                                    hvmi.Room.KABE_MENSEKI = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KABE_MENSEKI);
                        }
                        else if (field == kobaiKeisuESizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.KOUBAI_KEISU != tempD)
                                {
                                    hvmi.Room.KOUBAI_KEISU = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU);
                        }
                        else if (field == yaneTakasaSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.TAKASA != tempD)
                                {
                                    hvmi.Room.TAKASA = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.TAKASA);
                        }
                        else if (field == kobaiKeisuF_MI_SizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.KOUBAI_KEISU_F != tempD)
                                {
                                    hvmi.Room.KOUBAI_KEISU_F = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F);
                        }
                        else if (field == kobaiKeisuF1SizeInf)
                        {
                            decimal? tempD = null;
                            // kobaiKeisuF1SizeInf is parsed with 3, 2, true rather than the common
                            // 5, 2, true.
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 3, 2, true)))
                            {
                                if (hvmi.Room.KOUBAI_KEISU_F1 != tempD)
                                {
                                    hvmi.Room.KOUBAI_KEISU_F1 = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F1);
                        }
                        else if (field == kobaiKeisuF2SizeInf)
                        {
                            decimal? tempD = null;
                            // kobaiKeisuF2SizeInf is parsed with 3, -2, true.
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 3, -2, true)))
                            {
                                if (hvmi.Room.KOUBAI_KEISU_F2 != tempD)
                                {
                                    hvmi.Room.KOUBAI_KEISU_F2 = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F2);
                        }
                        else if (field == kobaiKeisuFSizeInf)
                        {
                            decimal? tempD = null;
                            if ((CopyAndPasteUtility.ParseDecimalValue(tsvColumnValue, ref tempD, 5, 2, true)))
                            {
                                if (hvmi.Room.KOUBAI_KEISU_F != tempD)
                                {
                                    hvmi.Room.KOUBAI_KEISU_F = tempD;
                                }
                            }

                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.KOUBAI_KEISU_F);
                        }
                        else if (field == yaneSokumenMensekiSizeInf)
                        {
                            // No parse and no write: the pasted text for this column is discarded.
                            // The current SOKUMEN_MENSEKI is recorded so that the after record
                            // keeps one entry per cell, and its before and after values are equal.
                            undoCollectKomokuItem.CellValue.Add(hvmi.Room.SOKUMEN_MENSEKI);
                        }
                    }

                    // Moves to the next pasted row and the next target row together.
                    rowIndex++;
                }
            }

            #region 貼り付け記録用オブジェクト
            // The before record is reserved first and the after record collected second. Each goes
            // in as a single-element array, so one pair of items covers every cell of this paste.
            shiageRedoUndoBuffer.UndoPushReserve(new DObjShiageLandaniaRedoUndoItem[] { undoItem });
            shiageRedoUndoBuffer.UndoPushCollect(new DObjShiageLandaniaRedoUndoItem[] { undoCollectKomokuItem });
            #endregion
            // Returns true once the cells have been walked, even if every parse failed and no
            // property changed.
            return true;
        }
        #endregion
    }
}
