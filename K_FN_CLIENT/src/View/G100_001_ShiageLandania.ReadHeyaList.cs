/*
 * Loads room data for the finishing screen from a web service and applies it to the shared view
 * model `vmShiageLandania` and the room grid. `GetShiageTypeLink` fetches type-link records on its
 * own. Both `ReadHeyaListData` overloads reduce their input to one set of query values and hand it
 * to `GetShiageHeyaList`. `GetShiageHeyaList` posts the query and, depending on the acquisition
 * kind, replaces the room tree, the room list and the grid's combo sources. Failures show a
 * message and return false, and callers must check that result.
 */
using Message = K_FN_CLIENT.Resource.Message;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.View;
using gx = GrapeCity.Win.MultiRow;
using ge = GrapeCity.Win.Editors;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// Posts `QueryBukenBase` to the type-link endpoint. On any status other than SUCCESS it
        /// returns null rather than throwing, so callers must handle null.
        /// </summary>
        private async Task<IEnumerable<UdtShiageTypeLinkInf>> GetShiageTypeLink()
        {
            // サービスへアクセス
            var httpClient = KHttpClient.Instance;
            // Only the endpoint path is passed here. `GetShiageHeyaList` instead also passes a
            // base URL derived from the connection's instance name.
            HttpResponseMessage msg = await httpClient.SendAbsoluteRequestAsync(
                "G100_ShiageLandania.svc/GetShiageTypeLink",
                vmShiageLandania.QueryBukenBase);

            // 結果ステータス
            if (msg.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_TYPE_LINK>() != ServiceStatusConstant.G100_GET_SHIAGE_TYPE_LINK.SUCCESS)
            {
                return null;
            }

            return msg.GetResponseObject<IEnumerable<UdtShiageTypeLinkInf>>();
        }

		/// <summary>
		/// Turns the selected tree node into query values. `DATA_KAISO` 0 gives 1, 1 gives 2, and 2
		/// gives 3 or 4 depending on whether `TYPE_BETSU_FLG` is false or true. For example, a node
		/// with `DATA_KAISO` 2 and `TYPE_BETSU_FLG` true yields 4.
		/// </summary>
		private async Task<bool> ReadHeyaListData(G100_TREE_SYUTOKU_KBN syutokuKbn, G100_NAIGAI_KBN naigaiKbn, ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> vmShiageRoomTreeNode, bool isRootSelect = false)
        {
            // 階区分
            var brimenixKbn = 0;
            // A null `DATA_KAISO` matches no branch, so the floor kind stays 0.
            if (vmShiageRoomTreeNode.Tree.DATA_KAISO == 0 && vmShiageRoomTreeNode.Tree.DATA_KAISO != null)
            {
                // 地上階(通常階)
                brimenixKbn = 1;
            }
            else if (vmShiageRoomTreeNode.Tree.DATA_KAISO == 1)
            {
                // 地下階
                brimenixKbn = 2;
            }
            else if (vmShiageRoomTreeNode.Tree.DATA_KAISO == 2 && vmShiageRoomTreeNode.Tree.TYPE_BETSU_FLG == false)
            {
                // 塔屋階(階別)
                brimenixKbn = 3;
            }
            else if (vmShiageRoomTreeNode.Tree.DATA_KAISO == 2 && vmShiageRoomTreeNode.Tree.TYPE_BETSU_FLG == true)
            {
                // 塔屋階(部屋毎)
                brimenixKbn = 4;
            }

            // 仕上区分
            var shiageShuKei = vmShiageRoomTreeNode.Tree.SHIAGE_KBN.ToString();

            // 階コードS
            var brimenixCdS = vmShiageRoomTreeNode.Tree.BRIMENIX_CD_S;

            // 階コードE
            var brimenixCdE = vmShiageRoomTreeNode.Tree.BRIMENIX_CD_E;

            // 建物タイプ番号
            var gaiyoType = vmShiageRoomTreeNode.Tree.TATEMONO_TYPE_NO;

            // The floor kind travels in the same int slot that the other overload fills with the
            // narrowing kind. `SHIAGE_KBN` was turned into a string and is parsed back to an int
            // downstream.
            return await GetShiageHeyaList(syutokuKbn, naigaiKbn, brimenixKbn, shiageShuKei, brimenixCdS, brimenixCdE, gaiyoType, isRootSelect);
        }

		/// <summary>
		/// Overload for callers that already hold explicit filter values. The narrowing kind
		/// defaults to NORMAL and is cast to int for the shared query slot.
		/// </summary>
		private async Task<bool> ReadHeyaListData(G100_TREE_SYUTOKU_KBN syutokuKbn, G100_NAIGAI_KBN naigaiKbn, G100_SHIBORIKOMI_KBN shiboricomiKbn = G100_SHIBORIKOMI_KBN.NORMAL, string shiageKbn = null, string brimenixCdS = null, string brimenixCdE = null, int? gaiyoType = null, bool isRootSelect = false)
		{
			// Every filter value passes through unchanged, so leaving them null sends null filters
			// in the query.
			return await GetShiageHeyaList(syutokuKbn, naigaiKbn, (int)shiboricomiKbn, shiageKbn, brimenixCdS, brimenixCdE, gaiyoType, isRootSelect);
		}

		/// <summary>
		/// Builds the room query, calls the service and applies the result. The returned bool tells
		/// callers whether the data was applied.
		/// </summary>
		private async Task<bool> GetShiageHeyaList(G100_TREE_SYUTOKU_KBN syutokuKbn, G100_NAIGAI_KBN naigaiKbn, int shiboricomiKbn, string shiageKbn, string brimenixCdS, string brimenixCdE, int? gaiyoType, bool isRootSelect)
        {
			// サービスへアクセス
			var httpClient = KHttpClient.Instance;

            int parsedShiageKbn = 0;
            int? shiageKbnNullable = null;
            int shukeiKbn = 1;

            // A numeric string such as "3" becomes 3. Null, an empty string or any non-numeric
            // text sends `ShiageKubun` as null.
            if (int.TryParse(shiageKbn, out parsedShiageKbn))
            {
                shiageKbnNullable = parsedShiageKbn;
            }
            else
            {
                shiageKbnNullable = null;
            }

            // 集計区分を取得
            shukeiKbn = this.GetShiageKbnShukeiKbn((int)naigaiKbn);

            // `ShoriKubun` carries either the floor kind or the narrowing kind. `ShiageShukei` was
            // just derived from the inside/outside kind by `GetShiageKbnShukeiKbn`.
            var queryRoomInfo = new WsQueryShiageRoomInfo()
            {
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                QueryType = (int)syutokuKbn,
                NaigaiKubun = (int)naigaiKbn,
                ShoriKubun = (int)shiboricomiKbn,
                ShiageKubun = shiageKbnNullable,
                BrimenixCodeS = brimenixCdS,
                BrimenixCodeE = brimenixCdE,
                Gai3TypeNo = gaiyoType,
                ShiageShukei = shukeiKbn
            };

            HttpResponseMessage msg = await httpClient.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(queryRoomInfo.DBConnection.InstanceName), "G100_ShiageLandania.svc/GetShiageRoomData", queryRoomInfo);

            // 結果ステータス
            if (msg.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_ROOMDATA>() != ServiceStatusConstant.G100_GET_ROOMDATA.SUCCESS)
            {
                // On a failed status the user gets a warning, and false is returned before
                // anything in the view model changes.
                System.Windows.MessageBox.Show(this, Message.EG100_003, this.Title, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                    
				return false;
            }

            var roomInfoResult = msg.GetResponseObject<WsQueryShiageRoomInfoResult>();

            // ALL refreshes both the tree and the list, ROOM_TREE only the tree, and ROOM_LIST
            // only the list. The tree is applied and awaited before the list.
            if (syutokuKbn == G100_TREE_SYUTOKU_KBN.ALL
                || syutokuKbn == G100_TREE_SYUTOKU_KBN.ROOM_TREE)
            {
                this.vmShiageLandania.RoomTree = roomInfoResult.RoomTree;
                await this.setHeyaTree(isRootSelect);
            }

            if (syutokuKbn == G100_TREE_SYUTOKU_KBN.ALL
                || syutokuKbn == G100_TREE_SYUTOKU_KBN.ROOM_LIST)
            {
                // If building the editable list throws, the screen is locked down instead of
                // showing partial data. The grid, left pane and ribbon are disabled, `RoomRead`
                // becomes an empty copy, an error is shown and false is returned. `AllowNew` is
                // set on whichever list was assigned before, because the failed assignment never
                // completed.
                try
                {
                    // 設定
                    this.vmShiageLandania.LandaniaRoomList = CreateDataEditRoomList(roomInfoResult.RoomList, true);

                }
                catch (Exception)
                {
                    // 部屋一覧の新規追加を不可にする
                    this.vmShiageLandania.LandaniaRoomList.AllowNew = false;

                    // 部屋データを空にする
                    roomInfoResult.RoomList = new UdtShiageHeyaInf[] { };

                    // 読込データ設定
                    this.vmShiageLandania.RoomRead = CommonUtility.DeepCopy(roomInfoResult.RoomList);

                    // 部屋一覧のデータを解除
                    this.heyaListData.MultiRow.DataSource = null;

                    // 部屋一覧を使用不可
                    this.heyaListData.Enabled = false;
                    // Both the wrapper control and its inner MultiRow are disabled.
                    this.heyaListData.MultiRow.Enabled = false;

                    // 左ペインを使用不可
                    this.lPanes.IsEnabled = false;

                    // リボンを使用不可
                    var RibbonTabControlSite = Infragistics.Windows.Utilities.GetDescendantFromName(this, "PART_RibbonTabControlSite");
                    // Disabling the named ribbon tab-control site blocks ribbon commands while the
                    // data is unusable.
                    RibbonTabControlSite.IsEnabled = false;

                    // エラーメッセージを表示
                    this.showErrorMessage();

                    return false;
                }

                // 読込データ設定
                this.vmShiageLandania.RoomRead = CommonUtility.DeepCopy(roomInfoResult.RoomList);

                // 内外区分に応じた仕上区分リストを設定する
                switch (this.vmShiageLandania.NaigaiKbn)
                {
                    // The switch reads the view model's `NaigaiKbn`, not the `naigaiKbn` argument.
                    // An option value of 2 selects the grouped finishing-kind list, and any other
                    // value selects the original list.
                    case G100_NAIGAI_KBN.GAIBU_SHIAGE: // 外部仕上の場合
                        this.vmShiageLandania.ShiageKubunList = this.vmShiageLandania.MstComOptionInf.COM_GAIBU_SHIAGE_SHUKEI_KBN == 2 ? this.vmShiageLandania.MatomeShiageKubunList : this.vmShiageLandania.OrgShiageKubunList;
                        break;
                    case G100_NAIGAI_KBN.NAIBU_SHIAGE: // 内部仕上の場合
                        this.vmShiageLandania.ShiageKubunList = this.vmShiageLandania.MstComOptionInf.COM_NAIBU_SHIAGE_SHUKEI_KBN == 2 ? this.vmShiageLandania.MatomeShiageKubunList : this.vmShiageLandania.OrgShiageKubunList;
                        // `FloorList` is only reassigned for internal finishing. When the option
                        // flag is false it uses the no-floor list, otherwise the original floors.
                        // For external and miscellaneous finishing, `FloorList` keeps whatever
                        // value it had before.
                        this.vmShiageLandania.FloorList = this.vmShiageLandania.MstComOptionInf.COM_BRIMENIX_SHIJI_FLG == false ? this.vmShiageLandania.NashiFloorList : this.vmShiageLandania.OrgFloorList;
                        break;
                    case G100_NAIGAI_KBN.ZATSU_SHIAGE: // 雑仕上の場合
                        this.vmShiageLandania.ShiageKubunList = this.vmShiageLandania.MstComOptionInf.COM_ZATSU_SHIAGE_SHUKEI_KBN == 2 ? this.vmShiageLandania.MatomeShiageKubunList : this.vmShiageLandania.OrgShiageKubunList;
                        // If `NaigaiKbn` matches none of the three cases, `ShiageKubunList` also
                        // keeps its previous value.
                        break;
                }

                // 部屋一覧のコンボ列に選択肢を渡す
                this.heyaListGridField_ShiageKubun.ItemsSource = this.vmShiageLandania.ShiageKubunList;
                // The start and end floor columns share one list instance.
                this.heyaListGridField_BrimenixS.ItemsSource = this.vmShiageLandania.FloorList;
                this.heyaListGridField_BrimenixE.ItemsSource = this.vmShiageLandania.FloorList;
                this.heyaListGridField_TypeCd.ItemsSource = this.vmShiageLandania.TypeList;
                this.heyaListGridField_CategoryHeyaInf.ItemsSource = this.vmShiageLandania.Category;
                this.heyaListGridField_TantoshaNm.ItemsSource = this.vmShiageLandania.TantoList;

                // While the inside/outside kind is being switched, the grid is not refilled. The
                // view model and combo sources above are still updated.
                if (!this.skipSetDataWhenNaigaiChanging)
                {
                    this.heyaListData.SetData(this.vmShiageLandania);
                }
            }
            
            // True is also returned when the acquisition kind matches none of the branches, in
            // which case nothing was applied.
            return true;
        }

    }
}
