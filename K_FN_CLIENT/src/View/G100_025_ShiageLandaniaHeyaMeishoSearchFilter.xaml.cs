/*
 * Runs a non-modal search-and-filter window over the room-name column of the parent window's room
 * list grid. Execute wires in the parent and a close callback and shows the window. The search and
 * filter buttons both turn the typed text into a regular expression in searchFilterMatch, using
 * the wildcard, exact-match and case checkboxes, and get back the matching name cells. Search
 * moves the parent's active cell to the first match after the current row, wrapping round. Filter
 * hides every row except the matches and then activates the first one. Closing the window always
 * invokes the callback it was given.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Collections.Generic;
using IG_CLIENT_CUSTOM;
using BRATEFEN;
using ZENRARIA.DataObject;
using System.Windows.Markup;
using System.ComponentModel;
using K_FN_CLIENT.Properties;
using Infragistics.Windows.Ribbon;
using GrapeCity.Win.MultiRow;
using System.Text.RegularExpressions;
using ListCell = GrapeCity.Win.MultiRow.Cell;
namespace K_FN_CLIENT.View
{
    public partial class G100_025_ShiageLandaniaHeyaMeishoSearchFilter : KXamRibbonWindow
    {
        #region メンバ変数

        /// <summary>
        /// Callback from Execute, invoked in KWindow_Closing whenever this window closes.
        /// </summary>
        Action closeCallBack;
        #endregion

        #region プロパティ

        /// <summary>
        /// Parent window whose heyaListData grid is searched, filtered and given the new active
        /// cell; set only by Execute.
        /// </summary>
        G100_001_ShiageLandania shiageLandaniaInstance { get; set; }
        #endregion

        #region 共通
        /// <summary>
        /// 起動メソッド
        /// </summary>
        /// <param name="shiageLandania">親画面</param>
        /// <param name="closeCallBack">閉じるときのコールバック</param>
        public static G100_025_ShiageLandaniaHeyaMeishoSearchFilter Execute(G100_001_ShiageLandania shiageLandania, Action closeCallBack)
        {
            // The constructor is private, so Execute is the only way to open this window, and it
            // sets the parent and callback before Show.
            G100_025_ShiageLandaniaHeyaMeishoSearchFilter self = new G100_025_ShiageLandaniaHeyaMeishoSearchFilter();
            self.shiageLandaniaInstance = shiageLandania;
            self.closeCallBack = closeCallBack;
            // Making the parent the Owner ties this window to it; Show is non-modal, so the parent
            // stays usable while this window is open.
            self.Owner = shiageLandania;
            self.Show();
            return self;
        }

        /// <summary>
        /// 初期化メソッド
        /// </summary>
        private G100_025_ShiageLandaniaHeyaMeishoSearchFilter()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// 各社共通のテキスト名メソッド
        /// </summary>
        public override void setWindowText()
        {
            // Captions come from the Resource.Display strings, so the window title is also the
            // title of the no-match warning.
            this.Title = Resource.Display.WIN_G100_025;
            this.searchMojiLab.Content = Resource.Display.TXT_SEARCH_MOJI;
            this.searchBtn.Content = Resource.Display.BTN_SEARCH;
            this.filterBtn.Content = Resource.Display.BTN_FILTER;
            this.closeBtn.Content = Resource.Display.BTN_CLOSE;

            this.upperLowerCheckBox.Content = Resource.Display.TXT_OMOJI_KOMOJI;
            this.sameCheckBox.Content = Resource.Display.TXT_KANZEN_ICHI;
            this.wildCardCheckBox.Content = Resource.Display.TXT_WILD_CARD_USE;
            // Passes the client's reference-mode flag from the connection info to SetSanshoString.
            SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion
        #region 連動
        /// <summary>
        /// ウィンドウ読み込み時に最前面表示にします。
        /// </summary>
        private void KWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Keeps the window above the parent while the user clicks through the grid.
            this.Topmost = true;
        }
        #endregion
        #region ボタンイベント
        /// <summary>
        /// 検索ボタン動作メソッド
        /// </summary>
        private void searchBtn_Click(object sender, RoutedEventArgs e)
        {
            string text = this.searchMojiText.Text;
            // Blank or whitespace-only input is ignored with no message.
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }

            // searchFlg true means search mode: only visible rows, ordered to begin after the
            // current row.
            List<ListCell> zipHanUndoList = searchFilterMatch(text, true);
            if (zipHanUndoList.Count() == 0)
            {
                MessageBox.Show(this, Resource.Message.EG100_047, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // The first cell in the list is the next match after the current row, because of the
            // order searchFilterMatch builds. Its row is made selectable, then its name cell
            // becomes the parent grid's active cell.
            shiageLandaniaInstance.heyaListData.MultiRow.Rows[zipHanUndoList.FirstOrDefault().RowIndex].Selectable = true;
            shiageLandaniaInstance.heyaListData.SetNewHeyaListActiveCell(zipHanUndoList.FirstOrDefault());
        }

        /// <summary>
        /// 検索マッチロジック
        /// </summary>
        private List<ListCell> searchFilterMatch(string searchSt, bool searchFlg)
        {
            List<ListCell> zipHanUndoList = new List<ListCell>();
            string pattern = string.Empty;
            // With wildcards on, the text is escaped and then ? and * are reopened as regex
            // wildcards. Example: "A?C*" escapes to "A\?C\*" and becomes "A.C.*".
            if (wildCardCheckBox.IsChecked == true == true)
            {
                searchSt = Regex.Escape(searchSt);
                searchSt = searchSt.Replace("\\?", ".");
                searchSt = searchSt.Replace("\\*", ".*");
            }
            else
            {
                // Without wildcards every regex character is escaped, so "A*" matches only a
                // literal asterisk.
                searchSt = Regex.Escape(searchSt);
            }

            // Exact match anchors the whole name. Otherwise the lookahead accepts any name
            // containing the text. Example: "A.C.*" gives "^A.C.*$" or "^(?=.*A.C.*).*$".
            if (sameCheckBox.IsChecked == true == true)
            {
                pattern += "^" + searchSt + "$";
            }
            else
            {
                pattern = "^(?=.*" + searchSt + ").*$";
            }

            if (searchFlg)
            {
                // With no current row in search mode, nothing is scanned and the empty list at the
                // end is returned, which the caller reports as no match.
                if (shiageLandaniaInstance.heyaListData.CurrentRow != null)
                {
                    // A checked box means the match is case-sensitive: this branch calls
                    // Regex.IsMatch without IgnoreCase.
                    if (upperLowerCheckBox.IsChecked == true == true)
                    {
                        Row currentRow = shiageLandaniaInstance.heyaListData.CurrentRow;
                        // Visible rows after the current row come first, then visible rows up to
                        // and including it. Example: rows 0–4 with row 2 current give the order 3,
                        // 4, 0, 1, 2, so repeating a search steps to the next match, and the
                        // current row is tried last.
                        List<Row> enableRows = shiageLandaniaInstance.heyaListData.MultiRow.Rows.Where(x => x.Index > currentRow.Index && x.Visible == true).ToList();
                        enableRows.AddRange(shiageLandaniaInstance.heyaListData.MultiRow.Rows.Where(x => x.Index <= currentRow.Index && x.Visible == true));
                        List<ListCell> enableCells = new List<ListCell>();
                        foreach (var enableRow in enableRows)
                        {
                            // Takes each row's cell whose name equals the template's room-name
                            // column, so only that column is searched.
                            enableCells.Add(enableRow.Cells.Where(x => x.Name == shiageLandaniaInstance.heyaListData.template.HeyaNmColumnName).FirstOrDefault());
                        }
                        foreach (var zipHanUndoStr in enableCells)
                        {
                            // Cells with empty or whitespace values are never matched, whatever
                            // the pattern.
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(zipHanUndoStr.Value)))
                            {
                                if (Regex.IsMatch(zipHanUndoStr.Value.ToString(), pattern))
                                {
                                    zipHanUndoList.Add(zipHanUndoStr); continue;
                                }
                            }
                        }
                        return zipHanUndoList;
                    }
                    else
                    {
                        Row currentRow = shiageLandaniaInstance.heyaListData.CurrentRow;
                        List<Row> nextEnableRows = shiageLandaniaInstance.heyaListData.MultiRow.Rows.Where(x => x.Index > currentRow.Index && x.Visible == true).ToList();
                        List<Row> currentEnableRows = shiageLandaniaInstance.heyaListData.MultiRow.Rows.Where(x => x.Index <= currentRow.Index && x.Visible == true).ToList();
                        nextEnableRows.AddRange(currentEnableRows);
                        List<ListCell> enableCells = new List<ListCell>();
                        foreach (var enableRow in nextEnableRows)
                        {
                            enableCells.Add(enableRow.Cells.Where(x => x.Name == shiageLandaniaInstance.heyaListData.template.HeyaNmColumnName).FirstOrDefault());
                        }
                        foreach (var zipHanUndoStr in enableCells)
                        {
                            if (!string.IsNullOrWhiteSpace(Convert.ToString(zipHanUndoStr.Value)))
                            {
                                // Unchecked case box: same scan as above, but ignoring case.
                                if (Regex.IsMatch(zipHanUndoStr.Value.ToString(), pattern, RegexOptions.IgnoreCase))
                                {
                                    zipHanUndoList.Add(zipHanUndoStr); continue;
                                }
                            }
                        }
                        return zipHanUndoList;
                    }
                }
            }
            else
            {
                if (upperLowerCheckBox.IsChecked == true == true)
                {
                    // Filter mode scans every row in index order, hidden ones included, so a new
                    // filter can bring back rows an earlier filter hid.
                    List<Row> enableRows = shiageLandaniaInstance.heyaListData.MultiRow.Rows.ToList();
                    List<ListCell> enableCells = new List<ListCell>();
                    foreach (var enableRow in enableRows)
                    {
                        enableCells.Add(enableRow.Cells.Where(x => x.Name == shiageLandaniaInstance.heyaListData.template.HeyaNmColumnName).FirstOrDefault());
                    }
                    foreach (var zipHanUndoStr in enableCells)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(zipHanUndoStr.Value)))
                        {
                            if (Regex.IsMatch(zipHanUndoStr.Value.ToString(), pattern))
                            {
                                zipHanUndoList.Add(zipHanUndoStr); continue;
                            }
                        }
                    }
                    return zipHanUndoList;
                }
                else
                {
                    List<Row> enableRows = shiageLandaniaInstance.heyaListData.MultiRow.Rows.ToList();
                    List<ListCell> enableCells = new List<ListCell>();
                    foreach (var enableRow in enableRows)
                    {
                        enableCells.Add(enableRow.Cells.Where(x => x.Name == shiageLandaniaInstance.heyaListData.template.HeyaNmColumnName).FirstOrDefault());
                    }
                    foreach (var zipHanUndoStr in enableCells)
                    {
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(zipHanUndoStr.Value)))
                        {
                            if (Regex.IsMatch(zipHanUndoStr.Value.ToString(), pattern, RegexOptions.IgnoreCase))
                            {
                                zipHanUndoList.Add(zipHanUndoStr); continue;
                            }
                        }
                    }
                    return zipHanUndoList;
                }
            }

            // Reached only in search mode when the grid has no current row; the list is still
            // empty here.
            return zipHanUndoList;
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        private void closeBtn_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 連動
        /// <summary>
        /// 閉じるとき
        /// </summary>
        private void KWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs on every close path, including the close button and the window's own close.
            this.closeCallBack();
        }

        /// <summary>
        /// Filter button: matches the text against all rows, then leaves visible only the rows
        /// whose room name matched.
        /// </summary>
        private void filterBtn_Click(object sender, RoutedEventArgs e)
        {
            string text = this.searchMojiText.Text;
            // Blank input returns at once, leaving the grid's current visibility unchanged.
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }
            List<ListCell> zipHanUndoList = searchFilterMatch(text, false);
            // With no match the warning is shown before any row is hidden, so the grid is left as
            // it was.
            if (zipHanUndoList.Count() == 0)
            {
                MessageBox.Show(this, Resource.Message.EG100_047, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // Hides every row first, then reshows each matched row by its RowIndex; rows of
            // non-matching or blank names stay hidden.
            foreach (var row in shiageLandaniaInstance.heyaListData.MultiRow.Rows) { row.Visible = false; }
            foreach (var zipHanUndo in zipHanUndoList) { shiageLandaniaInstance.heyaListData.MultiRow.Rows[zipHanUndo.RowIndex].Visible = true; };
            // The first match in index order is made selectable and becomes the active cell, as in
            // the search button.
            shiageLandaniaInstance.heyaListData.MultiRow.Rows[zipHanUndoList.FirstOrDefault().RowIndex].Selectable = true;
            shiageLandaniaInstance.heyaListData.SetNewHeyaListActiveCell(zipHanUndoList.FirstOrDefault());
        }
        #endregion
    }
}
