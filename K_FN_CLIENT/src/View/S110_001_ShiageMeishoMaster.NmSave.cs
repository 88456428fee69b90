/*
 * Sends one name-master record at a time to the S110 service and reports whether the write
 * succeeded. Each method sends its argument through the shared KHttpClient instance to its own
 * Write endpoint. It then turns the returned status string into an S110_SHIAGE_MEISHO_MASTER
 * value, and on anything but SUCCESS shows the same error dialog and returns false. The methods
 * keep no state of their own, so only the returned bool tells the caller whether to go on.
 */
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using System;
using System.Net.Http;
using System.Runtime.CompilerServices;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using System.Windows;
using System.Net.Http.Headers;
using static SOLREMEX.Constant.ServiceStatusConstant;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    public partial class S110_001_ShiageMeishoMaster
    {
        /// <summary>
        /// Sends the record to WriteBashoMeisho and yields true only when the parsed service status
        /// is SUCCESS.
        /// </summary>
        private async Task<bool> BashoNmSave(WsMstBashoNmInf wsBashoNmInf)
        {
            KHttpClient httpClient = KHttpClient.Instance;
            HttpResponseMessage httpResponse = await httpClient.SendAbsoluteRequestAsync("S110_ShiageMeishoMaster.svc/WriteBashoMeisho", wsBashoNmInf);
            // A status string that names no enum member makes Enum.Parse throw instead of
            // returning false, so that case reaches the awaiting caller as an exception.
            if ((S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(S110_SHIAGE_MEISHO_MASTER), BRATEFEN.Utility.ServiceUtility.GetStatus(httpResponse)) != S110_SHIAGE_MEISHO_MASTER.SUCCESS)
            {
                // Passing this as owner keeps the dialog in front of this window and blocks input
                // to it until closed.
                MessageBox.Show(this, Resource.Message.EZ999_004, Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
            return false;
            }
            return true;

        }
        /// <summary>
        /// Same flow as BashoNmSave, sending the group record to WriteShiageMeishoGrp.
        /// </summary>
        private async Task<bool> ShiageMeishoGrpSave(WsMstShiageMeishoGrpInf wsShiageMeishoGrpInf)
        {
            KHttpClient httpClient = KHttpClient.Instance;
            HttpResponseMessage httpResponse = await httpClient.SendAbsoluteRequestAsync("S110_ShiageMeishoMaster.svc/WriteShiageMeishoGrp", wsShiageMeishoGrpInf);
            if ((S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(S110_SHIAGE_MEISHO_MASTER), BRATEFEN.Utility.ServiceUtility.GetStatus(httpResponse)) != S110_SHIAGE_MEISHO_MASTER.SUCCESS)
            {
                MessageBox.Show(this, Resource.Message.EZ999_004, Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same flow, sending the record to WriteShiageMeisho.
        /// </summary>
        private async Task<bool> ShiageNmSave(WsMstShiageNmInf wsShiageNmInf)
        {
            KHttpClient httpClient = KHttpClient.Instance;
            HttpResponseMessage httpResponse = await httpClient.SendAbsoluteRequestAsync("S110_ShiageMeishoMaster.svc/WriteShiageMeisho", wsShiageNmInf);
            if ((S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(S110_SHIAGE_MEISHO_MASTER), BRATEFEN.Utility.ServiceUtility.GetStatus(httpResponse)) != S110_SHIAGE_MEISHO_MASTER.SUCCESS)
            {
                MessageBox.Show(this, Resource.Message.EZ999_004, Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Same flow, sending the record to WriteKikakuMeisho; a failure shows the same message as
        /// the other three, so the dialog alone does not say which write failed.
        /// </summary>
        private async Task<bool> KikaNmSave(WsMstKikakuNmInf wsKikaNmInf)
        {
            KHttpClient httpClient = KHttpClient.Instance;
            HttpResponseMessage httpResponse = await httpClient.SendAbsoluteRequestAsync("S110_ShiageMeishoMaster.svc/WriteKikakuMeisho", wsKikaNmInf);
            if ((S110_SHIAGE_MEISHO_MASTER)Enum.Parse(typeof(S110_SHIAGE_MEISHO_MASTER), BRATEFEN.Utility.ServiceUtility.GetStatus(httpResponse)) != S110_SHIAGE_MEISHO_MASTER.SUCCESS)
            {
                MessageBox.Show(this, Resource.Message.EZ999_004, Display.WIN_S110_001, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            return true;

        }
    }
}
