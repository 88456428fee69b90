/*
 * Runs the overview-3 checks of the check calculation: type settings in gaiyo3TypeCheck and
 * aggregation patterns in gaiyo3KamokuCheck. Each check loads its rows, appends check results to
 * the shared static errorList, and writes the rows back through the D010_Gaiyo service even when
 * errors were found. If errorList holds anything, the check writes it out with writeProofError and
 * joins it with mstErrorFile to find severity "E". Each check returns true on a severe error,
 * false on a load, update or write failure, and null otherwise.
 */
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.CheckCalc;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using BRATEFEN.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// 物件概要3タイプ情報の更新
        /// </summary>
        /// <param name="gaiyo3TypeInf">物件概要3タイプ情報</param>
        /// <returns>True:正常 False:異常 </returns>
        private static async Task<bool> updateGaiyo3TypeInf(IEnumerable<UdtGaiyo3TypeInf> gaiyo3TypeInf)
        {
            // The request reuses the connection, user and property name held in queryBukenBase and
            // carries the rows to be saved.
            var wsGaiyo3TypeInf = new WsGaiyo3TypeInf()
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName,
                Gaiyo3TypeInf = gaiyo3TypeInf
            };

            // 物件概要3タイプ情報を更新
            KHttpClient httpClient = KHttpClient.Instance;
            // Success is judged only by the status read from the response; a non-NORMALITY status
            // yields false.
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync("D010_Gaiyo.svc/UpdateGaiyo3TypeInf", wsGaiyo3TypeInf);

            // ステータスを取得
            string status = ServiceUtility.GetStatus(response);

            // 物件概要3タイプ情報更新が正常終了かチェック
            return status.ToEnum<ServiceStatusConstant.D010_UPDATE_GAIYO3_TYPE_INF>() == ServiceStatusConstant.D010_UPDATE_GAIYO3_TYPE_INF.NORMALITY;
        }


        /// <summary>
        /// 概要3タイプ入力チェック
        /// </summary>
        /// <returns> 重大エラーありの場合：True 実行失敗の場合：False それ以外：null </returns>
        private static async Task<bool?> gaiyo3TypeCheck()
        {
            // A null result is treated as a load failure, not as an empty set.
            var gaiyo3TypeInf = await DataLoader.GetAllGaiyo3TypeInf(queryBukenBase);

            if (gaiyo3TypeInf == null)
            {
                // Dispatcher.Invoke runs the message box on the UI thread and waits for it to
                // close, because code after an await may not be on that thread.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                }));

                // 処理を終了する
                return false;
            }

            //物件概要3タイプ入力チェック
            errorList.AddRange(Gaiyo.CheckTypeSettei(gaiyo3TypeInf));

            //物件概要3タイプ情報更新
            if (!await updateGaiyo3TypeInf(gaiyo3TypeInf))
            {
                // A failed update stops the check before any error output is written, even if
                // errorList already holds entries.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }));

                //「処理の終了」
                return false;
            }

            //<エラーファイルの検索>
            if (errorList.Any())
            {
                //検査結果ファイルへの書き込み
                var isSuccess = await writeProofError(errorList);

                // No message is shown here, so any message on a write failure must come from
                // writeProofError.
                if (!isSuccess)
                {

                    // 「処理の終了」
                    return false;

                }

                //エラーが重大度"E"の場合処理終了
                var errorLevels = errorList
                                   .Join(mstErrorFile,
                                         A => A.ERROR_CD,
                                         B => B.ERROR_CD,
                                         (A, B) => new { errorCD = A.ERROR_CD, errorLevel = B.ERROR_LEVEL })
                                   .ToArray(); //各々のspanが競合しないようにToArray化で先に物理Select

                //「処理の終了」
                if (errorLevels.Any(x => x.errorLevel == "E"))
                {
                    // Codes missing from mstErrorFile drop out of the Join and can never trigger
                    // this. For example, with codes A and B in errorList and master levels A = "W"
                    // and B = "E", the result is true.
                    return true;
                }
            }

            // default for bool? is null, meaning the check finished without a severe error.
            return default;
        }

        /// <summary>
        /// 概要3集計パターン指定チェック
        /// </summary>
        /// <returns> 重大エラーありの場合：True 実行失敗の場合：False それ以外：null </returns>
        private static async Task<bool?> gaiyo3KamokuCheck()
        {
            // getGaiyo3Kamoku returns null when the service status is not NORMALITY, which the
            // test below reports as a load failure.
            var gaiyo3Kamoku = await getGaiyo3Kamoku();
            var comOption = await DataLoader.GetComOptionInf(queryBukenBase);

            // Both inputs are needed by CheckShukeiPattern and the update, so a missing one ends
            // the check with false.
            if (gaiyo3Kamoku == null || comOption == null)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                }));

                // 処理を終了する
                return false;
            }
            
            //概要3集計パターン指定チェック
            errorList.AddRange(Gaiyo.CheckShukeiPattern(gaiyo3Kamoku, comOption));

            //物件概要3集計情報更新
            if (!await DataUpdateGaiyo3KamokuAsync(gaiyo3Kamoku,comOption))
            {
                // As in the type check, an update failure returns false before errorList is
                // examined.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }));

                //「処理の終了」
                return false;
            }

            //<エラーファイルの検索>
            if (errorList.Any())
            {
                //検査結果ファイルへの書き込み
                var isSuccess = await writeProofError(errorList);

                // errorList is appended to and never cleared here, so this test and the severity
                // join also cover entries added before this check.
                if (!isSuccess)
                {

                    // 「処理の終了」
                    return false;

                }

                //エラーが重大度"E"の場合処理終了
                var errorLevels = errorList
                                   .Join(mstErrorFile,
                                         A => A.ERROR_CD,
                                         B => B.ERROR_CD,
                                         (A, B) => new { errorCD = A.ERROR_CD, errorLevel = B.ERROR_LEVEL })
                                   .ToArray(); //各々のspanが競合しないようにToArray化で先に物理Select

                //「処理の終了」
                if (errorLevels.Any(x => x.errorLevel == "E"))
                {
                    // true tells the caller that a severe error exists, after the errors have been
                    // written.
                    return true;
                }
            }

            return default;
        }

        /// <summary>
        /// 各階の概要3集計を作成する
        /// </summary>
        /// <returns>取得結果</returns>
        private static async Task<IEnumerable<UdtGaiyo3KamokuInf>> getGaiyo3Kamoku()
        {
            // Only the identifying fields are sent, so the service selects the rows by connection,
            // user and property name.
            var wsQueryBukenBase = new WsQueryBukenBase()
            {
                DBConnection = queryBukenBase.DBConnection,
                SystemUserName = queryBukenBase.SystemUserName,
                BukenName = queryBukenBase.BukenName
            };

            // 物件概要1/3集計情報を取得
            KHttpClient httpClient = KHttpClient.Instance;
            // The relative service path is resolved by KHttpClient.
            HttpResponseMessage response = await httpClient.SendAbsoluteRequestAsync("D010_Gaiyo.svc/GetGaiyo3Kamoku", wsQueryBukenBase);

            // レスポンスからステータスを取得
            string status = ServiceUtility.GetStatus(response);

            // 取得データがない場合は後の処理を行わぬ
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU>() != ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU.NORMALITY)
            {
                // default here is null, which the caller cannot tell apart from any other failure.
                return default;
            }

            // The body is read as a List only after the status check, so a failed call never
            // reaches deserialization.
            return ServiceUtility.GetDataFromMessageBody<List<UdtGaiyo3KamokuInf>>(response);
        }
    }
}
