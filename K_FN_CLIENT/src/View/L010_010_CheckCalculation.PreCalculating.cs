/*
 * Runs the server-side steps that prepare a check calculation, each as an HTTP request to an
 * L010_CheckCalc.svc endpoint built from the class's shared queryBukenBase, comOption and
 * hanyoData values. Every method stores the reply's status in the shared resultStatus field. On a
 * non-success status it shows a warning through the application Dispatcher, so the box appears on
 * the UI thread even when these methods run off it. preCalculatingProcess runs the pre-calculation
 * request, a cancellation check, a progress update and initializeCalcProcess, in that order. The
 * check methods return a tri-state: false after a shown error, and true or null for the other
 * outcomes the server reports.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.WebService;
using DObject = SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// Status string of the most recent service reply. Every method here overwrites it, so it
        /// only reflects the last call made.
        /// </summary>
        private static string resultStatus;

        /// <summary>
        /// Asks the service to delete dummy data for the current queryBukenBase. Returns true only
        /// when the status maps to SUCCESS; otherwise it warns with EZ999_004 and returns false.
        /// The status is read through the L010_PRE_CALCULATING_PROCESS enumeration, the same one
        /// preCalculatingProcess uses.
        /// </summary>
        private static async Task<bool> deleteDummyLandaniaObject()
        {
            var httpClient = BRATEFEN.Utility.KHttpClient.Instance;
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenBase>("L010_CheckCalc.svc/DeleteDummyLandaniaData", queryBukenBase);
            resultStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if (resultStatus.ToEnum<ServiceStatusConstant.L010_PRE_CALCULATING_PROCESS>() != ServiceStatusConstant.L010_PRE_CALCULATING_PROCESS.SUCCESS)
            {
                // Dispatcher.Invoke waits until the delegate has run on the UI thread, and
                // MessageBox.Show waits for the user, so false is only returned after the user has
                // dismissed the error.
                Application.Current.Dispatcher.Invoke(
                    () => MessageBox.Show(Resource.Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true only when both the pre-calculation request and initialization succeed. A
        /// failure status, or any initialization result other than null, gives false.
        /// </summary>
        private static async Task<bool> preCalculatingProcess()
        {
            var httpClient = BRATEFEN.Utility.KHttpClient.Instance;
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync<WsQueryBukenBase>("L010_CheckCalc.svc/PreCalculatingProcess", queryBukenBase);
            resultStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if (resultStatus.ToEnum<ServiceStatusConstant.L010_PRE_CALCULATING_PROCESS>() != ServiceStatusConstant.L010_PRE_CALCULATING_PROCESS.SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(
                    () => MessageBox.Show(Resource.Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                return false;
            }

            // Checked after the first request completes, so a cancellation requested during that
            // request surfaces here as an OperationCanceledException to the caller instead of
            // starting initialization.
            tokenSource.Token.ThrowIfCancellationRequested();

            updateProgress(Resource.Display.TXT_INIT_CALC);
            // initializeCalcProcess signals success with null. Any non-null value, which it only
            // returns as false after showing its own message, ends the run here.
            if (await initializeCalcProcess() != null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the selected building number, the common options, and the connection and name from
        /// queryBukenBase to initialize the calculation. Returns null on success and false after a
        /// warning; it never returns true.
        /// </summary>
        private static async Task<bool?> initializeCalcProcess()
        {
            var httpClient = BRATEFEN.Utility.KHttpClient.Instance;

            var parameter = new WsCalcInitial()
            {
                BUKEN_NO = DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NO,
                GAIYO3_FLG = true,
                MstComOptionInf = comOption,
                DBConnection = queryBukenBase.DBConnection,
                BukenName = queryBukenBase.BukenName,
            };
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync<WsCalcInitial>("L010_CheckCalc.svc/InitializeCalculatingProcess", parameter);
            resultStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if (resultStatus.ToEnum<ServiceStatusConstant.L010_INITIALIZE_CALCULATING_PROCESS>() != ServiceStatusConstant.L010_INITIALIZE_CALCULATING_PROCESS.SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(
                    () => MessageBox.Show(Resource.Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                return false;
            }
            // Read only after the status check has passed; the server's integer picks which
            // lock-conflict message to show.
            var result = BRATEFEN.Utility.ServiceUtility.GetResponseObject<int?>(response);
            // The codes do not map to messages in order: for example, 4 shows EL001_007 and 5
            // shows EL001_004. Any other value, including null, falls through to the null success
            // result.
            switch (result)
            {
                case 1:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_001, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 2:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_002, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 3:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_003, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 4:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_007, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 5:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_004, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                default:
                    break;
            }

            return null;
        }


        /// <summary>
        /// Runs the server-side gaiyo check. Returns false after a warning (failure status, or code
        /// 1 or 2), true for code 3, and null for any other code, including a missing one.
        /// </summary>
        private static async Task<bool?> checkGaiyo()
        {
            var requestData = new WsCheckInf()
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                MstHanyoNmDataInf = hanyoData,
                COM_KMK_SHU_TYPE_KBN = comOption.COM_KMK_SHU_TYPE_KBN,
                MstHanyoNmNaigaiInf = null
            };

            var httpClient = BRATEFEN.Utility.KHttpClient.Instance;
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync<WsCheckInf>("L010_CheckCalc.svc/CheckGaiyo", requestData);
            // Unlike in checkTategu, the body is parsed before the status is inspected, but it is
            // only acted on once the status is SUCCESS.
            var processResult = BRATEFEN.Utility.ServiceUtility.GetResponseObject<int?>(response);
            resultStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if (resultStatus.ToEnum<ServiceStatusConstant.L010_CHECK_GAIYO>() != ServiceStatusConstant.L010_CHECK_GAIYO.SUCCESS)
            {
                // This overload takes processMenu as the owner window, so this warning is shown
                // over that menu, while the other boxes here have no owner.
                Application.Current.Dispatcher.Invoke(
                    () => MessageBox.Show(processMenu, Resource.Message.EL001_005, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                return false;
            }
            switch (processResult)
            {
                case 1:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_005, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 2:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_006, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 3:
                    return true;
                default:
                    break;
            }

            return null;
        }


        /// <summary>
        /// Same request shape and tri-state result as checkGaiyo, sent to the CheckTategu endpoint.
        /// MstHanyoNmNaigaiInf is left at its default, and both a failure status and code 1 show
        /// EL001_008.
        /// </summary>
        private static async Task<bool?> checkTategu()
        {
            WsCheckInf requestData = new WsCheckInf()
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                MstHanyoNmDataInf = hanyoData,
                COM_KMK_SHU_TYPE_KBN = comOption.COM_KMK_SHU_TYPE_KBN,
            };

            var httpClient = BRATEFEN.Utility.KHttpClient.Instance;
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync<WsCheckInf>("L010_CheckCalc.svc/CheckTategu", requestData);
            resultStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            if (resultStatus.ToEnum<ServiceStatusConstant.L010_CHECK_TATEGU>() != ServiceStatusConstant.L010_CHECK_TATEGU.SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(
                    () => MessageBox.Show(Resource.Message.EL001_008, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                return false;
            }
            var processResult = BRATEFEN.Utility.ServiceUtility.GetResponseObject<int?>(response);
            // Example: code 2 shows EL001_006, the same message as checkGaiyo's code 2, and
            // returns false. Code 3 returns true without any message.
            switch (processResult)
            {
                case 1:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_008, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 2:
                    Application.Current.Dispatcher.Invoke(
                        () => MessageBox.Show(Resource.Message.EL001_006, Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                    return false;
                case 3:
                    return true;
                default:
                    break;
            }

            return null;
        }
    }
}
