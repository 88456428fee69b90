/*
 * Pastes a rectangular block of clipboard text into the grid of fitting detail rows, inserts blank
 * or copied rows at the current row, and maps grid fields to master kinds. squarePasteTateguMawari
 * pairs each pasted line with a bound row from the current row downward. It pairs each pasted
 * value with a writable column from the current column rightward. It then parses each value
 * according to its column and writes it into the row's MawariInfo or KikakuInfo. When a row's two
 * code parts are both set, it also refreshes the row's name fields from the view model's name
 * lists. The two insert methods change vmTateguIkatsuInput.MawariData through
 * TateguLandaniaModeler and then restore the selection, current cell and edit mode.
 * referenceMasterType and convertToMeishoMasterShubetsu only translate values into master kinds,
 * with null for anything they do not list.
 */
using System;
using IG_CLIENT_CUSTOM;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Infragistics.Windows.Editors;
using GrapeCity.Win.MultiRow;
using ZENRARIA.DataObject.ViewModel;
using DRAROVO;
using JALNOLIO.DataObject.UserDataType;
using K_FN_CAD_CLIENT;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.View;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// F010_006_TateguIkatsuInput.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_006_TateguIkatsuInput : KXamRibbonWindow, IReceivableFromParent {

        /// <summary>
        /// 建具詳細情報一括入力グリッドに貼り付ける
        /// </summary>
        /// <param name="tsvGrid"></param>
        /// <returns></returns>
        private bool squarePasteTateguMawari(IList<IList<string>> tsvGrid) {

            // Without a current cell there is no anchor for the paste, so the method returns false
            // before touching any data.
            if (this.tateguMawariGrid.CurrentCell == null) {
                return false;
            }
            // 貼り付けの起点セル
            int currentField = this.tateguMawariGrid.CurrentCell.CellIndex;

            // 現在の行が建具情報を持っているかどうか
            var currentRow = this.tateguMawariGrid.CurrentRow;
            // The anchor row must be bound to a VmTateguMawariMergeInf; if it is bound to anything
            // else, nothing is pasted and false is returned.
            var currentMergeInfo = currentRow.DataBoundItem as VmTateguMawariMergeInf;
            if (currentMergeInfo == null) {
                return false;
            }

            // 現在の行を含めて、下行から建具情報を持つ行を列挙
            var fromRows = new List<VmTateguMawariMergeInf>();
            // Collects the target rows from the current row downward, skipping null rows and rows
            // not bound to a merge item, and stops once there is one target per pasted line. For
            // example, with three pasted lines, current row 5 and row 6 unbound, the targets are
            // rows 5, 7 and 8.
            for (var i = currentRow.Index; i < this.tateguMawariGrid.MultiRow.Rows.Count; i++) {
                var row = this.tateguMawariGrid.MultiRow.Rows[i];
                if (row == null) {
                    continue;
                }
                var mergeInfo = row.DataBoundItem as VmTateguMawariMergeInf;
                if (mergeInfo == null) {
                    continue;
                }
                fromRows.Add(mergeInfo);
                if (tsvGrid.Count == fromRows.Count) {
                    break;
                }
            }
            // Guard for the case where no bound row was found, returning false with no changes.
            if (fromRows.Count == 0) {
                return false;
            }

            // クリップ箇所の行数が、貼り付け可能な行数より大きい場合
            // →値を持たない貼り付け先がないように、クリップ箇所を減らす
            while (tsvGrid.Count > fromRows.Count) {
                tsvGrid.RemoveAt(fromRows.Count);
            }

            // 貼り付け先の列名を取得
            var gridColumnNames = currentRow.Cells
                .Where(x => x.Visible && !x.ReadOnly && !(x.CellIndex < currentField))
                .OrderBy(x => x.CellIndex).Select(x => x.Name).ToList();

            // 単位は単位名と単位コードが一緒になっていて、かつテキストボックスの為
            // 単位に割り当てあった列データ数の場合、単位コードの項目が足りない。その為下記の処理をする
            if (gridColumnNames.Where(x => x == this.tateguMawariGrid.template.TaniColumnName).Any()) {
                // 単位の列の順番
                var taniOrder = gridColumnNames.IndexOf(this.tateguMawariGrid.template.TaniColumnName);
                // 単位を除き、単位コードが無ければ単位コードの項目を挿入
                gridColumnNames.Remove(this.tateguMawariGrid.template.TaniColumnName);
                // The Tani column is replaced by the Tani code column at the same position, unless
                // the code column is already in the list; in that case the Tani column is only
                // dropped and later columns shift left by one. For example, [A, Tani, B] becomes
                // [A, TaniCd, B].
                if (!gridColumnNames.Where(x => x == this.tateguMawariGrid.template.TaniCdColumnName).Any()) {
                    gridColumnNames.Insert(taniOrder, this.tateguMawariGrid.template.TaniCdColumnName);
                }
            }

            // 貼り付け開始
            var rowIndex = 0;
            // The width of the first pasted line decides how many columns are written for every
            // row, capped at the number of target columns; with 10 pasted values and 6 target
            // columns, only the first 6 values are used.
            var columnSize = tsvGrid[rowIndex].Count;
            if (columnSize > gridColumnNames.Count) {
                columnSize = gridColumnNames.Count;
            }
            // Rows and lines are paired in order, so fromRows[k] receives tsvGrid[k] through the
            // running rowIndex.
            foreach (var mergeInfo in fromRows) {

                // 行の値配列
                var tateguRowData = tsvGrid[rowIndex];
                rowIndex++;

                // Columns are processed left to right, and value k goes to gridColumnNames[k]. A
                // column whose name matches no branch below is skipped, as is a value whose parse
                // or check fails, so the row keeps its old data.
                for (var columnIndex = 0; columnIndex < columnSize; columnIndex++) {

                    // 貼り付け先列名
                    var targetColumnName = gridColumnNames[columnIndex];

                    // 貼り付け元データ
                    var tateguRowValue = tateguRowData[columnIndex];
                    // A null cell becomes an empty string so the parsers and CutByteStrings below
                    // always receive a string.
                    if (tateguRowValue == null) {
                        tateguRowValue = string.Empty;
                    }

                    // 貼り付け先データの更新
                    if (targetColumnName == tateguMawariGrid.template.BunruiColumnName) {
                        // 分類区分
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 0, true)) {
                            // A parsed classification is stored only if it equals some
                            // HANYO_MEISHO_KBN in MawariBunruiList; otherwise the row keeps its
                            // previous value.
                            if (vmTateguIkatsuInput.MawariBunruiList.Any(i => i.HANYO_MEISHO_KBN == data)) {
                                mergeInfo.MawariInfo.BUNRUI_KBN = data;
                            }
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.ShiageKamokuColumnName) {
                        // 仕上名（科目）
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 3, true)) {
                            // The subject code is stored first. When both it and the finish code
                            // are set, both name fields are replaced from the ShiageNameList entry
                            // matching the pair, cut to their max lengths. With no matching entry,
                            // both names become empty strings. Name columns further right in the
                            // same paste are processed later and overwrite these values.
                            mergeInfo.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU = data;
                            if (data != null && mergeInfo.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE != null) {
                                var shiage = vmTateguIkatsuInput.ShiageNameList.Where(x =>
                                    x.KAMOKU_CD_KBN == data && x.SHIAGE_NM_CD_KBN == mergeInfo.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE).FirstOrDefault();
                                mergeInfo.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_JODAN, this.vmTateguIkatsuInput.ShiageJodanMaxLength);
                                mergeInfo.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_GEDAN, this.vmTateguIkatsuInput.ShiageGedanMaxLength);
                            }
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.ShiageKikakuColumnName) {
                        // 仕上名（企画）
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 3, true)) {
                            // Mirror of the subject branch: the finish code is stored, and the
                            // names are refreshed from ShiageNameList only when the subject code
                            // is also set.
                            mergeInfo.MawariInfo.SHIAGE_NM_CD_KBN_SHIAGE = data;
                            if (data != null && mergeInfo.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU != null) {
                                var shiage = vmTateguIkatsuInput.ShiageNameList.Where(x =>
                                    x.KAMOKU_CD_KBN == mergeInfo.MawariInfo.SHIAGE_NM_CD_KBN_KAMOKU && x.SHIAGE_NM_CD_KBN == data).FirstOrDefault();
                                mergeInfo.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_JODAN, this.vmTateguIkatsuInput.ShiageJodanMaxLength);
                                mergeInfo.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.SHIAGE_NM_GEDAN, this.vmTateguIkatsuInput.ShiageGedanMaxLength);
                            }
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.ShiageUeColumnName) {
                        // 仕上上名
                        mergeInfo.MawariInfo.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(tateguRowValue, this.vmTateguIkatsuInput.ShiageJodanLength);
                    } else if (targetColumnName == tateguMawariGrid.template.ShiageShitaColumnName) {
                        // 仕上下名
                        mergeInfo.MawariInfo.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(tateguRowValue, this.vmTateguIkatsuInput.ShiageGedanLength);
                    } else if (targetColumnName == tateguMawariGrid.template.KikakuKamokuColumnName) {
                        // 企画科目
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 3, true)) {
                            // Same pattern as the finish subject branch, but it reads
                            // KikakuNameList and writes the KikakuInfo code and name fields.
                            mergeInfo.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = data;
                            if (data != null && mergeInfo.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != null) {
                                var shiage = vmTateguIkatsuInput.KikakuNameList.Where(x =>
                                    x.KAMOKU_CD_KBN == data && x.KIKAKU_CD_KBN == mergeInfo.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU).FirstOrDefault();
                                mergeInfo.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.KIKAKU_NM_JODAN, this.vmTateguIkatsuInput.KikakuJodanMaxLength);
                                mergeInfo.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.KIKAKU_NM_GEDAN, this.vmTateguIkatsuInput.KikakuGedanMaxLength);
                            }
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.KikakuKikakuColumnName) {
                        // 企画企画
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 3, true)) {
                            // The spec code is stored, and the names are refreshed only when both
                            // it and the spec subject code are non-null, as in the branch above.
                            mergeInfo.KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = data;
                            if (data != null) {
                                if (mergeInfo.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != null) {
                                    var shiage = vmTateguIkatsuInput.KikakuNameList.Where(x =>
                                        x.KAMOKU_CD_KBN == mergeInfo.KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU && x.KIKAKU_CD_KBN == data).FirstOrDefault();
                                    mergeInfo.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.KIKAKU_NM_JODAN, this.vmTateguIkatsuInput.KikakuJodanMaxLength);
                                    mergeInfo.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(shiage == null ? string.Empty : shiage.KIKAKU_NM_GEDAN, this.vmTateguIkatsuInput.KikakuGedanMaxLength);
                                }
                            }
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.KikakuUeColumnName) {
                        // 企画上名
                        mergeInfo.KikakuInfo.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(tateguRowValue, this.vmTateguIkatsuInput.KikakuJodanLength);
                    } else if (targetColumnName == tateguMawariGrid.template.KikakuShitaColumnName) {
                        // 企画下名
                        mergeInfo.KikakuInfo.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(tateguRowValue, this.vmTateguIkatsuInput.KikakuGedanLength);
                    } else if (targetColumnName == tateguMawariGrid.template.TaniCdColumnName) {
                        // 単位コードの整形
                        tateguRowValue = ItemEditorUtility.FormatTaniCode(tateguRowValue);
                        // The unit code is overwritten only when FormatTaniCode returns a non-null
                        // value; a null result keeps the row's existing code.
                        if (tateguRowValue != null) {
                            mergeInfo.MawariInfo.TANI_CD = tateguRowValue;
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.KamokuCdColumnName) {
                        // 数量科目コード
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 3, true)) {
                            // Subject code for quantities, stored only when the parse reports
                            // success.
                            mergeInfo.MawariInfo.KAMOKU_CD_KBN = data;
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.SyukeiCdColumnName) {
                        // 数量集計コード
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 2, true)) {
                            // Aggregation code uses a different length argument from the other
                            // integer columns and is stored only on a successful parse.
                            mergeInfo.MawariInfo.SHUKEI_CD_KBN = data;
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.KeisanColumnName) {
                        // 計算式
                        tateguRowValue = ItemEditorUtility.RevFormulaLiteral(tateguRowValue, MAX_L_KEISANSHIKI);
                        // The pasted formula is first converted by RevFormulaLiteral, limited by
                        // MAX_L_KEISANSHIKI. It is stored only if it matches the mawari formula
                        // format; otherwise the old formula stays.
                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(tateguRowValue)) {
                            mergeInfo.MawariInfo.KEISAN_SHIKI = tateguRowValue;
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.BaisuColumnName) {
                        // 数量調整
                        decimal? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseDecimalValue(tateguRowValue, ref data, 3, 1, true)) {
                            // Quantity adjustment is the only column parsed as a decimal; the row
                            // keeps its old value if the parse fails.
                            mergeInfo.MawariInfo.TATEGU_BAISU = data;
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.KasyoColumnName) {
                        // 箇所数
                        int? data = null;
                        // 改行を含んだテキストを値として変換
                        if (CopyAndPasteUtility.ParseIntegerValue(tateguRowValue, ref data, 3, true)) {
                            // Location count, stored only when the integer parse succeeds.
                            mergeInfo.MawariInfo.KASHO = data;
                        }
                    } else if (targetColumnName == tateguMawariGrid.template.MemoColumnName) {
                        // 建具_部材メモ
                        mergeInfo.MawariInfo.MEMO = CopyAndPasteUtility.CutByteStrings(tateguRowValue, MAX_L_MEMO);
                    }
                }
            }

            // True means the paste ran over at least one row, even if some individual values were
            // rejected and left unchanged.
            return true;

        }

        /// <summary>
        /// Inserts as many blank merge rows as there are selected rows. They go at the current
        /// row's index, not at the start of the selection; with current row 4 and three rows
        /// selected, blanks fill indexes 4 to 6 and the old row 4 moves to 7.
        /// </summary>
        private void insertTateguMawariBlankRows() {

            // カレント行取得
            var currentRow = this.tateguMawariGrid.CurrentRow;

            // 選択行を取得
            var selectedRows = this.tateguMawariGrid.MultiRow.CollectSelectionData<VmTateguMawariMergeInf>();

            // 存在チェック
            if (currentRow == null || !selectedRows.Any()) {
                // Nothing is inserted without a current row or at least one selected merge row.
                return;
            }

            // 開始行と行数
            int fromRow = currentRow.Index;
            // Only the number of selected rows is used, not their positions or contents.
            int count = selectedRows.Count();

            // 建具情報リスト行を作成
            var blankMergeInfList = TateguLandaniaModeler.MakeBlankMawariMerge(null, count);

            // 追加
            TateguLandaniaModeler.InsertToMawariMerge(this.vmTateguIkatsuInput.MawariData, fromRow, blankMergeInfList);

            // カレント行を再度設定（カレント行や選択状態等が変わる）
            this.tateguMawariGrid.MultiRow.Rows[fromRow].Selected = true;
            // The insert changes the current row and selection, so the first inserted row is
            // selected again, the top cell becomes current, and editing starts there.
            this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();
            this.tateguMawariGrid.MultiRow.BeginEdit(true);
        }

        /// <summary>
        /// Inserts the merge rows that were saved to the clipboard under this window's type,
        /// placing them at the current row's index.
        /// </summary>
        private void insertMawariCopiedRows() {

            // カレント行取得
            var currentRow = this.tateguMawariGrid.CurrentRow;

            // コピーバッファから取得
            var copiedTateguList = CopyAndPasteUtility.LoadClipboard<VmTateguMawariMergeInf>(this.GetType()).ToList();

            // 存在チェック
            if (currentRow == null || copiedTateguList.Count == 0) {
                // An empty clipboard or a missing current row leaves the data unchanged.
                return;
            }

            // 行位置
            int fromRow = currentRow.Index;

            // 追加
            TateguLandaniaModeler.InsertToMawariMerge(this.vmTateguIkatsuInput.MawariData, fromRow, copiedTateguList);

            // カレント行を再度設定（カレント行や選択状態等が変わる）
            this.tateguMawariGrid.MultiRow.Rows[fromRow].Selected = true;
            // As in the blank insert, the first inserted row is reselected and editing starts at
            // the top cell.
            this.tateguMawariGrid.MultiRow.CurrentCell = this.tateguMawariGrid.MultiRow.GetTopCell();
            this.tateguMawariGrid.MultiRow.BeginEdit(true);
            // Unlike the blank insert, this path rebinds the grid's data source after entering
            // edit mode.
            this.tateguMawariGrid.SetDataSource();
        }

        /// <summary>
        /// Chooses the master used for a lookup from the DataField of the current cell. Finish
        /// fields and spec fields map to their own kinds and TANI_CD maps to Tani. Any other field,
        /// or no current cell, gives null.
        /// </summary>
        private F010_MASTER_SHUBETSU? referenceMasterType() {

            if (this.tateguMawariGrid.CurrentCell != null) {

                var dataField = this.tateguMawariGrid.CurrentCell.DataField;

                // プロパティ名でグリッドの列から名称区分と名称区分値を設定
                switch (dataField) {
                    case "SHIAGE_NM_CD_KBN_KAMOKU":
                    case "SHIAGE_NM_CD_KBN_SHIAGE":
                    case "SHIAGE_NM_JODAN":
                    case "SHIAGE_NM_GEDAN":
                        return F010_MASTER_SHUBETSU.TateguMawariShiage;
                    case "KIKAKU_NM_CD_KBN_KAMOKU":
                    case "KIKAKU_NM_CD_KBN_KIKAKU":
                    case "KIKAKU_NM_JODAN":
                    case "KIKAKU_NM_GEDAN":
                        return F010_MASTER_SHUBETSU.TateguMawariKikaku;
                    case "TANI_CD":
                        return F010_MASTER_SHUBETSU.Tani;
                }

            }
            return null;
        }

        /// <summary>
        /// Translates a screen-level master kind into the common master kind. Both
        /// TateguMawariShiage and TateguMawariKikaku map to TATEGU_NM_CD_KBN, and any value not
        /// listed leaves the result null.
        /// </summary>
        private FnCommonConstant.MASTER_SHUBETSU? convertToMeishoMasterShubetsu(F010_MASTER_SHUBETSU value) {
            var shubetsu = default(FnCommonConstant.MASTER_SHUBETSU?);
            switch (value) {
                case F010_MASTER_SHUBETSU.TateguMawariBunrui:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.BUNRUI_KBN;
                    break;
                case F010_MASTER_SHUBETSU.EigyoTantosha:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.EIGYO_TANTOSHA;
                    break;
                case F010_MASTER_SHUBETSU.TateguMawariKamoku:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.KAMOKU_KBN;
                    break;
                case F010_MASTER_SHUBETSU.Seko:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.SEKO_KBN;
                    break;
                case F010_MASTER_SHUBETSU.TateguMinNm:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.TATEGU_MIN_NM_KBN;
                    break;
                case F010_MASTER_SHUBETSU.Shukei:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.SHUKEI_KBN;
                    break;
                case F010_MASTER_SHUBETSU.TateguMawariShiage:
                case F010_MASTER_SHUBETSU.TateguMawariKikaku:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.TATEGU_NM_CD_KBN;
                    break;
                case F010_MASTER_SHUBETSU.Tani:
                    shubetsu = FnCommonConstant.MASTER_SHUBETSU.TANI;
                    break;
            }
            return shubetsu;
        }

    }    

}
