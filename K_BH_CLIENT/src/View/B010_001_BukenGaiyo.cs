/*
 * Part of a ribbon window that loads data from web services through the shared BhHttpClient
 * instance. Each fetch method sends one request, turns the response's status string into the
 * matching service status enum and returns null on STATUS_NG; otherwise it returns the
 * deserialized response body. Callers must therefore handle null as "service reported NG".
 * getMstBuiKaishu is the only method shown that stores a result on the window; it keeps the
 * totalling-part master list in MstBuiShukeiData.
 */
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using Infragistics.Windows.Ribbon;

using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.View.FN;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using JALNOLIO.DataObject.UserDataType.FN;
using QUARIDOR.DataObject.UserDataType;
using BRATEFEN.Utility;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.DataObject.WebService;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.Constant;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        /// <summary>
        /// Being async void, callers cannot await this, so MstBuiShukeiData holds the empty list
        /// until the response arrives. Exceptions thrown after the await go to the synchronization
        /// context rather than to the caller.
        /// </summary>
        private async void getMstBuiKaishu()
        {
            MstBuiShukeiData = new List<UdtMstBuiShukeiInf>();

            // An NG status yields null, so the coalesce keeps the empty list and readers never see
            // a null list.
            MstBuiShukeiData = (await getSyukeiBuiCdMst()) ?? MstBuiShukeiData;
        }

        /// <summary>
        /// The request carries a freshly constructed parameter object with no fields set.
        /// </summary>
        private async Task<IEnumerable<UdtMstBuiShukeiInf>> getSyukeiBuiCdMst()
        {
            var client = BhHttpClient.Instance;
            UdtMstBuiShukeiInf udtParam = new UdtMstBuiShukeiInf();

            HttpResponseMessage response = await client.SendRequestAsync(this,
                @"M010_ShukeiBuiCdMaster.svc/GetShukeiBuiCdList", udtParam);

            var statusCode = ServiceUtility.GetStatus(response);

            // The status is parsed against this service's own enum; a string that is neither a
            // member name nor a number makes Enum.Parse throw instead of returning null.
            if ((ServiceStatusConstant.M010_ShukeiBuiCdMaster)Enum.Parse(typeof(ServiceStatusConstant.M010_ShukeiBuiCdMaster), statusCode) == ServiceStatusConstant.M010_ShukeiBuiCdMaster.STATUS_NG) return null;

            return ServiceUtility.GetResponseObject<IEnumerable<UdtMstBuiShukeiInf>>(response);
        }

        /// <summary>
        /// Only BUKEN_NO is set on the request; this and getTekotsuBuiBetsuSuryo differ only in
        /// endpoint, so a null Buken_No is passed through unchanged.
        /// </summary>
        private async Task<WsKutaiSuryo> getBrimenixBuiBetsuSuryo(int? Buken_No)
        {
            WsKutaiSuryo udtParam = new WsKutaiSuryo();
            udtParam.BUKEN_NO = Buken_No;
            var client = BhHttpClient.Instance;

            HttpResponseMessage response = await client.SendRequestAsync(this,
                @"K010_KutaiSuryo.svc/getBrimenixBuiBetsuSuryoData", udtParam);

            string StatusCode = ServiceUtility.GetStatus(response);

            if ((ServiceStatusConstant.K010_KUTAISURYO)Enum.Parse(typeof(ServiceStatusConstant.K010_KUTAISURYO), StatusCode) == ServiceStatusConstant.K010_KUTAISURYO.STATUS_NG) return null;

            return ServiceUtility.GetResponseObject<WsKutaiSuryo>(response);
        }

        private async Task<WsKutaiSuryo> getTekotsuBuiBetsuSuryo(int? Buken_No)
        {
            WsKutaiSuryo udtParam = new WsKutaiSuryo();
            udtParam.BUKEN_NO = Buken_No;
            var client = BhHttpClient.Instance;

            HttpResponseMessage response = await client.SendRequestAsync(this,
                @"K010_KutaiSuryo.svc/getTekotsuBuiBetsuSuryoData", udtParam);

            string StatusCode = ServiceUtility.GetStatus(response);

            if ((ServiceStatusConstant.K010_KUTAISURYO)Enum.Parse(typeof(ServiceStatusConstant.K010_KUTAISURYO), StatusCode) == ServiceStatusConstant.K010_KUTAISURYO.STATUS_NG) return null;

            return ServiceUtility.GetResponseObject<WsKutaiSuryo>(response);
        }

        /// <summary>
        /// Unlike the kutai-suryo calls, the bare bukenNo is sent as the request body, and the
        /// status is checked against the shared STATUS_OK_NG enum.
        /// </summary>
        private async Task<WsBukenGaiyo> getBukenGaiyo(int? bukenNo)
        {
            var client = BhHttpClient.Instance;
            HttpResponseMessage response = await client.SendRequestAsync(this,
                @"B010_BukenGaiyo.svc/GetBukenGaiyoData", bukenNo);

            string statusCode = ServiceUtility.GetStatus(response);

            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), statusCode) == ServiceStatusConstant.STATUS_OK_NG.STATUS_NG) return null;

            return ServiceUtility.GetResponseObject<WsBukenGaiyo>(response);
        }

        /// <summary>
        /// Same request body and status handling as getBukenGaiyo, sent to the _Brinetro endpoint
        /// instead.
        /// </summary>
        private async Task<WsBukenGaiyo> getBukenGaiyo_Brinetro(int? bukenNo)
        {
            var client = BhHttpClient.Instance;
            HttpResponseMessage response = await client.SendRequestAsync(this,
                @"B010_BukenGaiyo.svc/GetBukenGaiyoData_Brinetro", bukenNo);

            string statusCode = ServiceUtility.GetStatus(response);

            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), statusCode) == ServiceStatusConstant.STATUS_OK_NG.STATUS_NG) return null;

            return ServiceUtility.GetResponseObject<WsBukenGaiyo>(response);
        }

    }
}
