/*
 * Requests room order records from the GetRoomNarabiJun service for the window, sending the
 * connection, user and BukenName taken from vmShiageLandania.QueryBukenBase plus the NaigaiKbnSave
 * value. A non-success status returns null, while a successful call with no payload yields an
 * empty list, so callers can tell the two apart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow,
                                                IReceivableFromParent,
                                                IReceivableFromParentMaster
    {
        /// <summary>
        /// 仕上げ下地画面用の部屋並び順の取得（内外区分付き）
        /// </summary>
        public async Task<List<UdtShiageHeyaNarabiJunInf>> GetRoomNarabiInternal()
        {
            // クエリ部OPアクセス情報の作成
            var query = new WsQueryShiageRoomInfo();
            query.DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection;
            query.SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName;
            query.BukenName = this.vmShiageLandania.QueryBukenBase.BukenName;
            // The enum is cast to int to fit the query's integer field.
            query.NaigaiKubun = (int)this.vmShiageLandania.NaigaiKbnSave;
            var hc = KHttpClient.Instance;

            var result = await hc.SendAbsoluteRequestAsync<WsQueryShiageRoomInfo>("G100_ShiageLandania.svc/GetRoomNarabiJun", query);
            // Any status other than S_01_GET_ROOM_NARABIJUN_SUCCESS returns null before the
            // response body is read.
            if (ServiceUtility.GetStatus(result).ToEnum<ServiceStatusConstant.GET_ROOM_NARABI_JUN>() != ServiceStatusConstant.GET_ROOM_NARABI_JUN.S_01_GET_ROOM_NARABIJUN_SUCCESS)
                return null;

            var list = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaNarabiJunInf>>(result);
            // A null payload after success becomes an empty list; otherwise the sequence is
            // materialised into a new List.
            return list != null ? list.ToList() : new List<UdtShiageHeyaNarabiJunInf>();
        }
    }
}
