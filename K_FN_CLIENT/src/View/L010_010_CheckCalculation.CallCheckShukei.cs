/*
 * Runs three fixed sequences of calculation, check and aggregation steps as static async routines.
 * Before each step the shared tokenSource is polled for cancellation and updateProgress shows that
 * step's message. callShukeiCheck and callCheck run every step whatever the earlier outcomes, and
 * return true if any step flagged something, otherwise null. callShukei stops at the first step
 * that returns false. Cancellation and any other exception propagate unchanged to the caller.
 */
#region using
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Microsoft.VisualBasic.FileIO;
using FnResource = K_FN_CLIENT.Resource.Display;
using ViewEnum = SOLREMEX.ViewEnum.L010_YOBIDASI_KBN;
using SOLREMEX.DataObject.UserDataType;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Control L010-010:チェックCLASS
    /// </summary>
    public partial class L010_010_CheckCalculation
    {
        #region 集計チェック呼出

        /// <summary>
        /// 集計チェックを呼び出す
        /// </summary>
        public static async Task<Nullable<bool>> callShukeiCheck()
        {
            // Null means no step flagged anything; this method never sets it to false.
            Nullable<bool> shukeiResult = null;

            try
            {
                // Cancellation is polled here and between the later steps, so once it is requested
                // the remaining steps are skipped and OperationCanceledException reaches the
                // caller.
                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CALC_TATEGU);
                if (!await CalcTategu())
                {
                    // A false from CalcTategu does not stop the sequence; the later steps still
                    // run, and the flag only moves from null to true.
                    shukeiResult = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CALC_MOKUZAI);
                if (!await calcMokuzai())
                {
                    shukeiResult = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CALC_SHIAGE);
                // calcShiage is passed null, and any non-null result it returns marks the run.
                var result = await calcShiage(null);
                if (result != null)
                {
                    shukeiResult = true;
                }
            }
            catch (OperationCanceledException)
            {
                // Rethrown so the caller can tell a user cancellation apart from a failure.
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }

            return shukeiResult;
        }
        #endregion

        #region チェック呼出し
        /// <summary>
        /// チェック呼出し
        /// </summary>
        /// <returns>処理成否</returns>
        public static async Task<Nullable<bool>> callCheck()
        {
            Nullable<bool> result = null;

            Nullable<bool> tempResult = null;

            try
            {
                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CHECK_GAIYO);
                // Any non-null check result, true or false, counts as a finding and sets result to
                // true; a null means that check found nothing.
                if ((tempResult = await checkGaiyo()) != null)
                {
                    result = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CHECK_TATEGU);
                if ((tempResult = await checkTategu()) != null)
                {
                    result = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CHECK_SAIMOKU);
                if ((tempResult = await CheckSaimokuAsync(false)) != null)
                {
                    result = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CHECK_SHIAGE_LIST);
                if ((tempResult = await CheckShiageList()) != null)
                {
                    result = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CHECK_SHIAGE);
                if ((tempResult = await CheckShiageHeyaD1()) != null)
                {
                    result = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                // This step and the next show the same progress text, so the display does not
                // change between the two wood checks.
                updateProgress(FnResource.TXT_CHECK_MOKUZAI);
                if ((tempResult = await CheckMokuzaiHeyaE1()) != null)
                {
                    result = true;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CHECK_MOKUZAI);
                if ((tempResult = await CheckMokuzaiLandaniaE9()) != null)
                {
                    result = true;
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }

            // For example, if only CheckShiageList returns a value and every other check returns
            // null, the result is true; if all seven return null, it stays null.
            return result;
        }
        #endregion

        #region 集計データ作成
        /// <summary>
        /// 集計データ作成
        /// </summary>
        /// <returns>処理成否</returns>
        public static async Task<Boolean> callShukei()
        {
            // Starts true and is never changed; false can only come from one of the early returns
            // below.
            Boolean result = true;

            try
            {
                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_CREATE_SHUKEIDATA);
                if (!await CreateShukeiDataAsync())
                {
                    // Returns at once, so none of the later aggregation steps run after a failed
                    // step.
                    return false;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_KAMOKUBETSU_SHUKEI);
                if (!await KamokubetsuShukeiAsync())
                {
                    return false;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                // The per-item subject aggregation runs only when this option compares equal to
                // true; otherwise it is skipped and the run goes on to the part aggregation.
                if (comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == true)
                {
                    updateProgress(FnResource.TXT_BRIMENIX_KAMOKUBETSU_SHUKEI);
                    if (!await KaibetsuKamokubetsuShukeiAsync())
                    {
                        return false;
                    }
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_BUI_BETSU_SHUKEI);
                if (!await BuibetsuShukeiAsync())
                {
                    return false;
                }

                tokenSource.Token.ThrowIfCancellationRequested();

                updateProgress(FnResource.TXT_BUI_BETSU_SHIRYO);
                // This is the last step; when it succeeds, the method falls through and returns
                // the unchanged true.
                if (!await BuibetsuShiryoAsync())
                {
                    return false;
                }

            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw;
            }

            return result;
        }
        #endregion
    }
}
