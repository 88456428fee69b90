/*
 * Runs one of four calculation checks as a static job driven from the UI. It resets shared static
 * state, loads master data, opens a progress window, disables the parent menu and runs the chosen
 * work on a thread-pool task. The worker methods share static fields with this method: the error
 * list, the cancellation token source, the pause event and the step count. These must be set
 * before the task starts. A non-null work result first has the file status written as ERROR and is
 * then returned, while a null result or a cancellation yields null. The finally block closes the
 * window, disposes the synchronization objects, re-initializes state and re-enables the menu.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using ZENRARIA;
using SOLREMEX.DataObject;
using K_FN_CLIENT.Resource;

/// <summary>
/// 精査結果チェック画面クラス
/// </summary>
namespace K_FN_CLIENT.View
{
    /// <summary>
    /// <帳票ID--L010>
    /// 積算書-精査結果
    /// </帳票ID>
    /// <作成日>
    /// 2021/04/26
    /// </作成日>
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// 精査結果チェック実行
        /// </summary>
        /// <param name="pmProcessMenu">親画面</param>
        /// <param name="pmShoriKbn">呼出し処理区分</param>
        /// <param name="costbim">コストBIM連携フラグ</param>
        /// <returns>null:正常終了/false:失敗/それ以外:各処理の結果</returns>
        public static async Task<bool?> ExecutionAsync(C010_001_ProcessMenu pmProcessMenu, SOLREMEX.ViewEnum.L010_YOBIDASI_KBN pmShoriKbn, bool costbim)
        {
            try
            {
                //初期化
                initialize();
                processMenu         = pmProcessMenu;
                errorList           = new List<SOLREMEX.DataObject.UserDataType.UdtProofErrorInf>();
                CheckZoGenFlag      = false;
                costbimFlg          = costbim;

                //物件情報取得
                if (!(await LoadMasterDataAsync().ConfigureAwait(true)))
                {
                    // The warning box is raised through the dispatcher so it appears on the UI
                    // thread; returning here still passes through the finally block, which
                    // re-enables the parent menu.
                    Application.Current.Dispatcher.Invoke(() => { MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning); });
                    return false;
                }

                // 中止用
                suspendedThread = false;
                tokenSource     = new CancellationTokenSource();
                // The event is created signaled, so any wait on it by the worker passes until
                // something resets it to pause the run.
                resetEvent      = new ManualResetEvent(true);

                //転送中
                progress = new Z670_001_PrintProgress();
                // The window's own cancel button is hidden, and progressCancelProcess is
                // registered as the cancel callback through Configure instead.
                progress.cancel.Visibility = System.Windows.Visibility.Hidden;
                progress.Configure(processMenu, 0, string.Empty, null, progressCancelProcess, null, Message.QL010_001, null);
                progress.Show();

                //メインウィンドウを使用不可に
                processMenu.IsEnabled = false;

                //進捗バー処理
                progress.printLabel1.Content    = null;
                progress.printLabel2.Content    = null;
                progress.printProgress.Value    = 0;
                bool? result;
                switch (pmShoriKbn)
                {
                    case SOLREMEX.ViewEnum.L010_YOBIDASI_KBN.KIHON:         // 積算書(基本)
                        // methodNum is always kept equal to the bar's Maximum; for KIHON both are
                        // SHORI_MENU when the option flag is true and 20 otherwise.
                        progress.printProgress.Maximum  = (comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == true ? SHORI_MENU : 20);
                        methodNum                       = (comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == true ? SHORI_MENU : 20);
                        // 精査＆内訳書
                        result = await Task.Run(() => process(), tokenSource.Token).ConfigureAwait(true);
                        // A non-null result marks the file with ERROR status before being handed
                        // back; if that status update fails, the caller receives false instead of
                        // the work's own result.
                        if (result != null)
                        {
                            if ((await updateFileInf(CALC_STATUS.ERROR).ConfigureAwait(true)) == false)
                            {
                                return false;
                            }
                            return result;
                        }
                        // A null result falls through to the final return of null once cleanup has
                        // run.
                        break;
                    case SOLREMEX.ViewEnum.L010_YOBIDASI_KBN.COST_BIM:      // 積算書＆コスト情報データ
                        // For COST_BIM the step count is 5 when the option flag is true and 4
                        // otherwise.
                        progress.printProgress.Maximum  = (comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == true ? 5 : 4);
                        methodNum                       = (comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == true ? 5 : 4);
                        // 部位別集計
                        result = await Task.Run(() => buibetsuShukei(), tokenSource.Token).ConfigureAwait(true);
                        if (result != null)
                        {
                            if ((await updateFileInf(CALC_STATUS.ERROR).ConfigureAwait(true)) == false)
                            {
                                return false;
                            }
                            return result;
                        }
                        break;
                    case SOLREMEX.ViewEnum.L010_YOBIDASI_KBN.COST_BIM_Z:    // 積算書(造成)＆コスト情報データ
                        progress.printProgress.Maximum  = 7;
                        methodNum                       = 7;
                        // 造成明細部位別計上(造成)
                        result = await Task.Run(async () =>
                        {
                            //処理続行フラグ
                            bool continueFlg = true;

                            //造成明細部位別計上経由
                            if (await execZouseiMeisaiBuibetsuKeijo(continueFlg).ConfigureAwait(false) == false)
                            {
                                continueFlg = false;
                            }

                            //造成部位別明細データ取得
                            if (await getZouseiBuibetsuMeisai(continueFlg).ConfigureAwait(false) == false)
                            {
                                continueFlg = false;
                            }

                            //原価データ取得
                            if (await getGenka(continueFlg).ConfigureAwait(false) == false)
                            {
                                continueFlg = false;
                            }

                            //造成明細部位別計上時点根切り増加額取得
                            if (await getRootCutting(continueFlg).ConfigureAwait(false) == false)
                            {
                                continueFlg = false;
                            }

                            //造成部位別明細データマージ処理
                            var rtnVal = mergeZouseiMeisai(continueFlg);

                            //通常部位別明細データマージ処理
                            if (rtnVal != null)
                            {
                                rtnVal = mergeMeisai((bool)rtnVal);
                            }

                            //部位別集計処理(造成明細)
                            if (rtnVal != null)
                            {
                                rtnVal = bukaduke((bool)rtnVal);
                            }
                            return rtnVal;
                        }, tokenSource.Token).ConfigureAwait(true);
                        if (result != null)
                        {
                            if ((await updateFileInf(CALC_STATUS.ERROR).ConfigureAwait(true)) == false)
                            {
                                return false;
                            }
                            return result;
                        }
                        break;
                    case SOLREMEX.ViewEnum.L010_YOBIDASI_KBN.PROOF_ERROR:   // 精査結果
                        progress.printProgress.Maximum  = 6;
                        methodNum                       = 6;
                        // 精査＆内訳書
                        result = await Task.Run(async () =>
                        {
                            // Inside the pool task the await uses ConfigureAwait(false), since no
                            // UI context is needed until the outer await resumes.
                            return (await proofError().ConfigureAwait(false));
                        }, tokenSource.Token).ConfigureAwait(true);
                        if (result != null)
                        {
                            if ((await updateFileInf(CALC_STATUS.ERROR).ConfigureAwait(true)) == false)
                            {
                                return false;
                            }
                            return result;
                        }
                        break;
                }
            }
            catch (OperationCanceledException)
            {
                //キャンセル時は何もしない
            }
            catch (Exception)
            {
                // Any other exception is reported to the caller as false rather than propagated.
                return false;
            }
            finally
            {
                // 進捗画面を閉じる
                if (progress != null)
                {
                    // The window is closed on the UI thread, with cancelClick set before Quit is
                    // called.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        progress.cancelClick = true;
                        progress.Quit();
                    });
                }

                // The shared fields are cleared after disposal so the next run creates fresh
                // instances instead of reusing disposed ones.
                progress               = null;
                if (resetEvent != null)
                {
                    resetEvent.Dispose();
                    resetEvent = null;
                }
                if (tokenSource != null)
                {
                    tokenSource.Dispose();
                    tokenSource = null;
                }

                // 初期化
                initialize();

                // メインウィンドウを使用可に
                processMenu.IsEnabled = true;
            }

            // Reached when the work returned null or was cancelled, matching the documented null
            // for normal completion.
            return null;
        }
    }
}
