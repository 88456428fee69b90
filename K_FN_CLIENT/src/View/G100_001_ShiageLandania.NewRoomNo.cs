/*
 * Asks the GetNewRoomNo web service for a new room number for the current building and returns it
 * to the caller. A request is filled from the view model's building query context and common
 * options, sent through the shared HTTP client, and the reply's status is checked before its body
 * is read. If the status is not Success, a warning dialog is shown and null is returned.
 */
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using System;
using System.Windows.Controls;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using RALVELOR;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ShiageUtility;
using SOLREMEX.ViewEnum;
using SOLREMEX.Constant;
using SOLREMEX.Modeler;
using PRINELIX.Utility;
using System.Net.Http;
using System.Windows;
using System.Data;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Ribbon;
using AxCADBuilderLib;
using GALBELOR;
using System.Windows.Threading;
using Gt = GrapeCity.Win.Editors;
using GtVmTenhiyoSetting = SOLREMEX.DataObject.ViewModel.VmShiageLandania;
using GrapeCity.Win.MultiRow;
using System.Threading.Tasks;
using SOLREMEX.CheckCalc;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using GtD = GrapeCity.Win.MultiRow;
using GtU = Infragistics.Windows.Utilities;
namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania
    {
        /// <summary>
        /// The caller cannot tell a failed call from a successful reply whose body holds null,
        /// since both return null.
        /// </summary>
        public async Task<int?> callGetNewRoomNo(G100_NAIGAI_KBN naigaiKbn, string BrimenixCdS, string typeCd)
        {
            int? newroomNo = null;

            // NaigaiKubun is sent as the enum's integer value, and SaibanBase comes from the
            // COM_HEYANO_INIT option.
            WsQueryShiageLandaniaNewRoomNo args = new WsQueryShiageLandaniaNewRoomNo {
                DBConnection = this.vmShiageLandania.QueryBukenBase.DBConnection,
                SystemUserName = this.vmShiageLandania.QueryBukenBase.SystemUserName,
                BukenName = this.vmShiageLandania.QueryBukenBase.BukenName,
                NaigaiKubun = (int)naigaiKbn,
                BrimenixCodeS = BrimenixCdS,
                TypeCode = typeCd,
                SaibanBase = this.vmShiageLandania.MstComOptionInf.COM_HEYANO_INIT,
            };
            KHttpClient client = KHttpClient.Instance;
            HttpResponseMessage response =
                await client.SendAbsoluteRequestAsync(
                    "G100_ShiageLandania.svc/GetNewRoomNo", args);
            // Every status other than Success, not only one failure code, takes this branch.
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.G100_GET_NEW_ROO_MNO>() != ServiceStatusConstant.G100_GET_NEW_ROO_MNO.Success) {
                MessageBox.Show(K_FN_CLIENT.Resource.Message.EG100_006, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return newroomNo;
            }
            // The body is read only after the status check has passed.
            newroomNo = ServiceUtility.GetResponseObject<int?>(response);
            return newroomNo;
        }
    }
}
