/*
 * Fetches finishing-room data for one room from the G100 web service and reduces it to the room's
 * table category. The request is built from the selected property, connection and user in
 * DObjClientUserInfo. A non-normal service status shows a warning and yields null. Otherwise the
 * response is deserialized, its detail arrays are filtered, and fitting codes are trimmed before
 * it is returned.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;

using IG_CLIENT_CUSTOM;
using BRATEFEN;
using BRATEFEN.Utility;
using GALBELOR.Constant;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using PRINELIX.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;

using Infragistics.Windows.Ribbon;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using GrapeCity.Win.MultiRow;

using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;

using Microsoft.Win32;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
	public partial class M010_004_InputZogenShiki : IG_CLIENT_CUSTOM.KXamRibbonWindow
	{
        /// <summary>
        /// Callers must handle a null result, which stands for a failed status after the warning
        /// has been shown.
        /// </summary>
        private async Task<WsQueryShiageLandaniaInfoResult> CallServiceQueryShiageLandania(UdtShiageHeyaInf heya)
        {
            var client = KHttpClient.Instance;

            // OrgKey and DstKey carry the same room number and type flag, so the lookup is limited
            // to this one room, and RowLockMode is left null.
            var param = new WsQueryShiageLandaniaInfo()
            {
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SelectedBuken.USER_NM,
                OrgKey = new[] { new UdtShiageHeyaKeyInf { SHIAGE_HEYA_NO = heya.SHIAGE_HEYA_NO, TYPE_BETSU_FLG = heya.TYPE_BETSU_FLG } },
                DstKey = new[] { new UdtShiageHeyaKeyInf { SHIAGE_HEYA_NO = heya.SHIAGE_HEYA_NO, TYPE_BETSU_FLG = heya.TYPE_BETSU_FLG } },
                RowLockMode = null
            };

            var response = await client.SendAbsoluteRequestAsync("G100_ShiageLandania.svc/GetShiageLandaniaData", param);

            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA>() != ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_DATA.Nomal)
            {
                // The code after the await may not be on the UI thread, so Invoke runs the message
                // box through the application dispatcher.
                System.Windows.Application.Current.Dispatcher.Invoke(
                    () =>
                    {
                        System.Windows.MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008,
                                                        string.Empty,
                                                        System.Windows.MessageBoxButton.OK,
                                                        System.Windows.MessageBoxImage.Warning);
                    }
                );
                return null;
            }

            var wsResult = ServiceUtility.GetResponseObject<WsQueryShiageLandaniaInfoResult>(response);

            // テーブル区分が一致するものを対象とする
            wsResult.LandaniaList = wsResult.LandaniaList.Where(x => x.TABLE_KBN_CD == heya.TABLE_KBN_CD).ToArray();

            // The same TABLE_KBN_CD filter is applied to each detail array, so every returned
            // array holds only rows of the room's table category.
            wsResult.ShotCoordinates = wsResult.ShotCoordinates.Where(x => x.TABLE_KBN_CD == heya.TABLE_KBN_CD).ToArray();

            wsResult.Figure = wsResult.Figure.Where(x => x.TABLE_KBN_CD == heya.TABLE_KBN_CD).ToArray();

            wsResult.MemoryFormula = wsResult.MemoryFormula.Where(x => x.TABLE_KBN_CD == heya.TABLE_KBN_CD).ToArray();

            wsResult.PillarShape = wsResult.PillarShape.Where(x => x.TABLE_KBN_CD == heya.TABLE_KBN_CD).ToArray();

            // Select changes each item in place, removing trailing whitespace from TATEGU_KIGO_CD,
            // so "A1  " becomes "A1" and compares equal to untrimmed codes that have no padding.
            wsResult.TateguList = wsResult.TateguList.Select(x => { x.TATEGU_KIGO_CD = x.TATEGU_KIGO_CD.TrimEnd(); return x; }).ToArray();

            return wsResult;
        }
    }
}
