/*
 * Sends checking and aggregation requests for the current property to the L010_CheckCalc.svc
 * service and turns each reply into a result flag, showing an exclamation message box when a step
 * fails. Every method follows the same path: build a request from the class's static state, send
 * it through the shared KHttpClient instance, read the reply status and compare it with that
 * operation's own SUCCESS value. queryBukenBase is read by every method, and hanyoData,
 * hanyoNaigai, comOption and processMenu by some of them, so these fields must be filled before
 * the methods are called. CheckSaimokuAsync can return true, false or null, while the other
 * methods return true only on SUCCESS.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using BRATEFEN.Utility;

using K_FN_CLIENT.Resource;

using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;

using PRINELIX.Utility;

using Microsoft.CSharp;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 計算情報作成クラス
    /// </summary>
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// 最新化チェック
        /// </summary>
        public static async Task<bool?> CheckSaimokuAsync(bool checkTaniFlg)
        {
            // 送信用データ
            var requestData = new WsCheckInf
            {
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName,
                DBConnection = queryBukenBase.DBConnection,
                MstHanyoNmDataInf = hanyoData,
                MstHanyoNmNaigaiInf = hanyoNaigai,
                CheckTaniFlg = checkTaniFlg
            };

            // 物件情報へのアクセスを行う
            var httpClient = KHttpClient.Instance;
            var response = await httpClient.SendAbsoluteRequestAsync(@"L010_CheckCalc.svc/CheckSaimoku", requestData);
            var status = ServiceUtility.GetStatus(response);

            // Any status other than SUCCESS shows the same message as a missing property
            // (EL001_013) and returns false, so the caller cannot tell these two failures apart by
            // the result.
            if (status.ToEnum<ServiceStatusConstant.L010_CHECK_SAIMOKU>() != ServiceStatusConstant.L010_CHECK_SAIMOKU.SUCCESS)
            {
                // 取得出来ない場合は終了
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // Dispatcher.Invoke runs the message box on the UI thread and waits until it
                    // closes, because the code after the await may not be on the UI thread. Unlike
                    // the later methods, no owner window is passed here.
                    MessageBox.Show(Message.EL001_013, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                });
                return false;
            }

            // 物件情報を読込む
            var result = ServiceUtility.GetResponseObject<int?>(response);
            // The reply body is read as a nullable int. A null body, or any value other than 1, 2
            // or 3, goes to default and returns null. For example, 3 gives true, while null or 0
            // gives null.
            switch (result)
            {
                // Cases 1 and 2 both return false but show different messages: EL001_013 for case
                // 1 and EL001_006 for case 2.
                case 1: // 物件情報なし
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(Message.EL001_013, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    });
                    return false;
                case 2: // COM_OPTION_TBLなし
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        MessageBox.Show(Message.EL001_006, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    });
                    return false;
                case 3: // 強制更新フラグON
                    // true means the forced-update flag is on, so the caller is told to update
                    // even though the property and its option table are present.
                    return true;
                default: // 物件有り、COM_OPTION_TBLあり、強制更新フラグOFF
                    return null;
            }
        }

        /// <summary>
        /// 集計データ作成
        /// </summary>
        public static async Task<bool> CreateShukeiDataAsync()
        {
            // 集計
            var httpClient = KHttpClient.Instance;
            // The whole queryBukenBase object is sent as the request, rather than a new request
            // built from a few of its fields as the other methods do.
            var response = await httpClient.SendAbsoluteRequestAsync(@"L010_CheckCalc.svc/CreateShukeiData", queryBukenBase);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.L010_SHUKEI_DATA_SEISEI>() != ServiceStatusConstant.L010_SHUKEI_DATA_SEISEI.SUCCESS)
            {
                // エラーメッセージのString表示
                string errMsg = null;
                // On failure, the reply may still carry a WsStringData whose data text gives
                // details from the server. Only a non-null, non-empty text is used.
                var response_str = ServiceUtility.GetResponseObject<WsStringData>(response);
                if (response_str != null && !string.IsNullOrEmpty(response_str.data))
                {
                    errMsg = response_str.data;
                }
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // The detail is added after a line break. For example, if data is "X", the
                    // text is EL001_019, a newline, then "X". If there is no detail, the text is
                    // EL001_019 alone. The box is owned by processMenu.
                    MessageBox.Show(processMenu, Message.EL001_019 + ((errMsg != null) ? Environment.NewLine + errMsg : string.Empty), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// 科目別集計
        /// </summary>
        public static async Task<bool> KamokubetsuShukeiAsync()
        {
            // 科目別集計
            var requestData = new WsCheckInf
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName,
                COM_KMK_SHU_TYPE_KBN = comOption.COM_KMK_SHU_TYPE_KBN,
            };

            // 物件情報へのアクセスを行う
            var httpClient = KHttpClient.Instance;
            // The request carries comOption.COM_KMK_SHU_TYPE_KBN, so comOption must be loaded
            // before this call, or reading it fails.
            var response = await httpClient.SendAbsoluteRequestAsync(@"L010_CheckCalc.svc/KamokubetsuShukei", requestData);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.L010_KAMOKUBETSU_SHUKEI>() != ServiceStatusConstant.L010_KAMOKUBETSU_SHUKEI.SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // Failure shows EL001_014, owned by processMenu, and returns false only after
                    // the user closes the box.
                    MessageBox.Show(processMenu, Message.EL001_014, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// 会社科目別集計
        /// </summary>
        public static async Task<bool> KaibetsuKamokubetsuShukeiAsync()
        {
            // 科目別集計
            var requestData = new WsCheckInf
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName,
                COM_KMK_SHU_TYPE_KBN = comOption.COM_KMK_SHU_TYPE_KBN,
                COM_BRIMENIX_KMK_SHU_TYPE_KBN = comOption.COM_BRIMENIX_KMK_SHU_TYPE_KBN
            };

            // 物件情報へのアクセスを行う
            var httpClient = KHttpClient.Instance;
            // This request adds COM_BRIMENIX_KMK_SHU_TYPE_KBN to the fields that
            // KamokubetsuShukeiAsync sends, so both values must be set on comOption.
            var response = await httpClient.SendAbsoluteRequestAsync(@"L010_CheckCalc.svc/KaibetsuKamokubetsuShukei", requestData);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.L010_KAIBETSU_KAMOKUBETSU_SHUKEI>() != ServiceStatusConstant.L010_KAIBETSU_KAMOKUBETSU_SHUKEI.SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // A failure in this step shows EL001_015, which keeps it apart from the plain
                    // subject aggregation message EL001_014.
                    MessageBox.Show(processMenu, Message.EL001_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// 部位別集計
        /// </summary>
        public static async Task<bool> BuibetsuShukeiAsync()
        {
            // 部位別集計
            var requestData = new WsQueryBukenBase
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName
            };

            // 物件情報へのアクセスを行う
            var httpClient = KHttpClient.Instance;
            // Only the connection, the user name and the property name are sent, in a
            // WsQueryBukenBase, with no option fields.
            var response = await httpClient.SendAbsoluteRequestAsync(@"L010_CheckCalc.svc/BuibetsuShukei", requestData);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.L010_BUIBETSU_SHUKEI>() != ServiceStatusConstant.L010_BUIBETSU_SHUKEI.SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // A failure shows EL001_016 and returns false.
                    MessageBox.Show(processMenu, Message.EL001_016, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                });
                return false;
            }
            return true;
        }

        /// <summary>
        /// 部位別資料
        /// </summary>
        public static async Task<bool> BuibetsuShiryoAsync()
        {
            // 部位別資料
            var requestData = new WsQueryBukenBase
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName
            };

            // 物件情報へのアクセスを行う
            var httpClient = KHttpClient.Instance;
            // The request has the same three fields as BuibetsuShukeiAsync and differs only in its
            // endpoint.
            var response = await httpClient.SendAbsoluteRequestAsync(@"L010_CheckCalc.svc/BuibetsuShiryo", requestData);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.L010_BUIBETSU_SIRYO>() != ServiceStatusConstant.L010_BUIBETSU_SIRYO.SUCCESS)
            {
                Application.Current.Dispatcher.Invoke(() =>
                {
                    // A failure shows EL001_017 and returns false. Otherwise the method returns
                    // true.
                    MessageBox.Show(processMenu, Message.EL001_017, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                });
                return false;
            }
            return true;
        }
    }
}
