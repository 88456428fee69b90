/*
 * Saves and restores this screen's user settings, and handles editing and key events for its room
 * grids. saveConfig writes the display mode, the column widths of the detail and room grids, the
 * ribbon and dock layout, the maximized flag, the zoom levels, the shortcut keys and the Enter
 * move mode into the application settings, then saves them once at the end. loadApplyColorConfig
 * reads the cell colours into view-model brushes and then recolours the notes, and
 * applyaWindowState reads back the maximized flag. When editing starts, the room grids copy the
 * record's cell values into arrays; heyaListGrid and heyaSizeInf share one array,
 * heyaEditStartValues. In heyaListGrid, clipboard keys become view-model commands, and Enter or
 * move keys choose a new active cell; a forward Enter can pass focus on to the room size grid.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DockManager;
using Infragistics.Windows.DockManager.Events;
using ZENRARIA.DataObject.ViewModel;
using RALVELOR;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.WindowsForm;
using System.Linq;
using PRINELIX.Utility;
using SOLRADOR;
using SOLREMEX.Constant;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.DObject;
using ZENRARIA.Utility;
using System.Windows.Input.StylusPlugIns;
using ZENRARIA;
using K_FN_CLIENT.Properties;
using SOLREMEX.DataObject.UserDataType;
using DATA_EDIT_KEY_ASSIGN = SOLREMEX.Constant.FnCommonConstant.DATA_EDIT_KEY_ASSIGN;
using MOVE_CELL_KEY_ASSIGN = SOLREMEX.Constant.FnCommonConstant.MOVE_CELL_KEY_ASSIGN;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// 仕上表画面（G100_001）のコードビハインドとコマンドの定義を記述します。
	/// </summary>
	public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
	{
		#region コンフィグ操作メソッド

		/// <summary>
		/// コンフィグファイルの再設定を行います。
		/// </summary>
		/// <param name="saveMode">保存モード</param>
		private void saveConfig(G100_SAVE_CONFIG_TYPE saveMode = G100_SAVE_CONFIG_TYPE.SAVE_VIRTUALIZING_INFO)
		{

			// Both display modes are stored in one string, separated by a comma: the base mode
			// first, then the current mode, each converted by convertToDisplayModeSettingValue.
			Properties.Settings.Default.SHIAGEHIROI_VISIBLE_MODE_DISPLAY = string.Format("{0},{1}", convertToDisplayModeSettingValue(baseDisplayModeSetting), convertToDisplayModeSettingValue(displayModeSetting));

			// Detail grid column widths are written in every mode except SAVE_MEM_INFO. Each of
			// the six display variants has its own setting, so widths chosen in one variant do not
			// overwrite those of another.
			if (saveMode != G100_SAVE_CONFIG_TYPE.SAVE_MEM_INFO)
			{
				Properties.Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_NAME = serializeColumnWidths(meisaiColumnSetting[G100_COL_DISP.BASE]);
				Properties.Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CODE = serializeColumnWidths(meisaiColumnSetting[G100_COL_DISP.CODE]);
				Properties.Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_ZOGEN = serializeColumnWidths(meisaiColumnSetting[G100_COL_DISP.ZOGEN]);
				Properties.Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_KAMOKU_CD = serializeColumnWidths(meisaiColumnSetting[G100_COL_DISP.KAMOKU_CD]);
				Properties.Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CUSTOM1 = serializeColumnWidths(meisaiColumnSetting[G100_COL_DISP.CUSTOM1]);
				Properties.Settings.Default.SHIAGEHIROI_COLUMN_WIDTH_CUSTOM2 = serializeColumnWidths(meisaiColumnSetting[G100_COL_DISP.CUSTOM2]);
			}

			// Room grid column widths are written whatever the save mode is.
			Properties.Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_NAME = serializeColumnWidths(heyaJodanColumnSetting[G100_COL_DISP.BASE]);
			Properties.Settings.Default.SHIAGEHIROI_HEYA_JODAN_COLUMN_WIDTH_CODE = serializeColumnWidths(heyaJodanColumnSetting[G100_COL_DISP.CODE]);
			Properties.Settings.Default.SHIAGEHIROI_HEYA_GEDAN_COLUMN_WIDTH_NAME = serializeColumnWidths(heyaGedanColumnSetting[G100_COL_DISP.BASE]);
			Properties.Settings.Default.SHIAGEHIROI_HEYA_COLUMN_WIDTH_NAME = serializeColumnWidths(heyaColumnSetting[G100_COL_DISP.BASE]);

			// Ribbon and dock layout are captured only in SAVE_VIRTUALIZING_INFO, which is the
			// default when no mode is passed.
			if (saveMode == G100_SAVE_CONFIG_TYPE.SAVE_VIRTUALIZING_INFO)
			{
				Properties.Settings.Default.SHIAGEHIROI_RIBBON_STATUS = new K_FN_CLIENT.Utility.RibbonUtility(this.ribbon).SaveState();

				Properties.Settings.Default.SHIAGEHIROI_DOCK_STATUS = baseDocManager.SaveLayout();

			}

			// A reference-only instance leaves the stored maximized flag untouched, so closing it
			// does not change how a normal instance opens in applyaWindowState.
			if (!isOtherRoomReferenceInstance)
			{
				switch (this.WindowState)
				{
					// Only Maximized stores true; minimized, normal and any other state store
					// false, so a window closed while minimized reopens in normal state.
					case WindowState.Maximized:
						Properties.Settings.Default.SHIAGEHIROI_INIT_SIZE = true;
						break;

					case WindowState.Minimized:
						Properties.Settings.Default.SHIAGEHIROI_INIT_SIZE = false;
						break;

					case WindowState.Normal:
						Properties.Settings.Default.SHIAGEHIROI_INIT_SIZE = false;
						break;

					default:
						Properties.Settings.Default.SHIAGEHIROI_INIT_SIZE = false;
						break;
				}
			}

			// Both zoom percentages are copied from the view model as they are at the moment of
			// saving.
			Properties.Settings.Default.G010_001_SHIAGE_ROOM_LIST_ZOOM_PERSENT = vmShiageLandania.HeyaZoomPersent;
			Properties.Settings.Default.G100_001_SHIAGE_LANDANIA_ZOOM_PERSENT = vmShiageLandania.LandaniaZoomPersent;

			// The whole shortcut key list is stored as one XML string.
			Properties.Settings.Default.SHIAGE_LANDANIA_SHORT_CUT_KEY_LIST = XmlSerializerUtility.InstanceToString<List<VmEditShortCutKeyInf>>(this.vmEditShortCutKeyList);

			// 範囲移動をどちらモードで入るか取得
			if (this.vmShiageLandania.EnterMoveMode == G100_SWITCH_MOVE_ENTER_MODE.CONDITION)
			{
				// CONDITION is stored as true and every other Enter move mode as false, so this
				// setting can only tell CONDITION apart from the rest.
				Properties.Settings.Default.G100_SHIAGE_LANDANIA_SWITCH_ENTER_MODE = true;
			}
			else
			{
				Properties.Settings.Default.G100_SHIAGE_LANDANIA_SWITCH_ENTER_MODE = false;
			}
			
			// Save runs once after all the assignments above, so none of them is persisted until
			// this call completes.
			Properties.Settings.Default.Save();
		}

		/// <summary>
		/// 部屋一覧および割付表で適用する色を定義したコンフィグから、色情報一時格納領域へロードします。
		/// </summary>
		private void loadApplyColorConfig()
		{
			// Each colour follows the same steps. Take the default colour from settings, try
			// SafeRead on the setting named by the lambda, and use the read value only when it is
			// not null. Then wrap the colour in a new SolidColorBrush on the view model. For
			// example, if reading SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME returns null, the
			// cells get the _DEFAULT colour.
			var defaultColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT;
			// GetPropertyName turns the lambda into the setting's name, and SafeRead looks the
			// setting up by that string.
			var config = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME));
			if (config!=null)
			{
				defaultColor = config.Value;
			}
			vmShiageLandania.ShiageKikakuCellBackground = new SolidColorBrush(defaultColor);


			defaultColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU_DEFAULT;
			config = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_FUZOKU_KIKAKU));
			if (config != null)
			{
				defaultColor = config.Value;
			}
			vmShiageLandania.FuzokuKikakuCellBackground = new SolidColorBrush(defaultColor);

			defaultColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI_DEFAULT;
			config = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BUI_TANI_SHUKEI));
			if (config != null)
			{
				defaultColor = config.Value;
			}
			vmShiageLandania.BuiTaniShukeiCellBackground = new SolidColorBrush(defaultColor);

			defaultColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
			config = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE));
			if (config != null)
			{
				defaultColor = config.Value;
			}
			vmShiageLandania.EditableCellBackground = new SolidColorBrush(defaultColor);

			defaultColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT;
			// The read-only brush is read from SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR, while its
			// fallback comes from SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT.
			config = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_NON_ENTERABLE_CELL_COLOR));
			if (config != null)
			{
				defaultColor = config.Value;
			}
			vmShiageLandania.ReadOnlyCellBackground = new SolidColorBrush(defaultColor);

			// Here the fallback is the current value of the same setting that is read below, not a
			// separate _DEFAULT setting.
			defaultColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_GOSEI;
			config = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_GOSEI));
			if (config != null)
			{
				defaultColor = config.Value;
			}
			vmShiageLandania.GoseiCellBackground = new SolidColorBrush(defaultColor);

			defaultColor = Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE_DEFAULT;
			config = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_REFERENCE));
			if (config != null)
			{
				defaultColor = config.Value;
			}
			vmShiageLandania.ReferenceCellBackground = new SolidColorBrush(defaultColor);

			// セルの背景色更新（メモ着色）
			this.landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL, null);
		}

		/// <summary>
		/// コンストラクタで指定したパラメータに従い、ウィンドウの初期状態を適用します。
		/// </summary>
		private void applyaWindowState()
		{
			//フィールド参照専用の同画面インスタンス時は初期の表示状態を「通常表示」とし初期の表示サイズを復元しない。
			if (isOtherRoomReferenceInstance)
			{
				// Returning here skips reading SHIAGEHIROI_INIT_SIZE, so a reference instance
				// opens in normal state whatever was saved.
				this.WindowState = WindowState.Normal;
				return;
			}

			// The flag written by saveConfig decides whether the window opens maximized.
			Boolean initWindowStateMaximized = Properties.Settings.Default.SHIAGEHIROI_INIT_SIZE;

			if (initWindowStateMaximized)
				this.WindowState = System.Windows.WindowState.Maximized;
			else
				this.WindowState = System.Windows.WindowState.Normal;
		}

		#endregion






		/// <summary>
		/// データレコードから削除されていないセルのコレクションのリストを取得します。
		/// </summary>
		/// <param name="dataRecord">データレコード</param>
		/// <param name="exceptFieldNames">除外フィールド名</param>
		/// <returns>セルのコレクション</returns>
		private IEnumerable<Cell> queryAlivedCells(DataRecord dataRecord, FieldNameCollection exceptFieldNames)
		{
			// Only visible fields whose names are not in exceptFieldNames pass, ordered by field
			// index. When exceptFieldNames is null the condition fails for every cell and the
			// result is empty. The query is lazy and runs only when it is enumerated.
			return dataRecord.Cells.Cast<Cell>()
				.Where(c => c.Field.Visibility == Visibility.Visible && exceptFieldNames != null && !exceptFieldNames.Contains(c.Field.Name))
				.OrderBy(c => c.Field.Index);
		}

		#region 部屋一覧関連イベントハンドラ

		/// <summary>
		/// 未使用
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListData_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
		}

		/// <summary>
		/// セル変更イベント。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListData_CellChanged(object sender, CellChangedEventArgs e)
		{
			// Writes the editor's current value into the record as soon as the cell changes,
			// rather than waiting for editing to end.
			e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);

		}

		/// <summary>
		/// イベントハンドラー：編集モードが開始した時点
		/// このイベントは、新しく挿入した行場所でも編集行として認識されます。（CRE->EDIT）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListData_EditModeStarted(object sender, EditModeStartedEventArgs e)
		{
			// ********************************************
			// 部屋一覧データグリッドの値を項目数分一旦保存する。
			// ********************************************
			var cs = e.Cell.Record.Cells;
			// Values are copied by position, so heyaGridDataStartValues[i] holds cell i of the
			// record as it was when editing started.
			var csLen = cs.Count;

			int ci = 0;
			while (ci < csLen)
			{
				this.heyaGridDataStartValues[ci] = cs[ci++].Value;
			}
		}

		/// <summary>
		/// イベントハンドラー：編集モードが終了した時点
		/// このイベントは、新しく挿入した行場所でも編集行として認識されます。（CRE->EDIT）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListData_EditModeEnded(object sender, EditModeEndedEventArgs e)
		{
		}

		/// <summary>
		/// キー操作用のイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListData_PreviewKeyDown(object sender, KeyEventArgs e)
		{
		}

		#endregion

		#region 部屋ツリー関連イベントハンドラ

		private void moveToVirtualizingNode(ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> selectElement)
		{
			var target = this.heyaListData.MultiRow.SelectedRows[0].DataBoundItem;

			// Builds a change event from the tree's current selection to selectElement.
			var arg = new RoutedPropertyChangedEventArgs<object>(this.roomTree.SelectedItem as ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>, selectElement);

			// Calls roomTree_SelectedItemChanged directly with a null sender, so the same
			// selection logic runs as when the user picks a node.
			this.roomTree_SelectedItemChanged(null, arg);
		}

		/// <summary>
		/// ツリーコントロールから対象要素のツリーアイテムを再帰的に検索します。見つかった場合、そのツリーアイテムを返します。
		/// </summary>
		/// <param name="control">ツリーコントロール</param>
		/// <param name="treeData">ツリー情報</param>
		/// <param name="target">対象要素</param>
		/// <returns></returns>
		private TreeViewItem getTreeViewItem(ItemsControl control, ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>> treeData, ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> target)
		{
			// Depth-first search. ContainerFromItem returns a TreeViewItem only for items whose
			// container the control has generated, so an item without one is passed over together
			// with its children.
			foreach (var tree in treeData)
			{
				var treeViewItem = (TreeViewItem)control.ItemContainerGenerator.ContainerFromItem(tree);

				if (treeViewItem == null && tree.Children != null && !tree.Children.Any())
				{
					continue;
				}

				// A match is tested with target.Equals against the container's DataContext, and
				// the first match found is returned.
				if (treeViewItem != null && target.Equals(treeViewItem.DataContext))
				{
					return treeViewItem;
				}
				else if (treeViewItem != null && tree.Children != null && tree.Children.Any())
				{
					// Recurses with the found TreeViewItem as the ItemsControl for its children. A
					// null result means the target is not under this node, and the loop moves on
					// to the next sibling.
					var result = this.getTreeViewItem(treeViewItem, tree.Children, target);

					if (result != null && target.Equals(result.DataContext))
					{
						return result;
					}

				}
			}

			// Reached when no generated container in this level or below holds target.
			return null;
		}

		/// <summary>
		/// データグリッドのフィルタの状態を取得する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListData_RecordFilterChanged(object sender, RecordFilterChangedEventArgs e)
		{
			// isFilterOn becomes true when the changed filter has at least one condition; clearing
			// the last condition sets it back to false.
			isFilterOn = e.RecordFilter.Conditions.Count > 0;
		}


		#endregion


		#region 部屋一覧グリッド座標情報

		#region イベントハンドラ

		/// <summary>
		/// Passes the click on to the grid's own CellMouseLeftButtonDownHandler.
		/// </summary>
		private void heyaListGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// ********************************************
			// グリッドの「セルがクリックされた時のイベント」を実施する。
			// ********************************************
			this.heyaListGrid.CellMouseLeftButtonDownHandler(sender, e);
		}

		/// <summary>
		/// 部屋一覧グリッドのセルを変更するイベントを実施する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListGrid_CellChanged(object sender, CellChangedEventArgs e)
		{
			e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
		}

		/// <summary>
		/// イベントハンドラー：編集モードが開始した時点
		/// このイベントは、新しく挿入した行場所でも編集行として認識されます。（CRE->EDIT）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListGrid_EditModeStarted(object sender, EditModeStartedEventArgs e)
		{
			// ********************************************
			// 部屋一覧グリッドの値を項目数分一旦保存する。
			// ********************************************
			var cs = e.Cell.Record.Cells;
			// Fills heyaEditStartValues, the same array heyaSizeInf_EditModeStarted fills, so it
			// holds the values of whichever of the two grids started editing last.
			var csLen = cs.Count;

			int ci = 0;
			while (ci < csLen)
			{
				this.heyaEditStartValues[ci] = cs[ci++].Value;
			}
		}


		/// <summary>
		/// キー操作用のイベントハンドラ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaListGrid_PreviewKeyDown(object sender, KeyEventArgs e)
		{
			// 移動キー操作を許可する場合、カーソルを次のセルへ移動させる。
			var dataEditKey = K_FN_CLIENT.Utility.KeyOperationUtility.GetAssignDataEditKey(e.Key, Keyboard.Modifiers);

			// Keys mapped to cut, copy, paste or clear are dealt with before any Enter or move
			// handling.
			ICommand command = null;
			switch (dataEditKey)
			{
				case DATA_EDIT_KEY_ASSIGN.CUT:
					command = this.vmShiageLandania.EditCommandCut;
					break;

				case DATA_EDIT_KEY_ASSIGN.COPY:
					command = this.vmShiageLandania.EditCommandCopy;
					break;

				case DATA_EDIT_KEY_ASSIGN.PASTE:
					command = this.vmShiageLandania.EditCommandPaste;
					break;

				case DATA_EDIT_KEY_ASSIGN.CLEAR:
					command = this.vmShiageLandania.EditCommandClear;
					break;
			}

			// クリップボード操作
			if (command != null)
			{
				if (command.CanExecute(null))
					command.Execute(null);

				// The key is marked handled even when CanExecute returns false, so the grid never
				// gets its own handling of that key.
				e.Handled = true;
				return;

			}

			// +++++++ 標準グリッドでの処理 +++++++
			// ENTERイベントから
			if (e.Key == Key.Return && this.heyaListGrid.ActiveCell != null)
			{
				// The value stays null for modifiers other than none or Shift, for example
				// Ctrl+Enter. In that case nothing moves and the key is not marked handled, but
				// the method still returns before the move keys are looked at.
				bool? isCurrentRightMoveModeValue = null;

				if (Keyboard.Modifiers == ModifierKeys.None)
				{
					isCurrentRightMoveModeValue = true; //(ENTERキーで→移動) 
				}
				else if (Keyboard.Modifiers == ModifierKeys.Shift)
				{
					isCurrentRightMoveModeValue = false; //(ENTERキーで←移動)
				}

				if (isCurrentRightMoveModeValue.HasValue == true)
				{
					Cell nextCell = getHeyaListGridNextCell((bool)isCurrentRightMoveModeValue, false);

					e.Handled = true;

					// ENTERキーで→に移動 かつ 移動が反対側の左端だった場合(下へ移動しない動作)
					if ((bool)isCurrentRightMoveModeValue == true && nextCell == getHeyaListGridLeftCell())
					{
						// When a forward Enter yields the leftmost cell, the move has come around
						// the row edge. Focus then leaves the room list and goes to the first cell
						// of the room size grid instead of staying in this grid.
						this.heyaSizeInf.Focus();
						this.setNewHeyaSizeActiveCell(getHeyaSizeInfFirstCell());
					}
					else
					{
						this.setNewHeyaActiveCell(nextCell);
					}
				}

				return;
			}

			// 移動キーを取得
			MOVE_CELL_KEY_ASSIGN moveCellKey = K_FN_CLIENT.Utility.KeyOperationUtility.GetAssignMoveCellKey(e.Key, Keyboard.Modifiers);

			// 条件を満たしている場合、移動
			if (moveCellKey != MOVE_CELL_KEY_ASSIGN.NONE && isMovableKeyAssign(this.heyaListGrid, moveCellKey, e.OriginalSource))
			{
				// Reached only when isMovableKeyAssign allows the key for this grid and event
				// source; otherwise the event stays unhandled and the grid processes it as usual.
				Cell nextCell = null;
				switch (moveCellKey)
				{
					case MOVE_CELL_KEY_ASSIGN.ACTIVE_UP:
						nextCell = getActiveUpDownCell(this.heyaListGrid, false);
						break;

					case MOVE_CELL_KEY_ASSIGN.ACTIVE_DOWN:
						nextCell = getActiveUpDownCell(this.heyaListGrid, true);
						break;

					case MOVE_CELL_KEY_ASSIGN.ACTIVE_RIGHT:
						nextCell = getHeyaListGridNextCell(true, false);
						break;

					case MOVE_CELL_KEY_ASSIGN.ACTIVE_LEFT:
						nextCell = getHeyaListGridNextCell(false, false);
						break;

					case MOVE_CELL_KEY_ASSIGN.TO_LEFT:
						nextCell = getHeyaListGridLeftCell();
						break;

					case MOVE_CELL_KEY_ASSIGN.TO_RIGHT:
						nextCell = getHeyaListGridRightCell();
						break;

					// Page Up and Page Down jump to the grid's first and last cell rather than
					// scrolling by a page.
					case MOVE_CELL_KEY_ASSIGN.PAGE_UP:
						nextCell = getHeyaListGridFirstCell();
						break;
					case MOVE_CELL_KEY_ASSIGN.PAGE_DOWN:
						nextCell = getHeyaListGridLastCell();
						break;
				}

				e.Handled = true;
				this.setNewHeyaActiveCell(nextCell);
			}
		}
		#endregion

		#endregion

		#region 部屋情報グリッド座標情報

		#region イベントハンドラ

		/// <summary>
		/// 部屋情報グリッドを左クリックする時のイベントハンドラー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaSizeInf_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			// ********************************************
			// グリッドの「セルがクリックされた時のイベント」を実施する。
			// ********************************************
			this.heyaSizeInf.CellMouseLeftButtonDownHandler(sender, e);
		}

		/// <summary>
		/// 部屋情報グリッドのセルを変更するイベントを実施する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaSizeInf_CellChanged(object sender, CellChangedEventArgs e)
		{
			e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
		}

		/// <summary>
		/// イベントハンドラー：編集モードが開始した時点
		/// このイベントは、新しく挿入した行場所でも編集行として認識されます。（CRE->EDIT）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void heyaSizeInf_EditModeStarted(object sender, EditModeStartedEventArgs e)
		{
			// ********************************************
			// 部屋情報グリッドの値を項目数分一旦保存する。
			// ********************************************
			var cs = e.Cell.Record.Cells;
			// Writes the same heyaEditStartValues array as heyaListGrid_EditModeStarted, so
			// starting an edit here replaces the room list's snapshot.
			var csLen = cs.Count;

			int ci = 0;
			while (ci < csLen)
			{
				this.heyaEditStartValues[ci] = cs[ci++].Value;
			}
		}
		#endregion

		#endregion
	}
}
