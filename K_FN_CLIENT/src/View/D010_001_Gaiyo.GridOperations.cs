/*
 * Grid helpers for this window's finishing-category grid (shiageKubunGrid) and type grid
 * (typeGrid). They build an option record from the baseline rows, start cell editing when a grid
 * gets focus, look up a grid or editor helper by kind, and copy, paste, insert and delete rows.
 * Most row operations test which of the two grids they were given by reference. They then hand a
 * generic version a lambda that changes the matching vmGaiyo collection, so they edit view-model
 * lists rather than grid records. Copied rows go to the clipboard under this window's type, and
 * paste and the data check read them back under that same key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.Tracing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Markup;
using System.Windows.Threading;

using ZENRARIA.Utility;
using BRATEFEN.Utility;
using KRoot = ZENRARIA.Utility.CommonUtility;
using TORLEFEN;
using ZENRARIA.DataObject.ViewModel;

using GPG = GrapeCity.Win.MultiRow.GcMultiRow;

using System.Windows.Markup;
using System.Windows.Controls;

using System.Linq;
using KUtil = ZENRARIA.Utility;
using Resource = K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;

using K_FN_CLIENT.Utility;

using GALBELOR.DataObject;

using SOLREMEX;

using SOLRADOR;
using IG_CLIENT_CUSTOM;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject;
using Microsoft.VisualBasic.FileIO;



using System.Collections;


using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using Infragistics.Windows.Editors;

using ICC = IG_CLIENT_CUSTOM.ValueEditor;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// D010_001_Gaiyo.xaml の相互作用ロジック
	/// </summary>
	public partial class D010_001_Gaiyo : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
	{


		#region 汎用処理




		/// <summary>
		/// 入力値から標準値設定テーブルオブジェクトを作成する
		/// </summary>
		/// <returns></returns>
		UdtMstComOptionInf kijunchiToComOption()
		{

			// Any field whose row id is never met in vmGaiyo.ShiageKubunKijunInf keeps the value
			// it got from this constructor.
			UdtMstComOptionInf structMstComOptionInfo = new UdtMstComOptionInf();

			foreach (VmKijunchi vm in vmGaiyo.ShiageKubunKijunInf)
			{
				// The total kind starts as the per-item code, and the MATOME flag switches it to
				// the combined code.
				int shukeiKbn = SHIAGE_KUBUN_SHUKEI_CODE_BETSU;
				if (vm.ShukeiKbnMatome)
				{
					shukeiKbn = SHIAGE_KUBUN_SHUKEI_CODE_MATOME;
				}

				// The default value is kept only when the per-item flag is set. For example, a row
				// with ShukeiKbnMatome true and ShukeiKbnBetsu false gives the MATOME code and a
				// null default.
				int? defaultValue = null;
				if (vm.ShukeiKbnBetsu)
				{
					defaultValue = vm.DefaultValue;
				}

				// Each row id fills one pair of total-kind and default fields. If two rows carry
				// the same id, the later row overwrites the earlier one, and unknown ids are
				// ignored.
				switch (vm.RowID)
				{
					case KIJUNCHI_GRID_ROWID_NAIBU:
						structMstComOptionInfo.COM_NAIBU_SHIAGE_SHUKEI_KBN = shukeiKbn;
						structMstComOptionInfo.COM_SHIAGE_DEF_NAIBU = defaultValue;
						break;
					case KIJUNCHI_GRID_ROWID_GAIBU:
						structMstComOptionInfo.COM_GAIBU_SHIAGE_SHUKEI_KBN = shukeiKbn;
						structMstComOptionInfo.COM_SHIAGE_DEF_GAIBU = defaultValue;
						break;
					case KIJUNCHI_GRID_ROWID_ZATSU:
						structMstComOptionInfo.COM_ZATSU_SHIAGE_SHUKEI_KBN = shukeiKbn;
						structMstComOptionInfo.COM_SHIAGE_DEF_ZATSU = defaultValue;
						break;
				}
			}

			return structMstComOptionInfo;
		}

		/// <summary>
		/// 指定したグリッドにフォーカスが当たったとき、セルを移しEdit状態にする
		/// </summary>
		/// <param name="grid"></param>
		void onGridFocused(Infragistics.Windows.DataPresenter.XamDataGrid grid)
		{

			// あらかじめセルをアクティブにしておくことで、バインド変更と同時にセル編集モードを即座にアクティブにする
			if (grid.ActiveCell == null)
			{
				#region 選択/アクティブセル待機

				// Uses the active record if there is one, and otherwise the first record of the
				// grid.
				Infragistics.Windows.DataPresenter.DataRecord dataRecord = grid.ActiveRecord as DataRecord;
				if (dataRecord == null)
				{
					dataRecord = grid.Records.FirstOrDefault() as DataRecord;
				}

				if (dataRecord != null)
				{
					// Picks the first cell whose field allows editing, where an AllowEdit of null
					// counts as editable.
					grid.ActiveCell = dataRecord.Cells
						.Where(x =>
						{
							bool? useEdit = x.Field.AllowEdit;

							if (!useEdit.HasValue)
							{
								return true;
							}

							return x.Field.AllowEdit.Value;
						}).FirstOrDefault();
				}

				#endregion
			}

			if (grid.ActiveCell != null)
			{
				Action doEditModeStarted = null;

				// StartEditMode is queued at SystemIdle priority, so it runs only after other
				// pending dispatcher work has finished.
				grid.Dispatcher.BeginInvoke(doEditModeStarted = () =>
				{
					grid.ExecuteCommand(DataPresenterCommands.StartEditMode);

				}, System.Windows.Threading.DispatcherPriority.SystemIdle, null);
			}
		}


		/// <summary>
		/// Returns the kind only when the parameter is a boxed D010_DATAGRID_KIND, and null in
		/// every other case.
		/// </summary>
		D010_DATAGRID_KIND? queryXamDataGridKind(object parameter)
		{
			if (parameter != null && parameter is D010_DATAGRID_KIND)
			{
				return ((D010_DATAGRID_KIND)parameter);
			}

			return null;
		}

		/// <summary>
		/// Returns null when the kind is null or is missing from xamDataGridMapTable, so callers
		/// must check the result.
		/// </summary>
		XamDataGrid queryXamDataGrid(D010_DATAGRID_KIND? kind)
		{
			if (kind.HasValue && xamDataGridMapTable.ContainsKey(kind.Value))
			{
				return xamDataGridMapTable[kind.Value];
			}

			return null;
		}

		/// <summary>
		/// Uses the same null-on-miss lookup as queryXamDataGrid, but against
		/// cellValueEditorHelper.
		/// </summary>
		CellValueEditorUtility queryCellValueEditorHelper(D010_DATAGRID_KIND? kind)
		{
			if (kind.HasValue && cellValueEditorHelper.ContainsKey(kind.Value))
			{
				return cellValueEditorHelper[kind.Value];
			}

			return null;
		}

		/// <summary>
		/// 指定したグリッドで、既存データの追加が可能か判定します
		/// </summary>
		/// <param name="grid"></param>
		/// <returns></returns>
		bool isRowEditable(XamDataGrid grid)
		{

			// Returns true only when at least one whole record is selected in one of the two
			// editable grids. A selection made of cells alone gives false.
			if (grid.SelectedItems.Records.Count > 0)
			{
				if (grid == shiageKubunGrid)
				{
					return true;
				}
				if (grid == typeGrid)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// 指定したグリッドで、設定可能なデータレコードを参照します。
		/// </summary>
		/// <param name="grid"></param>
		/// <returns>設定可能な参照、設定言及ない場合はnull</returns>
		object settableMasterReferenceDataItem(XamDataGrid grid)
		{
			// Any grid other than the two editable ones has no settable reference.
			if (grid != shiageKubunGrid && grid != typeGrid)
			{
				return null;
			}

			//レコード選択時は先頭選択行データ
			if (grid.SelectedItems.Records.Count > 0)
			{
				// With record selection, the selected record with the lowest index supplies the
				// data item.
				DataRecord refRecord = grid.SelectedItems.Records.Cast<Record>()
					.OrderBy(r => r.Index).FirstOrDefault() as DataRecord;
				if (refRecord != null)
				{
					return refRecord.DataItem;
				}
			}
			else
			{
				//セル選択時は先頭選択行内単一セル。単一セルでない場合はアクティブセル

				Cell refCell = null;
				// With cell selection, the top-left cell is used, meaning the lowest record index
				// first and then the lowest field index.
				if (grid.SelectedItems.Cells.Count > 0)
				{
					//指定したセルもっとも左上
					refCell = grid.SelectedItems.Cells.Cast<Cell>()
						.OrderBy(c => c.Record.Index).ThenBy(c => c.Field.Index)
						.FirstOrDefault();
				}
				else
				{
					refCell = grid.ActiveCell;
				}

				if (refCell != null)
				{
					// A data item is returned only when the reference cell lies in the
					// finishing-category column or the type-name-code column. Any other cell gives
					// null.
					if (refCell.Field == shiageKubunGridField_ShiageKubun || refCell.Field == typeGridField_TypeMeishoCode)
					{
						return refCell.Record.DataItem;
					}
				}
			}

			return null;
		}

		void setActiveCellFromDataItem(XamDataGrid grid, Infragistics.Windows.DataPresenter.Field field, object dataItem)
		{
			// If the data item has no record in the grid, the active cell and edit mode are left
			// as they are.
			DataRecord dataRecord = grid.GetRecordFromDataItem(dataItem, false);
			if (dataRecord != null)
			{
				grid.ActiveCell = dataRecord.Cells[field];
				grid.ExecuteCommand(DataPresenterCommands.StartEditMode);
			}
		}


		#endregion

		#region 複写・貼付機能




		// 行を保存した結果（保存対象の行がない場合は null）
		bool? selectedRecordToClipboard(XamDataGrid grid)
		{
			// Only whole-record selection is copied, so a selection of cells alone returns null.
			if (grid.SelectedItems.Records.Count > 0)
			{
				if (grid == shiageKubunGrid)
				{
					// Rows are ordered by index, so the clipboard follows the display order rather
					// than the order in which rows were selected.
					IEnumerable<UdtShiageKbnSeteiInf> elems = grid.SelectedItems.Records.OfType<DataRecord>()
						.OrderBy(x => x.Index).Select(x => x.DataItem).OfType<UdtShiageKbnSeteiInf>();

					if (elems != null && elems.Any())
					{

						IList<UdtShiageKbnSeteiInf> list = new List<UdtShiageKbnSeteiInf>();
						foreach (UdtShiageKbnSeteiInf elem in elems)
						{
							// The deep copy keeps the row shown on the grid from losing its GYO_NO
							// when the copy's GYO_NO is cleared.
							var cond = CommonUtility.DeepCopy(elem);
							cond.GYO_NO = null;	//これは行番号が領域に依存するので破棄
							list.Add(cond);
						}

						// A null from this method means nothing was saved, while a non-null value
						// is the result SaveClipboard returned.
						return CopyAndPasteUtility.SaveClipboard(this.GetType(), list);
					}
				}

				if (grid == typeGrid)
				{
					IEnumerable<UdtGaiyo3TypeInf> elems = grid.SelectedItems.Records.OfType<DataRecord>()
						.OrderBy(x => x.Index).Select(x => x.DataItem).OfType<UdtGaiyo3TypeInf>();

					if (elems != null && elems.Any())
					{

						IList<UdtGaiyo3TypeInf> list = new List<UdtGaiyo3TypeInf>();
						foreach (UdtGaiyo3TypeInf elem in elems)
						{
							var cond = CommonUtility.DeepCopy(elem);
							// The building type number is also cleared from the copy, along with
							// the row number.
							cond.TATEMONO_TYPE_NO = null;
							cond.GYO_NO = null;	//これは行番号が領域に依存するので破棄
							list.Add(cond);
						}

						return CopyAndPasteUtility.SaveClipboard(this.GetType(), list);
					}
				}

			}

			return null;
		}

		/// <summary>
		/// Checks for clipboard data of the element type that belongs to this grid, under this
		/// window's type key. Any other grid gives false.
		/// </summary>
		bool hasClipboardRowData(XamDataGrid grid)
		{
			if (grid == shiageKubunGrid)
			{
				return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtShiageKbnSeteiInf));
			}

			if (grid == typeGrid)
			{
				return CopyAndPasteUtility.HasClipboardDataObjectData(this.GetType(), typeof(UdtGaiyo3TypeInf));
			}


			return false;
		}

		/// <summary>
		/// 指定したグリッドに、クリップボード経由の複写・貼付を行う
		/// </summary>
		/// <param name="grid">指定グリッド</param>
		/// <param name="doInsert">行挿入したい時はtrue</param>
		void clipbaordToRecord(XamDataGrid grid, bool doInsert)
		{
			if (grid == shiageKubunGrid)
			{
				// In insert mode the list grows and the -1 limit is ignored. In overwrite mode,
				// assignment by index is capped at the current count.
				int transferable = -1;      //挿入モードは制限しない
				Action<int, UdtShiageKbnSeteiInf> transfer = null;
				if (doInsert)
				{
					transfer = (int index, UdtShiageKbnSeteiInf elem) =>
					{
						vmGaiyo.ShiageKbnSeteiInf.Insert(index, elem);
					};
				}
				else
				{
					transfer = (int index, UdtShiageKbnSeteiInf elem) =>
					{
						vmGaiyo.ShiageKbnSeteiInf[index] = elem;
					};
					transferable = vmGaiyo.ShiageKbnSeteiInf.Count;
				}

				clipbaordToRecord<UdtShiageKbnSeteiInf>(grid, transfer, transferable);
			}
			// This block repeats the finishing-category handling for the type grid and its
			// Gaiyo3TypeInf list.
			if (grid == typeGrid)
			{
				int transferable = -1;      //挿入モードは制限しない
				Action<int, UdtGaiyo3TypeInf> transfer = null;
				if (doInsert)
				{
					transfer = (int index, UdtGaiyo3TypeInf elem) =>
					{
						vmGaiyo.Gaiyo3TypeInf.Insert(index, elem);
					};
				}
				else
				{
					transfer = (int index, UdtGaiyo3TypeInf elem) =>
					{
						vmGaiyo.Gaiyo3TypeInf[index] = elem;
					};
					transferable = vmGaiyo.Gaiyo3TypeInf.Count;
				}

				clipbaordToRecord<UdtGaiyo3TypeInf>(grid, transfer, transferable);
			}
		}
		/// <summary>
		/// 指定したグリッドに、クリップボード経由の複写・貼付を行う
		/// </summary>
		/// <typeparam name="TDataObject">クリップボードが保持するデータオブジェクト型</typeparam>
		/// <param name="grid">指定グリッド</param>
		/// <param name="transfer">複写を行うデリゲート</param>
		/// <param name="transferable">貼付可能行数(超過分は捨てられる)</param>
		void clipbaordToRecord<TDataObject>(XamDataGrid grid, Action<int, TDataObject> transfer, int transferable)
			where TDataObject : class
		{
			//対象行を選択
			Record activeRecord = null;
			// The target row is taken from selected records, then from selected cells, and finally
			// from getActiveRecord.
			if (grid.SelectedItems.Records.Count > 0)
			{
				activeRecord = grid.SelectedItems.Records.Cast<Record>()
					.OrderBy(x => x.Index).FirstOrDefault();
			}
			else if (grid.SelectedItems.Cells.Count > 0)
			{
				//挿入対象としては、指定したセルもっとも左上
				activeRecord = grid.SelectedItems.Cells.Cast<Cell>()
					.OrderBy(x => x.Record.Index).ThenBy(x => x.Field.Index)
					.Select(x => x.Record).FirstOrDefault() as DataRecord;
			}
			else
			{
				activeRecord = getActiveRecord(grid);
			}

			if (activeRecord == null)
			{
				return;
			}

			//クリップボードの内容を取得
			IEnumerable<TDataObject> clipboard = CopyAndPasteUtility.LoadClipboard<TDataObject>(this.GetType());
			if (clipboard == null)
			{
				return;
			}

			// Any cell edit in progress is discarded first.
			if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
			{
				grid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
			}

			//保持していたデータオブジェクトを挿入
			int pos = activeRecord.Index;

			var datasToCopy = clipboard.ToList<TDataObject>();
			// Items past the end of the list are dropped. For example, with a limit of 50, a start
			// position of 48 and 5 items, offset is 2, so only 2 items are written, to rows 48 and
			// 49. When pos is at or beyond the limit, every item is dropped.
			if (transferable > 0)
			{
				int offset = transferable - pos;
				int count = datasToCopy.Count;
				while (count > offset)
				{
					count--;
					datasToCopy.RemoveAt(count);
				}
			}

			// Items are written to consecutive positions starting at the target row's index.
			foreach (TDataObject dataObj in datasToCopy)
			{
				transfer(pos, dataObj);
				pos++;
			}
		}

		
		#endregion

		#region 空行挿入機能

		/// <summary>
		/// 指定したグリッド・セルの位置へ空行を挿入
		/// </summary>
		/// <typeparam name="TDataObject">挿入データオブジェクト型</typeparam>
		/// <param name="grid">対象グリッド</param>
		/// <param name="inserter">挿入を行うデリゲート</param>
		void insertBlankRow<TDataObject>(KFnXamDataGrid grid, Action<int> inserter)
			where TDataObject : class
		{
			//対象行を選択
			Record activeRecord = grid.SelectedItems.Records.Cast<Record>()
				.OrderBy(x => x.Index).FirstOrDefault();
			// Only record selection counts here, so a selection of cells alone inserts nothing.
			if (activeRecord == null)
			{
				return;
			}

			// Only the number of items returned matters here, because it sets how many blank rows
			// are inserted.
			IEnumerable<TDataObject> clipboard = grid.CollectSelectionData<TDataObject>();

			if (!clipboard.Any())
			{
				return;
			}

			//保持していたデータオブジェクトを挿入
			int pos = activeRecord.Index;
			// For example, with a start position of 3 and 2 selected items, inserter is called
			// with 3 and then 4.
			for (int count = clipboard.Count(), ct = 0; ct < count; ct++)
			{
				inserter(pos);
				pos++;
			}
		}

		/// <summary>
		/// 指定したグリッド・セルの位置の行を削除
		/// </summary>
		/// <param name="grid">対象グリッド</param>
		/// <param name="doQuery">メッセージボックスで質問するかどうか</param>
		void deleteRows(XamDataGrid grid, bool doQuery)
		{
			// The lambdas remove items by reference from the matching view-model list.
			if (grid == shiageKubunGrid)
			{
				deleteRows((KFnXamDataGrid)grid, doQuery, (UdtShiageKbnSeteiInf item) =>
				{
					vmGaiyo.ShiageKbnSeteiInf.Remove(item);
				});
			}
			if (grid == typeGrid)
			{
				deleteRows((KFnXamDataGrid)grid, doQuery, (UdtGaiyo3TypeInf item) =>
				{
					vmGaiyo.Gaiyo3TypeInf.Remove(item);
				});
			}
		}

		/// <summary>
		/// 指定したグリッド・セルの位置の行を削除
		/// </summary>
		/// <typeparam name="TDataObject">削除対象データオブジェクト型</typeparam>
		/// <param name="grid">対象グリッド</param>
		/// <param name="doQuery">メッセージボックスで質問するかどうか</param>
		/// <param name="remover">削除を行うデリゲート</param>
		void deleteRows<TDataObject>(KFnXamDataGrid grid, bool doQuery, Action<TDataObject> remover)
			where TDataObject : class
		{
			IEnumerable<TDataObject> list = grid.CollectSelectionData<TDataObject>();

			// When nothing is selected, the method returns without asking the user anything.
			if (!list.Cast<TDataObject>().Any())
			{
				return;
			}

			// Any answer other than Yes cancels the deletion before any item is removed.
			if (doQuery)
			{
				MessageBoxResult ret = System.Windows.MessageBox
					.Show(this,
					Resource.Message.QD010_010,
					this.Title,
					MessageBoxButton.YesNo,
					MessageBoxImage.Question);

				if (ret != MessageBoxResult.Yes)
				{
					return;
				}
			}

			foreach (TDataObject elem in list)
			{
				remover(elem);
			}

			//行を常に一定数保つ
			if (grid == shiageKubunGrid)
			{
				// After the deletion the lists are padded at the end with blank rows, up to 989
				// for this grid and 50 for the type grid. For example, deleting 3 of 989 rows
				// appends 3 new blank rows. These loops only add rows and never remove any.
				while (vmGaiyo.ShiageKbnSeteiInf.Count < 989)
				{
					vmGaiyo.ShiageKbnSeteiInf.Add(new UdtShiageKbnSeteiInf());
				}
			}

			//行を常に一定数保つ
			if (grid == typeGrid)
			{
				while (vmGaiyo.Gaiyo3TypeInf.Count < 50)
				{
					vmGaiyo.Gaiyo3TypeInf.Add(new UdtGaiyo3TypeInf());
				}
			}

			//先頭セルにフォーカスしておく
			grid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
		}

		#endregion



		/// <summary>
		/// For an editor that starts out empty, the numeric editor's selection length is set to
		/// zero.
		/// </summary>
		private void shiageKubunGrid_EditModeStarted(object sender, EditModeStartedEventArgs e)
		{
			// 未入力のセルでは選択範囲を解除しておく
			if (string.IsNullOrEmpty(e.Editor.Text))
			{

				var value = e.Editor as IG_CLIENT_CUSTOM.ValueEditor.KXamNumericEditor;
				if (value != null)
				{
					if (value != null)
					{
						value.SelectionLength = 0;
					}
				}
			}
		}


		



		/// <summary>
		/// 明示的にウィンドウオブジェクトを閉じます
		/// </summary>
		public void closeExecute()
		{
			// The closing handlers are detached before Close, so they do not run for this explicit
			// close.
			Closing -= KXamRibbonWindow_Closing;
			Closed -= KXamRibbonWindow_Closed;

			Close();
		}

		/// <summary>
		/// 内部で使用しているマスタデータの情報を内部でリロードします
		/// </summary>
		public void ReloadFluctuationsMasterData()
		{
			// データを読み直す
			this.ReloadData();
		}
	}
}
