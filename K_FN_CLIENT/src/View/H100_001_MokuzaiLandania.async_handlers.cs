/*
 * Pastes a rectangular block of clipboard text (a list of rows, each a list of cell strings) into
 * the wood-placement detail grid, starting at the current cell. The method first grows the view
 * model's list with blank rows when needed. It then collects the bound row models from the current
 * row down and chooses the editable target columns from the current cell rightward. It walks the
 * same rows and columns three times: once to record the values before the paste, once to parse and
 * write the pasted text into the models, and once to record the values after it. It then reruns
 * the quantity and dimension calculations when relevant fields changed, and hands both snapshots
 * to the undo buffer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows;
using Shapes = System.Windows.Shapes;
using System.Windows.Media.Animation;

using ZENRARIA.Utility;
using SOLREMEX.CheckCalc;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent {
        #region 角パーツからの貼り付け
        /// <summary>
        /// 木材配置：共通貼り付け処理
        /// </summary>
        /// <param name="tsvGrid"></param>
        /// <returns></returns>
        private bool squarePasteLandania(IList<IList<string>> tsvGrid) {
            // With no current cell there is no anchor for the paste, so the method returns false
            // before touching any data.
            if (this.meisaiGrid.CurrentCell == null) {
                return false;
            }
            // The cell index of the current cell is the left edge of the paste: only cells at this
            // index or to its right become targets.
            int currentField = this.meisaiGrid.CurrentCell.CellIndex;
            Row baseRow = this.meisaiGrid.CurrentRow;
            var baseLandania = baseRow.DataBoundItem as VmMokuzaiLandaniaMergeInf;
            // A current row without a VmMokuzaiLandaniaMergeInf model cannot receive values, so
            // the paste is refused.
            if (baseLandania == null) {
                return false;
            }
            // Grows the list when the pasted rows would run past the last grid row. For example,
            // with RowCount 10, a base row at index 8 and 5 pasted rows, 13 > 9, lack is 8+5-10-1
            // = 2, and 52 blank rows are appended. These rows stay in the list even if a later
            // check returns false.
            if (baseRow.Index + tsvGrid.Count > this.meisaiGrid.MultiRow.RowCount - 1) {
                // 貼り付けする行数が現在行数を超えているので行追加する
                int lack = baseRow.Index + tsvGrid.Count - this.meisaiGrid.MultiRow.RowCount - 1;
                for (int i = 0; i < (50 + lack); i++) {
                    // Each blank row is a deep copy of the modeler's blank data, so every appended
                    // row is a separate object rather than one shared instance.
                    vmMokuzaiLandania.LandaniaList.Add(ZENRARIA.Utility.CommonUtility.DeepCopy(MokuzaiLandaniaModeler.MakeLandaniaMergeInf_BlankData()));
                }
            }

            // 貼り付け開始行からデータのある行を収集する
            IList<VmMokuzaiLandaniaMergeInf> copyLandaniaList = new List<VmMokuzaiLandaniaMergeInf>();
            // Scans rows from the base row down. It skips null rows and rows with no bound model,
            // and stops once it holds as many models as there are pasted rows.
            for (int i = baseRow.Index; i < this.meisaiGrid.MultiRow.Rows.Count; i++) {
                Row row = this.meisaiGrid.MultiRow.Rows[i];
                if (row != null) {
                    var landania = row.DataBoundItem as VmMokuzaiLandaniaMergeInf;
                    if (landania != null) {
                        copyLandaniaList.Add(landania);
                        if (tsvGrid.Count == copyLandaniaList.Count) {
                            break; // 貼り付け行数に達したので収集を打ち切る
                        }
                    }
                }
            }

            // 貼り付け対象データ数とデータ数が合わなかった場合は少ない方に合わせる
            if (copyLandaniaList.Count == 0) {
                return false;
            }
            // Trims the caller's list in place so that both lists have the same length. For
            // example, 4 pasted rows against 3 collected models removes index 3 once. The
            // collection loop stops at the pasted row count, so this list can only be longer,
            // never shorter.
            while (tsvGrid.Count > copyLandaniaList.Count) {
                tsvGrid.RemoveAt(copyLandaniaList.Count);
            }

            // 貼り付け対象列見出し取得
            var colHeads = baseRow.Cells
                .Where(x => x.Visible && !x.ReadOnly && x.Name != this.meisaiGrid.template.SunpoColNm && x.CellIndex >= currentField)
                .OrderBy(x => x.CellIndex).ToList();
            // If no editable column lies at or right of the current cell, the method returns
            // false.
            if (!colHeads.Any()) {
                // 対象が無い場合も抜ける
                return false;
            }
            // The unit-name column is never written directly. It is dropped, and the unit-code
            // cell of the base row is added instead, whatever its Visible, ReadOnly or position.
            // After the re-sort it may become the first target. For example, targets [TaniNm(6),
            // Tate(7)] with TaniCd at 5 become [TaniCd(5), Tate(7)].
            if (colHeads.Where(x => x.Name == this.meisaiGrid.template.TaniNmColNm).Any()) {
                // 単位名が有る場合は削除、単位コードを補って貼り付け処理
                colHeads = colHeads.Where(x => x.Name != this.meisaiGrid.template.TaniNmColNm).ToList();
                var find = colHeads.Where(x => x.Name == this.meisaiGrid.template.TaniCdColNm);
                if (!find.Any()) {
                    var dic = baseRow.Cells;
                    var target = dic.Where(x => x.Name == this.meisaiGrid.template.TaniCdColNm).FirstOrDefault();
                    if (target != null) {
                        // 対象項目に単位コードが無ければ補完する
                        colHeads.Add(target);
                        colHeads = colHeads.OrderBy(x => x.CellIndex).ToList();
                    }
                }
            }

            int copyRowIndex = 0;
            // The width of the first pasted row sets the column count for every row, capped at the
            // number of target columns. For example, 6 values against 4 targets gives 4.
            int copyColEndIndex = tsvGrid[copyRowIndex].Count;
            if (copyColEndIndex > colHeads.Count) {
                copyColEndIndex = colHeads.Count; // 列見出しを越える個数は削る
            }
            // Recorded row indexes are this base index plus the row's position in the pasted
            // block.
            int pasteLeftRowIndex = baseRow.Index;

            // UNDOプレバッファ：貼り付け（以下は収集データ取得用なので、UNDOテーブルには保存しない）
            var pasteRedoBufferForUndo = new DObjMokuzaiLandaniaRedoUndoItem() {
                // 商品品番配置UNDO・データ情報部（前部）
                Provider = H100_LOGICAL_FOCUS.GRID_LANDANIA_MEISAI,
                Operation = H100_OPERATION.GRID_PASTE,
                StartIndex = pasteLeftRowIndex,
                StartFieldIndex = colHeads[0].CellIndex,
            };
            // The deep copy is taken before the index and value lists are assigned. The redo
            // snapshot therefore shares only the header fields, and it gets its own lists further
            // down.
            var pasteRedoBuffer = ZENRARIA.Utility.CommonUtility.DeepCopy(pasteRedoBufferForUndo);
            // RedoBuffer情報収集
            pasteRedoBufferForUndo.RowIndex = new List<int>();
            pasteRedoBufferForUndo.FieldIndex = new List<int>();
            pasteRedoBufferForUndo.CellValue = new List<object>();
            foreach (var landania in copyLandaniaList) {
                // The indexed read is discarded. Because the pasted rows were trimmed to the model
                // count, this index stays in range.
                _ = tsvGrid[copyRowIndex];
                for (int colMove = 0; colMove < copyColEndIndex; colMove++) {
                    // REDO/UNDO兼データ部
                    var name = colHeads[colMove].Name;
                    // The row index assumes the collected models sit on consecutive rows starting
                    // at the base row.
                    pasteRedoBufferForUndo.RowIndex.Add(pasteLeftRowIndex + copyRowIndex);
                    pasteRedoBufferForUndo.FieldIndex.Add(colHeads[colMove].CellIndex);
                    // RedoBuffer情報収集
                    if (name == this.meisaiGrid.template.BashoKbnColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.BASHO_NM_CD_KBN);
                    } else if (name == this.meisaiGrid.template.BashoNmColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.BASHO_NM);
                    } else if (name == this.meisaiGrid.template.ShiageCdKamokuColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU);
                    } else if (name == this.meisaiGrid.template.ShiageCdMeishoColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE);
                    } else if (name == this.meisaiGrid.template.ShiageNmJodanColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_JODAN);
                    } else if (name == this.meisaiGrid.template.ShiageNmGedanColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_GEDAN);
                    } else if (name == this.meisaiGrid.template.KikakuCdKamokuColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU);
                    } else if (name == this.meisaiGrid.template.KikakuCdMeishoColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU);
                    } else if (name == this.meisaiGrid.template.KikakuNmJodanColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_JODAN);
                    } else if (name == this.meisaiGrid.template.KikakuNmGedanColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_GEDAN);
                    } else if (name == this.meisaiGrid.template.KamokuCdColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.KAMOKU_CD_KBN);
                    } else if (name == this.meisaiGrid.template.ShukeiCdColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SHUKEI_CD_KBN);
                    } else if (name == this.meisaiGrid.template.MemoColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.MEMO);
                    } else if (name == this.meisaiGrid.template.TaniCdColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.TANI_CD);
                    } else if (name == this.meisaiGrid.template.TateColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SUNPO_TATE);
                    } else if (name == this.meisaiGrid.template.YokoColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SUNPO_YOKO);
                    } else if (name == this.meisaiGrid.template.ChoColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.SUNPO_CHO);
                    } else if (name == this.meisaiGrid.template.KashoColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.KASHO);
                    } else if (name == this.meisaiGrid.template.WarimashiColNm) {
                        pasteRedoBufferForUndo.CellValue.Add(landania.HontaiInfo.YOCHO_KASHO_FLG);
                    }
                }
                // Advances in step with copyLandaniaList, so pasted row k pairs with the k-th
                // collected model.
                copyRowIndex++;
            }



            // 実データ貼り付け
            copyRowIndex = 0;
            // Set when any field that feeds the quantity calculation changed: the dimensions, the
            // count or the extra-length flag.
            bool calcTargetExists = false;
            // Set only for the dimension and count fields, which also need the dimension-based
            // recalculation.
            bool sizeCalcTargetExists = false;

            foreach (var landania in copyLandaniaList) {
                IList<string> copyRow = tsvGrid[copyRowIndex];
                // Columns are applied in ascending cell index. If a code column and its name
                // column are both pasted, whichever sits further right is written last and wins.
                for (int rowMove = 0; rowMove < copyColEndIndex; rowMove++) {
                    // REDO/UNDO兼データ部
                    var name = colHeads[rowMove].Name;
                    // A null cell is treated as empty text, so the parse helpers below receive an
                    // empty string instead of null.
                    var val = copyRow[rowMove];
                    if (val == null) {
                        val = string.Empty;
                    }
                    // 0除外して空文字列はモデルの更新、NULL貼り付けへ
                    if (name == this.meisaiGrid.template.BashoKbnColNm) {
                        int? valIntegerValue = null;
                        // The model changes only when ParseIntegerValue accepts the text. Text it
                        // rejects leaves the field as it was.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 3, true)) {
                            // The name lookup runs only when the code really changes, so pasting
                            // the same code keeps any hand-edited place name.
                            if (landania.HontaiInfo.BASHO_NM_CD_KBN != valIntegerValue) {
                                landania.HontaiInfo.BASHO_NM_CD_KBN = valIntegerValue;
                                if (valIntegerValue != null) {
                                    // 場所名称がある場合は置き換え
                                    var find = this.vmMokuzaiLandania.BashoNameList.Where(a => a.BASHO_NM_CD_KBN == valIntegerValue).FirstOrDefault();
                                    // If the code is not in BashoNameList, find is null and the
                                    // place name becomes null. A null code skips the lookup and
                                    // keeps the old name.
                                    landania.HontaiInfo.BASHO_NM = find?.BASHO_NM;
                                }
                            }
                        }
                    } else if (name == this.meisaiGrid.template.BashoNmColNm) {
                        // Free text is cut to the grid's inputtable maximum, measured by
                        // CutByteStrings.
                        landania.HontaiInfo.BASHO_NM = CopyAndPasteUtility.CutByteStrings(val, this.meisaiGrid.GetInputtableMaxLength(name));
                    } else if (name == this.meisaiGrid.template.ShiageCdKamokuColNm) {
                        int? valIntegerValue = null;
                        // The finish-name lookup needs both codes. Here the pasted value is the
                        // subject code and the finish code comes from the model. If the model has
                        // no finish code, only the code is stored.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 3, true)) {
                            if (landania.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU != valIntegerValue) {
                                landania.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU = valIntegerValue;
                                if (valIntegerValue != null) {
                                    if (landania.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE != null) {
                                        // 科目があって仕上名があるなら、名称を変える
                                        var find = this.vmMokuzaiLandania.ShiageNameList.Where(a =>
                                            a.KAMOKU_CD_KBN == valIntegerValue
                                            && a.SHIAGE_NM_CD_KBN == landania.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE).FirstOrDefault();
                                        // Looked-up finish names are cut with the
                                        // ShiageJodanMaxLength and ShiageGedanMaxLength limits.
                                        landania.HontaiInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(find?.SHIAGE_NM_JODAN, this.vmMokuzaiLandania.ShiageJodanMaxLength);
                                        landania.HontaiInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(find?.SHIAGE_NM_GEDAN, this.vmMokuzaiLandania.ShiageGedanMaxLength);
                                    }
                                }
                            }
                        }
                    } else if (name == this.meisaiGrid.template.ShiageCdMeishoColNm) {
                        int? valIntegerValue = null;
                        // Mirrors the subject-code branch with the roles swapped: the pasted value
                        // is the finish code and the subject code comes from the model.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 3, true)) {
                            if (landania.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE != valIntegerValue) {
                                landania.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE = valIntegerValue;
                                if (valIntegerValue != null) {
                                    if (landania.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU != null) {
                                        // 科目があって仕上名があるなら、名称を変える
                                        var find = this.vmMokuzaiLandania.ShiageNameList.Where(a =>
                                            a.KAMOKU_CD_KBN == landania.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU
                                            && a.SHIAGE_NM_CD_KBN == valIntegerValue).FirstOrDefault();
                                        landania.HontaiInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(find?.SHIAGE_NM_JODAN, this.vmMokuzaiLandania.ShiageJodanMaxLength);
                                        landania.HontaiInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(find?.SHIAGE_NM_GEDAN, this.vmMokuzaiLandania.ShiageGedanMaxLength);
                                    }
                                }
                            }
                        }
                    } else if (name == this.meisaiGrid.template.ShiageNmJodanColNm) {
                        // Directly pasted finish names are cut with ShiageJodanLength and
                        // ShiageGedanLength, not the MaxLength pair used for looked-up names.
                        landania.HontaiInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(val, this.vmMokuzaiLandania.ShiageJodanLength);
                    } else if (name == this.meisaiGrid.template.ShiageNmGedanColNm) {
                        landania.HontaiInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(val, this.vmMokuzaiLandania.ShiageGedanLength);
                    } else if (name == this.meisaiGrid.template.KikakuCdKamokuColNm) {
                        int? valIntegerValue = null;
                        // The spec-name branches follow the same pattern as the finish-name ones,
                        // using KikakuNameList keyed by subject code and spec code.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 3, true)) {
                            if (landania.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != valIntegerValue) {
                                landania.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = valIntegerValue;
                                if (valIntegerValue != null) {
                                    if (landania.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != null) {
                                        // 科目があって規格名があるなら、名称を変える
                                        var find = this.vmMokuzaiLandania.KikakuNameList.Where(a =>
                                            a.KAMOKU_CD_KBN == valIntegerValue
                                            && a.KIKAKU_CD_KBN == landania.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU).FirstOrDefault();
                                        // Looked-up spec names are cut with the
                                        // KikakuJodanMaxLength and KikakuGedanMaxLength limits.
                                        landania.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(find?.KIKAKU_NM_JODAN, this.vmMokuzaiLandania.KikakuJodanMaxLength);
                                        landania.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(find?.KIKAKU_NM_GEDAN, this.vmMokuzaiLandania.KikakuGedanMaxLength);
                                    }
                                }
                            }
                        }
                    } else if (name == this.meisaiGrid.template.KikakuCdMeishoColNm) {
                        int? valIntegerValue = null;
                        // Mirrors the branch above: the pasted value is the spec code and the
                        // subject code comes from the model.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 3, true)) {
                            if (landania.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != valIntegerValue) {
                                landania.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = valIntegerValue;
                                if (valIntegerValue != null) {
                                    if (landania.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != null) {
                                        // 科目があって規格名があるなら、名称を変える
                                        var find = this.vmMokuzaiLandania.KikakuNameList.Where(a =>
                                            a.KAMOKU_CD_KBN == landania.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU
                                            && a.KIKAKU_CD_KBN == valIntegerValue).FirstOrDefault();
                                        landania.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(find?.KIKAKU_NM_JODAN, this.vmMokuzaiLandania.KikakuJodanMaxLength);
                                        landania.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(find?.KIKAKU_NM_GEDAN, this.vmMokuzaiLandania.KikakuGedanMaxLength);
                                    }
                                }
                            }
                        }
                    } else if (name == this.meisaiGrid.template.KikakuNmJodanColNm) {
                        // Directly pasted spec names are cut with KikakuJodanLength and
                        // KikakuGedanLength.
                        landania.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(val, this.vmMokuzaiLandania.KikakuJodanLength);
                    } else if (name == this.meisaiGrid.template.KikakuNmGedanColNm) {
                        landania.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(val, this.vmMokuzaiLandania.KikakuGedanLength);
                    } else if (name == this.meisaiGrid.template.KamokuCdColNm) {
                        int? valIntegerValue = null;
                        // The subject code is assigned whenever the text parses, with no change
                        // check. It sets no calculation flag.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 3, true)) {
                            landania.HontaiInfo.KAMOKU_CD_KBN = valIntegerValue;
                        }
                    } else if (name == this.meisaiGrid.template.ShukeiCdColNm) {
                        int? valIntegerValue = null;
                        // Same handling as the subject code, but passes 2 to ParseIntegerValue
                        // where the other code columns pass 3.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 2, true)) {
                            landania.HontaiInfo.SHUKEI_CD_KBN = valIntegerValue;
                        }
                    } else if (name == this.meisaiGrid.template.MemoColNm) {
                        landania.HontaiInfo.MEMO = CopyAndPasteUtility.CutByteStrings(val, this.meisaiGrid.GetInputtableMaxLength(name));
                    } else if (name == this.meisaiGrid.template.TaniCdColNm) {
                        // A null result from FormatTaniCode leaves the existing unit code in
                        // place.
                        var valTanii = ItemEditorUtility.FormatTaniCode(val);
                        if (valTanii != null) {
                            landania.HontaiInfo.TANI_CD = valTanii;
                        }
                    } else if (name == this.meisaiGrid.template.TateColNm) {
                        decimal? valDecimalValue = null;
                        // The two dimension columns here pass 4 and 0 to ParseDecimalValue, and
                        // the length column below passes 5 and 0. Only a value different from the
                        // current one sets both flags.
                        if (CopyAndPasteUtility.ParseDecimalValue(val, ref valDecimalValue, 4, 0, true)) {
                            if (landania.HontaiInfo.SUNPO_TATE != valDecimalValue) {
                                calcTargetExists = sizeCalcTargetExists = true; ;
                                landania.HontaiInfo.SUNPO_TATE = valDecimalValue;
                            }
                        }
                    } else if (name == this.meisaiGrid.template.YokoColNm) {
                        decimal? valDecimalValue = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(val, ref valDecimalValue, 4, 0, true)) {
                            if (landania.HontaiInfo.SUNPO_YOKO != valDecimalValue) {
                                calcTargetExists = sizeCalcTargetExists = true; ;
                                landania.HontaiInfo.SUNPO_YOKO = valDecimalValue;
                            }
                        }
                    } else if (name == this.meisaiGrid.template.ChoColNm) {
                        decimal? valDecimalValue = null;
                        if (CopyAndPasteUtility.ParseDecimalValue(val, ref valDecimalValue, 5, 0, true)) {
                            if (landania.HontaiInfo.SUNPO_CHO != valDecimalValue) {
                                calcTargetExists = sizeCalcTargetExists = true; ;
                                landania.HontaiInfo.SUNPO_CHO = valDecimalValue;
                            }
                        }
                    } else if (name == this.meisaiGrid.template.KashoColNm) {
                        int? valIntegerValue = null;
                        // A changed count marks both calculations, the same as a dimension change.
                        if (CopyAndPasteUtility.ParseIntegerValue(val, ref valIntegerValue, 3, true)) {
                            if (landania.HontaiInfo.KASHO != valIntegerValue) {
                                calcTargetExists = sizeCalcTargetExists = true;
                                landania.HontaiInfo.KASHO = valIntegerValue;
                            }
                        }
                    } else if (name == this.meisaiGrid.template.WarimashiColNm) {
                        // Convert.ToBoolean accepts only text such as "True" or "false" and throws
                        // on anything else. The catch then leaves false. So "1" or an empty cell
                        // sets the flag to false.
                        bool? wkFlgVal = false;
                        try {
                            wkFlgVal = Convert.ToBoolean(val);
                        } catch {
                        }
                        // The flag affects only the quantity calculation, so it sets
                        // calcTargetExists alone.
                        if (landania.HontaiInfo.YOCHO_KASHO_FLG != wkFlgVal) {
                            calcTargetExists = true;
                            landania.HontaiInfo.YOCHO_KASHO_FLG = wkFlgVal;
                        }
                    }
                }
                // Keeps the row cursor aligned with the model being written, so each model reads
                // its own pasted row.
                copyRowIndex++;
            }

            // UNDO：貼り付け(確定データ取得後)
            pasteRedoBuffer.RowIndex = new List<int>();
            pasteRedoBuffer.FieldIndex = new List<int>();
            pasteRedoBuffer.CellValue = new List<object>();
            copyRowIndex = 0;
            foreach (var landania in copyLandaniaList) {
                // The discarded read stays in range for the same reason as in the first pass.
                _ = tsvGrid[copyRowIndex];
                for (int rowMove = 0; rowMove < copyColEndIndex; rowMove++) {
                    // REDO/UNDO兼データ部
                    var name = colHeads[rowMove].Name;
                    // Uses the same row and cell index formula as the pre-paste snapshot, so each
                    // redo entry names the same cell as its undo entry.
                    pasteRedoBuffer.RowIndex.Add(pasteLeftRowIndex + copyRowIndex);
                    pasteRedoBuffer.FieldIndex.Add(colHeads[rowMove].CellIndex);
                    // RedoBuffer情報収集
                    if (name == this.meisaiGrid.template.BashoKbnColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.BASHO_NM_CD_KBN);
                    } else if (name == this.meisaiGrid.template.BashoNmColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.BASHO_NM);
                    } else if (name == this.meisaiGrid.template.ShiageCdKamokuColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU);
                    } else if (name == this.meisaiGrid.template.ShiageCdMeishoColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE);
                    } else if (name == this.meisaiGrid.template.ShiageNmJodanColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_JODAN);
                    } else if (name == this.meisaiGrid.template.ShiageNmGedanColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SHIAGE_NM_GEDAN);
                    } else if (name == this.meisaiGrid.template.KikakuCdKamokuColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU);
                    } else if (name == this.meisaiGrid.template.KikakuCdMeishoColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU);
                    } else if (name == this.meisaiGrid.template.KikakuNmJodanColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_JODAN);
                    } else if (name == this.meisaiGrid.template.KikakuNmGedanColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.KikakuInfo.KIKAKU_NM_GEDAN);
                    } else if (name == this.meisaiGrid.template.KamokuCdColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.KAMOKU_CD_KBN);
                    } else if (name == this.meisaiGrid.template.ShukeiCdColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SHUKEI_CD_KBN);
                    } else if (name == this.meisaiGrid.template.MemoColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.MEMO);
                    } else if (name == this.meisaiGrid.template.TaniCdColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.TANI_CD);
                    } else if (name == this.meisaiGrid.template.TateColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SUNPO_TATE);
                    } else if (name == this.meisaiGrid.template.YokoColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SUNPO_YOKO);
                    } else if (name == this.meisaiGrid.template.ChoColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.SUNPO_CHO);
                    } else if (name == this.meisaiGrid.template.KashoColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.KASHO);
                    } else if (name == this.meisaiGrid.template.WarimashiColNm) {
                        pasteRedoBuffer.CellValue.Add(landania.HontaiInfo.YOCHO_KASHO_FLG);
                    }
                }
                // Both snapshots are taken before the calculations below run, so they hold only
                // the pasted columns, not any values the calculations change.
                copyRowIndex++;
            }



            // 変更箇所に応じた計算処理実行
            if (calcTargetExists) {
                // 数量金額の計算
                SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiMeisaiCalc(this.vmMokuzaiLandania.LandaniaList);
                // MokuzaiMeisaiCalc has already run over the whole LandaniaList, not just the
                // pasted rows. MokuzaiTosoCalc runs after it, and only when a dimension or count
                // changed.
                if (sizeCalcTargetExists) {
                    // 寸法関連変更の場合は再算出が必要
                    SOLREMEX.CheckCalc.MokuzaiLandania.MokuzaiTosoCalc(this.vmMokuzaiLandania.LandaniaList);
                }
            }



            // The pre-paste snapshot goes to UndoPushReserve and the post-paste snapshot to
            // UndoPushCollect, in that order. Both are pushed even when no pasted value differed
            // from the model.
            this.mokuzaiRedoUndoBuffer.UndoPushReserve(new DObjMokuzaiLandaniaRedoUndoItem[] { pasteRedoBufferForUndo });  // 貼り付け時
            this.mokuzaiRedoUndoBuffer.UndoPushCollect(new DObjMokuzaiLandaniaRedoUndoItem[] { pasteRedoBuffer }); // 貼り付け内容
            // Returning true means the paste was carried out. It does not mean that any cell value
            // actually changed.
            return true;
        }

        #endregion
    }
}
