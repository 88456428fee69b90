/*
 * Ribbon command handlers for the M010_001_BuibetsuShukei window: each CanExecute predicate
 * decides from shared window fields whether a ribbon button is enabled, and each Execute handler
 * either forwards to a click handler of the same class or changes the selection state. Two
 * selection states drive most of the gating: shiageListSelYokoNo holds the 1-based horizontal-axis
 * number of the selected finish column, and shukeiSuSelInf holds the selected quantity cell as an
 * object array of row index, 1-based axis number and BRIMENIX_CD. Most editing commands are
 * disabled while either selection is set, so the matching deselect, total or move command has to
 * clear it or act on it first. initialControlFlg puts every flag back to its starting value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Threading;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Controls;
using IG_CLIENT_CUSTOM;
using GrapeCity.Win.MultiRow;
using SOLRADOR;
using RALVELOR;
using BRATEFEN;
using ZENRARIA;
using DRAROVO;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// M010_001_BuibetsuShukei.xaml の相互作用ロジック
	/// </summary>
	public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
	{
		#region メンバ関数

		#region ##### リボン #####

		#region 編集：部屋の編集

		#region 編集：部屋の編集 - EditShiageRoom

		/// <summary>
		/// 部屋の編集 - EditShiageRoom_Execute
		/// </summary>
		/// <param name="parameter"></param>
		private void EditShiageRoomCommand_Execute(object parameter)
		{
			// 仕上部屋の選択画面を開く
			this.OnClickSekkeishoItem(null, null);
		}

		#endregion

		#endregion

		#region 編集：仕上リストの編集

		#region 編集：仕上リストの編集 - EditShiageList

		/// <summary>
		/// 仕上リストの編集Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool EditShiageListCommand_CanExecute(object parameter)
		{
			// Returns false in KAMOKU call mode, before the window is showing, while a finish
			// column or quantity cell is already selected, when logical focus is not on the
			// finish-list name, or during a batch change; the delete and insert gates below use
			// the same conditions.
			if (this.paramCallKbn == CALL_KBN.KAMOKU || this.showingFlg == false || this.shiageListSelYokoNo != null || this.shukeiSuSelInf != null || this.vmBuibetsuShukei.LogicalFocus != M010_LOGICAL_FOCUS.SHIAGE_LIST_MEISHO || this.shiageListIkatsuHenkoFlg == true)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 仕上リストの編集 - EditShiageList_Execute（現在行の仕上を仕上一覧で編集する）
		/// </summary>
		private void EditShiageListCommand_Execute(object parameter)
		{
			this.OnClickShiageRoomList(null, null);
		}


		#endregion

		#endregion

		#region 編集：仕上リストの削除

		#region 編集：仕上リストの削除 - DeleteShiageList

		/// <summary>
		/// 仕上リストの削除Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool DeleteShiageListCommand_CanExecute(object parameter)
		{
			if (this.paramCallKbn == CALL_KBN.KAMOKU || this.showingFlg == false || this.shiageListSelYokoNo != null || this.shukeiSuSelInf != null || this.vmBuibetsuShukei.LogicalFocus != M010_LOGICAL_FOCUS.SHIAGE_LIST_MEISHO || this.shiageListIkatsuHenkoFlg == true)
			{
				return false;
			}

			return true;
		}


		#endregion

		#endregion

		#region 編集：仕上リストの選択/選択解除/集計

		#region 編集：仕上リストの選択/選択解除/集計 - SelectShiageList

		/// <summary>
		/// 仕上リストの選択Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool SelectShiageListCommand_CanExecute(object parameter)
		{
			// Unlike the edit gate, this one does not check shiageListSelYokoNo, so a finish can
			// be selected while another is already selected; Execute then moves the selection.
			if (this.paramCallKbn == CALL_KBN.KAMOKU || this.showingFlg == false || this.shukeiSuSelInf != null || this.vmBuibetsuShukei.LogicalFocus != M010_LOGICAL_FOCUS.SHIAGE_LIST_MEISHO || this.shiageListIkatsuHenkoFlg == true)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 仕上リストの選択 - SelectShiageList_Execute
		/// </summary>
		private void SelectShiageListCommand_Execute(object parameter)
		{
			// With no current row there is nothing to select, so the command does nothing.
			if (this.shiageListGrid.MultiRow.CurrentRow == null)
			{
				return;
			}
			var vmBuibetsuShiageList = this.shiageListGrid.MultiRow.CurrentRow.DataBoundItem as VmBuibetsuShiageList;
			// A null MinusKbn counts as normal here and is allowed; only a non-null value other
			// than NORMAL shows the EM010_020 warning.
			if (vmBuibetsuShiageList.MinusKbn != null && vmBuibetsuShiageList.MinusKbn != (int)M010_SANKOKU_KBN.NORMAL)
			{
				MessageBox.Show(Message.EM010_020, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			// The previous column is unhighlighted before the field is overwritten, because the
			// index to clear comes from the old value; YOKOJIKU_NO is 1-based, so number 3 maps to
			// index 2.
			if (this.shiageListSelYokoNo != null)
			{
				this.shiageListGrid.CancelInvertedSelected((int)this.shiageListSelYokoNo - 1);
				// ToList forces the deferred Select to run, which sets IsSelected on the matching
				// cell of every room row; without it no cell would change.
				this.vmBuibetsuShukei.BuibetsuHeyaList.Select(A => A.SuInf[(int)this.shiageListSelYokoNo - 1].IsSelected = false).ToList();
			}
			this.shiageListSelYokoNo = vmBuibetsuShiageList.ShuShiageInf.YOKOJIKU_NO;
			this.shiageListGrid.InvertedSelected((int)this.shiageListSelYokoNo - 1);
			// The grid highlight and the IsSelected flags of all room rows are set for the same
			// column, keeping the finish list and the room grid in step.
			this.vmBuibetsuShukei.BuibetsuHeyaList.Select(A => A.SuInf[(int)this.shiageListSelYokoNo - 1].IsSelected =  true).ToList();
		}

		#endregion

		#region 編集：仕上リストの選択/選択解除/集計 - DeSelectShiageList

		/// <summary>
		/// 仕上リストの選択Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool DeSelectShiageListCommand_CanExecute(object parameter)
		{
			// Enabled only while a finish column is selected; Execute relies on this, since
			// casting a null shiageListSelYokoNo to int throws.
			if (this.shiageListSelYokoNo != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 仕上リストの解除 - DeSelectShiageList_Execute
		/// </summary>
		private void DeSelectShiageListCommand_Execute(object parameter)
		{
			// Both highlights are cleared before the field is nulled, because the column index is
			// taken from it.
			this.shiageListGrid.CancelInvertedSelected((int)this.shiageListSelYokoNo - 1);
			this.vmBuibetsuShukei.BuibetsuHeyaList.Select(A => A.SuInf[(int)this.shiageListSelYokoNo - 1].IsSelected = false).ToList();
			this.shiageListSelYokoNo = null;
		}

		#endregion

		#region 編集：仕上リストの選択/選択解除/集計 - TotalShiageList

		/// <summary>
		/// 仕上リストの集計Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool TotalShiageListCommand_CanExecute(object parameter)
		{
			// Totalling needs a selected finish column; Execute merges it with the current row
			// through cmdDecide_Click.
			if (this.shiageListSelYokoNo != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 仕上リストの集計 - TotalShiageList_Execute
		/// </summary>
		private void TotalShiageListCommand_Execute(object parameter)
		{
			// 選択中の仕上と現在行の仕上を統合する
			this.cmdDecide_Click(null, null);
		}

		#endregion

		#endregion

		#region 編集：仕上リストの挿入

		#region 編集：仕上リストの挿入 - InsertShiageList

		/// <summary>
		/// 仕上リストの挿入Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool InsertShiageListCommand_CanExecute(object parameter)
		{
			if (this.paramCallKbn == CALL_KBN.KAMOKU || this.showingFlg == false || this.shiageListSelYokoNo != null || this.shukeiSuSelInf != null || this.vmBuibetsuShukei.LogicalFocus != M010_LOGICAL_FOCUS.SHIAGE_LIST_MEISHO || this.shiageListIkatsuHenkoFlg == true)
			{
				return false;
			}

			return true;
		}


		#endregion

		#endregion

		#region 編集：数量の編集

		#region 編集：数量の編集 - EditSuryo

		/// <summary>
		/// 数量の編集Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool EditSuryoCommand_CanExecute(object parameter)
		{
			// Quantity editing is blocked before the window is showing, while any selection is
			// active, during a batch change, or when isSuryoRibbonEnabled reports that quantities
			// are not editable.
			if (this.showingFlg == false || this.shiageListSelYokoNo != null || this.shukeiSuSelInf != null || this.shiageListIkatsuHenkoFlg == true || this.isSuryoRibbonEnabled() == false)
			{
				return false;
			}

			// In NORMAL call mode any quantity cell can be edited; other modes go on to the cell
			// check below.
			if (this.paramCallKbn == CALL_KBN.NORMAL)
			{
				return true;
			}

			// The axis number comes from the current column header text through getYokojikuNo and
			// is 1-based, hence the minus one when indexing SuInf.
			int selectedYokoNo = this.getYokojikuNo(this.heyaListDataGrid.CurrentColumn.Header.ToString());
			VmBuibetsuHeyaList vmBuibetsuHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
			UdtBuiShukeiTateInf udtBuiShukeiTateInf = vmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec;

			// The cell qualifies only when its part code equals the caller's HYOJI_BUI_CD parsed
			// as an int and its finish code matches HYOJI_SHIAGE_LIST_SHIAGE_CD after both pass
			// through TrimAndZeroSuppress; int.Parse throws if HYOJI_BUI_CD is not numeric.
			if (udtBuiShukeiTateInf.BUI_CD_KBN == int.Parse(this.paramKamokuBetsuShukeiInf.HYOJI_BUI_CD) && ItemEditorUtility.TrimAndZeroSuppress(udtBuiShukeiTateInf.SHIAGE_CD) == ItemEditorUtility.TrimAndZeroSuppress(this.paramKamokuBetsuShukeiInf.HYOJI_SHIAGE_LIST_SHIAGE_CD))
			{
				return true;
			}

			return false;
		}

		#endregion

		#endregion

		#region 編集：数量の選択/解除

		#region 編集：数量の選択 - SelectSuryo

		/// <summary>
		/// 数量の選択Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool SelectSuryoCommand_CanExecute(object parameter)
		{
			// There is no shukeiSuSelInf check here, so selecting another quantity replaces the
			// current selection instead of being blocked.
			if (this.paramCallKbn == CALL_KBN.KAMOKU || this.showingFlg == false || this.shiageListSelYokoNo != null || this.shiageListIkatsuHenkoFlg == true || this.isSuryoRibbonEnabled() == false)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 数量の選択 - SelectSuryo_Execute
		/// </summary>
		private void SelectSuryoCommand_Execute(object parameter)
		{
			// ・カレントセルの横軸NO取得
			int selectedYokoNo = this.getYokojikuNo(this.heyaListDataGrid.CurrentColumn.Header.ToString());
			VmBuibetsuHeyaList vmBuibetsuHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;

			// ●無数量行以外はメッセージ表示
			if (vmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec.SU == null)
			{
				// A cell with no quantity is ignored without any message.
				return;
			}
			// Here a null MINUS_KBN is treated as not normal and triggers the warning, unlike the
			// finish-list check.
			if (vmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec.MINUS_KBN == null || vmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec.MINUS_KBN != (int)M010_SANKOKU_KBN.NORMAL)
			{
				MessageBox.Show(Message.EM010_020, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			
			if (this.shukeiSuSelInf != null)
			{
				// Element 0 is the row index in Items and element 1 the 1-based axis number, both
				// stored boxed and unboxed with an int cast; the old cell is unselected before the
				// new one is marked.
				VmBuibetsuHeyaList tempVmBuibetsuHeyaList = this.heyaListDataGrid.Items[(int)this.shukeiSuSelInf[0]] as VmBuibetsuHeyaList;
				tempVmBuibetsuHeyaList.SuInf[(int)this.shukeiSuSelInf[1] - 1].IsSelected = false;
			}

			// ②カレントセル位置選択
			VmBuibetsuHeyaList selectedVmBuibetsuHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
			// The row index is then found with Items.IndexOf, so the stored selection depends on
			// the row order at the time it was made.
			selectedVmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].IsSelected = true;

			// ③変数に退避
			this.shukeiSuSelInf = new object[] { this.heyaListDataGrid.Items.IndexOf(this.heyaListDataGrid.CurrentItem), selectedYokoNo, selectedVmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec.BRIMENIX_CD };
		}

		#endregion

		#region 編集：数量の解除 - DeSelectSuryo

		/// <summary>
		/// 数量の解除Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool DeSelectSuryoCommand_CanExecute(object parameter)
		{
			// Enabled only while a quantity cell is selected, which Execute needs in order to read
			// shukeiSuSelInf.
			if (this.shukeiSuSelInf == null)
			{ 
				return false;
			}

			return true;
		}

		/// <summary>
		/// 数量の解除 - DeSelectSuryo_Execute
		/// </summary>
		private void DeSelectSuryoCommand_Execute(object parameter)
		{
			// ④マウス解除
			VmBuibetsuHeyaList vmBuibetsuHeyaList = this.heyaListDataGrid.Items[(int)this.shukeiSuSelInf[0]] as VmBuibetsuHeyaList;
			vmBuibetsuHeyaList.SuInf[(int)this.shukeiSuSelInf[1] - 1].IsSelected = false;

			// Clearing the array enables again the commands that are blocked while a quantity is
			// selected.
			this.shukeiSuSelInf = null;
		}

		#endregion

		#endregion

		#region 編集：数量の移動

		#region 編集：数量の移動 - MoveSuryo

		/// <summary>
		/// 数量の移動Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool MoveSuryoCommand_CanExecute(object parameter)
		{
			// ・数量が選択されていない
			// ・数量が編集可能な条件ではない(＝見積確定済、編集モード外)
			if (this.shukeiSuSelInf == null || this.isSuryoRibbonEnabled() == false)
			{
				// Moving needs a selected quantity and an editable state; Execute moves it to the
				// current cell through cmdShiageSusei_Click.
				return false;
			}

			return true;
		}

		/// <summary>
		/// 数量の移動 - MoveSuryo_Execute
		/// </summary>
		private void MoveSuryoCommand_Execute(object parameter)
		{
			// 選択中の数量を現在セルへ移動する
			this.cmdShiageSusei_Click(null, null);
		}

		#endregion

		#endregion

		#endregion

		#region ##### コマンド #####

		#region 下部ヘッダボタン

		/// <summary>
		/// Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool KickCommandMeishoMasterReference_CanExecute(object parameter)
		{
			// Always enabled; Execute passes the parameter on unchanged to
			// KickCommandMasterReference_Execute.
			return true;
		}

		/// <summary>
		/// 実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private void KickCommandMeishoMasterReference_Execute(object parameter)
		{
			// 選択中のセルに応じた名称マスタを参照する
			this.KickCommandMasterReference_Execute(parameter);
		}

		#endregion

		#region 下部ヘッダボタン

		/// <summary>
		/// Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
		{
			// Always enabled; Execute casts the parameter to MASTER_SHUBETSU and opens the name
			// master request in VIEW mode with a null third argument, so the command parameter
			// must be that enum.
			return true;
		}

		/// <summary>
		/// 実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandAppendMeishoReference_Execute(object parameter)
		{
			// ボタンが持つ名称マスタの種別の名称追加画面
			await this.paramProcessMenu.MeishoMasterRequest((SOLREMEX.Constant.FnCommonConstant.MASTER_SHUBETSU)parameter, SOLREMEX.Constant.FnCommonConstant.YOBIDASHI_MODE.VIEW, null);
		}

		#endregion

		#region マスタ再読込

		/// <summary>
		/// マスタ再読込Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool ReloadMasterDataCommand_CanExecute(object parameter)
		{
			// Returns true unconditionally, so this window's state never disables master reload;
			// the next four gates below work the same way.
			return true;
		}

		#endregion

		#region 拾いモード切替

		/// <summary>
		/// 拾いモード切替Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool SwitchLandaniaModeCommand_CanExecute(object parameter)
		{
			return true;
		}

		#endregion

		#region 進む/戻る

		/// <summary>
		/// 進むCan実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool ForwardCommand_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 戻るCan実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool BackwardCommand_CanExecute(object parameter)
		{
			return true;
		}

		#endregion

		#region 一括変更

		/// <summary>
		/// 一括変更Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool BatchChangeCommand_CanExecute(object parameter)
		{
			return true;
		}

		#endregion

		#region 部位仕上コード

		/// <summary>
		/// 部位仕上コードCan実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool BuiShiageCodeCommand_CanExecute(object parameter)
		{
			return true;
		}

		#endregion

		#endregion

		#region ##### メソッド #####

		#endregion

		/// <summary>
		/// 制御フラグ初期化
		/// </summary>
		private void initialControlFlg()
		{
			// showingFlg false disables most editing commands until it is set true again, and
			// nulling both selections disables the deselect, total and move commands.
			this.modifyFlg = false;
			this.showingFlg = false;
			this.suryoUmuFlg = false;
			this.shiageListSelYokoNo = null;
			this.shukeiSuSelInf = null;
			this.shiageListIkatsuHenkoFlg = false;
			this.editSuryoFlg = false;
		}

		#endregion
	}
}
