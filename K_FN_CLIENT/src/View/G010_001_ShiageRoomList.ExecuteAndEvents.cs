/*
 * Builds, loads and shows a modal room-list dialog, and handles its closing, copying and room
 * filtering. The static Execute sets the caller's parameters, loads tables, keeps a snapshot of
 * the rooms as read, then blocks on ShowDialog and returns the changed flag. The Closing handler
 * cancels the first close, awaits a check and, if allowed, notifies the menu and calls Close
 * again, which passes because canClosing is now set. Copying picks one of three paths: selected
 * records, the open cell editor, or tab and newline text built from selected cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;


using BRATEFEN;
using ZENRARIA.Utility;

using static K_FN_CLIENT.Resource.Display;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using DataObject = SOLREMEX.DataObject;

namespace K_FN_CLIENT.View
{
	/// <summary>部屋情報一覧</summary>
	public partial class G010_001_ShiageRoomList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
	{

		#region パブリック メソッド

		#region 高機能版株価算出表一覧以外から呼出専用

		/// <summary>仕上該当部屋部屋情報画面を表示する</summary>
		/// <param name="owner">親ウィンドウ</param>
		/// <param name="c010">呼出し元</param>
		/// <param name="shukeiKbn">集計区分</param>
		/// <param name="naigaiKbn">内外区分（部屋リスト絞込指定もある）</param>
		/// <param name="shiageKbn">仕上げ区分</param>
		/// <returns>呼出し結果が変更されるか</returns>
		public static async Task<bool> Execute(
			Window owner,
			C010_001_ProcessMenu c010,
			int shukeiKbn,
			int? naigaiKbn,
			int? shiageKbn)
		{
			// Fields are set before the loading calls that follow; firstReadTabel,
			// correctParameter and readTabel run in this order, and a false from readTabel returns
			// false without ever showing the window.
			var buiBetsu = new G010_001_ShiageRoomList();
			buiBetsu.processsMenu = c010;
			buiBetsu.shukeiKbn = (int)shukeiKbn;
			// A null naigaiKbn becomes 0 on the view model, while the field on the next-but-one
			// line keeps the nullable value as given.
			buiBetsu.vmShiageRoomList.NaigaiKbn = (int?)naigaiKbn ?? 0;
			buiBetsu.shiageKbn = (int?)shiageKbn;
			buiBetsu.naigaiKbn = (int?)naigaiKbn;
			buiBetsu.acquisitionFixedData();
			await buiBetsu.firstReadTabel();
			buiBetsu.correctParameter();
			if (!await buiBetsu.readTabel())
			{
				return false;
			}

			//読み込み時点の部屋リストを保存しておく
			buiBetsu.roomListStarting = CommonUtility.DeepCopy<IEnumerable<SOLREMEX.DataObject.UserDataType.UdtShiageHeyaInf>>(buiBetsu.roomListReading).ToList();

			buiBetsu.Owner = owner;

			// ShowDialog blocks until the window closes, so isChangedInform is read only after the
			// user has finished.
			buiBetsu.ShowDialog();

			return buiBetsu.isChangedInform;
		}

		#endregion

		#endregion


		#region プライベート メソッド

		#region 画面レイアウト

		/// <summary>画面レイアウトのイベントを接続する</summary>
		private void connectLayoutEvents()
		{
			this.Loaded += this.KXamRibbonWindow_Loaded;
			this.Activated += this.KXamRibbonWindow_Activated;
			this.Closing += this.KXamRibbonWindow_Closing;
			// CellChanged writes each editor value straight into the record instead of waiting for
			// edit mode to end.
			this.heyaListData.CellChanged += this.heyaListGrid_CellChanged;
			this.heyaListData.EditModeStarted += this.heyaListData_EditModeStarted;
			this.heyaListData.PreviewKeyDown += this.heyaListData_PreviewKeyDown;
			this.heyaListData.EditModeEnded += this.heyaListData_EditModeEnded;
		}

		/// <summary>部屋情報一覧のセルがクリックされた時のイベントをグリッドに渡す</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			this.heyaListData.CellMouseLeftButtonDownHandler(sender, e);
		}

		/// <summary>部屋情報一覧のセルの変更値をレコードに反映する</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListGrid_CellChanged(object sender, CellChangedEventArgs e)
		{
			e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
		}

		/// <summary>部屋情報一覧のセルセレクション（表示中のセルを行・列順に返す）</summary>
		/// <returns>選択セル（編集を終了できない場合はnull）</returns>
		private IList<Cell> queryHeyaCellSelection()
		{
			// With several cells selected, hidden columns are dropped and cells are sorted by row,
			// then column; e.g. (row1,col2),(row0,col3),(row0,col1) becomes (0,1),(0,3),(1,2).
			if (this.heyaListData.SelectedItems.Cells.Count > 1)
			{
				return this.heyaListData.SelectedItems.Cells
					.Cast<Cell>().Where(x => x.Field.Visibility == Visibility.Visible)
					.OrderBy(x => x.Record.Index)
					.ThenBy(x => x.Field.Index)
					.ToList();
			}

			// A single selected cell is made active so the active-cell path below handles it; with
			// no selection the current active cell is used.
			if (this.heyaListData.SelectedItems.Cells.Count == 1) this.heyaListData.SelectedItems.Cells[0].IsActive = true;
			var anchorCell = this.heyaListData.ActiveCell;
			if (anchorCell == null) return null;
			// Edit mode is ended first so the copied value includes the pending edit; a null
			// return makes copyCommand copy nothing.
			if (anchorCell.IsInEditMode)
			{
				// 編集モードを終了できなければ中止
				if (!anchorCell.EndEditMode()) return null;
			}
			return new List<Cell>() { anchorCell };
		}

		/// <summary>部屋情報一覧のセル選択からクリップボード文字列を作成（列はタブ、行は改行で区切る）</summary>
		/// <param name="cells">選択セル</param>
		/// <returns>文字列</returns>
		private string makeStringFromCellSelection(IList<Cell> cells)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// a holds the previous cell's record index, and -1 marks the first cell so no
			// separator comes before it; cells (0,"A"),(0,"B"),(1,"C") give "A\tB\r\nC".
			int a = -1;
			object value;
			foreach (var cell in cells)
			{
				value = (cell.ConvertedValue != null) ? cell.ConvertedValue : cell.Value;
				if (a != -1)
				{
					if (a != cell.Record.Index) sb.Append("\r\n");
					else sb.Append("\t");
				}
				a = cell.Record.Index;
				// A null value adds no text, but its separator is still written, so columns stay
				// aligned.
				if (value != null) sb.Append(value.ToString());
			}
			return sb.ToString();
		}

		#endregion

		#region Window イベント処理

		/// <summary>ウィンドウの Closing イベント処理を行います。</summary>
		/// <param name="sender">イベント発生部</param>
		/// <param name="e">Closingイベント引数</param>
		private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
		{
			// On the second pass the flag is already set, so the close goes through without
			// another check.
			if (this.canClosing)
			{
				return;
			}
			// The close must be cancelled before the await, because the event arguments are read
			// as soon as the handler first yields.
			e.Cancel = true;
			try
			{
				LogUtility.InitializeLogInfo(this.GetType().Name, nameof(KXamRibbonWindow_Closing));
				this.canClosing = await this.canCloseWindow();
			}
			finally
			{
				// Log info is cleared even if canCloseWindow throws.
				LogUtility.LogInfo = null;
			}
			if (this.canClosing)
			{
				// The menu is notified before Close, whose new Closing event returns early because
				// canClosing is true.
				this.processsMenu.ClosedNotification(this.Title, this);
				if (this.buiBetsuShukeiErrorDisplay != null)
				{
					this.buiBetsuShukeiErrorDisplay = null;
				}
				this.Close();
			}
		}

		#endregion

		#region ﾒﾆｭｰ ｲﾍﾞﾝﾄ処理

		/// <summary>名称マスタ参照を呼び出す</summary>
		private async void showMasterReference()
		{
			// The mode argument is the enum's default value.
			await this.processsMenu.MeishoMasterRequest(this.judgeMasterSanho(), default(FnCommonConstant.YOBIDASHI_MODE), null);
		}

		/// <summary>コピー処理を呼び出す</summary>
		private async void copyFromMenu()
		{
			// Passing null key arguments means no e.Handled is set on this path.
			await this.copyCommand(null);
		}

		#endregion

		#region 部屋リストの判定

		/// <summary>内外区分に該当する部屋を含むか判定する</summary>
		/// <param name="x">拾い表示内容</param>
		/// <returns>該当する部屋を含むか</returns>
		private bool isTargetNaigaiContent(SOLREMEX.DataObject.ViewModel.VmShiageLandaniaViewContent x)
		{
			// NAIBU matches any room whose code is not the external code, GAIBU any room with the
			// external or miscellaneous code, NAIGAI any room not miscellaneous; any other
			// NaigaiKbn value gives false.
			return x.RoomBase.Any(y =>
				(this.vmShiageRoomList.NaigaiKbn == (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIBU && y.BRIMENIX_CD_S != Display.TXT_GAIBU_BRIMENIX)
				|| (this.vmShiageRoomList.NaigaiKbn == (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.GAIBU && (y.BRIMENIX_CD_S == Display.TXT_GAIBU_BRIMENIX || y.BRIMENIX_CD_S == Display.TXT_ZATSU_BRIMENIX))
				|| (this.vmShiageRoomList.NaigaiKbn == (int)SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN.NAIGAI && y.BRIMENIX_CD_S != Display.TXT_ZATSU_BRIMENIX));
		}

		/// <summary>新規部屋キーに該当する部屋か判定する</summary>
		/// <param name="x">部屋情報</param>
		/// <returns>該当するか</returns>
		private bool containsNewHeyaKey(SOLREMEX.DataObject.ViewModel.VmShiageRoomInf x)
		{
			// True when any stored new-room key equals this room under isEqualRoom.
			return this.newHeyaKeyInf.Any(y => this.isEqualRoom(y, x.Room));
		}

		/// <summary>部屋情報から部屋を取り出す</summary>
		/// <param name="x">部屋情報</param>
		/// <returns>部屋</returns>
		private static SOLREMEX.DataObject.UserDataType.UdtShiageHeyaInf selectRoom(SOLREMEX.DataObject.ViewModel.VmShiageRoomInf x)
		{
			return x.Room;
		}

		/// <summary>空でない部屋か判定する</summary>
		/// <param name="x">部屋情報</param>
		/// <returns>空でないか</returns>
		private bool isNotEmptyRoom(SOLREMEX.DataObject.ViewModel.VmShiageRoomInf x)
		{
			return this.isNotEmptyRecord(x.Room);
		}

		/// <summary>選択された部屋が空でないか判定する</summary>
		/// <param name="x">部屋情報</param>
		/// <returns>空でないか</returns>
		private bool isNotEmptyRoomOfSelection(SOLREMEX.DataObject.ViewModel.VmShiageRoomInf x)
		{
			// Uses the same test as isNotEmptyRoom.
			return this.isNotEmptyRecord(x.Room);
		}

		#endregion

		/// <summary>アクティブセルを編集モードにする</summary>
		private void startEditMode()
		{
			this.heyaListData.ExecuteCommand(DataPresenterCommands.StartEditMode);
		}

		#region データエントリ実行関連

		/// <summary>アクティブセルコピー処理をおこなう</summary>
		/// <param name="e">キーイベント引数</param>
		/// <returns>処理結果</returns>
		private async Task<bool> copyCommand(KeyEventArgs e)
		{
			// Selected records take precedence: their content from getLandaniaData(false) is saved
			// as one typed clipboard entry.
			if (this.heyaListData.SelectedItems.Records.Count > 0)
			{
				if (e != null)
				{
					e.Handled = true;
				}
				IList<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaViewContent> copyLines = new List<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaViewContent>();
				copyLines.Add(await this.getLandaniaData(false));
				if (copyLines == null || copyLines.Count == 0)
				{
					return false;
				}
				this.saveClipboard<SOLREMEX.DataObject.ViewModel.VmShiageLandaniaViewContent>(copyLines);
				return true;
			}

			// While a cell is being edited, the copy is handed to the editor instead of the grid.
			if (this.heyaListData.ActiveCell != null && this.heyaListData.ActiveCell.IsInEditMode)
			{
				this.dataEditToActiveCellEditor(this.heyaListData, DATA_EDIT_KEY_ASSIGN.COPY, e);
				return true;
			}

			// The key is marked handled before the checks below, so it is consumed even when
			// nothing is copied.
			if (e != null)
			{
				e.Handled = true;
			}
			IList<Cell> selectedCells = this.queryHeyaCellSelection();
			if (selectedCells == null || selectedCells.Count == 0)
			{
				return false;
			}
			string clipStr = this.makeStringFromCellSelection(selectedCells);
			// An empty string returns false and leaves the clipboard unchanged.
			if (string.IsNullOrEmpty(clipStr))
			{
				return false;
			}
			this.saveClipboard(clipStr);
			return true;
		}

		#endregion

		#endregion
	}
}
