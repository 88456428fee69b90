/*
 * Handles the end of cell edits and the cut, copy, paste, clear, blank-row insert, clipboard row
 * insert and row delete commands for the name master grid. masterShubetu picks which backing
 * collection gets rows inserted or removed. The index of the grid's active record is used as the
 * position in that collection. The handlers that change data act only while the append toggle is
 * checked. For 男函内外区分名称, the rows above INDEX_3 and the first-column codes above zero and below
 * INDEX_4 are guarded, and edits, cuts, pastes, clears, inserts and deletes touching them are
 * refused. grid_EditModeEnding and DeleteLine_Execute set addUpdateFlg when data changes.
 */
using System;
using System.Linq;
using IG_CLIENT_CUSTOM;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.IO;
using Infragistics.Windows.DataPresenter;
using Infragistics.Controls.Editors;
using SOLRADOR;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;
using SOLREMEX.Constant;
using Microsoft.VisualBasic;
using SOLREMEX.DataObject.DObject;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.Controls;
using System.Windows.Input.StylusPlugIns;
using Infragistics.Windows.Themes;
using System.Windows.Media.Media3D;
using K_FN_CLIENT_USER;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z040_001_MeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class Z040_001_MeishoMaster : KXamRibbonWindow
    {
        /// <summary>
        /// EDIT MODE終了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_EditModeEnding(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs e)
        {
            #region 内外CODE編集対象チェック
            // Refuses an edit to the first-column code of 男函内外区分名称 when all of these hold: the row
            // lies above INDEX_3, the cell already holds a non-empty value, and the typed text
            // differs from it. Re-entering the same code passes. A blank protected cell can still
            // be filled, because an empty current value fails the check.
            if (e.Cell.Value != null &&
                this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称 &&
                this.grid.SelectedItems.DataPresenter.ActiveCell.Field.Index == 0 &&
                !string.IsNullOrEmpty(this.grid.SelectedItems.DataPresenter.ActiveCell.Value.ToString()) &&
                this.grid.SelectedItems.DataPresenter.ActiveRecord.Index < FnCommonConstant.INDEX_3 &&
                e.Cell.Value.ToString() != e.Editor.Text.ToString()
                )
            {
                // The same refusal message is shared by the 内外 guards of edit, cut, paste, clear
                // and delete in this file.
                this.outputErrorMessageNaigaiCdNotUpdate();
                // Puts the stored value back into the editor and cancels, so the grid leaves edit
                // mode with the old value. Returning here also keeps a refused edit from setting
                // addUpdateFlg below.
                e.Editor.Text = e.Cell.Value.ToString();
                e.Cancel = true;
                return;
            }
            #endregion 内外CODE編集対象チェック

            // A null cell value counts as empty text. Typing "A" into a blank cell compares ""
            // with "A" and marks the screen changed, while leaving a blank cell blank does not.
            string oldData = e.Cell.Value == null ? "" : e.Cell.Value.ToString();
            // Only an accepted edit whose text really differs sets addUpdateFlg. An edit ended
            // without accepting changes, or one that retypes the same value, leaves the flag as it
            // was.
            if (e.AcceptChanges && oldData != e.Editor.Text.ToString())
            {
                this.addUpdateFlg = true;
            }

        }
        #region ヘッダーメニューの処理



        #region セルの切り取り
        /// <summary>
        /// セルの切り取り
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellCut_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Cut changes data, so it runs only while the append toggle is checked. With the
            // toggle unchecked the command does nothing.
            if (this.append.IsChecked == true && this.append.IsChecked != null)
            {
                #region 内外CODE編集対象チェック
                // Blocks cutting a protected 内外 code, meaning the active cell is in the first
                // column and its integer value is above zero and below INDEX_4. A code of zero, or
                // of INDEX_4 and above, can be cut.
                if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称 &&
                    this.grid.SelectedItems.DataPresenter.ActiveCell.Field.Index == 0 &&
                    !string.IsNullOrEmpty(this.grid.SelectedItems.DataPresenter.ActiveCell.Value.ToString()) &&
                    (int)this.grid.SelectedItems.DataPresenter.ActiveCell.Value > 0 &&
                    (int)this.grid.SelectedItems.DataPresenter.ActiveCell.Value < FnCommonConstant.INDEX_4
                    )
                {
                    // The grid cut command is never issued here, so the cell and the clipboard
                    // stay as they were.
                    this.outputErrorMessageNaigaiCdNotUpdate();
                    return;
                }
                #endregion 内外CODE編集対象チェック
                // 選択しているセルの切り取りを実行する
                this.grid.ExecuteCommand(DataPresenterCommands.Cut);
            }
        }

        #endregion

        #region セルのコピー
        /// <summary>
        /// セルのコピー
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellCopy_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Copy leaves the data untouched, so unlike cut, paste and clear it has no 内外 code
            // guard, only the append check.
            if (this.append.IsChecked == true && this.append.IsChecked != null)
            {
                // 選択しているセルのコピーを実行する
                this.grid.ExecuteCommand(DataPresenterCommands.Copy);
            }
        }
        #endregion

        #region セルの貼り付け
        /// <summary>
        /// セルの貼り付け
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellPast_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Paste is gated like cut: nothing happens unless append is checked.
            if (this.append.IsChecked == true && this.append.IsChecked != null)
            {
                #region 内外CODE編集対象チェック
                // Same guard as cut. Pasting over a first-column 男函内外区分名称 code above zero and
                // below INDEX_4 is refused before the grid receives the paste.
                if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称 &&
                    this.grid.SelectedItems.DataPresenter.ActiveCell.Field.Index == 0 &&
                    !string.IsNullOrEmpty(this.grid.SelectedItems.DataPresenter.ActiveCell.Value.ToString()) &&
                    (int)this.grid.SelectedItems.DataPresenter.ActiveCell.Value > 0 &&
                    (int)this.grid.SelectedItems.DataPresenter.ActiveCell.Value < FnCommonConstant.INDEX_4
                    )
                {
                    this.outputErrorMessageNaigaiCdNotUpdate();
                    return;
                }
                #endregion 内外CODE編集対象チェック
                // 選択しているセルに貼り付けを実行する
                this.grid.ExecuteCommand(DataPresenterCommands.Paste);
            }
        }
        #endregion

        #region セル(行)の挿入
        /// <summary>
        /// セル一括挿入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertSpaceLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // With nothing selected there is no row count to derive, and Cells[0] below could not
            // be read, so the command stops.
            if (this.grid.SelectedItems.Cells.Count == 0)
            {
                return;
            }
            //選択前の選択行の行番号
            var i = this.grid.SelectedItems.Cells[0].Record.Index;
            //選択後の選択行の行番号
            int next = this.grid.SelectedItems.Cells[this.grid.SelectedItems.Cells.Count - 1].Record.Index;

            // The number of blank rows is the height of the selection, whichever way it was
            // dragged. First cell on record 5 and last on record 2 gives |2 - 5| + 1 = 4 rows, and
            // a single cell gives 1.
            var selectRows = Math.Abs(next - i) + 1;

            // Insertion runs only while append is checked. Otherwise the selection height is
            // computed and not used.
            if (this.append.IsChecked == true && this.append.IsChecked != null)
            {
                // 指定された行数分挿入処理を行う
                for (int l = 0; l < selectRows; l++)
                {
                    // Each pass adds one empty item to the collection of the current master type,
                    // at the active record's index, so the new rows go in at the active row's
                    // position.
                    switch (this.masterShubetu)
                    {
                        case FnCommonConstant.MASTER_SHUBETSU.品目名称:
                            // 指定した行に空の行を挿入する
                            UdtMstShumokuNmInf shumoku = new UdtMstShumokuNmInf();
                            this.shumokuNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, shumoku);

                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.科目名称:
                            UdtMstKamokuNmInf kamoku = new UdtMstKamokuNmInf();
                            // A new 科目 row takes SHUMOKU_CD_KBN from the first existing item, so
                            // inserted rows share the list's 品目 code. On an empty list it keeps
                            // the new object's default.
                            kamoku.SHUMOKU_CD_KBN = this.kamokuNmInf.FirstOrDefault() == null ? kamoku.SHUMOKU_CD_KBN : this.kamokuNmInf.FirstOrDefault().SHUMOKU_CD_KBN;
                            this.kamokuNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, kamoku);
                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.部位名称:
                            UdtMstBuiNmInf bui = new UdtMstBuiNmInf();
                            this.buiNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, bui);
                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.集計表示名称:
                            UdtMstShukeiNmInf shukeikbn = new UdtMstShukeiNmInf();
                            this.shukeiNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, shukeikbn);
                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.部屋タイプ名称:
                            UdtMstHeyaTypeNmInf heyaType = new UdtMstHeyaTypeNmInf();
                            this.heyaTypeNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, heyaType);
                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.部屋名称:
                            UdtMstHeyaNmInf heya = new UdtMstHeyaNmInf();
                            this.heyaNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, heya);
                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.場所名称:
                            UdtMstBashoNmInf basho = new UdtMstBashoNmInf();
                            this.bashoNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, basho);
                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.仕上区分名称:
                            UdtMstShiageKbnNmInf shiagekbn = new UdtMstShiageKbnNmInf();
                            this.shiageKbnNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, shiagekbn);
                            break;

                        case FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称:
                            #region 内外CODE編集対象チェック
                            // For 男函内外区分名称, rows are inserted only at or below INDEX_3, so the
                            // leading rows keep their positions. Above that, the pass inserts
                            // nothing.
                            if (this.grid.SelectedItems.DataPresenter.ActiveRecord.Index >= FnCommonConstant.INDEX_3)
                            {
                                DObjNaigaiShiageKbnInf naigaiShiagekbn = new DObjNaigaiShiageKbnInf();
                                this.naigaiShiageKbnInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, naigaiShiagekbn);
                            }
                            #endregion 内外CODE編集対象チェック
                            break;

                        // Master types without a case here, such as 局管線オーバーコスト区分名称, get no blank
                        // rows.
                        default:
                            break;
                    }
                }

                // 指定したセルの数だけループを行う
                for (int j = 0; j < selectRows; j++)
                {
                    // 上選択処理を行う
                    this.grid.ExecuteCommand(DataPresenterCommands.RecordPrevious);
                }
            }
        }
        #endregion

        #region セル(行)の複製
        /// <summary>
        /// セル行複製処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InsertCopyLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // rowNum counts clipboard lines that passed parsing and reached the insert switch.
            // After the loop it sets how many times the active record is moved up.
            int rowNum = 0;
            // Inserting into the leading 男函内外区分名称 rows above INDEX_3 is refused silently, without
            // the error message the other guards show.
            if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称
                && this.grid.SelectedItems.DataPresenter.ActiveRecord.Index < FnCommonConstant.INDEX_3) { return; }

            // The clipboard text is treated as rows separated by line breaks and columns separated
            // by tabs, where column 0 holds the code and column 1 the name.
            string strData = Clipboard.GetText();
            string oneData = null;
            bool isCodeExists = false; // CODEが入力されているかどうか

            // An empty clipboard leaves the grid and collections unchanged.
            if (!string.IsNullOrEmpty(Clipboard.GetText()))
            {
                using (StringReader inData = new StringReader(strData))
                {
                    // Peek returns -1 once the text is used up, so each line is read once,
                    // including a last line without a trailing break.
                    while (inData.Peek() > -1)
                    {
                        oneData = inData.ReadLine();
                        // Splitting "12\tName" gives ["12","Name"], which passes the check below.
                        // "abc\tName" fails the integer test, "12\t" has an empty name, and a line
                        // with no tab has only one column, so all three are skipped.
                        string[] cell = oneData.Split('\t');

                        // コピー対象の項目を解析
                        if (cell.Count() > FnCommonConstant.INDEX_1 &&
                            int.TryParse(cell[FnCommonConstant.INDEX_0], out int iCode) &&
                            !string.IsNullOrEmpty(cell[FnCommonConstant.INDEX_1]))
                        {
                            isCodeExists = true;
                        }

                        // Append is checked again for each line. 局管線オーバーコスト区分名称 never receives
                        // rows from the clipboard.
                        if (this.append.IsChecked == true &&
                            this.append.IsChecked != null &&
                            this.masterShubetu != FnCommonConstant.MASTER_SHUBETSU.局管線オーバーコスト区分名称)
                        {
                            // Lines that failed parsing are skipped and not counted.
                            if (isCodeExists)
                            {
                                // Each case builds one item from the parsed code and name and
                                // inserts it at the active record's index. int.Parse cannot fail
                                // here, because TryParse already accepted the same text.
                                switch (this.masterShubetu)
                                {
                                    case FnCommonConstant.MASTER_SHUBETSU.品目名称:
                                        // 品目名称の挿入処理を行う
                                        UdtMstShumokuNmInf shumoku = new UdtMstShumokuNmInf();
                                        shumoku.SHUMOKU_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        shumoku.SHUMOKU_NM = cell[FnCommonConstant.INDEX_1];
                                        this.shumokuNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, shumoku);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.科目名称:
                                        // 科目名称の挿入処理を行う
                                        UdtMstKamokuNmInf kamoku = new UdtMstKamokuNmInf();
                                        kamoku.KAMOKU_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        kamoku.KAMOKU_NM = cell[FnCommonConstant.INDEX_1];
                                        this.kamokuNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, kamoku);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.部位名称:
                                        // 部位名称の挿入処理を行う
                                        UdtMstBuiNmInf bui = new UdtMstBuiNmInf();
                                        bui.BUI_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        bui.BUI_NM = cell[FnCommonConstant.INDEX_1];
                                        this.buiNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, bui);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.集計表示名称:
                                        // 集計表示名称の挿入処理を行う
                                        UdtMstShukeiNmInf shukei = new UdtMstShukeiNmInf();
                                        shukei.SHUKEI_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        shukei.SHUKEI_NM = cell[FnCommonConstant.INDEX_1];
                                        this.shukeiNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, shukei);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.部屋タイプ名称:
                                        // 部屋タイプ名称の挿入処理を行う
                                        UdtMstHeyaTypeNmInf heyaType = new UdtMstHeyaTypeNmInf();
                                        heyaType.HEYA_TYPE_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        heyaType.HEYA_TYPE_NM = cell[FnCommonConstant.INDEX_1];
                                        this.heyaTypeNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, heyaType);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.部屋名称:
                                        // 部屋名称の挿入処理を行う
                                        UdtMstHeyaNmInf heya = new UdtMstHeyaNmInf();
                                        heya.HEYA_NM_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        heya.HEYA_NM = cell[FnCommonConstant.INDEX_1];
                                        this.heyaNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, heya);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.場所名称:
                                        // 場所名称の挿入処理を行う
                                        UdtMstBashoNmInf basho = new UdtMstBashoNmInf();
                                        basho.BASHO_NM_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        basho.BASHO_NM = cell[FnCommonConstant.INDEX_1];
                                        this.bashoNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, basho);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.仕上区分名称:
                                        // 仕上区分名称の挿入処理を行う
                                        UdtMstShiageKbnNmInf shiagkbn = new UdtMstShiageKbnNmInf();
                                        shiagkbn.SHIAGE_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                        shiagkbn.SHIAGE_KBN_NM = cell[FnCommonConstant.INDEX_1];
                                        this.shiageKbnNmInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, shiagkbn);
                                        break;

                                    case FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称:
                                        #region 内外CODE編集対象チェック
                                        // The 内外 case checks the index again at the current insert
                                        // position and inserts only at or below INDEX_3.
                                        if (this.grid.SelectedItems.DataPresenter.ActiveRecord.Index >= FnCommonConstant.INDEX_3)
                                        {
                                            DObjNaigaiShiageKbnInf naigaishiageKbn = new DObjNaigaiShiageKbnInf();
                                            naigaishiageKbn.NAIGAI_SHIAGE_CD_KBN = int.Parse(cell[FnCommonConstant.INDEX_0]);
                                            naigaishiageKbn.NAIGAI_SHIAGE_NM = cell[FnCommonConstant.INDEX_1];
                                            this.naigaiShiageKbnInf.Insert(this.grid.SelectedItems.DataPresenter.ActiveRecord.Index, naigaishiageKbn);
                                        }
                                        #endregion 内外CODE編集対象チェック
                                        break;

                                }

                                // rowNum rises for every parsed line that reaches the switch, even
                                // when nothing was inserted, for example for a master type with no
                                // case.
                                rowNum++;
                            }
                        }

                        // Reset per line so that one valid line does not let the next, unparsable
                        // line through.
                        isCodeExists = false;

                    }

                    // 行数分ループして、上の行に移動する
                    for (int k = 0; k < rowNum; k++)
                    {
                        // 上選択処理を行う
                        this.grid.ExecuteCommand(DataPresenterCommands.RecordPrevious);
                    }
                }
            }
        }
        #endregion

        #region セル自体クリア処理
        /// <summary>
        /// セルを空にします。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CellClear_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Clearing is gated like cut and paste. Append must be checked, and a protected
            // first-column 内外 code (above zero, below INDEX_4) cannot be emptied.
            if (this.append.IsChecked == true && this.append.IsChecked != null)
            {
                #region 内外CODE編集対象チェック
                if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称 &&
                    this.grid.SelectedItems.DataPresenter.ActiveCell.Field.Index == 0 &&
                    !string.IsNullOrEmpty(this.grid.SelectedItems.DataPresenter.ActiveCell.Value.ToString()) &&
                    (int)this.grid.SelectedItems.DataPresenter.ActiveCell.Value > 0 &&
                    (int)this.grid.SelectedItems.DataPresenter.ActiveCell.Value < FnCommonConstant.INDEX_4
                    )
                {
                    this.outputErrorMessageNaigaiCdNotUpdate();
                    return;
                }
                #endregion 内外CODE編集対象チェック


                // 選択している行のクリアを実行する
                this.grid.ExecuteCommand(DataPresenterCommands.ClearCellContents);
            }
        }
        #endregion

        #region セル(行)の削除
        /// <summary>
        /// セル一括削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Deletion needs append checked and is not offered for 局管線オーバーコスト区分名称.
            if (this.append.IsChecked == true && this.append.IsChecked != null &&
                this.masterShubetu != FnCommonConstant.MASTER_SHUBETSU.局管線オーバーコスト区分名称)
            {
                #region 内外CODE編集対象チェック
                // First guard: the active record itself lies in the leading 男函内外区分名称 rows above
                // INDEX_3.
                if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称 &&
                    this.grid.SelectedItems.DataPresenter.ActiveRecord.Index < FnCommonConstant.INDEX_3
                    )
                {
                    this.outputErrorMessageNaigaiCdNotUpdate();
                    return;
                }
                #endregion 内外CODE編集対象チェック

                // The user must confirm with Yes. Any other answer leaves the data as it is.
                MessageBoxResult result = MessageBox.Show(
                    this,
                    Message.QD010_010,
                    this.Title,
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Question);

                if (result != MessageBoxResult.Yes)
                {
                    return;
                }

                // 削除する行の範囲を取得
                int rowNum;
                // rowNum ends up as the lowest selected record index and minRowNum as the highest,
                // whichever direction the selection was made. Both are read only from the first
                // and last selected cells.
                int minRowNum;

                // A single selected cell deletes only its own row.
                if (this.grid.SelectedItems.Cells.Count == FnCommonConstant.INDEX_1)
                {
                    rowNum = this.grid.SelectedItems.Cells[FnCommonConstant.INDEX_0].Record.Index;
                    minRowNum = this.grid.SelectedItems.Cells[FnCommonConstant.INDEX_0].Record.Index;
                }
                else if (this.grid.SelectedItems == null || this.grid.SelectedItems.Cells.Count == FnCommonConstant.INDEX_0)
                {
                    // With no selected cells there is nothing to delete.
                    return;
                }
                else if (this.grid.SelectedItems.Cells[FnCommonConstant.INDEX_0].Record.Index > this.grid.SelectedItems.Cells[this.grid.SelectedItems.Cells.Count - FnCommonConstant.INDEX_1].Record.Index)
                {
                    // Selection made upward: first cell on record 7 and last on record 4 give
                    // rowNum 4 and minRowNum 7.
                    rowNum = this.grid.SelectedItems.Cells[this.grid.SelectedItems.Cells.Count - FnCommonConstant.INDEX_1].Record.Index;
                    minRowNum = this.grid.SelectedItems.Cells[FnCommonConstant.INDEX_0].Record.Index;
                }
                else
                {
                    // Selection made downward: first cell on record 4 and last on record 7 give
                    // the same rowNum 4 and minRowNum 7.
                    rowNum = this.grid.SelectedItems.Cells[FnCommonConstant.INDEX_0].Record.Index;
                    minRowNum = this.grid.SelectedItems.Cells[this.grid.SelectedItems.Cells.Count - FnCommonConstant.INDEX_1].Record.Index;
                }

                // Second guard, on the lowest selected row. A selection whose active record is at
                // or below INDEX_3 can still reach up into the protected rows, and this check
                // stops it.
                if (this.masterShubetu == FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称 &&
                    rowNum < FnCommonConstant.INDEX_3)
                {
                    this.outputErrorMessageNaigaiCdNotUpdate();
                    return;
                }

                // Rows are removed from minRowNum down to rowNum, so each RemoveAt leaves the
                // indexes still to be removed unshifted. With 4 and 7, rows 7, 6, 5 and 4 are
                // removed in that order.
                switch (this.masterShubetu)
                {
                    case FnCommonConstant.MASTER_SHUBETSU.品目名称:
                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.shumokuNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.shumokuNmInf.Count < 50)
                        {
                            // The list is then padded with empty items at its end back to 50. For
                            // example, 50 rows minus the 4 removed leaves 46, and 4 blanks are
                            // appended. A list already holding 50 or more items gets none.
                            for (int j = this.shumokuNmInf.Count; j < 50; j++)
                            {
                                this.shumokuNmInf.Add(new UdtMstShumokuNmInf());
                            }
                        }
                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.科目名称:

                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.kamokuNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.kamokuNmInf.Count < 50)
                        {
                            // Same bottom-up removal and padding to 50 as for 品目名称, with
                            // UdtMstKamokuNmInf blanks.
                            for (int j = this.kamokuNmInf.Count; j < 50; j++)
                            {
                                this.kamokuNmInf.Add(new UdtMstKamokuNmInf());
                            }
                        }
                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.部位名称:
                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.buiNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.buiNmInf.Count < 50)
                        {
                            for (int j = this.buiNmInf.Count; j < 50; j++)
                            {
                                this.buiNmInf.Add(new UdtMstBuiNmInf());
                            }
                        }
                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.集計表示名称:
                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.shukeiNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.shukeiNmInf.Count < 50)
                        {
                            for (int j = this.shukeiNmInf.Count; j < 50; j++)
                            {
                                this.shukeiNmInf.Add(new UdtMstShukeiNmInf());
                            }
                        }
                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.部屋タイプ名称:
                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.heyaTypeNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.heyaTypeNmInf.Count < 50)
                        {
                            for (int j = this.heyaTypeNmInf.Count; j < 50; j++)
                            {
                                this.heyaTypeNmInf.Add(new UdtMstHeyaTypeNmInf());
                            }
                        }
                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.部屋名称:
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.heyaNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.heyaNmInf.Count < 50)
                        {
                            for (int j = this.heyaNmInf.Count; j < 50; j++)
                            {
                                this.heyaNmInf.Add(new UdtMstHeyaNmInf());
                            }
                        }
                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.場所名称:
                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.bashoNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.bashoNmInf.Count < 50)
                        {
                            for (int j = this.bashoNmInf.Count; j < 50; j++)
                            {
                                this.bashoNmInf.Add(new UdtMstBashoNmInf());
                            }
                        }
                        break;
                    case FnCommonConstant.MASTER_SHUBETSU.仕上区分名称:
                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.shiageKbnNmInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.shiageKbnNmInf.Count < 50)
                        {
                            for (int j = this.shiageKbnNmInf.Count; j < 50; j++)
                            {
                                this.shiageKbnNmInf.Add(new UdtMstShiageKbnNmInf());
                            }
                        }
                        break;
                    // The 内外 list is padded with DObjNaigaiShiageKbnInf blanks like the others.
                    // The two guards above have already kept the removed range at or below
                    // INDEX_3.
                    case FnCommonConstant.MASTER_SHUBETSU.男函内外区分名称:
                        // 選択行の削除
                        for (int i = minRowNum; i >= rowNum; i--)
                        {
                            this.naigaiShiageKbnInf.RemoveAt(i);
                        }
                        // 削除した分行を挿入する
                        if (this.naigaiShiageKbnInf.Count < 50)
                        {
                            for (int j = this.naigaiShiageKbnInf.Count; j < 50; j++)
                            {
                                this.naigaiShiageKbnInf.Add(new DObjNaigaiShiageKbnInf());
                            }
                        }
                        break;
                    // Other master types delete nothing, but still reach the cursor move and the
                    // addUpdateFlg update below.
                    default:
                        break;
                }
                //選択したセルの先頭に移動し、セル位置情報をクリアする
                this.grid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);

                // Marks the screen changed after any confirmed delete that got this far.
                this.addUpdateFlg = true;
            }
        }
        #endregion
        #endregion

    }
}
