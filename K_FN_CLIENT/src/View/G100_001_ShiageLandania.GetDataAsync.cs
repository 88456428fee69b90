/*
 * Builds the finishing-room data request from the room list's selected rows, sends it to the
 * GetShiageLandaniaData web service and turns a successful reply into view content. Before
 * posting, pending input is saved through SaveInputData. On success, every returned row is given
 * UPDATE_CD "I" and a KARI_SHIAGE_HEYA_NO equal to its SHIAGE_HEYA_NO; any other status shows a
 * warning and yields null. The GetShiageLandaniaInf overloads build or receive a room key and pass
 * it, together with vmShiageLandania.ShiageHeyaKeyInf, to a two-argument overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Net.Http;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using PRINELIX.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 仕上データ取得
        /// </summary>
        /// <returns></returns>
        public async Task<VmShiageLandaniaViewContent> GetDataAsync(bool shotCopyFlg)
        {
            // This stays null unless the service reports 正常終了, so callers must handle a null
            // return.
            VmShiageLandaniaViewContent result = null;
            //WS用データ取得
            List<UdtShiageHeyaKeyInf> roomKey = new List<UdtShiageHeyaKeyInf>();
            // Only selected rows are used. If nothing is selected, or every selected row has
            // UPDATE_CD "Z", DstKey is an empty list and the request is still sent.
            foreach (VmShiageRoomInf rm in this.heyaListData.MultiRow.CollectSelectionData<VmShiageRoomInf>())
            {
                //処理区分Zを除く
                if (rm.Room.UPDATE_CD != "Z")
                {
                    UdtShiageHeyaKeyInf h = new UdtShiageHeyaKeyInf()
                    {
                        SHIAGE_HEYA_NO = rm.Room.SHIAGE_HEYA_NO,
                        TYPE_BETSU_FLG = rm.Room.TYPE_BETSU_FLG
                    };
                    roomKey.Add(h);
                }
            }
            //WSクラス取得
            var param = new WsQueryShiageLandaniaInfo
            {
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                RowLockMode = null,
                OrgKey = null,
                DstKey = roomKey,
            };
            //フォーカス移動
            await this.SaveInputData(false, false);
            //POST送信
            BRATEFEN.Utility.KHttpClient httpClient = BRATEFEN.Utility.KHttpClient.Instance;
            // The base URL is chosen from the instance name of the view model's database
            // connection.
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(param.DBConnection.InstanceName, null), "G100_ShiageLandania.svc/GetShiageLandaniaData", param);
            // The response status is mapped to the G100 enum, and any value other than 正常終了 falls
            // to the default branch.
            var status = response.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA>();
            switch (status)
            {
                case ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA.正常終了:
                    var readResult = response.GetResponseObject<WsQueryShiageLandaniaInfoResult>();
                    VmShiageLandaniaViewContent rdobj = new VmShiageLandaniaViewContent();
                    rdobj.RoomBase = readResult.RoomBase;
                    rdobj.Figure = readResult.Figure;
                    rdobj.PillarShape = readResult.PillarShape;
                    rdobj.MemoryFormula = readResult.MemoryFormula;
                    // Shot and ShotCoordinates start as empty lists and are not filled from the
                    // response.
                    rdobj.Shot = new List<UdtShotInf>();
                    rdobj.ShotCoordinates = new List<UdtShotZahyoInf>();
                    rdobj.LandaniaList = readResult.LandaniaList;
                    result = rdobj;
                    //結果から無視ショットを除去
                    if (shotCopyFlg == false)
                    {
                        // When shotCopyFlg is false, each room row whose SHOT_NO is not already 0,
                        // null included, is reset to 0. For example, SHOT_NO 5 becomes 0. When the
                        // flag is true, shot numbers are kept as returned.
                        foreach (UdtShiageHeyaInf shiageRm in result.RoomBase.Where(x => (x.SHOT_NO != 0 || x.SHOT_NO == null)))
                        {
                            shiageRm.SHOT_NO = 0;
                        }
                    }

                    // Select is lazy, so ToList is what actually runs the assigning lambda on each
                    // row; without it no row would change.
                    result.RoomBase.Select(x => x.UPDATE_CD = "I").ToList();
                    // Each row's KARI_SHIAGE_HEYA_NO is set to its current SHIAGE_HEYA_NO, so the
                    // two start equal.
                    result.RoomBase.Select(x => x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO).ToList();

                    // The same two assignments are applied to every returned collection, which
                    // must therefore be non-null, since Select throws on a null source.
                    result.Figure.Select(x => x.UPDATE_CD = "I").ToList();
                    result.Figure.Select(x => x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO).ToList();
                    result.PillarShape.Select(x => x.UPDATE_CD = "I").ToList();
                    result.PillarShape.Select(x => x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO).ToList();
                    result.MemoryFormula.Select(x => x.UPDATE_CD = "I").ToList();
                    result.MemoryFormula.Select(x => x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO).ToList();
                    result.LandaniaList.Select(x => x.UPDATE_CD = "I").ToList();
                    result.LandaniaList.Select(x => x.KARI_SHIAGE_HEYA_NO = x.SHIAGE_HEYA_NO).ToList();
                    break;
                default:
                    // The warning uses message EG100_004 with the window title, and result remains
                    // null.
                    MessageBox.Show(this, Message.EG100_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    break;
            }
            return result;
        }

        /// <summary>
        /// 選択部屋情報取得
        /// </summary>
        /// <param name="vmShiageRoomTreeNode"></param>
        /// <returns></returns>
        public async Task<bool> GetShiageLandaniaInf(ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf> vmShiageRoomTreeNode)
        {
            // The key is built from the tree node's TYPE_BETSU_FLG and SHIAGE_HEYA_NO.
            bool ret = false;
            //部屋情報取得
            UdtShiageHeyaKeyInf keyInfo = new UdtShiageHeyaKeyInf();
            keyInfo.TYPE_BETSU_FLG = vmShiageRoomTreeNode.Tree.TYPE_BETSU_FLG;
            keyInfo.SHIAGE_HEYA_NO = vmShiageRoomTreeNode.Tree.SHIAGE_HEYA_NO;
            // The first argument is the view model's current room key and the second is the
            // requested key. The result is whatever the two-argument overload returns.
            ret = await GetShiageLandaniaInf(this.vmShiageLandania.ShiageHeyaKeyInf, keyInfo);
            return ret;
        }

        /// <summary>
        /// 指定部屋情報取得
        /// </summary>
        /// <param name="udtShiageHeyaKeyInf"></param>
        /// <returns></returns>
        public async Task<bool> GetShiageLandaniaInf(UdtShiageHeyaKeyInf udtShiageHeyaKeyInf)
        {
            // This overload skips building a key and forwards the given key unchanged with the
            // current one.
            bool ret = false;
            //部屋情報取得
            ret = await GetShiageLandaniaInf(this.vmShiageLandania.ShiageHeyaKeyInf, udtShiageHeyaKeyInf);
            return ret;
        }
    }
}
