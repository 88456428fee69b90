/*
 * Opens the aggregation window only when the lock request returns a status other than 1, 2 or 3,
 * and then only if master data loads. Closing runs as two passes. The first pass cancels the close
 * and saves edits. In normal mode with changes, it also runs a server check, then aggregation and
 * an update of the property's update date. It then calls Close again with canClosing set, so the
 * second pass lets the window close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Markup;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
	public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent, IComponentConnector
	{

		public static async Task<M010_001_BuibetsuShukei> Execute(C010_001_ProcessMenu processMenu)
		{
			UdtHaitaStatus haitaStatus = await Exclusion(FnCommonConstant.LOCK_KBN.SHUSEI);
			// A null result, a missing status, or statuses 1, 2 or 3 mean the lock was not
			// granted, and Exclusion has already shown the message for 1, 2 and 3.
			if (haitaStatus == null || !haitaStatus.Status.HasValue || haitaStatus.Status.Value == 3 || haitaStatus.Status.Value == 1 || haitaStatus.Status.Value == 2)
			{
				return null;
			}
			M010_001_BuibetsuShukei buibetsuShukei = new M010_001_BuibetsuShukei
			{
				paramCallKbn = CALL_KBN.NORMAL,
				paramProcessMenu = processMenu
			};
			// The grid is given its parent and call kind before master data is read.
			buibetsuShukei.shiageListGrid.SetParent(buibetsuShukei, buibetsuShukei.paramCallKbn);
			buibetsuShukei.Owner = processMenu;
			buibetsuShukei.vmBuibetsuShukei.SwitchLandaniaMode = false;
			// If master data fails to load, the window is never shown and the caller gets null.
			if (!(await buibetsuShukei.readMasterData(false)))
			{
				return null;
			}
			buibetsuShukei.Show();
			return buibetsuShukei;
		}

		private static async Task<UdtHaitaStatus> Exclusion(FnCommonConstant.LOCK_KBN lockKbn)
		{
			DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;
			UdtHaitaStatus haitaStatus = await ExclusionUtility.ExclusionControl(FnCommonConstant.EXCUSION_KBN.M010_BUIBETSU_SHUKEI, userInfo.SystemUserInfo.USER_NM, userInfo.SelectedBuken?.BUKEN_NM, lockKbn);
			if (haitaStatus == null)
			{
				return null;
			}
			string message = string.Empty;
			// Status 3 picks its message from the lock kind, and statuses 1 and 2 name the holding
			// user. Any other status shows no message but is still returned.
			switch (haitaStatus.Status.Value)
			{
			case 3:
				message = ((lockKbn != FnCommonConstant.LOCK_KBN.SHUSEI) ? Message.EZ999_016 : Message.EZ999_015);
				break;
			case 1:
				message = string.Format(Message.IZ999_009, haitaStatus.UserName);
				break;
			case 2:
				message = string.Format(Message.IZ999_010, haitaStatus.UserName);
				break;
			}
			if (!string.IsNullOrEmpty(message))
			{
				MessageBox.Show(message, Display.WIN_M010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
			}
			return haitaStatus;
		}

		/// <summary>
		/// 閉じる前処理が終わり、閉じてよい場合はtrue
		/// </summary>
		private bool canClosing;

		private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
		{
			// Reference mode, and the second pass after canClosing is set, close without any
			// pre-close work.
			if (DObjDBConnectionInfo.IsReferenceModeClient || canClosing)
			{
				return;
			}
			// 閉じる前処理（保存・確認・更新日時）が終わるまで閉じる処理を保留する
			e.Cancel = true;
			// Pending cell edits in both grids are committed first so that writeBuibetsuShukei
			// saves them.
			if (shiageListGrid.CurrentCell != null && shiageListGrid.CurrentCell.IsInEditMode)
			{
				shiageListGrid.MultiRow.EndEdit();
			}
			heyaListDataGrid.CommitEdit();
			// A negative save result keeps the window open.
			if (await writeBuibetsuShukei() < 0)
			{
				e.Cancel = true;
				return;
			}
			if (modifyFlg && paramCallKbn == CALL_KBN.NORMAL)
			{
				WsQueryBukenBase queryBukenBase = new WsQueryBukenBase
				{
					DBConnection = DObjClientUserInfo.Instance.DBConnection,
					BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
				};
				KHttpClient instance = KHttpClient.Instance;
				HttpResponseMessage httpResponseMessage = await instance.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/Gaiyo3KamokuKakunin", queryBukenBase);
				string status = BRATEFEN.Utility.ServiceUtility.GetStatus(httpResponseMessage);
				if (status.ToEnum<ServiceStatusConstant.M010_GAIYO3_KAMOKU_KAKUNIN>() != ServiceStatusConstant.M010_GAIYO3_KAMOKU_KAKUNIN.SUCCESS)
				{
					MessageBox.Show(Message.EZ999_004, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
					e.Cancel = true;
					return;
				}
				UdtBoolInf responseObject = httpResponseMessage.GetResponseObject<UdtBoolInf>();
				// A true SHINGI only warns, and aggregation still runs.
				if (responseObject.SHINGI.Value)
				{
					MessageBox.Show(Message.WM010_006, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				}
				await shukeiShori();
			}
			else if (!(suryoUmuFlg && paramCallKbn == CALL_KBN.KAMOKU) && editSuryoFlg)
			{
				// Edited quantities trigger aggregation unless suryoUmuFlg is set in KAMOKU call
				// mode.
				await shukeiShori();
			}
			if (modifyFlg && !(await UpdateBukenUpdateDate()))
			{
				e.Cancel = true;
				return;
			}
			// The lock is requested again with kind SHUKEI, and its result is not checked.
			await Exclusion(FnCommonConstant.LOCK_KBN.SHUKEI);
			// 閉じる前処理が終わったので閉じ直す
			canClosing = true;
			// This raises Closing again, which now returns at once without cancelling.
			Close();
		}
	}
}
