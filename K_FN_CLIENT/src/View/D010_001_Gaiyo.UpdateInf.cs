/*
 * Sends the summary screen's data to the server and reads the results back. Each method builds a
 * request object and sends it asynchronously through the shared KHttpClient.Instance client to a
 * service path. The database connection, user name and building name all come from the
 * wsQueryBukenBase field, so that field must be set before any method here is called. Each reply's
 * status string is converted to an enum specific to that operation, and only its GOOD value counts
 * as success.
 */
using System;
using System.Windows;
using System.Net.Http;
using System.Windows.Controls;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using IG_CLIENT_CUSTOM;
using BRATEFEN;
using BRATEFEN.Utility;
using RALVELOR;
using SOLRADOR;
using PRINELIX;
using PRINELIX.Utility;
using K_FN_CLIENT_USER;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 概要画面 建物データ一覧
    /// </summary>
    public partial class D010_001_Gaiyo : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region 非同期メソッド
        /// <summary>
        /// Fetches the structure master list by sending wsQueryBukenBase itself as the request
        /// body.
        /// </summary>
        private async Task<IEnumerable<UdtMstKozoInf>> getKozoInf()
        {
            // サーバーと通信する
            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync<WsQueryBukenBase>(
                "D010_Gaiyo.svc/GetKozoMaster",
                wsQueryBukenBase);

            string strStatus;
            strStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // Any status other than GOOD returns null instead of throwing, so callers must treat
            // null (the call failed) differently from an empty list (no rows).
            if (strStatus.ToEnum<ServiceStatusConstant.D010_GET_KOZO_MASTER>() == ServiceStatusConstant.D010_GET_KOZO_MASTER.GOOD)
            {
                return BRATEFEN.Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtMstKozoInf>>(response);
            }
            return null;
        }

        /// <summary>
        /// Saves the first summary section together with the common option settings. It returns
        /// true only when the server reports GOOD, and false for any other status.
        /// </summary>
        private async Task<bool> updateGaiyo1Inf(UdtGaiyo1Inf gaiyo1, UdtMstComOptionInf comOption)
        {
            var inf = new WsGaiyo1Inf();

            // 値をセットする
            inf.DBConnection = wsQueryBukenBase.DBConnection;               // DB接続情報
            inf.SystemUserName = wsQueryBukenBase.SystemUserName;           // Windowsログイン名
            inf.BukenName = wsQueryBukenBase.BukenName;                     // 建物名称
            inf.Gaiyo1Inf = gaiyo1;
            inf.UdtMstComOptionInf = comOption;

            //サーバーと通信する
            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync<WsGaiyo1Inf>(
                "D010_Gaiyo.svc/UpdateGaiyo1Inf",
                inf);

            string strStatus;
            strStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if (strStatus.ToEnum<ServiceStatusConstant.D010_UPDATE_GAIYO1_INF>() == ServiceStatusConstant.D010_UPDATE_GAIYO1_INF.GOOD)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves the finish category settings. Only six fields are copied out of comOption rather
        /// than sending the whole object, and because they are read here, comOption must not be
        /// null.
        /// </summary>
        private async Task<bool> updateShiageKbnSetei(IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSeteiInf, UdtMstComOptionInf comOption)
        {
            var inf = new WsShiageKbnSetei()
            {
                DBConnection          = wsQueryBukenBase.DBConnection,
                SystemUserName        = wsQueryBukenBase.SystemUserName,
                BukenName             = wsQueryBukenBase.BukenName,
                ShiageKbnSetei        = shiageKbnSeteiInf,

                // 施工集計区分(内部),施工区分既定値(内部),施工集計区分(外部),施工区分既定値(外部),施工集計区分(雑),施工区分既定値(雑)
                COM_NAIBU_SHIAGE_SHUKEI_KBN = comOption.COM_NAIBU_SHIAGE_SHUKEI_KBN,
                COM_SHIAGE_DEF_NAIBU        = comOption.COM_SHIAGE_DEF_NAIBU,
                COM_GAIBU_SHIAGE_SHUKEI_KBN = comOption.COM_GAIBU_SHIAGE_SHUKEI_KBN,
                COM_SHIAGE_DEF_GAIBU        = comOption.COM_SHIAGE_DEF_GAIBU,
                COM_ZATSU_SHIAGE_SHUKEI_KBN = comOption.COM_ZATSU_SHIAGE_SHUKEI_KBN,
                COM_SHIAGE_DEF_ZATSU        = comOption.COM_SHIAGE_DEF_ZATSU,
            };

            // サーバーと通信する
            var client = KHttpClient.Instance;
            // The request carries both the category list and the copied option values, so the
            // server receives both in one call.
            var response = await client.SendAbsoluteRequestAsync<WsShiageKbnSetei>(
                "D010_Gaiyo.svc/UpdateShiageKbnSetei",
                inf);

            string strStatus;
            strStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if (strStatus.ToEnum<ServiceStatusConstant.D010_UPDATE_SHIAGE_KBN_SETEI>() == ServiceStatusConstant.D010_UPDATE_SHIAGE_KBN_SETEI.GOOD)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Saves the type rows of the third summary section. No option data goes with them, and the
        /// collection is sent as given.
        /// </summary>
        private async Task<bool> updateGaiyo3TypeInf(IEnumerable<UdtGaiyo3TypeInf> gaiyo3TypeInf)
        {
            var inf = new WsGaiyo3TypeInf();

            // 値をセットする
            inf.DBConnection      = wsQueryBukenBase.DBConnection;
            inf.SystemUserName    = wsQueryBukenBase.SystemUserName;
            inf.BukenName         = wsQueryBukenBase.BukenName;
            inf.Gaiyo3TypeInf     = gaiyo3TypeInf;
                                         
            // サーバーと通信する
            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync<WsGaiyo3TypeInf>(
                "D010_Gaiyo.svc/UpdateGaiyo3TypeInf",
                inf);

            string strStatus;
            strStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // As in the other update methods, a status that is not GOOD gives false and leaves the
            // error handling to the caller.
            if (strStatus.ToEnum<ServiceStatusConstant.D010_UPDATE_GAIYO3_TYPE_INF>() == ServiceStatusConstant.D010_UPDATE_GAIYO3_TYPE_INF.GOOD)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Public, unlike the other methods here, and it calls the building management service
        /// rather than the summary service. The building number comes from the building currently
        /// selected in the client user info, so a building must be selected first. The connection
        /// and building name still come from wsQueryBukenBase.
        /// </summary>
        public async Task<bool> UpdateBukenDataTime()
        {
            var client = KHttpClient.Instance;
            var inf = new WsCalcInitial();

            // 値をセットする
            inf.BUKEN_NO = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NO;
            inf.DBConnection = wsQueryBukenBase.DBConnection;
            inf.BukenName = wsQueryBukenBase.BukenName;

            // サーバーと通信する
            var response = await client.SendAbsoluteRequestAsync<WsCalcInitial>(
                "Z010_BukenKanri.svc/UpdateBukenUpdateDate",
                inf);
            string status;
            status = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // True only when the server confirms the building's update date was recorded. Any
            // other status gives false.
            if (status.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>() == ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.GOOD)
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
