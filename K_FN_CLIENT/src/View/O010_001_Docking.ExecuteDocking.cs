/*
 * Runs an import in two phases on a server service, driven by boolean check fields on this window.
 * After the server work tables are cleared, each checked item fills its work table from
 * `baseMotoSaki` (or `saimokuInf` for saimoku). A shiage mismatch list may then be shown so the
 * user can choose how to resolve it. Finally each checked item writes its main table from
 * `baseSaki`. Before each request the progress bar and two labels are updated and the method
 * yields 100 ms; the first non-NORMAL status shows an error and returns false, and no earlier
 * request is undone here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Net.Http;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Constant;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using System.Windows.Interop;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 連携メニュー画面クラス
    /// </summary>
    public partial class O010_001_Docking : KXamRibbonWindow
    {
        /// <summary>
        /// 集計後取込を実行する
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Execute()
        {
            // The progress values follow each step's fixed place in the sequence, not a count of
            // finished steps. Steps that are skipped leave jumps in the bar. For example, with
            // only `checkCommon` and `checkOutline` set, the bar shows 0, 5, 10, 19, 50, 55, 60,
            // 69 and 100.
            this.printProgress.printProgress.Value = 0;
            // `printLabel1` names the current phase or fixed step. `printLabel2` names the
            // optional sub-step being sent, or is null for phase-level steps.
            this.printProgress.printLabel1.Content = Resource.Display.TXT_DOCKING_WORK_TABLE_DELETE;
            // Clearing the sub-step label here keeps no item name on screen while the work tables
            // are being deleted.
            this.printProgress.printLabel2.Content = null;
            // Awaiting a short delay on the UI thread returns control to the dispatcher, so the
            // new bar value and labels can be drawn before the request starts. The same pattern
            // comes before every request below.
            await Task.Delay(100);
            // ワークテーブル削除
            // 排他制御は行わない
            HttpResponseMessage getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/DeleteDockingWorkTable", this.baseSaki);
            // 応答ステータスを取得
            string status = ServiceUtility.GetStatus(getResponse);

            // 応答ステータスが正常でない場合
            if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
            {
                // メッセージ：データベースの読み込みでエラーが発生しました。
                MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                    MessageBoxButton.OK, MessageBoxImage.Error);
                // 処理を終了する
                return false;
            }

            // This point is reached only if the delete request returned NORMAL. A failure there
            // has already ended the method with `EZ999_008`.
            this.printProgress.printProgress.Value = 5;
            // This starts the work-table phase. Every request from here to value 49 posts
            // `baseMotoSaki` as a `WsDockingFromToDBInf`, except the saimoku step.
            this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
            // The sub-step label is cleared until the first checked item sets it.
            this.printProgress.printLabel2.Content = null;
            // This yield lets the phase label appear even when no item below is checked, in which
            // case the bar moves straight on to 50.
            await Task.Delay(100);
            // 共通オプションのチェックが有る場場合
            if (this.checkCommon)
            {
                // The common option work table is filled only when `checkCommon` is set. The same
                // flag also chooses the shiage kubun endpoints further down, in both phases.
                this.printProgress.printProgress.Value = 10;
                // `printLabel1` is set again on each sub-step, so every step shows the correct
                // phase text whatever was shown before it.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // The sub-step label uses the same resource text that the matching write-phase
                // step shows at value 60.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SETEI_COMMON_OPTION;
                // This yields before the request, as at every step.
                await Task.Delay(100);
                // ワークテーブル(共通オプション)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkComOption", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 計算条件設定のチェック有る場合
            if (this.checkCalcCondision)
            {
                // The calculation condition work table is registered only when
                // `checkCalcCondision` is set. Its write-phase step is at value 63.
                this.printProgress.printProgress.Value = 13;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SETEI_KEISAN_JOKEN;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(計算条件設定)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkCalcOption", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // コンパス出力設定のチェック有る場合
            if (this.checkCompass)
            {
                // The compass output work table is registered only when `checkCompass` is set. Its
                // write-phase step is at value 66.
                this.printProgress.printProgress.Value = 16;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SETEI_COMPASS_OUTPUT;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(コンパス出力設定)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkCompassOption", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 概要のチェック有る場合
            if (this.checkOutline)
            {
                // The outline work table is filled through the endpoint suffixed `Gaiyo1`. The
                // write-phase step at value 69 calls `WriteGaiyo1`.
                this.printProgress.printProgress.Value = 19;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_GAIYO;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(概要)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkGaiyo1", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚区分のチェック有る場合
            if (this.checkShiageKbn)
            {
                // The progress update and label are the same for both branches below. Only the
                // endpoint differs: with `checkCommon` set the plain shiage kubun work table is
                // written, otherwise the `ComOptionSet` variant is written. The write phase at
                // value 72 branches on the same flag.
                this.printProgress.printProgress.Value = 22;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This label is shown whichever of the two endpoints is called below.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGE_KUBUN_SETEI;
                // This yields before the branch chooses an endpoint.
                await Task.Delay(100);
                // 共通オプションのチェックが有る場合
                if (this.checkCommon)
                {
                    // ワークテーブル(荷揚区分設定)を登録する
                    getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkShiageKbnSetei", this.baseMotoSaki);
                    // 応答ステータスを取得
                    status = ServiceUtility.GetStatus(getResponse);

                    // 応答ステータスが正常でない場合
                    if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                    {
                        // メッセージ：データベースの読み込みでエラーが発生しました。
                        MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                            MessageBoxButton.OK, MessageBoxImage.Error);
                        // 処理を終了する
                        return false;
                    }
                }
                // 共通オプションのチェックが無い場合
                else
                {
                    // ワークテーブル(荷揚区分設定共通オプションセット)を登録する
                    getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkShiageKbnSeteiComOptionSet", this.baseMotoSaki);
                    // 応答ステータスを取得
                    status = ServiceUtility.GetStatus(getResponse);

                    // 応答ステータスが正常でない場合
                    if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                    {
                        // メッセージ：データベースの読み込みでエラーが発生しました。
                        MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                            MessageBoxButton.OK, MessageBoxImage.Error);
                        // 処理を終了する
                        return false;
                    }
                }
            }
            // 集計パターンのチェック有る場合
            if (this.checkSyukeiPettern)
            {
                // The aggregation pattern step is labelled with the window-title resource
                // `WIN_D010_002`, not a `TXT_` resource. It fills the work table through the
                // `Gaiyo3Kamoku` endpoint.
                this.printProgress.printProgress.Value = 25;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // The same window-title resource is the label again at value 75 in the write
                // phase.
                this.printProgress.printLabel2.Content = Resource.Display.WIN_D010_002;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(概要3科目)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkGaiyo3Kamoku", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 概要種類のチェック有る場合
            if (this.checkOutlineType)
            {
                // The outline type work table is filled through the `Gaiyo3Type` endpoint. Its
                // write-phase step is at value 78.
                this.printProgress.printProgress.Value = 28;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_OUTLINE3;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(概要種類)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkGaiyo3Type", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 細目のチェック有る場合
            if (this.checkSaimoku)
            {
                // This is the only work-table request that posts `saimokuInf`
                // (`WsDockingSaimokuInf`) instead of `baseMotoSaki`. In the write phase, saimoku
                // comes later, at value 93, after the mokuzai step, so the order of items differs
                // between the two phases.
                this.printProgress.printProgress.Value = 31;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SAIMOKU;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(細目)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingSaimokuInf>("O010_DockingMenu.svc/WriteDockingWorkSaimoku", this.saimokuInf);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 立ぐ広狭のチェック有る場合
            if (this.checkTateguLandania)
            {
                // The tategu landania work table is registered only when `checkTateguLandania` is
                // set. Its write-phase step is at value 81.
                this.printProgress.printProgress.Value = 34;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_TATEGU_LANDANIA;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(立ぐ広狭)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkTateguLandania", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚表と荷揚広狭のチェック有る場合
            if (this.checkShiageList || this.checkShiageLandania)
            {
                // The shiage list work table is filled when either `checkShiageList` or
                // `checkShiageLandania` is set. Checking only shiage landania therefore still runs
                // this step, and later the mismatch check and `WriteShiageList` run too.
                this.printProgress.printProgress.Value = 37;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // The shiage list label is shown for both flags, since they share this step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGELIST;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(荷揚表)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkShiageList", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚広狭のチェック有る場合
            if (this.checkShiageLandania)
            {
                // The shiage landania step always runs after the shared shiage list step above,
                // because that step's condition includes `checkShiageLandania`.
                this.printProgress.printProgress.Value = 40;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGE_LANDANIA;
                // This changes the shared `baseMotoSaki` object itself. The flag therefore tells
                // the landania request whether the shiage list was also checked. The value stays
                // on the object, so the mokuzai, shiage hyou and meisho requests later in this
                // phase send it as well.
                this.baseMotoSaki.ShiageListFlg = this.checkShiageList;
                // This yields after setting the flag and before the request.
                await Task.Delay(100);
                // ワークテーブル(荷揚広狭)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkShiageLandania", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 木材広狭のチェック有る場合
            if (this.checkMokuzaiLandania)
            {
                // The mokuzai landania work table is registered only when `checkMokuzaiLandania`
                // is set. Its write-phase step is at value 90.
                this.printProgress.printProgress.Value = 43;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_MOKUZAI_LANDANIA;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(木材広狭)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkMokuzaiLandania", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚表のチェック有る場合
            if (this.checkShiageHyou)
            {
                // `checkShiageHyou` is a flag separate from `checkShiageList`. It controls only
                // this `ShiageHyo` work table and `WriteShiageHyo` at value 96, not the mismatch
                // check.
                this.printProgress.printProgress.Value = 46;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGEHYO;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(荷揚表)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkShiageHyo", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 名称追加のチェック有る場合
            if (this.checkAppendMeishou)
            {
                // The name-append work table is filled from `baseMotoSaki`. The write-phase step
                // at value 99 posts `overwriteName` instead.
                this.printProgress.printProgress.Value = 49;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_READ_DATA_PROCESS;
                // This resource text is shared with the matching write-phase step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_APPEND_MEISHO;
                // This yields before the request.
                await Task.Delay(100);
                // ワークテーブル(名称追加)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingFromToDBInf>("O010_DockingMenu.svc/WriteDockingWorkMeishoTsuika", this.baseMotoSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }

            // The bar is always set to 50 at the mismatch check step, even when the check itself
            // is skipped because neither shiage flag is set.
            this.printProgress.printProgress.Value = 50;
            // The mismatch check label is shown whether or not the check actually runs.
            this.printProgress.printLabel1.Content = Resource.Display.TXT_SHIAGE_FUICHI_CHECK;
            // The sub-step label is cleared because this step is phase-level.
            this.printProgress.printLabel2.Content = null;
            // This yields before the optional mismatch check.
            await Task.Delay(100);
            // 荷揚表と荷揚広狭のチェックが有る場場合
            if (this.checkShiageList || this.checkShiageLandania)
            {
                // 荷揚予定リスト照合チェックリストのデータを取得
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/ReadDockingShiageFuichiCheckList", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // メッセージ：データベースの読み込みでエラーが発生しました。
                    MessageBox.Show(Resource.Message.EZ999_008, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
                // 荷揚予定リスト照合チェックリスト
                this.shiageNoMatch = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageFuichiInf>>(getResponse);
                // 荷揚予定リスト照合チェックリストにデータが存在する場合
                if (this.shiageNoMatch.Any())
                {
                    // Window G100_018_荷揚予定リスト照合チェックリストを表示する
                    int index = await G100_018_ShiageListMismatching.Execute(this, 2, this.shiageNoMatch, null);
                    // キャンセルを押下した場合
                    if (index == 0)
                    {
                        // Cancel in the mismatch dialog returns false without any message box. The
                        // caller sees the same result as a failed request, and the work tables
                        // filled above are not cleared here.
                        return false;
                    }
                    // 荷揚不一致区分に設定
                    this.ShiageFuichiKbn = index;
                }
            }
            // The write phase begins. From here, failures show `EZ999_004` instead of `EZ999_008`.
            // Most requests post `baseSaki` as a `WsQueryBukenBase`, the same payload used for the
            // delete and the mismatch read. `ShiageFuichiKbn` is set only when the mismatch list
            // had rows, and otherwise keeps whatever value it already had.
            this.printProgress.printProgress.Value = 55;
            // This label names the write phase.
            this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
            // The sub-step label is cleared until the first checked item sets it.
            this.printProgress.printLabel2.Content = null;
            // This yields so the write-phase label is drawn before the first write request.
            await Task.Delay(100);
            // 共通オプションのチェックが有る場合
            if (this.checkCommon)
            {
                // The common options are written to the main table from `baseSaki`. Like every
                // write step, this one runs only if its work-table step at value 10 succeeded,
                // because any failure there has already returned false.
                this.printProgress.printProgress.Value = 60;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SETEI_COMMON_OPTION;
                // This yields before the request.
                await Task.Delay(100);
                // 本番テーブル(共通オプション)を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteComOption", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 計算条件設定のチェック有る場合
            if (this.checkCalcCondision)
            {
                // The calculation condition write posts to `WriteCalcOptionInf`. It pairs with the
                // work-table step at value 13.
                this.printProgress.printProgress.Value = 63;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SETEI_KEISAN_JOKEN;
                // This yields before the request.
                await Task.Delay(100);
                // 小口オプションテーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteCalcOptionInf", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // コンパス出力設定のチェック有る場合
            if (this.checkCompass)
            {
                // The compass option write pairs with the work-table step at value 16.
                this.printProgress.printProgress.Value = 66;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SETEI_COMPASS_OUTPUT;
                // This yields before the request.
                await Task.Delay(100);
                // コンパスオプションテーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteCompassOptionInf", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 概要のチェック有る場合
            if (this.checkOutline)
            {
                // The outline write pairs with the `Gaiyo1` work-table step at value 19.
                this.printProgress.printProgress.Value = 69;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_GAIYO;
                // This yields before the request.
                await Task.Delay(100);
                // 概要1テーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteGaiyo1", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚区分のチェック有る場合
            if (this.checkShiageKbn)
            {
                // `checkCommon` picks the endpoint the same way it did at value 22, so the plain
                // or `ComOptionSet` main write matches the work table filled earlier.
                this.printProgress.printProgress.Value = 72;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This label is shown whichever of the two endpoints is called below.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGE_KUBUN_SETEI;
                // This yields before the branch chooses an endpoint.
                await Task.Delay(100);
                // 共通オプションのチェックが有る場合
                if (this.checkCommon)
                {
                    // 荷揚区分設定テーブルを登録する
                    getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageKubunSetting", this.baseSaki);
                    // 応答ステータスを取得
                    status = ServiceUtility.GetStatus(getResponse);

                    // 応答ステータスが正常でない場合
                    if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                    {
                        // エラーメッセージを表示する
                        MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                            MessageBoxButton.OK, MessageBoxImage.Error);
                        // 処理を終了する
                        return false;
                    }
                }
                // 共通オプションのチェックINが無い場合
                else
                {
                    // 荷揚区分設定テーブル(共通オプションセット)を登録する
                    getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageKubunSettingComOptionSet", this.baseSaki);
                    // 応答ステータスを取得
                    status = ServiceUtility.GetStatus(getResponse);

                    // 応答ステータスが正常でない場合
                    if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                    {
                        // エラーメッセージを表示する
                        MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                            MessageBoxButton.OK, MessageBoxImage.Error);
                        // 処理を終了する
                        return false;
                    }
                }
            }
            // 集計パターンのチェック有る場合
            if (this.checkSyukeiPettern)
            {
                // The aggregation pattern write pairs with the `Gaiyo3Kamoku` work-table step at
                // value 25.
                this.printProgress.printProgress.Value = 75;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // The same window-title resource is used as the sub-step label, as in the
                // work-table phase.
                this.printProgress.printLabel2.Content = Resource.Display.WIN_D010_002;
                // This yields before the request.
                await Task.Delay(100);
                // 概要3科目を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteGaiyo3Kamoku", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 概要種類のチェック有る場合
            if (this.checkOutlineType)
            {
                // The outline type write pairs with the `Gaiyo3Type` work-table step at value 28.
                this.printProgress.printProgress.Value = 78;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_OUTLINE3;
                // This yields before the request.
                await Task.Delay(100);
                // 概要3種類を登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteGaiyo3Type", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 立ぐ広狭のチェック有る場合
            if (this.checkTateguLandania)
            {
                // The tategu landania write pairs with the work-table step at value 34.
                this.printProgress.printProgress.Value = 81;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_TATEGU_LANDANIA;
                // This yields before the request.
                await Task.Delay(100);
                // 立広テーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteTateguLandania", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚表と荷揚広狭のチェック有る場合
            if (this.checkShiageList || this.checkShiageLandania)
            {
                // Unlike the other write steps, this one does not post `baseSaki`. It builds its
                // own request from `clientUserInfo` and carries the resolution that the mismatch
                // dialog stored in `ShiageFuichiKbn` as `ShoriKbn`. It runs under the same
                // either-flag condition as the shiage list work-table step and the mismatch check.
                this.printProgress.printProgress.Value = 84;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // The shiage list label is shown for both flags, since they share this step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGELIST;
                // This yields before the request object is built.
                await Task.Delay(100);
                // 荷揚表_取込用テーブルを作成するWcfRequestを作成する
                WsDockingShiageListInf shiageListInf = new WsDockingShiageListInf()
                {
                    // 工務店DBのログイン情報を取得
                    DBConnection = this.clientUserInfo.DBConnection,
                    // 建物名を取得
                    BukenName = this.clientUserInfo.SelectedBuken.BUKEN_NM,
                    // 設定後の処理区分に設定
                    ShoriKbn = this.ShiageFuichiKbn
                };
                // 細目のチェック有る場合
                if (this.checkSaimoku)
                {
                    // The bool `checkSaimoku` is sent as an int flag: 1 when saimoku is also being
                    // imported in this run.
                    shiageListInf.SaimokuFlg = 1;
                }
                else
                {
                    // 0 means saimoku is not part of this run. The saimoku main write comes later,
                    // at value 93, so this flag, not ordering, is what tells the server.
                    shiageListInf.SaimokuFlg = 0;
                }
                // 荷揚区分設定のチェック有る場合
                if (this.checkShiageKbn)
                {
                    // The bool `checkShiageKbn` is sent as an int flag: 1 when shiage kubun
                    // settings were imported in this run. Those settings are already written by
                    // this point, at value 72.
                    shiageListInf.ShiageKbnSettingFlg = 1;
                }
                else
                {
                    // 0 means shiage kubun settings were not imported in this run.
                    shiageListInf.ShiageKbnSettingFlg = 0;
                }
                // 抜粋元(Maru12W)荷揚表テーブルを作成する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingShiageListInf>("O010_DockingMenu.svc/WriteShiageList", shiageListInf);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚広狭のチェック有る場合
            if (this.checkShiageLandania)
            {
                // The shiage landania write runs after `WriteShiageList` when both are due,
                // because that earlier block's condition includes `checkShiageLandania`.
                this.printProgress.printProgress.Value = 87;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGE_LANDANIA;
                // This yields before the request.
                await Task.Delay(100);
                // 荷揚広狭テーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageLandania", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 木材広狭のチェック有る場合
            if (this.checkMokuzaiLandania)
            {
                // The mokuzai landania write pairs with the work-table step at value 43.
                this.printProgress.printProgress.Value = 90;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_MOKUZAI_LANDANIA;
                // This yields before the request.
                await Task.Delay(100);
                // 木広テーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteMokuzaiLandania", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 細目のチェック有る場合
            if (this.checkSaimoku)
            {
                // The saimoku main write comes after the shiage and mokuzai writes, while its work
                // table was filled before them at value 31. This ordering is tied to the
                // `SaimokuFlg` sent at value 84, so moving this block changes what the server has
                // already written when `WriteShiageList` runs.
                this.printProgress.printProgress.Value = 93;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SAIMOKU;
                // This yields before the request.
                await Task.Delay(100);
                // 細目テーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteSaimoku", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 荷揚表のチェック有る場合
            if (this.checkShiageHyou)
            {
                // The shiage hyou write pairs with the work-table step at value 46 and depends
                // only on `checkShiageHyou`, not on the shiage list flags.
                this.printProgress.printProgress.Value = 96;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_SHIAGEHYO;
                // This yields before the request.
                await Task.Delay(100);
                // 抜粋前荷揚表テーブルを作成する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsQueryBukenBase>("O010_DockingMenu.svc/WriteShiageHyo", this.baseSaki);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // 名称追加のチェック有る場合
            if (this.checkAppendMeishou)
            {
                // This is the last optional step. It posts `overwriteName`
                // (`WsDockingMeishoTsuikaUpdateInf`) instead of `baseSaki` to write the
                // name-append data.
                this.printProgress.printProgress.Value = 99;
                // The phase label is repeated here, as in every sub-step.
                this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
                // This resource text is shared with the matching work-table step.
                this.printProgress.printLabel2.Content = Resource.Display.TXT_APPEND_MEISHO;
                // This yields before the request.
                await Task.Delay(100);
                // 部位名略称テーブルを登録する
                getResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsDockingMeishoTsuikaUpdateInf>("O010_DockingMenu.svc/WriteAppendMeisho", this.overwriteName);
                // 応答ステータスを取得
                status = ServiceUtility.GetStatus(getResponse);

                // 応答ステータスが正常でない場合
                if (status.ToEnum<ServiceStatusConstant.O010_DOCKING_MENU>() != ServiceStatusConstant.O010_DOCKING_MENU.NORMAL)
                {
                    // エラーメッセージを表示する
                    MessageBox.Show(Resource.Message.EZ999_004, this.windowTitle,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                    // 処理を終了する
                    return false;
                }
            }
            // The bar is always set to 100 on success, whichever steps ran, for example straight
            // from 55 when no item was checked at all.
            this.printProgress.printProgress.Value = 100;
            // The write-phase label stays on screen for the final step.
            this.printProgress.printLabel1.Content = Resource.Display.TXT_UPDATE_DATA_PROCESS;
            // The sub-step label is cleared because no item is being written now.
            this.printProgress.printLabel2.Content = null;
            // This short yield lets the completed bar be drawn before true is returned to the
            // caller.
            await Task.Delay(100);
            // 正常終了
            return true;
        }
    }
}
