/*
 * Implements cut, copy, clear and undo/redo for the shiageListGrid, plus clipboard storage of grid
 * rows as tagged XML bytes and of cell ranges as plain text. Each edit command takes one of three
 * paths. When whole records are selected, it works on row objects. When the active cell is in edit
 * mode, it hands the action to the cell editor. Otherwise it works on the selected cells through
 * text. Every change to vmShiageList.ShiageListGridInf is wrapped in redoUndoBufferReserve before
 * and redoUndoBufferCollect after, and each call snapshots the grid list together with the active
 * and selected indices. The clipboard readers catch every exception and return null or false, so
 * callers have to handle an empty result.
 */
using ZENRARIA;
using BRATEFEN;
using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using System.Runtime.Serialization;
using System.Xml;
using System.IO;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.DataPresenter;
using ZENRARIA.Utility;
using ZENRARIA.DataObject.ViewModel;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.Properties;
using SOLREMEX.DataObject.DObject;
using SOLREMEX;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Controls;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上表入力のクライアント処理
    /// </summary>
    public partial class E010_001_ShiageList : IReceivableFromParent
    {
        #region 仕上表入力画面 編集関連

        /// <summary>
        /// [R010]編集-切り取り
        /// </summary>
        /// <param name="e">編集-切り取りイベントのパラメータ</param>
        private bool editCommandCut(System.Windows.Input.KeyEventArgs e)
        {
            // 仕上表データコントロール内のデータセルの切り取り
            if (this.shiageListGrid.SelectedItems.Records.Count > 0)
            {
                // Marking the key event handled keeps the grid from also acting on the key; the
                // edit-mode branch instead passes e unchanged to dataEditToActiveCellEditor.
                if (e != null)
                {
                    e.Handled = true;
                }

                //選択行をアクティブにする
                this.shiageListGrid.SelectedItems.Records[0].IsActive = true;

                // 切り取り行データ
                IList<VmShiageListInf> copyData = this.readRowCopyData();
                // readRowCopyData returns deep copies already marked with UPDATE_CD "Z"; an empty
                // result stops the cut before anything is stored or deleted.
                if (copyData == null || copyData.Count == 0)
                {
                    return false;
                }

                // クリップボードに行データを保存
                if (this.saveClipboard(copyData) != true)
                {
                    // The comparison with true treats both null (nothing to save) and false (the
                    // clipboard call threw) as failure, so rows are deleted only after they were
                    // actually placed on the clipboard.
                    return false;
                }

                // 行の削除
                this.deleteRecord();
            }
            // 編集モードの場合は切り取り
            else if (this.shiageListGrid.ActiveCell != null && this.shiageListGrid.ActiveCell.IsInEditMode)
            {
                // In edit mode the cut acts on the text inside the cell editor, not on the grid
                // data, so no undo entry is made here and the method reports success right away.
                this.dataEditToActiveCellEditor(
                    this.shiageListGrid,
                    DATA_EDIT_KEY_ASSIGN.CUT,
                    e);
                return true;
            }
            else
            {
                if (e != null)
                {
                    e.Handled = true;
                }

                // コピー対象のセルを受け取る
                IList<Cell> targetSelectCell = this.queryShiageListCellSelection();
                // With no cell selected there is nothing to cut; the grid and the clipboard stay
                // unchanged.
                if (targetSelectCell == null || targetSelectCell.Count == 0)
                {
                    return false;
                }

                // テキストデータ文字列に変換する
                string textData = this.makeStringFromCellSelection(targetSelectCell);

                // 仕上表入力の取消予約
                this.redoUndoBufferReserve(E010_OPERATION.OPERATION_INPUT);

                // セル内容をクリア
                this.clearCellSelection(targetSelectCell);

                // 仕上表入力の取消記録
                this.redoUndoBufferCollect(E010_OPERATION.OPERATION_INPUT);

                // textData was built before the cells were cleared, so it holds their old
                // contents. When it is empty, the cells are still cleared and the undo entry is
                // still recorded; only the clipboard write is skipped and false returned.
                if (string.IsNullOrEmpty(textData))
                {
                    return false;
                }

                // クリップボードにセルデータを保存
                this.saveClipboard(textData);
            }

            // The row path reaches this point as well, even when deleteRecord returned early
            // because it found no selection data.
            return true;
        }

        /// <summary>
        /// [R010]編集-コピー
        /// </summary>
        /// <param name="e">編集-コピーイベントのパラメータ</param>
        private bool editCommandCopy(System.Windows.Input.KeyEventArgs e)
        {
            // 仕上表データコントロール内のデータセルのコピー
            if (this.shiageListGrid.SelectedItems.Records.Count > 0)
            {
                // Handled is set before the copy is attempted, so the key is consumed even if no
                // row data can be read.
                if (e != null)
                {
                    e.Handled = true;
                }

                //選択行をアクティブにする
                this.shiageListGrid.SelectedItems.Records[0].IsActive = true;

                // コピー対象の行データを受け取る
                IList<VmShiageListInf> copyData = this.readRowCopyData();
                // The copies carry UPDATE_CD "Z" and cleared Save lists, so pasting them later
                // never resends the source rows' change-tracking state.
                if (copyData == null || copyData.Count == 0)
                {
                    return false;
                }

                // クリップボードに行データを保存
                this.saveClipboard(copyData);
            }
            else if (this.shiageListGrid.ActiveCell != null && this.shiageListGrid.ActiveCell.IsInEditMode)
            {
                // Copy in edit mode works on the editor's own text selection and leaves the grid
                // clipboard formats alone.
                this.dataEditToActiveCellEditor(
                    this.shiageListGrid,
                    DATA_EDIT_KEY_ASSIGN.COPY,
                    e);
                return true;
            }
            else
            {
                if (e != null)
                {
                    e.Handled = true;
                }

                // コピー対象のセルを受け取る
                IList<Cell> targetSelectCell = this.queryShiageListCellSelection();
                if (targetSelectCell == null || targetSelectCell.Count == 0)
                {
                    return false;
                }

                // テキストデータ文字列に変換する
                string textData = this.makeStringFromCellSelection(targetSelectCell);
                // An empty text conversion returns false without touching the clipboard.
                if (string.IsNullOrEmpty(textData))
                {
                    return false;
                }

                // クリップボードにセルデータを保存
                this.saveClipboard(textData);
            }
            // The return value of saveClipboard is ignored on both paths, so copy reports true
            // even if the clipboard call threw.
            return true;
        }

        /// <summary>
        /// [R010]編集-クリア
        /// </summary>
        /// <param name="e">編集-クリアイベントのパラメータ</param>
        private bool editCommandClear(System.Windows.Input.KeyEventArgs e)
        {
            // クリア対象のセルを受け取る
            IList<Cell> targetSelectCell = null;
            // This flag lets the row path report success at the end even though targetSelectCell
            // stays an empty list there.
            bool existsSelectedRecords = false;

            // 仕上表データコントロール内のデータセルのクリア
            if (this.shiageListGrid.SelectedItems.Records.Count > 0)
            {
                //選択行をアクティブにする
                this.shiageListGrid.SelectedItems.Records[0].IsActive = true;

                //有効な行が一つでもあるか?
                targetSelectCell = new List<Cell>();

                if (this.shiageListGrid.SelectedItems.Records.Count > 0)
                {
                    existsSelectedRecords = true;

                    // 仕上表入力の取消予約
                    this.redoUndoBufferReserve(E010_OPERATION.OPERATION_INPUT);

                    // record.Index is used as the position in ShiageListGridInf, and that slot
                    // gets a new blank line from addBlankline; the whole loop sits inside a single
                    // reserve/collect pair, so one undo step restores all of the rows.
                    foreach (Record record in this.shiageListGrid.SelectedItems.Records)
                    {
                        this.vmShiageList.ShiageListGridInf[record.Index] =
                            this.addBlankline();
                    }

                    // 仕上表入力の取消記録
                    this.redoUndoBufferCollect(E010_OPERATION.OPERATION_INPUT);
                }
            }
            else if (this.shiageListGrid.ActiveCell != null && this.shiageListGrid.ActiveCell.IsInEditMode)
            {
                this.dataEditToActiveCellEditor(
                    this.shiageListGrid,
                    DATA_EDIT_KEY_ASSIGN.CLEAR,
                    e);
                return true;
            }
            else
            {
                // クリア対象のセルを受け取る
                targetSelectCell = this.queryShiageListCellSelection();
            }

            // Handled is set for both the row path and the cell path; only the edit-mode path
            // returns earlier, without setting it here.
            if (e != null)
            {
                e.Handled = true;
            }

            // In the row path the list is empty, so this returns true because rows were blanked.
            // In the cell path, having no selected cells returns false.
            if (targetSelectCell == null || targetSelectCell.Count == 0)
            {
                if (existsSelectedRecords)
                {
                    return true;
                }

                return false;
            }

            // 仕上表入力の取消予約
            this.redoUndoBufferReserve(E010_OPERATION.OPERATION_INPUT);

            // セル内容をクリア
            this.clearCellSelection(targetSelectCell);

            // 仕上表入力の取消記録
            this.redoUndoBufferCollect(E010_OPERATION.OPERATION_INPUT);

            return true;
        }

        /// <summary>
        /// [R100]編集-やり直し/元に戻す
        /// </summary>
        /// <param name="grid">対象のグリッドコントロール</param>
        /// <param name="doRedo">やり直し(true) 元に戻す(false)</param> 
        /// <param name="e">編集-やり直し/元に戻すイベントのパラメータ</param>
        private void editCommandRedoUndo(XamDataGrid grid, bool doRedo = false, System.Windows.Input.KeyEventArgs e = null)
        {
            // セルデータで編集中は、直接編集中の内容を元に戻す
            if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
            {
                // When the cell editor performs the undo or redo itself, the grid-level buffer is
                // left alone. Otherwise control falls through and pops a whole-grid entry from
                // redoUndoBuffer, even while a cell is being edited.
                if (this.redoUndoToActiveCellEditor(grid, doRedo, e))
                {
                    return;
                }
            }

            // やり直し/元に戻すバッファの取り出し
            this.pickupRedoUndoBufferPop(doRedo ? this.redoUndoBuffer.RedoPop() : this.redoUndoBuffer.UndoPop());
        }

        /// <summary>
        /// 行コピーの為のデータ読込み
        /// </summary>
        /// <returns>収集データ</returns>
        private IList<VmShiageListInf> readRowCopyData()
        {
            // DeepCopy keeps the changes below from reaching the live grid rows, which remain
            // bound to the view.
            IList<VmShiageListInf> selectionDataList = this.shiageListGrid.CollectSelectionData<VmShiageListInf>().Select(x =>
                CommonUtility.DeepCopy(x)).ToList();

            // Per the existing comments, "Z" marks a row as a row copy; ShiageInf, KikakuInf and
            // every saimoku entry receive it.
            foreach (VmShiageListInf data in selectionDataList)
            {
                // UPDATE_CDを行複写にする
                data.ShiageInf.UPDATE_CD = "Z";

                data.KikakuInf.UPDATE_CD = "Z";

                // 行複写時は元のChangeTrackingList情報を送信しないように、Save用のListのみデータを設定
                data.SaveShiageInf = null;
                data.SaveKikakuInf = null;
                // SaimokuInf may be null, and in that case SaveSaimokuInf is left as it is.
                if (data.SaimokuInf != null)
                {
                    data.SaveSaimokuInf = null;

                    // UPDATE_CDを行複写にする
                    foreach (UdtShiageListSaimokuInf saimokuReturn in data.SaimokuInf)
                    {
                        saimokuReturn.UPDATE_CD = "Z";
                    }
                }
            }

            return selectionDataList;
        }

        /// <summary>
        /// 行削除
        /// </summary>
        private void deleteRecord()
        {
            // 選択行が存在するかチェック
            var selectionDataList = this.shiageListGrid.CollectSelectionData<VmShiageListInf>();
            // The method returns early unless there is both selection data and at least one
            // selected record.
            if (selectionDataList.Any() == false || this.shiageListGrid.SelectedItems.Records.Count == 0)
            {
                return;
            }

            //選択行をアクティブにする
            this.shiageListGrid.SelectedItems.Records[0].IsActive = true;

            // 仕上表入力の取消予約
            this.redoUndoBufferReserve(E010_OPERATION.OPERATION_COPY);

            // 仕上表入力の取消記録
            this.redoUndoBufferCollect(E010_OPERATION.OPERATION_DELETE);

            // 行削除
            foreach (VmShiageListInf data in selectionDataList)
            {
                // Removal is by the object references returned from CollectSelectionData, so the
                // selected items are removed from the bound collection itself.
                this.vmShiageList.ShiageListGridInf.Remove(data);
            }

            // 消したレコード数分を補填する
            int usefullRecordCount = this.vmShiageList.ShiageListGridInf.Count(x => this.IsBlankShiageListGridInf(x, FnShiageListConstant.CHK_BLANK.NONE));
            int totalRecordCount = this.vmShiageList.ShiageListGridInf.Count;
            // The loop runs from totalRecordCount - usefullRecordCount up to the setting. For
            // example, with 30 rows, 12 of them counted by IsBlankShiageListGridInf, and the
            // setting at 25, index goes from 18 to 24 and 7 blank lines are appended. If the start
            // is already at or above the setting, nothing is added.
            for (int index = totalRecordCount - usefullRecordCount; index < Settings.Default.SHIAGEHIROI_BLANK_LINES; index++)
            {
                this.vmShiageList.ShiageListGridInf.Add(this.addBlankline());
            }

            ((DataPresenterBase)this.shiageListGrid).ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
        }

        /// <summary>
        /// 行コピーの為のデータ更新
        /// </summary>
        /// <param name="content">コピーしたデータ</param>
        /// <returns>切り分けが成功したかどうか</returns>
        private bool updateRowCopyData(IList<VmShiageListInf> content)
        {
            // A paste target is needed, so without a selected record nothing is written.
            if (this.shiageListGrid.SelectedItems.Records.Count == 0)
            {
                return false;
            }


            // 選択行の一番上のレコードからコンテンツに追加する
            int rowIndex = 0;
            // The walk starts at the lowest selected record index and continues down through the
            // grid until the content runs out, so a paste can run past the selection. For example,
            // with the selection starting at row 5 and 3 content rows, rows 5 to 7 are filled if
            // they are all data records. Skipped records do not use up content rows.
            for (int index = this.shiageListGrid.SelectedItems.Records.Cast<Record>().Min(x => x.Index); index < this.shiageListGrid.Records.Count; index++)
            {
                var dataRecord = this.shiageListGrid.Records[index] as DataRecord;
                if (dataRecord == null)
                {
                    // データレコードでない場合は処理をしない
                    continue;
                }

                var rowRecord = dataRecord.DataItem as VmShiageListInf;
                if (rowRecord == null)
                {
                    // 行が存在しない場合は処理をしない
                    continue;
                }

                // 行コピー用に、縦方向に連番で持っているListから、表示用の構成を行毎に利用して
                // 画面のセルにそれぞれ代入する
                if (rowIndex >= content.Count)
                {
                    // 行データの列挙が終わった場合、もうループをする必要はない
                    break;
                }

                VmShiageListInf contentRow = content[rowIndex];
                rowIndex++;

                // Outside SINGLE_EDIT mode, the classification, code, ShiageInf and KikakuInf are
                // copied. In SINGLE_EDIT mode only SaimokuInf is copied.
                if (vmShiageList.DisplayMode != E010_DISPLAY_MODE.SINGLE_EDIT)
                {
                    // ブランクの選択項目の場合は、コピーした行の種類をそのまま移す
                    if (vmShiageList.intBuiCdKbn == -1)
                    {
                        // intBuiCdKbn of -1 takes the source row's BuiCodeKbn, including null; any
                        // other value is applied only when the source has a BuiCodeKbn.
                        rowRecord.BuiCodeKbn = contentRow.BuiCodeKbn;
                    }
                    // ブランク以外は、コピーした行に種類がある場合に選択中の種類を設定する
                    else if (contentRow.BuiCodeKbn != null)
                    {
                        rowRecord.BuiCodeKbn = vmShiageList.intBuiCdKbn;
                    }

                    // 項目コードを移す
                    rowRecord.ShiageCode = contentRow.ShiageCode;

                    // 仕上表情報は更新区分を現在のものから引き継ぎ、行番号と仕上表番号をクリアする
                    contentRow.ShiageInf.UPDATE_CD = rowRecord.ShiageInf.UPDATE_CD;
                    // ShiageInf keeps the target row's UPDATE_CD, while KikakuInf below is forced
                    // to "Z"; the numbers are cleared so the pasted data is not tied to the source
                    // row's keys.
                    contentRow.ShiageInf.GYO_NO = null;
                    contentRow.ShiageInf.SHIAGE_LIST_NO = null;

                    // The content objects are assigned by reference, so the entries of the content
                    // list become the grid row's data.
                    rowRecord.ShiageInf = contentRow.ShiageInf;

                    // 仕上表規格情報は更新区分を行複写にし、仕上表番号と枝番をクリアする
                    contentRow.KikakuInf.UPDATE_CD = "Z";
                    contentRow.KikakuInf.SHIAGE_LIST_NO = null;
                    contentRow.KikakuInf.EDA_NO = null;

                    rowRecord.KikakuInf = contentRow.KikakuInf;
                }
                else
                {
                    // 仕上表細目情報は、データが存在する場合のみ情報を複写する。
                    if (rowRecord.SaimokuInf != null)
                    {
                        // 入力可能な細目数を列挙する
                        int contentSaimokuCount = contentRow.SaimokuInf != null ? contentRow.SaimokuInf.Count() : 0;

                        // 細目のループ
                        // 更新区分を現在の選択の行の状態から引き継ぐ
                        for (int saimokuIndex = 0;
                            saimokuIndex < rowRecord.SaimokuInf.Count() &&
                            saimokuIndex < contentSaimokuCount;
                            saimokuIndex++)
                        {
                            // Only the first min(target count, source count) entries take over the
                            // target's UPDATE_CD. Any further source entries keep their own
                            // values, because the whole source list then replaces the target's,
                            // and the target ends up with the source's entry count. A target with
                            // null SaimokuInf receives nothing.
                            contentRow.SaimokuInf[saimokuIndex].UPDATE_CD = rowRecord.SaimokuInf[saimokuIndex].UPDATE_CD;
                        }

                        // コピーした細目を移す
                        rowRecord.SaimokuInf = contentRow.SaimokuInf;
                    }
                }
            }

            // True means only that a selection existed; it is returned even if no row was written.
            return true;
        }

        #endregion

        #region クリップボードの取り扱い

        #region IObjectDataObject - ClipboardFormat

        /// <summary>
        /// オブジェクトデータオブジェクトをクリップボードに保存
        /// </summary>
        /// <param name="data">書き出す型</param>
        /// <returns>保存に成功した場合に true、失敗した場合は false を返す</returns>
        private bool? saveClipboard<TDataObject>(IEnumerable<TDataObject> data) where TDataObject : class
        {
            // null means there was no data and false means an exception, so callers comparing with
            // true treat both as failure.
            if (data == null)
            {
                return null;
            }

            try
            {
                // ビューのクラス名(名前空間を含む)とデータのクラス名でタグを作る
                string dataTag = dataTaggingClipboard(typeof(TDataObject));

                // UTF8データの取得
                byte[] utf8Data = null;
                using (var stream = new MemoryStream())
                {
                    // The serializer is built for IEnumerable of the element type with that type
                    // as a known type; loadClipboard must build the same shape or deserialization
                    // fails.
                    var serializer = new DataContractSerializer(typeof(IEnumerable<TDataObject>), new[] { typeof(TDataObject) });
                    var settings = new XmlWriterSettings();
                    // UTF8Encoding(false) writes no byte-order mark, so the stored bytes start
                    // directly with the XML.
                    settings.Encoding = new UTF8Encoding(false);
                    using (var writer = XmlWriter.Create(stream, settings))
                    {
                        serializer.WriteObject(writer, data);
                        // The writer is closed before ToArray so that all buffered XML reaches the
                        // MemoryStream; the stream itself stays open until its own using block
                        // ends.
                        writer.Close();
                    }

                    utf8Data = stream.ToArray();
                }

                //データをクリップボードに設定する
                Clipboard.SetData(dataTag, utf8Data);
            }
            catch
            {
                // Any failure, whether from serialization or from the clipboard, returns false,
                // and the clipboard may keep its previous contents.
                return false;
            }

            return true;
        }

        /// <summary>
        /// クリップボードからDataObjectを受け取る
        /// </summary>
        /// <returns>クリップボードから受け取ったDataObject</returns>
        private IEnumerable<TDataObject> loadClipboard<TDataObject>() where TDataObject : class
        {
            try
            {
                // ビューのクラス名(名前空間を含む)とデータのクラス名でタグを作る
                string dataTag = dataTaggingClipboard(typeof(TDataObject));

                // The format name comes from dataTaggingClipboard, so only data stored by this
                // same view class for the same element type name is found.
                if (Clipboard.ContainsData(dataTag))
                {
                    // バイト配列で取り出しを行う。それ以外(IDataObject)等は複数行とうまく処理できなかった
                    if ((Clipboard.GetData(dataTag) is byte[]) == false)
                    {
                        // Data under the tag that is not a byte array is ignored, because only the
                        // byte form produced by saveClipboard is read.
                        return null;
                    }

                    byte[] source = Clipboard.GetData(dataTag) as byte[];
                    IEnumerable<TDataObject> result = null;
                    using (MemoryStream stream = new MemoryStream(source))
                    {
                        var serializer = new DataContractSerializer(typeof(IEnumerable<TDataObject>), new[] { typeof(TDataObject) });
                        using (var reader = XmlReader.Create(stream))
                        {
                            // The as-cast yields null if the XML deserializes to some other type.
                            result = serializer.ReadObject(reader) as IEnumerable<TDataObject>;
                            reader.Close();
                        }
                    }

                    return result;
                }
            }
            catch
            {
                //クリップボードにゴミデータが載っていたら、何もしない
                return null;
            }

            // Reached when the tag is absent; absent, malformed and unreadable data all produce
            // null.
            return null;
        }

        /// <summary>
        /// ビューを対象とするデータのタグ情報を作る
        /// </summary>
        /// <param name="dataType">クラス名</param>
        /// <returns>フルネームを含むタグ情報</returns>
        private string dataTaggingClipboard(Type dataType)
        {
            // For example, VmShiageListInf gives
            // "K_FN_CLIENT.View.E010_001_ShiageList:VmShiageListInf". Only the short type Name is
            // used, so types with the same name in different namespaces share one tag.
            return this.GetType().FullName + ":" + dataType.Name;
        }

        #endregion

        #region String

        /// <summary>
        /// クリップボードにデータを保存
        /// </summary>
        /// <param name="data">矩形データ</param>
        private bool? saveClipboard(string data)
        {
            // Empty text returns null without clearing the clipboard; false is returned only when
            // SetText throws.
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }

            try
            {
                Clipboard.SetText(data);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// クリップボードから矩形データ(文字列)を受け取る
        /// </summary>
        /// <returns>クリップボードから受け取った矩形データ(文字列)</returns>
        private string loadClipboard()
        {
            try
            {
                // The text path here is independent of the row format, so the same clipboard can
                // report both text and row data.
                if (Clipboard.ContainsText())
                {
                    return Clipboard.GetText();
                }
            }
            catch
            {
                //クリップボードにゴミデータが載っていたら、何もしない
                return null;
            }

            return null;
        }

        /// <summary>
        /// クリップボードにデータがあるか
        /// </summary>
        /// <returns>データがあるかどうか</returns>
        private bool hasClipboard()
        {
            // Both helpers turn clipboard exceptions into false, so a clipboard that cannot be
            // accessed reads as empty.
            return this.hasClipboardTextData() || this.hasClipboardRowData();
        }

        /// <summary>
        /// クリップボードに文字列データがあるか
        /// </summary>
        /// <returns>文字列データがあるかどうか</returns>
        private bool hasClipboardTextData()
        {
            try
            {
                return Clipboard.ContainsText();
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// クリップボードに行データがあるか
        /// </summary>
        /// <returns>行データがあるかどうか</returns>
        private bool hasClipboardRowData()
        {
            try
            {
                // This checks the same tag that saveClipboard writes for VmShiageListInf rows.
                return Clipboard.ContainsData(dataTaggingClipboard(typeof(VmShiageListInf)));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// クリップボードの解析 *クリップボードに持たせているデータの種類に依存する
        /// </summary>
        /// <param name="queryType">調べる型</param>
        /// <returns>解析結果 -- これをキャストすると目的の型が得られる</returns>
        private object parseClipboard(E010_001_ShiageList.CLIPBOARD_QUERY_TYPE queryType)
        {
            // The result type depends on queryType: a List of VmShiageListInf for LIST, the result
            // of ConvertToTsvGrid for TSV, and the raw string for RAW. The caller must cast to the
            // matching type.
            switch (queryType)
            {
                case CLIPBOARD_QUERY_TYPE.LIST:
                    {
                        IEnumerable<VmShiageListInf> content = loadClipboard<VmShiageListInf>();
                        if (content == null)
                        {
                            return null;
                        }

                        return content.ToList();
                    }

                case CLIPBOARD_QUERY_TYPE.TSV:
                    {
                        string rawData = loadClipboard();
                        // Empty or missing text breaks out of the switch and returns null rather
                        // than an empty grid.
                        if (!string.IsNullOrEmpty(rawData))
                        {
                            return CopyAndPasteUtility.ConvertToTsvGrid(rawData);
                        }
                    }
                    break;

                case CLIPBOARD_QUERY_TYPE.RAW:
                    return loadClipboard();
            }

            // Also reached for any queryType value not handled above.
            return null;
        }

        #endregion

        #endregion

        #region リドゥ/アンドゥの処理

        /// <summary>
        /// やり直し/元に戻すバッファをリセット
        /// </summary>
        private void resetRedoUndoBuffer()
        {
            // Clear drops the stored history held in redoUndoBuffer.
            this.redoUndoBuffer.Clear();
        }

        /// <summary>
        /// やり直し/元に戻すバッファ操作の予約
        /// </summary>
        /// <param name="operation">操作種別</param>
        private void redoUndoBufferReserve(E010_OPERATION operation)
        {
            this.reserveRedoUndoPush(operation);
        }

        /// <summary>
        /// やり直し/元に戻すバッファ操作の記録
        /// </summary>
        /// <param name="operation">操作種別</param>
        /// <param name="cancel">true = 記録を操作しない false = 記録を保存</param>
        private void redoUndoBufferCollect(E010_OPERATION operation, bool cancel = false)
        {
            this.collectRedoUndoPush(operation, cancel);
        }

        /// <summary>
        /// やり直し/元に戻すバッファの予約データをプッシュ
        /// </summary>
        /// <param name="operation">操作種別</param>
        private void reserveRedoUndoPush(E010_OPERATION operation)
        {
            // A null item, produced when the grid has no DataSource, reserves nothing, and the
            // later collect then falls back to UndoPushCancel.
            DObjShiageListRedoUndoItem data = this.makeRedoUndoBufferPush(operation);
            if (data != null)
            {
                this.redoUndoBuffer.UndoPushReserve(data);
            }
        }

        /// <summary>
        /// やり直し/元に戻すバッファの記録データをプッシュ
        /// </summary>
        /// <param name="operation">操作種別</param>
        /// <param name="cancel">true = 記録を操作しない false = 記録を保存</param>
        private void collectRedoUndoPush(E010_OPERATION operation, bool cancel = false)
        {
            // With cancel set, or with no item to record, UndoPushCancel is called in place of
            // storing the entry.
            if (!cancel)
            {
                DObjShiageListRedoUndoItem data = this.makeRedoUndoBufferPush(operation);
                if (data != null)
                {
                    this.redoUndoBuffer.UndoPushCollect(data);
                    return;
                }
            }

            this.redoUndoBuffer.UndoPushCancel();
        }

        /// <summary>
        /// やり直し/元に戻すバッファのプッシュに必要なデータの作成
        /// </summary>
        /// <param name="operation">操作種別</param>
        /// <returns>やり直し/元に戻しのデータ</returns>
        private DObjShiageListRedoUndoItem makeRedoUndoBufferPush(E010_OPERATION operation)
        {
            // Without a bound DataSource there is nothing to snapshot, so reserve and collect both
            // skip recording.
            if (this.shiageListGrid.DataSource == null)
            {
                return null;
            }

            // -1 in every index field means that no active cell, record or selection was present
            // when the snapshot was taken.
            DObjShiageListRedoUndoItem item = new DObjShiageListRedoUndoItem
            {
                Data = MakeSnapshot(this.vmShiageList.ShiageListGridInf),
                RecordIndex = -1,
                FieldIndex = -1,
                RecordIndexMin = -1,
                FieldIndexMin = -1,
                RecordIndexMax = -1,
                FieldIndexMax = -1
            };

            // An active cell gives both the record and field indices; when only an active record
            // exists, FieldIndex stays -1.
            if (this.shiageListGrid.ActiveCell != null)
            {
                // アクティブなセルを明示する
                item.RecordIndex = this.shiageListGrid.ActiveCell.Record.Index;
                item.FieldIndex = this.shiageListGrid.ActiveCell.Field.Index;
            }
            else if (this.shiageListGrid.ActiveRecord != null)
            {
                // アクティブなレコードを明示する
                item.RecordIndex = this.shiageListGrid.ActiveRecord.Index;
            }

            // A record selection takes priority over a cell selection and sets only the record
            // range, so FieldIndexMin and FieldIndexMax stay -1.
            if (this.shiageListGrid.SelectedItems.Records.Count > 0)
            {
                // レコード範囲を明示する
                var recordCollection = this.shiageListGrid.SelectedItems.Records.Cast<Record>().Select(x => x).ToList();
                item.RecordIndexMin = recordCollection.Min(x => x.Index);
                item.RecordIndexMax = recordCollection.Max(x => x.Index);
            }
            else if (this.shiageListGrid.SelectedItems.Cells.Count > 0)
            {
                // セル範囲を明示する
                var cellCollection = this.shiageListGrid.SelectedItems.Cells.Cast<Cell>().Select(x => x).ToList();
                item.RecordIndexMin = cellCollection.Min(x => x.Record.Index);
                item.FieldIndexMin = cellCollection.Min(x => x.Field.Index);
                item.RecordIndexMax = cellCollection.Max(x => x.Record.Index);
                item.FieldIndexMax = cellCollection.Max(x => x.Field.Index);
            }
            if (operation == E010_OPERATION.OPERATION_INPUT ||
                operation == E010_OPERATION.OPERATION_DELETE ||
                operation == E010_OPERATION.OPERATION_COPY)
            {
                //変更前データは変更されたセルの情報だけあればいい
                if (item.RecordIndexMin != -1 && item.RecordIndexMax != -1 && item.Data != null && item.Data.Count > item.RecordIndexMax - item.RecordIndexMin + 1)
                {
                    item.Data = item.Data.Skip(item.RecordIndexMin).Take(item.RecordIndexMax - item.RecordIndexMin + 1).ToList();
                    item.Operation = operation;
                }

            }

            return item;
        }


        #endregion
    }
}
