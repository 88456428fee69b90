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
		private async void EditShiageRoomCommand_Execute(object parameter)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				// ①メイン数量表示
				this.vmBuibetsuShukei.HeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainka);
				this.vmBuibetsuShukei.ShowHeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainkaSyuturyoku);

				await this.getDataSetGrid(keepCellPotision: true);          // 集計表の表示
			}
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
			if (this.paramCallKbn == CALL_KBN.KAMOKU || this.showingFlg == false || this.shiageListSelYokoNo != null || this.shukeiSuSelInf != null || this.vmBuibetsuShukei.LogicalFocus != M010_LOGICAL_FOCUS.SHIAGE_LIST_MEISHO || this.shiageListIkatsuHenkoFlg == true)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// 仕上リストの編集 - EditShiageList_Execute
		/// </summary>
		private async void EditShiageListCommand_Execute(object parameter)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				// ①メイン数量表示
				this.vmBuibetsuShukei.HeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainka);
				this.vmBuibetsuShukei.ShowHeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainkaSyuturyoku);

				await this.getDataSetGrid(keepCellPotision: true); // 集計表の表示
			}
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

		/// <summary>
		/// 仕上リストの削除 - DeleteShiageList_Execute
		/// </summary>
		private async void DeleteShiageListCommand_Execute(object parameter)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				// ①メイン数量表示
				this.vmBuibetsuShukei.HeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainka);
				this.vmBuibetsuShukei.ShowHeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainkaSyuturyoku);

				await this.getDataSetGrid(keepCellPotision: true); // 集計表の表示
			}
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
			if (this.shiageListGrid.MultiRow.CurrentRow == null)
			{
				return;
			}
			var vmBuibetsuShiageList = this.shiageListGrid.MultiRow.CurrentRow.DataBoundItem as VmBuibetsuShiageList;
			if (vmBuibetsuShiageList.MinusKbn != null && vmBuibetsuShiageList.MinusKbn != (int)M010_SANKOKU_KBN.NORMAL)
			{
				MessageBox.Show(Message.EM010_020, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			if (this.shiageListSelYokoNo != null)
			{
				this.shiageListGrid.CancelInvertedSelected((int)this.shiageListSelYokoNo - 1);
				this.vmBuibetsuShukei.BuibetsuHeyaList.Select(A => A.SuInf[(int)this.shiageListSelYokoNo - 1].IsSelected = false).ToList();
			}
			this.shiageListSelYokoNo = vmBuibetsuShiageList.ShuShiageInf.YOKOJIKU_NO;
			this.shiageListGrid.InvertedSelected((int)this.shiageListSelYokoNo - 1);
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
			if (this.shiageListSelYokoNo != null)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 仕上リストの集計 - TotalShiageList_Execute
		/// </summary>
		private async void TotalShiageListCommand_Execute(object parameter)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				// ①メイン数量表示
				this.vmBuibetsuShukei.HeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainka);
				this.vmBuibetsuShukei.ShowHeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainkaSyuturyoku);

				await this.getDataSetGrid(keepCellPotision: true); // 集計表の表示
			}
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

		/// <summary>
		/// 仕上リストの挿入 - InsertShiageList_Execute
		/// </summary>
		private async void InsertShiageListCommand_Execute(object parameter)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				// ①メイン数量表示
				this.vmBuibetsuShukei.HeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainka);
				this.vmBuibetsuShukei.ShowHeyaMainKaFlg = this.getValueToggleButton(tgbHeyaMainkaSyuturyoku);

				await this.getDataSetGrid(keepCellPotision: true); // 集計表の表示
			}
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
			if (this.showingFlg == false || this.shiageListSelYokoNo != null || this.shukeiSuSelInf != null || this.shiageListIkatsuHenkoFlg == true || this.isSuryoRibbonEnabled() == false)
			{
				return false;
			}

			if (this.paramCallKbn == CALL_KBN.NORMAL)
			{
				return true;
			}

			int selectedYokoNo = this.getYokojikuNo(this.heyaListDataGrid.CurrentColumn.Header.ToString());
			VmBuibetsuHeyaList vmBuibetsuHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
			UdtBuiShukeiTateInf udtBuiShukeiTateInf = vmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec;

			if (udtBuiShukeiTateInf.BUI_CD_KBN == int.Parse(this.paramKamokuBetsuShukeiInf.HYOJI_BUI_CD) && ItemEditorUtility.TrimAndZeroSuppress(udtBuiShukeiTateInf.SHIAGE_CD) == ItemEditorUtility.TrimAndZeroSuppress(this.paramKamokuBetsuShukeiInf.HYOJI_SHIAGE_LIST_SHIAGE_CD))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 数量の編集 - EditSuryo_Execute
		/// </summary>
		private async void EditSuryoCommand_Execute(object parameter)
		{
			using (this.heyaListDataGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				this.vmBuibetsuShukei.ImportKishuShiyouFlg = (bool)this.cmbKishuShiyoKamokuIn.IsChecked;
				this.vmBuibetsuShukei.ImportKanshoShiyouFlg = (bool)this.cmbKanshoIn.IsChecked;

				await this.getDataSetGrid(keepCellPotision: true); // 集計表の表示

				this.editSuryoFlg = true;

				await this.setEditView(FlowEditState.BEGIN); // View(Shared)直接編集
			}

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
				return;
			}
			if (vmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec.MINUS_KBN == null || vmBuibetsuHeyaList.SuInf[selectedYokoNo - 1].SuRec.MINUS_KBN != (int)M010_SANKOKU_KBN.NORMAL)
			{
				MessageBox.Show(Message.EM010_020, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
				return;
			}
			
			if (this.shukeiSuSelInf != null)
			{
				VmBuibetsuHeyaList tempVmBuibetsuHeyaList = this.heyaListDataGrid.Items[(int)this.shukeiSuSelInf[0]] as VmBuibetsuHeyaList;
				tempVmBuibetsuHeyaList.SuInf[(int)this.shukeiSuSelInf[1] - 1].IsSelected = false;
			}

			// ②カレントセル位置選択
			VmBuibetsuHeyaList selectedVmBuibetsuHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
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
				return false;
			}

			return true;
		}

		/// <summary>
		/// 数量の移動 - MoveSuryo_Execute
		/// </summary>
		private async void MoveSuryoCommand_Execute(object parameter)
		{
			using (this.heyaListDataGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				this.vmBuibetsuShukei.ImportKishuShiyouFlg = (bool)this.cmbKishuShiyoKamokuIn.IsChecked;
				this.vmBuibetsuShukei.ImportKanshoShiyouFlg = (bool)this.cmbKanshoIn.IsChecked;

				bool eventResult = await this.movaSuryo();          // 編集処理実行
				await this.getDataSetGrid(keepCellPotision: true); // 集計表の表示
			}
		}

		/// <summary>
		/// 数量の移動 - 子処理
		/// </summary>
		private async Task<bool> movaSuryo()
		{
			// 選択中の数量情報
			VmBuibetsuHeyaList selectedVmBuibetsuHeyaList = ((VmBuibetsuHeyaList)this.heyaListDataGrid.Items[(int)this.shukeiSuSelInf[0]]);
			UdtBuibetsuHyoSuryoInf sourceBuibetsuHyoInf = selectedVmBuibetsuHeyaList.SuInf[(int)this.shukeiSuSelInf[1] - 1];
			List<SuryoSourceInf> sourceList = new List<SuryoSourceInf>() { new SuryoSourceInf(int.Parse(this.paramKamokuBetsuShukeiInf.HID), sourceBuibetsuHyoInf, (int)this.shukeiSuSelInf[2]) };
			// 移動先の数量情報
			VmBuibetsuHeyaList vmBuibetsuHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
			int destinationYokoNo = this.getYokojikuNo(this.heyaListDataGrid.CurrentColumn.Header.ToString());
			UdtBuibetsuHyoSuryoInf destinationBuibetsuHyoInf = vmBuibetsuHeyaList.SuInf[destinationYokoNo - 1];
			List<SuryoDestinationInf> destinationList = new List<SuryoDestinationInf>() { new SuryoDestinationInf(int.Parse(this.paramKamokuBetsuShukeiInf.HID), shiyouDonRadio.IsChecked == true ? HID.Donburi : HID.Floor, this.paramKamokuBetsuShukeiInf.HYOJI_BUI_CD, this.paramKamokuBetsuShukeiInf.HYOJI_SHIAGE_LIST_SHIAGE_CD, destinationBuibetsuHyoInf) };

			/// ③子画面起動
			using (new LoadingMouse(this))
			using (var popup = this.heyaListDataGrid.PopupWindow())
			{
				var singletonCheckIsCurrentServer = DbConnectUtility.catchIsCurrentServerStatus(this);
				var singletonLoginProcess = LoginProcess.getInstance(this);

				IMovaSuryoWindow suryo = new MovaSuryoWindow(sourceList, destinationList);
				popup.setCenterForm(suryo.MovaSuryoForm);

				popup.showWindow();
				if (suryo.Result == true)
				{
					suryo.BuibetsuHyoInf.KAKOU_HINMEI = vmBuibetsuHeyaList.SuInf[destinationYokoNo - 1].KAKOU_HINMEI;
					M010_001_BuibetsuShukeiModel model = (M010_001_BuibetsuShukeiModel)this.model;
					model.M010_039_Kako = destinationBuibetsuHyoInf.KAKOU_NM;
					model.M010_039_BuibetsuHyoInf = suryo.BuibetsuHyoInf;

					// ●数量の更新
					if (!this.update(new SingletonParameter(singletonCheckIsCurrentServer, singletonLoginProcess, MessageBoxButton.YesNo)))
					{
						return false;
					}

					// ●再検索(※移動先・移動元のというよりは、数量がある列はすべて)
					return true;
				}
				else
				{
					return false;
				}
			}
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
			return true;
		}

		/// <summary>
		/// 実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandMeishoMasterReference_Execute(object parameter)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, false))
			{
				EvvotorQueueBugTrace.AppendTrace(this, await this.getDataSetGrid(false));
			}
		}

		#endregion

		#region 下部ヘッダボタン

		/// <summary>
		/// Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool KickCommandAppendMeishoReference_CanExecute(object parameter)
		{
			return true;
		}

		/// <summary>
		/// 実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private async void KickCommandAppendMeishoReference_Execute(object parameter)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, false))
			{
				EvvotorQueueBugTrace.AppendTrace(this, await this.getDataSetGrid(false));
			}
		}

		#endregion

		#region マスタ再読込

		/// <summary>
		/// マスタ再読込Can実行メソッド
		/// </summary>
		/// <param name="parameter"></param>
		private bool ReloadMasterDataCommand_CanExecute(object parameter)
		{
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

		/// <summary>
		/// 仕上リストの移動
		/// </summary>
		private async Task moveShiageListColumn(string moveKbn)
		{
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE, true))
			{
				EvvotorQueueBugTrace.AppendTrace(this, new { Kome = "仕上リストの列移動", moveKbn });

				List<int> newCellPisitionNos = new List<int>();

				/// ①移動対象の画面位置番号を取得
				EvvotorQueueBugTrace.AppendTrace(this, new { Kome = "移動対象の画面位置番号[ソート前]", DispNoList = vmBuibetsuShukei.BuibetsuShiageList.Select(M8 => M8.ShuShiageInf.DISP_NO).ToList() });
				var selectedViewModelIndex = vmBuibetsuShukei.BuibetsuShiageList.FindIndex(P => (bool)P.IsSelected);
				int selectedViewModelCount = vmBuibetsuShukei.BuibetsuShiageList.Count(I => I.IsSelected == true);

				int selectedSakujyoKbn = (int)this.vmBuibetsuShukei.BuibetsuShiageList[selectedViewModelIndex].ShuShiageInf.SAKUJO_KBN;

				for (int i = selectedViewModelIndex; i < selectedViewModelCount + selectedViewModelIndex; i++)
				{
					newCellPisitionNos.Add(this.vmBuibetsuShukei.BuibetsuShiageList[i].ShuShiageInf.DISP_NO);
				}


				int currentIndex;
				int sourceIndex;
				int destinationIndex;
				int maxDisp;

				if (moveKbn == "left")
				{

					/// ②仕上リストの列移動
					currentIndex = 0;
					sourceIndex = this.getYokojikuNo(selectedViewModelIndex.ToString());
					destinationIndex = this.getYokojikuNo((selectedViewModelIndex + selectedViewModelCount - 1).ToString());

					foreach (var obj in this.vmBuibetsuShukei.BuibetsuShiageList)
					{
						if (selectedViewModelIndex <= currentIndex && currentIndex < selectedViewModelIndex + selectedViewModelCount)
						{
							if (obj.ShuShiageInf.SAKUJO_KBN != (int)M010_ROOMEDIT_KBN.SAKUJO)
							{
								maxDisp = this.vmBuibetsuShukei.BuibetsuShiageList.Count(i => i.ShuShiageInf.SAKUJO_KBN != (int)M010_ROOMEDIT_KBN.SAKUJO);
								obj.ShuShiageInf.DISP_NO = maxDisp;
							}
							destinationIndex--;
						}
						else
						{
							if (obj.ShuShiageInf.SAKUJO_KBN != (int)M010_ROOMEDIT_KBN.SAKUJO)
							{
								obj.ShuShiageInf.DISP_NO = destinationIndex + 1;
								destinationIndex++;
							}
						}
						currentIndex++;
					}
				}
				else
				{
					/// ②部分一覧の列移動
					currentIndex = 0;
					sourceIndex = this.getYokojikuNo((selectedViewModelIndex + selectedViewModelCount - 1).ToString());
					destinationIndex = this.getYokojikuNo(selectedViewModelIndex.ToString());

					foreach (var obj in this.vmBuibetsuShukei.BuibetsuShiageList)
					{
						if (selectedViewModelIndex <= currentIndex && currentIndex < selectedViewModelIndex + selectedViewModelCount)
						{
							if (obj.ShuShiageInf.SAKUJO_KBN != (int)M010_ROOMEDIT_KBN.SAKUJO)
							{
								maxDisp = this.vmBuibetsuShukei.BuibetsuShiageList.Count(i => i.ShuShiageInf.SAKUJO_KBN != (int)M010_ROOMEDIT_KBN.SAKUJO);
								obj.ShuShiageInf.DISP_NO = maxDisp;
							}
							destinationIndex++;
						}
						else
						{
							if (obj.ShuShiageInf.SAKUJO_KBN != (int)M010_ROOMEDIT_KBN.SAKUJO)
							{
								obj.ShuShiageInf.DISP_NO = destinationIndex;
								destinationIndex++;
							}
						}
						currentIndex++;
					}
				}


				// DbOperationMode.UserIdLoginTantoCdによって、SetChangeChecksum()が処理されない
				foreach (var buibetsuShiageList in this.vmBuibetsuShukei.BuibetsuShiageList)
				{
					buibetsuShiageList.ShuShiageInf.SetChangeChecksum();
				}


				/// ③背景色を消去
				this.shiageListGrid.ResetCellBackColor();

				/// ④部屋情報の移動
				this.vmBuibetsuShukei.MoveShiageList(sourceIndex, destinationIndex, selectedViewModelCount);

				EvvotorQueueBugTrace.AppendTrace(this, new { Kome = "移動対象の画面位置番号[ソート後]", DispNoList = vmBuibetsuShukei.BuibetsuShiageList.Select(M8 => M8.ShuShiageInf.DISP_NO).ToList() });

				/// ⑤再検索
				bool eventResult = await this.getDataSetGrid(keepCellPotision: true);

				foreach (var buibetsuShiageList in this.vmBuibetsuShukei.BuibetsuShiageList)
				{
					buibetsuShiageList.ShuShiageInf.SetChangeChecksum();
				}

				/// ●ビュー(編集エリア)切り替え
				await this.setEditView(FlowEditState.BEGIN, newCellPisitionNos, null, selectedSakujyoKbn, true, false);
			}
		}

		/// <summary>
		/// マスター読込
		/// </summary>
		private async Task<bool> readMasterData(bool reloadFlg = false)
		{
			// ●マスター読込
			BuibetsuShukeiController controller = new BuibetsuShukeiController(this);
			CessionCResult resultReadMasterData;
			var result = await controller.postMasterData(this.model, this.new_condition, this.buibetsuShukeiIn, out resultReadMasterData, true, true);
			switch (result)
			{
				case ProcessResult.SUCCESS:
					EvvotorQueueBugTrace.AppendTrace(this, "読込結果：OK");
					break;
				case ProcessResult.WARN:
					if (resultReadMasterData.mode == M010_MODE.TAISHO_DATA_ZERO)
					{
						MessageBox.Show(Message.EM010_001, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
						return false;
					}
					EvvotorQueueBugTrace.AppendTrace(this, "読込結果：警告");
					break;
				case ProcessResult.ERROR:
				case ProcessResult.CANCEL:
				default:
					EvvotorQueueBugTrace.AppendTrace(this, "読込結果：NG");
					return false;
			}

			// ●マスタ検索結果確認
			if (ConstCs.MsgCommon[resultReadMasterData.mode]?.Equals(string.Empty) == false)
			{
				bool eventResult = true;

				// 御一決時の物件図面転送メニューあり？
				if (resultReadMasterData.mode == M010_MODE.YOHAN_GETTEN_ZUMEN)
				{
					// 見積物件名称呼出し
					string[] HpRplace = new string[1];
					var M003ResultData = new M010.Global.MeNo().KickCommonSogoMT12HMT21HMT20HMT11HSearch();
					if (M003ResultData.Count() == 1)
					{
						List<M003HinmeiInf> templist = (List<M003HinmeiInf>)M003ResultData[2];
						HpRplace[0] = (string)templist[0].HINMEI_NM;
					}
					else
					{
						HpRplace[0] = "";
					}

					eventResult = MessageBox.Show(string.Format(ConstCs.MsgCommon[resultReadMasterData.mode], HpRplace), this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes ? true : false;
				}
				else
				{
					MessageBox.Show(string.Format(ConstCs.MsgCommon[resultReadMasterData.mode]), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
				}

				if (eventResult == false)
				{
					// 起動区分が科目別単独時は画面を閉じる
					if (this.paramCallKbn == CALL_KBN.KAMOKU)
					{
						this.fireCloseEvent();
						return false;
					}

					// 基礎情報は、検索結果nullでも読み込むことができるため、例外とする。
					if (resultReadMasterData.mode == M010_MODE.READ_8_KISO) { return false; }
				}
			}

			this.new_condition.M002ShisakuBlock = resultReadMasterData.ShisakuBlock;

			// 最新版見積フラグ
			this.vmBuibetsuShukei.SaishinFlg = (this.new_condition.M002ShisakuBlock.NEW_KBN == (int)M010_NEW_KBN.SAISHIN) ? true : false;

			// KIカレンダー適用日リストの読込
			this.vmBuibetsuShukei.ReadKiCalendar();

			// リボン数量利用モード判定
			if (this.dgdShukeiHyo.Visibility == Visibility.Visible && this.tgbSuryoIn.Visibility == Visibility.Visible && this.tgbKikakuInIn.Visibility == Visibility.Visible)
			{
				this.suryoUmuFlg = true;
			}
			else
			{
				this.suryoUmuFlg = false;
			}

			// リボン数量利用モード効果開始
			if (this.suryoUmuFlg == true)
			{
				if(this.rightPane.IsPaneOpened == false)
				this.rightPane.IsPaneOpened = true;
				this.setSuryoEnabled();
				this.setIkatsuHenkouEnabled();
				this.btnShiyoMove.IsEnabled = this.tgbSuryoIn.IsChecked == true ? true : false;
			}
			else
			{
				this.setSuryoDisabled();
				this.setIkatsuHenkouEnabled();
			}

			return true;
		}

		/// <summary>
		/// 集計情報を取得します。
		/// </summary>
		/// <param name="reCreateHeyaColumn">部屋列データグリッド作成フラグ</param>
		/// <returns></returns>
		private async Task<bool> getDataSetGrid(bool reCreateHeyaColumn = true, bool keepCellPotision = false)
		{
			// ①進捗状況表示ON
			using (this.shiageListGrid.PopupWindow(M010_030_PopupChildWindow.DrawingKbn.NONE))
			{
				// セル位置退避
				MultiRowCurrentCell tempMultiRowCurrentCell = null;
				DataGridCellInfo tempHeyaListDataGridCell = new DataGridCellInfo();
				DataGridCellInfo tempMaterialListDataGridCell = new DataGridCellInfo();
				DataGridCellInfo tempSummaryListDataGridCell = new DataGridCellInfo();
				if (keepCellPotision)
				{
					tempMultiRowCurrentCell = this.shiageListGrid.MultiRow.CurrentCell;
					tempHeyaListDataGridCell = this.heyaListDataGrid.CurrentCell;
					tempMaterialListDataGridCell = this.materialListDataGrid.CurrentCell;
					tempSummaryListDataGridCell = this.summaryListDataGrid.CurrentCell;
				}

				disselectedShiageList();

				// 当社標準単価ロックタイマーストップ
				this.vmBuibetsuShukei.LoadingAreaFlg = true;    // ロックタイマーストップ
				
				DateTime showingProgressTime = DateTime.Now;
				
				// 科目別集計1階層込
				var vmBuibetsuShiageList = new ObservableCollection<VmBuibetsuShiageList>();
				if (this.vmBuibetsuShukei.BuibetsuShiageList != null)
				{
					vmBuibetsuShiageList = this.vmBuibetsuShukei.BuibetsuShiageList;               // 科目別集計1階層込
				}
				EvvotorQueueBugTrace.AppendTrace(this, new { 科目別集計1階層込 = vmBuibetsuShiageList.Select(M8 => M8.ShuShiageInf.DISP_NO).ToList() });

				var editStatus = this.vmBuibetsuShukei.LogicalFocus;

				// Flushで進捗状況表示時間を保障する
				await Task.Delay(100);
				
				// ①対象列再構成
				if (reCreateHeyaColumn == true)
				{
					this.shukeiSuSelInf = null;
					this.heyaListDataGrid.createDynamicColumns(this.vmBuibetsuShukei);    // AddColumnControl
				}

				// ビジュアルツリー展開
				this.shiageListGrid.applyTemplateRecurse();

				Debug.WriteLine("getDataSetGrid1:{0}", (DateTime.Now - showingProgressTime).TotalMilliseconds);
				showingProgressTime = DateTime.Now;

				// ②画面に表示するリストを設定
                this.vmBuibetsuShukei.DoWork();// 処理の途中で時間が空いてしまう可能性があるため、ロック

                Debug.WriteLine("getDataSetGrid2:{0}", (DateTime.Now - showingProgressTime).TotalMilliseconds);
				showingProgressTime = DateTime.Now;

                // ④GridViewModel初期化
                this.shiageListGrid.classifier.invokeInitialize(this.vmBuibetsuShukei.BuibetsuShiageList,
                                                                    this.vmBuibetsuShukei.SaishinFlg == true ? false : true,               // 編集可能となる条件を設定しない
                                                                    this.vmBuibetsuShukei.SaishinFlg == true ? false : true,
                                                                    ((M010_ROOMEDIT_KBN)paramKamokuBetsuShukeiInf.SAKUJO_KBN_CURRNET) == M010_ROOMEDIT_KBN.SAKUJO_KAKKO ? false : (editStatus == M010_LOGICAL_FOCUS.SHIAGE_LIST_MEISHO || editStatus == M010_LOGICAL_FOCUS.HEYA_LIST_MEISHO || editStatus == M010_LOGICAL_FOCUS.MATERIAL_LIST_HINMEI || this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST_SYURYO) ? true : false,    // 一括化粧
                                                                    ((M010_ROOMEDIT_KBN)paramKamokuBetsuShukeiInf.SAKUJO_KBN_CURRNET) == M010_ROOMEDIT_KBN.SAKUJO_KAKKO ? false : (editStatus == M010_LOGICAL_FOCUS.SHIAGE_LIST_MEISHO || editStatus == M010_LOGICAL_FOCUS.HEYA_LIST_MEISHO || editStatus == M010_LOGICAL_FOCUS.MATERIAL_LIST_HINMEI || this.vmBuibetsuShukei.LogicalFocus == M010_LOGICAL_FOCUS.SHIAGE_LIST_SYURYO) ? true : false     // 行挿入
                                                                );

				Debug.WriteLine("getDataSetGrid4:{0}", (DateTime.Now - showingProgressTime).TotalMilliseconds);
				showingProgressTime = DateTime.Now;

                // ⑤画面更新
                this.heyaListDataGrid.ItemsSource = this.vmBuibetsuShukei.BuibetsuHeyaList;
				this.materialListDataGrid.ItemsSource = this.vmBuibetsuShukei.BuibetsuKatagataList;
				this.summaryListDataGrid.ItemsSource = this.vmBuibetsuShukei.BuibetsuHeyaList;

				// ⑥選択歴の再現
				if ((ItemEditorUtility.SelectedLifeList?.Keys?.Count() - 1) == this.heyaListDataGrid.Columns.Count)
				{
					bool existNaikensu = false;
					int lifeListCount = ItemEditorUtility.SelectedLifeList.Keys.Count - 1;
					for (int i = 0; i <= lifeListCount; i++)
					{
						if (i == 0)
						{
							existNaikensu = true;
							continue;
						}
						ItemEditorUtility.SelectedLifeList.GetValueOrDefault(this.pnlShiageList.Children[3], ItemEditorUtility.getIndexSliderProperties(existNaikensu, i - 1));
					}
				}

				Debug.WriteLine("getDataSetGrid6:{0}", (DateTime.Now - showingProgressTime).TotalMilliseconds);
				showingProgressTime = DateTime.Now;

				// 当社標準単価ロックタイマー解除(編集モード解除)
				this.vmBuibetsuShukei.LoadingAreaFlg = false;   // ロックタイマー解除

				// セル位置復元
				if (keepCellPotision)
				{
					if (tempMultiRowCurrentCell != null)
					{
						if (tempMultiRowCurrentCell.ColumnIndex == -1)
						{
							this.shiageListGrid.MultiRow.CurrentRowIndex = tempMultiRowCurrentCell.RowIndex;
						}
						else
						{
							this.shiageListGrid.MultiRow.CurrentCell = tempMultiRowCurrentCell;
							var vMTemplate = this.shiageListGrid.GetControl(tempMultiRowCurrentCell.RowIndex, tempMultiRowCurrentCell.ColumnIndex) as MRCellVMTemplate;
							vMTemplate.focusControl();
							this.shiageListGrid.MultiRow.Refresh();
						}
					}
					if (tempHeyaListDataGridCell.Column != null) { this.heyaListDataGrid.CurrentCell = tempHeyaListDataGridCell; }
					if (tempMaterialListDataGridCell.Column != null) { this.materialListDataGrid.CurrentCell = tempMaterialListDataGridCell; }
					if (tempSummaryListDataGridCell.Column != null) { this.summaryListDataGrid.CurrentCell = tempSummaryListDataGridCell; }
				}

				Debug.WriteLine("getDataSetGrid11:{0}", (DateTime.Now - showingProgressTime).TotalMilliseconds);
				showingProgressTime = DateTime.Now;
				
				this.fireChangedEvent();
				
				Debug.WriteLine("getDataSetGrid14:{0}", (DateTime.Now - showingProgressTime).TotalMilliseconds);
				showingProgressTime = DateTime.Now;
			}
			Console.Write(DateTime.Now + " getDataSetGrid END\n");

			return true;
		}
		#endregion

		/// <summary>
		/// 制御フラグ初期化
		/// </summary>
		private void initialControlFlg()
		{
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
