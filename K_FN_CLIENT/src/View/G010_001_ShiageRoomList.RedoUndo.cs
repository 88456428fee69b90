/*
 * Partial code-behind for the 部屋一覧 window, centred on its room grid `heyaListData` and the view
 * model collection `EditingRoomListInf` that the grid is bound to. Undo and redo replay recorded
 * items either by writing cell values into grid records or by removing and inserting rooms in that
 * bound collection, and then move focus using the first item. `landaniaRedoUndoBufferCreate`
 * builds matching before/after items from per-cell value comparisons, and
 * `redoUndoToActiveCellEditor` lets an editing cell use its own text undo instead. The helpers run
 * setup in order: correct the parameters, build the editing list with trailing blank rows, bind it
 * and hide columns, and apply configured cell colours. Clipboard writes report success, failure or
 * nothing to write as a nullable bool.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLRADOR.ValueEditor;
using SOLRADOR.XamDataGridField;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using DRAROVO;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using PRINELIX.Utility;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using RALVELOR;
using IG_CLIENT_CUSTOM;
using System.IO;
using System.Net.Http;
using System.Xml;
using System.Runtime.Serialization;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部屋一覧
    /// </summary>
    public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
    {
        #region 部屋一覧
        #region 操作履歴でのグリッドの読込み
        /// <summary>
        /// 吐き出された操作履歴のデータから、グリッドを操作する
        /// </summary>
        /// <param name="popDatas"></param>
        /// <param name="doRedo"></param>
        private void pickupLandaniaRedoUndoBufferPop(DobjShiageRoomListRedoUndoItem[] popDatas, bool doRedo)
        {
            #region nullはさぼる
            // A null batch returns before the grid is touched, so the focus step below is skipped
            // as well.
            if (popDatas == null)
            {
                return;
            }
            #endregion

            #region 各要素を操作する
            // Declared outside the loop because the focus block after the loop reuses the same
            // variable.
            KFnXamDataGrid grid = null;
            foreach (DobjShiageRoomListRedoUndoItem popData in popDatas)
            {
                #region popDataがnullはさぼる
                if (popData == null)
                {
                    continue;
                }
                #endregion

                #region bufferのTargetが現在のグリッドとは異なっているならこちらから見える指定範囲に移動してから処理する
                // The grid is read again for each item; if it or its data source is missing, the
                // whole method returns, including the focus step.
                grid = this.heyaListData;

                if (grid == null || grid.DataSource == null)
                { return; }
                #endregion

                #region グリッドがeditModeならとりあえず何もなかったことにする
                // A cell still in edit mode is discarded first, so its pending text cannot be
                // committed over the values being replayed.
                if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
                {
                    grid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }
                #endregion

                #region 元アクティブセルを記録＆クリア
                // Selection and the active cell are cleared before records change, so no stale
                // active record points at a removed or moved row.
                clearActiveSeclect(grid);
                #endregion

                #region 操作別
                switch (popData.Operation)
                {
                    #region MultiCellUpdate
                    case G100_OPERATION.G100_OPERATION_MultiCellUpdate:
                        {
                            // RowIndex, FieldIndex and CellValue are parallel lists read at the
                            // same index i; items from landaniaRedoUndoBufferCreate always give
                            // them equal lengths. Each record is cast to DataRecord directly.
                            int till = popData.RowIndex.Count;
                            for (int i = 0; i < till; i++)
                            {
                                ((DataRecord)grid.Records[popData.RowIndex[i]]).Cells[popData.FieldIndex[i]].Value = popData.CellValue[i];
                            }
                            break;
                        }
                    #endregion
                    #region DeleteRows
                    // Delete and copy share one path: with doRedo the stored rooms are put back at
                    // StartIndex, otherwise that same span is removed.
                    case G100_OPERATION.G100_OPERATION_DeleteRows:
                    case G100_OPERATION.G100_OPERATION_CopyRows:
                        if (doRedo)
                        {
                            this.vmShiageRoomList.EditingRoomListInf.insertRange(popData.StartIndex, popData.HeyaList);
                        }
                        else
                        {
                            // Last index of the span, e.g. StartIndex 3 with two rooms gives 4, so
                            // indices 4 then 3 are removed; going from high to low keeps the lower
                            // indices valid. An empty HeyaList gives 2 and the loop does not run.
                            int till = popData.StartIndex + popData.HeyaList.Count() - 1;
                            for (int i = till; i >= popData.StartIndex; i--)
                            {
                                this.vmShiageRoomList.EditingRoomListInf.RemoveAt(i);
                            }
                        }
                        break;
                    #endregion
                    #region InsertRows
                    // Mirror of the delete case: with doRedo the span is removed, otherwise the
                    // stored rooms are inserted back at StartIndex.
                    case G100_OPERATION.G100_OPERATION_InsertRows:
                        if (doRedo)
                        {
                            int till = popData.StartIndex + popData.HeyaList.Count() - 1;
                            for (int i = till; i >= popData.StartIndex; i--)
                            {
                                this.vmShiageRoomList.EditingRoomListInf.RemoveAt(i);
                            }
                        }
                        else
                        {
                            this.vmShiageRoomList.EditingRoomListInf.insertRange(popData.StartIndex, popData.HeyaList);
                        }
                        break;
                    #endregion
                    #region ModifyRow
                    // Both directions do the same thing: remove the span sized by HeyaList, then
                    // insert HeyaList at the same place. The item passed in therefore decides
                    // which state the rows end up in.
                    case G100_OPERATION.G100_OPERATION_ModifyRow:
                        {
                            int till = popData.StartIndex + popData.HeyaList.Count() - 1;
                            for (int i = till; i >= popData.StartIndex; i--)
                            {
                                this.vmShiageRoomList.EditingRoomListInf.RemoveAt(i);
                            }
                            this.vmShiageRoomList.EditingRoomListInf.insertRange(popData.StartIndex, popData.HeyaList);
                            break;
                        }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region フォーカス位置指定
            {
                // Focus is driven by the first item alone, and the array must have at least one
                // element at this point.
                DobjShiageRoomListRedoUndoItem popData = popDatas[0];
                {
                    #region bufferのTargetが現在のグリッドとは異なっているならこちらから見える指定範囲に移動してから処理する
                    grid = this.heyaListData;

                    if (popData != null)
                    {

                        #region エラー以外
                        switch (popData.Operation)
                        {
                            // セル値変更では該当のセルのみ移動させる
                            #region MultiCellUpdate
                            case G100_OPERATION.G100_OPERATION_MultiCellUpdate:
                                {
                                    #region エラーはなし
                                    // A StartFieldIndex of -1 means no target cell, so focus is
                                    // left cleared.
                                    if (popData.StartFieldIndex == -1)
                                    {
                                        break;
                                    }
                                    #endregion

                                    // Record StartIndex and field StartFieldIndex name the cell
                                    // that becomes active before edit mode is started on it.
                                    Cell foorcusCell = (grid.Records[popData.StartIndex] as DataRecord).Cells[popData.StartFieldIndex];
                                    grid.ActiveCell = foorcusCell;
                                    grid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                                    break;
                                }
                            #endregion

                            // 行操作の場合は該当行の最左端へ移動させる
                            #region DeleteRows, InsertRows, ModifyRow
                            case G100_OPERATION.G100_OPERATION_DeleteRows:
                            case G100_OPERATION.G100_OPERATION_CopyRows:
                            case G100_OPERATION.G100_OPERATION_InsertRows:
                            case G100_OPERATION.G100_OPERATION_ModifyRow:
                                {
                                    // Row operations take the row at StartIndex and let
                                    // getheyaListDataSidesCell pick the cell from that record's
                                    // index with true.
                                    DataRecord record = grid.Records[popData.StartIndex] as DataRecord;
                                    grid.ActiveCell = getheyaListDataSidesCell(record.Index, true);
                                    grid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                                    break;
                                }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            #endregion
        }

        /// <summary>
        /// アクティブ選択をクリア
        /// </summary>
        /// <param name="grid"></param>
        private void clearActiveSeclect(XamDataGrid grid)
        {
            // Both selected records and selected cells are cleared before the active record and
            // cell are set to null.
            grid.SelectedItems.Records.Clear();
            grid.SelectedItems.Cells.Clear();
            grid.ActiveRecord = null;
            grid.ActiveCell = null;
        }

        /// <summary>
        /// 編集を要求されているセルがコンボならそのTextBoxのUnderedに渡して、
        ///　それ以外(数字変換対応テキスト含む）は何もしない
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="doRedo"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool redoUndoToActiveCellEditor(XamDataGrid grid, bool doRedo, KeyEventArgs e)
        {
            // 現在編集しているセルが存在するか
            CellValuePresenter cVP_Active = CellValuePresenter.FromCell(grid.ActiveCell);
            // Without a presenter for the active cell there is no editor to ask, so false tells
            // the caller nothing was undone.
            if (cVP_Active == null)
            {
                return false;
            }
            // The editor is tested against three types: the two custom ones go through their inner
            // TextBox, and XamMaskedEditor goes through the routed commands.
            var editor = cVP_Active.Editor;
            KFnCustomComboEditorBase editorAsKCBase = editor as KFnCustomComboEditorBase;
            KFnXamTextEditor editorAsXamText = editor as KFnXamTextEditor;
            // 共通基底クラスでコンテンツ、数値テキストエディターなら特殊処理
            if (editorAsKCBase != null || editorAsXamText != null)
            {
                // The first TextBox found in the editor's visual tree holds the text undo stack;
                // if none is found, control falls through to the masked-editor check below.
                var textBox = BRATEFEN.Utility.ClientUtility.FindVisualChild<TextBox>(cVP_Active.Editor);
                if (textBox != null)
                {
                    bool excute = false;
                    // Only one step is taken, and only if the TextBox reports that one is
                    // available.
                    if (doRedo)
                    {
                        if (textBox.CanRedo)
                        {
                            textBox.Redo();
                            excute = true;
                        }
                    }
                    else
                    {
                        if (textBox.CanUndo)
                        {
                            textBox.Undo();
                            excute = true;
                        }
                    }
                    // The key event is marked handled only when a step actually ran, so an unused
                    // key still reaches other handlers; e may be null for callers without a key
                    // event.
                    if (excute && e != null)
                    {
                        e.Handled = true;
                    }
                    return excute;
                }
            }
            XamMaskedEditor maskedEditor = editor as XamMaskedEditor;
            if (maskedEditor != null)
            {
                bool excute = false;
                // Picks the standard Redo or Undo routed command and checks CanExecute with the
                // masked editor as target before executing it.
                var realCommand = (doRedo ? ApplicationCommands.Redo : ApplicationCommands.Undo);
                if (realCommand.CanExecute(null, maskedEditor))
                {
                    maskedEditor.ExecuteCommand(realCommand);
                    excute = true;
                }
                if (excute && e != null)
                {
                    e.Handled = true;
                }
                return excute;
            }
            return false;
        }

        /// <summary>
        /// セル値の変更前後から操作履歴を作成する<br/>
        /// 変更がない場合はfalseを返す
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="rowIndex"></param>
        /// <param name="beforeValues"></param>
        /// <param name="cells"></param>
        /// <param name="before"></param>
        /// <param name="after"></param>
        /// <returns></returns>
        private bool landaniaRedoUndoBufferCreate(G100_OPERATION operation, int rowIndex, IList<object> beforeValues, CellCollection cells, out DobjShiageRoomListRedoUndoItem before, out DobjShiageRoomListRedoUndoItem after)
        {
            // Before and after items share the operation and get their own parallel
            // RowIndex/FieldIndex/CellValue lists, so each one can be replayed as a
            // MultiCellUpdate.
            before = new DobjShiageRoomListRedoUndoItem
            {
                Operation = operation,
                RowIndex = new List<int>(),                   // 元の位置
                FieldIndex = new List<int>(),                 // 元の位置
                CellValue = new List<object>(),               // 元の値
            };

            after = new DobjShiageRoomListRedoUndoItem
            {
                Operation = operation,
                RowIndex = new List<int>(),                   // 元の位置
                FieldIndex = new List<int>(),                 // 元の位置
                CellValue = new List<object>(),               // 元の値
            };

            // The cell position i is recorded as the field index, and beforeValues must have at
            // least cells.Count entries.
            var till = cells.Count;
            for (int i = 0; i < till; i++)
            {
                // object.Equals also compares nulls. Example: beforeValues [1, "A"] against cell
                // values [1, "B"] records only field 1, with "A" in before and "B" in after.
                if (!object.Equals(beforeValues[i], cells[i].Value))
                {
                    before.RowIndex.Add(rowIndex);                  // 行を記録
                    before.FieldIndex.Add(i);                       // フィールドを記録
                    before.CellValue.Add(beforeValues[i]);          // 前の値
                    after.RowIndex.Add(rowIndex);                   // 行を記録
                    after.FieldIndex.Add(i);                        // フィールドを記録
                    after.CellValue.Add(cells[i].Value);            // 後の値
                }
            }

            // When no cell changed, false is returned, but both out items are still assigned, with
            // empty lists.
            if (before.CellValue.Any())
            {
                return true;
            }
            return false;
        }
        #endregion
        #region イベント
        /// <summary>
        /// strg + ->
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool toGoNextCellCanExecute(object parameter)
        {
            // The command is always enabled, and its Executed handler below has an empty body.
            return true;
        }

        /// <summary>
        /// strg + ->
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private void toGoNextCellExecuted(object parameter)
        {
        }

        /// <summary>
        /// ctrl + TAB　これだけはキーイベントとして登録、KeyboardHookするとビシィっっって音がなる。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool toGoNextControlCanExecute(object parameter)
        {
            // Always enabled, so Ctrl+Tab always reaches the toggle below.
            return true;
        }

        /// <summary>
        /// ctrl + tab
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private void toGoNextControlExecuted(object parameter)
        {
            // Focus alternates between the close button and the grid: from the button it goes to
            // the grid, from anywhere else it goes to the button.
            if (this.close.IsFocused)
            {
                this.heyaListData.Focus();
            }
            else
            {
                this.close.Focus();
            }
        }
        #endregion
        #region ヘルパー

        #region データの取得・int処理
        /// <summary>
        /// 固定データの取得
        /// </summary>
        private void acquisitionFixedData()
        {
            // Nullで区切って外部部屋の建物形状区分の表示を変更する
            this.vmShiageRoomList.GaibuHeyaList = new ObservableCollection<VmMappedImage<int?>>(ViewStorage.Instance.GaibuHeyaKeijoType.InsertBlankAtTop<VmMappedImage<int?>>());
        }

        /// <summary>
        /// 集計区分・内外区分から画面パラメータを補正する
        /// </summary>
        private void correctParameter()
        {
            // Any shukeiKbn other than 1 turns typeBetsuFlg on.
            if (shukeiKbn == 1)
            {
                typeBetsuFlg = false;
            }
            else
            {
                typeBetsuFlg = true;
            }

            // A null naigaiKbn defaults to 2.
            this.vmShiageRoomList.NaigaiKbn = this.naigaiKbn ?? 2;

            // typeBetsuFlg forces 2 whatever naigaiKbn held, so the third option branch below is
            // reached only when shukeiKbn is 1 and naigaiKbn is neither 1 nor 2.
            if (typeBetsuFlg)
            {
                this.vmShiageRoomList.NaigaiKbn = 2;
            }

            // Example: shukeiKbn 1 with naigaiKbn null gives typeBetsuFlg false, NaigaiKbn 2 and
            // the NAIBU option value.
            if (this.vmShiageRoomList.NaigaiKbn == 1)
            {
                shiageKbnShukeiKbn = comOptionInf.COM_GAIBU_SHIAGE_SHUKEI_KBN.Value;
            }
            else if (this.vmShiageRoomList.NaigaiKbn == 2)
            {
                shiageKbnShukeiKbn = comOptionInf.COM_NAIBU_SHIAGE_SHUKEI_KBN.Value;
            }
            else
            {
                shiageKbnShukeiKbn = comOptionInf.COM_ZATSU_SHIAGE_SHUKEI_KBN.Value;
            }
        }

        /// <summary>
        /// 取得済み部屋情報を編集用情報に変換する
        /// </summary>
        /// <param name="roomList"></param>
        /// <returns></returns>
        private ObservableCollection<VmShiageRoomInf> createEditingRoomList(IEnumerable<UdtShiageHeyaInf> roomList)
        {
            // Loaded rooms come first in their input order, then the configured number of blank
            // rows, e.g. 3 rooms and a setting of 5 give 8 rows.
            var result = new ObservableCollection<VmShiageRoomInf>();
            var blankLineCount = Settings.Default.SHIAGEHIROI_BLANK_LINES;
            foreach (var room in roomList)
            {
                // The snapshot is taken before the TYPE_CD adjustment below, so RoomCopy keeps the
                // value as loaded while Room holds the adjusted one.
                var roomCopy = CommonUtility.DeepCopy(room);
                #region 部屋情報採寸すにタイプ別の部屋かを指定
                VmShiageRoomInf addData = new VmShiageRoomInf { Room = room, RoomCopy = roomCopy };

                // The adjustment writes into the room object passed in, because Room is that same
                // reference and not the copy.
                if (addData.Room.TYPE_BETSU_FLG == true)
                {
                    var filteredList = this.vmShiageRoomList.TypeList.Where(x => x.TATEMONO_TYPE_NO == addData.Room.TATEMONO_TYPE_NO);
                    if (filteredList != null && filteredList.Count() > 0)
                    {
                        // TYPE_CD comes from the first TypeList entry with a matching
                        // TATEMONO_TYPE_NO; with no match the existing value is kept.
                        addData.Room.TYPE_CD = filteredList.First().TYPE_CD;
                    }
                }
                #endregion

                result.Add(addData);
            }

            // One template is cleared of its code fields and tagged with DATA_ID "D1", and each
            // blank row then gets its own deep copy of it.
            var blankLine = ShiageLandaniaModeler.CreateBlankShiageHeyaInf();
            blankLine.BRIMENIX_CD_E = null;
            blankLine.BRIMENIX_CD_S = null;
            blankLine.TYPE_CD = null;
            blankLine.DATA_ID = "D1";
            // Each blank row has RoomCopy null, unlike loaded rows, and since each row holds a
            // separate copy, editing one blank row does not change the others.
            result.AddRange(Enumerable.Repeat(0, blankLineCount)
                .Select(x => new VmShiageRoomInf { Room = CommonUtility.DeepCopy(blankLine), RoomCopy = null }));

            return result;
        }

        /// <summary>
        /// 画面情報をセットする
        /// </summary>
        private void setDataBinding()
        {
            // The grid shows the same collection that the undo/redo replay inserts into and
            // removes from, so those changes appear in the grid.
            heyaListData.DataSource = this.vmShiageRoomList.EditingRoomListInf;

            // Three column layouts: external with no type split hides the brimenix, type and blank
            // columns; internal with no type split hides the gaibu, type and keijyo columns; a
            // type split hides gaibu, brimenix and keijyo. Other combinations hide nothing.
            if (typeBetsuFlg == false && this.vmShiageRoomList.NaigaiKbn == 1)
            {
                brimenixCdHeyaList.Visibility = Visibility.Hidden;
                brimenixCdSHeyaList.Visibility = Visibility.Hidden;
                brimenixCdEHeyaList.Visibility = Visibility.Hidden;
                typeCdHeyaList.Visibility = Visibility.Hidden;
                blankHeyaList.Visibility = Visibility.Hidden;
            }
            else if ((typeBetsuFlg == false) && (this.vmShiageRoomList.NaigaiKbn == 2))
            {
                gaibuLandaniaHeyaList.Visibility = Visibility.Hidden;
                typeCdHeyaList.Visibility = Visibility.Hidden;
                keijyoHeyaList.Visibility = Visibility.Hidden;
            }
            else if (typeBetsuFlg == true)
            {
                gaibuLandaniaHeyaList.Visibility = Visibility.Hidden;
                brimenixCdHeyaList.Visibility = Visibility.Hidden;
                brimenixCdSHeyaList.Visibility = Visibility.Hidden;
                brimenixCdEHeyaList.Visibility = Visibility.Hidden;
                keijyoHeyaList.Visibility = Visibility.Hidden;
            }
            // When the option flag is false, the floor choices are replaced by one empty code/name
            // pair.
            if (comOptionInf.COM_BRIMENIX_SHIJI_FLG.Value == false)
            {
                this.vmShiageRoomList.FloorList.Clear();
                this.vmShiageRoomList.FloorList.Add(new VmCodeNamePair<string, string>() { Code = String.Empty, Name = String.Empty });
            }
            // Cell colours are applied last, after binding and column visibility.
            reflectSettingData();
        }

        /// <summary>
        /// 設定のセル背景色を画面に反映する
        /// </summary>
        private void reflectSettingData()
        {
            // Each of the three colours starts from its *_DEFAULT setting and is replaced by the
            // value SafeRead returns for the named setting, unless that value is null.
            var defaultColor = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT;
            var color = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>
                (CommonUtility.GetPropertyName((() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME)));
            if (color != null)
            {
                defaultColor = color.Value;
            }
            // A new brush is created for each colour and stored on the view model.
            vmShiageRoomList.ShiageKikakuCellBackground = new SolidColorBrush(defaultColor);

            defaultColor = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT;
            color = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>
                (CommonUtility.GetPropertyName((() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_READONLY)));
            if (color != null)
            {
                defaultColor = color.Value;
            }
            vmShiageRoomList.ReadOnlyCellBackground = new SolidColorBrush(defaultColor);

            defaultColor = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            color = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>
                (CommonUtility.GetPropertyName((() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE)));
            if (color != null)
            {
                defaultColor = color.Value;
            }
            vmShiageRoomList.EditableCellBackground = new SolidColorBrush(defaultColor);
        }

        /// <summary>
        /// データをクリップボードに書き込む。成功・エラー
        /// </summary>
        private bool? saveClipboard<TDataObject>(IEnumerable<TDataObject> data)
            where TDataObject : class
        {
            // Null data writes nothing and returns null; true means the bytes were placed on the
            // clipboard; false means any exception occurred along the way.
            if (data == null)
            {
                return null;
            }
            try
            {
                // @自定義クリップボードタグ
                var dataTagging = dataTaggingClipboard(typeof(TDataObject));
                // 受入メモリストリーム
                using (MemoryStream ms = new MemoryStream())
                {
                    // DataContractSerializerで送り返せる形式でシリアライズで書き込む
                    DataContractSerializer ser = new DataContractSerializer(typeof(IEnumerable<TDataObject>), new Type[] { typeof(TDataObject) });
                    // UTF-8 is created without a byte order mark, so the XML bytes start directly
                    // with the document.
                    var settings = new XmlWriterSettings();
                    settings.Encoding = new UTF8Encoding(false);
                    using (XmlWriter xw = XmlWriter.Create(ms, settings))
                    {
                        // The serializer was built for IEnumerable of TDataObject with TDataObject
                        // as a known type, so the element type has to be serializable by
                        // DataContractSerializer.
                        ser.WriteObject(xw, data);
                        xw.Close();
                    }
                    // シリアライズが終わったら、バイト配列を確保して、クリップボードに流しこむ
                    var serializedData = ms.ToArray();
                    // The whole XML byte array is stored under the format name returned by
                    // dataTaggingClipboard for the element type.
                    Clipboard.SetData(dataTagging, serializedData);
                }
                return true;
            }
            catch
            {
                // Serialization and clipboard errors alike are swallowed and reported only as
                // false.
                return false;
            }
        }

        /// <summary>
        /// 経番、値（継続行で値が不足していたら補う）をクリップボードに書き込む<br/>
        /// saveClipboardと同じ結果を出力する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool? saveClipboard(string data)
        {
            // A null or empty string leaves the clipboard untouched and returns null.
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            try
            {
                // Plain text is written, unlike the generic overload, which writes a custom data
                // format.
                Clipboard.SetText(data);
                return true;
            }
            catch
            {
                // Any exception from the clipboard call is caught and reported as false.
                return false;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
