/*
 * Implements Cut, Copy and Paste for the three grids heyaListGrid, meisaiGrid and tosoGrid,
 * choosing the grid by vmMokuzaiLandania.LogicalFocus. The CanExecute methods enable a command
 * based on focus, edit permissions, filter or row-selection state and clipboard content. The
 * Execute methods hand off to a per-grid handler, and Cut and Copy beep when that handler returns
 * false. In meisaiGrid, selected rows are deep-copied, their keys are cleared and UPDATE_CD is set
 * to "Z", then they are saved to the clipboard as typed data. Cell selections are ordered by row
 * and column, unit-name cells are replaced by unit-code cells, and the result is written as
 * tab/CRLF text with fixed decimal places per column.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using ViewEnum = SOLREMEX.ViewEnum;
using InfragisticsKG = Infragistics.Windows.Editors;
using InfragisticsKG2 = Infragistics.Windows.Ribbon;
using InfragisticsKG3 = Infragistics.Windows.DataPresenter;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using System.Linq;
using ZENRARIA;
using ZENRARIA.DataObject.UserDataType;
using System.Text;
using GALBELOR.DataObject;
using Microsoft.VisualBasic;
using System.Management;
using System.IO.Compression;
using System.Windows.Interop;
using System.Xaml;
using GALBELOR.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// H100_001_MokuzaiLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class H100_001_MokuzaiLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IComponentConnector
    {
        #region 編集コマンドメソッド - Cut
        /// <summary>
        /// Cut is enabled for HEYA_LIST only while isFilterOn is false, never for HEYA or any
        /// unlisted focus, and for LANDANIA and TOSO it follows AllowEditLandania.
        /// </summary>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST: //室一覧
                    return !isFilterOn;
                case ViewEnum.H100_LOGICAL_FOCUS.HEYA:    //明細
                    return false;
                case ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:      //拾い情報
                case ViewEnum.H100_LOGICAL_FOCUS.TOSO:
                    return vmMokuzaiLandania.AllowEditLandania;
                default:
                    return false;
            }
        }
        /// <summary>
        /// ret starts false, so the finally block beeps in three cases: the handler fails, it
        /// throws, or the focus has no handler (for example HEYA).
        /// </summary>
        private async void EditCommandCut_Execute(object parameter)
        {
            bool ret = false;
            try
            {
                switch (vmMokuzaiLandania.LogicalFocus)
                {
                    case ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST: //室一覧
                        ret = await heyaListEditCommandCut(); //非同期処理にして遅延応答を防ぐ
                        break;
                    case ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:      //拾い情報
                        ret = meisaiEditCommandCut();
                        break;
                    case ViewEnum.H100_LOGICAL_FOCUS.TOSO:      //登録明細
                        ret = tosoEditCommandCut();
                        break;
                }
            }
            finally
            {
                this.SetStatusMessageByResult(ret);
                await Task.Delay(1);
            }
        }
        /// <summary>
        /// 編集コマンドの結果を通知する（処理できなかった場合は警告音）
        /// </summary>
        /// <param name="result">編集コマンドの結果</param>
        private void SetStatusMessageByResult(bool result)
        {
            // Only a false result gives feedback, as the system beep; a true result does nothing
            // here.
            if (!result)
            {
                System.Media.SystemSounds.Beep.Play();
            }
        }

        //室一覧(Cut)--------------------------START
        //室一覧(Cut)----------------------------END

        //拾い情報(Cut)--------------------------START
        /// <summary>
        /// 編集コマンド　拾い明細リスト　切り取り
        /// 複数選択に対応
        /// </summary>
        /// <returns></returns>
        private bool meisaiEditCommandCut()
        {
            // A row selection takes priority over cells. The order read, delete, save matters:
            // rows are deep-copied before EditCommandDeleteRows_Execute removes them, so the
            // clipboard holds data that no longer depends on the grid.
            if (meisaiGrid.SelectedRowCount > 0) //行選択の場合
            {
                IList<VmMokuzaiLandaniaMergeInf> list = readLandaniaRowCopyData(); //読み込み
                if (list == null || list.Count == 0) return false;
                EditCommandDeleteRows_Execute(null); //行削除
                CopyAndPasteUtility.SaveClipboard(GetType(), list); //他Viewでも使えるようにする。
            }
            else //ChainRichTextBoxUtilityは使用していない
            {
                // While a cell editor is active, the editor helper cuts the text itself and the
                // method returns true without setting isChanged.
                if (meisaiGridCellValueEditorHelper.InEditing())
                {
                    meisaiGridCellValueEditorHelper.Cut();
                    return true;
                }

                // The text is built before EditCommandClear_Execute clears the cells, so the
                // clipboard gets the old values. If that text is empty, the cells are still
                // cleared, false is returned and isChanged is left as is.
                IList<Cell> cells = queryLandaniaCellSelection();
                if (cells == null || cells.Count == 0) return false;

                string text = makeStringFromCellSelection(cells);
                EditCommandClear_Execute(null);

                if (string.IsNullOrEmpty(text)) return false;
                CopyAndPasteUtility.SaveClipboard(text);
            }
            // isChanged is set only on the row path and on the successful cell-text path.
            isChanged = true;
            return true;
        }
        //拾い情報(Cut)--------------------------END

        //登録情報(Cut)--------------------------START
        /// <summary>
        /// 編集コマンド　登録明細リスト　切り取り
        /// </summary>
        /// <returns></returns>
        private bool tosoEditCommandCut()
        {
            // There is no row branch here: even with rows selected in tosoGrid, the cut goes
            // through the editor or the cell selection, then clears the cells.
            if (tosoGridCellValueEditorHelper.InEditing())
            {
                tosoGridCellValueEditorHelper.Cut();
                return true;
            }

            IList<Cell> cells = queryTosoCellSelection();
            if (cells == null || cells.Count == 0) return false;

            string text = makeStringFromCellSelection(cells);
            EditCommandClear_Execute(null);

            if (string.IsNullOrEmpty(text)) return false;
            CopyAndPasteUtility.SaveClipboard(text);

            isChanged = true;
            return true;
        }
        //登録明細(Cut)--------------------------END

        #region 内部メソッド
        /// <summary>
        /// 室一覧　コピー領域の取得
        /// </summary>
        /// <returns></returns>
        private async Task<IList<WsMokuzaiLandaniaInf>> readHeyaRowCopyData()
        {
            // Runs on the thread pool. Each selected row's bound UdtMokuzaiHeyaInf is deep-copied
            // so the grid's item is untouched. The copy gets UPDATE_CD "Z" and a null
            // MOKUZAI_HEYA_NO, and is wrapped alone in the HeyaInf list of a new
            // WsMokuzaiLandaniaInf. With no selected rows the result is null rather than an empty
            // list.
            return await Task.Run(() =>
            {
                //木材拾い情報
                List<WsMokuzaiLandaniaInf> landaniaInfList = heyaListGrid.SelectedRows
                    .Select(x =>
                    {
                        var heya = ZENRARIA.Utility.CommonUtility.DeepCopy((UdtMokuzaiHeyaInf)x.DataBoundItem);
                        heya.UPDATE_CD = "Z";
                        heya.MOKUZAI_HEYA_NO = null;
                        WsMokuzaiLandaniaInf Entity = new WsMokuzaiLandaniaInf() { HeyaInf = new List<UdtMokuzaiHeyaInf>() { heya } };
                        return Entity;
                    })
                    .ToList();
                if (landaniaInfList.Count == 0) return null;

                return landaniaInfList;
            });

        }

        /// <summary>
        /// 拾い明細　コピー領域の切り抜き
        /// </summary>
        /// <returns></returns>
        private IList<VmMokuzaiLandaniaMergeInf> readLandaniaRowCopyData()
        {
            //ディープコピーオブジェクトの複製
            IList<VmMokuzaiLandaniaMergeInf> entityList = meisaiGrid.CollectSelectionData<VmMokuzaiLandaniaMergeInf>()
                .DeepCopy<IEnumerable<VmMokuzaiLandaniaMergeInf>>()
                .ToList();
            // The collection was deep-copied first, so these changes touch only the copies. For
            // HontaiInfo, KikakuInfo and every TosoList entry, UPDATE_CD is set to "Z" and
            // MOKUZAI_HEYA_NO and MOKUZAI_MEISAI_EDA_NO are cleared. The *Save snapshots are also
            // dropped, so the copies carry no numbers from their source rows.
            foreach (var entity in entityList)
            {
                entity.HontaiInfo.UPDATE_CD = "Z";
                entity.HontaiInfo.MOKUZAI_HEYA_NO = null;
                entity.HontaiInfo.MOKUZAI_MEISAI_EDA_NO = null;
                entity.KikakuInfo.UPDATE_CD = "Z";
                entity.KikakuInfo.MOKUZAI_HEYA_NO = null;
                entity.KikakuInfo.MOKUZAI_MEISAI_EDA_NO = null;
                entity.HontaiInfoSave = null;
                entity.KikakuInfoSave = null;
                foreach (var tosoEntity in entity.TosoList)
                {
                    tosoEntity.TosoInfo.UPDATE_CD = "Z";
                    tosoEntity.TosoInfo.MOKUZAI_HEYA_NO = null;
                    tosoEntity.TosoInfo.MOKUZAI_MEISAI_EDA_NO = null;
                    tosoEntity.TosoKikaku.UPDATE_CD = "Z";
                    tosoEntity.TosoKikaku.MOKUZAI_HEYA_NO = null;
                    tosoEntity.TosoKikaku.MOKUZAI_MEISAI_EDA_NO = null;
                    tosoEntity.TosoInfoSave = null;
                    tosoEntity.TosoKikakuSave = null;
                }
            }
            return entityList;
        }
        #endregion


        #region 内部関数(Cut)
        /// <summary>
        /// 室一覧ダイジェスト枠から、切り取り範囲の返却
        /// </summary>
        /// <returns></returns>
        private IList<Cell> queryHeyaCellSelection()
        {
            // Only with two or more selected cells are the visible ones taken, sorted by row and
            // then cell index so the text comes out in reading order. A single selected cell falls
            // through to the CurrentCell path.
            if (heyaListGrid.SelectedCellCount > 1)
            {
                return
                    heyaListGrid.SelectedCells
                    .ToList()
                    .Where(x =>
                        !x.IsCollapsed)
                    .OrderBy(a =>
                            a.RowIndex)
                    .ThenBy(a =>
                            a.CellIndex)
                    .ToList();
            }

            // The current cell is captured before EndEdit. If EndEdit cannot commit the edit, null
            // is returned and the caller treats it as nothing to copy.
            Cell cell = heyaListGrid.CurrentCell;
            bool isEditCompleted = heyaListGrid.MultiRow.EndEdit();
            if (!isEditCompleted) return null;

            return new List<Cell>() { cell };
        }

        /// <summary>
        /// 拾い明細ダイジェスト枠から、切り取り範囲の返却
        /// </summary>
        /// <returns></returns>
        private IList<Cell> queryLandaniaCellSelection()
        {
            // Same multi-cell rule as queryHeyaCellSelection, plus unit handling: TaniNm cells are
            // never returned as they are.
            if (meisaiGrid.SelectedCellCount > 1)
            {
                IList<Cell> cells =
                    meisaiGrid.SelectedCells
                    .ToList()
                    .Where(x =>
                        !x.IsCollapsed)
                    .ToList();

                //単位が選択されてたら単位CDを表す列も読み込む
                IList<Cell> taniCost = cells
                    .Where(a =>
                        a.Name == meisaiGrid.template.TaniNmColNm)
                    .ToList();

                // Example: TaniNm is selected in rows 2 and 3 and no TaniCd cell is selected
                // anywhere. Both TaniNm cells are removed and each row's TaniCd cell is added. If
                // any TaniCd cell is selected, the TaniNm cells are only removed, because
                // hasTaniCd is checked over the whole selection, not per row.
                if (taniCost.Count > 0)
                {
                    //CDが選択されてたらCDを読み込む
                    bool hasTaniCd = cells
                        .Where(a =>
                            a.Name == meisaiGrid.template.TaniCdColNm)
                        .Any();


                    foreach (Cell cell in taniCost)
                    {
                        // Removing from cells while looping over taniCost is valid, because
                        // taniCost is a separate list.
                        cells.Remove(cell);
                        if (!hasTaniCd)
                        {
                            Row row = meisaiGrid.MultiRow.Rows[cell.RowIndex];
                            Cell taniCdCell = row.Cells
                                .Where(x =>
                                    x.Name == meisaiGrid.template.TaniCdColNm)
                                .FirstOrDefault();
                            if(taniCdCell != null)
                            cells.Add(taniCdCell);
                        }
                    }
                }

                // Sorting after the additions places each added TaniCd cell in its own row and
                // column position.
                return cells
                    .OrderBy(a =>
                        a.RowIndex)
                    .ThenBy(a =>
                        a.CellIndex)
                    .ToList();
            }

            // Single-cell path. The cell and row are read before EndEdit; a TaniNm current cell is
            // replaced by the TaniCd cell of the same row, and null is returned if that row has
            // none.
            Cell crntCell = meisaiGrid.MultiRow.CurrentCell;
            Row crntRow = meisaiGrid.MultiRow.CurrentRow;

            //エディット終了
            bool isEditCompleted = meisaiGrid.MultiRow.EndEdit();
            if (!isEditCompleted) return null;

            if (crntCell.Name == meisaiGrid.template.TaniNmColNm)
            {
                crntCell = crntRow.Cells
                    .Where(x =>
                        x.Name == meisaiGrid.template.TaniCdColNm)
                    .FirstOrDefault();
                if (crntCell == null) return null;
            }

            return new List<Cell>() { crntCell };
        }

        /// <summary>
        /// 登録明細ダイジェスト枠から、切り取り範囲の返却
        /// </summary>
        /// <returns></returns>
        private IList<Cell> queryTosoCellSelection()
        {
            // Mirrors queryLandaniaCellSelection, using tosoGrid and its template's TaniNm and
            // TaniCd column names.
            if (tosoGrid.SelectedCellCount > 1)
            {
                IList<Cell> cells =
                    tosoGrid.SelectedCells
                    .Where(x =>
                        !x.IsCollapsed)
                    .ToList();

                //単位が選択されてたら単位CDを表す列も読み込む
                IList<Cell> taniCost = cells
                    .Where(a =>
                        a.Name == tosoGrid.template.TaniNmColNm)
                    .ToList();

                if (taniCost.Count > 0)
                {
                    //CDが選択されてたらCDを読み込む
                    bool hasTaniCd = cells
                        .Where(a =>
                            a.Name == tosoGrid.template.TaniCdColNm)
                        .Any();


                    foreach (Cell cell in taniCost)
                    {
                        cells.Remove(cell);
                        if (!hasTaniCd)
                        {
                            Row row = tosoGrid.MultiRow.Rows[cell.RowIndex];
                            Cell taniCdCell = row.Cells
                                .Where(x =>
                                    x.Name == tosoGrid.template.TaniCdColNm)
                                .FirstOrDefault();
                            if (taniCdCell != null)
                                cells.Add(taniCdCell);
                        }
                    }
                }

                return cells
                    .OrderBy(a =>
                        a.RowIndex)
                    .ThenBy(a =>
                        a.CellIndex)
                    .ToList();
            }

            // The current cell and row are captured before EndEdit, and a TaniNm cell is swapped
            // for its row's TaniCd cell, as in the meisaiGrid version.
            Cell crntCell = tosoGrid.MultiRow.CurrentCell;
            Row crntRow = tosoGrid.MultiRow.CurrentRow;

            //エディット終了
            bool isEditCompleted = tosoGrid.MultiRow.EndEdit();
            if (!isEditCompleted) return null;

            if (crntCell.Name == tosoGrid.template.TaniNmColNm)
            {
                crntCell = crntRow.Cells
                    .Where(x =>
                        x.Name == tosoGrid.template.TaniCdColNm)
                    .FirstOrDefault();
                if (crntCell == null) return null;
            }

            return new List<Cell>() { crntCell };
        }

        /// <summary>
        /// 選択された領域を文字列型で取得する
        /// </summary>
        /// <param name="cells"></param>
        /// <returns></returns>
        private string makeStringFromCellSelection(IList<Cell> cells)
        {
            // Before each cell except the first, a tab is added if the cell is in the same row as
            // the previous one, and CRLF if not; nothing trails the last cell. Example: (r0,A)
            // (r0,B) (r1,C) gives "A\tB\r\nC".
            StringBuilder stb = new StringBuilder();
            int prevRowIndex = -1;
            object val;
            foreach (Cell cell in cells)
            {
                val = cell.Value;
                if (prevRowIndex != -1)
                {
                    if (prevRowIndex != cell.RowIndex) stb.Append("\r\n");
                    else stb.Append("\t");
                }
                prevRowIndex = cell.RowIndex;

                // A null value adds nothing, but its separator was already written, so the empty
                // field keeps the column positions of the text grid.
                if (val == null) continue;
                if (val is string)
                {
                    stb.Append((string)val);
                }
                else if (cell.Name == meisaiGrid.template.TateColNm || cell.Name == meisaiGrid.template.YokoColNm || cell.Name == meisaiGrid.template.ChoColNm) //小数点桁数変更可能性大
                {
                    stb.Append(((decimal)val).ToString("F" + 0)); //F0 宣言するのが明らかに個数なので、小数変換しない
                }
                else if (cell.Name == meisaiGrid.template.NagasaKeiColNm || cell.Name == tosoGrid.template.SuryoColNm)
                {
                    stb.Append(((decimal)val).ToString("F" + 2)); //F2
                }
                else if (cell.Name == tosoGrid.template.HabaColNm|| cell.Name == tosoGrid.template.TakasaColNm)
                {
                    stb.Append(((decimal)val).ToString("F" + 3)); //F3
                }
                else if (cell.Name == meisaiGrid.template.ZaisekiColNm || cell.Name == meisaiGrid.template.MensekiColNm) //小数点桁数変更可能性大
                {
                    stb.Append(((decimal)val).ToString("F" + 4)); //F4
                }
                else stb.Append(val.ToString());
            }
            return stb.ToString();
        }
        #endregion

        #endregion

		#region 編集コマンドメソッド - Copy
		/// <summary>
		/// Unlike Cut, Copy on HEYA_LIST is enabled even while a filter is active.
		/// </summary>
		private bool EditCommandCopy_CanExecute(object parameter)
        {
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST: //室一覧
                    return true;
                case ViewEnum.H100_LOGICAL_FOCUS.HEYA:    //明細
                    return false;
                case ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:    //拾い情報
                case ViewEnum.H100_LOGICAL_FOCUS.TOSO:    //登録明細
                    return vmMokuzaiLandania.AllowEditLandania;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Same dispatch and beep-on-false pattern as EditCommandCut_Execute. HEYA and unlisted
        /// focuses leave ret false.
        /// </summary>
        private async void EditCommandCopy_Execute(object parameter)
        {
            bool ret = false;
            try
            {
                switch (vmMokuzaiLandania.LogicalFocus)
                {
                    case ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST: //室一覧
                        ret = await heyaListEditCommandCopy(); //非同期処理にして遅延応答を防ぐ
                        break;
                    case ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:      //拾い情報
                        ret = meisaiEditCommandCopy();
                        break;
                    case ViewEnum.H100_LOGICAL_FOCUS.TOSO:      //登録明細
                        ret = tosoEditCommandCopy();
                        break;
                }
            }
            finally
            {
                this.SetStatusMessageByResult(ret);
                await Task.Delay(1);
            }
        }
        //室一覧(Copy)--------------------------START
        //室一覧(Copy)----------------------------END

        //拾い情報(Copy)--------------------------START
        /// <summary>
        /// 編集コマンド　拾い明細リスト　コピー
        /// 複数選択に対応
        /// </summary>
        /// <returns></returns>
        private bool meisaiEditCommandCopy()
        {
            // Same row path as meisaiEditCommandCut without the deletion; Copy never sets
            // isChanged.
            if (meisaiGrid.SelectedRowCount > 0) //行選択の場合
            {
                IList<VmMokuzaiLandaniaMergeInf> list = readLandaniaRowCopyData(); //読み込み
                if (list == null || list.Count == 0) return false;
                CopyAndPasteUtility.SaveClipboard(GetType(), list); //他Viewでも使えるようにする。
            }
            else
            {
                if (meisaiGridCellValueEditorHelper.InEditing())
                {
                    meisaiGridCellValueEditorHelper.Copy();
                    return true;
                }

                IList<Cell> cells = queryLandaniaCellSelection();
                if (cells == null || cells.Count == 0) return false;
                //同値棟マーク以外がもしあればCell_Copyを実行
                var choisCells = meisaiGrid.MultiRow.AscSelectedCellsRecords.Where(x => x.Name == meisaiGrid.template.TosoMarkColNm).ToList();
                if(meisaiGrid.SelectedCells.Count() != choisCells.Count)
                {

                string text = makeStringFromCellSelection(cells);
                if (string.IsNullOrEmpty(text)) return false;
                CopyAndPasteUtility.SaveClipboard(text);

                }
                else
                {
                    // This branch returns true whatever tosoCell_Copy does, so it never beeps.
                    tosoCell_Copy();
                }
            }
            return true;
        }
        //拾い情報(Copy)--------------------------END

        //登録情報(Copy)--------------------------START
        /// <summary>
        /// 編集コマンド　登録明細リスト　コピー
        /// </summary>
        /// <returns></returns>
        private bool tosoEditCommandCopy()
        {
            // Same steps as tosoEditCommandCut without clearing cells or setting isChanged.
            if (tosoGridCellValueEditorHelper.InEditing())
            {
                tosoGridCellValueEditorHelper.Copy();
                return true;
            }

            IList<Cell> cells = queryTosoCellSelection();
            if (cells == null || cells.Count == 0) return false;

            string text = makeStringFromCellSelection(cells);
            if (string.IsNullOrEmpty(text)) return false;
            CopyAndPasteUtility.SaveClipboard(text);

            return true;
        }
        #endregion
        #region 編集コマンドメソッド - Paste
        //貼り付けの可否判定用
        //TextDataの貼付以外は、はじめに中身の有無で
        //使用可否を判断する
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            // For HEYA_LIST, paste needs AllowEditHeya, an unfiltered grid and no selected rows;
            // only text clipboard data is accepted. For LANDANIA and TOSO, a row selection needs
            // typed row data from hasClipboardRowData, and a cell selection needs text.
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST: //室一覧
                    if (!vmMokuzaiLandania.AllowEditHeya
                        || heyaListGrid.IsFiltered || heyaListGrid.SelectedRowCount > 0)
                        return false;

                    return CopyAndPasteUtility.HasClipboardTextData();
                case ViewEnum.H100_LOGICAL_FOCUS.HEYA:    //明細
                    return false;
                case ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:    //拾い明細
                    if (!vmMokuzaiLandania.AllowEditLandania) return false;
                    if (meisaiGrid.SelectedRowCount > 0) //行選択
                    {
                        return hasClipboardRowData(vmMokuzaiLandania.LogicalFocus);
                    }
                    // When every selected cell is a TosoMark cell, paste depends only on
                    // tosoCopyData being non-null, not on the clipboard.
                    var choisCells = meisaiGrid.MultiRow.AscSelectedCellsRecords.Where(x => x.Name == meisaiGrid.template.TosoMarkColNm).ToList();
                    //同値棟マークのみのセル選択時　リボンからのコピーのみ
                    if(meisaiGrid.SelectedCells.Count() == choisCells.Count)
                    {
                        if(tosoCopyData != null)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return CopyAndPasteUtility.HasClipboardTextData();
                    }
                case ViewEnum.H100_LOGICAL_FOCUS.TOSO:    //登録明細
                    if (!vmMokuzaiLandania.AllowEditLandania) return false;
                    if (tosoGrid.SelectedRowCount > 0) //行選択
                    {
                        return hasClipboardRowData(vmMokuzaiLandania.LogicalFocus);
                    }
                    else
                    {
                        return CopyAndPasteUtility.HasClipboardTextData();
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Results of the paste handlers are ignored here, so unlike Cut and Copy a failed paste
        /// does not beep. Each grid is refreshed afterwards even when nothing was pasted.
        /// </summary>
        private void EditCommandPaste_Execute(object parameter)
        {
            switch (vmMokuzaiLandania.LogicalFocus)
            {
                case ViewEnum.H100_LOGICAL_FOCUS.HEYA_LIST:     //拾い情報タブ - 室一覧
                    heyaListEditCommandPaste();
                    heyaListGrid.Refresh();
                    break;
                case ViewEnum.H100_LOGICAL_FOCUS.LANDANIA:        //拾い情報タブ - 拾い明細
                    meisaiEditCommandPaste();
                    meisaiGrid.Refresh();
                    break;
                case ViewEnum.H100_LOGICAL_FOCUS.TOSO:    //拾い情報タブ - 登録明細
                    tosoEditCommandPaste();
                    tosoGrid.Refresh();
                    break;
            }
        }


        /// <summary>
        /// 編集コマンド　室一覧リスト　貼付
        /// </summary>
        /// <returns></returns>
        private bool heyaListEditCommandPaste()
        {
            // Without a current cell there is no anchor to paste at, so false is returned.
            if (heyaListGrid.CurrentCell == null) return false;

            string str = CopyAndPasteUtility.LoadClipboard();
            if (string.IsNullOrEmpty(str)) return false;

            // The text is split into rows and tab-separated fields. For example "a\tb\r\nc\td"
            // gives two rows of two values each.
            IList<IList<string>> grid = CopyAndPasteUtility.ConvertToTsvGrid(str);
            if (grid == null || grid.Count == 0) return false;

            //以下の2パターンだけ、外部貼付可
            //1*1であり、入力セルが選択中である場合への貼付
            if (grid.Count == 1 && grid[0].Count == 1 && heyaListGridCellValueEditorHelper.InEditing())
            {
                heyaListGridCellValueEditorHelper.Paste(grid[0][0]);
                return true;
            }

            //Clipboard内部データの貼付
            if (heyaListGridCellValueEditorHelper.InEditing())
                heyaListGrid.MultiRow.EndEdit();

            // Any active edit was ended just above so squarePasteHeya writes to committed cells.
            // isChanged is set only when squarePasteHeya reports success.
            bool isPasteCompleted = squarePasteHeya(grid);
            if (!isPasteCompleted) return false;

            isChanged = true;

            return true;
        }
        #endregion
}
}
