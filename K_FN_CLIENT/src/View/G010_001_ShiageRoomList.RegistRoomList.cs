using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;

using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Ribbon;

using GrapeCity.Win.MultiRow;


using IG_CLIENT_CUSTOM;

using ZENRARIA.Utility;
using BRATEFEN.Utility;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.CheckCalc;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;

using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
	public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
	{
		/// <summary>
		/// 前回対応全てチェックリスト出力
		/// </summary>
		/// <returns>true:成功、false:失敗</returns>
		public async Task<bool> OutputHaitaZenListBefore()
		{
			// Two requests run in order: the clear call must report Success before WriteEditCheck
			// is sent, so a failed clear never reaches the write.
			var wsData = new WsQueryBukenBase()
			{
				DBConnection = DObjClientUserInfo.Instance.DBConnection,
				BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
				SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
			};

			// KHttpClientのインスタンスを取得
			var lClient = KHttpClient.Instance;

			// 独自絶対パス
			var httpResponse = await lClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/ClearEditCheckLandania", wsData);
			var str = ServiceUtility.GetStatus(httpResponse);
			str = ServiceUtility.GetStatus(httpResponse);

			// Any status other than Success, including a string that maps to another member,
			// counts as failure.
			if (EnumExtensions.ToEnum<ServiceStatusConstant.L010_WRITE_REP_EDIT>(str) != ServiceStatusConstant.L010_WRITE_REP_EDIT.Success)
			{
				// Dispatcher.Invoke puts the warning on the UI thread, whatever thread the await
				// resumed on.
				Application.Current.Dispatcher.Invoke(() => MessageBox.Show(
					Message.EZ999_004,
					Display.MSG_HAITA_TITLE,
					MessageBoxButton.OK,
					MessageBoxImage.Warning));
				return false;
			}
			var wsComOption = new WsComOption()
			{
				DBConnection = DObjClientUserInfo.Instance.DBConnection,
				BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
				SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
				SHORI_KBN = 4,
			};
			// httpResponse and str are reused, so this check sees only the second call's status.
			httpResponse = await lClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/WriteEditCheck", wsComOption);
			str = ServiceUtility.GetStatus(httpResponse);

			if (EnumExtensions.ToEnum<ServiceStatusConstant.L010_WRITE_REP_EDIT>(str) != ServiceStatusConstant.L010_WRITE_REP_EDIT.Success)
			{
				Application.Current.Dispatcher.Invoke(() => MessageBox.Show(
					Message.EZ999_004,
					Display.MSG_HAITA_TITLE,
					MessageBoxButton.OK,
					MessageBoxImage.Warning));
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// 面積集計室情報書込
		/// </summary>
		/// <param name="prm">面積集計室情報リスト</param>
		/// <returns>処理結果</returns>
		public async Task<bool> WriteBuibetsuShiageRoom(IEnumerable<UdtShiageHeyaInf> prm)
		{
			var httpResponse = default(HttpResponseMessage);
			var str = "";
			var wsData = new WsQueryShiageRoomListWrite()
			{
				DBConnection = DObjClientUserInfo.Instance.DBConnection,
				BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
				SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
				RoomList = prm
			};

			// KHttpClientのインスタンスを取得
			var lClient = KHttpClient.Instance;

			// 独自絶対パス
			httpResponse = await lClient.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/WriteBuibetsuShiageRoom", wsData);
			str = ServiceUtility.GetStatus(httpResponse);

			// Unlike OutputHaitaZenListBefore, a failure here shows no message and only returns
			// false, leaving any notice to the caller.
			if (EnumExtensions.ToEnum<ServiceStatusConstant.M010_WRITE_BUIBETSU_SHIAGE_ROOM>(str) != ServiceStatusConstant.M010_WRITE_BUIBETSU_SHIAGE_ROOM.Success)
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// 施工室チェックリスト登録処理
		/// </summary>
		private async Task<bool> EntryChekList()
		{
			// 施工室事前チェック
			var shiageHeyaChekResult = ShiageLandania.CheckShiageHeyaInf
				(
					processsMenu.VmMenu.IsShiageHeyaDuplicationCheckAri,
					comOptionInf.COM_BRIMENIX_SHIJI_FLG.Value,
					vmShiageRoomList.NaigaiKbn,
					vmShiageRoomList.FloorList.Skip(1),
					vmShiageRoomList.EditingRoomListInf,
					vmShiageRoomList.TypeList,
					false,
					null
				);

			var shiageHeyaErrorList = getErrorList(shiageHeyaChekResult);
			// Only level E entries block saving, so entries of other levels let the save go on.
			if (shiageHeyaErrorList.Count(x => x.ERROR_LEVEL == "E") != 0)
			{
				// The error window is hidden rather than closed, so it can be shown again on the
				// next attempt.
				buiBetsuShukeiErrorDisplay.Hide();
				return false;
			}

			treatRoomList();

			// isSaved stays unchanged when registration fails, so the window still counts as
			// unsaved.
			var result = await registRoomList();
			if (!result) return false;

			isSaved = true;
			// After a successful save, the error window is detached from this owner and the field
			// is cleared.
			buiBetsuShukeiErrorDisplay.Owner = null;
			buiBetsuShukeiErrorDisplay = null;

			return true;
		}

		/// <summary>
		/// 施工室一覧を登録処理する非同期メソッド
		/// </summary>
		/// <returns>true:正常終了、false:異常終了</returns>
		private async Task<bool> registRoomList()
		{
			// Rooms rejected by isNotEmptyRoom are left out here, so if they were loaded before
			// they fall into the deletion pass below.
			var roomList = new List<VmShiageRoomInf>();
			roomList.AddRange(vmShiageRoomList.EditingRoomListInf.Where(this.isNotEmptyRoom));
			
			var deletedList = new List<UdtShiageHeyaInf>();
			var roomKeijoList = new List<UdtHeyaKeijoInf>();

			#region 仮施工室番号リナンバリング

			// New rooms get temporary numbers in list order: three new rooms receive the start
			// value, start+1 and start+2.
			int kariShiageHeyaNo = KARI_NO_START_VALUE;

			// 削除されたものの一覧を取得
			foreach (var item in roomListReading)
			{
				// A loaded room with no Equals match among the kept rooms is tagged D in place,
				// which changes the object held by roomListReading.
				if (!roomList.Any(x => Equals(item, x.Room)))
				{
					item.UPDATE_CD = "D";
					deletedList.Add(item);
				}
			}

			foreach (var item in roomList)
			{
				// UPDATE_CD "Z" marks a room not yet stored; it is switched to "I" so it is sent
				// as an insert.
				if (item.Room.UPDATE_CD == "Z")
				{
					// 新規レコードの場合は作成処理
					item.Room.UPDATE_CD = "I";
					item.Room.KARI_SHIAGE_HEYA_NO = kariShiageHeyaNo++;
					item.Room.SHIAGE_KBN = getShiageKbn();
					deletedList.Add(item.Room);

					// Shape records are built only when NaigaiKbn is 2 and both maximum dimensions
					// are set.
					if (vmShiageRoomList.NaigaiKbn == 2 &&
						item.Room.MAX_SUNPO_X.HasValue && item.Room.MAX_SUNPO_Y.HasValue)
					{
						var roomFigure = new DObjShiageRoomFigure()
						{
							Heya = item.Room,
							Keijo = null,
							Hashira = new ObservableCollection<UdtHashiraGataInf>(new List<UdtHashiraGataInf>())
						};
						// InitializeRoomFigure is passed by ref with Keijo null; the next lines
						// read roomFigure.Keijo, so that call has to fill it.
						G100_002_HeyaKeijo.InitializeRoomFigure(ref roomFigure);
						roomFigure.Keijo.TYPE_BETSU_FLG = item.Room.TYPE_BETSU_FLG;
						roomFigure.Keijo.SHIAGE_HEYA_NO = item.Room.SHIAGE_HEYA_NO;
						roomFigure.Keijo.KARI_SHIAGE_HEYA_NO = item.Room.KARI_SHIAGE_HEYA_NO;
						roomFigure.Keijo.UPDATE_CD = "I";
						roomKeijoList.Add(roomFigure.Keijo);
					}
				}
				else if (item.RoomCopy == null ||
					!CommonUtility.CompareDataObject(item.Room, item.RoomCopy, exculusionPropertyNames))
				{
					// 変更のあるレコードの場合は更新処理
					item.Room.UPDATE_CD = "U";
					deletedList.Add(item.Room);

					// For updates the shape is rebuilt only when there is no copy or either
					// maximum dimension changed, for example MAX_SUNPO_X going from a value to
					// null.
					if (vmShiageRoomList.NaigaiKbn == 2 &&
						(item.RoomCopy == null ||
						!item.Room.MAX_SUNPO_X.Equals(item.RoomCopy.MAX_SUNPO_X) ||
						!item.Room.MAX_SUNPO_Y.Equals(item.RoomCopy.MAX_SUNPO_Y)))
					{
						var roomFigure = new DObjShiageRoomFigure()
						{
							Heya = item.Room,
							Keijo = null,
							Hashira = new ObservableCollection<UdtHashiraGataInf>(new List<UdtHashiraGataInf>())
						};
						G100_002_HeyaKeijo.InitializeRoomFigure(ref roomFigure);
						roomFigure.Keijo.TYPE_BETSU_FLG = item.Room.TYPE_BETSU_FLG;
						roomFigure.Keijo.SHIAGE_HEYA_NO = item.Room.SHIAGE_HEYA_NO;
						roomFigure.Keijo.KARI_SHIAGE_HEYA_NO = item.Room.KARI_SHIAGE_HEYA_NO;
						roomFigure.Keijo.UPDATE_CD = "U";
						roomKeijoList.Add(roomFigure.Keijo);
					}
				}
			}

			// 施工室一覧を書込み
			return await writeRoomlist(deletedList, null, roomKeijoList);
			#endregion
		}
	}
}
