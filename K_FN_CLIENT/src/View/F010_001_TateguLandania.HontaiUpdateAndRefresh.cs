/*
 * Methods of a screen's partial class that call a web service and refresh the main grid. Each
 * service call builds a request from the client user info singleton (DB connection, user name,
 * selected buken name) and posts it through the KHttpClient singleton to a path under
 * F010_TateguLandania.svc. It reads the status string as an enum, and only OK counts as success.
 * mergeHontaiEditData renumbers the merged rows and sends just the changed orders through
 * updateTateguHontaiNarabiJun. changeHontaiRecord chooses a row lock mode, then either blanks the
 * mawari rows or hands the work to makeMawariEditData.
 */
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using BRATEFEN.Utility;
using Settings = K_FN_CLIENT.Properties.Settings;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using K_FN_CLIENT.Command;
using System.Collections;

namespace K_FN_CLIENT.View
{
	/// <summary>
	/// F010_001_TateguLandania.xaml の相互作用ロジック
	/// </summary>
	public partial class F010_001_TateguLandania : IReceivableFromParent
	{
		#region 建具本体並び順更新
		/// <summary>
		/// 建具本体並び順更新処理
		/// </summary>
		/// <param name="updates"></param>
		/// <returns></returns>
		private async Task<bool> updateTateguHontaiNarabiJun(IEnumerable<UdtTateguHontaiNarabiJunInf> updates)
		{
			DObjClientUserInfo Infos = DObjClientUserInfo.Instance;
			WsQueryTateguWrite wsQuery = new WsQueryTateguWrite
			{
				DBConnection = Infos.DBConnection,
				SystemUserName = Infos.SystemUserInfo.USER_NM,
				BukenName = Infos.SelectedBuken.BUKEN_NM,
				HontaiNarabi = updates
			};

			// 返却用データを引数にして、建具本体並び順更新サービスを呼出し
			KHttpClient request = KHttpClient.Instance;
			HttpResponseMessage response = await request.SendAbsoluteRequestAsync(
				"F010_TateguLandania.svc/WriteTateguHontaiNarabiJun", wsQuery);

			// サービスステータスがNG以外の場合
			string status = ServiceUtility.GetStatus(response);
			// Any status other than OK shows EF010_002 and returns false, so the message box is
			// the user's only sign that the order update failed.
			if (status.ToEnum<ServiceStatusConstant.F010_WRITE_TATEGU_HONTAI_NARABI_JUN>() == ServiceStatusConstant.F010_WRITE_TATEGU_HONTAI_NARABI_JUN.OK)
			{
				return true;
			}
			else
			{
				this.showMessageBox(Message.EF010_002, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return false;
			}
		}
		#endregion

		#region 建具本体編集情報反映
		/// <summary>
		/// 建具本体画面編集情報反映
		/// </summary>
		/// <param name="mergeData"></param>
		private async void mergeHontaiEditData(DObjTateguLandaniaEditData mergeData)
		{
			#region 建具本体
			// 表示レコード変換
			IList<UdtTateguHontaiNarabiJunInf> updates = new List<UdtTateguHontaiNarabiJunInf>();
			// With no merged rows, nothing is renumbered and no service call is made.
			if (mergeData.HontaiMerge != null)
			{
				// Orders are 1-based and follow the current sequence of HontaiMerge, so the list
				// order becomes the stored order.
				int narabi = 1;
				foreach (VmTateguHontaiMergeInf hontaiMerge in mergeData.HontaiMerge)
				{
					// 変換
					UdtTateguHontaiNarabiJunInf update = TateguLandaniaModeler.ConvertHontaiInfToNarabi(hontaiMerge.HontaiInfo, narabi);

					// 変更あり
					if (hontaiMerge.HontaiCopy != null)
					{
						// Only rows that have a copy and whose stored order is missing or
						// different are sent. For example, rows stored as 2, 1, 3 in that sequence
						// are given 1, 2, 3, so only the first two are added. The update was built
						// from narabi before the order is overwritten below.
						if ((hontaiMerge.HontaiInfo.NARABI_JUN == null) ||
							(hontaiMerge.HontaiInfo.NARABI_JUN != narabi))
						{
							updates.Add(update);
						}
					}

					// 建具本体 並び順
					hontaiMerge.HontaiInfo.NARABI_JUN = narabi;
					// The copy gets the same order so the row and its copy agree.
					if (hontaiMerge.HontaiCopy != null)
					{
						hontaiMerge.HontaiCopy.NARABI_JUN = narabi;
					}
					narabi++;
				}

				// 並び順更新
				if (0 < updates.Count)
				{
					// All rows are renumbered locally first, then the changes are sent in one
					// batch.
					await this.updateTateguHontaiNarabiJun(updates);
				}
			}
			#endregion
		}
		#endregion

		#region 建具本体行変更（廻り）
		/// <summary>
		/// 建具本体行変更時の画面編集情報生成（廻り）
		/// </summary>
		/// <param name="newRecord"></param>
		/// <returns></returns>
		private async Task<bool> changeHontaiRecord(int? newRecord)
		{
			bool editable = false;
			DObjTateguLandaniaEditData editData = new DObjTateguLandaniaEditData
			{
				HontaiKey = null,
				MawariEditable = null
			};
			// newRecord must be non-null and a valid row index, because .Value throws on null. The
			// bound item is treated as VmTateguHontaiMergeInf.
			VmTateguHontaiMergeInf hontaiMerge =
				this.tateguHontaiGrid.MultiRow.Rows[newRecord.Value].DataBoundItem as VmTateguHontaiMergeInf;

			// 行ロック区分
			ROW_LOCK_MODE rowLockMode = ROW_LOCK_MODE.NO_LOCK;
			// Lock mode cases: with no copy, ONLY_UNLOCK if a current key is held, otherwise
			// NO_LOCK. With a copy, UNLOCK_LOCK if a current key is held, otherwise ONLY_LOCK.
			// HontaiKey is filled only when a copy exists.
			if (hontaiMerge.HontaiCopy == null)
			{
				rowLockMode = this.currentHontaiKey != null ? ROW_LOCK_MODE.ONLY_UNLOCK : ROW_LOCK_MODE.NO_LOCK;
			}
			else
			{
				rowLockMode = this.currentHontaiKey != null ? ROW_LOCK_MODE.UNLOCK_LOCK : ROW_LOCK_MODE.ONLY_LOCK;
				editData.HontaiKey = TateguLandaniaModeler.ConvertHontaiInfToKey(hontaiMerge.HontaiCopy);
			}

			// NO_LOCK skips the service work. It resets the mawari rows to the blank-line count
			// from settings and is always editable.
			if (rowLockMode == ROW_LOCK_MODE.NO_LOCK)
			{
				// 廻り行クリア
				editData.MawariQuery = null;
				editData.MawariMerge = TateguLandaniaModeler.MakeMawariMerge(
						null, Settings.Default.TATEGU_MAWARI_BLANK_LINES);
				editData.MawariEditable = true;
				editable = true;
			}
			else
			{
				// 廻り情報
				editable = await this.makeMawariEditData(
					editData, rowLockMode, this.currentHontaiKey, editData.HontaiKey, false);
				// Mawari rows are editable only when makeMawariEditData succeeded and produced a
				// query, and then only as far as that query's Editable flag allows.
				editData.MawariEditable = (editable && editData.MawariQuery != null) ? editData.MawariQuery.Editable : false;
			}

			if (editable)
			{
				// requestMawariResult changes only on success, so a failed row change keeps the
				// previous result.
				this.requestMawariResult = editData.MawariQuery;
			}

			return editable;
		}
		#endregion

		#region 建具情報排他
		/// <summary>
		/// 建具情報排他全体処理
		/// </summary>
		/// <returns></returns>
		private async Task<IEnumerable<UdtTateguHontaiInf>> exclusionTateguAll()
		{
			DObjClientUserInfo Infos = DObjClientUserInfo.Instance;
			WsQueryBukenBase wsQuery = new WsQueryBukenBase
			{
				DBConnection = Infos.DBConnection,
				SystemUserName = Infos.SystemUserInfo.USER_NM,
				BukenName = Infos.SelectedBuken.BUKEN_NM
			};

			// 返却用データを引数にして、建具情報排他サービスを呼出し
			KHttpClient request = KHttpClient.Instance;
			HttpResponseMessage response = await request.SendAbsoluteRequestAsync(
				"F010_TateguLandania.svc/SetExclusionTateguAll", wsQuery);

			// サービスステータスがNGの場合
			string status = ServiceUtility.GetStatus(response);
			// A non-OK status returns null rather than throwing, so callers must check for null
			// before using the list.
			if (status.ToEnum<ServiceStatusConstant.F010_EXCLUSION_TATEGU_ALL>() != ServiceStatusConstant.F010_EXCLUSION_TATEGU_ALL.OK)
			{
				// 失敗した場合はnullを返却
				return null;
			}

			// 成功した場合はレスポンスデータを取得し返却
			WsQueryTateguHontaiResult result =
				ServiceUtility.GetResponseObject<WsQueryTateguHontaiResult>(response);
			// On success, the caller receives the hontai list from the response.
			return result.HontaiList;
		}

		/// <summary>
		/// 建具情報排他解除全体処理
		/// </summary>
		private async Task<bool> clearExclusionTateguAll()
		{
			DObjClientUserInfo Infos = DObjClientUserInfo.Instance;
			WsQueryBukenBase wsQuery = new WsQueryBukenBase
			{
				DBConnection = Infos.DBConnection,
				SystemUserName = Infos.SystemUserInfo.USER_NM,
				BukenName = Infos.SelectedBuken.BUKEN_NM
			};

			// 返却用データを引数にして、建具情報排他解除サービスを呼出し
			KHttpClient request = KHttpClient.Instance;
			HttpResponseMessage response = await request.SendAbsoluteRequestAsync(
				"F010_TateguLandania.svc/ClearExclusionTateguAll", wsQuery);

			// サービスステータスがNGの場合
			string status = ServiceUtility.GetStatus(response);
			// Releasing uses the same status enum as the lock call, and any non-OK status returns
			// false.
			if (status.ToEnum<ServiceStatusConstant.F010_EXCLUSION_TATEGU_ALL>() != ServiceStatusConstant.F010_EXCLUSION_TATEGU_ALL.OK)
			{
				// 失敗した場合
				return false;
			}

			return true;
		}
		#endregion

		#region 建具廻り情報取得
		/// <summary>
		/// 建具廻り情報全規格取得
		/// </summary>
		/// <returns></returns>
		private async Task<WsQueryTateguMawariResult> readTateguMawariAllKikakuAll()
		{
			// 建物情報を取得するサービスを呼出し、返却用データを作成
			DObjClientUserInfo Infos = DObjClientUserInfo.Instance;
			WsQueryBukenBase wsQuery = new WsQueryBukenBase
			{
				DBConnection = Infos.DBConnection,
				SystemUserName = Infos.SystemUserInfo.USER_NM,
				BukenName = Infos.SelectedBuken.BUKEN_NM
			};

			// 返却用データを引数にして、建具廻り情報取得サービスを呼出し
			KHttpClient request = KHttpClient.Instance;
			HttpResponseMessage response = await request.SendAbsoluteRequestAsync(
				"F010_TateguLandania.svc/ReadTateguMawariAllKikakuAll", wsQuery);

			// サービスステータスがNG以外の場合
			string status = ServiceUtility.GetStatus(response);
			// Only OK yields the parsed result. Every other status falls through to null.
			if (status.ToEnum<ServiceStatusConstant.F010_READ_TATEGU_MAWARI_ALL_KIKAKU_ALL>() == ServiceStatusConstant.F010_READ_TATEGU_MAWARI_ALL_KIKAKU_ALL.OK)
			{
				// 成功した場合はレスポンスデータを取得し返却
				WsQueryTateguMawariResult result =
					ServiceUtility.GetResponseObject<WsQueryTateguMawariResult>(response);

				return result;
			}

			// 失敗した場合はnullを返却
			return null;
		}
		#endregion

		#region 建具本体再表示
		/// <summary>
		/// 建具本体表示データ再作成
		/// </summary>
		/// <returns></returns>
		private async Task<bool> refreshTateguHontaiData()
		{
			DObjTateguLandaniaEditData editData = new DObjTateguLandaniaEditData();
			// If makeHontaiEditData fails, false is returned and the grid keeps its old data.
			if (!await this.makeHontaiEditData(editData))
			{
				return false;
			}

			// 表示データ更新
			this.vmTateguLandania.HontaiData = new ObservableCollection<VmTateguHontaiMergeInf>(editData.HontaiMerge);
			// HontaiData is replaced with a new collection, so the grid is rebound to it with
			// SetDataSource(false).
			this.tateguHontaiGrid.SetDataSource(false);
			return true;
		}
		#endregion
	}
}
