/*
 * Handles the editing commands of the tategu kanren grid (tateguDataInfoGrid): copy, paste, clear,
 * row insert, delete and append, plus view switching and shortcut keys. Most handlers branch on
 * whether whole records are selected. With records selected they work on typed
 * UdtMstTateguKanrenInf objects through a clipboard slot keyed by this window's type; otherwise
 * they work on individual cells as tab-separated text. Row insert, delete and append change the
 * view model collection vmTateguKanren.TateguKanrenInf, while row paste writes into the existing
 * bound items. The PreviewKeyDown handlers map keys to the same Executed methods, checking the
 * matching CanExecute methods first for paste, insert, delete and the F1 compare.
 */
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM.XamDataGridField;
using SOLRADOR;
using SOLRADOR.XamDataGridField;
using IG_CLIENT_CUSTOM;

using RALVELOR;


namespace K_FN_CLIENT.View
{
	/// <summary>
	/// S180_001_TateguKanrenMaster.xaml の相互作用ロジック
	/// </summary>
	public partial class S180_001_TateguKanrenMaster
	{
		#region 列セルコピペ用

		/// <summary>
		/// データグリッド（セル）のコピー処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CellCopy_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// With whole records selected, the copy stores row objects rather than text, and
			// CellPaste_Executed and InsertCopyLine_Executed read them back with the typed
			// LoadClipboard for the same window type.
			if (this.tateguDataInfoGrid.SelectedItems.Records.Count > 0)
			{
				var copyList = this.readRowCopyData();
				if ((copyList == null) || (copyList.Count == 0))
				{
					return;
				}

				// クリップボードに展開するデータを保存する（クリップボードは共通設定）
				CopyAndPasteUtility.SaveClipboard(this.GetType(), copyList);
				return;
			}
			else
			{
				// While a cell editor is active, the copy is left to cellValueEditorHelper and the
				// grid's cell selection is not read.
				if (cellValueEditorHelper.InEditing())
				{
					cellValueEditorHelper.Copy();
					return;
				}

				// queryCellSelection returns the multi-cell selection or the active cell alone,
				// with unit cells swapped for unit code cells; it returns null if an active cell
				// edit cannot be committed.
				var selections = this.queryCellSelection();
				if ((selections == null) || (selections.Count == 0))
				{
					return;
				}

				string result = this.makeStringFromCellSelection(selections);
				if (string.IsNullOrEmpty(result))
				{
					return;
				}
				// クリップボードに展開するデータを保存する
				CopyAndPasteUtility.SaveClipboard(result);
			}
		}

		/// <summary>
		/// データグリッド（セル）のペースト処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CellPaste_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// Row paste overwrites existing rows from the topmost selected record downward and
			// inserts none, so clipboard rows beyond the last grid record are dropped (see
			// updateRowCopyData).
			if (this.tateguDataInfoGrid.SelectedItems.Records.Count > 0)
			{
				IEnumerable<UdtMstTateguKanrenInf> pasteList = CopyAndPasteUtility.LoadClipboard<UdtMstTateguKanrenInf>(this.GetType());
				if ((pasteList == null) || (!pasteList.Any()))
				{
					return;
				}
				this.updateRowCopyData(pasteList.ToList());
				return;
			}
			else
			{
				// Text paste needs an anchor cell; without an active cell nothing happens.
				if (this.tateguDataInfoGrid.ActiveCell == null)
				{
					return;
				}
				var pasteString = CopyAndPasteUtility.LoadClipboard();
				if (string.IsNullOrEmpty(pasteString))
				{
					return;
				}

				// CellValueEditorHelperで貼り付けられれば
				if (cellValueEditorHelper.CanPaste(pasteString))
				{
					cellValueEditorHelper.Paste(pasteString);
					pasteFlg = true;
					return;
				}

				// When the helper cannot take the text, it is parsed by ConvertToTsvGrid, and an
				// empty or null result aborts the paste.
				var gridData = CopyAndPasteUtility.ConvertToTsvGrid(pasteString);
				if ((gridData == null) || (gridData.Count == 0))
				{
					return;
				}

				// A pending edit in the active cell is discarded, not committed, before the block
				// paste, so text typed but not yet committed is lost rather than written over the
				// pasted value.
				if (tateguDataInfoGrid.ActiveCell.IsInEditMode == true)
				{
					tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
				}

				this.squarePasteTateguKanren(gridData);
			}
		}

		#endregion

		#region 行コピペ・行挿入用

		/// <summary>
		/// 連携マスタ（行）のブランク挿入処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void InsertSpaceLine_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// One blank row is inserted for each selected item, each at the active record's index;
			// with three rows selected, three blank rows are inserted.
			var selectCell = this.tateguDataInfoGrid.CollectSelectionData<UdtMstTateguKanrenInf>();
			int selectCount = selectCell.Count();

			for (int i = 0; i < selectCount; i++)
			{
				this.vmTateguKanren.TateguKanrenInf.Insert(this.tateguDataInfoGrid.SelectedItems.DataPresenter.ActiveRecord.Index, new UdtMstTateguKanrenInf());
			}

			//先頭アクティブセルに遷移
			tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);

			//編集モードに遷移
			tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
		}

		/// <summary>
		/// 連携マスタ（行）のコピー挿入処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void InsertCopyLine_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// Each row saved by a record-level copy is inserted at the active record's index.
			// Afterwards focus moves to the first cell of the active record and editing starts.
			var pasteList = CopyAndPasteUtility.LoadClipboard<UdtMstTateguKanrenInf>(this.GetType());
			if ((pasteList == null) || (!pasteList.Any()))
			{
				return;
			}

			foreach (var pasteRow in pasteList)
			{
				this.vmTateguKanren.TateguKanrenInf.Insert(
					this.tateguDataInfoGrid.SelectedItems.DataPresenter.ActiveRecord.Index, pasteRow
				);
			}

			//先頭アクティブセルに遷移
			tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);

			//編集モードに遷移
			tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
		}

		#endregion

		#region クリア・行削除・行追加用

		/// <summary>
		/// 連携マスタ（行）の行の一部クリア処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CellClear_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			IList<Cell> cells = null;

			// 空行選択の場合
			if (this.tateguDataInfoGrid.SelectedItems.Records.Count > 0)
			{
				// With records selected, every cell of each selected data record is cleared;
				// records that are not DataRecord fail the as-cast and are skipped.
				cells = new List<Cell>();

				foreach (Record record in this.tateguDataInfoGrid.SelectedItems.Records)
				{
					DataRecord dataRecord = record as DataRecord;
					if (dataRecord != null)
					{
						foreach (Cell cell in dataRecord.Cells)
						{
							cells.Add(cell);
						}
					}
				}
			}
			// セル選択の場合
			else
			{
				// While a cell editor is active, only the editor's content is cleared through the
				// helper.
				if (cellValueEditorHelper.InEditing())
				{
					cellValueEditorHelper.Clear();
					return;
				}
				// Cell selection goes through queryCellSelection, so a selected unit cell is
				// cleared through its unit code cell instead.
				cells = this.queryCellSelection();
			}
			if ((cells == null) || (cells.Count == 0))
			{
				return;
			}
			this.clearCellSelection(cells);
		}

		/// <summary>
		/// 連携マスタ（行）の行削除処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void DeleteLine_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			// 削除確認メッセージ
			MessageBoxResult result = MessageBox.Show(this, Message.QS190_005, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question);
			// Only an explicit No aborts the deletion.
			if (result == MessageBoxResult.No)
			{
				return;
			}

			var records = this.tateguDataInfoGrid.SelectedItems.Records.Cast<DataRecord>();
			// The selected items are copied into a list first, so the removals below don't run
			// while the grid's selection is still being enumerated.
			IList<UdtMstTateguKanrenInf> items = records.Select(x => x.DataItem as UdtMstTateguKanrenInf).ToList();
			foreach (var item in items)
			{
				this.vmTateguKanren.TateguKanrenInf.Remove(item);
			}

			// 最低行数になるまで行追加
			for (int i = this.vmTateguKanren.TateguKanrenInf.Count; i <= APPEND_ROW_COUNT; i++)
			{
				// The loop starts at the current count and runs while i <= APPEND_ROW_COUNT, so
				// the collection ends with APPEND_ROW_COUNT + 1 rows. For example, with 3 rows
				// left and APPEND_ROW_COUNT 5 it adds rows for i = 3, 4 and 5. If more rows
				// remain, none are added.
				this.vmTateguKanren.TateguKanrenInf.Add(this.makeNewItem());
			}
		}

		/// <summary>
		/// 連携マスタ（行）の行追加処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void AppendLine_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			this.appendBlankRows(this.vmTateguKanren.TateguKanrenInf);
		}

		#endregion

		#region データ表示切り替え用

		/// <summary>
		/// 連携マスタ（表示切替（名称））処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void SwitchNameView_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			//データ表示切り替え
			this.switchViewMode(false);

			// 表示切替後の処理まとめ
			this.afterSwitchViewMode();
		}

		/// <summary>
		/// 連携マスタ（表示切替（コード）処理
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void SwitchCodeView_Executed(object sender, ExecutedRoutedEventArgs e)
		{
			//データ表示切り替え
			this.switchViewMode(true);

			// 表示切替後の処理まとめ
			this.afterSwitchViewMode();
		}

		/// <summary>
		/// TateguDataInfoGrid PreviewKeyDown
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void tateguDataInfoGrid_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// ショートカットキー
			DATA_EDIT_KEY_ASSIGN assign = this.getAssignDataEditKey(e.Key, Keyboard.Modifiers);
			// Each shortcut is marked handled before its CanExecute check, so a disabled paste,
			// insert or delete shortcut is still swallowed and the grid's own handling of that key
			// does not run. The Executed methods are called with null sender and args; the ones
			// shown here read neither.
			switch (assign)
			{
				case DATA_EDIT_KEY_ASSIGN.CUT:
					e.Handled = true;
					this.CellCut_Executed(null, null);
					break;
				case DATA_EDIT_KEY_ASSIGN.COPY:
					e.Handled = true;
					this.CellCopy_Executed(null, null);
					break;
				case DATA_EDIT_KEY_ASSIGN.PASTE:
					e.Handled = true;
					if (!Paste_CanExecute())
					{
						return;
					}
					this.CellPaste_Executed(null, null);
					break;
				case DATA_EDIT_KEY_ASSIGN.INSERT_BLANK:
					e.Handled = true;
					if (!RowSelect_CanExecute())
					{
						return;
					}
					this.InsertSpaceLine_Executed(null, null);
					break;
				case DATA_EDIT_KEY_ASSIGN.INSERT_COPY:
					e.Handled = true;
					if (!InsertCopyLine_CanExecute())
					{
						return;
					}
					this.InsertCopyLine_Executed(null, null);
					break;
				case DATA_EDIT_KEY_ASSIGN.CLEAR:
					e.Handled = true;
					this.CellClear_Executed(null, null);
					break;
				case DATA_EDIT_KEY_ASSIGN.DELETE_ROW:
					e.Handled = true;
					if (!RowSelect_CanExecute())
					{
						return;
					}
					this.DeleteLine_Executed(null, null);
					break;
				case DATA_EDIT_KEY_ASSIGN.ADD_ROW:
					e.Handled = true;
					this.AppendLine_Executed(null, null);
					break;

				case DATA_EDIT_KEY_ASSIGN.NONE:
				default:
					break;
			}
		}

		/// <summary>
		/// KXamRibbonWindow PreviewKeyDown
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void KXamRibbonWindow_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// F1 runs the master comparison only when CompareMaster_CanExecute allows it;
			// otherwise the key is marked handled and goes no further. When it runs, and for F8
			// and F9, e.Handled stays false, so the key event keeps routing.
			switch (e.Key)
			{
				case Key.F1:
					if (!CompareMaster_CanExecute())
					{
						e.Handled = true;
						return;
					}
					this.CompareMaster_Executed(null, null);
					break;
				case Key.F8:
					this.SwitchNameView_Executed(null, null);
					break;
				case Key.F9:
					this.SwitchCodeView_Executed(null, null);
					break;
			}
		}

		#endregion

		#region ショートカットキー用

		/// <summary>
		/// 指定のキーに割り当てている入力編集を返します。
		/// </summary>
		/// <param name="value">押下したキー</param>
		/// <param name="modifier">押下した修飾キー</param>
		/// <returns>割り当てている入力編集</returns>
		private DATA_EDIT_KEY_ASSIGN getAssignDataEditKey(Key value, ModifierKeys modifier)
		{
			// Only Control on its own matches, because of the equality test; Ctrl+Shift+C or
			// Ctrl+Alt+V return NONE.
			if (modifier == ModifierKeys.Control)
			{
				if (value == Key.X)
				{
					return DATA_EDIT_KEY_ASSIGN.CUT;
				}
				if (value == Key.C)
				{
					return DATA_EDIT_KEY_ASSIGN.COPY;
				}
				if (value == Key.V)
				{
					return DATA_EDIT_KEY_ASSIGN.PASTE;
				}
				if (value == Key.H)
				{
					return DATA_EDIT_KEY_ASSIGN.INSERT_BLANK;
				}
				if (value == Key.I)
				{
					return DATA_EDIT_KEY_ASSIGN.INSERT_COPY;
				}
				if (value == Key.K)
				{
					return DATA_EDIT_KEY_ASSIGN.CLEAR;
				}
				if (value == Key.D)
				{
					return DATA_EDIT_KEY_ASSIGN.DELETE_ROW;
				}
				if (value == Key.R)
				{
					return DATA_EDIT_KEY_ASSIGN.ADD_ROW;
				}
			}
			return DATA_EDIT_KEY_ASSIGN.NONE;
		}

		#endregion

		#region RibbonButton Enable判定

		/// <summary>
		/// 部材マスタ比較処理Enable判定
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void CompareMaster_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.CompareMaster_CanExecute();
		}

		/// <summary>
		/// 部材マスタ比較処理Enable判定
		/// </summary>
		/// <returns>判定結果</returns>
		private bool CompareMaster_CanExecute()
		{
			// Comparison is disabled when queryMasterShubetsu returns SM_TATEGUKANRENMASTER and
			// enabled for any other value.
			return this.queryMasterShubetsu() != FnCommonConstant.MASTER_SHUBETSU.SM_TATEGUKANRENMASTER;
		}

		/// <summary>
		/// 複数行選択でないと実行できない処理Enable判定
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void RowSelect_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.RowSelect_CanExecute();
		}

		/// <summary>
		/// 複数行選択でないと実行できない処理Enable判定
		/// </summary>
		/// <returns>判定結果</returns>
		private bool RowSelect_CanExecute()
		{
			// A single selected record is enough to enable these commands.
			return this.tateguDataInfoGrid.SelectedItems.Records.Count > 0;
		}

		/// <summary>
		/// ペースト実行Enable判定
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.Paste_CanExecute();
		}

		/// <summary>
		/// ペースト実行Enable判定
		/// </summary>
		/// <returns>判定結果</returns>
		private bool Paste_CanExecute()
		{
			// This mirrors the branch in CellPaste_Executed. With records selected, it needs typed
			// row data saved under this window's type; for cell paste, any clipboard text is
			// enough.
			if (this.tateguDataInfoGrid.SelectedItems.Records.Count > 0)
			{
				return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstTateguKanrenInf));
			}
			return CopyAndPasteUtility.HasClipboardTextData();
		}

		/// <summary>
		/// 行コピー挿入実行Enable判定
		/// </summary>
		/// <param name="sender">イベントの発生元</param>
		/// <param name="e">イベントデータ</param>
		private void InsertCopyLine_CanExecute(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = this.InsertCopyLine_CanExecute();
		}

		/// <summary>
		/// 行コピー挿入実行Enable判定
		/// </summary>
		/// <returns>判定結果</returns>
		private bool InsertCopyLine_CanExecute()
		{
			// Copy-line insertion needs both a record selection and typed row data, so with only
			// cells selected it is always disabled.
			if (this.tateguDataInfoGrid.SelectedItems.Records.Count > 0)
			{
				return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtMstTateguKanrenInf));
			}
			return false;
		}

		#endregion

		#region 行コピペ用

		/// <summary>
		/// 画面から行コピー用データを取得
		/// </summary>
		/// <returns>行コピー用データ</returns>
		private IList<UdtMstTateguKanrenInf> readRowCopyData()
		{
			// コピデータオブジェクトリスト
			IList<UdtMstTateguKanrenInf> copyList = this.tateguDataInfoGrid.CollectSelectionData<UdtMstTateguKanrenInf>()
																								.Select(x => CommonUtility.DeepCopy(x)).ToList();

			// Each selected item is passed through CommonUtility.DeepCopy, and the resulting list
			// is what CellCopy_Executed saves to the clipboard.
			return copyList;
		}

		/// <summary>
		/// 行コピー用データ更新
		/// </summary>
		/// <param name="content">更新データ</param>
		/// <returns>処理結果</returns>
		private bool updateRowCopyData(IList<UdtMstTateguKanrenInf> content)
		{
			// Returns false without changes when no record is selected; otherwise it returns true,
			// even if no row was written.
			if (this.tateguDataInfoGrid.SelectedItems.Records.Count == 0)
			{
				return false;
			}

			int cnt = 0;
			// Writing starts at the lowest selected record index and runs down the grid regardless
			// of how many records are selected. With records 4 and 2 selected and 3 clipboard
			// rows, records 2, 3 and 4 are overwritten; with 1 clipboard row, only record 2 is.
			int startIndex = this.tateguDataInfoGrid.SelectedItems.Records.Cast<Record>().Min(x => x.Index);

			for (int i = startIndex; i < this.tateguDataInfoGrid.Records.Count; i++)
			{
				DataRecord record = this.tateguDataInfoGrid.Records[i] as DataRecord;
				if (record != null)
				{
					UdtMstTateguKanrenInf item = record.DataItem as UdtMstTateguKanrenInf;
					// Records that are not data records, or whose item is not a
					// UdtMstTateguKanrenInf, are skipped without using up a clipboard row.
					if (item != null)
					{
						// ペースト領域を超えたら終了
						if (cnt >= content.Count)
						{
							break;
						}

						UdtMstTateguKanrenInf copyItem = content[cnt];
						cnt++;

						// 変更するタイミングからViewModel側でプロパティ通知する
						item.ZAIRYO_KBN = copyItem.ZAIRYO_KBN;
						// Fields are assigned onto the existing bound item rather than replacing
						// it in the collection, so the row keeps its position; fields not listed
						// here keep their current values.
						item.SHIAGE_NM_CD_KBN_KAMOKU = copyItem.SHIAGE_NM_CD_KBN_KAMOKU;
						item.SHIAGE_NM_CD_KBN_SHIAGE = copyItem.SHIAGE_NM_CD_KBN_SHIAGE;
						item.SHIAGE_NM_JODAN = copyItem.SHIAGE_NM_JODAN;
						item.SHIAGE_NM_GEDAN = copyItem.SHIAGE_NM_GEDAN;
						item.KIKAKU_NM_CD_KBN_KAMOKU = copyItem.KIKAKU_NM_CD_KBN_KAMOKU;
						item.KIKAKU_NM_CD_KBN_KIKAKU = copyItem.KIKAKU_NM_CD_KBN_KIKAKU;
						item.KIKAKU_NM_JODAN = copyItem.KIKAKU_NM_JODAN;
						item.KIKAKU_NM_GEDAN = copyItem.KIKAKU_NM_GEDAN;
						item.TANI_CD = copyItem.TANI_CD;
						item.KAMOKU_CD_KBN = copyItem.KAMOKU_CD_KBN;
						item.SHUKEI_CD_KBN = copyItem.SHUKEI_CD_KBN;
						item.KEISAN_SHIKI = copyItem.KEISAN_SHIKI;
						item.TATEGU_BAISU = copyItem.TATEGU_BAISU;
					}
				}
			}
			return true;
		}

		#endregion

		/// <summary>
		/// 全選択データ(DataItem)を取得し、DataTableからViewModelのBindingRegionへ削除する
		/// </summary>
		private void deleteRecord()
		{
			// 全選択データ(DataItem)を取得
			IEnumerable<UdtMstTateguKanrenInf> selected = this.tateguDataInfoGrid.CollectSelectionData<UdtMstTateguKanrenInf>();

			// The active cell is moved only when something was removed.
			if (selected.Any())
			{
				// 全選択データ(DataItem)をViewModelのBindingRegionから削除
				foreach (UdtMstTateguKanrenInf item in selected)
				{
					this.vmTateguKanren.TateguKanrenInf.Remove(item);
				}

				// アクティブセルを移動
				this.tateguDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
			}
		}

		#region cell操作処理

		/// <summary>
		/// セル選択情報を取得
		/// </summary>
		/// <returns>セル選択情報</returns>
		private IList<Cell> queryCellSelection()
		{
			IList<Cell> list = null;

			// 選択セルがある場合
			if (this.tateguDataInfoGrid.SelectedItems.Cells.Count > 1)
			{
				// 選択セルの取得
				list =
					(from x in this.tateguDataInfoGrid.SelectedItems.Cells.Cast<Cell>()
					 where
						 x.Field.Visibility == Visibility.Visible &&
						 !this.tateguDataInfoGrid.ExceptSelectionFieldNames.Contains(x.Field.Name)
					 select x).ToList<Cell>();

				// 単位はフィールド情報から単位を参照するため、ユーザーが選択できないようにする。
				// 単位選択時に単位のみを選択した場合は、一律【なし】になるので選択させない。
				// 部材一覧を参照して、設定している単位情報を選択させる。
				var afterList = list.Where(x => x.Field == this.tani).ToList();
				// Unit column (tani) cells are never returned: each is removed, and if no unit
				// code (taniCode) cell is already selected, the same record's unit code cell is
				// added in its place. If any taniCode cell is selected, unit cells are dropped
				// without replacement.
				if (0 < afterList.Count)
				{
					var existsUnitCode = list.Where(x => x.Field == this.taniCode).Any();
					foreach (var after in afterList)
					{
						list.Remove(after);
						if (!existsUnitCode)
						{
							// 連携マスタ_単位_CDも合わせて選択範囲に加える
							var unitCodeCell = after.Record.Cells.Where(x => x.Field == this.taniCode).FirstOrDefault();
							if (unitCodeCell != null)
							{
								list.Add(unitCodeCell);
							}
						}
					}
				}

				// Sorting by record index, then field index, puts cells in reading order, which
				// makeStringFromCellSelection relies on to place tabs and line breaks.
				return list.OrderBy(x => x.Record.Index).ThenBy(x => x.Field.Index).ToList();
			}

			// アクティブセルを取得
			Cell cell = this.tateguDataInfoGrid.ActiveCell;
			// A single selected cell fails the Count > 1 test above and is handled here as the
			// active cell.
			if (cell == null)
			{
				return null;
			}
			if (cell.IsInEditMode)
			{
				// 編集中のセルを編集確定できない場合は貼り付け処理中断
				if (!cell.EndEditMode())
				{
					// A null result here is treated by callers as nothing to copy or clear.
					return null;
				}
			}

			// フィールド情報から単位を参照するため、ユーザーが選択できないようにする。
			// 単位がアクティブセルの場合は、連携マスタ_単位_CDにする
			if (cell.Field == this.tani)
			{
				cell = cell.Record.Cells.Where(x => x.Field == this.taniCode).FirstOrDefault();
				if (cell == null)
				{
					// If the record has no unit code cell, nothing is returned.
					return null;
				}
			}

			list = new List<Cell>
				{
					cell
				};
			return list;
		}

		/// <summary>
		/// セル選択情報から内容を文字列で取得
		/// </summary>
		/// <param name="cells">選択したセル情報</param>
		/// <returns>文字列変換した内容</returns>
		private string makeStringFromCellSelection(IList<Cell> cells)
		{
			StringBuilder result = new StringBuilder();
			// index holds the previous cell's record index; -1 marks the first cell, before which
			// no separator is written.
			int index = -1;
			foreach (var cell in cells)
			{
				var value = cell.Value;
				if (index != -1)
				{
					// A change of record starts a new line, and the same record adds a tab: cells
					// (record 0, "A"), (record 0, "B") and (record 1, "C") give "A\tB\r\nC".
					if (index != cell.Record.Index)
					{
						result.Append("\r\n");
					}
					else
					{
						result.Append("\t");
					}
				}
				index = cell.Record.Index;

				// A null value writes nothing, but its separator is still written, so columns stay
				// aligned: A, null and C in one record give "A\t\tC".
				if (value != null)
				{
					if (value is string)
					{
						result.Append((string)value);
					}
					else if (cell.Field == this.baisu)
					{
						// Non-string values of the baisu field get one decimal place, for example
						// 2 becomes "2.0"; string values were already appended unchanged by the
						// branch above.
						result.Append(string.Format("{0:0.0}", value));
					}
					else
					{
						result.Append(value.ToString());
					}
				}
			}
			return result.ToString();
		}
		#endregion
	}
}
