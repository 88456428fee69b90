/*
 * Two async helpers of the XML load window call HTTP services through the shared KHttpClient
 * instance. RoomListDataWrite posts the room list and its ordering to the write endpoint, awaits
 * setShiageDBInfo, then copies SHIAGE_HEYA_NO from this.wsShiage.RoomBase onto inserted or updated
 * input rows matched by their key fields. GetShiageLandaniaInfo is static and reads its
 * connection, user and property name from DObjClientUserInfo; it fetches the room base, then the
 * other data, then the detail rows in batches of rooms, joining the batches into one result. Every
 * request's status is checked, and a failure shows a warning and ends the method with false or
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using ZENRARIA;
using SOLREMEX;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using BRATEFEN.Utility;

using System.Windows.Markup;
using IG_CLIENT_CUSTOM;

using ZENRARIA.Utility;
using System.Net.Http;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z620_001_Xml_Load.xaml の相互作用ロジック
    /// </summary>
    public partial class Z620_001_Xml_Load : KXamRibbonWindow
    {
        /// <summary>
        /// 部屋一覧登録
        /// </summary>
        /// <param name="uShiageHeyaInf"></param>
        /// <param name="uShiageHeyaNarabiJunInf"></param>
        /// <returns></returns>
        private async Task<bool> RoomListDataWrite(IEnumerable<UdtShiageHeyaInf> uShiageHeyaInf, IEnumerable<UdtShiageHeyaNarabiJunInf> uShiageHeyaNarabiJunInf)
        {
            bool result = true;

            // Connection, user and property name come from vmXMLFile.QueryBukenBase here, unlike
            // GetShiageLandaniaInfo, which takes them from DObjClientUserInfo.
            WsQueryShiageRoomListWrite param = new WsQueryShiageRoomListWrite()
            {
                DBConnection = this.vmXMLFile.QueryBukenBase.DBConnection,
                SystemUserName = this.vmXMLFile.QueryBukenBase.SystemUserName,
                BukenName = this.vmXMLFile.QueryBukenBase.BukenName,
                RoomList = uShiageHeyaInf,
                RoomNarabi = uShiageHeyaNarabiJunInf,
            };

            HttpResponseMessage response;
            KHttpClient res = KHttpClient.Instance;
            // There is no ConfigureAwait(false), so the code after the await resumes on the
            // window's UI context, which MessageBox.Show with this as owner and the window field
            // access below rely on.
            response = await res.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/WriteRoomListData", param);

            // Any nonzero status value counts as failure, and the room numbers on the input are
            // then left untouched.
            if(ServiceUtility.GetStatus(response).ToEnum<SOLREMEX.Constant.ServiceStatusConstant.G100_WRITE_ROOM_LIST_DATA>() != 0)
            {
                MessageBox.Show(this, Resource.Message.EG100_010, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;

            }

            // This runs only after a successful write, so the search below reads wsShiage.RoomBase
            // as it stands after the write.
            await this.setShiageDBInfo();

            foreach (var item in uShiageHeyaInf)
            {
                if (item.UPDATE_CD == "I" || item.UPDATE_CD == "U")
                {
                    // Text fields are compared after null becomes empty and Trim is applied, so
                    // null, "" and "  " all match one another; the other fields must be exactly
                    // equal. The first match wins if several rows qualify.
                    UdtShiageHeyaInf setInf = this.wsShiage.RoomBase.Where(h =>
                                               h.TYPE_BETSU_FLG == item.TYPE_BETSU_FLG
                                               && h.SHIAGE_KBN == item.SHIAGE_KBN
                                               && (h.BRIMENIX_CD_S ?? string.Empty).Trim() == (item.BRIMENIX_CD_S ?? string.Empty).Trim()
                                               && (h.BRIMENIX_CD_E ?? string.Empty).Trim() == (item.BRIMENIX_CD_E ?? string.Empty).Trim()
                                               && h.HEYA_NO == item.HEYA_NO
                                               && (h.HEYA_NM ?? string.Empty).Trim() == (item.HEYA_NM ?? string.Empty).Trim()
                                               && h.BASHO_NM_CD_KBN == item.BASHO_NM_CD_KBN
                                               && h.SHOT_NO == item.SHOT_NO
                                                ).FirstOrDefault();

                    // A row with no match is skipped silently and keeps its current
                    // SHIAGE_HEYA_NO.
                    if (setInf != null)
                    {
                        item.SHIAGE_HEYA_NO = setInf.SHIAGE_HEYA_NO;
                    }
                }

            }

            return result;
        }


        /// <summary>
        /// 施工比率データ取得(Serviceライブラリ直呼び)
        /// </summary>
        /// <returns></returns>
        private static async Task<WsQueryShiageLandaniaInfoResult> GetShiageLandaniaInfo()
        {
            WsQueryShiageLandaniaInfoResult result = null;

            KHttpClient res = KHttpClient.Instance;

            HttpResponseMessage response;
            string status;

            //部屋一覧取得(配下の明細は対象外)

            WsQueryBukenBase param = new WsQueryBukenBase()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
            };

            // ConfigureAwait(false) lets the rest run off the UI thread, which is why every
            // warning below goes through Application.Current.Dispatcher.Invoke and has no owner
            // window.
            response = await res.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaData", param).ConfigureAwait(false);

            status = ServiceUtility.GetStatus(response);
            // The first status is read as the G100 enum, while the two later calls use the L010
            // enum.
            if (status.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_ALL_DATA>() != 0)
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate ()
                {
                    MessageBox.Show(Resource.Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
                // Null tells the caller that loading failed; no partial data is returned.
                return null;
            }

            // 各項目取得
            IEnumerable<UdtShiageHeyaInf> roomBase = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>(response);

            //施工比率取得
            WsQueryShiageLandaniaInfo landaniaParam = new WsQueryShiageLandaniaInfo()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                OrgKey = null,
            };

            response = await res.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaOther", landaniaParam).ConfigureAwait(false);

            status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA>() != 0)
            {
                Application.Current.Dispatcher.Invoke(new Action(delegate ()
                {
                    MessageBox.Show(Resource.Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
                return null;
            }

            // This response object becomes the container; its LandaniaList and RoomBase are
            // overwritten at the end.
            result = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaInfoResult>(response);
            IEnumerable<UdtShiageLandaniaInf> shiageLandaniaInfo = null;

            //1回の問い合わせで指定する部屋数(タイムアウト対策)
            int sepCnt = Properties.Settings.Default.SPLIT_READ_HEYA_COUNT;

            int tmpCnt = 0;

            //問い合わせ回数
            int count = Math.DivRem(roomBase.Count(), sepCnt, out tmpCnt);

            if (tmpCnt > 0)
            {
                count++;
            }


            // One parameter object is reused for every batch, and only OrgKey is replaced on each
            // pass.
            WsQueryShiageLandaniaInfo shiageLandaniaParam = new WsQueryShiageLandaniaInfo()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                OrgKey = null,
            };


            // With no rooms, count is 0, no detail request is sent, and LandaniaList ends up null.
            for (int i = 0; i < count; i++)
            {

                List<UdtShiageHeyaKeyInf> orgKey = new List<UdtShiageHeyaKeyInf>();

                // Skip and Take pick batch i, so roomBase is enumerated again on each pass as well
                // as by Count.
                foreach (UdtShiageHeyaInf item in roomBase.Skip(i * sepCnt).Take(sepCnt))
                {
                    // Each key carries only TYPE_BETSU_FLG and SHIAGE_HEYA_NO, which is all the
                    // detail request receives for each room.
                    orgKey.Add(new UdtShiageHeyaKeyInf()
                    {
                        TYPE_BETSU_FLG = item.TYPE_BETSU_FLG,
                        SHIAGE_HEYA_NO = item.SHIAGE_HEYA_NO,
                    });
                }

                shiageLandaniaParam.OrgKey = orgKey;


                response = await res.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaShiteiMeisai", shiageLandaniaParam).ConfigureAwait(false);

                status = ServiceUtility.GetStatus(response);
                // A failure in any batch throws away the batches already read, and the method
                // returns null.
                if (status.ToEnum<ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA>() != 0)
                {
                    Application.Current.Dispatcher.Invoke(new Action(delegate ()
                    {
                        MessageBox.Show(Resource.Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }));
                    return null;
                }

                if (shiageLandaniaInfo == null)
                {
                    shiageLandaniaInfo = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageLandaniaInf>>(response);
                }
                else
                {
                    // Concat is lazy, so each batch adds a link to a chain that is only walked
                    // when LandaniaList is enumerated.
                    shiageLandaniaInfo = shiageLandaniaInfo.Concat(ServiceUtility.GetResponseObject<IEnumerable<UdtShiageLandaniaInf>>(response));
                }

            }

            result.LandaniaList = shiageLandaniaInfo;
            result.RoomBase = roomBase;

            return result;
        }
    }
}
