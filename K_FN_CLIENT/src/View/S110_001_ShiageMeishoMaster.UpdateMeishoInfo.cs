/*
 * Sends edited name-master records to the server, with one method per record kind, and each method
 * posts its object to the matching Write...Meisho operation of the S110_ShiageMeishoMaster
 * service. Every method follows the same path. The shared KHttpClient instance sends the request,
 * ServiceUtility.GetStatus takes the status string from the response, and that string is parsed
 * into the S110_SHIAGE_MEISHO_MASTER enum. Only SUCCESSFUL yields true. Any other status shows the
 * generic error EZ999_004 in a box owned by this screen's window and yields false, so callers need
 * only test the result. The methods keep no state of their own and may be called in any order.
 */
using System.Net.Http;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BRATEFEN.Utility;
using SOLREMEX.DataObject;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{ 
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Writes one WsMstShumokuNmInf record through WriteShumokuMeisho and reports whether the
        /// server accepted it.
        /// </summary>
        public async Task<bool> UpdateShumokuMeishoinfo(WsMstShumokuNmInf wsShumokuNmInf)
        {
            // KHttpClient.Instance is a shared instance, so requests from all these methods go
            // through the same client.
            var web = KHttpClient.Instance;
            // The generic argument and the request object are the same type, so the response is
            // read back as WsMstShumokuNmInf. Only its status is used here.
            var response = await web.SendAbsoluteRequestAsync<WsMstShumokuNmInf>("S110_ShiageMeishoMaster.svc/WriteShumokuMeisho", wsShumokuNmInf);

            string status = ServiceUtility.GetStatus(response);
            // Enum.Parse is case-sensitive here. A status of "SUCCESSFUL" gives true, and a status
            // naming any other member goes to the error branch. A null status throws
            // ArgumentNullException and an unknown name throws ArgumentException, and either one
            // leaves the returned task faulted instead of giving false. A numeric string parses to
            // that number, so it succeeds only if the number equals SUCCESSFUL's value.
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                // The owner is the window that contains this control, so the box stays in front of
                // it. Show blocks until OK is clicked, so false is returned only after the user
                // has dismissed the message.
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                // The error has already been shown here, so a caller that gets false should not
                // report it again.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstKamokuNmInf record through WriteKamokuMeisho, using the same status check
        /// and error box as UpdateShumokuMeishoinfo.
        /// </summary>
        public async Task<bool> UpdateKamokuMeishoinfo(WsMstKamokuNmInf wsKamokuNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstKamokuNmInf>("S110_ShiageMeishoMaster.svc/WriteKamokuMeisho", wsKamokuNmInf);

            string status = ServiceUtility.GetStatus(response);
            // Any status other than SUCCESSFUL, including one that the server returns as a known
            // failure member, takes the error branch.
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstBuiNmInf record through WriteBuiMeisho, with the same success rule and
        /// error handling.
        /// </summary>
        public async Task<bool> UpdateBuiMeishoinfo(WsMstBuiNmInf wsBuiNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstBuiNmInf>("S110_ShiageMeishoMaster.svc/WriteBuiMeisho", wsBuiNmInf);

            string status = ServiceUtility.GetStatus(response);
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstShukeiNmInf record through WriteShukeiMeisho, with the same success rule
        /// and error handling.
        /// </summary>
        public async Task<bool> UpdateShukeiMeishoinfo(WsMstShukeiNmInf wsShukeiNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstShukeiNmInf>("S110_ShiageMeishoMaster.svc/WriteShukeiMeisho", wsShukeiNmInf);

            string status = ServiceUtility.GetStatus(response);
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstNaigaiNmInf record through WriteNaigaiMeisho, with the same success rule
        /// and error handling.
        /// </summary>
        public async Task<bool> UpdateNaigaiMeishoinfo(WsMstNaigaiNmInf wsNaigaiNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstNaigaiNmInf>("S110_ShiageMeishoMaster.svc/WriteNaigaiMeisho", wsNaigaiNmInf);

            string status = ServiceUtility.GetStatus(response);
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstShiageKbnNmInf record through WriteShiageKbnMeisho, with the same success
        /// rule and error handling.
        /// </summary>
        public async Task<bool> UpdateShiageKbnMeishoinfo(WsMstShiageKbnNmInf wsShiageKbnNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstShiageKbnNmInf>("S110_ShiageMeishoMaster.svc/WriteShiageKbnMeisho", wsShiageKbnNmInf);

            string status = ServiceUtility.GetStatus(response);
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstHeyaTypeNmInf record through WriteHeyaTypeMeisho, with the same success
        /// rule and error handling.
        /// </summary>
        public async Task<bool> UpdateHeyaTypeMeishoinfo(WsMstHeyaTypeNmInf wsHeyaTypeNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstHeyaTypeNmInf>("S110_ShiageMeishoMaster.svc/WriteHeyaTypeMeisho", wsHeyaTypeNmInf);

            string status = ServiceUtility.GetStatus(response);
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstHeyaNmInf record through WriteHeyaMeisho, with the same success rule and
        /// error handling.
        /// </summary>
        public async Task<bool> UpdateHeyaMeishoinfo(WsMstHeyaNmInf wsHeyaNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstHeyaNmInf>("S110_ShiageMeishoMaster.svc/WriteHeyaMeisho", wsHeyaNmInf);

            string status = ServiceUtility.GetStatus(response);
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes a WsMstBashoNmInf record through WriteBashoMeisho, with the same success rule and
        /// error handling.
        /// </summary>
        public async Task<bool> UpdateBashoMeishoinfo(WsMstBashoNmInf wsBashoNmInf)
        {
            var web = KHttpClient.Instance;
            var response = await web.SendAbsoluteRequestAsync<WsMstBashoNmInf>("S110_ShiageMeishoMaster.svc/WriteBashoMeisho", wsBashoNmInf);

            string status = ServiceUtility.GetStatus(response);
            // Every method parses its status into S110_SHIAGE_MEISHO_MASTER regardless of which
            // operation it called, so all eight operations report through that one enum.
            if ((SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER), status) != SOLREMEX.Constant.ServiceStatusConstant.S110_SHIAGE_MEISHO_MASTER.SUCCESSFUL)
            {
                MessageBox.Show(Window.GetWindow(this), Resource.Message.EZ999_004,
                                Resource.Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            // True means only that the parsed status was SUCCESSFUL. Nothing in the response
            // object is checked or returned to the caller.
            return true;
        }

    }
}
