/*
 * Handles closing of the summary pattern window, saving of edited data and creation of the outline
 * three-subject data through the D010_ShukeiPattern service. Closing is cancelled once so that an
 * asynchronous check can decide; if that check allows it, the window closes itself again. Saving
 * validates, writes and then releases the exclusive lock, keeping the window disabled while it
 * works. Creation asks for confirmation, fetches subject rows for the current summary type, and
 * replaces the grid's bound data with rows built from them. Both service readers return null
 * unless the service reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.Editors.Events;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using Message = K_FN_CLIENT.Resource.Message;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_002_ShukeiPattern.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Closing cannot wait for an async check, so the first attempt is cancelled and the check
        /// runs afterwards; if it sets canClosing to true, Close raises this event again and, since
        /// canClosing is now true, the window closes.
        /// </summary>
        async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (!canClosing) {
                e.Cancel = true;
                canClosing = await onWindowClosing();

                if (canClosing) {
                    Close();
                }
            }
        }


        /// <summary>
        /// 入力内容を検証して書き込み、排他を解除します。
        /// </summary>
        async Task<bool> saveViewData()
        {
            // On a validation failure it returns false before the window is disabled, so nothing
            // is written and the lock stays held.
            if (!validateViewData()) {
                await Task.Delay(1);
                return false;
            }

            try {
                // The finally block re-enables the window and asks commands to recheck CanExecute
                // on every exit, including exceptions and early returns.
                windowContent.IsEnabled = false;

                // On a write failure it returns false without releasing the lock.
                if (!await writeViewData()) {
                    MessageBox.Show(this, Message.EZ999_004, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                var haitaStatus = await Exclusion(SOLREMEX.Constant.FnCommonConstant.LOCK_KBN.UNLOCK);
                // A null result, a missing status or status 3 only shows a notice; the method
                // still returns true because the data has already been written.
                if (haitaStatus == null || !haitaStatus.Status.HasValue || haitaStatus.Status.Value == 3) {
                    MessageBox.Show(this, Message.IZ999_016, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }

                return true;
            } finally {
                windowContent.IsEnabled = true;
                CommandManager.InvalidateRequerySuggested();
            }
        }

        /// <summary>
        /// 共用テーブル名称マスタ画面を呼び出します。
        /// </summary>
        private async void meishoMasterRequest()
        {
            // The target master type is filled in through ref; the index is unused here.
            var masterShubetsu = (FnCommonConstant.MASTER_SHUBETSU?)null;
            var index = -1;

            //読み込まれているConverterから名称マスタの種別に該当するものを抽出
            if (null == settableMasterReferenceDataItem(ref masterShubetsu, ref index)) return;

            // Reached only when the lookup returned non-null, which this call takes to mean
            // masterShubetsu has a value.
            await processMenu.MeishoMasterRequest(masterShubetsu.Value);
        }

        /// <summary>
        /// 概要３科目作成を行います。
        /// 現在選択されている種別に従って、
        /// 作成を行います。
        /// </summary>
        async void onGaiyo3KamokuSakusei()
        {
            //種別
            var type = getCurrentShukeiType();

            // Nothing happens when no summary type is selected.
            if(null == type) {
                return;
            }

            if(MessageBoxResult.Yes != MessageBox.Show(this, Message.QD010_011, Title, MessageBoxButton.YesNo, MessageBoxImage.Question)) {
                return;
            }

            //概要3科目を作成します。
            var créationGaiyo3Kamoku = await getGaiyo3KamokuSakusei((int)type);
            // Null means the service reported something other than success, so the grid keeps its
            // current rows.
            if (créationGaiyo3Kamoku == null)
            {
                MessageBox.Show(this, Message.ED010_013, Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            var Kamokubetzu = makeKamokuData(type.Value, créationGaiyo3Kamoku.ToList());

            // Prepares the grid before its bound data is replaced.
            prepareGridDataReplace();

            //概要3科目グリッドは再生成
            vmShukeiPatternSettei.Gaiyo3KamokuInf = makeGridBindingData(Kamokubetzu);

            kamokubetsuGrid.Focus();
        }

        /// <summary>
        /// 概要３科目を取得します。
        /// </summary>
        /// <returns></returns>
        async Task<IEnumerable<UdtGaiyo3KamokuInf>> getGaiyo3Kamoku()
        {
            var userInfo = DObjClientUserInfo.Instance;
            var param = new WsQueryBukenBase()
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM
            };

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("D010_ShukeiPattern.svc/GetGaiyo3Kamoku", param);
            var status = ServiceUtility.GetStatus(response);

            // Any status other than SUCCEEDED yields null instead of an empty list.
            return ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU.SUCCEEDED == status.ToEnum<ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU>()
                ? ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo3KamokuInf>>(response)
                : null;
        }

        /// <summary>
        /// 概要３科目
        /// </summary>
        /// <param name="shukeiPatternKubun">集計パターン区分</param>
        /// <returns></returns>
        async Task<IEnumerable<UdtGaiyo3KamokuInf>> getGaiyo3KamokuSakusei( int shukeiPatternKubun)
        {
            var userInfo = DObjClientUserInfo.Instance;
            var param = new WsGaiyo3KamokuSakusei()
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
                ShukeiPatternKbn = shukeiPatternKubun
            };

            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("D010_ShukeiPattern.svc/GetGaiyo3KamokuSakusei", param);
            var status = ServiceUtility.GetStatus(response);

            return ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU_SAKUSEI.SUCCEEDED == status.ToEnum<ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU_SAKUSEI>()
                ? ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo3KamokuInf>>(response)
                : null;
        }

    }
}
