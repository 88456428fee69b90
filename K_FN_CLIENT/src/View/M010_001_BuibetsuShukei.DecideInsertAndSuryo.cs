/*
 * Event handlers for the M010_001_BuibetsuShukei window that merge shiage-list rows, insert a
 * shiage-list row, edit a room's quantity formula and run execMove. The merge, insert and edit
 * handlers first call writeBuibetsuShukei and stop if it returns a negative value. They then call
 * a web service or a child dialog, and reload both grids through getDataSetGrid(true, true) on
 * success. They share shiageListSelYokoNo, the child window buibetsuShiageList, which is closed
 * before a dialog opens, and the flags modifyFlg, editSuryoFlg and suryoUmuFlg.
 */
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.ServiceStatusConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// 物別集計画面
	/// </summary>
	public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
	{
		/// <summary>
		/// 仕上リストを統合する
		/// </summary>
		private async void cmdDecide_Click(object sender, RoutedEventArgs e)
		{
			// Any answer other than Yes cancels before anything is written.
			if (MessageBox.Show(Message.QM010_020, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
			{ return; }

			// A missing current row, or a bound item of another type, ends the handler silently.
			var VmBuibetsuShiageList = this.shiageListGrid.CurrentRow?.DataBoundItem as VmBuibetsuShiageList;
			if (VmBuibetsuShiageList == null) { return; }

			// 現在選択している行の行番号とリストで登録する行数の行番号が一致した場合
			if (this.shiageListSelYokoNo == VmBuibetsuShiageList.ShuShiageInf.YOKOJIKU_NO)
			{
				// 処理を終了する
				MessageBox.Show(Message.EM010_009, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			// Together with the inner check, only a non-null, nonzero MinusKbn is rejected: 1
			// shows EM010_023, while 0 and null both continue.
			if (VmBuibetsuShiageList.MinusKbn != 0 || VmBuibetsuShiageList.MinusKbn == null)
			{
				if (VmBuibetsuShiageList.MinusKbn != null)
				{
					// 処理を終了する
					MessageBox.Show(Message.EM010_023, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
					return;
				}
			}

			// Pending edits are saved before the merge, and a negative result aborts it.
			if (await this.writeBuibetsuShukei() < 0) { return; }

			// The service receives two numbers in this order: the earlier selected YOKOJIKU_NO,
			// then the current row's. For example, selected 3 and current 5 give [3, 5].
			List<UdtNumericInf> yokojikuNoInf = new List<UdtNumericInf>();
			yokojikuNoInf.Add(new UdtNumericInf
			{
				SUCHI = this.shiageListSelYokoNo
			});
			yokojikuNoInf.Add(new UdtNumericInf
			{
				SUCHI = VmBuibetsuShiageList.ShuShiageInf.YOKOJIKU_NO
			});

			// NAIGAI_KBN and SHIAGE_KBN come from the current row only.
			var merge = new WsBuibetsuTateYokoData
			{
				DBConnection = DObjClientUserInfo.Instance.DBConnection,
				BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
				TYPE_BETSU_FLG = this.vmBuibetsuShukei.SwitchLandaniaMode,
				NAIGAI_KBN = VmBuibetsuShiageList.ShuShiageInf.NAIGAI_KBN,
				SHIAGE_KBN = VmBuibetsuShiageList.ShuShiageInf.SHIAGE_KBN,
				YokojikuNoInf = yokojikuNoInf
			};

			var httpClient = KHttpClient.Instance;
			var response = await httpClient.SendAbsoluteRequestAsync<WsBuibetsuTateYokoData>("M010_BuibetsuShukei.svc/MergeShiageList", merge);
			string status = ServiceUtility.GetStatus(response);
			// Any status other than NORMAL shows EM010_010 and leaves the selection and grids
			// unchanged.
			if (status.ToEnum<M010_MARGE_SHIAGE_LIST>() != M010_MARGE_SHIAGE_LIST.NORMAL)
			{
				MessageBox.Show(Message.EM010_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return;
			}

			// 選択を解除
			this.DeSelectShiageListCommand_Execute(null);

			await this.getDataSetGrid(true, true);

			// modifyFlg is set only after a successful merge and reload.
			this.modifyFlg = (true);
		}

		/// <summary>
		/// 増行(dt行)
		/// </summary>
		private async void InsertShiageListCommand_Execute(object parameter)
		{
			if (await this.writeBuibetsuShukei() < 0) { return; }

			// The section index of the current row is used directly as an index into
			// MultiRow.Rows.
			var focusedRow = ((Section)this.shiageListGrid.CurrentRow).Index;

			var UpRow = this.shiageListGrid.MultiRow.Rows[focusedRow];

			// 選択情報
			var Item = UpRow.DataBoundItem as VmBuibetsuShiageList;
			// The current row, and the row above it when there is one, stay flagged IsInsert while
			// the dialog is open. The flags are cleared if the dialog does not return true.
			Item.IsInsert = (true);

			// This placeholder is used when the first row is focused and is never flagged.
			var rowData2 = new VmBuibetsuShiageList();

			if(focusedRow > 0)
			{
				// 選択の一つ前を処理
				var Item2 = this.shiageListGrid.MultiRow.Rows[focusedRow - 1] as Row;
				rowData2 = Item2.DataBoundItem as VmBuibetsuShiageList;
				rowData2.IsInsert = (true);
			}

			if (this.buibetsuShiageList != null)
			{
				this.buibetsuShiageList.Close();
				this.buibetsuShiageList = null;
			}

			var paramData = new WsBuibestuShiageListParam
			{
				DBConnection = DObjClientUserInfo.Instance.DBConnection,
				SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
				BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
				TypeBetsuFlg = Item.ShuShiageInf.TYPE_BETSU_FLG.Value,
				NaigaiKbn = Item.ShuShiageInf.NAIGAI_KBN.Value,
				ShiageKbn = Item.ShuShiageInf.SHIAGE_KBN.Value,
				YokojikuNo = Item.ShuShiageInf.YOKOJIKU_NO.Value
			};

			// Only a result of true triggers a reload; any other result restores the IsInsert
			// flags.
			var dispMode = await E010_001_ShiageList.Execute(FnCommonConstant.CALL_KBN.ADD_ROW, this.paramProcessMenu, paramData);

			if (dispMode == true)
			{
				// 再表示
				await this.getDataSetGrid(true, true);
			}
			else
			{
				Item.IsInsert = (false);

				if (focusedRow > 0)
				{
					// 表示戻し
					rowData2.IsInsert = (false);
				}
			}
		}

		/// <summary>
		/// 数量の編集（部屋の数量セルの増減式を編集する）
		/// </summary>
		private async void EditSuryoCommand_Execute(object parameter)
		{
			// The finally block restores the cursor and re-enables the window on every exit,
			// including the early returns.
			try
			{
				this.Cursor = Cursors.Wait;
				this.IsEnabled = (false);

				if (this.heyaListDataGrid.SelectedCells == null || this.heyaListDataGrid.SelectedCells.Any() == false)
				{ return; }

				if (await this.writeBuibetsuShukei() < 0) { return; }

				// 子画面非表示
				if (this.buibetsuShiageList != null)
				{
					this.buibetsuShiageList.Close();
					this.buibetsuShiageList = null;
				}

				// yokojikuNo is used as 1-based, so a value of 3 addresses SuInf[2] and column
				// [2].
				int yokojikuNo = this.getYokojikuNo(this.heyaListDataGrid.CurrentColumn.Header.ToString());
				var vmBuibetsuHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
				vmBuibetsuHeyaList.SuInf[yokojikuNo - 1].IsSelected = true;		// 部屋数量に選択色を付ける

				var vmSuInf = vmBuibetsuHeyaList.SuInf[yokojikuNo - 1].SuRec;
				// When the cell's record has no BUI_CD_KBN or SHIAGE_CD, the column header's value
				// is used instead.
				var wsZogenShikiKey = new WsZogenShikiKey
				{
					TYPE_BETSU_FLG = vmBuibetsuHeyaList.HeyaInf.TYPE_BETSU_FLG,
					SHIAGE_HEYA_NO = vmBuibetsuHeyaList.HeyaInf.SHIAGE_HEYA_NO,
					BUI_CD_KBN = vmSuInf.BUI_CD_KBN == null ? this.vmBuibetsuShukei.BuibetsuShiageListColumn[yokojikuNo - 1].ShuShiageInf.BUI_CD_KBN : vmSuInf.BUI_CD_KBN,
					SHIAGE_CD = vmSuInf.SHIAGE_CD == null ? this.vmBuibetsuShukei.BuibetsuShiageListColumn[yokojikuNo - 1].ShuShiageInf.SHIAGE_CD : vmSuInf.SHIAGE_CD
				};
				// This is null when no entry matches the column's NAIGAI_KBN and SHIAGE_KBN.
				var naigaiShiageKbnInf = this.naigaiShiageKbnInf
												.Where(a => a.NAIGAI_KBN == this.vmBuibetsuShukei.BuibetsuShiageListColumn[yokojikuNo - 1].ShuShiageInf.NAIGAI_KBN
														 && a.SHIAGE_KBN == this.vmBuibetsuShukei.BuibetsuShiageListColumn[yokojikuNo - 1].ShuShiageInf.SHIAGE_KBN)
												.FirstOrDefault();
				// The Select lambda writes into the existing row objects of ItemsSource for every
				// row with the same SHIAGE_HEYA_NO. ToArray runs these writes immediately.
				var paramVmBuibetsuHeyaList = (this.heyaListDataGrid.ItemsSource as IEnumerable<VmBuibetsuHeyaList>)
												.Where(a => a.HeyaInf.SHIAGE_HEYA_NO == vmBuibetsuHeyaList.HeyaInf.SHIAGE_HEYA_NO)
												.Select(x =>
												{
													x.HeyaInf.BUI_CD_KBN = wsZogenShikiKey.BUI_CD_KBN;
													// The code is trimmed and then padded to 10
													// characters, so " 123" becomes "0000000123" here
													// and "       123" on the next line. Values longer
													// than 10 characters are kept as they are.
													x.HeyaInf.SHIAGE_CD = (wsZogenShikiKey.SHIAGE_CD ?? string.Empty).Trim().PadLeft(10, '0');
													x.HeyaInf.SHIAGE_CD_MOJIJUN = (wsZogenShikiKey.SHIAGE_CD ?? string.Empty).Trim().PadLeft(10, ' ');
													x.HeyaInf.YOKOJIKU_NO = yokojikuNo;
													return x;
												}).ToArray();

				var modify = await M010_004_InputZogenShiki.Execute(this, wsZogenShikiKey, naigaiShiageKbnInf, paramVmBuibetsuHeyaList,
									this.vmBuibetsuShukei.BuibetsuShiageListColumn[yokojikuNo - 1]);

				if (modify)
				{
					// 再表示
					await this.getDataSetGrid(true, true);
					this.editSuryoFlg = true;		// 数量でTABを押下した扱い(登録で判定に必要)
					this.suryoUmuFlg = true;		// 数量有りのTABを押下した扱い(登録で判定に必要)
				}

				// The highlight is cleared whether or not the dialog reported a change.
				vmBuibetsuHeyaList.SuInf[yokojikuNo - 1].IsSelected = false;
			}
			finally
			{
				this.IsEnabled = (true);
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// 仕上修正(symSuryo)
		/// </summary>
		private async void cmdShiageSusei_Click(object sender, RoutedEventArgs e)
		{
			// modifyFlg is set after execMove completes, without checking any result from it.
			await this.execMove();
			this.modifyFlg = (true);
		}
	}
}
