/*
 * Four static async checks each send a WsCheckInf request to a server check operation and turn the
 * reply into a three-way result. The request is built from class state shared across the partial
 * class (queryBukenBase, hanyoData, hanyoNaigai, comOption), so that state must be filled in
 * before any check is called. Every check follows the same path: send the request, compare the
 * status with its own Normal value, read an int? result, then map 1 and 2 to a warning box and
 * false, 3 to true, and any other value, null included, to null. Warning boxes are raised through
 * the WPF application dispatcher, so they run on the UI thread whichever thread resumes after the
 * await.
 */
using System;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Resource;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        #region 仕上リストチェック

        /// <summary>
        /// 「仕上リスト」のチェック
        /// </summary>
        /// <returns></returns>
        public static async Task<Boolean?> CheckShiageList()
        {
            // Each switch branch assigns this value, and the status-failure path returns before
            // the switch, so it is always set when the last return is reached.
            Boolean? returnResult;
            // The catch only rethrows, so an exception from the HTTP call or from reading the
            // response reaches the caller unchanged, with no message box and no false result.
            try
            {
                // Webサービス実行用パラメータ
                WsCheckInf parameter = new WsCheckInf
                {
                    SystemUserName = queryBukenBase.SystemUserName,
                    BukenName = queryBukenBase.BukenName,
                    DBConnection = queryBukenBase.DBConnection,
                    MstHanyoNmDataInf = hanyoData,
                    COM_KMK_SHU_TYPE_KBN = comOption.COM_KMK_SHU_TYPE_KBN
                };

                // Webサービス起動
                var httpClient = KHttpClient.Instance;
                // This check sends COM_KMK_SHU_TYPE_KBN but leaves MstHanyoNmNaigaiInf unset,
                // unlike the two room checks below.
                var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/CheckShiageList", parameter);

                // 戻り値が正常値か
                var status = ServiceUtility.GetStatus(response);
                // The status is converted to the enum for this check only; any value other than
                // Normal counts as a failure and shows the same message as result code 1.
                if (status.ToEnum<ServiceStatusConstant.L010_CHECK_SHIAGELIST>() != ServiceStatusConstant.L010_CHECK_SHIAGELIST.Normal)
                {
                    // 異常時はエラーメッセージを出して終了
                    System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        // EL001_009 is used both for a bad status and for result code 1, so the
                        // user cannot tell the two apart.
                        System.Windows.MessageBox.Show(Message.EL001_009, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                       System.Windows.MessageBoxImage.Exclamation);
                    }));

                    // The method returns before reading the response object, so a bad status never
                    // yields null.
                    return false;
                }

                // 通信正常時はデータを取得
                int? resultObj = ServiceUtility.GetResponseObject<int?>(response);

                // For example, a reply of 3 returns true with no dialog, 2 shows EL001_006 and
                // returns false, and 5 or an empty result returns null with no dialog.
                switch (resultObj)
                {
                    case 1://エラーメッセージを出して終了
                        // Dispatcher.Invoke is synchronous and the message box is modal, so the
                        // returned task does not finish until the user closes the dialog.
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_009, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;
                    // Code 2 shows EL001_006, the one message shared by all four checks, while
                    // code 1 shows the message for this check.
                    case 2://エラーメッセージを出して終了
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_006, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;
                    // Only code 3 counts as a pass.
                    case 3:
                        returnResult = true;
                        break;
                    // Unknown codes and a null result fall through here silently, so callers must
                    // treat null separately from false.
                    default:
                        returnResult = null;
                        break;
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
            // Gives true, false or null as decided by the switch above.
            return returnResult;
        }
        #endregion

        #region 仕上部屋D1チェック

        /// <summary>
        /// 「仕上部屋D1」のチェック
        /// </summary>
        /// <returns></returns>
        public static async Task<Boolean?> CheckShiageHeyaD1()
        {
            Boolean? returnResult;
            try
            {
                // Webサービス実行用パラメータ
                WsCheckInf parameter = new WsCheckInf
                {
                    SystemUserName = queryBukenBase.SystemUserName,
                    BukenName = queryBukenBase.BukenName,
                    DBConnection = queryBukenBase.DBConnection,
                    MstHanyoNmDataInf = hanyoData,
                    MstHanyoNmNaigaiInf = hanyoNaigai
                };

                // Webサービス起動
                var httpClient = KHttpClient.Instance;
                // This room check sends both hanyoData and hanyoNaigai but no
                // COM_KMK_SHU_TYPE_KBN.
                var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/CheckShiageHeyaD1", parameter);

                // 戻り値が正常値か
                var status = ServiceUtility.GetStatus(response);
                // The result is checked against the HEYA_D1 status enum, so a Normal value from a
                // different check's enum is not what counts here.
                if (status.ToEnum<ServiceStatusConstant.L010_CHECK_SHIAGE_HEYA_D1>() != ServiceStatusConstant.L010_CHECK_SHIAGE_HEYA_D1.Normal)
                {
                    // 異常時はエラーメッセージを出して終了
                    System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        // EL001_010 is shared between a bad status and result code 1 for this
                        // check.
                        System.Windows.MessageBox.Show(Message.EL001_010, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                       System.Windows.MessageBoxImage.Exclamation);
                    }));

                    // Returns before the response object is read, so the result-code mapping does
                    // not apply.
                    return false;
                }

                // 通信正常時はデータを取得
                int? resultObj = ServiceUtility.GetResponseObject<int?>(response);

                // The mapping matches the list check: 1 and 2 give false with a dialog, 3 gives
                // true, anything else gives null.
                switch (resultObj)
                {
                    case 1://エラーメッセージを出して終了
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_010, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;
                    // Code 2 shows the common EL001_006 message rather than EL001_010.
                    case 2://エラーメッセージを出して終了
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_006, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;

                    // Code 3 is the only pass value.
                    case 3:

                        returnResult = true;
                        break;
                    // Covers a null or unrecognised result; no dialog is shown.
                    default:
                        returnResult = null;
                        break;
                }
            }
            catch (Exception)
            {
                // Rethrows without wrapping, keeping the original stack trace.
                throw;
            }
            // The value is the one set in the switch.
            return returnResult;
        }
        #endregion

        #region 木材部屋E1チェック

        /// <summary>
        /// 「木材部屋E1」のチェック
        /// </summary>
        /// <returns></returns>
        public static async Task<Boolean?> CheckMokuzaiHeyaE1()
        {
            Boolean? returnResult;
            try
            {
                // Webサービス実行用パラメータ
                WsCheckInf parameter = new WsCheckInf
                {
                    SystemUserName = queryBukenBase.SystemUserName,
                    BukenName = queryBukenBase.BukenName,
                    DBConnection = queryBukenBase.DBConnection,
                    MstHanyoNmDataInf = hanyoData,
                    MstHanyoNmNaigaiInf = hanyoNaigai
                };

                // Webサービス起動
                var httpClient = KHttpClient.Instance;
                // Sends the same fields as the D1 room check, including hanyoNaigai, without
                // COM_KMK_SHU_TYPE_KBN.
                var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/CheckMokuzaiHeyaE1", parameter);

                // 戻り値が正常値か
                var status = ServiceUtility.GetStatus(response);
                // The status is read through the MOKUZAI_HEYA_E1 enum, and any non-Normal value
                // stops the check here.
                if (status.ToEnum<ServiceStatusConstant.L010_CHECK_MOKUZAI_HEYA_E1>() != ServiceStatusConstant.L010_CHECK_MOKUZAI_HEYA_E1.Normal)
                {
                    // 異常時はエラーメッセージを出して終了
                    System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        // EL001_011 is used for both a bad status and result code 1.
                        System.Windows.MessageBox.Show(Message.EL001_011, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                       System.Windows.MessageBoxImage.Exclamation);
                    }));

                    // Returns false before any result code is read.
                    return false;
                }

                // 通信正常時はデータを取得
                int? resultObj = ServiceUtility.GetResponseObject<int?>(response);

                // Same mapping as the other checks: 1 and 2 give false with a dialog, 3 gives
                // true, anything else gives null.
                switch (resultObj)
                {
                    case 1://エラーメッセージを出して終了
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_011, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;
                    // Code 2 again shows the shared EL001_006 message.
                    case 2://エラーメッセージを出して終了
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_006, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;

                    // Only 3 lets the caller continue as a pass.
                    case 3:

                        returnResult = true;
                        break;
                    // Null or any other code returns null with no message.
                    default:
                        returnResult = null;
                        break;
                }
            }
            catch (Exception)
            {
                // Network or parsing exceptions go to the caller as they are.
                throw;
            }
            // Gives the tri-state value set in the switch.
            return returnResult;
        }
        #endregion

        #region 木材拾いE9チェック

        /// <summary>
        /// 「木材拾いE9」のチェック
        /// </summary>
        /// <returns></returns>
        public static async Task<Boolean?> CheckMokuzaiLandaniaE9()
        {
            Boolean? returnResult;
            try
            {
                // Webサービス実行用パラメータ
                WsCheckInf parameter = new WsCheckInf
                {
                    SystemUserName = queryBukenBase.SystemUserName,
                    BukenName = queryBukenBase.BukenName,
                    DBConnection = queryBukenBase.DBConnection,
                    MstHanyoNmDataInf = hanyoData,
                    MstHanyoNmNaigaiInf = hanyoNaigai,
                    COM_KMK_SHU_TYPE_KBN = comOption.COM_KMK_SHU_TYPE_KBN
                };

                // Webサービス起動
                var httpClient = KHttpClient.Instance;
                // This is the only check that sends all three shared inputs: hanyoData,
                // hanyoNaigai and COM_KMK_SHU_TYPE_KBN.
                var response = await httpClient.SendAbsoluteRequestAsync("L010_CheckCalc.svc/CheckMokuzaiLandaniaE9", parameter);

                // 戻り値が正常値か
                var status = ServiceUtility.GetStatus(response);
                // The status is read through the MOKUZAI_LANDANIA_E9 enum.
                if (status.ToEnum<ServiceStatusConstant.L010_CHECK_MOKUZAI_LANDANIA_E9>() != ServiceStatusConstant.L010_CHECK_MOKUZAI_LANDANIA_E9.Normal)
                {
                    // 異常時はエラーメッセージを出して終了
                    System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                    {
                        // EL001_012 is shown for both a bad status and result code 1.
                        System.Windows.MessageBox.Show(Message.EL001_012, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                       System.Windows.MessageBoxImage.Exclamation);
                    }));

                    return false;
                }

                // 通信正常時はデータを取得
                int? resultObj = ServiceUtility.GetResponseObject<int?>(response);

                // For example, 1 shows EL001_012 and gives false, 2 shows EL001_006 and gives
                // false, 3 gives true, and 4 gives null.
                switch (resultObj)
                {
                    case 1://エラーメッセージを出して終了
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_012, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;
                    // Code 2 uses the shared EL001_006 message, as in every check.
                    case 2://エラーメッセージを出して終了
                        System.Windows.Application.Current.Dispatcher.Invoke((Action)(() =>
                        {
                            System.Windows.MessageBox.Show(Message.EL001_006, Display.MSG_HAITA_TITLE, System.Windows.MessageBoxButton.OK,
                                                           System.Windows.MessageBoxImage.Exclamation);
                        }));

                        returnResult = false;
                        break;
                    // Code 3 is the pass result.
                    case 3:

                        returnResult = true;
                        break;
                    // An absent or unknown code gives null, and no dialog is shown.
                    default:
                        returnResult = null;
                        break;
                }
            }
            catch (Exception)
            {
                // Exceptions are rethrown unchanged to the caller.
                throw;
            }
            // Returns the value chosen by the switch.
            return returnResult;
        }
        #endregion
    }
}
