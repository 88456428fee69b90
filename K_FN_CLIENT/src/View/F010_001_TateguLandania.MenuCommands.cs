/*
 * Handles the ribbon and menu commands of the fittings window through CanExecute/Execute pairs.
 * Most CanExecute handlers return false while vmTateguLandania.IsEditModeAll is set, then defer to
 * isKickableCoProcess for the body grid (HONTAI) or the surround grid (MAWARI). Many commands pick
 * their grid from the view model's LogicalFocus, and some variants fix the grid instead. Most
 * Execute handlers hand off to helpers elsewhere in the class. The logic kept here numbers fitting
 * symbols across selected rows, routes undo/redo, and wraps the spec input dialog with the undo
 * buffer and the grid's RowEnter handler. It also saves shortcut keys to user settings.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using Windows = System.Windows;
using K_FN_CLIENT.Resource;
using ZENRARIA.Constant;
using GrapeCity.Win.MultiRow;
using System.Linq;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// F010_001_TateguLandania.xaml の相互作用ロジック
	/// </summary>
	public partial class F010_001_TateguLandania
		: KXamRibbonWindow, IReceivableFromParent
	{
		#region[編集メニュー]

		/// <summary>
		/// 建具記号 連番を生成実行
		/// </summary>
		private void EditCommandMakeTateguRenban_Execute(object parameter)
		{
			//選択セル取得
			IEnumerable<int> indexRow = this.tateguHontaiGrid.SelectedCells
				.Select(cell => cell.RowIndex).Distinct();

			// Collects one symbol-column cell per distinct selected row, whichever column was
			// actually selected in that row.
			List<Cell> makeFronCells = new List<Cell>();
			List<Cell> makeListCell = new List<Cell>();
			// 選択セル内の"建具記号"を取得
			foreach (int rowIndex in indexRow)
			{
				makeFronCells.Add(
					this.tateguHontaiGrid.MultiRow.Rows[rowIndex].Cells
					.Where(x => x.Name == this.tateguHontaiGrid.template.TateguKigoColumnName)
					.FirstOrDefault());
			}
			// SelectedCells order is not row order, so sorting makes the topmost selected row the
			// start value and fills downward. With a single selected row nothing happens, because
			// the Count > 1 check fails.
			makeListCell = makeFronCells.OrderBy(x => x.RowIndex).ToList();
			if (makeListCell.Count() > 1)
			{
				// Only rows after the start row are checked, since those are the rows that will be
				// overwritten.
				bool isInputCell = false;
				// 開始行以外に値が入力されているか?
				for (int i = 1; i < makeListCell.Count(); i++)
				{
					if (!string.IsNullOrWhiteSpace(makeListCell[i].Value?.ToString()))
						isInputCell = true;
				}

				// Any non-blank target asks for confirmation first. Cancel leaves every cell
				// unchanged.
				if (isInputCell)
				{
					// 確認メッセージを表示する
					MessageBoxResult msgResult = this.showMessageBox(
						Resource.Message.IF010_032,
						MessageBoxButton.OKCancel, MessageBoxImage.Question);

					if (msgResult == MessageBoxResult.OK)
					{
						//処理開始
						string startValueString = Convert.ToString(makeListCell.FirstOrDefault().Value);

						//分割した文字で一番最後の文字を取得
						string splitString = System.Text.RegularExpressions.Regex.Split(
							startValueString, @"[^0-9]+").Last();
						// Splitting on non-digit runs leaves the digit runs as pieces, so the last
						// piece is the trailing number. For "AD-12" the pieces are "", "12" and
						// the last is "12". For "W3a" they are "", "3", "" and the last is blank,
						// so the backward scan below is needed.
						if (string.IsNullOrWhiteSpace(splitString))
						{
							// 表記番号の加算可能な値を取得
							List<string> list = System.Text.RegularExpressions.Regex
								.Split(startValueString, @"[^0-9]+").ToList();
							bool isChange = false;
							// 一番最後の文字が空白の場合
							// 通常は表記番号の一番末尾であるが"2013年12月"がDBの値に入っている
							// ため、必要な処置
							for (int i = list.Count() - 1; i > 0; i--)
							{
								// Scans from the last piece down to index 1; index 0 is never
								// examined. A value such as "12A", whose only digits lead the
								// string, therefore ends in the message below.
								if (!string.IsNullOrWhiteSpace(list[i]))
								{
									isChange = true;
									splitString = list[i];
									break;
								}
							}
							// No usable digit run was found, so the message is shown and no row is
							// changed.
							if (!isChange)
							{
								//エラーメッセージ作る場所.
								this.showMessageBox(
								Resource.Message.IF010_033,
								MessageBoxButton.OK, MessageBoxImage.Asterisk);
								return;
							}
						}
						// 表記番号の加算した番号を取得する
						int startValueInt;
						// TryParse fails when the digit run does not fit an int, for example
						// twelve digits. The else branch then shows the message and leaves the
						// rows unchanged.
						if (int.TryParse(splitString, out startValueInt))
						{
							int length = splitString.Length;
							// LastIndexOf finds the last occurrence of the chosen digit text. That
							// occurrence is cut out and replaced by "/" as a placeholder.
							int splitIndex = startValueString.LastIndexOf(splitString);
							StringBuilder oriSb = new StringBuilder(startValueString);
							oriSb.Remove(splitIndex, length);
							String oldString = oriSb.Insert(splitIndex, "/").ToString();
							for (int i = 1; i < makeListCell.Count(); i++)
							{
								startValueInt++;
								// Each following row gets start+1, start+2 and so on. For "AD-12"
								// over three rows, the template "AD-/" gives "AD-13" and "AD-14".
								makeListCell[i].Value = oldString.Replace("/", startValueInt.ToString());
							}
						}
						else
						{
							this.showMessageBox(
								Resource.Message.IF010_033,
								MessageBoxButton.OK, MessageBoxImage.Asterisk);
						}
					}
				}
				else
				{
					// 表記番号の加算可能な値を取得
					string startValueString = Convert.ToString(makeListCell.FirstOrDefault().Value);

					//分割した文字で一番最後の文字を取得
					string splitString = System.Text.RegularExpressions.Regex.Split(
						startValueString, @"[^0-9]+").Last();
					// Same parsing and filling as the confirmed branch. It is reached when every
					// row after the start is blank, so no confirmation is asked.
					if (string.IsNullOrWhiteSpace(splitString))
					{
						// 表記番号の加算可能な値を取得
						List<string> list = System.Text.RegularExpressions.Regex
							.Split(startValueString, @"[^0-9]+").ToList();
						bool isChange = false;
						// 一番最後の文字が空白の場合
						// 通常は表記番号の一番末尾であるが"2013年12月"がDBの値に入っている
						// ため、必要な処置
						for (int i = list.Count() - 1; i > 0; i--)
						{
							if (!string.IsNullOrWhiteSpace(list[i]))
							{
								isChange = true;
								splitString = list[i];
								break;
							}
						}
						if (!isChange)
						{
							//エラーメッセージ作る場所.
							this.showMessageBox(
							Resource.Message.IF010_033,
							MessageBoxButton.OK, MessageBoxImage.Asterisk);
							return;
						}
					}
					// 表記番号の加算した番号を取得する
					int startValueInt;
					// As above, a run too long for int or not parseable leaves all rows untouched
					// and shows the message.
					if (int.TryParse(splitString, out startValueInt))
					{
						int length = splitString.Length;
						int splitIndex = startValueString.LastIndexOf(splitString);
						StringBuilder oriSb = new StringBuilder(startValueString);
						oriSb.Remove(splitIndex, length);
						String oldString = oriSb.Insert(splitIndex, "/").ToString();

						for (int i = 1; i < makeListCell.Count(); i++)
						{
							startValueInt++;
							makeListCell[i].Value = oldString.Replace("/", startValueInt.ToString());
						}
					}
					else
					{
						this.showMessageBox(
							Resource.Message.IF010_033,
							MessageBoxButton.OK, MessageBoxImage.Asterisk);
					}
				}
			}

		}

		/// <summary>
		/// 編集元に戻す
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool EditCommandUndo_CanExecute(object parameter)
		{
			// 全画面編集モード中処理させない
			if(vmTateguLandania.IsEditModeAll)
			{
				// Undo is disabled during whole-screen edit mode; otherwise canRedoUndo(false)
				// decides.
				return false;
			}
			return this.canRedoUndo(false);
		}
		/// <summary>
		///　編集元に戻す実行
		/// </summary>
		private void EditCommandUndo_Execute(object parameter)
		{
			this.tateguEditCommandRedoUndo(false);
      // Only the surround grid is refreshed here, whichever grid the undo step touched.
      this.tateguMawariGrid.MultiRow.Refresh();
		}

		/// <summary>
		/// 編集先に戻す
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool EditCommandRedo_CanExecute(object parameter)
		{
			// 全画面編集モード中処理させない
			if(vmTateguLandania.IsEditModeAll)
			{
				// Redo follows the same gating as undo, with canRedoUndo(true).
				return false;
			}
			return this.canRedoUndo(true);
		}

		/// <summary>
		/// 編集先に戻す実行
		/// </summary>
		private void EditCommandRedo_Execute(object parameter)
		{
			this.tateguEditCommandRedoUndo(true);
      this.tateguMawariGrid.MultiRow.Refresh();
		}

		/// <summary>
		/// アンドゥ/リドゥを実施する(セル値編集中はセルバッファ、以外はビューモデルのバッファ)
		/// </summary>
		/// <param name="doRedo">リドゥの場合 真</param>
		private void tateguEditCommandRedoUndo(bool doRedo)
		{
			// Any focus other than HONTAI is routed to the surround grid's helper and buffer.
			if (this.vmTateguLandania.LogicalFocus == F010_LOGICAL_FOCUS.HONTAI)
			{
				// In-cell edit history takes precedence over the view-model buffer. If a cell is
				// being edited but has nothing to undo or redo, control falls through to the
				// buffer.
				if (this.tateguHontaiGridCellValueEditorHelper.InEditing() && this.tateguHontaiGridCellValueEditorHelper.CanRedoUndo(doRedo))
				{
					this.tateguHontaiGridCellValueEditorHelper.RedoUndo(doRedo);
					return;
				}
				var buffer = this.hontaiRedoUndoBuffer;
				if (doRedo ? buffer.CanRedoPop() : buffer.CanUndoPop())
				{
					// Pops only when the buffer reports an entry, so an empty buffer makes this a
					// no-op. The popped entry is applied by the matching pickup method.
					this.pickupHontaiRedoUndoBufferPop(doRedo ? buffer.RedoPop() : buffer.UndoPop());
				}
			}
			else
			{
				if (this.tateguMawariGridCellValueEditorHelper.InEditing() && this.tateguMawariGridCellValueEditorHelper.CanRedoUndo(doRedo))
				{
					this.tateguMawariGridCellValueEditorHelper.RedoUndo(doRedo);
					return;
				}
				var buffer = this.mawariRedoUndoBuffer;
				if (doRedo ? buffer.CanRedoPop() : buffer.CanUndoPop())
				{
					this.pickupMawariRedoUndoBufferPop(doRedo ? buffer.RedoPop() : buffer.UndoPop());
				}
			}
		}
		#endregion

		#region[候補参照]

		private bool KickCommandMasterReference_CanExecute(object parameter)
		{
			// Routes to the body check for HONTAI focus. Every other focus value uses the surround
			// check.
			switch (this.vmTateguLandania.LogicalFocus)
			{
				case F010_LOGICAL_FOCUS.HONTAI:
					return this.KickHontaiCommandMasterReference_CanExecute(parameter);
				default:   //セル
					return this.KickMawariCommandMasterReference_CanExecute(parameter);
			}
		}

		private bool KickHontaiCommandMasterReference_CanExecute(object parameter)
		{
			// The command is enabled only when the co-process can be started for that grid and a
			// master type is resolvable from it.
			if (!this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI))
			{
				return false;
			}
			if (!this.referenceMasterType(F010_LOGICAL_FOCUS.HONTAI).HasValue)
			{
				return false;
			}
			return true;
		}

		private bool KickMawariCommandMasterReference_CanExecute(object parameter)
		{
			if (!this.isKickableCoProcess(F010_LOGICAL_FOCUS.MAWARI))
			{
				return false;
			}
			if (!this.referenceMasterType(F010_LOGICAL_FOCUS.MAWARI).HasValue)
			{
				return false;
			}
			return true;
		}

		private async void KickCommandMasterReference_Execute(object parameter)
		{
			// Uses the current logical focus, so the same menu item opens the reference for
			// whichever grid is active.
			await this.executeMasterReference(this.vmTateguLandania.LogicalFocus);
		}

		private async void KickHontaiCommandMasterReference_Execute(object parameter)
		{
			await this.executeMasterReference(F010_LOGICAL_FOCUS.HONTAI);
		}

		private async void KickMawariCommandMasterReference_Execute(object parameter)
		{
			await this.executeMasterReference(F010_LOGICAL_FOCUS.MAWARI);
		}

		/// <summary>
		/// Always enabled, unlike the master reference, which checks the master type first.
		/// </summary>
		private bool KickCommandMeishoMasterReference_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 名称参照の表示
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandMeishoMasterReference_Execute(object parameter)
		{
			// Calls the same helper as the master reference command, passing the current focus.
			await this.executeMasterReference(this.vmTateguLandania.LogicalFocus);
		}

		/// <summary>
		/// Always enabled. The matching Execute unboxes its parameter as
		/// FnCommonConstant.MASTER_SHUBETSU, so the binding must supply that enum, or the cast
		/// throws. It opens the name-master request in VIEW mode with a null final argument.
		/// </summary>
		private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 付加名称参照の表示
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandAppendMeishoReference_Execute(object parameter)
		{
			// ボタンが持つ名称マスタの種別の名称追加画面
			await processMenu.MeishoMasterRequest((FnCommonConstant.MASTER_SHUBETSU)parameter, FnCommonConstant.YOBIDASHI_MODE.VIEW, null);
		}

		private bool KickCommandTaniMaster_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 単位参照の表示
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandTaniMaster_Execute(object parameter)
		{
			// Runs synchronously with the TANI master type, unlike the awaited reference commands
			// above.
			this.runMasterProcess(F010_MASTER_SHUBETSU.TANI);
		}
		#endregion [候補参照]

		#region[SugatazuMasterReference]
		/// <summary>
		/// Only whole-screen edit mode disables this command.
		/// </summary>
		private bool KickCommandSugatazuMasterReference_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return true;
		}
		private void KickCommandSugatazuMasterReference_Execute(object parameter)
		{
			this.onSugatazuMasterCalled();
		}

		private void sugatazuLoadedNotification()
		{
			// Clears the showing flag once the loaded notification arrives, so a later call can
			// show the window again.
			if (isSugatazuShowing)
			{
				isSugatazuShowing = false;
			}
		}
		#endregion

		/// <summary>
		/// Same gating as the sugatazu reference: disabled only in whole-screen edit mode.
		/// </summary>
		private bool KickCommandMawariReference_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return true;
		}
		private void KickCommandMawariReference_Execute(object parameter)
		{
			this.onTateguMawariSanshoCalled();
		}

		private bool KickCommandHontaiKikakuInput_CanExecute(object parameter)
		{
			if (!this.isDataEditExecutable(F010_LOGICAL_FOCUS.HONTAI))
				return false;

			// Also disabled while any of these three window fields is non-null.
			if ((this.tateguMawariSansho != null) || (this.sugatazuMaster != null)
				|| (this.inputKikaku != null))
				return false;

			return true;
		}

		private void KickCommandHontaiKikakuInput_Execute(object parameter)
		{
			VmTateguHontaiMergeInf hontai =
				this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
			// Without an active record it returns before the undo buffer is reserved, so nothing
			// is recorded.
			if (hontai == null)
				return;

			// Reserving before any change pairs with the collect call at the end.
			this.hontaiRedoUndoBufferReserve();

      // RowEnter is detached so that the EndEdit, BeginEdit and Refresh calls below do not run the
      // row-entry handler. Every exit after this point must reattach it.
      this.tateguHontaiGrid.MultiRow.RowEnter -= this.tateguHontaiGrid.MultiRow_RowEnter;

      if (this.tateguHontaiGrid.CurrentCell.IsInEditMode)
      {
				// Commits the pending cell edit before the dialog reads the record. If the commit
				// is rejected, the handler is reattached and the command aborts.
				bool? endEdit = this.tateguHontaiGrid.MultiRow.EndEdit();
				if ((endEdit.HasValue) && (endEdit.Value == false))
				{
					this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;
					return;
				}
        // Restarts editing on the same cell after the commit.
        this.tateguHontaiGrid.MultiRow.BeginEdit(false);
			}

			// The dialog edits the record's spec list within the upper and lower length limits
			// from the view model. It returns true when input was made.
			bool inputted = F010_012_InputKikakuMultiLine.Execute(this,
				hontai.HontaiInfo, hontai.KikakuList,
				this.vmTateguLandania.KikakuJodanLength, this.vmTateguLandania.KikakuGedanLength);
			if (inputted)
			{
				this.tateguHontaiGrid.SetFusenColor(
					F010_001_TateguHontaiGrid.F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
			}

			// If the cell is still in edit mode, editing is ended, the grid refreshed and editing
			// restarted with true, so the edited cell shows the new values.
			if (this.tateguHontaiGrid.CurrentCell.IsInEditMode)
			{
				this.tateguHontaiGrid.MultiRow.EndEdit();
				this.tateguHontaiGrid.MultiRow.Refresh();
				this.tateguHontaiGrid.MultiRow.BeginEdit(true);
			}
			else
			{
				this.tateguHontaiGrid.MultiRow.EndEdit();
				this.tateguHontaiGrid.MultiRow.Refresh();
			}

      this.tateguHontaiGrid.MultiRow.RowEnter += this.tateguHontaiGrid.MultiRow_RowEnter;

      // Passes true when the dialog reported no input and false otherwise.
      this.hontaiRedoUndoBufferCollect(!inputted);
		}

		#region ショートカットキー設定
		/// <summary>
		///  ショートカットキーの設定を実行可能か?
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandEditShortCutKey_CanExecute(object parameter)
		{
			return true;
		}
		/// <summary>
		/// ショートカットキーの設定を実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandEditShortCutKey_Execute(object parameter)
		{
			// Opens at most one shortcut-key window. The field stays set until the closing
			// callback clears it.
			if(this.editShortCutKey == null)
			{
				this.editShortCutKey = Z680_001_EditShortCutKey.Execute(this,
							this.vmEditShortCutKeyList,
							onEditShortCutKeySavingEventReceived,
										onEditShortCutKeyClosingEventReceived,
							FnCommonConstant.CALLER_EDIT_SHORT_CUT.TATEGU_LANDANIA);
			}
		}

		/// <summary>
		/// ショートカットキーの保存時に発生するイベント内容
		/// </summary>
		/// <param name="parameter"></param>
		private void onEditShortCutKeySavingEventReceived(List<VmEditShortCutKeyInf> saveList)
		{
			// An empty list is neither saved nor re-registered.
			if (saveList.Count() != 0)
			{
				// コード抜けがないのでそのまま保存する
				Properties.Settings.Default.TATEGU_LANDANIA_SHORT_CUT_KEY_LIST =
						XmlSerializerUtility.InstanceToString(saveList);
				// Saves the setting, then reads it back and deserializes it, so the in-memory list
				// matches what was stored.
				Properties.Settings.Default.Save();
				// 変更した内容で上書きして保存（エラー処理できない為保留）
				var shortCutKeySetting = Properties.Settings.Default.TATEGU_LANDANIA_SHORT_CUT_KEY_LIST;
				if (!string.IsNullOrWhiteSpace(shortCutKeySetting))
				{
					// A deserialization failure is swallowed and leaves the previous list in
					// place. Keys are still re-registered afterward.
					try
					{
						this.vmEditShortCutKeyList =
								XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(shortCutKeySetting);
					}
					catch
					{
						// Nop
					}
				}
				this.registShortCutKey();
			}
		}
		/// <summary>
		/// ショートカットキーの画面が閉じたときに出るイベント
		/// </summary>
		/// <param name="parameter"></param>
		private void onEditShortCutKeyClosingEventReceived()
		{
			// Clearing the field lets the command open the window again.
			this.editShortCutKey = null;
		}
		#endregion

		/// <summary>
		/// 右アンダーセルの入力許可動作を制御する
		/// </summary>
		/// <returns></returns>
		private bool SwitchMoveCommandEditRightUnderAllow_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 右アンダーセルの入力を変更する
		/// </summary>
		/// <param name="parameter"></param>
		private void SwitcMoveCommandEditRightUnderAllow_Execute(object parameter)
		{
			// Parameters of any other type are ignored.
			if (parameter is F010_SWITCH_MOVE_ENTER_MODE)
			{
				F010_SWITCH_MOVE_ENTER_MODE mode =
						(F010_SWITCH_MOVE_ENTER_MODE)parameter;
				// Assigns only when the mode actually differs.
				if (this.vmTateguLandania.EnterMoveMode != mode)
				{
					this.vmTateguLandania.EnterMoveMode = mode;
				}
			}
		}

		#region[メニュー : 一括処理]

		/// <summary>
		/// 建具割り付け情報入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandMawariIkatsuInput_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			// Disabled in whole-screen edit mode; otherwise enabled when the body grid's
			// co-process can start.
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI);
		}

		/// <summary>
		/// 建具割り付け情報入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandMawariIkatsuInput_Execute(object parameter)
		{
			this.executeMawariIkatsuInput();
		}

		/// <summary>
		/// 建具割り付け情報変更実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandMawariIkatsuHenko_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			// Same gating as the allocation input command.
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI);
		}

		/// <summary>
		///  建具割り付け情報変更実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandMawariIkatsuHenko_Execute(object parameter)
		{
			this.executeMawariIkatsuHenko();
		}
		#endregion

		#region[メニュー : 選択明細]

		/// <summary>
		/// 記号入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandKigoInput_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			// Same body-grid gating as the other selected-detail commands.
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI);
		}

		/// <summary>
		/// 記号入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandKigoInput_Execute(object parameter)
		{
			// Delegates entirely to KintoneReload.
			this.KintoneReload();
		}

		/// <summary>
		/// 分割数量入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandKaibetsuSuryo_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			// Same gating: disabled in whole-screen edit mode, else the body grid's co-process
			// check.
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI);
		}

		/// <summary>
		/// 分割数量入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandKaibetsuSuryo_Execute(object parameter)
		{
			this.executeKaibetsuSuryo();
		}

		/// <summary>
		/// 仕上区分別数量入力実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandShiagekubunbetsuSuryo_CanExecute(object parameter)
		{
			// Always enabled; unlike its neighbours it is not gated by whole-screen edit mode.
			return true;
		}
		/// <summary>
		/// 仕上区分別数量入力実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandShiagekubunbetsuSuryo_Execute(object parameter)
		{
			this.executeShiagekubunbetsuSuryo();
		}

		/// <summary>
		/// 採番複写実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandSaimokuCopy_CanExecute(object parameter)
		{
			// 科目複写事前確認
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}

			// This generic variant checks the grid that currently has logical focus. The two
			// variants below fix the grid.
			return this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus);
		}
		/// <summary>
		/// 汎用：科目複写事前確認
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickHontaiCommandSaimokuCopy_CanExecute(object parameter)
		{
			// 科目複写事前確認
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}

			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI);
		}
		/// <summary>
		/// 返し：科目複写事前確認
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickMawariCommandSaimokuCopy_CanExecute(object parameter)
		{
			// 科目複写事前確認
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.MAWARI);
		}

		/// <summary>
		/// 採番複写実行
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandSaimokuCopy_Execute(object parameter)
		{
			// The generic, body and surround copy commands each call a different helper. This
			// generic one does not branch on focus here.
			this.executeSaimokuCopy();
		}

		/// <summary>
		/// 建具本体の採番複写実行
		/// </summary>
		private void KickHontaiCommandSaimokuCopy_Execute(object parameter)
		{
			// Body-grid copy uses its own helper instead of executeSaimokuCopy.
			this.executeAtachikanaSaimokuCopy();
		}
		/// <summary>
		/// 採番複写の建具返し実行
		/// </summary>
		private void KickMawariCommandSaimokuCopy_Execute(object parameter)
		{
			// Surround-grid copy uses its own helper.
			this.executeWkSaimokuCopy();
		}

		/// <summary>
		/// 採番クリア実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandSaimokuClear_CanExecute(object parameter)
		{
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			// The clear command checks the focused grid. The two variants below check a fixed
			// grid.
			return this.isKickableCoProcess(this.vmTateguLandania.LogicalFocus);
		}
		/// <summary>
		/// 建具本体の採番クリア実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickHontaiCommandSaimokuClear_CanExecute(object parameter)
		{
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI);
		}
		/// <summary>
		/// 建具返しの採番クリア実行可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickMawariCommandSaimokuClear_CanExecute(object parameter)
		{
			if (this.vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.MAWARI);
		}

		/// <summary>
		/// 採番クリア実行
		/// </summary>
		private void KickCommandSaimokuClear_Execute(object parameter)
		{
			// All three clear commands share kickSaimokuClear and differ only in the focus they
			// pass.
			this.kickSaimokuClear(this.vmTateguLandania.LogicalFocus);
		}

		/// <summary>
		/// 採番種無 建具本体の全箇所採番値クリア
		/// </summary>
		/// <param name="parameter"></param>
		private void KickHontaiCommandSaimokuClear_Execute(object parameter)
		{
			// Always clears on the body grid, whatever the current focus.
			this.kickSaimokuClear(F010_LOGICAL_FOCUS.HONTAI);
		}

		/// <summary>
		/// 採番種無 建具返し箇所採番値クリア
		/// </summary>
		/// <param name="parameter"></param>
		private void KickMawariCommandSaimokuClear_Execute(object parameter)
		{
			// Always clears on the surround grid, whatever the current focus.
			this.kickSaimokuClear(F010_LOGICAL_FOCUS.MAWARI);
		}

		/// <summary>
		/// 建具リスト表示順変更可能か
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private bool KickCommandHyojijunHenko_CanExecute(object parameter)
		{
			// 下記の場合は、実行不可
			if (vmTateguLandania.IsEditModeAll)
			{
				return false;
			}
			// Display-order change is gated like the other body-grid commands.
			return this.isKickableCoProcess(F010_LOGICAL_FOCUS.HONTAI);
		}
		#endregion
	}
}
