/*
 * Implements cut, copy, paste and blank-row insertion for the grid whose rows each pair a
 * MawariInf record with a KikakuInf record. Every command does nothing unless shoriMode is
 * DO_NOTHING. When whole records are selected, rows go through the clipboard as deep-copied
 * objects stored under this window's type. Otherwise cells go through as tab/CRLF text, either
 * into an open cell editor or as a block laid over the visible columns from the active cell. Cut
 * and copy share readMawariRowCopyData, which strips each row's ownership keys, and row paste puts
 * back the keys of the target rows. Ctrl+V in the grid is routed to the same paste handler.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Helpers;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using ZENRARIA.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S170_001_SugatazuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : KXamRibbonWindow, IReceivableFromParent
    {

        /// <summary>
        /// Returns true as soon as any of the ten listed MawariInf fields is set, meaning a
        /// non-null code or a non-empty string. The four KikakuInf name fields are tested only when
        /// all MawariInf fields are empty and checkKikaku is true. With checkKikaku false, kikaku
        /// values alone never make the row count as filled.
        /// </summary>
        private bool isMawariMergeHasValue(VmSugatazuMawariMergeInf elem, bool checkKikaku)
        {
            var mawariHasValue =
                (elem.MawariInf.ZAIRYO_KBN != null ||
                 elem.MawariInf.KAMOKU_CD_KBN != null ||
                 elem.MawariInf.SHUKEI_CD_KBN != null ||
                 !string.IsNullOrEmpty(elem.MawariInf.TANI_CD) ||
                 elem.MawariInf.SHIAGE_NM_CD_KBN_KAMOKU != null ||
                 elem.MawariInf.SHIAGE_NM_CD_KBN_SHIAGE != null ||
                 !string.IsNullOrEmpty(elem.MawariInf.SHIAGE_NM_JODAN) ||
                 !string.IsNullOrEmpty(elem.MawariInf.SHIAGE_NM_GEDAN) ||
                 elem.MawariInf.TATEGU_BAISU != null ||
                 !string.IsNullOrEmpty(elem.MawariInf.KEISAN_SHIKI));
            if (!mawariHasValue)
            {
                if (checkKikaku)
                {
                    return elem.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU != null ||
                        elem.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU != null ||
                        !string.IsNullOrEmpty(elem.KikakuInf.KIKAKU_NM_JODAN) ||
                        !string.IsNullOrEmpty(elem.KikakuInf.KIKAKU_NM_GEDAN);
                }
            }
            return mawariHasValue;
        }

        #region "コマンド"

        /// <summary>
        /// 名称検索コマンド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterReference_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.START_POINT)
            {
                // ※材料・勾配区分単純名称マスタ系
                // ※このウィンドウの戻り値が無いため要求点代理とする
                return;
            }

            // Every master type other than START_POINT is handed to bukenMenu together with the
            // current call mode.
            this.bukenMenu.MeishoMasterRequest(
                this.masterShubetsu,
                this.yobidashiMode,
                null);
        }

        /// <summary>
        /// 切り取りコマンド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellCut_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // The mode check comes before e.Handled is set, so a command refused here is not
            // marked handled.
            if (this.shoriMode != SHORI_MODE.DO_NOTHING)
            {
                return;
            }
            // e is null when a handler is called directly from code, as the PreviewKeyDown handler
            // does for paste.
            if (e != null)
            {
                e.Handled = true;
            }

            // Selected whole records switch the command to row mode. With no record selected, it
            // falls back to cell text.
            if (this.sugatazuDataInfoGrid.SelectedItems.Records.Count > 0)
            {
                var copyData = this.readMawariRowCopyData();
                if (copyData == null || copyData.Count == 0)
                {
                    return; // 取得種類を認識しない
                }
                // The copies must be read before this call, because it removes the selected items
                // from the bound collection and leaves nothing to collect.
                this.deleteTateguMawariRecord();
                Utility.CopyAndPasteUtility.SaveClipboard(GetType(), copyData);
            }
            else
            {
                // An open cell editor takes the text cut itself, and the grid cells are left
                // untouched.
                if (this.cellValueEditorHelper.InEditing())
                {
                    this.cellValueEditorHelper.Cut();
                }
                else
                {
                    var selection = this.queryMawariCellSelection();
                    if (selection == null || selection.Count == 0)
                    {
                        return;
                    }
                    var stringData = this.makeStringFromCellSelection(selection);
                    // The text is built before the cells are cleared, so the clipboard gets the
                    // old values. The cells are cleared even when the resulting text is empty and
                    // nothing is saved.
                    this.clearMawariCellSelection(selection);
                    if (string.IsNullOrEmpty(stringData))
                    {
                        return;
                    }
                    CopyAndPasteUtility.SaveClipboard(stringData); // Exceptionはキーボードで通知する
                }
            }
        }


        /// <summary>
        /// 渡したセルから文字列を作る。
        /// </summary>
        /// <param name="cells"></param>
        /// <returns></returns>
        private string makeStringFromCellSelection(IList<Cell> cells)
        {
            // Builds tab-separated text. Each time the record index changes from the previous
            // cell, CRLF is written; cells in the same record are joined by a tab, with no
            // trailing separator. For example, cells (row0,A)="x", (row0,B)="y", (row1,A)="z" give
            // "x\ty\r\nz".
            var builder = new System.Text.StringBuilder();
            int cellRow = -1;
            foreach (var cell in cells)
            {
                var data = cell.Value;
                // For these two fields the editor's DisplayText is used instead of the raw value,
                // so the text matches what the grid shows. If there is no presenter or its editor
                // is not a XamTextEditor, the raw value is kept.
                if (cell.Field == this.kamokuName ||
                    cell.Field == this.shukeiName)
                {
                    // 文字列エディタの値にして戻す
                    var ip = CellValuePresenter.FromCell(cell);
                    if (ip != null)
                    {
                        if (ip.Editor is XamTextEditor te)
                        {
                            data = te.DisplayText;
                        }
                    }
                }

                // The first cell writes no separator, because cellRow is still -1.
                if (cellRow != -1)
                {
                    if (cellRow != cell.Record.Index)
                    {
                        builder.Append("\r\n");
                    }
                    else
                    {
                        builder.Append("\t");
                    }
                }
                cellRow = cell.Record.Index;

                // A null value adds nothing, leaving an empty field between its separators.
                if (data != null)
                {
                    // Strings are appended as they are. baisu numbers use the "0.0" format, so 2
                    // becomes "2.0". Any other value uses ToString.
                    if (data is string s)
                    {
                        builder.Append(s);
                    }
                    else if (cell.Field == this.baisu)
                    {
                        // 倍数だけ特別
                        builder.Append(string.Format("{0:0.0}", data));
                    }
                    else
                    {
                        builder.Append(data.ToString());
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// 廻線のコピー元データを読み取ります。(管理単位にかかわらずフィールドを読みます。廻線だけの貼り付けを期待しているためにそうなっています)
        /// </summary>
        /// <returns></returns>
        private IList<VmSugatazuMawariMergeInf> readMawariRowCopyData()
        {
            // Deep copies keep later changes to the grid rows, including the removal done by cut,
            // from reaching the data placed on the clipboard.
            var copyData = this.sugatazuDataInfoGrid.CollectSelectionData<VmSugatazuMawariMergeInf>().Select(x => CommonUtility.DeepCopy(x)).ToList();
            foreach (var cd in copyData)
            {
                // UIで入っているUPDATE_CDは変更UPD等で意味はないはずだがdelete指示を運べないので使える形にしてから先に進める。
                // 所属の関連情報を消しておく。(親情報が失われた場合に子情報が特定されず、管理単位を越えて存在するゾンビが発生するため、所属の関連情報は運んではいけない)
                cd.MawariInf.UPDATE_CD = "Z";
                // On both records the keys are reset to 0 and null. updateTateguMawariRowCopyData
                // later overwrites them with the keys of the row being pasted over.
                cd.MawariInf.SUGATAZU_NO = 0;
                cd.MawariInf.SUGATAZU_MAWARI_NO = null;
                cd.KikakuInf.UPDATE_CD = "Z";
                cd.KikakuInf.SUGATAZU_NO = 0;
                cd.KikakuInf.SUGATAZU_MAWARI_NO = null;
            }
            return copyData;
        }

        /// <summary>
        /// 選択中の行を削除します。
        /// </summary>
        private void deleteTateguMawariRecord()
        {
            // Only when something was selected, each selected item is removed from
            // SugatazuMawariDisplayInf, the collection the grid shows. Afterwards the grid moves
            // to the first cell of the active record and enters edit mode.
            var copySource = this.sugatazuDataInfoGrid.CollectSelectionData<VmSugatazuMawariMergeInf>();
            if (copySource.Any())
            {
                foreach (var elem in copySource)
                {
                    this.vmSugatazuSetting.SugatazuMawariDisplayInf.Remove(elem);
                }
                this.sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                this.sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
            }
        }

        /// <summary>
        /// コビーコマンド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellCopy_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Same flow as cut, except that nothing is removed or cleared.
            if (this.shoriMode != SHORI_MODE.DO_NOTHING)
            {
                return;
            }
            if (e != null)
            {
                e.Handled = true;
            }

            if (this.sugatazuDataInfoGrid.SelectedItems.Records.Count > 0)
            {
                var copyData = this.readMawariRowCopyData();
                if (copyData == null || copyData.Count == 0)
                {
                    return; // 取得種類を認識しない
                }
                Utility.CopyAndPasteUtility.SaveClipboard(GetType(), copyData);
            }
            else
            {
                if (this.cellValueEditorHelper.InEditing())
                {
                    this.cellValueEditorHelper.Copy();
                }
                else
                {
                    var selection = this.queryMawariCellSelection();
                    if (selection == null || selection.Count == 0)
                    {
                        return;
                    }
                    var stringData = this.makeStringFromCellSelection(selection);
                    if (string.IsNullOrEmpty(stringData))
                    {
                        return;
                    }
                    CopyAndPasteUtility.SaveClipboard(stringData); // Exceptionはキーボードで通知する
                }
            }
        }

        /// <summary>
        /// 貼り付けコマンド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellPaste_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.shoriMode != SHORI_MODE.DO_NOTHING)
            {
                return;
            }
            if (e != null)
            {
                e.Handled = true;
            }

            // The paste mode follows the current selection, not the clipboard content. With
            // records selected, only a row payload stored for this window type is accepted, and if
            // none is loaded the paste simply ends.
            if (this.sugatazuDataInfoGrid.SelectedItems.Records.Count > 0)
            {
                var sourceData = CopyAndPasteUtility.LoadClipboard<VmSugatazuMawariMergeInf>(GetType());
                if (sourceData == null || sourceData.Any() == false)
                {
                    return; // 該当取得しないか、空で取得した結果、ペースト失敗
                }
                this.updateTateguMawariRowCopyData(sourceData.ToList());
            }
            else
            {
                // Text paste needs an active cell as its top-left anchor.
                if (this.sugatazuDataInfoGrid.ActiveCell == null)
                {
                    // 貼付け先がない
                    return;
                }
                var stockContent = CopyAndPasteUtility.LoadClipboard();
                if (string.IsNullOrEmpty(stockContent))
                {
                    return;
                }
                // If the editor helper accepts the text, it is pasted there and the block paste
                // below is skipped.
                if (this.cellValueEditorHelper.CanPaste(stockContent))
                {
                    this.cellValueEditorHelper.Paste(stockContent);
                    return;
                }
                // Otherwise the text is split into lines of tab-separated values for a rectangular
                // paste.
                var tsvGrid = CopyAndPasteUtility.ConvertToTsvGrid(stockContent);
                if (tsvGrid == null || tsvGrid.Count == 0)
                {
                    // 貼りつける要素がない
                    return;
                }
                // An editor still open on the active cell is closed and its unsaved input
                // discarded before values are written into the data items.
                if (this.sugatazuDataInfoGrid.ActiveCell.IsInEditMode)
                {
                    // クワッドに戻してから処理を続ける
                    this.sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }
                this.squarePasteTateguMawari(tsvGrid);
            }
        }

        private void sugatazuDataInfoGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (this.shoriMode != SHORI_MODE.DO_NOTHING)
            {
                return;
            }
            // Only Ctrl alone triggers this; Ctrl+Shift or Ctrl+Alt do not match. The key is
            // marked handled even when the paste ends early, so the grid's own Ctrl+V handling
            // never runs.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                // このタイミングで編集終了が解る方法がないので、予防線として独自で変換する
                if (e.Key == Key.V)
                {
                    // ペースト実行
                    this.CellPaste_Execute(null, null);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 廻り寸法の矩形領域を貼り付けます。
        /// </summary>
        /// <param name="tsvGrid"></param>
        /// <returns></returns>
        private bool squarePasteTateguMawari(IList<IList<string>> tsvGrid)
        {
            // アクティブセルの行から同じ分だけ行を取得する
            var activeCell = this.sugatazuDataInfoGrid.ActiveCell;
            // Returns false when there is no active cell, the active row is not a row item, or no
            // target rows are found. Otherwise it returns true, even if no value was accepted.
            if (activeCell == null)
            {
                return false;
            }
            var currentField = activeCell.Field; // 現在有効な列だけを使用し、列自体は増やさない。
            var row = activeCell.Record;
            var elementData = row.DataItem as VmSugatazuMawariMergeInf;
            if (elementData == null)
            {
                return false;
            }
            IList<VmSugatazuMawariMergeInf> lines = new List<VmSugatazuMawariMergeInf>();
            // Collects target rows downward from the active record, skipping non-DataRecord
            // entries and items of other types, until there is one row per text line. For example,
            // 3 text lines with the active row at index 5 of 7 records yields rows 5 and 6 only.
            for (var i = row.Index; i < this.sugatazuDataInfoGrid.Records.Count; i++)
            {
                var rowEntry = this.sugatazuDataInfoGrid.Records[i] as DataRecord;
                if (rowEntry == null)
                {
                    continue; // DataRecord意外は来ない前提
                }

                var mtm = rowEntry.DataItem as VmSugatazuMawariMergeInf;
                if (mtm != null)
                {
                    lines.Add(mtm);
                    if (tsvGrid.Count == lines.Count)
                    {
                        break;
                    }
                }
            }
            if (lines.Count == 0)
            {
                return false;
            }

            // 入力数に余りが出た場合は切り捨てておく。
            while (tsvGrid.Count > lines.Count)
            {
                tsvGrid.RemoveAt(lines.Count);
            }

            // 対象列の対応表を作成する
            var fieldList = row.Cells.Where(x => x.Field.Visibility == System.Windows.Visibility.Visible &&
            x.Field.Index >= currentField.Index &&
            this.sugatazuDataInfoGrid.ExceptSelectionFieldNames.Contains(x.Field.Name) == false).OrderBy(x => x.Field.Index).Select(x => x.Field).ToList();
            // Text pasted into the tani column is applied as taniCode. taniCode is added and the
            // list re-sorted only if it was not already there, for example when it was left out as
            // hidden.
            if (fieldList.Where(x => x == this.tani).Any())
            {
                // 単位コードのほうに読み替える
                fieldList.Remove(this.tani);
                if (!fieldList.Where(x => x == this.taniCode).Any())
                {
                    fieldList.Add(this.taniCode);
                    fieldList = fieldList.OrderBy((x) => { return x.Index; }).ToList(); ;
                }
            }

            // 行分取り出してループする
            var line = 0;
            // The column count comes from the first text line and is capped at the number of
            // target fields. For example, 5 pasted columns over 3 fields writes only the first 3.
            var colEnd = tsvGrid[line].Count; // 縦横が異なるとエラーも無くはみ出した結果が出るため、事前に補正する。
            if (colEnd > fieldList.Count)
            {
                colEnd = fieldList.Count;
            }
            foreach (var eachLine in lines)
            {
                // After trimming, tsvGrid and lines have the same count, so line always points at
                // the text line for eachLine.
                var eachLineContent = tsvGrid[line];
                line++;
                for (var i = 0; i < colEnd; i++)
                {
                    var targetField = fieldList[i];
                    var eachLineCellContent = eachLineContent[i];
                    if (eachLineCellContent == null)
                    {
                        // とれない場合空で扱う
                        eachLineCellContent = string.Empty;
                    }
                    // Each field below is written only when its text parses or validates.
                    // Otherwise the row keeps its old value, and fields not listed here are
                    // ignored. bunrui is accepted only if the parsed number matches a
                    // HANYO_MEISHO_KBN in BunruiInf.
                    if (targetField == this.bunrui)
                    {
                        // 材料区分コードの場合は、トリムして連携
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(eachLineCellContent, ref value, 0))
                        {
                            if (this.vmSugatazuSetting.BunruiInf.Any(x => x.HANYO_MEISHO_KBN == value))
                            {
                                eachLine.MawariInf.ZAIRYO_KBN = value;
                            }
                        }
                    }
                    if (targetField == this.shiageCodeKamoku)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(eachLineCellContent, ref value, 3))
                        {
                            eachLine.MawariInf.SHIAGE_NM_CD_KBN_KAMOKU = value;
                            // After either shiage code changes, both current codes are passed so
                            // the shiage name fields are refreshed from the pair.
                            this.setShiageNameFromCode(
                                eachLine, eachLine.MawariInf.SHIAGE_NM_CD_KBN_KAMOKU,
                                eachLine.MawariInf.SHIAGE_NM_CD_KBN_SHIAGE);
                        }
                    }
                    if (targetField == this.shiageCodeShiage)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(eachLineCellContent, ref value, 3))
                        {
                            eachLine.MawariInf.SHIAGE_NM_CD_KBN_SHIAGE = value;
                            this.setShiageNameFromCode(
                                eachLine, eachLine.MawariInf.SHIAGE_NM_CD_KBN_KAMOKU,
                                eachLine.MawariInf.SHIAGE_NM_CD_KBN_SHIAGE);
                        }
                    }
                    if (targetField == this.shiageUp)
                    {
                        // 入力値は文字数制限を適用しない（多少の文字大きい値であれば文字は落として貼り付けられる）
                        eachLine.MawariInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(eachLineCellContent, this.vmSugatazuSetting.ShiageJodanLength);
                    }
                    if (targetField == this.shiageDown)
                    {
                        // 入力値は文字数制限を適用しない（多少の文字大きい値であれば文字は落として貼り付けられる）
                        eachLine.MawariInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(eachLineCellContent, this.vmSugatazuSetting.ShiageGedanLength);
                    }
                    if (targetField == this.KikakuCodeKamoku)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(eachLineCellContent, ref value, 3))
                        {
                            eachLine.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU = value;
                            // As with shiage, either kikaku code change refreshes the kikaku names
                            // from both codes.
                            this.setKikakuNameFromCode(
                                eachLine, eachLine.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU,
                                eachLine.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU);
                        }
                    }
                    if (targetField == this.KikakuCodeKikaku)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(eachLineCellContent, ref value, 3))
                        {
                            eachLine.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU = value;
                            this.setKikakuNameFromCode(
                                eachLine, eachLine.KikakuInf.KIKAKU_NM_CD_KBN_KAMOKU,
                                eachLine.KikakuInf.KIKAKU_NM_CD_KBN_KIKAKU);
                        }
                    }
                    if (targetField == this.kikakuUp)
                    {
                        // 入力値は文字数制限を適用しない（多少の文字大きい値であれば文字は落として貼り付けられる）
                        eachLine.KikakuInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(eachLineCellContent, this.vmSugatazuSetting.KikakuJodanLength);
                    }
                    if (targetField == this.kikakuDown)
                    {
                        // 入力値は文字数制限を適用しない（多少の文字大きい値であれば文字は落として貼り付けられる）
                        eachLine.KikakuInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(eachLineCellContent, this.vmSugatazuSetting.KikakuGedanLength);
                    }
                    if (targetField == this.taniCode)
                    {
                        // formatTaniCode returns null for text it rejects, and the row keeps its
                        // old TANI_CD.
                        eachLineCellContent = this.formatTaniCode(eachLineCellContent);
                        if (eachLineCellContent != null)
                        {
                            eachLine.MawariInf.TANI_CD = eachLineCellContent;
                        }
                    }
                    if (targetField == this.kamokuCode)
                    {
                        int? value = null;
                        // The digit limit is the target field's ValueConstraint.MaxLength, not a
                        // fixed value.
                        if (CopyAndPasteUtility.ParseIntegerValue(eachLineCellContent, ref value, targetField.ValueConstraint.MaxLength))
                        {
                            eachLine.MawariInf.KAMOKU_CD_KBN = value;
                        }
                    }
                    if (targetField == this.shukeiCode)
                    {
                        int? value = null;
                        if (CopyAndPasteUtility.ParseIntegerValue(eachLineCellContent, ref value, targetField.ValueConstraint.MaxLength))
                        {
                            eachLine.MawariInf.SHUKEI_CD_KBN = value;
                        }
                    }
                    if (targetField == this.keisanShiki)
                    {
                        // 文字列エディタ側には文字制限をかけるべき
                        eachLineCellContent = CopyAndPasteUtility.CutByteStrings(eachLineCellContent, targetField.ValueConstraint.MaxLength);
                        if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(eachLineCellContent))
                        {
                            eachLineCellContent = ItemEditorUtility.RevFormulaLiteral(eachLineCellContent, targetField.ValueConstraint.MaxLength);
                            eachLine.MawariInf.KEISAN_SHIKI = eachLineCellContent;
                        }
                    }
                    if (targetField == this.baisu)
                    {
                        decimal? value = null;
                        // Text that does not parse as a decimal leaves TATEGU_BAISU unchanged.
                        if (CopyAndPasteUtility.ParseDecimalValue(eachLineCellContent, ref value, 3, 1))
                        {
                            eachLine.MawariInf.TATEGU_BAISU = value;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 選択されている廻り寸法設定データに一致する行に貼り付けを行います。
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        private bool updateTateguMawariRowCopyData(IList<VmSugatazuMawariMergeInf> content)
        {
            // Writing starts at the lowest selected record index and fills consecutive rows
            // downward, whatever the size of the selection. For example, with rows 2 and 4
            // selected and 3 clipboard rows, rows 2, 3 and 4 are overwritten.
            if (this.sugatazuDataInfoGrid.SelectedItems.Records.Count == 0)
            {
                return false;
            }
            var readPosition = 0;
            var minimumRow = this.sugatazuDataInfoGrid.SelectedItems.Records.Cast<Record>().Select(x => x.Index).Min();
            for (var i = minimumRow; i < this.sugatazuDataInfoGrid.Records.Count; i++)
            {
                if ((this.sugatazuDataInfoGrid.Records[i] is DataRecord rowEntry) == false)
                {
                    continue;
                }
                var elem = rowEntry.DataItem as VmSugatazuMawariMergeInf;
                if (elem != null)
                {
                    // データの上書きを行う
                    if (readPosition >= content.Count)
                    {
                        // Stops once the clipboard rows run out. Rows left over below keep their
                        // data.
                        break;
                    }
                    var new1 = content[readPosition];
                    readPosition++;
                    // The target row's UPDATE_CD and key numbers replace the clipboard's "Z" and
                    // cleared keys before the record is installed. This way the row keeps its
                    // identity and pending update state, and only its content changes. The
                    // clipboard objects themselves become the row's records.
                    new1.MawariInf.UPDATE_CD = elem.MawariInf.UPDATE_CD; ;
                    new1.MawariInf.SUGATAZU_NO = elem.MawariInf.SUGATAZU_NO;
                    new1.MawariInf.SUGATAZU_MAWARI_NO = elem.MawariInf.SUGATAZU_MAWARI_NO;
                    elem.MawariInf = new1.MawariInf;
                    new1.KikakuInf.UPDATE_CD = elem.KikakuInf.UPDATE_CD; ;
                    new1.KikakuInf.SUGATAZU_NO = elem.KikakuInf.SUGATAZU_NO;
                    new1.KikakuInf.SUGATAZU_MAWARI_NO = elem.KikakuInf.SUGATAZU_MAWARI_NO;
                    elem.KikakuInf = new1.KikakuInf;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Inserts one blank row per selected item. Each row gets only SUGATAZU_NO from sugatazuNo
        /// and is inserted at the active record's index as read on that pass. Unlike the other
        /// commands, this one does not set e.Handled.
        /// </summary>
        private void InsertSpaceLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (this.shoriMode != SHORI_MODE.DO_NOTHING)
            {
                return;
            }
            var copySource = this.sugatazuDataInfoGrid.CollectSelectionData<VmSugatazuMawariMergeInf>();
            int copyCount = copySource.Count();
            for (int i = 0; i < copyCount; i++)
            {
                VmSugatazuMawariMergeInf smi = new VmSugatazuMawariMergeInf();
                smi.MawariInf = new UdtMstSugatazuMawariInf();
                smi.KikakuInf = new UdtMstSugatazuMawariKikakuInf();
                smi.MawariInf.SUGATAZU_NO = this.sugatazuNo;
                smi.KikakuInf.SUGATAZU_NO = this.sugatazuNo;
                this.vmSugatazuSetting.SugatazuMawariDisplayInf.Insert(this.sugatazuDataInfoGrid.SelectedItems.DataPresenter.ActiveRecord.Index, smi);
            }
            // After inserting, the grid moves to the first cell of the active record and enters
            // edit mode, as it does after a cut.
            this.sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            this.sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }
    }
}
