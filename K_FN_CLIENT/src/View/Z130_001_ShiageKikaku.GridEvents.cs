/*
 * Handles user actions on two name grids, gridShiage and gridKikaku, and their behaviour depends
 * on two radio buttons. When reference is checked, double-clicking a cell or pressing Enter raises
 * a selection notification. When append is checked, context-menu commands cut, copy, paste, clear,
 * insert blank or clipboard rows and delete rows in the bound lists shiageNmInf and kikakuNmInf.
 * Accepted edits and deletions set the shared addUpdateFlg, which nothing here clears. After an
 * edit ends in field index 2 or 3, byteCut splits the text at 32-byte boundaries in the configured
 * encoding, and the pieces are written back through the system clipboard and grid paste commands,
 * with the user's clipboard text put back afterwards.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Infragistics.Controls.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using SOLRADOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z130_001_ShiageKikaku.xaml の相互作用ロジック
    /// </summary>
    public partial class Z130_001_ShiageKikaku : KXamRibbonWindow, IReloadKamoku
    {
        #region ラジオボタン押下によるリセット

        /// <summary>
        /// 最新見積にラジオボタン選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void shiageKikakuKanren_Unchecked(object sender, RoutedEventArgs e)
        {
            // Does nothing until isLoadedFlg is true. After that it calls the gridShiage
            // selection-changing handler directly, so that handler is reached with null for both
            // its sender and its event arguments.
            if (isLoadedFlg)
            {
                // Reuses the selection-changing logic instead of repeating it here, so any change
                // to that handler also changes what unchecking this radio button does.
                gridShiage_SelectedItemsChanging(null, null);
            }
        }

        #endregion

        #region 参照と追加の選択変更時


        #endregion

        #region 施主データ選択通知(施主データグリッドダブルクリック時のイベントハンドラー)

        /// <summary>
        /// 施主データグリッドダブルクリック時のイベントハンドラーです。
        /// </summary>
        private void gridShiage_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // The notification is raised only in reference mode. IsChecked is a nullable bool, so
            // an undetermined state counts as unchecked.
            if (reference.IsChecked ?? false)
            {
                // マウスダブルクリックされたセル(CellPresenter)のオブジェクト取得
                CellValuePresenter cvp =
                    Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(CellValuePresenter),
                        false) as CellValuePresenter;
                // The search walks up the visual tree from the clicked element. A double-click
                // that did not land inside any CellValuePresenter yields null and raises no
                // notification.
                if (cvp == null)
                {
                    return;
                }

                //施主データ選択通知
                selectShiageDataNotification();
            }
        }

        #endregion

        #region 施主データ選択通知(施主データグリッドEnterキー押下時のイベントハンドラー)

        /// <summary>
        /// 施主データの選択内容を通知イベントを発生させます。
        /// </summary>
        private void gridShiage_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Unlike the double-click path, Enter is not checked against a cell, and the key event
            // is not marked handled. The grid therefore still receives the key after the
            // notification.
            if (reference.IsChecked ?? false)
            {
                //Enterキーが押下された場合
                if (e.Key == Key.Enter)
                {
                    //施主データ選択通知
                    selectShiageDataNotification();
                }
            }
        }

        #endregion

        #region 施主企画選択通知(企画データグリッドダブルクリック時のイベントハンドラー)

        /// <summary>
        /// 企画データグリッドダブルクリック時のイベントハンドラーです。
        /// </summary>
        private void gridKikaku_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Same reference-mode gate and cell check as the gridShiage double-click, but it
            // raises the kikaku notification instead.
            if (reference.IsChecked ?? false)
            {
                // マウスダブルクリックされたセル(CellPresenter)のオブジェクト取得
                CellValuePresenter cvp =
                    Infragistics.Windows.Utilities.GetAncestorFromType(e.OriginalSource as DependencyObject, typeof(CellValuePresenter),
                        false) as CellValuePresenter;
                if (cvp == null)
                {
                    return;
                }

                //施主企画選択通知
                selectKikakuDataNotification();
            }
        }

        #endregion

        #region 施主Enterキー押下処理(施主グリッドEnterキー押下時のイベントハンドラー)

        /// <summary>
        /// 施主企画の選択内容を通知イベントを発生させます。
        /// </summary>
        private void gridKikaku_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Same as the gridShiage Enter handler: reference mode only, and the key is passed on
            // to the grid unhandled.
            if (reference.IsChecked ?? false)
            {
                //Enterキーが押下された場合
                if (e.Key == Key.Enter)
                {
                    //施主企画選択通知
                    selectKikakuDataNotification();
                }
            }
        }

        #endregion

        #region 端子グリッドEnterキー押下処理(編集終了イベントハンドラー)

        /// <summary>
        /// 編集モードを終了する時のイベントハンドラです。(施主グリッド)
        /// </summary>
        private void gridShiage_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            //更新フラグが立っていない場合更新フラグを立てる

            string cellValue; //エディタの値
            // A null cell value is compared as an empty string, so leaving an empty cell empty
            // does not count as a change.
            if (e.Cell.Value == null)
            {
                cellValue = "";
            }
            else
            {
                cellValue = e.Cell.Value.ToString();
            }

            //前回の値と比較
            if (e.AcceptChanges == true)
            {
                // Only an accepted edit whose editor text differs from the stored value sets
                // addUpdateFlg. A cancelled edit, or retyping the same text, leaves the flag as it
                // was.
                if (cellValue != e.Editor.Text.ToString())
                {
                    addUpdateFlg = true;
                }
            }
        }

        /// <summary>
        /// 編集モードを終了する時のイベントハンドラです。(企画グリッド)
        /// </summary>
        private void gridKikaku_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            //更新フラグが立っていない場合更新フラグを立てる

            string cellValue; //エディタの値
            // Same comparison as the gridShiage handler, feeding the same addUpdateFlg, so an edit
            // in either grid marks the window as changed.
            if (e.Cell.Value == null)
            {
                cellValue = "";
            }
            else
            {
                cellValue = e.Cell.Value.ToString();
            }

            //前回の値と比較
            if (e.AcceptChanges == true)
            {
                if (cellValue != e.Editor.Text.ToString())
                {
                    addUpdateFlg = true;
                }
            }
        }

        #endregion

        #region 端子グリッドEnterキー押下処理(編集終了イベントハンドラー)

        /// <summary>
        /// 編集モードを終了した時のイベントハンドラです。(施主グリッド)
        /// </summary>
        private void gridShiage_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // Field index 2 gets split handling. The text is cut by byteCut into a first part for
            // this cell and an overflow part meant for the next cell.
            if (gridShiage.SelectedItems.DataPresenter.ActiveCell.Field.Index == 2)
            {
                // An empty editor text skips all clipboard work for this field.
                if (e.Editor.Text != "")
                {
                    string inputValue = e.Editor.Text;
                    string backStr = "";
                    // Each part is at most 32 bytes in the configured encoding. For input that
                    // already fits in 32 bytes, byteCut returns two empty strings.
                    string[] splitstr = byteCut(inputValue);

                    try
                    {
                        // Saves the user's clipboard text so it can be put back at the end. If
                        // clipboard access throws a COMException, it is swallowed and backStr
                        // stays empty, so an empty string is restored.
                        backStr = Clipboard.GetText();
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    try
                    {
                        // The first part reaches the active cell by placing it on the clipboard
                        // and running the grid's paste command. A failed SetText is ignored, and
                        // the paste still runs with whatever the clipboard holds.
                        Clipboard.SetText(splitstr[0]);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    gridShiage.ExecuteCommand(DataPresenterCommands.Paste);

                    // Moves to the next cell by tab order and copies it, so its content can be
                    // read back from the clipboard.
                    gridShiage.ExecuteCommand(DataPresenterCommands.CellNextByTab);
                    gridShiage.ExecuteCommand(DataPresenterCommands.Copy);

                    string tmpSecCopy = "";
                    try
                    {
                        tmpSecCopy = Clipboard.GetText();
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    // The overflow part is pasted only when the copy of the next cell yields
                    // exactly "\r\n", read here as an empty cell. A next cell that holds text is
                    // left as it is.
                    if (tmpSecCopy == "\r\n")
                    {
                        try
                        {
                            Clipboard.SetText(splitstr[1]);
                        }
                        catch (System.Runtime.InteropServices.COMException comEx)
                        {
                        }

                        gridShiage.ExecuteCommand(DataPresenterCommands.Paste);
                    }

                    try
                    {
                        // Puts the saved clipboard text back after the pastes, whether or not the
                        // overflow branch ran.
                        Clipboard.SetText(backStr);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }
                }
            }

            // ActiveCell is read again after the block above has run, so this check sees the
            // active cell wherever that block left it. For field index 3 only the first part is
            // pasted, and any overflow is dropped.
            if (gridShiage.SelectedItems.DataPresenter.ActiveCell.Field.Index == 3)
            {
                if (e.Editor.Text != "")
                {
                    string inputValue = e.Editor.Text;
                    string backStr = "";
                    // Same byteCut call as for field 2, but only splitstr[0] is used below.
                    string[] splitstr = byteCut(inputValue);

                    try
                    {
                        backStr = Clipboard.GetText();
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    try
                    {
                        Clipboard.SetText(splitstr[0]);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    gridShiage.ExecuteCommand(DataPresenterCommands.Paste);

                    try
                    {
                        Clipboard.SetText(backStr);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 編集モードを終了した時のイベントハンドラです。(企画グリッド)
        /// </summary>
        private void gridKikaku_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            // Same clipboard-based split as gridShiage_EditModeEnded, applied to gridKikaku and
            // its field index 2.
            if (gridKikaku.SelectedItems.DataPresenter.ActiveCell.Field.Index == 2)
            {
                if (e.Editor.Text != "")
                {
                    string inputValue = e.Editor.Text;
                    string backStr = "";
                    string[] splitstr = byteCut(inputValue);

                    try
                    {
                        backStr = Clipboard.GetText();
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    try
                    {
                        Clipboard.SetText(splitstr[0]);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    gridKikaku.ExecuteCommand(DataPresenterCommands.Paste);

                    gridKikaku.ExecuteCommand(DataPresenterCommands.CellNextByTab);
                    // Copies the cell reached by the tab move. The clipboard text then tells
                    // whether that cell is treated as empty.
                    gridKikaku.ExecuteCommand(DataPresenterCommands.Copy);

                    string tmpSecCopy = "";
                    try
                    {
                        tmpSecCopy = Clipboard.GetText();
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    // The overflow part is pasted only when the copied next cell gave exactly
                    // "\r\n".
                    if (tmpSecCopy == "\r\n")
                    {
                        try
                        {
                            Clipboard.SetText(splitstr[1]);
                        }
                        catch (System.Runtime.InteropServices.COMException comEx)
                        {
                        }

                        gridKikaku.ExecuteCommand(DataPresenterCommands.Paste);
                    }

                    try
                    {
                        // Restores the user's clipboard text saved before the split.
                        Clipboard.SetText(backStr);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }
                }
            }

            // Field index 3 in gridKikaku keeps only the first 32-byte part. ActiveCell is re-read
            // after the field 2 block above.
            if (gridKikaku.SelectedItems.DataPresenter.ActiveCell.Field.Index == 3)
            {
                if (e.Editor.Text != "")
                {
                    string inputValue = e.Editor.Text;
                    string backStr = "";
                    string[] splitstr = byteCut(inputValue);

                    try
                    {
                        backStr = Clipboard.GetText();
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    try
                    {
                        Clipboard.SetText(splitstr[0]);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }

                    gridKikaku.ExecuteCommand(DataPresenterCommands.Paste);

                    try
                    {
                        Clipboard.SetText(backStr);
                    }
                    catch (System.Runtime.InteropServices.COMException comEx)
                    {
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Splits inputStr into at most two parts of up to 32 bytes each, in the encoding named by
        /// the FILE_ENCODING setting. Text after the second part is not returned, and input of 32
        /// bytes or less gives two empty strings.
        /// </summary>
        private string[] byteCut(string inputStr)
        {
            string[] retun = new string[2];
            string firstCutStr = "";
            string seconestCutStr = "";
            // Byte limit for each part, used for both the first and the second cut.
            int MaxByte = 32;

            System.Text.Encoding encoding =
                System.Text.Encoding.GetEncoding(K_FN_CLIENT.Properties.Settings.Default.FILE_ENCODING);
            byte[] byteCnt = encoding.GetBytes(inputStr);
            // Only input longer than 32 bytes is split. Otherwise both result slots keep their
            // empty initial values.
            if (byteCnt.Length > MaxByte)
            {
                // Decoding exactly 32 bytes can cut a multibyte character in half. When that
                // happens, the decoded tail does not equal the input character at the same
                // position.
                firstCutStr = encoding.GetString(byteCnt, 0, MaxByte);
                char inputChar = inputStr[firstCutStr.Length - 1];
                // When the last decoded character differs from the input's character at that
                // index, it is dropped as a broken half-character. For example, one single-byte
                // character followed by two-byte characters reaches 32 bytes in the middle of the
                // 16th two-byte character. If that half decodes to a substitute character, the
                // first part keeps 16 characters, or 31 bytes.
                if (firstCutStr != "" && inputChar != firstCutStr[firstCutStr.Length - 1])
                {
                    firstCutStr = firstCutStr.Substring(0, firstCutStr.Length - 1);
                    // The second part is taken from the original string, not from the decoded
                    // bytes, so it starts right after the last character kept in the first part.
                    seconestCutStr = inputStr.Substring(firstCutStr.Length);
                }
                else
                {
                    seconestCutStr = inputStr.Substring(firstCutStr.Length);
                }

                // The remainder gets the same 32-byte cut, and anything after that cut is
                // discarded.
                byteCnt = encoding.GetBytes(seconestCutStr);
                if (byteCnt.Length > MaxByte)
                {
                    string tmpStr = encoding.GetString(byteCnt, 0, MaxByte);

                    char inputSecChar = seconestCutStr[tmpStr.Length - 1];
                    // Same half-character test as the first cut, but indexed into seconestCutStr.
                    if (tmpStr != "" && inputSecChar != tmpStr[tmpStr.Length - 1])
                    {
                        // Drops the broken trailing character, keeping the whole characters before
                        // it.
                        seconestCutStr = seconestCutStr.Substring(0, tmpStr.Length - 1);
                    }
                    else
                    {
                        seconestCutStr = tmpStr;
                    }
                }
            }

            // Slot 0 is the first part and slot 1 the overflow. Callers index both without
            // checking length, which is always 2.
            retun[0] = firstCutStr;
            retun[1] = seconestCutStr;
            return retun;
        }

        #region コンテキストメニュー

        #region コンテキストメニュー(施主タブ)

        /// <summary>
        /// 切り取り選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageCellCut_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Cut, copy, paste and clear run only in append mode. In reference mode these
            // context-menu commands do nothing.
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridShiage.ExecuteCommand(DataPresenterCommands.Cut);
            }
        }

        /// <summary>
        /// コピー選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageCellCopy_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridShiage.ExecuteCommand(DataPresenterCommands.Copy);
            }
        }

        /// <summary>
        /// 貼り付け選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageCellPast_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridShiage.ExecuteCommand(DataPresenterCommands.Paste);
            }
        }

        /// <summary>
        /// 空行行挿入選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageInsertSpaceLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Returns when no cell is selected. This check runs before the append-mode check, so
            // it applies in both modes.
            if (gridShiage.SelectedItems.Cells.Count == 0)
            {
                return;
            }
            //選択行が1行の場合
            int firstIndex = gridShiage.SelectedItems.Cells[0].Record.Index;
            // The row count comes from the records of the first and last selected cells, in either
            // order. Cells in rows 3 through 5 give |5-3|+1 = 3 blank rows.
            int lastIndex = gridShiage.SelectedItems.Cells[gridShiage.SelectedItems.Cells.Count - 1].Record.Index;
            int rowCount = Math.Abs(lastIndex - firstIndex) + 1;

            if (append.IsChecked ?? false)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    UdtMstShiageNmInf udtMstShiageNmInf = new UdtMstShiageNmInf();
                    // Each blank item is inserted at the active record's index, so every one of
                    // them goes to the same position in shiageNmInf.
                    shiageNmInf.Insert(gridShiage.SelectedItems.DataPresenter.ActiveRecord.Index, udtMstShiageNmInf);
                }

                // Issues one RecordPrevious command per inserted row, moving the active record
                // back by rowCount records.
                for (int i = 0; i < rowCount; i++)
                {
                    //インデックスを再設定
                    gridShiage.ExecuteCommand(DataPresenterCommands.RecordPrevious);
                }
            }
        }

        /// <summary>
        /// クリップボードの内容挿入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageInsertCopyLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Counts the clipboard lines actually inserted, so the active record can be stepped
            // back by the same number afterwards.
            int lineCount = 0;

            //クリップボードからコピー
            string copyStr = Clipboard.GetText();

            //変数初期化
            string readStr = null;
            // Reset to false at the end of every line, so each line is judged on its own.
            bool isFindData = false;

            //COPYデータあり
            if (!string.IsNullOrEmpty(Clipboard.GetText()))
            {
                //コピーした文字列を1行ずつ処理
                StringReader reader = new StringReader(copyStr);
                // Each line is read separately. It is accepted only with at least two
                // tab-separated fields, an integer first field and a non-empty second field. For
                // example, "1\tA\tB" is accepted, while "x\tA", "2\t" and a line with no tab are
                // skipped.
                while (reader.Peek() > -1)
                {
                    //1行ずつ読み込む
                    readStr = reader.ReadLine();
                    //タブでコピーデータを分割
                    string[] copyData = readStr.Split('\t');
                    //分割データの要素が2つの場合(施主区分と施主名上段の両方がある場合)
                    if (copyData.Count() > 1)
                    {
                        //コピーデータの施主区分が空でない場合
                        int shiageKbn;
                        if (int.TryParse(copyData[0], out shiageKbn) && !string.IsNullOrEmpty(copyData[1]))
                        {
                            isFindData = true;
                        }
                    }

                    //登録の場合
                    if (append.IsChecked ?? false)
                    {
                        //見つけたフラグが立っている場合
                        if (isFindData)
                        {
                            //空の施主リストを作成
                            UdtMstShiageNmInf tmpShiageNmInf = new UdtMstShiageNmInf();
                            //科目区分を設定
                            tmpShiageNmInf.KAMOKU_CD_KBN = kamokuCdKbn;

                            // int.Parse cannot fail here, because the same text already passed
                            // int.TryParse. A third field, when present, becomes SHIAGE_NM_GEDAN,
                            // and any further fields are ignored.
                            tmpShiageNmInf.SHIAGE_NM_CD_KBN = int.Parse(copyData[0]);
                            tmpShiageNmInf.SHIAGE_NM_JODAN = copyData[1];
                            if (copyData.Count() > 2)
                            {
                                tmpShiageNmInf.SHIAGE_NM_GEDAN = copyData[2];
                            }

                            //インサート
                            shiageNmInf.Insert(gridShiage.SelectedItems.DataPresenter.ActiveRecord.Index, tmpShiageNmInf);
                            // Counted only when a row is really inserted. In reference mode
                            // lineCount stays zero, so no navigation follows.
                            lineCount++;
                        }
                    }

                    isFindData = false;
                }

                //クリップボードの行数分戻る
                for (int i = 0; i < lineCount; i++)
                {
                    // Moves the active record back once for each inserted clipboard line.
                    gridShiage.ExecuteCommand(DataPresenterCommands.RecordPrevious);
                }
            }
        }

        /// <summary>
        /// クリア選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageCellClear_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridShiage.ExecuteCommand(DataPresenterCommands.ClearCellContents);
            }
        }

        /// <summary>
        /// 選択行削除選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageDeleteLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            int firstIndex = 0; //開始位置
            int lastIndex = 0; //終了位置

            // Deletion is limited to append mode and needs a Yes answer to the QD010_010 question.
            // Any other answer leaves the list untouched.
            if (append.IsChecked ?? false)
            {
                //はい押下時以外
                MessageBoxResult result = MessageBox.Show(this, K_FN_CLIENT.Resource.Message.QD010_010, this.Title,
                    MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result != MessageBoxResult.Yes)
                {
                    return;
                }

                //選択行が1行の場合
                if (gridShiage.SelectedItems.Cells.Count == 1)
                {
                    // With a single selected cell, the range is that cell's row alone.
                    firstIndex = gridShiage.SelectedItems.Cells[0].Record.Index;
                    lastIndex = gridShiage.SelectedItems.Cells[0].Record.Index;
                }
                else
                {
                    if (gridShiage.SelectedItems == null || gridShiage.SelectedItems.Cells.Count == 0)
                    {
                        // An empty selection returns before anything is removed.
                        return;
                    }

                    //範囲選択の場合
                    if (gridShiage.SelectedItems.Cells[0].Record.Index >
                        gridShiage.SelectedItems.Cells[gridShiage.SelectedItems.Cells.Count - 1].Record.Index)
                    {
                        // The selection may have been made upward, so the lower of the first and
                        // last cells' record indices becomes firstIndex.
                        firstIndex =
                            gridShiage.SelectedItems.Cells[gridShiage.SelectedItems.Cells.Count - 1].Record.Index;
                        lastIndex = gridShiage.SelectedItems.Cells[0].Record.Index;
                    }
                    else
                    {
                        firstIndex = gridShiage.SelectedItems.Cells[0].Record.Index;
                        lastIndex = gridShiage.SelectedItems.Cells[gridShiage.SelectedItems.Cells.Count - 1].Record
                            .Index;
                    }
                }

                //範囲選択した行を削除
                for (int i = lastIndex; i >= firstIndex; i--)
                {
                    // Removes from the highest index down, so lower indices stay valid while items
                    // are removed. Deleting rows 3 to 5 removes index 5, then 4, then 3.
                    shiageNmInf.RemoveAt(i);
                }

                int deleteCount2 = shiageNmInf.Count;
                // Adds one blank UdtMstShiageNmInf to shiageNmList for each step from the current
                // count of shiageNmInf up to 50. When that count is already 50 or more, nothing is
                // added.
                for (int i = deleteCount2; i < 50; i++)
                {
                    //空行で補充
                    //リストに要素追加
                    shiageNmList.Add(new UdtMstShiageNmInf());
                }

                //インデックスを再設定
                gridShiage.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                // A deletion counts as a change, so addUpdateFlg is set even though no cell edit
                // took place.
                addUpdateFlg = true;
            }
        }

        #endregion

        #region コンテキストメニュー(企画タブ)

        /// <summary>
        /// 切り取り選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KikakuCellCut_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // The gridKikaku context-menu commands follow the same append-only rule as those for
            // gridShiage.
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridKikaku.ExecuteCommand(DataPresenterCommands.Cut);
            }
        }

        /// <summary>
        /// コピー選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KikakuCellCopy_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridKikaku.ExecuteCommand(DataPresenterCommands.Copy);
            }
        }

        /// <summary>
        /// 貼り付け選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KikakuCellPast_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridKikaku.ExecuteCommand(DataPresenterCommands.Paste);
            }
        }

        /// <summary>
        /// 空行行挿入選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KikakuInsertSpaceLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Returns when nothing is selected, before append mode is checked.
            if (gridKikaku.SelectedItems.Cells.Count == 0)
            {
                return;
            }
            //選択行が1行の場合
            int firstIndex = gridKikaku.SelectedItems.Cells[0].Record.Index;
            int lastIndex = gridKikaku.SelectedItems.Cells[gridKikaku.SelectedItems.Cells.Count - 1].Record.Index;
            // Selected cells in rows 7 and 4 give |4-7|+1 = 4 blank rows, whatever the selection
            // direction.
            int rowCount = Math.Abs(lastIndex - firstIndex) + 1;

            if (append.IsChecked ?? false)
            {
                for (int i = 0; i < rowCount; i++)
                {
                    UdtMstKikakuNmInf udtMstKikakuNmInf = new UdtMstKikakuNmInf();
                    // All blank UdtMstKikakuNmInf items go in at the active record's index in
                    // kikakuNmInf.
                    kikakuNmInf.Insert(gridKikaku.SelectedItems.DataPresenter.ActiveRecord.Index, udtMstKikakuNmInf);
                }

                for (int i = 0; i < rowCount; i++)
                {
                    //インデックスを再設定
                    gridKikaku.ExecuteCommand(DataPresenterCommands.RecordPrevious);
                }
            }
        }

        /// <summary>
        /// クリップボードの内容挿入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KikakuInsertCopyLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Number of inserted clipboard lines, used to step the active record back afterwards.
            int lineCount = 0;

            //クリップボードからコピー
            string copyStr = Clipboard.GetText();

            //変数初期化
            string readStr = null;
            bool isFindData = false;

            //COPYデータあり
            if (!string.IsNullOrEmpty(Clipboard.GetText()))
            {
                //コピーした文字列を1行ずつ処理
                StringReader reader = new StringReader(copyStr);
                // Same line rules as the gridShiage version: at least two tab fields, an integer
                // first field and a non-empty second field.
                while (reader.Peek() > -1)
                {
                    //1行ずつ読み込む
                    readStr = reader.ReadLine();
                    //タブでコピーデータを分割
                    string[] copyData = readStr.Split('\t');
                    //分割データの要素が2つの場合(施主区分と施主名上段の両方がある場合)
                    if (copyData.Count() > 1)
                    {
                        //コピーデータの施主区分が空でない場合
                        int shiageKbn;
                        if (int.TryParse(copyData[0], out shiageKbn) && !string.IsNullOrEmpty(copyData[1]))
                        {
                            isFindData = true;
                        }
                    }

                    //登録の場合
                    if (append.IsChecked ?? false)
                    {
                        //見つけたフラグが立っている場合
                        if (isFindData)
                        {
                            //空の企画リストを作成
                            UdtMstKikakuNmInf tmpKikakuNmInf = new UdtMstKikakuNmInf();
                            //科目区分を設定
                            tmpKikakuNmInf.KAMOKU_CD_KBN = kamokuCdKbn;

                            // The first field has already passed int.TryParse, so this parse
                            // succeeds. The third field fills KIKAKU_NM_GEDAN only when it is
                            // present.
                            tmpKikakuNmInf.KIKAKU_CD_KBN = int.Parse(copyData[0]);
                            tmpKikakuNmInf.KIKAKU_NM_JODAN = copyData[1];
                            if (copyData.Count() > 2)
                            {
                                tmpKikakuNmInf.KIKAKU_NM_GEDAN = copyData[2];
                            }

                            //インサート
                            kikakuNmInf.Insert(gridKikaku.SelectedItems.DataPresenter.ActiveRecord.Index, tmpKikakuNmInf);
                            // Incremented only for inserted rows, so reference mode causes no
                            // navigation.
                            lineCount++;
                        }
                    }

                    isFindData = false;
                }

                //クリップボードの行数分戻る
                for (int i = 0; i < lineCount; i++)
                {
                    gridKikaku.ExecuteCommand(DataPresenterCommands.RecordPrevious);
                }
            }
        }

        /// <summary>
        /// クリア選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KikakuCellClear_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (append.IsChecked ?? false)
            {
                // XamDataGrid.ExecuteCommand Method		Executes the command identified by the specified key.
                gridKikaku.ExecuteCommand(DataPresenterCommands.ClearCellContents);
            }
        }

        /// <summary>
        /// 選択行削除選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KikakuDeleteLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            int firstIndex = 0; //開始位置
            int lastIndex = 0; //終了位置

            // Append mode only, and deletion goes ahead only after a Yes answer to the
            // confirmation question.
            if (append.IsChecked ?? false)
            {
                //はい押下時以外
                MessageBoxResult result = MessageBox.Show(this, K_FN_CLIENT.Resource.Message.QD010_010, this.Title,
                    MessageBoxButton.YesNo, MessageBoxImage.Question);
                if (result != MessageBoxResult.Yes)
                {
                    return;
                }

                //選択行が1行の場合
                if (gridKikaku.SelectedItems.Cells.Count == 1)
                {
                    firstIndex = gridKikaku.SelectedItems.Cells[0].Record.Index;
                    lastIndex = gridKikaku.SelectedItems.Cells[0].Record.Index;
                }
                else
                {
                    if (gridKikaku.SelectedItems == null || gridKikaku.SelectedItems.Cells.Count == 0)
                    {
                        return;
                    }

                    //範囲選択の場合
                    if (gridKikaku.SelectedItems.Cells[0].Record.Index >
                        gridKikaku.SelectedItems.Cells[gridKikaku.SelectedItems.Cells.Count - 1].Record.Index)
                    {
                        // For an upward selection, the last cell's record holds the lower index
                        // and becomes the start of the range.
                        firstIndex = gridKikaku.SelectedItems.Cells[gridKikaku.SelectedItems.Cells.Count - 1].Record
                            .Index;
                        lastIndex = gridKikaku.SelectedItems.Cells[0].Record.Index;
                    }
                    else
                    {
                        firstIndex = gridKikaku.SelectedItems.Cells[0].Record.Index;
                        lastIndex = gridKikaku.SelectedItems.Cells[gridKikaku.SelectedItems.Cells.Count - 1].Record
                            .Index;
                    }
                }

                //範囲選択した行を削除
                for (int i = lastIndex; i >= firstIndex; i--)
                {
                    // Deletes from the highest index downward so the remaining indices do not
                    // shift under the loop.
                    kikakuNmInf.RemoveAt(i);
                }

                int deleteCount2 = kikakuNmInf.Count;
                // Pads kikakuNmInf back to 50 items with blank rows. With 50 rows, deleting 3
                // leaves 47 and adds 3 blank rows, while a list already at or above 50 gets none.
                for (int i = deleteCount2; i < 50; i++)
                {
                    //空行で補充
                    //リストに要素追加
                    kikakuNmInf.Add(new UdtMstKikakuNmInf());
                }

                //インデックスを再設定
                gridKikaku.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
                // Marks the window as changed after the rows are removed.
                addUpdateFlg = true;
            }
        }

        #endregion

        /// <summary>
        /// データ最終レコード移動ハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShiageMoveLastRecord_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Position in shiageNmList during the scan.
            int index = 0; //動かす量
            int lastIndex = 0; //最後に入力があったインデックス

            //入力値があるレコードのインデックスを取得
            foreach (UdtMstShiageNmInf item in shiageNmList)
            {
                // A row counts as filled when it has a code or either name line. lastIndex ends on
                // the last filled row, or stays 0 when no row is filled.
                if (item.SHIAGE_NM_CD_KBN != null || !string.IsNullOrEmpty(item.SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(item.SHIAGE_NM_GEDAN))
                {
                    lastIndex = index;
                }

                index++;
            }

            //先頭レコードに移動
            this.gridShiage.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);

            // After jumping to the first displayed record, steps forward lastIndex times. Filled
            // rows at indices 0 and 4 give four RecordNext commands.
            for (int i = 0; i < lastIndex; i++)
            {
                //入力値がある行まで移動
                this.gridShiage.ExecuteCommand(DataPresenterCommands.RecordNext);
            }
        }

        #endregion
    }
}
